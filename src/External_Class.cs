/*
 * Edits the settings of up to six external lines, all held in the byte image pForm.WriteMemDump.
 * Each line owns a 0x100-byte block at ExtBase + line * 0x100, and its 32-byte name sits at offset
 * 80 of that block. Every settings tab follows the same path. On first entry the tab registers
 * read ranges, sets a build callback as pForm.FormDelegate and calls ReadStationMem. The callback
 * fills the grid through each row descriptor's BuildFunc. Each cell edit goes through
 * ExternalTables_CellEndEdit to the descriptor's ChangeFunc, which writes the byte back. The
 * descriptor arrays must be created by the ExternalDim*_Init methods and each grid prepared by
 * ExternalTable_Load before any build runs.
 */
namespace Consol
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Stores no setting values itself: every value shown is read from, and every edit written to,
    /// pForm's memory image.
    /// </summary>
    public class External_Class : UserControl
    {
        /// <summary>
        /// One "already requested" flag per tab: 0 numbering, 1 base, 2 timings, 3 impulse, 4
        /// modes. A set flag makes later entries reuse the grid as it stands, and a cleared flag
        /// makes the next entry read station memory again.
        /// </summary>
        public bool[] External_ValidDim;
        /// <summary>
        /// Owner form, cast to Form1 by every method that touches station memory. It must be
        /// assigned before any build callback or edit handler runs.
        /// </summary>
        public Form pForm;
        /// <summary>
        /// Row descriptors for dataGridViewBase, one ExtTab_Class per grid row in the same order;
        /// filled by ExternalDimBase_Init.
        /// </summary>
        public ExtTab_Class[] TabBase;
        /// <summary>
        /// Row descriptors for dataGridViewTimings; filled by ExternalDimTimings_Init.
        /// </summary>
        public ExtTab_Class[] TabTimings;
        /// <summary>
        /// Row descriptors for dataGridViewImpulse; filled by ExternalDimImpulse_Init.
        /// </summary>
        public ExtTab_Class[] TabImpulse;
        /// <summary>
        /// Row descriptors for dataGridViewModes; filled by ExternalDimModes_Init.
        /// </summary>
        public ExtTab_Class[] TabModes;
        /// <summary>
        /// Combo items for the dialing-type row; an item's position is the byte stored in memory (0
        /// first, 1 second).
        /// </summary>
        public object[] DialingItemsDim;
        /// <summary>
        /// Combo items for the DISA signal row; positions 0 to 2 are the stored byte values.
        /// </summary>
        public object[] DISAItemsDim;
        private DataGridViewTextBoxColumn ColumnCount;
        private TabPage tabPageBase;
        private GroupBox groupBoxBase;
        private TextBox textBoxBase;
        public DataGridView dataGridViewBase;
        private DataGridViewTextBoxColumn PropertyName;
        private DataGridViewCheckBoxColumn PropertyValue;
        private TabPage tabPageTimings;
        private GroupBox groupBoxTimings;
        private TextBox textBoxTimings;
        public DataGridView dataGridViewTimings;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewCheckBoxColumn2;
        private TabPage tabPageImpulse;
        private GroupBox groupBoxImpulse;
        private TextBox textBoxImpulse;
        public DataGridView dataGridViewImpulse;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ImageList imageListExternal;
        private TabPage tabPageModes;
        private GroupBox groupBoxModes;
        private TextBox textBoxModes;
        public DataGridView dataGridViewModes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private TextBox textBox1;
        public DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Number;
        private TabPage tabPageExternal_Numbers;
        public TabControl tabControlExternal_Root;
        public GroupBox groupBoxCommon;
        private TextBox textBoxCommon;
        public DataGridView dataGridViewNumbers;
        /// <summary>
        /// Container that owns imageListExternal; released through DisposeComponents.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Creates the controls and five cleared load flags, so every tab reads memory on its first
        /// entry. Neither the descriptor arrays nor pForm are set here; they must be supplied
        /// before the tables are loaded or built.
        /// </summary>
        public External_Class()
        {
            this.InitializeComponent();
            this.External_ValidDim = new bool[5];
            Array.Clear(this.External_ValidDim, 0, 5);
            // List order matters: Func_ExtChangeCombo stores the matching index and
            // Func_ExtBuildCombo indexes back into the list.
            this.DialingItemsDim = new object[] { "Пульс", "Тон" };
            this.DISAItemsDim = new object[] { "Нет", "КПВ", "Музыка" };
        }

        /// <summary>
        /// Frees the designer container, and with it the tab image list; called from Dispose.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style;
            DataGridViewCellStyle style2;
            DataGridViewCellStyle style3;
            DataGridViewCellStyle style4;
            DataGridViewCellStyle style5;
            DataGridViewCellStyle style6;
            DataGridViewCellStyle style7;
            DataGridViewCellStyle style8;
            DataGridViewCellStyle style9;
            DataGridViewCellStyle style10;
            DataGridViewCellStyle style11;
            DataGridViewCellStyle style12;
            DataGridViewCellStyle style13;
            DataGridViewCellStyle style14;
            DataGridViewCellStyle style15;
            DataGridViewCellStyle style16;
            DataGridViewCellStyle style17;
            DataGridViewCellStyle style18;
            DataGridViewCellStyle style19;
            DataGridViewCellStyle style20;
            DataGridViewCellStyle style21;
            DataGridViewCellStyle style22;
            DataGridViewCellStyle style23;
            DataGridViewCellStyle style24;
            DataGridViewCellStyle style25;
            DataGridViewCellStyle style26;
            DataGridViewCellStyle style27;
            ComponentResourceManager manager = new ComponentResourceManager(typeof(External_Class));
            style = new DataGridViewCellStyle();
            style2 = new DataGridViewCellStyle();
            style3 = new DataGridViewCellStyle();
            style4 = new DataGridViewCellStyle();
            style5 = new DataGridViewCellStyle();
            style6 = new DataGridViewCellStyle();
            style7 = new DataGridViewCellStyle();
            style8 = new DataGridViewCellStyle();
            style9 = new DataGridViewCellStyle();
            style10 = new DataGridViewCellStyle();
            style11 = new DataGridViewCellStyle();
            style12 = new DataGridViewCellStyle();
            style13 = new DataGridViewCellStyle();
            style14 = new DataGridViewCellStyle();
            style15 = new DataGridViewCellStyle();
            style16 = new DataGridViewCellStyle();
            style17 = new DataGridViewCellStyle();
            style18 = new DataGridViewCellStyle();
            style19 = new DataGridViewCellStyle();
            style20 = new DataGridViewCellStyle();
            style21 = new DataGridViewCellStyle();
            style22 = new DataGridViewCellStyle();
            style23 = new DataGridViewCellStyle();
            style24 = new DataGridViewCellStyle();
            style25 = new DataGridViewCellStyle();
            style26 = new DataGridViewCellStyle();
            style27 = new DataGridViewCellStyle();
            this.components = new Container();
            this.tabPageExternal_Numbers = new TabPage();
            this.groupBoxCommon = new GroupBox();
            this.textBoxCommon = new TextBox();
            this.dataGridViewNumbers = new DataGridView();
            this.ColumnCount = new DataGridViewTextBoxColumn();
            this.Number = new DataGridViewTextBoxColumn();
            this.tabControlExternal_Root = new TabControl();
            this.tabPageBase = new TabPage();
            this.groupBoxBase = new GroupBox();
            this.textBoxBase = new TextBox();
            this.dataGridViewBase = new DataGridView();
            this.PropertyName = new DataGridViewTextBoxColumn();
            this.PropertyValue = new DataGridViewCheckBoxColumn();
            this.tabPageTimings = new TabPage();
            this.groupBoxTimings = new GroupBox();
            this.textBoxTimings = new TextBox();
            this.dataGridViewTimings = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new DataGridViewTextBoxColumn();
            this.tabPageImpulse = new TabPage();
            this.groupBoxImpulse = new GroupBox();
            this.textBoxImpulse = new TextBox();
            this.dataGridViewImpulse = new DataGridView();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.tabPageModes = new TabPage();
            this.groupBoxModes = new GroupBox();
            this.textBoxModes = new TextBox();
            this.dataGridViewModes = new DataGridView();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.imageListExternal = new ImageList(this.components);
            this.textBox1 = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.tabPageExternal_Numbers.SuspendLayout();
            this.groupBoxCommon.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewNumbers).BeginInit();
            this.tabControlExternal_Root.SuspendLayout();
            this.tabPageBase.SuspendLayout();
            this.groupBoxBase.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewBase).BeginInit();
            this.tabPageTimings.SuspendLayout();
            this.groupBoxTimings.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewTimings).BeginInit();
            this.tabPageImpulse.SuspendLayout();
            this.groupBoxImpulse.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewImpulse).BeginInit();
            this.tabPageModes.SuspendLayout();
            this.groupBoxModes.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewModes).BeginInit();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.tabPageExternal_Numbers.Controls.Add(this.groupBoxCommon);
            this.tabPageExternal_Numbers.ImageIndex = 5;
            this.tabPageExternal_Numbers.Location = new Point(4, 0x19);
            this.tabPageExternal_Numbers.Name = "tabPageExternal_Numbers";
            this.tabPageExternal_Numbers.Padding = new Padding(3);
            this.tabPageExternal_Numbers.Size = new Size(0x24f, 0x185);
            this.tabPageExternal_Numbers.TabIndex = 0;
            this.tabPageExternal_Numbers.Text = "Нумерация";
            this.groupBoxCommon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBoxCommon.Controls.Add(this.textBoxCommon);
            this.groupBoxCommon.Controls.Add(this.dataGridViewNumbers);
            this.groupBoxCommon.Location = new Point(15, 20);
            this.groupBoxCommon.Name = "groupBoxCommon";
            this.groupBoxCommon.Size = new Size(0x232, 0x162);
            this.groupBoxCommon.TabIndex = 1;
            this.groupBoxCommon.TabStop = false;
            this.groupBoxCommon.Text = "Внешние номера или названия городских линий";
            this.textBoxCommon.Anchor = AnchorStyles.Bottom;
            this.textBoxCommon.BackColor = SystemColors.Control;
            this.textBoxCommon.BorderStyle = BorderStyle.None;
            this.textBoxCommon.ForeColor = Color.MediumBlue;
            this.textBoxCommon.Location = new Point(0x10, 330);
            this.textBoxCommon.Name = "textBoxCommon";
            this.textBoxCommon.ReadOnly = true;
            this.textBoxCommon.Size = new Size(0x213, 13);
            this.textBoxCommon.TabIndex = 1;
            this.textBoxCommon.Text = "Номера или текстовые названия городских линий (для удобства настройки станции).";
            this.textBoxCommon.TextAlign = HorizontalAlignment.Center;
            this.dataGridViewNumbers.AllowUserToAddRows = false;
            this.dataGridViewNumbers.AllowUserToDeleteRows = false;
            this.dataGridViewNumbers.AllowUserToResizeColumns = false;
            this.dataGridViewNumbers.AllowUserToResizeRows = false;
            this.dataGridViewNumbers.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewNumbers.BackgroundColor = SystemColors.Control;
            this.dataGridViewNumbers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNumbers.Columns.AddRange(new DataGridViewColumn[] { this.ColumnCount, this.Number });
            this.dataGridViewNumbers.Location = new Point(15, 0x1f);
            this.dataGridViewNumbers.Name = "dataGridViewNumbers";
            this.dataGridViewNumbers.RowHeadersVisible = false;
            this.dataGridViewNumbers.Size = new Size(0x214, 0x9b);
            this.dataGridViewNumbers.TabIndex = 0;
            this.dataGridViewNumbers.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewNumbers_CellEndEdit);
            this.ColumnCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.ControlLight;
            style.Padding = new Padding(10, 0, 10, 0);
            this.ColumnCount.DefaultCellStyle = style;
            this.ColumnCount.HeaderText = "Городская линия";
            this.ColumnCount.MaxInputLength = 0x20;
            this.ColumnCount.Name = "ColumnCount";
            this.ColumnCount.ReadOnly = true;
            this.ColumnCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnCount.Width = 90;
            this.Number.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style2.Padding = new Padding(4, 0, 0, 0);
            this.Number.DefaultCellStyle = style2;
            this.Number.HeaderText = "Внешний номер или название";
            this.Number.MaxInputLength = 0x20;
            this.Number.Name = "Number";
            this.Number.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tabControlExternal_Root.Controls.Add(this.tabPageExternal_Numbers);
            this.tabControlExternal_Root.Controls.Add(this.tabPageBase);
            this.tabControlExternal_Root.Controls.Add(this.tabPageTimings);
            this.tabControlExternal_Root.Controls.Add(this.tabPageImpulse);
            this.tabControlExternal_Root.Controls.Add(this.tabPageModes);
            this.tabControlExternal_Root.Dock = DockStyle.Fill;
            this.tabControlExternal_Root.ImageList = this.imageListExternal;
            this.tabControlExternal_Root.ItemSize = new Size(0x8b, 0x15);
            this.tabControlExternal_Root.Location = new Point(0, 0);
            this.tabControlExternal_Root.Name = "tabControlExternal_Root";
            this.tabControlExternal_Root.Padding = new Point(8, 3);
            this.tabControlExternal_Root.SelectedIndex = 0;
            this.tabControlExternal_Root.Size = new Size(0x257, 0x1a2);
            this.tabControlExternal_Root.TabIndex = 1;
            this.tabPageBase.Controls.Add(this.groupBoxBase);
            this.tabPageBase.ImageIndex = 2;
            this.tabPageBase.Location = new Point(4, 0x19);
            this.tabPageBase.Name = "tabPageBase";
            this.tabPageBase.Padding = new Padding(3);
            this.tabPageBase.Size = new Size(0x24f, 0x185);
            this.tabPageBase.TabIndex = 1;
            this.tabPageBase.Text = "Основные";
            this.tabPageBase.Enter += new EventHandler(this.tabPageBase_Enter);
            this.groupBoxBase.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxBase.Controls.Add(this.textBoxBase);
            this.groupBoxBase.Controls.Add(this.dataGridViewBase);
            this.groupBoxBase.Location = new Point(0x11, 20);
            this.groupBoxBase.Name = "groupBoxBase";
            this.groupBoxBase.Size = new Size(0x22e, 0x162);
            this.groupBoxBase.TabIndex = 2;
            this.groupBoxBase.TabStop = false;
            this.groupBoxBase.Text = "Основные установки";
            this.textBoxBase.Anchor = AnchorStyles.Bottom;
            this.textBoxBase.BackColor = SystemColors.Control;
            this.textBoxBase.BorderStyle = BorderStyle.None;
            this.textBoxBase.ForeColor = Color.MediumBlue;
            this.textBoxBase.Location = new Point(14, 330);
            this.textBoxBase.Name = "textBoxBase";
            this.textBoxBase.ReadOnly = true;
            this.textBoxBase.Size = new Size(0x213, 13);
            this.textBoxBase.TabIndex = 3;
            this.textBoxBase.Text = "Основные установки для городских линий";
            this.textBoxBase.TextAlign = HorizontalAlignment.Center;
            this.dataGridViewBase.AllowUserToAddRows = false;
            this.dataGridViewBase.AllowUserToDeleteRows = false;
            this.dataGridViewBase.AllowUserToResizeColumns = false;
            this.dataGridViewBase.AllowUserToResizeRows = false;
            this.dataGridViewBase.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewBase.BackgroundColor = SystemColors.Control;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewBase.ColumnHeadersDefaultCellStyle = style3;
            this.dataGridViewBase.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBase.Columns.AddRange(new DataGridViewColumn[] { this.PropertyName, this.PropertyValue });
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Window;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style4.ForeColor = SystemColors.ControlText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.False;
            this.dataGridViewBase.DefaultCellStyle = style4;
            this.dataGridViewBase.Location = new Point(15, 0x1f);
            this.dataGridViewBase.Name = "dataGridViewBase";
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = SystemColors.Control;
            style5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style5.ForeColor = SystemColors.WindowText;
            style5.SelectionBackColor = SystemColors.Highlight;
            style5.SelectionForeColor = SystemColors.HighlightText;
            style5.WrapMode = DataGridViewTriState.True;
            this.dataGridViewBase.RowHeadersDefaultCellStyle = style5;
            this.dataGridViewBase.RowHeadersVisible = false;
            this.dataGridViewBase.Size = new Size(0x210, 290);
            this.dataGridViewBase.TabIndex = 0;
            this.dataGridViewBase.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewBase_CellContentDoubleClick);
            this.dataGridViewBase.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewBase_CellEndEdit);
            this.dataGridViewBase.CellClick += new DataGridViewCellEventHandler(this.dataGridViewBase_CellClick);
            this.dataGridViewBase.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewBase_CellContentClick);
            this.PropertyName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style6.BackColor = SystemColors.ControlLight;
            style6.Padding = new Padding(4, 0, 4, 0);
            this.PropertyName.DefaultCellStyle = style6;
            this.PropertyName.Frozen = true;
            this.PropertyName.HeaderText = "Номер линии >";
            this.PropertyName.MaxInputLength = 0x20;
            this.PropertyName.Name = "PropertyName";
            this.PropertyName.ReadOnly = true;
            this.PropertyName.Resizable = DataGridViewTriState.False;
            this.PropertyName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.PropertyName.Width = 0x48;
            this.PropertyValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style7.NullValue = false;
            style7.SelectionBackColor = SystemColors.Window;
            this.PropertyValue.DefaultCellStyle = style7;
            this.PropertyValue.HeaderText = "1";
            this.PropertyValue.Name = "PropertyValue";
            this.PropertyValue.Resizable = DataGridViewTriState.False;
            this.tabPageTimings.Controls.Add(this.groupBoxTimings);
            this.tabPageTimings.ImageIndex = 1;
            this.tabPageTimings.Location = new Point(4, 0x19);
            this.tabPageTimings.Name = "tabPageTimings";
            this.tabPageTimings.Padding = new Padding(3);
            this.tabPageTimings.Size = new Size(0x24f, 0x185);
            this.tabPageTimings.TabIndex = 2;
            this.tabPageTimings.Text = "Временные";
            this.tabPageTimings.Enter += new EventHandler(this.tabPageTimings_Enter);
            this.groupBoxTimings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxTimings.Controls.Add(this.textBoxTimings);
            this.groupBoxTimings.Controls.Add(this.dataGridViewTimings);
            this.groupBoxTimings.Location = new Point(0x11, 20);
            this.groupBoxTimings.Name = "groupBoxTimings";
            this.groupBoxTimings.Size = new Size(0x22e, 0x162);
            this.groupBoxTimings.TabIndex = 3;
            this.groupBoxTimings.TabStop = false;
            this.groupBoxTimings.Text = "Временные настройки";
            this.textBoxTimings.Anchor = AnchorStyles.Bottom;
            this.textBoxTimings.BackColor = SystemColors.Control;
            this.textBoxTimings.BorderStyle = BorderStyle.None;
            this.textBoxTimings.ForeColor = Color.MediumBlue;
            this.textBoxTimings.Location = new Point(14, 330);
            this.textBoxTimings.Name = "textBoxTimings";
            this.textBoxTimings.ReadOnly = true;
            this.textBoxTimings.Size = new Size(0x213, 13);
            this.textBoxTimings.TabIndex = 3;
            this.textBoxTimings.Text = "Временные настройки для городских линий (в секундах)";
            this.textBoxTimings.TextAlign = HorizontalAlignment.Center;
            this.dataGridViewTimings.AllowUserToAddRows = false;
            this.dataGridViewTimings.AllowUserToDeleteRows = false;
            this.dataGridViewTimings.AllowUserToResizeColumns = false;
            this.dataGridViewTimings.AllowUserToResizeRows = false;
            this.dataGridViewTimings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewTimings.BackgroundColor = SystemColors.Control;
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style8.BackColor = SystemColors.Control;
            style8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style8.ForeColor = SystemColors.WindowText;
            style8.SelectionBackColor = SystemColors.Highlight;
            style8.SelectionForeColor = SystemColors.HighlightText;
            style8.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTimings.ColumnHeadersDefaultCellStyle = style8;
            this.dataGridViewTimings.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTimings.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewCheckBoxColumn2 });
            style9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style9.BackColor = SystemColors.Window;
            style9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style9.ForeColor = SystemColors.ControlText;
            style9.SelectionBackColor = SystemColors.Highlight;
            style9.SelectionForeColor = SystemColors.HighlightText;
            style9.WrapMode = DataGridViewTriState.False;
            this.dataGridViewTimings.DefaultCellStyle = style9;
            this.dataGridViewTimings.Location = new Point(15, 0x1f);
            this.dataGridViewTimings.Name = "dataGridViewTimings";
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style10.BackColor = SystemColors.Control;
            style10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style10.ForeColor = SystemColors.WindowText;
            style10.SelectionBackColor = SystemColors.Highlight;
            style10.SelectionForeColor = SystemColors.HighlightText;
            style10.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTimings.RowHeadersDefaultCellStyle = style10;
            this.dataGridViewTimings.RowHeadersVisible = false;
            this.dataGridViewTimings.Size = new Size(0x210, 290);
            this.dataGridViewTimings.TabIndex = 0;
            this.dataGridViewTimings.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewTimings_CellContentDoubleClick);
            this.dataGridViewTimings.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewTimings_CellEndEdit);
            this.dataGridViewTimings.CellClick += new DataGridViewCellEventHandler(this.dataGridViewTimings_CellClick);
            this.dataGridViewTimings.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewTimings_CellContentClick);
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style11.BackColor = SystemColors.ControlLight;
            style11.Padding = new Padding(4, 0, 4, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = style11;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Номер линии >";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 0x20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 0x48;
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style12.Padding = new Padding(10, 0, 10, 0);
            this.dataGridViewCheckBoxColumn2.DefaultCellStyle = style12;
            this.dataGridViewCheckBoxColumn2.HeaderText = "1";
            this.dataGridViewCheckBoxColumn2.MaxInputLength = 3;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tabPageImpulse.Controls.Add(this.groupBoxImpulse);
            this.tabPageImpulse.ImageIndex = 4;
            this.tabPageImpulse.Location = new Point(4, 0x19);
            this.tabPageImpulse.Name = "tabPageImpulse";
            this.tabPageImpulse.Padding = new Padding(3);
            this.tabPageImpulse.Size = new Size(0x24f, 0x185);
            this.tabPageImpulse.TabIndex = 3;
            this.tabPageImpulse.Text = "Импульсные";
            this.tabPageImpulse.Enter += new EventHandler(this.tabPageImpulse_Enter);
            this.groupBoxImpulse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxImpulse.Controls.Add(this.textBoxImpulse);
            this.groupBoxImpulse.Controls.Add(this.dataGridViewImpulse);
            this.groupBoxImpulse.Location = new Point(0x11, 20);
            this.groupBoxImpulse.Name = "groupBoxImpulse";
            this.groupBoxImpulse.Size = new Size(0x22e, 0x162);
            this.groupBoxImpulse.TabIndex = 4;
            this.groupBoxImpulse.TabStop = false;
            this.groupBoxImpulse.Text = "Импульсные настройки";
            this.textBoxImpulse.Anchor = AnchorStyles.Bottom;
            this.textBoxImpulse.BackColor = SystemColors.Control;
            this.textBoxImpulse.BorderStyle = BorderStyle.None;
            this.textBoxImpulse.ForeColor = Color.MediumBlue;
            this.textBoxImpulse.Location = new Point(14, 330);
            this.textBoxImpulse.Name = "textBoxImpulse";
            this.textBoxImpulse.ReadOnly = true;
            this.textBoxImpulse.Size = new Size(0x213, 13);
            this.textBoxImpulse.TabIndex = 3;
            this.textBoxImpulse.Text = "Импульсные настройки городских линий (в миллисекундах, кратно 5мс)";
            this.textBoxImpulse.TextAlign = HorizontalAlignment.Center;
            this.dataGridViewImpulse.AllowUserToAddRows = false;
            this.dataGridViewImpulse.AllowUserToDeleteRows = false;
            this.dataGridViewImpulse.AllowUserToResizeColumns = false;
            this.dataGridViewImpulse.AllowUserToResizeRows = false;
            this.dataGridViewImpulse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewImpulse.BackgroundColor = SystemColors.Control;
            style13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style13.BackColor = SystemColors.Control;
            style13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style13.ForeColor = SystemColors.WindowText;
            style13.SelectionBackColor = SystemColors.Highlight;
            style13.SelectionForeColor = SystemColors.HighlightText;
            style13.WrapMode = DataGridViewTriState.True;
            this.dataGridViewImpulse.ColumnHeadersDefaultCellStyle = style13;
            this.dataGridViewImpulse.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewImpulse.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn4 });
            style14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style14.BackColor = SystemColors.Window;
            style14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style14.ForeColor = SystemColors.ControlText;
            style14.SelectionBackColor = SystemColors.Highlight;
            style14.SelectionForeColor = SystemColors.HighlightText;
            style14.WrapMode = DataGridViewTriState.False;
            this.dataGridViewImpulse.DefaultCellStyle = style14;
            this.dataGridViewImpulse.Location = new Point(15, 0x1f);
            this.dataGridViewImpulse.Name = "dataGridViewImpulse";
            style15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style15.BackColor = SystemColors.Control;
            style15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style15.ForeColor = SystemColors.WindowText;
            style15.SelectionBackColor = SystemColors.Highlight;
            style15.SelectionForeColor = SystemColors.HighlightText;
            style15.WrapMode = DataGridViewTriState.True;
            this.dataGridViewImpulse.RowHeadersDefaultCellStyle = style15;
            this.dataGridViewImpulse.RowHeadersVisible = false;
            this.dataGridViewImpulse.Size = new Size(0x210, 290);
            this.dataGridViewImpulse.TabIndex = 0;
            this.dataGridViewImpulse.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewImpulse_CellContentDoubleClick);
            this.dataGridViewImpulse.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewImpulse_CellEndEdit);
            this.dataGridViewImpulse.CellClick += new DataGridViewCellEventHandler(this.dataGridViewImpulse_CellClick);
            this.dataGridViewImpulse.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewImpulse_CellContentClick);
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style16.BackColor = SystemColors.ControlLight;
            style16.Padding = new Padding(4, 0, 4, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = style16;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Номер линии >";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 0x20;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 0x48;
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style17.Padding = new Padding(10, 0, 10, 0);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = style17;
            this.dataGridViewTextBoxColumn4.HeaderText = "1";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 4;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tabPageModes.Controls.Add(this.groupBoxModes);
            this.tabPageModes.ImageIndex = 9;
            this.tabPageModes.Location = new Point(4, 0x19);
            this.tabPageModes.Name = "tabPageModes";
            this.tabPageModes.Padding = new Padding(3);
            this.tabPageModes.Size = new Size(0x24f, 0x185);
            this.tabPageModes.TabIndex = 4;
            this.tabPageModes.Text = "Режимы";
            this.tabPageModes.Enter += new EventHandler(this.tabPageModes_Enter);
            this.groupBoxModes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxModes.Controls.Add(this.textBoxModes);
            this.groupBoxModes.Controls.Add(this.dataGridViewModes);
            this.groupBoxModes.Location = new Point(0x11, 20);
            this.groupBoxModes.Name = "groupBoxModes";
            this.groupBoxModes.Size = new Size(0x22e, 0x162);
            this.groupBoxModes.TabIndex = 4;
            this.groupBoxModes.TabStop = false;
            this.groupBoxModes.Text = "Режимы функционирования";
            this.textBoxModes.Anchor = AnchorStyles.Bottom;
            this.textBoxModes.BackColor = SystemColors.Control;
            this.textBoxModes.BorderStyle = BorderStyle.None;
            this.textBoxModes.ForeColor = Color.MediumBlue;
            this.textBoxModes.Location = new Point(14, 330);
            this.textBoxModes.Name = "textBoxModes";
            this.textBoxModes.ReadOnly = true;
            this.textBoxModes.Size = new Size(0x213, 13);
            this.textBoxModes.TabIndex = 3;
            this.textBoxModes.Text = "Режимы функционирования городских линий";
            this.textBoxModes.TextAlign = HorizontalAlignment.Center;
            this.dataGridViewModes.AllowUserToAddRows = false;
            this.dataGridViewModes.AllowUserToDeleteRows = false;
            this.dataGridViewModes.AllowUserToResizeColumns = false;
            this.dataGridViewModes.AllowUserToResizeRows = false;
            this.dataGridViewModes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewModes.BackgroundColor = SystemColors.Control;
            style18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style18.BackColor = SystemColors.Control;
            style18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style18.ForeColor = SystemColors.WindowText;
            style18.SelectionBackColor = SystemColors.Highlight;
            style18.SelectionForeColor = SystemColors.HighlightText;
            style18.WrapMode = DataGridViewTriState.True;
            this.dataGridViewModes.ColumnHeadersDefaultCellStyle = style18;
            this.dataGridViewModes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewModes.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn6, this.dataGridViewTextBoxColumn7 });
            style19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style19.BackColor = SystemColors.Window;
            style19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style19.ForeColor = SystemColors.ControlText;
            style19.SelectionBackColor = SystemColors.Highlight;
            style19.SelectionForeColor = SystemColors.HighlightText;
            style19.WrapMode = DataGridViewTriState.False;
            this.dataGridViewModes.DefaultCellStyle = style19;
            this.dataGridViewModes.Location = new Point(15, 0x1f);
            this.dataGridViewModes.Name = "dataGridViewModes";
            style20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style20.BackColor = SystemColors.Control;
            style20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style20.ForeColor = SystemColors.WindowText;
            style20.SelectionBackColor = SystemColors.Highlight;
            style20.SelectionForeColor = SystemColors.HighlightText;
            style20.WrapMode = DataGridViewTriState.True;
            this.dataGridViewModes.RowHeadersDefaultCellStyle = style20;
            this.dataGridViewModes.RowHeadersVisible = false;
            this.dataGridViewModes.Size = new Size(0x210, 290);
            this.dataGridViewModes.TabIndex = 0;
            this.dataGridViewModes.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewModes_CellContentDoubleClick);
            this.dataGridViewModes.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewModes_CellEndEdit);
            this.dataGridViewModes.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridViewModes_CellPainting);
            this.dataGridViewModes.CellClick += new DataGridViewCellEventHandler(this.dataGridViewModes_CellClick);
            this.dataGridViewModes.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewModes_CellContentClick);
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style21.BackColor = SystemColors.ControlLight;
            style21.Padding = new Padding(4, 0, 4, 0);
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = style21;
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "Номер линии >";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 0x20;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 0x48;
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style22.Padding = new Padding(10, 0, 10, 0);
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = style22;
            this.dataGridViewTextBoxColumn7.HeaderText = "1";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.imageListExternal.ImageStream = (ImageListStreamer) manager.GetObject("imageListExternal.ImageStream");
            this.imageListExternal.TransparentColor = Color.Transparent;
            this.imageListExternal.Images.SetKeyName(0, "telephone.png");
            this.imageListExternal.Images.SetKeyName(1, "alarm-clock.png");
            this.imageListExternal.Images.SetKeyName(2, "cog2.png");
            this.imageListExternal.Images.SetKeyName(3, "telephone.png");
            this.imageListExternal.Images.SetKeyName(4, "chart_line.png");
            this.imageListExternal.Images.SetKeyName(5, "table_edit.png");
            this.imageListExternal.Images.SetKeyName(6, "telephone_edit.png");
            this.imageListExternal.Images.SetKeyName(7, "text_smallcaps.png");
            this.imageListExternal.Images.SetKeyName(8, "timeline_marker_inv.png");
            this.imageListExternal.Images.SetKeyName(9, "block.png");
            this.textBox1.Anchor = AnchorStyles.Bottom;
            this.textBox1.BackColor = SystemColors.Control;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.ForeColor = Color.MediumBlue;
            this.textBox1.Location = new Point(14, 330);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(0x213, 13);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "Временные настройки для городских линий (в секундах)";
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            style23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style23.BackColor = SystemColors.Control;
            style23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style23.ForeColor = SystemColors.WindowText;
            style23.SelectionBackColor = SystemColors.Highlight;
            style23.SelectionForeColor = SystemColors.HighlightText;
            style23.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = style23;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn5 });
            style24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style24.BackColor = SystemColors.Window;
            style24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style24.ForeColor = SystemColors.ControlText;
            style24.SelectionBackColor = SystemColors.Highlight;
            style24.SelectionForeColor = SystemColors.HighlightText;
            style24.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style24;
            this.dataGridView1.Location = new Point(15, 0x1f);
            this.dataGridView1.Name = "dataGridView1";
            style25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style25.BackColor = SystemColors.Control;
            style25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
            style25.ForeColor = SystemColors.WindowText;
            style25.SelectionBackColor = SystemColors.Highlight;
            style25.SelectionForeColor = SystemColors.HighlightText;
            style25.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = style25;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(0x210, 290);
            this.dataGridView1.TabIndex = 0;
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style26.BackColor = SystemColors.ControlLight;
            style26.Padding = new Padding(4, 0, 4, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = style26;
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Номер линии >";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 0x20;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style27.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style27.Padding = new Padding(10, 0, 10, 0);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = style27;
            this.dataGridViewTextBoxColumn5.HeaderText = "1";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.tabControlExternal_Root);
            base.Name = "External_Class";
            base.Size = new Size(0x257, 0x1a2);
            this.tabPageExternal_Numbers.ResumeLayout(false);
            this.groupBoxCommon.ResumeLayout(false);
            this.groupBoxCommon.PerformLayout();
            ((ISupportInitialize) this.dataGridViewNumbers).EndInit();
            this.tabControlExternal_Root.ResumeLayout(false);
            this.tabPageBase.ResumeLayout(false);
            this.groupBoxBase.ResumeLayout(false);
            this.groupBoxBase.PerformLayout();
            ((ISupportInitialize) this.dataGridViewBase).EndInit();
            this.tabPageTimings.ResumeLayout(false);
            this.groupBoxTimings.ResumeLayout(false);
            this.groupBoxTimings.PerformLayout();
            ((ISupportInitialize) this.dataGridViewTimings).EndInit();
            this.tabPageImpulse.ResumeLayout(false);
            this.groupBoxImpulse.ResumeLayout(false);
            this.groupBoxImpulse.PerformLayout();
            ((ISupportInitialize) this.dataGridViewImpulse).EndInit();
            this.tabPageModes.ResumeLayout(false);
            this.groupBoxModes.ResumeLayout(false);
            this.groupBoxModes.PerformLayout();
            ((ISupportInitialize) this.dataGridViewModes).EndInit();
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clicking column 0 shows the row's help. ShowTableHelp ignores the header row (-1). A
        /// combo row (Type 1) enters edit mode on one click so its list is reachable at once. The
        /// RowIndex &gt;= 0 test keeps a header click from indexing TabBase with -1.
        /// </summary>
        private void dataGridViewBase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.ShowTableHelp(this.TabBase, e.RowIndex);
            }
            else if ((e.RowIndex >= 0) && (this.TabBase[e.RowIndex].Type == 1))
            {
                // Passing false starts editing without selecting all cell content.
                this.dataGridViewBase.BeginEdit(false);
            }
        }

        /// <summary>
        /// Commits the edit at once for every row except combo rows, so a checkbox toggle reaches
        /// CellEndEdit, and memory, without waiting for focus to leave the cell. Combo rows are
        /// skipped so their open editor is not closed.
        /// </summary>
        private void dataGridViewBase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((e.RowIndex < 0) || (this.TabBase[e.RowIndex].Type != 1)))
            {
                this.dataGridViewBase.EndEdit();
            }
        }

        /// <summary>
        /// Same rule as the single content click, so the second click of a double click also
        /// commits a checkbox change.
        /// </summary>
        private void dataGridViewBase_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((e.RowIndex < 0) || (this.TabBase[e.RowIndex].Type != 1)))
            {
                this.dataGridViewBase.EndEdit();
            }
        }

        /// <summary>
        /// All four settings grids share one end-of-edit routine, parameterised by their descriptor
        /// array.
        /// </summary>
        private void dataGridViewBase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.ExternalTables_CellEndEdit(this.TabBase, (DataGridView) sender, e);
        }

        /// <summary>
        /// Only column 0 needs click handling here: timing rows are text cells edited the usual
        /// way.
        /// </summary>
        private void dataGridViewTimings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.ShowTableHelp(this.TabTimings, e.RowIndex);
            }
        }

        /// <summary>
        /// Commits any pending edit as soon as a cell's content is clicked.
        /// </summary>
        private void dataGridViewTimings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewTimings.EndEdit();
        }

        /// <summary>
        /// Commits on double click as well, so a quick second click does not leave an edit open.
        /// </summary>
        private void dataGridViewTimings_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewTimings.EndEdit();
        }

        /// <summary>
        /// Routes timing edits to the shared handler with TabTimings.
        /// </summary>
        private void dataGridViewTimings_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.ExternalTables_CellEndEdit(this.TabTimings, (DataGridView) sender, e);
        }

        /// <summary>
        /// Column 0 shows the row's help; value cells are plain text.
        /// </summary>
        private void dataGridViewImpulse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.ShowTableHelp(this.TabImpulse, e.RowIndex);
            }
        }

        /// <summary>
        /// Commits any pending edit on content click.
        /// </summary>
        private void dataGridViewImpulse_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewImpulse.EndEdit();
        }

        /// <summary>
        /// Commits on double click as well.
        /// </summary>
        private void dataGridViewImpulse_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewImpulse.EndEdit();
        }

        /// <summary>
        /// Routes impulse edits to the shared handler with TabImpulse.
        /// </summary>
        private void dataGridViewImpulse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.ExternalTables_CellEndEdit(this.TabImpulse, (DataGridView) sender, e);
        }

        /// <summary>
        /// Column 0 shows the row's help, including for the mode band rows.
        /// </summary>
        private void dataGridViewModes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                this.ShowTableHelp(this.TabModes, e.RowIndex);
            }
        }

        /// <summary>
        /// Commits any pending edit at once; this is what makes a DISA checkbox change reach memory
        /// immediately.
        /// </summary>
        private void dataGridViewModes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewModes.EndEdit();
        }

        /// <summary>
        /// Commits on double click as well.
        /// </summary>
        private void dataGridViewModes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewModes.EndEdit();
        }

        /// <summary>
        /// Routes mode edits to the shared handler with TabModes.
        /// </summary>
        private void dataGridViewModes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.ExternalTables_CellEndEdit(this.TabModes, (DataGridView) sender, e);
        }

        /// <summary>
        /// Fixes the grid at six rows, the most lines any table here supports.
        /// Func_External_Numbers later hides the rows above NumExtLines. The tooltip breaks its
        /// lines with \r. Must run before Func_External_Numbers, which addresses rows 0 to 5.
        /// </summary>
        public void ExternalNumbers_Load()
        {
            this.dataGridViewNumbers.RowCount = 6;
            this.dataGridViewNumbers.Columns[1].ToolTipText = "Названием линии может быть любой\rномер, слово, или группа слов\rобщей длиной до 32 символов";
        }

        public void ExternalNumbers_Build()
        {
            Form1 pForm = (Form1) this.pForm;
            base.Enabled = true;
            if (!this.External_ValidDim[0])
            {
                // The flag is set before the read starts, so a second call while the read is
                // pending does not request it again.
                this.External_ValidDim[0] = true;
                for (int i = 0; i < pForm.NumExtLines; i++)
                {
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 80, 0x20);
                }
                pForm.FormDelegate = new Form1.FormDelegateType(this.Func_External_Numbers);
                pForm.ReadStationMem();
            }
            else
            {
                pForm.groupBoxUser.Controls.Add(pForm.External);
            }
        }

        /// <summary>
        /// Runs as the FormDelegate callback registered by ExternalNumbers_Build. It calls
        /// BuildExtTable before reading pForm.ExtNames. It labels rows 1-based ("Городская линия 1"
        /// for index 0) and hides rows from NumExtLines up to 6. Then it attaches the control and
        /// calls FormActive.
        /// </summary>
        public void Func_External_Numbers()
        {
            Form1 pForm = (Form1) this.pForm;
            pForm.BuildExtTable();
            int index = 0;
            while (index < pForm.NumExtLines)
            {
                this.dataGridViewNumbers[0, index].Value = "Городская линия " + (index + 1);
                this.dataGridViewNumbers[1, index].Value = pForm.ExtNames[index];
                this.dataGridViewNumbers.Rows[index].Visible = true;
                index++;
            }
            while (index < 6)
            {
                this.dataGridViewNumbers.Rows[index].Visible = false;
                index++;
            }
            // Moves the selection to the first label cell, so editing does not start on a row that
            // may now be hidden.
            this.dataGridViewNumbers.CurrentCell = this.dataGridViewNumbers[0, 0];
            pForm.groupBoxUser.Controls.Add(pForm.External);
            pForm.FormActive();
        }

        /// <summary>
        /// Writes the edited name into the line's 32-byte field at ExtBase + row * 0x100 + 80. An
        /// empty cell zeroes all 32 bytes. Otherwise the text is encoded in code page 1251, one
        /// byte per character, so the 32-character column limit gives at most 32 bytes. Bytes below
        /// 0x20 are replaced by 0x5f, and the rest of the field is zero-filled. For example, a
        /// 4-character name writes 4 bytes followed by 28 zeros.
        /// </summary>
        private void dataGridViewNumbers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Form1 pForm = (Form1) this.pForm;
            int NameAdr = pForm.ExtBase + (e.RowIndex * 0x100) + 80;
            int Pos = 0;
            string Name = Convert.ToString(this.dataGridViewNumbers[e.ColumnIndex, e.RowIndex].Value);
            if (string.IsNullOrEmpty(Name))
            {
                for (int i = 0; i < 0x20; i++)
                {
                    pForm.WriteMemDump[NameAdr + i] = 0;
                }
                // Both branches end with the same two pForm calls, made only after the name bytes
                // have been updated.
                pForm.BuildExtTable();
                pForm.InvalidateExternalDependedTabs();
            }
            else
            {
                byte[] bytes = Encoding.GetEncoding(1251).GetBytes(Name);
                // j and Pos advance together, so Pos is both the byte index in the encoded name
                // and the offset in the field.
                for (int j = 0; j < bytes.Length; j++)
                {
                    if (bytes[Pos] >= 0x20)
                    {
                        pForm.WriteMemDump[NameAdr + Pos] = bytes[Pos];
                    }
                    else
                    {
                        pForm.WriteMemDump[NameAdr + Pos] = 0x5f;
                    }
                    Pos++;
                }
                // Zero padding clears any tail left by a longer earlier name.
                while (Pos < 0x20)
                {
                    pForm.WriteMemDump[NameAdr + Pos] = 0;
                    Pos++;
                }
                pForm.BuildExtTable();
                pForm.InvalidateExternalDependedTabs();
            }
        }

        /// <summary>
        /// Cells tagged 1 lose their right border, so a mode band row reads as one band across the
        /// grid. These are the Type 5 band cells and their column-0 name cells, which
        /// ExternalTable_Load also tags. The cell in column NumExtLines, the last visible line
        /// column, keeps its border to close the band. For example, with NumExtLines = 4, columns 0
        /// to 3 are borderless and column 4 is bordered. Header rows and untagged cells paint
        /// normally.
        /// </summary>
        private void dataGridViewModes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Form1 pForm = (Form1) this.pForm;
            if (e.RowIndex < 0)
            {
                return;
            }
            if ((e.ColumnIndex != pForm.NumExtLines) && (((DataGridView) sender)[e.ColumnIndex, e.RowIndex].Tag != null))
            {
                if ((int) ((DataGridView) sender)[e.ColumnIndex, e.RowIndex].Tag == 1)
                {
                    e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                }
            }
        }

        /// <summary>
        /// Passes the row's ToolTip key to pForm.ShowHelp; a negative row (a column-header click)
        /// shows nothing.
        /// </summary>
        public void ShowTableHelp(ExtTab_Class[] TabDim, int Row)
        {
            Form1 pForm = (Form1) this.pForm;
            if (Row >= 0)
            {
                pForm.ShowHelp(TabDim[Row].ToolTip);
            }
        }

        /// <summary>
        /// Prepares one grid; run it once per grid after its descriptor array exists and before
        /// ExternalTable_Build. It creates one row per descriptor, puts row names in column 0 and
        /// clones the value column five times. This gives columns 1 to 6, one per line, and then
        /// each value cell is replaced by the kind the row's Type asks for.
        /// </summary>
        public void ExternalTable_Load(ExtTab_Class[] TabDim, DataGridView DataGrid)
        {
            DataGridViewCellStyle styleReadOnly;
            DataGridViewCellStyle styleCombo;
            DataGridViewCellStyle styleCheck;
            DataGridViewCellStyle styleTNum;
            int length = TabDim.Length;
            DataGrid.RowCount = length;
            int index = 0;
            while (index < length)
            {
                DataGrid[0, index].Value = TabDim[index].Name;
                DataGrid[0, index].ToolTipText = "Нажмите для вызова справки";
                // Copying the descriptor Tag onto the name cell lets
                // dataGridViewModes_CellPainting treat the name cell as part of a band row.
                DataGrid[0, index].Tag = TabDim[index].Tag;
                if (TabDim[index].Tag == 1)
                {
                    // Band rows get the control background in the name column too, to match their
                    // read-only value cells.
                    DataGrid[0, index].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
                index++;
            }
            // Column 1 already exists from the designer; five clones bring the count of line
            // columns to six.
            for (index = 0; index < 5; index++)
            {
                DataGrid.Columns.Add(Form1.Column_Clone(DataGrid.Columns[1]));
            }
            // These style objects are each shared by all cells of one type in this grid, so
            // changing one changes them all.
            styleTNum = new DataGridViewCellStyle();
            styleTNum.SelectionBackColor = DataGrid.DefaultCellStyle.SelectionBackColor;
            styleCheck = new DataGridViewCellStyle();
            // For checkbox cells the selection colour equals the normal background, so a selected
            // checkbox cell does not show the selection colour.
            styleCheck.SelectionBackColor = DataGrid.DefaultCellStyle.BackColor;
            styleCombo = new DataGridViewCellStyle();
            styleCombo.SelectionBackColor = DataGrid.DefaultCellStyle.SelectionBackColor;
            // Read-only band cells keep the control colour whether or not they are selected.
            styleReadOnly = new DataGridViewCellStyle();
            styleReadOnly.BackColor = Color.FromKnownColor(KnownColor.Control);
            styleReadOnly.SelectionBackColor = Color.FromKnownColor(KnownColor.Control);
            for (index = 0; index < 6; index++)
            {
                for (int i = 0; i < length; i++)
                {
                    int type = TabDim[i].Type;
                    // Type 0 is a byte text cell (3 characters), 4 a dial string (4 characters), 2
                    // a checkbox, 1 a combo and 5 a read-only band cell. Any other Type, including
                    // the default 3 from ExternalTable_Defaults, keeps the cell made from the
                    // cloned column. That gives a checkbox on the Base grid and a text cell
                    // elsewhere.
                    if (type == 0)
                    {
                        DataGrid[index + 1, i] = new DataGridViewTextBoxCell();
                        DataGrid[index + 1, i].Style.SelectionBackColor = DataGrid.DefaultCellStyle.SelectionBackColor;
                        ((DataGridViewTextBoxCell) DataGrid[index + 1, i]).MaxInputLength = 3;
                        DataGrid[index + 1, i].Value = "";
                    }
                    else if (type == 4)
                    {
                        DataGrid[index + 1, i] = new DataGridViewTextBoxCell();
                        DataGrid[index + 1, i].Style = styleTNum;
                        ((DataGridViewTextBoxCell) DataGrid[index + 1, i]).MaxInputLength = 4;
                        DataGrid[index + 1, i].Value = "";
                    }
                    else if (type == 2)
                    {
                        // Starts unchecked; the build pass sets the real state from memory.
                        DataGrid[index + 1, i] = new DataGridViewCheckBoxCell();
                        DataGrid[index + 1, i].Style = styleCheck;
                        DataGrid[index + 1, i].Value = false;
                    }
                    else if (type == 1)
                    {
                        // DisplayStyle Nothing hides the dropdown button until the cell is edited.
                        // The first item is the starting value, so Items must hold at least one
                        // entry.
                        DataGrid[index + 1, i] = new DataGridViewComboBoxCell();
                        DataGrid[index + 1, i].Style = styleCombo;
                        ((DataGridViewComboBoxCell) DataGrid[index + 1, i]).DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        ((DataGridViewComboBoxCell) DataGrid[index + 1, i]).Items.AddRange(TabDim[i].Items);
                        DataGrid[index + 1, i].Value = TabDim[i].Items[0];
                    }
                    else if (type == 5)
                    {
                        // Band cells are blank and read-only, and carry the Tag that the painting
                        // handler looks for.
                        DataGrid[index + 1, i] = new DataGridViewTextBoxCell();
                        DataGrid[index + 1, i].Style = styleReadOnly;
                        DataGrid[index + 1, i].Value = "";
                        DataGrid[index + 1, i].ReadOnly = true;
                        DataGrid[index + 1, i].Tag = TabDim[i].Tag;
                    }
                }
            }
        }

        public void ExternalTable_Build(ExtTab_Class[] TabDim, DataGridView DataGrid)
        {
            Form1 pForm = (Form1) this.pForm;
            int length = TabDim.Length;
            // Called before the loop reads pForm.ExtNames for the headers.
            pForm.BuildExtTable();
            for (int i = 0; i < pForm.NumExtLines; i++)
            {
                for (int index = 0; index < length; index++)
                {
                    TabDim[index].BuildFunc(pForm.WriteMemDump[(pForm.ExtBase + (i * 0x100)) + TabDim[index].Disp], TabDim[index], DataGrid[i + 1, index]);
                }
                if (string.IsNullOrEmpty(pForm.ExtNames[i]))
                {
                    DataGrid.Columns[i + 1].HeaderText = "Линия-" + (i + 1);
                }
                else
                {
                    DataGrid.Columns[i + 1].HeaderText = "Линия-" + (i + 1) + ": " + pForm.ExtNames[i];
                }
                DataGrid.Columns[i + 1].Visible = true;
            }
            // Columns for lines beyond NumExtLines, up to the six created by ExternalTable_Load,
            // are hidden rather than removed.
            for (int j = pForm.NumExtLines; j < 6; j++)
            {
                DataGrid.Columns[j + 1].Visible = false;
            }
            DataGrid.CurrentCell = DataGrid[1, 0];
            DataGrid.FirstDisplayedCell = DataGrid.CurrentCell;
        }

        /// <summary>
        /// Shared end-of-edit path for all four settings grids. Column 0 is read-only and is
        /// ignored. An empty cell yields 0 and an unparsable value yields -1 (for example combo
        /// text or "12*"). A checkbox's bool converts to 1 or 0. The change handler gets the byte
        /// address ExtBase + (column - 1) * 0x100 + Disp.
        /// </summary>
        public void ExternalTables_CellEndEdit(ExtTab_Class[] TabDim, DataGridView DataGrid, DataGridViewCellEventArgs e)
        {
            int Data;
            Form1 pForm = (Form1) this.pForm;
            if (e.ColumnIndex == 0)
            {
                return;
            }
            string str = Convert.ToString(DataGrid[e.ColumnIndex, e.RowIndex].Value);
            if (string.IsNullOrEmpty(str))
            {
                Data = 0;
            }
            else
            {
                try
                {
                    Data = Convert.ToInt32(DataGrid[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    // -1 is below every Min used here, so byte handlers clamp it to Min and call
                    // TabError. The combo and dial-string handlers read the cell text themselves
                    // and ignore Data.
                    Data = -1;
                }
            }
            if (e.ColumnIndex >= 1)
            {
                TabDim[e.RowIndex].ChangeFunc(pForm.ExtBase + ((e.ColumnIndex - 1) * 0x100) + TabDim[e.RowIndex].Disp, Data, TabDim[e.RowIndex], DataGrid[e.ColumnIndex, e.RowIndex]);
            }
        }

        /// <summary>
        /// Baseline for every row: Type 3, range 1 to 255, and NoZero, which shows a stored 0 as a
        /// blank cell. The Init methods override only what differs per row.
        /// </summary>
        public void ExternalTable_Defaults(ExtTab_Class[] TabDim)
        {
            int length = TabDim.Length;
            for (int i = 0; i < length; i++)
            {
                TabDim[i].Type = 3;
                TabDim[i].Min = 1;
                TabDim[i].Max = 0xff;
                TabDim[i].NoZero = true;
            }
        }

        /// <summary>
        /// Nine Base rows. Their offsets, 0 to 13 plus the two 4-byte dial strings at 0x30 and
        /// 0x34, lie inside the ranges requested by tabPageBase_Enter. The checkbox rows keep the
        /// default Type 3 and so use the Base grid's checkbox column cells.
        /// </summary>
        public void ExternalDimBase_Init()
        {
            this.TabBase = new ExtTab_Class[9];
            for (int i = 0; i < this.TabBase.Length; i++)
            {
                this.TabBase[i] = new ExtTab_Class();
            }
            this.ExternalTable_Defaults(this.TabBase);
            int index = 0;
            this.TabBase[index].Name = "Разрешение обслуживания";
            this.TabBase[index].ToolTip = "#101";
            this.TabBase[index].Disp = 0;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 1;
            this.TabBase[index].Name = "Приоритет линии";
            this.TabBase[index].ToolTip = "#102";
            this.TabBase[index].Disp = 1;
            // Type 0 with Min 0 and NoZero cleared, so priority 0 is stored and shown as "0"
            // rather than a blank cell.
            this.TabBase[index].Type = 0;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabBase[index].Min = 0;
            this.TabBase[index].NoZero = false;
            index = 2;
            this.TabBase[index].Name = "Тип набора номера";
            this.TabBase[index].ToolTip = "#103";
            this.TabBase[index].Disp = 2;
            this.TabBase[index].Type = 1;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCombo);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCombo);
            this.TabBase[index].Items = this.DialingItemsDim;
            // Max bounds the combo index: two dialing items, indexes 0 and 1.
            this.TabBase[index].Max = 1;
            index = 3;
            this.TabBase[index].Name = "Сигнал при DISA-дозвоне";
            this.TabBase[index].ToolTip = "#106";
            this.TabBase[index].Disp = 5;
            this.TabBase[index].Type = 1;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCombo);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCombo);
            this.TabBase[index].Items = this.DISAItemsDim;
            // Three DISA items, indexes 0 to 2.
            this.TabBase[index].Max = 2;
            index = 4;
            this.TabBase[index].Name = "Запрет уменьшения уровня DTMF";
            this.TabBase[index].ToolTip = "#112";
            this.TabBase[index].Disp = 11;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 5;
            this.TabBase[index].Name = "Слушать линию в паузах набора";
            this.TabBase[index].ToolTip = "#113";
            this.TabBase[index].Disp = 12;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 6;
            this.TabBase[index].Name = "Закрытый набор в линию";
            this.TabBase[index].ToolTip = "#114";
            this.TabBase[index].Disp = 13;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 7;
            this.TabBase[index].Name = "Дополнительный набор";
            this.TabBase[index].ToolTip = "#149";
            this.TabBase[index].Disp = 0x30;
            // Type 4 rows hold up to four dial symbols in consecutive bytes starting at Disp; 0x30
            // to 0x33 and 0x34 to 0x37 do not overlap.
            this.TabBase[index].Type = 4;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildTNum);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeTNum);
            index = 8;
            this.TabBase[index].Name = "Код межгорода";
            this.TabBase[index].ToolTip = "#150";
            this.TabBase[index].Disp = 0x34;
            this.TabBase[index].Type = 4;
            this.TabBase[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildTNum);
            this.TabBase[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeTNum);
        }

        /// <summary>
        /// Twelve timing rows, in seconds, one byte each. Offsets 3, 4, 0x17, 0x18 and 0x25 to 0x2c
        /// match the ranges read by tabPageTimings_Enter. Rows keeping Min 1 turn a blank or 0
        /// entry into 1. Rows with Min 0 accept 0, but because NoZero stays true a stored 0 is
        /// shown as a blank cell.
        /// </summary>
        public void ExternalDimTimings_Init()
        {
            this.TabTimings = new ExtTab_Class[12];
            for (int i = 0; i < this.TabTimings.Length; i++)
            {
                this.TabTimings[i] = new ExtTab_Class();
            }
            this.ExternalTable_Defaults(this.TabTimings);
            int index = 0;
            this.TabTimings[index].Name = "Сброс признака наличия вызова";
            this.TabTimings[index].ToolTip = "#124";
            this.TabTimings[index].Disp = 0x17;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 0x14;
            index = 1;
            this.TabTimings[index].Name = "Загрузка при непрерывном звонке";
            this.TabTimings[index].ToolTip = "#125";
            this.TabTimings[index].Disp = 0x18;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 0x14;
            index = 2;
            this.TabTimings[index].Name = "Задержка включения DISA";
            this.TabTimings[index].ToolTip = "#138";
            this.TabTimings[index].Disp = 0x25;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Min = 0;
            this.TabTimings[index].Max = 30;
            index = 3;
            this.TabTimings[index].Name = "Задержка загрузки город-город";
            this.TabTimings[index].ToolTip = "#139";
            this.TabTimings[index].Disp = 0x26;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Min = 0;
            this.TabTimings[index].Max = 20;
            index = 4;
            this.TabTimings[index].Name = "Длительность связи город-город";
            this.TabTimings[index].ToolTip = "#140";
            this.TabTimings[index].Disp = 0x27;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 240;
            index = 5;
            this.TabTimings[index].Name = "Ожидание набора при DISA";
            this.TabTimings[index].ToolTip = "#141";
            this.TabTimings[index].Disp = 40;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 30;
            index = 6;
            this.TabTimings[index].Name = "Ожидание ответа при DISA";
            this.TabTimings[index].ToolTip = "#142";
            this.TabTimings[index].Disp = 0x29;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 60;
            index = 7;
            this.TabTimings[index].Name = "Возникновение связи город-город";
            this.TabTimings[index].ToolTip = "#143";
            this.TabTimings[index].Disp = 0x2a;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 20;
            index = 8;
            this.TabTimings[index].Name = "Ожидание занятой линии";
            this.TabTimings[index].ToolTip = "#144";
            this.TabTimings[index].Disp = 0x2b;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Min = 0;
            this.TabTimings[index].Max = 120;
            index = 9;
            this.TabTimings[index].Name = "Длительность закрытого набора";
            this.TabTimings[index].ToolTip = "#145";
            this.TabTimings[index].Disp = 0x2c;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Max = 20;
            index = 10;
            this.TabTimings[index].Name = "Пауза дополнительного набора";
            this.TabTimings[index].ToolTip = "#104";
            this.TabTimings[index].Disp = 3;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Min = 0;
            this.TabTimings[index].Max = 9;
            index = 11;
            this.TabTimings[index].Name = "Пауза после кода межгорода";
            this.TabTimings[index].ToolTip = "#105";
            this.TabTimings[index].Disp = 4;
            this.TabTimings[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabTimings[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabTimings[index].Min = 0;
            this.TabTimings[index].Max = 9;
        }

        /// <summary>
        /// Eleven impulse rows stored in 5 ms units at offsets 0x10 to 0x1f. The display is byte x
        /// 5, so the default Max 255 means 1275 ms. FLASH's Min 0x10 is 80 ms and a Max of 200 is
        /// 1000 ms.
        /// </summary>
        public void ExternalDimImpulse_Init()
        {
            this.TabImpulse = new ExtTab_Class[11];
            for (int i = 0; i < this.TabImpulse.Length; i++)
            {
                this.TabImpulse[i] = new ExtTab_Class();
            }
            this.ExternalTable_Defaults(this.TabImpulse);
            int index = 0;
            this.TabImpulse[index].Name = "Длительность занятия линии";
            this.TabImpulse[index].ToolTip = "#117";
            this.TabImpulse[index].Disp = 0x10;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            index = 1;
            this.TabImpulse[index].Name = "Длительность освобождения линии";
            this.TabImpulse[index].ToolTip = "#118";
            this.TabImpulse[index].Disp = 0x11;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            index = 2;
            this.TabImpulse[index].Name = "Минимальный период звонка";
            this.TabImpulse[index].ToolTip = "#119";
            this.TabImpulse[index].Disp = 0x12;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Max = 20;
            index = 3;
            this.TabImpulse[index].Name = "Максимальный период звонка";
            this.TabImpulse[index].ToolTip = "#120";
            this.TabImpulse[index].Disp = 0x13;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Max = 20;
            index = 4;
            this.TabImpulse[index].Name = "Время включения звонка";
            this.TabImpulse[index].ToolTip = "#121";
            this.TabImpulse[index].Disp = 20;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Max = 100;
            index = 5;
            this.TabImpulse[index].Name = "Время выключения звонка";
            this.TabImpulse[index].ToolTip = "#122";
            this.TabImpulse[index].Disp = 0x15;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Max = 100;
            index = 6;
            this.TabImpulse[index].Name = "Установка признака вызова";
            this.TabImpulse[index].ToolTip = "#123";
            this.TabImpulse[index].Disp = 0x16;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            index = 7;
            this.TabImpulse[index].Name = "Длительность FLASH";
            this.TabImpulse[index].ToolTip = "#129";
            this.TabImpulse[index].Disp = 0x1c;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            // Minimum of 16 units, i.e. 80 ms: shorter entries are raised to 80 ms with TabError.
            this.TabImpulse[index].Min = 0x10;
            this.TabImpulse[index].Max = 200;
            index = 8;
            this.TabImpulse[index].Name = "Пауза после FLASH";
            this.TabImpulse[index].ToolTip = "#130";
            this.TabImpulse[index].Disp = 0x1d;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Min = 20;
            index = 9;
            this.TabImpulse[index].Name = "Пауза в тональном наборе";
            this.TabImpulse[index].ToolTip = "#131";
            this.TabImpulse[index].Disp = 30;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Min = 0;
            this.TabImpulse[index].Max = 200;
            index = 10;
            this.TabImpulse[index].Name = "Время ожидания следующей цифры";
            this.TabImpulse[index].ToolTip = "#132";
            this.TabImpulse[index].Disp = 0x1f;
            this.TabImpulse[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByteX5);
            this.TabImpulse[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByteX5);
            this.TabImpulse[index].Min = 0;
            this.TabImpulse[index].Max = 200;
        }

        /// <summary>
        /// Sixteen rows in four groups A to D, each a band row and three settings. Group k (0 to 3)
        /// keeps its distribution group at 0x40 + k, DISA permission at 0x44 + k and redirect table
        /// at 0x48 + k, all inside the 12 bytes read by tabPageModes_Enter.
        /// </summary>
        public void ExternalDimModes_Init()
        {
            this.TabModes = new ExtTab_Class[0x10];
            for (int i = 0; i < this.TabModes.Length; i++)
            {
                this.TabModes[i] = new ExtTab_Class();
            }
            this.ExternalTable_Defaults(this.TabModes);
            int index = 0;
            this.TabModes[index].Name = "Режим функционирования A:";
            this.TabModes[index].ToolTip = "#80 ";
            this.TabModes[index].Disp = 0;
            // Band row: read-only Type 5 with Tag 1, so it is painted as a band and the grid does
            // not start editing it. BuildVoid leaves it blank, so Disp 0 is never used to show a
            // value.
            this.TabModes[index].Type = 5;
            this.TabModes[index].Tag = 1;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildVoid);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            index = 1;
            this.TabModes[index].Name = "Группа распределения вызовов";
            this.TabModes[index].ToolTip = "#181";
            this.TabModes[index].Disp = 0x40;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            // Group numbers 0 to 16; 0 is allowed and, because NoZero stays true, shown as a blank
            // cell.
            this.TabModes[index].Max = 0x10;
            index = 2;
            this.TabModes[index].Name = "Разрешение DISA-дозвона";
            this.TabModes[index].ToolTip = "#182";
            this.TabModes[index].Disp = 0x44;
            this.TabModes[index].Type = 2;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 3;
            this.TabModes[index].Name = "Таблица переадресации город-город";
            this.TabModes[index].ToolTip = "#183";
            this.TabModes[index].Disp = 0x48;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 4;
            index = 4;
            this.TabModes[index].Name = "Режим функционирования B:";
            this.TabModes[index].ToolTip = "#80 ";
            this.TabModes[index].Disp = 0;
            this.TabModes[index].Type = 5;
            this.TabModes[index].Tag = 1;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildVoid);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            index = 5;
            this.TabModes[index].Name = "Группа распределения вызовов";
            this.TabModes[index].ToolTip = "#181";
            this.TabModes[index].Disp = 0x41;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 0x10;
            index = 6;
            this.TabModes[index].Name = "Разрешение DISA-дозвона";
            this.TabModes[index].ToolTip = "#182";
            this.TabModes[index].Disp = 0x45;
            this.TabModes[index].Type = 2;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 7;
            this.TabModes[index].Name = "Таблица переадресации город-город";
            this.TabModes[index].ToolTip = "#183";
            this.TabModes[index].Disp = 0x49;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 4;
            index = 8;
            this.TabModes[index].Name = "Режим функционирования C:";
            this.TabModes[index].ToolTip = "#80 ";
            this.TabModes[index].Disp = 0;
            this.TabModes[index].Type = 5;
            this.TabModes[index].Tag = 1;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildVoid);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            index = 9;
            this.TabModes[index].Name = "Группа распределения вызовов";
            this.TabModes[index].ToolTip = "#181";
            this.TabModes[index].Disp = 0x42;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 0x10;
            index = 10;
            this.TabModes[index].Name = "Разрешение DISA-дозвона";
            this.TabModes[index].ToolTip = "#182";
            this.TabModes[index].Disp = 70;
            this.TabModes[index].Type = 2;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 11;
            this.TabModes[index].Name = "Таблица переадресации город-город";
            this.TabModes[index].ToolTip = "#183";
            this.TabModes[index].Disp = 0x4a;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 4;
            index = 12;
            this.TabModes[index].Name = "Режим функционирования D:";
            this.TabModes[index].ToolTip = "#80 ";
            this.TabModes[index].Disp = 0;
            this.TabModes[index].Type = 5;
            this.TabModes[index].Tag = 1;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildVoid);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            index = 13;
            this.TabModes[index].Name = "Группа распределения вызовов";
            this.TabModes[index].ToolTip = "#181";
            this.TabModes[index].Disp = 0x43;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 0x10;
            index = 14;
            this.TabModes[index].Name = "Разрешение DISA-дозвона";
            this.TabModes[index].ToolTip = "#182";
            this.TabModes[index].Disp = 0x47;
            this.TabModes[index].Type = 2;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildCheck);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeCheck);
            index = 15;
            this.TabModes[index].Name = "Таблица переадресации город-город";
            this.TabModes[index].ToolTip = "#183";
            this.TabModes[index].Disp = 0x4b;
            this.TabModes[index].BuildFunc = new ExtTab_Class.ExtTabDelegateType(this.Func_ExtBuildByte);
            this.TabModes[index].ChangeFunc = new ExtTab_Class.ExtTabChangeDelegateType(this.Func_ExtChangeByte);
            this.TabModes[index].Min = 0;
            this.TabModes[index].Max = 4;
        }

        /// <summary>
        /// On the first entry it hides the group box until the build callback shows it. For every
        /// line it requests the name (32 bytes at offset 80), bytes 0 to 13 and the dial strings at
        /// 0x30 to 0x37. It then registers Func_External_BaseBuild and starts the read.
        /// </summary>
        private void tabPageBase_Enter(object sender, EventArgs e)
        {
            Form1 pForm;
            if (!this.External_ValidDim[1])
            {
                // Set before the read, so entering the tab again while the read is pending does
                // not request it twice.
                this.External_ValidDim[1] = true;
                pForm = (Form1) this.pForm;
                this.groupBoxBase.Visible = false;
                for (int i = 0; i < pForm.NumExtLines; i++)
                {
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 80, 0x20);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100), 14);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 0x30, 8);
                }
                pForm.FormDelegate = new Form1.FormDelegateType(this.Func_External_BaseBuild);
                pForm.ReadStationMem();
            }
        }

        /// <summary>
        /// Same pattern for timings. Per line it requests the name, bytes 3 and 4, 0x17 and 0x18,
        /// and 0x25 to 0x2c, which cover every timing row's Disp.
        /// </summary>
        private void tabPageTimings_Enter(object sender, EventArgs e)
        {
            Form1 pForm;
            if (!this.External_ValidDim[2])
            {
                this.External_ValidDim[2] = true;
                pForm = (Form1) this.pForm;
                this.groupBoxTimings.Visible = false;
                for (int i = 0; i < pForm.NumExtLines; i++)
                {
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 80, 0x20);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 3, 2);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 0x17, 2);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 0x25, 8);
                }
                pForm.FormDelegate = new Form1.FormDelegateType(this.Func_External_TimingsBuild);
                pForm.ReadStationMem();
            }
        }

        /// <summary>
        /// Same pattern for impulse settings. The 16 bytes from 0x10 cover offsets 0x10 to 0x1f
        /// used by all eleven rows.
        /// </summary>
        private void tabPageImpulse_Enter(object sender, EventArgs e)
        {
            Form1 pForm;
            if (!this.External_ValidDim[3])
            {
                this.External_ValidDim[3] = true;
                pForm = (Form1) this.pForm;
                this.groupBoxImpulse.Visible = false;
                for (int i = 0; i < pForm.NumExtLines; i++)
                {
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 80, 0x20);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 0x10, 0x10);
                }
                pForm.FormDelegate = new Form1.FormDelegateType(this.Func_External_ImpulseBuild);
                pForm.ReadStationMem();
            }
        }

        /// <summary>
        /// Same pattern for modes. The 12 bytes from 0x40 cover the group, DISA and redirect fields
        /// of all four groups.
        /// </summary>
        private void tabPageModes_Enter(object sender, EventArgs e)
        {
            Form1 pForm;
            if (!this.External_ValidDim[4])
            {
                this.External_ValidDim[4] = true;
                pForm = (Form1) this.pForm;
                this.groupBoxModes.Visible = false;
                for (int i = 0; i < pForm.NumExtLines; i++)
                {
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 80, 0x20);
                    pForm.SetReadRange(pForm.ExtBase + (i * 0x100) + 0x40, 12);
                }
                pForm.FormDelegate = new Form1.FormDelegateType(this.Func_External_ModesBuild);
                pForm.ReadStationMem();
            }
        }

        /// <summary>
        /// Build callback for the Base tab: it fills the grid from memory, shows the group box
        /// hidden on entry and calls FormActive.
        /// </summary>
        public void Func_External_BaseBuild()
        {
            Form1 pForm = (Form1) this.pForm;
            this.ExternalTable_Build(this.TabBase, this.dataGridViewBase);
            this.groupBoxBase.Visible = true;
            pForm.FormActive();
        }

        /// <summary>
        /// Build callback for the Timings tab, same steps as the Base callback.
        /// </summary>
        public void Func_External_TimingsBuild()
        {
            Form1 pForm = (Form1) this.pForm;
            this.ExternalTable_Build(this.TabTimings, this.dataGridViewTimings);
            this.groupBoxTimings.Visible = true;
            pForm.FormActive();
        }

        /// <summary>
        /// Build callback for the Impulse tab, same steps as the Base callback.
        /// </summary>
        public void Func_External_ImpulseBuild()
        {
            Form1 pForm = (Form1) this.pForm;
            this.ExternalTable_Build(this.TabImpulse, this.dataGridViewImpulse);
            this.groupBoxImpulse.Visible = true;
            pForm.FormActive();
        }

        /// <summary>
        /// Build callback for the Modes tab, same steps as the Base callback.
        /// </summary>
        public void Func_External_ModesBuild()
        {
            Form1 pForm = (Form1) this.pForm;
            this.ExternalTable_Build(this.TabModes, this.dataGridViewModes);
            this.groupBoxModes.Visible = true;
            pForm.FormActive();
        }

        /// <summary>
        /// Build handler for band rows: they show no memory value, so the cell is left as
        /// ExternalTable_Load made it.
        /// </summary>
        public void Func_ExtBuildVoid(int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
        }

        /// <summary>
        /// Any non-zero byte shows as checked; only 0 shows as unchecked.
        /// </summary>
        public void Func_ExtBuildCheck(int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            if (Data != 0)
            {
                Cell.Value = true;
            }
            else
            {
                Cell.Value = false;
            }
        }

        /// <summary>
        /// Data is 1 or 0, converted from the checkbox's bool by ExternalTables_CellEndEdit, and is
        /// stored without range checks.
        /// </summary>
        public void Func_ExtChangeCheck(int Adr, int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 pForm = (Form1) this.pForm;
            Cell.Value = Data;
            pForm.WriteMemDump[Adr] = (byte) Data;
        }

        /// <summary>
        /// With NoZero set, a stored 0 is shown as a blank cell; any other value is shown in
        /// decimal.
        /// </summary>
        public void Func_ExtBuildByte(int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            if (TabEntry.NoZero && (Data == 0))
            {
                Cell.Value = "";
            }
            else
            {
                Cell.Value = Convert.ToString(Data);
            }
        }

        /// <summary>
        /// Clamps to [Min, Max] and calls TabError on each correction. For example, a timing row
        /// with Min 1 and Max 20 turns 25 into 20, and a blank entry (0) into 1. The byte cast is
        /// lossless because every Max here is at most 255.
        /// </summary>
        public void Func_ExtChangeByte(int Adr, int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 pForm = (Form1) this.pForm;
            if (Data < TabEntry.Min)
            {
                Data = TabEntry.Min;
                pForm.TabError(Cell);
            }
            if (Data > TabEntry.Max)
            {
                Data = TabEntry.Max;
                pForm.TabError(Cell);
            }
            if (TabEntry.NoZero && (Data == 0))
            {
                Cell.Value = "";
            }
            else
            {
                Cell.Value = Convert.ToString(Data);
            }
            pForm.WriteMemDump[Adr] = (byte) Data;
        }

        /// <summary>
        /// Ignores Data and reads up to four bytes starting at the address derived from the cell's
        /// own column. Codes 1 to 9 are digits, 10 is '0', 11 is '*' and 12 is '#'. A 0, 0xff or
        /// any other code ends the string. For example, the bytes 8, 10, 0xff, 0xff show as "80".
        /// </summary>
        public void Func_ExtBuildTNum(int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            string str = "";
            Form1 pForm = (Form1) this.pForm;
            int Adr = pForm.ExtBase + ((Cell.ColumnIndex - 1) * 0x100) + TabEntry.Disp;
            for (int i = 0; i < 4; i++)
            {
                byte code = pForm.WriteMemDump[Adr + i];
                if ((code == 0) || (code == 0xff))
                {
                    break;
                }
                // Only 1 to 9 reach this branch, since a 0 byte has already ended the loop.
                if (code <= 9)
                {
                    code = (byte) (code + '0');
                }
                else if (code == 10)
                {
                    code = (byte) '0';
                }
                else if (code == 11)
                {
                    code = (byte) '*';
                }
                else if (code == 12)
                {
                    code = (byte) '#';
                }
                else
                {
                    break;
                }
                str = str + ((char) code);
            }
            Cell.Value = str;
        }

        /// <summary>
        /// Ignores Data and encodes the cell text. An empty cell writes four 0xff bytes. Otherwise
        /// digits are stored with '0' as 10, '*' as 11 and '#' as 12, other characters are removed,
        /// the remaining bytes are padded with 0xff and the cleaned text is written back to the
        /// cell. For example, "9a#" stores 9, 12, 0xff, 0xff and shows "9#".
        /// </summary>
        public void Func_ExtChangeTNum(int Adr, int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            int index = 0;
            Form1 pForm = (Form1) this.pForm;
            string str = (string) Cell.Value;
            if (string.IsNullOrEmpty(str))
            {
                while (index < 4)
                {
                    pForm.WriteMemDump[Adr + index] = 0xff;
                    index++;
                }
            }
            else
            {
                int length = str.Length;
                int i = 0;
                // i counts the original characters, while index is both the next position in the
                // shrinking string and the next byte offset. A removed character advances i but
                // not index, so the loop still visits every character once.
                while (i < length)
                {
                    if ((str[index] >= '0') && (str[index] <= '9'))
                    {
                        if (str[index] == '0')
                        {
                            pForm.WriteMemDump[Adr + index] = 10;
                        }
                        else
                        {
                            pForm.WriteMemDump[Adr + index] = (byte) (str[index] - '0');
                        }
                        index++;
                    }
                    else if (str[index] == '*')
                    {
                        pForm.WriteMemDump[Adr + index] = 11;
                        index++;
                    }
                    else if (str[index] == '#')
                    {
                        pForm.WriteMemDump[Adr + index] = 12;
                        index++;
                    }
                    else
                    {
                        str = str.Remove(index, 1);
                    }
                    i++;
                }
                while (index < 4)
                {
                    pForm.WriteMemDump[Adr + index] = 0xff;
                    index++;
                }
                // Writing back the cleaned text makes the cell match what was stored.
                Cell.Value = str;
            }
        }

        /// <summary>
        /// A stored byte outside 0 to Max shows the first item instead, so a bad byte cannot index
        /// past Items.
        /// </summary>
        public void Func_ExtBuildCombo(int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            if ((Data < 0) || (Data > TabEntry.Max))
            {
                Data = 0;
            }
            Cell.Value = TabEntry.Items[Data];
        }

        /// <summary>
        /// Ignores Data and finds the cell's text among items 0 to Max, storing the matching
        /// position as the byte. If no item matches, memory is left unchanged.
        /// </summary>
        public void Func_ExtChangeCombo(int Adr, int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 pForm = (Form1) this.pForm;
            for (int i = 0; i <= TabEntry.Max; i++)
            {
                if (((string) Cell.Value) == ((string) TabEntry.Items[i]))
                {
                    pForm.WriteMemDump[Adr] = (byte) i;
                }
            }
        }

        /// <summary>
        /// Memory holds 5 ms units; the cell shows milliseconds, for example a stored 24 shows
        /// "120".
        /// </summary>
        public void Func_ExtBuildByteX5(int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            if (TabEntry.NoZero && (Data == 0))
            {
                Cell.Value = "";
            }
            else
            {
                Cell.Value = Convert.ToString(Data * 5);
            }
        }

        /// <summary>
        /// Integer division truncates to a 5 ms step before clamping: 123 becomes 24 and is shown
        /// as 120. On the FLASH row, 50 becomes 10, which is below Min 16, so 16 is stored, 80 is
        /// shown and TabError is called. An unparsable entry (-1) becomes 0 and is then clamped to
        /// Min.
        /// </summary>
        public void Func_ExtChangeByteX5(int Adr, int Data, ExtTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 pForm = (Form1) this.pForm;
            Data /= 5;
            if (Data < TabEntry.Min)
            {
                Data = TabEntry.Min;
                pForm.TabError(Cell);
            }
            if (Data > TabEntry.Max)
            {
                Data = TabEntry.Max;
                pForm.TabError(Cell);
            }
            if (TabEntry.NoZero && (Data == 0))
            {
                Cell.Value = "";
            }
            else
            {
                Cell.Value = Convert.ToString(Data * 5);
            }
            pForm.WriteMemDump[Adr] = (byte) Data;
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, and base.Dispose runs in
        /// finally so it is reached even if releasing the container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}

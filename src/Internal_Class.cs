/*
 * User control that edits per-subscriber station settings on six tabs, one numbering grid and five
 * setting tables, all reading and writing the owner's memory image WriteMemDump. Loading goes
 * through a callback: a build or tab entry queues address ranges on the owner, stores a method in
 * FormDelegate and calls ReadStationMem, and that method later fills the grid. Internal_ValidDim
 * keeps one flag per tab, so a read is requested only while the tab's flag is false. Each table
 * row is an AbTab_Class entry whose BuildFunc renders a byte and whose ChangeFunc stores an edit
 * at port * 256 + offset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Consol
{
    public class Internal_Class : UserControl
    {
        /// <summary>
        /// Owner form; every method casts it to Form1, so it must be set to a Form1 before any
        /// build or edit.
        /// </summary>
        public Form pForm;
        /// <summary>
        /// Index 0 is the numbering tab and 1 to 5 are the Basic, Timings, Impulse, Misc and Modes
        /// tables, matching the indexes passed to InternalTable_Enter.
        /// </summary>
        public bool[] Internal_ValidDim;
        /// <summary>
        /// Row definitions for the setting grids, filled by the InternalDim*_Init methods; they
        /// must exist before InternalTable_Load and before any tab is entered.
        /// </summary>
        public AbTab_Class[] TabBasic;
        public AbTab_Class[] TabTimings;
        public AbTab_Class[] TabImpulse;
        public AbTab_Class[] TabMisc;
        public AbTab_Class[] TabModes;
        public TabControl tabControlInternal_Root;
        private ImageList imageListInternal;
        private TabPage tabPageNumbers;
        private GroupBox groupBoxNumbers;
        private TextBox textBoxNumbers;
        public DataGridView dataGridViewNumbers;
        private DataGridViewTextBoxColumn ColumnNumbersName;
        private DataGridViewTextBoxColumn ColumnNumbersValue;
        private TabPage tabPageBasic;
        private GroupBox groupBoxBasic;
        private TextBox textBoxBasic;
        public DataGridView dataGridViewBasic;
        private DataGridViewTextBoxColumn ColumnBasicName;
        private DataGridViewTextBoxColumn ColumnBasicValue;
        private TabPage tabPageTimings;
        private GroupBox groupBoxTimings;
        private TextBox textBoxTimings;
        public DataGridView dataGridViewTimings;
        private DataGridViewTextBoxColumn ColumnTimingsName;
        private DataGridViewTextBoxColumn ColumnTimingsValue;
        private TabPage tabPageImpulse;
        private GroupBox groupBoxImpulse;
        private TextBox textBoxImpulse;
        public DataGridView dataGridViewImpulse;
        private DataGridViewTextBoxColumn ColumnImpulseName;
        private DataGridViewTextBoxColumn ColumnImpulseValue;
        private TabPage tabPageMisc;
        private GroupBox groupBoxMisc;
        private TextBox textBoxMisc;
        public DataGridView dataGridViewMisc;
        private DataGridViewTextBoxColumn ColumnMiscName;
        private DataGridViewTextBoxColumn ColumnMiscValue;
        public TabPage tabPageModes;
        private GroupBox groupBoxModes;
        private TextBox textBoxModes;
        public DataGridView dataGridViewModes;
        private DataGridViewTextBoxColumn ColumnModesName;
        private DataGridViewTextBoxColumn ColumnModesValue;
        private System.ComponentModel.IContainer components;

        public Internal_Class()
        {
            InitializeComponent();
            // All six tabs start as not loaded, so the first build or entry of each tab triggers a
            // station read.
            Internal_ValidDim = new bool[6];
            Array.Clear(Internal_ValidDim, 0, 6);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Internal_Class));
            System.Windows.Forms.DataGridViewCellStyle styleName = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleValue = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlInternal_Root = new System.Windows.Forms.TabControl();
            this.imageListInternal = new System.Windows.Forms.ImageList(this.components);
            this.tabPageNumbers = new System.Windows.Forms.TabPage();
            this.groupBoxNumbers = new System.Windows.Forms.GroupBox();
            this.textBoxNumbers = new System.Windows.Forms.TextBox();
            this.dataGridViewNumbers = new System.Windows.Forms.DataGridView();
            this.ColumnNumbersName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumbersValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.groupBoxBasic = new System.Windows.Forms.GroupBox();
            this.textBoxBasic = new System.Windows.Forms.TextBox();
            this.dataGridViewBasic = new System.Windows.Forms.DataGridView();
            this.ColumnBasicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBasicValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTimings = new System.Windows.Forms.TabPage();
            this.groupBoxTimings = new System.Windows.Forms.GroupBox();
            this.textBoxTimings = new System.Windows.Forms.TextBox();
            this.dataGridViewTimings = new System.Windows.Forms.DataGridView();
            this.ColumnTimingsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTimingsValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageImpulse = new System.Windows.Forms.TabPage();
            this.groupBoxImpulse = new System.Windows.Forms.GroupBox();
            this.textBoxImpulse = new System.Windows.Forms.TextBox();
            this.dataGridViewImpulse = new System.Windows.Forms.DataGridView();
            this.ColumnImpulseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnImpulseValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.textBoxMisc = new System.Windows.Forms.TextBox();
            this.dataGridViewMisc = new System.Windows.Forms.DataGridView();
            this.ColumnMiscName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMiscValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageModes = new System.Windows.Forms.TabPage();
            this.groupBoxModes = new System.Windows.Forms.GroupBox();
            this.textBoxModes = new System.Windows.Forms.TextBox();
            this.dataGridViewModes = new System.Windows.Forms.DataGridView();
            this.ColumnModesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnModesValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageNumbers.SuspendLayout();
            this.groupBoxNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNumbers)).BeginInit();
            this.tabPageBasic.SuspendLayout();
            this.groupBoxBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBasic)).BeginInit();
            this.tabPageTimings.SuspendLayout();
            this.groupBoxTimings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTimings)).BeginInit();
            this.tabPageImpulse.SuspendLayout();
            this.groupBoxImpulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewImpulse)).BeginInit();
            this.tabPageMisc.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMisc)).BeginInit();
            this.tabPageModes.SuspendLayout();
            this.groupBoxModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewModes)).BeginInit();
            this.tabControlInternal_Root.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleName, styleValue
            // 
            styleName.BackColor = System.Drawing.SystemColors.ControlLight;
            styleName.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            styleValue.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // 
            // tabControlInternal_Root
            // 
            this.tabControlInternal_Root.Controls.Add(this.tabPageNumbers);
            this.tabControlInternal_Root.Controls.Add(this.tabPageBasic);
            this.tabControlInternal_Root.Controls.Add(this.tabPageTimings);
            this.tabControlInternal_Root.Controls.Add(this.tabPageImpulse);
            this.tabControlInternal_Root.Controls.Add(this.tabPageMisc);
            this.tabControlInternal_Root.Controls.Add(this.tabPageModes);
            this.tabControlInternal_Root.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlInternal_Root.ImageList = this.imageListInternal;
            this.tabControlInternal_Root.ItemSize = new System.Drawing.Size(98, 21);
            this.tabControlInternal_Root.Location = new System.Drawing.Point(0, 0);
            this.tabControlInternal_Root.Name = "tabControlInternal_Root";
            this.tabControlInternal_Root.Padding = new System.Drawing.Point(8, 3);
            this.tabControlInternal_Root.SelectedIndex = 0;
            this.tabControlInternal_Root.Size = new System.Drawing.Size(599, 418);
            this.tabControlInternal_Root.TabIndex = 0;
            // 
            // imageListInternal
            // 
            this.imageListInternal.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListInternal.ImageStream")));
            this.imageListInternal.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListInternal.Images.SetKeyName(0, "table_edit.png");
            this.imageListInternal.Images.SetKeyName(1, "cog.png");
            this.imageListInternal.Images.SetKeyName(2, "alarm-clock.png");
            this.imageListInternal.Images.SetKeyName(3, "chart_line.png");
            this.imageListInternal.Images.SetKeyName(4, "wrench.png");
            this.imageListInternal.Images.SetKeyName(5, "block.png");
            // 
            // tabPageNumbers
            // 
            this.tabPageNumbers.Controls.Add(this.groupBoxNumbers);
            this.tabPageNumbers.ImageIndex = 0;
            this.tabPageNumbers.Location = new System.Drawing.Point(4, 25);
            this.tabPageNumbers.Name = "tabPageNumbers";
            this.tabPageNumbers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNumbers.Size = new System.Drawing.Size(591, 389);
            this.tabPageNumbers.TabIndex = 0;
            this.tabPageNumbers.Text = "Нумерация";
            // 
            // groupBoxNumbers
            // 
            this.groupBoxNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNumbers.Controls.Add(this.textBoxNumbers);
            this.groupBoxNumbers.Controls.Add(this.dataGridViewNumbers);
            this.groupBoxNumbers.Location = new System.Drawing.Point(15, 20);
            this.groupBoxNumbers.Name = "groupBoxNumbers";
            this.groupBoxNumbers.Size = new System.Drawing.Size(560, 354);
            this.groupBoxNumbers.TabIndex = 0;
            this.groupBoxNumbers.TabStop = false;
            this.groupBoxNumbers.Text = "Нумерация внутренних абонентов";
            // 
            // textBoxNumbers
            // 
            this.textBoxNumbers.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxNumbers.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxNumbers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumbers.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxNumbers.Location = new System.Drawing.Point(14, 330);
            this.textBoxNumbers.Name = "textBoxNumbers";
            this.textBoxNumbers.ReadOnly = true;
            this.textBoxNumbers.Size = new System.Drawing.Size(531, 13);
            this.textBoxNumbers.TabIndex = 1;
            this.textBoxNumbers.Text = "Номер абонента: 100 - 199, или пусто для номера по умолчанию (2xx).";
            this.textBoxNumbers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewNumbers
            // 
            this.dataGridViewNumbers.AllowUserToAddRows = false;
            this.dataGridViewNumbers.AllowUserToDeleteRows = false;
            this.dataGridViewNumbers.AllowUserToResizeRows = false;
            this.dataGridViewNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewNumbers.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewNumbers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNumbers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumbersName,
            this.ColumnNumbersValue});
            this.dataGridViewNumbers.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewNumbers.Name = "dataGridViewNumbers";
            this.dataGridViewNumbers.RowHeadersVisible = false;
            this.dataGridViewNumbers.Size = new System.Drawing.Size(528, 290);
            this.dataGridViewNumbers.TabIndex = 0;
            this.dataGridViewNumbers.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewNumbers_CellEndEdit);
            // 
            // ColumnNumbersName
            // 
            this.ColumnNumbersName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnNumbersName.DefaultCellStyle = styleName;
            this.ColumnNumbersName.Frozen = true;
            this.ColumnNumbersName.HeaderText = "Порт";
            this.ColumnNumbersName.Name = "ColumnNumbersName";
            this.ColumnNumbersName.ReadOnly = true;
            this.ColumnNumbersName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnNumbersValue
            // 
            this.ColumnNumbersValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnNumbersValue.MaxInputLength = 3;
            this.ColumnNumbersValue.HeaderText = "Номер абонента";
            this.ColumnNumbersValue.Name = "ColumnNumbersValue";
            this.ColumnNumbersValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.groupBoxBasic);
            this.tabPageBasic.ImageIndex = 1;
            this.tabPageBasic.Location = new System.Drawing.Point(4, 25);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(591, 389);
            this.tabPageBasic.TabIndex = 1;
            this.tabPageBasic.Text = "Основные";
            this.tabPageBasic.Enter += new System.EventHandler(this.tabPageBasic_Enter);
            // 
            // groupBoxBasic
            // 
            this.groupBoxBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBasic.Controls.Add(this.textBoxBasic);
            this.groupBoxBasic.Controls.Add(this.dataGridViewBasic);
            this.groupBoxBasic.Location = new System.Drawing.Point(15, 20);
            this.groupBoxBasic.Name = "groupBoxBasic";
            this.groupBoxBasic.Size = new System.Drawing.Size(560, 354);
            this.groupBoxBasic.TabIndex = 0;
            this.groupBoxBasic.TabStop = false;
            this.groupBoxBasic.Text = "Основные установки";
            // 
            // textBoxBasic
            // 
            this.textBoxBasic.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxBasic.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBasic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxBasic.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxBasic.Location = new System.Drawing.Point(14, 330);
            this.textBoxBasic.Name = "textBoxBasic";
            this.textBoxBasic.ReadOnly = true;
            this.textBoxBasic.Size = new System.Drawing.Size(531, 13);
            this.textBoxBasic.TabIndex = 1;
            this.textBoxBasic.Text = "Основные установки для внутренних абонентов";
            this.textBoxBasic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewBasic
            // 
            this.dataGridViewBasic.AllowUserToAddRows = false;
            this.dataGridViewBasic.AllowUserToDeleteRows = false;
            this.dataGridViewBasic.AllowUserToResizeRows = false;
            this.dataGridViewBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewBasic.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewBasic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBasic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnBasicName,
            this.ColumnBasicValue});
            this.dataGridViewBasic.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewBasic.Name = "dataGridViewBasic";
            this.dataGridViewBasic.RowHeadersVisible = false;
            this.dataGridViewBasic.Size = new System.Drawing.Size(528, 290);
            this.dataGridViewBasic.TabIndex = 0;
            this.dataGridViewBasic.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBasic_CellEndEdit);
            this.dataGridViewBasic.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBasic_CellClick);
            this.dataGridViewBasic.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTables_CellContentClick);
            // 
            // ColumnBasicName
            // 
            this.ColumnBasicName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnBasicName.DefaultCellStyle = styleName;
            this.ColumnBasicName.Frozen = true;
            this.ColumnBasicName.HeaderText = "Номер абонента >";
            this.ColumnBasicName.Name = "ColumnBasicName";
            this.ColumnBasicName.ReadOnly = true;
            this.ColumnBasicName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnBasicValue
            // 
            this.ColumnBasicValue.DefaultCellStyle = styleValue;
            this.ColumnBasicValue.Width = 70;
            this.ColumnBasicValue.HeaderText = "Абон.";
            this.ColumnBasicValue.Name = "ColumnBasicValue";
            this.ColumnBasicValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageTimings
            // 
            this.tabPageTimings.Controls.Add(this.groupBoxTimings);
            this.tabPageTimings.ImageIndex = 2;
            this.tabPageTimings.Location = new System.Drawing.Point(4, 25);
            this.tabPageTimings.Name = "tabPageTimings";
            this.tabPageTimings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTimings.Size = new System.Drawing.Size(591, 389);
            this.tabPageTimings.TabIndex = 2;
            this.tabPageTimings.Text = "Временные";
            this.tabPageTimings.Enter += new System.EventHandler(this.tabPageTimings_Enter);
            // 
            // groupBoxTimings
            // 
            this.groupBoxTimings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTimings.Controls.Add(this.textBoxTimings);
            this.groupBoxTimings.Controls.Add(this.dataGridViewTimings);
            this.groupBoxTimings.Location = new System.Drawing.Point(15, 20);
            this.groupBoxTimings.Name = "groupBoxTimings";
            this.groupBoxTimings.Size = new System.Drawing.Size(560, 354);
            this.groupBoxTimings.TabIndex = 0;
            this.groupBoxTimings.TabStop = false;
            this.groupBoxTimings.Text = "Временные настройки";
            // 
            // textBoxTimings
            // 
            this.textBoxTimings.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxTimings.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxTimings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTimings.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxTimings.Location = new System.Drawing.Point(14, 330);
            this.textBoxTimings.Name = "textBoxTimings";
            this.textBoxTimings.ReadOnly = true;
            this.textBoxTimings.Size = new System.Drawing.Size(531, 13);
            this.textBoxTimings.TabIndex = 1;
            this.textBoxTimings.Text = "Временные настройки для внутренних абонентов (в секундах)";
            this.textBoxTimings.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewTimings
            // 
            this.dataGridViewTimings.AllowUserToAddRows = false;
            this.dataGridViewTimings.AllowUserToDeleteRows = false;
            this.dataGridViewTimings.AllowUserToResizeRows = false;
            this.dataGridViewTimings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTimings.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewTimings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTimings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTimingsName,
            this.ColumnTimingsValue});
            this.dataGridViewTimings.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewTimings.Name = "dataGridViewTimings";
            this.dataGridViewTimings.RowHeadersVisible = false;
            this.dataGridViewTimings.Size = new System.Drawing.Size(528, 290);
            this.dataGridViewTimings.TabIndex = 0;
            this.dataGridViewTimings.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTimings_CellEndEdit);
            this.dataGridViewTimings.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTimings_CellClick);
            this.dataGridViewTimings.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTables_CellContentClick);
            // 
            // ColumnTimingsName
            // 
            this.ColumnTimingsName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnTimingsName.DefaultCellStyle = styleName;
            this.ColumnTimingsName.Frozen = true;
            this.ColumnTimingsName.HeaderText = "Номер абонента >";
            this.ColumnTimingsName.Name = "ColumnTimingsName";
            this.ColumnTimingsName.ReadOnly = true;
            this.ColumnTimingsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnTimingsValue
            // 
            this.ColumnTimingsValue.DefaultCellStyle = styleValue;
            this.ColumnTimingsValue.Width = 70;
            this.ColumnTimingsValue.HeaderText = "Абон.";
            this.ColumnTimingsValue.Name = "ColumnTimingsValue";
            this.ColumnTimingsValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageImpulse
            // 
            this.tabPageImpulse.Controls.Add(this.groupBoxImpulse);
            this.tabPageImpulse.ImageIndex = 3;
            this.tabPageImpulse.Location = new System.Drawing.Point(4, 25);
            this.tabPageImpulse.Name = "tabPageImpulse";
            this.tabPageImpulse.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImpulse.Size = new System.Drawing.Size(591, 389);
            this.tabPageImpulse.TabIndex = 3;
            this.tabPageImpulse.Text = "Импульсные";
            this.tabPageImpulse.Enter += new System.EventHandler(this.tabPageImpulse_Enter);
            // 
            // groupBoxImpulse
            // 
            this.groupBoxImpulse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxImpulse.Controls.Add(this.textBoxImpulse);
            this.groupBoxImpulse.Controls.Add(this.dataGridViewImpulse);
            this.groupBoxImpulse.Location = new System.Drawing.Point(15, 20);
            this.groupBoxImpulse.Name = "groupBoxImpulse";
            this.groupBoxImpulse.Size = new System.Drawing.Size(560, 354);
            this.groupBoxImpulse.TabIndex = 0;
            this.groupBoxImpulse.TabStop = false;
            this.groupBoxImpulse.Text = "Импульсные настройки";
            // 
            // textBoxImpulse
            // 
            this.textBoxImpulse.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxImpulse.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxImpulse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxImpulse.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxImpulse.Location = new System.Drawing.Point(14, 330);
            this.textBoxImpulse.Name = "textBoxImpulse";
            this.textBoxImpulse.ReadOnly = true;
            this.textBoxImpulse.Size = new System.Drawing.Size(531, 13);
            this.textBoxImpulse.TabIndex = 1;
            this.textBoxImpulse.Text = "Импульсные настройки для внутренних абонентов (в единицах по 10 мс)";
            this.textBoxImpulse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewImpulse
            // 
            this.dataGridViewImpulse.AllowUserToAddRows = false;
            this.dataGridViewImpulse.AllowUserToDeleteRows = false;
            this.dataGridViewImpulse.AllowUserToResizeRows = false;
            this.dataGridViewImpulse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewImpulse.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewImpulse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewImpulse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnImpulseName,
            this.ColumnImpulseValue});
            this.dataGridViewImpulse.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewImpulse.Name = "dataGridViewImpulse";
            this.dataGridViewImpulse.RowHeadersVisible = false;
            this.dataGridViewImpulse.Size = new System.Drawing.Size(528, 290);
            this.dataGridViewImpulse.TabIndex = 0;
            this.dataGridViewImpulse.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewImpulse_CellEndEdit);
            this.dataGridViewImpulse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewImpulse_CellClick);
            this.dataGridViewImpulse.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTables_CellContentClick);
            // 
            // ColumnImpulseName
            // 
            this.ColumnImpulseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnImpulseName.DefaultCellStyle = styleName;
            this.ColumnImpulseName.Frozen = true;
            this.ColumnImpulseName.HeaderText = "Номер абонента >";
            this.ColumnImpulseName.Name = "ColumnImpulseName";
            this.ColumnImpulseName.ReadOnly = true;
            this.ColumnImpulseName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnImpulseValue
            // 
            this.ColumnImpulseValue.DefaultCellStyle = styleValue;
            this.ColumnImpulseValue.Width = 70;
            this.ColumnImpulseValue.HeaderText = "Абон.";
            this.ColumnImpulseValue.Name = "ColumnImpulseValue";
            this.ColumnImpulseValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageMisc
            // 
            this.tabPageMisc.Controls.Add(this.groupBoxMisc);
            this.tabPageMisc.ImageIndex = 4;
            this.tabPageMisc.Location = new System.Drawing.Point(4, 25);
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMisc.Size = new System.Drawing.Size(591, 389);
            this.tabPageMisc.TabIndex = 4;
            this.tabPageMisc.Text = "Разное";
            this.tabPageMisc.Enter += new System.EventHandler(this.tabPageMisc_Enter);
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMisc.Controls.Add(this.textBoxMisc);
            this.groupBoxMisc.Controls.Add(this.dataGridViewMisc);
            this.groupBoxMisc.Location = new System.Drawing.Point(15, 20);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Size = new System.Drawing.Size(560, 354);
            this.groupBoxMisc.TabIndex = 0;
            this.groupBoxMisc.TabStop = false;
            this.groupBoxMisc.Text = "Разное";
            // 
            // textBoxMisc
            // 
            this.textBoxMisc.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxMisc.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxMisc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMisc.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxMisc.Location = new System.Drawing.Point(14, 330);
            this.textBoxMisc.Name = "textBoxMisc";
            this.textBoxMisc.ReadOnly = true;
            this.textBoxMisc.Size = new System.Drawing.Size(531, 13);
            this.textBoxMisc.TabIndex = 1;
            this.textBoxMisc.Text = "Прочие настройки для внутренних абонентов";
            this.textBoxMisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewMisc
            // 
            this.dataGridViewMisc.AllowUserToAddRows = false;
            this.dataGridViewMisc.AllowUserToDeleteRows = false;
            this.dataGridViewMisc.AllowUserToResizeRows = false;
            this.dataGridViewMisc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMisc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMisc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMisc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMiscName,
            this.ColumnMiscValue});
            this.dataGridViewMisc.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewMisc.Name = "dataGridViewMisc";
            this.dataGridViewMisc.RowHeadersVisible = false;
            this.dataGridViewMisc.Size = new System.Drawing.Size(528, 290);
            this.dataGridViewMisc.TabIndex = 0;
            this.dataGridViewMisc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMisc_CellEndEdit);
            this.dataGridViewMisc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMisc_CellClick);
            this.dataGridViewMisc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTables_CellContentClick);
            // 
            // ColumnMiscName
            // 
            this.ColumnMiscName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnMiscName.DefaultCellStyle = styleName;
            this.ColumnMiscName.Frozen = true;
            this.ColumnMiscName.HeaderText = "Номер абонента >";
            this.ColumnMiscName.Name = "ColumnMiscName";
            this.ColumnMiscName.ReadOnly = true;
            this.ColumnMiscName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnMiscValue
            // 
            this.ColumnMiscValue.DefaultCellStyle = styleValue;
            this.ColumnMiscValue.Width = 70;
            this.ColumnMiscValue.HeaderText = "Абон.";
            this.ColumnMiscValue.Name = "ColumnMiscValue";
            this.ColumnMiscValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageModes
            // 
            this.tabPageModes.Controls.Add(this.groupBoxModes);
            this.tabPageModes.ImageIndex = 5;
            this.tabPageModes.Location = new System.Drawing.Point(4, 25);
            this.tabPageModes.Name = "tabPageModes";
            this.tabPageModes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageModes.Size = new System.Drawing.Size(591, 389);
            this.tabPageModes.TabIndex = 5;
            this.tabPageModes.Text = "Режимы";
            this.tabPageModes.Enter += new System.EventHandler(this.tabPageModes_Enter);
            // 
            // groupBoxModes
            // 
            this.groupBoxModes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxModes.Controls.Add(this.textBoxModes);
            this.groupBoxModes.Controls.Add(this.dataGridViewModes);
            this.groupBoxModes.Location = new System.Drawing.Point(15, 20);
            this.groupBoxModes.Name = "groupBoxModes";
            this.groupBoxModes.Size = new System.Drawing.Size(560, 354);
            this.groupBoxModes.TabIndex = 0;
            this.groupBoxModes.TabStop = false;
            this.groupBoxModes.Text = "Режимы функционирования";
            // 
            // textBoxModes
            // 
            this.textBoxModes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxModes.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxModes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxModes.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxModes.Location = new System.Drawing.Point(14, 330);
            this.textBoxModes.Name = "textBoxModes";
            this.textBoxModes.ReadOnly = true;
            this.textBoxModes.Size = new System.Drawing.Size(531, 13);
            this.textBoxModes.TabIndex = 1;
            this.textBoxModes.Text = "Режимы функционирования внутренних абонентов";
            this.textBoxModes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewModes
            // 
            this.dataGridViewModes.AllowUserToAddRows = false;
            this.dataGridViewModes.AllowUserToDeleteRows = false;
            this.dataGridViewModes.AllowUserToResizeRows = false;
            this.dataGridViewModes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewModes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewModes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewModes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnModesName,
            this.ColumnModesValue});
            this.dataGridViewModes.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewModes.Name = "dataGridViewModes";
            this.dataGridViewModes.RowHeadersVisible = false;
            this.dataGridViewModes.Size = new System.Drawing.Size(528, 290);
            this.dataGridViewModes.TabIndex = 0;
            this.dataGridViewModes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewModes_CellEndEdit);
            this.dataGridViewModes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewModes_CellClick);
            this.dataGridViewModes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTables_CellContentClick);
            // 
            // ColumnModesName
            // 
            this.ColumnModesName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnModesName.DefaultCellStyle = styleName;
            this.ColumnModesName.Frozen = true;
            this.ColumnModesName.HeaderText = "Номер абонента >";
            this.ColumnModesName.Name = "ColumnModesName";
            this.ColumnModesName.ReadOnly = true;
            this.ColumnModesName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnModesValue
            // 
            this.ColumnModesValue.DefaultCellStyle = styleValue;
            this.ColumnModesValue.Width = 70;
            this.ColumnModesValue.HeaderText = "Абон.";
            this.ColumnModesValue.Name = "ColumnModesValue";
            this.ColumnModesValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Internal_Class
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlInternal_Root);
            this.Name = "Internal_Class";
            this.Size = new System.Drawing.Size(599, 418);
            this.tabPageNumbers.ResumeLayout(false);
            this.groupBoxNumbers.ResumeLayout(false);
            this.groupBoxNumbers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNumbers)).EndInit();
            this.tabPageBasic.ResumeLayout(false);
            this.groupBoxBasic.ResumeLayout(false);
            this.groupBoxBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBasic)).EndInit();
            this.tabPageTimings.ResumeLayout(false);
            this.groupBoxTimings.ResumeLayout(false);
            this.groupBoxTimings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTimings)).EndInit();
            this.tabPageImpulse.ResumeLayout(false);
            this.groupBoxImpulse.ResumeLayout(false);
            this.groupBoxImpulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewImpulse)).EndInit();
            this.tabPageMisc.ResumeLayout(false);
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMisc)).EndInit();
            this.tabPageModes.ResumeLayout(false);
            this.groupBoxModes.ResumeLayout(false);
            this.groupBoxModes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewModes)).EndInit();
            this.tabControlInternal_Root.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        //Нумерация. Номера абонентов 100-199 хранятся в таблице 13696 (номер - 100 -> порт)
        public void InternalNumbers_Load()
        {
            // 48 rows is the fixed maximum of lines; InternalNumbers_Draw hides the rows beyond
            // NumIntLines.
            dataGridViewNumbers.RowCount = 48;
        }

        public void InternalNumbers_Build()
        {
            Form1 f1 = (Form1)pForm;

            base.Enabled = true;
            // First call (or after the flag is cleared): request the line table at 0x40 and the
            // 100-byte number table, then show the control from the read callback. Later calls
            // show the cached grid at once.
            if (!Internal_ValidDim[0])
            {
                Internal_ValidDim[0] = true;
                // Ranges are queued before FormDelegate is set and ReadStationMem is called, so
                // the callback sees the requested bytes in WriteMemDump.
                f1.SetReadRange(0x40, f1.NumIntLines);
                f1.SetReadRange(13696, 100);
                f1.FormDelegate = Func_Internal_Numbers;
                f1.ReadStationMem();
            }
            else
            {
                f1.groupBoxUser.Controls.Add(f1.Internal);
            }
        }

        private void Func_Internal_Numbers()
        {
            Form1 f1 = (Form1)pForm;

            InternalNumbers_Draw();
            // Selecting the first cell resets the selection and scroll position after each reload.
            dataGridViewNumbers.CurrentCell = dataGridViewNumbers[0, 0];
            f1.groupBoxUser.Controls.Add(f1.Internal);
            f1.FormActive();
        }

        private void InternalNumbers_Draw()
        {
            int i;
            Form1 f1 = (Form1)pForm;

            // BuildAbTable refreshes AbTabPort and AbTabNum from the dump; row i shows the port
            // and number of the i-th line in that order.
            f1.BuildAbTable();
            for (i = 0; i < f1.NumIntLines; i++)
            {
                dataGridViewNumbers[0, i].Value = f1.AbTabPort[i].ToString();
                dataGridViewNumbers[1, i].Value = f1.AbTabNum[i].ToString();
                dataGridViewNumbers.Rows[i].Visible = true;
            }
            // Rows from NumIntLines up to 47 stay in the grid but are hidden, so row indexes
            // always match AbTabPort indexes.
            for (; i < 48; i++)
            {
                dataGridViewNumbers.Rows[i].Visible = false;
            }
        }

        /// <summary>
        /// Validates and stores a new number for one port. The number table maps number - 100 to a
        /// port byte, so changing a number clears the port's old slot and writes the new one.
        /// </summary>
        private void dataGridViewNumbers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i, Num, Port, Taken;
            string Text;
            Form1 f1 = (Form1)pForm;

            Port = f1.AbTabPort[e.RowIndex];
            Text = Convert.ToString(dataGridViewNumbers[e.ColumnIndex, e.RowIndex].Value);
            // An empty cell gives 0, which removes the port's number so it falls back to its
            // default; text that does not parse gives -1, which the range test below rejects.
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    Num = Convert.ToInt32(Text);
                }
                catch (Exception)
                {
                    Num = -1;
                }
            }
            // An unchanged number is left alone, which also avoids rejecting a port's own current
            // number as taken.
            if (Num == f1.AbTabNum[e.RowIndex])
            {
                return;
            }
            if (Num != 0)
            {
                //Номер вне диапазона или уже занят другим абонентом
                Taken = ((Num >= 100) && (Num <= 199)) ? f1.WriteMemDump[13696 + Num - 100] : 1;
                // Out-of-range and unparsable input map to Taken = 1, which counts as taken
                // whenever at least one line exists. A slot holding a value above NumIntLines is
                // treated as free. Example: entering 105 when slot 13696 + 5 holds 2 and
                // NumIntLines is 8 is refused, and the old number is put back.
                if ((Taken != 0) && (Taken <= f1.NumIntLines))
                {
                    f1.TabError(dataGridViewNumbers[e.ColumnIndex, e.RowIndex]);
                    dataGridViewNumbers[e.ColumnIndex, e.RowIndex].Value = f1.AbTabNum[e.RowIndex].ToString();
                    return;
                }
            }
            // Every slot holding this port is cleared, not just the first one, so the port ends up
            // with at most one number.
            for (i = 0; i < 100; i++)
            {
                if (f1.WriteMemDump[13696 + i] == Port)
                {
                    f1.WriteMemDump[13696 + i] = 0;
                }
            }
            // Here Num is 100 to 199, so the index stays inside the 100-byte table; e.g. 142 for
            // port 3 writes 3 at 13696 + 42.
            if (Num != 0)
            {
                f1.WriteMemDump[13696 + Num - 100] = (byte)Port;
            }
            InternalNumbers_Draw();
            // Table tabs index their columns by line order, so they are told their cached contents
            // no longer match.
            f1.InvalidateInternalDependedTabs();
        }

        //Таблицы настроек. Столбец на абонента, строка на запись таблицы
        public void InternalTable_Load(AbTab_Class[] TabDim, DataGridView DataGrid)
        {
            // Lays out one settings grid: column 0 holds entry names, and columns 1 to 48 are one
            // per possible line, with cell types chosen by each entry's Type. It must run once per
            // grid before InternalTable_Build, which addresses columns up to 48.
            int i, k;
            int length = TabDim.Length;
            DataGridViewCellStyle style = new DataGridViewCellStyle();

            style.BackColor = Color.FromKnownColor(KnownColor.Control);
            style.SelectionBackColor = Color.FromKnownColor(KnownColor.Control);
            DataGrid.RowCount = length;
            for (i = 0; i < length; i++)
            {
                DataGrid[0, i].Value = TabDim[i].Name;
                DataGrid[0, i].ToolTipText = "Нажмите для вызова справки";
                // Tag 1 marks the heading rows of type 5; their name cell is greyed to look like a
                // section header.
                if (TabDim[i].Tag == 1)
                {
                    DataGrid[0, i].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
            }
            // The designer column 1 serves as the template; cloning it 47 times gives 49 columns
            // in all.
            for (k = 2; k <= 48; k++)
            {
                DataGrid.Columns.Add(Form1.Column_Clone(DataGrid.Columns[1]));
            }
            for (k = 1; k <= 48; k++)
            {
                for (i = 0; i < length; i++)
                {
                    // Type 2 gets check boxes. Text cells take 4 characters for type 4 (phone
                    // numbers) and 3 for the rest, enough for byte values up to 255.
                    if (TabDim[i].Type == 2)
                    {
                        DataGrid[k, i] = new DataGridViewCheckBoxCell();
                        DataGrid[k, i].Value = false;
                    }
                    else
                    {
                        DataGrid[k, i] = new DataGridViewTextBoxCell();
                        ((DataGridViewTextBoxCell)DataGrid[k, i]).MaxInputLength = (TabDim[i].Type == 4) ? 4 : 3;
                        DataGrid[k, i].Value = "";
                        // Type 5 rows carry no data: their cells are read-only and use a style
                        // whose selection colour equals the background, so selecting them shows no
                        // highlight.
                        if (TabDim[i].Type == 5)
                        {
                            DataGrid[k, i].Style = style;
                            DataGrid[k, i].ReadOnly = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a load for a table tab if its flag is clear. The group box stays hidden until the
        /// build callback fills the grid, so stale or empty cells are not shown meanwhile.
        /// </summary>
        private void InternalTable_Enter(int Index, GroupBox Box, Form1.FormDelegateType BuildFunc)
        {
            int i;
            Form1 f1 = (Form1)pForm;

            if (!Internal_ValidDim[Index])
            {
                Internal_ValidDim[Index] = true;
                Box.Visible = false;
                f1.SetReadRange(0x40, f1.NumIntLines);
                f1.SetReadRange(13696, 100);
                // Each line port owns a 256-byte block at port * 256; e.g. with NumIntLines = 3
                // the blocks at 256, 512 and 768 are read. Ports are assumed to be numbered 1 to
                // NumIntLines here.
                for (i = 1; i <= f1.NumIntLines; i++)
                {
                    f1.SetReadRange(i * 256, 256);
                }
                f1.FormDelegate = BuildFunc;
                f1.ReadStationMem();
            }
        }

        /// <summary>
        /// Fills one table from the dump: column k + 1 shows the line at AbTabPort[k], and each row
        /// reads the byte at that port's block plus the entry offset. For example, port 2 with
        /// offset 0x11 reads address 0x211.
        /// </summary>
        private void InternalTable_Build(AbTab_Class[] TabDim, DataGridView DataGrid, GroupBox Box)
        {
            int i, k;
            Form1 f1 = (Form1)pForm;

            f1.BuildAbTable();
            for (k = 0; k < f1.NumIntLines; k++)
            {
                for (i = 0; i < TabDim.Length; i++)
                {
                    TabDim[i].BuildFunc(f1.WriteMemDump[f1.AbTabPort[k] * 256 + TabDim[i].Disp], TabDim[i], DataGrid[k + 1, i]);
                }
                // Headers show the subscriber number, so the column order follows AbTabPort rather
                // than port numbers.
                DataGrid.Columns[k + 1].HeaderText = "Абон. " + f1.AbTabNum[k];
                DataGrid.Columns[k + 1].Visible = true;
            }
            // Columns for lines beyond NumIntLines are hidden rather than removed, keeping column
            // k + 1 tied to line k.
            for (; k < 48; k++)
            {
                DataGrid.Columns[k + 1].Visible = false;
            }
            DataGrid.CurrentCell = DataGrid[1, 0];
            DataGrid.FirstDisplayedCell = DataGrid.CurrentCell;
            Box.Visible = true;
            f1.FormActive();
        }

        private void InternalTables_CellEndEdit(AbTab_Class[] TabDim, DataGridView DataGrid, DataGridViewCellEventArgs e)
        {
            int Num;
            string Text;
            Form1 f1 = (Form1)pForm;

            // Column 0 holds names and is read-only; any end-edit there is ignored.
            if (e.ColumnIndex == 0)
            {
                return;
            }
            Text = Convert.ToString(DataGrid[e.ColumnIndex, e.RowIndex].Value);
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    // The raw cell value is converted here, so a check box's bool becomes 1 or 0,
                    // while its string form is never empty. Rows of type 5 have no ChangeFunc, but
                    // their cells are read-only.
                    Num = Convert.ToInt32(DataGrid[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Num = -1;
                }
            }
            // The address is built the same way as in InternalTable_Build, using the edited
            // column's port; the ChangeFunc validates the value, redraws the cell and writes the
            // dump.
            TabDim[e.RowIndex].ChangeFunc(f1.AbTabPort[e.ColumnIndex - 1] * 256 + TabDim[e.RowIndex].Disp, Num, TabDim[e.RowIndex], DataGrid[e.ColumnIndex, e.RowIndex]);
        }

        private void InternalTables_CellClick(AbTab_Class[] TabDim, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

            // Only a click on a name cell opens help, using the entry's label such as "#151";
            // header clicks (row -1) are skipped.
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
            {
                f1.ShowHelp(TabDim[e.RowIndex].ToolTip);
            }
        }

        /// <summary>
        /// Shared by all five tables. Ending the edit on a content click commits a check box toggle
        /// at once, raising CellEndEdit, instead of waiting for the cell to lose focus.
        /// </summary>
        private void dataGridViewTables_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).EndEdit();
        }

        private void tabPageBasic_Enter(object sender, EventArgs e)
        {
            // Index 1 is this tab's slot in Internal_ValidDim; each tab below passes its own
            // index, grid, box and build callback in the same pattern.
            InternalTable_Enter(1, groupBoxBasic, Func_Internal_BasicBuild);
        }

        private void Func_Internal_BasicBuild()
        {
            InternalTable_Build(TabBasic, dataGridViewBasic, groupBoxBasic);
        }

        private void dataGridViewBasic_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellEndEdit(TabBasic, dataGridViewBasic, e);
        }

        private void dataGridViewBasic_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellClick(TabBasic, e);
        }

        private void tabPageTimings_Enter(object sender, EventArgs e)
        {
            InternalTable_Enter(2, groupBoxTimings, Func_Internal_TimingsBuild);
        }

        private void Func_Internal_TimingsBuild()
        {
            InternalTable_Build(TabTimings, dataGridViewTimings, groupBoxTimings);
        }

        private void dataGridViewTimings_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellEndEdit(TabTimings, dataGridViewTimings, e);
        }

        private void dataGridViewTimings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellClick(TabTimings, e);
        }

        private void tabPageImpulse_Enter(object sender, EventArgs e)
        {
            InternalTable_Enter(3, groupBoxImpulse, Func_Internal_ImpulseBuild);
        }

        private void Func_Internal_ImpulseBuild()
        {
            InternalTable_Build(TabImpulse, dataGridViewImpulse, groupBoxImpulse);
        }

        private void dataGridViewImpulse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellEndEdit(TabImpulse, dataGridViewImpulse, e);
        }

        private void dataGridViewImpulse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellClick(TabImpulse, e);
        }

        private void tabPageMisc_Enter(object sender, EventArgs e)
        {
            InternalTable_Enter(4, groupBoxMisc, Func_Internal_MiscBuild);
        }

        private void Func_Internal_MiscBuild()
        {
            InternalTable_Build(TabMisc, dataGridViewMisc, groupBoxMisc);
        }

        private void dataGridViewMisc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellEndEdit(TabMisc, dataGridViewMisc, e);
        }

        private void dataGridViewMisc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellClick(TabMisc, e);
        }

        private void tabPageModes_Enter(object sender, EventArgs e)
        {
            InternalTable_Enter(5, groupBoxModes, Func_Internal_ModesBuild);
        }

        private void Func_Internal_ModesBuild()
        {
            InternalTable_Build(TabModes, dataGridViewModes, groupBoxModes);
        }

        private void dataGridViewModes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellEndEdit(TabModes, dataGridViewModes, e);
        }

        private void dataGridViewModes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InternalTables_CellClick(TabModes, e);
        }

        //Записи таблиц: смещение в блоке порта (порт * 256), 0x80-0xC8 заняты группами общего вызова и записной книжкой
        private AbTab_Class InternalTab_Entry(string Name, string ToolTip, int Type, int Disp, int Min, int Max)
        {
            // Builds one row definition. Disp is the byte offset inside a port's 256-byte block,
            // and Min/Max bound byte edits. Type selects the handlers: 2 is a flag, 4 a phone
            // number, 5 a heading with no data, and any other value a clamped byte.
            AbTab_Class Entry = new AbTab_Class();

            Entry.Name = Name;
            Entry.ToolTip = ToolTip;
            Entry.Type = Type;
            Entry.Disp = Disp;
            Entry.Min = Min;
            Entry.Max = Max;
            if (Type == 2)
            {
                Entry.BuildFunc = Func_AbBuildCheck;
                Entry.ChangeFunc = Func_AbChangeCheck;
            }
            else if (Type == 4)
            {
                Entry.BuildFunc = Func_AbBuildTNum;
                Entry.ChangeFunc = Func_AbChangeTNum;
            }
            else if (Type == 5)
            {
                // Headings get no ChangeFunc; their cells are made read-only in
                // InternalTable_Load, so no edit reaches one.
                Entry.Tag = 1;
                Entry.BuildFunc = Func_AbBuildVoid;
            }
            else
            {
                Entry.BuildFunc = Func_AbBuildByte;
                Entry.ChangeFunc = Func_AbChangeByte;
            }
            return Entry;
        }

        public void InternalDimBasic_Init()
        {
            TabBasic = new AbTab_Class[3];
            TabBasic[0] = InternalTab_Entry("Разрешение обслуживания", "#151", 2, 0x00, 0, 1);
            TabBasic[1] = InternalTab_Entry("Приоритет абонента", "#152", 0, 0x01, 0, 9);
            TabBasic[2] = InternalTab_Entry("Запрет междугородной связи", "#153", 2, 0x02, 0, 1);
        }

        public void InternalDimTimings_Init()
        {
            TabTimings = new AbTab_Class[3];
            TabTimings[0] = InternalTab_Entry("Время вызова абонента", "#154", 0, 0x10, 1, 99);
            TabTimings[1] = InternalTab_Entry("Переадресация при неответе", "#155", 0, 0x11, 0, 60);
            // NoZero shows a stored 0 as an empty cell, and an empty entry stores 0, so these
            // times can be left blank.
            TabTimings[1].NoZero = true;
            TabTimings[2] = InternalTab_Entry("Ограничение длительности разговора", "#156", 0, 0x12, 0, 240);
            TabTimings[2].NoZero = true;
        }

        public void InternalDimImpulse_Init()
        {
            TabImpulse = new AbTab_Class[2];
            TabImpulse[0] = InternalTab_Entry("Минимальная длительность FLASH", "#157", 0, 0x20, 5, 100);
            TabImpulse[1] = InternalTab_Entry("Максимальная длительность FLASH", "#158", 0, 0x21, 5, 100);
        }

        public void InternalDimMisc_Init()
        {
            TabMisc = new AbTab_Class[2];
            // Min and Max are 0 here because a phone number does not go through byte clamping.
            TabMisc[0] = InternalTab_Entry("Номер переадресации", "#159", 4, 0x30, 0, 0);
            TabMisc[1] = InternalTab_Entry("Ожидание при занятости", "#160", 2, 0x34, 0, 1);
        }

        public void InternalDimModes_Init()
        {
            int Mode;

            TabModes = new AbTab_Class[12];
            for (Mode = 0; Mode < 4; Mode++)
            {
                // Each mode takes three rows: a heading, then the outgoing flag at 0x40 + Mode and
                // the incoming flag at 0x44 + Mode. For example, mode C (Mode 2) fills rows 6 to 8
                // and uses offsets 0x42 and 0x46.
                TabModes[Mode * 3] = InternalTab_Entry("Режим функционирования " + (char)('A' + Mode) + ":", "#161", 5, 0, 0, 0);
                TabModes[Mode * 3 + 1] = InternalTab_Entry("Разрешение выхода в город", "#162", 2, 0x40 + Mode, 0, 1);
                TabModes[Mode * 3 + 2] = InternalTab_Entry("Прием городских вызовов", "#163", 2, 0x44 + Mode, 0, 1);
            }
        }

        private void Func_AbBuildVoid(int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
        {
        }

        private void Func_AbBuildCheck(int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
        {
            Cell.Value = (Data != 0);
        }

        private void Func_AbChangeCheck(int Adr, int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 f1 = (Form1)pForm;

            // The value arrives as 1 or 0 from the check box conversion and is stored without
            // range checks.
            f1.WriteMemDump[Adr] = (byte)Data;
        }

        private void Func_AbBuildByte(int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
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

        private void Func_AbChangeByte(int Adr, int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 f1 = (Form1)pForm;

            // Out-of-range input is clamped and the cell flagged. For example, 150 for call time
            // (1 to 99) stores 99, and unparsable text (-1) stores Min. The cell is then redrawn
            // with the stored value.
            if (Data < TabEntry.Min)
            {
                Data = TabEntry.Min;
                f1.TabError(Cell);
            }
            if (Data > TabEntry.Max)
            {
                Data = TabEntry.Max;
                f1.TabError(Cell);
            }
            // Redrawing through the build routine applies NoZero, so a clamped or cleared value
            // shows exactly as it will reload.
            Func_AbBuildByte(Data, TabEntry, Cell);
            f1.WriteMemDump[Adr] = (byte)Data;
        }

        private void Func_AbBuildTNum(int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 f1 = (Form1)pForm;

            // Data is not used: the number spans several bytes, so it is formatted from the dump
            // at the port block plus offset, 4 positions long. The column index minus 1 gives the
            // line, as in InternalTable_Build.
            Cell.Value = f1.Group.TNumberToString(f1.AbTabPort[Cell.ColumnIndex - 1] * 256 + TabEntry.Disp, 4);
        }

        private void Func_AbChangeTNum(int Adr, int Data, AbTab_Class TabEntry, DataGridViewCell Cell)
        {
            Form1 f1 = (Form1)pForm;

            // Number edits are shared with the external lines' handler, which receives the full
            // address and no table entry.
            f1.External.Func_ExtChangeTNum(Adr, Data, null, Cell);
        }
    }
}

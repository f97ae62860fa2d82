/*
 * Edits two dial-string notebooks in a station memory image held by the Form1 in pForm. The common
 * notebook uses 32-byte cells from 0x6020, and the personal one uses 250 32-byte cells from
 * 0x4020. Grid edits are encoded into WriteMemDump: digits 1-9 as 1-9, 0 as 0x0A, * as 0x0B, # as
 * 0x0C, P/T/F as their ASCII codes, and the rest of the cell padded with 0xFF. The personal tab
 * loads as a chain: each step queues reads with SetReadRange, sets FormDelegate to the next step
 * and calls ReadStationMem, going from NotebookPersonalTab_Build to Func_Notebook_Personal,
 * Personal_Build, Func_Personal_Build2 and Func_Personal_Draw. Each subscriber's nine personal
 * rows hold cell numbers at Port*256+0xC0, where 0 or 0xFF means no cell is assigned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Consol
{
    public class Notebook_Class : UserControl
    {
        /// <summary>
        /// Must be set to a Form1 before any handler runs, because every handler casts it to Form1
        /// and uses its memory arrays.
        /// </summary>
        public Form pForm;
        /// <summary>
        /// Load-once flags; element 1 guards the personal tab so its first full read happens a
        /// single time.
        /// </summary>
        public bool[] Notebook_ValidDim;
        /// <summary>
        /// Also caps how many empty personal rows Func_Personal_Draw leaves editable.
        /// </summary>
        public int INotebookFree;                       // количество свободных строк записной книжки
        /// <summary>
        /// Index into pForm.AbTabNum and pForm.AbTabPort for the subscriber shown in the spin box;
        /// the port taken from it chooses the 256-byte block read and written.
        /// </summary>
        public int AbNumIndex;                          // индекс номера абонента
        /// <summary>
        /// Compared with the new spin value to tell an up step from a down step when the typed
        /// number is not in the table.
        /// </summary>
        public int AbNumPrevValue;                      // последнее допустимое значение. В NUD значения 1-й и 2-й ячеек равны, это не правильно
        /// <summary>
        /// Set just before code changes the spin box; the next ValueChanged clears it and returns,
        /// so that change does not reload the rows.
        /// </summary>
        public bool fAbNumSkipValidate;                 // признак обхода SetReadRange

        public Notebook_Class()
        {
            // If building the controls throws, the control disposes itself instead of passing the
            // exception on.
            try
            {
                InitializeComponent();
                Form1.UpDown_Fit(numericUpDownPersonal);

                Notebook_ValidDim = new bool[2];
                Array.Clear(Notebook_ValidDim, 0, 2);
            }
            catch
            {
                Dispose();
            }
        }
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose; the base class is disposed
        /// in both paths, and the finally block makes sure of it even if the container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            else
                base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notebook_Class));
            this.tabControlNotebook_Root = new System.Windows.Forms.TabControl();
            this.tabPageNotebook_Public = new System.Windows.Forms.TabPage();
            this.groupBoxCommon = new System.Windows.Forms.GroupBox();
            this.textBoxCommon = new System.Windows.Forms.TextBox();
            this.dataGridViewCommon = new System.Windows.Forms.DataGridView();
            this.ColumnCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageNotebook_Personal = new System.Windows.Forms.TabPage();
            this.groupBoxPersonal = new System.Windows.Forms.GroupBox();
            this.labelPersonalFree = new System.Windows.Forms.Label();
            this.labelPersonalNumber = new System.Windows.Forms.Label();
            this.numericUpDownPersonal = new System.Windows.Forms.NumericUpDown();
            this.textBoxPersonal = new System.Windows.Forms.TextBox();
            this.dataGridViewPersonal = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageListNotebook = new System.Windows.Forms.ImageList(this.components);
            this.toolTipNotebook = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlNotebook_Root.SuspendLayout();
            this.tabPageNotebook_Public.SuspendLayout();
            this.groupBoxCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCommon)).BeginInit();
            this.tabPageNotebook_Personal.SuspendLayout();
            this.groupBoxPersonal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPersonal)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlNotebook_Root
            // 
            this.tabControlNotebook_Root.Controls.Add(this.tabPageNotebook_Public);
            this.tabControlNotebook_Root.Controls.Add(this.tabPageNotebook_Personal);
            this.tabControlNotebook_Root.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNotebook_Root.ImageList = this.imageListNotebook;
            this.tabControlNotebook_Root.ItemSize = new System.Drawing.Size(139, 21);
            this.tabControlNotebook_Root.Location = new System.Drawing.Point(0, 0);
            this.tabControlNotebook_Root.Name = "tabControlNotebook_Root";
            this.tabControlNotebook_Root.Padding = new System.Drawing.Point(8, 3);
            this.tabControlNotebook_Root.SelectedIndex = 0;
            this.tabControlNotebook_Root.Size = new System.Drawing.Size(599, 418);
            this.tabControlNotebook_Root.TabIndex = 0;
            // 
            // tabPageNotebook_Public
            // 
            this.tabPageNotebook_Public.Controls.Add(this.groupBoxCommon);
            this.tabPageNotebook_Public.ImageIndex = 0;
            this.tabPageNotebook_Public.Location = new System.Drawing.Point(4, 25);
            this.tabPageNotebook_Public.Name = "tabPageNotebook_Public";
            this.tabPageNotebook_Public.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotebook_Public.Size = new System.Drawing.Size(591, 389);
            this.tabPageNotebook_Public.TabIndex = 0;
            this.tabPageNotebook_Public.Text = "Общая записная книжка";
            // 
            // groupBoxCommon
            // 
            this.groupBoxCommon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxCommon.Controls.Add(this.textBoxCommon);
            this.groupBoxCommon.Controls.Add(this.dataGridViewCommon);
            this.groupBoxCommon.Location = new System.Drawing.Point(15, 20);
            this.groupBoxCommon.Name = "groupBoxCommon";
            this.groupBoxCommon.Size = new System.Drawing.Size(562, 354);
            this.groupBoxCommon.TabIndex = 0;
            this.groupBoxCommon.TabStop = false;
            this.groupBoxCommon.Text = "Общестанционная записная книжка";
            // 
            // textBoxCommon
            // 
            this.textBoxCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxCommon.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxCommon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCommon.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxCommon.Location = new System.Drawing.Point(16, 330);
            this.textBoxCommon.Name = "textBoxCommon";
            this.textBoxCommon.ReadOnly = true;
            this.textBoxCommon.Size = new System.Drawing.Size(531, 13);
            this.textBoxCommon.TabIndex = 1;
            this.textBoxCommon.Text = "Запись может содержать цифры (0-9), *, #, P (пауза), T (переход в тон), F (флеш)." +
    "";
            this.textBoxCommon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewCommon
            // 
            this.dataGridViewCommon.AllowUserToAddRows = false;
            this.dataGridViewCommon.AllowUserToDeleteRows = false;
            this.dataGridViewCommon.AllowUserToResizeColumns = false;
            this.dataGridViewCommon.AllowUserToResizeRows = false;
            this.dataGridViewCommon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewCommon.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCommon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCommon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCount,
            this.Number});
            this.dataGridViewCommon.Location = new System.Drawing.Point(15, 31);
            this.dataGridViewCommon.Name = "dataGridViewCommon";
            this.dataGridViewCommon.RowHeadersVisible = false;
            this.dataGridViewCommon.Size = new System.Drawing.Size(531, 290);
            this.dataGridViewCommon.TabIndex = 0;
            this.dataGridViewCommon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCommon_CellEndEdit);
            // 
            // ColumnCount
            // 
            this.ColumnCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ColumnCount.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnCount.HeaderText = "Ячейка";
            this.ColumnCount.MaxInputLength = 32;
            this.ColumnCount.Name = "ColumnCount";
            this.ColumnCount.ReadOnly = true;
            this.ColumnCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCount.Width = 50;
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.Number.DefaultCellStyle = dataGridViewCellStyle1;
            this.Number.HeaderText = "Номер";
            this.Number.MaxInputLength = 32;
            this.Number.Name = "Number";
            this.Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageNotebook_Personal
            // 
            this.tabPageNotebook_Personal.Controls.Add(this.groupBoxPersonal);
            this.tabPageNotebook_Personal.ImageIndex = 1;
            this.tabPageNotebook_Personal.Location = new System.Drawing.Point(4, 25);
            this.tabPageNotebook_Personal.Name = "tabPageNotebook_Personal";
            this.tabPageNotebook_Personal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotebook_Personal.Size = new System.Drawing.Size(591, 389);
            this.tabPageNotebook_Personal.TabIndex = 1;
            this.tabPageNotebook_Personal.Text = "Индивидуальная записная книжка";
            this.tabPageNotebook_Personal.Enter += new System.EventHandler(this.tabPageNotebook_Personal_Enter);
            // 
            // groupBoxPersonal
            // 
            this.groupBoxPersonal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxPersonal.Controls.Add(this.labelPersonalFree);
            this.groupBoxPersonal.Controls.Add(this.labelPersonalNumber);
            this.groupBoxPersonal.Controls.Add(this.numericUpDownPersonal);
            this.groupBoxPersonal.Controls.Add(this.textBoxPersonal);
            this.groupBoxPersonal.Controls.Add(this.dataGridViewPersonal);
            this.groupBoxPersonal.Location = new System.Drawing.Point(15, 20);
            this.groupBoxPersonal.Name = "groupBoxPersonal";
            this.groupBoxPersonal.Size = new System.Drawing.Size(562, 354);
            this.groupBoxPersonal.TabIndex = 1;
            this.groupBoxPersonal.TabStop = false;
            this.groupBoxPersonal.Text = "Индивидуальная записная книжка";
            // 
            // labelPersonalFree
            // 
            this.labelPersonalFree.AutoSize = true;
            this.labelPersonalFree.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPersonalFree.Location = new System.Drawing.Point(45, 35);
            this.labelPersonalFree.Name = "labelPersonalFree";
            this.labelPersonalFree.Size = new System.Drawing.Size(222, 14);
            this.labelPersonalFree.TabIndex = 4;
            this.labelPersonalFree.Text = "Количество свободных ячеек: 99";
            // 
            // labelPersonalNumber
            // 
            this.labelPersonalNumber.AutoSize = true;
            this.labelPersonalNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPersonalNumber.Location = new System.Drawing.Point(320, 35);
            this.labelPersonalNumber.Name = "labelPersonalNumber";
            this.labelPersonalNumber.Size = new System.Drawing.Size(120, 14);
            this.labelPersonalNumber.TabIndex = 3;
            this.labelPersonalNumber.Text = "Номер абонента:";
            this.labelPersonalNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownPersonal
            // 
            this.numericUpDownPersonal.Location = new System.Drawing.Point(446, 34);
            this.numericUpDownPersonal.Maximum = new decimal(new int[] {
            299,
            0,
            0,
            0});
            this.numericUpDownPersonal.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPersonal.Name = "numericUpDownPersonal";
            this.numericUpDownPersonal.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownPersonal.TabIndex = 1;
            this.numericUpDownPersonal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownPersonal.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPersonal.ValueChanged += new System.EventHandler(this.numericUpDownPersonal_ValueChanged);
            // 
            // textBoxPersonal
            // 
            this.textBoxPersonal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxPersonal.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPersonal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPersonal.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBoxPersonal.Location = new System.Drawing.Point(16, 330);
            this.textBoxPersonal.Name = "textBoxPersonal";
            this.textBoxPersonal.ReadOnly = true;
            this.textBoxPersonal.Size = new System.Drawing.Size(531, 13);
            this.textBoxPersonal.TabIndex = 1;
            this.textBoxPersonal.Text = "Запись может содержать цифры (0-9), *, #, P (пауза), T (переход в тон), F (флеш)." +
    "";
            this.textBoxPersonal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridViewPersonal
            // 
            this.dataGridViewPersonal.AllowUserToAddRows = false;
            this.dataGridViewPersonal.AllowUserToDeleteRows = false;
            this.dataGridViewPersonal.AllowUserToResizeColumns = false;
            this.dataGridViewPersonal.AllowUserToResizeRows = false;
            this.dataGridViewPersonal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPersonal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewPersonal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPersonal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGridViewPersonal.Location = new System.Drawing.Point(15, 70);
            this.dataGridViewPersonal.Name = "dataGridViewPersonal";
            this.dataGridViewPersonal.RowHeadersVisible = false;
            this.dataGridViewPersonal.Size = new System.Drawing.Size(531, 221);
            this.dataGridViewPersonal.TabIndex = 0;
            this.dataGridViewPersonal.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPersonal_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "Ячейка";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "Номер";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imageListNotebook
            // 
            this.imageListNotebook.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNotebook.ImageStream")));
            this.imageListNotebook.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNotebook.Images.SetKeyName(0, "group_edit.png");
            this.imageListNotebook.Images.SetKeyName(1, "user_edit.png");
            // 
            // Notebook_Class
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlNotebook_Root);
            this.Name = "Notebook_Class";
            this.Size = new System.Drawing.Size(599, 418);
            this.ParentChanged += new System.EventHandler(this.Notebook_Class_ParentChanged);
            this.tabControlNotebook_Root.ResumeLayout(false);
            this.tabPageNotebook_Public.ResumeLayout(false);
            this.groupBoxCommon.ResumeLayout(false);
            this.groupBoxCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCommon)).EndInit();
            this.tabPageNotebook_Personal.ResumeLayout(false);
            this.groupBoxPersonal.ResumeLayout(false);
            this.groupBoxPersonal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPersonal)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public TabControl tabControlNotebook_Root;
        private TabPage tabPageNotebook_Public;
        private TabPage tabPageNotebook_Personal;
        public GroupBox groupBoxCommon;
        public DataGridView dataGridViewCommon;
        private ToolTip toolTipNotebook;
        private TextBox textBoxCommon;
        private DataGridViewTextBoxColumn ColumnCount;
        private DataGridViewTextBoxColumn Number;
        private ImageList imageListNotebook;
        private GroupBox groupBoxPersonal;
        private TextBox textBoxPersonal;
        public DataGridView dataGridViewPersonal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label labelPersonalFree;
        private Label labelPersonalNumber;
        /// <summary>
        /// The designer range 100-299 is replaced at load by the lowest and highest numbers from
        /// pForm.AbTabNum.
        /// </summary>
        private NumericUpDown numericUpDownPersonal;
        private System.ComponentModel.IContainer components;

        private void Notebook_Class_ParentChanged(object sender, EventArgs e)
        {
            // при запуске консоли загружаем конфигурацию в личную записну книжку (объект не видим)
            if (Parent != null)
            {
                // The Enter event only fires when the user enters the tab, so if the personal tab
                // is already selected when the control gets a parent, the load starts here
                // instead.
                if (tabControlNotebook_Root.SelectedIndex == 1)
                    NotebookPersonalTab_Build();
            }
        }

        // View | Notebook
        // Заполняем общую записную книжку. Чтение всего массива было осуществлено ранее. 
        // Пользователь не может писать более 32 букв/цифр, поэтому пишем либо 32, либо оставляем FF/0.
        private void dataGridViewCommon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int Pos;
            string temp = null;
            int CellAdr;

            // определим номер ячейки по номеру строки, учтем отступы начала записной книжки
            // ячейка 0 = 6020h
            Form1 pForm = (Form1)this.pForm;
            // Called before the memory image is changed, so other tabs depending on the notebook
            // can refresh.
            pForm.InvalidateNotebookDependedTabs();
            // Row 3, for example, starts at 0x6020 + 3*32 = 0x6080.
            CellAdr = 0x6020 + (e.RowIndex * 32);
            Pos = 0;
            temp = (string)dataGridViewCommon.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            // если значение пустое, то записываем FF
            if (String.IsNullOrEmpty(temp) == true)
            {
                // An empty cell becomes 32 bytes of 0xFF.
                while (Pos < 32)
                {
                    pForm.WriteMemDump[CellAdr + Pos] = 0xff;
                    Pos++;
                }
            }
            else
            {
                // вводим числовые или буквы
                temp = temp.ToUpper();
                // Pos only advances on an accepted character; a rejected one is removed from temp,
                // so the next character shifts into the same Pos. For example, "1a2" becomes "12".
                for (Pos = 0; Pos < temp.Length; )
                {
                    if ((temp[Pos] >= '0') && (temp[Pos] <= '9'))
                    {
                        // '0' is stored as 0x0A, so 0x00 can never come from a digit; "12*0" is
                        // stored as 01 02 0B 0A followed by 28 bytes of 0xFF.
                        if (temp[Pos] == 0x30) //  0
                            pForm.WriteMemDump[CellAdr + Pos] = 0x0A;
                        else
                            pForm.WriteMemDump[CellAdr + Pos] = (byte)(temp[Pos] - 0x30);
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    else if ((temp[Pos] == 0x50) // P
                        || (temp[Pos] == 0x54) // T
                        || (temp[Pos] == 0x46)) // F
                    {
                        // Only uppercase P, T and F get here, because ToUpper ran first; they are
                        // stored as ASCII 0x50, 0x54 and 0x46.
                        pForm.WriteMemDump[CellAdr + Pos] = (byte)temp[Pos];
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    else if (temp[Pos] == '*')
                    {
                        pForm.WriteMemDump[CellAdr + Pos] = 0x0B;
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    else if (temp[Pos] == '#')
                    {
                        pForm.WriteMemDump[CellAdr + Pos] = 0x0C;
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    // мусор - удаляем
                    else
                    {
                        temp = temp.Remove(Pos, 1);
                    }
                }
                // записываем FF в конец ячейки
                while (Pos < 32)
                {
                    // Pos is the cleaned string's length, so the tail up to byte 31 is padded with
                    // 0xFF and marked like the written bytes.
                    pForm.WriteMemDump[CellAdr + Pos] = 0xFF;
                    pForm.MemDump[CellAdr + Pos] = 0x00;
                    pForm.MemValMask[CellAdr + Pos] = true;
                    Pos++;
                }
                // выводим чистую строку в поле
                dataGridViewCommon.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = temp;
            }
        }
        // проверка соответствия разрешенным буквам и цифрам. У ячеек записи два значения 0 или FF.
        private bool CheckValidEntry(byte Data)
        {
            // Tests a stored byte: codes 1 to 0x0C, and P, T and F in either case. Applied to a
            // cell's first byte, it tells whether the personal cell is used, because 0 and 0xFF
            // both fail.
            if ((Data > 0) && (Data <= 0x0C) || (Data == 0x50) || (Data == 0x70)
                || (Data == 0x46) || (Data == 0x66) || (Data == 0x54) || (Data == 0x74))
                return true;
            else
                return false;
        }
        private bool CheckValidEntryASCII(byte Data)
        {
            // Tests a typed character before encoding: ASCII digits, *, #, and P, T and F in
            // either case.
            if ((Data >= 0x30) && (Data <= 0x39) || (Data == '*') || (Data == '#')
                 || (Data == 0x70) || (Data == 0x50) || (Data == 0x66) || (Data == 0x46)
                 || (Data == 0x74) || (Data == 0x54))
                return true;
            else
                return false;
        }
        // осуществляем заполнения записной книжки в момент непосредственного нажатия
        // на закладку записной книжки пользователя
        private void tabPageNotebook_Personal_Enter(object sender, EventArgs e)
        {
            // загружаем абонентские номера
            NotebookPersonalTab_Build();
        }
        // заполнение данных после обработки символов
        private void Func_Notebook_Personal()
        {
            int Row;
            Form1 pForm = (Form1)this.pForm;

            // вычислим количество свободных ячеек.
            INotebookFree = 0;
            // A cell is counted free when its first byte, read earlier by
            // NotebookPersonalTab_Build, is not a valid code.
            for (Row = 0; Row < 250; Row++)
            {
                if (!(CheckValidEntry(pForm.WriteMemDump[(Row * 32) + 0x4020])))
                    INotebookFree++;
            }
            // заполняем номера абонентов в зависимости от номера станции
            pForm.BuildAbTable();
            // Setting Minimum, Maximum and Value can each raise ValueChanged. The flag is set
            // again before each change because a skipped event clears it, so none of these changes
            // reloads the rows.
            fAbNumSkipValidate = true;
            // заполняем отступы для выбора номеров абонентов.
            // для этого вычислим минимальный и максимальный номер по таблице
            int Min = pForm.AbTabNum[0];
            // Assumes AbTabNum is in ascending order over its first NumIntLines entries. If the
            // last one is lower, the range shrinks to one value so Maximum is never below Minimum.
            int Max = pForm.AbTabNum[pForm.NumIntLines - 1];
            if (Max < Min)
                Max = Min;
            numericUpDownPersonal.Minimum = Min;
            fAbNumSkipValidate = true;
            numericUpDownPersonal.Maximum = Max;
            fAbNumSkipValidate = true;
            numericUpDownPersonal.Value = pForm.AbTabNum[0];
            AbNumIndex = 0;
            AbNumPrevValue = pForm.AbTabNum[0];
            // разрешаем проверку по индексу
            fAbNumSkipValidate = false;
            dataGridViewPersonal.CurrentCell = dataGridViewPersonal[0, 0];

            // заполняем данные об абонентских номерах
            Personal_Build();
        }

        private void NotebookPersonalTab_Build()
        {
            Form1 pForm = (Form1)this.pForm;

            // первый запуск, заносим данные исключительно первый раз
            if (Notebook_ValidDim[1] == false)
            {
                // Set before the reads start, so entering the tab again while the chain is running
                // does not start a second load.
                Notebook_ValidDim[1] = true;
                // чтоб глаз не мозолил, прочитаем все данные перед тем,
                // как очистить и записть в таблицу
                groupBoxPersonal.Visible = false;
                // осуществим чтение массива данных
                // типы станций, номера станций, записную книжку целиком
                pForm.SetReadRange(0x40, pForm.NumIntLines);
                // битва станций - определяем сколько станций всего по 256 байт
                pForm.SetReadRange(0x3580, 100);
                // первый байт каждой ячейки записной книжки
                for (int Row = 0; Row < 250; Row++)
                    pForm.SetReadRange((Row * 32) + 0x4020, 1);
                // присовокупляем функцию, аналогичную окончанию обработки символов
                pForm.FormDelegate = Func_Notebook_Personal;
                // Func_Notebook_Personal is reached only through FormDelegate, so this read starts
                // the rest of the load.
                pForm.ReadStationMem();
            }
        }

        // заполнение индивидуальной записной книжки
        private void Personal_Build()
        {
            Form1 pForm = (Form1)this.pForm;
            // The nine notebook slots for this subscriber are bytes 0xC0 to 0xC8 of its port
            // block; port 2, for example, uses 0x2C0 to 0x2C8.
            int Port = pForm.AbTabPort[AbNumIndex];

            labelPersonalFree.Text = "Количество свободных ячеек: " + Convert.ToString(INotebookFree);
            // обработка строк между 192-й и 200-й
            pForm.SetReadRange((Port * 256) + 0xC0, 9);
            // The slot bytes must be loaded before Func_Personal_Build2 can know which notebook
            // cells to read.
            pForm.FormDelegate = Func_Personal_Build2;
            pForm.ReadStationMem();
        }

        // прочитан один порт - обработаем его средствами 
        // условий, возникших при нажатии на кнопку 
        private void Func_Personal_Build2()
        {
            int Row;
            int Cell;
            Form1 pForm = (Form1)this.pForm;
            int Port = pForm.AbTabPort[AbNumIndex];

            for (Row = 0; Row < 9; Row++)
            {
                // номер ячейки в записной книжке
                Cell = pForm.WriteMemDump[(Port * 256) + 0xC0 + Row];
                // индивидуальные номера прописываются при нажатии
                switch (Cell)
                {
                    // 0 and 0xFF mark an empty slot, so no cell read is queued for it.
                    case 0x00:
                    case 0xff:
                        break;
                    default:
                        {
                            // Cell numbers start at 1, so cell 5 is read from (5-1)*32 + 0x4020 =
                            // 0x40A0.
                            pForm.SetReadRange(((Cell - 1) * 32) + 0x4020, 32);
                        }
                        break;
                }
            }
            // осуществим чтение, привязав функцию
            pForm.FormDelegate = Func_Personal_Draw;
            pForm.ReadStationMem();
        }

        private void Func_Personal_Draw()
        {
            byte temp;
            int Row;
            int Entry;
            string sTemp = null;
            Form1 pForm = (Form1)this.pForm;
            int Port = pForm.AbTabPort[AbNumIndex];
            int Cell = 0;
            
            // заполняем данные
            for (Row = 0; Row < 9; Row++)
            {
                Entry = pForm.WriteMemDump[(Port * 256) + 0xC0 + Row];
                sTemp = "";
                // важная разница между пустой и любой другими ячейками
                // следим, что пустой ячейки не может быть раньше неиспользуемых ячеек
                if ((Entry != 0) && (Entry != 0xff))
                {
                    for (int i = 0; i < 32; i++)
                    {
                        temp = pForm.WriteMemDump[((Entry - 1) * 32) + 0x4020 + i];
                        // Decoding stops at the first 0, 0xFF or unknown byte. For example, 01 02
                        // 0B 0A FF gives "12*0".
                        if ((temp > 0) && (temp < 0xff))
                        {
                            if (temp <= 0x9)
                                temp = (byte)(temp + 0x30);
                            else if (temp == 0x0A)
                                temp = 0x30;
                            else if (temp == 0x0b)
                                temp = 0x2A;
                            else if (temp == 0x0c)
                                temp = 0x23;
                            else if ((temp == 0x70) // p
                                || (temp == 0x50) //
                                || (temp == 0x66) // f
                                || (temp == 0x46) // 
                                || (temp == 0x74) // t
                                || (temp == 0x54)) //
                            { }
                            else
                                break;
                            // Lowercase p, f and t are kept as they are and are not made
                            // uppercase.
                            sTemp = sTemp + (char)temp;
                        }
                        else
                            break;
                    }
                }
                dataGridViewPersonal[1, Row].Value = sTemp;
                dataGridViewPersonal[1, Row].ReadOnly = false;
                dataGridViewPersonal[1, Row].Style.BackColor = Color.FromKnownColor(KnownColor.White);
                // Counts empty rows from the top. Only the first INotebookFree of them stay
                // editable; the rest are greyed out and made read-only. With 2 free cells and 5
                // empty rows, for example, the last 3 empty rows are locked.
                if (String.IsNullOrEmpty(sTemp) == true)
                {
                    Cell++;

                    if (Cell > INotebookFree)
                    {
                        dataGridViewPersonal[1, Row].ReadOnly = true;
                        dataGridViewPersonal[1, Row].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                    }
                }
            }
            groupBoxPersonal.Visible = true;
            // Called once the drawing is done and ends the personal load chain.
            pForm.FormActive();
        }

        private void numericUpDownPersonal_ValueChanged(object sender, EventArgs e)
        {
            int k;
            Form1 pForm = (Form1)this.pForm;
            // обход перезагрузки данных (так как уже загружены при входе на вкладку)
            if (fAbNumSkipValidate == true)
            {
                // Consumes a skip set by code, so the next user change is handled normally.
                fAbNumSkipValidate = false;      // не пропускать последующие
                return;
            }

            int AbNum;
            bool fFind = false;
            int NewVal = Convert.ToInt32(numericUpDownPersonal.Value);
            // поиск идеентичного значения в таблице.
            for (k = 0; k < pForm.NumIntLines; k++)
            {
                if (NewVal == pForm.AbTabNum[k])
                {
                    AbNumIndex = k;
                    fFind = true;
                    break;
                }
            }
            // идея некорректного ввода, возможно, был нажат символьный код
            // в таком случае смотрим предыдущее значение, была ли кнопка вверх или вниз
            // и допиливаем до начала-конца-начала
            if (!(fFind))
            {
                // If the value is not in the table, the spin box moves to the next table entry in
                // the direction it changed. With AbTabNum {101,102,105} and 102 shown, an up step
                // to 103 moves the index from 1 to 2 and shows 105.
                if (AbNumPrevValue < numericUpDownPersonal.Value)
                    AbNumIndex++;
                else
                    AbNumIndex--;

                AbNum = pForm.AbTabNum[AbNumIndex];
                if (NewVal != AbNum)
                {
                    // The change made on the next line raises ValueChanged again, and the flag
                    // makes that call return at once.
                    fAbNumSkipValidate = true;      // разрешаем пропуск загрузки данных
                    numericUpDownPersonal.Value = AbNum;
                }
            }
            // перезапишем новые значения цикла
            AbNumPrevValue = Convert.ToInt32(numericUpDownPersonal.Value);
            
            // Reloads the nine rows for the subscriber now at AbNumIndex.
            Personal_Build();
            dataGridViewPersonal.CurrentCell = dataGridViewPersonal[0, 0];
        }
        // проверки переполнения ячейки и разрешенных символов
        private void dataGridViewPersonal_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int Pos;
            Form1 pForm = (Form1)this.pForm;
            Pos = 0;
            // вычислим какой абонент используется
            int Port = pForm.AbTabPort[AbNumIndex];
            // The slot byte for the edited row; 0 or 0xFF means the row has no notebook cell yet.
            int Cell = pForm.WriteMemDump[(Port * 256) + 0xC0 + e.RowIndex];
            int CellAdr = ((Cell - 1) * 32) + 0x4020;                                 // поправка на 4020h

            string temp = (string)dataGridViewPersonal[e.ColumnIndex, e.RowIndex].Value;
            // проверим что ужасного ввел пользователь
            bool fValid = false;
    
            // fValid becomes true if at least one character is allowed; the disallowed characters
            // are removed later in the encoding loop.
            if (String.IsNullOrEmpty(temp) == false)
            {
                for (int j = 0; j < temp.Length; j++)
                    fValid |= CheckValidEntryASCII((byte)temp[j]);
            }
            // не было ничего корректного в введенной строке, обнуляем строку
            if (fValid == false)
            {
                // дело все в том, что минус ввод - все пустеет, то же самое когда
                // просто строка пустая, следим чтоб ничего не очищалось
                dataGridViewPersonal[e.ColumnIndex, e.RowIndex].Value = "";
                // A row that had no cell has nothing to free in memory, so only the display is
                // cleared.
                if ((Cell == 0) || (Cell == 0xff))
                    return;
                
                // Freeing a cell fills all 32 bytes with 0xFF and marks the slot empty, so the
                // cell is counted as free again.
                for (int i = 0; i < 32; i++)
                {
                    pForm.WriteMemDump[CellAdr + i] = 0xff;
                }
                pForm.WriteMemDump[(Port * 256) + 0xC0 + e.RowIndex] = 0xff;
                INotebookFree++;
                Personal_Build();
            }
            // запись абонентского номера в ячейку
            else
            {
                // проверец  на ввод и проверку особенностей
                if ((Cell == 0) || (Cell == 0xff))
                {
                    // проверяем имеются ли свободные ячейки в абонентских номерах 
                    int i;
                    // Takes the lowest cell whose first byte is not a valid code. Because empty
                    // rows beyond INotebookFree are read-only, a new entry is only typed while
                    // cells are counted as free.
                    for (i = 0; i < 250; i++)
                    {
                        CellAdr = (i * 32) + 0x4020;
                        if (!CheckValidEntry(pForm.WriteMemDump[CellAdr]))
                            break;
                    }
                    // Converts the zero-based index to the 1-based number stored in the slot;
                    // index 0 is stored as 1.
                    Cell = i + 1;
                    pForm.WriteMemDump[(Port * 256) + 0xC0 + e.RowIndex] = (byte)Cell;
                    INotebookFree--;
                }
                // вводим числовые или буквы
                temp = temp.ToUpper();
                for (Pos = 0; Pos < temp.Length; )
                {
                    // Computed inside the loop because Cell may have just been assigned in the
                    // branch above.
                    CellAdr = ((Cell - 1) * 32) + 0x4020;                             // поправка на 4020h
                    if ((temp[Pos] >= '0') && (temp[Pos] <= '9'))
                    {
                        if (temp[Pos] == 0x30) //  0
                            pForm.WriteMemDump[CellAdr + Pos] = 0x0A;
                        else
                            pForm.WriteMemDump[CellAdr + Pos] = (byte)(temp[Pos] - 0x30);
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    else if ((temp[Pos] == 0x50) // P
                             || (temp[Pos] == 0x54) // T
                             || (temp[Pos] == 0x46)) // F
                    {
                        pForm.WriteMemDump[CellAdr + Pos] = (byte)temp[Pos];
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    else if (temp[Pos] == '*')
                    {
                        pForm.WriteMemDump[CellAdr + Pos] = 0x0B;
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    else if (temp[Pos] == '#')
                    {
                        pForm.WriteMemDump[CellAdr + Pos] = 0x0C;
                        pForm.MemDump[CellAdr + Pos] = 0x00;
                        pForm.MemValMask[CellAdr + Pos] = true;
                        Pos++;
                    }
                    // мусор - удаляем
                    else
                    {
                        // The removed character does not advance Pos, so the text shown afterwards
                        // holds only the encoded characters.
                        temp = temp.Remove(Pos, 1);
                    }
                }
                // записываем FF в конец ячейки
                while (Pos < 32)
                {
                    pForm.WriteMemDump[CellAdr + Pos] = 0xFF;
                    pForm.MemDump[CellAdr + Pos] = 0x00;
                    pForm.MemValMask[CellAdr + Pos] = true;
                    Pos++;
                }
                // выводим чистую строку в поле
                dataGridViewPersonal[e.ColumnIndex, e.RowIndex].Value = temp;
                // при корректности проведем разброс записей по новой
                Personal_Build();
            }
        }
    }
}

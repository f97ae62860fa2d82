namespace Consol {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class Form1 : Form {
        private System.Windows.Forms.Timer timerTabError;
        private System.ComponentModel.BackgroundWorker backgroundReader;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox groupBoxRoot;
        private System.Windows.Forms.Button buttonNotebook;
        private System.Windows.Forms.Button buttonGroup;
        private System.Windows.Forms.Button buttonInternal;
        private System.Windows.Forms.Button buttonExternal;
        private System.Windows.Forms.Button buttonGeneral;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLed;
        private System.ComponentModel.BackgroundWorker backgroundWriter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        public System.Windows.Forms.GroupBox groupBoxUser;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_LoadFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SaveFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ATStoFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileToATS;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem вызовСправкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ImageList imageListMain;
        private System.ComponentModel.BackgroundWorker backgroundConnect;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent() {
            components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Consol.Form1));
            this.menuStripMain = new global::System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LoadFile = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SaveFile = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_ATStoFile = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileToATS = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.выходToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.вызовСправкиToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new global::System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton1 = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripStatusLabel2 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelLed = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new global::System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort = new global::System.IO.Ports.SerialPort(this.components);
            this.toolTipMain = new global::System.Windows.Forms.ToolTip(this.components);
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.imageListMain = new global::System.Windows.Forms.ImageList(this.components);
            this.backgroundConnect = new global::System.ComponentModel.BackgroundWorker();
            this.backgroundReader = new global::System.ComponentModel.BackgroundWorker();
            this.groupBoxRoot = new global::System.Windows.Forms.GroupBox();
            this.buttonNotebook = new global::System.Windows.Forms.Button();
            this.buttonGroup = new global::System.Windows.Forms.Button();
            this.buttonInternal = new global::System.Windows.Forms.Button();
            this.buttonExternal = new global::System.Windows.Forms.Button();
            this.buttonGeneral = new global::System.Windows.Forms.Button();
            this.groupBoxUser = new global::System.Windows.Forms.GroupBox();
            this.openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
            this.backgroundWriter = new global::System.ComponentModel.BackgroundWorker();
            this.saveFileDialog = new global::System.Windows.Forms.SaveFileDialog();
            this.timerTabError = new global::System.Windows.Forms.Timer(this.components);
            this.menuStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.groupBoxRoot.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Font = new global::System.Drawing.Font("Verdana", 9F);
            this.menuStripMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.справкаToolStripMenuItem});
            this.menuStripMain.Location = new global::System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStripMain.Size = new global::System.Drawing.Size(782, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_LoadFile,
            this.ToolStripMenuItem_SaveFile,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_ATStoFile,
            this.ToolStripMenuItem_FileToATS,
            this.toolStripSeparator2,
            this.выходToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new global::System.Drawing.Size(53, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // ToolStripMenuItem_LoadFile
            // 
            this.ToolStripMenuItem_LoadFile.Name = "ToolStripMenuItem_LoadFile";
            this.ToolStripMenuItem_LoadFile.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.O)));
            this.ToolStripMenuItem_LoadFile.Size = new global::System.Drawing.Size(379, 22);
            this.ToolStripMenuItem_LoadFile.Text = "Загрузка файла";
            this.ToolStripMenuItem_LoadFile.Click += new global::System.EventHandler(this.ToolStripMenuItem_LoadFile_Click);
            // 
            // ToolStripMenuItem_SaveFile
            // 
            this.ToolStripMenuItem_SaveFile.Enabled = false;
            this.ToolStripMenuItem_SaveFile.Name = "ToolStripMenuItem_SaveFile";
            this.ToolStripMenuItem_SaveFile.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.S)));
            this.ToolStripMenuItem_SaveFile.Size = new global::System.Drawing.Size(379, 22);
            this.ToolStripMenuItem_SaveFile.Text = "Сохранение файла";
            this.ToolStripMenuItem_SaveFile.Click += new global::System.EventHandler(this.ToolStripMenuItem_SaveFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(376, 6);
            // 
            // ToolStripMenuItem_ATStoFile
            // 
            this.ToolStripMenuItem_ATStoFile.Enabled = false;
            this.ToolStripMenuItem_ATStoFile.Name = "ToolStripMenuItem_ATStoFile";
            this.ToolStripMenuItem_ATStoFile.Size = new global::System.Drawing.Size(379, 22);
            this.ToolStripMenuItem_ATStoFile.Text = "Скопировать настройки из станции в файл";
            this.ToolStripMenuItem_ATStoFile.Click += new global::System.EventHandler(this.ToolStripMenuItem_ATStoFile_Click);
            // 
            // ToolStripMenuItem_FileToATS
            // 
            this.ToolStripMenuItem_FileToATS.Enabled = false;
            this.ToolStripMenuItem_FileToATS.Name = "ToolStripMenuItem_FileToATS";
            this.ToolStripMenuItem_FileToATS.Size = new global::System.Drawing.Size(379, 22);
            this.ToolStripMenuItem_FileToATS.Text = "Скопировать настройки из файла в станцию";
            this.ToolStripMenuItem_FileToATS.Click += new global::System.EventHandler(this.ToolStripMenuItem_FileToATS_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(376, 6);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new global::System.Drawing.Size(379, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new global::System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.вызовСправкиToolStripMenuItem,
            this.оПрограммеToolStripMenuItem});
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new global::System.Drawing.Size(74, 20);
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // вызовСправкиToolStripMenuItem
            // 
            this.вызовСправкиToolStripMenuItem.Name = "вызовСправкиToolStripMenuItem";
            this.вызовСправкиToolStripMenuItem.Size = new global::System.Drawing.Size(180, 22);
            this.вызовСправкиToolStripMenuItem.Text = "Вызов справки";
            this.вызовСправкиToolStripMenuItem.Click += new global::System.EventHandler(this.вызовСправкиToolStripMenuItem_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new global::System.Drawing.Size(180, 22);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new global::System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.AutoSize = false;
            this.statusStripMain.Font = new global::System.Drawing.Font("Verdana", 9F);
            this.statusStripMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabelLed,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStripMain.Location = new global::System.Drawing.Point(0, 504);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.ShowItemToolTips = true;
            this.statusStripMain.Size = new global::System.Drawing.Size(782, 25);
            this.statusStripMain.TabIndex = 1;
            this.statusStripMain.Text = "statusStripMain";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Image = ((global::System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new global::System.Drawing.Size(150, 23);
            this.toolStripDropDownButton1.Text = "Соединение: Нет";
            this.toolStripDropDownButton1.ToolTipText = "Установка соединения со станцией";
            this.toolStripDropDownButton1.DropDownOpening += new global::System.EventHandler(this.toolStripDropDownButton1_DropDownOpening);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabel2.BorderStyle = global::System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabel2.Margin = new global::System.Windows.Forms.Padding(1, 3, 0, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new global::System.Drawing.Size(91, 20);
            this.toolStripStatusLabel2.Text = " Модель: --- ";
            this.toolStripStatusLabel2.ToolTipText = "Модель станции";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel3.BorderStyle = global::System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new global::System.Drawing.Size(109, 20);
            this.toolStripStatusLabel3.Text = "Имя файла: --- ";
            this.toolStripStatusLabel3.ToolTipText = "Имя загруженного файла";
            // 
            // toolStripStatusLabelLed
            // 
            this.toolStripStatusLabelLed.Enabled = false;
            this.toolStripStatusLabelLed.Image = ((global::System.Drawing.Image)(resources.GetObject("toolStripStatusLabelLed.Image")));
            this.toolStripStatusLabelLed.Name = "toolStripStatusLabelLed";
            this.toolStripStatusLabelLed.Size = new global::System.Drawing.Size(16, 20);
            this.toolStripStatusLabelLed.ToolTipText = "Индикатор записи информации в станцию";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Margin = new global::System.Windows.Forms.Padding(2, 3, 1, 3);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new global::System.Drawing.Size(197, 19);
            this.toolStripProgressBar1.Style = global::System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.ToolTipText = "Индикатор чтения данных из станции";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(28, 20);
            this.toolStripStatusLabel1.Text = "0%";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = global::System.Drawing.SystemColors.Info;
            this.textBox1.Location = new global::System.Drawing.Point(6, 320);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ((global::System.Windows.Forms.ScrollBars)((global::System.Windows.Forms.ScrollBars.Both | global::System.Windows.Forms.ScrollBars.Vertical)));
            this.textBox1.Size = new global::System.Drawing.Size(121, 142);
            this.textBox1.TabIndex = 2;
            this.textBox1.Visible = false;
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "connect.png");
            this.imageListMain.Images.SetKeyName(1, "disconnect.png");
            // 
            // backgroundConnect
            // 
            this.backgroundConnect.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.backgroundConnect_DoWork);
            this.backgroundConnect.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundConnect_RunWorkerCompleted);
            // 
            // backgroundReader
            // 
            this.backgroundReader.WorkerReportsProgress = true;
            this.backgroundReader.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.backgroundReader_DoWork);
            this.backgroundReader.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundReader_RunWorkerCompleted);
            this.backgroundReader.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.backgroundReader_ProgressChanged);
            // 
            // groupBoxRoot
            // 
            this.groupBoxRoot.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxRoot.Controls.Add(this.textBox1);
            this.groupBoxRoot.Controls.Add(this.buttonNotebook);
            this.groupBoxRoot.Controls.Add(this.buttonGroup);
            this.groupBoxRoot.Controls.Add(this.buttonInternal);
            this.groupBoxRoot.Controls.Add(this.buttonExternal);
            this.groupBoxRoot.Controls.Add(this.buttonGeneral);
            this.groupBoxRoot.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBoxRoot.Location = new global::System.Drawing.Point(9, 27);
            this.groupBoxRoot.Name = "groupBoxRoot";
            this.groupBoxRoot.Size = new global::System.Drawing.Size(133, 468);
            this.groupBoxRoot.TabIndex = 4;
            this.groupBoxRoot.TabStop = false;
            this.groupBoxRoot.Text = "Категории";
            // 
            // buttonNotebook
            // 
            this.buttonNotebook.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonNotebook.Image")));
            this.buttonNotebook.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNotebook.Location = new global::System.Drawing.Point(12, 196);
            this.buttonNotebook.Name = "buttonNotebook";
            this.buttonNotebook.Size = new global::System.Drawing.Size(110, 36);
            this.buttonNotebook.TabIndex = 4;
            this.buttonNotebook.Text = " Записные книжки";
            this.buttonNotebook.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNotebook.UseVisualStyleBackColor = true;
            this.buttonNotebook.Click += new global::System.EventHandler(this.buttonNotebook_Click);
            // 
            // buttonGroup
            // 
            this.buttonGroup.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonGroup.Image")));
            this.buttonGroup.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGroup.Location = new global::System.Drawing.Point(12, 154);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new global::System.Drawing.Size(110, 36);
            this.buttonGroup.TabIndex = 3;
            this.buttonGroup.Text = " Групповые";
            this.buttonGroup.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGroup.UseVisualStyleBackColor = true;
            this.buttonGroup.Click += new global::System.EventHandler(this.buttonGroup_Click);
            // 
            // buttonInternal
            // 
            this.buttonInternal.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonInternal.Image")));
            this.buttonInternal.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInternal.Location = new global::System.Drawing.Point(12, 112);
            this.buttonInternal.Name = "buttonInternal";
            this.buttonInternal.Size = new global::System.Drawing.Size(110, 36);
            this.buttonInternal.TabIndex = 2;
            this.buttonInternal.Text = " Внутренние";
            this.buttonInternal.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInternal.UseVisualStyleBackColor = true;
            this.buttonInternal.Click += new global::System.EventHandler(this.buttonInternal_Click);
            // 
            // buttonExternal
            // 
            this.buttonExternal.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonExternal.Image")));
            this.buttonExternal.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExternal.Location = new global::System.Drawing.Point(12, 70);
            this.buttonExternal.Name = "buttonExternal";
            this.buttonExternal.Size = new global::System.Drawing.Size(110, 36);
            this.buttonExternal.TabIndex = 1;
            this.buttonExternal.Text = " Городские";
            this.buttonExternal.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExternal.UseVisualStyleBackColor = true;
            this.buttonExternal.Click += new global::System.EventHandler(this.buttonExternal_Click);
            // 
            // buttonGeneral
            // 
            this.buttonGeneral.BackColor = global::System.Drawing.SystemColors.Control;
            this.buttonGeneral.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonGeneral.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonGeneral.Image")));
            this.buttonGeneral.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGeneral.Location = new global::System.Drawing.Point(12, 28);
            this.buttonGeneral.Name = "buttonGeneral";
            this.buttonGeneral.Size = new global::System.Drawing.Size(110, 36);
            this.buttonGeneral.TabIndex = 0;
            this.buttonGeneral.Text = " Общие";
            this.buttonGeneral.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGeneral.UseMnemonic = false;
            this.buttonGeneral.UseVisualStyleBackColor = true;
            this.buttonGeneral.Click += new global::System.EventHandler(this.buttonGeneral_Click);
            // 
            // groupBoxUser
            // 
            this.groupBoxUser.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUser.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBoxUser.Location = new global::System.Drawing.Point(150, 27);
            this.groupBoxUser.Name = "groupBoxUser";
            this.groupBoxUser.Padding = new global::System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBoxUser.Size = new global::System.Drawing.Size(623, 468);
            this.groupBoxUser.TabIndex = 5;
            this.groupBoxUser.TabStop = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Файл настроек (.set)|*.set";
            // 
            // backgroundWriter
            // 
            this.backgroundWriter.WorkerReportsProgress = true;
            this.backgroundWriter.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.backgroundWriter_DoWork);
            this.backgroundWriter.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWriter_RunWorkerCompleted);
            this.backgroundWriter.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.backgroundWriter_ProgressChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Файл настроек (.set)|*.set";
            // 
            // timerTabError
            // 
            this.timerTabError.Enabled = true;
            this.timerTabError.Interval = 200;
            this.timerTabError.Tick += new global::System.EventHandler(this.timerTabError_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new global::System.Drawing.Size(782, 529);
            this.Controls.Add(this.groupBoxUser);
            this.Controls.Add(this.groupBoxRoot);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new global::System.Drawing.Size(790, 560);
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consol";
            this.Load += new global::System.EventHandler(this.Form1_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.groupBoxRoot.ResumeLayout(false);
            this.groupBoxRoot.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Builds a three-tab station panel (model info, general settings, hold music) whose editors read
 * and write fixed byte offsets in the owning Form1's WriteMemDump. The settings and music tabs
 * load on first entry: each sets its flag in General_ValidDim, hides its group box, sets a read
 * range, assigns its builder as FormDelegate and calls ReadStationMem. The builders copy bytes
 * into the controls, show the group box and call FormActive. After that, each control's change
 * handler writes its value straight back into the same bytes, and label clicks open help topics
 * through Form1.ShowHelp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Consol
{
	public class General_Class : UserControl
	{
	/// <summary>
	/// Must hold a Form1 before any tab is entered or any control is edited, because every handler
	/// casts it to Form1.
	/// </summary>
	public Form pForm;
	public GroupBox groupBoxCommon;
	private Label labelFunctionMode;
	private Label labelDisaTime;
	private Label labelSysTelSpeed;
	private Label labelComSpeed;
	private Label labelSpeakerCode;
	private Label labelResetCtr;
	private Label labelLinesCtr;
	private Label labelResetCycles;
	private Label labelProgramPass;
	private ComboBox comboBoxFunctionMode;
	private ComboBox comboBoxSysTelSpeed;
	private ComboBox comboBoxComSpeed;
	private TextBox textBoxResetCtr;
	private NumericUpDown numericUpDownResetCycles;
	private TextBox textBoxProgramPass;
	private TextBox textBoxSpeakerCode;
	private NumericUpDown numericUpDownDisaTime;
	private TextBox textBoxLinesCtr;
	private ToolTip toolTip1;
	/// <summary>
	/// Loaded flags per tab: index 1 is the settings tab and index 2 the music tab. Once a flag is
	/// set, entering that tab again does not reread station memory.
	/// </summary>
	public bool[] General_ValidDim;
	/// <summary>
	/// Baud rates in the same order as the items of both speed combo boxes, so a stored index of
	/// 0..3 lines up with 9600..57600.
	/// </summary>
	public int[] COMItemsDim;
	private ImageList imageListGeneral;
	private TabPage tabPageGeneral_Music;
	private GroupBox groupBoxMusic;
	private GroupBox groupBox1;
	private PictureBox pictureBox2;
	private Label labelMusicLevel;
	private TrackBar trackBarMusic;
	private Label labelMusicName;
	private ListBox listBoxMusic;
	private TabPage tabPageGeneral_Settings;
	private TabPage tabPageGeneral_Model;
	private GroupBox groupBoxModel;
	private PictureBox pictureBox1;
	public TextBox textBoxModel_Params;
	private TextBox textBoxModel_Text;
	public TabControl tabControlGeneral_Root;
	private System.ComponentModel.IContainer components;

		public General_Class()
		{
			this.InitializeComponent();
			Form1.TabPages_Fit(this.tabControlGeneral_Root);
			//Под Mono Verdana заменяется более высоким шрифтом, и надпись ниже своего текста не рисуется
			foreach (Control c in this.groupBoxCommon.Controls)
				if (c is Label)
					c.Height = Math.Max(c.Height, TextRenderer.MeasureText(c.Text, c.Font).Height);
			// Both lazily loaded tabs start unloaded, so the first entry into each reads station
			// memory.
			this.General_ValidDim = new bool[3];
			Array.Clear(this.General_ValidDim, 0, 3);
			this.COMItemsDim = new int[] {9600, 19200, 38400, 57600};
		}

		/// <summary>
		/// Releases the designer container, which owns the image list and tool tip. The finally
		/// block still runs base.Dispose if that release throws.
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

	
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Consol.General_Class));
			this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
			this.tabPageGeneral_Music = new System.Windows.Forms.TabPage();
			this.groupBoxMusic = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.labelMusicLevel = new System.Windows.Forms.Label();
			this.trackBarMusic = new System.Windows.Forms.TrackBar();
			this.labelMusicName = new System.Windows.Forms.Label();
			this.listBoxMusic = new System.Windows.Forms.ListBox();
			this.tabPageGeneral_Settings = new System.Windows.Forms.TabPage();
			this.groupBoxCommon = new System.Windows.Forms.GroupBox();
			this.textBoxLinesCtr = new System.Windows.Forms.TextBox();
			this.textBoxResetCtr = new System.Windows.Forms.TextBox();
			this.numericUpDownResetCycles = new System.Windows.Forms.NumericUpDown();
			this.textBoxProgramPass = new System.Windows.Forms.TextBox();
			this.textBoxSpeakerCode = new System.Windows.Forms.TextBox();
			this.numericUpDownDisaTime = new System.Windows.Forms.NumericUpDown();
			this.comboBoxSysTelSpeed = new System.Windows.Forms.ComboBox();
			this.comboBoxComSpeed = new System.Windows.Forms.ComboBox();
			this.comboBoxFunctionMode = new System.Windows.Forms.ComboBox();
			this.labelResetCtr = new System.Windows.Forms.Label();
			this.labelLinesCtr = new System.Windows.Forms.Label();
			this.labelResetCycles = new System.Windows.Forms.Label();
			this.labelProgramPass = new System.Windows.Forms.Label();
			this.labelSpeakerCode = new System.Windows.Forms.Label();
			this.labelDisaTime = new System.Windows.Forms.Label();
			this.labelSysTelSpeed = new System.Windows.Forms.Label();
			this.labelComSpeed = new System.Windows.Forms.Label();
			this.labelFunctionMode = new System.Windows.Forms.Label();
			this.tabPageGeneral_Model = new System.Windows.Forms.TabPage();
			this.groupBoxModel = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBoxModel_Params = new System.Windows.Forms.TextBox();
			this.textBoxModel_Text = new System.Windows.Forms.TextBox();
			this.tabControlGeneral_Root = new System.Windows.Forms.TabControl();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabPageGeneral_Music.SuspendLayout();
			this.groupBoxMusic.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMusic)).BeginInit();
			this.tabPageGeneral_Settings.SuspendLayout();
			this.groupBoxCommon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownResetCycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisaTime)).BeginInit();
			this.tabPageGeneral_Model.SuspendLayout();
			this.groupBoxModel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabControlGeneral_Root.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageListGeneral
			// 
			this.imageListGeneral.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGeneral.ImageStream")));
			this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListGeneral.Images.SetKeyName(0, "music.png");
			this.imageListGeneral.Images.SetKeyName(1, "information-white.png");
			this.imageListGeneral.Images.SetKeyName(2, "wrench.png");
			this.imageListGeneral.Images.SetKeyName(3, "lock.png");
			this.imageListGeneral.Images.SetKeyName(4, "telephone.png");
			this.imageListGeneral.Images.SetKeyName(5, "mobile-phone.png");
			this.imageListGeneral.Images.SetKeyName(6, "music-beam.png");
			// 
			// tabPageGeneral_Music
			// 
			this.tabPageGeneral_Music.Controls.Add(this.groupBoxMusic);
			this.tabPageGeneral_Music.ImageIndex = 6;
			this.tabPageGeneral_Music.Location = new System.Drawing.Point(4, 25);
			this.tabPageGeneral_Music.Name = "tabPageGeneral_Music";
			this.tabPageGeneral_Music.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGeneral_Music.Size = new System.Drawing.Size(658, 417);
			this.tabPageGeneral_Music.TabIndex = 4;
			this.tabPageGeneral_Music.Text = "Мелодия";
			this.tabPageGeneral_Music.Enter += new System.EventHandler(this.tabPageGeneral_Music_Enter);
			// 
			// groupBoxMusic
			// 
			this.groupBoxMusic.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBoxMusic.Controls.Add(this.groupBox1);
			this.groupBoxMusic.Controls.Add(this.labelMusicName);
			this.groupBoxMusic.Controls.Add(this.listBoxMusic);
			this.groupBoxMusic.Location = new System.Drawing.Point(120, 35);
			this.groupBoxMusic.Name = "groupBoxMusic";
			this.groupBoxMusic.Size = new System.Drawing.Size(427, 348);
			this.groupBoxMusic.TabIndex = 2;
			this.groupBoxMusic.TabStop = false;
			this.groupBoxMusic.Text = "Мелодия, звучащая для городского абонента";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pictureBox2);
			this.groupBox1.Controls.Add(this.labelMusicLevel);
			this.groupBox1.Controls.Add(this.trackBarMusic);
			this.groupBox1.Location = new System.Drawing.Point(63, 235);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(300, 85);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(24, 32);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(38, 36);
			this.pictureBox2.TabIndex = 3;
			this.pictureBox2.TabStop = false;
			// 
			// labelMusicLevel
			// 
			this.labelMusicLevel.AutoSize = true;
			this.labelMusicLevel.Location = new System.Drawing.Point(111, 18);
			this.labelMusicLevel.Name = "labelMusicLevel";
			this.labelMusicLevel.Size = new System.Drawing.Size(128, 13);
			this.labelMusicLevel.TabIndex = 3;
			this.labelMusicLevel.Text = "Уровень громкости: 0%";
			this.toolTip1.SetToolTip(this.labelMusicLevel, "Нажмите для вызова справки");
			this.labelMusicLevel.Click += new System.EventHandler(this.labelMusicLevel_Click);
			// 
			// trackBarMusic
			// 
			this.trackBarMusic.LargeChange = 1;
			this.trackBarMusic.Location = new System.Drawing.Point(71, 34);
			this.trackBarMusic.Maximum = 15;
			this.trackBarMusic.Name = "trackBarMusic";
			this.trackBarMusic.Size = new System.Drawing.Size(212, 45);
			this.trackBarMusic.TabIndex = 0;
			this.trackBarMusic.ValueChanged += new System.EventHandler(this.trackBarMusic_ValueChanged);
			// 
			// labelMusicName
			// 
			this.labelMusicName.AutoSize = true;
			this.labelMusicName.Location = new System.Drawing.Point(159, 31);
			this.labelMusicName.Name = "labelMusicName";
			this.labelMusicName.Size = new System.Drawing.Size(107, 13);
			this.labelMusicName.TabIndex = 2;
			this.labelMusicName.Text = "Название мелодии:";
			this.toolTip1.SetToolTip(this.labelMusicName, "Нажмите для вызова справки");
			this.labelMusicName.Click += new System.EventHandler(this.labelMusicName_Click);
			// 
			// listBoxMusic
			// 
			this.listBoxMusic.FormattingEnabled = true;
			this.listBoxMusic.Items.AddRange(new object[] {
            "Jingle bells / Radetzky March",
            "Carmen / Working on the Railroad",
            "Happy New Year / I\'m a Teapot",
            "Edelweiss / Santa Lucia",
            "Going Home / My Old Kentucky Home",
            "PAPALA / La Cucaracha ",
            "Classical/Happy New Year",
            "Listen to the rhythm / Allegro",
            "Rock and Roll / Happy Birthday",
            "Happy Birthday / Sabre Dance",
            "Do Re Me / Toreador Song ",
            "Strauss / Jingle Bells"});
			this.listBoxMusic.Location = new System.Drawing.Point(63, 55);
			this.listBoxMusic.Name = "listBoxMusic";
			this.listBoxMusic.Size = new System.Drawing.Size(300, 160);
			this.listBoxMusic.TabIndex = 1;
			this.listBoxMusic.SelectedIndexChanged += new System.EventHandler(this.listBoxMusic_SelectedIndexChanged);
			// 
			// tabPageGeneral_Settings
			// 
			this.tabPageGeneral_Settings.Controls.Add(this.groupBoxCommon);
			this.tabPageGeneral_Settings.ImageIndex = 2;
			this.tabPageGeneral_Settings.Location = new System.Drawing.Point(4, 25);
			this.tabPageGeneral_Settings.Name = "tabPageGeneral_Settings";
			this.tabPageGeneral_Settings.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGeneral_Settings.Size = new System.Drawing.Size(658, 417);
			this.tabPageGeneral_Settings.TabIndex = 1;
			this.tabPageGeneral_Settings.Text = "Настройки";
			this.tabPageGeneral_Settings.Enter += new System.EventHandler(this.tabPageGeneral_Settings_Enter);
			// 
			// groupBoxCommon
			// 
			this.groupBoxCommon.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBoxCommon.Controls.Add(this.textBoxLinesCtr);
			this.groupBoxCommon.Controls.Add(this.textBoxResetCtr);
			this.groupBoxCommon.Controls.Add(this.numericUpDownResetCycles);
			this.groupBoxCommon.Controls.Add(this.textBoxProgramPass);
			this.groupBoxCommon.Controls.Add(this.textBoxSpeakerCode);
			this.groupBoxCommon.Controls.Add(this.numericUpDownDisaTime);
			this.groupBoxCommon.Controls.Add(this.comboBoxSysTelSpeed);
			this.groupBoxCommon.Controls.Add(this.comboBoxComSpeed);
			this.groupBoxCommon.Controls.Add(this.comboBoxFunctionMode);
			this.groupBoxCommon.Controls.Add(this.labelResetCtr);
			this.groupBoxCommon.Controls.Add(this.labelLinesCtr);
			this.groupBoxCommon.Controls.Add(this.labelResetCycles);
			this.groupBoxCommon.Controls.Add(this.labelProgramPass);
			this.groupBoxCommon.Controls.Add(this.labelSpeakerCode);
			this.groupBoxCommon.Controls.Add(this.labelDisaTime);
			this.groupBoxCommon.Controls.Add(this.labelSysTelSpeed);
			this.groupBoxCommon.Controls.Add(this.labelComSpeed);
			this.groupBoxCommon.Controls.Add(this.labelFunctionMode);
			this.groupBoxCommon.Location = new System.Drawing.Point(49, 24);
			this.groupBoxCommon.Name = "groupBoxCommon";
			this.groupBoxCommon.Size = new System.Drawing.Size(562, 373);
			this.groupBoxCommon.TabIndex = 1;
			this.groupBoxCommon.TabStop = false;
			this.groupBoxCommon.Text = "Основные настройки станции";
			// 
			// textBoxLinesCtr
			// 
			this.textBoxLinesCtr.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxLinesCtr.Location = new System.Drawing.Point(391, 285);
			this.textBoxLinesCtr.MaxLength = 32768;
			this.textBoxLinesCtr.Name = "textBoxLinesCtr";
			this.textBoxLinesCtr.ReadOnly = true;
			this.textBoxLinesCtr.Size = new System.Drawing.Size(43, 20);
			this.textBoxLinesCtr.TabIndex = 22;
			// 
			// textBoxResetCtr
			// 
			this.textBoxResetCtr.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxResetCtr.Location = new System.Drawing.Point(391, 259);
			this.textBoxResetCtr.MaxLength = 32768;
			this.textBoxResetCtr.Name = "textBoxResetCtr";
			this.textBoxResetCtr.ReadOnly = true;
			this.textBoxResetCtr.Size = new System.Drawing.Size(43, 20);
			this.textBoxResetCtr.TabIndex = 21;
			// 
			// numericUpDownResetCycles
			// 
			this.numericUpDownResetCycles.Location = new System.Drawing.Point(391, 233);
			this.numericUpDownResetCycles.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDownResetCycles.Name = "numericUpDownResetCycles";
			this.numericUpDownResetCycles.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownResetCycles.TabIndex = 20;
			this.numericUpDownResetCycles.ValueChanged += new System.EventHandler(this.numericUpDownResetCycles_ValueChanged);
			// 
			// textBoxProgramPass
			// 
			this.textBoxProgramPass.Location = new System.Drawing.Point(391, 207);
			this.textBoxProgramPass.MaxLength = 4;
			this.textBoxProgramPass.Name = "textBoxProgramPass";
			this.textBoxProgramPass.Size = new System.Drawing.Size(43, 20);
			this.textBoxProgramPass.TabIndex = 19;
			this.textBoxProgramPass.TextChanged += new System.EventHandler(this.textBoxProgramPass_TextChanged);
			this.textBoxProgramPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxProgramPass_KeyDown);
			this.textBoxProgramPass.Leave += new System.EventHandler(this.textBoxProgramPass_Leave);
			// 
			// textBoxSpeakerCode
			// 
			this.textBoxSpeakerCode.Location = new System.Drawing.Point(391, 181);
			this.textBoxSpeakerCode.MaxLength = 4;
			this.textBoxSpeakerCode.Name = "textBoxSpeakerCode";
			this.textBoxSpeakerCode.Size = new System.Drawing.Size(43, 20);
			this.textBoxSpeakerCode.TabIndex = 18;
			this.textBoxSpeakerCode.TextChanged += new System.EventHandler(this.textBoxSpeakerCode_TextChanged);
			// 
			// numericUpDownDisaTime
			// 
			this.numericUpDownDisaTime.Location = new System.Drawing.Point(391, 155);
			this.numericUpDownDisaTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownDisaTime.Name = "numericUpDownDisaTime";
			this.numericUpDownDisaTime.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownDisaTime.TabIndex = 17;
			this.numericUpDownDisaTime.ValueChanged += new System.EventHandler(this.numericUpDownDisaTime_ValueChanged);
			// 
			// comboBoxSysTelSpeed
			// 
			this.comboBoxSysTelSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSysTelSpeed.FormattingEnabled = true;
			this.comboBoxSysTelSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
			this.comboBoxSysTelSpeed.Location = new System.Drawing.Point(391, 128);
			this.comboBoxSysTelSpeed.Name = "comboBoxSysTelSpeed";
			this.comboBoxSysTelSpeed.Size = new System.Drawing.Size(57, 21);
			this.comboBoxSysTelSpeed.TabIndex = 16;
			this.comboBoxSysTelSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBoxSysTelSpeed_SelectedIndexChanged);
			// 
			// comboBoxComSpeed
			// 
			this.comboBoxComSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxComSpeed.FormattingEnabled = true;
			this.comboBoxComSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
			this.comboBoxComSpeed.Location = new System.Drawing.Point(391, 101);
			this.comboBoxComSpeed.Name = "comboBoxComSpeed";
			this.comboBoxComSpeed.Size = new System.Drawing.Size(57, 21);
			this.comboBoxComSpeed.TabIndex = 15;
			this.comboBoxComSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBoxComSpeed_SelectedIndexChanged);
			// 
			// comboBoxFunctionMode
			// 
			this.comboBoxFunctionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFunctionMode.FormattingEnabled = true;
			this.comboBoxFunctionMode.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
			this.comboBoxFunctionMode.Location = new System.Drawing.Point(391, 74);
			this.comboBoxFunctionMode.Name = "comboBoxFunctionMode";
			this.comboBoxFunctionMode.Size = new System.Drawing.Size(43, 21);
			this.comboBoxFunctionMode.TabIndex = 14;
			this.comboBoxFunctionMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionMode_SelectedIndexChanged);
			// 
			// labelResetCtr
			// 
			this.labelResetCtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelResetCtr.Location = new System.Drawing.Point(6, 261);
			this.labelResetCtr.Name = "labelResetCtr";
			this.labelResetCtr.Size = new System.Drawing.Size(379, 14);
			this.labelResetCtr.TabIndex = 13;
			this.labelResetCtr.Text = "Счетчик общего сброса станции:";
			this.labelResetCtr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelResetCtr, "Нажмите для вызова справки");
			this.labelResetCtr.Click += new System.EventHandler(this.labelResetCtr_Click);
			// 
			// labelLinesCtr
			// 
			this.labelLinesCtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLinesCtr.Location = new System.Drawing.Point(6, 287);
			this.labelLinesCtr.Name = "labelLinesCtr";
			this.labelLinesCtr.Size = new System.Drawing.Size(379, 14);
			this.labelLinesCtr.TabIndex = 12;
			this.labelLinesCtr.Text = "Счетчик инициализации городских линий:";
			this.labelLinesCtr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelLinesCtr, "Нажмите для вызова справки");
			this.labelLinesCtr.Click += new System.EventHandler(this.labelLinesCtr_Click);
			// 
			// labelResetCycles
			// 
			this.labelResetCycles.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelResetCycles.Location = new System.Drawing.Point(6, 234);
			this.labelResetCycles.Name = "labelResetCycles";
			this.labelResetCycles.Size = new System.Drawing.Size(379, 14);
			this.labelResetCycles.TabIndex = 11;
			this.labelResetCycles.Text = "Количество циклов общего сброса:";
			this.labelResetCycles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelResetCycles, "Нажмите для вызова справки");
			this.labelResetCycles.Click += new System.EventHandler(this.labelResetCycles_Click);
			// 
			// labelProgramPass
			// 
			this.labelProgramPass.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelProgramPass.Location = new System.Drawing.Point(6, 209);
			this.labelProgramPass.Name = "labelProgramPass";
			this.labelProgramPass.Size = new System.Drawing.Size(379, 14);
			this.labelProgramPass.TabIndex = 10;
			this.labelProgramPass.Text = "Пароль для доступа к настройкам станции:";
			this.labelProgramPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelProgramPass, "Нажмите для вызова справки");
			this.labelProgramPass.Click += new System.EventHandler(this.labelProgramPass_Click);
			// 
			// labelSpeakerCode
			// 
			this.labelSpeakerCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSpeakerCode.Location = new System.Drawing.Point(6, 183);
			this.labelSpeakerCode.Name = "labelSpeakerCode";
			this.labelSpeakerCode.Size = new System.Drawing.Size(379, 14);
			this.labelSpeakerCode.TabIndex = 9;
			this.labelSpeakerCode.Text = "Код соединения с громкоговорящей связью:";
			this.labelSpeakerCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelSpeakerCode, "Нажмите для вызова справки");
			this.labelSpeakerCode.Click += new System.EventHandler(this.labelSpeakerCode_Click);
			// 
			// labelDisaTime
			// 
			this.labelDisaTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelDisaTime.Location = new System.Drawing.Point(6, 156);
			this.labelDisaTime.Name = "labelDisaTime";
			this.labelDisaTime.Size = new System.Drawing.Size(379, 14);
			this.labelDisaTime.TabIndex = 8;
			this.labelDisaTime.Text = "Время для набора номера при DISA-дозвоне (сек):";
			this.labelDisaTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelDisaTime, "Нажмите для вызова справки");
			this.labelDisaTime.Click += new System.EventHandler(this.labelDisaTime_Click);
			// 
			// labelSysTelSpeed
			// 
			this.labelSysTelSpeed.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelSysTelSpeed.Location = new System.Drawing.Point(6, 130);
			this.labelSysTelSpeed.Name = "labelSysTelSpeed";
			this.labelSysTelSpeed.Size = new System.Drawing.Size(379, 14);
			this.labelSysTelSpeed.TabIndex = 7;
			this.labelSysTelSpeed.Text = "Скорость обмена с системным телефоном:";
			this.labelSysTelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelSysTelSpeed, "Нажмите для вызова справки");
			this.labelSysTelSpeed.Click += new System.EventHandler(this.labelSysTelSpeed_Click);
			// 
			// labelComSpeed
			// 
			this.labelComSpeed.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelComSpeed.Location = new System.Drawing.Point(6, 103);
			this.labelComSpeed.Name = "labelComSpeed";
			this.labelComSpeed.Size = new System.Drawing.Size(379, 14);
			this.labelComSpeed.TabIndex = 6;
			this.labelComSpeed.Text = "Скорость обмена с компьютером:";
			this.labelComSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelComSpeed, "Нажмите для вызова справки");
			this.labelComSpeed.Click += new System.EventHandler(this.labelComSpeed_Click);
			// 
			// labelFunctionMode
			// 
			this.labelFunctionMode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelFunctionMode.Location = new System.Drawing.Point(6, 76);
			this.labelFunctionMode.Name = "labelFunctionMode";
			this.labelFunctionMode.Size = new System.Drawing.Size(379, 14);
			this.labelFunctionMode.TabIndex = 5;
			this.labelFunctionMode.Text = "Режим функционирования станции:";
			this.labelFunctionMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.labelFunctionMode, "Нажмите для вызова справки");
			this.labelFunctionMode.Click += new System.EventHandler(this.labelFunctionMode_Click);
			// 
			// tabPageGeneral_Model
			// 
			this.tabPageGeneral_Model.Controls.Add(this.groupBoxModel);
			this.tabPageGeneral_Model.ImageIndex = 1;
			this.tabPageGeneral_Model.Location = new System.Drawing.Point(4, 25);
			this.tabPageGeneral_Model.Name = "tabPageGeneral_Model";
			this.tabPageGeneral_Model.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGeneral_Model.Size = new System.Drawing.Size(658, 417);
			this.tabPageGeneral_Model.TabIndex = 0;
			this.tabPageGeneral_Model.Text = "Модель";
			// 
			// groupBoxModel
			// 
			this.groupBoxModel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBoxModel.Controls.Add(this.pictureBox1);
			this.groupBoxModel.Controls.Add(this.textBoxModel_Params);
			this.groupBoxModel.Controls.Add(this.textBoxModel_Text);
			this.groupBoxModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBoxModel.Location = new System.Drawing.Point(90, 139);
			this.groupBoxModel.Name = "groupBoxModel";
			this.groupBoxModel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBoxModel.Size = new System.Drawing.Size(481, 140);
			this.groupBoxModel.TabIndex = 1;
			this.groupBoxModel.TabStop = false;
			this.groupBoxModel.Text = "Модель";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(27, 30);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(36, 35);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// textBoxModel_Params
			// 
			this.textBoxModel_Params.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxModel_Params.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxModel_Params.Location = new System.Drawing.Point(356, 23);
			this.textBoxModel_Params.Multiline = true;
			this.textBoxModel_Params.Name = "textBoxModel_Params";
			this.textBoxModel_Params.ReadOnly = true;
			this.textBoxModel_Params.Size = new System.Drawing.Size(119, 107);
			this.textBoxModel_Params.TabIndex = 2;
			// 
			// textBoxModel_Text
			// 
			this.textBoxModel_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxModel_Text.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxModel_Text.Location = new System.Drawing.Point(22, 23);
			this.textBoxModel_Text.Multiline = true;
			this.textBoxModel_Text.Name = "textBoxModel_Text";
			this.textBoxModel_Text.ReadOnly = true;
			this.textBoxModel_Text.Size = new System.Drawing.Size(332, 107);
			this.textBoxModel_Text.TabIndex = 0;
			this.textBoxModel_Text.Text = resources.GetString("textBoxModel_Text.Text");
			this.textBoxModel_Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tabControlGeneral_Root
			// 
			this.tabControlGeneral_Root.Controls.Add(this.tabPageGeneral_Model);
			this.tabControlGeneral_Root.Controls.Add(this.tabPageGeneral_Settings);
			this.tabControlGeneral_Root.Controls.Add(this.tabPageGeneral_Music);
			this.tabControlGeneral_Root.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlGeneral_Root.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tabControlGeneral_Root.ImageList = this.imageListGeneral;
			this.tabControlGeneral_Root.ItemSize = new System.Drawing.Size(194, 21);
			this.tabControlGeneral_Root.Location = new System.Drawing.Point(0, 0);
			this.tabControlGeneral_Root.Multiline = true;
			this.tabControlGeneral_Root.Name = "tabControlGeneral_Root";
			this.tabControlGeneral_Root.Padding = new System.Drawing.Point(8, 3);
			this.tabControlGeneral_Root.SelectedIndex = 0;
			this.tabControlGeneral_Root.Size = new System.Drawing.Size(666, 446);
			this.tabControlGeneral_Root.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControlGeneral_Root.TabIndex = 1;
			// 
			// General_Class
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.tabControlGeneral_Root);
			this.Name = "General_Class";
			this.Size = new System.Drawing.Size(666, 446);
			this.tabPageGeneral_Music.ResumeLayout(false);
			this.groupBoxMusic.ResumeLayout(false);
			this.groupBoxMusic.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMusic)).EndInit();
			this.tabPageGeneral_Settings.ResumeLayout(false);
			this.groupBoxCommon.ResumeLayout(false);
			this.groupBoxCommon.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownResetCycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisaTime)).EndInit();
			this.tabPageGeneral_Model.ResumeLayout(false);
			this.groupBoxModel.ResumeLayout(false);
			this.groupBoxModel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabControlGeneral_Root.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void labelFunctionMode_Click(object sender, EventArgs e)
		{
			// Help topic keys are four characters long, padded with a trailing space when shorter.
			this.ShowContextHelp("#93 ");
		}

		private void labelComSpeed_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#100");
		}

		private void labelSysTelSpeed_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#10A");
		}

		private void labelDisaTime_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#212");
		}

		private void labelSpeakerCode_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#98 ");
		}

		private void labelProgramPass_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#257");
		}

		private void labelResetCycles_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#97 ");
		}

		private void labelResetCtr_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#96 ");
		}

		private void labelLinesCtr_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#95 ");
		}

		private void labelMusicName_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#168");
		}

		private void labelMusicLevel_Click(object sender, EventArgs e)
		{
			this.ShowContextHelp("#169");
		}

		private void textBoxProgramPass_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter rebuilds the settings from the dump. A password that TextChanged has already
			// stored is non-zero, so it reappears masked as ****.
			if (e.KeyCode == Keys.Return)
			{
				this.Func_Settings_Build();
			}
		}

		private void textBoxProgramPass_Leave(object sender, EventArgs e)
		{
			// Leaving the box masks the stored password the same way.
			this.Func_Settings_Build();
		}

		private void tabPageGeneral_Music_Enter(object sender, EventArgs e)
		{
			Form1 form = null;
			if (!this.General_ValidDim[2])
			{
				this.General_ValidDim[2] = true;
				form = (Form1)this.pForm;
				// The group box stays hidden until Func_General_Music has filled it.
				this.groupBoxMusic.Visible = false;
				form.SetReadRange(48, 2);
				// The builder is assigned as FormDelegate before ReadStationMem is called.
				form.FormDelegate = new Form1.FormDelegateType(this.Func_General_Music);
				form.ReadStationMem();
			}
		}

		private void Func_General_Music()
		{
			int Value;
			Form1 form = (Form1)this.pForm;
			// Byte 48 is the tune index, clamped to 11, the last of the twelve list items.
			// Assigning SelectedIndex runs listBoxMusic_SelectedIndexChanged, which writes the
			// index back.
			Value = form.WriteMemDump[48];
			if (Value > 11)
			{
				Value = 11;
			}
			this.listBoxMusic.SelectedIndex = Value;
			Value = form.WriteMemDump[49];
			// Byte 49 holds the inverted 4-bit level plus 64. For example, 74 gives ~(10) & 15 =
			// 5, which undoes the encoding in trackBarMusic_ValueChanged.
			Value = ~(Value - 64) & 15;
			this.trackBarMusic.Value = Value;
			this.groupBoxMusic.Visible = true;
			form.FormActive();
		}

		private void trackBarMusic_ValueChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			// Scales the 0..15 level to a rounded percent: 5 gives floor(33.33 + 0.5) = 33, and 15
			// gives 100.
			this.labelMusicLevel.Text = "Уровень громкости: " + Convert.ToString((int)Math.Floor(this.trackBarMusic.Value * 6.66666 + 0.5)) + "%";
			// Stores the level inverted in the low four bits plus 64, so 5 becomes 10 + 64 = 74.
			form.WriteMemDump[49] = (byte)((~this.trackBarMusic.Value & 15) + 64);
		}

		private void listBoxMusic_SelectedIndexChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			form.WriteMemDump[48] = (byte)this.listBoxMusic.SelectedIndex;
		}

		private void tabPageGeneral_Settings_Enter(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			if (!this.General_ValidDim[1])
			{
				this.General_ValidDim[1] = true;
				this.groupBoxCommon.Visible = false;
				// As on the music tab, the box is hidden and Func_Settings_Build is assigned
				// before the read.
				form.SetReadRange(36, 18);
				form.FormDelegate = new Form1.FormDelegateType(this.Func_Settings_Build);
				form.ReadStationMem();
			}
		}

		private void ShowContextHelp(string s)
		{
			Form1 form = (Form1)this.pForm;
			form.ShowHelp(s);
		}

		private void Func_Settings_Build()
		{
			byte Value;
			Form1 form = (Form1)this.pForm;
			string pinCode = null;
			// The mode byte and both speed bytes are clamped to 3, the last combo index, so
			// out-of-range bytes cannot throw. When the index changes, its handler writes the
			// clamped value back.
			Value = form.WriteMemDump[36];
			if (Value >= 3)
			{
				Value = 3;
			}
			this.comboBoxFunctionMode.SelectedIndex = Value;
			Value = form.WriteMemDump[41];
			if (Value >= 3)
			{
				Value = 3;
			}
			this.comboBoxComSpeed.SelectedIndex = Value;
			Value = form.WriteMemDump[42];
			if (Value >= 3)
			{
				Value = 3;
			}
			this.comboBoxSysTelSpeed.SelectedIndex = Value;
			// DISA time is clamped to the up-down Maximum of 10, because assigning a larger Value
			// throws ArgumentOutOfRangeException.
			Value = form.WriteMemDump[53];
			if (Value >= 10)
			{
				Value = 10;
			}
			this.numericUpDownDisaTime.Value = Value;
			pinCode = "";
			// Bytes 44..47 decode to keypad characters: 1..9 become '1'..'9', 10 becomes '0', 11
			// becomes '*' and 12 becomes '#'. A byte of 0, 255 or any other value ends the code.
			// For example, bytes 1, 11, 10, 0 give "1*0".
			for (int i = 0; i < 4; i++)
			{
				Value = form.WriteMemDump[i + 44];
				if (Value > 0 && Value < 255)
				{
					if (Value <= 9)
					{
						Value = (byte)(Value + 48);
					}
					else if (Value == 10)
					{
						Value = 48;
					}
					else if (Value == 11)
					{
						Value = 42;
					}
					else if (Value == 12)
					{
						Value = 35;
					}
					else
					{
						break;
					}
					pinCode += ((char)Value).ToString();
				}
				else
				{
					break;
				}
			}
			// Assigning Text runs textBoxSpeakerCode_TextChanged, which encodes the shown
			// characters back into bytes 44..47.
			this.textBoxSpeakerCode.Text = pinCode;
			// The password is a big-endian 16-bit word at 240..241. Any non-zero word is shown
			// only as ****, and 0 is shown as empty.
			int pass = (form.WriteMemDump[240] << 8) + form.WriteMemDump[241];
			if (pass != 0)
			{
				pinCode = "****";
			}
			else
			{
				pinCode = "";
			}
			this.textBoxProgramPass.Text = pinCode;
			Value = form.WriteMemDump[39];
			// Byte 39 always fits the up-down range of 0..255, so it needs no clamp.
			this.numericUpDownResetCycles.Value = Value;
			Value = form.WriteMemDump[38];
			// Bytes 38 and 37 are shown read-only and have no write-back handler.
			this.textBoxResetCtr.Text = Convert.ToString(Value);
			Value = form.WriteMemDump[37];
			this.textBoxLinesCtr.Text = Convert.ToString(Value);
			this.groupBoxCommon.Visible = true;
			form.FormActive();
		}

		private void comboBoxFunctionMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			form.WriteMemDump[36] = (byte)this.comboBoxFunctionMode.SelectedIndex;
		}

		private void comboBoxComSpeed_SelectedIndexChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			int prevValue;
			// The previous byte is kept so that ChangeCOMSpeed runs only when SyncOK is set and
			// the index really changed, not when the builder reassigns the same index.
			prevValue = form.WriteMemDump[41];
			form.WriteMemDump[41] = (byte)this.comboBoxComSpeed.SelectedIndex;
			if (form.SyncOK && form.WriteMemDump[41] != prevValue)
			{
				form.ChangeCOMSpeed();
			}
		}

		private void comboBoxSysTelSpeed_SelectedIndexChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			form.WriteMemDump[42] = (byte)this.comboBoxSysTelSpeed.SelectedIndex;
		}

		private void numericUpDownDisaTime_ValueChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			decimal Value = this.numericUpDownDisaTime.Value;
			form.WriteMemDump[53] = (byte)Convert.ToInt32(Value);
		}

		private void numericUpDownResetCycles_ValueChanged(object sender, EventArgs e)
		{
			Form1 form = (Form1)this.pForm;
			decimal Value = this.numericUpDownResetCycles.Value;
			form.WriteMemDump[39] = (byte)Convert.ToInt32(Value);
		}

		private void textBoxSpeakerCode_TextChanged(object sender, EventArgs e)
		{
			int j;
			string pinCode = null;
			Form1 form = (Form1)this.pForm;
			int dimIndex = 44;
			j = 0;
			pinCode = this.textBoxSpeakerCode.Text;
			// Empty text clears all four bytes, which the builder reads back as an empty code.
			if (string.IsNullOrEmpty(pinCode))
			{
				for (j = 0; j < 4; j++)
				{
					form.WriteMemDump[dimIndex + j] = 0;
				}
				return;
			}
			int str_len = pinCode.Length;
			// i only counts up to the original length, while j indexes both the shrinking string
			// and the byte slot. Each pass either encodes one character and advances j, or removes
			// the character at j. For example, "1a#" gives bytes 1 and 12 and the text "1#".
			for (int i = 0; i < str_len; i++)
			{
				if (pinCode[j] >= '0' && pinCode[j] <= '9')
				{
					if (pinCode[j] == '0')
					{
						form.WriteMemDump[dimIndex + j] = 10;
					}
					else
					{
						form.WriteMemDump[dimIndex + j] = (byte)(pinCode[j] - 48);
					}
					j++;
				}
				else if (pinCode[j] == '*')
				{
					form.WriteMemDump[dimIndex + j] = 11;
					j++;
				}
				else if (pinCode[j] == '#')
				{
					form.WriteMemDump[dimIndex + j] = 12;
					j++;
				}
				else
				{
					pinCode = pinCode.Remove(j, 1);
				}
			}
			// Unused slots are zero-filled so that decoding stops after the last character.
			for (; j < 4; j++)
			{
				form.WriteMemDump[dimIndex + j] = 0;
			}
			// Puts the filtered text back so rejected characters disappear from the box.
			this.textBoxSpeakerCode.Text = pinCode;
		}

		private void textBoxProgramPass_TextChanged(object sender, EventArgs e)
		{
			string pinCode = null;
			int Value, j;
			Form1 form = (Form1)this.pForm;
			pinCode = this.textBoxProgramPass.Text;
			if (string.IsNullOrEmpty(pinCode))
			{
				form.WriteMemDump[240] = 0;
				form.WriteMemDump[241] = 0;
			}
			else
			{
				// Skips the mask written by Func_Settings_Build, so the stored word stays as it
				// is.
				if (pinCode == "****")
				{
					return;
				}
				try
				{
					Value = Convert.ToInt32(pinCode);
				}
				catch (Exception)
				{
					Value = -1;
				}
				// A failed parse or a negative number strips every non-digit, using the same
				// in-place loop as the speaker code, and puts the digits back into the box.
				if (Value < 0)
				{
					j = 0;
					int str_len = pinCode.Length;
					for (int i = 0; i < str_len; i++)
					{
						if (pinCode[j] >= '0' && pinCode[j] <= '9')
						{
							j++;
						}
						else
						{
							pinCode = pinCode.Remove(j, 1);
						}
					}
					this.textBoxProgramPass.Text = pinCode;
				}
				else
				{
					// The value is stored plus one so that 0 keeps meaning no password. "1234"
					// stores 1235 = 0x04D3 as 0x04 and 0xD3, and "0000" stores 1.
					Value++;
					form.WriteMemDump[240] = (byte)(Value >> 8);
					form.WriteMemDump[241] = (byte)Value;
				}
			}
		}

	}
}

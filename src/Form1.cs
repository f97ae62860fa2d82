/*
 * Drives a configuration tool for a station reached over a serial port: it keeps a 32768-byte
 * image of the station memory, fills it by reading only the byte ranges a page asks for, and sends
 * edits back to the station from a background loop. Each read is queued by marking bytes in
 * MemReadMask, run by backgroundReader, and followed by whatever FormDelegate holds, so page logic
 * is chained as continuations. MemDump holds what the station is known to contain, WriteMemDump
 * holds the edited copy, and backgroundWriter keeps sending every byte where the two differ until
 * it is told to stop. A settings file can stand in for the station, because loading one marks
 * every byte valid, so later reads finish at once without touching the port. Reader and writer
 * share the port, so the writer is stopped before each read and restarted after it.
 */
namespace Consol {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Media;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    public partial class Form1 : Form {
        /// <summary>
        /// Holds the literal "Нет", the same text as the first port menu item, while no port is
        /// chosen; the port menu compares against it to place the check mark.
        /// </summary>
        public string COMPortName;
        /// <summary>
        /// Index into General.COMItemsDim of the baud rate StationConnect is trying, left on the
        /// rate that answered when connecting succeeds.
        /// </summary>
        public int BaudTryCtr;
        /// <summary>
        /// Set by a successful StationConnect; the next read uses it to retry its opening byte with
        /// a short timeout, then clears it.
        /// </summary>
        public bool FirstConnect;
        /// <summary>
        /// SyncOK means a station is connected and FileOK means a file was loaded; FormActive
        /// enables the page area only when one of them is set.
        /// </summary>
        public bool SyncOK;
        public bool FileOK;
        public bool SemReadStop;
        /// <summary>
        /// Polled by backgroundWriter: SemWriteStop lets it send what is still pending and then
        /// exit, SemWriteAbort makes it exit after the current chunk, and the writer sets
        /// SemWriteClosed once it has exited.
        /// </summary>
        public bool SemWriteStop;
        public bool SemWriteAbort;
        public bool SemWriteClosed;
        /// <summary>
        /// When set, the writer sends every byte of memory in a single pass instead of looping over
        /// differences.
        /// </summary>
        public bool fWriteAllMem;
        /// <summary>
        /// Cleared by the writer on any failed exchange; StopWriteTask returns it, and callers
        /// treat false as a lost connection.
        /// </summary>
        public bool fWriteResult;
        /// <summary>
        /// Last progress sent by the writer, with -1 meaning the LED was already turned off, so
        /// each idle pass reports -1 at most once.
        /// </summary>
        public int WriteProgressPrev;
        /// <summary>
        /// Index into RootButtonsDim of the highlighted category button, or -1 when none is
        /// highlighted.
        /// </summary>
        public int RootMenuSelect;
        /// <summary>
        /// Number of bytes the current read will fetch, used as the denominator of its progress
        /// percentage.
        /// </summary>
        public int TotalReadBytes;
        /// <summary>
        /// MemDump is the image the station is known to hold and WriteMemDump is the edited copy;
        /// the writer sends each byte where they differ and then copies it into MemDump.
        /// </summary>
        public byte[] MemDump;
        public byte[] WriteMemDump;
        /// <summary>
        /// MemValMask marks bytes whose MemDump value is known, and MemReadMask marks bytes queued
        /// for reading; a byte is fetched only when it is queued and not yet known.
        /// </summary>
        public bool[] MemValMask;
        public bool[] MemReadMask;
        public int NumExtLines;
        public int NumIntLines;
        public int ExtBase;
        public string[] ExtNames;
        /// <summary>
        /// Parallel tables built by BuildAbTable: AbTabNum[k] is a subscriber number, AbTabPort[k]
        /// is its port (1-based), and AbPortToNum maps port-1 back to its number.
        /// </summary>
        public int[] AbTabNum;
        public int[] AbTabPort;
        public int[] AbPortToNum;
        /// <summary>
        /// Chooses whether BuildAbTable first takes numbers from the table at 0x3580 before falling
        /// back to the per-port entries.
        /// </summary>
        public bool fAbNumMode;
        /// <summary>
        /// Parallel lists of grid cells being flashed after an input error and the remaining tick
        /// count of each; TabError adds to both and timerTabError_Tick removes from both at the
        /// same index.
        /// </summary>
        public System.Collections.Generic.List<DataGridViewCell> FlashCellDim;
        public System.Collections.Generic.List<int> FlashCtrDim;
        public bool FlashPhase;
        public Stream MyStream;
        /// <summary>
        /// Continuation run after ReadStationMem has made the requested bytes valid, either at once
        /// or when the background read finishes.
        /// </summary>
        public FormDelegateType FormDelegate;
        public Button[] RootButtonsDim;
        public CopyDialog pCopyDialog;
        public HelpText_Class HelpText;
        public General_Class General;
        public External_Class External;
        public Internal_Class Internal;
        public Group_Class Group;
        public Notebook_Class Notebook;

        /// <summary>
        /// Allocates the memory image and masks and creates the five category pages, each filling
        /// the user area and keeping a back reference to this form.
        /// </summary>
        public Form1() {
            try {
                InitializeComponent();
                SyncOK = false;
                FileOK = false;
                SemWriteStop = false;
                SemWriteAbort = false;
                // Starts as true because no writer is running yet, so StopWriteTask returns at
                // once before the first write task.
                SemWriteClosed = true;
                WriteProgressPrev = 0;
                COMPortName = "Нет";
                MemDump = new byte[32768];
                WriteMemDump = new byte[32768];
                MemValMask = new bool[32768];
                Array.Clear(MemValMask, 0, 32768);
                MemReadMask = new bool[32768];
                Array.Clear(MemReadMask, 0, 32768);
                ExtNames = new string[6];
                AbTabNum = new int[48];
                AbTabPort = new int[48];
                AbPortToNum = new int[48];
                FlashCellDim = new System.Collections.Generic.List<DataGridViewCell>(0);
                FlashCtrDim = new System.Collections.Generic.List<int>(0);
                FlashPhase = false;
                fAbNumMode = true;
                pCopyDialog = new CopyDialog();
                HelpText = new HelpText_Class();
                HelpText.pForm = this;
                General = new General_Class();
                General.Dock = DockStyle.Fill;
                General.pForm = this;
                External = new External_Class();
                External.Dock = DockStyle.Fill;
                External.pForm = this;
                Internal = new Internal_Class();
                Internal.Dock = DockStyle.Fill;
                Internal.pForm = this;
                Group = new Group_Class();
                Group.Dock = DockStyle.Fill;
                Group.pForm = this;
                Notebook = new Notebook_Class();
                Notebook.Dock = DockStyle.Fill;
                Notebook.pForm = this;
                // Order matches the Num values passed to RootButtonChange: 0 general, 1 external,
                // 2 internal, 3 group, 4 notebook.
                RootButtonsDim = new Button[5];
                RootButtonsDim[0] = buttonGeneral;
                RootButtonsDim[1] = buttonExternal;
                RootButtonsDim[2] = buttonInternal;
                RootButtonsDim[3] = buttonGroup;
                RootButtonsDim[4] = buttonNotebook;
                RootMenuSelect = 0;
            }
            catch {
                // Releases what InitializeComponent has already created before the exception is
                // passed on to the caller.
                base.Dispose(true);
                throw;
            }
        }
        private void DisposeComponents() {
            if (components != null) {
                components.Dispose();
            }
        }
        /// <summary>
        /// Builds the fixed tables of every page before any data exists; the category buttons stay
        /// disabled until a station is connected or a file is loaded.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            ProgressBarInactive();
            groupBoxRoot.Enabled = false;
            // The common notebook grid has 99 rows numbered from 1, matching the 99 records
            // Func_Notebook_Common2 fills.
            Notebook.dataGridViewCommon.RowCount = 99;
            for (int i = 0; i < 99; i++) {
                Notebook.dataGridViewCommon.Rows[i].Cells[0].Value = i + 1;
            }
            Notebook.dataGridViewPersonal.RowCount = 9;
            for (int i = 0; i < 9; i++) {
                Notebook.dataGridViewPersonal.Rows[i].Cells[0].Value = i + 1;
            }
            External.ExternalNumbers_Load();
            External.ExternalDimBase_Init();
            External.ExternalTable_Load(External.TabBase, External.dataGridViewBase);
            External.ExternalDimTimings_Init();
            External.ExternalTable_Load(External.TabTimings, External.dataGridViewTimings);
            External.ExternalDimImpulse_Init();
            External.ExternalTable_Load(External.TabImpulse, External.dataGridViewImpulse);
            External.ExternalDimModes_Init();
            External.ExternalTable_Load(External.TabModes, External.dataGridViewModes);
            Internal.InternalNumbers_Load();
            Internal.InternalDimBasic_Init();
            Internal.InternalTable_Load(Internal.TabBasic, Internal.dataGridViewBasic);
            Internal.InternalDimTimings_Init();
            Internal.InternalTable_Load(Internal.TabTimings, Internal.dataGridViewTimings);
            Internal.InternalDimImpulse_Init();
            Internal.InternalTable_Load(Internal.TabImpulse, Internal.dataGridViewImpulse);
            Internal.InternalDimMisc_Init();
            Internal.InternalTable_Load(Internal.TabMisc, Internal.dataGridViewMisc);
            Internal.InternalDimModes_Init();
            Internal.InternalTable_Load(Internal.TabModes, Internal.dataGridViewModes);
            Group.ExtCall_Load();
            Group.Town_Load();
            Group.ExtCommon_Load();
            Group.IntCommon_Load();
            Group.InterCall_Load();
        }
        /// <summary>
        /// Rebuilds the port menu each time it opens, so ports plugged in after start appear; the
        /// entry for "no port" always comes first, and the current choice is checked.
        /// </summary>
        private void toolStripDropDownButton1_DropDownOpening(object sender, EventArgs e) {
            string[] _portnames = SerialPort.GetPortNames();
            toolStripDropDownButton1.DropDownItems.Clear();
            ToolStripMenuItem[] _portitems = new ToolStripMenuItem[_portnames.Length + 1];
            _portitems[0] = new ToolStripMenuItem();
            _portitems[0].Text = "Нет";
            _portitems[0].Click += new EventHandler(toolStripMenuItemCOM_Click);
            // Only the entry whose text equals COMPortName is checked, so exactly one entry is
            // checked unless the current port has vanished from the system list.
            if (COMPortName == "Нет") {
                _portitems[0].Checked = true;
            }
            toolStripDropDownButton1.DropDownItems.Add(_portitems[0]);
            for (int ctr = 0; ctr < _portnames.Length; ctr++) {
                _portitems[ctr + 1] = new ToolStripMenuItem();
                _portitems[ctr + 1].Text = _portnames[ctr];
                _portitems[ctr + 1].Click += new EventHandler(toolStripMenuItemCOM_Click);
                if (COMPortName == _portnames[ctr]) {
                    _portitems[ctr + 1].Checked = true;
                }
                toolStripDropDownButton1.DropDownItems.Add(_portitems[ctr + 1]);
            }
        }
        /// <summary>
        /// Menus and status bar are always re-enabled, but the category and page areas only when a
        /// station or a file supplies data.
        /// </summary>
        public void FormActive() {
            if (SyncOK || FileOK) {
                groupBoxRoot.Enabled = true;
                groupBoxUser.Enabled = true;
            }
            menuStripMain.Enabled = true;
            statusStripMain.Enabled = true;
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Called before any background work so the user cannot start a second operation against
        /// the shared memory image or port.
        /// </summary>
        public void FormInactive() {
            this.UseWaitCursor = true;
            menuStripMain.Enabled = false;
            statusStripMain.Enabled = false;
            groupBoxRoot.Enabled = false;
            groupBoxUser.Enabled = false;
        }
        public void ProgressBarActive() {
            toolStripStatusLabelLed.Visible = true;
            toolStripProgressBar1.Visible = true;
            toolStripStatusLabel1.Visible = true;
        }
        public void ProgressBarInactive() {
            toolStripStatusLabel1.Visible = false;
            toolStripStatusLabel1.Text = "0%";
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabelLed.Visible = false;
        }
        /// <summary>
        /// Returns every page to its first tab, disables them, empties the user area and clears the
        /// button highlight; CancelEdit drops an unfinished edit in the internal numbers grid
        /// before it is removed.
        /// </summary>
        public void ResetRootMenu() {
            General.tabControlGeneral_Root.SelectedIndex = 0;
            External.Enabled = false;
            External.tabControlExternal_Root.SelectedIndex = 0;
            Internal.dataGridViewNumbers.CancelEdit();
            Internal.Enabled = false;
            Internal.tabControlInternal_Root.SelectedIndex = 0;
            Group.Enabled = false;
            Group.tabControlGroup_Root.SelectedIndex = 0;
            Notebook.Enabled = false;
            Notebook.tabControlNotebook_Root.SelectedIndex = 0;
            groupBoxUser.Controls.Clear();
            groupBoxUser.Text = "";
            groupBoxRoot.Enabled = false;
            RootButtonChange(-1);
        }
        /// <summary>
        /// Stops and drains the writer, closes the port and drops all known memory so the next
        /// connection or file starts from an empty state.
        /// </summary>
        public void StationDisconnect() {
            ResetRootMenu();
            StopWriteTask(true);
            try {
                if (serialPort.IsOpen) {
                    serialPort.Close();
                }
            }
            catch {}
            SyncOK = false;
            FileOK = false;
            // Set to true so the StopWriteTask inside the next ReadStationMem reports success even
            // when no writer has run since.
            fWriteResult = true;
            ProgressBarInactive();
            ToolStripMenuItem_SaveFile.Enabled = false;
            ToolStripMenuItem_ATStoFile.Enabled = false;
            ToolStripMenuItem_FileToATS.Enabled = false;
            COMPortName = "Нет";
            toolStripDropDownButton1.Text = "Соединение: Нет";
            toolStripDropDownButton1.Image = imageListMain.Images[1];
            toolStripStatusLabel2.Text = " Модель: --- ";
            toolStripStatusLabel3.Text = "Имя файла: --- ";
            Array.Clear(MemValMask, 0, 32768);
            Array.Clear(MemReadMask, 0, 32768);
            // Pending edits are discarded by making the edited copy equal the known image again.
            Array.Copy(MemDump, WriteMemDump, 32768);
            TabsInvalidate();
        }
        /// <summary>
        /// Clears the per-tab valid flags of all pages, so each tab has to rebuild from memory the
        /// next time it is shown.
        /// </summary>
        public void TabsInvalidate() {
            Array.Clear(General.General_ValidDim, 0, 3);
            Array.Clear(External.External_ValidDim, 0, 5);
            Array.Clear(Internal.Internal_ValidDim, 0, 6);
            Array.Clear(Group.Group_ValidDim, 0, 5);
            Array.Clear(Notebook.Notebook_ValidDim, 0, 2);
        }
        private void выходToolStripMenuItem_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Вы действительно хотите закрыть программу?", "Выход", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                this.Close();
            }
        }
        /// <summary>
        /// Runs on a worker thread; the bool result reaches backgroundConnect_RunWorkerCompleted.
        /// </summary>
        private void backgroundConnect_DoWork(object sender, DoWorkEventArgs e) {
            e.Result = StationConnect();
        }
        /// <summary>
        /// Picking the current port does nothing; any other choice first disconnects, and choosing
        /// "no port" stops there.
        /// </summary>
        private void toolStripMenuItemCOM_Click(object sender, EventArgs e) {
            string _portname = ((ToolStripMenuItem)sender).Text;
            if (_portname == COMPortName) {
                return;
            }
            StationDisconnect();
            if (_portname == "Нет") {
                return;
            }
            COMPortName = _portname;
            toolStripDropDownButton1.Text = "Соединение: " + _portname;
            // The form stays disabled until backgroundConnect_RunWorkerCompleted decides between
            // failure and the first read.
            FormInactive();
            backgroundConnect.RunWorkerAsync();
        }
        /// <summary>
        /// Opens the port and tries each baud rate from General.COMItemsDim in order until the
        /// station answers one full read exchange; returns false if the port cannot be opened or no
        /// rate works.
        /// </summary>
        private bool StationConnect() {
            byte[] _data = new byte[] { 0xbd, 0x00, 0x80, 0x01 };
            uint _sum;
            int i;
            try {
                serialPort.PortName = COMPortName;
                serialPort.ReadTimeout = 200;
                serialPort.Open();
            }
            catch {
                return false;
            }
            // A rate that throws, gets no acknowledgement or gets a wrong checksum echo falls
            // through to the next rate; the port is left open on the last rate tried.
            for (BaudTryCtr = 0; BaudTryCtr < General.COMItemsDim.Length; BaudTryCtr++) {
                try {
                    serialPort.BaudRate = General.COMItemsDim[BaudTryCtr];
                    serialPort.DiscardInBuffer();
                    // a whole read of byte 0, so that the station is left between exchanges
                    _sum = 0;
                    // Each request byte except the last must be acknowledged with 0xff; when a
                    // break leaves i below 4, the checksum step is skipped and the next rate is
                    // tried.
                    for (i = 0; i < 4; i++) {
                        _sum += _data[i];
                        serialPort.Write(_data, i, 1);
                        if ((i < 3) && (serialPort.ReadByte() != 0xff)) {
                            break;
                        }
                    }
                    if (i == 4) {
                        // The checksum adds every byte sent and received plus 0xaa plus bit 7 of
                        // the running sum, then keeps 7 bits; for the request bytes here, sum
                        // 0x13e, and a returned 0x00 gives 0x13e + 0xaa = 0x1e8, masked to 0x68.
                        _sum += (uint)serialPort.ReadByte();
                        _sum += (uint)(0xaa + ((_sum >> 7) & 1));
                        _sum &= 0x7f;
                        serialPort.Write(new byte[] { (byte)_sum }, 0, 1);
                        // The station has to echo the same checksum back for the exchange to
                        // count.
                        if (serialPort.ReadByte() == (int)_sum) {
                            FirstConnect = true;
                            return true;
                        }
                    }
                }
                catch {}
            }
            return false;
        }
        /// <summary>
        /// On failure FormActive comes first so the menus work again; since SyncOK is still false,
        /// the page area stays disabled.
        /// </summary>
        private void backgroundConnect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if ((bool)e.Result == false) {
                FormActive();
                StationDisconnect();
                MessageBox.Show("Станция не отвечает", "Ошибка соединения со станцией!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SyncOK = true;
            toolStripDropDownButton1.Image = imageListMain.Images[0];
            ToolStripMenuItem_ATStoFile.Enabled = true;
            ToolStripMenuItem_FileToATS.Enabled = true;
            ProgressBarActive();
            // The first 256 bytes contain the header that Func_General_Model reads for the
            // password, model and line counts.
            SetReadRange(0, 256);
            FormDelegate = Func_General_Model;
            ReadStationMem();
        }
        /// <summary>
        /// StopWriteTask(true) lets the writer send the pending change of byte 41 at the old rate
        /// first; the port then switches to the rate that byte selects, and the writer restarts.
        /// </summary>
        public void ChangeCOMSpeed() {
            if (StopWriteTask(true) == false) {
                return;
            }
            serialPort.BaudRate = General.COMItemsDim[WriteMemDump[41]];
            RunWriteTask(false);
        }
        //Под Mono шрифт, заданный TabControl до размера, оставляет страницы малыми, и привязка элементов считается от них
        public static void TabPages_Fit(TabControl Tab) {
            foreach (TabPage Page in Tab.TabPages) {
                Page.SuspendLayout();
                Page.Bounds = Tab.DisplayRectangle;
                foreach (Control c in Page.Controls) { AnchorStyles a = c.Anchor; c.Anchor = AnchorStyles.None; c.Anchor = a; }
                Page.ResumeLayout(false);
            }
        }
        //Под Mono поле NumericUpDown раскладывается раньше кнопок и уходит под них
        public static void UpDown_Fit(params NumericUpDown[] UpDowns) {
            foreach (NumericUpDown UpDown in UpDowns) {
                UpDown.Controls[1].BringToFront();
            }
        }
        //Clone под Mono оставляет копии с общим заголовком и местом столбца
        public static DataGridViewColumn Column_Clone(DataGridViewColumn Column) {
            DataGridViewColumn Copy = (DataGridViewColumn)Column.Clone();
            Copy.HeaderCell = (DataGridViewColumnHeaderCell)Column.HeaderCell.Clone();
            Copy.DisplayIndex = Column.DataGridView.Columns.Count;
            return Copy;
        }
        /// <summary>
        /// Only marks bytes as wanted; bytes already valid in MemValMask are skipped later by
        /// ReadStationMem and the reader.
        /// </summary>
        public void SetReadRange(int Adr, int Len) {
            for (int i = Adr; i < Adr + Len; i++) {
                MemReadMask[i] = true;
            }
        }
        /// <summary>
        /// Counts the bytes that are wanted and not yet known; with none, the continuation runs at
        /// once on the calling thread, which is always the case while a file is loaded.
        /// </summary>
        public void ReadStationMem() {
            TotalReadBytes = 0;
            for (int i = 0; i < 32768; i++) {
                if (MemReadMask[i] == true && MemValMask[i] == false) {
                    TotalReadBytes++;
                }
            }
            if (TotalReadBytes == 0) {
                FormDelegate();
            }
            else {
                // The writer is drained before reading because both use the same port, and a
                // failed write means the connection is dropped.
                if (StopWriteTask(true) == false) {
                    FormActive();
                    StationDisconnect();
                    return;
                }
                FormInactive();
                SemReadStop = false;
                backgroundReader.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Walks the memory in address order and fetches each run of wanted, unknown bytes in
        /// chunks of at most 16, filling both MemDump and WriteMemDump and marking them known; the
        /// result is false on any protocol error or timeout.
        /// </summary>
        private void backgroundReader_DoWork(object sender, DoWorkEventArgs e) {
            int i;
            byte[] _data = new byte[1];
            uint _sum;
            int _start, _len, _n;
            byte _value;
            int _progress = 0;
            int _step = 40;
            try {
                // The first exchange after connecting uses a 200 ms timeout for its retries;
                // otherwise each byte may take up to 2000 ms.
                if (FirstConnect) {
                    serialPort.ReadTimeout = 200;
                }
                else {
                    serialPort.ReadTimeout = 2000;
                }
                serialPort.DiscardInBuffer();
            }
            catch {}
            i = 0;
            do {
                if (MemReadMask[i] == true && MemValMask[i] == false) {
                    _start = i;
                    _len = 1;
                    // Extends the run while bytes stay wanted and unknown, capped at 16; for
                    // wanted bytes 0..39 this makes chunks 0-15, 16-31 and 32-39, and i ends one
                    // past each chunk.
                    for (; ; ) {
                        i++;
                        if (i >= 32768) {
                            break;
                        }
                        if (MemReadMask[i] == true && MemValMask[i] == false) {
                            _len++;
                        }
                        else {
                            break;
                        }
                        if (_len == 16) {
                            i++;
                            break;
                        }
                    }
                    _sum = 0;
                    _data[0] = 0xbd;
                    _sum += _data[0];
                    // Right after connecting, the opening byte is sent up to five times until the
                    // station acknowledges it with 0xff, after which the long timeout is set.
                    if (FirstConnect) {
                        for (i = 0; i < 5; i++) {
                            try {
                                serialPort.Write(_data, 0, 1);
                                if (serialPort.ReadByte() == 0xff) {
                                    serialPort.ReadTimeout = 2000;
                                    break;
                                }
                            }
                            catch {}
                        }
                        if (i == 5) {
                            e.Result = false;
                            return;
                        }
                    }
                    try {
                        if (FirstConnect == false) {
                            serialPort.Write(_data, 0, 1);
                            if (serialPort.ReadByte() != 0xff) {
                                e.Result = false;
                                return;
                            }
                        }
                        FirstConnect = false;
                        // The start address goes out low byte first, then the high byte with bit 7
                        // set; 0x6020 is sent as 0x20 then 0xe0.
                        _data[0] = (byte)_start;
                        _sum += _data[0];
                        serialPort.Write(_data, 0, 1);
                        if (serialPort.ReadByte() != 0xff) {
                            e.Result = false;
                            return;
                        }
                        _data[0] = (byte)((_start >> 8) | 0x80);
                        _sum += _data[0];
                        serialPort.Write(_data, 0, 1);
                        if (serialPort.ReadByte() != 0xff) {
                            e.Result = false;
                            return;
                        }
                        // After the length byte the station sends data at once: the reply to each
                        // byte is 0xff except the last, which is answered with the checksum.
                        _data[0] = (byte)_len;
                        _sum += _data[0];
                        serialPort.Write(_data, 0, 1);
                        for (_n = _start; _n < _start + _len; _n++) {
                            _value = (byte)serialPort.ReadByte();
                            MemDump[_n] = _value;
                            WriteMemDump[_n] = _value;
                            MemValMask[_n] = true;
                            MemReadMask[_n] = false;
                            _sum += _value;
                            _progress++;
                            // Progress is reported every 40 bytes as a share of TotalReadBytes; 40
                            // of 256 bytes reports 15.
                            if (_progress == _step) {
                                _step += 40;
                                backgroundReader.ReportProgress((int)(((double)_progress / TotalReadBytes) * 100));
                            }
                            if (_n == (_start + _len) - 1) {
                                _sum += (uint)(0xaa + ((_sum >> 7) & 1));
                                _sum &= 0x7f;
                                _data[0] = (byte)_sum;
                            }
                            else {
                                _data[0] = 0xff;
                            }
                            serialPort.Write(_data, 0, 1);
                        }
                        // The station's echo of the checksum must match, or the whole read fails.
                        if (serialPort.ReadByte() != (int)_sum) {
                            e.Result = false;
                            return;
                        }
                    }
                    catch {
                        e.Result = false;
                        return;
                    }
                    // A cancel from the copy dialog drops the rest of the queue after the current
                    // chunk but still ends as success; Func_ToFileCopy_Completed then checks
                    // SemReadStop.
                    if (SemReadStop) {
                        Array.Clear(MemReadMask, 0, 32768);
                        backgroundReader.ReportProgress(100);
                        e.Result = true;
                        return;
                    }
                }
                else {
                    i++;
                }
            }
            while (i < 32768);
            backgroundReader.ReportProgress(100);
            e.Result = true;
        }
        /// <summary>
        /// Updates the status bar and, while shown, the copy dialog, both with the same percentage.
        /// </summary>
        private void backgroundReader_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            toolStripProgressBar1.Value = e.ProgressPercentage;
            toolStripStatusLabel1.Text = Convert.ToString(e.ProgressPercentage) + "%";
            if (pCopyDialog.Visible) {
                pCopyDialog.progressBar.Value = e.ProgressPercentage;
                pCopyDialog.label.Text = "Скопировано: " + Convert.ToString(e.ProgressPercentage) + "%";
            }
        }
        /// <summary>
        /// After a good read the background writer restarts and the continuation runs; a failed
        /// read disconnects.
        /// </summary>
        private void backgroundReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if ((bool)e.Result == false) {
                FormActive();
                StationDisconnect();
                MessageBox.Show("Ошибка чтения", "Ошибка обмена со станцией!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {
                RunWriteTask(false);
                FormDelegate();
            }
        }
        /// <summary>
        /// Checks the password, then derives the model figures from the header and shows the
        /// general page; it is reached after connecting, after loading a file and after a full copy
        /// into the station.
        /// </summary>
        private void Func_General_Model() {
            // Bytes 240 and 241 form a big-endian value where 0 means no password and any other
            // value is the password plus one: a stored 1235 accepts only the entry 1234.
            int _storedpassword = (WriteMemDump[240] << 8) | WriteMemDump[241];
            if (_storedpassword != 0) {
                PasswordDialog _dialog = new PasswordDialog();
                if (_dialog.ShowDialog() == DialogResult.Cancel) {
                    FormActive();
                    StationDisconnect();
                    return;
                }
                string _password = _dialog.textBoxPassword.Text;
                if (String.IsNullOrEmpty(_password) == true) {
                    MessageBox.Show("Пароль не может быть пустым!  ", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FormActive();
                    StationDisconnect();
                    return;
                }
                int _realpassword;
                try {
                    _realpassword = Convert.ToInt32(_password);
                }
                catch {
                    MessageBox.Show("Недопустимые символы в пароле!  ", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FormActive();
                    StationDisconnect();
                    return;
                }
                if (_realpassword != (_storedpassword - 1)) {
                    MessageBox.Show("Пароль введен неверно!  ", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FormActive();
                    StationDisconnect();
                    return;
                }
            }
            // The line counts are ASCII digits: byte 3 is the number of external lines, bytes 4
            // and 5 the tens and units of internal lines, so '2', '1', '6' give 2 and 16.
            NumExtLines = MemDump[3] - 0x30;
            NumIntLines = ((MemDump[4] - 0x30) * 10) + (MemDump[5] - 0x30);
            // Byte 31 gives the high byte of the start of the external-line area; BuildExtTable
            // places the per-line blocks from there.
            ExtBase = MemDump[31] * 256;
            toolStripStatusLabel2.Text = " Модель: " + Encoding.ASCII.GetString(MemDump, 0, 8) + " ";
            General.textBoxModel_Params.Text = Encoding.ASCII.GetString(MemDump, 0, 8) + "\r\n";
            General.textBoxModel_Params.Text += Convert.ToString(NumExtLines) + "\r\n";
            General.textBoxModel_Params.Text += Convert.ToString(NumIntLines) + "\r\n";
            General.textBoxModel_Params.Text += Encoding.ASCII.GetString(MemDump, 7, 1) + "\r\n";
            General.textBoxModel_Params.Text += Encoding.ASCII.GetString(MemDump, 9, 7) + "\r\n";
            General.textBoxModel_Params.Text += Encoding.ASCII.GetString(MemDump, 16, 8);
            Group.tabControlGroup_Root.Controls.Clear();
            // Group pages for external lines are shown only when the model has external lines.
            if (NumExtLines != 0) {
                Group.tabControlGroup_Root.Controls.Add(Group.tabPageExtCall);
                Group.tabControlGroup_Root.Controls.Add(Group.tabPageTown);
                Group.tabControlGroup_Root.Controls.Add(Group.tabPageExtCommon);
            }
            Group.tabControlGroup_Root.Controls.Add(Group.tabPageIntCommon);
            Group.tabControlGroup_Root.Controls.Add(Group.tabPageInterCall);
            RootButtonChange(0);
            groupBoxUser.Text = "Общие";
            groupBoxUser.Controls.Add(General);
            Group.Group_ResetNums();

            // The writer runs only with a live station and only when no writer is already running.
            if ((SyncOK == true) && (SemWriteClosed == true)) {
                RunWriteTask(false);
            }
            FormActive();
        }
        /// <summary>
        /// Un-highlights the previous button and bolds the new one; -1 on either side means no
        /// button.
        /// </summary>
        private void RootButtonChange(int Num) {
            if (RootMenuSelect >= 0) {
                RootButtonsDim[RootMenuSelect].Font = new System.Drawing.Font(RootButtonsDim[RootMenuSelect].Font, System.Drawing.FontStyle.Regular);
                RootButtonsDim[RootMenuSelect].BackColor = Color.FromKnownColor(KnownColor.Control);
                RootButtonsDim[RootMenuSelect].UseVisualStyleBackColor = true;
            }
            if (Num >= 0) {
                RootButtonsDim[Num].Font = new System.Drawing.Font(RootButtonsDim[Num].Font, System.Drawing.FontStyle.Bold);
                RootButtonsDim[Num].BackColor = Color.White;
            }
            RootMenuSelect = Num;
        }
        private void buttonGeneral_Click(object sender, EventArgs e) {
            RootButtonChange(0);
            groupBoxUser.Text = "Общие";
            groupBoxUser.Controls.Clear();
            groupBoxUser.Controls.Add(General);
        }
        /// <summary>
        /// Without external lines the user area stays empty and only its caption tells why.
        /// </summary>
        private void buttonExternal_Click(object sender, EventArgs e) {
            RootButtonChange(1);
            groupBoxUser.Controls.Clear();
            if (NumExtLines > 0) {
                groupBoxUser.Text = "Городские линии";
                External.ExternalNumbers_Build();
            }
            else {
                groupBoxUser.Text = "Городские линии отсутствуют";
            }
        }
        private void buttonInternal_Click(object sender, EventArgs e) {
            RootButtonChange(2);
            groupBoxUser.Controls.Clear();
            groupBoxUser.Text = "Внутренние абоненты";
            // The modes page is removed when there are no external lines; it is added back only
            // while the page count is below six, so repeated clicks never add it twice.
            if (NumExtLines == 0) {
                Internal.tabControlInternal_Root.Controls.Remove(Internal.tabPageModes);
            }
            else {
                if (Internal.tabControlInternal_Root.Controls.Count < 6) {
                    Internal.tabControlInternal_Root.Controls.Add(Internal.tabPageModes);
                }
            }
            Internal.InternalNumbers_Build();
        }
        private void buttonGroup_Click(object sender, EventArgs e) {
            RootButtonChange(3);
            groupBoxUser.Controls.Clear();
            groupBoxUser.Text = "Групповые настройки";
            Group.Enabled = true;
            groupBoxUser.Controls.Add(Group);
        }
        /// <summary>
        /// The first visit reads the first byte of each of the 99 notebook records and continues in
        /// Func_Notebook_Common; later visits show the page as built.
        /// </summary>
        private void buttonNotebook_Click(object sender, EventArgs e) {
            RootButtonChange(4);
            groupBoxUser.Text = "Записные книжки";
            groupBoxUser.Controls.Clear();
            if (Notebook.Notebook_ValidDim[0] == false) {
                Notebook.Notebook_ValidDim[0] = true;
                for (int i = 0; i < 99; i++) {
                    // Record i starts at 0x6020 + 32 * i, so record 0 is at 0x6020 and record 98
                    // at 0x6c60.
                    SetReadRange((i * 32) + 0x6020, 1);
                }
                FormDelegate = Func_Notebook_Common;
                ReadStationMem();
            }
            else {
                groupBoxUser.Controls.Add(Notebook);
            }
        }
        /// <summary>
        /// Second stage: queues the full 32 bytes of each record whose first byte is neither 0x00
        /// nor 0xff, then reads them and continues in Func_Notebook_Common2.
        /// </summary>
        private void Func_Notebook_Common() {
            for (int i = 0; i < 99; i++) {
                if ((MemDump[(i * 32) + 0x6020] > 0x00) && (MemDump[(i * 32) + 0x6020] < 0xff)) {
                    SetReadRange((i * 32) + 0x6020, 32);
                }
            }
            FormDelegate = Func_Notebook_Common2;
            ReadStationMem();
        }
        /// <summary>
        /// Turns each record into a dial string and puts it in column 1 of its row; records that
        /// are empty, or whose first byte is 0x00 or 0xff, get an empty string.
        /// </summary>
        private void Func_Notebook_Common2() {
            byte b;
            int j;
            string _result = null;
            for (int i = 0; i < 99; i++) {
                _result = "";
                if ((MemDump[(i * 32) + 0x6020] > 0x00) && (MemDump[(i * 32) + 0x6020] < 0xff)) {
                    for (j = 0; j < 32; j++) {
                        b = MemDump[(i * 32) + 0x6020 + j];
                        // Codes 1 to 9 become digits, 10 becomes 0, 11 and 12 become * and #, the
                        // listed letter codes pass through unchanged, and the first 0x00, 0xff or
                        // other byte ends the string; bytes 1, 2, 10, 11 give "120*".
                        if ((b > 0x00) && (b < 0xff)) {
                            if (b < 10) {
                                b += 0x30;
                            }
                            else if (b == 10) {
                                b = 0x30; // 0
                            }
                            else if (b == 11) {
                                b = 0x2a; // *
                            }
                            else if (b == 12) {
                                b = 0x23; // #
                            }
                            else if ((b == 0x70) || (b == 0x50) || (b == 0x66) || (b == 0x46) || (b == 0x54) || (b == 0x74)) {
                                // pause
                            }
                            else {
                                break;
                            }
                            _result += (char)b;
                        }
                        else {
                            break;
                        }
                    }
                }
                Notebook.dataGridViewCommon.Rows[i].Cells[1].Value = _result;
            }
            // Scrolls the grid back to the first row so it opens at record 1.
            Notebook.dataGridViewCommon.CurrentCell = Notebook.dataGridViewCommon.Rows[0].Cells[0];
            Notebook.dataGridViewCommon.FirstDisplayedCell = Notebook.dataGridViewCommon.CurrentCell;
            groupBoxUser.Controls.Add(Notebook);
            Notebook.Enabled = true;
            FormActive();
        }
        /// <summary>
        /// Replaces the station session with the file contents; any length other than 32768 bytes
        /// is rejected and leaves no source loaded.
        /// </summary>
        private void ToolStripMenuItem_LoadFile_Click(object sender, EventArgs e) {
            openFileDialog.InitialDirectory = Application.StartupPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // Disconnecting first clears masks and state, so the file never mixes with memory
                // read from a station.
                StationDisconnect();
                int _result;
                try {
                    MyStream = openFileDialog.OpenFile();
                    _result = MyStream.Read(MemDump, 0, 32768);
                    Array.Copy(MemDump, WriteMemDump, 32768);
                    MyStream.Close();
                }
                catch {
                    MyStream?.Close();
                    MessageBox.Show("Ошибка чтения файла!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (_result != 0x8000) {
                    MessageBox.Show("Неправильная длина файла!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else {
                    FileOK = true;
                    // Marks all memory as known so every later read finishes at once from the file
                    // image.
                    for (int i = 0; i < 32768; i++) {
                        MemValMask[i] = true;
                    }
                    ToolStripMenuItem_SaveFile.Enabled = true;
                    toolStripStatusLabel3.Text = " Имя файла: " + openFileDialog.SafeFileName + " ";
                    Func_General_Model();
                }
            }
        }
        /// <summary>
        /// Runs until stopped: each pass sends every byte that differs between WriteMemDump and
        /// MemDump in chunks of up to 16, then sleeps about 200 ms; with fWriteAllMem set it sends
        /// all memory once and stops.
        /// </summary>
        private void backgroundWriter_DoWork(object sender, DoWorkEventArgs e) {
            byte[] _data = new byte[1];
            uint _offset, _address, _len, _sum;
            int _percent;
            bool _stop;
            while (true) {
                if (WriteProgressPrev != -1) {
                    WriteProgressPrev = -1;
                    backgroundWriter.ReportProgress(-1);
                }
                // Stop is sampled at the start of a pass, so a stop request still lets one full
                // pass send what is pending before the loop exits.
                _stop = SemWriteStop;
                _address = 0;
                while (_address < 0x8000) {
                    if ((MemDump[_address] != WriteMemDump[_address]) || fWriteAllMem) {
                        _offset = _address;
                        _len = 0;
                        // Collects a run of consecutive changed bytes capped at 16, leaving
                        // _address just past the run for the next scan.
                        while ((_address < 0x8000) && (_len < 16)) {
                            if ((MemDump[_address] != WriteMemDump[_address]) || fWriteAllMem) {
                                _len++;
                                _address++;
                            }
                            else {
                                break;
                            }
                        }
                        if (_len > 0) {
                            try {
                                serialPort.DiscardInBuffer();
                                _sum = 0;
                                // A write exchange opens with 0xbe, then the address and length in
                                // the same layout as a read; the station acknowledges each byte
                                // with 0xff.
                                _data[0] = 0xbe;
                                _sum += _data[0];
                                serialPort.Write(_data, 0, 1);
                                if (serialPort.ReadByte() != 0xff) {
                                    fWriteResult = false;
                                    SemWriteClosed = true;
                                    return;
                                }
                                _data[0] = (byte)_offset;
                                _sum += _data[0];
                                serialPort.Write(_data, 0, 1);
                                if (serialPort.ReadByte() != 0xff) {
                                    fWriteResult = false;
                                    SemWriteClosed = true;
                                    return;
                                }
                                _data[0] = (byte)((_offset >> 8) | 0x80);
                                _sum += _data[0];
                                serialPort.Write(_data, 0, 1);
                                if (serialPort.ReadByte() != 0xff) {
                                    fWriteResult = false;
                                    SemWriteClosed = true;
                                    return;
                                }
                                _data[0] = (byte)_len;
                                _sum += _data[0];
                                serialPort.Write(_data, 0, 1);
                                if (serialPort.ReadByte() != 0xff) {
                                    fWriteResult = false;
                                    SemWriteClosed = true;
                                    return;
                                }
                                do {
                                    // MemDump takes the new value before it is sent, so a byte
                                    // counts as written once this chunk has been sent.
                                    MemDump[_offset] = WriteMemDump[_offset];
                                    MemValMask[_offset] = true;
                                    _data[0] = MemDump[_offset];
                                    _sum += _data[0];
                                    serialPort.Write(_data, 0, 1);
                                    if (serialPort.ReadByte() != 0xff) {
                                        fWriteResult = false;
                                        SemWriteClosed = true;
                                        return;
                                    }
                                    _offset++;
                                    _len--;
                                }
                                while (_len > 0);
                                // Same checksum rule as the read; the station must echo it back.
                                _sum += (uint)(0xaa + ((_sum >> 7) & 1));
                                _sum &= 127;
                                _data[0] = (byte)_sum;
                                serialPort.Write(_data, 0, 1);
                                if (serialPort.ReadByte() != (int)_sum) {
                                    fWriteResult = false;
                                    SemWriteClosed = true;
                                    return;
                                }
                            }
                            catch {
                                fWriteResult = false;
                                SemWriteClosed = true;
                                return;
                            }
                            // Progress is the share of the address space scanned so far, so 0x4000
                            // reports 50.
                            _percent = (int)((_address / 32768.0) * 100);
                            WriteProgressPrev = _percent;
                            backgroundWriter.ReportProgress(_percent);
                        }
                        if (SemWriteAbort) {
                            SemWriteClosed = true;
                            return;
                        }
                    }
                    else {
                        _address++;
                    }
                }
                if (SemWriteAbort) {
                    SemWriteClosed = true;
                    return;
                }
                if (_stop) {
                    SemWriteClosed = true;
                    return;
                }
                if (fWriteAllMem) {
                    break;
                }
                // Sleeps in 25 ms steps so a stop request cuts the pause short.
                for (int i = 0; i < 8; i++) {
                    Thread.Sleep(25);
                    if (SemWriteStop) {
                        break;
                    }
                }
            }
            backgroundWriter.ReportProgress(100);
            SemWriteClosed = true;
        }
        /// <summary>
        /// A value of -1 turns the LED off at the start of each pass; any other value lights it and
        /// updates the copy dialog when shown.
        /// </summary>
        private void backgroundWriter_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            if (e.ProgressPercentage < 0) {
                toolStripStatusLabelLed.Enabled = false;
                return;
            }
            toolStripStatusLabelLed.Enabled = true;
            if (pCopyDialog.Visible) {
                pCopyDialog.progressBar.Value = e.ProgressPercentage;
                pCopyDialog.label.Text = "Скопировано: " + Convert.ToString(e.ProgressPercentage) + "%";
            }
        }
        /// <summary>
        /// A full copy closes its dialog and disconnects on abort or reloads the model on success;
        /// any failed write disconnects and shows an error.
        /// </summary>
        private void backgroundWriter_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            toolStripStatusLabelLed.Enabled = false;
            if (fWriteAllMem) {
                pCopyDialog.CopyDelegate = Func_Void;
                pCopyDialog.Hide();
                if (SemWriteAbort) {
                    FormActive();
                    StationDisconnect();
                }
                else if (fWriteResult) {
                    Func_General_Model();
                }
            }
            if (fWriteResult == false) {
                FormActive();
                StationDisconnect();
                MessageBox.Show("Ошибка записи", "Ошибка обмена со станцией!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Mode true sends all memory once, false starts the looping writer; the loop waits,
        /// pumping messages, until an older writer has finished.
        /// </summary>
        private void RunWriteTask(bool Mode) {
            while (backgroundWriter.IsBusy) {
                Application.DoEvents();
            }
            //чтение, начатое щелчком во время ожидания, по окончании само запустит запись
            if (backgroundReader.IsBusy) {
                return;
            }
            fWriteAllMem = Mode;
            fWriteResult = true;
            SemWriteStop = false;
            SemWriteAbort = false;
            SemWriteClosed = false;
            backgroundWriter.RunWorkerAsync();
        }
        /// <summary>
        /// fAbort true sets SemWriteStop so pending bytes are still sent, false sets SemWriteAbort
        /// so the writer exits after its current chunk; the call blocks until the writer has exited
        /// and returns whether it succeeded.
        /// </summary>
        private bool StopWriteTask(bool fAbort) {
            if (fAbort == false) {
                SemWriteAbort = true;
            }
            else {
                SemWriteStop = true;
            }
            // Returns at once when no writer is running, because SemWriteClosed is true then.
            while (SemWriteClosed == false) {
                Thread.Sleep(1);
            }
            return fWriteResult;
        }
        /// <summary>
        /// Writes the edited copy, so unsent edits are saved too; the file name comes from the last
        /// opened file.
        /// </summary>
        private void ToolStripMenuItem_SaveFile_Click(object sender, EventArgs e) {
            saveFileDialog.FileName = openFileDialog.SafeFileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                try {
                    MyStream = saveFileDialog.OpenFile();
                    MyStream.Write(WriteMemDump, 0, 32768);
                    MyStream.Close();
                }
                catch {
                    MyStream?.Close();
                    MessageBox.Show("Ошибка записи в файл!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Queues all 32768 bytes for reading and lets Func_ToFileCopy_Completed write them to the
        /// chosen file; the copy dialog's cancel sets SemReadStop.
        /// </summary>
        private void ToolStripMenuItem_ATStoFile_Click(object sender, EventArgs e) {
            saveFileDialog.InitialDirectory = Application.StartupPath;
            if (saveFileDialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            pCopyDialog.CopyDelegate = Func_ToFileCopy_Abort;
            pCopyDialog.Text = "Копирование настроек из станции в файл";
            pCopyDialog.label.Text = "Скопировано: 0%";
            pCopyDialog.progressBar.Value = 0;
            pCopyDialog.Show();
            SetReadRange(0, 32768);
            FormDelegate = Func_ToFileCopy_Completed;
            ReadStationMem();
        }
        private void Func_Void() {
        }
        private void Func_ToFileCopy_Abort() {
            SemReadStop = true;
        }
        /// <summary>
        /// Runs after the full read; when the read was cancelled the file is left unwritten.
        /// </summary>
        private void Func_ToFileCopy_Completed() {
            pCopyDialog.CopyDelegate = Func_Void;
            pCopyDialog.Hide();
            if (SemReadStop == false) {
                try {
                    MyStream = saveFileDialog.OpenFile();
                    MyStream.Write(WriteMemDump, 0, 32768);
                    MyStream.Close();
                }
                catch {
                    MyStream?.Close();
                    MessageBox.Show("Ошибка записи в файл!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            FormActive();
        }
        /// <summary>
        /// Closing is refused during a read or a full copy; otherwise a running background writer
        /// is drained first so pending edits reach the station.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            if (backgroundReader.IsBusy == true) {
                MessageBox.Show("Невозможно закрытие программы\nво время чтения информации из станции!", "Выход", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else {
                if (backgroundWriter.IsBusy == true) {
                    if (fWriteAllMem) {
                        MessageBox.Show("Невозможно закрытие программы\nво время записи информации в станцию!", "Выход", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                    else {
                        StopWriteTask(true);
                    }
                }
            }
        }
        /// <summary>
        /// Copies a settings file into the station: the model in bytes 0-7 must match, a different
        /// version in bytes 9-15 needs confirmation, and then all memory is sent in one pass.
        /// </summary>
        private void ToolStripMenuItem_FileToATS_Click(object sender, EventArgs e) {
            int i;
            byte[] _fileheader = new byte[16];
            string MemModel = Encoding.ASCII.GetString(MemDump, 0, 8);
            string MemVersion = Encoding.ASCII.GetString(MemDump, 9, 7);
            string FileModel, FileVersion;
            openFileDialog.InitialDirectory = Application.StartupPath;
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                try {
                    MyStream = openFileDialog.OpenFile();
                    MyStream.Read(_fileheader, 0, 16);
                    MyStream.Close();
                    FileModel = Encoding.ASCII.GetString(_fileheader, 0, 8);
                    FileVersion = Encoding.ASCII.GetString(_fileheader, 9, 7);
                    if (MemModel != FileModel) {
                        MessageBox.Show("Файл настроек от станции: " + FileModel + "     \n" +
                        "не подходит к станции: " + MemModel,
                        "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (MemVersion != FileVersion) {
                        if (MessageBox.Show("Версиия файла: " + FileVersion + "\n" +
                        "Версия станции: " + MemVersion + "\n" +
                        "Вы действительно хотите продолжить копирование?",
                        "Предупреждение!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                            return;
                        }
                    }
                    StopWriteTask(true);
                    MyStream = openFileDialog.OpenFile();
                    i = MyStream.Read(MemDump, 0, 32768);
                    // The station's own first 16 bytes are put back over the file header before
                    // the image becomes the edited copy.
                    Array.Copy(WriteMemDump, MemDump, 16);
                    Array.Copy(MemDump, WriteMemDump, 32768);
                    MyStream.Close();
                }
                catch {
                    MyStream?.Close();
                    MessageBox.Show("Ошибка чтения файла!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    StationDisconnect();
                    return;
                }
                if (i != 0x8000) {
                    MessageBox.Show("Неправильная длина файла!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    StationDisconnect();
                    return;
                }
                ResetRootMenu();
                FormInactive();
                // All memory counts as known, so the pages rebuild from the file image without
                // reading the station.
                for (i = 0; i < 32768; i++) {
                    MemValMask[i] = true;
                }
                TabsInvalidate();
                pCopyDialog.CopyDelegate = Func_ToATSCopy_Abort;
                pCopyDialog.Text = "Копирование настроек из файла в станцию";
                pCopyDialog.label.Text = "Скопировано: 0%";
                pCopyDialog.progressBar.Value = 0;
                pCopyDialog.Show();
                RunWriteTask(true);
            }
        }
        private void Func_ToATSCopy_Abort() {
            SemWriteAbort = true;
        }
        /// <summary>
        /// Clears the valid flags of the notebook, internal, and group tabs that show internal
        /// subscriber data, so they rebuild on their next display.
        /// </summary>
        public void InvalidateInternalDependedTabs() {
            Notebook.Notebook_ValidDim[1] = false;
            Internal.Internal_ValidDim[1] = false;
            Internal.Internal_ValidDim[2] = false;
            Internal.Internal_ValidDim[3] = false;
            Internal.Internal_ValidDim[4] = false;
            Internal.Internal_ValidDim[5] = false;
            Group.Group_ValidDim[0] = false;
            Group.Group_ValidDim[2] = false;
            Group.Group_ValidDim[3] = false;
            Group.Group_ValidDim[4] = false;
        }
        /// <summary>
        /// Clears the valid flags of the external and group tabs that depend on external line data.
        /// </summary>
        public void InvalidateExternalDependedTabs() {
            External.External_ValidDim[1] = false;
            External.External_ValidDim[2] = false;
            External.External_ValidDim[3] = false;
            External.External_ValidDim[4] = false;
            Group.Group_ValidDim[1] = false;
            Group.Group_ValidDim[2] = false;
        }
        /// <summary>
        /// Clears the two group tab flags that depend on notebook data.
        /// </summary>
        public void InvalidateNotebookDependedTabs() {
            Group.Group_ValidDim[0] = false;
            Group.Group_ValidDim[1] = false;
        }
        /// <summary>
        /// Assigns a number to each internal port: first numbers i + 100 from the table at 0x3580
        /// whose port is valid, then i + 201 for ports from the per-port bytes at 64 not yet used,
        /// stopping at NumIntLines entries.
        /// </summary>
        public void BuildAbTable() {
            int AbNum = 0;
            int i, Port;
            if (fAbNumMode) {
                i = 0;
                while (i < 100) {
                    if (AbNum >= NumIntLines) {
                        break;
                    }
                    Port = WriteMemDump[0x3580 + i];
                    if ((Port != 0x00) && (Port <= NumIntLines)) {
                        AbTabNum[AbNum] = i + 100;
                        AbTabPort[AbNum] = Port;
                        AbNum++;
                    }
                    i++;
                }
            }
            i = 0;
            // A port byte of 0 or above NumIntLines counts as port 1; with two lines, a table
            // entry at 0x3580 + 5 holding 1 and bytes 64, 65 holding 1, 2 give numbers 105 and 202
            // for ports 1 and 2.
            while ((i < NumIntLines) && (AbNum < NumIntLines)) {
                Port = WriteMemDump[i + 64];
                if ((Port == 0) || (Port > NumIntLines)) {
                    Port = 1;
                }
                int j;
                bool used = false;
                for (j = 0; j < AbNum; j++) {
                    if (AbTabPort[j] == Port) {
                        used = true;
                        break;
                    }
                }
                if (used == false) {
                    AbTabNum[AbNum] = i + 201;
                    AbTabPort[AbNum] = Port;
                    AbNum++;
                }
                i++;
            }
            // Builds the reverse map; for the example above AbPortToNum[0] is 105 and
            // AbPortToNum[1] is 202.
            for (AbNum = 0; AbNum < NumIntLines; AbNum++) {
                Port = AbTabPort[AbNum];
                if ((Port > 0) && (Port <= NumIntLines)) {
                    AbPortToNum[Port - 1] = AbTabNum[AbNum];
                }
            }
        }
        /// <summary>
        /// Each external line has a 0x100 block from ExtBase whose name starts at offset 80; the
        /// name is at most 32 bytes, ends at the first byte below 0x20 and is decoded as Windows
        /// code page 1251.
        /// </summary>
        public void BuildExtTable() {
            int i, j, k, NameAdr;
            for (i = 0; i < NumExtLines; i++) {
                NameAdr = ExtBase + (i * 0x100) + 80;
                k = 0;
                for (j = 0; j < 32; j++) {
                    if (WriteMemDump[NameAdr + j] >= 0x20) {
                        k++;
                    }
                    else {
                        break;
                    }
                }
                ExtNames[i] = Encoding.GetEncoding(1251).GetString(WriteMemDump, NameAdr, k);
            }
        }
        private void вызовСправкиToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowHelp("");
        }
        /// <summary>
        /// Shows the help window and, when the label matches an entry of HelpListString, scrolls to
        /// the matching position in HelpListPos; an empty label only shows the window.
        /// </summary>
        public void ShowHelp(string Label) {
            HelpText.Show();
            // Switching TopMost on and off again brings the window in front of the form without
            // leaving it always on top.
            if (HelpText.TopMost == false) {
                HelpText.TopMost = true;
                HelpText.TopMost = false;
            }
            if (String.IsNullOrEmpty(Label)) {
                return;
            }
            for (int i = 0; i < HelpText.HelpListString.Length; i++) {
                if (HelpText.HelpListString[i] == Label) {
                    HelpText.richTextBoxHelp.Select(HelpText.HelpListPos[i], 0);
                    HelpText.richTextBoxHelp.ScrollToCaret();
                    break;
                }
            }
        }
        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutMessage DialogAbout = new AboutMessage();
            DialogAbout.ShowDialog();
        }
        /// <summary>
        /// Queues the cell for flashing with a count of 10 and plays the system error sound.
        /// </summary>
        public void TabError(DataGridViewCell Cell) {
            FlashCtrDim.Add(10);
            FlashCellDim.Add(Cell);
            SystemSounds.Hand.Play();
        }
        /// <summary>
        /// Runs every 200 ms and toggles each queued cell between red with white text and its
        /// grid's default colours; a cell leaves the queue on a restoring tick once its count is 1
        /// or less, so it ends in default colours after about ten ticks.
        /// </summary>
        private void timerTabError_Tick(object sender, EventArgs e) {
            if (FlashCellDim.Count == 0) {
                return;
            }
            int i = 0;
            while (i < FlashCellDim.Count) {
                if (FlashPhase) {
                    FlashCellDim[i].Style.BackColor = FlashCellDim[i].DataGridView.DefaultCellStyle.BackColor;
                    FlashCellDim[i].Style.SelectionBackColor = FlashCellDim[i].DataGridView.DefaultCellStyle.SelectionBackColor;
                    FlashCellDim[i].Style.ForeColor = FlashCellDim[i].DataGridView.DefaultCellStyle.ForeColor;
                }
                else {
                    FlashCellDim[i].Style.BackColor = Color.FromKnownColor(KnownColor.Red);
                    FlashCellDim[i].Style.SelectionBackColor = Color.FromKnownColor(KnownColor.Red);
                    FlashCellDim[i].Style.ForeColor = Color.FromKnownColor(KnownColor.White);
                }
                FlashCtrDim[i]--;
                if ((FlashCtrDim[i] <= 1) && FlashPhase) {
                    // Removing at i without advancing lets the next cell slide into this index.
                    FlashCtrDim.RemoveAt(i);
                    FlashCellDim.RemoveAt(i);
                }
                else {
                    i++;
                }
            }
            FlashPhase = !FlashPhase;
        }
        /// <summary>
        /// Disposes the container-held components only on explicit disposal; finalization only
        /// passes on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing == false) {
                base.Dispose(false);
                return;
            }
            try {
                this.DisposeComponents();
            }
            finally {
                base.Dispose(true);
            }
        }
        /// <summary>
        /// Signature of the continuations stored in FormDelegate: no arguments, no result.
        /// </summary>
        public delegate void FormDelegateType();
    }
}

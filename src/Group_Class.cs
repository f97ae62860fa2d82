/*
 * Edits five tabs of call-grouping tables that are held as bytes in the owning form's WriteMemDump
 * buffer, one tab per table family. Each tab has a _Load method that sizes its grid and a _Build
 * method that runs only while its Group_ValidDim flag is false. A build queues byte ranges with
 * SetReadRange, hands the next step to f1.FormDelegate and calls ReadStationMem. The chain ends in
 * a _Draw method that decodes the buffer into grid cells and calls FormActive. CellEndEdit
 * handlers go the other way: they parse and validate a cell, write single bytes into WriteMemDump,
 * then run the tab's read-and-draw chain again. The spinners choose which block is addressed, and
 * the fNUD..._SkipValidate flags let code move a spinner without its handler rebuilding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Consol
{
    public class Group_Class : UserControl
    {
        /// <summary>
        /// One flag per tab, in the order ExtCall, Town, ExtCommon, IntCommon, InterCall. A _Build
        /// method sets its flag before queuing reads, so later calls for that tab do nothing until
        /// the flag is cleared again. The array is public, so other code can clear a flag to force
        /// a fresh read.
        /// </summary>
        public bool[] Group_ValidDim;
        /// <summary>
        /// The owning window. Every method casts it to Form1, so it must be assigned, and must be a
        /// Form1, before any build or event handler runs.
        /// </summary>
        public Form pForm;
        /// <summary>
        /// Set when the group selection changes so that TownGroup_Draw continues into
        /// TownRouteTab_Build. That method clears it on entry, so later group-table redraws end
        /// without rebuilding the route table.
        /// </summary>
        public bool fRunRouteTab_Build;
        /// <summary>
        /// Same role one step further along the chain. When it is set, TownRoute_Draw continues
        /// into TownControlTab_Build, which clears it on entry.
        /// </summary>
        public bool fRunControlTab_Build;
        /// <summary>
        /// Position of the IntCommon tab's selected entry in AbTabNum and AbTabPort. The spinner
        /// holds the number itself, and this field holds where that number sits in the tables.
        /// </summary>
        public int IntCommonAbIndex;
        /// <summary>
        /// Spinner value after the last handled change. It is compared with the new value to tell
        /// whether the user stepped up or down when the new value is not in AbTabNum.
        /// </summary>
        public int IntCommonAbPrevValue;
        /// <summary>
        /// Each of these flags is set just before code assigns its spinner's Value. The matching
        /// ValueChanged handler clears the flag and returns without rebuilding, so one flag
        /// swallows one event.
        /// </summary>
        public bool fNUDExtCall_SkipValidate;
        public bool fNUDTownGroup_SkipValidate;
        public bool fNUDTownRoute_SkipValidate;
        public bool fNUDTownControl_SkipValidate;
        public bool fNUDExtCommon_SkipValidate;
        public bool fNUDIntCommon_SkipValidate;

        /// <summary>
        /// Creates the designer controls, then applies Form1's fitting helpers to the tab control
        /// and to all six spinners.
        /// </summary>
        public Group_Class()
        {
            InitializeComponent();
            Form1.TabPages_Fit(tabControlGroup_Root);
            //Под Mono столбец Fill не вычитает ширину столбца с автоподбором, и строку таблицы закрывает полоса прокрутки
            dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Form1.UpDown_Fit(numericUpDownExtCall, numericUpDownTownControl, numericUpDownTownRoute, numericUpDownTownGroup, numericUpDownExtCommon, numericUpDownIntCommon);
            // Five flags, one per tab, all false, so the first visit to each tab reads its data.
            Group_ValidDim = new bool[5];
            Array.Clear(Group_ValidDim, 0, 5);
        }

        /// <summary>
        /// When the control is placed into a parent, this builds whichever tab is already selected;
        /// later tab switches go through the pages' Enter handlers. When the control is removed and
        /// Parent becomes null, nothing happens.
        /// </summary>
        private void Group_Class_ParentChanged(object sender, EventArgs e)
        {
            if(Parent != null)
                if (tabControlGroup_Root.SelectedTab == tabPageExtCall)
                    ExtCall_Build();
                else if (tabControlGroup_Root.SelectedTab == tabPageTown)
                    Town_Build();
                else if (tabControlGroup_Root.SelectedTab == tabPageExtCommon)
                    ExtCommon_Build();
                else if (tabControlGroup_Root.SelectedTab == tabPageIntCommon)
                    IntCommon_Build();
                else if (tabControlGroup_Root.SelectedTab == tabPageInterCall)
                    InterCall_Build();
        }

        //Извещение работы с таблицей
        private void dataGridViewExtCallNote_Enter(object sender, EventArgs e)
        {
            // On focus the note cell gets the grid's normal selection colours back. This undoes
            // the Window/WindowText colours that ExtCallTab_Draw and the Leave handler set, which
            // make the cell look unselected while the grid has no focus.
            dataGridViewExtCallNote[0, 0].Style.SelectionBackColor = dataGridViewExtCallNote.DefaultCellStyle.SelectionBackColor;
            dataGridViewExtCallNote[0, 0].Style.SelectionForeColor = dataGridViewExtCallNote.DefaultCellStyle.SelectionForeColor;
        }

        //Извещение работы с таблицей
        private void dataGridViewExtCallNote_Leave(object sender, EventArgs e)
        {
            // Makes the note cell's selection blend with the background again once focus leaves
            // the grid.
            dataGridViewExtCallNote[0, 0].Style.SelectionBackColor = Color.FromKnownColor(KnownColor.Window);
            dataGridViewExtCallNote[0, 0].Style.SelectionForeColor = Color.FromKnownColor(KnownColor.WindowText);
        }

        //Сброс номеров
        public void Group_ResetNums()
        {
            // Returns every selector to 1. Each assignment is wrapped in its skip flag so that the
            // ValueChanged handlers do not start reads for the reset values.
            int num = 1;
            Form1 f1 = (Form1)pForm;

            fNUDExtCall_SkipValidate = true;
            numericUpDownExtCall.Value = num;
            fNUDExtCall_SkipValidate = false;

            fNUDTownGroup_SkipValidate = true;
            numericUpDownTownGroup.Value = num;
            fNUDTownGroup_SkipValidate = false;
            fNUDTownRoute_SkipValidate = true;
            numericUpDownTownRoute.Value = num;
            fNUDTownRoute_SkipValidate = false;
            fNUDTownControl_SkipValidate = true;
            numericUpDownTownControl.Value = num;
            fNUDTownControl_SkipValidate = false;

            fNUDExtCommon_SkipValidate = true;
            numericUpDownExtCommon.Value = num;
            fNUDExtCommon_SkipValidate = true;
            
            // The upper bound of the ExtCommon spinner is narrowed to NumExtLines only when that
            // count is positive. With zero lines, the previous bound stays.
            if (f1.NumExtLines > 0)
            {
                numericUpDownExtCommon.Maximum = f1.NumExtLines;
            }
            fNUDExtCommon_SkipValidate = false;
            
        }

        //Таблица Распределения городских вызовов
        public void ExtCall_Load()
        {
            int Num;

            // Four fixed rows, one per call group. Column 0 is a label, column 1 is the ring time
            // and the remaining columns are the members.
            dataGridViewExtCall.RowCount = 4;
            for (Num = 0; Num < 4; Num++)
            {
                dataGridViewExtCall[0, Num].Value = "Группа вызова " + (Num + 1);
                dataGridViewExtCall[0, Num].ToolTipText = "Нажмите для вызова справки";
                dataGridViewExtCall[1, Num].ToolTipText = "Время вызова в секундах (1..99)";
            }
            // The designer supplies three columns. Fifteen clones of column 2 give sixteen member
            // columns (2..17), matching the 16 bytes per row read at 0x3100.
            for (Num = 0; Num < 15; Num++)
            {
                dataGridViewExtCall.Columns.Add(Form1.Column_Clone(dataGridViewExtCall.Columns[2]));
            }

            // The note grid has a single row: column 0 holds the cell number and column 1 holds
            // the decoded entry text.
            dataGridViewExtCallNote.RowCount = 1;
            dataGridViewExtCallNote[1, 0].ToolTipText = "Нажмите для вызова справки";
        }

        public void ExtCall_Build()
        {
            Form1 f1 = (Form1)pForm;

            // Runs only after Group_ValidDim[0] has been cleared. The group box stays hidden from
            // here until ExtCallTab_Draw shows it, so partly filled grids are not visible while
            // reads are pending.
            if (!Group_ValidDim[0])
            {
                Group_ValidDim[0] = true;
                groupBoxExtCall.Visible = false;

                //Таблица распределения городских вызовов
                f1.SetReadRange(0x40, f1.NumIntLines);

                //Извещения общестанционной записной книжки
                f1.SetReadRange(0x3580, 100);

                // Func_ExtCall_Build is the next step after this read. It builds the number tables
                // and then starts the per-group read.
                f1.FormDelegate = Func_ExtCall_Build;
                f1.ReadStationMem();
            }
        }

        public void Func_ExtCall_Build()
        {
            Form1 f1 = (Form1)pForm;

            // Called before any drawing, because ExtCallTab_Draw and the ExtCall edit handler
            // translate ports and numbers through AbPortToNum, AbTabNum and AbTabPort.
            f1.BuildAbTable();

            dataGridViewExtCall.CurrentCell = dataGridViewExtCall[0, 0];
            dataGridViewExtCall.FirstDisplayedCell = dataGridViewExtCall.CurrentCell;

            ExtCallTab_Build();
        }

        public void ExtCallTab_Build()
        {
            int Value;
            Form1 f1 = (Form1)pForm;

            // Spinner values 1..16 become Value 0..15. For group 3 (Value 2): members at
            // 2*0x40+0x3100 = 0x3180 (64 bytes), ring times at 2*4+0x3540 = 0x3548 (4 bytes), and
            // the note cell number at 0x3502 (1 byte).
            Value = Convert.ToInt32(numericUpDownExtCall.Value) - 1;
            f1.SetReadRange(Value * 0x40 + 0x3100, 0x40);
            f1.SetReadRange(Value * 4 + 0x3540, 4);
            f1.SetReadRange(Value + 0x3500, 1);
            f1.FormDelegate = ExtCallTab_Build2;
            f1.ReadStationMem();
        }

        public void ExtCallTab_Build2()
        {
            int Value;
            int Num;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownExtCall.Value) - 1;
            // The note's cell number is known only after the first read, so a second read follows.
            // A number 1..99 selects the 32-byte entry at (Num-1)*32+0x6020; for example, 5 gives
            // 0x60A0. Any other value queues nothing, and the draw shows an empty note.
            Num = f1.WriteMemDump[Value + 0x3500];
            if ((Num >= 1) && (Num <= 99))
            {
                f1.SetReadRange((Num - 1) * 32 + 0x6020, 32);
            }

            f1.FormDelegate = ExtCallTab_Draw;
            f1.ReadStationMem();
        }

        public void ExtCallTab_Draw()
        {
            int i;
            int k;
            int Num;
            int Value;
            string Text;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownExtCall.Value) - 1;
            //Строки с кодами вызова и временем
            for (k = 0; k < 4; k++)
            {
                // One byte per row holds the ring time, and it is shown as its raw number.
                Num = f1.WriteMemDump[Value * 4 + 0x3540 + k];

                dataGridViewExtCall[1, k].Value = Num.ToString();

                for (i = 0; i < 16; i++)
                {
                    // Each row is 16 bytes of port numbers packed from the left. The first byte
                    // outside 1..NumIntLines ends the list. A stored port p is displayed as
                    // AbPortToNum[p-1].
                    Num = f1.WriteMemDump[Value * 64 + 0x3100 + k * 16 + i];
                    if ((Num >= 1) && (Num <= f1.NumIntLines))
                    {
                        Text = f1.AbPortToNum[Num - 1].ToString();
                        dataGridViewExtCall[i + 2, k].Value = Text;
                        dataGridViewExtCall[i + 2, k].ReadOnly = false;
                        dataGridViewExtCall[i + 2, k].Style.BackColor = dataGridViewExtCall.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        break;
                    }
                }
                // The cell just after the list stays blank and editable so a new member can be
                // appended. This step is skipped when all 16 slots are used (i == 16).
                if (i < 16)
                {
                    dataGridViewExtCall[i + 2, k].Value = "";
                    dataGridViewExtCall[i + 2, k].ReadOnly = false;
                    dataGridViewExtCall[i + 2, k].Style.BackColor = dataGridViewExtCall.DefaultCellStyle.BackColor;
                    i++;
                }
                // The remaining cells are blanked, locked and greyed. Example: with three members,
                // columns 2-4 are filled, column 5 is the open blank and columns 6-17 are locked.
                for ( ; i < 16;i++)
                {
                    dataGridViewExtCall[i + 2, k].Value = "";
                    dataGridViewExtCall[i + 2, k].ReadOnly = true;
                    dataGridViewExtCall[i + 2, k].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
            }
            //Заполняем извещения
            Num = f1.WriteMemDump[Value + 0x3500];
            // A cell number 1..99 shows both the number and the entry decoded by
            // CommonNoteToString. Any other byte clears both cells.
            if ((Num >= 1) && (Num <= 99))
            {
                dataGridViewExtCallNote[0, 0].Value = Num.ToString();
                dataGridViewExtCallNote[1, 0].Value = CommonNoteToString(Num);
            }
            else
            {
                dataGridViewExtCallNote[0, 0].Value = "";
                dataGridViewExtCallNote[1, 0].Value = "";
            }
            //Иначе, выводим без выделения (как в проводнике)
            dataGridViewExtCallNote[0, 0].Style.SelectionBackColor = Color.FromKnownColor(KnownColor.Window);
            dataGridViewExtCallNote[0, 0].Style.SelectionForeColor = Color.FromKnownColor(KnownColor.WindowText);

            // Showing the box and calling FormActive ends the read-and-draw chain, whether it was
            // started by ExtCall_Build or by ExtCallTab_Build.
            groupBoxExtCall.Visible = true;

            f1.FormActive();
        }

        //Выход в город. Группы выхода в город
        public void Town_Load()
        {
            int Num;
            string Tip;

            Tip = "Нажмите для вызова справки";
            // Twelve rows, one per exit code. The labels in column 0 are fixed text, and row i
            // matches the 8-byte record at 0x7008 + i*8 in the group block.
            dataGridViewTownGroup.RowCount = 12;
            dataGridViewTownGroup[0, 0].Value = "7";
            dataGridViewTownGroup[0, 1].Value = "8";
            dataGridViewTownGroup[0, 2].Value = "9";
            dataGridViewTownGroup[0, 3].Value = "01";
            dataGridViewTownGroup[0, 4].Value = "02";
            dataGridViewTownGroup[0, 5].Value = "03";
            dataGridViewTownGroup[0, 6].Value = "04";
            dataGridViewTownGroup[0, 7].Value = "05";
            dataGridViewTownGroup[0, 8].Value = "06";
            dataGridViewTownGroup[0, 9].Value = "07";
            dataGridViewTownGroup[0, 10].Value = "08";
            dataGridViewTownGroup[0, 11].Value = "09";

            for (Num = 0; Num < 12; Num++)
                dataGridViewTownGroup[0, Num].ToolTipText = Tip;

            //Таблицы маршрутизации
            dataGridViewTownRoute.RowCount = 15;
            // Row 14 is the catch-all row. It has no editable code, and TownRoute_Draw never
            // overwrites this label.
            dataGridViewTownRoute[0, 14].Value = "Остальные коды";
            dataGridViewTownRoute[0, 14].ReadOnly = true;
            dataGridViewTownRoute[0, 14].Style.BackColor = Color.FromKnownColor(KnownColor.ControlLight);

            //Таблица контроля набора, разрешения
            dataGridViewTownAllow.RowCount = 1;

            //Таблица контроля набора, контролируемые коды
            dataGridViewTownControl.RowCount = 15;
        }

        public void Town_Build()
        {
            int i;
            Form1 f1 = (Form1)pForm;

            // Runs only after Group_ValidDim[1] has been cleared. The group box stays hidden until
            // TownGroup_Draw shows it.
            if (!Group_ValidDim[1])
            {
                Group_ValidDim[1] = true;
                groupBoxTown.Visible = false;

                //Дополнительные абоненты
                for(i = 0;i < f1.NumExtLines;i++)
                {
                    // Queues 32 bytes at offset 0x50 of each 256-byte block from ExtBase, once for
                    // each of the NumExtLines entries.
                    f1.SetReadRange(f1.ExtBase + i * 256 + 0x50, 32);
                }

                f1.FormDelegate = Func_Town_Build;
                f1.ReadStationMem();
            }
        }
        public void Func_Town_Build()
        {
            Form1 f1 = (Form1)pForm;

            // Called before the group table is read. TownGroup_Draw and TownControl_Draw later
            // take their tooltips from ExtNames.
            f1.BuildExtTable();

            dataGridViewTownGroup.CurrentCell = dataGridViewTownGroup[0, 0];
            dataGridViewTownRoute.CurrentCell = dataGridViewTownRoute[0, 0];
            dataGridViewTownControl.CurrentCell = dataGridViewTownControl[0, 0];
            dataGridViewTownAllow.CurrentCell = dataGridViewTownAllow[0, 0];

            //При построении таблиц идет их перерисовка, а в этом случае затраты не оправданы
            fRunRouteTab_Build = true;
            fRunControlTab_Build = true;

            // Both chain flags are set, so this single call reads and draws the group, route and
            // control tables in turn.
            TownGroupTab_Build();
        }

        public void TownGroupTab_Build()
        {
            int Value;
            Form1 f1 = (Form1)pForm;

            // Each group owns a 0x400-byte block. The 108 bytes from 0x7008 hold twelve 8-byte
            // rows (96 bytes) followed by twelve single bytes at 0x7068. For group 2 (Value 1) the
            // read starts at 0x400+0x7008 = 0x7408.
            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;

            //Выход в город, направления выхода
            f1.SetReadRange(Value * 0x400 + 0x7008, 108);

            f1.FormDelegate = TownGroup_Draw;
            f1.ReadStationMem();
        }

        public void TownGroup_Draw()
        {
            int i;
            int k;
            int Num;
            int Value;
            string Text;
            string Tip;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            
            //Направления выхода
            for (i = 0; i < 12; i++)
            {
                for (k = 0; k < 6; k++)
                {
                    // Bytes 0-5 of a row are line numbers. Only values 1..NumExtLines are shown,
                    // with ExtNames[n-1] as the tooltip; any other byte shows as empty.
                    Num = f1.WriteMemDump[Value * 1024 + 0x7008 + i * 8 + k];
                    if ((Num >= 1) && (Num <= f1.NumExtLines))
                    {
                        Text = Num.ToString();
                        Tip = f1.ExtNames[Num - 1];
                    }
                    else
                    {
                        Tip = "";
                        Text = "";
                    }
                    dataGridViewTownGroup[k + 1, i].Value = Text;
                    dataGridViewTownGroup[k + 1, i].ToolTipText = Tip;
                }

                // Byte 6 of the row drives the checkbox in column 7, and any nonzero value reads
                // as checked.
                Num = f1.WriteMemDump[Value * 1024 + 0x7008 + i * 8 + 6];
                if (Num != 0)
                {
                    dataGridViewTownGroup[7, i].Value = true;
                }
                else
                {
                    dataGridViewTownGroup[7, i].Value = false;
                }

                // The checkbox in column 8 comes from the separate byte array at 0x7068 + row, not
                // from the 8-byte row.
                Num = f1.WriteMemDump[Value * 1024 + 0x7068 + i];
                if (Num != 0)
                {
                    dataGridViewTownGroup[8, i].Value = true;
                }
                else
                {
                    dataGridViewTownGroup[8, i].Value = false;
                }

                // Byte 7 is the route table number. Only 1..3 is shown, which is the range of the
                // route spinner.
                Num = f1.WriteMemDump[Value * 1024 + 0x7008 + i * 8 + 7];
                if ((Num >= 1) && (Num <= 3))
                {
                    Text = Num.ToString();
                }
                else
                {
                    Text = "";
                }
                dataGridViewTownGroup[9, i].Value = Text;
            }

            groupBoxTown.Visible = true;

            // Continues into the route table only when a group change asked for it. Otherwise the
            // chain ends here.
            if (fRunRouteTab_Build)
            {
                TownRouteTab_Build();
            }
            else
            {
                f1.FormActive();
            }
        }

        public void TownRouteTab_Build()
        {
            int Value;
            int PCell;
            int Num;
            string Text;
            Form1 f1 = (Form1)pForm;

            // Cleared on entry, so that later TownGroup_Draw calls, such as the one after a
            // group-table edit, end without rebuilding this table.
            fRunRouteTab_Build = false;

            // Route tables sit at 0x7088 + table*128 inside the group block and are 120 bytes
            // long: fifteen 8-byte rows. For group 1, table 3 (PCell 2), the read covers
            // 0x7188..0x71FF and ends just before the control tables at 0x7200.
            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            PCell = Convert.ToInt32(numericUpDownTownRoute.Value) - 1;
            Num = Value + 1;
            Text = "Таблицы маршрутизации для группы №" + Num.ToString();
            groupBoxTownRoute.Text = Text;

            //Выход в город, таблицы маршрутизации
            f1.SetReadRange(Value * 0x400 + 0x7088 + PCell * 128, 120);

            f1.FormDelegate = TownRouteTab_Build2;
            f1.ReadStationMem();
        }

        public void TownRouteTab_Build2()
        {
            int i;
            int Value;
            int PCell;
            int Num;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            PCell = Convert.ToInt32(numericUpDownTownRoute.Value) - 1;

            //Извещения кодов маршрутизации
            for (i = 0; i < 15; i++)
            {
                // Byte 6 of each route row is a note cell number. Every valid one (1..99) queues
                // its 32-byte entry so TownRoute_Draw can decode it. Repeated numbers call
                // SetReadRange again for the same range.
                Num = f1.WriteMemDump[Value * 0x400 + 0x7088 + PCell * 128 + i * 8 + 6];
                if ((Num >= 1) && (Num <= 99))
                {
                    f1.SetReadRange((Num - 1) * 32 + 0x6020, 32);
                }
            }

            f1.FormDelegate = TownRoute_Draw;
            f1.ReadStationMem();
        }

        public void TownRoute_Draw()
        {
            int i;
            int Num;
            int Value;
            int PCell;
            string Text;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            PCell = Convert.ToInt32(numericUpDownTownRoute.Value) - 1;
            for (i = 0; i < 15; i++)
            {
                // Row 14 has no code, so its column 0 keeps the fixed label set in Town_Load.
                if (i != 14)
                {
                    // Bytes 0-5 of the row are the code digits. TNumberToString decodes them up to
                    // the first terminator.
                    Text = TNumberToString(Value * 1024 + 0x7088 + PCell * 128 + i * 8, 6);
                    dataGridViewTownRoute[0, i].Value = Text;
                }

                Num = f1.WriteMemDump[Value * 1024 + 0x7088 + PCell * 128 + i * 8 + 6];
                if ((Num >= 1) && (Num <= 99))
                {
                    Text = Num.ToString();
                    dataGridViewTownRoute[1, i].Value = Text;
                    dataGridViewTownRoute[2, i].Value = CommonNoteToString(Num);
                }
                else
                {
                    dataGridViewTownRoute[1, i].Value = "";
                    dataGridViewTownRoute[2, i].Value = "";
                }
            }

            // Continues into the control table only when a group change asked for it. A change
            // from the route spinner or a route edit ends here.
            if (fRunControlTab_Build)
            {
                TownControlTab_Build();
            }
            else
            {
                f1.FormActive();
            }
        }

        public void TownControlTab_Build()
        {
            int PCell;
            int Value;
            int Num;
            string Text;
            Form1 f1 = (Form1)pForm;

            // Cleared on entry, so route-only rebuilds that reach TownRoute_Draw later do not
            // reread the control table.
            fRunControlTab_Build = false;

            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            // Control tables are 256 bytes at 0x7200 + table*256 in the group block. Byte 0 is the
            // allow flag, bytes 1-6 are line numbers, and fifteen 16-byte code rows start at
            // offset 0x10. Two tables fill the block to its end; for example, group 1, table 2
            // spans 0x7300..0x73FF.
            PCell = Convert.ToInt32(numericUpDownTownControl.Value) - 1;
            Num = Value + 1;
            Text = "Таблицы контроля набора для группы №" + Num.ToString();
            groupBoxTownControl.Text = Text;

            //Выход в город, таблицы контроля
            f1.SetReadRange(Value * 1024 + 0x7200 + PCell * 256, 256);

            f1.FormDelegate = TownControl_Draw;
            f1.ReadStationMem();
        }

        public void TownControl_Draw()
        {
            int i;
            int Value;
            int PCell;
            int Num;
            string Text;
            string Tip;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            PCell = Convert.ToInt32(numericUpDownTownControl.Value) - 1;
            for (i = 0; i < 15; i++)
            {
                // Each code row is decoded from up to 16 digit bytes.
                Text = TNumberToString(Value * 1024 + 0x7210 + PCell * 256 + i * 16, 16);
                dataGridViewTownControl[0, i].Value = Text;
            }

            Num = f1.WriteMemDump[Value * 1024 + 0x7200 + PCell * 256];
            // Any nonzero allow byte shows as the first combo item and zero as the second. These
            // strings must match the combo items exactly, because the edit handler compares
            // against them.
            if (Num != 0)
                dataGridViewTownAllow[0, 0].Value = "Разрешено";
            else
                dataGridViewTownAllow[0, 0].Value = "Запрещено";

            for (i = 0; i < 6; i++)
            {
                Num = f1.WriteMemDump[Value * 1024 + 0x7201 + PCell * 256 + i];
                // Same rule as the group table's line columns: only 1..NumExtLines is shown, with
                // ExtNames[n-1] as the tooltip.
                if ((Num >= 1) && (Num <= f1.NumExtLines))
                {
                    Text = Num.ToString();
                    Tip = f1.ExtNames[Num - 1];
                }
                else
                {
                    Text = "";
                    Tip = "";
                }
                dataGridViewTownAllow[i + 1, 0].Value = Text;
                dataGridViewTownAllow[i + 1, 0].ToolTipText = Tip;
            }

            f1.FormActive();
        }

        //Общий вызов для линий. Группы общего вызова
        public void ExtCommon_Load()
        {
            int Num;

            dataGridViewExtCommon.RowCount = 4;
            for (Num = 0; Num < 4; Num++)
            {
                dataGridViewExtCommon[0, Num].Value = "Группа вызова " + (Num + 1);
                dataGridViewExtCommon[0, Num].ToolTipText = "Нажмите для вызова справки";
            }
            for (Num = 0; Num < 15; Num++)
            {
                // Column 1 is the template here, so members occupy columns 1..16, one column
                // further left than in the ExtCall grid, which has a time column.
                dataGridViewExtCommon.Columns.Add(Form1.Column_Clone(dataGridViewExtCommon.Columns[1]));
            }
        }

        public void ExtCommon_Build()
        {
            int i;
            Form1 f1 = (Form1)pForm;

            // Runs only after Group_ValidDim[2] has been cleared. It queues both the per-line data
            // and the number-table range, because the tab shows a line name and member numbers.
            if (!Group_ValidDim[2])
            {
                Group_ValidDim[2] = true;
                groupBoxExtCommon.Visible = false;

                for (i = 0; i < f1.NumExtLines; i++)
                {
                    f1.SetReadRange(f1.ExtBase + i * 256 + 0x50, 32);
                }

                //Распределение вызовов. Сеточные ссылки
                f1.SetReadRange(0x40, f1.NumIntLines);

                //Извещения общестанционной записной книжки
                f1.SetReadRange(0x3580, 100);

                f1.FormDelegate = Func_ExtCommon_Build;
                f1.ReadStationMem();
            }
        }

        public void Func_ExtCommon_Build()
        {
            Form1 f1 = (Form1)pForm;

            // Both tables are built before the first draw. ExtCommonTab_Draw reads ExtNames and
            // AbPortToNum.
            f1.BuildExtTable();
            f1.BuildAbTable();

            dataGridViewExtCommon.CurrentCell = dataGridViewExtCommon[0, 0];
            dataGridViewExtCommon.FirstDisplayedCell = dataGridViewExtCommon.CurrentCell;

            ExtCommonTab_Build();
        }

        public void ExtCommonTab_Build()
        {
            int Value;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownExtCommon.Value) - 1;

            //Группы общего вызова
            f1.SetReadRange(f1.ExtBase + Value * 256 + 0x80, 64);
            f1.FormDelegate = ExtCommonTab_Draw;
            f1.ReadStationMem();
        }

        public void ExtCommonTab_Draw()
        {
            int i;
            int k;
            int Num;
            int Value;
            string Text;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownExtCommon.Value) - 1;
            // ExtNames is indexed by the 0-based line number, so the spinner's maximum must stay
            // within its length. Group_ResetNums caps the maximum at NumExtLines.
            labelExtCommonName.Text = f1.ExtNames[Value];

            for (k = 0; k < 4; k++)
            {
                for (i = 0; i < 16; i++)
                {
                    // Same packed-list rule as the ExtCall table, shifted one column left because
                    // this grid has no time column.
                    Num = f1.WriteMemDump[f1.ExtBase + Value * 256 + 0x80 + k * 16 + i];
                    if ((Num >= 1) && (Num <= f1.NumIntLines))
                    {
                        Text = f1.AbPortToNum[Num - 1].ToString();
                        dataGridViewExtCommon[i + 1, k].Value = Text;
                        dataGridViewExtCommon[i + 1, k].ReadOnly = false;
                        dataGridViewExtCommon[i + 1, k].Style.BackColor = dataGridViewExtCommon.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        break;
                    }
                }
                if (i < 16)
                {
                    dataGridViewExtCommon[i + 1, k].Value = "";
                    dataGridViewExtCommon[i + 1, k].ReadOnly = false;
                    dataGridViewExtCommon[i + 1, k].Style.BackColor = dataGridViewExtCommon.DefaultCellStyle.BackColor;
                    i++;
                }
                for (; i < 16;i++)
                {
                    dataGridViewExtCommon[i + 1, k].Value = "";
                    dataGridViewExtCommon[i + 1, k].ReadOnly = true;
                    dataGridViewExtCommon[i + 1, k].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
            }

            groupBoxExtCommon.Visible = true;

            f1.FormActive();
        }

        //Общий вызов для абонентов. Группы общего вызова
        public void IntCommon_Load()
        {
            int Num;

            dataGridViewIntCommon.RowCount = 4;
            for (Num = 0; Num < 4; Num++)
            {
                dataGridViewIntCommon[0, Num].Value = "Группа вызова " + (Num + 1);
                dataGridViewIntCommon[0, Num].ToolTipText = "Нажмите для вызова справки";
            }
            for (Num = 0; Num < 15; Num++)
            {
                dataGridViewIntCommon.Columns.Add(Form1.Column_Clone(dataGridViewIntCommon.Columns[1]));
            }
        }

        public void IntCommon_Build()
        {
            Form1 f1 = (Form1)pForm;

            // Runs only after Group_ValidDim[3] has been cleared. It reads only what the number
            // tables need; the member block depends on the port chosen afterwards.
            if (!Group_ValidDim[3])
            {
                Group_ValidDim[3] = true;
                groupBoxIntCommon.Visible = false;
                
                //Распределение вызовов, Сеточные ссылки
                f1.SetReadRange(0x40, f1.NumIntLines);

                //Извещения общестанционной записной книжки
                f1.SetReadRange(0x3580, 100);

                f1.FormDelegate = Func_IntCommon_Build;
                f1.ReadStationMem();
            }
        }

        public void Func_IntCommon_Build()
        {
            int Low, High, Num;
            Form1 f1 = (Form1)pForm;

            // The number tables must exist before the spinner range can be taken from AbTabNum.
            f1.BuildAbTable();

            // The skip flag stays set across the Minimum, Maximum and Value changes, because each
            // of them can move Value and raise ValueChanged. The flag is cleared once the index
            // and previous value match.
            fNUDIntCommon_SkipValidate = true;
            
            // The spinner holds a number from AbTabNum, not an index. Its range runs from the
            // first entry to the last, so numbers missing from the table can still be reached; the
            // ValueChanged handler snaps them to an entry. If the last entry is below the first,
            // the range collapses to one value.
            Low = f1.AbTabNum[0];
            High = f1.AbTabNum[f1.NumIntLines - 1];
            if (High < Low)
            {
                High = Low;
            }
            numericUpDownIntCommon.Minimum = Low;
            fNUDIntCommon_SkipValidate = true;
            numericUpDownIntCommon.Maximum = High;
            fNUDIntCommon_SkipValidate = true;

            Num = f1.AbTabNum[0];
            numericUpDownIntCommon.Value = Num;
            
            // Index 0 matches the value just assigned. The previous value is recorded for the
            // direction test in the ValueChanged handler.
            IntCommonAbIndex = 0;
            IntCommonAbPrevValue =  f1.AbTabNum[0];
            fNUDIntCommon_SkipValidate = false;

            dataGridViewIntCommon.CurrentCell = dataGridViewIntCommon[0, 0];
            dataGridViewIntCommon.FirstDisplayedCell = dataGridViewIntCommon.CurrentCell;

            //Группы общего вызова для внутренних абонентов
            IntCommonTab_Build();
        }

        public void IntCommonTab_Build()
        {
            int Port;
            Form1 f1 = (Form1)pForm;

            // The stored port, not the shown number, selects the block: 256 bytes per port, with
            // 64 bytes from offset 0x80. Port 3 gives 3*256+0x80 = 0x380.
            Port = f1.AbTabPort[IntCommonAbIndex];

            f1.SetReadRange(Port * 256 + 0x80, 64);
            f1.FormDelegate = IntCommonTab_Draw;
            f1.ReadStationMem();
        }

        public void IntCommonTab_Draw()
        {
            int i;
            int k;
            int Num, Port;
            string Text;
            Form1 f1 = (Form1)pForm;

            Port = f1.AbTabPort[IntCommonAbIndex];
            
            //Группы общего вызова
            for (k = 0; k < 4; k++)
            {
                for (i = 0; i < 16; i++)
                {
                    Num = f1.WriteMemDump[Port * 256 + 0x80 + k * 16 + i];
                    if ((Num >= 1) && (Num <= f1.NumIntLines))
                    {
                        Text = f1.AbPortToNum[Num - 1].ToString();
                        dataGridViewIntCommon[i + 1, k].Value = Text;
                        dataGridViewIntCommon[i + 1, k].ReadOnly = false;
                        dataGridViewIntCommon[i + 1, k].Style.BackColor = dataGridViewIntCommon.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        break;
                    }
                }
                if (i < 16)
                {
                    dataGridViewIntCommon[i + 1, k].Value = "";
                    dataGridViewIntCommon[i + 1, k].ReadOnly = false;
                    dataGridViewIntCommon[i + 1, k].Style.BackColor = dataGridViewIntCommon.DefaultCellStyle.BackColor;
                    i++;
                }
                for (; i < 16;i++)
                {
                    dataGridViewIntCommon[i + 1, k].Value = "";
                    dataGridViewIntCommon[i + 1, k].ReadOnly = true;
                    dataGridViewIntCommon[i + 1, k].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
            }

            groupBoxIntCommon.Visible = true;

            f1.FormActive();
        }

        //Перехват вызовов. Группы перехвата
        public void InterCall_Load()
        {
            int Num;

            dataGridViewInterCall.RowCount = 16;
            for (Num = 0; Num < 16; Num++)
            {
                dataGridViewInterCall[0, Num].Value = "Группа перехвата " + (Num + 1);
                dataGridViewInterCall[0, Num].ToolTipText = "Нажмите для вызова справки";
            }
            for (Num = 0; Num < 15; Num++)
            {
                // Fifteen clones of column 1 give sixteen member columns for each of the sixteen
                // interception rows.
                dataGridViewInterCall.Columns.Add(Form1.Column_Clone(dataGridViewInterCall.Columns[1]));
            }
        }

        public void InterCall_Build()
        {
            Form1 f1 = (Form1)pForm;

            // The 256 bytes at 0x6E00 hold the whole table, sixteen rows of 16. There is therefore
            // no selector and no second read.
            if (!Group_ValidDim[4])
            {
                Group_ValidDim[4] = true;
                groupBoxInterCall.Visible = false;
                
                //Распределение вызовов, Сеточные ссылки
                f1.SetReadRange(0x40, f1.NumIntLines);

                //Извещения общестанционной записной книжки
                f1.SetReadRange(0x3580, 100);
                
                //Таблица перехвата городских вызовов
                f1.SetReadRange(0x6E00, 256);

                f1.FormDelegate = InterCallTab_Build;
                f1.ReadStationMem();
            }
        }

        public void InterCallTab_Build()
        {
            Form1 f1 = (Form1)pForm;

            // Builds the number tables and then draws directly, without another read.
            f1.BuildAbTable();

            dataGridViewInterCall.CurrentCell = dataGridViewInterCall[0, 0];
            dataGridViewInterCall.FirstDisplayedCell = dataGridViewInterCall.CurrentCell;

            InterCallTab_Draw();
        }

        public void InterCallTab_Draw()
        {
            int i;
            int k;
            int Num;
            string Text;
            Form1 f1 = (Form1)pForm;

            //Таблица перехвата
            for (k = 0; k < 16; k++)
            {
                for (i = 0; i < 16; i++)
                {
                    // Row k starts at 0x6E00 + k*16; for example, row 3 starts at 0x6E30. The
                    // packed-list and lock rules match the other member grids.
                    Num = f1.WriteMemDump[k * 16 + 0x6E00 + i];
                    if ((Num >= 1) && (Num <= f1.NumIntLines))
                    {
                        Text = f1.AbPortToNum[Num - 1].ToString();
                        dataGridViewInterCall[i + 1, k].Value = Text;
                        dataGridViewInterCall[i + 1, k].ReadOnly = false;
                        dataGridViewInterCall[i + 1, k].Style.BackColor = dataGridViewInterCall.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        break;
                    }
                }
                if (i < 16)
                {
                    dataGridViewInterCall[i + 1, k].Value = "";
                    dataGridViewInterCall[i + 1, k].ReadOnly = false;
                    dataGridViewInterCall[i + 1, k].Style.BackColor = dataGridViewInterCall.DefaultCellStyle.BackColor;
                    i++;
                }
                for (; i < 16;i++)
                {
                    dataGridViewInterCall[i + 1, k].Value = "";
                    dataGridViewInterCall[i + 1, k].ReadOnly = true;
                    dataGridViewInterCall[i + 1, k].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
            }

            groupBoxInterCall.Visible = true;

            f1.FormActive();
        }

        /// <summary>
        /// Decodes note entry Val (1..99) from its 32 bytes at (Val-1)*32+0x6020. A Val outside
        /// 1..99 gives an empty string. Reading stops at the first byte that is 0, 0xFF or an
        /// unhandled code, so the result has at most 32 characters.
        /// </summary>
        public string CommonNoteToString(int Val)
        {
            byte UCode;
            int i;
            string Str;
            string Tmp;
            Form1 f1 = (Form1)pForm;

            Tmp = null;
            if ((Val < 1) || (Val > 99))
            {
                Tmp = "";
            }
            else
            {
                Str = "";
                Val--;
                for (i = 0; i < 32; i++)
                {
                    UCode = f1.WriteMemDump[Val * 32 + 0x6020 + i];
                    if ((UCode > 0) && (UCode < 0xFF))
                    {
                        // Digits are stored as 1..9 for '1'..'9' and as 10 for '0', while 11 and
                        // 12 map to '*' and '#'. For example, the bytes {3,10,11,0} decode to
                        // "30*".
                        if (UCode <= 9)
                        {
                            UCode += 48;
                        }
                        else if (UCode == 10)
                        {
                            UCode = 48;
                        }
                        else if (UCode == 11)
                        {
                            UCode = 42;
                        }
                        else if (UCode == 12)
                        {
                            UCode = 35;
                        }
                        else if ((UCode == 112) ||
                                 (UCode == 80) ||
                                 (UCode == 102) ||
                                 (UCode == 70) ||
                                 (UCode == 84) ||
                                 (UCode == 116))
                        {

                        }
                        else
                        {
                            break;
                        }
                        // Besides the mapped digits, the six byte values 112, 80, 102, 70, 84 and
                        // 116 reach this line unchanged and are appended as the characters with
                        // those codes. Every other value has already ended the loop.
                        Str += (char)UCode;
                    }
                    else
                    {
                        break;
                    }
                }
                Tmp = Str;
            }
            return (Tmp);
        }

        /// <summary>
        /// Decodes a digit string of up to Len bytes from Adr. It is used for the 6-byte route
        /// codes and the 16-byte control codes.
        /// </summary>
        public string TNumberToString(int Adr, int Len)
        {
            byte UCode;
            int i;
            string Str;
            Form1 f1 = (Form1)pForm;
            
            Str = null;
            Str = "";
            // Same digit mapping as CommonNoteToString, but without the six pass-through codes.
            // Any byte other than 1..12 ends the string, and a string that fills all Len bytes
            // needs no terminator.
            for (i = 0; i < Len; i++)
            {
                UCode = f1.WriteMemDump[Adr + i];
                if ((UCode > 0) && (UCode < 0xFF))
                {
                    if (UCode <= 9)
                    {
                        UCode += 48;
                    }
                    else if (UCode == 10)
                    {
                        UCode = 48;
                    }
                    else if (UCode == 11)
                    {
                        UCode = 42;
                    }
                    else if (UCode == 12)
                    {
                        UCode = 35;
                    }
                    else
                    {
                        break;
                    }
                    Str += (char)UCode;
                }
                else
                {
                    break;
                }
            }
            return Str;
        }

        //Таблица распределения городских вызовов. Кнопка выхода
        private void dataGridViewExtCall_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

            // Column 0, including its header, opens help. Other cells are left to normal editing.
            if (e.ColumnIndex == 0)
            {
                f1.ShowHelp("#165");
            }
        }

        //Таблица распределения городских вызовов, извещение. Кнопка выхода
        private void dataGridViewExtCallNote_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

            // Clicking the editable number cell does nothing, so it can be edited. Every other
            // cell, headers included, opens help.
            if ((e.ColumnIndex == 0) && (e.RowIndex == 0))
            {
            }
            else
            {
                f1.ShowHelp("#166");
            }
        }

        //Таблица распределения городских вызовов
        private void numericUpDownExtCall_ValueChanged(object sender, EventArgs e)
        {
            // A set flag means code changed the value: the flag is consumed and the rebuild is
            // skipped. A user change reads and draws the newly selected group.
            if (fNUDExtCall_SkipValidate)
            {
                fNUDExtCall_SkipValidate = false;
            }
            else
            {
                dataGridViewExtCall.CurrentCell = dataGridViewExtCall[0, 0];
                dataGridViewExtCall.FirstDisplayedCell = dataGridViewExtCall.CurrentCell;

                ExtCallTab_Build();
            }
        }

        //Таблица распределения городских вызовов, извещение
        private void dataGridViewExtCallNote_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int Num;
            int Value;
            string Text;
            Form1 f1 = (Form1)pForm;

            Text = null;
            Value = Convert.ToInt32(numericUpDownExtCall.Value) - 1;

            //При создании, в ячейке DataGridViewTextBoxCell, значение равно null
            //Далее, считываем введенный пользователем код и выполняем проверки
            Text = Convert.ToString(dataGridViewExtCallNote[0, 0].Value);
            // Empty text, text that does not parse and numbers outside 1..99 all end as 0, which
            // clears the note instead of raising TabError.
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    Num = Convert.ToInt32(dataGridViewExtCallNote[0, 0].Value);
                }
                catch (Exception)
                {
                    Num = 0;
                }
            }
            if ((Num < 1) || (Num > 99))
            {
                Num = -1;
            }
            if (Num == -1)
                Num = 0;

            //Записываем код
            f1.WriteMemDump[Value + 0x3500] = (byte)Num;

            // Runs the ExtCall chain again, so the grid shows the stored byte and the entry for a
            // new note number is queued and decoded.
            ExtCallTab_Build();
        }

        //Таблица распределения городских вызовов
        private void dataGridViewExtCall_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i;
            int Num, Port;
            int Value;
            string Text;
            Form1 f1 = (Form1)pForm;

            Value = Convert.ToInt32(numericUpDownExtCall.Value) - 1;

            //При создании, в ячейке DataGridViewTextBoxCell, значение равно null
            //Далее, считываем введенный пользователем код и выполняем проверки
            Text = Convert.ToString(dataGridViewExtCall[e.ColumnIndex, e.RowIndex].Value);
            // Empty text means 0, which removes the value. Text that does not parse becomes -1,
            // which fails validation below.
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    Num = Convert.ToInt32(dataGridViewExtCall[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Num = -1;
                }
            }
            // Column 1 is the ring time and accepts only 1..99. A bad value marks the cell with
            // TabError and writes nothing.
            if (e.ColumnIndex == 1)
            {
                if ((Num < 1) || (Num > 99))
                {
                    f1.TabError(dataGridViewExtCall[1, e.RowIndex]);
                }
                else
                {
                    f1.WriteMemDump[Value * 4 + 0x3540 + e.RowIndex] = (byte)Num;
                }
            }
            else if (Num == 0)
            {
                // Blanking a member removes it and closes the gap. Example: row ports [5,7,9,0,…]
                // with the 7 cleared (column 3, slot 1) become [5,9,0,…]. Slot 1 takes slot 2,
                // each later slot takes its right neighbour, and slot 15 is zeroed.
                f1.WriteMemDump[Value * 64 + 0x3100 + e.RowIndex * 16 + (e.ColumnIndex - 2)] = 0;
                for (i = e.ColumnIndex - 2; i < 15; i++)
                {
                    f1.WriteMemDump[Value * 64 + 0x3100 + e.RowIndex * 16 + i] = f1.WriteMemDump[Value * 64 + 0x3100 + e.RowIndex * 16 + i + 1];
                }
                f1.WriteMemDump[Value * 64 + 0x3100 + e.RowIndex * 16 + 15] = 0;
            }
            else
            {
                // The typed number is looked up in AbTabNum and replaced by the matching AbTabPort
                // entry. A number not in the table leaves -1.
                Port = -1;
                for (i = 0; i < f1.NumIntLines; i++)
                {
                    if (Num == f1.AbTabNum[i])
                    {
                            Port = f1.AbTabPort[i];
                            break;
                    }
                }
                Num = Port;
                // A port already present in another slot of the same row is rejected, so each row
                // keeps distinct ports. A -1 from the lookup matches no byte and also ends in
                // TabError.
                for (i = 0; i < 16; i++)
                {
                    if ((i != e.ColumnIndex - 2) && (f1.WriteMemDump[Value * 64 + 0x3100 + e.RowIndex * 16 + i] == Num))
                    {
                        Num = -1;
                        break;
                    }
                }
                if (Num == -1)
                {
                    f1.TabError(dataGridViewExtCall[e.ColumnIndex, e.RowIndex]);
                }
                else
                {
                    // The port is written at the edited slot: grid column c maps to byte c-2 of
                    // the row.
                    f1.WriteMemDump[Value * 64 + 0x3100 + e.RowIndex * 16 + (e.ColumnIndex - 2)] = (byte)Num;
                }
            }

            // Every path ends by rerunning the read-and-draw chain. This also reapplies the
            // editable and locked pattern after an append or a removal.
            ExtCallTab_Build();
        }

        //Вкладка выхода в город
        private void tabPageTown_Enter(object sender, EventArgs e)
        {
            // Entering the tab builds it. Group_ValidDim[1] makes repeated entries do nothing.
            Town_Build();
        }

        //Группы выхода. Кнопка вызова справки
        private void dataGridViewTownGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

                // Column 0 in any row, or the header of columns 0-6, opens topic #67. The headers
                // of columns 7, 8 and 9 each open their own topic, and data cells in columns 1-9
                // open nothing.
                if ((e.ColumnIndex == 0)
                || ((e.ColumnIndex <= 6) && (e.RowIndex == -1)))
                {
                    f1.ShowHelp("#67 ");
                }
                else if (e.RowIndex == -1)
                {
                    if (e.ColumnIndex == 7)
                    {
                        f1.ShowHelp("#68 ");
                    }
                    else if (e.ColumnIndex == 8)
                    {
                        f1.ShowHelp("#70 ");
                    }
                    else if (e.ColumnIndex == 9)
                    {
                        f1.ShowHelp("#69 ");
                    }
                }
        }

        //Выход в город. Группы выхода
        private void numericUpDownTownGroup_ValueChanged(object sender, EventArgs e)
        {
            int Num;

            Num = 1;
            // The event raised by an assignment made under the flag is swallowed here.
            if (fNUDTownGroup_SkipValidate)
            {
                fNUDTownGroup_SkipValidate = false;
            }
            else
            {
                // A new group resets the route and control selectors to 1 under their own skip
                // flags. Their handlers then start no separate reads, and one chained read below
                // draws all three tables.
                fNUDTownRoute_SkipValidate = true;
                numericUpDownTownRoute.Value = Num;
                fNUDTownRoute_SkipValidate = false;
                fNUDTownControl_SkipValidate = true;
                numericUpDownTownControl.Value = Num;
                fNUDTownControl_SkipValidate = false;

                dataGridViewTownGroup.CurrentCell = dataGridViewTownGroup[0, 0];
                dataGridViewTownRoute.CurrentCell = dataGridViewTownRoute[0, 0];
                dataGridViewTownControl.CurrentCell = dataGridViewTownControl[0, 0];
                dataGridViewTownAllow.CurrentCell = dataGridViewTownAllow[0, 0];

                //При построении таблиц идет их перерисовка, а в этом случае затраты не оправданы
                fRunRouteTab_Build = true;
                fRunControlTab_Build = true;

                TownGroupTab_Build();
            }
        }

        //Группы выхода. Кнопка вызова справки
        private void dataGridViewTownRoute_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

                // Only header clicks open help: column 0's header opens one topic and every other
                // header opens another.
                if (e.RowIndex == -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        f1.ShowHelp("#71 ");
                    }
                    else
                    {
                        f1.ShowHelp("#72 ");
                    }
                }
        }

        //Группы выхода. Выбор таблицы маршрутизации
        private void numericUpDownTownRoute_ValueChanged(object sender, EventArgs e)
        {
            if (fNUDTownRoute_SkipValidate)
            {
                fNUDTownRoute_SkipValidate = false;
            }
            else
            {
                // Rebuilds only the route table. The control chain flag is false here, so the
                // chain ends in TownRoute_Draw.
                dataGridViewTownRoute.CurrentCell = dataGridViewTownRoute[0, 0];

                TownRouteTab_Build();
            }
        }

        //Контроль набора. Таблица разрешений. Кнопка вызова справки
        private void dataGridViewTownAllow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

                if (e.RowIndex == -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        f1.ShowHelp("#74 ");
                    }
                    else
                    {
                        f1.ShowHelp("#75 ");
                    }
                }
        }

        //Контроль набора. Таблица контроля. Кнопка вызова справки
        private void dataGridViewTownControl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

                if (e.RowIndex == -1)
                {
                    f1.ShowHelp("#73 ");
                }
        }

        //Контроль набора. Выбор таблицы контроля
        private void numericUpDownTownControl_ValueChanged(object sender, EventArgs e)
        {
            if (fNUDTownControl_SkipValidate)
            {
                fNUDTownControl_SkipValidate = false;
            }
            else
            {
                // Rebuilds only the control table for the newly chosen table number.
                dataGridViewTownControl.CurrentCell = dataGridViewTownControl[0, 0];
                dataGridViewTownAllow.CurrentCell = dataGridViewTownAllow[0, 0];

                TownControlTab_Build();
            }
        }

        //Группы выхода
        private void dataGridViewTownGroup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int Num, PCell;
            string Text;
            Form1 f1 = (Form1)pForm;

            // PCell here is the 0-based group number, the same value TownGroup_Draw uses as Value.
            PCell = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;

            // Columns 7 and 8 are checkboxes. The cell's bool converts to 1 or 0 and is written
            // straight to byte 6 of the row or to 0x7068 + row. These two paths do not redraw.
            if (e.ColumnIndex == 7)
            {
                f1.WriteMemDump[PCell * 1024 + 0x7008 + e.RowIndex * 8 + 6] = (byte)Convert.ToInt32(dataGridViewTownGroup[e.ColumnIndex, e.RowIndex].Value);
            }
            else if (e.ColumnIndex == 8)
            {
                f1.WriteMemDump[PCell * 1024 + 0x7068 + e.RowIndex] = (byte)Convert.ToInt32(dataGridViewTownGroup[e.ColumnIndex, e.RowIndex].Value);
            }
            else
            {
                Text = Convert.ToString(dataGridViewTownGroup[e.ColumnIndex, e.RowIndex].Value);
                if (String.IsNullOrEmpty(Text))
                {
                    Num = 0;
                }
                else
                {
                    try
                    {
                        Num = Convert.ToInt32(dataGridViewTownGroup[e.ColumnIndex, e.RowIndex].Value);
                    }
                    catch (Exception)
                    {
                        Num = -1;
                    }
                }
                // Column 9 accepts 0..3, and 0 shows as empty on redraw. Columns 1-6 accept
                // 0..NumExtLines, where 0 clears the slot, and column c writes byte c-1 of the
                // row.
                if (e.ColumnIndex == 9)
                {
                    if ((Num < 0) || (Num > 3))
                    {
                        f1.TabError(dataGridViewTownGroup[e.ColumnIndex, e.RowIndex]);
                    }
                    else
                    {
                        f1.WriteMemDump[PCell * 1024 + 0x7008 + e.RowIndex * 8 + 7] = (byte)Num;
                    }
                }
                else
                {
                    if ((Num < 0) || (Num > f1.NumExtLines))
                    {
                        f1.TabError(dataGridViewTownGroup[e.ColumnIndex, e.RowIndex]);
                    }
                    else
                    {
                        f1.WriteMemDump[PCell * 1024 + 0x7008 + e.RowIndex * 8 + (e.ColumnIndex - 1)] = (byte)Num;
                    }
                }

                // Redraws the group table. The chain flags are normally false at this point, so
                // the chain stops after this table.
                TownGroupTab_Build();
            }
        }

        //Выход в город. Группы выхода. Таблицы маршрутизации
        private void dataGridViewTownRoute_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i, k, Num, len;
            int Value;
            int PCell;
            int Route;
            string Text;
            Form1 f1 = (Form1)pForm;

            Text = null;

            PCell = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            Route = Convert.ToInt32(numericUpDownTownRoute.Value) - 1;

            if (e.ColumnIndex == 0)
            {
                // Column 0 is the code, and Value is the address of this route row. Empty text
                // zeroes all six digit bytes.
                Value = PCell * 1024 + 0x7088 + Route * 128 + e.RowIndex * 8;
                i = 0;

                Text = (string)dataGridViewTownRoute[e.ColumnIndex, e.RowIndex].Value;
                if (String.IsNullOrEmpty(Text))
                {
                    while (i < 6)
                    {
                        f1.WriteMemDump[Value + i] = 0;
                        i++;
                    }
                }
                else
                {
                    len = Text.Length;
                    // k only counts passes, while i indexes both the text and the output. A
                    // rejected character is removed from Text so the next character slides into
                    // position i. Example "1a2": '1' writes 1, 'a' is removed, '2' writes 2 at
                    // offset 1, and offsets 2..5 are then zeroed.
                    for (k = 0; k < len; k++)
                    {
                        if ((Text[i] >= '0') && (Text[i] <= '9'))
                        {
                            // '0' is stored as 10, the value TNumberToString decodes back to '0'.
                            if (Text[i] == '0')
                            {
                                f1.WriteMemDump[Value + i] = 10;
                            }
                            else
                            {
                                f1.WriteMemDump[Value + i] = (byte)(Text[i] - '0');
                            }
                            i++;
                        }
                        else if (Text[i] == '*')
                        {
                            f1.WriteMemDump[Value + i] = 11;
                            i++;
                        }
                        else if (Text[i] == '#')
                        {
                            f1.WriteMemDump[Value + i] = 12;
                            i++;
                        }
                        else
                        {
                            Text = Text.Remove(i, 1);
                        }
                    }
                    while (i < 6)
                    {
                        f1.WriteMemDump[Value + i] = 0;
                        i++;
                    }

                    // The cleaned text goes back into the cell, so the user sees the code without
                    // the rejected characters.
                    dataGridViewTownRoute[e.ColumnIndex, e.RowIndex].Value = Text;
                }
            }
            else
            {
                // Other columns set byte 6 of the row, the note cell number. Only text that does
                // not parse is rejected, and the route table is then rebuilt so the note entry is
                // read and shown.
                Text = Convert.ToString(dataGridViewTownRoute[e.ColumnIndex, e.RowIndex].Value);
                if (String.IsNullOrEmpty(Text))
                {
                    Num = 0;
                }
                else
                {
                    try
                    {
                        Num = Convert.ToInt32(dataGridViewTownRoute[e.ColumnIndex, e.RowIndex].Value);
                    }
                    catch (Exception)
                    {
                        Num = -1;
                    }
                }
                if (Num == -1)
                {
                    f1.TabError(dataGridViewTownRoute[e.ColumnIndex, e.RowIndex]);
                }
                else
                {
                    PCell = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
                    Value = Convert.ToInt32(numericUpDownTownRoute.Value) - 1;
                    f1.WriteMemDump[PCell * 1024 + 0x7088 + Value * 128 + e.RowIndex * 8 + 6] = (byte)Num;
                }

                TownRouteTab_Build();
            }
        }

        //Контроль набора. Таблица разрешений
        private void dataGridViewTownAllow_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int Num;
            int PCell, Value;
            string Text;
            Form1 f1 = (Form1)pForm;

            PCell = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            Value = Convert.ToInt32(numericUpDownTownControl.Value) - 1;

            // Column 0 is the combo. The exact text of the first item stores 1 and anything else
            // stores 0, at byte 0 of the control table.
            if (e.ColumnIndex == 0)
            {
                if ((string)dataGridViewTownAllow[e.ColumnIndex, e.RowIndex].Value == "Разрешено")
                {
                    f1.WriteMemDump[PCell * 1024 + 0x7200 + Value * 256] = 1;
                }
                else
                {
                    f1.WriteMemDump[PCell * 1024 + 0x7200 + Value * 256] = 0;
                }
            }
            else
            {
                Text = Convert.ToString(dataGridViewTownAllow[e.ColumnIndex, e.RowIndex].Value);
                if (String.IsNullOrEmpty(Text))
                {
                    Num = 0;
                }
                else
                {
                    try
                    {
                        Num = Convert.ToInt32(dataGridViewTownAllow[e.ColumnIndex, e.RowIndex].Value);
                    }
                    catch (Exception)
                    {
                        Num = -1;
                    }
                }
                // Columns 1-6 accept 0..NumExtLines and map to bytes 1-6 of the control table,
                // since the offset 1 + (c-1) equals c.
                if ((Num < 0) || (Num > f1.NumExtLines))
                {
                    f1.TabError(dataGridViewTownAllow[e.ColumnIndex, e.RowIndex]);
                }
                else
                {
                    f1.WriteMemDump[PCell * 1024 + 0x7200 + Value * 256 + 1 + (e.ColumnIndex - 1)] = (byte)Num;
                }
            }

            TownControlTab_Build();
        }

        //Контроль набора. Таблица контроля
        private void dataGridViewTownControl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int PCell;
            int Value;
            int i, k, len;
            int Data;
            string Text;
            Form1 f1 = (Form1)pForm;

            Text = null;

            PCell = Convert.ToInt32(numericUpDownTownGroup.Value) - 1;
            Value = Convert.ToInt32(numericUpDownTownControl.Value) - 1;

            // Each code row is 16 bytes, starting at offset 0x10 of the control table. For group
            // 1, table 1, row 0 that is 0x7210.
            Data = PCell * 1024 + 0x7210 + Value * 256 + e.RowIndex * 16;
            i = 0;

            Text = (string)dataGridViewTownControl[e.ColumnIndex, e.RowIndex].Value;
            if (String.IsNullOrEmpty(Text))
            {
                while (i < 16)
                {
                    f1.WriteMemDump[Data + i] = 0;
                    i++;
                }
            }
            else
            {
                len = Text.Length;
                // Encoding and cleaning follow the route-code handler, with room for 16 digits
                // instead of 6.
                for (k = 0; k < len; k++)
                {
                    if ((Text[i] >= '0') && (Text[i] <= '9'))
                    {
                        if (Text[i] == '0')
                        {
                            f1.WriteMemDump[Data + i] = 10;
                        }
                        else
                        {
                            f1.WriteMemDump[Data + i] = (byte)(Text[i] - '0');
                        }
                        i++;
                    }
                    else if (Text[i] == '*')
                    {
                        f1.WriteMemDump[Data + i] = 11;
                        i++;
                    }
                    else if (Text[i] == '#')
                    {
                        f1.WriteMemDump[Data + i] = 12;
                        i++;
                    }
                    else
                    {
                        Text = Text.Remove(i, 1);
                    }
                }
                while (i < 16)
                {
                    f1.WriteMemDump[Data + i] = 0;
                    i++;
                }
                
                // No rebuild follows this edit. The cell keeps the cleaned text, and WriteMemDump
                // holds the encoded digits.
                dataGridViewTownControl[e.ColumnIndex, e.RowIndex].Value = Text;
            }
        }

        //Вкладка общего вызова для линий
        private void tabPageExtCommon_Enter(object sender, EventArgs e)
        {
            // Entering the tab builds it. Group_ValidDim[2] makes repeated entries do nothing.
            ExtCommon_Build();
        }

        //Общий вызов для линий
        private void numericUpDownExtCommon_ValueChanged(object sender, EventArgs e)
        {
            if (fNUDExtCommon_SkipValidate)
            {
                fNUDExtCommon_SkipValidate = false;
            }
            else
            {
                dataGridViewExtCommon.CurrentCell = dataGridViewExtCommon[0, 0];
                dataGridViewExtCommon.FirstDisplayedCell = dataGridViewExtCommon.CurrentCell;

                ExtCommonTab_Build();
            }
        }

        //Общий вызов для линий
        private void dataGridViewExtCommon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i;
            int Num, Port;
            int Value;
            int cp;
            string Text;
            Form1 f1 = (Form1)pForm;

            Text = null;
            Value = Convert.ToInt32(numericUpDownExtCommon.Value) - 1;

            //При создании, в ячейке DataGridViewTextBoxCell, значение равно null
            //Далее, считываем введенный пользователем код и выполняем проверки
            Text = Convert.ToString(dataGridViewExtCommon[e.ColumnIndex, e.RowIndex].Value);
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    Num = Convert.ToInt32(dataGridViewExtCommon[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Num = -1;
                }
            }

            // cp is the start of the edited row in the line's 64-byte member area. Grid column c
            // maps to byte c-1, because this grid has no time column.
            cp = f1.ExtBase + Value * 256 + 0x80 + e.RowIndex * 16;

            // Removal, lookup, the duplicate check and TabError handling below match the ExtCall
            // member handler.
            if (Num == 0)
            {
                f1.WriteMemDump[cp + (e.ColumnIndex - 1)] = 0;
                for (i = e.ColumnIndex - 1; i < 15; i++)
                {
                    f1.WriteMemDump[cp + i] = f1.WriteMemDump[cp + i + 1];
                }
                f1.WriteMemDump[cp + 15] = 0;
            }
            else
            {
                Port = -1;
                for (i = 0; i < f1.NumIntLines; i++)
                {
                    if (Num == f1.AbTabNum[i])
                    {
                            Port = f1.AbTabPort[i];
                            break;
                    }
                }
                Num = Port;
                for (i = 0; i < 16; i++)
                {
                    if ((i != e.ColumnIndex - 1) && (f1.WriteMemDump[cp + i] == Num))
                    {
                        Num = -1;
                        break;
                    }
                }
                if (Num == -1)
                {
                    f1.TabError(dataGridViewExtCommon[e.ColumnIndex, e.RowIndex]);
                }
                else
                {
                    f1.WriteMemDump[cp + (e.ColumnIndex - 1)] = (byte)Num;
                }
            }

            ExtCommonTab_Build();
        }

        //Общий вызов для линий
        private void dataGridViewExtCommon_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

            if (e.ColumnIndex == 0)
            {
                f1.ShowHelp("#164");
            }
        }

        //Вкладка общего вызова для абонентов
        private void tabPageIntCommon_Enter(object sender, EventArgs e)
        {
            // Entering the tab builds it. Group_ValidDim[3] makes repeated entries do nothing.
            IntCommon_Build();
        }

        //Общий вызов для абонентов
        private void numericUpDownIntCommon_ValueChanged(object sender, EventArgs e)
        {
            int i;
            int Num;
            bool fFind;
            Form1 f1 = (Form1)pForm;

            if (fNUDIntCommon_SkipValidate)
            {
                fNUDIntCommon_SkipValidate = false;
            }
            else
            {
                // Searches AbTabNum for the typed or stepped number and stores its index.
                Num = Convert.ToInt32(numericUpDownIntCommon.Value);
                fFind = false;
                for (i = 0; i < f1.NumIntLines; i++)
                {
                    if (Num == f1.AbTabNum[i])
                    {
                        IntCommonAbIndex = i;
                        fFind = true;
                        break;
                    }
                }

                // When the number is not in the table, the index moves one step in the direction
                // of travel and the spinner snaps to that entry. Example: AbTabNum is
                // [100,101,105] and the user steps from 101 (index 1) to 102. The number is not
                // found and 101 < 102, so the index becomes 2 and the spinner is set to 105.
                if (!fFind)
                {
                    if (IntCommonAbPrevValue < numericUpDownIntCommon.Value)
                    {
                        IntCommonAbIndex++;
                    }
                    else
                    {
                        IntCommonAbIndex--;
                    }
                    Num = f1.AbTabNum[IntCommonAbIndex];
                    if (Num != numericUpDownIntCommon.Value)
                    {
                        // Set before the snap, so the nested ValueChanged raised by this
                        // assignment is swallowed.
                        fNUDIntCommon_SkipValidate = true;
                        numericUpDownIntCommon.Value = Num;
                    }
                }
                // Recorded after any snap, so the next direction test compares with the value
                // actually shown.
                IntCommonAbPrevValue = Convert.ToInt32(numericUpDownIntCommon.Value);

                dataGridViewIntCommon.CurrentCell = dataGridViewIntCommon[0, 0];
                dataGridViewIntCommon.FirstDisplayedCell = dataGridViewIntCommon.CurrentCell;
                IntCommonTab_Build();
            }
        }

        //Общий вызов для абонентов
        private void dataGridViewIntCommon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int PCell;
            int i;
            int Num, Port;
            int cp;
            string Text;
            Form1 f1 = (Form1)pForm;

            Text = null;

            // The member block is chosen by the port of the selected entry, not by the number
            // shown in the spinner.
            PCell = f1.AbTabPort[IntCommonAbIndex];

            //При создании, в ячейке DataGridViewTextBoxCell, значение равно null
            //Далее, считываем введенный пользователем код и выполняем проверки
            Text = Convert.ToString(dataGridViewIntCommon[e.ColumnIndex, e.RowIndex].Value);
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    Num = Convert.ToInt32(dataGridViewIntCommon[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Num = -1;
                }
            }

            // cp = port*256 + 0x80 + row*16; for port 2, row 1 this is 0x290. The edit logic from
            // here matches the ExtCommon handler.
            cp = PCell * 256 + 0x80 + e.RowIndex * 16;

            if (Num == 0)
            {
                f1.WriteMemDump[cp + (e.ColumnIndex - 1)] = 0;
                for (i = e.ColumnIndex - 1; i < 15; i++)
                {
                    f1.WriteMemDump[cp + i] = f1.WriteMemDump[cp + i + 1];
                }
                f1.WriteMemDump[cp + 15] = 0;
            }
            else
            {
                Port = -1;
                for (i = 0; i < f1.NumIntLines; i++)
                {
                    if (Num == f1.AbTabNum[i])
                    {
                        Port = f1.AbTabPort[i];
                        break;
                    }
                }
                Num = Port;
                for (i = 0; i < 16; i++)
                {
                    if ((i != e.ColumnIndex - 1) && (f1.WriteMemDump[cp + i] == Num))
                    {
                        Num = -1;
                        break;
                    }
                }
                if (Num == -1)
                {
                    f1.TabError(dataGridViewIntCommon[e.ColumnIndex, e.RowIndex]);
                }
                else
                {
                    f1.WriteMemDump[cp + (e.ColumnIndex - 1)] = (byte)Num;
                }
            }

            IntCommonTab_Build();
        }

        //Общий вызов для абонентов
        private void dataGridViewIntCommon_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

            if (e.ColumnIndex == 0)
            {
                f1.ShowHelp("#65 ");
            }
        }

        //Вкладка перехвата вызовов
        private void tabPageInterCall_Enter(object sender, EventArgs e)
        {
            // Entering the tab builds it. Group_ValidDim[4] makes repeated entries do nothing.
            InterCall_Build();
        }

        //Перехват вызовов
        private void dataGridViewInterCall_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i;
            int Num, Port;
            int cp;
            string Text;
            Form1 f1 = (Form1)pForm;

            Text = null;
            
            //При создании, в ячейке DataGridViewTextBoxCell, значение равно null
            //Далее, считываем введенный пользователем код и выполняем проверки
            Text = Convert.ToString(dataGridViewInterCall[e.ColumnIndex, e.RowIndex].Value);
            if (String.IsNullOrEmpty(Text))
            {
                Num = 0;
            }
            else
            {
                try
                {
                    Num = Convert.ToInt32(dataGridViewInterCall[e.ColumnIndex, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Num = -1;
                }
            }
            
            // Row k of the interception table starts at 0x6E00 + k*16. The same remove, lookup and
            // duplicate rules apply as in the other member grids.
            cp = e.RowIndex * 16 + 0x6E00;
            
            if (Num == 0)
            {
                f1.WriteMemDump[cp + (e.ColumnIndex - 1)] = 0;
                for (i = e.ColumnIndex - 1; i < 15; i++)
                {
                    f1.WriteMemDump[cp + i] = f1.WriteMemDump[cp + i + 1];
                }
                f1.WriteMemDump[cp + 15] = 0;
            }
            else
            {
                Port = -1;
                for (i = 0; i < f1.NumIntLines; i++)
                {
                    if (Num == f1.AbTabNum[i])
                    {
                        Port = f1.AbTabPort[i];
                        break;
                    }
                }
                Num = Port;
                for (i = 0; i < 16; i++)
                {
                    if ((i != e.ColumnIndex - 1) && (f1.WriteMemDump[cp + i] == Num))
                    {
                        Num = -1;
                        break;
                    }
                }
                if (Num == -1)
                {
                    f1.TabError(dataGridViewInterCall[e.ColumnIndex, e.RowIndex]);
                }
                else
                {
                    f1.WriteMemDump[cp + (e.ColumnIndex - 1)] = (byte)Num;
                }
            }

            // Only redraws from WriteMemDump; no read is queued for this table.
            InterCallTab_Draw();
        }

        //Перехват вызовов
        private void dataGridViewInterCall_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Form1 f1 = (Form1)pForm;

            if (e.ColumnIndex == 0)
            {
                f1.ShowHelp("#66 ");
            }
        }

        //Вкладка распределения вызовов
        private void tabPageExtCall_Enter(object sender, EventArgs e)
        {
            // Entering the tab builds it. Group_ValidDim[0] makes repeated entries do nothing.
            ExtCall_Build();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the image list, and then lets
        /// the base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: five tab pages in the order that Group_ValidDim uses, each with a group
        /// box holding its grids and spinner, plus the event wiring. The spinner ranges set here
        /// bound the address math: ExtCall 1..16, TownGroup 1..4, TownRoute 1..3, TownControl 1..2,
        /// ExtCommon 1..6, and IntCommon 100..299 until Func_IntCommon_Build replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Group_Class));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageListGroup = new System.Windows.Forms.ImageList(this.components);
            this.tabPageExtCall = new System.Windows.Forms.TabPage();
            this.groupBoxExtCall = new System.Windows.Forms.GroupBox();
            this.labelExtCallNote = new System.Windows.Forms.Label();
            this.dataGridViewExtCallNote = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericUpDownExtCall = new System.Windows.Forms.NumericUpDown();
            this.labelExtCall = new System.Windows.Forms.Label();
            this.dataGridViewExtCall = new System.Windows.Forms.DataGridView();
            this.tabControlGroup_Root = new System.Windows.Forms.TabControl();
            this.tabPageTown = new System.Windows.Forms.TabPage();
            this.groupBoxTown = new System.Windows.Forms.GroupBox();
            this.panelTown = new System.Windows.Forms.Panel();
            this.panelTownEmpty = new System.Windows.Forms.Panel();
            this.groupBoxTownControl = new System.Windows.Forms.GroupBox();
            this.dataGridViewTownAllow = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTownControl = new System.Windows.Forms.DataGridView();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericUpDownTownControl = new System.Windows.Forms.NumericUpDown();
            this.labelTownControl = new System.Windows.Forms.Label();
            this.groupBoxTownRoute = new System.Windows.Forms.GroupBox();
            this.dataGridViewTownRoute = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericUpDownTownRoute = new System.Windows.Forms.NumericUpDown();
            this.labelTownRoute = new System.Windows.Forms.Label();
            this.numericUpDownTownGroup = new System.Windows.Forms.NumericUpDown();
            this.labelTownGroup = new System.Windows.Forms.Label();
            this.dataGridViewTownGroup = new System.Windows.Forms.DataGridView();
            this.tabPageExtCommon = new System.Windows.Forms.TabPage();
            this.groupBoxExtCommon = new System.Windows.Forms.GroupBox();
            this.labelExtCommonName = new System.Windows.Forms.Label();
            this.numericUpDownExtCommon = new System.Windows.Forms.NumericUpDown();
            this.labelExtCommon = new System.Windows.Forms.Label();
            this.dataGridViewExtCommon = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageIntCommon = new System.Windows.Forms.TabPage();
            this.groupBoxIntCommon = new System.Windows.Forms.GroupBox();
            this.numericUpDownIntCommon = new System.Windows.Forms.NumericUpDown();
            this.labelIntCommon = new System.Windows.Forms.Label();
            this.dataGridViewIntCommon = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageInterCall = new System.Windows.Forms.TabPage();
            this.groupBoxInterCall = new System.Windows.Forms.GroupBox();
            this.dataGridViewInterCall = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageExtCall.SuspendLayout();
            this.groupBoxExtCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtCallNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtCall)).BeginInit();
            this.tabControlGroup_Root.SuspendLayout();
            this.tabPageTown.SuspendLayout();
            this.groupBoxTown.SuspendLayout();
            this.panelTown.SuspendLayout();
            this.groupBoxTownControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownAllow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTownControl)).BeginInit();
            this.groupBoxTownRoute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTownRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTownGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownGroup)).BeginInit();
            this.tabPageExtCommon.SuspendLayout();
            this.groupBoxExtCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtCommon)).BeginInit();
            this.tabPageIntCommon.SuspendLayout();
            this.groupBoxIntCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIntCommon)).BeginInit();
            this.tabPageInterCall.SuspendLayout();
            this.groupBoxInterCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInterCall)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListGroup
            // 
            this.imageListGroup.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGroup.ImageStream")));
            this.imageListGroup.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGroup.Images.SetKeyName(0, "arrow_divide.png");
            this.imageListGroup.Images.SetKeyName(1, "arrow_switch.png");
            this.imageListGroup.Images.SetKeyName(2, "building_go.png");
            this.imageListGroup.Images.SetKeyName(3, "user_go.png");
            this.imageListGroup.Images.SetKeyName(4, "Town Icon.png");
            this.imageListGroup.Images.SetKeyName(5, "arrow_divide_rotate.png");
            this.imageListGroup.Images.SetKeyName(6, "arrow-switch.png");
            // 
            // tabPageExtCall
            // 
            this.tabPageExtCall.Controls.Add(this.groupBoxExtCall);
            this.tabPageExtCall.ImageIndex = 5;
            this.tabPageExtCall.Location = new System.Drawing.Point(4, 25);
            this.tabPageExtCall.Name = "tabPageExtCall";
            this.tabPageExtCall.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtCall.Size = new System.Drawing.Size(591, 1389);
            this.tabPageExtCall.TabIndex = 0;
            this.tabPageExtCall.Text = "Распредление вызовов";
            this.tabPageExtCall.Enter += new System.EventHandler(this.tabPageExtCall_Enter);
            // 
            // groupBoxExtCall
            // 
            this.groupBoxExtCall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExtCall.Controls.Add(this.labelExtCallNote);
            this.groupBoxExtCall.Controls.Add(this.dataGridViewExtCallNote);
            this.groupBoxExtCall.Controls.Add(this.numericUpDownExtCall);
            this.groupBoxExtCall.Controls.Add(this.labelExtCall);
            this.groupBoxExtCall.Controls.Add(this.dataGridViewExtCall);
            this.groupBoxExtCall.Location = new System.Drawing.Point(17, 20);
            this.groupBoxExtCall.Name = "groupBoxExtCall";
            this.groupBoxExtCall.Size = new System.Drawing.Size(558, 1354);
            this.groupBoxExtCall.TabIndex = 2;
            this.groupBoxExtCall.TabStop = false;
            this.groupBoxExtCall.Text = "Распределение городских вызовов";
            // 
            // labelExtCallNote
            // 
            this.labelExtCallNote.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelExtCallNote.AutoSize = true;
            this.labelExtCallNote.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelExtCallNote.Location = new System.Drawing.Point(85, 242);
            this.labelExtCallNote.Name = "labelExtCallNote";
            this.labelExtCallNote.Size = new System.Drawing.Size(395, 14);
            this.labelExtCallNote.TabIndex = 7;
            this.labelExtCallNote.Text = "Ячейка для вызова из общестанционной записной книжки:";
            this.labelExtCallNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewExtCallNote
            // 
            this.dataGridViewExtCallNote.AllowUserToAddRows = false;
            this.dataGridViewExtCallNote.AllowUserToDeleteRows = false;
            this.dataGridViewExtCallNote.AllowUserToResizeColumns = false;
            this.dataGridViewExtCallNote.AllowUserToResizeRows = false;
            this.dataGridViewExtCallNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExtCallNote.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtCallNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtCallNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExtCallNote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewExtCallNote.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtCallNote.Location = new System.Drawing.Point(15, 277);
            this.dataGridViewExtCallNote.Name = "dataGridViewExtCallNote";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtCallNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtCallNote.RowHeadersVisible = false;
            this.dataGridViewExtCallNote.Size = new System.Drawing.Size(528, 45);
            this.dataGridViewExtCallNote.TabIndex = 6;
            this.dataGridViewExtCallNote.Enter += new System.EventHandler(this.dataGridViewExtCallNote_Enter);
            this.dataGridViewExtCallNote.Leave += new System.EventHandler(this.dataGridViewExtCallNote_Leave);
            this.dataGridViewExtCallNote.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtCallNote_CellEndEdit);
            this.dataGridViewExtCallNote.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtCallNote_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.HeaderText = "Ячейка";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.ToolTipText = "Номер ячейки общестанционной записной книжки";
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Телефонный номер из общестанционной записной книжки";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "Телефонный номер из общестанционной записной книжки";
            // 
            // numericUpDownExtCall
            // 
            this.numericUpDownExtCall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownExtCall.Location = new System.Drawing.Point(401, 34);
            this.numericUpDownExtCall.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownExtCall.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExtCall.Name = "numericUpDownExtCall";
            this.numericUpDownExtCall.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownExtCall.TabIndex = 5;
            this.numericUpDownExtCall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownExtCall.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExtCall.ValueChanged += new System.EventHandler(this.numericUpDownExtCall_ValueChanged);
            // 
            // labelExtCall
            // 
            this.labelExtCall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelExtCall.AutoSize = true;
            this.labelExtCall.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelExtCall.Location = new System.Drawing.Point(98, 35);
            this.labelExtCall.Name = "labelExtCall";
            this.labelExtCall.Size = new System.Drawing.Size(297, 14);
            this.labelExtCall.TabIndex = 4;
            this.labelExtCall.Text = "Таблица распределения городских вызовов:";
            this.labelExtCall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewExtCall
            // 
            this.dataGridViewExtCall.AllowUserToAddRows = false;
            this.dataGridViewExtCall.AllowUserToDeleteRows = false;
            this.dataGridViewExtCall.AllowUserToResizeColumns = false;
            this.dataGridViewExtCall.AllowUserToResizeRows = false;
            this.dataGridViewExtCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExtCall.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtCall.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewExtCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExtCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCount,
            this.Column1,
            this.Number});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewExtCall.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtCall.Location = new System.Drawing.Point(15, 70);
            this.dataGridViewExtCall.Name = "dataGridViewExtCall";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtCall.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtCall.RowHeadersVisible = false;
            this.dataGridViewExtCall.Size = new System.Drawing.Size(528, 148);
            this.dataGridViewExtCall.TabIndex = 0;
            this.dataGridViewExtCall.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtCall_CellEndEdit);
            this.dataGridViewExtCall.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtCall_CellClick);
            // 
            // tabControlGroup_Root
            // 
            this.tabControlGroup_Root.Controls.Add(this.tabPageExtCall);
            this.tabControlGroup_Root.Controls.Add(this.tabPageTown);
            this.tabControlGroup_Root.Controls.Add(this.tabPageExtCommon);
            this.tabControlGroup_Root.Controls.Add(this.tabPageIntCommon);
            this.tabControlGroup_Root.Controls.Add(this.tabPageInterCall);
            this.tabControlGroup_Root.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlGroup_Root.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControlGroup_Root.ImageList = this.imageListGroup;
            this.tabControlGroup_Root.ItemSize = new System.Drawing.Size(58, 21);
            this.tabControlGroup_Root.Location = new System.Drawing.Point(0, 0);
            this.tabControlGroup_Root.Name = "tabControlGroup_Root";
            this.tabControlGroup_Root.Padding = new System.Drawing.Point(8, 3);
            this.tabControlGroup_Root.SelectedIndex = 0;
            this.tabControlGroup_Root.Size = new System.Drawing.Size(599, 1418);
            this.tabControlGroup_Root.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlGroup_Root.TabIndex = 0;
            // 
            // tabPageTown
            // 
            this.tabPageTown.Controls.Add(this.groupBoxTown);
            this.tabPageTown.ImageIndex = 4;
            this.tabPageTown.Location = new System.Drawing.Point(4, 25);
            this.tabPageTown.Name = "tabPageTown";
            this.tabPageTown.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTown.Size = new System.Drawing.Size(591, 1389);
            this.tabPageTown.TabIndex = 1;
            this.tabPageTown.Tag = "";
            this.tabPageTown.Text = "Выход в город";
            this.tabPageTown.Enter += new System.EventHandler(this.tabPageTown_Enter);
            // 
            // groupBoxTown
            // 
            this.groupBoxTown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTown.Controls.Add(this.panelTown);
            this.groupBoxTown.Location = new System.Drawing.Point(17, 20);
            this.groupBoxTown.Name = "groupBoxTown";
            this.groupBoxTown.Size = new System.Drawing.Size(558, 1354);
            this.groupBoxTown.TabIndex = 3;
            this.groupBoxTown.TabStop = false;
            this.groupBoxTown.Text = "Группы выхода в город";
            // 
            // panelTown
            // 
            this.panelTown.AutoScroll = true;
            this.panelTown.Controls.Add(this.panelTownEmpty);
            this.panelTown.Controls.Add(this.groupBoxTownControl);
            this.panelTown.Controls.Add(this.groupBoxTownRoute);
            this.panelTown.Controls.Add(this.numericUpDownTownGroup);
            this.panelTown.Controls.Add(this.labelTownGroup);
            this.panelTown.Controls.Add(this.dataGridViewTownGroup);
            this.panelTown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTown.Location = new System.Drawing.Point(3, 16);
            this.panelTown.Name = "panelTown";
            this.panelTown.Size = new System.Drawing.Size(552, 1335);
            this.panelTown.TabIndex = 8;
            // 
            // panelTownEmpty
            // 
            this.panelTownEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTownEmpty.Location = new System.Drawing.Point(12, 1258);
            this.panelTownEmpty.Name = "panelTownEmpty";
            this.panelTownEmpty.Size = new System.Drawing.Size(528, 10);
            this.panelTownEmpty.TabIndex = 11;
            // 
            // groupBoxTownControl
            // 
            this.groupBoxTownControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTownControl.Controls.Add(this.dataGridViewTownAllow);
            this.groupBoxTownControl.Controls.Add(this.dataGridViewTownControl);
            this.groupBoxTownControl.Controls.Add(this.numericUpDownTownControl);
            this.groupBoxTownControl.Controls.Add(this.labelTownControl);
            this.groupBoxTownControl.Location = new System.Drawing.Point(12, 771);
            this.groupBoxTownControl.Name = "groupBoxTownControl";
            this.groupBoxTownControl.Size = new System.Drawing.Size(528, 484);
            this.groupBoxTownControl.TabIndex = 10;
            this.groupBoxTownControl.TabStop = false;
            this.groupBoxTownControl.Text = "Таблицы контроля набора для группы №1";
            // 
            // dataGridViewTownAllow
            // 
            this.dataGridViewTownAllow.AllowUserToAddRows = false;
            this.dataGridViewTownAllow.AllowUserToDeleteRows = false;
            this.dataGridViewTownAllow.AllowUserToResizeColumns = false;
            this.dataGridViewTownAllow.AllowUserToResizeRows = false;
            this.dataGridViewTownAllow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTownAllow.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownAllow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTownAllow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTownAllow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTownAllow.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTownAllow.Location = new System.Drawing.Point(15, 50);
            this.dataGridViewTownAllow.Name = "dataGridViewTownAllow";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownAllow.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTownAllow.RowHeadersVisible = false;
            this.dataGridViewTownAllow.Size = new System.Drawing.Size(498, 45);
            this.dataGridViewTownAllow.TabIndex = 13;
            this.dataGridViewTownAllow.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownAllow_CellEndEdit);
            this.dataGridViewTownAllow.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownAllow_CellClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Контроль";
            this.dataGridViewTextBoxColumn4.Items.AddRange(new object[] {
            "Разрешено",
            "Запрещено"});
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.ToolTipText = "Разрешать или запрещать контролируемый номер";
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn5.HeaderText = "Линия";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.ToolTipText = "Номер городской линии";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn6.HeaderText = "Линия";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "Номер городской линии";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn12.HeaderText = "Линия";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.ToolTipText = "Номер городской линии";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn13.HeaderText = "Линия";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.ToolTipText = "Номер городской линии";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn14.HeaderText = "Линия";
            this.dataGridViewTextBoxColumn14.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.ToolTipText = "Номер городской линии";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn15.HeaderText = "Линия";
            this.dataGridViewTextBoxColumn15.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.ToolTipText = "Номер городской линии";
            // 
            // dataGridViewTownControl
            // 
            this.dataGridViewTownControl.AllowUserToAddRows = false;
            this.dataGridViewTownControl.AllowUserToDeleteRows = false;
            this.dataGridViewTownControl.AllowUserToResizeColumns = false;
            this.dataGridViewTownControl.AllowUserToResizeRows = false;
            this.dataGridViewTownControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTownControl.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownControl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTownControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTownControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTownControl.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTownControl.Location = new System.Drawing.Point(15, 114);
            this.dataGridViewTownControl.Name = "dataGridViewTownControl";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownControl.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTownControl.RowHeadersVisible = false;
            this.dataGridViewTownControl.Size = new System.Drawing.Size(498, 353);
            this.dataGridViewTownControl.TabIndex = 12;
            this.dataGridViewTownControl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownControl_CellEndEdit);
            this.dataGridViewTownControl.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownControl_CellClick);
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.Column12.DefaultCellStyle = dataGridViewCellStyle22;
            this.Column12.HeaderText = "Код контроля набора";
            this.Column12.MaxInputLength = 16;
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.ToolTipText = "Код контроля набираемого в линию номера";
            // 
            // numericUpDownTownControl
            // 
            this.numericUpDownTownControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownTownControl.Location = new System.Drawing.Point(333, 20);
            this.numericUpDownTownControl.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownTownControl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTownControl.Name = "numericUpDownTownControl";
            this.numericUpDownTownControl.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownTownControl.TabIndex = 11;
            this.numericUpDownTownControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTownControl.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTownControl.ValueChanged += new System.EventHandler(this.numericUpDownTownControl_ValueChanged);
            // 
            // labelTownControl
            // 
            this.labelTownControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelTownControl.AutoSize = true;
            this.labelTownControl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTownControl.Location = new System.Drawing.Point(144, 21);
            this.labelTownControl.Name = "labelTownControl";
            this.labelTownControl.Size = new System.Drawing.Size(183, 14);
            this.labelTownControl.TabIndex = 8;
            this.labelTownControl.Text = "Таблица контроля набора:";
            this.labelTownControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxTownRoute
            // 
            this.groupBoxTownRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTownRoute.Controls.Add(this.dataGridViewTownRoute);
            this.groupBoxTownRoute.Controls.Add(this.numericUpDownTownRoute);
            this.groupBoxTownRoute.Controls.Add(this.labelTownRoute);
            this.groupBoxTownRoute.Location = new System.Drawing.Point(12, 343);
            this.groupBoxTownRoute.Name = "groupBoxTownRoute";
            this.groupBoxTownRoute.Size = new System.Drawing.Size(528, 419);
            this.groupBoxTownRoute.TabIndex = 9;
            this.groupBoxTownRoute.TabStop = false;
            this.groupBoxTownRoute.Text = "Таблицы маршрутизации для группы №1";
            // 
            // dataGridViewTownRoute
            // 
            this.dataGridViewTownRoute.AllowUserToAddRows = false;
            this.dataGridViewTownRoute.AllowUserToDeleteRows = false;
            this.dataGridViewTownRoute.AllowUserToResizeColumns = false;
            this.dataGridViewTownRoute.AllowUserToResizeRows = false;
            this.dataGridViewTownRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTownRoute.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownRoute.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTownRoute.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTownRoute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Column11});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTownRoute.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTownRoute.Location = new System.Drawing.Point(15, 50);
            this.dataGridViewTownRoute.Name = "dataGridViewTownRoute";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownRoute.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTownRoute.RowHeadersVisible = false;
            this.dataGridViewTownRoute.Size = new System.Drawing.Size(498, 353);
            this.dataGridViewTownRoute.TabIndex = 11;
            this.dataGridViewTownRoute.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownRoute_CellEndEdit);
            this.dataGridViewTownRoute.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownRoute_CellClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "Код контроля";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.ToolTipText = "Код контроля маршрутизации";
            this.dataGridViewTextBoxColumn7.Width = 74;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn8.HeaderText = "Ячейка";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.ToolTipText = "Ячейка общестанционной записной книжки";
            this.dataGridViewTextBoxColumn8.Width = 50;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.Column11.DefaultCellStyle = dataGridViewCellStyle28;
            this.Column11.HeaderText = "Телефонный номер из общестанционной записной книжки";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.ToolTipText = "Телефонный номер из общестанционной записной книжки";
            // 
            // numericUpDownTownRoute
            // 
            this.numericUpDownTownRoute.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownTownRoute.Location = new System.Drawing.Point(321, 20);
            this.numericUpDownTownRoute.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownTownRoute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTownRoute.Name = "numericUpDownTownRoute";
            this.numericUpDownTownRoute.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownTownRoute.TabIndex = 11;
            this.numericUpDownTownRoute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTownRoute.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTownRoute.ValueChanged += new System.EventHandler(this.numericUpDownTownRoute_ValueChanged);
            // 
            // labelTownRoute
            // 
            this.labelTownRoute.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelTownRoute.AutoSize = true;
            this.labelTownRoute.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTownRoute.Location = new System.Drawing.Point(140, 21);
            this.labelTownRoute.Name = "labelTownRoute";
            this.labelTownRoute.Size = new System.Drawing.Size(175, 14);
            this.labelTownRoute.TabIndex = 8;
            this.labelTownRoute.Text = "Таблица маршрутизации:";
            this.labelTownRoute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownTownGroup
            // 
            this.numericUpDownTownGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownTownGroup.Location = new System.Drawing.Point(342, 4);
            this.numericUpDownTownGroup.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownTownGroup.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTownGroup.Name = "numericUpDownTownGroup";
            this.numericUpDownTownGroup.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownTownGroup.TabIndex = 8;
            this.numericUpDownTownGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTownGroup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTownGroup.ValueChanged += new System.EventHandler(this.numericUpDownTownGroup_ValueChanged);
            // 
            // labelTownGroup
            // 
            this.labelTownGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelTownGroup.AutoSize = true;
            this.labelTownGroup.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelTownGroup.Location = new System.Drawing.Point(174, 5);
            this.labelTownGroup.Name = "labelTownGroup";
            this.labelTownGroup.Size = new System.Drawing.Size(162, 14);
            this.labelTownGroup.TabIndex = 7;
            this.labelTownGroup.Text = "Группа выхода в город:";
            this.labelTownGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewTownGroup
            // 
            this.dataGridViewTownGroup.AllowUserToAddRows = false;
            this.dataGridViewTownGroup.AllowUserToDeleteRows = false;
            this.dataGridViewTownGroup.AllowUserToResizeColumns = false;
            this.dataGridViewTownGroup.AllowUserToResizeRows = false;
            this.dataGridViewTownGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTownGroup.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTownGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTownGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTownGroup.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTownGroup.Location = new System.Drawing.Point(12, 34);
            this.dataGridViewTownGroup.Name = "dataGridViewTownGroup";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTownGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTownGroup.RowHeadersVisible = false;
            this.dataGridViewTownGroup.Size = new System.Drawing.Size(528, 300);
            this.dataGridViewTownGroup.TabIndex = 6;
            this.dataGridViewTownGroup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownGroup_CellEndEdit);
            this.dataGridViewTownGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTownGroup_CellClick);
            // 
            // tabPageExtCommon
            // 
            this.tabPageExtCommon.Controls.Add(this.groupBoxExtCommon);
            this.tabPageExtCommon.ImageIndex = 2;
            this.tabPageExtCommon.Location = new System.Drawing.Point(4, 25);
            this.tabPageExtCommon.Name = "tabPageExtCommon";
            this.tabPageExtCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtCommon.Size = new System.Drawing.Size(591, 1389);
            this.tabPageExtCommon.TabIndex = 2;
            this.tabPageExtCommon.Text = "Общий вызов для линий";
            this.tabPageExtCommon.Enter += new System.EventHandler(this.tabPageExtCommon_Enter);
            // 
            // groupBoxExtCommon
            // 
            this.groupBoxExtCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExtCommon.Controls.Add(this.labelExtCommonName);
            this.groupBoxExtCommon.Controls.Add(this.numericUpDownExtCommon);
            this.groupBoxExtCommon.Controls.Add(this.labelExtCommon);
            this.groupBoxExtCommon.Controls.Add(this.dataGridViewExtCommon);
            this.groupBoxExtCommon.Location = new System.Drawing.Point(17, 20);
            this.groupBoxExtCommon.Name = "groupBoxExtCommon";
            this.groupBoxExtCommon.Size = new System.Drawing.Size(558, 1354);
            this.groupBoxExtCommon.TabIndex = 3;
            this.groupBoxExtCommon.TabStop = false;
            this.groupBoxExtCommon.Text = "Группы общего вызова для линий";
            // 
            // labelExtCommonName
            // 
            this.labelExtCommonName.AutoSize = true;
            this.labelExtCommonName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelExtCommonName.Location = new System.Drawing.Point(303, 35);
            this.labelExtCommonName.Name = "labelExtCommonName";
            this.labelExtCommonName.Size = new System.Drawing.Size(74, 14);
            this.labelExtCommonName.TabIndex = 6;
            this.labelExtCommonName.Text = "Имя линии";
            this.labelExtCommonName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownExtCommon
            // 
            this.numericUpDownExtCommon.Location = new System.Drawing.Point(249, 34);
            this.numericUpDownExtCommon.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownExtCommon.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExtCommon.Name = "numericUpDownExtCommon";
            this.numericUpDownExtCommon.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownExtCommon.TabIndex = 5;
            this.numericUpDownExtCommon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownExtCommon.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExtCommon.ValueChanged += new System.EventHandler(this.numericUpDownExtCommon_ValueChanged);
            // 
            // labelExtCommon
            // 
            this.labelExtCommon.AutoSize = true;
            this.labelExtCommon.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelExtCommon.Location = new System.Drawing.Point(12, 35);
            this.labelExtCommon.Name = "labelExtCommon";
            this.labelExtCommon.Size = new System.Drawing.Size(231, 14);
            this.labelExtCommon.TabIndex = 4;
            this.labelExtCommon.Text = "Группы общего вызова для линии:";
            this.labelExtCommon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewExtCommon
            // 
            this.dataGridViewExtCommon.AllowUserToAddRows = false;
            this.dataGridViewExtCommon.AllowUserToDeleteRows = false;
            this.dataGridViewExtCommon.AllowUserToResizeColumns = false;
            this.dataGridViewExtCommon.AllowUserToResizeRows = false;
            this.dataGridViewExtCommon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExtCommon.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtCommon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewExtCommon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExtCommon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn17});
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewExtCommon.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewExtCommon.Location = new System.Drawing.Point(15, 70);
            this.dataGridViewExtCommon.Name = "dataGridViewExtCommon";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtCommon.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewExtCommon.RowHeadersVisible = false;
            this.dataGridViewExtCommon.Size = new System.Drawing.Size(528, 148);
            this.dataGridViewExtCommon.TabIndex = 0;
            this.dataGridViewExtCommon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtCommon_CellEndEdit);
            this.dataGridViewExtCommon.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtCommon_CellClick);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle35.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn11.Frozen = true;
            this.dataGridViewTextBoxColumn11.HeaderText = "Группа вызова";
            this.dataGridViewTextBoxColumn11.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.ToolTipText = "Нажмите для вызова справки";
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn17.HeaderText = "Абон.";
            this.dataGridViewTextBoxColumn17.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.ToolTipText = "Номер абонента";
            this.dataGridViewTextBoxColumn17.Width = 41;
            // 
            // tabPageIntCommon
            // 
            this.tabPageIntCommon.Controls.Add(this.groupBoxIntCommon);
            this.tabPageIntCommon.ImageIndex = 3;
            this.tabPageIntCommon.Location = new System.Drawing.Point(4, 25);
            this.tabPageIntCommon.Name = "tabPageIntCommon";
            this.tabPageIntCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIntCommon.Size = new System.Drawing.Size(591, 1389);
            this.tabPageIntCommon.TabIndex = 3;
            this.tabPageIntCommon.Text = "Общий вызов для абонентов";
            this.tabPageIntCommon.Enter += new System.EventHandler(this.tabPageIntCommon_Enter);
            // 
            // groupBoxIntCommon
            // 
            this.groupBoxIntCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxIntCommon.Controls.Add(this.numericUpDownIntCommon);
            this.groupBoxIntCommon.Controls.Add(this.labelIntCommon);
            this.groupBoxIntCommon.Controls.Add(this.dataGridViewIntCommon);
            this.groupBoxIntCommon.Location = new System.Drawing.Point(17, 20);
            this.groupBoxIntCommon.Name = "groupBoxIntCommon";
            this.groupBoxIntCommon.Size = new System.Drawing.Size(558, 1354);
            this.groupBoxIntCommon.TabIndex = 4;
            this.groupBoxIntCommon.TabStop = false;
            this.groupBoxIntCommon.Text = "Группы общего вызова для внутренних абонентов";
            // 
            // numericUpDownIntCommon
            // 
            this.numericUpDownIntCommon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownIntCommon.Location = new System.Drawing.Point(383, 34);
            this.numericUpDownIntCommon.Maximum = new decimal(new int[] {
            299,
            0,
            0,
            0});
            this.numericUpDownIntCommon.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownIntCommon.Name = "numericUpDownIntCommon";
            this.numericUpDownIntCommon.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownIntCommon.TabIndex = 5;
            this.numericUpDownIntCommon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownIntCommon.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownIntCommon.ValueChanged += new System.EventHandler(this.numericUpDownIntCommon_ValueChanged);
            // 
            // labelIntCommon
            // 
            this.labelIntCommon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelIntCommon.AutoSize = true;
            this.labelIntCommon.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelIntCommon.Location = new System.Drawing.Point(122, 35);
            this.labelIntCommon.Name = "labelIntCommon";
            this.labelIntCommon.Size = new System.Drawing.Size(255, 14);
            this.labelIntCommon.TabIndex = 4;
            this.labelIntCommon.Text = "Группы общего вызова для абонента:";
            this.labelIntCommon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewIntCommon
            // 
            this.dataGridViewIntCommon.AllowUserToAddRows = false;
            this.dataGridViewIntCommon.AllowUserToDeleteRows = false;
            this.dataGridViewIntCommon.AllowUserToResizeColumns = false;
            this.dataGridViewIntCommon.AllowUserToResizeRows = false;
            this.dataGridViewIntCommon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewIntCommon.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewIntCommon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewIntCommon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIntCommon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewIntCommon.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewIntCommon.Location = new System.Drawing.Point(15, 70);
            this.dataGridViewIntCommon.Name = "dataGridViewIntCommon";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewIntCommon.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridViewIntCommon.RowHeadersVisible = false;
            this.dataGridViewIntCommon.Size = new System.Drawing.Size(528, 148);
            this.dataGridViewIntCommon.TabIndex = 0;
            this.dataGridViewIntCommon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIntCommon_CellEndEdit);
            this.dataGridViewIntCommon.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIntCommon_CellClick);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle40.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "Группа вызова";
            this.dataGridViewTextBoxColumn9.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.ToolTipText = "Нажмите для вызова справки";
            this.dataGridViewTextBoxColumn9.Width = 80;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn10.HeaderText = "Абон.";
            this.dataGridViewTextBoxColumn10.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.ToolTipText = "Номер абонента";
            this.dataGridViewTextBoxColumn10.Width = 41;
            // 
            // tabPageInterCall
            // 
            this.tabPageInterCall.Controls.Add(this.groupBoxInterCall);
            this.tabPageInterCall.ImageIndex = 6;
            this.tabPageInterCall.Location = new System.Drawing.Point(4, 25);
            this.tabPageInterCall.Name = "tabPageInterCall";
            this.tabPageInterCall.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInterCall.Size = new System.Drawing.Size(591, 1389);
            this.tabPageInterCall.TabIndex = 4;
            this.tabPageInterCall.Text = "Перехват вызовов";
            this.tabPageInterCall.Enter += new System.EventHandler(this.tabPageInterCall_Enter);
            // 
            // groupBoxInterCall
            // 
            this.groupBoxInterCall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxInterCall.Controls.Add(this.dataGridViewInterCall);
            this.groupBoxInterCall.Location = new System.Drawing.Point(17, 20);
            this.groupBoxInterCall.Name = "groupBoxInterCall";
            this.groupBoxInterCall.Size = new System.Drawing.Size(558, 1354);
            this.groupBoxInterCall.TabIndex = 5;
            this.groupBoxInterCall.TabStop = false;
            this.groupBoxInterCall.Text = "Группы перехвата вызовов";
            // 
            // dataGridViewInterCall
            // 
            this.dataGridViewInterCall.AllowUserToAddRows = false;
            this.dataGridViewInterCall.AllowUserToDeleteRows = false;
            this.dataGridViewInterCall.AllowUserToResizeColumns = false;
            this.dataGridViewInterCall.AllowUserToResizeRows = false;
            this.dataGridViewInterCall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewInterCall.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInterCall.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewInterCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInterCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewInterCall.DefaultCellStyle = dataGridViewCellStyle43;
            this.dataGridViewInterCall.Location = new System.Drawing.Point(15, 23);
            this.dataGridViewInterCall.Name = "dataGridViewInterCall";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewInterCall.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dataGridViewInterCall.RowHeadersVisible = false;
            this.dataGridViewInterCall.Size = new System.Drawing.Size(528, 1315);
            this.dataGridViewInterCall.TabIndex = 0;
            this.dataGridViewInterCall.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInterCall_CellEndEdit);
            this.dataGridViewInterCall.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInterCall_CellClick);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle45.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn16.Frozen = true;
            this.dataGridViewTextBoxColumn16.HeaderText = "Группа перехвата";
            this.dataGridViewTextBoxColumn16.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.ToolTipText = "Нажмите для вызова справки";
            this.dataGridViewTextBoxColumn16.Width = 93;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn18.HeaderText = "Абон.";
            this.dataGridViewTextBoxColumn18.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.ToolTipText = "Номер абонента";
            this.dataGridViewTextBoxColumn18.Width = 41;
            // 
            // ColumnCount
            // 
            this.ColumnCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle47.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.ColumnCount.DefaultCellStyle = dataGridViewCellStyle47;
            this.ColumnCount.Frozen = true;
            this.ColumnCount.HeaderText = "Группа вызова";
            this.ColumnCount.MaxInputLength = 32;
            this.ColumnCount.Name = "ColumnCount";
            this.ColumnCount.ReadOnly = true;
            this.ColumnCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCount.ToolTipText = "Нажмите для вызова справки";
            this.ColumnCount.Width = 80;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.Column1.DefaultCellStyle = dataGridViewCellStyle48;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Время вызова";
            this.Column1.MaxInputLength = 2;
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.ToolTipText = "Время вызова в секундах (1..99)";
            this.Column1.Width = 5;
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Number.DefaultCellStyle = dataGridViewCellStyle49;
            this.Number.HeaderText = "Абон.";
            this.Number.MaxInputLength = 3;
            this.Number.Name = "Number";
            this.Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Number.ToolTipText = "Номер абонента";
            this.Number.Width = 41;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn3.HeaderText = "Код выхода";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 32;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.ToolTipText = "Код выхода в город";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle51;
            this.Column2.HeaderText = "Линия";
            this.Column2.MaxInputLength = 1;
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.ToolTipText = "Номер городской линии";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle52;
            this.Column3.HeaderText = "Линия";
            this.Column3.MaxInputLength = 1;
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.ToolTipText = "Номер городской линии";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle53;
            this.Column4.HeaderText = "Линия";
            this.Column4.MaxInputLength = 1;
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.ToolTipText = "Номер городской линии";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle54;
            this.Column5.HeaderText = "Линия";
            this.Column5.MaxInputLength = 1;
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.ToolTipText = "Номер городской линии";
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle55;
            this.Column6.HeaderText = "Линия";
            this.Column6.MaxInputLength = 1;
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.ToolTipText = "Номер городской линии";
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle56;
            this.Column7.HeaderText = "Линия";
            this.Column7.MaxInputLength = 1;
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.ToolTipText = "Номер городской линии";
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle57.NullValue = false;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle57;
            this.Column8.HeaderText = "Дополн. набор";
            this.Column8.Name = "Column8";
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column8.ToolTipText = "Разрешение дополнительного набора в линию";
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle58.NullValue = false;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle58;
            this.Column9.HeaderText = "Снимать удерж.";
            this.Column9.Name = "Column9";
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.ToolTipText = "Разрешение снятия с удержания городской линии";
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle59;
            this.Column10.HeaderText = "Таблица маршр.";
            this.Column10.MaxInputLength = 1;
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.ToolTipText = "Номер таблицы маршрутизации";
            // 
            // Group_Class
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlGroup_Root);
            this.Name = "Group_Class";
            this.Size = new System.Drawing.Size(599, 1418);
            this.ParentChanged += new System.EventHandler(this.Group_Class_ParentChanged);
            this.tabPageExtCall.ResumeLayout(false);
            this.groupBoxExtCall.ResumeLayout(false);
            this.groupBoxExtCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtCallNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtCall)).EndInit();
            this.tabControlGroup_Root.ResumeLayout(false);
            this.tabPageTown.ResumeLayout(false);
            this.groupBoxTown.ResumeLayout(false);
            this.panelTown.ResumeLayout(false);
            this.panelTown.PerformLayout();
            this.groupBoxTownControl.ResumeLayout(false);
            this.groupBoxTownControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownAllow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTownControl)).EndInit();
            this.groupBoxTownRoute.ResumeLayout(false);
            this.groupBoxTownRoute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTownRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTownGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTownGroup)).EndInit();
            this.tabPageExtCommon.ResumeLayout(false);
            this.groupBoxExtCommon.ResumeLayout(false);
            this.groupBoxExtCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtCommon)).EndInit();
            this.tabPageIntCommon.ResumeLayout(false);
            this.groupBoxIntCommon.ResumeLayout(false);
            this.groupBoxIntCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIntCommon)).EndInit();
            this.tabPageInterCall.ResumeLayout(false);
            this.groupBoxInterCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInterCall)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.GroupBox groupBoxExtCall;
        /// <summary>
        /// After ExtCall_Load this grid has four rows and 18 columns: label, ring time and 16
        /// members.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridViewExtCall;
        private System.Windows.Forms.Label labelExtCall;
        /// <summary>
        /// One-row grid for the note cell. The Enter and Leave handlers switch the selection
        /// colours of cell (0,0).
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridViewExtCallNote;
        private System.Windows.Forms.Label labelExtCallNote;
        public System.Windows.Forms.TabPage tabPageTown;
        public System.Windows.Forms.GroupBox groupBoxTown;
        private System.Windows.Forms.Panel panelTown;
        /// <summary>
        /// Group selector, 1..4. Changing it resets the route and control selectors to 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTownGroup;
        private System.Windows.Forms.Label labelTownGroup;
        /// <summary>
        /// Columns 1-6 are line numbers, 7 and 8 are checkboxes and 9 is the route table number.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridViewTownGroup;
        private System.Windows.Forms.GroupBox groupBoxTownRoute;
        /// <summary>
        /// Fifteen rows, matching the fifteen 8-byte records of a route table.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridViewTownRoute;
        /// <summary>
        /// Route table selector, 1..3. Each step moves the read by 128 bytes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTownRoute;
        private System.Windows.Forms.Label labelTownRoute;
        /// <summary>
        /// Column 0 of the note grid. The constructor replaces its designer auto-size mode with
        /// None.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox groupBoxTownControl;
        /// <summary>
        /// Control table selector, 1..2. Each step moves the read by 256 bytes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTownControl;
        private System.Windows.Forms.Label labelTownControl;
        public System.Windows.Forms.DataGridView dataGridViewTownControl;
        /// <summary>
        /// One row: the allow combo followed by six line-number columns.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridViewTownAllow;
        private System.Windows.Forms.Panel panelTownEmpty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        public System.Windows.Forms.TabPage tabPageExtCommon;
        public System.Windows.Forms.GroupBox groupBoxExtCommon;
        /// <summary>
        /// Line selector. Group_ResetNums caps its maximum at NumExtLines so that ExtNames[Value]
        /// stays in range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownExtCommon;
        private System.Windows.Forms.Label labelExtCommon;
        public System.Windows.Forms.DataGridView dataGridViewExtCommon;
        /// <summary>
        /// Shows ExtNames for the selected line, set in ExtCommonTab_Draw.
        /// </summary>
        private System.Windows.Forms.Label labelExtCommonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        /// <summary>
        /// Combo column whose two items are the strings that TownControl_Draw writes and
        /// dataGridViewTownAllow_CellEndEdit compares.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        public System.Windows.Forms.TabPage tabPageIntCommon;
        public System.Windows.Forms.GroupBox groupBoxIntCommon;
        private System.Windows.Forms.Label labelIntCommon;
        public System.Windows.Forms.DataGridView dataGridViewIntCommon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        /// <summary>
        /// Holds a number from AbTabNum. Its range is reset from that table in
        /// Func_IntCommon_Build.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownIntCommon;
        public System.Windows.Forms.TabPage tabPageInterCall;
        public System.Windows.Forms.GroupBox groupBoxInterCall;
        /// <summary>
        /// Sixteen rows of sixteen members, matching the 256 bytes at 0x6E00.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridViewInterCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        /// <summary>
        /// Column 0 of the ExtCall grid, a read-only label column. Clicking it opens help.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCount;
        /// <summary>
        /// Ring time column, limited to two characters to fit 1..99.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Template member column, which ExtCall_Load clones fifteen times.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        /// <summary>
        /// Checkbox column 7 of the group table, stored in byte 6 of each 8-byte row.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        /// <summary>
        /// Checkbox column 8 of the group table, stored in the byte at 0x7068 + row.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        /// <summary>
        /// Route table number column. One character is enough for the accepted values 0..3.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        /// <summary>
        /// Group selector, 1..16. Each step moves the member read by 0x40 bytes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownExtCall;
        private System.Windows.Forms.ImageList imageListGroup;
        public System.Windows.Forms.TabPage tabPageExtCall;
        /// <summary>
        /// Root tab control. Its selected page decides which build runs in the ParentChanged
        /// handler.
        /// </summary>
        public System.Windows.Forms.TabControl tabControlGroup_Root;
        private System.ComponentModel.IContainer components;
    }
}

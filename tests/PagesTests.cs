/*
 * Opens a settings file, edits each category page, and checks both what the grids show and the
 * bytes that end up saved. A grid's tab is selected with ui.Tab before its cells are typed.
 * ui.Type takes column then row, the same order as the DataGridView indexer used in the asserts.
 * Offsets are fixed addresses or, for city lines, relative to Settings.ExtBase. Edits are read
 * back either through ui.SaveFile or straight from WriteMemDump.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Consol.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Writes the image with Settings.Write and opens it in a new Ui. The caller owns the
        /// result and must dispose it.
        /// </summary>
        static Ui Opened(byte[] memory)
        {
            Ui ui = new Ui();
            ui.OpenFile(Settings.Write(memory));
            return ui;
        }

        static TabPage Page(object owner, string name)
        {
            return Ui.Get<TabPage>(owner, name);
        }

        /// <summary>
        /// The up-down's single TextBox must end left of its single other child, the buttons.
        /// Single throws if either is not exactly one.
        /// </summary>
        static void UpDownShowsWhole(object owner, string name)
        {
            NumericUpDown upDown = Ui.Get<NumericUpDown>(owner, name);
            Control text = upDown.Controls.OfType<TextBox>().Single();
            Control buttons = upDown.Controls.Cast<Control>().Single(c => c != text);
            Assert.True(text.Right <= buttons.Left, name + "'s text runs under its buttons");
        }

        [Fact]
        public void General_SettingsAndMelody_AreInTheSavedFile()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                General_Class general = ui.Form.General;
                foreach (string box in new[] { "groupBoxModel", "groupBoxCommon", "groupBoxMusic" })
                {
                    GroupBox groupBox = Ui.Get<GroupBox>(general, box);
                    // Each group box's bounds must lie inside its parent's client area.
                    Assert.True(groupBox.Parent.ClientRectangle.Contains(groupBox.Bounds), box + " stands out of its page");
                }
                ui.Tab(general.tabControlGeneral_Root, Page(general, "tabPageGeneral_Settings"));
                // 38400 is the speed the default image carries.
                Assert.Equal("38400", Ui.Get<ComboBox>(general, "comboBoxComSpeed").Text);
                Ui.Get<ComboBox>(general, "comboBoxFunctionMode").SelectedIndex = 2;
                // Digits stay digits, '*' becomes 11, '#' becomes 12 and '0' becomes 10, while the
                // x leaves no byte. So "1*x#0" saves as 1, 11, 12, 10 from byte 44.
                Ui.Get<TextBox>(general, "textBoxSpeakerCode").Text = "1*x#0";
                Ui.Get<TextBox>(general, "textBoxProgramPass").Text = "-5";
                // Setting "-5" leaves "5", because the minus sign is dropped.
                Assert.Equal("5", Ui.Get<TextBox>(general, "textBoxProgramPass").Text);
                Ui.Get<TextBox>(general, "textBoxProgramPass").Text = "55";
                ui.Tab(general.tabControlGeneral_Root, Page(general, "tabPageGeneral_Music"));
                Ui.Get<ListBox>(general, "listBoxMusic").SelectedIndex = 5;
                Ui.Get<TrackBar>(general, "trackBarMusic").Value = 15;
                // Slider position 15 reads as 100% volume.
                Assert.Equal("Уровень громкости: 100%", Ui.Get<Label>(general, "labelMusicLevel").Text);
                byte[] saved = ui.SaveFile();
                // Mode index 2 is stored unchanged at byte 36.
                Assert.Equal(2, saved[36]);
                Assert.Equal(new byte[] { 1, 11, 12, 10 }, saved.Skip(44).Take(4));
                // Bytes 240-241, 48 and 49 hold the values expected after the password, melody and
                // volume edits.
                Assert.Equal(new byte[] { 0, 56 }, saved.Skip(240).Take(2));
                Assert.Equal(5, saved[48]);
                Assert.Equal(64, saved[49]);
            }
        }

        [Fact]
        public void CityLines_NamesAndTables_AreInTheSavedFile()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                External_Class external = ui.Form.External;
                const int Line2 = Settings.ExtBase + 256;
                ui.Category("buttonExternal");
                // The group box title reads "City lines".
                Assert.Equal("Городские линии", ui.Form.groupBoxUser.Text);
                ui.Type(external.dataGridViewNumbers, 1, 1, "Офис");
                ui.Tab(external.tabControlExternal_Root, Page(external, "tabPageBase"));
                Assert.Equal("Офис", ui.Form.ExtNames[1]);
                Assert.Equal("Линия-2: Офис", external.dataGridViewBase.Columns[2].HeaderText);
                // Every column's DisplayIndex equals its Index, so the columns appear in index
                // order.
                Assert.All(external.dataGridViewBase.Columns.Cast<DataGridViewColumn>(), c => Assert.Equal(c.Index, c.DisplayIndex));
                // Row 1 of column 2 saves at Line2+1.
                ui.Type(external.dataGridViewBase, 2, 1, "7");
                // A digit string saves as digits, with '*' as 11 and '#' as 12, followed by 0xFF.
                // So "9*#" gives 9, 11, 12, 0xFF at Line2+0x30.
                ui.Type(external.dataGridViewBase, 2, 7, "9*#");
                ui.Tab(external.tabControlExternal_Root, Page(external, "tabPageTimings"));
                Assert.Equal("5", external.dataGridViewTimings[2, 0].Value);
                ui.Type(external.dataGridViewTimings, 2, 0, "12");
                ui.Tab(external.tabControlExternal_Root, Page(external, "tabPageImpulse"));
                // Typing 50 is expected to store 10 at Line2+0x12.
                ui.Type(external.dataGridViewImpulse, 2, 2, "50");
                ui.Tab(external.tabControlExternal_Root, Page(external, "tabPageModes"));
                // The ticked mode cell saves as 1 at Line2+0x44.
                ui.Type(external.dataGridViewModes, 2, 2, true);
                byte[] saved = ui.SaveFile();
                // The name saves as four bytes followed by a 0 at Line2+80.
                Assert.Equal(new byte[] { 0xCE, 0xF4, 0xE8, 0xF1, 0 }, saved.Skip(Line2 + 80).Take(5));
                Assert.Equal(7, saved[Line2 + 1]);
                Assert.Equal(new byte[] { 9, 11, 12, 0xFF }, saved.Skip(Line2 + 0x30).Take(4));
                Assert.Equal(12, saved[Line2 + 0x17]);
                Assert.Equal(10, saved[Line2 + 0x12]);
                Assert.Equal(1, saved[Line2 + 0x44]);
            }
        }

        [Fact]
        public void AStationWithoutCityLines_HasNoCityPagesNorInternalModes()
        {
            // With no city lines, the category page stays empty under the title "City lines
            // absent". The internal page drops its modes tab, leaving 5 of the 6 tabs seen when
            // lines are present.
            using (Ui ui = Opened(Settings.Make(extLines: 0)))
            {
                ui.Category("buttonExternal");
                Assert.Equal("Городские линии отсутствуют", ui.Form.groupBoxUser.Text);
                Assert.Empty(ui.Form.groupBoxUser.Controls);
                ui.Category("buttonInternal");
                Assert.Equal(5, ui.Form.Internal.tabControlInternal_Root.TabPages.Count);
                Assert.DoesNotContain(ui.Form.Internal.tabPageModes, ui.Form.Internal.tabControlInternal_Root.TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void Internal_Numbering_ListsSubscribers_AndANewNumberReachesTheGroupPages()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                DataGridView numbers = ui.Form.Internal.dataGridViewNumbers;
                ui.Category("buttonInternal");
                Assert.Equal("Внутренние абоненты", ui.Form.groupBoxUser.Text);
                Assert.Equal(6, ui.Form.Internal.tabControlInternal_Root.TabPages.Count);
                // Only visible rows count, and the default image shows 8.
                Assert.Equal(8, numbers.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                // Row 0 is subscriber 1 with number 201.
                Assert.Equal(new object[] { "1", "201" }, new[] { numbers[0, 0].Value, numbers[1, 0].Value });
                ui.Category("buttonGroup");
                // The group page shows the same number in column 2 of its first row.
                Assert.Equal("201", ui.Form.Group.dataGridViewExtCall[2, 0].Value);
                ui.Category("buttonInternal");
                ui.Type(numbers, 1, 0, "150");
                // Number 150 for subscriber 1 puts 1 at 13696+50, that is 0x3580+50.
                Assert.Equal(1, ui.Form.WriteMemDump[13696 + 50]);
                Assert.Equal(new object[] { "1", "150" }, new[] { numbers[0, 0].Value, numbers[1, 0].Value });
                ui.Category("buttonGroup");
                // The new number reaches the group page when that page is shown again.
                Assert.Equal("150", ui.Form.Group.dataGridViewExtCall[2, 0].Value);
            }
        }

        [Fact]
        public void Internal_Numbering_RefusesATakenOrOutOfRangeNumber_AndEmptyRestoresTheDefault()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                DataGridView numbers = ui.Form.Internal.dataGridViewNumbers;
                ui.Category("buttonInternal");
                ui.Type(numbers, 1, 0, "150");
                ui.Type(numbers, 1, 1, "150");
                // 150 is already taken by row 0, so row 1 falls back to 202.
                Assert.Equal("202", numbers[1, 1].Value);
                ui.Type(numbers, 1, 1, "300");
                // 300 is out of range, so row 1 again falls back to 202.
                Assert.Equal("202", numbers[1, 1].Value);
                // The two refusals leave two entries in FlashCellDim.
                Assert.Equal(2, ui.Form.FlashCellDim.Count);
                ui.Type(numbers, 1, 0, "");
                // An empty entry restores the default 201 and sets 150's byte back to 0.
                Assert.Equal("201", numbers[1, 0].Value);
                Assert.Equal(0, ui.Form.WriteMemDump[13696 + 50]);
            }
        }

        [Fact]
        public void Internal_ValuesOnEachPage_AreInTheSavedFile()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                Internal_Class inner = ui.Form.Internal;
                ui.Category("buttonInternal");
                ui.Tab(inner.tabControlInternal_Root, Page(inner, "tabPageBasic"));
                // Column 2 is subscriber 202.
                Assert.Equal("Абон. 202", inner.dataGridViewBasic.Columns[2].HeaderText);
                ui.Type(inner.dataGridViewBasic, 2, 1, "4");
                ui.Tab(inner.tabControlInternal_Root, Page(inner, "tabPageTimings"));
                // Internal timings default to 30.
                Assert.Equal("30", inner.dataGridViewTimings[2, 0].Value);
                ui.Type(inner.dataGridViewTimings, 2, 0, "45");
                ui.Tab(inner.tabControlInternal_Root, Page(inner, "tabPageImpulse"));
                ui.Type(inner.dataGridViewImpulse, 2, 1, "20");
                ui.Tab(inner.tabControlInternal_Root, Page(inner, "tabPageMisc"));
                ui.Type(inner.dataGridViewMisc, 2, 0, "12*");
                ui.Tab(inner.tabControlInternal_Root, inner.tabPageModes);
                ui.Type(inner.dataGridViewModes, 2, 4, true);
                byte[] saved = ui.SaveFile();
                // Column 2's values land in the 0x200 block. Basic row 1 goes to 0x201, timing row
                // 0 to 0x210 and impulse row 1 to 0x221. The digits "12*" become 1, 2, 11, 0xFF
                // from 0x230, and the ticked mode in row 4 becomes 1 at 0x241.
                Assert.Equal(4, saved[0x201]);
                Assert.Equal(45, saved[0x210]);
                Assert.Equal(20, saved[0x221]);
                Assert.Equal(new byte[] { 1, 2, 11, 0xFF }, saved.Skip(0x230).Take(4));
                Assert.Equal(1, saved[0x241]);
            }
        }

        [Fact]
        public void ValueOutOfRange_FlashesRedAndIsClamped()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                External_Class external = ui.Form.External;
                ui.Category("buttonExternal");
                ui.Tab(external.tabControlExternal_Root, Page(external, "tabPageTimings"));
                ui.Type(external.dataGridViewTimings, 1, 0, "300");
                Assert.Equal("20", external.dataGridViewTimings[1, 0].Value);
                Assert.Equal(20, ui.Form.WriteMemDump[Settings.ExtBase + 0x17]);
                // The clamped cell is expected to turn red, checked through Wait rather than at
                // once.
                ui.Wait(() => external.dataGridViewTimings[1, 0].Style.BackColor == Color.Red);
                ui.Type(external.dataGridViewTimings, 1, 1, "abc");
                // Text that is not a number leaves "1" in the cell.
                Assert.Equal("1", external.dataGridViewTimings[1, 1].Value);

                Internal_Class inner = ui.Form.Internal;
                ui.Category("buttonInternal");
                ui.Tab(inner.tabControlInternal_Root, Page(inner, "tabPageTimings"));
                ui.Type(inner.dataGridViewTimings, 1, 0, "150");
                // Internal timings clamp at 99. Column 1's values sit in the 0x100 block, so row 0
                // lands at 0x110.
                Assert.Equal("99", inner.dataGridViewTimings[1, 0].Value);
                Assert.Equal(99, ui.Form.WriteMemDump[0x110]);
                ui.Wait(() => inner.dataGridViewTimings[1, 0].Style.BackColor == Color.Red);
                ui.Type(inner.dataGridViewTimings, 1, 1, "0");
                // 0 shows as an empty cell and stores 0 at 0x111.
                Assert.Equal("", inner.dataGridViewTimings[1, 1].Value);
                Assert.Equal(0, ui.Form.WriteMemDump[0x111]);
            }
        }

        [Fact]
        public void Group_EditsOnItsPages_AreInTheSavedFile()
        {
            byte[] memory = Settings.Make();
            // Seeds the digits 5, 5, 5, 1, 2 and 0xFF 32 bytes after common notebook cell 1 at
            // 0x6020. The note grid shows them as 55512 once cell 2 is typed.
            new byte[] { 5, 5, 5, 1, 2, 0xFF }.CopyTo(memory, 0x6020 + 32);
            using (Ui ui = Opened(memory))
            {
                Group_Class group = ui.Form.Group;
                ui.Category("buttonGroup");
                Assert.Equal("Групповые настройки", ui.Form.groupBoxUser.Text);
                foreach (string upDown in new[] { "numericUpDownExtCall", "numericUpDownTownControl", "numericUpDownTownRoute", "numericUpDownTownGroup", "numericUpDownExtCommon", "numericUpDownIntCommon" })
                {
                    // Each listed up-down must show its whole text beside its buttons.
                    UpDownShowsWhole(group, upDown);
                }
                ui.Type(group.dataGridViewExtCall, 1, 0, "25");
                ui.Type(group.dataGridViewExtCall, 3, 0, "203");
                DataGridView note = Ui.Get<DataGridView>(group, "dataGridViewExtCallNote");
                // The note grid's two columns must fit within its client width.
                Assert.True(note.Columns[0].Width + note.Columns[1].Width <= note.ClientSize.Width);
                ui.Type(note, 0, 0, "2");
                Assert.Equal("55512", note[1, 0].Value);
                ui.Tab(group.tabControlGroup_Root, group.tabPageIntCommon);
                ui.Type(group.dataGridViewIntCommon, 1, 0, "202");
                ui.Tab(group.tabControlGroup_Root, group.tabPageInterCall);
                ui.Type(group.dataGridViewInterCall, 1, 0, "208");
                byte[] saved = ui.SaveFile();
                // Bytes 0x3540, 0x3500, 0x3100-0x3101, 0x180 and 0x6E00 hold the values expected
                // after the call, note, common and intercall edits above.
                Assert.Equal(25, saved[0x3540]);
                Assert.Equal(2, saved[0x3500]);
                Assert.Equal(new byte[] { 1, 3 }, saved.Skip(0x3100).Take(2));
                Assert.Equal(2, saved[0x180]);
                Assert.Equal(8, saved[0x6E00]);
            }
        }

        [Fact]
        public void Notebooks_CommonAndPersonalNumbers_AreInTheSavedFile()
        {
            using (Ui ui = Opened(Settings.Make()))
            {
                Notebook_Class notebook = ui.Form.Notebook;
                ui.Category("buttonNotebook");
                ui.Type(notebook.dataGridViewCommon, 1, 0, "123");
                ui.Tab(notebook.tabControlNotebook_Root, Page(notebook, "tabPageNotebook_Personal"));
                UpDownShowsWhole(notebook, "numericUpDownPersonal");
                // There are 250 free personal cells before any entry, and one entry leaves 249.
                Assert.Equal("Количество свободных ячеек: 250", Ui.Get<Label>(notebook, "labelPersonalFree").Text);
                ui.Type(notebook.dataGridViewPersonal, 1, 0, "55");
                Assert.Equal("Количество свободных ячеек: 249", Ui.Get<Label>(notebook, "labelPersonalFree").Text);
                byte[] saved = ui.SaveFile();
                // Common cell 1 holds 1, 2, 3 and 0xFF at 0x6020. Subscriber 201's personal entry
                // sets 1 at 0x1C0 and its digits 5, 5, 0xFF at 0x4020.
                Assert.Equal(new byte[] { 1, 2, 3, 0xFF }, saved.Skip(0x6020).Take(4));
                Assert.Equal(1, saved[0x1C0]);
                Assert.Equal(new byte[] { 5, 5, 0xFF }, saved.Skip(0x4020).Take(3));

                // Reopening the saved image must show the common entry again, with the next cell
                // still empty.
                ui.OpenFile(Settings.Write(saved));
                ui.Category("buttonNotebook");
                Assert.Equal("123", notebook.dataGridViewCommon[1, 0].Value);
                Assert.Equal("", notebook.dataGridViewCommon[1, 1].Value);
            }
        }
    }
}

/*
 * Connects the program to a Station built from a memory image. It checks syncing, password
 * prompts, disconnecting, background writes, speed changes and the copies between station and
 * file. After Connect the tests expect SyncOK. Edits are judged by waiting with ui.Wait until the
 * station's Memory changes, since those writes do not finish within the editing step. Failures are
 * provoked by disposing the station mid-session, after which the next exchange must end in a
 * message and SyncOK false.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Consol.Tests
{
    public class StationTests
    {
        /// <summary>
        /// Text of a status strip item reached by field name.
        /// </summary>
        static string Status(Ui ui, string label)
        {
            return ui.Field<ToolStripItem>(label).Text;
        }

        [Fact]
        public void Connect_FindsTheSpeedAndShowsTheModel()
        {
            using (Station station = new Station(Settings.Make(speed: 2)))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                Assert.True(ui.Form.SyncOK);
                // The station is built with speed 2, and BaudTryCtr is expected to end at that
                // same 2.
                Assert.Equal(2, ui.Form.BaudTryCtr);
                // The connection button names the station's port, and the model label pads the
                // model with a space on each side.
                Assert.Equal("Соединение: " + station.Port, Status(ui, "toolStripDropDownButton1"));
                Assert.Equal(" Модель: ATS308-M ", Status(ui, "toolStripStatusLabel2"));
                Assert.StartsWith("ATS308-M", ui.ModelText);
                // Both copy menu items are enabled after connecting.
                Assert.True(ui.Field<ToolStripMenuItem>("ToolStripMenuItem_ATStoFile").Enabled);
                Assert.True(ui.Field<ToolStripMenuItem>("ToolStripMenuItem_FileToATS").Enabled);
            }
        }

        [Fact]
        public void Connect_WhereNoStationAnswers_EndsInAMessage()
        {
            using (Ui ui = new Ui())
            {
                // Points /dev/ttyUSB39 at /dev/ptmx, so opening that name gives a new
                // pseudo-terminal with nothing answering on the other side. The finally block
                // removes the link even if Port throws.
                System.Diagnostics.Process.Start("ln", "-sfn /dev/ptmx /dev/ttyUSB39").WaitForExit();
                try
                {
                    ui.Port("/dev/ttyUSB39");
                }
                finally
                {
                    System.IO.File.Delete("/dev/ttyUSB39");
                }
                // "Station does not respond" is the only message, and the form stays disconnected.
                Assert.Equal(new[] { "Станция не отвечает" }, ui.Messages);
                Assert.False(ui.Form.SyncOK);
                Assert.Equal("Соединение: Нет", Status(ui, "toolStripDropDownButton1"));
            }
        }

        [Fact]
        public void Connect_ToAStationWithAPassword_AsksForIt_AndAWrongOneDisconnects()
        {
            using (Station station = new Station(Settings.Make(password: 77)))
            using (Ui ui = new Ui())
            {
                // Answering 78 for password 77 is refused and leaves the form unsynced, yet a
                // second Connect with 77 still succeeds.
                station.Connect(ui, Ui.Password("78"));
                Assert.Equal(new[] { "Пароль введен неверно!  " }, ui.Messages);
                Assert.False(ui.Form.SyncOK);
                station.Connect(ui, Ui.Password("77"));
                Assert.True(ui.Form.SyncOK);
                Assert.StartsWith("ATS308-M", ui.ModelText);
            }
        }

        [Fact]
        public void ChoosingNet_Disconnects()
        {
            using (Station station = new Station(Settings.Make()))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                // Choosing "None" closes the port, resets the model label to dashes and disables
                // the root group.
                ui.Port("Нет");
                Assert.False(ui.Form.SyncOK);
                Assert.False(ui.Field<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                Assert.Equal(" Модель: --- ", Status(ui, "toolStripStatusLabel2"));
                Assert.False(ui.Field<GroupBox>("groupBoxRoot").Enabled);
            }
        }

        [Fact]
        public void EditWhileConnected_ReachesTheStationInTheBackground()
        {
            using (Station station = new Station(Settings.Make()))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                // The LED item is visible while connected.
                Assert.True(ui.Field<ToolStripItem>("toolStripStatusLabelLed").Visible);
                ui.Tab(ui.Form.General.tabControlGeneral_Root, Ui.Get<TabPage>(ui.Form.General, "tabPageGeneral_Settings"));
                Ui.Get<NumericUpDown>(ui.Form.General, "numericUpDownDisaTime").Value = 7;
                // DisaTime 7 must reach station byte 53, so the test waits for it rather than
                // asserting at once.
                ui.Wait(() => station.Memory[53] == 7);
            }
        }

        [Fact]
        public void ChangingTheComputerSpeed_KeepsTheConnection()
        {
            using (Station station = new Station(Settings.Make(speed: 2)))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                ui.Tab(ui.Form.General.tabControlGeneral_Root, Ui.Get<TabPage>(ui.Form.General, "tabPageGeneral_Settings"));
                Ui.Get<ComboBox>(ui.Form.General, "comboBoxComSpeed").SelectedIndex = 3;
                // Index 3 switches the local port to 57600 and must also reach station byte 41 as
                // 3.
                Assert.Equal(57600, ui.Field<System.IO.Ports.SerialPort>("serialPort").BaudRate);
                ui.Wait(() => station.Memory[41] == 3);
                // A later edit reaching byte 39 shows that writing still works at the new speed,
                // with no message and sync kept.
                Ui.Get<NumericUpDown>(ui.Form.General, "numericUpDownResetCycles").Value = 9;
                ui.Wait(() => station.Memory[39] == 9);
                Assert.True(ui.Form.SyncOK);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void ACategoryClickedWhileTheSpeedChangeWaits_OpensItsPage()
        {
            using (Station station = new Station(Settings.Make(speed: 2)))
            using (Ui ui = new Ui())
            using (Timer stuck = new Timer { Interval = 10000 })
            {
                station.Connect(ui);
                ui.Tab(ui.Form.General.tabControlGeneral_Root, Ui.Get<TabPage>(ui.Form.General, "tabPageGeneral_Settings"));
                // a click queued while the speed change stops the writer runs inside its wait for the writer's end
                ui.Form.BeginInvoke((MethodInvoker)ui.Field<Button>("buttonNotebook").PerformClick);
                // a writer left running beside the page's reading holds the reading's end for ever: stop it, and fail
                stuck.Tick += (sender, e) => { stuck.Stop(); ui.Form.SemWriteStop = true; };
                // This Timer is the Windows Forms one, so its Tick runs on the UI thread after
                // 10000 ms. stuck.Enabled staying true shows that the page opened without that
                // rescue.
                stuck.Start();
                // Changing the speed starts the wait inside which the queued click runs.
                Ui.Get<ComboBox>(ui.Form.General, "comboBoxComSpeed").SelectedIndex = 3;
                ui.Wait(() => ui.Form.Notebook.Parent != null);
                Assert.True(stuck.Enabled);
                // After the page opens, an ordinary edit must still reach the station, and byte 41
                // must hold the new speed index 3.
                ui.Form.WriteMemDump[53] = 4;
                ui.Wait(() => station.Memory[53] == 4);
                Assert.Equal(3, station.Memory[41]);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void GroupOpenedFirst_ReadsTheNumbers100To199_AndAcceptsOne()
        {
            // Seeds number 180. 0x3580+80 is 13696+80, the table where the numbering test finds
            // 150 at +50. 0x3100 is the first call row's byte, which the grid shows as 180.
            byte[] memory = Settings.Make(extLines: 2, intLines: 16);
            memory[0x3580 + 80] = 2;
            memory[0x3100] = 2;
            using (Station station = new Station(memory))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                ui.Category("buttonGroup");
                DataGridView calls = ui.Form.Group.dataGridViewExtCall;
                Assert.Equal("180", calls[2, 0].Value);
                // Typing 180 into row 1 is accepted even though row 0 already shows it. 0x3110,
                // row 1's byte, then becomes 2 on the station.
                ui.Type(calls, 2, 1, "180");
                Assert.Equal("180", calls[2, 1].Value);
                ui.Wait(() => station.Memory[0x3110] == 2);
            }
        }

        // common cell 1, subscriber 201's link to its personal cell, and that cell
        static byte[] Notebooks(byte[] memory)
        {
            // Takes three bytes from 0x6020, one from 0x1C0 and two from 0x4020, stopping before
            // the 0xFF after each entry's digits.
            return memory.Skip(0x6020).Take(3).Concat(new[] { memory[0x1C0] }).Concat(memory.Skip(0x4020).Take(2)).ToArray();
        }

        [Fact]
        public void NotebookEntries_AndTheirClearing_ReachTheStation()
        {
            using (Station station = new Station(Settings.Make()))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                Notebook_Class notebook = ui.Form.Notebook;
                ui.Category("buttonNotebook");
                ui.Type(notebook.dataGridViewCommon, 1, 0, "123");
                ui.Tab(notebook.tabControlNotebook_Root, Ui.Get<TabPage>(notebook, "tabPageNotebook_Personal"));
                ui.Type(notebook.dataGridViewPersonal, 1, 0, "55");
                // Expects 1, 2, 3, then link 1, then 5, 5.
                ui.Wait(() => Notebooks(station.Memory).SequenceEqual(new byte[] { 1, 2, 3, 1, 5, 5 }));
                // The personal entry is cleared first; then the public tab is selected and the
                // common entry cleared.
                ui.Type(notebook.dataGridViewPersonal, 1, 0, "");
                ui.Tab(notebook.tabControlNotebook_Root, Ui.Get<TabPage>(notebook, "tabPageNotebook_Public"));
                ui.Type(notebook.dataGridViewCommon, 1, 0, "");
                // The cleared entries and the link all read 0xFF on the station.
                ui.Wait(() => Notebooks(station.Memory).All(b => b == 0xFF));
            }
        }

        [Fact]
        public void AFailedWrite_DisconnectsWithAMessage()
        {
            // Not in a using block, because it is disposed mid-test, after which the next write
            // has no station to talk to.
            Station station = new Station(Settings.Make());
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                station.Dispose();
                // Any edit triggers that write. The message arrives from the background, so the
                // test waits for it before comparing.
                ui.Form.WriteMemDump[53] = 5;
                ui.Wait(() => ui.Messages.Count > 0);
                Assert.Equal(new[] { "Ошибка записи" }, ui.Messages);
                ui.Wait(() => !ui.Form.SyncOK);
            }
        }

        [Fact]
        public void CopyStationToFile_WritesTheStationsMemory_OrSaysTheDiskIsFull()
        {
            byte[] memory = Settings.Make();
            for (int i = 0x4000; i < 0x8000; i++)
            {
                // Fills 0x4000 to 0x7FFF with i*7 cut to a byte, so 0x4001 gives 7. A block copied
                // to the wrong place then shows in the byte-for-byte compare.
                memory[i] = (byte)(i * 7);
            }
            using (Station station = new Station(memory))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                string path = Settings.TempPath();
                ui.Then(ui.File("saveFileDialog", path));
                ui.Menu("ToolStripMenuItem_ATStoFile");
                // The copy dialog shows while reading, titled for the station-to-file direction.
                Assert.True(ui.Form.pCopyDialog.Visible);
                Assert.Equal("Копирование настроек из станции в файл", ui.Form.pCopyDialog.Text);
                // The file is compared only after Idle, once the dialog has closed.
                ui.Idle();
                Assert.False(ui.Form.pCopyDialog.Visible);
                Assert.Equal(memory, System.IO.File.ReadAllBytes(path));

                // A second copy, this time to a full disk, ends in "Error writing to file!" and a
                // closed stream.
                ui.Then(ui.FullDisk());
                ui.Menu("ToolStripMenuItem_ATStoFile");
                ui.Idle();
                Assert.Equal("Ошибка записи в файл!", ui.Messages.Last());
                Assert.False(ui.Form.MyStream.CanWrite);
            }
        }

        [Fact]
        public void CopyStationToFile_CancelledByTheDialogsButtonOrCloseBox_WritesNothing()
        {
            using (Station station = new Station(Settings.Make()))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                string path = Settings.TempPath();
                ui.Then(ui.File("saveFileDialog", path));
                ui.Menu("ToolStripMenuItem_ATStoFile");
                // Cancelling through the button, and below through the close box, must write no
                // file.
                Ui.Get<Button>(ui.Form.pCopyDialog, "buttonCancel").PerformClick();
                ui.Idle();
                Assert.False(ui.Form.pCopyDialog.Visible);
                Assert.False(System.IO.File.Exists(path));

                ui.Then(ui.File("saveFileDialog", path));
                ui.Menu("ToolStripMenuItem_ATStoFile");
                ui.Form.pCopyDialog.Close();
                Assert.False(ui.Form.pCopyDialog.Visible);
                ui.Idle();
                // Closing hides the dialog without disposing it, so the next copy can show it
                // again, and the connection stays synced.
                Assert.False(ui.Form.pCopyDialog.IsDisposed);
                Assert.False(System.IO.File.Exists(path));
                Assert.True(ui.Form.SyncOK);
            }
        }

        [Fact]
        public void CopyFileToStation_WritesTheFilesSettings()
        {
            byte[] file = Settings.Make();
            for (int i = 16; i < 0x8000; i++)
            {
                // Fills from byte 16 with i*3 cut to a byte, so 17 gives 51. The first 16 bytes
                // keep the default image's values.
                file[i] = (byte)(i * 3);
            }
            // Byte 41 is the one the speed box writes, as the speed tests show. It is set to 2
            // after the fill, and bytes 240 and 241 are zeroed.
            file[41] = 2;
            file[240] = 0;
            file[241] = 0;
            using (Station station = new Station(Settings.Make()))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                ui.Then(ui.File("openFileDialog", Settings.Write(file)));
                ui.Menu("ToolStripMenuItem_FileToATS");
                Assert.Equal("Копирование настроек из файла в станцию", ui.Form.pCopyDialog.Text);
                // The copy into the station gets a limit of 120000 in Wait. Afterwards the whole
                // image must match the station's memory.
                ui.Wait(() => !ui.Form.pCopyDialog.Visible, 120000);
                ui.Idle();
                Assert.Equal(file, station.Memory);
                Assert.True(ui.Form.SyncOK);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void CopyFileToStation_AFailedExchange_DisconnectsWithAMessage()
        {
            Station station = new Station(Settings.Make());
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                // the file's password would be asked for, were the model set up after the failure
                ui.Then(ui.File("openFileDialog", Settings.Write(Settings.Make(password: 77))));
                ui.Menu("ToolStripMenuItem_FileToATS");
                // Waits until the copy is under way before the station goes away.
                ui.Wait(() => ui.Form.pCopyDialog.progressBar.Value > 0);
                station.Dispose();
                ui.Wait(() => !ui.Form.SyncOK);
                Assert.Equal(new[] { "Ошибка записи" }, ui.Messages);
                // The copy dialog must be hidden after the failure.
                Assert.False(ui.Form.pCopyDialog.Visible);
            }
        }

        [Fact]
        public void CopyFileToStation_RefusesAnotherModel()
        {
            byte[] memory = Settings.Make();
            using (Station station = new Station(memory))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                ui.Then(ui.File("openFileDialog", Settings.Write(Settings.Make(extLines: 6, intLines: 16))));
                ui.Menu("ToolStripMenuItem_FileToATS");
                // Made with extLines 6 and intLines 16, the file names ATS616-M padded with
                // spaces. The message must match exactly, and nothing is copied.
                Assert.Equal(new[] { "Файл настроек от станции: ATS616-M     \nне подходит к станции: ATS308-M" }, ui.Messages);
                Assert.False(ui.Form.pCopyDialog.Visible);
                Assert.Equal(memory, station.Memory);
            }
        }

        [Fact]
        public void CopyFileToStation_OfAnotherVersion_AsksFirst()
        {
            byte[] memory = Settings.Make();
            using (Station station = new Station(memory))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                byte[] file = Settings.Make(version: "V2.00.0");
                // Byte 100 is changed so that a copy, had it happened, would show in Memory.
                file[100] = 1;
                // Two handlers are queued in order: first the file to open, then No for the
                // version question.
                ui.Then(ui.File("openFileDialog", Settings.Write(file)), Ui.Reply(DialogResult.No));
                ui.Menu("ToolStripMenuItem_FileToATS");
                // The question must begin with the file's version and then the station's, and
                // refusing leaves the station unchanged.
                Assert.StartsWith("Версиия файла: V2.00.0\nВерсия станции: V1.02.3", Assert.Single(ui.Messages));
                Assert.False(ui.Form.pCopyDialog.Visible);
                Assert.Equal(memory, station.Memory);
            }
        }

        [Fact]
        public void Closing_IsRefusedWhileReadingOrCopyingIntoTheStation()
        {
            using (Station station = new Station(Settings.Make()))
            using (Ui ui = new Ui())
            {
                station.Connect(ui);
                ui.Then(ui.File("saveFileDialog", Settings.TempPath()));
                ui.Menu("ToolStripMenuItem_ATStoFile");
                // Closing during the station-to-file read is refused with a message.
                ui.Form.Close();
                ui.Idle();
                ui.Then(ui.File("openFileDialog", Settings.Write(Settings.Make())));
                ui.Menu("ToolStripMenuItem_FileToATS");
                // Closing is refused during the file-to-station write too. Both messages must
                // appear in this order, and the window stays open.
                ui.Form.Close();
                ui.Wait(() => !ui.Form.pCopyDialog.Visible, 120000);
                Assert.Equal(new[] { "Невозможно закрытие программы\nво время чтения информации из станции!",
                    "Невозможно закрытие программы\nво время записи информации в станцию!" }, ui.Messages);
                Assert.False(ui.Form.IsDisposed);
                Assert.True(ui.Form.Visible);
            }
        }
    }
}

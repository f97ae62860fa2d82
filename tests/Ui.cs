/*
 * A test harness that drives the WinForms main window the way a user does, and supplies the
 * settings images and station stubs the tests run against. Ui shows Form1 and starts a timer that
 * answers each modal window from a queue of replies, so tests call Then (or a helper that calls
 * it) before the click that opens the window. Settings builds 32768-byte memory images and records
 * every temporary path it hands out, and Ui.Dispose deletes them all. Station writes an image to
 * such a path and starts the stub process on it, with a fresh port name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Consol.Tests
{
    // Drives the program's main window as a user does: menu items, buttons, tabs and cells,
    // with each modal window (message box, file dialog, password) answered in turn by a timer.
    public sealed class Ui : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Replies are taken one per modal window, first in first out, so their order must match
        /// the order in which the windows appear.
        /// </summary>
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside a modal window's message loop,
        /// so it can answer a window while the click that opened it has not yet returned.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Ui()
        {
            Form = new Form1();
            Form.Show();
            timer.Interval = 20;
            timer.Tick += Answer;
            timer.Start();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The help form and copy dialog are disposed separately from Form, before Form is
            // closed.
            Get<Form>(Form, "HelpText").Dispose();
            Form.pCopyDialog.Dispose();
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            timer.Dispose();
            // Removes every temporary file of the test, including station images and save targets.
            Settings.DeleteAll();
        }

        /// <summary>
        /// Walks up the base types until one declares the field, since GetType alone misses private
        /// fields of a base class; a name no type declares throws once BaseType reaches null.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public T Field<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public void Menu(string item)
        {
            // PerformClick runs the handler synchronously, so when it opens a modal window this
            // returns only after the timer has closed that window.
            Field<ToolStripMenuItem>(item).PerformClick();
            Application.DoEvents();
        }

        public void Then(params Action<Form>[] replies)
        {
            foreach (Action<Form> reply in replies)
            {
                answers.Enqueue(reply);
            }
        }

        void Answer(object sender, EventArgs e)
        {
            // The last visible modal form in OpenForms is taken as the innermost open window.
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (modal == null)
            {
                return;
            }
            // A form with a private msgbox_text field is treated as a message box, and its text is
            // recorded in Messages.
            FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(modal));
            }
            if (answers.Count > 0)
            {
                answers.Dequeue()(modal);
            }
            else
            {
                // With no queued reply, message boxes get OK and any other modal window gets
                // Cancel.
                modal.DialogResult = (text != null) ? DialogResult.OK : DialogResult.Cancel;
            }
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return modal => modal.DialogResult = result;
        }

        // the path typed into Form1's open or save dialog, then its Open / Save button
        public Action<Form> File(string dialog, string path)
        {
            // The dialog is looked up when the reply is built, and the window passed to the reply
            // is not used.
            FileDialog fd = Field<FileDialog>(dialog);
            return modal =>
            {
                Get<ComboBox>(fd, "fileNameComboBox").Text = path;
                Get<Button>(fd, "openSaveButton").PerformClick();
            };
        }

        /// <summary>
        /// The reply casts the window to PasswordDialog, so it fits only where the password window
        /// is the next modal window.
        /// </summary>
        public static Action<Form> Password(string password)
        {
            return modal =>
            {
                ((PasswordDialog)modal).textBoxPassword.Text = password;
                ((Button)modal.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Polls the condition and pumps messages every 5 ms, with a default limit of 30000 ms; the
        /// condition is checked before the time limit, so a late success still passes.
        /// </summary>
        public void Wait(Func<bool> until, int ms = 30000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > ms)
                {
                    throw new TimeoutException("the program did not get there in time");
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Idle()
        {
            // Idle means no wait cursor and neither background worker busy, followed by one more
            // pass of the message loop.
            Wait(() => !Form.UseWaitCursor && Get<System.ComponentModel.BackgroundWorker>(Form, "backgroundReader").IsBusy == false
                && Get<System.ComponentModel.BackgroundWorker>(Form, "backgroundConnect").IsBusy == false);
            Application.DoEvents();
        }

        public void OpenFile(string path, params Action<Form>[] replies)
        {
            // The file dialog reply comes first, and the given replies follow for any window the
            // load opens after it, such as a password or message box.
            Then(File("openFileDialog", path));
            Then(replies);
            Menu("ToolStripMenuItem_LoadFile");
            Idle();
        }

        // the save dialog answered with a file on a full disk: a link to /dev/full, where each write fails. The dialog is ended
        // as its Save button ends it, but without the look that button takes into the file for its type, which keeps
        // /dev/full open and the program's own open of it refused
        public Action<Form> FullDisk()
        {
            FileDialog fd = Field<FileDialog>("saveFileDialog");
            string path = Settings.TempPath();
            // The symlink path is in Settings' list, so DeleteAll removes the link and leaves
            // /dev/full in place.
            Process.Start("ln", "-s /dev/full " + path).WaitForExit();
            return modal =>
            {
                fd.FileName = path;
                typeof(FileDialog).GetMethod("CleanupOnClose", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fd, null);
                modal.DialogResult = DialogResult.OK;
            };
        }

        public byte[] SaveFile()
        {
            string path = Settings.TempPath();
            // The file is read back right after the click, so the save must finish before the menu
            // handler returns.
            Then(File("saveFileDialog", path));
            Menu("ToolStripMenuItem_SaveFile");
            return System.IO.File.ReadAllBytes(path);
        }

        public void Category(string button)
        {
            Field<Button>(button).PerformClick();
            Idle();
        }

        public void Tab(TabControl tabs, TabPage page)
        {
            tabs.SelectedTab = page;
            Idle();
        }

        // a value typed into a cell, as the user ends the edit
        public void Type(DataGridView grid, int column, int row, object value)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            // Cells without a text editing control, such as check boxes, take the value through
            // IDataGridViewEditingCell. The cell is then marked dirty so that EndEdit commits it.
            if (grid.EditingControl != null)
            {
                grid.EditingControl.Text = Convert.ToString(value);
            }
            else
            {
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
                grid.NotifyCurrentCellDirty(true);
            }
            grid.EndEdit();
            Application.DoEvents();
        }

        // a port (or "Нет") chosen from the status bar's "Соединение" list
        public void Port(string name, params Action<Form>[] replies)
        {
            ToolStripDropDownButton button = Field<ToolStripDropDownButton>("toolStripDropDownButton1");
            Then(replies);
            // Single throws unless exactly one item in the list has the given text.
            button.ShowDropDown();
            button.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == name).PerformClick();
            button.HideDropDown();
            Idle();
        }

        // a click on a control that has no PerformClick (a label, a table cell)
        public static void Click(Control control)
        {
            // Raises the control's Click handlers through the protected OnClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Click(DataGridView grid, int column, int row)
        {
            // Raises CellClick with the column first and the row second.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            Application.DoEvents();
        }

        public string ModelText
        {
            get { return Form.General.textBoxModel_Params.Text; }
        }
    }

    // Settings files for the tests: 32768 bytes, model "ATS<ext><int>-M", version and the tables the pages read
    public static class Settings
    {
        /// <summary>
        /// The image stores only the high byte of this offset, 0x38, at byte 31.
        /// </summary>
        public const int ExtBase = 0x3800;

        public static byte[] Make(int extLines = 3, int intLines = 8, int password = 0, int speed = 2, string version = "V1.02.3")
        {
            byte[] m = new byte[32768];
            // With the defaults this writes "ATS308-M V1.02.301.02.09": the version loses its
            // first character, and the internal line count gets two digits.
            System.Text.Encoding.ASCII.GetBytes("ATS" + extLines + intLines.ToString("00") + "-M V" + version.Substring(1) + "01.02.09").CopyTo(m, 0);
            m[31] = ExtBase >> 8;
            m[41] = (byte)speed;
            if (password != 0)
            {
                // The password plus one is stored big-endian. For example, 1234 becomes 1235 =
                // 0x04D3, which gives byte 240 = 0x04 and byte 241 = 0xD3. Password 0 leaves both
                // bytes zero.
                m[240] = (byte)((password + 1) >> 8);
                m[241] = (byte)(password + 1);
            }
            m[0x3100] = 1;
            for (int i = 0; i < intLines; i++)
            {
                m[0x40 + i] = (byte)(i + 1);
                m[(i + 1) * 256 + 0x10] = 30;
            }
            for (int i = 0; i < extLines; i++)
            {
                // External line i starts at ExtBase + i*256, so with three lines the blocks begin
                // at 0x3800, 0x3900 and 0x3A00.
                m[ExtBase + i * 256] = 1;
                m[ExtBase + i * 256 + 0x17] = 5;
            }
            return m;
        }

        // the settings files of the test that runs, removed when its Ui is disposed
        static readonly List<string> paths = new List<string>();

        public static string TempPath()
        {
            // The path is recorded before any file exists, so DeleteAll also covers paths never
            // written.
            paths.Add(Path.Combine(Path.GetTempPath(), "consol-" + Guid.NewGuid().ToString("N") + ".set"));
            return paths[paths.Count - 1];
        }

        public static void DeleteAll()
        {
            // File.Delete does not throw for a missing file, so unused paths are harmless.
            paths.ForEach(System.IO.File.Delete);
            paths.Clear();
        }

        public static string Write(byte[] memory)
        {
            string path = TempPath();
            System.IO.File.WriteAllBytes(path, memory);
            return path;
        }
    }

    // The station stand-in (stubs/station) on a pseudo-terminal linked as /dev/ttyUSB<n>
    public sealed class Station : IDisposable
    {
        /// <summary>
        /// Counts up across all tests and is never reset, so each Station gets its own port name.
        /// </summary>
        static int next = 40;
        public readonly string Port;
        public readonly string FilePath;
        readonly Process process;

        public Station(byte[] memory)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the output directory to the first parent holding stubs/station.c.
            // TrimEnd is there so GetDirectoryName moves up a level instead of only dropping a
            // trailing slash.
            while (!System.IO.File.Exists(Path.Combine(dir, "stubs", "station.c")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            Port = "/dev/ttyUSB" + next++;
            FilePath = Settings.Write(memory);
            process = Process.Start(new ProcessStartInfo(Path.Combine(dir, "stubs", "station"), FilePath + " " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the stub writes its first line of output, and that line is discarded.
            process.StandardOutput.ReadLine();
        }

        public byte[] Memory
        {
            // Reads the file the stub was started with, afresh on each get.
            get { return System.IO.File.ReadAllBytes(FilePath); }
        }

        public void Dispose()
        {
            // The image file is left for Settings.DeleteAll.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
        }

        public void Connect(Ui ui, params Action<Form>[] replies)
        {
            // The given replies answer any windows the connection opens.
            ui.Port(Port, replies);
        }
    }
}

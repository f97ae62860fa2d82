/*
 * Opens settings files through the main window and checks what it shows, enables and reports
 * afterwards. Each test owns a fresh Ui in a using block and hands it a file written by
 * Settings.Write, either from Settings.Make or from raw bytes. Controls are reached by their field
 * names. Messages is compared whole, so an extra prompt fails a test. Work for a modal dialog is
 * registered with Then before the call that opens that dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Consol.Tests
{
    public class FileTests
    {
        [Fact]
        public void Start_MainWindowOpensWithCategoriesDisabled()
        {
            // A fresh window is titled Consol, keeps the root group and the save item disabled,
            // and reads "Connection: None".
            using (Ui ui = new Ui())
            {
                Assert.Equal("Consol", ui.Form.Text);
                Assert.False(ui.Field<GroupBox>("groupBoxRoot").Enabled);
                Assert.False(ui.Field<ToolStripMenuItem>("ToolStripMenuItem_SaveFile").Enabled);
                Assert.Equal("Соединение: Нет", ui.Field<ToolStripDropDownButton>("toolStripDropDownButton1").Text);
            }
        }

        // the folder Mono's file dialog shows
        static Control FileView(Ui ui)
        {
            // Ui.Get finds mwfFileView inside openFileDialog by name. Its type is known only at
            // run time, so callers read and set CurrentFolder by reflection.
            return Ui.Get<Control>(ui.Field<FileDialog>("openFileDialog"), "mwfFileView");
        }

        [Fact]
        public void OpenFile_OpensInTheProgramsFolder_ShowsModelAndEnablesCategories()
        {
            // told no folder, Mono's dialog opens where a file was last chosen, at the next start too
            using (Ui before = new Ui())
            {
                Control view = FileView(before);
                // The action runs once the dialog is up and moves its view to the temp folder, so
                // the file chosen next leaves that folder as the last one used.
                before.Then(modal => view.GetType().GetProperty("CurrentFolder").SetValue(view, Path.GetTempPath()));
                before.OpenFile(Settings.Write(Settings.Make()));
            }
            using (Ui ui = new Ui())
            {
                Control view = FileView(ui);
                object shown = null;
                // Records the folder the dialog shows on opening, before the file is chosen.
                ui.Then(modal => shown = view.GetType().GetProperty("CurrentFolder").GetValue(view));
                ui.OpenFile(Settings.Write(Settings.Make()));
                // The executable's folder, not the temp folder left by the first window, shows
                // that the form sets the starting folder on each open.
                Assert.Equal(Path.GetDirectoryName(Application.ExecutablePath), shown);
                // Each header field of the default image sits on its own line, separated by CRLF.
                Assert.Equal("ATS308-M\r\n3\r\n8\r\nM\r\nV1.02.3\r\n01.02.09", ui.ModelText);
                Assert.True(ui.Field<GroupBox>("groupBoxRoot").Enabled);
                Assert.True(ui.Field<ToolStripMenuItem>("ToolStripMenuItem_SaveFile").Enabled);
                // Opening a file also puts the General page into groupBoxUser.
                Assert.Contains(ui.Form.General, ui.Form.groupBoxUser.Controls.Cast<Control>());
            }
        }

        [Fact]
        public void SaveFile_OnAFullDisk_SaysSoAndClosesTheFile()
        {
            using (Ui ui = new Ui())
            {
                ui.OpenFile(Settings.Write(Settings.Make()));
                // Then gets the action from FullDisk, so that saving hits a full disk.
                ui.Then(ui.FullDisk());
                ui.Menu("ToolStripMenuItem_SaveFile");
                // "Error writing to file!" must be the latest message, and the stream must end
                // closed, so CanWrite is false.
                Assert.Equal("Ошибка записи в файл!", ui.Messages.Last());
                Assert.False(ui.Form.MyStream.CanWrite);
            }
        }

        [Fact]
        public void OpenFile_OfAnotherLengthIsRefused()
        {
            using (Ui ui = new Ui())
            {
                // A 1000-byte file has the wrong length. It yields only "Wrong file length!" and
                // leaves everything disabled.
                ui.OpenFile(Settings.Write(new byte[1000]));
                Assert.Equal(new[] { "Неправильная длина файла!" }, ui.Messages);
                Assert.False(ui.Field<GroupBox>("groupBoxRoot").Enabled);
                Assert.False(ui.Field<ToolStripMenuItem>("ToolStripMenuItem_SaveFile").Enabled);
            }
        }

        /// <summary>
        /// Each bad password has its own message: an empty one, a non-digit character, and wrong
        /// digits. The two trailing spaces belong to the expected text.
        /// </summary>
        [Theory]
        [InlineData("", "Пароль не может быть пустым!  ")]
        [InlineData("12a", "Недопустимые символы в пароле!  ")]
        [InlineData("4321", "Пароль введен неверно!  ")]
        public void OpenFile_WithPassword_RefusesABadOne(string password, string message)
        {
            using (Ui ui = new Ui())
            {
                // The file is protected with 1234, and Ui.Password gives the answer to the prompt.
                // A refusal must leave the model text empty and the root group disabled.
                ui.OpenFile(Settings.Write(Settings.Make(password: 1234)), Ui.Password(password));
                Assert.Equal(new[] { message }, ui.Messages);
                Assert.False(ui.Field<GroupBox>("groupBoxRoot").Enabled);
                Assert.Equal("", ui.ModelText);
            }
        }

        [Fact]
        public void OpenFile_WithPassword_OpensWithTheRightOne()
        {
            using (Ui ui = new Ui())
            {
                // With 1234, no message appears and the model is shown.
                ui.OpenFile(Settings.Write(Settings.Make(password: 1234)), Ui.Password("1234"));
                Assert.Empty(ui.Messages);
                Assert.True(ui.Field<GroupBox>("groupBoxRoot").Enabled);
                Assert.StartsWith("ATS308-M", ui.ModelText);
            }
        }
    }
}

/*
 * Checks the help window, the About box and the exit prompt. Clicking a setting's label or a grid
 * cell should bring up the help with the caret on that setting's label, found as the label's text
 * right after a newline. Another test pairs every label the code names with HelpListString and
 * HelpListPos. It checks that each stored position really starts that label in the help text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Consol.Tests
{
    public class HelpTests
    {
        // the help labels that the first commit's code names; Internal_Class adds its own
        static readonly string[] CodeLabels =
        {
            "#100", "#101", "#102", "#103", "#104", "#105", "#106", "#10A", "#112", "#113", "#114", "#117", "#118",
            "#119", "#120", "#121", "#122", "#123", "#124", "#125", "#129", "#130", "#131", "#132", "#138", "#139",
            "#140", "#141", "#142", "#143", "#144", "#145", "#149", "#150", "#164", "#165", "#166", "#168", "#169",
            "#181", "#182", "#183", "#212", "#257", "#65 ", "#66 ", "#67 ", "#68 ", "#69 ", "#70 ", "#71 ", "#72 ",
            "#73 ", "#74 ", "#75 ", "#80 ", "#93 ", "#95 ", "#96 ", "#97 ", "#98 "
        };

        /// <summary>
        /// The help box's selection start, which is where the jump leaves the caret.
        /// </summary>
        static int Caret(Ui ui)
        {
            return ui.Form.HelpText.richTextBoxHelp.SelectionStart;
        }

        /// <summary>
        /// Index of the label's first character when the label starts a line. For "x\n#93 ",
        /// IndexOf gives 1 and the result is 2; a missing label gives 0.
        /// </summary>
        static int Position(Ui ui, string label)
        {
            return ui.Form.HelpText.richTextBoxHelp.Text.IndexOf("\n" + label) + 1;
        }

        [Fact]
        public void Help_TheMenuOpensIt_AndASettingsNameBringsItUpAtItsLabel()
        {
            using (Ui ui = new Ui())
            {
                // Closing hides the same HelpText instance, which the later clicks show again, so
                // it must stay usable after Close.
                ui.Menu("вызовСправкиToolStripMenuItem");
                Assert.True(ui.Form.HelpText.Visible);
                ui.Form.HelpText.Close();
                Assert.False(ui.Form.HelpText.Visible);

                ui.OpenFile(Settings.Write(Settings.Make()));
                // labelFunctionMode sits on the settings tab, so that tab is selected before the
                // click.
                ui.Tab(ui.Form.General.tabControlGeneral_Root, Ui.Get<TabPage>(ui.Form.General, "tabPageGeneral_Settings"));
                Ui.Click(Ui.Get<Label>(ui.Form.General, "labelFunctionMode"));
                Assert.True(ui.Form.HelpText.Visible);
                Assert.Equal(Position(ui, "#93 "), Caret(ui));

                External_Class external = ui.Form.External;
                ui.Category("buttonExternal");
                ui.Tab(external.tabControlExternal_Root, Ui.Get<TabPage>(external, "tabPageTimings"));
                // Clicks column 0 of row 2 in the line timings grid, whose entry is #138.
                Ui.Click(external.dataGridViewTimings, 0, 2);
                Assert.Equal(Position(ui, "#138"), Caret(ui));

                Internal_Class inner = ui.Form.Internal;
                ui.Category("buttonInternal");
                ui.Tab(inner.tabControlInternal_Root, inner.tabPageModes);
                Ui.Click(inner.dataGridViewModes, 0, 2);
                // #163 is not in CodeLabels; it comes from Internal_Class's tooltips.
                Assert.Equal(Position(ui, "#163"), Caret(ui));
            }
        }

        [Fact]
        public void Help_TextHoldsEveryLabelTheCodeNames()
        {
            using (Ui ui = new Ui())
            {
                Internal_Class inner = ui.Form.Internal;
                // The ToolTip of every entry in Internal_Class's five tab lists joins CodeLabels,
                // and Distinct drops repeats.
                string[] labels = CodeLabels.Concat(new[] { inner.TabBasic, inner.TabTimings, inner.TabImpulse, inner.TabMisc, inner.TabModes }
                    .SelectMany(t => t).Select(e => e.ToolTip)).Distinct().ToArray();
                // CodeLabels holds 60 labels, so the tooltips must add 14 new ones to reach 74.
                Assert.Equal(74, labels.Length);
                foreach (string label in labels)
                {
                    // HelpListString and HelpListPos are parallel arrays. The offset at the same
                    // index must start a 4-character copy of the label, which is why short labels
                    // carry a trailing space.
                    int i = System.Array.IndexOf(ui.Form.HelpText.HelpListString, label);
                    Assert.True(i >= 0, label);
                    Assert.Equal(label, ui.Form.HelpText.richTextBoxHelp.Text.Substring(ui.Form.HelpText.HelpListPos[i], 4));
                }
            }
        }

        [Fact]
        public void About_OpensAndCloses()
        {
            using (Ui ui = new Ui())
            {
                Form about = null;
                // Records the dialog and sets its DialogResult to OK, which closes the modal About
                // box.
                ui.Then(f => { about = f; f.DialogResult = DialogResult.OK; });
                ui.Menu("оПрограммеToolStripMenuItem");
                Assert.IsType<AboutMessage>(about);
                Assert.Contains("Версия 1.0.0.0", about.Controls.Cast<Control>().Select(c => c.Text));
                Assert.False(about.Visible);
            }
        }

        [Fact]
        public void Exit_AsksFirst()
        {
            using (Ui ui = new Ui())
            {
                // Answering No leaves the window open after one confirmation question; answering
                // Yes then disposes it.
                ui.Then(Ui.Reply(DialogResult.No));
                ui.Menu("выходToolStripMenuItem");
                Assert.Equal(new[] { "Вы действительно хотите закрыть программу?" }, ui.Messages);
                Assert.True(ui.Form.Visible);
                ui.Then(Ui.Reply(DialogResult.Yes));
                ui.Menu("выходToolStripMenuItem");
                Assert.True(ui.Form.IsDisposed);
            }
        }
    }
}

/*
 * Help window that loads a text resource embedded in the assembly into a read-only rich text box
 * and indexes it. HelpList_Build scans line starts and records every line opening with '#' as a
 * four-character label plus its character offset, in two parallel arrays of equal length. A user
 * close only hides the window, so the loaded text and index survive between showings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Consol
{
    public class HelpText_Class : Form
    {
        public Form pForm;
        public RichTextBox richTextBoxHelp;
        public string[] HelpListString;
        public int[] HelpListPos;

        public HelpText_Class()
        {
            InitializeComponent();
            using (StreamReader _reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Consol.Help.txt")))
            {
                richTextBoxHelp.Text = _reader.ReadToEnd();
            }
            HelpList_Build();
        }

        private void InitializeComponent()
        {
            this.richTextBoxHelp = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxHelp
            // 
            this.richTextBoxHelp.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHelp.Font = new System.Drawing.Font("Verdana", 9F);
            this.richTextBoxHelp.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxHelp.Name = "richTextBoxHelp";
            this.richTextBoxHelp.ReadOnly = true;
            this.richTextBoxHelp.Size = new System.Drawing.Size(560, 480);
            this.richTextBoxHelp.TabIndex = 0;
            // 
            // HelpText_Class
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Controls.Add(this.richTextBoxHelp);
            this.Name = "HelpText_Class";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Справка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpText_Class_FormClosing);
            this.ResumeLayout(false);
        }

        // Метки справки: "#" и три знака в начале строки
        private void HelpList_Build()
        {
            List<string> _labels = new List<string>();
            List<int> _positions = new List<int>();
            string _text = richTextBoxHelp.Text;
            int _pos = 0;
            while (_pos >= 0)
            {
                // The length check keeps Substring in range at the end of the text; e.g. a line at
                // offset 120 reading "#151 ..." adds label "#151" with position 120.
                if ((_pos + 4 <= _text.Length) && (_text[_pos] == '#'))
                {
                    _labels.Add(_text.Substring(_pos, 4));
                    _positions.Add(_pos);
                }
                // IndexOf gives -1 after the last newline, which ends the loop; otherwise step
                // past the newline to the next line start.
                _pos = _text.IndexOf('\n', _pos);
                if (_pos >= 0)
                {
                    _pos++;
                }
            }
            HelpListString = _labels.ToArray();
            HelpListPos = _positions.ToArray();
        }

        private void HelpText_Class_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}

/*
 * Progress window for a copy run: the owner writes the public label and progress bar and supplies
 * CopyDelegate. Both the Cancel button and a user close call CopyDelegate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Consol
{
    public class CopyDialog : Form
    {
        public Label label;
        public ProgressBar progressBar;
        private Button buttonCancel;
        public Form1.FormDelegateType CopyDelegate;

        public CopyDialog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(12, 15);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(95, 13);
            this.label.TabIndex = 0;
            this.label.Text = "Скопировано: 0%";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 38);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(330, 20);
            this.progressBar.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(267, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(354, 105);
            this.Controls.Add(this.label);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Копирование настроек";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CopyDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            CopyDelegate();
        }

        private void CopyDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A user close is turned into cancel-and-hide, so the form is not disposed; closes
                // for any other reason go through.
                e.Cancel = true;
                CopyDelegate();
                Hide();
            }
        }
    }
}

/*
 * Shows a small window with one options button. Clicking it opens the options dialog modally,
 * owned by this form, and then saves the user settings whatever result the dialog returned.
 * ShowErrorMessage gives callers an error box owned by this window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torritro.GAData.Export.Properties;

namespace Torritro.GAData.Export
{
    public class MainForm : Form
    {
        private System.Windows.Forms.Button optionButton;

        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// エラーメッセージを表示
        /// </summary>
        /// <param name="message">メッセージ</param>
        public void ShowErrorMessage(string message)
        {
            MessageBox.Show(this, message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void optionButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (var optionForm = new OptionForm(this)) {
                optionForm.ShowDialog(this);
            }
            // OptionForm only changes the in-memory setting; it is stored here.
            Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.optionButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // optionButton
            // 
            this.optionButton.Location = new System.Drawing.Point(12, 12);
            this.optionButton.Name = "optionButton";
            this.optionButton.Size = new System.Drawing.Size(75, 23);
            this.optionButton.TabIndex = 0;
            this.optionButton.Text = "オプション";
            this.optionButton.UseVisualStyleBackColor = true;
            this.optionButton.Click += new System.EventHandler(this.optionButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.optionButton);
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

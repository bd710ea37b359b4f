/*
 * Lets the user view and change where the CSV file is written, kept in the application setting
 * "csvFilePath". The constructor fills the text box from that setting, or from a desktop default
 * when it is empty. The browse button replaces both the text box and the setting with the chosen
 * folder plus ga.csv.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torritro.GAData.Export.Properties;

namespace Torritro.GAData.Export
{
    public class OptionForm : Form
    {
        private System.Windows.Forms.TextBox SavedFileLocationTextBox;
        private System.Windows.Forms.Label savedFilepath;
        private System.Windows.Forms.Button changeSavedFileLocationButton;

        private MainForm mainForm = null;

        private System.ComponentModel.IContainer components = null;

		public OptionForm(Form callingForm)
        {
            // The cast uses as, so mainForm is null rather than an exception when the caller is
            // not a MainForm.
            mainForm = callingForm as MainForm;
            InitializeComponent();

            var filePath = Settings.Default["csvFilePath"].ToString();
            // An empty setting falls back to ga.csv in the user's Desktop folder.
            if (filePath == "") filePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\ga.csv";
            SavedFileLocationTextBox.Text = filePath;
        }

        private void SetKey()
        {
        }

        private void changeSavedFileLocationButton_Click(object sender, EventArgs e)
        {
            var dialog = new FolderBrowserDialog();
            dialog.RootFolder = Environment.SpecialFolder.DesktopDirectory;
            // Text box and setting change only on OK, so cancelling keeps the previous path.
            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this)) {
                // The user picks only a folder, and the file name is always ga.csv.
                var filePath = string.Format(@"{0}\ga.csv",dialog.SelectedPath);
                SavedFileLocationTextBox.Text = filePath;
                Settings.Default["csvFilePath"] = filePath;
            }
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
            this.SavedFileLocationTextBox = new System.Windows.Forms.TextBox();
            this.savedFilepath = new System.Windows.Forms.Label();
            this.changeSavedFileLocationButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SavedFileLocationTextBox
            // 
            this.SavedFileLocationTextBox.Location = new System.Drawing.Point(45, 128);
            this.SavedFileLocationTextBox.Name = "SavedFileLocationTextBox";
            this.SavedFileLocationTextBox.Size = new System.Drawing.Size(227, 19);
            this.SavedFileLocationTextBox.TabIndex = 0;
            // 
            // savedFilepath
            // 
            this.savedFilepath.AutoSize = true;
            this.savedFilepath.Location = new System.Drawing.Point(45, 96);
            this.savedFilepath.Name = "savedFilepath";
            this.savedFilepath.Size = new System.Drawing.Size(87, 12);
            this.savedFilepath.TabIndex = 1;
            this.savedFilepath.Text = "ファイル保存場所";
            // 
            // changeSavedFileLocationButton
            // 
            this.changeSavedFileLocationButton.Location = new System.Drawing.Point(45, 153);
            this.changeSavedFileLocationButton.Name = "changeSavedFileLocationButton";
            this.changeSavedFileLocationButton.Size = new System.Drawing.Size(75, 23);
            this.changeSavedFileLocationButton.TabIndex = 2;
            this.changeSavedFileLocationButton.Text = "参照";
            this.changeSavedFileLocationButton.UseVisualStyleBackColor = true;
            this.changeSavedFileLocationButton.Click += new System.EventHandler(this.changeSavedFileLocationButton_Click);
            // 
            // OptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.changeSavedFileLocationButton);
            this.Controls.Add(this.savedFilepath);
            this.Controls.Add(this.SavedFileLocationTextBox);
            this.Name = "OptionForm";
            this.Text = "OptionForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace Filexa
{
    partial class CategorizeOptionsDialog
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            sortImagesCheckBox = new CheckBox();
            sortVideosCheckBox = new CheckBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // sortImagesCheckBox
            // 
            sortImagesCheckBox.AutoSize = true;
            sortImagesCheckBox.Location = new System.Drawing.Point(12, 12);
            sortImagesCheckBox.Name = "sortImagesCheckBox";
            sortImagesCheckBox.TabIndex = 0;
            sortImagesCheckBox.Text = "Sort images by aspect ratio";
            // 
            // sortVideosCheckBox
            // 
            sortVideosCheckBox.AutoSize = true;
            sortVideosCheckBox.Location = new System.Drawing.Point(12, 40);
            sortVideosCheckBox.Name = "sortVideosCheckBox";
            sortVideosCheckBox.TabIndex = 1;
            sortVideosCheckBox.Text = "Sort videos by aspect ratio";
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new System.Drawing.Point(96, 76);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 25);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(177, 76);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 25);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            // 
            // CategorizeOptionsDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(264, 113);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(sortVideosCheckBox);
            Controls.Add(sortImagesCheckBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CategorizeOptionsDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Categorize Options";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private CheckBox sortImagesCheckBox;
        private CheckBox sortVideosCheckBox;
        private Button okButton;
        private Button cancelButton;
    }
}

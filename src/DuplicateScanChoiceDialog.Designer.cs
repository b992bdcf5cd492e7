using System.Windows.Forms;

namespace Filexa
{
    partial class DuplicateScanChoiceDialog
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
            byNameAndSizeRadioButton = new RadioButton();
            byContentRadioButton = new RadioButton();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // byNameAndSizeRadioButton
            // 
            byNameAndSizeRadioButton.AutoSize = true;
            byNameAndSizeRadioButton.Checked = true;
            byNameAndSizeRadioButton.Location = new System.Drawing.Point(12, 12);
            byNameAndSizeRadioButton.Name = "byNameAndSizeRadioButton";
            byNameAndSizeRadioButton.TabIndex = 0;
            byNameAndSizeRadioButton.Text = "By file name and size (fast)";
            // 
            // byContentRadioButton
            // 
            byContentRadioButton.AutoSize = true;
            byContentRadioButton.Location = new System.Drawing.Point(12, 40);
            byContentRadioButton.Name = "byContentRadioButton";
            byContentRadioButton.TabIndex = 1;
            byContentRadioButton.Text = "By content (exact, slower)";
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
            // DuplicateScanChoiceDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(264, 113);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(byContentRadioButton);
            Controls.Add(byNameAndSizeRadioButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DuplicateScanChoiceDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Duplicate Finder";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private RadioButton byNameAndSizeRadioButton;
        private RadioButton byContentRadioButton;
        private Button okButton;
        private Button cancelButton;
    }
}

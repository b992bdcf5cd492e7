using System.Windows.Forms;

namespace Filexa
{
    partial class Filexa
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
            folderPathTextBox = new TextBox();
            browseButton = new Button();
            categoryButton = new Button();
            progressBar = new ProgressBar();
            categoryBGWorker = new System.ComponentModel.BackgroundWorker();
            titleLabel = new Label();
            creditLabel = new Label();
            unfolderButton = new Button();
            duplicateFinder = new Button();
            webLink = new Label();
            statusLabel = new Label();
            albumBtn = new Button();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // folderPathTextBox
            // 
            folderPathTextBox.Location = new System.Drawing.Point(12, 37);
            folderPathTextBox.Multiline = true;
            folderPathTextBox.Name = "folderPathTextBox";
            folderPathTextBox.ReadOnly = true;
            folderPathTextBox.Size = new System.Drawing.Size(523, 29);
            folderPathTextBox.TabIndex = 0;
            // 
            // browseButton
            // 
            browseButton.BackColor = System.Drawing.SystemColors.ControlDark;
            browseButton.FlatStyle = FlatStyle.Popup;
            browseButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            browseButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            browseButton.Location = new System.Drawing.Point(541, 37);
            browseButton.Name = "browseButton";
            browseButton.Size = new System.Drawing.Size(104, 29);
            browseButton.TabIndex = 1;
            browseButton.Text = "Browse";
            browseButton.UseVisualStyleBackColor = false;
            browseButton.Click += browseButton_Click;
            // 
            // categoryButton
            // 
            categoryButton.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            categoryButton.FlatStyle = FlatStyle.System;
            categoryButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            categoryButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            categoryButton.Location = new System.Drawing.Point(62, 77);
            categoryButton.Name = "categoryButton";
            categoryButton.Size = new System.Drawing.Size(122, 28);
            categoryButton.TabIndex = 2;
            categoryButton.Text = "Categorize Files";
            categoryButton.UseVisualStyleBackColor = false;
            categoryButton.Click += categoryButton_Click;
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(12, 115);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(633, 25);
            progressBar.TabIndex = 4;
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            titleLabel.FlatStyle = FlatStyle.Flat;
            titleLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            titleLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            titleLabel.Location = new System.Drawing.Point(13, 5);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(65, 25);
            titleLabel.TabIndex = 6;
            titleLabel.Text = "Filexa";
            // 
            // creditLabel
            // 
            creditLabel.AutoSize = true;
            creditLabel.BackColor = System.Drawing.Color.Transparent;
            creditLabel.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            creditLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            creditLabel.Location = new System.Drawing.Point(487, 12);
            creditLabel.Name = "creditLabel";
            creditLabel.Size = new System.Drawing.Size(158, 13);
            creditLabel.TabIndex = 6;
            creditLabel.Text = "Created by DALLELIX LANVITO";
            // 
            // unfolderButton
            // 
            unfolderButton.BackColor = System.Drawing.Color.Black;
            unfolderButton.FlatStyle = FlatStyle.System;
            unfolderButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            unfolderButton.ForeColor = System.Drawing.Color.White;
            unfolderButton.Location = new System.Drawing.Point(190, 77);
            unfolderButton.Name = "unfolderButton";
            unfolderButton.Size = new System.Drawing.Size(107, 28);
            unfolderButton.TabIndex = 9;
            unfolderButton.Text = "Unfolder Files";
            unfolderButton.UseVisualStyleBackColor = false;
            unfolderButton.Click += unfolderButton_Click;
            // 
            // duplicateFinder
            // 
            duplicateFinder.BackColor = System.Drawing.Color.Black;
            duplicateFinder.FlatStyle = FlatStyle.System;
            duplicateFinder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            duplicateFinder.ForeColor = System.Drawing.Color.White;
            duplicateFinder.Location = new System.Drawing.Point(303, 77);
            duplicateFinder.Name = "duplicateFinder";
            duplicateFinder.Size = new System.Drawing.Size(121, 28);
            duplicateFinder.TabIndex = 9;
            duplicateFinder.Text = "Duplicate Finder";
            duplicateFinder.UseVisualStyleBackColor = false;
            duplicateFinder.Click += duplicateFinder_Click;
            // 
            // webLink
            // 
            webLink.Anchor = AnchorStyles.Top;
            webLink.AutoSize = true;
            webLink.BackColor = System.Drawing.Color.SpringGreen;
            webLink.FlatStyle = FlatStyle.Popup;
            webLink.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            webLink.Location = new System.Drawing.Point(268, 9);
            webLink.Name = "webLink";
            webLink.Size = new System.Drawing.Size(93, 17);
            webLink.TabIndex = 6;
            webLink.Text = "FenraNix";
            webLink.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            statusLabel.Location = new System.Drawing.Point(12, 147);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(0, 17);
            statusLabel.TabIndex = 10;
            // 
            // albumBtn
            // 
            albumBtn.BackColor = System.Drawing.Color.Black;
            albumBtn.FlatStyle = FlatStyle.System;
            albumBtn.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            albumBtn.ForeColor = System.Drawing.Color.White;
            albumBtn.Location = new System.Drawing.Point(432, 77);
            albumBtn.Name = "albumBtn";
            albumBtn.Size = new System.Drawing.Size(148, 28);
            albumBtn.TabIndex = 9;
            albumBtn.Text = "Create Image Albums";
            albumBtn.UseVisualStyleBackColor = false;
            albumBtn.Click += albumBtn_Click;
            // 
            // cancelButton
            // 
            cancelButton.BackColor = System.Drawing.Color.DarkRed;
            cancelButton.FlatStyle = FlatStyle.Popup;
            cancelButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cancelButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            cancelButton.Location = new System.Drawing.Point(580, 145);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(65, 29);
            cancelButton.TabIndex = 11;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += cancelButton_Click;
            // 
            // Filexa
            // 
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(652, 179);
            Controls.Add(cancelButton);
            Controls.Add(statusLabel);
            Controls.Add(albumBtn);
            Controls.Add(duplicateFinder);
            Controls.Add(unfolderButton);
            Controls.Add(webLink);
            Controls.Add(creditLabel);
            Controls.Add(titleLabel);
            Controls.Add(progressBar);
            Controls.Add(categoryButton);
            Controls.Add(browseButton);
            Controls.Add(folderPathTextBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Filexa";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private TextBox folderPathTextBox;
        private Button browseButton;
        private Button categoryButton;
        private ProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker categoryBGWorker;
        private Label titleLabel;
        private Label creditLabel;
        private Button unfolderButton;
        private Button duplicateFinder;
        private Label webLink;
        private Label statusLabel;
        private Button albumBtn;
        private Button cancelButton;
    }
}

namespace RenlaLor.NotificationForms
{
    partial class NotificationLine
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

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblFileName = new Label();
            lblAccount = new Label();
            lblAccountName = new Label();
            lblReference = new Label();
            lblLineCount = new Label();
            lblStatus = new Label();
            SuspendLayout();
            // 
            // lblFileName
            // 
            lblFileName.AutoEllipsis = true;
            lblFileName.Location = new Point(3, 6);
            lblFileName.Name = "lblFileName";
            lblFileName.Size = new Size(160, 15);
            lblFileName.TabIndex = 0;
            // 
            // lblAccount
            // 
            lblAccount.AutoEllipsis = true;
            lblAccount.Location = new Point(169, 6);
            lblAccount.Name = "lblAccount";
            lblAccount.Size = new Size(80, 15);
            lblAccount.TabIndex = 1;
            // 
            // lblAccountName
            // 
            lblAccountName.AutoEllipsis = true;
            lblAccountName.Location = new Point(255, 6);
            lblAccountName.Name = "lblAccountName";
            lblAccountName.Size = new Size(140, 15);
            lblAccountName.TabIndex = 2;
            // 
            // lblReference
            // 
            lblReference.AutoEllipsis = true;
            lblReference.Location = new Point(401, 6);
            lblReference.Name = "lblReference";
            lblReference.Size = new Size(100, 15);
            lblReference.TabIndex = 3;
            // 
            // lblLineCount
            // 
            lblLineCount.Location = new Point(507, 6);
            lblLineCount.Name = "lblLineCount";
            lblLineCount.Size = new Size(50, 15);
            lblLineCount.TabIndex = 4;
            lblLineCount.TextAlign = ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(563, 6);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(80, 15);
            lblStatus.TabIndex = 5;
            // 
            // NotificationLine
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblStatus);
            Controls.Add(lblLineCount);
            Controls.Add(lblReference);
            Controls.Add(lblAccountName);
            Controls.Add(lblAccount);
            Controls.Add(lblFileName);
            Name = "NotificationLine";
            Size = new Size(648, 27);
            ResumeLayout(false);
        }

        #endregion

        private Label lblFileName;
        private Label lblAccount;
        private Label lblAccountName;
        private Label lblReference;
        private Label lblLineCount;
        private Label lblStatus;
    }
}

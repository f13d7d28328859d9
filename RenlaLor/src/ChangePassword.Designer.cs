namespace RenlaLor
{
    partial class ChangePassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword));
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            txtNewPassword = new TextBox();
            txtConfirmPassword = new TextBox();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            btnCancel = new Button();
            btnSave = new Button();
            pictureBoxEightCharacters = new PictureBox();
            pictureBoxContainNumber = new PictureBox();
            pictureBoxContainUpperCase = new PictureBox();
            pictureBoxContainLowerCase = new PictureBox();
            pictureBoxNotRecentlyUsed = new PictureBox();
            lblPasswordExpired = new Label();
            pictureBoxShowPassword = new PictureBox();
            pictureBoxShowConfirmPassword = new PictureBox();
            lblMatchPasswordsMsg = new Label();
            ((System.ComponentModel.ISupportInitialize)pictureBoxEightCharacters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxContainNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxContainUpperCase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxContainLowerCase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxNotRecentlyUsed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxShowPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxShowConfirmPassword).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(23, 54);
            label1.Name = "label1";
            label1.Size = new Size(459, 75);
            label1.TabIndex = 0;
            label1.Text = resources.GetString("label1.Text");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(23, 21);
            label2.Name = "label2";
            label2.Size = new Size(132, 20);
            label2.TabIndex = 1;
            label2.Text = "Change Password";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(24, 165);
            label3.Name = "label3";
            label3.Size = new Size(112, 15);
            label3.TabIndex = 2;
            label3.Text = "Enter new password";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(24, 229);
            label4.Name = "label4";
            label4.Size = new Size(114, 15);
            label4.TabIndex = 3;
            label4.Text = "Verify new password";
            // 
            // txtNewPassword
            // 
            txtNewPassword.Location = new Point(24, 187);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.Size = new Size(147, 23);
            txtNewPassword.TabIndex = 4;
            txtNewPassword.UseSystemPasswordChar = true;
            txtNewPassword.TextChanged += txtNewPassword_TextChanged;
            // 
            // txtConfirmPassword
            // 
            txtConfirmPassword.Location = new Point(24, 250);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.Size = new Size(147, 23);
            txtConfirmPassword.TabIndex = 5;
            txtConfirmPassword.UseSystemPasswordChar = true;
            txtConfirmPassword.TextChanged += txtConfirmPassword_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(308, 258);
            label5.Name = "label5";
            label5.Size = new Size(209, 15);
            label5.TabIndex = 6;
            label5.Text = "Eight Characters, no special characters";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(308, 293);
            label6.Name = "label6";
            label6.Size = new Size(106, 15);
            label6.TabIndex = 7;
            label6.Text = "Contains Numbers";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(308, 332);
            label7.Name = "label7";
            label7.Size = new Size(112, 15);
            label7.TabIndex = 8;
            label7.Text = "Contains Uppercase";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(308, 371);
            label8.Name = "label8";
            label8.Size = new Size(112, 15);
            label8.TabIndex = 9;
            label8.Text = "Contains Lowercase";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(308, 408);
            label9.Name = "label9";
            label9.Size = new Size(104, 15);
            label9.TabIndex = 10;
            label9.Text = "Not Recently Used";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = SystemColors.GradientActiveCaption;
            btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnCancel.ForeColor = SystemColors.ControlText;
            btnCancel.Location = new Point(308, 469);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(104, 36);
            btnCancel.TabIndex = 30;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.BackColor = SystemColors.GradientActiveCaption;
            btnSave.Enabled = false;
            btnSave.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnSave.ForeColor = SystemColors.ControlText;
            btnSave.Location = new Point(151, 469);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(104, 36);
            btnSave.TabIndex = 29;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // pictureBoxEightCharacters
            // 
            pictureBoxEightCharacters.Image = Properties.Resources.red_cross_icon;
            pictureBoxEightCharacters.InitialImage = Properties.Resources.red_cross_icon;
            pictureBoxEightCharacters.Location = new Point(284, 251);
            pictureBoxEightCharacters.MinimumSize = new Size(18, 22);
            pictureBoxEightCharacters.Name = "pictureBoxEightCharacters";
            pictureBoxEightCharacters.Size = new Size(24, 22);
            pictureBoxEightCharacters.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxEightCharacters.TabIndex = 31;
            pictureBoxEightCharacters.TabStop = false;
            // 
            // pictureBoxContainNumber
            // 
            pictureBoxContainNumber.Image = Properties.Resources.red_cross_icon;
            pictureBoxContainNumber.InitialImage = Properties.Resources.red_cross_icon;
            pictureBoxContainNumber.Location = new Point(284, 287);
            pictureBoxContainNumber.MinimumSize = new Size(18, 22);
            pictureBoxContainNumber.Name = "pictureBoxContainNumber";
            pictureBoxContainNumber.Size = new Size(24, 22);
            pictureBoxContainNumber.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxContainNumber.TabIndex = 32;
            pictureBoxContainNumber.TabStop = false;
            // 
            // pictureBoxContainUpperCase
            // 
            pictureBoxContainUpperCase.Image = Properties.Resources.red_cross_icon;
            pictureBoxContainUpperCase.InitialImage = Properties.Resources.red_cross_icon;
            pictureBoxContainUpperCase.Location = new Point(284, 326);
            pictureBoxContainUpperCase.MinimumSize = new Size(18, 22);
            pictureBoxContainUpperCase.Name = "pictureBoxContainUpperCase";
            pictureBoxContainUpperCase.Size = new Size(24, 22);
            pictureBoxContainUpperCase.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxContainUpperCase.TabIndex = 33;
            pictureBoxContainUpperCase.TabStop = false;
            // 
            // pictureBoxContainLowerCase
            // 
            pictureBoxContainLowerCase.Image = Properties.Resources.red_cross_icon;
            pictureBoxContainLowerCase.InitialImage = Properties.Resources.red_cross_icon;
            pictureBoxContainLowerCase.Location = new Point(284, 365);
            pictureBoxContainLowerCase.MinimumSize = new Size(18, 22);
            pictureBoxContainLowerCase.Name = "pictureBoxContainLowerCase";
            pictureBoxContainLowerCase.Size = new Size(24, 22);
            pictureBoxContainLowerCase.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxContainLowerCase.TabIndex = 34;
            pictureBoxContainLowerCase.TabStop = false;
            // 
            // pictureBoxNotRecentlyUsed
            // 
            pictureBoxNotRecentlyUsed.Image = Properties.Resources.red_cross_icon;
            pictureBoxNotRecentlyUsed.InitialImage = Properties.Resources.red_cross_icon;
            pictureBoxNotRecentlyUsed.Location = new Point(284, 402);
            pictureBoxNotRecentlyUsed.MinimumSize = new Size(18, 22);
            pictureBoxNotRecentlyUsed.Name = "pictureBoxNotRecentlyUsed";
            pictureBoxNotRecentlyUsed.Size = new Size(24, 22);
            pictureBoxNotRecentlyUsed.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxNotRecentlyUsed.TabIndex = 35;
            pictureBoxNotRecentlyUsed.TabStop = false;
            // 
            // lblPasswordExpired
            // 
            lblPasswordExpired.AutoSize = true;
            lblPasswordExpired.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblPasswordExpired.ForeColor = Color.Red;
            lblPasswordExpired.Location = new Point(151, 21);
            lblPasswordExpired.Name = "lblPasswordExpired";
            lblPasswordExpired.Size = new Size(208, 20);
            lblPasswordExpired.TabIndex = 37;
            lblPasswordExpired.Text = "- Your Password Has Expired";
            // 
            // pictureBoxShowPassword
            // 
            pictureBoxShowPassword.Image = Properties.Resources.hide;
            pictureBoxShowPassword.Location = new Point(177, 187);
            pictureBoxShowPassword.Name = "pictureBoxShowPassword";
            pictureBoxShowPassword.Size = new Size(25, 23);
            pictureBoxShowPassword.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxShowPassword.TabIndex = 38;
            pictureBoxShowPassword.TabStop = false;
            pictureBoxShowPassword.Click += pictureBoxShowPassword_Click;
            // 
            // pictureBoxShowConfirmPassword
            // 
            pictureBoxShowConfirmPassword.Image = Properties.Resources.hide;
            pictureBoxShowConfirmPassword.Location = new Point(177, 250);
            pictureBoxShowConfirmPassword.Name = "pictureBoxShowConfirmPassword";
            pictureBoxShowConfirmPassword.Size = new Size(25, 23);
            pictureBoxShowConfirmPassword.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBoxShowConfirmPassword.TabIndex = 39;
            pictureBoxShowConfirmPassword.TabStop = false;
            pictureBoxShowConfirmPassword.Click += pictureBoxShowConfirmPassword_Click;
            // 
            // lblMatchPasswordsMsg
            // 
            lblMatchPasswordsMsg.AutoSize = true;
            lblMatchPasswordsMsg.ForeColor = Color.Red;
            lblMatchPasswordsMsg.Location = new Point(25, 276);
            lblMatchPasswordsMsg.Name = "lblMatchPasswordsMsg";
            lblMatchPasswordsMsg.Size = new Size(130, 15);
            lblMatchPasswordsMsg.TabIndex = 40;
            lblMatchPasswordsMsg.Text = "Passwords don't match";
            lblMatchPasswordsMsg.Visible = false;
            // 
            // ChangePassword
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(557, 535);
            Controls.Add(lblMatchPasswordsMsg);
            Controls.Add(pictureBoxShowConfirmPassword);
            Controls.Add(pictureBoxShowPassword);
            Controls.Add(lblPasswordExpired);
            Controls.Add(pictureBoxNotRecentlyUsed);
            Controls.Add(pictureBoxContainLowerCase);
            Controls.Add(pictureBoxContainUpperCase);
            Controls.Add(pictureBoxContainNumber);
            Controls.Add(pictureBoxEightCharacters);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(txtConfirmPassword);
            Controls.Add(txtNewPassword);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "ChangePassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Change Password";
            Load += ChangePassword_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBoxEightCharacters).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxContainNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxContainUpperCase).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxContainLowerCase).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxNotRecentlyUsed).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxShowPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxShowConfirmPassword).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtNewPassword;
        private TextBox txtConfirmPassword;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button btnCancel;
        private Button btnSave;
        private PictureBox pictureBoxEightCharacters;
        private PictureBox pictureBoxContainNumber;
        private PictureBox pictureBoxContainUpperCase;
        private PictureBox pictureBoxContainLowerCase;
        private PictureBox pictureBoxNotRecentlyUsed;
        private Label lblPasswordExpired;
        private PictureBox pictureBoxShowPassword;
        private PictureBox pictureBoxShowConfirmPassword;
        private Label lblMatchPasswordsMsg;
    }
}

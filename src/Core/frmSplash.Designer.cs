namespace ZalleDor
{
    partial class frmSplash
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblCall = new System.Windows.Forms.Label();
            this.txtCall = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lblInfo
            //
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(416, 48);
            this.lblInfo.Text = "This program is unregistered and logs up to 30 contacts.  To register, enter your call and the password you received for it.";
            //
            // lblCall
            //
            this.lblCall.Location = new System.Drawing.Point(12, 68);
            this.lblCall.Name = "lblCall";
            this.lblCall.Size = new System.Drawing.Size(80, 20);
            this.lblCall.Text = "Call:";
            //
            // txtCall
            //
            this.txtCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCall.Location = new System.Drawing.Point(98, 65);
            this.txtCall.Name = "txtCall";
            this.txtCall.Size = new System.Drawing.Size(150, 20);
            this.txtCall.TabIndex = 0;
            //
            // lblPassword
            //
            this.lblPassword.Location = new System.Drawing.Point(12, 98);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "Password:";
            //
            // txtPassword
            //
            this.txtPassword.Location = new System.Drawing.Point(98, 95);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 1;
            //
            // btnRegister
            //
            this.btnRegister.Location = new System.Drawing.Point(98, 130);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(100, 26);
            this.btnRegister.TabIndex = 2;
            this.btnRegister.Text = "&Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            //
            // btnContinue
            //
            this.btnContinue.Location = new System.Drawing.Point(208, 130);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(170, 26);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "&Continue Unregistered";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            //
            // lblStatus
            //
            this.lblStatus.ForeColor = System.Drawing.Color.DarkRed;
            this.lblStatus.Location = new System.Drawing.Point(12, 166);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(416, 36);
            //
            // frmSplash
            //
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 210);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblCall);
            this.Controls.Add(this.txtCall);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblCall;
        private System.Windows.Forms.TextBox txtCall;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblStatus;
    }
}

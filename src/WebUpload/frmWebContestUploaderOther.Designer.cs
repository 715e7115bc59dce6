namespace ZalleDor
{
    partial class frmWebContestUploaderOther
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
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.lblURL = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblCall = new System.Windows.Forms.Label();
            this.txtCall = new System.Windows.Forms.TextBox();
            this.lblContest = new System.Windows.Forms.Label();
            this.txtContest = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.numInterval = new System.Windows.Forms.NumericUpDown();
            this.btnUploadNow = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(15, 12);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(220, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Upload the contest status every interval";
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(12, 43);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(96, 13);
            this.lblURL.TabIndex = 1;
            this.lblURL.Text = "Score server URL:";
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(130, 40);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(280, 20);
            this.txtURL.TabIndex = 2;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 69);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(61, 13);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "User name:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(130, 66);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(180, 20);
            this.txtUser.TabIndex = 4;
            // 
            // lblCall
            // 
            this.lblCall.AutoSize = true;
            this.lblCall.Location = new System.Drawing.Point(12, 95);
            this.lblCall.Name = "lblCall";
            this.lblCall.Size = new System.Drawing.Size(70, 13);
            this.lblCall.TabIndex = 5;
            this.lblCall.Text = "Station call:";
            // 
            // txtCall
            // 
            this.txtCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCall.Location = new System.Drawing.Point(130, 92);
            this.txtCall.Name = "txtCall";
            this.txtCall.Size = new System.Drawing.Size(180, 20);
            this.txtCall.TabIndex = 6;
            // 
            // lblContest
            // 
            this.lblContest.AutoSize = true;
            this.lblContest.Location = new System.Drawing.Point(12, 121);
            this.lblContest.Name = "lblContest";
            this.lblContest.Size = new System.Drawing.Size(47, 13);
            this.lblContest.TabIndex = 7;
            this.lblContest.Text = "Contest:";
            // 
            // txtContest
            // 
            this.txtContest.Location = new System.Drawing.Point(130, 118);
            this.txtContest.Name = "txtContest";
            this.txtContest.Size = new System.Drawing.Size(180, 20);
            this.txtContest.TabIndex = 8;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(12, 147);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(110, 13);
            this.lblInterval.TabIndex = 9;
            this.lblInterval.Text = "Interval (minutes):";
            // 
            // numInterval
            // 
            this.numInterval.Location = new System.Drawing.Point(130, 144);
            this.numInterval.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new System.Drawing.Size(60, 20);
            this.numInterval.TabIndex = 10;
            this.numInterval.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // btnUploadNow
            // 
            this.btnUploadNow.Location = new System.Drawing.Point(15, 178);
            this.btnUploadNow.Name = "btnUploadNow";
            this.btnUploadNow.Size = new System.Drawing.Size(110, 25);
            this.btnUploadNow.TabIndex = 11;
            this.btnUploadNow.Text = "&Upload Now";
            this.btnUploadNow.Click += new System.EventHandler(this.btnUploadNow_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(254, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(335, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 212);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(398, 32);
            this.lblResult.TabIndex = 14;
            // 
            // frmWebContestUploaderOther
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 252);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.lblURL);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblCall);
            this.Controls.Add(this.txtCall);
            this.Controls.Add(this.lblContest);
            this.Controls.Add(this.txtContest);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.numInterval);
            this.Controls.Add(this.btnUploadNow);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebContestUploaderOther";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Upload Contest Status";
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label lblURL;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblCall;
        private System.Windows.Forms.TextBox txtCall;
        private System.Windows.Forms.Label lblContest;
        private System.Windows.Forms.TextBox txtContest;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.NumericUpDown numInterval;
        private System.Windows.Forms.Button btnUploadNow;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblResult;
    }
}

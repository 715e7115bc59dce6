namespace ZalleDor
{
    partial class frmN3FJPTCP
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
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.chkSendKeypress = new System.Windows.Forms.CheckBox();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblClientAddress = new System.Windows.Forms.Label();
            this.txtClientAddress = new System.Windows.Forms.TextBox();
            this.lblClientPort = new System.Windows.Forms.Label();
            this.txtClientPort = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // chkEnabled
            //
            this.chkEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(330, 20);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Enable the API (a TCP server on 127.0.0.1)";
            //
            // lblPort
            //
            this.lblPort.Location = new System.Drawing.Point(12, 42);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(150, 20);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "API port:";
            //
            // txtPort
            //
            this.txtPort.Location = new System.Drawing.Point(170, 40);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(80, 20);
            this.txtPort.TabIndex = 2;
            //
            // chkSendKeypress
            //
            this.chkSendKeypress.Location = new System.Drawing.Point(12, 68);
            this.chkSendKeypress.Name = "chkSendKeypress";
            this.chkSendKeypress.Size = new System.Drawing.Size(330, 20);
            this.chkSendKeypress.TabIndex = 3;
            this.chkSendKeypress.Text = "Send key presses to connected programs";
            //
            // lblClient
            //
            this.lblClient.Location = new System.Drawing.Point(12, 100);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(330, 20);
            this.lblClient.TabIndex = 4;
            this.lblClient.Text = "Transfer via API sends the log to the logging program at:";
            //
            // lblClientAddress
            //
            this.lblClientAddress.Location = new System.Drawing.Point(12, 126);
            this.lblClientAddress.Name = "lblClientAddress";
            this.lblClientAddress.Size = new System.Drawing.Size(150, 20);
            this.lblClientAddress.TabIndex = 5;
            this.lblClientAddress.Text = "Address:";
            //
            // txtClientAddress
            //
            this.txtClientAddress.Location = new System.Drawing.Point(170, 124);
            this.txtClientAddress.Name = "txtClientAddress";
            this.txtClientAddress.Size = new System.Drawing.Size(160, 20);
            this.txtClientAddress.TabIndex = 6;
            //
            // lblClientPort
            //
            this.lblClientPort.Location = new System.Drawing.Point(12, 152);
            this.lblClientPort.Name = "lblClientPort";
            this.lblClientPort.Size = new System.Drawing.Size(150, 20);
            this.lblClientPort.TabIndex = 7;
            this.lblClientPort.Text = "Port:";
            //
            // txtClientPort
            //
            this.txtClientPort.Location = new System.Drawing.Point(170, 150);
            this.txtClientPort.Name = "txtClientPort";
            this.txtClientPort.Size = new System.Drawing.Size(80, 20);
            this.txtClientPort.TabIndex = 8;
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(174, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(255, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //
            // frmN3FJPTCP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 223);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.chkSendKeypress);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.lblClientAddress);
            this.Controls.Add(this.txtClientAddress);
            this.Controls.Add(this.lblClientPort);
            this.Controls.Add(this.txtClientPort);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmN3FJPTCP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Program Interface (API)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.CheckBox chkSendKeypress;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblClientAddress;
        private System.Windows.Forms.TextBox txtClientAddress;
        private System.Windows.Forms.Label lblClientPort;
        private System.Windows.Forms.TextBox txtClientPort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

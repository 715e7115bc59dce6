namespace ZalleDor
{
    partial class frmNetworkDisplay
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
            this.chkNetworkEnabled = new System.Windows.Forms.CheckBox();
            this.lblThisName = new System.Windows.Forms.Label();
            this.txtThisName = new System.Windows.Forms.TextBox();
            this.lblServerName = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.radServer = new System.Windows.Forms.RadioButton();
            this.radClient = new System.Windows.Forms.RadioButton();
            this.chkTCPLogging = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStations = new System.Windows.Forms.Label();
            this.lstStations = new System.Windows.Forms.ListBox();
            this.txtChat = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.cboTo = new System.Windows.Forms.ComboBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // chkNetworkEnabled
            //
            this.chkNetworkEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkNetworkEnabled.Name = "chkNetworkEnabled";
            this.chkNetworkEnabled.Size = new System.Drawing.Size(360, 20);
            this.chkNetworkEnabled.TabIndex = 0;
            this.chkNetworkEnabled.Text = "Enable network functions (band status, chat, spots)";
            //
            // lblThisName
            //
            this.lblThisName.Location = new System.Drawing.Point(12, 42);
            this.lblThisName.Name = "lblThisName";
            this.lblThisName.Size = new System.Drawing.Size(130, 20);
            this.lblThisName.TabIndex = 1;
            this.lblThisName.Text = "This PC's name:";
            //
            // txtThisName
            //
            this.txtThisName.Location = new System.Drawing.Point(150, 40);
            this.txtThisName.Name = "txtThisName";
            this.txtThisName.Size = new System.Drawing.Size(200, 20);
            this.txtThisName.TabIndex = 2;
            //
            // lblServerName
            //
            this.lblServerName.Location = new System.Drawing.Point(12, 68);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(130, 20);
            this.lblServerName.TabIndex = 3;
            this.lblServerName.Text = "Server name or address:";
            //
            // txtServerName
            //
            this.txtServerName.Location = new System.Drawing.Point(150, 66);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(200, 20);
            this.txtServerName.TabIndex = 4;
            //
            // lblPort
            //
            this.lblPort.Location = new System.Drawing.Point(12, 94);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(130, 20);
            this.lblPort.TabIndex = 5;
            this.lblPort.Text = "Port:";
            //
            // txtPort
            //
            this.txtPort.Location = new System.Drawing.Point(150, 92);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(80, 20);
            this.txtPort.TabIndex = 6;
            //
            // radServer
            //
            this.radServer.Location = new System.Drawing.Point(12, 120);
            this.radServer.Name = "radServer";
            this.radServer.Size = new System.Drawing.Size(160, 20);
            this.radServer.TabIndex = 7;
            this.radServer.Text = "This PC is the server";
            //
            // radClient
            //
            this.radClient.Location = new System.Drawing.Point(180, 120);
            this.radClient.Name = "radClient";
            this.radClient.Size = new System.Drawing.Size(160, 20);
            this.radClient.TabIndex = 8;
            this.radClient.Text = "This PC is a client";
            //
            // chkTCPLogging
            //
            this.chkTCPLogging.Location = new System.Drawing.Point(12, 146);
            this.chkTCPLogging.Name = "chkTCPLogging";
            this.chkTCPLogging.Size = new System.Drawing.Size(360, 20);
            this.chkTCPLogging.TabIndex = 9;
            this.chkTCPLogging.Text = "Log by TCP networking (the server keeps the log file)";
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(12, 174);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "&Save and Connect";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // lblStatus
            //
            this.lblStatus.Location = new System.Drawing.Point(150, 174);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(420, 40);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "";
            //
            // lblStations
            //
            this.lblStations.Location = new System.Drawing.Point(400, 12);
            this.lblStations.Name = "lblStations";
            this.lblStations.Size = new System.Drawing.Size(170, 20);
            this.lblStations.TabIndex = 12;
            this.lblStations.Text = "Stations and bands:";
            //
            // lstStations
            //
            this.lstStations.Location = new System.Drawing.Point(400, 34);
            this.lstStations.Name = "lstStations";
            this.lstStations.Size = new System.Drawing.Size(170, 130);
            this.lstStations.TabIndex = 13;
            this.lstStations.FormattingEnabled = true;
            //
            // txtChat
            //
            this.txtChat.Location = new System.Drawing.Point(12, 222);
            this.txtChat.Name = "txtChat";
            this.txtChat.Size = new System.Drawing.Size(558, 150);
            this.txtChat.TabIndex = 14;
            this.txtChat.Multiline = true;
            this.txtChat.ReadOnly = true;
            this.txtChat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            //
            // lblTo
            //
            this.lblTo.Location = new System.Drawing.Point(12, 384);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 20);
            this.lblTo.TabIndex = 15;
            this.lblTo.Text = "To:";
            //
            // cboTo
            //
            this.cboTo.Location = new System.Drawing.Point(44, 380);
            this.cboTo.Name = "cboTo";
            this.cboTo.Size = new System.Drawing.Size(110, 21);
            this.cboTo.TabIndex = 16;
            this.cboTo.FormattingEnabled = true;
            //
            // txtMessage
            //
            this.txtMessage.Location = new System.Drawing.Point(160, 380);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(320, 20);
            this.txtMessage.TabIndex = 17;
            //
            // btnSend
            //
            this.btnSend.Location = new System.Drawing.Point(486, 378);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(84, 25);
            this.btnSend.TabIndex = 18;
            this.btnSend.Text = "Se&nd";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            //
            // frmNetworkDisplay
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 414);
            this.AcceptButton = this.btnSend;
            this.Controls.Add(this.chkNetworkEnabled);
            this.Controls.Add(this.lblThisName);
            this.Controls.Add(this.txtThisName);
            this.Controls.Add(this.lblServerName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.radServer);
            this.Controls.Add(this.radClient);
            this.Controls.Add(this.chkTCPLogging);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblStations);
            this.Controls.Add(this.lstStations);
            this.Controls.Add(this.txtChat);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.cboTo);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetworkDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkNetworkEnabled;
        private System.Windows.Forms.Label lblThisName;
        private System.Windows.Forms.TextBox txtThisName;
        private System.Windows.Forms.Label lblServerName;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.RadioButton radServer;
        private System.Windows.Forms.RadioButton radClient;
        private System.Windows.Forms.CheckBox chkTCPLogging;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStations;
        private System.Windows.Forms.ListBox lstStations;
        private System.Windows.Forms.TextBox txtChat;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cboTo;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnSend;
    }
}

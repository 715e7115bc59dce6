namespace ZalleDor
{
    partial class frmDXSpotting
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
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblLoginCall = new System.Windows.Forms.Label();
            this.txtLoginCall = new System.Windows.Forms.TextBox();
            this.rbOwnTelnet = new System.Windows.Forms.RadioButton();
            this.rbNetworkServer = new System.Windows.Forms.RadioButton();
            this.chkKeepAlive = new System.Windows.Forms.CheckBox();
            this.grpContinents = new System.Windows.Forms.GroupBox();
            this.chkAF = new System.Windows.Forms.CheckBox();
            this.chkAS = new System.Windows.Forms.CheckBox();
            this.chkEU = new System.Windows.Forms.CheckBox();
            this.chkNA = new System.Windows.Forms.CheckBox();
            this.chkOC = new System.Windows.Forms.CheckBox();
            this.chkSA = new System.Windows.Forms.CheckBox();
            this.chkPlayAudio = new System.Windows.Forms.CheckBox();
            this.chkPlaySpeak = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtReceived = new System.Windows.Forms.TextBox();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.grpContinents.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(160, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "&Enable DX spotting";
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(12, 41);
            this.lblHost.Name = "lblHost";
            this.lblHost.Text = "Cluster &host:";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(100, 38);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(180, 20);
            this.txtHost.TabIndex = 1;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(292, 41);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "&Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(330, 38);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(60, 20);
            this.txtPort.TabIndex = 2;
            // 
            // lblLoginCall
            // 
            this.lblLoginCall.AutoSize = true;
            this.lblLoginCall.Location = new System.Drawing.Point(12, 67);
            this.lblLoginCall.Name = "lblLoginCall";
            this.lblLoginCall.Text = "&Login call:";
            // 
            // txtLoginCall
            // 
            this.txtLoginCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoginCall.Location = new System.Drawing.Point(100, 64);
            this.txtLoginCall.Name = "txtLoginCall";
            this.txtLoginCall.Size = new System.Drawing.Size(120, 20);
            this.txtLoginCall.TabIndex = 3;
            // 
            // rbOwnTelnet
            // 
            this.rbOwnTelnet.AutoSize = true;
            this.rbOwnTelnet.Location = new System.Drawing.Point(12, 94);
            this.rbOwnTelnet.Name = "rbOwnTelnet";
            this.rbOwnTelnet.TabIndex = 4;
            this.rbOwnTelnet.Text = "Spots from this PC's own telnet connection";
            // 
            // rbNetworkServer
            // 
            this.rbNetworkServer.AutoSize = true;
            this.rbNetworkServer.Location = new System.Drawing.Point(12, 116);
            this.rbNetworkServer.Name = "rbNetworkServer";
            this.rbNetworkServer.TabIndex = 5;
            this.rbNetworkServer.Text = "Spots relayed by the network server";
            // 
            // chkKeepAlive
            // 
            this.chkKeepAlive.AutoSize = true;
            this.chkKeepAlive.Location = new System.Drawing.Point(12, 140);
            this.chkKeepAlive.Name = "chkKeepAlive";
            this.chkKeepAlive.TabIndex = 6;
            this.chkKeepAlive.Text = "&Keep the connection alive";
            // 
            // grpContinents
            // 
            this.grpContinents.Controls.Add(this.chkAF);
            this.grpContinents.Controls.Add(this.chkAS);
            this.grpContinents.Controls.Add(this.chkEU);
            this.grpContinents.Controls.Add(this.chkNA);
            this.grpContinents.Controls.Add(this.chkOC);
            this.grpContinents.Controls.Add(this.chkSA);
            this.grpContinents.Location = new System.Drawing.Point(12, 166);
            this.grpContinents.Name = "grpContinents";
            this.grpContinents.Size = new System.Drawing.Size(378, 48);
            this.grpContinents.TabIndex = 7;
            this.grpContinents.TabStop = false;
            this.grpContinents.Text = "Show spots of stations in";
            // 
            // chkAF
            // 
            this.chkAF.AutoSize = true;
            this.chkAF.Location = new System.Drawing.Point(10, 20);
            this.chkAF.Name = "chkAF";
            this.chkAF.TabIndex = 0;
            this.chkAF.Text = "AF";
            // 
            // chkAS
            // 
            this.chkAS.AutoSize = true;
            this.chkAS.Location = new System.Drawing.Point(70, 20);
            this.chkAS.Name = "chkAS";
            this.chkAS.TabIndex = 1;
            this.chkAS.Text = "AS";
            // 
            // chkEU
            // 
            this.chkEU.AutoSize = true;
            this.chkEU.Location = new System.Drawing.Point(130, 20);
            this.chkEU.Name = "chkEU";
            this.chkEU.TabIndex = 2;
            this.chkEU.Text = "EU";
            // 
            // chkNA
            // 
            this.chkNA.AutoSize = true;
            this.chkNA.Location = new System.Drawing.Point(190, 20);
            this.chkNA.Name = "chkNA";
            this.chkNA.TabIndex = 3;
            this.chkNA.Text = "NA";
            // 
            // chkOC
            // 
            this.chkOC.AutoSize = true;
            this.chkOC.Location = new System.Drawing.Point(250, 20);
            this.chkOC.Name = "chkOC";
            this.chkOC.TabIndex = 4;
            this.chkOC.Text = "OC";
            // 
            // chkSA
            // 
            this.chkSA.AutoSize = true;
            this.chkSA.Location = new System.Drawing.Point(310, 20);
            this.chkSA.Name = "chkSA";
            this.chkSA.TabIndex = 5;
            this.chkSA.Text = "SA";
            // 
            // chkPlayAudio
            // 
            this.chkPlayAudio.AutoSize = true;
            this.chkPlayAudio.Location = new System.Drawing.Point(12, 222);
            this.chkPlayAudio.Name = "chkPlayAudio";
            this.chkPlayAudio.TabIndex = 8;
            this.chkPlayAudio.Text = "Play a &sound for each new spot";
            // 
            // chkPlaySpeak
            // 
            this.chkPlaySpeak.AutoSize = true;
            this.chkPlaySpeak.Location = new System.Drawing.Point(12, 244);
            this.chkPlaySpeak.Name = "chkPlaySpeak";
            this.chkPlaySpeak.TabIndex = 9;
            this.chkPlaySpeak.Text = "Speak each new spot (country, band and mode)";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 272);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(180, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save and &Connect";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(210, 272);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(180, 26);
            this.btnDisconnect.TabIndex = 11;
            this.btnDisconnect.Text = "&Disconnect";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 304);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(378, 20);
            this.lblStatus.Text = "";
            // 
            // txtReceived
            // 
            this.txtReceived.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtReceived.Location = new System.Drawing.Point(400, 12);
            this.txtReceived.Multiline = true;
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.ReadOnly = true;
            this.txtReceived.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReceived.Size = new System.Drawing.Size(560, 282);
            this.txtReceived.TabStop = false;
            this.txtReceived.WordWrap = false;
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(400, 302);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(480, 20);
            this.txtCommand.TabIndex = 12;
            this.txtCommand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommand_KeyPress);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(886, 300);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(74, 24);
            this.btnSend.TabIndex = 13;
            this.btnSend.Text = "Se&nd";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmDXSpotting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 334);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblLoginCall);
            this.Controls.Add(this.txtLoginCall);
            this.Controls.Add(this.rbOwnTelnet);
            this.Controls.Add(this.rbNetworkServer);
            this.Controls.Add(this.chkKeepAlive);
            this.Controls.Add(this.grpContinents);
            this.Controls.Add(this.chkPlayAudio);
            this.Controls.Add(this.chkPlaySpeak);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtReceived);
            this.Controls.Add(this.txtCommand);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmDXSpotting";
            this.Text = "DX Spotting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDXSpotting_FormClosing);
            this.grpContinents.ResumeLayout(false);
            this.grpContinents.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblLoginCall;
        private System.Windows.Forms.TextBox txtLoginCall;
        private System.Windows.Forms.RadioButton rbOwnTelnet;
        private System.Windows.Forms.RadioButton rbNetworkServer;
        private System.Windows.Forms.CheckBox chkKeepAlive;
        private System.Windows.Forms.GroupBox grpContinents;
        private System.Windows.Forms.CheckBox chkAF;
        private System.Windows.Forms.CheckBox chkAS;
        private System.Windows.Forms.CheckBox chkEU;
        private System.Windows.Forms.CheckBox chkNA;
        private System.Windows.Forms.CheckBox chkOC;
        private System.Windows.Forms.CheckBox chkSA;
        private System.Windows.Forms.CheckBox chkPlayAudio;
        private System.Windows.Forms.CheckBox chkPlaySpeak;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtReceived;
        private System.Windows.Forms.TextBox txtCommand;
        private System.Windows.Forms.Button btnSend;
    }
}

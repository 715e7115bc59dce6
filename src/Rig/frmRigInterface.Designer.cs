namespace ZalleDor
{
    partial class frmRigInterface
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
            this.components = new System.ComponentModel.Container();
            this.grpRig1 = new System.Windows.Forms.GroupBox();
            this.lblRig1 = new System.Windows.Forms.Label();
            this.cboRig1 = new System.Windows.Forms.ComboBox();
            this.lblPort1 = new System.Windows.Forms.Label();
            this.cboPort1 = new System.Windows.Forms.ComboBox();
            this.lblBaud1 = new System.Windows.Forms.Label();
            this.cboBaud1 = new System.Windows.Forms.ComboBox();
            this.lblPolling = new System.Windows.Forms.Label();
            this.numPolling = new System.Windows.Forms.NumericUpDown();
            this.chkReturnMode = new System.Windows.Forms.CheckBox();
            this.chkChangeWithBand = new System.Windows.Forms.CheckBox();
            this.grpRig2 = new System.Windows.Forms.GroupBox();
            this.lblRig2 = new System.Windows.Forms.Label();
            this.cboRig2 = new System.Windows.Forms.ComboBox();
            this.lblPort2 = new System.Windows.Forms.Label();
            this.cboPort2 = new System.Windows.Forms.ComboBox();
            this.lblBaud2 = new System.Windows.Forms.Label();
            this.cboBaud2 = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClosePort = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.grpRig1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPolling)).BeginInit();
            this.grpRig2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRig1
            // 
            this.grpRig1.Controls.Add(this.lblRig1);
            this.grpRig1.Controls.Add(this.cboRig1);
            this.grpRig1.Controls.Add(this.lblPort1);
            this.grpRig1.Controls.Add(this.cboPort1);
            this.grpRig1.Controls.Add(this.lblBaud1);
            this.grpRig1.Controls.Add(this.cboBaud1);
            this.grpRig1.Controls.Add(this.lblPolling);
            this.grpRig1.Controls.Add(this.numPolling);
            this.grpRig1.Controls.Add(this.chkReturnMode);
            this.grpRig1.Controls.Add(this.chkChangeWithBand);
            this.grpRig1.Location = new System.Drawing.Point(12, 12);
            this.grpRig1.Name = "grpRig1";
            this.grpRig1.Size = new System.Drawing.Size(400, 180);
            this.grpRig1.TabIndex = 0;
            this.grpRig1.TabStop = false;
            this.grpRig1.Text = "Rig";
            // 
            // lblRig1
            // 
            this.lblRig1.AutoSize = true;
            this.lblRig1.Location = new System.Drawing.Point(10, 25);
            this.lblRig1.Name = "lblRig1";
            this.lblRig1.Size = new System.Drawing.Size(54, 13);
            this.lblRig1.TabIndex = 0;
            this.lblRig1.Text = "Rig type:";
            // 
            // cboRig1
            // 
            this.cboRig1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRig1.Location = new System.Drawing.Point(130, 22);
            this.cboRig1.Name = "cboRig1";
            this.cboRig1.Size = new System.Drawing.Size(250, 21);
            this.cboRig1.TabIndex = 1;
            // 
            // lblPort1
            // 
            this.lblPort1.AutoSize = true;
            this.lblPort1.Location = new System.Drawing.Point(10, 52);
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size(29, 13);
            this.lblPort1.TabIndex = 2;
            this.lblPort1.Text = "Port:";
            // 
            // cboPort1
            // 
            this.cboPort1.Location = new System.Drawing.Point(130, 49);
            this.cboPort1.Name = "cboPort1";
            this.cboPort1.Size = new System.Drawing.Size(250, 21);
            this.cboPort1.TabIndex = 3;
            // 
            // lblBaud1
            // 
            this.lblBaud1.AutoSize = true;
            this.lblBaud1.Location = new System.Drawing.Point(10, 79);
            this.lblBaud1.Name = "lblBaud1";
            this.lblBaud1.Size = new System.Drawing.Size(35, 13);
            this.lblBaud1.TabIndex = 4;
            this.lblBaud1.Text = "Baud:";
            // 
            // cboBaud1
            // 
            this.cboBaud1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaud1.Location = new System.Drawing.Point(130, 76);
            this.cboBaud1.Name = "cboBaud1";
            this.cboBaud1.Size = new System.Drawing.Size(120, 21);
            this.cboBaud1.TabIndex = 5;
            // 
            // lblPolling
            // 
            this.lblPolling.AutoSize = true;
            this.lblPolling.Location = new System.Drawing.Point(10, 106);
            this.lblPolling.Name = "lblPolling";
            this.lblPolling.Size = new System.Drawing.Size(110, 13);
            this.lblPolling.TabIndex = 6;
            this.lblPolling.Text = "Polling interval (ms):";
            // 
            // numPolling
            // 
            this.numPolling.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numPolling.Location = new System.Drawing.Point(130, 103);
            this.numPolling.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numPolling.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numPolling.Name = "numPolling";
            this.numPolling.Size = new System.Drawing.Size(120, 20);
            this.numPolling.TabIndex = 7;
            this.numPolling.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // chkReturnMode
            // 
            this.chkReturnMode.AutoSize = true;
            this.chkReturnMode.Location = new System.Drawing.Point(13, 131);
            this.chkReturnMode.Name = "chkReturnMode";
            this.chkReturnMode.Size = new System.Drawing.Size(180, 17);
            this.chkReturnMode.TabIndex = 8;
            this.chkReturnMode.Text = "Take the mode from the rig";
            // 
            // chkChangeWithBand
            // 
            this.chkChangeWithBand.AutoSize = true;
            this.chkChangeWithBand.Location = new System.Drawing.Point(13, 154);
            this.chkChangeWithBand.Name = "chkChangeWithBand";
            this.chkChangeWithBand.Size = new System.Drawing.Size(330, 17);
            this.chkChangeWithBand.TabIndex = 9;
            this.chkChangeWithBand.Text = "Retune the rig when the band is changed in this program";
            // 
            // grpRig2
            // 
            this.grpRig2.Controls.Add(this.lblRig2);
            this.grpRig2.Controls.Add(this.cboRig2);
            this.grpRig2.Controls.Add(this.lblPort2);
            this.grpRig2.Controls.Add(this.cboPort2);
            this.grpRig2.Controls.Add(this.lblBaud2);
            this.grpRig2.Controls.Add(this.cboBaud2);
            this.grpRig2.Location = new System.Drawing.Point(12, 198);
            this.grpRig2.Name = "grpRig2";
            this.grpRig2.Size = new System.Drawing.Size(400, 110);
            this.grpRig2.TabIndex = 1;
            this.grpRig2.TabStop = false;
            this.grpRig2.Text = "Second rig (Ctrl+X swaps)";
            // 
            // lblRig2
            // 
            this.lblRig2.AutoSize = true;
            this.lblRig2.Location = new System.Drawing.Point(10, 25);
            this.lblRig2.Name = "lblRig2";
            this.lblRig2.Size = new System.Drawing.Size(54, 13);
            this.lblRig2.TabIndex = 0;
            this.lblRig2.Text = "Rig type:";
            // 
            // cboRig2
            // 
            this.cboRig2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRig2.Location = new System.Drawing.Point(130, 22);
            this.cboRig2.Name = "cboRig2";
            this.cboRig2.Size = new System.Drawing.Size(250, 21);
            this.cboRig2.TabIndex = 1;
            // 
            // lblPort2
            // 
            this.lblPort2.AutoSize = true;
            this.lblPort2.Location = new System.Drawing.Point(10, 52);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(29, 13);
            this.lblPort2.TabIndex = 2;
            this.lblPort2.Text = "Port:";
            // 
            // cboPort2
            // 
            this.cboPort2.Location = new System.Drawing.Point(130, 49);
            this.cboPort2.Name = "cboPort2";
            this.cboPort2.Size = new System.Drawing.Size(250, 21);
            this.cboPort2.TabIndex = 3;
            // 
            // lblBaud2
            // 
            this.lblBaud2.AutoSize = true;
            this.lblBaud2.Location = new System.Drawing.Point(10, 79);
            this.lblBaud2.Name = "lblBaud2";
            this.lblBaud2.Size = new System.Drawing.Size(35, 13);
            this.lblBaud2.TabIndex = 4;
            this.lblBaud2.Text = "Baud:";
            // 
            // cboBaud2
            // 
            this.cboBaud2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaud2.Location = new System.Drawing.Point(130, 76);
            this.cboBaud2.Name = "cboBaud2";
            this.cboBaud2.Size = new System.Drawing.Size(120, 21);
            this.cboBaud2.TabIndex = 5;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 318);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(120, 25);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "&Save && Open Port";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClosePort
            // 
            this.btnClosePort.Location = new System.Drawing.Point(142, 318);
            this.btnClosePort.Name = "btnClosePort";
            this.btnClosePort.Size = new System.Drawing.Size(120, 25);
            this.btnClosePort.TabIndex = 3;
            this.btnClosePort.Text = "&Close Port";
            this.btnClosePort.Click += new System.EventHandler(this.btnClosePort_Click);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(292, 318);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(120, 25);
            this.btnDone.TabIndex = 4;
            this.btnDone.Text = "Close &Window";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 352);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(400, 20);
            this.lblStatus.TabIndex = 5;
            // 
            // tmrStatus
            // 
            this.tmrStatus.Interval = 500;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // frmRigInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 380);
            this.Controls.Add(this.grpRig1);
            this.Controls.Add(this.grpRig2);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnClosePort);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRigInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rig Interface";
            this.grpRig1.ResumeLayout(false);
            this.grpRig1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPolling)).EndInit();
            this.grpRig2.ResumeLayout(false);
            this.grpRig2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpRig1;
        private System.Windows.Forms.Label lblRig1;
        private System.Windows.Forms.ComboBox cboRig1;
        private System.Windows.Forms.Label lblPort1;
        private System.Windows.Forms.ComboBox cboPort1;
        private System.Windows.Forms.Label lblBaud1;
        private System.Windows.Forms.ComboBox cboBaud1;
        private System.Windows.Forms.Label lblPolling;
        private System.Windows.Forms.NumericUpDown numPolling;
        private System.Windows.Forms.CheckBox chkReturnMode;
        private System.Windows.Forms.CheckBox chkChangeWithBand;
        private System.Windows.Forms.GroupBox grpRig2;
        private System.Windows.Forms.Label lblRig2;
        private System.Windows.Forms.ComboBox cboRig2;
        private System.Windows.Forms.Label lblPort2;
        private System.Windows.Forms.ComboBox cboPort2;
        private System.Windows.Forms.Label lblBaud2;
        private System.Windows.Forms.ComboBox cboBaud2;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClosePort;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer tmrStatus;
    }
}

namespace ZalleDor
{
    partial class frmCW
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
            this.lblKeying = new System.Windows.Forms.Label();
            this.cboKeying = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblWPM = new System.Windows.Forms.Label();
            this.nudWPM = new System.Windows.Forms.NumericUpDown();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.nudRepeat = new System.Windows.Forms.NumericUpDown();
            this.lblF1 = new System.Windows.Forms.Label();
            this.txtF1 = new System.Windows.Forms.TextBox();
            this.lblF2 = new System.Windows.Forms.Label();
            this.txtF2 = new System.Windows.Forms.TextBox();
            this.lblF3 = new System.Windows.Forms.Label();
            this.txtF3 = new System.Windows.Forms.TextBox();
            this.lblF4 = new System.Windows.Forms.Label();
            this.txtF4 = new System.Windows.Forms.TextBox();
            this.lblF5 = new System.Windows.Forms.Label();
            this.txtF5 = new System.Windows.Forms.TextBox();
            this.lblF6 = new System.Windows.Forms.Label();
            this.txtF6 = new System.Windows.Forms.TextBox();
            this.lblF7 = new System.Windows.Forms.Label();
            this.txtF7 = new System.Windows.Forms.TextBox();
            this.lblF8 = new System.Windows.Forms.Label();
            this.txtF8 = new System.Windows.Forms.TextBox();
            this.lblF9 = new System.Windows.Forms.Label();
            this.txtF9 = new System.Windows.Forms.TextBox();
            this.lblF10 = new System.Windows.Forms.Label();
            this.txtF10 = new System.Windows.Forms.TextBox();
            this.lblF11 = new System.Windows.Forms.Label();
            this.txtF11 = new System.Windows.Forms.TextBox();
            this.chkShowMini = new System.Windows.Forms.CheckBox();
            this.lblMacros = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudWPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeying
            // 
            this.lblKeying.AutoSize = true;
            this.lblKeying.Location = new System.Drawing.Point(12, 15);
            this.lblKeying.Name = "lblKeying";
            this.lblKeying.Size = new System.Drawing.Size(92, 13);
            this.lblKeying.TabIndex = 0;
            this.lblKeying.Text = "Keying:";
            // 
            // cboKeying
            // 
            this.cboKeying.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKeying.FormattingEnabled = true;
            this.cboKeying.Location = new System.Drawing.Point(110, 12);
            this.cboKeying.Name = "cboKeying";
            this.cboKeying.Size = new System.Drawing.Size(250, 21);
            this.cboKeying.TabIndex = 1;
            this.cboKeying.Items.AddRange(new object[] {
            "None",
            "Serial port, DTR keys",
            "Serial port, RTS keys",
            "Winkey",
            "The rig's keyer (CAT KY)"});
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 42);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(92, 13);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Port:";
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(110, 39);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(250, 21);
            this.cboPort.TabIndex = 3;
            // 
            // lblWPM
            // 
            this.lblWPM.AutoSize = true;
            this.lblWPM.Location = new System.Drawing.Point(12, 69);
            this.lblWPM.Name = "lblWPM";
            this.lblWPM.Size = new System.Drawing.Size(92, 13);
            this.lblWPM.TabIndex = 4;
            this.lblWPM.Text = "Speed (WPM):";
            // 
            // nudWPM
            // 
            this.nudWPM.Location = new System.Drawing.Point(110, 67);
            this.nudWPM.Name = "nudWPM";
            this.nudWPM.Size = new System.Drawing.Size(60, 20);
            this.nudWPM.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudWPM.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWPM.TabIndex = 5;
            this.nudWPM.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // lblRepeat
            // 
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.Location = new System.Drawing.Point(190, 69);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(104, 13);
            this.lblRepeat.TabIndex = 6;
            this.lblRepeat.Text = "F1 repeat delay (s):";
            // 
            // nudRepeat
            // 
            this.nudRepeat.Location = new System.Drawing.Point(300, 67);
            this.nudRepeat.Name = "nudRepeat";
            this.nudRepeat.Size = new System.Drawing.Size(60, 20);
            this.nudRepeat.DecimalPlaces = 1;
            this.nudRepeat.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudRepeat.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudRepeat.TabIndex = 7;
            // 
            // lblF1
            // 
            this.lblF1.AutoSize = true;
            this.lblF1.Location = new System.Drawing.Point(12, 100);
            this.lblF1.Name = "lblF1";
            this.lblF1.Size = new System.Drawing.Size(32, 13);
            this.lblF1.TabIndex = 8;
            this.lblF1.Text = "F1:";
            // 
            // txtF1
            // 
            this.txtF1.Location = new System.Drawing.Point(50, 97);
            this.txtF1.Name = "txtF1";
            this.txtF1.Size = new System.Drawing.Size(310, 20);
            this.txtF1.TabIndex = 9;
            // 
            // lblF2
            // 
            this.lblF2.AutoSize = true;
            this.lblF2.Location = new System.Drawing.Point(12, 126);
            this.lblF2.Name = "lblF2";
            this.lblF2.Size = new System.Drawing.Size(32, 13);
            this.lblF2.TabIndex = 10;
            this.lblF2.Text = "F2:";
            // 
            // txtF2
            // 
            this.txtF2.Location = new System.Drawing.Point(50, 123);
            this.txtF2.Name = "txtF2";
            this.txtF2.Size = new System.Drawing.Size(310, 20);
            this.txtF2.TabIndex = 11;
            // 
            // lblF3
            // 
            this.lblF3.AutoSize = true;
            this.lblF3.Location = new System.Drawing.Point(12, 152);
            this.lblF3.Name = "lblF3";
            this.lblF3.Size = new System.Drawing.Size(32, 13);
            this.lblF3.TabIndex = 12;
            this.lblF3.Text = "F3:";
            // 
            // txtF3
            // 
            this.txtF3.Location = new System.Drawing.Point(50, 149);
            this.txtF3.Name = "txtF3";
            this.txtF3.Size = new System.Drawing.Size(310, 20);
            this.txtF3.TabIndex = 13;
            // 
            // lblF4
            // 
            this.lblF4.AutoSize = true;
            this.lblF4.Location = new System.Drawing.Point(12, 178);
            this.lblF4.Name = "lblF4";
            this.lblF4.Size = new System.Drawing.Size(32, 13);
            this.lblF4.TabIndex = 14;
            this.lblF4.Text = "F4:";
            // 
            // txtF4
            // 
            this.txtF4.Location = new System.Drawing.Point(50, 175);
            this.txtF4.Name = "txtF4";
            this.txtF4.Size = new System.Drawing.Size(310, 20);
            this.txtF4.TabIndex = 15;
            // 
            // lblF5
            // 
            this.lblF5.AutoSize = true;
            this.lblF5.Location = new System.Drawing.Point(12, 204);
            this.lblF5.Name = "lblF5";
            this.lblF5.Size = new System.Drawing.Size(32, 13);
            this.lblF5.TabIndex = 16;
            this.lblF5.Text = "F5:";
            // 
            // txtF5
            // 
            this.txtF5.Location = new System.Drawing.Point(50, 201);
            this.txtF5.Name = "txtF5";
            this.txtF5.Size = new System.Drawing.Size(310, 20);
            this.txtF5.TabIndex = 17;
            // 
            // lblF6
            // 
            this.lblF6.AutoSize = true;
            this.lblF6.Location = new System.Drawing.Point(12, 230);
            this.lblF6.Name = "lblF6";
            this.lblF6.Size = new System.Drawing.Size(32, 13);
            this.lblF6.TabIndex = 18;
            this.lblF6.Text = "F6:";
            // 
            // txtF6
            // 
            this.txtF6.Location = new System.Drawing.Point(50, 227);
            this.txtF6.Name = "txtF6";
            this.txtF6.Size = new System.Drawing.Size(310, 20);
            this.txtF6.TabIndex = 19;
            // 
            // lblF7
            // 
            this.lblF7.AutoSize = true;
            this.lblF7.Location = new System.Drawing.Point(12, 256);
            this.lblF7.Name = "lblF7";
            this.lblF7.Size = new System.Drawing.Size(32, 13);
            this.lblF7.TabIndex = 20;
            this.lblF7.Text = "F7:";
            // 
            // txtF7
            // 
            this.txtF7.Location = new System.Drawing.Point(50, 253);
            this.txtF7.Name = "txtF7";
            this.txtF7.Size = new System.Drawing.Size(310, 20);
            this.txtF7.TabIndex = 21;
            // 
            // lblF8
            // 
            this.lblF8.AutoSize = true;
            this.lblF8.Location = new System.Drawing.Point(12, 282);
            this.lblF8.Name = "lblF8";
            this.lblF8.Size = new System.Drawing.Size(32, 13);
            this.lblF8.TabIndex = 22;
            this.lblF8.Text = "F8:";
            // 
            // txtF8
            // 
            this.txtF8.Location = new System.Drawing.Point(50, 279);
            this.txtF8.Name = "txtF8";
            this.txtF8.Size = new System.Drawing.Size(310, 20);
            this.txtF8.TabIndex = 23;
            // 
            // lblF9
            // 
            this.lblF9.AutoSize = true;
            this.lblF9.Location = new System.Drawing.Point(12, 308);
            this.lblF9.Name = "lblF9";
            this.lblF9.Size = new System.Drawing.Size(32, 13);
            this.lblF9.TabIndex = 24;
            this.lblF9.Text = "F9:";
            // 
            // txtF9
            // 
            this.txtF9.Location = new System.Drawing.Point(50, 305);
            this.txtF9.Name = "txtF9";
            this.txtF9.Size = new System.Drawing.Size(310, 20);
            this.txtF9.TabIndex = 25;
            // 
            // lblF10
            // 
            this.lblF10.AutoSize = true;
            this.lblF10.Location = new System.Drawing.Point(12, 334);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(32, 13);
            this.lblF10.TabIndex = 26;
            this.lblF10.Text = "F10:";
            // 
            // txtF10
            // 
            this.txtF10.Location = new System.Drawing.Point(50, 331);
            this.txtF10.Name = "txtF10";
            this.txtF10.Size = new System.Drawing.Size(310, 20);
            this.txtF10.TabIndex = 27;
            // 
            // lblF11
            // 
            this.lblF11.AutoSize = true;
            this.lblF11.Location = new System.Drawing.Point(12, 360);
            this.lblF11.Name = "lblF11";
            this.lblF11.Size = new System.Drawing.Size(32, 13);
            this.lblF11.TabIndex = 28;
            this.lblF11.Text = "F11:";
            // 
            // txtF11
            // 
            this.txtF11.Location = new System.Drawing.Point(50, 357);
            this.txtF11.Name = "txtF11";
            this.txtF11.Size = new System.Drawing.Size(310, 20);
            this.txtF11.TabIndex = 29;
            // 
            // chkShowMini
            // 
            this.chkShowMini.AutoSize = true;
            this.chkShowMini.Location = new System.Drawing.Point(12, 383);
            this.chkShowMini.Name = "chkShowMini";
            this.chkShowMini.Size = new System.Drawing.Size(250, 17);
            this.chkShowMini.TabIndex = 30;
            this.chkShowMini.Text = "Show the CW mini window on start-up";
            this.chkShowMini.UseVisualStyleBackColor = true;
            // 
            // lblMacros
            // 
            this.lblMacros.Location = new System.Drawing.Point(12, 407);
            this.lblMacros.Name = "lblMacros";
            this.lblMacros.Size = new System.Drawing.Size(348, 42);
            this.lblMacros.TabIndex = 31;
            this.lblMacros.Text = "In a message: * my call, @ the call in the call box, % my grid, # the RST sent, ! logs the contact.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 455);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCW
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 490);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMacros);
            this.Controls.Add(this.chkShowMini);
            this.Controls.Add(this.txtF11);
            this.Controls.Add(this.lblF11);
            this.Controls.Add(this.txtF10);
            this.Controls.Add(this.lblF10);
            this.Controls.Add(this.txtF9);
            this.Controls.Add(this.lblF9);
            this.Controls.Add(this.txtF8);
            this.Controls.Add(this.lblF8);
            this.Controls.Add(this.txtF7);
            this.Controls.Add(this.lblF7);
            this.Controls.Add(this.txtF6);
            this.Controls.Add(this.lblF6);
            this.Controls.Add(this.txtF5);
            this.Controls.Add(this.lblF5);
            this.Controls.Add(this.txtF4);
            this.Controls.Add(this.lblF4);
            this.Controls.Add(this.txtF3);
            this.Controls.Add(this.lblF3);
            this.Controls.Add(this.txtF2);
            this.Controls.Add(this.lblF2);
            this.Controls.Add(this.txtF1);
            this.Controls.Add(this.lblF1);
            this.Controls.Add(this.nudRepeat);
            this.Controls.Add(this.lblRepeat);
            this.Controls.Add(this.nudWPM);
            this.Controls.Add(this.lblWPM);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cboKeying);
            this.Controls.Add(this.lblKeying);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmCW";
            this.Text = "CW Setup";
            ((System.ComponentModel.ISupportInitialize)(this.nudWPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblKeying;
        private System.Windows.Forms.ComboBox cboKeying;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblWPM;
        private System.Windows.Forms.NumericUpDown nudWPM;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.NumericUpDown nudRepeat;
        private System.Windows.Forms.Label lblF1;
        private System.Windows.Forms.TextBox txtF1;
        private System.Windows.Forms.Label lblF2;
        private System.Windows.Forms.TextBox txtF2;
        private System.Windows.Forms.Label lblF3;
        private System.Windows.Forms.TextBox txtF3;
        private System.Windows.Forms.Label lblF4;
        private System.Windows.Forms.TextBox txtF4;
        private System.Windows.Forms.Label lblF5;
        private System.Windows.Forms.TextBox txtF5;
        private System.Windows.Forms.Label lblF6;
        private System.Windows.Forms.TextBox txtF6;
        private System.Windows.Forms.Label lblF7;
        private System.Windows.Forms.TextBox txtF7;
        private System.Windows.Forms.Label lblF8;
        private System.Windows.Forms.TextBox txtF8;
        private System.Windows.Forms.Label lblF9;
        private System.Windows.Forms.TextBox txtF9;
        private System.Windows.Forms.Label lblF10;
        private System.Windows.Forms.TextBox txtF10;
        private System.Windows.Forms.Label lblF11;
        private System.Windows.Forms.TextBox txtF11;
        private System.Windows.Forms.CheckBox chkShowMini;
        private System.Windows.Forms.Label lblMacros;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

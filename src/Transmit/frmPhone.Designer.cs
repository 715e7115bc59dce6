namespace ZalleDor
{
    partial class frmPhone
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
            this.lblF1 = new System.Windows.Forms.Label();
            this.txtF1 = new System.Windows.Forms.TextBox();
            this.btnBrowseF1 = new System.Windows.Forms.Button();
            this.lblF2 = new System.Windows.Forms.Label();
            this.txtF2 = new System.Windows.Forms.TextBox();
            this.btnBrowseF2 = new System.Windows.Forms.Button();
            this.lblF3 = new System.Windows.Forms.Label();
            this.txtF3 = new System.Windows.Forms.TextBox();
            this.btnBrowseF3 = new System.Windows.Forms.Button();
            this.lblF4 = new System.Windows.Forms.Label();
            this.txtF4 = new System.Windows.Forms.TextBox();
            this.btnBrowseF4 = new System.Windows.Forms.Button();
            this.lblF5 = new System.Windows.Forms.Label();
            this.txtF5 = new System.Windows.Forms.TextBox();
            this.btnBrowseF5 = new System.Windows.Forms.Button();
            this.lblF6 = new System.Windows.Forms.Label();
            this.txtF6 = new System.Windows.Forms.TextBox();
            this.btnBrowseF6 = new System.Windows.Forms.Button();
            this.lblF7 = new System.Windows.Forms.Label();
            this.txtF7 = new System.Windows.Forms.TextBox();
            this.btnBrowseF7 = new System.Windows.Forms.Button();
            this.lblF8 = new System.Windows.Forms.Label();
            this.txtF8 = new System.Windows.Forms.TextBox();
            this.btnBrowseF8 = new System.Windows.Forms.Button();
            this.lblF9 = new System.Windows.Forms.Label();
            this.txtF9 = new System.Windows.Forms.TextBox();
            this.btnBrowseF9 = new System.Windows.Forms.Button();
            this.lblF10 = new System.Windows.Forms.Label();
            this.txtF10 = new System.Windows.Forms.TextBox();
            this.btnBrowseF10 = new System.Windows.Forms.Button();
            this.lblF11 = new System.Windows.Forms.Label();
            this.txtF11 = new System.Windows.Forms.TextBox();
            this.btnBrowseF11 = new System.Windows.Forms.Button();
            this.lblF12 = new System.Windows.Forms.Label();
            this.txtF12 = new System.Windows.Forms.TextBox();
            this.btnBrowseF12 = new System.Windows.Forms.Button();
            this.lblPort = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.nudRepeat = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).BeginInit();
            this.SuspendLayout();
            // 
            // lblF1
            // 
            this.lblF1.AutoSize = true;
            this.lblF1.Location = new System.Drawing.Point(12, 15);
            this.lblF1.Name = "lblF1";
            this.lblF1.Size = new System.Drawing.Size(32, 13);
            this.lblF1.TabIndex = 0;
            this.lblF1.Text = "F1:";
            // 
            // txtF1
            // 
            this.txtF1.Location = new System.Drawing.Point(50, 12);
            this.txtF1.Name = "txtF1";
            this.txtF1.Size = new System.Drawing.Size(290, 20);
            this.txtF1.TabIndex = 1;
            // 
            // btnBrowseF1
            // 
            this.btnBrowseF1.Location = new System.Drawing.Point(346, 11);
            this.btnBrowseF1.Name = "btnBrowseF1";
            this.btnBrowseF1.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF1.TabIndex = 2;
            this.btnBrowseF1.Tag = "1";
            this.btnBrowseF1.Text = "...";
            this.btnBrowseF1.UseVisualStyleBackColor = true;
            this.btnBrowseF1.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF2
            // 
            this.lblF2.AutoSize = true;
            this.lblF2.Location = new System.Drawing.Point(12, 41);
            this.lblF2.Name = "lblF2";
            this.lblF2.Size = new System.Drawing.Size(32, 13);
            this.lblF2.TabIndex = 3;
            this.lblF2.Text = "F2:";
            // 
            // txtF2
            // 
            this.txtF2.Location = new System.Drawing.Point(50, 38);
            this.txtF2.Name = "txtF2";
            this.txtF2.Size = new System.Drawing.Size(290, 20);
            this.txtF2.TabIndex = 4;
            // 
            // btnBrowseF2
            // 
            this.btnBrowseF2.Location = new System.Drawing.Point(346, 37);
            this.btnBrowseF2.Name = "btnBrowseF2";
            this.btnBrowseF2.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF2.TabIndex = 5;
            this.btnBrowseF2.Tag = "2";
            this.btnBrowseF2.Text = "...";
            this.btnBrowseF2.UseVisualStyleBackColor = true;
            this.btnBrowseF2.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF3
            // 
            this.lblF3.AutoSize = true;
            this.lblF3.Location = new System.Drawing.Point(12, 67);
            this.lblF3.Name = "lblF3";
            this.lblF3.Size = new System.Drawing.Size(32, 13);
            this.lblF3.TabIndex = 6;
            this.lblF3.Text = "F3:";
            // 
            // txtF3
            // 
            this.txtF3.Location = new System.Drawing.Point(50, 64);
            this.txtF3.Name = "txtF3";
            this.txtF3.Size = new System.Drawing.Size(290, 20);
            this.txtF3.TabIndex = 7;
            // 
            // btnBrowseF3
            // 
            this.btnBrowseF3.Location = new System.Drawing.Point(346, 63);
            this.btnBrowseF3.Name = "btnBrowseF3";
            this.btnBrowseF3.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF3.TabIndex = 8;
            this.btnBrowseF3.Tag = "3";
            this.btnBrowseF3.Text = "...";
            this.btnBrowseF3.UseVisualStyleBackColor = true;
            this.btnBrowseF3.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF4
            // 
            this.lblF4.AutoSize = true;
            this.lblF4.Location = new System.Drawing.Point(12, 93);
            this.lblF4.Name = "lblF4";
            this.lblF4.Size = new System.Drawing.Size(32, 13);
            this.lblF4.TabIndex = 9;
            this.lblF4.Text = "F4:";
            // 
            // txtF4
            // 
            this.txtF4.Location = new System.Drawing.Point(50, 90);
            this.txtF4.Name = "txtF4";
            this.txtF4.Size = new System.Drawing.Size(290, 20);
            this.txtF4.TabIndex = 10;
            // 
            // btnBrowseF4
            // 
            this.btnBrowseF4.Location = new System.Drawing.Point(346, 89);
            this.btnBrowseF4.Name = "btnBrowseF4";
            this.btnBrowseF4.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF4.TabIndex = 11;
            this.btnBrowseF4.Tag = "4";
            this.btnBrowseF4.Text = "...";
            this.btnBrowseF4.UseVisualStyleBackColor = true;
            this.btnBrowseF4.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF5
            // 
            this.lblF5.AutoSize = true;
            this.lblF5.Location = new System.Drawing.Point(12, 119);
            this.lblF5.Name = "lblF5";
            this.lblF5.Size = new System.Drawing.Size(32, 13);
            this.lblF5.TabIndex = 12;
            this.lblF5.Text = "F5:";
            // 
            // txtF5
            // 
            this.txtF5.Location = new System.Drawing.Point(50, 116);
            this.txtF5.Name = "txtF5";
            this.txtF5.Size = new System.Drawing.Size(290, 20);
            this.txtF5.TabIndex = 13;
            // 
            // btnBrowseF5
            // 
            this.btnBrowseF5.Location = new System.Drawing.Point(346, 115);
            this.btnBrowseF5.Name = "btnBrowseF5";
            this.btnBrowseF5.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF5.TabIndex = 14;
            this.btnBrowseF5.Tag = "5";
            this.btnBrowseF5.Text = "...";
            this.btnBrowseF5.UseVisualStyleBackColor = true;
            this.btnBrowseF5.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF6
            // 
            this.lblF6.AutoSize = true;
            this.lblF6.Location = new System.Drawing.Point(12, 145);
            this.lblF6.Name = "lblF6";
            this.lblF6.Size = new System.Drawing.Size(32, 13);
            this.lblF6.TabIndex = 15;
            this.lblF6.Text = "F6:";
            // 
            // txtF6
            // 
            this.txtF6.Location = new System.Drawing.Point(50, 142);
            this.txtF6.Name = "txtF6";
            this.txtF6.Size = new System.Drawing.Size(290, 20);
            this.txtF6.TabIndex = 16;
            // 
            // btnBrowseF6
            // 
            this.btnBrowseF6.Location = new System.Drawing.Point(346, 141);
            this.btnBrowseF6.Name = "btnBrowseF6";
            this.btnBrowseF6.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF6.TabIndex = 17;
            this.btnBrowseF6.Tag = "6";
            this.btnBrowseF6.Text = "...";
            this.btnBrowseF6.UseVisualStyleBackColor = true;
            this.btnBrowseF6.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF7
            // 
            this.lblF7.AutoSize = true;
            this.lblF7.Location = new System.Drawing.Point(12, 171);
            this.lblF7.Name = "lblF7";
            this.lblF7.Size = new System.Drawing.Size(32, 13);
            this.lblF7.TabIndex = 18;
            this.lblF7.Text = "F7:";
            // 
            // txtF7
            // 
            this.txtF7.Location = new System.Drawing.Point(50, 168);
            this.txtF7.Name = "txtF7";
            this.txtF7.Size = new System.Drawing.Size(290, 20);
            this.txtF7.TabIndex = 19;
            // 
            // btnBrowseF7
            // 
            this.btnBrowseF7.Location = new System.Drawing.Point(346, 167);
            this.btnBrowseF7.Name = "btnBrowseF7";
            this.btnBrowseF7.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF7.TabIndex = 20;
            this.btnBrowseF7.Tag = "7";
            this.btnBrowseF7.Text = "...";
            this.btnBrowseF7.UseVisualStyleBackColor = true;
            this.btnBrowseF7.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF8
            // 
            this.lblF8.AutoSize = true;
            this.lblF8.Location = new System.Drawing.Point(12, 197);
            this.lblF8.Name = "lblF8";
            this.lblF8.Size = new System.Drawing.Size(32, 13);
            this.lblF8.TabIndex = 21;
            this.lblF8.Text = "F8:";
            // 
            // txtF8
            // 
            this.txtF8.Location = new System.Drawing.Point(50, 194);
            this.txtF8.Name = "txtF8";
            this.txtF8.Size = new System.Drawing.Size(290, 20);
            this.txtF8.TabIndex = 22;
            // 
            // btnBrowseF8
            // 
            this.btnBrowseF8.Location = new System.Drawing.Point(346, 193);
            this.btnBrowseF8.Name = "btnBrowseF8";
            this.btnBrowseF8.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF8.TabIndex = 23;
            this.btnBrowseF8.Tag = "8";
            this.btnBrowseF8.Text = "...";
            this.btnBrowseF8.UseVisualStyleBackColor = true;
            this.btnBrowseF8.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF9
            // 
            this.lblF9.AutoSize = true;
            this.lblF9.Location = new System.Drawing.Point(12, 223);
            this.lblF9.Name = "lblF9";
            this.lblF9.Size = new System.Drawing.Size(32, 13);
            this.lblF9.TabIndex = 24;
            this.lblF9.Text = "F9:";
            // 
            // txtF9
            // 
            this.txtF9.Location = new System.Drawing.Point(50, 220);
            this.txtF9.Name = "txtF9";
            this.txtF9.Size = new System.Drawing.Size(290, 20);
            this.txtF9.TabIndex = 25;
            // 
            // btnBrowseF9
            // 
            this.btnBrowseF9.Location = new System.Drawing.Point(346, 219);
            this.btnBrowseF9.Name = "btnBrowseF9";
            this.btnBrowseF9.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF9.TabIndex = 26;
            this.btnBrowseF9.Tag = "9";
            this.btnBrowseF9.Text = "...";
            this.btnBrowseF9.UseVisualStyleBackColor = true;
            this.btnBrowseF9.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF10
            // 
            this.lblF10.AutoSize = true;
            this.lblF10.Location = new System.Drawing.Point(12, 249);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(32, 13);
            this.lblF10.TabIndex = 27;
            this.lblF10.Text = "F10:";
            // 
            // txtF10
            // 
            this.txtF10.Location = new System.Drawing.Point(50, 246);
            this.txtF10.Name = "txtF10";
            this.txtF10.Size = new System.Drawing.Size(290, 20);
            this.txtF10.TabIndex = 28;
            // 
            // btnBrowseF10
            // 
            this.btnBrowseF10.Location = new System.Drawing.Point(346, 245);
            this.btnBrowseF10.Name = "btnBrowseF10";
            this.btnBrowseF10.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF10.TabIndex = 29;
            this.btnBrowseF10.Tag = "10";
            this.btnBrowseF10.Text = "...";
            this.btnBrowseF10.UseVisualStyleBackColor = true;
            this.btnBrowseF10.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF11
            // 
            this.lblF11.AutoSize = true;
            this.lblF11.Location = new System.Drawing.Point(12, 275);
            this.lblF11.Name = "lblF11";
            this.lblF11.Size = new System.Drawing.Size(32, 13);
            this.lblF11.TabIndex = 30;
            this.lblF11.Text = "F11:";
            // 
            // txtF11
            // 
            this.txtF11.Location = new System.Drawing.Point(50, 272);
            this.txtF11.Name = "txtF11";
            this.txtF11.Size = new System.Drawing.Size(290, 20);
            this.txtF11.TabIndex = 31;
            // 
            // btnBrowseF11
            // 
            this.btnBrowseF11.Location = new System.Drawing.Point(346, 271);
            this.btnBrowseF11.Name = "btnBrowseF11";
            this.btnBrowseF11.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF11.TabIndex = 32;
            this.btnBrowseF11.Tag = "11";
            this.btnBrowseF11.Text = "...";
            this.btnBrowseF11.UseVisualStyleBackColor = true;
            this.btnBrowseF11.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblF12
            // 
            this.lblF12.AutoSize = true;
            this.lblF12.Location = new System.Drawing.Point(12, 301);
            this.lblF12.Name = "lblF12";
            this.lblF12.Size = new System.Drawing.Size(32, 13);
            this.lblF12.TabIndex = 33;
            this.lblF12.Text = "F12:";
            // 
            // txtF12
            // 
            this.txtF12.Location = new System.Drawing.Point(50, 298);
            this.txtF12.Name = "txtF12";
            this.txtF12.Size = new System.Drawing.Size(290, 20);
            this.txtF12.TabIndex = 34;
            // 
            // btnBrowseF12
            // 
            this.btnBrowseF12.Location = new System.Drawing.Point(346, 297);
            this.btnBrowseF12.Name = "btnBrowseF12";
            this.btnBrowseF12.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseF12.TabIndex = 35;
            this.btnBrowseF12.Tag = "12";
            this.btnBrowseF12.Text = "...";
            this.btnBrowseF12.UseVisualStyleBackColor = true;
            this.btnBrowseF12.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 327);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(82, 13);
            this.lblPort.TabIndex = 36;
            this.lblPort.Text = "PTT port:";
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(122, 324);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(250, 21);
            this.cboPort.TabIndex = 37;
            // 
            // lblRepeat
            // 
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.Location = new System.Drawing.Point(12, 355);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(104, 13);
            this.lblRepeat.TabIndex = 38;
            this.lblRepeat.Text = "F1 repeat delay (s):";
            // 
            // nudRepeat
            // 
            this.nudRepeat.Location = new System.Drawing.Point(122, 353);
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
            this.nudRepeat.TabIndex = 39;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 386);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPhone
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 421);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudRepeat);
            this.Controls.Add(this.lblRepeat);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.btnBrowseF12);
            this.Controls.Add(this.txtF12);
            this.Controls.Add(this.lblF12);
            this.Controls.Add(this.btnBrowseF11);
            this.Controls.Add(this.txtF11);
            this.Controls.Add(this.lblF11);
            this.Controls.Add(this.btnBrowseF10);
            this.Controls.Add(this.txtF10);
            this.Controls.Add(this.lblF10);
            this.Controls.Add(this.btnBrowseF9);
            this.Controls.Add(this.txtF9);
            this.Controls.Add(this.lblF9);
            this.Controls.Add(this.btnBrowseF8);
            this.Controls.Add(this.txtF8);
            this.Controls.Add(this.lblF8);
            this.Controls.Add(this.btnBrowseF7);
            this.Controls.Add(this.txtF7);
            this.Controls.Add(this.lblF7);
            this.Controls.Add(this.btnBrowseF6);
            this.Controls.Add(this.txtF6);
            this.Controls.Add(this.lblF6);
            this.Controls.Add(this.btnBrowseF5);
            this.Controls.Add(this.txtF5);
            this.Controls.Add(this.lblF5);
            this.Controls.Add(this.btnBrowseF4);
            this.Controls.Add(this.txtF4);
            this.Controls.Add(this.lblF4);
            this.Controls.Add(this.btnBrowseF3);
            this.Controls.Add(this.txtF3);
            this.Controls.Add(this.lblF3);
            this.Controls.Add(this.btnBrowseF2);
            this.Controls.Add(this.txtF2);
            this.Controls.Add(this.lblF2);
            this.Controls.Add(this.btnBrowseF1);
            this.Controls.Add(this.txtF1);
            this.Controls.Add(this.lblF1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPhone";
            this.Text = "Phone Setup";
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblF1;
        private System.Windows.Forms.TextBox txtF1;
        private System.Windows.Forms.Button btnBrowseF1;
        private System.Windows.Forms.Label lblF2;
        private System.Windows.Forms.TextBox txtF2;
        private System.Windows.Forms.Button btnBrowseF2;
        private System.Windows.Forms.Label lblF3;
        private System.Windows.Forms.TextBox txtF3;
        private System.Windows.Forms.Button btnBrowseF3;
        private System.Windows.Forms.Label lblF4;
        private System.Windows.Forms.TextBox txtF4;
        private System.Windows.Forms.Button btnBrowseF4;
        private System.Windows.Forms.Label lblF5;
        private System.Windows.Forms.TextBox txtF5;
        private System.Windows.Forms.Button btnBrowseF5;
        private System.Windows.Forms.Label lblF6;
        private System.Windows.Forms.TextBox txtF6;
        private System.Windows.Forms.Button btnBrowseF6;
        private System.Windows.Forms.Label lblF7;
        private System.Windows.Forms.TextBox txtF7;
        private System.Windows.Forms.Button btnBrowseF7;
        private System.Windows.Forms.Label lblF8;
        private System.Windows.Forms.TextBox txtF8;
        private System.Windows.Forms.Button btnBrowseF8;
        private System.Windows.Forms.Label lblF9;
        private System.Windows.Forms.TextBox txtF9;
        private System.Windows.Forms.Button btnBrowseF9;
        private System.Windows.Forms.Label lblF10;
        private System.Windows.Forms.TextBox txtF10;
        private System.Windows.Forms.Button btnBrowseF10;
        private System.Windows.Forms.Label lblF11;
        private System.Windows.Forms.TextBox txtF11;
        private System.Windows.Forms.Button btnBrowseF11;
        private System.Windows.Forms.Label lblF12;
        private System.Windows.Forms.TextBox txtF12;
        private System.Windows.Forms.Button btnBrowseF12;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.NumericUpDown nudRepeat;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

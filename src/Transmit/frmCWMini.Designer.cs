namespace ZalleDor
{
    partial class frmCWMini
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
            this.btnF1 = new System.Windows.Forms.Button();
            this.btnF2 = new System.Windows.Forms.Button();
            this.btnF3 = new System.Windows.Forms.Button();
            this.btnF4 = new System.Windows.Forms.Button();
            this.btnF5 = new System.Windows.Forms.Button();
            this.btnF6 = new System.Windows.Forms.Button();
            this.btnF7 = new System.Windows.Forms.Button();
            this.btnF8 = new System.Windows.Forms.Button();
            this.btnF9 = new System.Windows.Forms.Button();
            this.btnF10 = new System.Windows.Forms.Button();
            this.btnF11 = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSlower = new System.Windows.Forms.Button();
            this.lblWPM = new System.Windows.Forms.Label();
            this.btnFaster = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnF1
            // 
            this.btnF1.Location = new System.Drawing.Point(6, 6);
            this.btnF1.Name = "btnF1";
            this.btnF1.Size = new System.Drawing.Size(58, 23);
            this.btnF1.TabIndex = 0;
            this.btnF1.Tag = "F1";
            this.btnF1.Text = "F1";
            this.btnF1.UseVisualStyleBackColor = true;
            this.btnF1.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF2
            // 
            this.btnF2.Location = new System.Drawing.Point(68, 6);
            this.btnF2.Name = "btnF2";
            this.btnF2.Size = new System.Drawing.Size(58, 23);
            this.btnF2.TabIndex = 1;
            this.btnF2.Tag = "F2";
            this.btnF2.Text = "F2";
            this.btnF2.UseVisualStyleBackColor = true;
            this.btnF2.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF3
            // 
            this.btnF3.Location = new System.Drawing.Point(130, 6);
            this.btnF3.Name = "btnF3";
            this.btnF3.Size = new System.Drawing.Size(58, 23);
            this.btnF3.TabIndex = 2;
            this.btnF3.Tag = "F3";
            this.btnF3.Text = "F3";
            this.btnF3.UseVisualStyleBackColor = true;
            this.btnF3.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF4
            // 
            this.btnF4.Location = new System.Drawing.Point(192, 6);
            this.btnF4.Name = "btnF4";
            this.btnF4.Size = new System.Drawing.Size(58, 23);
            this.btnF4.TabIndex = 3;
            this.btnF4.Tag = "F4";
            this.btnF4.Text = "F4";
            this.btnF4.UseVisualStyleBackColor = true;
            this.btnF4.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF5
            // 
            this.btnF5.Location = new System.Drawing.Point(6, 33);
            this.btnF5.Name = "btnF5";
            this.btnF5.Size = new System.Drawing.Size(58, 23);
            this.btnF5.TabIndex = 4;
            this.btnF5.Tag = "F5";
            this.btnF5.Text = "F5";
            this.btnF5.UseVisualStyleBackColor = true;
            this.btnF5.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF6
            // 
            this.btnF6.Location = new System.Drawing.Point(68, 33);
            this.btnF6.Name = "btnF6";
            this.btnF6.Size = new System.Drawing.Size(58, 23);
            this.btnF6.TabIndex = 5;
            this.btnF6.Tag = "F6";
            this.btnF6.Text = "F6";
            this.btnF6.UseVisualStyleBackColor = true;
            this.btnF6.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF7
            // 
            this.btnF7.Location = new System.Drawing.Point(130, 33);
            this.btnF7.Name = "btnF7";
            this.btnF7.Size = new System.Drawing.Size(58, 23);
            this.btnF7.TabIndex = 6;
            this.btnF7.Tag = "F7";
            this.btnF7.Text = "F7";
            this.btnF7.UseVisualStyleBackColor = true;
            this.btnF7.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF8
            // 
            this.btnF8.Location = new System.Drawing.Point(192, 33);
            this.btnF8.Name = "btnF8";
            this.btnF8.Size = new System.Drawing.Size(58, 23);
            this.btnF8.TabIndex = 7;
            this.btnF8.Tag = "F8";
            this.btnF8.Text = "F8";
            this.btnF8.UseVisualStyleBackColor = true;
            this.btnF8.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF9
            // 
            this.btnF9.Location = new System.Drawing.Point(6, 60);
            this.btnF9.Name = "btnF9";
            this.btnF9.Size = new System.Drawing.Size(58, 23);
            this.btnF9.TabIndex = 8;
            this.btnF9.Tag = "F9";
            this.btnF9.Text = "F9";
            this.btnF9.UseVisualStyleBackColor = true;
            this.btnF9.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF10
            // 
            this.btnF10.Location = new System.Drawing.Point(68, 60);
            this.btnF10.Name = "btnF10";
            this.btnF10.Size = new System.Drawing.Size(58, 23);
            this.btnF10.TabIndex = 9;
            this.btnF10.Tag = "F10";
            this.btnF10.Text = "F10";
            this.btnF10.UseVisualStyleBackColor = true;
            this.btnF10.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnF11
            // 
            this.btnF11.Location = new System.Drawing.Point(130, 60);
            this.btnF11.Name = "btnF11";
            this.btnF11.Size = new System.Drawing.Size(58, 23);
            this.btnF11.TabIndex = 10;
            this.btnF11.Tag = "F11";
            this.btnF11.Text = "F11";
            this.btnF11.UseVisualStyleBackColor = true;
            this.btnF11.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(192, 60);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(58, 23);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnSlower
            // 
            this.btnSlower.Location = new System.Drawing.Point(6, 87);
            this.btnSlower.Name = "btnSlower";
            this.btnSlower.Size = new System.Drawing.Size(30, 23);
            this.btnSlower.TabIndex = 12;
            this.btnSlower.Text = "-";
            this.btnSlower.UseVisualStyleBackColor = true;
            this.btnSlower.Click += new System.EventHandler(this.btnSlower_Click);
            // 
            // lblWPM
            // 
            this.lblWPM.Location = new System.Drawing.Point(40, 87);
            this.lblWPM.Name = "lblWPM";
            this.lblWPM.Size = new System.Drawing.Size(78, 23);
            this.lblWPM.TabIndex = 13;
            this.lblWPM.Text = "20 WPM";
            this.lblWPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFaster
            // 
            this.btnFaster.Location = new System.Drawing.Point(122, 87);
            this.btnFaster.Name = "btnFaster";
            this.btnFaster.Size = new System.Drawing.Size(30, 23);
            this.btnFaster.TabIndex = 14;
            this.btnFaster.Text = "+";
            this.btnFaster.UseVisualStyleBackColor = true;
            this.btnFaster.Click += new System.EventHandler(this.btnFaster_Click);
            // 
            // frmCWMini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 116);
            this.Controls.Add(this.btnFaster);
            this.Controls.Add(this.lblWPM);
            this.Controls.Add(this.btnSlower);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnF11);
            this.Controls.Add(this.btnF10);
            this.Controls.Add(this.btnF9);
            this.Controls.Add(this.btnF8);
            this.Controls.Add(this.btnF7);
            this.Controls.Add(this.btnF6);
            this.Controls.Add(this.btnF5);
            this.Controls.Add(this.btnF4);
            this.Controls.Add(this.btnF3);
            this.Controls.Add(this.btnF2);
            this.Controls.Add(this.btnF1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Name = "frmCWMini";
            this.Text = "CW";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnF1;
        private System.Windows.Forms.Button btnF2;
        private System.Windows.Forms.Button btnF3;
        private System.Windows.Forms.Button btnF4;
        private System.Windows.Forms.Button btnF5;
        private System.Windows.Forms.Button btnF6;
        private System.Windows.Forms.Button btnF7;
        private System.Windows.Forms.Button btnF8;
        private System.Windows.Forms.Button btnF9;
        private System.Windows.Forms.Button btnF10;
        private System.Windows.Forms.Button btnF11;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnSlower;
        private System.Windows.Forms.Label lblWPM;
        private System.Windows.Forms.Button btnFaster;
    }
}

namespace ZalleDor
{
    partial class frmCWKeyboardBuffer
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
            this.lblHelp = new System.Windows.Forms.Label();
            this.txtBuffer = new System.Windows.Forms.TextBox();
            this.lblSent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(12, 9);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(360, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Type the text and press Enter to send it; Esc stops the sending.";
            // 
            // txtBuffer
            // 
            this.txtBuffer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuffer.Location = new System.Drawing.Point(12, 28);
            this.txtBuffer.Name = "txtBuffer";
            this.txtBuffer.Size = new System.Drawing.Size(360, 20);
            this.txtBuffer.TabIndex = 1;
            this.txtBuffer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuffer_KeyDown);
            // 
            // lblSent
            // 
            this.lblSent.Location = new System.Drawing.Point(12, 54);
            this.lblSent.Name = "lblSent";
            this.lblSent.Size = new System.Drawing.Size(360, 13);
            this.lblSent.TabIndex = 2;
            // 
            // frmCWKeyboardBuffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 76);
            this.Controls.Add(this.lblSent);
            this.Controls.Add(this.txtBuffer);
            this.Controls.Add(this.lblHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCWKeyboardBuffer";
            this.Text = "CW Keyboard Buffer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.TextBox txtBuffer;
        private System.Windows.Forms.Label lblSent;
    }
}

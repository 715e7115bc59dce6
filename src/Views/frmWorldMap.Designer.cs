namespace ZalleDor
{
    partial class frmWorldMap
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
            this.SuspendLayout();
            // 
            // frmWorldMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.DoubleBuffered = true;
            this.Name = "frmWorldMap";
            this.ResizeRedraw = true;
            this.Text = "World Map";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWorldMap_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmWorldMap_Paint);
            this.ResumeLayout(false);
        }
    }
}

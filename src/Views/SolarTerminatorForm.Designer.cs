namespace ZalleDor
{
    partial class SolarTerminatorForm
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
            this.tmrRedraw = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrRedraw
            // 
            this.tmrRedraw.Enabled = true;
            this.tmrRedraw.Interval = 60000;
            this.tmrRedraw.Tick += new System.EventHandler(this.tmrRedraw_Tick);
            // 
            // SolarTerminatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.DoubleBuffered = true;
            this.Name = "SolarTerminatorForm";
            this.ResizeRedraw = true;
            this.Text = "Gray Line Map";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SolarTerminatorForm_Paint);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrRedraw;
    }
}

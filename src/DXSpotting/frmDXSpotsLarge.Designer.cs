namespace ZalleDor
{
    partial class frmDXSpotsLarge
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
            this.lvLarge = new System.Windows.Forms.ListView();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lvLarge
            // 
            this.lvLarge.BackColor = System.Drawing.Color.MidnightBlue;
            this.lvLarge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLarge.Font = new System.Drawing.Font("Arial", 18F);
            this.lvLarge.ForeColor = System.Drawing.Color.White;
            this.lvLarge.FullRowSelect = true;
            this.lvLarge.GridLines = true;
            this.lvLarge.HideSelection = false;
            this.lvLarge.MultiSelect = false;
            this.lvLarge.Name = "lvLarge";
            this.lvLarge.TabIndex = 0;
            this.lvLarge.UseCompatibleStateImageBehavior = false;
            this.lvLarge.View = System.Windows.Forms.View.Details;
            this.lvLarge.Click += new System.EventHandler(this.lvLarge_Click);
            this.lvLarge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvLarge_KeyPress);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmDXSpotsLarge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.lvLarge);
            this.Name = "frmDXSpotsLarge";
            this.Text = "DX Spots";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDXSpotsLarge_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvLarge;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}

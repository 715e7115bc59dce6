namespace ZalleDor
{
    partial class frmDXSpottingGraph2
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
            this.rbByContinent = new System.Windows.Forms.RadioButton();
            this.rbByBand = new System.Windows.Forms.RadioButton();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // rbByContinent
            // 
            this.rbByContinent.AutoSize = true;
            this.rbByContinent.Checked = true;
            this.rbByContinent.Location = new System.Drawing.Point(12, 10);
            this.rbByContinent.Name = "rbByContinent";
            this.rbByContinent.TabIndex = 0;
            this.rbByContinent.TabStop = true;
            this.rbByContinent.Text = "By &continent";
            this.rbByContinent.CheckedChanged += new System.EventHandler(this.rbBy_CheckedChanged);
            // 
            // rbByBand
            // 
            this.rbByBand.AutoSize = true;
            this.rbByBand.Location = new System.Drawing.Point(130, 10);
            this.rbByBand.Name = "rbByBand";
            this.rbByBand.TabIndex = 1;
            this.rbByBand.Text = "By &band";
            this.rbByBand.CheckedChanged += new System.EventHandler(this.rbBy_CheckedChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(240, 12);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(440, 18);
            this.lblTotal.Text = "";
            // 
            // pnlGraph
            // 
            this.pnlGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGraph.BackColor = System.Drawing.Color.White;
            this.pnlGraph.Location = new System.Drawing.Point(12, 38);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(676, 400);
            this.pnlGraph.TabIndex = 2;
            this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
            this.pnlGraph.Resize += new System.EventHandler(this.pnlGraph_Resize);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 5000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmDXSpottingGraph2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.rbByContinent);
            this.Controls.Add(this.rbByBand);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnlGraph);
            this.Name = "frmDXSpottingGraph2";
            this.Text = "DX Spots Summary Graph";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbByContinent;
        private System.Windows.Forms.RadioButton rbByBand;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel pnlGraph;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}

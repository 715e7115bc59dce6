namespace ZalleDor
{
    partial class frmBandMap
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
            this.lvBandMap = new System.Windows.Forms.ListView();
            this.colFrequency = new System.Windows.Forms.ColumnHeader();
            this.colCall = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colQTH = new System.Windows.Forms.ColumnHeader();
            this.colComments = new System.Windows.Forms.ColumnHeader();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lvBandMap
            // 
            this.lvBandMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFrequency,
            this.colCall,
            this.colTime,
            this.colQTH,
            this.colComments});
            this.lvBandMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBandMap.Font = new System.Drawing.Font("Arial", 11F);
            this.lvBandMap.FullRowSelect = true;
            this.lvBandMap.GridLines = true;
            this.lvBandMap.HideSelection = false;
            this.lvBandMap.MultiSelect = false;
            this.lvBandMap.Name = "lvBandMap";
            this.lvBandMap.TabIndex = 0;
            this.lvBandMap.UseCompatibleStateImageBehavior = false;
            this.lvBandMap.View = System.Windows.Forms.View.Details;
            this.lvBandMap.Click += new System.EventHandler(this.lvBandMap_Click);
            this.lvBandMap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvBandMap_KeyPress);
            // 
            // colFrequency
            // 
            this.colFrequency.Text = "Frequency";
            this.colFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colFrequency.Width = 90;
            // 
            // colCall
            // 
            this.colCall.Text = "Call";
            this.colCall.Width = 100;
            // 
            // colTime
            // 
            this.colTime.Text = "Time";
            this.colTime.Width = 60;
            // 
            // colQTH
            // 
            this.colQTH.Text = "QTH";
            this.colQTH.Width = 130;
            // 
            // colComments
            // 
            this.colComments.Text = "Comments";
            this.colComments.Width = 200;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // frmBandMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 520);
            this.Controls.Add(this.lvBandMap);
            this.Name = "frmBandMap";
            this.Text = "Band Map";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvBandMap;
        private System.Windows.Forms.ColumnHeader colFrequency;
        private System.Windows.Forms.ColumnHeader colCall;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colQTH;
        private System.Windows.Forms.ColumnHeader colComments;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}

namespace ZalleDor
{
    partial class frmSCP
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
            this.rtbResults = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbResults
            // 
            this.rtbResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbResults.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.rtbResults.Name = "rtbResults";
            this.rtbResults.ReadOnly = true;
            this.rtbResults.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbResults.TabIndex = 0;
            this.rtbResults.TabStop = false;
            this.rtbResults.Text = "";
            // 
            // frmSCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.rtbResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmSCP";
            this.ShowInTaskbar = false;
            this.Text = "Super Check Partial";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSCP_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox rtbResults;
    }
}

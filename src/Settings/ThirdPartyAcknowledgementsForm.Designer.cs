namespace ZalleDor
{
    partial class ThirdPartyAcknowledgementsForm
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
            this.txtAcknowledgements = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAcknowledgements
            // 
            this.txtAcknowledgements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcknowledgements.Location = new System.Drawing.Point(12, 12);
            this.txtAcknowledgements.Multiline = true;
            this.txtAcknowledgements.Name = "txtAcknowledgements";
            this.txtAcknowledgements.ReadOnly = true;
            this.txtAcknowledgements.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAcknowledgements.Size = new System.Drawing.Size(520, 320);
            this.txtAcknowledgements.TabIndex = 0;
            this.txtAcknowledgements.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(457, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ThirdPartyAcknowledgementsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(544, 377);
            this.Controls.Add(this.txtAcknowledgements);
            this.Controls.Add(this.btnClose);
            this.Name = "ThirdPartyAcknowledgementsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Third Party Acknowledgements";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtAcknowledgements;
        private System.Windows.Forms.Button btnClose;
    }
}

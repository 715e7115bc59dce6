namespace ZalleDor
{
    partial class frmFileLocations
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
            this.lvLocations = new System.Windows.Forms.ListView();
            this.colWhat = new System.Windows.Forms.ColumnHeader();
            this.colWhere = new System.Windows.Forms.ColumnHeader();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvLocations
            // 
            this.lvLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLocations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colWhat,
            this.colWhere});
            this.lvLocations.FullRowSelect = true;
            this.lvLocations.HideSelection = false;
            this.lvLocations.Location = new System.Drawing.Point(12, 12);
            this.lvLocations.Name = "lvLocations";
            this.lvLocations.Size = new System.Drawing.Size(660, 260);
            this.lvLocations.TabIndex = 0;
            this.lvLocations.UseCompatibleStateImageBehavior = false;
            this.lvLocations.View = System.Windows.Forms.View.Details;
            // 
            // colWhat
            // 
            this.colWhat.Text = "File or Folder";
            this.colWhat.Width = 170;
            // 
            // colWhere
            // 
            this.colWhere.Text = "Location";
            this.colWhere.Width = 480;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Location = new System.Drawing.Point(466, 282);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(125, 23);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Copy to &Clipboard";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(597, 282);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmFileLocations
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 317);
            this.Controls.Add(this.lvLocations);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "frmFileLocations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Locations";
            this.Load += new System.EventHandler(this.frmFileLocations_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvLocations;
        private System.Windows.Forms.ColumnHeader colWhat;
        private System.Windows.Forms.ColumnHeader colWhere;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace ZalleDor
{
    partial class frmFrequencyPrivileges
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
            this.lblBand = new System.Windows.Forms.Label();
            this.cboBand = new System.Windows.Forms.ComboBox();
            this.lvPrivileges = new System.Windows.Forms.ListView();
            this.colClass = new System.Windows.Forms.ColumnHeader();
            this.colFrom = new System.Windows.Forms.ColumnHeader();
            this.colTo = new System.Windows.Forms.ColumnHeader();
            this.colModes = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblBand
            // 
            this.lblBand.AutoSize = true;
            this.lblBand.Location = new System.Drawing.Point(12, 15);
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new System.Drawing.Size(35, 13);
            this.lblBand.TabIndex = 0;
            this.lblBand.Text = "Band:";
            // 
            // cboBand
            // 
            this.cboBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBand.Location = new System.Drawing.Point(60, 12);
            this.cboBand.Name = "cboBand";
            this.cboBand.Size = new System.Drawing.Size(100, 21);
            this.cboBand.TabIndex = 1;
            this.cboBand.SelectedIndexChanged += new System.EventHandler(this.cboBand_SelectedIndexChanged);
            // 
            // lvPrivileges
            // 
            this.lvPrivileges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPrivileges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colClass,
            this.colFrom,
            this.colTo,
            this.colModes});
            this.lvPrivileges.FullRowSelect = true;
            this.lvPrivileges.HideSelection = false;
            this.lvPrivileges.Location = new System.Drawing.Point(12, 42);
            this.lvPrivileges.Name = "lvPrivileges";
            this.lvPrivileges.Size = new System.Drawing.Size(520, 220);
            this.lvPrivileges.TabIndex = 2;
            this.lvPrivileges.View = System.Windows.Forms.View.Details;
            // 
            // colClass
            // 
            this.colClass.Text = "License Class";
            this.colClass.Width = 110;
            // 
            // colFrom
            // 
            this.colFrom.Text = "From (MHz)";
            this.colFrom.Width = 80;
            // 
            // colTo
            // 
            this.colTo.Text = "To (MHz)";
            this.colTo.Width = 80;
            // 
            // colModes
            // 
            this.colModes.Text = "Modes";
            this.colModes.Width = 240;
            // 
            // frmFrequencyPrivileges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 274);
            this.Controls.Add(this.lblBand);
            this.Controls.Add(this.cboBand);
            this.Controls.Add(this.lvPrivileges);
            this.Name = "frmFrequencyPrivileges";
            this.Text = "Frequency Privileges";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBand;
        private System.Windows.Forms.ComboBox cboBand;
        private System.Windows.Forms.ListView lvPrivileges;
        private System.Windows.Forms.ColumnHeader colClass;
        private System.Windows.Forms.ColumnHeader colFrom;
        private System.Windows.Forms.ColumnHeader colTo;
        private System.Windows.Forms.ColumnHeader colModes;
    }
}

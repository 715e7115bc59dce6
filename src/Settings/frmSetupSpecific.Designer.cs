namespace ZalleDor
{
    partial class frmSetupSpecific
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
            this.lblCall = new System.Windows.Forms.Label();
            this.txtCall = new System.Windows.Forms.TextBox();
            this.lblGrid = new System.Windows.Forms.Label();
            this.txtGrid = new System.Windows.Forms.TextBox();
            this.lblOperator = new System.Windows.Forms.Label();
            this.txtOperator = new System.Windows.Forms.TextBox();
            this.lblInitials = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.lblTransmitterID = new System.Windows.Forms.Label();
            this.txtTransmitterID = new System.Windows.Forms.TextBox();
            this.lblOther1 = new System.Windows.Forms.Label();
            this.txtOther1 = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.chkShowOnStartup = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCall
            // 
            this.lblCall.AutoSize = true;
            this.lblCall.Location = new System.Drawing.Point(12, 18);
            this.lblCall.Name = "lblCall";
            this.lblCall.TabIndex = 0;
            this.lblCall.Text = "Your call:";
            // 
            // txtCall
            // 
            this.txtCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCall.Location = new System.Drawing.Point(200, 15);
            this.txtCall.Name = "txtCall";
            this.txtCall.Size = new System.Drawing.Size(200, 20);
            this.txtCall.TabIndex = 1;
            // 
            // lblGrid
            // 
            this.lblGrid.AutoSize = true;
            this.lblGrid.Location = new System.Drawing.Point(12, 48);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.TabIndex = 2;
            this.lblGrid.Text = "Your grid (4 or 6 characters):";
            // 
            // txtGrid
            // 
            this.txtGrid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrid.Location = new System.Drawing.Point(200, 45);
            this.txtGrid.Name = "txtGrid";
            this.txtGrid.Size = new System.Drawing.Size(200, 20);
            this.txtGrid.TabIndex = 3;
            this.txtGrid.TextChanged += new System.EventHandler(this.txtGrid_TextChanged);
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(12, 78);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.TabIndex = 4;
            this.lblOperator.Text = "Operator(s):";
            // 
            // txtOperator
            // 
            this.txtOperator.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOperator.Location = new System.Drawing.Point(200, 75);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(200, 20);
            this.txtOperator.TabIndex = 5;
            // 
            // lblInitials
            // 
            this.lblInitials.AutoSize = true;
            this.lblInitials.Location = new System.Drawing.Point(12, 108);
            this.lblInitials.Name = "lblInitials";
            this.lblInitials.TabIndex = 6;
            this.lblInitials.Text = "Initials:";
            // 
            // txtInitials
            // 
            this.txtInitials.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInitials.Location = new System.Drawing.Point(200, 105);
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(200, 20);
            this.txtInitials.TabIndex = 7;
            // 
            // lblTransmitterID
            // 
            this.lblTransmitterID.AutoSize = true;
            this.lblTransmitterID.Location = new System.Drawing.Point(12, 138);
            this.lblTransmitterID.Name = "lblTransmitterID";
            this.lblTransmitterID.TabIndex = 8;
            this.lblTransmitterID.Text = "Transmitter ID:";
            // 
            // txtTransmitterID
            // 
            this.txtTransmitterID.Location = new System.Drawing.Point(200, 135);
            this.txtTransmitterID.Name = "txtTransmitterID";
            this.txtTransmitterID.Size = new System.Drawing.Size(200, 20);
            this.txtTransmitterID.TabIndex = 9;
            // 
            // lblOther1
            // 
            this.lblOther1.AutoSize = true;
            this.lblOther1.Location = new System.Drawing.Point(12, 168);
            this.lblOther1.Name = "lblOther1";
            this.lblOther1.TabIndex = 10;
            this.lblOther1.Text = "Contest (Other 1):";
            // 
            // txtOther1
            // 
            this.txtOther1.Location = new System.Drawing.Point(200, 165);
            this.txtOther1.Name = "txtOther1";
            this.txtOther1.Size = new System.Drawing.Size(200, 20);
            this.txtOther1.TabIndex = 11;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(12, 198);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.TabIndex = 12;
            this.lblLocation.Text = "Latitude, longitude:";
            // 
            // chkShowOnStartup
            // 
            this.chkShowOnStartup.AutoSize = true;
            this.chkShowOnStartup.Location = new System.Drawing.Point(12, 225);
            this.chkShowOnStartup.Name = "chkShowOnStartup";
            this.chkShowOnStartup.TabIndex = 13;
            this.chkShowOnStartup.Text = "Show this window when the program starts";
            this.chkShowOnStartup.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(244, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(325, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSetupSpecific
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(414, 292);
            this.Controls.Add(this.lblCall);
            this.Controls.Add(this.txtCall);
            this.Controls.Add(this.lblGrid);
            this.Controls.Add(this.txtGrid);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.txtOperator);
            this.Controls.Add(this.lblInitials);
            this.Controls.Add(this.txtInitials);
            this.Controls.Add(this.lblTransmitterID);
            this.Controls.Add(this.txtTransmitterID);
            this.Controls.Add(this.lblOther1);
            this.Controls.Add(this.txtOther1);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.chkShowOnStartup);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupSpecific";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.Load += new System.EventHandler(this.frmSetupSpecific_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCall;
        private System.Windows.Forms.TextBox txtCall;
        private System.Windows.Forms.Label lblGrid;
        private System.Windows.Forms.TextBox txtGrid;
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.TextBox txtOperator;
        private System.Windows.Forms.Label lblInitials;
        private System.Windows.Forms.TextBox txtInitials;
        private System.Windows.Forms.Label lblTransmitterID;
        private System.Windows.Forms.TextBox txtTransmitterID;
        private System.Windows.Forms.Label lblOther1;
        private System.Windows.Forms.TextBox txtOther1;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.CheckBox chkShowOnStartup;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

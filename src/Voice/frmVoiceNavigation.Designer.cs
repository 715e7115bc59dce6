namespace ZalleDor
{
    partial class frmVoiceNavigation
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
            this.lblExplanation = new System.Windows.Forms.Label();
            this.rbOff = new System.Windows.Forms.RadioButton();
            this.rbCallOnly = new System.Windows.Forms.RadioButton();
            this.rbEveryField = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblExplanation
            // 
            this.lblExplanation.Location = new System.Drawing.Point(12, 9);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(300, 30);
            this.lblExplanation.TabIndex = 0;
            this.lblExplanation.Text = "A spoken prompt is played when the cursor enters an entry field.";
            // 
            // rbOff
            // 
            this.rbOff.AutoSize = true;
            this.rbOff.Location = new System.Drawing.Point(15, 45);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(39, 17);
            this.rbOff.TabIndex = 1;
            this.rbOff.Text = "&Off";
            // 
            // rbCallOnly
            // 
            this.rbCallOnly.AutoSize = true;
            this.rbCallOnly.Location = new System.Drawing.Point(15, 68);
            this.rbCallOnly.Name = "rbCallOnly";
            this.rbCallOnly.Size = new System.Drawing.Size(140, 17);
            this.rbCallOnly.TabIndex = 2;
            this.rbCallOnly.Text = "&Call field prompt only";
            // 
            // rbEveryField
            // 
            this.rbEveryField.AutoSize = true;
            this.rbEveryField.Location = new System.Drawing.Point(15, 91);
            this.rbEveryField.Name = "rbEveryField";
            this.rbEveryField.Size = new System.Drawing.Size(140, 17);
            this.rbEveryField.TabIndex = 3;
            this.rbEveryField.Text = "&Every field";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmVoiceNavigation
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 157);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rbEveryField);
            this.Controls.Add(this.rbCallOnly);
            this.Controls.Add(this.rbOff);
            this.Controls.Add(this.lblExplanation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoiceNavigation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Voice Navigation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblExplanation;
        private System.Windows.Forms.RadioButton rbOff;
        private System.Windows.Forms.RadioButton rbCallOnly;
        private System.Windows.Forms.RadioButton rbEveryField;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

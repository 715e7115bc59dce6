namespace ZalleDor
{
    partial class frmCabrillo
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
            this.lblStationData = new System.Windows.Forms.Label();
            this.lblCallGrid = new System.Windows.Forms.Label();
            this.lblOperator = new System.Windows.Forms.Label();
            this.cboOperator = new System.Windows.Forms.ComboBox();
            this.lblAssisted = new System.Windows.Forms.Label();
            this.cboAssisted = new System.Windows.Forms.ComboBox();
            this.lblPower = new System.Windows.Forms.Label();
            this.cboPower = new System.Windows.Forms.ComboBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.cboStation = new System.Windows.Forms.ComboBox();
            this.lblTransmitter = new System.Windows.Forms.Label();
            this.cboTransmitter = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblStateProvince = new System.Windows.Forms.Label();
            this.txtStateProvince = new System.Windows.Forms.TextBox();
            this.lblPostalCode = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblClub = new System.Windows.Forms.Label();
            this.txtClub = new System.Windows.Forms.TextBox();
            this.lblOperators = new System.Windows.Forms.Label();
            this.txtOperators = new System.Windows.Forms.TextBox();
            this.lblSoapbox = new System.Windows.Forms.Label();
            this.txtSoapbox = new System.Windows.Forms.TextBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblContacts = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStationData
            // 
            this.lblStationData.AutoSize = true;
            this.lblStationData.Location = new System.Drawing.Point(12, 12);
            this.lblStationData.Name = "lblStationData";
            this.lblStationData.TabIndex = 0;
            this.lblStationData.Text = "Station (Settings > Setup):";
            // 
            // lblCallGrid
            // 
            this.lblCallGrid.AutoSize = true;
            this.lblCallGrid.Location = new System.Drawing.Point(170, 12);
            this.lblCallGrid.Name = "lblCallGrid";
            this.lblCallGrid.TabIndex = 1;
            this.lblCallGrid.Text = "";
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(12, 43);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.TabIndex = 2;
            this.lblOperator.Text = "Operator category:";
            // 
            // cboOperator
            // 
            this.cboOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOperator.Items.AddRange(new object[] {
            "SINGLE-OP",
            "MULTI-OP",
            "CHECKLOG"});
            this.cboOperator.Location = new System.Drawing.Point(170, 40);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.Size = new System.Drawing.Size(150, 21);
            this.cboOperator.TabIndex = 3;
            // 
            // lblAssisted
            // 
            this.lblAssisted.AutoSize = true;
            this.lblAssisted.Location = new System.Drawing.Point(12, 70);
            this.lblAssisted.Name = "lblAssisted";
            this.lblAssisted.TabIndex = 4;
            this.lblAssisted.Text = "Assisted:";
            // 
            // cboAssisted
            // 
            this.cboAssisted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssisted.Items.AddRange(new object[] {
            "NON-ASSISTED",
            "ASSISTED"});
            this.cboAssisted.Location = new System.Drawing.Point(170, 67);
            this.cboAssisted.Name = "cboAssisted";
            this.cboAssisted.Size = new System.Drawing.Size(150, 21);
            this.cboAssisted.TabIndex = 5;
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Location = new System.Drawing.Point(12, 97);
            this.lblPower.Name = "lblPower";
            this.lblPower.TabIndex = 6;
            this.lblPower.Text = "Power:";
            // 
            // cboPower
            // 
            this.cboPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPower.Items.AddRange(new object[] {
            "HIGH",
            "LOW",
            "QRP"});
            this.cboPower.Location = new System.Drawing.Point(170, 94);
            this.cboPower.Name = "cboPower";
            this.cboPower.Size = new System.Drawing.Size(150, 21);
            this.cboPower.TabIndex = 7;
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.Location = new System.Drawing.Point(12, 124);
            this.lblStation.Name = "lblStation";
            this.lblStation.TabIndex = 8;
            this.lblStation.Text = "Station:";
            // 
            // cboStation
            // 
            this.cboStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStation.Items.AddRange(new object[] {
            "FIXED",
            "MOBILE",
            "PORTABLE",
            "ROVER",
            "EXPEDITION",
            "HQ",
            "SCHOOL",
            "EXPLORER"});
            this.cboStation.Location = new System.Drawing.Point(170, 121);
            this.cboStation.Name = "cboStation";
            this.cboStation.Size = new System.Drawing.Size(150, 21);
            this.cboStation.TabIndex = 9;
            // 
            // lblTransmitter
            // 
            this.lblTransmitter.AutoSize = true;
            this.lblTransmitter.Location = new System.Drawing.Point(12, 151);
            this.lblTransmitter.Name = "lblTransmitter";
            this.lblTransmitter.TabIndex = 10;
            this.lblTransmitter.Text = "Transmitters:";
            // 
            // cboTransmitter
            // 
            this.cboTransmitter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransmitter.Items.AddRange(new object[] {
            "ONE",
            "TWO",
            "LIMITED",
            "UNLIMITED",
            "SWL"});
            this.cboTransmitter.Location = new System.Drawing.Point(170, 148);
            this.cboTransmitter.Name = "cboTransmitter";
            this.cboTransmitter.Size = new System.Drawing.Size(150, 21);
            this.cboTransmitter.TabIndex = 11;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 178);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 12;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(170, 175);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(330, 20);
            this.txtName.TabIndex = 13;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 204);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "Address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(170, 201);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(330, 20);
            this.txtAddress.TabIndex = 15;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(12, 230);
            this.lblCity.Name = "lblCity";
            this.lblCity.TabIndex = 16;
            this.lblCity.Text = "City:";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(170, 227);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(330, 20);
            this.txtCity.TabIndex = 17;
            // 
            // lblStateProvince
            // 
            this.lblStateProvince.AutoSize = true;
            this.lblStateProvince.Location = new System.Drawing.Point(12, 256);
            this.lblStateProvince.Name = "lblStateProvince";
            this.lblStateProvince.TabIndex = 18;
            this.lblStateProvince.Text = "State / province:";
            // 
            // txtStateProvince
            // 
            this.txtStateProvince.Location = new System.Drawing.Point(170, 253);
            this.txtStateProvince.Name = "txtStateProvince";
            this.txtStateProvince.Size = new System.Drawing.Size(330, 20);
            this.txtStateProvince.TabIndex = 19;
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.AutoSize = true;
            this.lblPostalCode.Location = new System.Drawing.Point(12, 282);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.TabIndex = 20;
            this.lblPostalCode.Text = "Postal code:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(170, 279);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(330, 20);
            this.txtPostalCode.TabIndex = 21;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(12, 308);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.TabIndex = 22;
            this.lblCountry.Text = "Country:";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(170, 305);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(330, 20);
            this.txtCountry.TabIndex = 23;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 334);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 24;
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(170, 331);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(330, 20);
            this.txtEmail.TabIndex = 25;
            // 
            // lblClub
            // 
            this.lblClub.AutoSize = true;
            this.lblClub.Location = new System.Drawing.Point(12, 360);
            this.lblClub.Name = "lblClub";
            this.lblClub.TabIndex = 26;
            this.lblClub.Text = "Club:";
            // 
            // txtClub
            // 
            this.txtClub.Location = new System.Drawing.Point(170, 357);
            this.txtClub.Name = "txtClub";
            this.txtClub.Size = new System.Drawing.Size(330, 20);
            this.txtClub.TabIndex = 27;
            // 
            // lblOperators
            // 
            this.lblOperators.AutoSize = true;
            this.lblOperators.Location = new System.Drawing.Point(12, 386);
            this.lblOperators.Name = "lblOperators";
            this.lblOperators.TabIndex = 28;
            this.lblOperators.Text = "Operators:";
            // 
            // txtOperators
            // 
            this.txtOperators.Location = new System.Drawing.Point(170, 383);
            this.txtOperators.Name = "txtOperators";
            this.txtOperators.Size = new System.Drawing.Size(330, 20);
            this.txtOperators.TabIndex = 29;
            // 
            // lblSoapbox
            // 
            this.lblSoapbox.AutoSize = true;
            this.lblSoapbox.Location = new System.Drawing.Point(12, 412);
            this.lblSoapbox.Name = "lblSoapbox";
            this.lblSoapbox.TabIndex = 30;
            this.lblSoapbox.Text = "Soapbox:";
            // 
            // txtSoapbox
            // 
            this.txtSoapbox.Location = new System.Drawing.Point(170, 409);
            this.txtSoapbox.Name = "txtSoapbox";
            this.txtSoapbox.Size = new System.Drawing.Size(330, 60);
            this.txtSoapbox.TabIndex = 31;
            this.txtSoapbox.Multiline = true;
            this.txtSoapbox.AcceptsReturn = true;
            this.txtSoapbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 482);
            this.lblFile.Name = "lblFile";
            this.lblFile.TabIndex = 32;
            this.lblFile.Text = "Cabrillo file:";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(170, 479);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(330, 20);
            this.txtFile.TabIndex = 33;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(506, 478);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 23);
            this.btnBrowse.TabIndex = 34;
            this.btnBrowse.Text = "&Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblContacts
            // 
            this.lblContacts.AutoSize = true;
            this.lblContacts.Location = new System.Drawing.Point(12, 511);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.TabIndex = 35;
            this.lblContacts.Text = "";
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(400, 537);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(100, 23);
            this.btnWrite.TabIndex = 36;
            this.btnWrite.Text = "&Write File";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(506, 537);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmCabrillo
            // 
            this.AcceptButton = this.btnWrite;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(618, 572);
            this.Controls.Add(this.lblStationData);
            this.Controls.Add(this.lblCallGrid);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.cboOperator);
            this.Controls.Add(this.lblAssisted);
            this.Controls.Add(this.cboAssisted);
            this.Controls.Add(this.lblPower);
            this.Controls.Add(this.cboPower);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.cboStation);
            this.Controls.Add(this.lblTransmitter);
            this.Controls.Add(this.cboTransmitter);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblStateProvince);
            this.Controls.Add(this.txtStateProvince);
            this.Controls.Add(this.lblPostalCode);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblClub);
            this.Controls.Add(this.txtClub);
            this.Controls.Add(this.lblOperators);
            this.Controls.Add(this.txtOperators);
            this.Controls.Add(this.lblSoapbox);
            this.Controls.Add(this.txtSoapbox);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblContacts);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCabrillo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Write Cabrillo File (Contest Submittal)";
            this.Load += new System.EventHandler(this.frmCabrillo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStationData;
        private System.Windows.Forms.Label lblCallGrid;
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.ComboBox cboOperator;
        private System.Windows.Forms.Label lblAssisted;
        private System.Windows.Forms.ComboBox cboAssisted;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.ComboBox cboPower;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.ComboBox cboStation;
        private System.Windows.Forms.Label lblTransmitter;
        private System.Windows.Forms.ComboBox cboTransmitter;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblStateProvince;
        private System.Windows.Forms.TextBox txtStateProvince;
        private System.Windows.Forms.Label lblPostalCode;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblClub;
        private System.Windows.Forms.TextBox txtClub;
        private System.Windows.Forms.Label lblOperators;
        private System.Windows.Forms.TextBox txtOperators;
        private System.Windows.Forms.Label lblSoapbox;
        private System.Windows.Forms.TextBox txtSoapbox;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblContacts;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnCancel;
    }
}

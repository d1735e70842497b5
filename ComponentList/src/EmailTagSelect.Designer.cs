namespace ComponentList
{
    partial class EmailTagSelect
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTagName = new System.Windows.Forms.Label();
            this.cmbxTagName = new System.Windows.Forms.ComboBox();
            this.btnTagNameSelect = new System.Windows.Forms.Button();
            this.lblDataType = new System.Windows.Forms.Label();
            this.cmbxTagAddress = new System.Windows.Forms.ComboBox();
            this.lblTagAddress = new System.Windows.Forms.Label();
            this.cmbxDataType = new System.Windows.Forms.ComboBox();
            this.lblNumberOfDigits = new System.Windows.Forms.Label();
            this.lblDigitAfterDecimal = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbxOffTextDigitAfterDecimal = new System.Windows.Forms.TextBox();
            this.tbxOnTextNoOfDigit = new System.Windows.Forms.TextBox();
            this.lblOffText = new System.Windows.Forms.Label();
            this.lblOnText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTagName
            // 
            this.lblTagName.AutoSize = true;
            this.lblTagName.Location = new System.Drawing.Point(87, 30);
            this.lblTagName.Name = "lblTagName";
            this.lblTagName.Size = new System.Drawing.Size(57, 13);
            this.lblTagName.TabIndex = 0;
            this.lblTagName.Text = "Tag Name";
            // 
            // cmbxTagName
            // 
            this.cmbxTagName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTagName.FormattingEnabled = true;
            this.cmbxTagName.Location = new System.Drawing.Point(150, 27);
            this.cmbxTagName.Name = "cmbxTagName";
            this.cmbxTagName.Size = new System.Drawing.Size(177, 21);
            this.cmbxTagName.TabIndex = 1;
            this.cmbxTagName.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btnTagNameSelect
            // 
            this.btnTagNameSelect.Location = new System.Drawing.Point(333, 27);
            this.btnTagNameSelect.Name = "btnTagNameSelect";
            this.btnTagNameSelect.Size = new System.Drawing.Size(30, 23);
            this.btnTagNameSelect.TabIndex = 2;
            this.btnTagNameSelect.Text = "...";
            this.btnTagNameSelect.UseVisualStyleBackColor = true;
            this.btnTagNameSelect.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblDataType
            // 
            this.lblDataType.AutoSize = true;
            this.lblDataType.Location = new System.Drawing.Point(87, 82);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(57, 13);
            this.lblDataType.TabIndex = 3;
            this.lblDataType.Text = "Data Type";
            // 
            // cmbxTagAddress
            // 
            this.cmbxTagAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxTagAddress.FormattingEnabled = true;
            this.cmbxTagAddress.Location = new System.Drawing.Point(150, 53);
            this.cmbxTagAddress.Name = "cmbxTagAddress";
            this.cmbxTagAddress.Size = new System.Drawing.Size(177, 21);
            this.cmbxTagAddress.TabIndex = 5;
            this.cmbxTagAddress.SelectedIndexChanged += new System.EventHandler(this.cmbxTagAddress_SelectedIndexChanged);
            // 
            // lblTagAddress
            // 
            this.lblTagAddress.AutoSize = true;
            this.lblTagAddress.Location = new System.Drawing.Point(77, 56);
            this.lblTagAddress.Name = "lblTagAddress";
            this.lblTagAddress.Size = new System.Drawing.Size(67, 13);
            this.lblTagAddress.TabIndex = 4;
            this.lblTagAddress.Text = "Tag Address";
            // 
            // cmbxDataType
            // 
            this.cmbxDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxDataType.FormattingEnabled = true;
            this.cmbxDataType.Location = new System.Drawing.Point(150, 79);
            this.cmbxDataType.Name = "cmbxDataType";
            this.cmbxDataType.Size = new System.Drawing.Size(177, 21);
            this.cmbxDataType.TabIndex = 7;
            this.cmbxDataType.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // lblNumberOfDigits
            // 
            this.lblNumberOfDigits.AutoSize = true;
            this.lblNumberOfDigits.Location = new System.Drawing.Point(59, 108);
            this.lblNumberOfDigits.Name = "lblNumberOfDigits";
            this.lblNumberOfDigits.Size = new System.Drawing.Size(85, 13);
            this.lblNumberOfDigits.TabIndex = 8;
            this.lblNumberOfDigits.Text = "Number of Digits";
            // 
            // lblDigitAfterDecimal
            // 
            this.lblDigitAfterDecimal.AutoSize = true;
            this.lblDigitAfterDecimal.Location = new System.Drawing.Point(46, 134);
            this.lblDigitAfterDecimal.Name = "lblDigitAfterDecimal";
            this.lblDigitAfterDecimal.Size = new System.Drawing.Size(98, 13);
            this.lblDigitAfterDecimal.TabIndex = 9;
            this.lblDigitAfterDecimal.Text = "Digits after Decimal";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(150, 105);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(177, 20);
            this.textBox1.TabIndex = 10;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(150, 131);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(177, 20);
            this.textBox2.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(219, 181);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(300, 181);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button4_Click);
            // 
            // tbxOffTextDigitAfterDecimal
            // 
            this.tbxOffTextDigitAfterDecimal.Location = new System.Drawing.Point(150, 131);
            this.tbxOffTextDigitAfterDecimal.Name = "tbxOffTextDigitAfterDecimal";
            this.tbxOffTextDigitAfterDecimal.Size = new System.Drawing.Size(177, 20);
            this.tbxOffTextDigitAfterDecimal.TabIndex = 17;
            // 
            // tbxOnTextNoOfDigit
            // 
            this.tbxOnTextNoOfDigit.Location = new System.Drawing.Point(150, 105);
            this.tbxOnTextNoOfDigit.Name = "tbxOnTextNoOfDigit";
            this.tbxOnTextNoOfDigit.Size = new System.Drawing.Size(177, 20);
            this.tbxOnTextNoOfDigit.TabIndex = 16;
            // 
            // lblOffText
            // 
            this.lblOffText.AutoSize = true;
            this.lblOffText.Location = new System.Drawing.Point(99, 134);
            this.lblOffText.Name = "lblOffText";
            this.lblOffText.Size = new System.Drawing.Size(45, 13);
            this.lblOffText.TabIndex = 15;
            this.lblOffText.Text = "Off Text";
            // 
            // lblOnText
            // 
            this.lblOnText.AutoSize = true;
            this.lblOnText.Location = new System.Drawing.Point(99, 108);
            this.lblOnText.Name = "lblOnText";
            this.lblOnText.Size = new System.Drawing.Size(45, 13);
            this.lblOnText.TabIndex = 14;
            this.lblOnText.Text = "On Text";
            // 
            // EmailTagSelect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(387, 216);
            this.Controls.Add(this.tbxOffTextDigitAfterDecimal);
            this.Controls.Add(this.tbxOnTextNoOfDigit);
            this.Controls.Add(this.lblOffText);
            this.Controls.Add(this.lblOnText);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblDigitAfterDecimal);
            this.Controls.Add(this.lblNumberOfDigits);
            this.Controls.Add(this.cmbxDataType);
            this.Controls.Add(this.cmbxTagAddress);
            this.Controls.Add(this.lblTagAddress);
            this.Controls.Add(this.lblDataType);
            this.Controls.Add(this.btnTagNameSelect);
            this.Controls.Add(this.cmbxTagName);
            this.Controls.Add(this.lblTagName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailTagSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Tag";
            this.Load += new System.EventHandler(this.EmailTagSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTagName;
        private System.Windows.Forms.ComboBox cmbxTagName;
        private System.Windows.Forms.Button btnTagNameSelect;
        private System.Windows.Forms.Label lblDataType;
        private System.Windows.Forms.ComboBox cmbxTagAddress;
        private System.Windows.Forms.Label lblTagAddress;
        private System.Windows.Forms.ComboBox cmbxDataType;
        private System.Windows.Forms.Label lblNumberOfDigits;
        private System.Windows.Forms.Label lblDigitAfterDecimal;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbxOffTextDigitAfterDecimal;
        private System.Windows.Forms.TextBox tbxOnTextNoOfDigit;
        private System.Windows.Forms.Label lblOffText;
        private System.Windows.Forms.Label lblOnText;
    }
}

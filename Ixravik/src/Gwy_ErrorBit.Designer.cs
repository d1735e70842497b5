namespace Ixravik
{
    partial class Gwy_ErrorBit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_BitCom1 = new System.Windows.Forms.TextBox();
            this.btnCom1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_BitCom2 = new System.Windows.Forms.TextBox();
            this.btnCom2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cbCom2 = new System.Windows.Forms.ComboBox();
            this.cbCom1 = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(390, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(57, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(453, 198);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(5, 133);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(504, 50);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "This feature can be used to detect communication break, wire faults etc. Fault of" +
                " Com1 port is reported at Com2 and fault of Com2 is reported at Com1.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Com1 PLC";
            // 
            // txt_BitCom1
            // 
            this.txt_BitCom1.Location = new System.Drawing.Point(300, 23);
            this.txt_BitCom1.Name = "txt_BitCom1";
            this.txt_BitCom1.ReadOnly = true;
            this.txt_BitCom1.Size = new System.Drawing.Size(110, 20);
            this.txt_BitCom1.TabIndex = 10;
            // 
            // btnCom1
            // 
            this.btnCom1.Location = new System.Drawing.Point(416, 24);
            this.btnCom1.Name = "btnCom1";
            this.btnCom1.Size = new System.Drawing.Size(27, 20);
            this.btnCom1.TabIndex = 11;
            this.btnCom1.Text = "...button1";
            this.btnCom1.UseVisualStyleBackColor = true;
            this.btnCom1.Click += new System.EventHandler(this.btnCom1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Com2 PLC";
            // 
            // txt_BitCom2
            // 
            this.txt_BitCom2.Location = new System.Drawing.Point(300, 70);
            this.txt_BitCom2.Name = "txt_BitCom2";
            this.txt_BitCom2.ReadOnly = true;
            this.txt_BitCom2.Size = new System.Drawing.Size(110, 20);
            this.txt_BitCom2.TabIndex = 13;
            // 
            // btnCom2
            // 
            this.btnCom2.Location = new System.Drawing.Point(416, 70);
            this.btnCom2.Name = "btnCom2";
            this.btnCom2.Size = new System.Drawing.Size(27, 20);
            this.btnCom2.TabIndex = 14;
            this.btnCom2.Text = "...button1";
            this.btnCom2.UseVisualStyleBackColor = true;
            this.btnCom2.Click += new System.EventHandler(this.btnCom2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cbCom2);
            this.groupBox1.Controls.Add(this.cbCom1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCom2);
            this.groupBox1.Controls.Add(this.txt_BitCom1);
            this.groupBox1.Controls.Add(this.txt_BitCom2);
            this.groupBox1.Controls.Add(this.btnCom1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 109);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Error bit";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(449, 70);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(47, 20);
            this.button2.TabIndex = 19;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(449, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(47, 20);
            this.button1.TabIndex = 18;
            this.button1.Text = "Reset";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbCom2
            // 
            this.cbCom2.BackColor = System.Drawing.SystemColors.Control;
            this.cbCom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCom2.FormattingEnabled = true;
            this.cbCom2.Location = new System.Drawing.Point(65, 67);
            this.cbCom2.Name = "cbCom2";
            this.cbCom2.Size = new System.Drawing.Size(225, 21);
            this.cbCom2.TabIndex = 17;
            this.cbCom2.SelectedIndexChanged += new System.EventHandler(this.cbCom2_SelectedIndexChanged);
            // 
            // cbCom1
            // 
            this.cbCom1.BackColor = System.Drawing.SystemColors.Control;
            this.cbCom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCom1.FormattingEnabled = true;
            this.cbCom1.Location = new System.Drawing.Point(65, 22);
            this.cbCom1.Name = "cbCom1";
            this.cbCom1.Size = new System.Drawing.Size(225, 21);
            this.cbCom1.TabIndex = 16;
            this.cbCom1.SelectedIndexChanged += new System.EventHandler(this.cbCom1_SelectedIndexChanged);
            // 
            // Gwy_ErrorBit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(515, 233);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Gwy_ErrorBit";
            this.ShowIcon = false;
            this.Text = "Error bit Settings";
            this.Load += new System.EventHandler(this.Gwy_ErrorBit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_BitCom1;
        private System.Windows.Forms.Button btnCom1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_BitCom2;
        private System.Windows.Forms.Button btnCom2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbCom2;
        private System.Windows.Forms.ComboBox cbCom1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}

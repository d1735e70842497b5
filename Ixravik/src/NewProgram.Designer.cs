namespace Ixravik
{
    partial class NewProgram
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstBoxLadderConfig = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxChild = new System.Windows.Forms.ComboBox();
            this.rdB_Child_SFC = new System.Windows.Forms.RadioButton();
            this.rdBudfb = new System.Windows.Forms.RadioButton();
            this.rdBtnTimerInterrupt = new System.Windows.Forms.RadioButton();
            this.rdBtnSubroutine = new System.Windows.Forms.RadioButton();
            this.rdBtnMain = new System.Windows.Forms.RadioButton();
            this.rdBtnPowerUp = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.rdBtnHWInterrupt = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstBoxLadderConfig);
            this.groupBox1.Location = new System.Drawing.Point(12, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(295, 122);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Programming Language";
            // 
            // lstBoxLadderConfig
            // 
            this.lstBoxLadderConfig.FormattingEnabled = true;
            this.lstBoxLadderConfig.Location = new System.Drawing.Point(17, 19);
            this.lstBoxLadderConfig.Name = "lstBoxLadderConfig";
            this.lstBoxLadderConfig.Size = new System.Drawing.Size(255, 95);
            this.lstBoxLadderConfig.TabIndex = 0;
            this.lstBoxLadderConfig.SelectedIndexChanged += new System.EventHandler(this.lstBoxLadderConfig_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(81, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(162, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdBtnHWInterrupt);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.comboBoxChild);
            this.groupBox3.Controls.Add(this.rdB_Child_SFC);
            this.groupBox3.Controls.Add(this.rdBudfb);
            this.groupBox3.Controls.Add(this.rdBtnTimerInterrupt);
            this.groupBox3.Controls.Add(this.rdBtnSubroutine);
            this.groupBox3.Controls.Add(this.rdBtnMain);
            this.groupBox3.Controls.Add(this.rdBtnPowerUp);
            this.groupBox3.Location = new System.Drawing.Point(12, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 169);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Execution Style";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Child of :";
            // 
            // comboBoxChild
            // 
            this.comboBoxChild.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChild.FormattingEnabled = true;
            this.comboBoxChild.Location = new System.Drawing.Point(65, 138);
            this.comboBoxChild.Name = "comboBoxChild";
            this.comboBoxChild.Size = new System.Drawing.Size(205, 21);
            this.comboBoxChild.TabIndex = 6;
            // 
            // rdB_Child_SFC
            // 
            this.rdB_Child_SFC.AutoSize = true;
            this.rdB_Child_SFC.Location = new System.Drawing.Point(157, 81);
            this.rdB_Child_SFC.Name = "rdB_Child_SFC";
            this.rdB_Child_SFC.Size = new System.Drawing.Size(113, 17);
            this.rdB_Child_SFC.TabIndex = 5;
            this.rdB_Child_SFC.TabStop = true;
            this.rdB_Child_SFC.Text = "Child SFC Program\r\n";
            this.rdB_Child_SFC.UseVisualStyleBackColor = true;
            this.rdB_Child_SFC.Click += new System.EventHandler(this.rdB_Child_SFC_Click);
            // 
            // rdBudfb
            // 
            this.rdBudfb.AutoSize = true;
            this.rdBudfb.Location = new System.Drawing.Point(157, 50);
            this.rdBudfb.Name = "rdBudfb";
            this.rdBudfb.Size = new System.Drawing.Size(54, 17);
            this.rdBudfb.TabIndex = 4;
            this.rdBudfb.TabStop = true;
            this.rdBudfb.Text = "UDFB";
            this.rdBudfb.UseVisualStyleBackColor = true;
            this.rdBudfb.Click += new System.EventHandler(this.rdBudfb_Click);
            // 
            // rdBtnTimerInterrupt
            // 
            this.rdBtnTimerInterrupt.AutoSize = true;
            this.rdBtnTimerInterrupt.Location = new System.Drawing.Point(15, 81);
            this.rdBtnTimerInterrupt.Name = "rdBtnTimerInterrupt";
            this.rdBtnTimerInterrupt.Size = new System.Drawing.Size(93, 17);
            this.rdBtnTimerInterrupt.TabIndex = 3;
            this.rdBtnTimerInterrupt.TabStop = true;
            this.rdBtnTimerInterrupt.Text = "Timer Interrupt";
            this.rdBtnTimerInterrupt.UseVisualStyleBackColor = true;
            this.rdBtnTimerInterrupt.CheckedChanged += new System.EventHandler(this.rdBtnPowerUp_CheckedChanged);
            // 
            // rdBtnSubroutine
            // 
            this.rdBtnSubroutine.AutoSize = true;
            this.rdBtnSubroutine.Location = new System.Drawing.Point(157, 20);
            this.rdBtnSubroutine.Name = "rdBtnSubroutine";
            this.rdBtnSubroutine.Size = new System.Drawing.Size(76, 17);
            this.rdBtnSubroutine.TabIndex = 2;
            this.rdBtnSubroutine.TabStop = true;
            this.rdBtnSubroutine.Text = "Subroutine";
            this.rdBtnSubroutine.UseVisualStyleBackColor = true;
            this.rdBtnSubroutine.Click += new System.EventHandler(this.rdBtnSubroutine_Click);
            this.rdBtnSubroutine.CheckedChanged += new System.EventHandler(this.rdBtnPowerUp_CheckedChanged);
            // 
            // rdBtnMain
            // 
            this.rdBtnMain.AutoSize = true;
            this.rdBtnMain.Location = new System.Drawing.Point(15, 50);
            this.rdBtnMain.Name = "rdBtnMain";
            this.rdBtnMain.Size = new System.Drawing.Size(48, 17);
            this.rdBtnMain.TabIndex = 1;
            this.rdBtnMain.TabStop = true;
            this.rdBtnMain.Text = "Main";
            this.rdBtnMain.UseVisualStyleBackColor = true;
            this.rdBtnMain.Click += new System.EventHandler(this.rdBtnMain_Click);
            this.rdBtnMain.CheckedChanged += new System.EventHandler(this.rdBtnPowerUp_CheckedChanged);
            // 
            // rdBtnPowerUp
            // 
            this.rdBtnPowerUp.AutoSize = true;
            this.rdBtnPowerUp.Location = new System.Drawing.Point(15, 20);
            this.rdBtnPowerUp.Name = "rdBtnPowerUp";
            this.rdBtnPowerUp.Size = new System.Drawing.Size(72, 17);
            this.rdBtnPowerUp.TabIndex = 0;
            this.rdBtnPowerUp.TabStop = true;
            this.rdBtnPowerUp.Text = "Power Up";
            this.rdBtnPowerUp.UseVisualStyleBackColor = true;
            this.rdBtnPowerUp.Click += new System.EventHandler(this.rdBtnPowerUp_Click);
            this.rdBtnPowerUp.CheckedChanged += new System.EventHandler(this.rdBtnPowerUp_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxName);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 49);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Program";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(59, 19);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(213, 20);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxName_KeyPress);
            // 
            // rdBtnHWInterrupt
            // 
            this.rdBtnHWInterrupt.AutoSize = true;
            this.rdBtnHWInterrupt.Location = new System.Drawing.Point(15, 111);
            this.rdBtnHWInterrupt.Name = "rdBtnHWInterrupt";
            this.rdBtnHWInterrupt.Size = new System.Drawing.Size(113, 17);
            this.rdBtnHWInterrupt.TabIndex = 7;
            this.rdBtnHWInterrupt.TabStop = true;
            this.rdBtnHWInterrupt.Text = "Hardware Interrupt";
            this.rdBtnHWInterrupt.UseVisualStyleBackColor = true;
            // 
            // NewProgram
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(319, 393);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProgram";
            this.Text = "New Program";
            this.Load += new System.EventHandler(this.NewLadderConfiguration_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewProgram_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lstBoxLadderConfig;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdBtnTimerInterrupt;
        private System.Windows.Forms.RadioButton rdBtnSubroutine;
        private System.Windows.Forms.RadioButton rdBtnMain;
        private System.Windows.Forms.RadioButton rdBtnPowerUp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.RadioButton rdBudfb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxChild;
        private System.Windows.Forms.RadioButton rdB_Child_SFC;
        private System.Windows.Forms.RadioButton rdBtnHWInterrupt;
    }
}

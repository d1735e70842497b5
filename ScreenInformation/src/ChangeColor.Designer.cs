namespace ScreenInformation
{
    partial class ChangeColor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeColor));
            this.btn_1 = new System.Windows.Forms.Button();
            this.btn_2 = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.grpbox_info = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Original_pictbox = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_RGB = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnedit = new System.Windows.Forms.Button();
            this.grpbox_Changebkcolor = new System.Windows.Forms.GroupBox();
            this.cmbbox_color = new System.Windows.Forms.ComboBox();
            this.btn_6 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grppbox_preview = new System.Windows.Forms.GroupBox();
            this.btnapply = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Preview_pictbox = new System.Windows.Forms.PictureBox();
            this.btnreset = new System.Windows.Forms.Button();
            this.btnhelp = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpbox_info.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Original_pictbox)).BeginInit();
            this.grpbox_Changebkcolor.SuspendLayout();
            this.grppbox_preview.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Preview_pictbox)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_1
            // 
            this.btn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_1.Location = new System.Drawing.Point(12, 345);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(101, 24);
            this.btn_1.TabIndex = 2;
            this.btn_1.Text = "Windows Color\r\n";
            this.toolTip1.SetToolTip(this.btn_1, "Click to show Window\'s Colorbox");
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Visible = false;
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // btn_2
            // 
            this.btn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_2.Location = new System.Drawing.Point(610, 345);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(64, 24);
            this.btn_2.TabIndex = 3;
            this.btn_2.Text = "Preview";
            this.toolTip1.SetToolTip(this.btn_2, "Click to preview image");
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Visible = false;
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(233, 345);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.toolTip1.SetToolTip(this.btnOk, "Click to save the changes");
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btncancel
            // 
            this.btncancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btncancel.Location = new System.Drawing.Point(373, 345);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(64, 24);
            this.btncancel.TabIndex = 6;
            this.btncancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btncancel, "Click to cancel  the changes\r\n");
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // grpbox_info
            // 
            this.grpbox_info.Controls.Add(this.lblNote);
            this.grpbox_info.Controls.Add(this.panel1);
            this.grpbox_info.Controls.Add(this.textBox1);
            this.grpbox_info.Controls.Add(this.label_RGB);
            this.grpbox_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbox_info.Location = new System.Drawing.Point(8, 9);
            this.grpbox_info.Name = "grpbox_info";
            this.grpbox_info.Size = new System.Drawing.Size(358, 325);
            this.grpbox_info.TabIndex = 8;
            this.grpbox_info.TabStop = false;
            this.grpbox_info.Text = "Original image";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.ForeColor = System.Drawing.Color.Black;
            this.lblNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNote.Location = new System.Drawing.Point(8, 284);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(304, 13);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "Note: Move the cursor over image and click to select the color.";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.Original_pictbox);
            this.panel1.Location = new System.Drawing.Point(11, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 184);
            this.panel1.TabIndex = 6;
            // 
            // Original_pictbox
            // 
            this.Original_pictbox.Location = new System.Drawing.Point(14, 7);
            this.Original_pictbox.Name = "Original_pictbox";
            this.Original_pictbox.Size = new System.Drawing.Size(291, 164);
            this.Original_pictbox.TabIndex = 10;
            this.Original_pictbox.TabStop = false;
            this.Original_pictbox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictbox_1_MouseClick);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.textBox1.Location = new System.Drawing.Point(90, 219);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(34, 34);
            this.textBox1.TabIndex = 5;
            // 
            // label_RGB
            // 
            this.label_RGB.AutoSize = true;
            this.label_RGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label_RGB.Location = new System.Drawing.Point(8, 230);
            this.label_RGB.Name = "label_RGB";
            this.label_RGB.Size = new System.Drawing.Size(75, 13);
            this.label_RGB.TabIndex = 4;
            this.label_RGB.Text = "Selected color";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button1.Location = new System.Drawing.Point(522, 345);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 24);
            this.button1.TabIndex = 7;
            this.button1.Text = "Browse";
            this.toolTip1.SetToolTip(this.button1, "Click to browse the image");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnedit
            // 
            this.btnedit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnedit.Location = new System.Drawing.Point(179, 225);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new System.Drawing.Size(138, 24);
            this.btnedit.TabIndex = 12;
            this.btnedit.Text = "Edit image with MS Paint";
            this.toolTip1.SetToolTip(this.btnedit, "Click to edit with MS Paint");
            this.btnedit.UseVisualStyleBackColor = true;
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // grpbox_Changebkcolor
            // 
            this.grpbox_Changebkcolor.Controls.Add(this.cmbbox_color);
            this.grpbox_Changebkcolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbox_Changebkcolor.Location = new System.Drawing.Point(15, 209);
            this.grpbox_Changebkcolor.Name = "grpbox_Changebkcolor";
            this.grpbox_Changebkcolor.Size = new System.Drawing.Size(158, 44);
            this.grpbox_Changebkcolor.TabIndex = 11;
            this.grpbox_Changebkcolor.TabStop = false;
            this.grpbox_Changebkcolor.Text = "Modify selected color with";
            // 
            // cmbbox_color
            // 
            this.cmbbox_color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_color.FormattingEnabled = true;
            this.cmbbox_color.Location = new System.Drawing.Point(4, 19);
            this.cmbbox_color.Name = "cmbbox_color";
            this.cmbbox_color.Size = new System.Drawing.Size(142, 21);
            this.cmbbox_color.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbbox_color, "Click to select colorbox");
            this.cmbbox_color.SelectedIndexChanged += new System.EventHandler(this.cmbbox_color_SelectedIndexChanged);
            // 
            // btn_6
            // 
            this.btn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_6.Location = new System.Drawing.Point(115, 345);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(101, 24);
            this.btn_6.TabIndex = 8;
            this.btn_6.Text = "SyteVo\'s Color\r\n";
            this.toolTip1.SetToolTip(this.btn_6, "Click to show SyteVo\'s Colorbox");
            this.btn_6.UseVisualStyleBackColor = true;
            this.btn_6.Visible = false;
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // grppbox_preview
            // 
            this.grppbox_preview.Controls.Add(this.btnapply);
            this.grppbox_preview.Controls.Add(this.btnedit);
            this.grppbox_preview.Controls.Add(this.panel2);
            this.grppbox_preview.Controls.Add(this.grpbox_Changebkcolor);
            this.grppbox_preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grppbox_preview.Location = new System.Drawing.Point(378, 9);
            this.grppbox_preview.Name = "grppbox_preview";
            this.grppbox_preview.Size = new System.Drawing.Size(364, 325);
            this.grppbox_preview.TabIndex = 13;
            this.grppbox_preview.TabStop = false;
            this.grppbox_preview.Text = "Preview modified image";
            // 
            // btnapply
            // 
            this.btnapply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnapply.Location = new System.Drawing.Point(19, 259);
            this.btnapply.Name = "btnapply";
            this.btnapply.Size = new System.Drawing.Size(64, 24);
            this.btnapply.TabIndex = 15;
            this.btnapply.Text = "Apply";
            this.toolTip1.SetToolTip(this.btnapply, "Click to apply change to original image");
            this.btnapply.UseVisualStyleBackColor = true;
            this.btnapply.Click += new System.EventHandler(this.btnapply_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.Preview_pictbox);
            this.panel2.Location = new System.Drawing.Point(16, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(313, 184);
            this.panel2.TabIndex = 13;
            // 
            // Preview_pictbox
            // 
            this.Preview_pictbox.Location = new System.Drawing.Point(10, 6);
            this.Preview_pictbox.Name = "Preview_pictbox";
            this.Preview_pictbox.Size = new System.Drawing.Size(291, 164);
            this.Preview_pictbox.TabIndex = 11;
            this.Preview_pictbox.TabStop = false;
            // 
            // btnreset
            // 
            this.btnreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnreset.Location = new System.Drawing.Point(303, 345);
            this.btnreset.Name = "btnreset";
            this.btnreset.Size = new System.Drawing.Size(64, 24);
            this.btnreset.TabIndex = 14;
            this.btnreset.Text = "Reset";
            this.toolTip1.SetToolTip(this.btnreset, "Click to reset image to original");
            this.btnreset.UseVisualStyleBackColor = true;
            this.btnreset.Click += new System.EventHandler(this.btnreset_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnhelp.Location = new System.Drawing.Point(443, 345);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(64, 24);
            this.btnhelp.TabIndex = 15;
            this.btnhelp.Text = "Help";
            this.toolTip1.SetToolTip(this.btnhelp, "Click to preview the help");
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // ChangeColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 376);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_6);
            this.Controls.Add(this.btnhelp);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.btnreset);
            this.Controls.Add(this.grppbox_preview);
            this.Controls.Add(this.grpbox_info);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeColor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bitmap Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeColor_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Changebkcolor_Load);
            this.grpbox_info.ResumeLayout(false);
            this.grpbox_info.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Original_pictbox)).EndInit();
            this.grpbox_Changebkcolor.ResumeLayout(false);
            this.grppbox_preview.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Preview_pictbox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_1;
        private System.Windows.Forms.Button btn_2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox grpbox_info;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_RGB;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox Original_pictbox;
        private System.Windows.Forms.GroupBox grppbox_preview;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox Preview_pictbox;
        private System.Windows.Forms.GroupBox grpbox_Changebkcolor;
        private System.Windows.Forms.Button btn_6;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnreset;
        private System.Windows.Forms.Button btnhelp;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cmbbox_color;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button btnapply;

        #region DelegateMethods
        public delegate void EnableButton123();
        #endregion
    }
}

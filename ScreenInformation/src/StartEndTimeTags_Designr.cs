/*
 * Builds the dialog's fixed layout: a Start Tags and an End Tags group box, each holding six
 * drop-down-only combo boxes, six labels and six "..." buttons, plus OK, Cancel and Help buttons.
 * The combos accept picks but not typed text. It wires the button clicks, Load and HelpRequested
 * to the handlers in the main partial class, and makes OK and Cancel the form's Accept and Cancel
 * buttons.
 */
namespace ScreenInformation
{
    partial class StartEndTimeTag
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
            // Disposes the container only during an explicit Dispose, not from a finalizer.
            // InitializeComponent never assigns it, so here it stays null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes the controls added in InitializeComponent, including both
            // group boxes and their contents.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxStartTags = new System.Windows.Forms.GroupBox();
            this.btnStartss = new System.Windows.Forms.Button();
            this.btnStartYY = new System.Windows.Forms.Button();
            this.btnStartmmm = new System.Windows.Forms.Button();
            this.btnStartMM = new System.Windows.Forms.Button();
            this.btnStarthh = new System.Windows.Forms.Button();
            this.btnStartDD = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStartSSTag = new System.Windows.Forms.ComboBox();
            this.cmbStartHHTag = new System.Windows.Forms.ComboBox();
            this.cmbStartMinTag = new System.Windows.Forms.ComboBox();
            this.cmbStartMMTag = new System.Windows.Forms.ComboBox();
            this.cmbStartYYTag = new System.Windows.Forms.ComboBox();
            this.cmbStartDDTag = new System.Windows.Forms.ComboBox();
            this.gbxEndTags = new System.Windows.Forms.GroupBox();
            this.btnEndss = new System.Windows.Forms.Button();
            this.btnEndYY = new System.Windows.Forms.Button();
            this.btnEndmmm = new System.Windows.Forms.Button();
            this.btnEndMM = new System.Windows.Forms.Button();
            this.btnEndhh = new System.Windows.Forms.Button();
            this.btnEndDD = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbEndSSTag = new System.Windows.Forms.ComboBox();
            this.cmbEndDDTag = new System.Windows.Forms.ComboBox();
            this.cmbEndHHTag = new System.Windows.Forms.ComboBox();
            this.cmbEndYYTag = new System.Windows.Forms.ComboBox();
            this.cmbEndMinTag = new System.Windows.Forms.ComboBox();
            this.cmbEndMMTag = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.gbxStartTags.SuspendLayout();
            this.gbxEndTags.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxStartTags
            // 
            this.gbxStartTags.Controls.Add(this.btnStartss);
            this.gbxStartTags.Controls.Add(this.btnStartYY);
            this.gbxStartTags.Controls.Add(this.btnStartmmm);
            this.gbxStartTags.Controls.Add(this.btnStartMM);
            this.gbxStartTags.Controls.Add(this.btnStarthh);
            this.gbxStartTags.Controls.Add(this.btnStartDD);
            this.gbxStartTags.Controls.Add(this.label6);
            this.gbxStartTags.Controls.Add(this.label5);
            this.gbxStartTags.Controls.Add(this.label4);
            this.gbxStartTags.Controls.Add(this.label3);
            this.gbxStartTags.Controls.Add(this.label2);
            this.gbxStartTags.Controls.Add(this.label1);
            this.gbxStartTags.Controls.Add(this.cmbStartSSTag);
            this.gbxStartTags.Controls.Add(this.cmbStartHHTag);
            this.gbxStartTags.Controls.Add(this.cmbStartMinTag);
            this.gbxStartTags.Controls.Add(this.cmbStartMMTag);
            this.gbxStartTags.Controls.Add(this.cmbStartYYTag);
            this.gbxStartTags.Controls.Add(this.cmbStartDDTag);
            this.gbxStartTags.Location = new System.Drawing.Point(15, 7);
            this.gbxStartTags.Name = "gbxStartTags";
            this.gbxStartTags.Size = new System.Drawing.Size(481, 95);
            this.gbxStartTags.TabIndex = 0;
            this.gbxStartTags.TabStop = false;
            this.gbxStartTags.Text = "Start Tags";
            // 
            // btnStartss
            // 
            this.btnStartss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStartss.ForeColor = System.Drawing.Color.Red;
            this.btnStartss.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartss.Location = new System.Drawing.Point(459, 53);
            this.btnStartss.Name = "btnStartss";
            this.btnStartss.Size = new System.Drawing.Size(19, 19);
            this.btnStartss.TabIndex = 28;
            this.btnStartss.Text = "...";
            this.btnStartss.UseVisualStyleBackColor = true;
            this.btnStartss.Click += new System.EventHandler(this.btnStartss_Click);
            // 
            // btnStartYY
            // 
            this.btnStartYY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStartYY.ForeColor = System.Drawing.Color.Red;
            this.btnStartYY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartYY.Location = new System.Drawing.Point(459, 22);
            this.btnStartYY.Name = "btnStartYY";
            this.btnStartYY.Size = new System.Drawing.Size(19, 19);
            this.btnStartYY.TabIndex = 27;
            this.btnStartYY.Text = "...";
            this.btnStartYY.UseVisualStyleBackColor = true;
            this.btnStartYY.Click += new System.EventHandler(this.btnStartYY_Click);
            // 
            // btnStartmmm
            // 
            this.btnStartmmm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStartmmm.ForeColor = System.Drawing.Color.Red;
            this.btnStartmmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartmmm.Location = new System.Drawing.Point(300, 53);
            this.btnStartmmm.Name = "btnStartmmm";
            this.btnStartmmm.Size = new System.Drawing.Size(19, 19);
            this.btnStartmmm.TabIndex = 24;
            this.btnStartmmm.Text = "...";
            this.btnStartmmm.UseVisualStyleBackColor = true;
            this.btnStartmmm.Click += new System.EventHandler(this.btnStartmmm_Click);
            // 
            // btnStartMM
            // 
            this.btnStartMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStartMM.ForeColor = System.Drawing.Color.Red;
            this.btnStartMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartMM.Location = new System.Drawing.Point(300, 22);
            this.btnStartMM.Name = "btnStartMM";
            this.btnStartMM.Size = new System.Drawing.Size(19, 19);
            this.btnStartMM.TabIndex = 23;
            this.btnStartMM.Text = "...";
            this.btnStartMM.UseVisualStyleBackColor = true;
            this.btnStartMM.Click += new System.EventHandler(this.btnStartMM_Click);
            // 
            // btnStarthh
            // 
            this.btnStarthh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStarthh.ForeColor = System.Drawing.Color.Red;
            this.btnStarthh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStarthh.Location = new System.Drawing.Point(141, 53);
            this.btnStarthh.Name = "btnStarthh";
            this.btnStarthh.Size = new System.Drawing.Size(19, 19);
            this.btnStarthh.TabIndex = 22;
            this.btnStarthh.Text = "...";
            this.btnStarthh.UseVisualStyleBackColor = true;
            this.btnStarthh.Click += new System.EventHandler(this.btnStarthh_Click);
            // 
            // btnStartDD
            // 
            this.btnStartDD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnStartDD.ForeColor = System.Drawing.Color.Red;
            this.btnStartDD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStartDD.Location = new System.Drawing.Point(141, 22);
            this.btnStartDD.Name = "btnStartDD";
            this.btnStartDD.Size = new System.Drawing.Size(19, 19);
            this.btnStartDD.TabIndex = 21;
            this.btnStartDD.Text = "...";
            this.btnStartDD.UseVisualStyleBackColor = true;
            this.btnStartDD.Click += new System.EventHandler(this.btnStartDD_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(325, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "ss";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(325, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "YY";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "hh";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "mm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "MM";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "DD";
            // 
            // cmbStartSSTag
            // 
            this.cmbStartSSTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartSSTag.DropDownWidth = 200;
            this.cmbStartSSTag.FormattingEnabled = true;
            this.cmbStartSSTag.Location = new System.Drawing.Point(352, 53);
            this.cmbStartSSTag.Name = "cmbStartSSTag";
            this.cmbStartSSTag.Size = new System.Drawing.Size(104, 21);
            this.cmbStartSSTag.TabIndex = 5;
            // 
            // cmbStartHHTag
            // 
            this.cmbStartHHTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartHHTag.DropDownWidth = 200;
            this.cmbStartHHTag.FormattingEnabled = true;
            this.cmbStartHHTag.Location = new System.Drawing.Point(35, 53);
            this.cmbStartHHTag.Name = "cmbStartHHTag";
            this.cmbStartHHTag.Size = new System.Drawing.Size(104, 21);
            this.cmbStartHHTag.TabIndex = 4;
            // 
            // cmbStartMinTag
            // 
            this.cmbStartMinTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartMinTag.DropDownWidth = 200;
            this.cmbStartMinTag.FormattingEnabled = true;
            this.cmbStartMinTag.Location = new System.Drawing.Point(194, 53);
            this.cmbStartMinTag.Name = "cmbStartMinTag";
            this.cmbStartMinTag.Size = new System.Drawing.Size(104, 21);
            this.cmbStartMinTag.TabIndex = 3;
            // 
            // cmbStartMMTag
            // 
            this.cmbStartMMTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartMMTag.DropDownWidth = 200;
            this.cmbStartMMTag.FormattingEnabled = true;
            this.cmbStartMMTag.Location = new System.Drawing.Point(194, 22);
            this.cmbStartMMTag.Name = "cmbStartMMTag";
            this.cmbStartMMTag.Size = new System.Drawing.Size(104, 21);
            this.cmbStartMMTag.TabIndex = 2;
            // 
            // cmbStartYYTag
            // 
            this.cmbStartYYTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartYYTag.DropDownWidth = 200;
            this.cmbStartYYTag.FormattingEnabled = true;
            this.cmbStartYYTag.Location = new System.Drawing.Point(352, 22);
            this.cmbStartYYTag.Name = "cmbStartYYTag";
            this.cmbStartYYTag.Size = new System.Drawing.Size(104, 21);
            this.cmbStartYYTag.TabIndex = 1;
            // 
            // cmbStartDDTag
            // 
            this.cmbStartDDTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartDDTag.DropDownWidth = 200;
            this.cmbStartDDTag.FormattingEnabled = true;
            this.cmbStartDDTag.Location = new System.Drawing.Point(35, 22);
            this.cmbStartDDTag.Name = "cmbStartDDTag";
            this.cmbStartDDTag.Size = new System.Drawing.Size(104, 21);
            this.cmbStartDDTag.TabIndex = 0;
            // 
            // gbxEndTags
            // 
            this.gbxEndTags.Controls.Add(this.btnEndss);
            this.gbxEndTags.Controls.Add(this.btnEndYY);
            this.gbxEndTags.Controls.Add(this.btnEndmmm);
            this.gbxEndTags.Controls.Add(this.btnEndMM);
            this.gbxEndTags.Controls.Add(this.btnEndhh);
            this.gbxEndTags.Controls.Add(this.btnEndDD);
            this.gbxEndTags.Controls.Add(this.label7);
            this.gbxEndTags.Controls.Add(this.label8);
            this.gbxEndTags.Controls.Add(this.label9);
            this.gbxEndTags.Controls.Add(this.label10);
            this.gbxEndTags.Controls.Add(this.label11);
            this.gbxEndTags.Controls.Add(this.label12);
            this.gbxEndTags.Controls.Add(this.cmbEndSSTag);
            this.gbxEndTags.Controls.Add(this.cmbEndDDTag);
            this.gbxEndTags.Controls.Add(this.cmbEndHHTag);
            this.gbxEndTags.Controls.Add(this.cmbEndYYTag);
            this.gbxEndTags.Controls.Add(this.cmbEndMinTag);
            this.gbxEndTags.Controls.Add(this.cmbEndMMTag);
            this.gbxEndTags.Location = new System.Drawing.Point(17, 108);
            this.gbxEndTags.Name = "gbxEndTags";
            this.gbxEndTags.Size = new System.Drawing.Size(479, 85);
            this.gbxEndTags.TabIndex = 1;
            this.gbxEndTags.TabStop = false;
            this.gbxEndTags.Text = "End Tags";
            // 
            // btnEndss
            // 
            this.btnEndss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEndss.ForeColor = System.Drawing.Color.Red;
            this.btnEndss.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEndss.Location = new System.Drawing.Point(460, 50);
            this.btnEndss.Name = "btnEndss";
            this.btnEndss.Size = new System.Drawing.Size(19, 19);
            this.btnEndss.TabIndex = 30;
            this.btnEndss.Text = "...";
            this.btnEndss.UseVisualStyleBackColor = true;
            this.btnEndss.Click += new System.EventHandler(this.btnEndss_Click);
            // 
            // btnEndYY
            // 
            this.btnEndYY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEndYY.ForeColor = System.Drawing.Color.Red;
            this.btnEndYY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEndYY.Location = new System.Drawing.Point(457, 19);
            this.btnEndYY.Name = "btnEndYY";
            this.btnEndYY.Size = new System.Drawing.Size(19, 19);
            this.btnEndYY.TabIndex = 29;
            this.btnEndYY.Text = "...";
            this.btnEndYY.UseVisualStyleBackColor = true;
            this.btnEndYY.Click += new System.EventHandler(this.btnEndYY_Click);
            // 
            // btnEndmmm
            // 
            this.btnEndmmm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEndmmm.ForeColor = System.Drawing.Color.Red;
            this.btnEndmmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEndmmm.Location = new System.Drawing.Point(298, 50);
            this.btnEndmmm.Name = "btnEndmmm";
            this.btnEndmmm.Size = new System.Drawing.Size(19, 19);
            this.btnEndmmm.TabIndex = 26;
            this.btnEndmmm.Text = "...";
            this.btnEndmmm.UseVisualStyleBackColor = true;
            this.btnEndmmm.Click += new System.EventHandler(this.btnEndmmm_Click);
            // 
            // btnEndMM
            // 
            this.btnEndMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEndMM.ForeColor = System.Drawing.Color.Red;
            this.btnEndMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEndMM.Location = new System.Drawing.Point(298, 19);
            this.btnEndMM.Name = "btnEndMM";
            this.btnEndMM.Size = new System.Drawing.Size(19, 19);
            this.btnEndMM.TabIndex = 25;
            this.btnEndMM.Text = "...";
            this.btnEndMM.UseVisualStyleBackColor = true;
            this.btnEndMM.Click += new System.EventHandler(this.btnEndMM_Click);
            // 
            // btnEndhh
            // 
            this.btnEndhh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEndhh.ForeColor = System.Drawing.Color.Red;
            this.btnEndhh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEndhh.Location = new System.Drawing.Point(139, 50);
            this.btnEndhh.Name = "btnEndhh";
            this.btnEndhh.Size = new System.Drawing.Size(19, 19);
            this.btnEndhh.TabIndex = 24;
            this.btnEndhh.Text = "...";
            this.btnEndhh.UseVisualStyleBackColor = true;
            this.btnEndhh.Click += new System.EventHandler(this.btnEndhh_Click);
            // 
            // btnEndDD
            // 
            this.btnEndDD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEndDD.ForeColor = System.Drawing.Color.Red;
            this.btnEndDD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEndDD.Location = new System.Drawing.Point(139, 19);
            this.btnEndDD.Name = "btnEndDD";
            this.btnEndDD.Size = new System.Drawing.Size(19, 19);
            this.btnEndDD.TabIndex = 23;
            this.btnEndDD.Text = "...";
            this.btnEndDD.UseVisualStyleBackColor = true;
            this.btnEndDD.Click += new System.EventHandler(this.btnEndDD_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(323, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "ss";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(323, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "YY";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(164, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "mm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(164, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "MM";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "hh";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "DD";
            // 
            // cmbEndSSTag
            // 
            this.cmbEndSSTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndSSTag.DropDownWidth = 200;
            this.cmbEndSSTag.FormattingEnabled = true;
            this.cmbEndSSTag.Location = new System.Drawing.Point(350, 50);
            this.cmbEndSSTag.Name = "cmbEndSSTag";
            this.cmbEndSSTag.Size = new System.Drawing.Size(104, 21);
            this.cmbEndSSTag.TabIndex = 11;
            // 
            // cmbEndDDTag
            // 
            this.cmbEndDDTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndDDTag.DropDownWidth = 200;
            this.cmbEndDDTag.FormattingEnabled = true;
            this.cmbEndDDTag.Location = new System.Drawing.Point(33, 19);
            this.cmbEndDDTag.Name = "cmbEndDDTag";
            this.cmbEndDDTag.Size = new System.Drawing.Size(104, 21);
            this.cmbEndDDTag.TabIndex = 6;
            // 
            // cmbEndHHTag
            // 
            this.cmbEndHHTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndHHTag.DropDownWidth = 200;
            this.cmbEndHHTag.FormattingEnabled = true;
            this.cmbEndHHTag.Location = new System.Drawing.Point(33, 50);
            this.cmbEndHHTag.Name = "cmbEndHHTag";
            this.cmbEndHHTag.Size = new System.Drawing.Size(104, 21);
            this.cmbEndHHTag.TabIndex = 10;
            // 
            // cmbEndYYTag
            // 
            this.cmbEndYYTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndYYTag.DropDownWidth = 200;
            this.cmbEndYYTag.FormattingEnabled = true;
            this.cmbEndYYTag.Location = new System.Drawing.Point(350, 19);
            this.cmbEndYYTag.Name = "cmbEndYYTag";
            this.cmbEndYYTag.Size = new System.Drawing.Size(104, 21);
            this.cmbEndYYTag.TabIndex = 7;
            // 
            // cmbEndMinTag
            // 
            this.cmbEndMinTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndMinTag.DropDownWidth = 200;
            this.cmbEndMinTag.FormattingEnabled = true;
            this.cmbEndMinTag.Location = new System.Drawing.Point(192, 50);
            this.cmbEndMinTag.Name = "cmbEndMinTag";
            this.cmbEndMinTag.Size = new System.Drawing.Size(104, 21);
            this.cmbEndMinTag.TabIndex = 9;
            // 
            // cmbEndMMTag
            // 
            this.cmbEndMMTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndMMTag.DropDownWidth = 200;
            this.cmbEndMMTag.FormattingEnabled = true;
            this.cmbEndMMTag.Location = new System.Drawing.Point(192, 19);
            this.cmbEndMMTag.Name = "cmbEndMMTag";
            this.cmbEndMMTag.Size = new System.Drawing.Size(104, 21);
            this.cmbEndMMTag.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(259, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(340, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(421, 203);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // StartEndTimeTag
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 238);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxEndTags);
            this.Controls.Add(this.gbxStartTags);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartEndTimeTag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start / End TimeTag Settings";
            this.Load += new System.EventHandler(this.StartEndTimeTag_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.StartEndTimeTag_HelpRequested);
            this.gbxStartTags.ResumeLayout(false);
            this.gbxStartTags.PerformLayout();
            this.gbxEndTags.ResumeLayout(false);
            this.gbxEndTags.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The six Start combos map to slots 0–5 and the six End combos to slots 6–11 of
        /// TagList._hisTrendStartEndTagIndex.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxStartTags;
        private System.Windows.Forms.ComboBox cmbStartSSTag;
        private System.Windows.Forms.ComboBox cmbStartHHTag;
        private System.Windows.Forms.ComboBox cmbStartMinTag;
        private System.Windows.Forms.ComboBox cmbStartMMTag;
        private System.Windows.Forms.ComboBox cmbStartYYTag;
        private System.Windows.Forms.ComboBox cmbStartDDTag;
        private System.Windows.Forms.GroupBox gbxEndTags;
        private System.Windows.Forms.ComboBox cmbEndSSTag;
        private System.Windows.Forms.ComboBox cmbEndDDTag;
        private System.Windows.Forms.ComboBox cmbEndHHTag;
        private System.Windows.Forms.ComboBox cmbEndYYTag;
        private System.Windows.Forms.ComboBox cmbEndMinTag;
        private System.Windows.Forms.ComboBox cmbEndMMTag;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Each "..." button opens the tag picker for the combo beside it in its group box.
        /// </summary>
        private System.Windows.Forms.Button btnStartss;
        private System.Windows.Forms.Button btnStartYY;
        private System.Windows.Forms.Button btnStartmmm;
        private System.Windows.Forms.Button btnStartMM;
        private System.Windows.Forms.Button btnStarthh;
        private System.Windows.Forms.Button btnStartDD;
        private System.Windows.Forms.Button btnEndss;
        private System.Windows.Forms.Button btnEndYY;
        private System.Windows.Forms.Button btnEndmmm;
        private System.Windows.Forms.Button btnEndMM;
        private System.Windows.Forms.Button btnEndhh;
        private System.Windows.Forms.Button btnEndDD;
    }
}

namespace Ixravik
{
    partial class ApplyTemplateScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyTemplateScreen));
            this.gbxApplyTemplateScreen_SelectTemplateScreen = new System.Windows.Forms.GroupBox();
            this.dgApplyTemplateSettings_ScreenList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chxApplyTemplateScreen_Preview = new System.Windows.Forms.CheckBox();
            this.pbxApplyTemplateScreen_Preview = new System.Windows.Forms.PictureBox();
            this.btnApplyTemplateScreen_OK = new System.Windows.Forms.Button();
            this.btnApplyTemplateScreen_Cancel = new System.Windows.Forms.Button();
            this.btnApplyTemplateScreen_Help = new System.Windows.Forms.Button();
            this.lblApplyTemplateScreen_Preview = new System.Windows.Forms.Label();
            this.gbxApplyTemplateScreen_SelectTemplateScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgApplyTemplateSettings_ScreenList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxApplyTemplateScreen_Preview)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxApplyTemplateScreen_SelectTemplateScreen
            // 
            this.gbxApplyTemplateScreen_SelectTemplateScreen.Controls.Add(this.lblApplyTemplateScreen_Preview);
            this.gbxApplyTemplateScreen_SelectTemplateScreen.Controls.Add(this.dgApplyTemplateSettings_ScreenList);
            this.gbxApplyTemplateScreen_SelectTemplateScreen.Controls.Add(this.chxApplyTemplateScreen_Preview);
            this.gbxApplyTemplateScreen_SelectTemplateScreen.Controls.Add(this.pbxApplyTemplateScreen_Preview);
            resources.ApplyResources(this.gbxApplyTemplateScreen_SelectTemplateScreen, "gbxApplyTemplateScreen_SelectTemplateScreen");
            this.gbxApplyTemplateScreen_SelectTemplateScreen.Name = "gbxApplyTemplateScreen_SelectTemplateScreen";
            this.gbxApplyTemplateScreen_SelectTemplateScreen.TabStop = false;
            // 
            // dgApplyTemplateSettings_ScreenList
            // 
            this.dgApplyTemplateSettings_ScreenList.AllowUserToAddRows = false;
            this.dgApplyTemplateSettings_ScreenList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgApplyTemplateSettings_ScreenList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            resources.ApplyResources(this.dgApplyTemplateSettings_ScreenList, "dgApplyTemplateSettings_ScreenList");
            this.dgApplyTemplateSettings_ScreenList.Name = "dgApplyTemplateSettings_ScreenList";
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            resources.ApplyResources(this.Column12, "Column12");
            this.Column12.Name = "Column12";
            // 
            // chxApplyTemplateScreen_Preview
            // 
            resources.ApplyResources(this.chxApplyTemplateScreen_Preview, "chxApplyTemplateScreen_Preview");
            this.chxApplyTemplateScreen_Preview.Name = "chxApplyTemplateScreen_Preview";
            this.chxApplyTemplateScreen_Preview.UseVisualStyleBackColor = true;
            this.chxApplyTemplateScreen_Preview.CheckedChanged += new System.EventHandler(this.chxApplyTemplateScreen_Preview_CheckedChanged);
            // 
            // pbxApplyTemplateScreen_Preview
            // 
            this.pbxApplyTemplateScreen_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbxApplyTemplateScreen_Preview, "pbxApplyTemplateScreen_Preview");
            this.pbxApplyTemplateScreen_Preview.Name = "pbxApplyTemplateScreen_Preview";
            this.pbxApplyTemplateScreen_Preview.TabStop = false;
            // 
            // btnApplyTemplateScreen_OK
            // 
            resources.ApplyResources(this.btnApplyTemplateScreen_OK, "btnApplyTemplateScreen_OK");
            this.btnApplyTemplateScreen_OK.Name = "btnApplyTemplateScreen_OK";
            this.btnApplyTemplateScreen_OK.UseVisualStyleBackColor = true;
            this.btnApplyTemplateScreen_OK.Click += new System.EventHandler(this.btnApplyTemplateScreen_OK_Click);
            // 
            // btnApplyTemplateScreen_Cancel
            // 
            this.btnApplyTemplateScreen_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnApplyTemplateScreen_Cancel, "btnApplyTemplateScreen_Cancel");
            this.btnApplyTemplateScreen_Cancel.Name = "btnApplyTemplateScreen_Cancel";
            this.btnApplyTemplateScreen_Cancel.UseVisualStyleBackColor = true;
            this.btnApplyTemplateScreen_Cancel.Click += new System.EventHandler(this.btnApplyTemplateScreen_Cancel_Click);
            // 
            // btnApplyTemplateScreen_Help
            // 
            resources.ApplyResources(this.btnApplyTemplateScreen_Help, "btnApplyTemplateScreen_Help");
            this.btnApplyTemplateScreen_Help.Name = "btnApplyTemplateScreen_Help";
            this.btnApplyTemplateScreen_Help.UseVisualStyleBackColor = true;
            this.btnApplyTemplateScreen_Help.Click += new System.EventHandler(this.btnApplyTemplateScreen_Help_Click);
            // 
            // lblApplyTemplateScreen_Preview
            // 
            resources.ApplyResources(this.lblApplyTemplateScreen_Preview, "lblApplyTemplateScreen_Preview");
            this.lblApplyTemplateScreen_Preview.Name = "lblApplyTemplateScreen_Preview";
            // 
            // ApplyTemplateScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnApplyTemplateScreen_Cancel;
            this.Controls.Add(this.btnApplyTemplateScreen_Help);
            this.Controls.Add(this.btnApplyTemplateScreen_Cancel);
            this.Controls.Add(this.btnApplyTemplateScreen_OK);
            this.Controls.Add(this.gbxApplyTemplateScreen_SelectTemplateScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyTemplateScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ApplyTemplateScreen_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ApplyTemplateScreen_HelpRequested);
            this.gbxApplyTemplateScreen_SelectTemplateScreen.ResumeLayout(false);
            this.gbxApplyTemplateScreen_SelectTemplateScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgApplyTemplateSettings_ScreenList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxApplyTemplateScreen_Preview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxApplyTemplateScreen_SelectTemplateScreen;
        private System.Windows.Forms.Button btnApplyTemplateScreen_OK;
        private System.Windows.Forms.Button btnApplyTemplateScreen_Cancel;
        private System.Windows.Forms.Button btnApplyTemplateScreen_Help;
        private System.Windows.Forms.CheckBox chxApplyTemplateScreen_Preview;
        private System.Windows.Forms.PictureBox pbxApplyTemplateScreen_Preview;
        private System.Windows.Forms.DataGridView dgApplyTemplateSettings_ScreenList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.Label lblApplyTemplateScreen_Preview;
    }
}

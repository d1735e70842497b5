namespace Ixravik
{
    partial class ImportScreen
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportScreen));
            this.grpbxListofScreens = new System.Windows.Forms.GroupBox();
            this.dataGridViewImportScreen = new System.Windows.Forms.DataGridView();
            this.dgvScreenNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvScreenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBxScreenPreview = new System.Windows.Forms.PictureBox();
            this.grpBxPreview = new System.Windows.Forms.GroupBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInformation = new System.Windows.Forms.Label();
            this.gbxbxTags = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chckbxPLCTags = new System.Windows.Forms.CheckBox();
            this.chckbxInternalTags = new System.Windows.Forms.CheckBox();
            this.chckbxExpansionTags = new System.Windows.Forms.CheckBox();
            this.grpbxListofScreens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewImportScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBxScreenPreview)).BeginInit();
            this.grpBxPreview.SuspendLayout();
            this.gbxbxTags.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxListofScreens
            // 
            this.grpbxListofScreens.Controls.Add(this.dataGridViewImportScreen);
            resources.ApplyResources(this.grpbxListofScreens, "grpbxListofScreens");
            this.grpbxListofScreens.Name = "grpbxListofScreens";
            this.grpbxListofScreens.TabStop = false;
            // 
            // dataGridViewImportScreen
            // 
            this.dataGridViewImportScreen.AllowUserToAddRows = false;
            this.dataGridViewImportScreen.AllowUserToDeleteRows = false;
            this.dataGridViewImportScreen.AllowUserToResizeRows = false;
            this.dataGridViewImportScreen.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewImportScreen.CausesValidation = false;
            this.dataGridViewImportScreen.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewImportScreen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewImportScreen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvScreenNumber,
            this.dgvScreenName});
            resources.ApplyResources(this.dataGridViewImportScreen, "dataGridViewImportScreen");
            this.dataGridViewImportScreen.Name = "dataGridViewImportScreen";
            this.dataGridViewImportScreen.ReadOnly = true;
            this.dataGridViewImportScreen.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewImportScreen.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewImportScreen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewImportScreen.ShowCellErrors = false;
            this.dataGridViewImportScreen.ShowRowErrors = false;
            this.dataGridViewImportScreen.SelectionChanged += new System.EventHandler(this.dataGridViewImportScreen_SelectionChanged);
            this.dataGridViewImportScreen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewImportScreen_CellContentClick);
            // 
            // dgvScreenNumber
            // 
            resources.ApplyResources(this.dgvScreenNumber, "dgvScreenNumber");
            this.dgvScreenNumber.Name = "dgvScreenNumber";
            this.dgvScreenNumber.ReadOnly = true;
            // 
            // dgvScreenName
            // 
            resources.ApplyResources(this.dgvScreenName, "dgvScreenName");
            this.dgvScreenName.Name = "dgvScreenName";
            this.dgvScreenName.ReadOnly = true;
            // 
            // pictureBxScreenPreview
            // 
            resources.ApplyResources(this.pictureBxScreenPreview, "pictureBxScreenPreview");
            this.pictureBxScreenPreview.Name = "pictureBxScreenPreview";
            this.pictureBxScreenPreview.TabStop = false;
            // 
            // grpBxPreview
            // 
            this.grpBxPreview.Controls.Add(this.pictureBxScreenPreview);
            resources.ApplyResources(this.grpBxPreview, "grpBxPreview");
            this.grpBxPreview.Name = "grpBxPreview";
            this.grpBxPreview.TabStop = false;
            // 
            // btnImport
            // 
            this.btnImport.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.Name = "lblInformation";
            // 
            // gbxbxTags
            // 
            resources.ApplyResources(this.gbxbxTags, "gbxbxTags");
            this.gbxbxTags.Controls.Add(this.chckbxExpansionTags);
            this.gbxbxTags.Controls.Add(this.label1);
            this.gbxbxTags.Controls.Add(this.chckbxPLCTags);
            this.gbxbxTags.Controls.Add(this.chckbxInternalTags);
            this.gbxbxTags.Name = "gbxbxTags";
            this.gbxbxTags.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chckbxPLCTags
            // 
            resources.ApplyResources(this.chckbxPLCTags, "chckbxPLCTags");
            this.chckbxPLCTags.Name = "chckbxPLCTags";
            this.chckbxPLCTags.UseVisualStyleBackColor = true;
            this.chckbxPLCTags.CheckedChanged += new System.EventHandler(this.chckbxPLCTags_CheckedChanged);
            // 
            // chckbxInternalTags
            // 
            resources.ApplyResources(this.chckbxInternalTags, "chckbxInternalTags");
            this.chckbxInternalTags.Name = "chckbxInternalTags";
            this.chckbxInternalTags.UseVisualStyleBackColor = true;
            this.chckbxInternalTags.CheckedChanged += new System.EventHandler(this.chckbxInternalTags_CheckedChanged);
            // 
            // chckbxExpansionTags
            // 
            resources.ApplyResources(this.chckbxExpansionTags, "chckbxExpansionTags");
            this.chckbxExpansionTags.Name = "chckbxExpansionTags";
            this.chckbxExpansionTags.UseVisualStyleBackColor = true;
            this.chckbxExpansionTags.CheckedChanged += new System.EventHandler(this.chckbxExpansionTags_CheckedChanged);
            // 
            // ImportScreen
            // 
            this.AcceptButton = this.btnImport;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.gbxbxTags);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grpBxPreview);
            this.Controls.Add(this.grpbxListofScreens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportScreen";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ImportScreen_Load);
            this.grpbxListofScreens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewImportScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBxScreenPreview)).EndInit();
            this.grpBxPreview.ResumeLayout(false);
            this.gbxbxTags.ResumeLayout(false);
            this.gbxbxTags.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpbxListofScreens;
        private System.Windows.Forms.PictureBox pictureBxScreenPreview;
        private System.Windows.Forms.GroupBox grpBxPreview;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dataGridViewImportScreen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvScreenNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvScreenName;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.GroupBox gbxbxTags;
        private System.Windows.Forms.CheckBox chckbxPLCTags;
        private System.Windows.Forms.CheckBox chckbxInternalTags;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chckbxExpansionTags;
    }
}

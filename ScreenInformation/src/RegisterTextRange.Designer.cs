namespace ScreenInformation
{
    partial class RegisterTextRange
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle lowLimitCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle textCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGridViewRegTextRange = new System.Windows.Forms.DataGridView();
            this.colRegTextRange_LowLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegTextRange_HighLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegTextRange_Text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMenuStripRegTextRange = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TStripMIRegTextRange_AddRange = new System.Windows.Forms.ToolStripMenuItem();
            this.TStripMIRegTextRange_EditRange = new System.Windows.Forms.ToolStripMenuItem();
            this.TStripMIRegTextRange_DeleteRange = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRegTextRange_Close = new System.Windows.Forms.Button();
            this.btnRegTextRange_Cancel = new System.Windows.Forms.Button();
            this.btnRegTextRange_Add = new System.Windows.Forms.Button();
            this.btnRegTextRange_Delete = new System.Windows.Forms.Button();
            this.btnRegTextRange_Help = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGridViewRegTextRange)).BeginInit();
            this.cMenuStripRegTextRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGridViewRegTextRange
            // 
            this.dGridViewRegTextRange.AllowUserToAddRows = false;
            this.dGridViewRegTextRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGridViewRegTextRange.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dGridViewRegTextRange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGridViewRegTextRange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRegTextRange_LowLimit,
            this.colRegTextRange_HighLimit,
            this.colRegTextRange_Text});
            this.dGridViewRegTextRange.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dGridViewRegTextRange.Location = new System.Drawing.Point(7, 12);
            this.dGridViewRegTextRange.MultiSelect = false;
            this.dGridViewRegTextRange.Name = "dGridViewRegTextRange";
            this.dGridViewRegTextRange.RowHeadersWidth = 110;
            this.dGridViewRegTextRange.ShowEditingIcon = false;
            this.dGridViewRegTextRange.Size = new System.Drawing.Size(413, 255);
            this.dGridViewRegTextRange.TabIndex = 5;
            this.dGridViewRegTextRange.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dGridViewRegTextRange_UserDeletingRow);
            this.dGridViewRegTextRange.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGridViewRegTextRange_RowLeave);
            this.dGridViewRegTextRange.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dGridViewRegTextRange_CellValidating);
            // 
            // colRegTextRange_LowLimit
            // 
            lowLimitCellStyle.NullValue = null;
            this.colRegTextRange_LowLimit.DefaultCellStyle = lowLimitCellStyle;
            this.colRegTextRange_LowLimit.HeaderText = "Low Limit";
            this.colRegTextRange_LowLimit.MaxInputLength = 5;
            this.colRegTextRange_LowLimit.MinimumWidth = 8;
            this.colRegTextRange_LowLimit.Name = "colRegTextRange_LowLimit";
            // 
            // colRegTextRange_HighLimit
            // 
            this.colRegTextRange_HighLimit.HeaderText = "HighLimit";
            this.colRegTextRange_HighLimit.MaxInputLength = 5;
            this.colRegTextRange_HighLimit.Name = "colRegTextRange_HighLimit";
            // 
            // colRegTextRange_Text
            // 
            textCellStyle.Format = "N0";
            textCellStyle.NullValue = null;
            this.colRegTextRange_Text.DefaultCellStyle = textCellStyle;
            this.colRegTextRange_Text.HeaderText = "Text";
            this.colRegTextRange_Text.MaxInputLength = 40;
            this.colRegTextRange_Text.Name = "colRegTextRange_Text";
            // 
            // cMenuStripRegTextRange
            // 
            this.cMenuStripRegTextRange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TStripMIRegTextRange_AddRange,
            this.TStripMIRegTextRange_EditRange,
            this.TStripMIRegTextRange_DeleteRange});
            this.cMenuStripRegTextRange.Name = "cMenuStripRegTextRange";
            this.cMenuStripRegTextRange.Size = new System.Drawing.Size(140, 70);
            // 
            // TStripMIRegTextRange_AddRange
            // 
            this.TStripMIRegTextRange_AddRange.Name = "TStripMIRegTextRange_AddRange";
            this.TStripMIRegTextRange_AddRange.Size = new System.Drawing.Size(139, 22);
            this.TStripMIRegTextRange_AddRange.Text = "Add Range";
            this.TStripMIRegTextRange_AddRange.Click += new System.EventHandler(this.TStripMIRegTextRange_AddRange_Click);
            // 
            // TStripMIRegTextRange_EditRange
            // 
            this.TStripMIRegTextRange_EditRange.Name = "TStripMIRegTextRange_EditRange";
            this.TStripMIRegTextRange_EditRange.Size = new System.Drawing.Size(139, 22);
            this.TStripMIRegTextRange_EditRange.Text = "Edit Range";
            // 
            // TStripMIRegTextRange_DeleteRange
            // 
            this.TStripMIRegTextRange_DeleteRange.Name = "TStripMIRegTextRange_DeleteRange";
            this.TStripMIRegTextRange_DeleteRange.Size = new System.Drawing.Size(139, 22);
            this.TStripMIRegTextRange_DeleteRange.Text = "Delete Range";
            this.TStripMIRegTextRange_DeleteRange.Click += new System.EventHandler(this.TStripMIRegTextRange_DeleteRange_Click);
            // 
            // btnRegTextRange_Close
            // 
            this.btnRegTextRange_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRegTextRange_Close.Location = new System.Drawing.Point(276, 281);
            this.btnRegTextRange_Close.Name = "btnRegTextRange_Close";
            this.btnRegTextRange_Close.Size = new System.Drawing.Size(68, 22);
            this.btnRegTextRange_Close.TabIndex = 4;
            this.btnRegTextRange_Close.Text = "Close";
            this.btnRegTextRange_Close.UseVisualStyleBackColor = true;
            this.btnRegTextRange_Close.Click += new System.EventHandler(this.btnRegTextRange_Close_Click);
            // 
            // btnRegTextRange_Cancel
            // 
            this.btnRegTextRange_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRegTextRange_Cancel.Location = new System.Drawing.Point(50, 281);
            this.btnRegTextRange_Cancel.Name = "btnRegTextRange_Cancel";
            this.btnRegTextRange_Cancel.Size = new System.Drawing.Size(68, 22);
            this.btnRegTextRange_Cancel.TabIndex = 5;
            this.btnRegTextRange_Cancel.Text = "Cancel";
            this.btnRegTextRange_Cancel.UseVisualStyleBackColor = true;
            this.btnRegTextRange_Cancel.Click += new System.EventHandler(this.btnRegTextRange_Cancel_Click);
            // 
            // btnRegTextRange_Add
            // 
            this.btnRegTextRange_Add.Location = new System.Drawing.Point(126, 281);
            this.btnRegTextRange_Add.Name = "btnRegTextRange_Add";
            this.btnRegTextRange_Add.Size = new System.Drawing.Size(68, 22);
            this.btnRegTextRange_Add.TabIndex = 6;
            this.btnRegTextRange_Add.Text = "Add";
            this.btnRegTextRange_Add.UseVisualStyleBackColor = true;
            this.btnRegTextRange_Add.Click += new System.EventHandler(this.btnRegTextRange_Add_Click);
            // 
            // btnRegTextRange_Delete
            // 
            this.btnRegTextRange_Delete.Location = new System.Drawing.Point(202, 281);
            this.btnRegTextRange_Delete.Name = "btnRegTextRange_Delete";
            this.btnRegTextRange_Delete.Size = new System.Drawing.Size(68, 22);
            this.btnRegTextRange_Delete.TabIndex = 8;
            this.btnRegTextRange_Delete.Text = "Delete";
            this.btnRegTextRange_Delete.UseVisualStyleBackColor = true;
            this.btnRegTextRange_Delete.Click += new System.EventHandler(this.btnRegTextRange_Delete_Click);
            // 
            // btnRegTextRange_Help
            // 
            this.btnRegTextRange_Help.Location = new System.Drawing.Point(352, 281);
            this.btnRegTextRange_Help.Name = "btnRegTextRange_Help";
            this.btnRegTextRange_Help.Size = new System.Drawing.Size(68, 22);
            this.btnRegTextRange_Help.TabIndex = 9;
            this.btnRegTextRange_Help.Text = "Help";
            this.btnRegTextRange_Help.UseVisualStyleBackColor = true;
            this.btnRegTextRange_Help.Click += new System.EventHandler(this.btnRegTextRange_Help_Click);
            // 
            // RegisterTextRange
            // 
            this.AcceptButton = this.btnRegTextRange_Close;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnRegTextRange_Cancel;
            this.ClientSize = new System.Drawing.Size(429, 309);
            this.Controls.Add(this.btnRegTextRange_Help);
            this.Controls.Add(this.btnRegTextRange_Delete);
            this.Controls.Add(this.btnRegTextRange_Add);
            this.Controls.Add(this.btnRegTextRange_Close);
            this.Controls.Add(this.dGridViewRegTextRange);
            this.Controls.Add(this.btnRegTextRange_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterTextRange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Text Range";
            this.Load += new System.EventHandler(this.RegisterTextRange_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterTextRange_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.RegisterTextRange_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.dGridViewRegTextRange)).EndInit();
            this.cMenuStripRegTextRange.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dGridViewRegTextRange;
        private System.Windows.Forms.Button btnRegTextRange_Close;
        private System.Windows.Forms.Button btnRegTextRange_Cancel;
        private System.Windows.Forms.ContextMenuStrip cMenuStripRegTextRange;
        private System.Windows.Forms.ToolStripMenuItem TStripMIRegTextRange_AddRange;
        private System.Windows.Forms.ToolStripMenuItem TStripMIRegTextRange_EditRange;
        private System.Windows.Forms.ToolStripMenuItem TStripMIRegTextRange_DeleteRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegTextRange_LowLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegTextRange_HighLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegTextRange_Text;
        private System.Windows.Forms.Button btnRegTextRange_Add;
        private System.Windows.Forms.Button btnRegTextRange_Delete;
        private System.Windows.Forms.Button btnRegTextRange_Help;
    }
}

namespace Ixravik
{
    partial class ProductInfo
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
            this.listView_ProductInfo = new System.Windows.Forms.ListView();
            this.btn_Close = new System.Windows.Forms.Button();
            this.dataGridView_productinfo = new System.Windows.Forms.DataGridView();
            this.lbDownload_Progress = new System.Windows.Forms.Label();
            this.chk_runafterDwnl = new System.Windows.Forms.CheckBox();
            this.chk_haltbeforeDwnl = new System.Windows.Forms.CheckBox();
            this.pgbDownload = new System.Windows.Forms.ProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.chk_Calibration = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_productinfo)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_ProductInfo
            // 
            this.listView_ProductInfo.GridLines = true;
            this.listView_ProductInfo.Location = new System.Drawing.Point(658, 236);
            this.listView_ProductInfo.Name = "listView_ProductInfo";
            this.listView_ProductInfo.Size = new System.Drawing.Size(12, 13);
            this.listView_ProductInfo.TabIndex = 0;
            this.listView_ProductInfo.UseCompatibleStateImageBehavior = false;
            this.listView_ProductInfo.View = System.Windows.Forms.View.Details;
            this.listView_ProductInfo.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(565, 277);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(87, 27);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // dataGridView_productinfo
            // 
            this.dataGridView_productinfo.AllowUserToAddRows = false;
            this.dataGridView_productinfo.AllowUserToDeleteRows = false;
            this.dataGridView_productinfo.AllowUserToResizeColumns = false;
            this.dataGridView_productinfo.AllowUserToResizeRows = false;
            this.dataGridView_productinfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_productinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_productinfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_productinfo.EnableHeadersVisualStyles = false;
            this.dataGridView_productinfo.Location = new System.Drawing.Point(20, 16);
            this.dataGridView_productinfo.Name = "dataGridView_productinfo";
            this.dataGridView_productinfo.Size = new System.Drawing.Size(632, 249);
            this.dataGridView_productinfo.TabIndex = 2;
            this.dataGridView_productinfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_productinfo_CellClick);
            // 
            // lbDownload_Progress
            // 
            this.lbDownload_Progress.AutoSize = true;
            this.lbDownload_Progress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbDownload_Progress.Location = new System.Drawing.Point(255, 343);
            this.lbDownload_Progress.Name = "lbDownload_Progress";
            this.lbDownload_Progress.Size = new System.Drawing.Size(33, 13);
            this.lbDownload_Progress.TabIndex = 86;
            this.lbDownload_Progress.Text = "100%";
            // 
            // chk_runafterDwnl
            // 
            this.chk_runafterDwnl.AutoSize = true;
            this.chk_runafterDwnl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_runafterDwnl.Location = new System.Drawing.Point(20, 308);
            this.chk_runafterDwnl.Name = "chk_runafterDwnl";
            this.chk_runafterDwnl.Size = new System.Drawing.Size(257, 17);
            this.chk_runafterDwnl.TabIndex = 84;
            this.chk_runafterDwnl.Text = "Automatically put unit in run mode after download";
            this.chk_runafterDwnl.UseVisualStyleBackColor = true;
            // 
            // chk_haltbeforeDwnl
            // 
            this.chk_haltbeforeDwnl.AutoSize = true;
            this.chk_haltbeforeDwnl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_haltbeforeDwnl.Location = new System.Drawing.Point(20, 283);
            this.chk_haltbeforeDwnl.Name = "chk_haltbeforeDwnl";
            this.chk_haltbeforeDwnl.Size = new System.Drawing.Size(268, 17);
            this.chk_haltbeforeDwnl.TabIndex = 83;
            this.chk_haltbeforeDwnl.Text = "Automatically put unit in halt mode before download";
            this.chk_haltbeforeDwnl.UseVisualStyleBackColor = true;
            // 
            // pgbDownload
            // 
            this.pgbDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pgbDownload.Location = new System.Drawing.Point(20, 343);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(222, 14);
            this.pgbDownload.TabIndex = 85;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 369);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(674, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.Stretch = false;
            this.statusStrip1.TabIndex = 87;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(0, 3, 290, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabel1.Text = "Ready";
            // 
            // chk_Calibration
            // 
            this.chk_Calibration.AutoSize = true;
            this.chk_Calibration.Location = new System.Drawing.Point(343, 283);
            this.chk_Calibration.Name = "chk_Calibration";
            this.chk_Calibration.Size = new System.Drawing.Size(111, 17);
            this.chk_Calibration.TabIndex = 89;
            this.chk_Calibration.Text = "Enable Calibration";
            this.chk_Calibration.UseVisualStyleBackColor = true;
            this.chk_Calibration.Visible = false;
            // 
            // ProductInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(674, 391);
            this.Controls.Add(this.chk_Calibration);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbDownload_Progress);
            this.Controls.Add(this.chk_runafterDwnl);
            this.Controls.Add(this.chk_haltbeforeDwnl);
            this.Controls.Add(this.pgbDownload);
            this.Controls.Add(this.dataGridView_productinfo);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.listView_ProductInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Information";
            this.Load += new System.EventHandler(this.ProductInfo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_productinfo)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView_ProductInfo;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.DataGridView dataGridView_productinfo;
        private System.Windows.Forms.Label lbDownload_Progress;
        private System.Windows.Forms.CheckBox chk_runafterDwnl;
        private System.Windows.Forms.CheckBox chk_haltbeforeDwnl;
        private System.Windows.Forms.ProgressBar pgbDownload;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.CheckBox chk_Calibration;
    }
}

namespace ScreenInformation
{
    partial class ColorPatchBrowser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPatchBrowser));
            this.pGridStateProperties = new ComponentList.CustomPropertyGrid();
            this.btnCustCollEdForm_OK = new System.Windows.Forms.Button();
            this.tvCustCollEdForm_ColorPatchList = new System.Windows.Forms.TreeView();
            this.ilStateProperties = new System.Windows.Forms.ImageList(this.components);
            this.btnCustCollEdForm_DeleteColorPatch = new System.Windows.Forms.Button();
            this.btnCustCollEdForm_AddColorPatch = new System.Windows.Forms.Button();
            this.btnCustCollEdForm_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pGridStateProperties
            // 
            this.pGridStateProperties.Location = new System.Drawing.Point(296, 12);
            this.pGridStateProperties.Name = "pGridStateProperties";
            this.pGridStateProperties.Size = new System.Drawing.Size(292, 292);
            this.pGridStateProperties.TabIndex = 3;
            this.pGridStateProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pGridStateProperties_PropertyValueChanged);
            // 
            // btnCustCollEdForm_OK
            // 
            this.btnCustCollEdForm_OK.Location = new System.Drawing.Point(434, 318);
            this.btnCustCollEdForm_OK.Name = "btnCustCollEdForm_OK";
            this.btnCustCollEdForm_OK.Size = new System.Drawing.Size(75, 23);
            this.btnCustCollEdForm_OK.TabIndex = 4;
            this.btnCustCollEdForm_OK.Text = "OK";
            this.btnCustCollEdForm_OK.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_OK.Click += new System.EventHandler(this.btnCustCollEdForm_OK_Click);
            // 
            // tvCustCollEdForm_ColorPatchList
            // 
            this.tvCustCollEdForm_ColorPatchList.HideSelection = false;
            this.tvCustCollEdForm_ColorPatchList.ImageIndex = 0;
            this.tvCustCollEdForm_ColorPatchList.ImageList = this.ilStateProperties;
            this.tvCustCollEdForm_ColorPatchList.Location = new System.Drawing.Point(12, 12);
            this.tvCustCollEdForm_ColorPatchList.Name = "tvCustCollEdForm_ColorPatchList";
            this.tvCustCollEdForm_ColorPatchList.SelectedImageIndex = 0;
            this.tvCustCollEdForm_ColorPatchList.ShowNodeToolTips = true;
            this.tvCustCollEdForm_ColorPatchList.ShowRootLines = false;
            this.tvCustCollEdForm_ColorPatchList.Size = new System.Drawing.Size(252, 260);
            this.tvCustCollEdForm_ColorPatchList.TabIndex = 0;
            this.tvCustCollEdForm_ColorPatchList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCustCollEdForm_ColorPatchList_AfterSelect);
            // 
            // ilStateProperties
            // 
            this.ilStateProperties.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStateProperties.ImageStream")));
            this.ilStateProperties.TransparentColor = System.Drawing.Color.Transparent;
            this.ilStateProperties.Images.SetKeyName(0, "CAG173X9.jpg");
            // 
            // btnCustCollEdForm_DeleteColorPatch
            // 
            this.btnCustCollEdForm_DeleteColorPatch.Location = new System.Drawing.Point(145, 281);
            this.btnCustCollEdForm_DeleteColorPatch.Name = "btnCustCollEdForm_DeleteColorPatch";
            this.btnCustCollEdForm_DeleteColorPatch.Size = new System.Drawing.Size(119, 23);
            this.btnCustCollEdForm_DeleteColorPatch.TabIndex = 2;
            this.btnCustCollEdForm_DeleteColorPatch.Text = "Delete Color Patch";
            this.btnCustCollEdForm_DeleteColorPatch.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_DeleteColorPatch.Click += new System.EventHandler(this.btnCustCollEdForm_DeleteColorPatch_Click);
            // 
            // btnCustCollEdForm_AddColorPatch
            // 
            this.btnCustCollEdForm_AddColorPatch.Location = new System.Drawing.Point(12, 281);
            this.btnCustCollEdForm_AddColorPatch.Name = "btnCustCollEdForm_AddColorPatch";
            this.btnCustCollEdForm_AddColorPatch.Size = new System.Drawing.Size(119, 23);
            this.btnCustCollEdForm_AddColorPatch.TabIndex = 1;
            this.btnCustCollEdForm_AddColorPatch.Text = "Add Color Patch";
            this.btnCustCollEdForm_AddColorPatch.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_AddColorPatch.Click += new System.EventHandler(this.btnCustCollEdForm_AddColorPatch_Click);
            // 
            // btnCustCollEdForm_Cancel
            // 
            this.btnCustCollEdForm_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCustCollEdForm_Cancel.Location = new System.Drawing.Point(515, 318);
            this.btnCustCollEdForm_Cancel.Name = "btnCustCollEdForm_Cancel";
            this.btnCustCollEdForm_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnCustCollEdForm_Cancel.TabIndex = 5;
            this.btnCustCollEdForm_Cancel.Text = "Cancel";
            this.btnCustCollEdForm_Cancel.UseVisualStyleBackColor = true;
            this.btnCustCollEdForm_Cancel.Click += new System.EventHandler(this.btnCustCollEdForm_Cancel_Click);
            // 
            // ColorPatchBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCustCollEdForm_Cancel;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.pGridStateProperties);
            this.Controls.Add(this.btnCustCollEdForm_OK);
            this.Controls.Add(this.tvCustCollEdForm_ColorPatchList);
            this.Controls.Add(this.btnCustCollEdForm_DeleteColorPatch);
            this.Controls.Add(this.btnCustCollEdForm_AddColorPatch);
            this.Controls.Add(this.btnCustCollEdForm_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorPatchBrowser";
            this.Text = "Color Patch Browser";
            this.Load += new System.EventHandler(this.ColorPatchBrowser_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentList.CustomPropertyGrid pGridStateProperties;
        private System.Windows.Forms.Button btnCustCollEdForm_OK;
        private System.Windows.Forms.TreeView tvCustCollEdForm_ColorPatchList;
        private System.Windows.Forms.ImageList ilStateProperties;
        private System.Windows.Forms.Button btnCustCollEdForm_DeleteColorPatch;
        private System.Windows.Forms.Button btnCustCollEdForm_AddColorPatch;
        private System.Windows.Forms.Button btnCustCollEdForm_Cancel;
    }
}

namespace ScreenInformation
{
    partial class FormPictures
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPictures));
            this.splitCtrPictures_Images = new System.Windows.Forms.SplitContainer();
            this.lbxFormPictures_SplitCtrPictures_selectImageList = new System.Windows.Forms.ListBox();
            this.lbxPictures_SplitCtrPictures_PictureName = new System.Windows.Forms.ListBox();
            this.lvPicturesFormPictures_SplitCtrPictures_ShowImages = new System.Windows.Forms.ListView();
            this.btnFormPictures_Ok = new System.Windows.Forms.Button();
            this.btnFormPictures_Cancel = new System.Windows.Forms.Button();
            this.btnFormPictures_Browse = new System.Windows.Forms.Button();
            this.rbtFormPictures_ToSelectONImg = new System.Windows.Forms.RadioButton();
            this.rbtFormPictures_ToSelectOFFImg = new System.Windows.Forms.RadioButton();
            this.gbx_gbx = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitCtrPictures_Images.Panel1.SuspendLayout();
            this.splitCtrPictures_Images.Panel2.SuspendLayout();
            this.splitCtrPictures_Images.SuspendLayout();
            this.gbx_gbx.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitCtrPictures_Images
            // 
            this.splitCtrPictures_Images.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitCtrPictures_Images, "splitCtrPictures_Images");
            this.splitCtrPictures_Images.Name = "splitCtrPictures_Images";
            // 
            // splitCtrPictures_Images.Panel1
            // 
            this.splitCtrPictures_Images.Panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.splitCtrPictures_Images.Panel1.Controls.Add(this.lbxFormPictures_SplitCtrPictures_selectImageList);
            this.splitCtrPictures_Images.Panel1.Controls.Add(this.lbxPictures_SplitCtrPictures_PictureName);
            // 
            // splitCtrPictures_Images.Panel2
            // 
            this.splitCtrPictures_Images.Panel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.splitCtrPictures_Images.Panel2.Controls.Add(this.lvPicturesFormPictures_SplitCtrPictures_ShowImages);
            // 
            // lbxFormPictures_SplitCtrPictures_selectImageList
            // 
            this.lbxFormPictures_SplitCtrPictures_selectImageList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbxFormPictures_SplitCtrPictures_selectImageList.FormattingEnabled = true;
            resources.ApplyResources(this.lbxFormPictures_SplitCtrPictures_selectImageList, "lbxFormPictures_SplitCtrPictures_selectImageList");
            this.lbxFormPictures_SplitCtrPictures_selectImageList.Name = "lbxFormPictures_SplitCtrPictures_selectImageList";
            this.lbxFormPictures_SplitCtrPictures_selectImageList.SelectedIndexChanged += new System.EventHandler(this.lbxFormPictures_SplitCtrPictures_selectImageList_SelectedIndexChanged);
            // 
            // lbxPictures_SplitCtrPictures_PictureName
            // 
            this.lbxPictures_SplitCtrPictures_PictureName.AllowDrop = true;
            this.lbxPictures_SplitCtrPictures_PictureName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbxPictures_SplitCtrPictures_PictureName.DataSource = this.lbxPictures_SplitCtrPictures_PictureName.CustomTabOffsets;
            resources.ApplyResources(this.lbxPictures_SplitCtrPictures_PictureName, "lbxPictures_SplitCtrPictures_PictureName");
            this.lbxPictures_SplitCtrPictures_PictureName.FormattingEnabled = true;
            this.lbxPictures_SplitCtrPictures_PictureName.Name = "lbxPictures_SplitCtrPictures_PictureName";
            // 
            // lvPicturesFormPictures_SplitCtrPictures_ShowImages
            // 
            this.lvPicturesFormPictures_SplitCtrPictures_ShowImages.BackgroundImageTiled = true;
            this.lvPicturesFormPictures_SplitCtrPictures_ShowImages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lvPicturesFormPictures_SplitCtrPictures_ShowImages, "lvPicturesFormPictures_SplitCtrPictures_ShowImages");
            this.lvPicturesFormPictures_SplitCtrPictures_ShowImages.Name = "lvPicturesFormPictures_SplitCtrPictures_ShowImages";
            this.lvPicturesFormPictures_SplitCtrPictures_ShowImages.UseCompatibleStateImageBehavior = false;
            this.lvPicturesFormPictures_SplitCtrPictures_ShowImages.SelectedIndexChanged += new System.EventHandler(this.lvPictures_SplitCtrPictures_Pictures_SelectedIndexChanged);
            // 
            // btnFormPictures_Ok
            // 
            resources.ApplyResources(this.btnFormPictures_Ok, "btnFormPictures_Ok");
            this.btnFormPictures_Ok.Name = "btnFormPictures_Ok";
            this.btnFormPictures_Ok.UseVisualStyleBackColor = true;
            this.btnFormPictures_Ok.Click += new System.EventHandler(this.btnPicture_Ok_Click);
            // 
            // btnFormPictures_Cancel
            // 
            this.btnFormPictures_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnFormPictures_Cancel, "btnFormPictures_Cancel");
            this.btnFormPictures_Cancel.Name = "btnFormPictures_Cancel";
            this.btnFormPictures_Cancel.UseVisualStyleBackColor = true;
            this.btnFormPictures_Cancel.Click += new System.EventHandler(this.btnPicture_Cancel_Click);
            // 
            // btnFormPictures_Browse
            // 
            resources.ApplyResources(this.btnFormPictures_Browse, "btnFormPictures_Browse");
            this.btnFormPictures_Browse.Name = "btnFormPictures_Browse";
            this.btnFormPictures_Browse.UseVisualStyleBackColor = true;
            this.btnFormPictures_Browse.Click += new System.EventHandler(this.btnFormPictures_Browse_Click);
            // 
            // rbtFormPictures_ToSelectONImg
            // 
            resources.ApplyResources(this.rbtFormPictures_ToSelectONImg, "rbtFormPictures_ToSelectONImg");
            this.rbtFormPictures_ToSelectONImg.Checked = true;
            this.rbtFormPictures_ToSelectONImg.Name = "rbtFormPictures_ToSelectONImg";
            this.rbtFormPictures_ToSelectONImg.TabStop = true;
            this.rbtFormPictures_ToSelectONImg.UseVisualStyleBackColor = true;
            this.rbtFormPictures_ToSelectONImg.CheckedChanged += new System.EventHandler(this.rbtON_CheckedChanged);
            // 
            // rbtFormPictures_ToSelectOFFImg
            // 
            resources.ApplyResources(this.rbtFormPictures_ToSelectOFFImg, "rbtFormPictures_ToSelectOFFImg");
            this.rbtFormPictures_ToSelectOFFImg.Name = "rbtFormPictures_ToSelectOFFImg";
            this.rbtFormPictures_ToSelectOFFImg.UseVisualStyleBackColor = true;
            this.rbtFormPictures_ToSelectOFFImg.CheckedChanged += new System.EventHandler(this.rbtOFF_CheckedChanged);
            // 
            // gbx_gbx
            // 
            this.gbx_gbx.Controls.Add(this.rbtFormPictures_ToSelectONImg);
            this.gbx_gbx.Controls.Add(this.rbtFormPictures_ToSelectOFFImg);
            resources.ApplyResources(this.gbx_gbx, "gbx_gbx");
            this.gbx_gbx.Name = "gbx_gbx";
            this.gbx_gbx.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // FormPictures
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFormPictures_Cancel;
            this.Controls.Add(this.gbx_gbx);
            this.Controls.Add(this.btnFormPictures_Browse);
            this.Controls.Add(this.btnFormPictures_Cancel);
            this.Controls.Add(this.btnFormPictures_Ok);
            this.Controls.Add(this.splitCtrPictures_Images);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPictures";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormPictures_Load);
            this.splitCtrPictures_Images.Panel1.ResumeLayout(false);
            this.splitCtrPictures_Images.Panel2.ResumeLayout(false);
            this.splitCtrPictures_Images.ResumeLayout(false);
            this.gbx_gbx.ResumeLayout(false);
            this.gbx_gbx.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitCtrPictures_Images;
        private System.Windows.Forms.ListBox lbxPictures_SplitCtrPictures_PictureName;
        private System.Windows.Forms.ListView lvPicturesFormPictures_SplitCtrPictures_ShowImages;
        private System.Windows.Forms.Button btnFormPictures_Ok;
        private System.Windows.Forms.Button btnFormPictures_Cancel;
        private System.Windows.Forms.ListBox lbxFormPictures_SplitCtrPictures_selectImageList;
        private System.Windows.Forms.Button btnFormPictures_Browse;
        private System.Windows.Forms.RadioButton rbtFormPictures_ToSelectONImg;
        private System.Windows.Forms.RadioButton rbtFormPictures_ToSelectOFFImg;
        private System.Windows.Forms.GroupBox gbx_gbx;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}

namespace Ixravik
{
    partial class IOExpTagAddressErrorList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOExpTagAddressErrorList));
            this.btn_Close = new System.Windows.Forms.Button();
            this.listView_ErrorList = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // listView_ErrorList
            // 
            this.listView_ErrorList.GridLines = true;
            resources.ApplyResources(this.listView_ErrorList, "listView_ErrorList");
            this.listView_ErrorList.Name = "listView_ErrorList";
            this.listView_ErrorList.UseCompatibleStateImageBehavior = false;
            this.listView_ErrorList.View = System.Windows.Forms.View.Details;
            // 
            // IOExpTagAddressErrorList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView_ErrorList);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IOExpTagAddressErrorList";
            this.Load += new System.EventHandler(this.IOExpTagAddressErrorList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView_ErrorList;
        private System.Windows.Forms.Button btn_Close;
    }
}

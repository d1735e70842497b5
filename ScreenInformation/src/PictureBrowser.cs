using System;
using System.Windows.Forms;
using System.IO;

namespace ScreenInformation
{
    /// <summary>
    /// Invisible host form: its Load shows an OpenFileDialog at once, stores the chosen path in
    /// FileName and then closes, so the form itself never appears.
    /// </summary>
    public class PictureBrowser : Form
    {
        // Variable to store value for _pictBrowDlgWinFormEdService.
        private System.Windows.Forms.Design.IWindowsFormsEditorService _pictBrowDlgWinFormEdService;
        private OpenFileDialog openFileDialog;
        private string _pictBrowFileName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for the PictureBrowser class
        /// </summary>
        public PictureBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Displays a OpenFileDialog for finding the picture that is to be loaded.
        /// </summary>
        private void PictureBrowser_Load(object sender, EventArgs e)
        {
            ImagePath objImgPath = new ImagePath();
            // Keeps the host out of sight while the modal file dialog is open.
            this.Hide();
            string strImagePath = objImgPath.ReadXmlFile();

            openFileDialog.Filter = "Images (*.bmp;*.jpg;*.gif)|*.BMP;*.JPG;*.GIF";
            // The stored path is used only when File.Exists holds for it; otherwise the dialog
            // opens in "Bitmaps" under the current working directory.
            if (strImagePath != null && strImagePath != "" && File.Exists(strImagePath))
                openFileDialog.InitialDirectory = strImagePath;
            else
                openFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "\\Bitmaps";
            openFileDialog.RestoreDirectory = true;
            // The flag, FileName and the stored path change only on OK; on cancel FileName keeps
            // its previous value, which is empty by default.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                ClassList.CommonConstants._pictureShowHide = true;
                FileName = openFileDialog.FileName;
                // Persisting the choice lets the next Load start from it.
                objImgPath.WriteXmlFile(FileName);
            }
                // Runs for both OK and cancel, so the form closes as soon as the dialog returns.
                Close();

        }



        /// <summary>
        /// Gets and sets the value for the field _pictBrowDlgWinFormEdService. 
        /// </summary>
        public System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService
        {
            get { return _pictBrowDlgWinFormEdService; }
            set { _pictBrowDlgWinFormEdService = value; }
        }

        /// <summary>
        /// Gets and sets the value for the field _pictBrowFileName. 
        /// </summary>
        public string FileName
        {
            get { return _pictBrowFileName; }
            set { _pictBrowFileName = value; }
        }

        #region Windows Form Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // PictureBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(176, 128);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PictureBrowser";
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PictureBrowser";
            this.Load += new System.EventHandler(this.PictureBrowser_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }//Class End
}//NS End

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;
using Microsoft.VisualBasic;
using ComponentList;
using ClassList;


namespace ScreenInformation
{
    public partial class ColorDialog : System.Windows.Forms.Form
    {


        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Colours";
            this.Click += new System.EventHandler(ColorDialog_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sized in the constructor to the palette count; each panel's Tag is its palette index,
        /// which a click returns.
        /// </summary>
        private System.Windows.Forms.Panel[] panelColorDlg_Colors;
        /// <summary>
        /// Placed off-screen at 5x5 and set as CancelButton, so Escape closes the dialog with
        /// DialogResult.Cancel without a visible button.
        /// </summary>
        private System.Windows.Forms.Button btnColorDlg_Cancel;
        private System.Windows.Forms.PictureBox pbxColorDlg_PrevColor;
        private System.Windows.Forms.PictureBox pbxColorDlg_CurrColor;
        /// <summary>
        /// Tag holds the background colour's palette index, so a click returns it like any palette
        /// cell.
        /// </summary>
        private System.Windows.Forms.Panel panelColorDlg_TransparentColor;
        private Label lblColorDlg_TransparentColorText;
    }
}

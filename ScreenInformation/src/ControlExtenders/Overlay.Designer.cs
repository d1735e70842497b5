using System.ComponentModel;
using System.Windows.Forms;

namespace ControlExtenders
{
    internal sealed class Overlay : Form
    {
        #region Overlay Additions
        public DockStyle Dock;
        public Control DockHostControl;

        //  Here are what these are used for:
        //  - A variable to know what the DockStyle is.
        //  - A reference to the control that the form is docked to.
        #endregion

        public Overlay()
        {
            InitializeComponent();
        }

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
            SuspendLayout();
            //
            //Overlay
            //
            BackColor = System.Drawing.SystemColors.ActiveCaption;
            ClientSize = new System.Drawing.Size(284, 264);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Overlay";
            Opacity = 0.3d;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Overlay";
            ResumeLayout(false);
        }

        private IContainer components = null;
        #endregion
    }
}

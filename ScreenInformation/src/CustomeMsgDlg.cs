/*
 * Shows a fixed dialog that reports a newly added tag. The caller sets NodeName, RegCoilType,
 * TagAddress and TagName before showing it. The Load handler then builds the label text once, so
 * values set after the form has loaded are not shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Tells the user which tag the button's quick tag definition has just added: its node,
    /// register/coil type, address and name. OK closes it.
    /// </summary>
    public class CustomeMsgDlg : Form
    {
        private Label lblMessage;
        /// <summary>
        /// Its DialogResult of OK closes the form when it is shown with ShowDialog, and
        /// AcceptButton makes Enter do the same.
        /// </summary>
        private Button btnOK;

        private string _msgDlgTagAddress = "";
        private string _msgDlgTagName = "";
        private string _msgDlgRegCoilType = "";
        private string _msgDlgNodeName = "";

        public CustomeMsgDlg()
        {
            InitializeComponent();
        }

        public string TagAddress
        {
            get { return _msgDlgTagAddress; }
            set { _msgDlgTagAddress = value; }
        }

        public string TagName
        {
            get { return _msgDlgTagName; }
            set { _msgDlgTagName = value; }
        }

        public string RegCoilType
        {
            get { return _msgDlgRegCoilType; }
            set { _msgDlgRegCoilType = value; }
        }

        public string NodeName
        {
            get { return _msgDlgNodeName; }
            set { _msgDlgNodeName = value; }
        }

        private void CustomeMsgDlg_Load(object sender, EventArgs e)
        {
            string strMessage = "Tag added";
            // Node and type lines are skipped when empty, but the address and name lines are
            // always added. Example: only address A and name B set gives three lines: "Tag added",
            // "Tag address: A", "Tag name: B".
            if (_msgDlgNodeName != "")
                strMessage += Environment.NewLine + "Node: " + _msgDlgNodeName;
            if (_msgDlgRegCoilType != "")
                strMessage += Environment.NewLine + "Type: " + _msgDlgRegCoilType;
            strMessage += Environment.NewLine + "Tag address: " + _msgDlgTagAddress;
            strMessage += Environment.NewLine + "Tag name: " + _msgDlgTagName;
            lblMessage.Text = strMessage;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(268, 80);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(106, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(292, 135);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomeMsgDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tag Added";
            this.Load += new System.EventHandler(this.CustomeMsgDlg_Load);
            this.ResumeLayout(false);
        }
    }
}

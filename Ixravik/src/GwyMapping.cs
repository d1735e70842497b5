using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The two sides of a gateway: the nodes of the source and of the destination network and
    /// the register and coil types their PLCs offer.
    /// </summary>
    public class GwyMapping_PLCInfo
    {
        public List<CommonConstants.NodeInfo> listNodes_Source = new List<CommonConstants.NodeInfo>();
        public List<CommonConstants.NodeInfo> listNodes_Dest = new List<CommonConstants.NodeInfo>();
        public List<CommonConstants.GwyRegCoilInfo> listRegCoil_Source = new List<CommonConstants.GwyRegCoilInfo>();
        public List<CommonConstants.GwyRegCoilInfo> listRegCoil_Dest = new List<CommonConstants.GwyRegCoilInfo>();
    }

    /// <summary>A control word of a gateway block: the node it is read from and its address.</summary>
    public class GwyContolWordInfo
    {
        public int iComPort;
        public int iNodeAddress;
        public int iPlc_Code;
        public string strAddress = "";
        public string strPrefix = "";
        public string strSuffix = "";
    }

    /// <summary>
    /// Picks the address of a gateway word or bit: prefix, a number of at most the node's
    /// register length in digits, and suffix. bRetValue tells whether the user confirmed.
    /// </summary>
    public class GwyAddressUI : Form
    {
        public bool bRetValue;
        public string strAddress = "";
        public string strPrefix = "";
        public string strSuffix = "";

        private readonly TextBox tbxPrefix = new TextBox();
        private readonly TextBox tbxNumber = new TextBox();
        private readonly TextBox tbxSuffix = new TextBox();

        /// <param name="pLocation">Where the picker opens (beside the button that opened it).</param>
        /// <param name="piColumns">Columns of the grid row the address belongs to.</param>
        /// <param name="piDigits">Digits of the address number (the node's register length).</param>
        /// <param name="piPlcCode">PLC code of the node.</param>
        /// <param name="plstRegCoil">Register and coil types the address may use.</param>
        public GwyAddressUI(Point pLocation, int piColumns, int piDigits, int piPlcCode, List<CommonConstants.GwyRegCoilInfo> plstRegCoil, string pstrAddress, string pstrPrefix, string pstrSuffix)
        {
            Text = "Address";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = pLocation;
            ClientSize = new Size(280, 150);

            ComboBox cmbType = new ComboBox();
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (CommonConstants.GwyRegCoilInfo info in plstRegCoil)
            {
                string strItem = info.strType + " (" + info.strRWType + ")";
                if (!cmbType.Items.Contains(strItem))
                    cmbType.Items.Add(strItem);
            }
            if (cmbType.Items.Count > 0)
                cmbType.SelectedIndex = 0;
            AddRow("Type", cmbType, 10);
            tbxPrefix.Text = pstrPrefix ?? "";
            AddRow("Prefix", tbxPrefix, 38);
            tbxNumber.MaxLength = piDigits > 0 ? piDigits : 32767;
            tbxNumber.KeyPress += new KeyPressEventHandler(tbxNumber_KeyPress);
            string strNumber = pstrAddress ?? "";
            if (tbxPrefix.Text != "" && strNumber.StartsWith(tbxPrefix.Text))
                strNumber = strNumber.Substring(tbxPrefix.Text.Length);
            if (!string.IsNullOrEmpty(pstrSuffix) && strNumber.EndsWith(pstrSuffix))
                strNumber = strNumber.Substring(0, strNumber.Length - pstrSuffix.Length);
            tbxNumber.Text = strNumber;
            AddRow("Address", tbxNumber, 66);
            tbxSuffix.Text = pstrSuffix ?? "";
            AddRow("Suffix", tbxSuffix, 94);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(112, 120);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(194, 120);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void AddRow(string pstrLabel, Control pControl, int pnTop)
        {
            Label lbl = new Label();
            lbl.Text = pstrLabel;
            lbl.Location = new Point(10, pnTop + 3);
            lbl.AutoSize = true;
            pControl.Location = new Point(80, pnTop);
            pControl.Width = 190;
            Controls.Add(lbl);
            Controls.Add(pControl);
        }

        private void tbxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbxNumber.Text.Trim() == "")
            {
                MessageBox.Show("Enter the address.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            strPrefix = tbxPrefix.Text.Trim();
            strSuffix = tbxSuffix.Text.Trim();
            strAddress = strPrefix + tbxNumber.Text.Trim() + strSuffix;
            bRetValue = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

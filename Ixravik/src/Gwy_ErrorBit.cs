/*
 * Lets the user pick, for the source side (first combo) and the destination side (second combo), a
 * PLC node and a read/write bit address, and writes each choice into m_objErrorInfo as soon as it
 * is made, not on OK. On load both combos are filled from the node lists in m_objGwy_PLCInfo, and
 * each preselects the node whose port, PLC code and node address match the stored info. The "..."
 * buttons offer only ReadWrite bit registers through GwyAddressUI. Changing a node after load
 * clears that side's address. Callers read m_b_RetValue after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using System.Drawing;

namespace Ixravik
{
    public partial class Gwy_ErrorBit : Form
    {
        /// <summary>
        /// The record being edited in place. Load and the handlers read and write it, and callers
        /// get it back through objErrorInfo.
        /// </summary>
        CommonConstants.GwyErrorBitInfo m_objErrorInfo;
        public CommonConstants.GwyErrorBitInfo objErrorInfo
        {
            get { return m_objErrorInfo; }
            set { m_objErrorInfo = value; }
        }
        /// <summary>
        /// Supplies the source and destination node lists and register lists; Load and both "..."
        /// handlers index into them without null checks.
        /// </summary>
        GwyMapping_PLCInfo m_objGwy_PLCInfo = null;
        /// <summary>
        /// Set to true only by OK after both addresses pass validation; Cancel or closing the
        /// window any other way leaves it false.
        /// </summary>
        public bool m_b_RetValue = false;
        /// <summary>
        /// True only while Load fills the combos, so the SelectedIndex assignments there do not
        /// trigger the reset handlers and wipe the stored addresses.
        /// </summary>
        public bool m_b_FillCombo = false;
        public Gwy_ErrorBit(CommonConstants.GwyErrorBitInfo objErrorInfo, GwyMapping_PLCInfo objGwy_PLCInfo)
        {
            m_objErrorInfo = objErrorInfo;

            m_objGwy_PLCInfo = objGwy_PLCInfo;
            m_b_RetValue = false;

            // Fields are assigned before InitializeComponent, so they are already set when Load
            // runs.
            InitializeComponent();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strMsg;
            // The bit text boxes are read-only, so they can be non-empty only through Load,
            // GwyAddressUI or the reset buttons; both must hold an address before OK succeeds.
            if (txt_BitCom1.Text.Length == 0)
            {
                strMsg = "Error bit for COM1 is not defined.";
                MessageBox.Show(strMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txt_BitCom2.Text.Length == 0)
            {
                strMsg = "Error bit for COM2 is not defined.";
                MessageBox.Show(strMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }            


            m_b_RetValue = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_b_RetValue = false;
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }

        private void Gwy_ErrorBit_Load(object sender, EventArgs e)
        {
            string strNode = "";

            // Guards cbCom1_SelectedIndexChanged and cbCom2_SelectedIndexChanged for the rest of
            // this method.
            m_b_FillCombo = true;

            this.CenterToParent();

            for (int i = 0; i < m_objGwy_PLCInfo.listNodes_Source.Count; i++)
            {
                strNode = m_objGwy_PLCInfo.listNodes_Source[i]._strProtocol + " : " + m_objGwy_PLCInfo.listNodes_Source[i]._strName;
                cbCom1.Items.Add(strNode);
            }

            // Falls back to index 0 when no node matches, e.g. a stored port that is missing from
            // the list selects the first entry.
            int iSelIndex = 0;
            if (cbCom1.Items.Count > 0)
            {
                for (int i = 0; i < m_objGwy_PLCInfo.listNodes_Source.Count; i++)
                {
                    // A node matches only when port, PLC code and node address all equal the
                    // stored values.
                    if (m_objGwy_PLCInfo.listNodes_Source[i]._btPort == m_objErrorInfo.iComPort_Source && m_objGwy_PLCInfo.listNodes_Source[i]._btPLCCode == m_objErrorInfo.iPlc_Code_Source && m_objGwy_PLCInfo.listNodes_Source[i]._usAddress == m_objErrorInfo.iNodeAddress_Source)
                    {
                        iSelIndex = i;
                        break;
                    }
                }
                // This raises SelectedIndexChanged, which does nothing while m_b_FillCombo is
                // true.
                cbCom1.SelectedIndex = iSelIndex;
            }

            strNode = "";

            for (int i = 0; i < m_objGwy_PLCInfo.listNodes_Dest.Count; i++)
            {
                strNode = m_objGwy_PLCInfo.listNodes_Dest[i]._strProtocol + " : " + m_objGwy_PLCInfo.listNodes_Dest[i]._strName;
                cbCom2.Items.Add(strNode);
            }

            iSelIndex = 0;
            if (cbCom2.Items.Count > 0)
            {
                for (int i = 0; i < m_objGwy_PLCInfo.listNodes_Dest.Count; i++)
                {
                    if (m_objGwy_PLCInfo.listNodes_Dest[i]._btPort == m_objErrorInfo.iComPort_Dest && m_objGwy_PLCInfo.listNodes_Dest[i]._btPLCCode == m_objErrorInfo.iPlc_Code_Dest && m_objGwy_PLCInfo.listNodes_Dest[i]._usAddress == m_objErrorInfo.iNodeAddress_Dest)
                    {
                        iSelIndex = i;
                        break;
                    }
                }
                cbCom2.SelectedIndex = iSelIndex;
            }
            txt_BitCom1.Text = m_objErrorInfo.strAddress_Source;
            txt_BitCom2.Text = m_objErrorInfo.strAddress_Dest;
            // From here on, any change of node made by the user clears that side's address.
            m_b_FillCombo = false;
        }

        /// <summary>
        /// Opens the address picker for the source node selected in cbCom1. The node's port, PLC
        /// code and address are written into m_objErrorInfo before the picker opens, so they stay
        /// changed even if the picker is cancelled.
        /// </summary>
        private void btnCom1_Click(object sender, EventArgs e)
        {
            Point pt = new Point();

            int iSelIndex = -1;
            iSelIndex = cbCom1.SelectedIndex;


            List<CommonConstants.GwyRegCoilInfo> ls = new List<CommonConstants.GwyRegCoilInfo>();

            for (int i = 0; i < m_objGwy_PLCInfo.listRegCoil_Source.Count; i++)
            {
                // The filter compares exact strings, so only entries whose type is "Bit" and whose
                // access is "ReadWrite" are offered.
                if (m_objGwy_PLCInfo.listRegCoil_Source[i].strType == "Bit" && m_objGwy_PLCInfo.listRegCoil_Source[i].strRWType == "ReadWrite")
                {
                    ls.Add(m_objGwy_PLCInfo.listRegCoil_Source[i]);
                }
            }


            if (ls.Count > 0)
            {
                // If no node is selected the click does nothing, with no message.
                if (iSelIndex >= 0)
                {
                    // Adds the button's location within groupBox1 to the form's screen location to
                    // get the point passed to the picker.
                    pt.X = this.Bounds.Location.X + btnCom1.Bounds.Location.X; ;
                    pt.Y = this.Bounds.Location.Y + btnCom1.Bounds.Location.Y;

                    // Derived from the node's register length, e.g. a _btRegLength of 50 gives an
                    // iOffSet of 2.
                    int iOffSet = m_objGwy_PLCInfo.listNodes_Source[iSelIndex]._btRegLength - 48;
                    m_objErrorInfo.iComPort_Source = m_objGwy_PLCInfo.listNodes_Source[iSelIndex]._btPort;
                    m_objErrorInfo.iPlc_Code_Source = m_objGwy_PLCInfo.listNodes_Source[iSelIndex]._btPLCCode;
                    m_objErrorInfo.iNodeAddress_Source = m_objGwy_PLCInfo.listNodes_Source[iSelIndex]._usAddress;

                    GwyAddressUI ui = new GwyAddressUI(pt, 2, iOffSet, m_objErrorInfo.iPlc_Code_Source, ls, m_objErrorInfo.strAddress_Source, m_objErrorInfo.strPrefix_Source, m_objErrorInfo.strSuffix_Source);
                    ui.ShowDialog();
                    if (ui.bRetValue == true)
                    {
                        // An empty address returned by the picker leaves the previous address,
                        // prefix and suffix untouched.
                        if (ui.strAddress.Length > 0)
                        {
                            txt_BitCom1.Text = ui.strAddress;
                            m_objErrorInfo.strAddress_Source = ui.strAddress;
                            m_objErrorInfo.strPrefix_Source = ui.strPrefix;
                            m_objErrorInfo.strSuffix_Source = ui.strSuffix;
                        }
                    }
                }
            }
            else
            {
                string strMsg = "For this protocol bit type addresses are not avilable.";
                MessageBox.Show(strMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        /// <summary>
        /// Same flow as btnCom1_Click, for the destination lists, cbCom2 and the _Dest fields.
        /// </summary>
        private void btnCom2_Click(object sender, EventArgs e)
        {
            Point pt = new Point();

            int iSelIndex = -1;
            iSelIndex = cbCom2.SelectedIndex;


            List<CommonConstants.GwyRegCoilInfo> ls = new List<CommonConstants.GwyRegCoilInfo>();

            for (int i = 0; i < m_objGwy_PLCInfo.listRegCoil_Dest.Count; i++)
            {
                if (m_objGwy_PLCInfo.listRegCoil_Dest[i].strType == "Bit" && m_objGwy_PLCInfo.listRegCoil_Dest[i].strRWType == "ReadWrite")
                {
                    ls.Add(m_objGwy_PLCInfo.listRegCoil_Dest[i]);
                }
            }


            if (ls.Count > 0)
            {
                if (iSelIndex >= 0)
                {
                    pt.X = this.Bounds.Location.X + btnCom2.Bounds.Location.X; ;
                    pt.Y = this.Bounds.Location.Y + btnCom2.Bounds.Location.Y;

                    int iOffSet = m_objGwy_PLCInfo.listNodes_Dest[iSelIndex]._btRegLength - 48;
                    m_objErrorInfo.iComPort_Dest = m_objGwy_PLCInfo.listNodes_Dest[iSelIndex]._btPort;
                    m_objErrorInfo.iPlc_Code_Dest = m_objGwy_PLCInfo.listNodes_Dest[iSelIndex]._btPLCCode;
                    m_objErrorInfo.iNodeAddress_Dest = m_objGwy_PLCInfo.listNodes_Dest[iSelIndex]._usAddress;

                    GwyAddressUI ui = new GwyAddressUI(pt, 2, iOffSet, m_objErrorInfo.iPlc_Code_Dest, ls, m_objErrorInfo.strAddress_Dest, m_objErrorInfo.strPrefix_Dest, m_objErrorInfo.strSuffix_Dest);
                    ui.ShowDialog();
                    if (ui.bRetValue == true)
                    {
                        if (ui.strAddress.Length > 0)
                        {
                            txt_BitCom2.Text = ui.strAddress;
                            m_objErrorInfo.strAddress_Dest = ui.strAddress;
                            m_objErrorInfo.strPrefix_Dest = ui.strPrefix;
                            m_objErrorInfo.strSuffix_Dest = ui.strSuffix;
                        }
                    }
                }
            }
            else
            {
                string strMsg = "For this protocol bit type addresses are not avilable.";
                MessageBox.Show(strMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        /// <summary>
        /// Reset for the source side: clears the shown address and the stored address, prefix and
        /// suffix, but keeps the stored node identity.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txt_BitCom1.Text = "";
            m_objErrorInfo.strAddress_Source = "";
            m_objErrorInfo.strPrefix_Source = "";
            m_objErrorInfo.strSuffix_Source = "";
        }

        /// <summary>
        /// Reset for the destination side, clearing the _Dest address fields in the same way.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txt_BitCom2.Text = "";
            m_objErrorInfo.strAddress_Dest = "";
            m_objErrorInfo.strPrefix_Dest = "";
            m_objErrorInfo.strSuffix_Dest = "";
        }

        /// <summary>
        /// Runs the source reset when the user picks another node, because the old address belongs
        /// to the previous node.
        /// </summary>
        private void cbCom1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_b_FillCombo)
                button1_Click(null, null);
        }

        /// <summary>
        /// Runs the destination reset on a user change of node, for the same reason.
        /// </summary>
        private void cbCom2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_b_FillCombo)
                button2_Click(null, null);
        }
    }
}

/*
 * Runs the dialog that adds a new node to a project, or edits one, from the port, protocol and
 * model the user picks. The form keeps no project data of its own: every lookup and store goes
 * through the public events (node count, last address, add or update node, per-port hardware
 * protocol, printer port settings, driver and special-PLC formats), so the caller must set
 * EditNode, NodeInfo, ProductID and ExpansionModuletype and attach those handlers before showing
 * it. Load fills the port combo, whose selection sets _addNodebtPort and rebuilds the protocol
 * tree. Choosing a tree entry loads that PLC's defaults through SetCommParameters. The Add button
 * runs AddNodeInfoValidating and CheckValidation, then copies fields into _addNodeNodeInfo through
 * FillNodeStructure or UpdateNodeData, with _addNodeDlgblAddNode and _addNodeDlgNonNumber as flags
 * shared between handlers.
 */
#region NameSpaces

using System;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using ClassList;
using static ClassList.CommonConstants;

#endregion

namespace Ixravik
{
    public partial class AddNodeDlg : Form
    {
        #region CTOR

        /// <summary>
        /// Builds the controls and the static protocol lists. Nothing here can use the caller's
        /// settings or event handlers, because none can be attached before the constructor returns.
        /// </summary>
        public AddNodeDlg()
        {
            InitializeComponent();
            // The resource manager must exist before AddProtocolModelInTree, which reads the
            // strIBMCommunication and strSerialPrinter texts from it.
            _addnodeResMgr = new ResourceManager(typeof(Ixravik.AddNodeDlg));
            // Fills the protocol combo's drop-down items from column 1 of the third PLCInformation
            // table; the combo's visible text is later replaced by the tree selection.
            AddProtocolInformation();
            // With no handler attached yet, _getHWStructProtocolOnPortValue is null, so this first
            // tree has the strIBMCommunication entry and the column-3 protocols but no printer
            // entry; later rebuilds from cmbPort_SelectedIndexChanged can add it.
            AddProtocolModelInTree();
            // Stays empty until SetCommParameters reads a PLC file into it;
            // CalculateRegisterLength checks Tables.Count and does nothing before that.
            _addNodedsPlcDataSet = new DataSet();
            // Creates the one PortSettings dialog that the Port Settings link reuses for every
            // opening, and hooks its callbacks.
            InitialisePortSettings();
        }

        #endregion

        #region PRIVATE METHODS

        #region UI EVENTS
        /// <summary>
        /// Runs once the caller has set ProductID, ExpansionModuletype, EditNode and NodeInfo,
        /// since every branch below reads them.
        /// </summary>
        private void AddNodeDlg_Load(object sender, EventArgs e)
        {
            // Starts disabled in both modes; EditNodeInformation enables it again for PLC codes 9
            // and 0x43.
            btnAddNode_PlcSpecSettings.Enabled = false;
            if (ProductDataInfo.iProductID == 3503 || ProductDataInfo.iProductID == 3801 || ProductDataInfo.iProductID == 3504)
                checkBox4.Visible = false;            // for SIX-D and DX-501 Hide the Com 2
            else
                checkBox4.Visible = true;
            
            // Drops the designer's fixed Com1, Com2 and Ethernet items, so the list holds only the
            // ports that the unit's row marks as present.
            cmbAddNode_Port.Items.Clear();
            // The ModelNo filter is built from the value given to ProductID; with no matching row
            // the port combo stays empty and no index is selected below.
            DataRow[] drArray = dsRecentProjectList.Tables["UnitInformation"].Select("ModelNo='" + _addNodeProductId + "'");
            foreach (DataRow dr in drArray)
            {
                // Each port column is compared with the text "True", so any other stored value
                // leaves that port out.
                if (dr["COM1"].ToString() == "True")
                    cmbAddNode_Port.Items.Add(_addnodeResMgr.GetString("strCom1"));
                if (dr["COM2"].ToString() == "True")
                    cmbAddNode_Port.Items.Add(_addnodeResMgr.GetString("strCom2"));
                // The expansion entry's text depends on ExpansionModuletype; any type other than
                // Serial or MPI adds no entry even when the column is "True".
                if (dr["ExpansionPort"].ToString() == "True")                             // Expansion Port For PiCOM
                {
                    if (ExpansionModuletype == Convert.ToByte(ExpansionType.Serial))
                    {
                        cmbAddNode_Port.Items.Add("ExpansionPort[Serial]");
                    }
                    else if (ExpansionModuletype == Convert.ToByte(ExpansionType.MPI))
                    {
                        cmbAddNode_Port.Items.Add("ExpansionPort[MPI]");
                    }
                }
                 // Only the first matching row is read, even if several rows share the ModelNo.
                 break;
            }
            // Setting the index raises cmbPort_SelectedIndexChanged, which sets the port number,
            // rebuilds the tree for that port and, in add mode, proposes the next free address.
            if (cmbAddNode_Port.Items.Count > 0)
                cmbAddNode_Port.SelectedIndex = 0;
            // Each assignment raises the combo's SelectedIndexChanged handler, which copies the
            // index into the matching _addnodebt field, so fields and combos start equal at index
            // 0: "4800", 7 data bits, "None" parity and 1 stop bit.
            cmbAddNode_BaudRate.SelectedIndex = 0;
            cmbAddNode_DataBits.SelectedIndex = 0;
            cmbAddNode_Parity.SelectedIndex = 0;
            cmbAddNode_StopBits.SelectedIndex = 0;

            // In edit mode EditNodeInformation must run first: it selects the node's port, which
            // rebuilds the tree, and then fills the fields the next calls read.
            if (_addNodeDlgEdit)
            {
                // Only the caption changes; btnAddNode_Add_Click still picks UpdateNodeData by the
                // EditNode flag, not by this text.
                btnAddNode_Add.Text = _addnodeResMgr.GetString("strUpdate");
                EditNodeInformation();
                ShowPowerOnPLCCommTime(true);
                // Applies the address range and the communication-field states for the stored PLC
                // code rather than the default one.
                EnableDisableCommunicationParameters(_addNodeNodeInfo._btPLCCode);
                //slelect IBM Communication
                byte btCom1 = Convert.ToByte(0);
                byte btCom2 = Convert.ToByte(0);
                // Asks the owner for the protocol value stored on ports 1 and 2; 1 is the value
                // the printer path writes through SetHardwareInformation(port, 1).
                btCom1 = _getHWStructProtocolOnPortValue(Convert.ToByte(1));
                btCom2 = _getHWStructProtocolOnPortValue(Convert.ToByte(2));
                if (btCom1 == Convert.ToByte(1) || btCom2 == Convert.ToByte(1))
                {
                    // Selects the second tree entry and runs AfterSelect directly so the dialog is
                    // set up for it before the COM check boxes are ticked.
                    tvAddNode_ProtocolList.SelectedNode = tvAddNode_ProtocolList.Nodes[1];
                    tvAddNode_ProtocolList_AfterSelect(tvAddNode_ProtocolList, new TreeViewEventArgs(tvAddNode_ProtocolList.Nodes[1]));
                    if (btCom1 == Convert.ToByte(1))
                        checkBox5.Checked = true;
                    if (btCom2 == Convert.ToByte(1))
                        checkBox4.Checked = true;
                    // The COM1/COM2 printer group is usable only when one of the two ports already
                    // carries protocol value 1.
                    gbxAddNode_SelectIBMSerial.Enabled = true;
                }
                else
                {
                    gbxAddNode_SelectIBMSerial.Enabled = false;
                }
                // for remove default Serial Protocol
                TreeNode tnSP = new TreeNode(_addnodeResMgr.GetString("strSerialPrinter"));
                tnSP.Tag = 0;
                if (tvAddNode_ProtocolList.Nodes.Contains(tnSP))
                    tvAddNode_ProtocolList.Nodes.Remove(tnSP);
            }
            else
            {
                // In add mode both buttons start enabled, but the AfterSelect call made inside
                // SetDefaultValues can disable them again.
                btnAddNode_Add.Text = _addnodeResMgr.GetString("strAdd");
                btnAddNode_Add.Enabled = true;
                btnAddNode_Apply.Enabled = true;
                // SetDefaultValues calls _addNodeTotalNoOfNodes, _addNodeLastNodeAddress and
                // _getHWStructProtocolOnPortValue without null checks, so those handlers must be
                // attached before an add-mode dialog is shown.
                SetDefaultValues();
            }
        }

        /// <summary>
        ///  This function is used to enable and disable the comm parameters based on plc selection
        /// </summary>
        /// <param name="pbtPlcCode">PlcCode</param>
        private void EnableDisableCommunicationParameters(byte pbtPlcCode)
        {
            // Sets the communication and address controls for a PLC code; SetCommParameters and
            // Load call it after the code is known.
            int nActiveNodeCount = 0;
            // For PLCCode.OMRON_NTLink the address is not entered: the box shows "-", and
            // FillNodeStructure and UpdateNodeData store 10 in its place.
            if (pbtPlcCode == Convert.ToByte(PLCCode.OMRON_NTLink))
            {
                lblCommSettings_DataBits.Enabled = false;
                lblCommSettings_Parity.Enabled = false;
                lblCommSettings_StopBits.Enabled = false;
                cmbAddNode_DataBits.Enabled = false;
                cmbAddNode_Parity.Enabled = false;
                cmbAddNode_StopBits.Enabled = false;
                tbxAddNode_Address.Text = "-";
                tbxAddNode_Address.Enabled = false;
                lblAddNode_AddressRange.Enabled = false;
                // The range text is reset here so that leaving this code for another one starts
                // from the general range.
                lblAddNode_AddressRange.Text = "( 0 to 255 )";
            }
            //only applicabe for Omron Host Link
            else if (pbtPlcCode == Convert.ToByte(PLCCode.OMRON_HostLink))
            {
                lblCommSettings_DataBits.Enabled = true;
                lblCommSettings_Parity.Enabled = true;
                lblCommSettings_StopBits.Enabled = true;
                cmbAddNode_DataBits.Enabled = true;
                cmbAddNode_Parity.Enabled = true;
                cmbAddNode_StopBits.Enabled = true;
                if (pbtPlcCode != Convert.ToByte(PLCCode.UnitAsSlaveMaodbus))
                {
                    tbxAddNode_Address.Enabled = true;
                    lblAddNode_AddressRange.Enabled = true;
                }
                // The 0 to 31 range shown here is the one IsCommunicationParametersCorrect and
                // tbxAddNode_Address_Validating enforce for this code.
                lblAddNode_AddressRange.Text = "( 0 to 31 )";
                // A "-" left over from an earlier PLCCode.OMRON_NTLink selection is replaced with
                // the next address: a last node address of 4 gives "5".
                if (tbxAddNode_Address.Text.Contains("-"))
                {
                    nActiveNodeCount = _addNodeLastNodeAddress();
                    tbxAddNode_Address.Text = Convert.ToString(nActiveNodeCount + 1);
                }
            }
            else
            {
                lblCommSettings_DataBits.Enabled = true;
                lblCommSettings_Parity.Enabled = true;
                lblCommSettings_StopBits.Enabled = true;
                cmbAddNode_DataBits.Enabled = true;
                cmbAddNode_Parity.Enabled = true;
                cmbAddNode_StopBits.Enabled = true;
                if (pbtPlcCode != Convert.ToByte(PLCCode.UnitAsSlaveMaodbus))
                {
                    tbxAddNode_Address.Enabled = true;
                    lblAddNode_AddressRange.Enabled = true;
                }
                // This only enables the response time box for that code; the branch never disables
                // it.
                if (pbtPlcCode == Convert.ToByte(PLCCode.SIEMENSMicro))
                    tbxAddNode_ResponseTimeOut.Enabled = true;
                lblAddNode_AddressRange.Text = "( 0 to 255 )";
                // Same replacement of a leftover "-" as above, here for the 0 to 255 range.
                if (tbxAddNode_Address.Text.Contains("-"))
                {
                    nActiveNodeCount = _addNodeLastNodeAddress();
                    tbxAddNode_Address.Text = Convert.ToString(nActiveNodeCount + 1);
                }
            }
        }

        /// <summary>
        ///  This function is used to check the validity of communication parameters
        /// Currently valiadting for the Omron Host Link
        /// </summary>
        /// <param name="pbtPlcCode">PlcCode</param>
        /// <returns>Bool to show the status</returns>
        private bool IsCommunicationParametersCorrect(byte pbtPlcCode)
        {
            // Called last in CheckValidation, after all the blank-field checks have passed; it
            // shows its own message before returning false.
            if (pbtPlcCode == Convert.ToByte(PLCCode.OMRON_NTLink))
            {
                // Indexes 3 and 5 are "38.4k" and "115.2k" in the designer's baud list; picking
                // "9600" (index 1) shows the error and returns false.
                if (cmbAddNode_BaudRate.SelectedIndex == 3 || cmbAddNode_BaudRate.SelectedIndex == 5)
                    return true;
                else
                {
                    MessageBox.Show("Only 38.4K and 115.2K baudrate are supported for Omron NT-Link", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (pbtPlcCode == Convert.ToByte(PLCCode.OMRON_HostLink))
            {
                int iAddress = 0;
                // The address is parsed from the box text: "31" passes, "32" is refused, and text
                // that is not a number, such as "-", gets the invalid-address message.
                if(Int32.TryParse(tbxAddNode_Address.Text,out iAddress))
                {
                    if (iAddress < 32)
                        return true;
                    else
                    {
                        MessageBox.Show("For Omron Host Link, node adderess must be between 0 - 31", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Invalid node adderess", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
                    return false;  
                }
            }
            // Every other PLC code passes without any check here.
            return true;
        }
        #endregion

        #region UI EVENTS

        void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on every port selection, including the ones made in code by Load and
        /// EditNodeInformation; it rebuilds the tree each time, which drops the current tree
        /// selection.
        /// </summary>
        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iAdderess = 0;
            // Load lists only the unit's ports, so the port number is the fixed number of the name
            // chosen: COM1 1, COM2 2, Ethernet 3, an expansion entry 4 (none chosen gives 0). The
            // branches below may remap it.
            _addNodebtPort = Convert.ToByte(cmbAddNode_Port.Text.StartsWith("ExpansionPort") ? 4 : Array.IndexOf(new[] { _addnodeResMgr.GetString("strCom1"), _addnodeResMgr.GetString("strCom2"), _addnodeResMgr.GetString("strEthernet") }, cmbAddNode_Port.Text) + 1);
            // for six-d
            if (ProductDataInfo.iProductID == 3504)
            {
                // On product 3504 port 2 becomes 3; EditNodeInformation reverses this by using the
                // port number minus 2 as the index, so port 3 gives index 1.
                if (_addNodebtPort == Convert.ToByte(2))
                    _addNodebtPort = Convert.ToByte(3);
                //EXP
                if (cmbAddNode_Port.SelectedIndex == 1 && _addNodeNodeInfo._btType != 0)//Ethernet
                {
                    grEthernet.Enabled = true;
                    gbxAddNode_Communication.Enabled = false;
                    btnAddNode_Add.Enabled = true;
                    btnAddNode_Apply.Enabled = true;
                    // _addNodeSelectedPortValue is the column index AddProtocolModelInTree reads
                    // in each LH7A400PLC row to decide whether that protocol is offered on the
                    // port.
                    _addNodeSelectedPortValue = 5;//Ethernet
                    AddProtocolModelInTree();
                }
                else if (cmbAddNode_Port.SelectedIndex != 1 && _addNodeNodeInfo._btType != 0)
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                    btnAddNode_Add.Enabled = true;
                    btnAddNode_Apply.Enabled = true;
                    _addNodeSelectedPortValue = 4;
                    AddProtocolModelInTree();
                }
                else
                {
                    // With the strIBMCommunication entry selected (_btType 0) both groups and both
                    // buttons stay disabled, and column 3 decides the protocol list.
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    btnAddNode_Add.Enabled = false;
                    btnAddNode_Apply.Enabled = false;
                    _addNodeSelectedPortValue = 3;
                    AddProtocolModelInTree();
                }
            }
            else
            {
                // Ethernet is matched by its name, tested before the expansion-port texts.
                if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet") && _addNodeNodeInfo._btType != 0)
                {
                    grEthernet.Enabled = true;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 5;//Ethernet
                    AddProtocolModelInTree();
                }
                else if (cmbAddNode_Port.Text == "COM2" && _addNodeNodeInfo._btType != 0)
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                    _addNodeSelectedPortValue = 4;
                    AddProtocolModelInTree();
                }//EXP
                else if (cmbAddNode_Port.Text == "ExpansionPort[Serial]")
                {
                    // Both expansion entries use port number 4 and disable the Ethernet and
                    // communication groups; they differ only in the tree column, 6 for Serial and
                    // 7 for MPI.
                    _addNodebtPort=Convert.ToByte(4);
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 6;
                    AddProtocolModelInTree();
                }
                else if (cmbAddNode_Port.Text == "ExpansionPort[MPI]")
                {
                    _addNodebtPort = Convert.ToByte(4);
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 7;
                    AddProtocolModelInTree();
                }
                else
                {
                    // Every remaining case, COM1 included, uses column 3 with both groups
                    // disabled.
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 3;
                    AddProtocolModelInTree();
                }
            }
            // Only new nodes get a proposed address; an edited node keeps the one
            // EditNodeInformation loaded.
            if (!_addNodeDlgEdit)
            {
                // Get the max address which is already added on a port
                if (_getProtocolLastAdderess(_addNodebtPort, out iAdderess))
                {
                    // The query passes the port number chosen. A highest address of 7 on the port gives "8".
                    tbxAddNode_Address.Text = Convert.ToString(iAdderess + 1);
                }
                else
                {
                    // With no address on the port yet, the proposal is "1", except for
                    // PLCCode.OMRON_NTLink, whose box keeps its "-".
                    if (_addnodebtPLCCode != Convert.ToByte(PLCCode.OMRON_NTLink))
                        tbxAddNode_Address.Text = "1";
                }
            }
        }

        #region INTERFRAME DELAY

        /// <summary>
        /// Sets the shared _addNodeDlgNonNumber flag for any key that is not a digit, a keypad
        /// digit or Backspace; this box's KeyPress does not read the flag.
        /// </summary>
        private void tbcAddNode_InterframeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }

           private void tbcAddNode_InterframeDelay_KeyPress(object sender, KeyPressEventArgs e)
            {
                // Backspace (char 8) always passes; any other character is kept only if it parses
                // alone as an integer, so only 0 to 9 get through, and a lone '-' or '+' is
                // refused.
                if (e.KeyChar != (char)8)
                {
                    int itbcAddNode_InterframeDelay;
                    e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbcAddNode_InterframeDelay);  // char '0' and '9' is == 48 and 57
                }
            }

        #endregion

        #region RETRY COUNT

        /// <summary>
        /// Same single-digit filter as the interframe box; the 0 to 5 range is checked later in
        /// tbxAddNode_RetryCount_Validating.
        /// </summary>
        private void tbxAddNode_RetryCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
            {
                int itbxAddNode_RetryCount;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbxAddNode_RetryCount);  // char '0' and '9' is == 48 and 57
            }
        }
        /// <summary>
        /// Sets the shared flag the same way as the other numeric boxes; the retry KeyPress above
        /// ignores it.
        /// </summary>
        private void tbxAddNode_RetryCount_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }
        
        #endregion

        #region ADDRESS

        /// <summary>
        /// Sets the shared flag that the address KeyPress below reads first.
        /// </summary>
        private void tbxAddNode_Address_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }

        private void tbxAddNode_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag marks the key as handled, but for any character other than Backspace the
            // digit test below replaces that value, so the digit test decides.
            if (_addNodeDlgNonNumber)
            {
                e.Handled = true;
            }
            if (e.KeyChar != (char)8)
            {
                int itbxAddNode_Address;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbxAddNode_Address);  // char '0' and '9' is == 48 and 57
            }
        }

        #endregion

        #region RESPONSE TIME OUT

        /// <summary>
        /// Same KeyDown flag rule as the other numeric boxes.
        /// </summary>
        private void tbxAddNode_ResponseTimeOut_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }
        
        /// <summary>
        /// Digits only; the 10 to 6000 range is checked later in
        /// tbxAddNode_ResponseTimeOut_Validating.
        /// </summary>
        private void tbxAddNode_ResponseTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
            {
                int itbxAddNode_ResponseTimeOut;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbxAddNode_ResponseTimeOut);  // char '0' and '9' is == 48 and 57
            }
        }

        #endregion

        #region PLC PORT
        /// <summary>
        /// Same KeyDown flag rule for the Ethernet PLC port box.
        /// </summary>
        private void tbxAddNode_PlcPort_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }

        /// <summary>
        /// Digits only; the 0 to 65535 range is handled when the value is parsed in
        /// tbxAddNode_PlcPort_Validating.
        /// </summary>
        private void tbxAddNode_PlcPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
            {
                int itbxAddNode_PlcPort;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbxAddNode_PlcPort);  // char '0' and '9' is == 48 and 57
            }
        }

        /// <summary>
        /// The designer attaches no Validating handler to this box; AddNodeInfoValidating calls
        /// this method with null arguments.
        /// </summary>
        void tbxAddNode_PlcPort_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            // Up to five characters are parsed as a 16-bit port: "502" is stored as 502, while
            // "70000" fails the parse and stores 0 without a message.
            if (tbxAddNode_PlcPort.Text.ToString().Trim().Length <= 5)
            {
                ushort usData;
                if (UInt16.TryParse(tbxAddNode_PlcPort.Text.ToString().Trim(), out usData))
                    _addNodeusEthernetPLCPort = usData;
                else
                    _addNodeusEthernetPLCPort = Convert.ToUInt16(0);
            }
            else
            {
                // Six or more characters keep the previous port value and block the add through
                // the flag, without showing a message.
                tbxAddNode_PlcPort.Focus();
                _addNodeDlgblAddNode = false;
            }
        }
        #endregion

        #region NODE NAME

        /// <summary>
        /// Flags any key outside digits, keypad digits and A to Z; Backspace leaves the flag false,
        /// while space, minus, underscore and modifier keys set it.
        /// </summary>
        private void tbxAddNode_Name_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if (!((e.KeyCode <= Keys.NumPad9 && e.KeyCode >= Keys.NumPad0) || (e.KeyCode <= Keys.D9 && e.KeyCode >= Keys.D0) || (e.KeyCode <= Keys.Z && e.KeyCode >= Keys.A)))
            {
                if (e.KeyCode != Keys.Back || (e.KeyCode <= Keys.NumPad9 && e.KeyCode >= Keys.NumPad0) && e.KeyData == Keys.ShiftKey)
                {
                    _addNodeDlgNonNumber = true;
                }
            }
        }

        private void tbxAddNode_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A flagged key, or a name already 15 characters long, is refused unless it is
            // Backspace, '_', ' ' or '-', so those four still pass at 15 characters.
            if (tbxAddNode_Name.Text.Length >= 15 || _addNodeDlgNonNumber)
            {
                if (e.KeyChar != (char)8 && e.KeyChar != '_' && e.KeyChar != ' ' && e.KeyChar != '-')
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Called from AddNodeInfoValidating; the name is copied only if the last key in the box
        /// was not flagged, and PlcSettings receives this copy as NodeName.
        /// </summary>
        void tbxAddNode_Name_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            if (!_addNodeDlgNonNumber)
                _addNodeStrNodeName = tbxAddNode_Name.Text.ToString().Trim();
        }

        #endregion

        #endregion

        #region PROPERTIES

        /// <summary>
        /// FillNodeStructure copies this into the node's _btFloatFormat;
        /// btnAddNode_PlcSpecSettings_Click overwrites it with the value the PLC settings dialog
        /// returns.
        /// </summary>
        public byte FloatFormat
        {
            set { _addNodebtFloatFormat = value; }
            get { return _addNodebtFloatFormat; }
        }

        /// <summary>
        /// Copied into _btIntFormat by FillNodeStructure and overwritten after the PLC settings
        /// dialog the same way as FloatFormat.
        /// </summary>
        public byte IntFormat
        {
            set { _addNodebtIntFormat = value; }
            get { return _addNodebtIntFormat; }
        }

        /// <summary>
        /// Write-only; Load uses the value as the ModelNo filter for the UnitInformation row, so it
        /// must be set before the form is shown.
        /// </summary>
        public int ProductID
        {
            set { _addNodeProductId = value; }
        }
        /// <summary>
        /// Decides which expansion entry Load lists and which _btExpansionType FillNodeStructure
        /// stores; the field starts at ExpansionType.Serial.
        /// </summary>
        public byte ExpansionModuletype
        {
            set
            {
                _addNodeExptype = value;
                
            }
            get { return _addNodeExptype; }
        }

        /// <summary>
        /// Chooses the edit path in Load and UpdateNodeData on Add; btnAddNode_Add_Click sets it
        /// back to false when the edited node's port was changed.
        /// </summary>
        public bool EditNode
        {
            set { _addNodeDlgEdit = value; }
            get { return _addNodeDlgEdit; }
        }
        /// <summary>
        /// The node object this dialog fills and hands to the add or update handler; in edit mode
        /// the caller supplies the existing node here before Load.
        /// </summary>
        public NodeInfo NodeInfo
        {
            set { _addNodeNodeInfo = value; }
            get { return _addNodeNodeInfo; }
        }

        #endregion

        #region USER DEFINED METHODS

        /// <summary>
        /// Fills the protocol combo with the protocols of the PLC information
        /// </summary>
        private void AddProtocolInformation()
        {
            // Reads column 1 of each row of the third PLCInformation table as an item's text.
            foreach (DataRow dr in ClassList.CommonConstants.PLCInformation.Tables[2].Rows)
            {
                cmbAddNode_Protocol.Items.Add(dr.ItemArray[1].ToString());
            }
        }

        /// <summary>
        /// Fills the protocol tree with the protocols and models available on the selected port
        /// </summary>
        private void AddProtocolModelInTree()
        {
            // Each call rebuilds the tree from nothing, so any earlier selection and any expanded
            // state are lost.
            tvAddNode_ProtocolList.Nodes.Clear();
            TreeNode tnIBM = new TreeNode(_addnodeResMgr.GetString("strIBMCommunication"));
            // Tag 0 marks the non-PLC entries (this one and the printer entry); AfterSelect uses
            // Tag 0 to disable the node fields and the Add button.
            tnIBM.Tag = 0;
            tvAddNode_ProtocolList.Nodes.Add(tnIBM);
            if (_getHWStructProtocolOnPortValue != null)
            {
                // In edit mode the printer entry appears only when the current port's stored
                // protocol value is 1; in add mode it appears whenever a handler is attached.
                if ((EditNode && _getHWStructProtocolOnPortValue(_addNodebtPort) == Convert.ToByte(1)) || !EditNode)
                {
                    int iProductID = ProductDataInfo.iProductID;
                    // The listed product IDs never get the printer entry.
                    if (iProductID != 646 && iProductID != 647 && iProductID != 686 && iProductID != 687 && iProductID != 523 && iProductID != 522 && iProductID != 525)
                    {
                        TreeNode tnSerialPrinter = new TreeNode(_addnodeResMgr.GetString("strSerialPrinter"));
                        tnSerialPrinter.Tag = 0;
                        tvAddNode_ProtocolList.Nodes.Add(tnSerialPrinter);
                    }
                }
            }
            DataTable dtPLCs = ClassList.CommonConstants.PLCInformation.Tables["LH7A400PLC"];
            if (dtPLCs.Rows.Count != 0)
            {
                foreach (DataRow drPLC in dtPLCs.Rows)
                {
                    // The column is the one chosen by the port selection; a row is listed only
                    // when that column's text converts to true.
                    if (Convert.ToBoolean(drPLC.ItemArray[_addNodeSelectedPortValue].ToString()))
                    {
                        // Column 0 holds the protocol name shown as a top-level entry with Tag 1.
                        TreeNode tnProtocol = new TreeNode(drPLC.ItemArray[0].ToString().Trim());
                        if (!tvAddNode_ProtocolList.Nodes.Contains(tnProtocol))
                        {
                            tnProtocol.Tag = 1;
                            tvAddNode_ProtocolList.Nodes.Add(tnProtocol);
                        }
                        // A non-empty column 1 is read as an XML file path; each row of that
                        // file's first table adds a model under the protocol, named from its
                        // column 1.
                        if (drPLC.ItemArray[1].ToString() != "")
                        {
                            DataSet dsModels = new DataSet();
                            dsModels.ReadXml(drPLC.ItemArray[1].ToString());
                            foreach (DataRow drModel in dsModels.Tables[0].Rows)
                            {
                                // The model's position under its protocol later becomes
                                // _btPLCModel as index plus 1 in AfterSelect.
                                TreeNodeCollection tncModels = tvAddNode_ProtocolList.Nodes[tnProtocol.Index].Nodes;
                                tncModels.Add(drModel.ItemArray[1].ToString());
                                tncModels[tncModels.Count - 1].Tag = 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the selected model in the PLC file loaded by SetCommParameters; with several
        /// matching rows the last one wins, and with none _addNodebtRegLength keeps its earlier
        /// value.
        /// </summary>
        private void CalculateRegisterLength(byte pbtModelNo)
        {
            DataRow[] drFind;
            if (_addNodedsPlcDataSet.Tables.Count != 0)
            {
                drFind = _addNodedsPlcDataSet.Tables["ModelInformation"].Select("ModelNo=" + pbtModelNo);
                _addNodedsPlcDataSet.Tables["ModelInformation"].CaseSensitive = true;
                foreach (DataRow dr in drFind)
                {
                    _addNodebtRegLength = Convert.ToByte(dr["RegisterLength"].ToString());
                }
            }
            drFind = null;
        }

        /// <summary>
        /// Copies the fields into the node, asks the owner to add it, and reports any refusal by
        /// its status.
        /// </summary>
        private void AddNodeData()
        {
            FillNodeStructure();
            ClassList.AddNode status = _addnodeDlgAddNodeInformation(_addNodeNodeInfo);
            // Each known refusal status gets its own message; any other status counts as success.
            if (status == ClassList.AddNode.NodeAdderessPresent)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeAddPresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.NodeNamePresent)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeNamePresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.MultiProtocol)// differrnt protocol on a same port not allowed
                MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.MultiNodesNotValid)
                MessageBox.Show(_addnodeResMgr.GetString("strMultiNodeNotValid"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (status == ClassList.AddNode.NodesLimitExceed)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeLimitExceeded"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                //Added For Ethernet
                _addNodeSetHardwareInformation(_addNodeNodeInfo._btPort, Convert.ToByte(2));
            }
        }

        /// <summary>
        /// Loads an existing node into the controls in edit mode; Load calls it before the layout
        /// and communication-field calls that depend on what it sets.
        /// </summary>
        private void EditNodeInformation()
        {
            byte[] btAry = new byte[4];
            // Kept so UpdateNodeData can find the stored node even if the name box is changed.
            _addNodeStrPrevNodeName = _addNodeNodeInfo._strName;
            // Copying the node's code makes FillNodeStructure, UpdateNodeData and the validators
            // treat the node by its stored PLC code before any tree selection.
            _addnodebtPLCCode = _addNodeNodeInfo._btPLCCode;
            tbxAddNode_Name.Text = _addNodeNodeInfo._strName;
            // For PLCCode.OMRON_NTLink the box shows "10", the same value FillNodeStructure and
            // UpdateNodeData always store for it.
            if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_NTLink))
                tbxAddNode_Address.Text = "10";
            else
                tbxAddNode_Address.Text = _addNodeNodeInfo._usAddress.ToString();
            tbxAddNode_InterframeDelay.Text = _addNodeNodeInfo._usInterframeDelay.ToString();
            tbxAddNode_ResponseTimeOut.Text = _addNodeNodeInfo._usResponseTime.ToString();
            tbxAddNode_RetryCount.Text = _addNodeNodeInfo._btRetryCount.ToString();
            // This is the reverse of the port mapping in cmbPort_SelectedIndexChanged. Port 1 is
            // index 0, port 3 on the product below is index 1, an expansion port (4) is the last
            // entry, and otherwise the entry of the port's name (COM2 or Ethernet), as Load lists
            // only the unit's ports. Setting the index rebuilds the protocol tree.
            if (_addNodeNodeInfo._btPort == 1)
                cmbAddNode_Port.SelectedIndex = Convert.ToInt32(_addNodeNodeInfo._btPort) - 1;
            else
            {
                // in case of six-d
                if (ProductDataInfo.iProductID == 3504)
                    cmbAddNode_Port.SelectedIndex = Convert.ToInt32(_addNodeNodeInfo._btPort) - 2;
                else if (_addNodeNodeInfo._btPort == 4)
                    cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.Count - 1;
                else
                    cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.IndexOf(_addnodeResMgr.GetString(_addNodeNodeInfo._btPort == 2 ? "strCom2" : "strEthernet"));
            }
            //Converting Unsigned int to IPAddress format
            btAry = RawSerialize(_addNodeNodeInfo._uiEthernetIpAddress);
            tbxAddNode_IPAddress.Text = btAry[3].ToString() + "." + btAry[2].ToString() + "." + btAry[1].ToString() + "." + btAry[0].ToString();
            tbxAddNode_PlcPort.Text = _addNodeNodeInfo._usEthernetPortNumber.ToString(); 
            // Rebuilds the same "protocol (model)" text AfterSelect writes, or the protocol alone
            // when no model was stored.
            if (_addNodeNodeInfo._strModel != string.Empty)
                cmbAddNode_Protocol.Text = _addNodeNodeInfo._strProtocol + " (" + _addNodeNodeInfo._strModel + ")";
            else
                cmbAddNode_Protocol.Text = _addNodeNodeInfo._strProtocol;
            tbxAddNode_PowerOnPLCCommTime.Text = _addNodeNodeInfo._btInterByteDelay.ToString();
            // The stored values are combo indexes, not rates: a _btBaudRate of 2 selects "19.2k".
            cmbAddNode_BaudRate.SelectedIndex = Convert.ToInt16(_addNodeNodeInfo._btBaudRate);
            cmbAddNode_DataBits.SelectedIndex = Convert.ToInt16(_addNodeNodeInfo._btDataBits);
            cmbAddNode_Parity.SelectedIndex = Convert.ToInt16(_addNodeNodeInfo._btParity);
            cmbAddNode_StopBits.SelectedIndex = Convert.ToInt16(_addNodeNodeInfo._btStopBits);
            tbxAddNode_PowerOnPLCCommTime.Text = _addNodeNodeInfo._btInterByteDelay.ToString();
            if (_addNodeNodeInfo._btPLCCode == Convert.ToByte(9) || _addNodeNodeInfo._btPLCCode == 0x5A || _addNodeNodeInfo._btPLCCode == 0x64 || _addNodeNodeInfo._btPLCCode == 0x70) // 0x5A -> Prizm pLC, 0x064 -> PLC SLAVE modbus, 0x70 -> New LH7A400
            {
                tbxAddNode_InterframeDelay.Enabled = true;
                gbxAddNode_SelectProtocol.Enabled = true;
                if (_addNodeNodeInfo._btPLCCode == Convert.ToByte(9))
                {
                    // For code 9 the response time and retry count boxes are disabled on top of
                    // enabling the interframe delay box.
                    tbxAddNode_ResponseTimeOut.Enabled = false;
                    tbxAddNode_RetryCount.Enabled = false;
                }
            }
            else if (_addNodeNodeInfo._btPLCCode == 0x27)
            {
                tbxAddNode_InterframeDelay.Enabled = false;
                tbxAddNode_ResponseTimeOut.Enabled = false;
                tbxAddNode_RetryCount.Enabled = false;
                gbxAddNode_SelectProtocol.Enabled = true;
            }
            else if (_addNodeNodeInfo._btPLCCode == 0x1D)
            {
                tbxAddNode_InterframeDelay.Enabled = false;
                tbxAddNode_RetryCount.Enabled = false;
                gbxAddNode_SelectProtocol.Enabled = true;
            }
            else
            {
                tbxAddNode_InterframeDelay.Enabled = false;
                gbxAddNode_SelectProtocol.Enabled = true;
            }
            cmbAddNode_Port.Enabled = true;
            gbxAddNode_Communication.Enabled = true;
            // Only code 0x74 shows Driver Settings, and its driver structure is fetched from the
            // owner when a handler is attached.
            if (_addNodeNodeInfo._btPLCCode == 0x74)
            {
                btnAddNode_DriverSettings.Visible = true;
                if(_getDriverStructure!=null)
                    objSerialDriver = _getDriverStructure(_addNodeNodeInfo);
            }
            else
                btnAddNode_DriverSettings.Visible = false;
            // Only codes 9 and 0x43 get the PLC Specific Settings button.
            if (_addNodeNodeInfo._btPLCCode == Convert.ToByte(9) || _addNodeNodeInfo._btPLCCode == Convert.ToByte(0x43))
            {
                btnAddNode_PlcSpecSettings.Enabled = true;
            }
            else
                btnAddNode_PlcSpecSettings.Enabled = false;
        }

        /// <summary>
        /// Update path for an edited node: unlike FillNodeStructure it reads the timing and comm
        /// values straight from the boxes and combos, so CheckValidation must first have confirmed
        /// the boxes are not blank.
        /// </summary>
        private void UpdateNodeData()
        {
            // The code comes from the last tree selection, or from EditNodeInformation if none was
            // made.
            _addNodeNodeInfo._btPLCCode = _addnodebtPLCCode;
            _addNodeNodeInfo._strName = tbxAddNode_Name.Text.Trim();
            if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_NTLink))
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(10);
            else
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Address.Text.Trim());
            _addNodeNodeInfo._usResponseTime = Convert.ToUInt16(tbxAddNode_ResponseTimeOut.Text.Trim());
            _addNodeNodeInfo._btRetryCount = Convert.ToByte(tbxAddNode_RetryCount.Text.Trim());
            _addNodeNodeInfo._usInterframeDelay = Convert.ToUInt16(tbxAddNode_InterframeDelay.Text.Trim());
            // Combo indexes are stored as they are, the same encoding EditNodeInformation reads
            // back.
            _addNodeNodeInfo._btBaudRate = Convert.ToByte(cmbAddNode_BaudRate.SelectedIndex);
            _addNodeNodeInfo._btDataBits = Convert.ToByte(cmbAddNode_DataBits.SelectedIndex);
            _addNodeNodeInfo._btParity = Convert.ToByte(cmbAddNode_Parity.SelectedIndex);
            _addNodeNodeInfo._btStopBits = Convert.ToByte(cmbAddNode_StopBits.SelectedIndex);
            _addNodeNodeInfo._btInterByteDelay = Convert.ToByte(tbxAddNode_PowerOnPLCCommTime.Text.Trim());
            // The IP value is the one last computed by tbxAddNode_IPAddress_Validating; it changes
            // only when focus leaves the IP box.
            _addNodeNodeInfo._uiEthernetIpAddress = _addNodeuiIPAddress;
            _addNodeNodeInfo._usEthernetPortNumber = _addNodeusEthernetPLCPort;
            // For code 0x74 the driver settings are pushed with the EditNode flag before the node
            // itself is updated.
            if (_addNodeNodeInfo._btPLCCode == 0x74)
            {
                _UpdateSerialDriverSettings(objSerialDriver, _addNodeNodeInfo._btPort, EditNode);
            }
            //UI for Existing Project
            ClassList.AddNode status = _addNodeUpdateNodeInformation(_addNodeStrPrevNodeName, _addNodeNodeInfo);
            // On success the previous name follows the new one, so a second update in the same
            // session still finds the node.
            if (status == ClassList.AddNode.NodeAdderessPresent)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeAddPresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.NodeNamePresent)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeNamePresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.MultiProtocol)// differrnt protocol on a same port not allowed
                MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                _addNodeStrPrevNodeName = _addNodeNodeInfo._strName;

        }

        /// <summary>
        /// set UI with default values when Add New Node
        /// </summary>
        private void SetDefaultValues()
        {
            // Prepares the form for a new node: name, address and the default tree entry; Load and
            // Apply call it.
            byte btType = Convert.ToByte(0);
            byte btIBMCommunicationAdded = Convert.ToByte(0); // For IBM Communication
            int nNoOfNodes = _addNodeTotalNoOfNodes();
            int iLastNodeAddress = _addNodeLastNodeAddress();
            // Proposes the address after the owner's last one: a last address of 7 gives "8".
            tbxAddNode_Address.Text = Convert.ToString(iLastNodeAddress + 1);
            // Names the node from the owner's node count: with 3 nodes the name is "Node 3".
            tbxAddNode_Name.Text = "Node " + nNoOfNodes;
            tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
            // Ports 1 and 2 are both checked for protocol value 1, as in Load's edit path.
            btType = _getHWStructProtocolOnPortValue(Convert.ToByte(1));
            btIBMCommunicationAdded = _getHWStructProtocolOnPortValue(Convert.ToByte(2));
            if (btType == Convert.ToByte(1) || btIBMCommunicationAdded == Convert.ToByte(1))
            {
                // Selects the second tree entry and runs AfterSelect so the COM boxes below are
                // ticked with the matching group enabled.
                tvAddNode_ProtocolList.SelectedNode = tvAddNode_ProtocolList.Nodes[1];
                tvAddNode_ProtocolList_AfterSelect(tvAddNode_ProtocolList, new TreeViewEventArgs(tvAddNode_ProtocolList.Nodes[1]));
                if (btType == Convert.ToByte(1))
                {
                    checkBox5.Checked = true;
                }
                if (btIBMCommunicationAdded == Convert.ToByte(1))
                {
                    checkBox4.Checked = true;
                }
            }
            else
            {
                // Otherwise the first entry, strIBMCommunication, is selected; AfterSelect then
                // disables Add and Apply until a protocol is picked.
                tvAddNode_ProtocolList.SelectedNode = tvAddNode_ProtocolList.Nodes[0];
                tvAddNode_ProtocolList_AfterSelect(tvAddNode_ProtocolList, new TreeViewEventArgs(tvAddNode_ProtocolList.Nodes[0]));
            }
            // for remove default Serial Protocol
            if (_addNodeDlgEdit)
            {
                TreeNode tnSP = new TreeNode(_addnodeResMgr.GetString("strSerialPrinter"));
                tnSP.Tag = 0;
                if (tvAddNode_ProtocolList.Nodes.Contains(tnSP))
                    tvAddNode_ProtocolList.Nodes.Remove(tnSP);
            }
        }
        /// <summary>
        /// Initialise and create the port for serial printer
        /// </summary>
        private void InitialisePortSettings()
        {
            // A single PortSettings instance serves all openings of the Port Settings link during
            // this dialog's life.
            _addNodePortSettings = new PortSettings();
            _addNodePortSettings._getPrinterPortSettings += new PortSettings.GetPrinterPortSettings(_addNodePortSettings__getPrinterPortSettings);
            _addNodePortSettings._setPrinterPortSettings += new PortSettings.SetPrinterPortSettings(_addNodePortSettings__setPrinterPortSettings);

            _addNodePortSettings._portSettingsSetHardwareInfo += new PortSettings.SetHardwareInformation(_addNodePortSettings__portSettingsSetHardwareInfo);
        }

        /// <summary>
        /// Tells the owner which port now carries the serial printer, with protocol value 1.
        /// </summary>
        private void _addNodePortSettings__portSettingsSetHardwareInfo()
        {
            // The port number is 1 for COM1 and 2 for COM2; with neither box checked it stays 1.
            byte btType = Convert.ToByte(1); // for serial printer
            if (checkBox5.Checked)
                btType = Convert.ToByte(1);
            else if (checkBox4.Checked)
                btType = Convert.ToByte(2);
            _addNodeSetHardwareInformation(btType, Convert.ToByte(1));// Serial Printer
        }

        /// <summary>
        /// Maps the printer COM boxes to a Port value: COM1 when checked, otherwise Port2, even
        /// when neither box is checked.
        /// </summary>
        private Port GetPort()
        {
            Port ePort = new Port();
            if (checkBox5.Checked)
                ePort = Port.Port1;
            else
                ePort = Port.Port2;
            return ePort;
        }

        #endregion

        #region PUBLIC EVENTS

        #region UI EVENTS

        /// <summary>
        /// Runs every validator first; any of them can clear _addNodeDlgblAddNode, which cancels
        /// this click's work.
        /// </summary>
        private void btnAddNode_Add_Click(object sender, EventArgs e)
        {
            AddNodeInfoValidating();
            if (_addNodeDlgblAddNode)
            {
                // for Serial Printer and IBM Communication
                if (_addNodeNodeInfo._btType == 0)
                {
                    FillNodeStructure();
                    _addNodeSetHardwareInformation(_addNodeNodeInfo._btPort, _addNodeNodeInfo._btType);
                }
                else
                {
                    if (CheckValidation())
                    {
                        // Choosing another port for an edited node switches to add mode, so the
                        // node is added on the new port instead of updated; the flag stays false
                        // for the rest of the dialog's life.
                        if (_addNodeNodeInfo._btPort != _addNodebtPort && _addNodeNodeInfo._btType != 0)
                            _addNodeDlgEdit = false;
                        if (!_addNodeDlgEdit)
                        {
                            AddNodeData();
                        }
                        else
                        {
                            UpdateNodeData();
                        }
                    }
                }
            }
            // The flag is reset after every click, so the validators start over on the next one.
            _addNodeDlgblAddNode = true;
        }

        /// <summary>
        /// Close has DialogResult.Cancel in the designer and is the CancelButton, so Escape closes
        /// the dialog too.
        /// </summary>
        private void btnAddNode_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In add mode the node is added and the form then resets for the next node;
        /// SetDefaultValues runs even when the add was refused.
        /// </summary>
        private void btnAddNode_Apply_Click(object sender, EventArgs e)
        {
            if (!_addNodeDlgEdit)
            {
                btnAddNode_Add_Click(null, null);
                SetDefaultValues();
            }
            else
                btnAddNode_Add_Click(null, null);
        }

        /// <summary>
        /// Opens the driver dialog for code 0x74 nodes; in edit mode the owner's stored driver is
        /// reloaded first, overwriting unsaved changes.
        /// </summary>
        private void btnAddNode_DriverSettings_Click(object sender, EventArgs e)
        {
            if (_addNodeDlgEdit)
                objSerialDriver = _getDriverStructure(_addNodeNodeInfo);

            UniversalSerialDriverSettings objUniversalDriverSettings = new UniversalSerialDriverSettings(objSerialDriver);
            if (_addNodeDlgEdit)
                objUniversalDriverSettings.UpdateFlag = true;
            // The field is replaced with an empty driver before the dialog opens; it holds the
            // user's values only if the dialog raises _getSerDriverSettValues.
            objSerialDriver = new UniversalSerialDriver();

            objUniversalDriverSettings._getSerDriverSettValues += new UniversalSerialDriverSettings._getSerialDriverSettings(objUniversalDriverSettings___getSerDriverSettValues);
            objUniversalDriverSettings.ShowDialog();
        }

        /// <summary>
        /// Receives the driver from the settings dialog; FillNodeStructure or UpdateNodeData later
        /// passes it to the owner.
        /// </summary>
        void objUniversalDriverSettings___getSerDriverSettValues(UniversalSerialDriver pobjSerDriver)
        {
            objSerialDriver = pobjSerDriver;
        }

        /// <summary>
        /// Keeps _addnodebtBaudRate equal to the selected index, which FillNodeStructure copies:
        /// selecting "57.6k" stores 4.
        /// </summary>
        private void cmbAddNode_BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtBaudRate = Convert.ToByte(cmbAddNode_BaudRate.SelectedIndex);
        }

        /// <summary>
        /// Index 0 is "7" and index 1 is "8"; the index, not the bit count, is stored.
        /// </summary>
        private void cmbAddNode_DataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtDataBits = Convert.ToByte(cmbAddNode_DataBits.SelectedIndex);
        }

        /// <summary>
        /// Index 0 is one stop bit and index 1 is two.
        /// </summary>
        private void cmbAddNode_StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtStopBits = Convert.ToByte(cmbAddNode_StopBits.SelectedIndex);
        }

        /// <summary>
        /// Index 0 "None", 1 "Even", 2 "Odd".
        /// </summary>
        private void cmbAddNode_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtParity = Convert.ToByte(cmbAddNode_Parity.SelectedIndex);
        }
        #endregion

        /// <summary>
        /// Delegate for AddNodeInfo _addnodeDlgAddNodeInformation
        /// </summary>
        public event AddNodeInformation _addnodeDlgAddNodeInformation;
        /// <summary>
        /// Delegate for AddNodeIsNodePresent _addnodeDlgIsNodePresent
        /// </summary>
        public event AddNodeIsNodePresent _addnodeDlgIsNodePresent;
        /// <summary>
        /// Delegate for _addNodeIsTagAddPresent
        /// </summary>
        public event AddTagIsTagAddPresent _addNodeIsTagAddPresent;
        /// <summary>
        /// Delegate for _addNodeAddTagData
        /// </summary>
        public event TagAddTag _addNodeAddTagData;
        /// <summary>
        /// Delegate for _addNodeSetHardwareInformation
        /// </summary>
        public event SetHardwareInformation _addNodeSetHardwareInformation;
        /// <summary>
        /// Delegate for _addNodeUpdateNodeInformation
        /// </summary>
        public event UpdateNodeInformation _addNodeUpdateNodeInformation;
        /// <summary>
        /// Delegate for _addNodeTotalNoOfNodes
        /// </summary>
        public event TotalNoOfNodes _addNodeTotalNoOfNodes;
        /// <summary>
        /// Delegate for _addNodeLastNodeAddress
        /// </summary>
        public event LastNodeAddress _addNodeLastNodeAddress;
        /// <summary>
        /// Delegate for GetPrinterPortSettings _getPrinterPortSettings
        /// </summary>
        public event GetPrinterPortSettings _getPrinterPortSettings;
        /// <summary>
        /// Delegate for SetPrinterPortSettings _setPrinterPortSettings
        /// </summary>
        public event SetPrinterPortSettings _setPrinterPortSettings;
        /// <summary>
        /// Delegate for SetUniSerialDriverSettings _setSerialDriverSettings
        /// </summary>
        public event SetUniSerialDriverSettings _setSerialDriverSettings;
        /// <summary>
        /// Delegate for _getDriverStructureFromManager
        /// </summary>
        public event _getDriverStructureFromManager _getDriverStructure;
        /// <summary>
        /// Delegate for SetUniSerialDriverUpdateSettings _UpdateSerialDriverSettings
        /// </summary>
        public event SetUniSerialDriverUpdateSettings _UpdateSerialDriverSettings;
        /// <summary>
        /// Delegate for SetBroadCastSettings _addNodeSetBroadcastSettings
        /// </summary>
        public event SetBroadCastSettings _addNodeSetBroadcastSettings;
        /// <summary>
        /// Delegate for GetBroadCastSettings _getBroadcastSettings
        /// </summary>
        public event GetBroadCastSettings _getBroadcastSettings;
        /// <summary>
        /// Delegate for GetBroadCastForceCmdFlags _getBroadcastForceCommandFlags
        /// </summary>
        public event GetBroadCastForceCmdFlags _getBroadcastForceCommandFlags;
        /// <summary>
        /// Delegate for SetHWStructureSpecialPLCInfo _setHWStructureSpecialPLCInfo
        /// </summary>
        public event SetHWStructureSpecialPLCInfo _setHWStructureSpecialPLCInfo;
        /// <summary>
        /// Delegate for GetHWStructureSpecialPLCInfo _getHWStructureSpecialPLCInfo
        /// </summary>
        public event GetHWStructureSpecialPLCInfo _getHWStructureSpecialPLCInfo;
        /// <summary>
        /// Delegate for GetHWStructProtocolOnPort _getHWStructProtocolOnPortValue
        /// </summary>
        public event GetHWStructProtocolOnPort _getHWStructProtocolOnPortValue;
        /// <summary>
        /// Delegate for GetProtocolLastAdderess _getProtocolLastAdderess
        /// </summary>
        public event GetProtocolLastAdderess _getProtocolLastAdderess;
        #region DELEGATES
        
        /// <summary>
        /// The owner adds the node and returns an AddNode status; AddNodeData shows a message for
        /// each refusal it knows.
        /// </summary>
        public delegate ClassList.AddNode AddNodeInformation(NodeInfo pNodeInfo);        
        /// <summary>
        /// Asks the owner whether a node of this name exists.
        /// </summary>
        public delegate bool AddNodeIsNodePresent(string pstrNodeName);
        /// <summary>
        /// Checks whether the tag from the PLC settings dialog already has its address; a true
        /// result means no tag is added.
        /// </summary>
        public delegate bool AddTagIsTagAddPresent(string pstrTagAddress, Prizm3TagStructure pTagStructure);
        /// <summary>
        /// Adds the tag and block from the PLC settings dialog; this form always passes false and 0
        /// for the last two arguments.
        /// </summary>
        public delegate void TagAddTag(Prizm3TagStructure pTagStructure, Prizm3BlockStructure pBlockStructure,bool pblUndefinedTag,int piUndefinedTagID);
        /// <summary>
        /// Records which protocol a port carries: this form passes 2 after adding a node, 1 for the
        /// serial printer and the node's type for type-0 nodes.
        /// </summary>
        public delegate void SetHardwareInformation(byte pbtPort, byte pbtProtocol);
        /// <summary>
        /// Updates the node stored under the previous name and returns a status like
        /// AddNodeInformation.
        /// </summary>
        public delegate ClassList.AddNode UpdateNodeInformation(string pstrPrevNodeName, NodeInfo objNodeInfo);
        /// <summary>
        /// Supplies the count SetDefaultValues puts in the default name.
        /// </summary>
        public delegate int TotalNoOfNodes();
        /// <summary>
        /// Supplies the highest address in use; the form proposes that value plus one.
        /// </summary>
        public delegate int LastNodeAddress();
        /// <summary>
        /// Receives the printer port settings for the COM port GetPort picks.
        /// </summary>
        public delegate void SetPrinterPortSettings(PrinterPortSettings pPrinterPortSettings, Port pPort);
        /// <summary>
        /// Returns the stored printer settings for that COM port.
        /// </summary>
        public delegate PrinterPortSettings GetPrinterPortSettings(Port pPort);
        /// <summary>
        /// FillNodeStructure passes the driver and the node's port for code 0x74 when a node is
        /// added.
        /// </summary>
        public delegate void SetUniSerialDriverSettings(UniversalSerialDriver pobjSerialDriver, byte pbtPort);
        /// <summary>
        /// Returns the stored driver for a node; EditNodeInformation and the Driver Settings button
        /// call it.
        /// </summary>
        public delegate UniversalSerialDriver _getDriverStructureFromManager(NodeInfo pobjNodeInfo);
        /// <summary>
        /// Like SetUniSerialDriverSettings, with the EditNode flag added; UpdateNodeData calls it.
        /// </summary>
        public delegate void SetUniSerialDriverUpdateSettings(UniversalSerialDriver pobjSerialDriver, byte pbtPort, bool pblUpdateFlag);
        /// <summary>
        /// Stores broadcast settings for a port; this form always passes _addNodebtPort.
        /// </summary>
        public delegate void SetBroadCastSettings(BroadcastSettings pobjBroadcastSettings, byte pbtPort, List<bool> plstFlags);
        public delegate BroadcastSettings GetBroadCastSettings(byte pbtPort);
        public delegate List<bool> GetBroadCastForceCmdFlags(byte pbtPort);
        /// <summary>
        /// Receives the full format list, eight entries with even indexes for port 1 and odd for
        /// the other ports.
        /// </summary>
        public delegate void SetHWStructureSpecialPLCInfo(List<byte> plstSpecialPLCData);
        /// <summary>
        /// Returns the same eight-entry format list, which the PLC settings code indexes from 0 to
        /// 7.
        /// </summary>
        public delegate List<byte> GetHWStructureSpecialPLCInfo();
        /// <summary>
        /// Returns the protocol value stored for a port; the form treats 1 as the serial printer.
        /// </summary>
        public delegate byte GetHWStructProtocolOnPort(byte pbtPort);
        /// <summary>
        /// Returns true with the highest address on the port, or false when the port has no node.
        /// </summary>
        public delegate bool GetProtocolLastAdderess(byte pbtPort, out int piMaxAdderess);
        #endregion
        #endregion

        private void llAddNode_PortSettings_Click(object sender, EventArgs e)
        {
            int iAddress;
            // A port that holds nodes is theirs: the printer is refused there as a node of another protocol is.
            if ((checkBox5.Checked || checkBox4.Checked) && _getProtocolLastAdderess(Convert.ToByte(checkBox5.Checked ? 1 : 2), out iAddress))
                MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ProductDataInfo.iProductID == 3503 || ProductDataInfo.iProductID == 3801 || ProductDataInfo.iProductID == 3504)
            {
                if (!checkBox5.Checked)
                    MessageBox.Show("Select COM1", _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    _addNodePortSettings.ShowDialog();
            }
            else
            {
                // Other products need exactly one of COM1 and COM2, because GetPort and the
                // hardware callback work with a single port.
                if (checkBox5.Checked && checkBox4.Checked)
                    MessageBox.Show("Select either COM1 or COM2", _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (!checkBox5.Checked && !checkBox4.Checked)
                    MessageBox.Show("Select either COM1 or COM2", _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    _addNodePortSettings.ShowDialog();
            }
        }

        /// <summary>
        /// Forwards the settings from the PortSettings dialog to the owner together with the COM
        /// port the boxes select.
        /// </summary>
        private void _addNodePortSettings__setPrinterPortSettings(PrinterPortSettings pPrinterPortSettings)
        {
            _setPrinterPortSettings(pPrinterPortSettings, GetPort());
        }

        /// <summary>
        /// Reads the owner's stored settings for the selected COM port so the PortSettings dialog
        /// opens with them.
        /// </summary>
        private PrinterPortSettings _addNodePortSettings__getPrinterPortSettings()
        {
            return _getPrinterPortSettings(GetPort());
        }

        private void cmbAddNode_Protocol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All typed characters are swallowed, so the protocol text changes only through the
            // tree selection.
            e.Handled = true;
        }

        /// <summary>
        /// Typed characters in the port list are swallowed too, so the port changes only by picking
        /// from the list.
        /// </summary>
        private void cmbAddNode_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cmbAddNode_Protocol_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are marked handled as well, on top of the KeyPress block above.
            e.Handled = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same KeyDown flag rule as the other numeric boxes.
        /// </summary>
        private void tbxAddNode_PowerOnPLCCommTime_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }

        /// <summary>
        /// Digits only; the 0 to 255 range is checked in tbxAddNode_PowerOnPLCCommTime_Validating.
        /// </summary>
        private void tbxAddNode_PowerOnPLCCommTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
            {
                int itbxAddNode_PowerOnPLCCommTime;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbxAddNode_PowerOnPLCCommTime);  // char '0' and '9' is == 48 and 57
            }
        }

        /// <summary>
        /// Called from AddNodeInfoValidating; a valid value goes to _addNodebtPowerOnPLCCommTime,
        /// which FillNodeStructure stores as _btInterByteDelay.
        /// </summary>
        void tbxAddNode_PowerOnPLCCommTime_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxAddNode_PowerOnPLCCommTime.Text.Trim() != "")
            {
                // Up to three digits are range-checked: "255" is kept, while "300" shows the
                // message, resets the box to 0 and blocks the add.
                if (tbxAddNode_PowerOnPLCCommTime.Text.Trim().Length <= 3)
                {
                    int iData = Convert.ToInt32(tbxAddNode_PowerOnPLCCommTime.Text.Trim());
                    if (iData < 0 || iData > 255)
                    {
                        
                        MessageBox.Show(_addnodeResMgr.GetString("strPowerOnPLCComTimeValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                        tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
                        _addNodeDlgblAddNode = false;
                        tbxAddNode_PowerOnPLCCommTime.Focus();
                    }
                    else
                        _addNodebtPowerOnPLCCommTime = Convert.ToByte(iData);
                }
                else
                {
                    // Four or more digits, such as "1000", get the same message and reset without
                    // being parsed.
                    MessageBox.Show(_addnodeResMgr.GetString("strPowerOnPLCComTimeValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
                    _addNodeDlgblAddNode = false;
                    tbxAddNode_PowerOnPLCCommTime.Focus();
                }
            }
            else
            {
                // An empty box is refused too, and is reset to "0" so the next try passes.
                MessageBox.Show(_addnodeResMgr.GetString("strPowerOnPLCComTimeValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
                _addNodeDlgblAddNode = false;
                tbxAddNode_PowerOnPLCCommTime.Focus();
            }
        }

        /// <summary>
        /// Added For Ethernet
        /// [ KEY DOWN EVENT for IPAddress ]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxAddNode_IPAddress_KeyDown(object sender, KeyEventArgs e)
        {
            //for alphabaets
            if ((e.KeyValue >= 65 && e.KeyValue <= 90))
            {
                // Letter keys (key values 65 to 90) are refused in the IP box.
                _addNodeDlgNonNumber = true;
            }
            //for accepted keys
            else
            {
                // Accepted keys: period (190), digits (48 to 57), keypad digits (96 to 105),
                // keypad decimal (110), Backspace (8), Delete (46), Home (36), End (35) and the
                // left and right arrows (37, 39); everything else is refused.
                if (e.KeyValue == 190 || (e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105) ||
                     (e.KeyValue == 8 || e.KeyValue == 46 || e.KeyValue == 36 || e.KeyValue == 35 || e.KeyValue == 37 || e.KeyValue == 39) 
                     || (e.KeyValue == 110))
                {
                    _addNodeDlgNonNumber = false;
                }
                else //for other char
                {
                    _addNodeDlgNonNumber = true;
                }
            }
        }
        /// <summary>
        /// Added For Ethernet
        /// [KEY PRESS EVENT for IPAddress]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxAddNode_IPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the flag that the IP box's KeyDown set for the same key.
            if (_addNodeDlgNonNumber)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Added For Ethernet
        /// [ LEAVE EVENT for IPAddress]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxAddNode_IPAddress_Leave(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Added For Ethernet
        /// [ VALIDATING EVENT for IPAddress]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxAddNode_IPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Attached to the IP box's Validating event, so _addNodeuiIPAddress changes only when
            // focus leaves the box; AddNodeInfoValidating does not call it.
            try
            {
                byte[] btIPValue = new byte[4];
                IPAddress objIPAdd = new IPAddress(btIPValue);
                
                if (tbxAddNode_IPAddress.Text == "")
                    tbxAddNode_IPAddress.Text = "0.0.0.0";
                //validate the IPAddress
                _addNodestrIPValue1 = tbxAddNode_IPAddress.Text;
                if (!IPAddress.TryParse(_addNodestrIPValue1, out objIPAdd))
                    tbxAddNode_IPAddress.Text = "0.0.0.0";

                //Assigning the Final IPAddress
                _addNodestrIPAddress = tbxAddNode_IPAddress.Text;
                //Creating the each octets .... 
                string[] strIP = _addNodestrIPAddress.Split('.');
                // The octets come from splitting the text on '.', not from the parsed address, so
                // shorter forms that TryParse accepts take the branches below.
                short sLength = (short)strIP.Length;
                if (sLength == 4)
                {
                    if (strIP[3].Length <= 3)
                        _byteIPAddress1 = Convert.ToByte(strIP[3]);
                    else
                        _byteIPAddress1 = Convert.ToByte(0);
                    if (strIP[2].Length <= 3)
                        _byteIPAddress2 = Convert.ToByte(strIP[2]);
                    else
                        _byteIPAddress2 = Convert.ToByte(0);
                    if (strIP[1].Length <= 3)
                        _byteIPAddress3 = Convert.ToByte(strIP[1]);
                    else
                        _byteIPAddress3 = Convert.ToByte(0);
                    if (strIP[0].Length <= 3)
                        _byteIPAddress4 = Convert.ToByte(strIP[0]);
                    else
                        _byteIPAddress4 = Convert.ToByte(0);
                }
                else if (sLength == 3)
                {
                    _byteIPAddress1 = Convert.ToByte("0");
                    if (strIP[2].Length <= 3)
                        _byteIPAddress2 = Convert.ToByte(strIP[2]);
                    else
                        _byteIPAddress2 = Convert.ToByte(0);
                    if (strIP[1].Length <= 3)
                        _byteIPAddress3 = Convert.ToByte(strIP[1]);
                    else
                        _byteIPAddress3 = Convert.ToByte(0);
                    if (strIP[0].Length <= 3)
                        _byteIPAddress4 = Convert.ToByte(strIP[0]);
                    else
                        _byteIPAddress4 = Convert.ToByte(0);
                }
                else if (sLength == 2)
                {
                    _byteIPAddress1 = Convert.ToByte("0");
                    _byteIPAddress2 = Convert.ToByte("0");
                    if (strIP[1].Length <= 3)
                        _byteIPAddress3 = Convert.ToByte(strIP[1]);
                    else
                        _byteIPAddress3 = Convert.ToByte(0);
                    if (strIP[0].Length <= 3)
                        _byteIPAddress4 = Convert.ToByte(strIP[0]);
                    else
                        _byteIPAddress4 = Convert.ToByte(0);
                }
                else if (sLength == 1)
                {
                    _byteIPAddress1 = Convert.ToByte("0");
                    _byteIPAddress2 = Convert.ToByte("0");
                    _byteIPAddress3 = Convert.ToByte("0");
                    if (strIP[0].Length <= 3)
                        _byteIPAddress4 = Convert.ToByte(strIP[0]);
                    else
                        _byteIPAddress4 = Convert.ToByte(0);
                }
                // Writes the normalised four-part text back into the box.
                tbxAddNode_IPAddress.Text = _byteIPAddress4 + "." + _byteIPAddress3 + "." + _byteIPAddress2 + "." + _byteIPAddress1;

                // The byte array starts with the last octet, the order EditNodeInformation reads
                // back from index 3 down to 0.
                btIPValue = new byte[] { _byteIPAddress1, _byteIPAddress2, _byteIPAddress3, _byteIPAddress4 };
                _addNodeuiIPAddress = (uint)RawDeserialize(btIPValue, _addNodeuiIPAddress.GetType());
            }
            catch (Exception)
            {
                // Any text that throws while converting an octet stores all-255 bytes and leaves
                // the box text unchanged.
                byte[] btIPValue = new byte[] { 255, 255, 255, 255 };
                _addNodeuiIPAddress = (uint)RawDeserialize(btIPValue, _addNodeuiIPAddress.GetType());
            }
        }
        #region ADD NODE DIALOG CONTROLS AND VARIABLES
        /// <summary>
        /// Cleared by any validator that refuses a value; only btnAddNode_Add_Click sets it back to
        /// true.
        /// </summary>
        private bool _addNodeDlgblAddNode = true;
        /// <summary>
        /// The node object passed to the owner; in edit mode NodeInfo replaces it with the caller's
        /// node.
        /// </summary>
        private NodeInfo _addNodeNodeInfo = new NodeInfo();
        private bool _addNodeDlgEdit = false;
        /// <summary>
        /// Set by each box's KeyDown and read by the name, address and IP KeyPress handlers and by
        /// tbxAddNode_Name_Validating, so its value describes only the most recent key.
        /// </summary>
        private bool _addNodeDlgNonNumber;

        private string _addNodeStrNodeName = null;
        /// <summary>
        /// Column of the LH7A400PLC rows used to list protocols; 3 until a port selection changes
        /// it.
        /// </summary>
        private int _addNodeSelectedPortValue = 3;
        /// <summary>
        /// PLC code of the current selection, set by SetCommParameters or EditNodeInformation.
        /// </summary>
        private byte _addnodebtPLCCode;
        /// <summary>
        /// These four hold combo indexes, kept equal to the combos by their SelectedIndexChanged
        /// handlers.
        /// </summary>
        private byte _addnodebtBaudRate;
        private byte _addnodebtParity;
        private byte _addnodebtDataBits;
        private byte _addnodebtStopBits;
        private ResourceManager _addnodeResMgr;
        
        private byte _addNodebtFloatFormat; 
        private byte _addNodebtFloatFormatfor8byte;
        private byte _addNodebtIntFormat;
        private string _addNodePlcFileName;
        /// <summary>
        /// Port number from the port combo: 1 COM1, 2 COM2, 3 Ethernet, 4 expansion, 0 when nothing
        /// is selected.
        /// </summary>
        private byte _addNodebtPort;
        private byte _addNodebtRegLength;
        /// <summary>
        /// Holds the model information read from the selected PLC's file; cleared and re-read on
        /// each SetCommParameters.
        /// </summary>
        private DataSet _addNodedsPlcDataSet;
        private byte _addNodebtRetryCount;
        private UInt16 _addNodeusInterFrameDelay;
        private UInt16 _addNodeusResposeTime;
        private byte _addNodebtPowerOnPLCCommTime;
        private string _addNodeStrModel;
        private string _addNodestrProtocol;
        private int _addNodeProductId;
        private string _addNodeStrPrevNodeName;
        
        private PortSettings _addNodePortSettings;
        //added for Universal Ethernet
        private UniversalSerialDriver objSerialDriver = new UniversalSerialDriver();
        private string _addNodestrIPValue1;
        private string _addNodestrIPAddress = "0.0.0.0";
        /// <summary>
        /// IPv4 address built from the reversed octets by tbxAddNode_IPAddress_Validating.
        /// </summary>
        private UInt32 _addNodeuiIPAddress;
        private UInt16 _addNodeusEthernetPLCPort;
        /// <summary>
        /// _byteIPAddress1 holds the last octet of the text and _byteIPAddress4 the first.
        /// </summary>
        private byte _byteIPAddress1;
        private byte _byteIPAddress2;
        private byte _byteIPAddress3;
        private byte _byteIPAddress4;

        private byte _addNodebtIntFourFormat;
        
        /// <summary>
        /// Starts at ExpansionType.Serial until ExpansionModuletype sets it.
        /// </summary>
        private byte _addNodeExptype =Convert.ToByte(ExpansionType.Serial);
        #endregion
        
        #region UI EVENTS
        
        /// <summary>
        /// The protocol combo's drop-down is one pixel high; clicking it shows the tree in front
        /// instead, and AfterSelect hides it again.
        /// </summary>
        private void cmbAddNode_Protocol_Click(object sender, EventArgs e)
        {
            tvAddNode_ProtocolList.BringToFront();
            tvAddNode_ProtocolList.Visible = true;
        }

        /// <summary>
        /// Switches between two layouts: true shows the power-on time group and makes the form 435
        /// high, moving the buttons from y 344 to 376 and growing the protocol group from 141 to
        /// 172; false restores the smaller layout at 405.
        /// </summary>
        private void ShowPowerOnPLCCommTime(bool pblFlag)
        {
            // Layout is suspended so the bounds changes below are applied together when it
            // resumes.
            this.SuspendLayout();
            if (pblFlag)
            {
                this.Width = 618;
                this.Height = 435;
                btnAddNode_Apply.SetBounds(542, 376, 64, 24);
                btnAddNode_Cancel.SetBounds(470, 376, 64, 24);
                btnAddNode_Add.SetBounds(398, 376, 64, 24);
                btnAddNode_DriverSettings.SetBounds(303, 376, 90, 24);
                gbxAddNode_SelectProtocol.SetBounds(12, 198, 594, 172);
                gbxAddNode_Communication.SetBounds(269, 44, 322, 122);
                gbxAddNode_PowerOnPLCCommTime.Visible = pblFlag;
            }
            else
            {
                gbxAddNode_Communication.SetBounds(269, 44, 322, 87);
                gbxAddNode_SelectProtocol.SetBounds(12, 198, 594, 141);
                btnAddNode_Apply.SetBounds(542, 344, 64, 24);
                btnAddNode_Cancel.SetBounds(470, 344, 64, 24);
                btnAddNode_Add.SetBounds(398, 344, 64, 24);
                btnAddNode_DriverSettings.SetBounds(303, 344, 90, 24);
                this.Width = 618;
                this.Height = 405;
                gbxAddNode_PowerOnPLCCommTime.Visible = pblFlag;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Configures the dialog for the chosen tree entry: Tag 0 entries are the non-PLC ones,
        /// while Tag 1 entries are protocols (no parent) or models (with a parent).
        /// </summary>
        private void tvAddNode_ProtocolList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            #region REGION DECLARATION
            // Cleared first so the combo text at the end falls back to the protocol alone when no
            // model is found.
            _addNodeStrModel = "";
            TreeNode tnSelected = e.Node;
            Byte btIsNodeType;
            #endregion

            #region GET PROTOCOL & MODEL OF SELECTED NODE

            btIsNodeType = Convert.ToByte(tnSelected.Tag);  //IsNodeType -- If Node is a Protocol

            #endregion
            // Every selection starts from a known state: link hidden, printer group off, Add and
            // Apply enabled, Driver Settings hidden.
            llAddNode_PortSettings.Visible = false;

            gbxAddNode_SelectIBMSerial.Enabled = false;
            btnAddNode_Add.Enabled = true;
            btnAddNode_Apply.Enabled = true;
            btnAddNode_DriverSettings.Visible = false;
            // Tag 0 clears the timing boxes, shrinks the layout and disables node and
            // communication fields.
            if (btIsNodeType == 0)
            {
                SetDefaultValuesForIBMSerial();
                ShowPowerOnPLCCommTime(false);
                gbxAddNode_NodeInfo.Enabled = false;
                gbxAddNode_Communication.Visible = true;
                gbxAddNode_Communication.Enabled = false;
                grEthernet.Enabled = false;
                _addNodestrProtocol = tnSelected.Text;
                if (tnSelected.Text == "Serial Printer")
                {
                    // The printer entry sets type 1 and shows the Port Settings link in place of
                    // the communication group.
                    _addNodeNodeInfo._btType = 1;//Serial Printer
                    gbxAddNode_Communication.Visible = false;

                    llAddNode_PortSettings.Visible = true;
                    gbxAddNode_SelectIBMSerial.Enabled = true;
                    gbxAddNode_IBMCommunication.Enabled = false;
                    gbxAddNode_SerialPrinter.Enabled = true;
                }
                else
                {
                    // The IBM entry sets type 0, which btnAddNode_Add_Click handles without
                    // CheckValidation.
                    _addNodeNodeInfo._btType = 0;// IBM Communication
                    gbxAddNode_SelectIBMSerial.Enabled = true;
                    gbxAddNode_IBMCommunication.Enabled = true;
                    gbxAddNode_SerialPrinter.Enabled = false;
                }
                // Add and Apply stay disabled while a Tag 0 entry is selected; the printer is set
                // up through the Port Settings link instead.
                btnAddNode_Add.Enabled = false;
                btnAddNode_Apply.Enabled = false;
            }

            if (btIsNodeType == 1 && tnSelected.Parent != null)
            {
                #region PROTOCOL NODE SELECTION

                // A model entry: the node takes the parent protocol's defaults and this model's
                // number.
                ShowPowerOnPLCCommTime(true);

                #region DISPLAY PROTOCOL
                if (tnSelected.Parent.Text == _addnodeResMgr.GetString("strUniversalSerialDriver"))
                    btnAddNode_DriverSettings.Visible = true;
                else
                    btnAddNode_DriverSettings.Visible = false;
                #endregion

                #region ENABLE CONTROLS

                if (!gbxAddNode_Communication.Visible)
                {
                    gbxAddNode_Communication.Visible = true;
                    llAddNode_PortSettings.Visible = false;
                }

                gbxAddNode_NodeInfo.Enabled = true;
                // Ethernet enables the IP/port group and disables the serial settings; every other
                // port does the reverse.
                if (cmbAddNode_Port.SelectedItem.ToString() == _addnodeResMgr.GetString("strEthernet"))
                {
                    grEthernet.Enabled = true;
                    gbxAddNode_Communication.Enabled = false;
                }
                else
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                }
                #endregion

                // Type must be set before SetCommParameters, which raises it to 2 when the PLC's
                // SpecialPLCData column is 1.
                _addNodeNodeInfo._btType = 1; //For IBM commmunication and Node Component Plugins msun be 0 and 1 respectively

                _addNodestrProtocol = tnSelected.Parent.Text;

                SetCommParameters(tnSelected.Parent.Text);

                // Models are numbered from 1 by position: the third model under a protocol gives
                // 3.
                _addNodeNodeInfo._btPLCModel = Convert.ToByte(tnSelected.Index + 1);

                _addNodeStrModel = tnSelected.Text;
                // Needs the PLC file SetCommParameters just loaded, which is why the register
                // lookup comes after it.
                CalculateRegisterLength(_addNodeNodeInfo._btPLCModel);

                if (tnSelected.Parent.Text != null)
                    EnableDisableNodeInformation(tnSelected.Parent.Text.ToString());
                #endregion
            }
            else if (btIsNodeType == 1 && tnSelected.Parent == null)
            {
                #region PROTOCOL NODE SELECTION

               
               
                // A protocol entry with no parent: same setup as for a model, using the protocol's
                // own name.
                ShowPowerOnPLCCommTime(true);
                #region DISPLAY PROTOCOL
                if (tnSelected.Text == _addnodeResMgr.GetString("strUniversalSerialDriver"))
                    btnAddNode_DriverSettings.Visible = true;
                else
                    btnAddNode_DriverSettings.Visible = false;
                #endregion

                #region ENABLE CONTROLS
                if (!gbxAddNode_Communication.Visible)
                {
                    gbxAddNode_Communication.Visible = true;
                    llAddNode_PortSettings.Visible = false;
                }

                gbxAddNode_NodeInfo.Enabled = true;
                if (cmbAddNode_Port.SelectedItem.ToString() == _addnodeResMgr.GetString("strEthernet"))
                {
                    grEthernet.Enabled = true;
                    gbxAddNode_Communication.Enabled = false;
                }
                else
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                }
                #endregion

                
                _addNodeNodeInfo._btType = 1; //For IBM commmunication and Node Component Plugins msun be 0 and 1 respectively

                _addNodestrProtocol = tnSelected.Text;

                SetCommParameters(tnSelected.Text);

                // Both branches give model 1.
                if (_addnodebtPLCCode == 0x27)
                    _addNodeNodeInfo._btPLCModel = 1;
                else
                    _addNodeNodeInfo._btPLCModel = 1;

                // The first model under the protocol, if any, supplies the model name shown in the
                // combo.
                if (tnSelected.Nodes.Count > 0)
                    _addNodeStrModel = tnSelected.Nodes[0].Text;
                CalculateRegisterLength(_addNodeNodeInfo._btPLCModel);

                if (tnSelected.Text != null)
                    EnableDisableNodeInformation(tnSelected.Text.ToString());
                #endregion
            }
            // With protocol "P" and model "M" the combo shows "P (M)".
            if (_addNodeStrModel != "")
                cmbAddNode_Protocol.Text = _addNodestrProtocol + " (" + _addNodeStrModel + ")";
            else
                cmbAddNode_Protocol.Text = _addNodestrProtocol;
            // Hides the tree again after each selection; cmbAddNode_Protocol_Click shows it.
            tvAddNode_ProtocolList.Visible = false;
        }
        
        /// <summary>
        /// Resets the communication combos to index 0 and empties the three timing boxes for the
        /// non-PLC entries; each index change also updates its _addnodebt field.
        /// </summary>
        public void SetDefaultValuesForIBMSerial()
        {
            cmbAddNode_BaudRate.SelectedIndex = 0;
            cmbAddNode_DataBits.SelectedIndex = 0;
            cmbAddNode_Parity.SelectedIndex = 0;
            cmbAddNode_StopBits.SelectedIndex = 0;
            tbxAddNode_InterframeDelay.Text = "";
            tbxAddNode_ResponseTimeOut.Text = "";
            tbxAddNode_RetryCount.Text = "";
        }
        
        /// <summary>
        /// Enables the node fields by protocol name; the names are compared exactly, so any other
        /// text takes the last branch.
        /// </summary>
        private void EnableDisableNodeInformation(string pText)
        {
            if (pText.Equals("Modbus RTU ( Unit as Slave )"))
            {
                tbxAddNode_Name.Enabled = true;
                tbxAddNode_Address.Enabled = true;
                tbxAddNode_InterframeDelay.Enabled = false;
                tbxAddNode_ResponseTimeOut.Enabled = true;
                tbxAddNode_RetryCount.Enabled = false;
            }
            else if (pText.Equals("Modbus RTU ( Unit as Master )"))
            {
                tbxAddNode_Name.Enabled = true;
                tbxAddNode_Address.Enabled = true;
                tbxAddNode_InterframeDelay.Enabled = true;
                tbxAddNode_ResponseTimeOut.Enabled = false;
                tbxAddNode_RetryCount.Enabled = false;
            }
            else if (pText.Equals("Omron NT Link"))
            {
                tbxAddNode_Address.Enabled = false;
                tbxAddNode_InterframeDelay.Enabled = false;
            }
            else if (pText.Equals("Siemens Step-7 Micro"))   // siemens plc
            {
                tbxAddNode_RetryCount.Enabled = false;
                tbxAddNode_InterframeDelay.Enabled = false;
            }
            else
            {
                tbxAddNode_Name.Enabled = true;
                tbxAddNode_Address.Enabled = true;
                tbxAddNode_InterframeDelay.Enabled = false;
                tbxAddNode_ResponseTimeOut.Enabled = true;
                tbxAddNode_RetryCount.Enabled = true;
            }
        }
        /// <summary>
        /// This function sets the PLC specific info 
        /// </summary>
        /// <param name="pstrPlcName">Plc name like "Prizm Slave".</param>
        private void SetCommParameters(string pstrPlcName)
        {
            DataRow[] drFind;
            try
            {
                ClassList.CommonConstants.PLCInformation.Tables["PLCTypes"].CaseSensitive = true;
                drFind = ClassList.CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCName='" + pstrPlcName + "'");
                foreach (DataRow dr in drFind)
                {
                    // Timing defaults go both into the fields that FillNodeStructure copies and
                    // into the boxes the validators re-read.
                    _addnodebtPLCCode = Convert.ToByte(dr["PLCCode"].ToString());
                    _addNodePlcFileName = dr["FileName"].ToString();
                    _addNodebtRetryCount = Convert.ToByte(dr["RetryCount"].ToString());
                    _addNodeusInterFrameDelay = Convert.ToUInt16(dr["InterframeDelay"].ToString());
                    _addNodeusResposeTime = Convert.ToUInt16(dr["ResponseTime"].ToString());
                    tbxAddNode_RetryCount.Text = _addNodebtRetryCount.ToString();
                    tbxAddNode_InterframeDelay.Text = _addNodeusInterFrameDelay.ToString();
                    tbxAddNode_ResponseTimeOut.Text = _addNodeusResposeTime.ToString();
                    if (Convert.ToByte(dr["SpecialPLCData"]) == 1)
                        _addNodeNodeInfo._btType = 2; //blPLCDataPLCCode
                    // The dataset is cleared before reading, so the model rows come only from this
                    // PLC's file rather than being added to the previous one.
                    if (_addNodePlcFileName != "" || _addNodePlcFileName != null)
                        _addNodedsPlcDataSet.Clear();
                    _addNodedsPlcDataSet.ReadXml(_addNodePlcFileName);
                }
                //to get com parameters
                if (_addnodebtPLCCode != 0)
                {
                    ClassList.CommonConstants.PLCInformation.Tables["PortPLCData"].CaseSensitive = true;
                    // The lookup uses the PLC code and the port number chosen (_addNodebtPort).
                    // With no matching row, the combos get the previous values of the fields.
                    drFind = ClassList.CommonConstants.PLCInformation.Tables["PortPLCData"].Select("PLCCode='" + _addnodebtPLCCode + "' and PortID='" + _addNodebtPort + "'");
                    foreach (DataRow dr in drFind)
                    {
                        _addnodebtBaudRate = Convert.ToByte(dr["BaudRate"].ToString());
                        _addnodebtParity = Convert.ToByte(dr["Parity"].ToString());
                        _addnodebtDataBits = Convert.ToByte(dr["DataBit"].ToString());
                        _addnodebtStopBits = Convert.ToByte(dr["StopBit"].ToString());
                    }
                    // Each assignment raises its SelectedIndexChanged handler, which writes the
                    // same index back into its field.
                    cmbAddNode_BaudRate.SelectedIndex = _addnodebtBaudRate;
                    cmbAddNode_Parity.SelectedIndex = _addnodebtParity;
                    cmbAddNode_DataBits.SelectedIndex = _addnodebtDataBits;
                    cmbAddNode_StopBits.SelectedIndex = _addnodebtStopBits;
                    //only applicable of Omron PLCs
                    EnableDisableCommunicationParameters(_addnodebtPLCCode);
                }
            }
            catch (Exception err)
            {
                // Any failure, such as a missing file or an unconvertible column, is shown as a
                // message and leaves the fields set so far.
                MessageBox.Show(err.Message, _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            drFind = null;
        }

        /// <summary>
        /// Copies the dialog fields into _addNodeNodeInfo for an add; the timing values come from
        /// fields set by the validators or by SetCommParameters, not from the boxes.
        /// </summary>
        private void FillNodeStructure()
        {
            _addNodeNodeInfo._btBaudRate = _addnodebtBaudRate;
            _addNodeNodeInfo._btDataBits = _addnodebtDataBits;
            _addNodeNodeInfo._btFloatFormat = _addNodebtFloatFormat;
            _addNodeNodeInfo._btIntFormat = _addNodebtIntFormat;
            _addNodeNodeInfo._btParity = _addnodebtParity;
            _addNodeNodeInfo._btPLCCode = _addnodebtPLCCode;
            _addNodeNodeInfo._btPort = _addNodebtPort;
            _addNodeNodeInfo._btRegLength = _addNodebtRegLength;
            _addNodeNodeInfo._btRetryCount = _addNodebtRetryCount;
            _addNodeNodeInfo._btStopBits = _addnodebtStopBits;
            _addNodeNodeInfo._strModel = _addNodeStrModel;
            _addNodeNodeInfo._strName = tbxAddNode_Name.Text.Trim();
            // The port's display text is stored next to its number.
            _addNodeNodeInfo._strPortName = cmbAddNode_Port.Text.Trim();
            _addNodeNodeInfo._strProtocol = _addNodestrProtocol;

            _addNodeNodeInfo._uiEthernetIpAddress = _addNodeuiIPAddress;
            _addNodeNodeInfo._usEthernetPortNumber = _addNodeusEthernetPLCPort;

            // PLCCode.OMRON_NTLink always gets address 10; the others parse the box, which
            // CheckValidation has checked for blanks.
            if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_NTLink))
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(10);
            else
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Address.Text.Trim());
            _addNodeNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            _addNodeNodeInfo._usResponseTime = _addNodeusResposeTime;
            _addNodeNodeInfo._btInterByteDelay = _addNodebtPowerOnPLCCommTime;
            if (_addNodeNodeInfo._btPLCCode == 9 || _addNodeNodeInfo._btPLCCode == 0x43)  // Prizm Slave // PiCOM 1600 Slave
                _addNodeNodeInfo._btSpecialData2 = System.Convert.ToByte(20);
            
            // For code 0x74 the driver is handed to the owner together with the node's port.
            if(_addNodeNodeInfo._btPLCCode == 0x74)
                _setSerialDriverSettings(objSerialDriver,_addNodeNodeInfo._btPort);

            // Serial and MPI are copied as they are; any other expansion type stores 0.
            if (_addNodeExptype == Convert.ToByte(ExpansionType.Serial))
                {
                    _addNodeNodeInfo._btExpansionType = Convert.ToByte(ExpansionType.Serial);
                }
                else if (_addNodeExptype == Convert.ToByte(ExpansionType.MPI))
                {
                    _addNodeNodeInfo._btExpansionType = Convert.ToByte(ExpansionType.MPI);
                }
            else
                _addNodeNodeInfo._btExpansionType = 0;
        }

        /// <summary>
        /// Checks the boxes in a fixed order and stops at the first blank one, focusing it; the
        /// PLC-specific checks run only when none is blank.
        /// </summary>
        private bool CheckValidation()
        {
            if (tbxAddNode_Name.Text.Trim() == "")
            {
                MessageBox.Show(_addnodeResMgr.GetString("strNodeNameBlank"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_Name.Focus();
                return false;
            }
            else if (tbxAddNode_InterframeDelay.Text.Trim() == "")
            {
                MessageBox.Show(_addnodeResMgr.GetString("strIntFramDelayBlank"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_InterframeDelay.Focus();
                return false;
            }
            else if (tbxAddNode_RetryCount.Text.Trim() == "")
            {
                MessageBox.Show(_addnodeResMgr.GetString("strRetryCountBlank"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_RetryCount.Focus();
                return false;
            }
            else if (tbxAddNode_Address.Text.Trim() == "")
            {
                MessageBox.Show(_addnodeResMgr.GetString("strAddressBlank"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_Address.Focus();
                return false;
            }
            else if (tbxAddNode_ResponseTimeOut.Text.Trim() == "")
            {
                MessageBox.Show(_addnodeResMgr.GetString("strResponseTimeBlank"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_ResponseTimeOut.Focus();
                return false;
            }
            else if (!IsCommunicationParametersCorrect(_addnodebtPLCCode))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Called from AddNodeInfoValidating; up to three characters are range-checked, and a "-"
        /// counts as 0.
        /// </summary>
        private void tbxAddNode_Address_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {

            if (tbxAddNode_Address.Text.Trim() != "" && tbxAddNode_Address.Text.ToString().Trim().Length <= 3)
            {
                int iData = 0;
                if(!tbxAddNode_Address.Text.Contains("-"))
                    iData = Convert.ToInt32(tbxAddNode_Address.Text.Trim());

                if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_HostLink))
                {
                    // For PLCCode.OMRON_HostLink, "31" passes and "32" is refused.
                    if (iData > 31)
                    {
                        MessageBox.Show("For Omron Host Link, node adderess must be between 0 - 31", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);   
                        tbxAddNode_Address.Focus();
                        _addNodeDlgblAddNode = false;
                    }
                }
                else
                {
                    // For other codes the limit is 255: "255" passes and "256" is refused.
                    if (iData > 255)
                    {
                        MessageBox.Show(_addnodeResMgr.GetString("strNodeAddressValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tbxAddNode_Address.Focus();
                        _addNodeDlgblAddNode = false;
                    }
                }
            }
            else
            {
                // An empty box or one of four or more characters is refused with the message for
                // the current code.
                if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_HostLink))
                {
                    MessageBox.Show("For Omron Host Link, node adderess must be between 0 - 31", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_Address.Focus();
                    _addNodeDlgblAddNode = false;
                }
                else
                {
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeAddressValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_Address.Focus();
                    _addNodeDlgblAddNode = false;
                }
            }
        }

        /// <summary>
        /// A value of up to 3000 is stored in _addNodeusInterFrameDelay; "3001" or an empty box is
        /// refused and blocks the add.
        /// </summary>
        private void tbcAddNode_InterframeDelay_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxAddNode_InterframeDelay.Text.Trim() != "")
            {
                int iData = Convert.ToInt32(tbxAddNode_InterframeDelay.Text.Trim());
                if (iData > 3000)
                {
                    MessageBox.Show(_addnodeResMgr.GetString("strInterframeDelayValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_InterframeDelay.Focus();
                    _addNodeDlgblAddNode = false;
                }
                else
                    _addNodeusInterFrameDelay = Convert.ToUInt16(tbxAddNode_InterframeDelay.Text.Trim());
            }
            else
            {
                MessageBox.Show(_addnodeResMgr.GetString("strInterframeDelayValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_InterframeDelay.Focus();
                _addNodeDlgblAddNode = false;
            }
        }

        private void tbxAddNode_RetryCount_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            // Exactly one digit is accepted, so "05" fails on length and "6" fails the range.
            if (tbxAddNode_RetryCount.Text.Trim() != "" && tbxAddNode_RetryCount.Text.Trim().Length == 1)
            {
                int iData = Convert.ToInt32(tbxAddNode_RetryCount.Text.Trim());
                if (iData > 5)
                {
                    MessageBox.Show(_addnodeResMgr.GetString("strRetryCountValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_RetryCount.Focus();
                    _addNodeDlgblAddNode = false;
                }
                else
                {
                    // The accepted count replaces the PLC default that SetCommParameters stored.
                    _addNodebtRetryCount = Convert.ToByte(tbxAddNode_RetryCount.Text.Trim());
                }
            }
            else
            {
                MessageBox.Show(_addnodeResMgr.GetString("strRetryCountValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_RetryCount.Focus();
                _addNodeDlgblAddNode = false;
            }
        }

        private void tbxAddNode_ResponseTimeOut_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            // Up to four digits from 10 to 6000 are accepted: "5" and "6001" are refused, and
            // "10000" fails on length.
            if (tbxAddNode_ResponseTimeOut.Text.Trim() != "" && tbxAddNode_ResponseTimeOut.Text.Trim().Length <= 4)
            {
                int iData = Convert.ToInt32(tbxAddNode_ResponseTimeOut.Text.Trim());
                if (iData > 6000 || iData < 10)
                {
                    MessageBox.Show(_addnodeResMgr.GetString("strResponseTimeOutValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_ResponseTimeOut.Focus();
                    _addNodeDlgblAddNode = false;
                }
                else
                {
                    _addNodeusResposeTime = Convert.ToUInt16(tbxAddNode_ResponseTimeOut.Text.Trim());
                }
            }
            else
            {
                MessageBox.Show(_addnodeResMgr.GetString("strResponseTimeOutValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_ResponseTimeOut.Focus();
                _addNodeDlgblAddNode = false;
            }
        }
        /// <summary>
        /// Opens the PLC settings dialog for codes 9 and 0x43, matching either the current
        /// selection or the node's stored code.
        /// </summary>
        private void btnAddNode_PlcSpecSettings_Click(object sender, EventArgs e)
        {
            List<byte> lstFormats = new List<byte>();
            if (_addnodebtPLCCode == 9 || _addnodebtPLCCode == 0x43 || _addNodeNodeInfo._btPLCCode  == 9 || _addNodeNodeInfo._btPLCCode == 0x43)
            {
                #region HANDLE STANDARD PLCs

                // Runs the validators so the node name and values given to the dialog are current;
                // any refusal shows its message here as well.
                AddNodeInfoValidating();

                PlcSettings objPlcSettings = new PlcSettings();
                objPlcSettings._setBroadcastSettings += new PlcSettings._plcSettsetBroadCastSettings(objPlcSettings__setBroadcastSettings);
                objPlcSettings._getBroadcastSettings += new PlcSettings.GetBroadCastSettings(objPlcSettings__getBroadcastSettings);
                objPlcSettings._setSpecialPLCData += new PlcSettings.SetSpecialPLCData(objPlcSettings__setSpecialPLCData);
                objPlcSettings._getBroadcastForceCommandFlags += new PlcSettings.GetBroadcastForceCommandFlags(objPlcSettings__getBroadcastForceCommandFlags);
                
                objPlcSettings.NodeName = _addNodeStrNodeName;
                objPlcSettings.NodePort = cmbAddNode_Port.Text.Trim();
                objPlcSettings.NodePLCCode = _addNodeNodeInfo._btPLCCode;
                // Its model, whose register row gives the tag OK adds (as Nodes > PLC settings gives it).
                objPlcSettings.NodePLCModel = _addNodeNodeInfo._btPLCModel;
                lstFormats = _getHWStructureSpecialPLCInfo();
                // Port 1 uses the even entries of the format list and every other port the odd
                // ones: port 2 reads entries 1, 3, 5 and 7.
                if (_addNodeNodeInfo._btPort == System.Convert.ToByte(1))
                {
                    objPlcSettings.FloatFormat = lstFormats[0];
                    objPlcSettings.IntFormat = lstFormats[2];
                    objPlcSettings.IntFourFormat = lstFormats[4];
                    objPlcSettings.FloatFormatfor8byte = lstFormats[6];
                }
                else
                {
                    objPlcSettings.FloatFormat = lstFormats[1];
                    objPlcSettings.IntFormat = lstFormats[3];
                    objPlcSettings.IntFourFormat = lstFormats[5];
                    objPlcSettings.FloatFormatfor8byte = lstFormats[7];
                }
                objPlcSettings.SpecialPlcData1 = _addNodeNodeInfo._btSpecialData1;
                objPlcSettings.SpecialPlcData2 = _addNodeNodeInfo._btSpecialData2;
                objPlcSettings.SpecialPlcData3 = _addNodeNodeInfo._btSpecialData3;
                // A new node opens the dialog with address 1 on port 1 rather than the values
                // typed in the form.
                if (_addNodeDlgEdit)
                {
                    objPlcSettings.NodeAddress = _addNodeNodeInfo._usAddress;
                    objPlcSettings.Port = _addNodeNodeInfo._btPort;
                }
                else
                {
                    objPlcSettings.NodeAddress = System.Convert.ToUInt16(1);
                    objPlcSettings.Port = System.Convert.ToByte(1);
                }
                objPlcSettings.ShowDialog();

                //Added for Associating the Field Tag With the Node
                if (objPlcSettings.DialogResult == DialogResult.OK)
                {
                    // The tag is added only when its address is not already present.
                    if (!_addNodeIsTagAddPresent(objPlcSettings.TagStructure._TagAddress, objPlcSettings.TagStructure))
                    {
                        _addNodeAddTagData(objPlcSettings.TagStructure, objPlcSettings.BlockStructure,false,0);
                    }
                }
                #endregion
                // The formats are copied back from the dialog whether it returned OK or not.
                _addNodebtFloatFormat = objPlcSettings.FloatFormat;
                _addNodebtIntFormat = objPlcSettings.IntFormat;
                _addNodebtIntFourFormat = objPlcSettings.IntFourFormat;
                _addNodebtFloatFormatfor8byte = objPlcSettings.FloatFormatfor8byte;
            }

        }
      
        /// <summary>
        /// Callback from the PLC settings dialog: stores the special data and formats in the node,
        /// writes the formats into the owner's list, then pushes the node through UpdateNodeData.
        /// </summary>
        void objPlcSettings__setSpecialPLCData(byte pSpecialPLCData1, byte pSpecialPLCData2, byte pSpecialPLCData3, byte pFloatFormat, byte pIntFormat, byte pIntFourFormat, byte pFloatFormatfor8byte)
        {
            List<byte> pObjformats = new List<byte>();
            _addNodeNodeInfo._btSpecialData1 = pSpecialPLCData1;
            _addNodeNodeInfo._btSpecialData2 = pSpecialPLCData2;
            _addNodeNodeInfo._btSpecialData3 = pSpecialPLCData3;
            _addNodeNodeInfo._btIntFormat = pIntFormat;
            _addNodeNodeInfo._btFloatFormat = pFloatFormat;
            _addNodeNodeInfo._btIntFourFormat = pIntFourFormat;
            _addNodeNodeInfo._btFloatFormatfor8byte = pFloatFormatfor8byte;

            pObjformats = _getHWStructureSpecialPLCInfo();
            // Port 1 writes the even entries; port 2 and every other port write the odd entries.
            if (_addNodeNodeInfo._btPort == System.Convert.ToByte(1))
            {
                pObjformats[0] = pFloatFormat;
                pObjformats[2] = pIntFormat;
                pObjformats[4] = pIntFourFormat;
                pObjformats[6] = pFloatFormatfor8byte;
            }
            else if (_addNodeNodeInfo._btPort == System.Convert.ToByte(2)) 
            {
                pObjformats[1] = pFloatFormat;
                pObjformats[3] = pIntFormat;
                pObjformats[5] = pIntFourFormat;
                pObjformats[7] = pFloatFormatfor8byte;
            }
            else
            {
                pObjformats[1] = pFloatFormat;
                pObjformats[3] = pIntFormat;
                pObjformats[5] = pIntFourFormat;
                pObjformats[7] = pFloatFormatfor8byte;
            }
            
            _setHWStructureSpecialPLCInfo(pObjformats);

            // The node is stored through the update handler under _addNodeStrPrevNodeName in both
            // add and edit mode.
            UpdateNodeData();
        }

        /// <summary>
        /// Passes the request straight to the owner's handler.
        /// </summary>
        List<bool> objPlcSettings__getBroadcastForceCommandFlags(byte pbtPort)
        {
          return  _getBroadcastForceCommandFlags(pbtPort);
        }
       
       /// <summary>
       /// Passes the request straight to the owner's handler.
       /// </summary>
       BroadcastSettings objPlcSettings__getBroadcastSettings(byte pbtPort)
        {
           return _getBroadcastSettings(pbtPort);
        }

        void objPlcSettings__setBroadcastSettings(BroadcastSettings pobjBroadcastSettings,List<bool> plstFlags)
        {
            // Adds the form's current port number to the broadcast settings before handing them to
            // the owner.
            _addNodeSetBroadcastSettings(pobjBroadcastSettings, _addNodebtPort,plstFlags);
        }   
    
        #endregion

        /// <summary>
        /// Runs every field validator in turn; each shows its own message and can clear
        /// _addNodeDlgblAddNode, so several messages may appear on one click.
        /// </summary>
        private void AddNodeInfoValidating()
        {
            tbxAddNode_Name_Validating(null, null);
            tbxAddNode_Address_Validating(null, null);
            tbcAddNode_InterframeDelay_Validating(null, null);
            //added for Ethernet for 3-validating OF PLCPort,PowerOnCommtime
            tbxAddNode_PlcPort_Validating(null, null);
            tbxAddNode_PowerOnPLCCommTime_Validating(null, null);
            tbxAddNode_ResponseTimeOut_Validating(null, null);
            tbxAddNode_RetryCount_Validating(null, null);
        }
        #endregion
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ClassList;
using static ClassList.CommonConstants;

namespace Ixravik
{
    /// <summary>
    /// Handlers and checks of the node dialog that work as in AddNodeDlg, which has the same
    /// controls.
    /// </summary>
    public partial class AddNodeDlgNew : Form
    {
        private byte _addNodebtIntFourFormat;

        /// <summary>
        ///  This function is used to enable and disable the comm parameters based on plc selection
        /// </summary>
        /// <param name="pbtPlcCode">PlcCode</param>
        private void EnableDisableCommunicationParameters(byte pbtPlcCode)
        {
            // For NT Link the serial framing controls and the address are locked, and the address
            // shows "-". Address_Validating skips text containing "-", and FillNodeStructure and
            // UpdateNodeData store 10 for NT Link instead of parsing it. Other codes re-enable the
            // controls and turn a leftover "-" into the last address plus one, e.g. 4 gives "5".
            int nActiveNodeCount = 0;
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
                // Host Link allows 0 to 31, the same limit that IsCommunicationParametersCorrect
                // and Address_Validating enforce.
                lblAddNode_AddressRange.Text = "( 0 to 31 )";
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
                // Only SIEMENSMicro re-enables the response time-out here. For other codes its
                // state is left to EnableDisableNodeInformation and EditNodeInformation.
                if (pbtPlcCode == Convert.ToByte(PLCCode.SIEMENSMicro))
                    tbxAddNode_ResponseTimeOut.Enabled = true;
                lblAddNode_AddressRange.Text = "( 0 to 255 )";
                if (tbxAddNode_Address.Text.Contains("-"))
                {
                    nActiveNodeCount = _addNodeLastNodeAddress();
                    tbxAddNode_Address.Text = Convert.ToString(nActiveNodeCount + 1);
                }
            }
        }

        /// <summary>
        /// Initialise and create the port for serial printer
        /// </summary>
        private void InitialisePortSettings()
        {
            // One PortSettings dialog serves every Port Settings click. Its handlers keep for Add
            // what it hands to this dialog's events, with the port taken from the COM checkboxes.
            _addNodePortSettings = new PortSettings();
            _addNodePortSettings._getPrinterPortSettings += new PortSettings.GetPrinterPortSettings(_addNodePortSettings__getPrinterPortSettings);
            _addNodePortSettings._setPrinterPortSettings += new PortSettings.SetPrinterPortSettings(_addNodePortSettings__setPrinterPortSettings);

            _addNodePortSettings._portSettingsSetHardwareInfo += new PortSettings.SetHardwareInformation(_addNodePortSettings__portSettingsSetHardwareInfo);
        }

        /// <summary>
        ///  This function is used to check the validity of communication parameters
        /// Currently valiadting for the Omron Host Link
        /// </summary>
        /// <param name="pbtPlcCode">PlcCode</param>
        /// <returns>Bool to show the status</returns>
        private bool IsCommunicationParametersCorrect(byte pbtPlcCode)
        {
            // Indices 3 and 5 are 38400 and 115200 in the baud list, which reads in the order of
            // AddNodeDlg's list and ConstantPath.BAUDRATE, the index the node keeps.
            if (pbtPlcCode == Convert.ToByte(PLCCode.OMRON_NTLink))
            {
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
                // Empty text or a "-" placeholder fails TryParse and gets the invalid-address
                // message.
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
            // Every other PLC code passes here; their ranges are checked in the Validating
            // handlers.
            return true;
        }

        /// <summary>
        /// set UI with default values when Add New Node
        /// </summary>
        private void SetDefaultValues()
        {
            // The name "Node N" uses the current node count, e.g. 3 nodes gives "Node 3". The
            // address is the last node address plus one.
            byte btType = Convert.ToByte(0);
            byte btIBMCommunicationAdded = Convert.ToByte(0); // For IBM Communication
            int nNoOfNodes = _addNodeTotalNoOfNodes();
            int iLastNodeAddress = _addNodeLastNodeAddress();
            tbxAddNode_Address.Text = Convert.ToString(iLastNodeAddress + 1);
            tbxAddNode_Name.Text = "Node " + nNoOfNodes;
            tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
            tbxAddNode_ModbusSlaveID.Text = Convert.ToString(1);
            btType = _getHWStructProtocolOnPortValue(Convert.ToByte(1));
            btIBMCommunicationAdded = _getHWStructProtocolOnPortValue(Convert.ToByte(2));
            // This is the same printer check as the edit path in Load.
            if (btType == Convert.ToByte(1) || btIBMCommunicationAdded == Convert.ToByte(1))
            {
                // The printer's port with Serial Printer chosen (this dialog's tree lists no printer).
                cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.IndexOf(_addnodeResMgr.GetString(btType == Convert.ToByte(1) ? "strCom1" : "strCom2"));
                cmbAddNode_Protocol.SelectedItem = _addnodeResMgr.GetString("strSerialPrinter");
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
                // Selecting IBM Communication disables Add and Apply until a PLC is chosen.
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

        private void ShowPowerOnPLCCommTime(bool pblFlag)
        {
            // There are two fixed layouts. With the power-on group shown the form is 618 by 435
            // and the buttons sit at y 376; without it the form is 618 by 405 and the buttons sit
            // at y 344, a 32 px shift. Layout is suspended so controls are not laid out between
            // these steps.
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

        private void btnAddNode_Add_Click(object sender, EventArgs e)
        {
            // Serial Printer shown after its Port Settings' OK: Add makes the printer the port's.
            if (_addNodePrinterAdd != null && cmbAddNode_Protocol.Text == _addnodeResMgr.GetString("strSerialPrinter"))
            {
                _addNodePrinterAdd();
                _addNodePrinterAdd = null;
                btnAddNode_Add.Enabled = btnAddNode_Apply.Enabled = false;
                return;
            }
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
                        // A changed port turns an edit into an add of a new node on the new port.
                        // _addNodeDlgEdit stays false for the rest of the dialog's life, so later
                        // clicks also add.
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
            // The flag is set back to true after every click, so the next click validates afresh
            // instead of staying blocked by an earlier failure.
            _addNodeDlgblAddNode = true;
        }

        private void btnAddNode_Apply_Click(object sender, EventArgs e)
        {
            if (!_addNodeDlgEdit)
            {
                // In add mode the form is reset for the next node after the click, whether or not
                // the add succeeded.
                btnAddNode_Add_Click(null, null);
                SetDefaultValues();
            }
            else
                btnAddNode_Add_Click(null, null);
        }

        private void btnAddNode_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddNode_DriverSettings_Click(object sender, EventArgs e)
        {
            if (_addNodeDlgEdit)
                objSerialDriver = _getDriverStructure(_addNodeNodeInfo);

            UniversalSerialDriverSettings objUniversalDriverSettings = new UniversalSerialDriverSettings(objSerialDriver);
            if (_addNodeDlgEdit)
                objUniversalDriverSettings.UpdateFlag = true;
            // The driver object is replaced by a fresh one here. It gets settings back only if the
            // settings dialog raises _getSerDriverSettValues.
            objSerialDriver = new UniversalSerialDriver();

            objUniversalDriverSettings._getSerDriverSettValues += new UniversalSerialDriverSettings._getSerialDriverSettings(objUniversalDriverSettings___getSerDriverSettValues);
            objUniversalDriverSettings.ShowDialog();
        }

        /// <summary>The PLC codes of the nodes with PLC settings: those EditNodeInformation enables the button for (Nodes > PLC settings lists them).</summary>
        internal static readonly byte[] PlcSettingsCodes = { 9, 0x43, 132, 180, 181, 187, 158 };

        private void btnAddNode_PlcSpecSettings_Click(object sender, EventArgs e)
        {
            List<byte> lstFormats = new List<byte>();
            // Both the code picked now and the stored code are checked, so this works before a
            // node exists and while editing.
            if (Array.IndexOf(PlcSettingsCodes, _addnodebtPLCCode) >= 0 || Array.IndexOf(PlcSettingsCodes, _addNodeNodeInfo._btPLCCode) >= 0)
            {
                #region HANDLE STANDARD PLCs

                AddNodeInfoValidating();

                PlcSettings objPlcSettings = new PlcSettings();
                objPlcSettings._setBroadcastSettings += new PlcSettings._plcSettsetBroadCastSettings(objPlcSettings__setBroadcastSettings);
                objPlcSettings._getBroadcastSettings += new PlcSettings.GetBroadCastSettings(objPlcSettings__getBroadcastSettings);
                objPlcSettings._setSpecialPLCData += new PlcSettings.SetSpecialPLCData(objPlcSettings__setSpecialPLCData);
                objPlcSettings._getBroadcastForceCommandFlags += new PlcSettings.GetBroadcastForceCommandFlags(objPlcSettings__getBroadcastForceCommandFlags);
                
                objPlcSettings.NodeName = _addNodeStrNodeName;
                objPlcSettings.NodePort = cmbAddNode_Port.Text.Trim();
                objPlcSettings.NodePLCCode = _addNodeNodeInfo._btPLCCode;
                objPlcSettings.NodePLCModel = _addNodeNodeInfo._btPLCModel;
                // Its register file, as Nodes > PLC settings gives it (the dialog reads the ranges from it).
                objPlcSettings.ProtoCallName = _addNodeNodeInfo._strProtocol;
                objPlcSettings.ModelName = _addNodeNodeInfo._strModel;
                // The list holds eight format bytes, with even indices for port 1 and odd indices
                // for other ports, in the order float, int, four-byte int, eight-byte float. It
                // must have at least eight entries.
                lstFormats = _getHWStructureSpecialPLCInfo();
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
                if (_addNodeDlgEdit)
                {
                    objPlcSettings.NodeAddress = _addNodeNodeInfo._usAddress;
                    objPlcSettings.Port = _addNodeNodeInfo._btPort;
                }
                else
                {
                    // A new node passes address 1 and port 1 rather than the values typed in the
                    // dialog.
                    objPlcSettings.NodeAddress = System.Convert.ToUInt16(1);
                    objPlcSettings.Port = System.Convert.ToByte(1);
                }
                objPlcSettings.ShowDialog();

                //Added for Associating the Field Tag With the Node
                if (objPlcSettings.DialogResult == DialogResult.OK)
                {
                    // The returned tag is added only when it has an address (a register row of the node's model matched)
                    // and that address is not already present.
                    if (objPlcSettings.TagStructure._TagAddress != null && !_addNodeIsTagAddPresent(objPlcSettings.TagStructure._TagAddress, objPlcSettings.TagStructure))
                    {
                        _addNodeAddTagData(objPlcSettings.TagStructure, objPlcSettings.BlockStructure,false,0);
                    }
                }
                #endregion
                // Formats are copied back whether or not the dialog returned OK.
                _addNodebtFloatFormat = objPlcSettings.FloatFormat;
                _addNodebtIntFormat = objPlcSettings.IntFormat;
                _addNodebtIntFourFormat = objPlcSettings.IntFourFormat;
                _addNodebtFloatFormatfor8byte = objPlcSettings.FloatFormatfor8byte;
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cmbAddNode_BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FillNodeStructure reads these fields, not the combos, so each change is copied here.
            _addnodebtBaudRate = Convert.ToByte(cmbAddNode_BaudRate.SelectedIndex);
        }

        private void cmbAddNode_DataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtDataBits = Convert.ToByte(cmbAddNode_DataBits.SelectedIndex);
        }

        private void cmbAddNode_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtParity = Convert.ToByte(cmbAddNode_Parity.SelectedIndex);
        }

        private void cmbAddNode_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cmbAddNode_Protocol_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void cmbAddNode_Protocol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is blocked because the text is set from the tree selection in AfterSelect.
            e.Handled = true;
        }

        private void cmbAddNode_StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            _addnodebtStopBits = Convert.ToByte(cmbAddNode_StopBits.SelectedIndex);
        }

        private void llAddNode_PortSettings_Click(object sender, EventArgs e)
        {
            int iAddress;
            // A port that holds nodes is theirs: the printer is refused there as a node of another protocol is.
            if ((checkBox5.Checked || checkBox4.Checked) && _getProtocolLastAdderess(Convert.ToByte(checkBox5.Checked ? 1 : 2), out iAddress))
                MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            // These products have no COM2 checkbox, so only COM1 can host the printer.
            else if (ProductDataInfo.iProductID == 3503 || ProductDataInfo.iProductID == 3801 || ProductDataInfo.iProductID == 3504)
            {
                if (!checkBox5.Checked)
                    MessageBox.Show("Select COM1", _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    _addNodePortSettings.ShowDialog();
            }
            else
            {
                // Exactly one COM box must be ticked so that GetPort names a single port.
                if (checkBox5.Checked && checkBox4.Checked)
                    MessageBox.Show("Select either COM1 or COM2", _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (!checkBox5.Checked && !checkBox4.Checked)
                    MessageBox.Show("Select either COM1 or COM2", _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    _addNodePortSettings.ShowDialog();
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
                _addNodeDlgNonNumber = true;
            }
            //for accepted keys
            else
            {
                // Key values follow the Keys enumeration: 190 is period, 48–57 and 96–105 are
                // digits, 8 is Backspace, 46 Delete, 36 Home, 35 End, 37 and 39 the Left and Right
                // arrows, and 110 the numpad decimal.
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
            // This blocks the character whose KeyDown was flagged.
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
            try
            {
                byte[] btIPValue = new byte[4];
                // This is only an out target for TryParse.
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
                tbxAddNode_IPAddress.Text = _byteIPAddress4 + "." + _byteIPAddress3 + "." + _byteIPAddress2 + "." + _byteIPAddress1;

                btIPValue = new byte[] { _byteIPAddress1, _byteIPAddress2, _byteIPAddress3, _byteIPAddress4 };
                // The byte array runs last octet first, and EditNodeInformation reverses this when
                // it shows the address.
                _addNodeuiIPAddress = (uint)RawDeserialize(btIPValue, _addNodeuiIPAddress.GetType());
            }
            catch (Exception)
            {
                byte[] btIPValue = new byte[] { 255, 255, 255, 255 };
                _addNodeuiIPAddress = (uint)RawDeserialize(btIPValue, _addNodeuiIPAddress.GetType());
            }
        }

        private void tbxAddNode_PowerOnPLCCommTime_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
            {
                _addNodeDlgNonNumber = true;
            }
        }

        private void tbxAddNode_PowerOnPLCCommTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
            {
                int itbxAddNode_PowerOnPLCCommTime;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out itbxAddNode_PowerOnPLCCommTime);  // char '0' and '9' is == 48 and 57
            }
        }

        private void tvAddNode_ProtocolList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            #region REGION DECLARATION
            _addNodeStrModel = "";
            TreeNode tnSelected = e.Node;
            Byte btIsNodeType;
            #endregion

            #region GET PROTOCOL & MODEL OF SELECTED NODE

            // Tag 0 marks IBM Communication and Serial Printer. Tag 1 marks a protocol (no parent)
            // or a model (with parent). An untagged node converts to 0.
            btIsNodeType = Convert.ToByte(tnSelected.Tag);  //IsNodeType -- If Node is a Protocol

            #endregion
            llAddNode_PortSettings.Visible = false;

            gbxAddNode_SelectIBMSerial.Enabled = false;
            btnAddNode_Add.Enabled = true;
            btnAddNode_Apply.Enabled = true;
            btnAddNode_DriverSettings.Visible = false;
            if (btIsNodeType == 0)
            {
                SetDefaultValuesForIBMSerial();
                ShowPowerOnPLCCommTime(false);
                gbxAddNode_NodeInfo.Enabled = false;
                gbxAddNode_Communication.Visible = true;
                gbxAddNode_Communication.Enabled = false;
                grEthernet.Enabled = false;
                _addNodestrProtocol = tnSelected.Text;
                // This compares against fixed English text, not the strSerialPrinter resource used
                // to create the node, so the two must match.
                if (tnSelected.Text == "Serial Printer")
                {
                    _addNodeNodeInfo._btType = 1;//Serial Printer
                    gbxAddNode_Communication.Visible = false;

                    llAddNode_PortSettings.Visible = true;
                    gbxAddNode_SelectIBMSerial.Enabled = true;
                    gbxAddNode_IBMCommunication.Enabled = false;
                    gbxAddNode_SerialPrinter.Enabled = true;
                }
                else
                {
                    _addNodeNodeInfo._btType = 0;// IBM Communication
                    gbxAddNode_SelectIBMSerial.Enabled = true;
                    gbxAddNode_IBMCommunication.Enabled = true;
                    gbxAddNode_SerialPrinter.Enabled = false;
                }
                // These entries leave Add and Apply disabled; the Port Settings link and the COM
                // boxes are used instead.
                btnAddNode_Add.Enabled = false;
                btnAddNode_Apply.Enabled = false;
            }

            if (btIsNodeType == 1 && tnSelected.Parent != null)
            {
                #region PROTOCOL NODE SELECTION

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
                // A port must be selected here; with an empty list SelectedItem is null and this
                // throws.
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

                // This is set before SetCommParameters, which may raise it to 2 for PLCs flagged
                // with SpecialPLCData. Reversing the order would lose that value.
                _addNodeNodeInfo._btType = 1; //For IBM commmunication and Node Component Plugins msun be 0 and 1 respectively

                _addNodestrProtocol = tnSelected.Parent.Text;

                SetCommParameters(tnSelected.Parent.Text);

                // The model number is the child position plus one, e.g. the third model gives 3,
                // so the model XML row order must stay fixed.
                _addNodeNodeInfo._btPLCModel = Convert.ToByte(tnSelected.Index + 1);

                _addNodeStrModel = tnSelected.Text;
                CalculateRegisterLength(_addNodeNodeInfo._btPLCModel);

                if (tnSelected.Parent.Text != null)
                    EnableDisableNodeInformation(tnSelected.Parent.Text.ToString());
                #endregion
            }
            else if (btIsNodeType == 1 && tnSelected.Parent == null)
            {
                #region PROTOCOL NODE SELECTION

               
               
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

                if (_addnodebtPLCCode == 0x27)
                    _addNodeNodeInfo._btPLCModel = 1;
                else
                    _addNodeNodeInfo._btPLCModel = 1;

                // Choosing the protocol itself acts as model 1 and shows the first model's name.
                if (tnSelected.Nodes.Count > 0)
                    _addNodeStrModel = tnSelected.Nodes[0].Text;
                CalculateRegisterLength(_addNodeNodeInfo._btPLCModel);

                if (tnSelected.Text != null)
                    EnableDisableNodeInformation(tnSelected.Text.ToString());
                #endregion
            }
            if (_addNodeStrModel != "")
                cmbAddNode_Protocol.Text = _addNodestrProtocol + " (" + _addNodeStrModel + ")";
            else
                cmbAddNode_Protocol.Text = _addNodestrProtocol;
            tvAddNode_ProtocolList.Visible = false;
        }

    
        /// <summary>
        /// These validators are called with null sender and event arguments, so none of them may
        /// read s or e. Each failing one shows its own message and clears _addNodeDlgblAddNode, so
        /// one click can raise several messages. The name check runs first so that
        /// _addNodeStrNodeName is current before PLC Specific Settings reads it. Serial Printer and
        /// IBM Communication (type 0) leave the timing boxes empty (SetDefaultValuesForIBMSerial),
        /// so only the other protocols check them.
        /// </summary>
        private void AddNodeInfoValidating()
        {
            bool blTimings = _addNodeNodeInfo._btType != 0;
            tbxAddNode_Name_Validating(null, null);
            tbxAddNode_Address_Validating(null, null);
            if (blTimings)
                tbcAddNode_InterframeDelay_Validating(null, null);
            //added for Ethernet for 3-validating OF PLCPort,PowerOnCommtime
            tbxAddNode_PlcPort_Validating(null, null);
            tbxAddNode_PowerOnPLCCommTime_Validating(null, null);
            if (blTimings)
            {
                tbxAddNode_ResponseTimeOut_Validating(null, null);
                tbxAddNode_RetryCount_Validating(null, null);
            }
        }

        private void EnableDisableNodeInformation(string pText)
        {
            // This matches on exact protocol names from the PLC table, so a renamed protocol falls
            // into the last branch. The NT Link and Siemens branches only disable fields and leave
            // the rest as they were.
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

        public void SetDefaultValuesForIBMSerial()
        {
            // The timing fields are cleared here, and SetCommParameters refills them when a PLC is
            // chosen.
            cmbAddNode_BaudRate.SelectedIndex = 0;
            cmbAddNode_DataBits.SelectedIndex = 0;
            cmbAddNode_Parity.SelectedIndex = 0;
            cmbAddNode_StopBits.SelectedIndex = 0;
            tbxAddNode_InterframeDelay.Text = "";
            tbxAddNode_ResponseTimeOut.Text = "";
            tbxAddNode_RetryCount.Text = "";
        }

        private void UpdateNodeData()
        {
            // This reads the text boxes directly. Empty text makes Convert throw FormatException,
            // and a value beyond the type, such as 256 for a byte field, throws OverflowException.
            // On the button path CheckValidation runs first. _btPort is not rewritten here.
            _addNodeNodeInfo._btPLCCode = _addnodebtPLCCode;
            _addNodeNodeInfo._strName = tbxAddNode_Name.Text.Trim();
            if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_NTLink))
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(10);
            else
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Address.Text.Trim());
            _addNodeNodeInfo._usResponseTime = Convert.ToUInt16(tbxAddNode_ResponseTimeOut.Text.Trim());
            _addNodeNodeInfo._btRetryCount = Convert.ToByte(tbxAddNode_RetryCount.Text.Trim());
            _addNodeNodeInfo._usInterframeDelay = Convert.ToUInt16(tbxAddNode_InterframeDelay.Text.Trim());
            _addNodeNodeInfo._btBaudRate = Convert.ToByte(cmbAddNode_BaudRate.SelectedIndex);
            _addNodeNodeInfo._btDataBits = Convert.ToByte(cmbAddNode_DataBits.SelectedIndex);
            _addNodeNodeInfo._btParity = Convert.ToByte(cmbAddNode_Parity.SelectedIndex);
            _addNodeNodeInfo._btStopBits = Convert.ToByte(cmbAddNode_StopBits.SelectedIndex);
            _addNodeNodeInfo._btInterByteDelay = Convert.ToByte(tbxAddNode_PowerOnPLCCommTime.Text.Trim());
            // The model name goes with the model number the model list set; an Ethernet node's timings and a Modbus TCP
            // node's slave ID are kept where Edit node reads them.
            _addNodeNodeInfo._strModel = _addNodeStrModel;
            if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet") || _addNodebtPort == 3)
            {
                _addNodeNodeInfo._usEthernetResponseTimeOut = _addNodeNodeInfo._usResponseTime;
                _addNodeNodeInfo._usEthernetScanTime = _addNodeNodeInfo._usInterframeDelay;
            }
            if (CommonConstants.IsProductSupportsEthernetSameNodeAddr(CommonConstants.ProductDataInfo.iProductID) && _addnodebtPLCCode == Convert.ToByte(132))
                _addNodeNodeInfo._modbusSlaveID = Convert.ToByte(tbxAddNode_ModbusSlaveID.Text.Trim());
            _addNodeNodeInfo._uiEthernetIpAddress = _addNodeuiIPAddress;
            _addNodeNodeInfo._usEthernetPortNumber = _addNodeusEthernetPLCPort;
            if (_addNodeNodeInfo._btPLCCode == 0x74)
            {
                // Driver settings are updated with the stored port before the node itself is
                // updated.
                _UpdateSerialDriverSettings(objSerialDriver, _addNodeNodeInfo._btPort, EditNode);
            }
            //UI for Existing Project
            ClassList.AddNode status = _addNodeUpdateNodeInformation(_addNodeStrPrevNodeName, _addNodeNodeInfo);
            if (status == ClassList.AddNode.NodeAdderessPresent)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeAddPresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.NodeNamePresent)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeNamePresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (status == ClassList.AddNode.MultiProtocol)// differrnt protocol on a same port not allowed
                MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                _addNodeStrPrevNodeName = _addNodeNodeInfo._strName;

        }

        private PrinterPortSettings _addNodePortSettings__getPrinterPortSettings()
        {
            return _getPrinterPortSettings(GetPort());
        }

        /// <summary>Port Settings' OK: what Add gives the project (the printer's settings and its port's protocol entry), so a dialog closed without Add leaves the port as it was.</summary>
        private System.Action _addNodePrinterAdd;

        private void _addNodePortSettings__portSettingsSetHardwareInfo()
        {
            // With neither box ticked the value stays 1, and COM1 wins when both are ticked.
            byte btType = Convert.ToByte(1); // for serial printer
            if (checkBox5.Checked)
                btType = Convert.ToByte(1);
            else if (checkBox4.Checked)
                btType = Convert.ToByte(2);
            _addNodePrinterAdd += () => _addNodeSetHardwareInformation(btType, Convert.ToByte(1));// Serial Printer
            btnAddNode_Add.Enabled = btnAddNode_Apply.Enabled = true;
        }

        private void _addNodePortSettings__setPrinterPortSettings(PrinterPortSettings pPrinterPortSettings)
        {
            Port ePort = GetPort();
            _addNodePrinterAdd = () => _setPrinterPortSettings(pPrinterPortSettings, ePort);
        }

    
        private Port GetPort()
        {
            // Any state other than COM1 ticked, including none, maps to Port2.
            // llAddNode_PortSettings_Click checks the boxes before the dialog opens.
            Port ePort = new Port();
            if (checkBox5.Checked)
                ePort = Port.Port1;
            else
                ePort = Port.Port2;
            return ePort;
        }

        private void tbcAddNode_InterframeDelay_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxAddNode_InterframeDelay.Text.Trim() != "")
            {
                // The range is 0 to 3000 ms, as shown beside the box.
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

        private void tbxAddNode_Address_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {

            // Up to three characters are checked, and a "-" placeholder counts as 0 so NT Link
            // passes. Host Link allows 0 to 31 and other codes 0 to 255, e.g. "300" is rejected.
            // Empty or longer text always gets the message.
            if (tbxAddNode_Address.Text.Trim() != "" && tbxAddNode_Address.Text.ToString().Trim().Length <= 3)
            {
                int iData = 0;
                if(!tbxAddNode_Address.Text.Contains("-"))
                    iData = Convert.ToInt32(tbxAddNode_Address.Text.Trim());

                if (_addnodebtPLCCode == Convert.ToByte(PLCCode.OMRON_HostLink))
                {
                    if (iData > 31)
                    {
                        MessageBox.Show("For Omron Host Link, node adderess must be between 0 - 31", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);   
                        tbxAddNode_Address.Focus();
                        _addNodeDlgblAddNode = false;
                    }
                }
                else
                {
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

        private void tbxAddNode_ResponseTimeOut_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            // The value is 10 to 6000 ms in at most four characters, e.g. "5" and "6001" are
            // rejected.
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

        private void tbxAddNode_RetryCount_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            // The value must be exactly one digit from 0 to 5, so "10" is rejected by length.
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

    
        void objUniversalDriverSettings___getSerDriverSettValues(UniversalSerialDriver pobjSerDriver)
        {
            objSerialDriver = pobjSerDriver;
        }

        void tbxAddNode_PowerOnPLCCommTime_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            // The range is 0 to 255 seconds, matching the byte it is stored in; e.g. "300" is
            // rejected and the field reset to 0. Text longer than three characters is rejected
            // before conversion, and pasted non-digits make Convert.ToInt32 throw.
            if (tbxAddNode_PowerOnPLCCommTime.Text.Trim() != "")
            {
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
                    MessageBox.Show(_addnodeResMgr.GetString("strPowerOnPLCComTimeValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
                    _addNodeDlgblAddNode = false;
                    tbxAddNode_PowerOnPLCCommTime.Focus();
                }
            }
            else
            {
                MessageBox.Show(_addnodeResMgr.GetString("strPowerOnPLCComTimeValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_PowerOnPLCCommTime.Text = Convert.ToString(0);
                _addNodeDlgblAddNode = false;
                tbxAddNode_PowerOnPLCCommTime.Focus();
            }
        }

        void objPlcSettings__setBroadcastSettings(BroadcastSettings pobjBroadcastSettings,List<bool> plstFlags)
        {
            // This uses the port currently selected in the dialog, not the stored node port.
            _addNodeSetBroadcastSettings(pobjBroadcastSettings, _addNodebtPort,plstFlags);
        }   

       BroadcastSettings objPlcSettings__getBroadcastSettings(byte pbtPort)
        {
           return _getBroadcastSettings(pbtPort);
        }

        void objPlcSettings__setSpecialPLCData(byte pSpecialPLCData1, byte pSpecialPLCData2, byte pSpecialPLCData3, byte pFloatFormat, byte pIntFormat, byte pIntFourFormat, byte pFloatFormatfor8byte)
        {
            // The format list is written back before UpdateNodeData runs, and UpdateNodeData
            // commits the node through the update handler even when adding.
            List<byte> pObjformats = new List<byte>();
            _addNodeNodeInfo._btSpecialData1 = pSpecialPLCData1;
            _addNodeNodeInfo._btSpecialData2 = pSpecialPLCData2;
            _addNodeNodeInfo._btSpecialData3 = pSpecialPLCData3;
            _addNodeNodeInfo._btIntFormat = pIntFormat;
            _addNodeNodeInfo._btFloatFormat = pFloatFormat;
            _addNodeNodeInfo._btIntFourFormat = pIntFourFormat;
            _addNodeNodeInfo._btFloatFormatfor8byte = pFloatFormatfor8byte;

            pObjformats = _getHWStructureSpecialPLCInfo();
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
                // Ethernet: the slots the dialog is filled from (those of any port but COM1).
                pObjformats[1] = pFloatFormat;
                pObjformats[3] = pIntFormat;
                pObjformats[5] = pIntFourFormat;
                pObjformats[7] = pFloatFormatfor8byte;
            }
            
            _setHWStructureSpecialPLCInfo(pObjformats);

            UpdateNodeData();
        }

        List<bool> objPlcSettings__getBroadcastForceCommandFlags(byte pbtPort)
        {
          return  _getBroadcastForceCommandFlags(pbtPort);
        }

    
        /// <summary>
        /// Address of the control's four bytes (a.b.c.d), last octet first as the node records
        /// keep it.
        /// </summary>
        private uint GetIpAdderess(byte[] pbtAddress)
        {
            return (uint)RawDeserialize(new byte[] { pbtAddress[3], pbtAddress[2], pbtAddress[1], pbtAddress[0] }, typeof(uint));
        }

        /// <summary>A G9SP Ethernet node is shown through the fields it shares with other nodes.</summary>
        private void EditG9SPNodeInformation()
        {
            InitializeNodeInfoFromG9SPNode();
            EditNodeInformation();
        }

        /// <summary>
        /// A serial printer sits on a serial line, so the protocol list offers it only while a
        /// serial port is selected.
        /// </summary>
        private void CheckSerialPrinterPresentOnPort()
        {
            TreeNode tnPrinter = null;
            foreach (TreeNode tn in tvAddNode_ProtocolList.Nodes)
            {
                if (tn.Text == _addnodeResMgr.GetString("strSerialPrinter"))
                    tnPrinter = tn;
            }
            if (tnPrinter != null && cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet"))
                tvAddNode_ProtocolList.Nodes.Remove(tnPrinter);
        }

        private void cmbAddNode_Protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A protocol of the PLC table makes a PLC node (type 1, as in the protocol tree) and lists its models.
            foreach (DataRow drPLC in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Select("PLCName='" + cmbAddNode_Protocol.Text.Replace("'", "''") + "'"))
            {
                _addNodeNodeInfo._btType = 1;
                _addNodestrProtocol = cmbAddNode_Protocol.Text;
                AddPlcSubModels(cmbAddNode_Protocol.Text, drPLC.Table, drPLC);
                // As a PLC chosen in the protocol tree: its name, address and timings are entered and its model is chosen
                // (SetDefaultValues's IBM Communication disabled them).
                gbxAddNode_NodeInfo.Enabled = true;
                cmbAddNode_Model.Enabled = true;
                // It leaves Serial Printer's state as the tree's PLC entries do: the communication settings, not the link; Add and Apply.
                gbxAddNode_Communication.Visible = btnAddNode_Add.Enabled = btnAddNode_Apply.Enabled = true;
                llAddNode_PortSettings.Visible = false;
                // Its communication settings are entered on a serial port, as the tree's PLC entries enable them.
                gbxAddNode_Communication.Enabled = cmbAddNode_Port.Text != _addnodeResMgr.GetString("strEthernet");
            }
            SetCommParameters(cmbAddNode_Protocol.Text);
            // The model listed first was chosen before its PLC's file was read: its register length, as the protocol tree gives it.
            if (_addNodestrProtocol == cmbAddNode_Protocol.Text)
                CalculateRegisterLength(_addNodeNodeInfo._btPLCModel);
            // Serial Printer takes the state its protocol tree entry gives (type 1, the Port Settings link, which sets it up
            // on the port chosen: the COM box GetPort reads; Add and Apply wait for the link's OK).
            if (cmbAddNode_Protocol.Text == _addnodeResMgr.GetString("strSerialPrinter"))
            {
                (_addNodebtPort == 1 ? checkBox5 : checkBox4).Checked = true;
                tvAddNode_ProtocolList_AfterSelect(tvAddNode_ProtocolList, new TreeViewEventArgs(new TreeNode(cmbAddNode_Protocol.Text) { Tag = 0 }));
            }
        }

        private void cmbAddNode_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAddNode_Model.SelectedIndex >= 0)
            {
                _addNodeNodeInfo._btPLCModel = Convert.ToByte(cmbAddNode_Model.SelectedIndex + 1);
                _addNodeStrModel = cmbAddNode_Model.Text;
                CalculateRegisterLength(_addNodeNodeInfo._btPLCModel);
            }
        }

        private void chckbxDwnldparams_CheckedChanged(object sender, EventArgs e)
        {
            _addnodeblDwnldParams = chckbxDwnldparams.Checked;
        }

        /// <summary>
        /// The serial printer goes to one port: COM1 (checkBox5) or COM2 (checkBox4), which GetPort reads; the node
        /// the dialog adds or edits keeps the port of its port box (Load ticks the printer's box when editing a node beside it).
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
                checkBox4.Checked = false;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
                checkBox5.Checked = false;
        }

        private void checkBox5_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void checkBox4_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void AddNodeDlgNew_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>An emptied number box gets its value back.</summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Text.Trim() == "")
                nud.Text = nud.Value.ToString();
        }

        private void ipAddrCntr_AddNodedestIpAddr_Validating(object sender, CancelEventArgs e)
        {
            _addNodeuiIPAddress = GetIpAdderess(IPAddrCntr_AddNodedestIpAddr.GetAddressBytes());
        }

        // Boxes that take digits only, as the retry count does.
        private void nuAddNode_G9SPSrcNw_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbxAddNode_RetryCount_KeyPress(sender, e);
        }

        private void tbxAddNode_ModbusSlaveID_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbxAddNode_RetryCount_KeyPress(sender, e);
        }

        private void tbxAddNode_ModbusSlaveID_KeyDown(object sender, KeyEventArgs e)
        {
            tbxAddNode_RetryCount_KeyDown(sender, e);
        }

        private void tbxMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbxAddNode_RetryCount_KeyPress(sender, e);
        }

        private void tbxMobile_KeyDown(object sender, KeyEventArgs e)
        {
            tbxAddNode_RetryCount_KeyDown(sender, e);
        }

        private void tbxMobile_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxModbusBlksz_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbxAddNode_RetryCount_KeyPress(sender, e);
        }

        private void txtG9SPdestAddr_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbxAddNode_RetryCount_KeyPress(sender, e);
        }

        private void txtG9SPdestAddr_ID_KeyDown(object sender, KeyEventArgs e)
        {
            tbxAddNode_RetryCount_KeyDown(sender, e);
        }
    }
}

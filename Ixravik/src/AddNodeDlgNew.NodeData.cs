/*
 * Backs an add/edit node dialog. It converts between the tag strings shown to the user and tag
 * names or IDs, and reads a model's register length from a PLC data set. It sends the filled node
 * record to host-supplied delegates and shows a message for each failure code, or registers the
 * port's hardware settings on success. It also loads a stored node into the controls for editing
 * and copies G9SP node data into the general node record. Both the submit path and the edit path
 * go through the shared _addNodeNodeInfo and _addNodeG9SPNodeInfo records, which the properties
 * expose to the caller. EditNodeInformation picks combo entries by their text or position, so it
 * relies on the combos being filled first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using System.Runtime.CompilerServices;
using TextBox = System.Windows.Forms.TextBox;

namespace Ixravik
{
    public partial class AddNodeDlgNew : Form
    {
        /// <summary>
        /// Builds the display string for a tag when IEC ladder support is off. A coil tag becomes
        /// "address_bit (name)" and any other tag type becomes "address (name)". For example,
        /// address 100, bit 3 and name "Pump" give "100_3 (Pump)". The loop does not stop at a
        /// match, so the last tag with that name wins. When IEC ladder support is on, or no tag
        /// matches, the name comes back unchanged.
        /// </summary>
        private string getTagNameForConcatString(string pTagName, System.Collections.ArrayList pTagList)
        {
            string lstrReturntagName = pTagName;
            if (!CommonConstants.g_Support_IEC_Ladder)
            {
                for (int lintCounter = 0; lintCounter < pTagList.Count; lintCounter++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagList[lintCounter])._TagName == pTagName)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagList[lintCounter])._TagType == Convert.ToByte(CommonConstants.Prizm3TagStructure.PLCTagTypes.enmCoil))
                            lstrReturntagName = ((CommonConstants.Prizm3TagStructure)pTagList[lintCounter])._TagAddress.ToString() + "_" +
                                ((CommonConstants.Prizm3TagStructure)pTagList[lintCounter])._BitNumber + " (" + pTagName + ")";
                        else
                            lstrReturntagName = ((CommonConstants.Prizm3TagStructure)pTagList[lintCounter])._TagAddress + " (" + pTagName + ")";
                    }
                }
            }
            return lstrReturntagName;
        }

        /// <summary>
        /// Reverses getTagNameForConcatString by taking the text between the first '(' and the last
        /// ')' and trimming it. For "100_3 (Pump)", the indexes are 6 and 11, so the length is 11 -
        /// 7 = 4 and Substring(7, 4) gives "Pump". A nested name such as "A (B (C))" yields "B
        /// (C)". A string without a correctly ordered pair of brackets is returned as given.
        /// </summary>
        private string getTagNameFromConcatString(string pstrTagName)
        {
            string lstrTagName = pstrTagName;
            int lFirstIndex = pstrTagName.IndexOf('(');
            int lLastIndex = pstrTagName.LastIndexOf(')');
            // The ordering check stops a ')' that comes before the first '(' from producing a
            // negative length.
            if (lFirstIndex != -1 && lLastIndex != -1 && lLastIndex > lFirstIndex)
            {
                int lstrLength = lLastIndex - (lFirstIndex + 1);
                lFirstIndex = lFirstIndex + 1;
                pstrTagName = pstrTagName.Substring(lFirstIndex, lstrLength);
                lstrTagName = pstrTagName.Trim();
            }
            else
                lstrTagName = pstrTagName;
            return lstrTagName;
        }

        /// <summary>
        /// Resolves a displayed tag string to its tag ID. The decorated form is stripped only when
        /// IEC ladder support is off, matching the case in which getTagNameForConcatString adds it.
        /// The method returns -1 when no tag name matches, and the ID of the last match when
        /// several do.
        /// </summary>
        private int GetTagIDFromTagName(string pTagString, System.Collections.ArrayList pArrTags)
        {
            int retID = -1;
            string pTagName = pTagString;

            if (!CommonConstants.g_Support_IEC_Ladder) pTagName = getTagNameFromConcatString(pTagString);

            for (int lintCounter = 0; lintCounter < pArrTags.Count; lintCounter++)
            {
                if (((CommonConstants.Prizm3TagStructure)pArrTags[lintCounter])._TagName == pTagName)
                    retID = ((CommonConstants.Prizm3TagStructure)pArrTags[lintCounter])._TagTagID;
            }
            return retID;
        }

        #region "Properties"

        /// <summary>
        /// These properties expose the dialog's private fields directly, so the caller and the
        /// dialog share the same list and record objects. ProductID can only be set.
        /// </summary>
        public List<CommonConstants.Prizm3TagStructure> LstAllTags
        {
            get { return _lstAllTags; }
            set { _lstAllTags = value; }
        }

        public bool IsSerialPrinterEdit
        {
            get { return _addNodeDlgIsSerialPrinterEdit; }
            set { _addNodeDlgIsSerialPrinterEdit = value; }
        }

        public byte SerialPrinterEditPort
        {
            get { return _addNodeDlgbtSerialPrinterEditPort; }
            set { _addNodeDlgbtSerialPrinterEditPort = value; }
        }

        public byte FloatFormat
        {
            get { return _addNodebtFloatFormat; }
            set { _addNodebtFloatFormat = value; }
        }

        public byte IntFormat
        {
            get { return _addNodebtIntFormat; }
            set { _addNodebtIntFormat = value; }
        }

        public int ProductID
        {
            set { _addNodeProductId = value; }
        }

        public byte ExpansionModuletype
        {
            get { return _addNodeExptype; }
            set { _addNodeExptype = value; }
        }

        public bool EditNode
        {
            get { return _addNodeDlgEdit; }
            set { _addNodeDlgEdit = value; }
        }

        public CommonConstants.NodeInfo NodeInfo
        {
            get { return _addNodeNodeInfo; }
            set { _addNodeNodeInfo = value; }
        }

        public CommonConstants.G9SPNodeInfo G9SPNodeInfo
        {
            get { return _addNodeG9SPNodeInfo; }
            set { _addNodeG9SPNodeInfo = value; }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Sets _addNodebtRegLength from the RegisterLength column of the ModelInformation rows
        /// whose ModelNo equals the given model number. If there are several matching rows, the
        /// last one wins. If the data set has no tables or no row matches, the field keeps its
        /// previous value. Convert.ToByte throws when the column text is not a number from 0 to
        /// 255.
        /// </summary>
        private void CalculateRegisterLength(byte pbtModelNo)
        {
            DataRow[] lModelInfoRow;

            if (_addNodedsPlcDataSet.Tables.Count != 0)
            {
                // The model number goes into the filter expression as a quoted string, so ModelNo
                // is compared as text.
                lModelInfoRow = _addNodedsPlcDataSet.Tables["ModelInformation"].Select("ModelNo='" + pbtModelNo.ToString() + "'");
                _addNodedsPlcDataSet.Tables["ModelInformation"].CaseSensitive = true;
                foreach (DataRow lFRow in lModelInfoRow)
                    _addNodebtRegLength = Convert.ToByte(lFRow["RegisterLength"].ToString());
            }

            lModelInfoRow = null;
        }

        /// <summary>
        /// Commits the dialog's node for the protocol selected in the protocol combo. G9SP Ethernet
        /// uses the G9SP record and its delegate, and every other protocol uses the general node
        /// record. Each known failure code shows its own message and skips the hardware update.
        /// Duplicate IP address, duplicate name and a protocol conflict on the port are shown as
        /// errors. The multi-node and limit codes are shown as information.
        /// </summary>
        private void AddNodeData()
        {
            ClassList.AddNode retVal;

            // The protocol is recognized by comparing the combo text with the localized resource
            // string, so the combo must list that same resource text.
            if (cmbAddNode_Protocol.Text == _addnodeResMgr.GetString("strG9SPEthernet"))
            {
                // The structure must be filled from the controls before it is passed to the add
                // delegate, because the delegate validates the record's current contents.
                FillG9SPNodeStructure();

                retVal = _addnodeDlgAddG9SPNodeInformation.Invoke(_addNodeG9SPNodeInfo);

                if (retVal == ClassList.AddNode.NODE_IPADDR_PRESENT)
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeAddPresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (retVal == ClassList.AddNode.NODE_NAME_PRESENT)
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeNamePresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (retVal == ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT)
                    MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (retVal == ClassList.AddNode.MULTINODE_NOT_VALID)
                    MessageBox.Show(_addnodeResMgr.GetString("strMultiNodeNotValid"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if (retVal == ClassList.AddNode.LIMIT_EXCEED)
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeLimitExceeded"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    _addNodeSetHardwareInformation.Invoke(_addNodeG9SPNodeInfo._btPort, ((byte)1 == 1 ? (byte)2 : (byte)1));
            }
            else
            {
                // Unlike the G9SP path, this path also reports MULTINODE_NOT_VALID_FOR_PRODUCT. On
                // success, it pushes serial driver settings for PLC codes 116 and 191.
                FillNodeStructure();
                retVal = _addnodeDlgAddNodeInformation.Invoke(_addNodeNodeInfo);

                if (retVal == ClassList.AddNode.NODE_IPADDR_PRESENT)
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeAddPresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                else if (retVal == ClassList.AddNode.NODE_NAME_PRESENT)
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeNamePresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                else if (retVal == ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT)
                    MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                else if (retVal == ClassList.AddNode.MULTINODE_NOT_VALID)
                    MessageBox.Show(_addnodeResMgr.GetString("strMultiNodeNotValid"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                else if (retVal == ClassList.AddNode.LIMIT_EXCEED)
                    MessageBox.Show(_addnodeResMgr.GetString("strNodeLimitExceeded"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                else if (retVal == ClassList.AddNode.MULTINODE_NOT_VALID_FOR_PRODUCT)
                    MessageBox.Show(_addnodeResMgr.GetString("MultiNodeNotValidForPrduct"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    _addNodeSetHardwareInformation.Invoke(_addNodeNodeInfo._btPort, ((byte)1 == 1 ? (byte)2 : (byte)1));
                    // The driver object pushed here is the one loaded by EditNodeInformation or
                    // changed through the driver settings button. Whether the IEC or non-IEC
                    // object is used depends on the global IEC ladder flag.
                    if (_addNodeNodeInfo._btPLCCode == 116 || _addNodeNodeInfo._btPLCCode == 191)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                            _setSerialDriverSettingsIEC.Invoke(objSerialDriverIEC, (_addNodeNodeInfo._btPort));
                        else
                            _setSerialDriverSettings.Invoke(objSerialDriver, (_addNodeNodeInfo._btPort));
                    }
                }
            }
        }

        /// <summary>
        /// Commits a GSM node through the same add delegate as general nodes, but fills the record
        /// with FillGsmNodeStructure. Five failure codes get a message, and every other return
        /// value takes the success branch. Serial driver settings are pushed only for PLC code 116.
        /// </summary>
        private void AddGSMNodeData()
        {
            FillGsmNodeStructure();

            ClassList.AddNode retVal = _addnodeDlgAddNodeInformation.Invoke(_addNodeNodeInfo);

            if (retVal == ClassList.AddNode.NODE_IPADDR_PRESENT)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeAddPresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

            else if (retVal == ClassList.AddNode.NODE_NAME_PRESENT)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeNamePresent"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

            else if (retVal == ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT)
                MessageBox.Show(_addnodeResMgr.GetString("strDifferentProtocolOnPort"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

            else if (retVal == ClassList.AddNode.MULTINODE_NOT_VALID)
                MessageBox.Show(_addnodeResMgr.GetString("strMultiNodeNotValid"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            else if (retVal == ClassList.AddNode.LIMIT_EXCEED)
                MessageBox.Show(_addnodeResMgr.GetString("strNodeLimitExceeded"), _addnodeResMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            else
            {
                _addNodeSetHardwareInformation.Invoke(_addNodeNodeInfo._btPort, ((byte)1 == 1 ? (byte)2 : (byte)1));
                if (_addNodeNodeInfo._btPLCCode == 116)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                        _setSerialDriverSettingsIEC.Invoke(objSerialDriverIEC, (_addNodeNodeInfo._btPort));
                    else
                        _setSerialDriverSettings.Invoke(objSerialDriver, (_addNodeNodeInfo._btPort));
                }
            }
        }

        /// <summary>
        /// Loads the stored _addNodeNodeInfo into the dialog's controls for edit mode and sets
        /// which controls may change. It also sets two global flags that the rest of the program
        /// reads. Finally, it takes the node's data formats from the hardware special-PLC list for
        /// the node's port.
        /// </summary>
        private void EditNodeInformation()
        {

            byte[] puiSubnetMask = new byte[4];
            // The name held before editing is kept apart from the name box, because the user may
            // change the box.
            _addNodeStrPrevNodeName = _addNodeNodeInfo._strName;
            _addnodebtPLCCode = _addNodeNodeInfo._btPLCCode;
            tbxAddNode_Name.Text = _addNodeNodeInfo._strName;
            // The global Modbus-master flag is true only for PLC code 9 with model 1 or 2, and it
            // is reset to false for every other node.
            if ((_addNodeNodeInfo._btPLCCode == System.Convert.ToByte(9)) && ((_addNodeNodeInfo._btPLCModel == 1) || (_addNodeNodeInfo._btPLCModel == 2)))
                CommonConstants._isNodeModbusMasterEdited = true;
            else
                CommonConstants._isNodeModbusMasterEdited = false;

            // Port 3 sets the global Ethernet flag. Any other port clears it, so a flag left by an
            // earlier node does not carry over.
            if (_addNodeNodeInfo._btPort == 3)
            {
                CommonConstants._IsEthernetSelected = true;
            }
            else
            {
                CommonConstants._IsEthernetSelected = false;
            }

            // Maps the stored port number to a combo index. Port 1 is always index 0. Product 3504
            // uses port - 2, which shifts later ports down one slot. Ethernet port 3 on the 4035
            // Ethernet products also maps to index 1, and an expansion port (4) is the last entry.
            // Every other case is the entry of the port's name (Com2 or Ethernet), as the combo
            // lists only the unit's ports.
            if (_addNodeNodeInfo._btPort == 1)
                cmbAddNode_Port.SelectedIndex = Convert.ToInt32(_addNodeNodeInfo._btPort) - 1;
            else
            {
                if (CommonConstants.ProductDataInfo.iProductID == 3504)
                    cmbAddNode_Port.SelectedIndex = Convert.ToInt32(_addNodeNodeInfo._btPort) - 2;
                else if (CommonConstants.IsProduct4035_EthernetProducts(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductDataInfo.iProductID) && _addNodeNodeInfo._btPort == 3)
                {
                    cmbAddNode_Port.SelectedIndex = Convert.ToInt32(_addNodeNodeInfo._btPort) - 2;
                }
                else if (_addNodeNodeInfo._btPort == 4)
                    cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.Count - 1;
                else
                    cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.IndexOf(_addnodeResMgr.GetString(_addNodeNodeInfo._btPort == 2 ? "strCom2" : "strEthernet"));
            }
            // If the stored protocol is found, it is selected and locked, so the protocol cannot
            // be changed while editing. If it is not found, the combo keeps its current selection
            // and stays enabled.
            int lindex = cmbAddNode_Protocol.Items.IndexOf(_addNodeNodeInfo._strProtocol.ToString().Trim());
            if (lindex >= 0)
            {
                cmbAddNode_Protocol.SelectedIndex = lindex;
                cmbAddNode_Protocol.Enabled = false;
            }

            int lModelIndex = cmbAddNode_Model.Items.IndexOf(_addNodeNodeInfo._strModel.ToString().Trim());
            if (lModelIndex >= 0)
            {
                cmbAddNode_Model.SelectedIndex = lModelIndex;
            }
            // PLC code 85 always shows address 10, whatever address is stored.
            if (_addnodebtPLCCode == System.Convert.ToByte(85))
                tbxAddNode_Address.Text = "10";
            else
                tbxAddNode_Address.Text = _addNodeNodeInfo._usAddress.ToString();

            // The Modbus slave ID is shown only for PLC code 132 on products that support the same
            // node address on Ethernet. Every other case shows 0.
            if (CommonConstants.IsProductSupportsEthernetSameNodeAddr(CommonConstants.ProductDataInfo.iProductID) && _addnodebtPLCCode == System.Convert.ToByte(132))
            {
                tbxAddNode_ModbusSlaveID.Text = _addNodeNodeInfo._modbusSlaveID.ToString();
            }
            else
                tbxAddNode_ModbusSlaveID.Text = "0";
            // The Ethernet entry or port 3 means an Ethernet port, so the timing boxes show the Ethernet scan
            // time and timeout instead of the serial interframe delay and response time.
            if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet"))
            {
                tbxAddNode_InterframeDelay.Text = _addNodeNodeInfo._usEthernetScanTime.ToString();
                tbxAddNode_ResponseTimeOut.Text = _addNodeNodeInfo._usEthernetResponseTimeOut.ToString();
            }
            else if (_addNodebtPort == 3)
            {
                tbxAddNode_InterframeDelay.Text = _addNodeNodeInfo._usEthernetScanTime.ToString();
                tbxAddNode_ResponseTimeOut.Text = _addNodeNodeInfo._usEthernetResponseTimeOut.ToString();
            }

            else
            {
                tbxAddNode_InterframeDelay.Text =
                            _addNodeNodeInfo._usInterframeDelay.ToString();
                tbxAddNode_ResponseTimeOut.Text =
                                    _addNodeNodeInfo._usResponseTime.ToString();
            }

            tbxAddNode_RetryCount.Text = _addNodeNodeInfo._btRetryCount.ToString();

            #region GSM Driver Information
            // The mobile number is loaded only for products 2001, 2002 and 2003, and only when the
            // protocol combo reads "GSM Driver".
            if ((CommonConstants.ProductDataInfo.iProductID == 2001) ||
                      (CommonConstants.ProductDataInfo.iProductID == 2002) ||
                      (CommonConstants.ProductDataInfo.iProductID == 2003))
            {
                if (cmbAddNode_Protocol.Text == "GSM Driver")
                {
                    tbxMobile.Text = _addNodeNodeInfo._strGSMMobileNo;
                }
            }
            #endregion
            _addNodeuiIPAddress = _addNodeNodeInfo._uiEthernetIpAddress;
            puiSubnetMask = CommonConstants.RawSerialize(_addNodeNodeInfo._uiEthernetIpAddress);

            tbxAddNode_IPAddress.Text = puiSubnetMask[3] + "." + puiSubnetMask[2] + "." + puiSubnetMask[1] + "." +
                                        puiSubnetMask[0];
            // For G9SP Ethernet, the same address fills the destination IP control, and the source
            // and destination network, node and ID values come from the G9SP record, not the
            // general one.
            if (cmbAddNode_Protocol.Text == _addnodeResMgr.GetString("strG9SPEthernet"))
            {
                IPAddrCntr_AddNodedestIpAddr.Text = puiSubnetMask[3] + "." + puiSubnetMask[2] + "." + puiSubnetMask[1] +
                                                    "." + puiSubnetMask[0];
                nuG9SPSrcAddr_Network.Value = _addNodeG9SPNodeInfo._btG9SPSrcNetwork;
                txtG9SPSrcAddr_Node.Text = _addNodeG9SPNodeInfo._btG9SPSrcNode.ToString();
                txtG9SPSrcAddr_ID.Text = _addNodeG9SPNodeInfo._btG9SPSrcID.ToString();
                nuG9SPDestAddr_Network.Value = _addNodeG9SPNodeInfo._btG9SPDestNetwork;
                nuG9SPDestAddr_Node.Value = _addNodeG9SPNodeInfo._btG9SPDestNode;
                txtG9SPdestAddr_ID.Text = _addNodeG9SPNodeInfo._btG9SPDestID.ToString();

            }
            else
            {
                tbxAddNode_IPAddress.Text = puiSubnetMask[3] + "." + puiSubnetMask[2] + "." + puiSubnetMask[1] + "." +
                                            puiSubnetMask[0];
            }
            tbxAddNode_PlcPort.Text = _addNodeNodeInfo._usEthernetPortNumber.ToString();

            tbxAddNode_PowerOnPLCCommTime.Text = _addNodeNodeInfo._btInterByteDelay.ToString();

            // The stored baud rate, data bits, parity and stop bits are used directly as combo
            // indexes. The values must therefore stay in step with the order of each combo's
            // items.
            cmbAddNode_BaudRate.SelectedIndex = (int)Convert.ToInt16(_addNodeNodeInfo._btBaudRate);
            // Product 2003 always shows data bits index 1, whatever value is stored.
            if (CommonConstants.ProductDataInfo.iProductID == 2003)
                cmbAddNode_DataBits.SelectedIndex = 1;
            else
                cmbAddNode_DataBits.SelectedIndex = (int)Convert.ToInt16(_addNodeNodeInfo._btDataBits);
            cmbAddNode_Parity.SelectedIndex = (int)Convert.ToInt16(_addNodeNodeInfo._btParity);
            cmbAddNode_StopBits.SelectedIndex = (int)Convert.ToInt16(_addNodeNodeInfo._btStopBits);
            tbxAddNode_PowerOnPLCCommTime.Text = _addNodeNodeInfo._btInterByteDelay.ToString();


            // The stored flag value 1 checks the box and also sets _addnodeblDwnldParams. Any
            // other value clears both.
            chckbxDwnldparams.Checked = _addnodeblDwnldParams = _addNodeNodeInfo._dwnldSerialParams == 1 ? true : false;

            // Reconnect control is loaded only on products that support it, and the box is cleared
            // on other products. The reconnect tag is matched against _lstReconnectBit only when
            // the box is checked and the combo has items. Otherwise the first entry is selected.
            if (CommonConstants.isProductSupportsReconnectControl(CommonConstants.ProductDataInfo.iProductID))
            {
                chckbxReconnect.Checked = _addNodeNodeInfo._btReconnectCntrl == 1 ? true : false;
                if (cbxReconnect.Items.Count > 0)
                {
                    if (chckbxReconnect.Checked)
                        cbxReconnect.SelectedIndex = GetSelectedIndex(_addNodeNodeInfo._ReconnectTag, _lstReconnectBit);
                    else
                        cbxReconnect.SelectedIndex = 0;
                }
            }
            else
                chckbxReconnect.Checked = false;

            tbxModbusBlksz.Text = _addNodeNodeInfo._btModbusBlkSz.ToString();

            // PLC codes 9, 90, 100 and 112 enable the interframe delay box. Codes 131 to 133 and
            // 29 also lock the retry count. Code 39 locks both boxes. Code 179 only locks the
            // interframe delay and leaves the protocol group as it was. Every other code just
            // enables the protocol group.
            if (_addNodeNodeInfo._btPLCCode == 9 ||
               _addNodeNodeInfo._btPLCCode == 90 ||
               _addNodeNodeInfo._btPLCCode == 100 ||
               _addNodeNodeInfo._btPLCCode == 112)
            {
                tbxAddNode_InterframeDelay.Enabled = true;
                gbxAddNode_SelectProtocol.Enabled = true;
            }

            else if (_addNodeNodeInfo._btPLCCode == 131 ||
                      _addNodeNodeInfo._btPLCCode == 132
                     || _addNodeNodeInfo._btPLCCode == 133)
            {
                tbxAddNode_InterframeDelay.Enabled = true;
                gbxAddNode_SelectProtocol.Enabled = true;
                tbxAddNode_RetryCount.Enabled = false;

            }
            else if (_addNodeNodeInfo._btPLCCode == 39)
            {
                tbxAddNode_InterframeDelay.Enabled = false;
                tbxAddNode_RetryCount.Enabled = false;
                gbxAddNode_SelectProtocol.Enabled = true;
            }

            else if (_addNodeNodeInfo._btPLCCode == 29)
            {
                tbxAddNode_InterframeDelay.Enabled = true;
                tbxAddNode_RetryCount.Enabled = false;
                gbxAddNode_SelectProtocol.Enabled = true;
            }
            else if (_addNodeNodeInfo._btPLCCode == 179)
            {
                tbxAddNode_InterframeDelay.Enabled = false;

            }
            else
            {
                gbxAddNode_SelectProtocol.Enabled = true;
            }

            // On Ethernet, the serial settings and the download-parameters box are disabled,
            // unless the protocol is "Modbus/TCP Server (Slave)". In that case this block changes
            // nothing. A serial port enables the whole communication group.
            if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet"))
            {
                if (_addNodestrProtocol != "Modbus/TCP Server (Slave)")
                {
                    gbxAddNode_Communication.Enabled = true;
                    lblCommSettings_BaudRate.Enabled = false;
                    lblCommSettings_DataBits.Enabled = false;
                    lblCommSettings_Parity.Enabled = false;
                    lblCommSettings_StopBits.Enabled = false;
                    cmbAddNode_BaudRate.Enabled = false;
                    cmbAddNode_DataBits.Enabled = false;
                    cmbAddNode_Parity.Enabled = false;
                    cmbAddNode_StopBits.Enabled = false;
                    chckbxDwnldparams.Enabled = false;
                }
            }
            else if (_addNodebtPort == 3)
            {
                if (_addNodestrProtocol != "Modbus/TCP Server (Slave)")
                {
                    gbxAddNode_Communication.Enabled = true;
                    lblCommSettings_BaudRate.Enabled = false;
                    lblCommSettings_DataBits.Enabled = false;
                    lblCommSettings_Parity.Enabled = false;
                    lblCommSettings_StopBits.Enabled = false;
                    cmbAddNode_BaudRate.Enabled = false;
                    cmbAddNode_DataBits.Enabled = false;
                    cmbAddNode_Parity.Enabled = false;
                    cmbAddNode_StopBits.Enabled = false;
                    chckbxDwnldparams.Enabled = false;
                }
            }
            else
                gbxAddNode_Communication.Enabled = true;


            // The port cannot be changed for an existing node.
            cmbAddNode_Port.Enabled = false;
            // The driver settings button is shown only for PLC codes 116 and 191. The driver
            // object it edits is fetched from the stored node now, so AddNodeData later pushes the
            // same object back.
            if (_addNodeNodeInfo._btPLCCode == 116 ||
                             _addNodeNodeInfo._btPLCCode == 191)
            {
                btnAddNode_DriverSettings.Visible = true;
                if (((object)_getDriverStructure) != null)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                        objSerialDriverIEC = _getDriverStructureIEC.Invoke(_addNodeNodeInfo);
                    else
                        objSerialDriver = _getDriverStructure.Invoke(_addNodeNodeInfo);
                }

            }
            else
                btnAddNode_DriverSettings.Visible = false;

            // Plc-specific settings are enabled only for the listed PLC codes. Code 158 is enabled
            // separately just after.
            if (_addNodeNodeInfo._btPLCCode == System.Convert.ToByte(9) || _addNodeNodeInfo._btPLCCode == System.Convert.ToByte(67) ||
                _addNodeNodeInfo._btPLCCode == System.Convert.ToByte(132) || _addNodeNodeInfo._btPLCCode == System.Convert.ToByte(181) ||
                _addNodeNodeInfo._btPLCCode == System.Convert.ToByte(180) || _addNodeNodeInfo._btPLCCode == System.Convert.ToByte(187))
                btnAddNode_PlcSpecSettings.Enabled = true;
            else
                btnAddNode_PlcSpecSettings.Enabled = false;

            if (_addNodeNodeInfo._btPLCCode == (byte)158)
                btnAddNode_PlcSpecSettings.Enabled = true;


            // If tags already use this node's name, the model is locked. The exception is PLC code
            // 9: its model's ModelNo is read from ModbusUnitMaster.xml by model name, and ModelNo
            // 1 or 2 keeps the model combo enabled. A node with no tags can always change model.
            if (_isTagDefinedForNode.Invoke(tbxAddNode_Name.Text))
            {
                if (_addNodeNodeInfo._btPLCCode == System.Convert.ToByte(9))
                {

                    DataSet dsplc = new DataSet();
                    dsplc.ReadXml("ModbusUnitMaster.xml");
                    DataRow[] rows = dsplc.Tables["ModelInformation"].Select("ModelName='" + _addNodeNodeInfo._strModel.ToString() + "'");
                    int vehicleType = System.Convert.ToByte(rows[0]["ModelNo"]);

                    if ((vehicleType == 1) || (vehicleType == 2))
                    {

                        cmbAddNode_Model.Enabled = true;
                    }
                    else
                    {
                        cmbAddNode_Model.Enabled = false;
                    }
                }
                else
                    cmbAddNode_Model.Enabled = false;

            }
            else
                cmbAddNode_Model.Enabled = true;
            // PLC code 204 disables the whole communication group, overriding the port-based
            // enabling above.
            if (_addnodebtPLCCode == 204)
            {
                gbxAddNode_Communication.Enabled = false;
            }

            List<byte> lstFitntTmpFrmt = new List<byte>();

            // The hardware special-PLC list holds format bytes for each port. Port 1 uses indexes
            // 0, 2, 4 and 7, and port 2 uses 1, 3, 5 and 8. Any other port decodes the bits of
            // index 6.
            lstFitntTmpFrmt = _getHWStructureSpecialPLCInfo.Invoke();

            if (_addNodeNodeInfo._btPort == System.Convert.ToByte(1))
            {
                _addNodebtFloatFormat = lstFitntTmpFrmt[0];
                _addNodebtIntFormat = lstFitntTmpFrmt[2];
                _addNodebtFourIntFormat = lstFitntTmpFrmt[4];
                _addNodebtFloatFormatfor8byte = lstFitntTmpFrmt[7];
            }
            else if (_addNodeNodeInfo._btPort == System.Convert.ToByte(2))
            {
                _addNodebtFloatFormat = lstFitntTmpFrmt[1];
                _addNodebtIntFormat = lstFitntTmpFrmt[3];
                _addNodebtFourIntFormat = lstFitntTmpFrmt[5];
                _addNodebtFloatFormatfor8byte = lstFitntTmpFrmt[8];
            }
            else
            {
                // For other ports, bit 0 gives the int format, bit 1 the four-byte int format and
                // bit 2 the float format. For example, 5 (binary 101) gives int 1, four-byte int 0
                // and float 1. The 8-byte float format is not set on this path and keeps its
                // previous value.
                if ((lstFitntTmpFrmt[6] & 0x01) > 0)
                    _addNodebtIntFormat = 1;
                else
                    _addNodebtIntFormat = 0;

                if ((lstFitntTmpFrmt[6] & 0x02) > 0)
                    _addNodebtFourIntFormat = 1;
                else
                    _addNodebtFourIntFormat = 0;

                if ((lstFitntTmpFrmt[6] & 0x04) > 0)
                    _addNodebtFloatFormat = 1;
                else
                    _addNodebtFloatFormat = 0;

            }

        }

        /// <summary>
        /// Copies the fields shared by both records from _addNodeG9SPNodeInfo into _addNodeNodeInfo
        /// field by field. The G9SP source and destination addresses have no place in the general
        /// record. Fields not assigned here keep their current values in _addNodeNodeInfo.
        /// </summary>
        public void InitializeNodeInfoFromG9SPNode()
        {
            _addNodeNodeInfo._btBaudRate = _addNodeG9SPNodeInfo._btBaudRate;
            _addNodeNodeInfo._btDataBits = _addNodeG9SPNodeInfo._btDataBits;
            _addNodeNodeInfo._btExpansionType = _addNodeG9SPNodeInfo._btExpansionType;
            _addNodeNodeInfo._btFloatFormat = _addNodeG9SPNodeInfo._btFloatFormat;
            _addNodeNodeInfo._btHasTag = _addNodeG9SPNodeInfo._btHasTag;
            _addNodeNodeInfo._btInterByteDelay = _addNodeG9SPNodeInfo._btInterByteDelay;
            _addNodeNodeInfo._btIntFormat = _addNodeG9SPNodeInfo._btIntFormat;
            _addNodeNodeInfo._btParity = _addNodeG9SPNodeInfo._btParity;
            _addNodeNodeInfo._btPLCCode = _addNodeG9SPNodeInfo._btPLCCode;
            _addNodeNodeInfo._btPLCModel = _addNodeG9SPNodeInfo._btPLCModel;
            _addNodeNodeInfo._btPort = _addNodeG9SPNodeInfo._btPort;
            _addNodeNodeInfo._btRegLength = _addNodeG9SPNodeInfo._btRegLength;
            _addNodeNodeInfo._btRetryCount = _addNodeG9SPNodeInfo._btRetryCount;
            _addNodeNodeInfo._btSpecialData1 = _addNodeG9SPNodeInfo._btSpecialData1;
            _addNodeNodeInfo._btSpecialData2 = _addNodeG9SPNodeInfo._btSpecialData2;
            _addNodeNodeInfo._btSpecialData3 = _addNodeG9SPNodeInfo._btSpecialData3;
            _addNodeNodeInfo._btStopBits = _addNodeG9SPNodeInfo._btStopBits;
            _addNodeNodeInfo._btType = _addNodeG9SPNodeInfo._btType;
            _addNodeNodeInfo._iNodeId = _addNodeG9SPNodeInfo._iNodeId;
            _addNodeNodeInfo._strModel = _addNodeG9SPNodeInfo._strModel;
            _addNodeNodeInfo._strName = _addNodeG9SPNodeInfo._strName;
            _addNodeNodeInfo._strPortName = _addNodeG9SPNodeInfo._strPortName;
            _addNodeNodeInfo._strProtocol = _addNodeG9SPNodeInfo._strProtocol;
            _addNodeNodeInfo._uiEthernetIpAddress = _addNodeG9SPNodeInfo._uiEthernetIpAddress;
            _addNodeNodeInfo._usAddress = _addNodeG9SPNodeInfo._usAddress;
            _addNodeNodeInfo._usEthernetPortNumber = _addNodeG9SPNodeInfo._usEthernetPortNumber;
            _addNodeNodeInfo._usEthernetResponseTimeOut = _addNodeG9SPNodeInfo._usEthernetResponseTimeOut;
            _addNodeNodeInfo._usEthernetScanTime = _addNodeG9SPNodeInfo._usEthernetScanTime;
            _addNodeNodeInfo._usInterframeDelay = _addNodeG9SPNodeInfo._usInterframeDelay;
            _addNodeNodeInfo._usResponseTime = _addNodeG9SPNodeInfo._usResponseTime;
            _addNodeNodeInfo._usTotalBlocks = _addNodeG9SPNodeInfo._usTotalBlocks;
        }
        #endregion
    }
}

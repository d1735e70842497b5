/*
 * Turns the add-node dialog's input into node settings. When the port choice changes, the form is
 * reconfigured and a default protocol and address are picked; the key handlers filter typed
 * characters; CheckValidation checks the fields; and the Fill methods write the results into
 * _addNodeNodeInfo. FillGsmNodeStructure converts the address text and reads the reconnect combo's
 * selection, and CheckValidation rejects a blank address and an unselected reconnect tag, so
 * validation has to pass first. Every KeyDown handler writes one shared flag,
 * _addNodeDlgNonNumber, which the address and name handlers read later. Reconnect tags live in two
 * parallel lists that are refilled together and shown in cbxReconnect as display strings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Resources;
using IPAddressControlLib;
using ComponentList;
using ClassList;



namespace Ixravik
{
    public partial class AddNodeDlgNew : System.Windows.Forms.Form
    {
        #region Fill Node Structure
        /// <summary>
        /// Copies the dialog's cached serial, protocol and Ethernet values, plus the name, port and
        /// address text, into _addNodeNodeInfo. It converts text and reads combo selections
        /// directly. Blank address text, or text above 65535, makes Convert.ToUInt16 throw, so
        /// CheckValidation must have passed before this runs.
        /// </summary>
        private void FillGsmNodeStructure()
        {
            _addNodeNodeInfo._btBaudRate = this._addnodebtBaudRate;
            _addNodeNodeInfo._btDataBits = this._addnodebtDataBits;
            _addNodeNodeInfo._btFloatFormat = this._addNodebtFloatFormat;
            _addNodeNodeInfo._btIntFormat = this._addNodebtIntFormat;
            _addNodeNodeInfo._btParity = this._addnodebtParity;
            _addNodeNodeInfo._btPLCCode = this._addnodebtPLCCode;
            _addNodeNodeInfo._btPort = this._addNodebtPort;
            _addNodeNodeInfo._btRegLength = this._addNodebtRegLength;
            _addNodeNodeInfo._btRetryCount = this._addNodebtRetryCount;
            _addNodeNodeInfo._btStopBits = this._addnodebtStopBits;
            _addNodeNodeInfo._strModel = _addNodeStrModel;
            // The name and port name are taken from the text boxes and trimmed here, not from
            // _addNodeStrNodeName.
            _addNodeNodeInfo._strName = tbxAddNode_Name.Text.Trim();
            _addNodeNodeInfo._strPortName = cmbAddNode_Port.Text.Trim();
            _addNodeNodeInfo._strProtocol = _addNodestrProtocol;
            _addNodeNodeInfo._uiEthernetIpAddress = _addNodeuiIPAddress;
            _addNodeNodeInfo._usEthernetPortNumber = _addNodeusEthernetPLCPort;
            // This method writes 0 to the block size whatever tbxModbusBlksz holds;
            // CheckValidation only range-checks that box.
            _addNodeNodeInfo._btModbusBlkSz = 0;
            _addNodeNodeInfo._btReconnectCntrl = btReconnect;

            // btReconnect is 1 exactly when chckbxReconnect was last checked, and CheckValidation
            // refuses a checked box with no selection, so SelectedItem is set here once validation
            // has passed. The display string is looked up against _lstReconnectBit to get the tag
            // ID.
            if (btReconnect == 1)
                _addNodeNodeInfo._ReconnectTag = GetTagIDFromTagName(cbxReconnect.SelectedItem.ToString(), _lstReconnectBit);
            else
                _addNodeNodeInfo._ReconnectTag = 0;

            // Prizm7 nodes always get address 10 and ignore the address box. The port change
            // handler likewise leaves that box's text alone for Prizm7 when no last address is
            // known.
            if (_addnodebtPLCCode == Convert.ToByte(PLCCode.Prizm7))
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(10);
            else
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Address.Text.Trim());

            // Only the Ethernet choice fills the Ethernet timeout and scan-time fields.
            // Every other port writes the serial fields instead.
            if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet"))  // For Ethernet port
            {
                _addNodeNodeInfo._usEthernetResponseTimeOut = _addNodeusResposeTime;
                _addNodeNodeInfo._usEthernetScanTime = _addNodeusInterFrameDelay;
            }
            else
            {
                _addNodeNodeInfo._usResponseTime = _addNodeusResposeTime;
                _addNodeNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            }
            _addNodeNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            _addNodeNodeInfo._usResponseTime = _addNodeusResposeTime;
            _addNodeNodeInfo._btInterByteDelay = _addNodebtPowerOnPLCCommTime;

            // PLC codes 9 and 67 get special data 2 set to 20; for every other code the field
            // keeps whatever _addNodeNodeInfo already held.
            if (_addNodeNodeInfo._btPLCCode == 9 || _addNodeNodeInfo._btPLCCode == 67)
                _addNodeNodeInfo._btSpecialData2 = 20;
            // Only the MPI and serial expansion types pass through; any other cached value is
            // stored as 0.
            if (_addNodeExptype == Convert.ToByte(ExpansionType.MPI_Expansion))
            {
                _addNodeNodeInfo._btExpansionType = Convert.ToByte(ExpansionType.MPI_Expansion);
            }
            else if (_addNodeExptype == Convert.ToByte(ExpansionType.SERIAL_Expansion))
            {
               _addNodeNodeInfo._btExpansionType = Convert.ToByte(ExpansionType.SERIAL_Expansion);
            }
            else _addNodeNodeInfo._btExpansionType = 0;
            // The length is written only for a non-null number, so a null number leaves the
            // earlier length in place while the string field becomes null. A number longer than
            // 255 characters makes Convert.ToByte throw.
            if (_mobileNumber != null)
            {
                _addNodeNodeInfo._btGSMMobileNoLength = Convert.ToByte(_mobileNumber.Length);
            }
            _addNodeNodeInfo._strGSMMobileNo = _mobileNumber;
        }
        #endregion

        #region Validations
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure: it shows a localized
        /// error, moves focus to the offending box where there is one, and returns false. The
        /// block-size case relies on IsModbusBlkSizeValid for its message. The last step returns
        /// whatever IsCommunicationParametersCorrect decides for the current PLC code.
        /// </summary>
        private bool CheckValidation()
        {
            // The name is tested after trimming, so a name made only of spaces counts as blank.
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
            else if (chckbxReconnect.Checked && cbxReconnect.SelectedItem == null)
            {
                // Focus is not moved for this case. FillGsmNodeStructure depends on this check,
                // because it reads cbxReconnect.SelectedItem whenever reconnect is on.
                MessageBox.Show(_addnodeResMgr.GetString("strReconnectTagNotSelected"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The slave ID Add and Update store for these nodes: a number from 0 to 255, the byte it is kept in.
            else if (CommonConstants.IsProductSupportsEthernetSameNodeAddr(CommonConstants.ProductDataInfo.iProductID) && (_addnodebtPLCCode == Convert.ToByte(PLCCode.FlexiModBusMaster) || _addnodebtPLCCode == Convert.ToByte(132))
                && !byte.TryParse(tbxAddNode_ModbusSlaveID.Text.Trim(), out _))
            {
                MessageBox.Show(_addnodeResMgr.GetString("strModbusSlaveIDValidation"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxAddNode_ModbusSlaveID.Focus();
                return false;
            }
            else if (_addnodebtPLCCode == Convert.ToByte(PLCCode.ModbusTCP_IP) && _addNodeNodeInfo._btPLCModel == 6 && !IsModbusBlkSizeValid(tbxModbusBlksz.Text.Trim()))
                return false;
            else if (!IsCommunicationParametersCorrect(_addnodebtPLCCode))
                return false;
            else return true;
        }

        /// <summary>
        /// Accepts a block size from 1 to 32 inclusive; CheckValidation calls it only for Modbus
        /// TCP/IP nodes whose _btPLCModel is 6. Blank text and out-of-range numbers show the same
        /// strBlkSz message. Example: "32" passes, while "0" and "33" fail.
        /// </summary>
        private bool IsModbusBlkSizeValid(string pBlksz)
        {
            if (pBlksz == "")
            {
                MessageBox.Show(_addnodeResMgr.GetString("strBlkSz"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // The text goes through Convert rather than TryParse, so it must already be a
                // whole number within Int32 range.
                int ival = Convert.ToInt32(pBlksz);
                if (ival < 1 || ival > 32)
                {
                    MessageBox.Show(_addnodeResMgr.GetString("strBlkSz"), _addnodeResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else return true;
            }
        }
        #endregion
        #region Events
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Reconfigures the dialog for the chosen port in stages. It handles the mobile and serial
        /// controls for products 2001-2003, then the port byte, then which groups and buttons are
        /// enabled together with _addNodeSelectedPortValue before AddProtocolModels runs. Next come
        /// the default protocol and model, a suggested address in Add mode, the COM labels and the
        /// web server note. Later stages overwrite earlier ones, so the closing protocol check sets
        /// the Add button's final state.
        /// </summary>
        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {

            // For products 2001-2003 on "Com2", the mobile number fields are shown and the serial
            // parameters and address are locked. Any other port re-enables the address box and
            // the serial parameter controls.
            if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002 || CommonConstants.ProductDataInfo.iProductID == 2003)
            {
                if (cmbAddNode_Port.Text == "Com2")
                {
                    // MobileNo stays hidden in both branches; only lblMobile and tbxMobile are
                    // shown for Com2.
                    MobileNo.Visible = false;
                    lblMobile.Visible = true;
                    tbxMobile.Visible = true;
                    MobileNo.Enabled = true;
                    lblMobile.Enabled = true;
                    tbxMobile.Enabled = true;
                    grEthernet.Visible = true;
                    cmbAddNode_BaudRate.Enabled = false;
                    cmbAddNode_DataBits.Enabled = false;
                    cmbAddNode_Parity.Enabled = false;
                    cmbAddNode_StopBits.Enabled = false;
                    tbxAddNode_Address.Enabled = false;
                    chckbxDwnldparams.Enabled = false;
                }
                else
                {
                    MobileNo.Visible = false;
                    grEthernet.Visible = true;
                    lblMobile.Visible = false;
                    tbxMobile.Visible =  false;
                    MobileNo.Enabled = false;
                    lblMobile.Enabled = false;
                    tbxMobile.Enabled = false;
                    tbxAddNode_Address.Enabled = true;
                    cmbAddNode_BaudRate.Enabled = true;
                    cmbAddNode_DataBits.Enabled = true;
                    cmbAddNode_Parity.Enabled = true;
                    cmbAddNode_StopBits.Enabled = true;
                    chckbxDwnldparams.Enabled = true;
                }
            }
            else
            {
                // Every other product hides and disables the mobile-number controls and leaves the
                // serial controls as they were.
                MobileNo.Visible = false;
                grEthernet.Visible = true;
                lblMobile.Visible = false;
                tbxMobile.Visible = false;
                MobileNo.Enabled = false;
                lblMobile.Enabled = false;
                tbxMobile.Enabled = false;
            }
            // Filled by _getProtocolLastAdderess further down and read only in Add mode.
            int iIPOffset;
            // The combo lists only the unit's ports (AddNodeDlg_Load), so the port byte is the fixed number of the name
            // chosen: Com1 = 1, Com2 = 2, Ethernet = 3, an expansion port = 4 (none chosen gives 0).
            _addNodebtPort = Convert.ToByte(cmbAddNode_Port.Text.StartsWith("ExpansionPort") ? 4 : Array.IndexOf(new[] { _addnodeResMgr.GetString("strCom1"), _addnodeResMgr.GetString("strCom2"), _addnodeResMgr.GetString("strEthernet") }, cmbAddNode_Port.Text) + 1);
            // The Ethernet group starts disabled; only the Ethernet branches below enable it
            // again.
            grEthernet.Enabled = false;
            // On products that are both 4035-Ethernet and Ethernet-capable, a port byte of 2
            // becomes 3, Ethernet's number.
            if (CommonConstants.IsProduct4035_EthernetProducts(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductDataInfo.iProductID))
            {
                if (_addNodebtPort == Convert.ToByte(2))
                    _addNodebtPort = Convert.ToByte(3);
            }
            // Product 3504, PLC products and Ethernet-capable products choose by list position,
            // taking 0 and 1 as Com1 and Com2. All other products go by the port text.
            if ((CommonConstants.ProductDataInfo.iProductID == 3504) || CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductDataInfo.iProductID))
            {
                // PLC and GSM nodes on index 1 need Com2 support to take this branch. Without it
                // they fall to the else, where index 1 without Com2 support is set up as Ethernet.
                if (cmbAddNode_Port.SelectedIndex == 1 && CommonConstants.IsCom2Supported(CommonConstants.ProductDataInfo.iProductID) && (_addNodeNodeInfo._btType == Convert.ToByte(LibNodeType.NT_PLC) || _addNodeNodeInfo._btType == Convert.ToByte(LibNodeType.NT_GSM)))// COM 2 is selected
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                    btnAddNode_Add.Enabled = true;
                    btnAddNode_Apply.Enabled = true;
                    _addNodeSelectedPortValue = 4;
                    AddProtocolModels();
                }
                else if (cmbAddNode_Port.SelectedIndex == 0 && (_addNodeNodeInfo._btType == Convert.ToByte(LibNodeType.NT_PLC) || _addNodeNodeInfo._btType == Convert.ToByte(LibNodeType.NT_GSM)))// Com 1 is Selected
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                    btnAddNode_Add.Enabled = true;
                    btnAddNode_Apply.Enabled = true;
                    _addNodeSelectedPortValue = 3;
                    AddProtocolModels();
                }
                else
                {
                    // Other node types get the same Com1 and Com2 setup. Any index other than 0 or
                    // a supported 1 is handled as Ethernet and disables Add and Apply, though the
                    // protocol check at the end can enable Add again.
                    if (cmbAddNode_Port.SelectedIndex == 0)// COM1 is selected
                    {
                        grEthernet.Enabled = false;
                        gbxAddNode_Communication.Enabled = true;
                        btnAddNode_Add.Enabled = true;
                        btnAddNode_Apply.Enabled = true;
                        _addNodeSelectedPortValue = 3;
                        AddProtocolModels();
                    }
                    else if (cmbAddNode_Port.SelectedIndex == 1 && CommonConstants.IsCom2Supported(CommonConstants.ProductDataInfo.iProductID))// COM 2 is selected
                    {
                        grEthernet.Enabled = false;
                        gbxAddNode_Communication.Enabled = true;
                        btnAddNode_Add.Enabled = true;
                        btnAddNode_Apply.Enabled = true;
                        _addNodeSelectedPortValue = 4;
                        AddProtocolModels();
                    }
                    else //Ethernet
                    {
                        grEthernet.Enabled = true;
                        gbxAddNode_Communication.Enabled = false;
                        btnAddNode_Add.Enabled = false;
                        btnAddNode_Apply.Enabled = false;
                        _addNodeSelectedPortValue = 5;
                        AddProtocolModels();
                    }
                }
            }
            else
            {
                // In this branch, string comparisons are exact and case-sensitive: the combo reads
                // "Com2", "ExpansionPort[Serial]" or "ExpansionPort[MPI]", as the product checks above compare.
                if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet") && _addNodeNodeInfo._btType != Convert.ToByte(LibNodeType.NT_NORDENO_GEN))
                {
                    grEthernet.Enabled = true;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 5;
                    AddProtocolModels();
                }
                else if (cmbAddNode_Port.Text == "Com2" && _addNodeNodeInfo._btType != Convert.ToByte(LibNodeType.NT_NORDENO_GEN))
                {
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = true;
                    _addNodeSelectedPortValue = 4;
                    AddProtocolModels();
                }
                else if (cmbAddNode_Port.Text == "ExpansionPort[Serial]")
                {
                    // The port byte is set to 4 again here, the same value the prefix test above
                    // already gave. Communication settings stay disabled for both expansion
                    // choices.
                    _addNodebtPort = 4;
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 6;
                    AddProtocolModels();
                }
                else if (cmbAddNode_Port.Text == "ExpansionPort[MPI]")
                {
                    _addNodebtPort = 4;
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 7;
                    AddProtocolModels();
                }
                else
                {
                    // Any other text lands here with value 3 and both groups disabled. That
                    // includes Com1, and also Ethernet or Com2 on a NORDENO_GEN node.
                    grEthernet.Enabled = false;
                    gbxAddNode_Communication.Enabled = false;
                    _addNodeSelectedPortValue = 3;
                    AddProtocolModels();
                }
            }
           

            // In Add mode a default protocol is chosen: Prizm for PLC products without IEC ladder
            // support, Nordeno_Generator otherwise. Its name comes from the PLCTypes row with that
            // code and is then searched for in the protocol list. If either lookup fails, the
            // first protocol is selected and the model list is disabled. Edit mode always selects
            // the first protocol.
            if (!_addNodeDlgEdit) // indicates Add node
            {
                if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.g_Support_IEC_Ladder)
                {
                    // Case-sensitive matching is turned on before Select runs the filter.
                    CommonConstants.PLCInformation.Tables["PLCTypes"].CaseSensitive = true;
                    // The code byte is written into the filter as decimal text in quotes, and only
                    // the first matching row's PLCName is used.
                    DataRow[] drPLCRow = CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCCode ='" + Convert.ToByte(PLCCode.Prizm) + "'");
                    if (drPLCRow.Length > 0)
                    {
                        int myIntValue = cmbAddNode_Protocol.Items.IndexOf(drPLCRow[0]["PLCName"].ToString());
                        if ( myIntValue >=0 )
                        {
                            cmbAddNode_Protocol.SelectedIndex = myIntValue;
                            cmbAddNode_Model.Enabled = true;
                        }
                        else
                        {
                            cmbAddNode_Protocol.SelectedIndex = 0;
                            cmbAddNode_Model.Enabled = false;
                        }
                    }
                    else
                    {
                        cmbAddNode_Protocol.SelectedIndex = 0;
                        cmbAddNode_Model.Enabled = false;
                    }
                }
                else
                {
                    CommonConstants.PLCInformation.Tables["PLCTypes"].CaseSensitive = true;
                    DataRow[] drPLCRow = CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCCode ='" + Convert.ToByte(PLCCode.Nordeno_Generator) + "'");
                    if (drPLCRow.Length > 0)
                    {
                        int myIntValue = cmbAddNode_Protocol.Items.IndexOf(drPLCRow[0]["PLCName"].ToString());
                        if (myIntValue >= 0)
                        {
                            cmbAddNode_Protocol.SelectedIndex = myIntValue;
                            cmbAddNode_Model.Enabled = true;
                        }
                        else
                        {
                            cmbAddNode_Protocol.SelectedIndex = 0;
                            cmbAddNode_Model.Enabled = false;
                        }
                    }
                    else
                    {
                        cmbAddNode_Protocol.SelectedIndex = 0;
                        cmbAddNode_Model.Enabled = false;
                    }
                }
            }
            else
            {
                cmbAddNode_Protocol.SelectedIndex = 0;
                cmbAddNode_Model.Enabled = false;
            }
            // Both lists must be non-empty here, because setting SelectedIndex to 0 on an empty
            // ComboBox throws ArgumentOutOfRangeException.
            cmbAddNode_Model.SelectedIndex = 0;
            cmbAddNode_Protocol.Enabled = true;

            if (!_addNodeDlgEdit)
            {
                // In Add mode the address box is prefilled. When _getProtocolLastAdderess reports
                // a last address for this port byte, the next one is suggested: an offset of 4
                // fills "5". Otherwise Delta_Hmi gets 0, Prizm7 keeps its current text and every
                // other code gets 1.
                if (_getProtocolLastAdderess(_addNodebtPort, out iIPOffset))
                {
                    tbxAddNode_Address.Text = Convert.ToString(iIPOffset + 1);
                }
                else
                {
                    if (_addnodebtPLCCode == Convert.ToByte(PLCCode.Delta_Hmi))
                    {
                        tbxAddNode_Address.Text = "0";
                    }
                    else if (_addnodebtPLCCode != Convert.ToByte(PLCCode.Prizm7))
                        tbxAddNode_Address.Text = "1";
                }
            }
            
            CheckSerialPrinterPresentOnPort();

            // The COM labels appear only on products that support FP3035. On those products, a
            // port other than Com1 or Com2 leaves both labels as they were.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {
                if (cmbAddNode_Port.Text.ToString() == "Com1")
                {
                    lbCom1.Visible = true;
                    lbCom2.Visible = false;
                }
                else if (cmbAddNode_Port.Text.ToString() == "Com2")
                {
                    lbCom2.Visible = true;
                    lbCom1.Visible = false;
                }
            }
            else { lbCom1.Visible = false;  lbCom2.Visible = false;}

            // The web server note appears only for the Ethernet port, and only when the product
            // supports web screens and the web server is enabled.
            if ( CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.bEnableWebserver  && cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet") ) //ethernet selected
            {
                lblwebservermsg.Text = _addnodeResMgr.GetString("strWebserverMsg") ;
                lblwebservermsg.Visible = true;
            }
            else
                lblwebservermsg.Visible = false;

            // This needs a protocol to be selected, which the lines above ensure. A protocol named
            // "None", or IBM Communication (the refilled list's first: no protocol picked for this
            // port yet), keeps Add and Apply disabled until one is picked, even after an Ethernet
            // choice enabled or disabled them earlier: the dialog adds what it shows.
            if (cmbAddNode_Protocol.SelectedItem.ToString() == "None" || cmbAddNode_Protocol.Text == _addnodeResMgr.GetString("strIBMCommunication"))
            {
                // Here both buttons are turned off. In the other case only Add is enabled again,
                // and Apply keeps the state the port branches above gave it.
                btnAddNode_Add.Enabled = false;
                btnAddNode_Apply.Enabled = false;
            }
            else
                btnAddNode_Add.Enabled = true;
        }

        /// <summary>
        /// Each KeyDown handler clears the shared _addNodeDlgNonNumber flag. It then sets the flag
        /// for any key other than a top-row digit, a keypad digit or Backspace. All these text
        /// boxes share the flag; only the address and name KeyPress handlers and the name
        /// Validating handler read it.
        /// </summary>
        private void tbcAddNode_InterframeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
            {
                _addNodeDlgNonNumber = true;
            }
        }

        /// <summary>
        /// Blocks every typed character except Backspace (char 8) by parsing it as a one-character
        /// number. Only '0' to '9' parse, so letters, '-' and '+' are marked handled and never
        /// reach the box.
        /// </summary>
        private void tbcAddNode_InterframeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                int ICharacter = 0;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out ICharacter);
            }
        }

        /// <summary>
        /// Uses the same digit-only filter as the interframe delay box.
        /// </summary>
        private void tbxAddNode_RetryCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                int ICharacter = 0;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out ICharacter);
            }
        }
        /// <summary>
        /// Updates the shared flag in the same way as the interframe delay KeyDown.
        /// </summary>
        private void tbxAddNode_RetryCount_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
            {
                _addNodeDlgNonNumber = true;
            }
        }

        /// <summary>
        /// Sets the flag that tbxAddNode_Address_KeyPress reads for the same keystroke.
        /// </summary>
        private void tbxAddNode_Address_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
            {
                _addNodeDlgNonNumber = true;
            }
        }

        /// <summary>
        /// For any character other than Backspace, the digit parse below decides Handled. For
        /// Backspace the flag decides it, and Backspace's own KeyDown leaves the flag false, so
        /// Backspace gets through.
        /// </summary>
        private void tbxAddNode_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_addNodeDlgNonNumber)
            {
                e.Handled = true;
            }
            if (e.KeyChar != 8)
            {
                int ICharacter = 0;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out ICharacter);

            }

        }

        private void tbxAddNode_ResponseTimeOut_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
            {
                _addNodeDlgNonNumber = true;
            }
        }

        private void tbxAddNode_ResponseTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                int ICharacter = 0;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out ICharacter);

            }
        }

        /// <summary>
        /// Writes the shared flag, though the port box's own KeyPress handler does not read it.
        /// </summary>
        private void tbxAddNode_PlcPort_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
            {
                _addNodeDlgNonNumber = true;
            }
        }

        private void tbxAddNode_PlcPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                int ICharacter = 0;
                e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out ICharacter);

            }
        }

        /// <summary>
        /// Converts the port text into _addNodeusEthernetPLCPort when the trimmed text has at most
        /// five characters. For G9SP Ethernet on a Protonode code, unparsable or over-65535 text
        /// becomes 9600. For other protocols, unparsable text becomes UInt64.MaxValue and ends up
        /// stored as 0. Examples: "502" stores 502, and "70000" stores 0, or 9600 under G9SP.
        /// Longer text stores nothing, puts focus back on the box and clears _addNodeDlgblAddNode;
        /// the event is not cancelled.
        /// </summary>
        private void tbxAddNode_PlcPort_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            if ((tbxAddNode_PlcPort.Text.ToString().Trim()).Length <= 5)
            {
                ulong ulport;
                // For the G9SP Ethernet protocol with a Protonode code, text that is empty or out
                // of range falls back to 9600. The checked value is what gets stored as the port
                // number.
                if (_addNodestrProtocol == _addnodeResMgr.GetString("strG9SPEthernet") && _addnodebtPLCCode == Convert.ToByte(PLCCode.Protonode) && (!UInt64.TryParse(tbxAddNode_PlcPort.Text.ToString().Trim(), out ulport) || ulport > 65535))
                    ulport = 9600;
                else if (!UInt64.TryParse(tbxAddNode_PlcPort.Text.ToString().Trim(), out ulport))
                    ulport = UInt64.MaxValue;
                if (ulport >= 0 && ulport <= 65535)
                    _addNodeusEthernetPLCPort = Convert.ToUInt16(ulport);

                else
                    _addNodeusEthernetPLCPort = Convert.ToUInt16(0);
            }
            else
            {
                tbxAddNode_PlcPort.Focus();
                _addNodeDlgblAddNode = false;
            }
        }

        /// <summary>
        /// Flags any key that is not a letter A-Z, a digit or Backspace. Underscore, space and
        /// hyphen therefore set the flag, but the KeyPress handler lets those characters through
        /// anyway.
        /// </summary>
        private void tbxAddNode_Name_KeyDown(object sender, KeyEventArgs e)
        {
            _addNodeDlgNonNumber = false;
            if ((e.KeyCode < Keys.A || e.KeyCode > Keys.Z) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9))
            {
                if (e.KeyCode != Keys.Back || ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) && e.KeyData == Keys.ShiftKey))
                {
                    _addNodeDlgNonNumber = true;
                }
            }
        }

        /// <summary>
        /// A character is blocked when the name already has 15 or more characters or the last key
        /// down was flagged, unless it is Backspace, underscore, space or hyphen. Once 15
        /// characters are reached, only those four still get through; a 15-character name can still
        /// take a trailing '-'.
        /// </summary>
        private void tbxAddNode_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (tbxAddNode_Name.Text.Length >= 15 || _addNodeDlgNonNumber)
            {
                if (e.KeyChar != 8 && e.KeyChar != '_' && e.KeyChar != ' ' && e.KeyChar != '-')
                    e.Handled = true;
            }

        }

        /// <summary>
        /// Stores the trimmed name in _addNodeStrNodeName only if the last key down in these boxes
        /// was not flagged; otherwise the earlier value stays. FillGsmNodeStructure reads the text
        /// box directly, not this field.
        /// </summary>
        private void tbxAddNode_Name_Validating(object s, System.ComponentModel.CancelEventArgs e)
        {
            if (!_addNodeDlgNonNumber)
                _addNodeStrNodeName = tbxAddNode_Name.Text.ToString().Trim();
        }
        #endregion
        #region Fill Specific Node Structure
        /// <summary>
        /// Fills _addNodeNodeInfo for an expansion node with fixed serial codes: 10 interframe
        /// delay, 800 response time, 3 retries, PLC code 112, strNordenoDrv and no Ethernet
        /// settings. Only the node number, the model and the COM number come from the caller. ComID
        /// 1 names the node strNode plus the number and any other ComID uses strNode0, so node 3 on
        /// ComID 2 gives strNode0 + "3". A negative node number makes Convert.ToUInt16 throw, and a
        /// ComID outside 0-255 makes Convert.ToByte throw.
        /// </summary>
        private void FillExpansionNodeStructure(short Node_No, string Model_Name, short ComID)
        {
            _addNodeNodeInfo._btBaudRate = 4;
            _addNodeNodeInfo._btParity = 2;
            _addNodeNodeInfo._btDataBits = 1;
            _addNodeNodeInfo._btStopBits = 0;
            _addNodeNodeInfo._usInterframeDelay = 10;
            _addNodeNodeInfo._usResponseTime = 800;
            _addNodeNodeInfo._btRetryCount = 3;
            _addNodeNodeInfo._btPort = Convert.ToByte(ComID);
            _addNodeNodeInfo._strModel = Model_Name;
            if (ComID == 1)
                _addNodeNodeInfo._strName = CommonConstants.strNode + Node_No;
            else
                _addNodeNodeInfo._strName = CommonConstants.strNode0 + Node_No;
            _addNodeNodeInfo._strPortName = CommonConstants.strCom + ComID;
            _addNodeNodeInfo._strProtocol = CommonConstants.strNordenoDrv;
            _addNodeNodeInfo._usAddress = Convert.ToUInt16(Node_No);
            _addNodeNodeInfo._btPLCCode = 112;
            _addNodeNodeInfo._btRegLength = 6;
            _addNodeNodeInfo._btFloatFormat = 0;
            _addNodeNodeInfo._btIntFormat = 0;
            _addNodeNodeInfo._uiEthernetIpAddress = 0;
            _addNodeNodeInfo._usEthernetPortNumber = 0;
            _addNodeNodeInfo._btInterByteDelay = 0;
            _addNodeNodeInfo._btExpansionType = 0;
        }
        #endregion
        #region reconnect events
        /// <summary>
        /// Method for loading Combobox items of Reconnect Tags
        /// </summary>
        private void FillReconnectTags()
        {
            // Both lists are cleared and refilled together, so index i in _lstReconnectBit and in
            // _lstReconnectBitTagnames refers to the same tag. The combo items are then built in
            // that same order. Tags are loaded for the selected project, passing 0 as the node
            // argument.
            _lstReconnectBit.Clear();
            _lstReconnectBitTagnames.Clear();
            LstAllTags = ProjectTagInformation.GetTagInformationByNode(CommonConstants.SelectedProjectID, 0);
            // With IEC ladder support, a tag qualifies if its _TagBy is 1 and its data type text
            // is exactly "BOOL". Otherwise it needs _TagBy 1, read-write access, and must be an
            // internal contact or a coil.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < LstAllTags.Count; i++)
                {
                    // bit tags without forcing checkbox
                    if (LstAllTags[i]._TagBy == 1 && LstAllTags[i]._StratonDataType == "BOOL")
                    {
                        _lstReconnectBit.Add(LstAllTags[i]);
                        _lstReconnectBitTagnames.Add(LstAllTags[i]._TagName);
                    }
                }
            }
            else
            {
                for (int i = 0; i < LstAllTags.Count; i++)
                {
                    // bit tags without forcing checkbox
                    if (LstAllTags[i]._TagBy == 1 && LstAllTags[i]._ReadWrite == Convert.ToByte(ClassList.CommonConstants.Prizm3TagStructure.enmReadWriteType.rwtReadWrite) && (LstAllTags[i]._TagType == Convert.ToByte(ClassList.CommonConstants.Prizm3TagStructure.PLCTagTypes.enmInternalContact)
                        || LstAllTags[i]._TagType == Convert.ToByte(ClassList.CommonConstants.Prizm3TagStructure.PLCTagTypes.enmCoil)))
                    {
                        _lstReconnectBit.Add(LstAllTags[i]);
                        _lstReconnectBitTagnames.Add(LstAllTags[i]._TagName);
                    }
                }
            }
            // The combo holds display strings, not tags. A shown string is turned back into a tag
            // through GetTagIDFromTagName or getTagNameFromConcatString.
            cbxReconnect.Items.Clear();
            for (int i = 0; i < _lstReconnectBit.Count; i++)
                cbxReconnect.Items.Add(getTagNameForConcatString((ClassList.CommonConstants.Prizm3TagStructure)_lstReconnectBit[i]));
        }

        //Fill the tag comboes for Tag adding
        private void FillTagCombosOnTagAdd()
        {
            // Rebuilds the reconnect lists like FillReconnectTags and keeps the current
            // selection's display string so it can be selected again afterwards. Its non-IEC
            // filter checks only _TagBy and the contact or coil type, without the read-write test,
            // so this refill can list tags that FillReconnectTags leaves out.
            string prev_Reconnect_value = "";

            if (cbxReconnect.SelectedItem != null)
                prev_Reconnect_value = cbxReconnect.SelectedItem.ToString();

            _lstReconnectBit.Clear();
            _lstReconnectBitTagnames.Clear();
            LstAllTags = ProjectTagInformation.GetTagInformationByNode(CommonConstants.SelectedProjectID, 0);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < LstAllTags.Count; i++)
                {
                    // bit tags without forcing checkbox
                    if (LstAllTags[i]._TagBy == 1 && LstAllTags[i]._StratonDataType == "BOOL")
                    {
                        _lstReconnectBit.Add(LstAllTags[i]);
                        _lstReconnectBitTagnames.Add(LstAllTags[i]._TagName);
                    }
                }
            }
            else
            {
                for (int i = 0; i < LstAllTags.Count; i++)
                {
                    // bit tags without forcing checkbox
                    if (LstAllTags[i]._TagBy == 1 && (LstAllTags[i]._TagType == Convert.ToByte(ClassList.CommonConstants.Prizm3TagStructure.PLCTagTypes.enmInternalContact) ||
                                        LstAllTags[i]._TagType == Convert.ToByte(ClassList.CommonConstants.Prizm3TagStructure.PLCTagTypes.enmCoil)))
                    {
                        _lstReconnectBit.Add(LstAllTags[i]);
                        _lstReconnectBitTagnames.Add(LstAllTags[i]._TagName);
                    }
                }
            }
            cbxReconnect.Items.Clear();
            for (int i = 0; i < _lstReconnectBit.Count; i++)
                cbxReconnect.Items.Add(getTagNameForConcatString((ClassList.CommonConstants.Prizm3TagStructure)_lstReconnectBit[i]));

            // Reselection goes by display text, so it finds the earlier item only if that tag
            // still produces the same string.
            cbxReconnect.SelectedItem = prev_Reconnect_value;
        }

        /// <summary>
        /// Method for geting selected tag in Tag index list
        /// </summary>
        /// <param name="pTagID"></param>
        /// <param name="pArrLst"></param>
        /// <returns></returns>
        private int GetSelectedIndex(int pTagID, ArrayList pArrLst)
        {
            // Searches in order for the first tag whose _TagTagID equals pTagID. A miss, including
            // on an empty list, also returns 0, the same as a match at the first position. Every
            // element must be a Prizm3TagStructure, or the cast throws.
            int iSelIndex = 0;
            for (int i = 0; i < pArrLst.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)pArrLst[i])._TagTagID == pTagID)
                {
                    iSelIndex = i;
                    break;
                }
            }
            return iSelIndex;
        }

        //Event to enable reconnect tag combobox
        private void chckbxReconnect_CheckedChanged(object sender, EventArgs e)
        {
            // btReconnect mirrors the checkbox as 1 or 0, and FillGsmNodeStructure stores and
            // tests it. The combo and its browse button are enabled or disabled together with the
            // box.
            btReconnect = chckbxReconnect.Checked ? (byte)1 : (byte)0;
            cbxReconnect.Enabled = btnReconnect.Enabled = chckbxReconnect.Checked;
        }

        private void btnReconnect_Click(object sender, EventArgs e)
        {
            //Call tag selector dialog
            try
            {
                // A new selection dialog is built on each click and preselected with the plain tag
                // name taken from the combo's display string. It is given the current reconnect
                // lists and subscribed to the list-update event, so tags added inside it refresh
                // the combo. After the modal dialog closes, its chosen name is matched against
                // _lstReconnectBit to get a display string, which is then selected.
                _tagselectionGUI = new TagSelectionGUI();
                _tagselectionGUI.DefaultTagList.Clear();
                _tagselectionGUI.DefaultTagNamesList = new ArrayList();
                //Fill the tags
                if (cbxReconnect.SelectedItem == null)
                    _tagselectionGUI.SelectedTagName = string.Empty;
                else
                    _tagselectionGUI.SelectedTagName = getTagNameFromConcatString(cbxReconnect.SelectedItem.ToString());

                _tagselectionGUI.DefaultTagList = _lstReconnectBit;
                _tagselectionGUI.DefaultTagNamesList = _lstReconnectBitTagnames;
                _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateReconnectBitList);
                _tagselectionGUI.ShowDialog();
                cbxReconnect.SelectedItem = getTagNameForConcatString(_tagselectionGUI.SelectedTagName, _lstReconnectBit);
            }
            catch (Exception)
            {
                // Any exception in the steps above is reported with this fixed message; no
                // selection change happens after the point of failure.
                MessageBox.Show("Error occurred during tag selection", "Tag Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs while the selection dialog is still open. It refills the combo and lists, keeping
        /// the earlier selection, then hands the refreshed lists back to the dialog.
        /// </summary>
        private void _tagselectionGUI__evntUpdateReconnectBitList()
        {
            //When a tag get added from tag selection dialog, this event gets fired
            try
            {
                FillTagCombosOnTagAdd();
                _tagselectionGUI.DefaultTagList = _lstReconnectBit;
                _tagselectionGUI.DefaultTagNamesList = _lstReconnectBitTagnames;
            }
            catch (Exception)
            {
                MessageBox.Show("Error occurred during tag selection", "Tag Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the text shown in the reconnect combo. With IEC ladder support it is just the tag
        /// name. Otherwise a coil shows its address, an underscore and its bit number, followed by
        /// the name in parentheses, and other tags show their address and name. Example: a coil at
        /// 100, bit 3, named Run becomes "100_3 (Run)"; a contact at 100 named Run becomes "100
        /// (Run)".
        /// </summary>
        private string getTagNameForConcatString(ClassList.CommonConstants.Prizm3TagStructure pTag)
        {
            string strFinalTafName = pTag._TagName;
            if (!ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                if (pTag._TagType == Convert.ToByte(ClassList.CommonConstants.Prizm3TagStructure.PLCTagTypes.enmCoil))
                    strFinalTafName = pTag._TagAddress.ToString() + "_" + pTag._BitNumber.ToString() + " (" + strFinalTafName + ")";
                else
                    strFinalTafName = pTag._TagAddress + " (" + pTag._TagName + ")";

            }
            return strFinalTafName;

        }

        #endregion

    }
}

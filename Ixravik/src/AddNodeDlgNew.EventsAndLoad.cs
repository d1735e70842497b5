/*
 * Sets up the dialog that adds or edits a communication node. The constructor fills the protocol
 * and model lists, the port settings and a table of default TCP ports keyed by a byte code. The
 * Load handler builds the port list from the current unit's row in the recent-project data, then
 * branches on _addNodeDlgEdit. Edit mode loads the existing node (G9SP Ethernet or general) and
 * asks the owner which protocols sit on ports 1 and 2, while add mode applies defaults and zeroes
 * the formats and IP. Outside data comes through the public events, used as callbacks, and static
 * CommonConstants state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ClassList;
using System.Resources;
using System.Collections;
using System.Runtime.InteropServices;


namespace Ixravik
{
    public partial class AddNodeDlgNew : Form
    {
        #region Delegate and Event

        /// <summary>
        /// Each event is invoked like a method to fetch or store data held by the dialog's owner;
        /// Load calls _isOldToshibaInverterNodePresent and, in edit mode,
        /// _getHWStructProtocolOnPortValue without a null check, so handlers must be attached
        /// before the form is shown.
        /// </summary>
        public event SetUniSerialDriverSettingsIEC _setSerialDriverSettingsIEC;
        public event _getDriverStructureFromManagerIEC _getDriverStructureIEC;
        public event SetUniSerialDriverUpdateSettingsIEC _UpdateSerialDriverSettingsIEC;
        public event SetBroadCastSettings _addNodeSetBroadcastSettings;
        public event GetBroadCastSettings _getBroadcastSettings;
        public event GetBroadCastForceCmdFlags _getBroadcastForceCommandFlags;
        public event SetHWStructureSpecialPLCInfo _setHWStructureSpecialPLCInfo;
        public event GetHWStructureSpecialPLCInfo _getHWStructureSpecialPLCInfo;
        public event GetHWStructProtocolOnPort _getHWStructProtocolOnPortValue;
        public event GetProtocolLastAdderess _getProtocolLastAdderess;
        public event IsTagDefinedForNode _isTagDefinedForNode;
        public event AddSerialPrinterNode _addSerialPrinterNode;
        public event GetUSSDriverSettings _getUSSDriverSettings;
        public event SetUSSDriverSettings _setUSSDriverSettings;
        public event GetMITSQSettings _getMITSQSettings;
        public event SetMITSQSettings _setMITSQSettings;
        public event IsOldToshibaInverterNodePresent _isOldToshibaInverterNodePresent;
        #endregion     

        #region Variable Declaration
        private bool _addNodeblSerialPrinterDirtyFlag = false;
        private bool _addNodeDlgIsSerialPrinterEdit = false;

        /// <summary>
        /// Starts in the adding state; together with _addNodeDlgEdit below it decides which branch
        /// Load takes.
        /// </summary>
        private bool _addNodeDlgblAddNode = true;
        private bool _addnodeblDwnldParams = true;

        private ClassList.CommonConstants.NodeInfo _addNodeNodeInfo = new CommonConstants.NodeInfo();
        private ClassList.CommonConstants.G9SPNodeInfo _addNodeG9SPNodeInfo = new CommonConstants.G9SPNodeInfo();
        private ClassList.CommonConstants.EthernetSettings _addnodeEthernetSettings = new CommonConstants.EthernetSettings();
        /// <summary>
        /// False selects add mode in Load (defaults, "Add" caption); true loads the stored node and
        /// switches the button caption to the update text.
        /// </summary>
        private bool _addNodeDlgEdit = false;
        private string _addNodeStrNodeName = null;
        /// <summary>
        /// Defaults to 3, the same port value Load tests to route a node to the G9SP Ethernet edit
        /// path.
        /// </summary>
        private int _addNodeSelectedPortValue = 3;
        private string _addNodestrIPAddress = "0.0.0.0";
        private byte _addNodeExptype = 1;
        /// <summary>
        /// Set in Load from the first matching unit row and later used as the visibility of the
        /// per-port IBM serial checkboxes (checkBox5 for COM1, checkBox4 for COM2).
        /// </summary>
        private bool Com1Flag = false;
        private bool Com2Flag = false;
        /// <summary>
        /// Filled once per load from the owner's answer; it is not refreshed while the dialog stays
        /// open.
        /// </summary>
        private bool _addNodeIsOldToshibaNodeDefined = false;

        // High speed port data
        private byte btReconnect = 0;
        private ComponentList.TagSelectionGUI _tagselectionGUI = new ComponentList.TagSelectionGUI();

        // Modbus block size
        private byte iModbusBlkSz = 0;

        /// <summary>
        /// Source and destination address parts are held as separate bytes, each starting at 0.
        /// </summary>
        private byte _addNodeSrcAddrNetwork = 0;
        private byte _addNodeSrcAddrNode = 0;
        private byte _addNodeSrcAddrID = 0;
        private byte _addNodeDestAddrNetwork = 0;
        private byte _addNodeDestAddrNode = 0;
        private byte _addNodeDestAddrID = 0;
        private byte _addNodeKeepAlive = 1;
        private string _addnodeEditNodeName = "";
        #endregion

        #region Constructor

        public AddNodeDlgNew()
        {
            InitializeComponent();

            // The resource manager supplies every localized port, protocol and caption string that
            // Load compares against, so it must exist before any of them is read.
            _addnodeResMgr = new ResourceManager(typeof(AddNodeDlgNew));
            _lstReconnectBit = new ArrayList();
            _lstReconnectBitTagnames = new ArrayList();

            // Protocol and model lists are filled before port settings are initialised, and all of
            // it runs before Load selects items.
            AddProtocolInformation();
            AddProtocolModels();

            _addNodedsPlcDataSet = new DataSet();
            InitialisePortSettings();

            // Add some initial settings
            hashDefaultPort = new Hashtable();
            hashDefaultPort.Add(Convert.ToByte(134), 44818);
            hashDefaultPort.Add(Convert.ToByte(132), 502);
            hashDefaultPort.Add(Convert.ToByte(133), 16384);
            hashDefaultPort.Add(Convert.ToByte(138), 44818);
            hashDefaultPort.Add(Convert.ToByte(180), 8194);
            hashDefaultPort.Add(Convert.ToByte(191), 1025);
            hashDefaultPort.Add(Convert.ToByte(187), 502);
            hashDefaultPort.Add(Convert.ToByte(201), 102);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Runs the steps in order: hide or disable controls, fetch Ethernet settings, build the
        /// port list, set serial and reconnect defaults, fill the node for edit or add mode, then
        /// decide whether Add is allowed; the wait cursor covers the whole sequence.
        /// </summary>
        private void AddNodeDlg_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tvAddNode_ProtocolList.Visible = false;
            cmbAddNode_Model.Enabled = false;
            cmbAddNode_Model.Visible = true;
            btnAddNode_PlcSpecSettings.Enabled = false;

            // Clears the shared static flag so an earlier dialog's Modbus master edit does not
            // carry over into this one.
            CommonConstants._isNodeModbusMasterEdited = false;


            gbxAddNode_SelectIBMSerial.Visible = false;
            gbxAddNode_SerialPrinter.Visible = false;

            #region Fill Ethernet Settings

            _addnodeEthernetSettings = _addnodeDlgGetEthernetSettingsInfo();

            #endregion

            // Get whether any old toshiba inverter node is added or not

            _addNodeIsOldToshibaNodeDefined = _isOldToshibaInverterNodePresent();
            if (CommonConstants.ProductDataInfo.iProductID == 3503 || CommonConstants.ProductDataInfo.iProductID == 3801 || CommonConstants.ProductDataInfo.iProductID == 3504)
                checkBox4.Visible = false;
            else
                checkBox4.Visible = true;

            // The port list is rebuilt from scratch for the unit whose ModelNo equals
            // _addNodeProductId.
            cmbAddNode_Port.Items.Clear();
            DataRow[] drUnitSelection = CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Select("ModelNo='" +
                                                                                                             _addNodeProductId + "'");

            // Only the first matching row is used because of the break; with no match the list
            // stays empty and both COM flags keep their previous values. Example: COM1 "True",
            // COM2 "False", Ethernet "True" gives items [COM1 text, Ethernet text], Com1Flag true,
            // Com2Flag false.
            foreach (DataRow drUnitInformation in drUnitSelection)
            {
                if (drUnitInformation["COM1"].ToString() == "True")
                {

                    cmbAddNode_Port.Items.Add(_addnodeResMgr.GetString("strCom1"));
                    Com1Flag = true;
                }
                else
                    Com1Flag = false;
                if (drUnitInformation["COM2"].ToString() == "True")
                {
                    cmbAddNode_Port.Items.Add(_addnodeResMgr.GetString("strCom2"));
                    Com2Flag = true;
                }
                else
                    Com2Flag = false;
                if (drUnitInformation["Ethernet"].ToString() == "True")
                {
                    cmbAddNode_Port.Items.Add(_addnodeResMgr.GetString("strEthernet"));
                }
                if (drUnitInformation["ExpansionPort"].ToString() == "True")
                {
                    // Module type 1 adds the serial expansion entry and 2 the MPI entry; any other
                    // value adds no expansion port.
                    if (this.ExpansionModuletype == 1)
                    {
                        cmbAddNode_Port.Items.Add("ExpansionPort[Serial]");
                    }
                    else if (this.ExpansionModuletype == 2)
                    {
                        cmbAddNode_Port.Items.Add("ExpansionPort[MPI]");
                    }

                }
                break;
            }

            cmbAddNode_BaudRate.SelectedIndex = 0;
            cmbAddNode_DataBits.SelectedIndex = 0;
            cmbAddNode_Parity.SelectedIndex = 0;
            cmbAddNode_StopBits.SelectedIndex = 0;

            // Parameter download is checked by default and shown only for products that support
            // downloading serial parameters.
            chckbxDwnldparams.Checked = true;
            if (ClassList.CommonConstants.IsProductSupportsDwnldSerialParams(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                chckbxDwnldparams.Visible = true;
                chckbxDwnldparams.Enabled = true;
            }
            else
            {
                chckbxDwnldparams.Visible = false;
                chckbxDwnldparams.Enabled = false;
            }

            FillReconnectTags();

            tbxModbusBlksz.Text = "";
            tbxModbusBlksz.Enabled = false;

            if (cmbAddNode_Port.Items.Count > 0)
                cmbAddNode_Port.SelectedIndex = 0;
            cmbAddNode_Model.Enabled = true;

            var btSelectedProductId = CommonConstants.ProductDataInfo.iProductID;

            // When reconnect control is supported, the checkbox is shown unchecked and its tag
            // list and button are shown but disabled.
            if (!(CommonConstants.isProductSupportsReconnectControl(btSelectedProductId)))
            {
                chckbxReconnect.Enabled = false;
                chckbxReconnect.Visible = false;
                cbxReconnect.Enabled = false;
                cbxReconnect.Visible = false;
                btnReconnect.Enabled = false;
                btnReconnect.Visible = false;
            }
            else
            {
                chckbxReconnect.Enabled = true;
                chckbxReconnect.Visible = true;
                chckbxReconnect.Checked = false;
                cbxReconnect.Enabled = false;
                btnReconnect.Enabled = false;

                cbxReconnect.Visible = true;
                btnReconnect.Visible = true;
            }

            if (!_addNodeDlgEdit)
            {
                if (cmbAddNode_Port.Items.Count > 0)
                {
                    // For a serial printer being edited, port 1 selects the COM1 entry and any
                    // other value selects COM2; if that text is not in the list, IndexOf gives -1
                    // and the selection is cleared.
                    if (IsSerialPrinterEdit)
                        cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.IndexOf(_addnodeResMgr.GetString(SerialPrinterEditPort == 1 ? "strCom1" : "strCom2"));
                    else
                        cmbAddNode_Port.SelectedIndex = 0;
                }
            }

            if (_addNodeDlgEdit) //Fills Node Information in edit mode
            {
                this.btnAddNode_Add.Text = this._addnodeResMgr.GetString("strUpdate");
                // Only a node on port 3 whose protocol text equals the G9SP Ethernet string takes
                // the G9SP path; all others use the general node editor.
                if ((_addNodeG9SPNodeInfo._btPort == Convert.ToByte(3)) && (_addNodeG9SPNodeInfo._strProtocol == _addnodeResMgr.GetString("strG9SPEthernet")))
                {
                    EditG9SPNodeInformation();
                }
                else
                {
                    EditNodeInformation();
                }

                ShowPowerOnPLCCommTime(true);
                #region Enable Disable Communication Parameters
                EnableDisableCommunicationParameters(this._addNodeNodeInfo._btPLCCode);
                #endregion

                byte isIonNodePresentCom1 = Convert.ToByte(0);
                byte isIonNodePresentCom2 = Convert.ToByte(0);

                // A return of 1 for a port means the owner reports that protocol on it; either
                // port reporting 1 ticks its checkbox and enables the IBM serial group.
                isIonNodePresentCom1 = _getHWStructProtocolOnPortValue(Convert.ToByte(1));
                isIonNodePresentCom2 = _getHWStructProtocolOnPortValue(Convert.ToByte(2));

                if (isIonNodePresentCom1 == Convert.ToByte(1) || isIonNodePresentCom2 == Convert.ToByte(1))
                {

                    if (isIonNodePresentCom1 == Convert.ToByte(1))
                        checkBox5.Checked = true;

                    if (isIonNodePresentCom2 == Convert.ToByte(1))
                        checkBox4.Checked = true;

                    gbxAddNode_SelectIBMSerial.Enabled = true;
                }
                else
                    gbxAddNode_SelectIBMSerial.Enabled = false;

                TreeNode tvtemp = new TreeNode(_addnodeResMgr.GetString("strSerialPrinter"));
                tvtemp.Tag = 0;
                if (tvAddNode_ProtocolList.Nodes.Contains(tvtemp))
                    tvAddNode_ProtocolList.Nodes.Remove(tvtemp);
            }
            else // Do not fill Node Information In Add Mode
            {
                this.btnAddNode_Add.Text = this._addnodeResMgr.GetString("strAdd");
                // In add mode the G9SP integer, four-byte integer and float formats and the
                // destination IP are reset so nothing from a previous node leaks in.
                SetDefaultValues();

                // Set integer and float formats to zero
                _addNodeG9SPNodeInfo._btIntFormat = Convert.ToByte(0);
                _addNodeG9SPNodeInfo._btIntFourFormat = Convert.ToByte(0);
                _addNodeG9SPNodeInfo._btFloatFormat = Convert.ToByte(0);

                // Set the IP address to zero

                ((Control)IPAddrCntr_AddNodedestIpAddr).Text = "0.0.0.0";
            }



            checkBox5.Visible = Com1Flag; // Particular serialport with protocol IBM IEC
            checkBox4.Visible = Com2Flag;

            // In add mode, for anything except a serial printer, this overrides the earlier
            // selection with the shared CommonConstants.PortIndex; that index must be within the
            // port list or setting it throws, and a protocol must already be selected.
            if (!_addNodeDlgEdit && cmbAddNode_Protocol.SelectedItem.ToString() != _addnodeResMgr.GetString("strSerialPrinter"))
                cmbAddNode_Port.SelectedIndex = CommonConstants.PortIndex;

            // Adding is blocked while the protocol is "None" or IBM Communication (none picked yet),
            // so no node is created without a protocol, and for Serial Printer, until its Port
            // Settings link's OK.
            if (cmbAddNode_Protocol.SelectedItem.ToString() == "None" || cmbAddNode_Protocol.Text == _addnodeResMgr.GetString("strIBMCommunication") || cmbAddNode_Protocol.SelectedItem.ToString() == _addnodeResMgr.GetString("strSerialPrinter"))
            {
                btnAddNode_Add.Enabled = false;
            }
            else
                btnAddNode_Add.Enabled = true;

            // Restores the normal cursor once loading has finished.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Adds one entry per row of the third PLC information table, using the row's second
        /// column, in row order.
        /// </summary>
        private void AddProtocolInformation()
        {
            foreach (DataRow PLC in CommonConstants.PLCInformation.Tables[2].Rows)
            {
                cmbAddNode_Port.Items.Add(PLC.ItemArray[1].ToString());
            }
        }



        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Container for designer-created components; starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion

    }
}

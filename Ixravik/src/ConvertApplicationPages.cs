/*
 * Drives a Windows Forms wizard that converts the open project to another unit. It reads units and
 * model data from the catalogue tables in CommonConstants, lets the user pick a destination unit
 * and a save path, and fills the labels and port lists that the later pages show. The constructor
 * splits the source nodes by port, and Load fills the product and model lists.
 * LoadSourceDestinationValues runs when Select Model is left and fills
 * CommonConstants.SourceProductDataInfo and DestProductDataInfo. On the Node Connectivity page,
 * each serial node copied to Ethernet gets a destination protocol and model, and its tag types are
 * mapped one by one into public fields that the caller reads after Finish.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// State of the convert application wizard and its Select Model and Node Connectivity
    /// pages. The units come from the product catalogue (CommonConstants.dsRecentProjectList:
    /// UnitInformation column 2 model, 3 unit name, 13 product id, 14-16 COM1/COM2/Ethernet;
    /// ModelData column 1 unit name, 4 colours, 7-8 resolution, 13 function keys).
    /// </summary>
    public partial class ConvertApplication : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Resources are looked up by the form's own type, so they come from the resource set that
        /// belongs to ConvertApplication.
        /// </summary>
        private ResourceManager _objConvertAppResxMgr = new ResourceManager(typeof(ConvertApplication));
        private CommonConstants.KeyValues _objConvertAppKeyValues = new CommonConstants.KeyValues();
        private CommonConstants.ResolutionValues _objConvertAppResolutionValues = new CommonConstants.ResolutionValues();
        private CommonConstants.ColorValues _objConvertAppColorValues = new CommonConstants.ColorValues();
        private PortValues _objConvertAppPortValues = new PortValues();

        /// <summary>
        /// Port actions the user has built on the Ports page; ExceedsCommandLimit adds up node
        /// counts over this list.
        /// </summary>
        private List<PortActions> _lstPortActions = new List<PortActions>();
        /// <summary>
        /// Ports of the source and destination units, in the order COM1, COM2, Ethernet, rebuilt by
        /// LoadSourceDestinationValues each time it runs.
        /// </summary>
        private List<Port> _lstSourcePort = new List<Port>();
        private List<Port> _lstDestPort = new List<Port>();

        // Nodes of the source project, by port.
        private List<CommonConstants.NodeInfo> nodeListCom1 = new List<CommonConstants.NodeInfo>();
        /// <summary>
        /// These three lists keep the order of the constructor's input, and the Node Connectivity
        /// combo boxes index into them by position.
        /// </summary>
        private List<CommonConstants.NodeInfo> nodeListCom2 = new List<CommonConstants.NodeInfo>();
        private List<CommonConstants.NodeInfo> nodeListEth = new List<CommonConstants.NodeInfo>();

        /// <summary>
        /// Both start with no ports and an empty name; Load replaces the source info, and each
        /// change of the model combo box replaces the destination info.
        /// </summary>
        private ConvertModelInfo objSourceModelInfo = new ConvertModelInfo();
        private ConvertModelInfo objDestModelInfo = new ConvertModelInfo();

        private int _iNoOfSourceKeys, _iNoOfDestinationKeys;
        private bool _blConvertAppCancelClick, _blConvertAppInFinishClick;
        private int iConvertAppTotalNodesOnCom1, iConvertAppTotalNodesOnCom2, iCinvertAppTotalNodesOnEthernet;
        private bool _blIsSerialPrinterPresent1, _blIsSerialPrinterPresent2;
        private int _iConvertAppSourceProductID, _iConvertAppDestProductID;
        private int _iSelectModelSourceModelID, _iSelectModelDestModelID;
        /// <summary>
        /// Kept equal to the trimmed Save As text by its TextChanged handler and by
        /// SetDestinationProjectpath.
        /// </summary>
        private string _strSelectModelSaveAsFileName = string.Empty;
        /// <summary>
        /// Set only by SetDestinationProjectpath: true when the Save As path has a folder part and
        /// that folder exists.
        /// </summary>
        private bool blsuccess;
        /// <summary>
        /// Read by Form1_LoadNew: a serial port is offered on the Node Connectivity page only when
        /// its flag is set and it has nodes.
        /// </summary>
        private bool com1toCopy, com2toCopy;

        #endregion

        #region Results read by the caller after Finish

        /// <summary>Port values chosen on the Ports page.</summary>
        public PortValues PortValuesObject;
        /// <summary>Touch keys are made for the keys the destination lacks.</summary>
        public bool CreateTouchKeys;
        /// <summary>0: keep object size, 1: delete objects outside, 2: scale text and objects.</summary>
        public int ScalingType;
        public bool blSkipMaping;
        public bool isPortChanged;
        public bool isConvertingSerialToEthernet;
        public bool isComunicationParameterDeafult;
        /// <summary>Destination node chosen for each serial node copied to Ethernet (node name: protocol, model).</summary>
        public Dictionary<string, string[]> NodeDestinations = new Dictionary<string, string[]>();
        /// <summary>Destination tag type for each used tag type ("node name:type" to type).</summary>
        public Dictionary<string, string> TagTypeMap = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// The wizard converts the open project, whose nodes are given; its unit is
        /// CommonConstants.ProductDataInfo.iProductID.
        /// </summary>
        public ConvertApplication(List<CommonConstants.NodeInfo> plstSourceNodes)
        {
            InitializeComponent();
            // Port byte 1 is COM1, 2 is COM2 and 3 is Ethernet; a node with any other port value
            // is in none of the lists and is never shown or counted.
            foreach (CommonConstants.NodeInfo node in plstSourceNodes)
            {
                if (node._btPort == 1)
                    nodeListCom1.Add(node);
                else if (node._btPort == 2)
                    nodeListCom2.Add(node);
                else if (node._btPort == 3)
                    nodeListEth.Add(node);
            }
        }

        #region Catalogue

        /// <summary>
        /// Returns the first UnitInformation row whose product id text equals the given id, or null
        /// when none does, so a duplicated id always resolves to the earlier row.
        /// </summary>
        private static DataRow FindUnit(int piProductID)
        {
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                if (dr.ItemArray[13].ToString() == piProductID.ToString())
                    return dr;
            }
            return null;
        }

        /// <summary>The ModelData row of a unit's series (its PrizmId), as the unit page's relation and the project's product data read it.</summary>
        private static DataRow FindModelData(string pstrPrizmId)
        {
            // The loop has no break, so when several ModelData rows share the id, the last one is
            // returned; null means no row matched.
            DataRow drFound = null;
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["ModelData"].Rows)
            {
                if (dr.ItemArray[0].ToString() == pstrPrizmId)
                    drFound = dr;
            }
            return drFound;
        }

        /// <summary>
        /// A null row gives an info object with product id 0, an empty name and no ports, so the
        /// callers do not need their own null checks. Convert.ToInt32 throws when the product id
        /// text is not a whole number. A port flag counts only when its text is exactly "True".
        /// </summary>
        private static ConvertModelInfo GetModelInfo(DataRow pdrUnit)
        {
            ConvertModelInfo info = new ConvertModelInfo();
            if (pdrUnit == null)
                return info;
            info.iModelNo = Convert.ToInt32(pdrUnit.ItemArray[13].ToString());
            info.strName = pdrUnit.ItemArray[3].ToString();
            info.blCom1 = pdrUnit.ItemArray[14].ToString() == "True";
            info.blCom2 = pdrUnit.ItemArray[15].ToString() == "True";
            info.blEthernet = pdrUnit.ItemArray[16].ToString() == "True";
            return info;
        }

        /// <summary>Number of function keys of the unit with this product id.</summary>
        private int GetNoOfKeysSupported(int piModelNo)
        {
            // The parameter is a product id. The unit row's first column selects the ModelData
            // row, and 0 is returned when either row is missing or the key count is not a whole
            // number.
            DataRow drUnit = FindUnit(piModelNo);
            if (drUnit == null)
                return 0;
            DataRow drModel = FindModelData(drUnit.ItemArray[0].ToString());
            int iKeys;
            if (drModel != null && int.TryParse(drModel.ItemArray[13].ToString(), out iKeys))
                return iKeys;
            return 0;
        }

        /// <summary>Fills screen size and colours of a unit into the product data.</summary>
        private static void FillProductData(CommonConstants.ProductData pobjData, int piProductID)
        {
            DataRow drUnit = FindUnit(piProductID);
            // The product id is set even when the unit is not found; in that case, and when model
            // data is missing, the screen size and colours keep whatever values they had before.
            pobjData.iProductID = piProductID;
            if (drUnit == null)
                return;
            DataRow drModel = FindModelData(drUnit.ItemArray[0].ToString());
            if (drModel == null)
                return;
            // A vertical project's unit: its own width and height, turned.
            pobjData.ScreenWidth = Convert.ToSingle(drModel.ItemArray[CommonConstants._isProductVertical ? 8 : 7].ToString());
            pobjData.ScreenHeight = Convert.ToSingle(drModel.ItemArray[CommonConstants._isProductVertical ? 7 : 8].ToString());
            int iColors;
            // A colour count that does not parse leaves DataColorSupported unchanged.
            if (int.TryParse(drModel.ItemArray[4].ToString(), out iColors))
                pobjData.DataColorSupported = iColors;
        }

        /// <summary>
        /// Value of pstrColumn in the row of table pstrTable (of the protocol information) whose
        /// pstrKeyColumn is pstrKey and, where the table has one, whose PLC code is pbtPLCCode.
        /// </summary>
        private string GetXMLFileName(string pstrTable, string pstrColumn, string pstrKeyColumn, string pstrKey, int pbtPLCCode)
        {
            // When the named table does not exist, the LH7A400PLC table is searched instead.
            DataTable dtInfo = CommonConstants.PLCInformation.Tables[pstrTable] ?? CommonConstants.PLCInformation.Tables["LH7A400PLC"];
            foreach (DataRow dr in dtInfo.Rows)
            {
                // A table without the key column is matched on its first column instead, and a
                // table without the value column returns its second column. The key is compared
                // after trimming, but the caller's key is not trimmed.
                string strKey = dtInfo.Columns.Contains(pstrKeyColumn) ? dr[pstrKeyColumn].ToString() : dr[0].ToString();
                if (strKey.Trim() != pstrKey)
                    continue;
                // The PLC code filter applies only to tables that have a PLCCode column. Example:
                // a row whose PLCCode is "5" is skipped for code 0. The first row passing both
                // tests wins, and an empty string means no row matched.
                if (dtInfo.Columns.Contains("PLCCode") && dr["PLCCode"].ToString().Trim() != pbtPLCCode.ToString())
                    continue;
                return dtInfo.Columns.Contains(pstrColumn) ? dr[pstrColumn].ToString() : dr[1].ToString();
            }
            return string.Empty;
        }

        #endregion

        #region Select Model page

        private void Convert_Application_Load(object sender, EventArgs e)
        {
            // The source unit is the project's current product, so the source side is fixed and
            // only the destination can be chosen.
            _iConvertAppSourceProductID = CommonConstants.ProductDataInfo.iProductID;
            _iSelectModelSourceModelID = _iConvertAppSourceProductID;
            DataRow drSource = FindUnit(_iConvertAppSourceProductID);
            objSourceModelInfo = GetModelInfo(drSource);
            txtbxSelectModel_SourceModel.Text = objSourceModelInfo.strName;

            cmbxSelectModel_Product.Items.Clear();
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                // The product family is the model text up to its first hyphen, so "X-7" and "X-10"
                // both list as "X"; a model starting with a hyphen gives an empty name and is not
                // listed.
                string strProduct = dr.ItemArray[2].ToString().Split('-')[0];
                if (strProduct != string.Empty && !cmbxSelectModel_Product.Items.Contains(strProduct))
                    cmbxSelectModel_Product.Items.Add(strProduct);
            }
            // Selecting index 0 raises SelectedIndexChanged, which fills the model list and
            // selects its first item, which in turn sets the destination unit; an empty catalogue
            // leaves the destination product id at 0.
            if (cmbxSelectModel_Product.Items.Count > 0)
                cmbxSelectModel_Product.SelectedIndex = 0;

            // The Ports page lists the port actions, none of the designer's items.
            lvConvertAppPorts_CopySrcTag.Items.Clear();
            // Only Select Model starts visible; the other page group boxes, Previous and Finish
            // are hidden until the navigation code shows them.
            gbxConvertApp_SelectModel.Visible = true;
            gbxConvertApp_SelectModel.Dock = DockStyle.Fill;
            gbxConvertApp_Resolution.Visible = false;
            gbxConvertApp_Color.Visible = false;
            gbxConvertApp_Ports.Visible = false;
            gbxConvertApp_FunKeys.Visible = false;
            gbxConvertApp_FunKeys2.Visible = false;
            gbxConvertApp_AppMemory.Visible = false;
            groupBox1.Visible = false;
            btnPrevious.Visible = false;
            btnFinish.Visible = false;
        }

        private void cmbxSelectModel_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbxSelectModel_Model.Items.Clear();
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                // A unit name is listed once per family, even when several rows of that family
                // share it.
                if (dr.ItemArray[2].ToString().Split('-')[0] == cmbxSelectModel_Product.Text && !cmbxSelectModel_Model.Items.Contains(dr.ItemArray[3].ToString()))
                    cmbxSelectModel_Model.Items.Add(dr.ItemArray[3].ToString());
            }
            if (cmbxSelectModel_Model.Items.Count > 0)
                cmbxSelectModel_Model.SelectedIndex = 0;
        }

        private void cmbxSelectModel_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                // The destination is matched by unit name alone across all rows, so when two units
                // share a name, the first row in the table is taken, whatever family is selected.
                if (dr.ItemArray[3].ToString() == cmbxSelectModel_Model.Text)
                {
                    objDestModelInfo = GetModelInfo(dr);
                    _iConvertAppDestProductID = objDestModelInfo.iModelNo;
                    _iSelectModelDestModelID = objDestModelInfo.iModelNo;
                    break;
                }
            }
        }

        /// <summary>
        /// The converted project is saved as the name in the Save As box; an empty box gets
        /// "Conv_" and the project's name, and a name with no folder goes, into the project's
        /// folder. blsuccess tells whether that folder exists; if not, the user is told.
        /// </summary>
        private void SetDestinationProjectpath()
        {
            // Example: with an empty box and the project "Plant", the text becomes "Conv_Plant";
            // it has no folder part, so the next step makes it the project path combined with
            // "Conv_Plant".
            if (txtbxSelectModel_SaveAs.Text.Trim() == string.Empty && ApplicationData.NewProjectConfigureData.strProject != string.Empty)
                txtbxSelectModel_SaveAs.Text = "Conv_" + ApplicationData.NewProjectConfigureData.strProject;
            if (txtbxSelectModel_SaveAs.Text.Trim() != string.Empty && Path.GetDirectoryName(txtbxSelectModel_SaveAs.Text.Trim()) == string.Empty)
                txtbxSelectModel_SaveAs.Text = Path.Combine(ApplicationData.NewProjectConfigureData.strProjectPath, txtbxSelectModel_SaveAs.Text.Trim());
            _strSelectModelSaveAsFileName = txtbxSelectModel_SaveAs.Text.Trim();
            // A path with no folder part leaves blsuccess false, and so does a folder that does
            // not exist; the message is shown in both cases.
            string strFolder = _strSelectModelSaveAsFileName == string.Empty ? string.Empty : Path.GetDirectoryName(_strSelectModelSaveAsFileName);
            blsuccess = strFolder != string.Empty && Directory.Exists(strFolder);
            if (!blsuccess)
                MessageBox.Show("Save As needs a name in an existing folder (Browse chooses one).", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSelectModel_Browse_Click(object sender, EventArgs e)
        {
            if (browseDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the file name part of the current text is kept, and it is moved into the
                // chosen folder; an empty name falls back to "Conv_" plus the project name.
                string strName = Path.GetFileName(txtbxSelectModel_SaveAs.Text.Trim());
                if (strName == string.Empty)
                    strName = "Conv_" + ApplicationData.NewProjectConfigureData.strProject;
                txtbxSelectModel_SaveAs.Text = Path.Combine(browseDialog1.SelectedPath, strName);
            }
        }

        private void btnSelectModel_Next_Click(object sender, EventArgs e)
        {
            // Both Select Model buttons route to the shared wizard handlers, so the page has no
            // logic of its own for Next and Cancel.
            btnNext_Click(sender, e);
        }

        private void btnSelectModel_Cancel_Click(object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void txtbxSelectModel_SaveAs_TextChanged(object sender, EventArgs e)
        {
            _strSelectModelSaveAsFileName = txtbxSelectModel_SaveAs.Text.Trim();
        }

        /// <summary>Characters that no file name may hold are refused.</summary>
        private void txtbxSelectModel_SaveAs_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) is let through, and so are the backslash and colon, so a full path can
            // be typed even though those characters are not allowed in a file name. Pasted text
            // does not raise KeyPress, so it is not checked here.
            if (e.KeyChar != 8 && e.KeyChar != '\\' && e.KeyChar != ':' && Array.IndexOf(Path.GetInvalidFileNameChars(), e.KeyChar) >= 0)
                e.Handled = true;
        }

        private void txtbxSelectModel_SaveAs_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtbxSelectModel_SaveAs_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtbxSelectModel_SaveAs_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Product data, labels and ports of source and destination, for the pages after Select
        /// Model (each Next reads them); the same-port copy actions are there from the start,
        /// added when Select Model is left, so that one the user deleted stays deleted.
        /// </summary>
        private void LoadSourceDestinationValues()
        {
            // Both product data objects are shared through CommonConstants, so the later pages and
            // the caller read these values from there rather than from this form.
            FillProductData(CommonConstants.SourceProductDataInfo, _iConvertAppSourceProductID);
            FillProductData(CommonConstants.DestProductDataInfo, _iConvertAppDestProductID);

            lblConvertAppResolution_SourceModelLimit.Text = CommonConstants.SourceProductDataInfo.ScreenWidth.ToString();
            lblConvertAppResolution_DestModelLimit.Text = CommonConstants.DestProductDataInfo.ScreenWidth.ToString();
            lblConvertAppResolHeight_SourceModelLimit.Text = CommonConstants.SourceProductDataInfo.ScreenHeight.ToString();
            lblConvertAppResolHeight_DestModelLimit.Text = CommonConstants.DestProductDataInfo.ScreenHeight.ToString();
            lblConvertAppColor_NoOfSourceColor.Text = CommonConstants.SourceProductDataInfo.DataColorSupported.ToString();
            lblConvertAppColor_NoOfDestColor.Text = CommonConstants.DestProductDataInfo.DataColorSupported.ToString();

            // The key counts are looked up through the product id in each model info, so a
            // destination that was never resolved gives 0 keys.
            NoOfSourceKeys = GetNoOfKeysSupported(objSourceModelInfo.iModelNo);
            NoOfDestKeys = GetNoOfKeysSupported(objDestModelInfo.iModelNo);
            lblConvertAppFuncKeys_SourceKeys.Text = lblConvertAppKeys2_SourceKeys.Text = NoOfSourceKeys.ToString();
            lblConvertAppFuncKeys_DestinationKeys.Text = lblConvertAppKeys2_DestinationKeys.Text = NoOfDestKeys.ToString();

            _lstSourcePort = GetPorts(objSourceModelInfo);
            _lstDestPort = GetPorts(objDestModelInfo);
            lblConvertAppPorts_SourcePorts.Text = _lstSourcePort.Count.ToString();
            lblConvertAppPorts_DestinationPorts.Text = _lstDestPort.Count.ToString();
            cmbxConvertAppPorts_CopySrcTag.Items.Clear();
            // Ethernet is never offered as a copy source, so only serial nodes can be moved to
            // another port.
            foreach (Port port in _lstSourcePort)
            {
                if (port != Port.Ethernet)
                    cmbxConvertAppPorts_CopySrcTag.Items.Add(port.ToString());
            }
            cmbxConvertAppPorts_ToDest.Items.Clear();
            foreach (Port port in _lstDestPort)
                cmbxConvertAppPorts_ToDest.Items.Add(port.ToString());
            if (cmbxConvertAppPorts_ToDest.Items.Count > 0)
                cmbxConvertAppPorts_ToDest.SelectedIndex = 0;
            if (cmbxConvertAppPorts_CopySrcTag.Items.Count > 0)
                cmbxConvertAppPorts_CopySrcTag.SelectedIndex = 0;

            // Each port that both units have gets a default action that copies it to itself. The
            // visibility check limits this to calls made while Select Model is still showing, so a
            // call from a later page does not bring back an action the user deleted.
            foreach (Port port in _lstSourcePort)
            {
                if (_lstDestPort.Contains(port) && gbxConvertApp_SelectModel.Visible)
                    AddDefaultActionForPort(port.ToString(), port.ToString());
            }
        }

        /// <summary>
        /// The order is always COM1, COM2, Ethernet, which fixes the order of the port combo boxes
        /// and of the default actions.
        /// </summary>
        private static List<Port> GetPorts(ConvertModelInfo pobjInfo)
        {
            List<Port> lstPorts = new List<Port>();
            if (pobjInfo.blCom1)
                lstPorts.Add(Port.COM1);
            if (pobjInfo.blCom2)
                lstPorts.Add(Port.COM2);
            if (pobjInfo.blEthernet)
                lstPorts.Add(Port.Ethernet);
            return lstPorts;
        }

        #endregion

        #region Ports page

        private void cmbxConvertAppPorts_ToDest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ethernet cannot be copied to a serial port.
            if (cmbxConvertAppPorts_CopySrcTag.SelectedItem != null && cmbxConvertAppPorts_ToDest.SelectedItem != null)
                btnConvertAppPorts_AddAction.Enabled = !(cmbxConvertAppPorts_CopySrcTag.SelectedItem.ToString() == Convert.ToString(Port.Ethernet)
                    && (cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Convert.ToString(Port.COM1) || cmbxConvertAppPorts_ToDest.SelectedItem.ToString() == Convert.ToString(Port.COM2)));
        }

        /// <summary>
        /// True when the nodes the actions copy onto the destination port of pstrAction exceed
        /// what that port takes (TotalNodesOnCom1/Com2/Ethernet, 0 for no limit).
        /// </summary>
        private bool ExceedsCommandLimit(string pstrAction)
        {
            byte btSource, btDest, btActionSource, btActionDest;
            // Enum.Parse throws when the text is not a PortActions name. GetActionPorts reports
            // port numbers, where 1 is COM1, 2 is COM2 and any other value counts as Ethernet.
            PrizmMDI.GetActionPorts((PortActions)Enum.Parse(typeof(PortActions), pstrAction), out btSource, out btDest);
            int iLimit = btDest == 1 ? TotalNodesOnCom1 : btDest == 2 ? TotalNodesOnCom2 : TotalNodesOnEthernet;
            // A limit of zero or less means the port takes any number of nodes.
            if (iLimit <= 0)
                return false;
            int iNodes = 0;
            // Only actions already in the list are counted, so pstrAction adds its nodes only if
            // it has been added before the check. Example: with a limit of 4, COM1 with 3 nodes
            // and COM2 with 2 nodes both copied to Ethernet give 5, which exceeds it.
            foreach (PortActions action in _lstPortActions)
            {
                PrizmMDI.GetActionPorts(action, out btActionSource, out btActionDest);
                if (btActionDest != btDest)
                    continue;
                if (btActionSource == 1)
                    iNodes += nodeListCom1.Count;
                else if (btActionSource == 2)
                    iNodes += nodeListCom2.Count;
                else
                    iNodes += nodeListEth.Count;
            }
            return iNodes > iLimit;
        }

        private void SetPortValue(PortValues pobjPortValues)
        {
            // The object itself is stored, not a copy, so later changes made through the argument
            // are seen by the caller.
            PortValuesObject = pobjPortValues;
        }

        #endregion

        #region Node Connectivity page

        private List<CommonConstants.NodeInfo> SelectedPortNodes
        {
            // Any text other than COM2, including an empty selection, gives the COM1 list.
            get { return cmbxConvertAppNode_SelectPort.Text == Port.COM2.ToString() ? nodeListCom2 : nodeListCom1; }
        }

        /// <summary>Ports whose nodes go to Ethernet, and the Ethernet protocols they may take.</summary>
        private void Form1_LoadNew()
        {
            cmbxConvertAppNode_SelectPort.Items.Clear();
            // A port is listed only when it is set to be copied and has at least one node, so the
            // list can be empty.
            if (com1toCopy && nodeListCom1.Count > 0)
                cmbxConvertAppNode_SelectPort.Items.Add(Port.COM1.ToString());
            if (com2toCopy && nodeListCom2.Count > 0)
                cmbxConvertAppNode_SelectPort.Items.Add(Port.COM2.ToString());

            cmbxConvertAppNode_DestinationProtocol.Items.Clear();
            foreach (DataRow drPlcInfo in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                // A protocol is offered only when its row names a file in the second column and
                // its sixth column converts to true; Convert.ToBoolean throws on text that is not
                // a boolean.
                if (drPlcInfo.ItemArray[1].ToString() != "" && Convert.ToBoolean(drPlcInfo.ItemArray[5]))
                    cmbxConvertAppNode_DestinationProtocol.Items.Add(drPlcInfo.ItemArray[0].ToString());
            }
        }

        private void cmbxConvertAppNode_SelectPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbxConvertAppNode_SourceModel.Items.Clear();
            // Items are added in list order, so an item's index in this combo box is the node's
            // index in SelectedPortNodes.
            foreach (CommonConstants.NodeInfo node in SelectedPortNodes)
                cmbxConvertAppNode_SourceModel.Items.Add(node._strModel);
            if (cmbxConvertAppNode_SourceModel.Items.Count > 0)
                cmbxConvertAppNode_SourceModel.SelectedIndex = 0;
        }

        /// <summary>The tag types (register names) the source node's model has.</summary>
        private void cmbxConvertAppNode_SourceModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbxConvertAppNode_UsedTagType.Items.Clear();
            // The range check covers an empty list and a port change that leaves a stale index.
            if (cmbxConvertAppNode_SourceModel.SelectedIndex < 0 || cmbxConvertAppNode_SourceModel.SelectedIndex >= SelectedPortNodes.Count)
                return;
            CommonConstants.NodeInfo node = SelectedPortNodes[cmbxConvertAppNode_SourceModel.SelectedIndex];
            lblConvertAppNode_SourceProtocol.Text = node._strProtocol;
            // The node's protocol file comes from the PLCTypes table, matched by protocol name and
            // the node's PLC code.
            foreach (string strType in GetRegisterNames(GetXMLFileName("PLCTypes", "FileName", "PLCName", node._strProtocol, node._btPLCCode), node._strModel))
                lbxConvertAppNode_UsedTagType.Items.Add(strType);
            string[] astrDest;
            // When the node already has a destination, it is shown again; setting the protocol
            // raises its change handler, which reloads the model list before the model is
            // selected.
            if (NodeDestinations.TryGetValue(node._strName, out astrDest))
            {
                cmbxConvertAppNode_DestinationProtocol.SelectedItem = astrDest[0];
                cmbxConvertAppNode_DestinationModel.SelectedItem = astrDest[1];
            }
        }

        /// <summary>Register names (Name1) of a model in a protocol's file.</summary>
        private static List<string> GetRegisterNames(string pstrFile, string pstrModel)
        {
            List<string> lstNames = new List<string>();
            // An empty list is returned when no file is named, the file is missing, or the model
            // is not in it.
            if (pstrFile == string.Empty || !File.Exists(pstrFile))
                return lstNames;
            DataSet dsXml = new DataSet();
            dsXml.ReadXml(pstrFile);
            // The model name is passed through EscapeFilterValue before it is quoted in the filter
            // text. Only the first matching model row is used, and its first column gives the
            // model number.
            DataRow[] drModels = dsXml.Tables["ModelInformation"].Select("ModelName='" + EscapeFilterValue(pstrModel) + "'");
            if (drModels.Length == 0)
                return lstNames;
            // Names are kept in the order of the register rows, and each name appears only once.
            foreach (DataRow dr in dsXml.Tables["RegisterInformation"].Select("ModelNo =" + Convert.ToInt32(drModels[0].ItemArray[0].ToString())))
            {
                if (!lstNames.Contains(dr["Name1"].ToString()))
                    lstNames.Add(dr["Name1"].ToString());
            }
            return lstNames;
        }

        private void cmbxConvertAppNode_DestinationProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbxConvertAppNode_DestinationModel.Items.Clear();
            // PLCTypes is searched with PLC code 0; if nothing is found, the protocol's row in
            // LH7A400PLC gives the file, and the last matching row wins.
            string strFile = GetXMLFileName("PLCTypes", "FileName", "PLCName", cmbxConvertAppNode_DestinationProtocol.Text, 0);
            if (strFile == string.Empty)
            {
                foreach (DataRow dr in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
                {
                    if (dr.ItemArray[0].ToString() == cmbxConvertAppNode_DestinationProtocol.Text)
                        strFile = dr.ItemArray[1].ToString();
                }
            }
            if (strFile == string.Empty || !File.Exists(strFile))
                return;
            DataSet dsXml = new DataSet();
            dsXml.ReadXml(strFile);
            // ReadXml loads the whole file each time the protocol changes; a file without a
            // ModelInformation table makes the Rows access throw.
            foreach (DataRow dr in dsXml.Tables["ModelInformation"].Rows)
                cmbxConvertAppNode_DestinationModel.Items.Add(dr["ModelName"].ToString());
        }

        /// <summary>The destination node of the selected source node, and its tag types.</summary>
        private void cmbxConvertAppNode_DestinationModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The destination is stored under the node's name, so nodes with the same name on COM1
            // and COM2 share one entry. The last choice made overwrites any earlier one.
            if (cmbxConvertAppNode_SourceModel.SelectedIndex >= 0 && cmbxConvertAppNode_SourceModel.SelectedIndex < SelectedPortNodes.Count)
                NodeDestinations[SelectedPortNodes[cmbxConvertAppNode_SourceModel.SelectedIndex]._strName] =
                    new string[] { cmbxConvertAppNode_DestinationProtocol.Text, cmbxConvertAppNode_DestinationModel.Text };

            lbxConvertAppNode_DestinationTagType.Items.Clear();
            // The destination tag types come from the file of the first LH7A400PLC row whose name
            // matches the protocol, and not from the PLCTypes lookup used for the model list.
            foreach (DataRow dr in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Rows)
            {
                if (dr.ItemArray[0].ToString() == cmbxConvertAppNode_DestinationProtocol.Text)
                {
                    foreach (string strType in GetRegisterNames(dr.ItemArray[1].ToString(), cmbxConvertAppNode_DestinationModel.Text))
                        lbxConvertAppNode_DestinationTagType.Items.Add(strType);
                    break;
                }
            }
        }

        /// <summary>A used tag type shows the destination type it is mapped to.</summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxConvertAppNode_UsedTagType.SelectedItem == null || cmbxConvertAppNode_SourceModel.SelectedIndex < 0 || cmbxConvertAppNode_SourceModel.SelectedIndex >= SelectedPortNodes.Count)
                return;
            // Keys join the node name and the tag type with a colon. Example: node "PLC1" and type
            // "D" give "PLC1:D".
            string strKey = SelectedPortNodes[cmbxConvertAppNode_SourceModel.SelectedIndex]._strName + ":" + lbxConvertAppNode_UsedTagType.SelectedItem;
            string strDest;
            // An unmapped type looks for a destination type with the same name; if there is none,
            // the destination selection stays as it was.
            if (!TagTypeMap.TryGetValue(strKey, out strDest))
                strDest = lbxConvertAppNode_UsedTagType.SelectedItem.ToString();
            int iIndex = lbxConvertAppNode_DestinationTagType.Items.IndexOf(strDest);
            if (iIndex >= 0)
                lbxConvertAppNode_DestinationTagType.SelectedIndex = iIndex;
        }

        /// <summary>Maps the selected used tag type to the selected destination type.</summary>
        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxConvertAppNode_UsedTagType.SelectedItem == null || lbxConvertAppNode_DestinationTagType.SelectedItem == null
                || cmbxConvertAppNode_SourceModel.SelectedIndex < 0 || cmbxConvertAppNode_SourceModel.SelectedIndex >= SelectedPortNodes.Count)
                return;
            string strKey = SelectedPortNodes[cmbxConvertAppNode_SourceModel.SelectedIndex]._strName + ":" + lbxConvertAppNode_UsedTagType.SelectedItem;
            // Each selection overwrites the mapping for that node and type, so the last choice is
            // the one the caller reads.
            TagTypeMap[strKey] = lbxConvertAppNode_DestinationTagType.SelectedItem.ToString();
        }

        #endregion
    }

    /// <summary>A unit as the convert wizard sees it.</summary>
    public class ConvertModelInfo
    {
        /// <summary>Product id of the unit.</summary>
        public int iModelNo;
        /// <summary>
        /// Unit name as listed in the model combo box; the three flags tell which of COM1, COM2 and
        /// Ethernet the unit has.
        /// </summary>
        public string strName = string.Empty;
        public bool blCom1;
        public bool blCom2;
        public bool blEthernet;
    }

    /// <summary>What the Ports page of the convert wizard sets.</summary>
    public class PortValues
    {
        /// <summary>
        /// The lists start empty rather than null, so a caller can read them even when the Ports
        /// page set nothing.
        /// </summary>
        public bool _blCopyFromSource;
        public bool _blSetDefaultParameters;
        public int _iNoOfSourcePorts;
        public int _iNoOfDestPorts;
        public List<Port> _lstSourcePorts = new List<Port>();
        public List<Port> _lstDestPorts = new List<Port>();
        public List<PortActions> _lstPortActions = new List<PortActions>();
    }

    /// <summary>Stops a control from repainting while its pages are swapped.</summary>
    public static class DrawingControl
    {
        public static void SuspendDrawing(Control pControl)
        {
            // Only layout is suspended here; each call must be paired with ResumeDrawing, or the
            // control's pending layout is never applied.
            pControl.SuspendLayout();
        }

        public static void ResumeDrawing(Control pControl)
        {
            // Passing true applies the pending layout at once, and Refresh then redraws the
            // control and its children.
            pControl.ResumeLayout(true);
            pControl.Refresh();
        }
    }
}

/*
 * Lays out a modal form for starting a new project and hands the chosen values back through public
 * properties after it closes. On load, LoadDefaultNewProjectSettings builds a two-level
 * series/unit tree from the shared recent-project data set and a protocol/model tree from the PLC
 * tables. It also proposes a free "Untitled" name. Selecting a unit fires treeView2_AfterSelect,
 * which bolds the choice and runs ShowData to refill the picture, I/O labels, port list and analog
 * link from the ModelData and UnitInformation tables. Clicks in the protocol tree record the
 * protocol and model names that FillNodeStructure later reads. On OK the handler checks the name,
 * asks before overwriting and looks up ProductID, then FillNodeStructure fills the node settings
 * through SetCommParameters, GetNodeRegLenght and IsModelTypePLC before the form closes.
 */
#region using

using System;
using System.Windows.Forms;
using System.IO;
using ClassList;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

#endregion using

namespace Ixravik
{
    /// <summary>
    /// Dialog that collects a new project's folder, name, panel unit, port, protocol and
    /// orientation. It closes without setting DialogResult, so callers read Finish to tell OK from
    /// Cancel. On OK it also fills Nodeinformation with the controller node's settings.
    /// </summary>
    public class NewPrizmProject : Form
    {
        /// <summary>
        /// Shared by every instance of the dialog, so each new dialog continues numbering from the
        /// last one. It drives the suggested "Untitled" name and the node name, and GetCount
        /// exposes it.
        /// </summary>
        static int count = 1;
        private int _newProjectscreenCount = 0;
        /// <summary>
        /// _newProjectAnalogConfig holds column 11 of the last unit ShowData matched, and it
        /// decides both whether the analog link shows and whether clicking it opens the analog
        /// window. _newProjectbFinish stays false unless OK gets past the name checks.
        /// </summary>
        private bool _newProjectAnalogConfig, _newProjectbFinish = false;
        private string _newProjectProjectName = "", _newProjectProjectSavePath = "";
        private ProjectType _newProjectprojectType = ProjectType.Standard;
        /// <summary>
        /// The project detail fields stay empty unless the Project Information dialog reports
        /// Finish, and nothing else in the class writes them.
        /// </summary>
        private string _newProjectprojectTitle = "";
        private string _newProjectprojectAuthor = "";
        private string _newProjectprojectPassword = "";
        private string _newProjectprojectDateLastModified = "";
        private string _newProjectprojectTimeLastModifed = "";
        private string _newProjectprojectDescription = "";
        private ArrayList _newProjectev3ProductList = new ArrayList();
        private ArrayList _newProjectev3ProductBMPList = new ArrayList();
        private bool _newProjectenableScreenSaver = false;
        private ushort _newProjectscreenSaverTime = 0;
        /// <summary>
        /// The class never assigns either float-format flag after it is created, so callers always
        /// read high/low false and low/high true.
        /// </summary>
        private bool _newProjectHighWordLowWordFloatFormat = false;
        private bool _newProjectLowWordHighWordFloatFormat = true;
        /// <summary>
        /// Both ids are set by ShowData from the ModelData and UnitInformation rows it matched. The
        /// column 11 analog lookup and the analog window then use them together to find the same
        /// unit row again.
        /// </summary>
        private int iSelModelSeriesId = 0, iSelHIOId = 0;
        private int _newprojectProductID = 0;
        private ArrayList _newProjectRecentProjectPath, _newProjectRecentProjectName;
        /// <summary>
        /// Table names, column names, the "True" text, the default "Untitled" prefix and every
        /// message string are read through this manager, so the resources must hold those keys.
        /// </summary>
        System.Resources.ResourceManager _newProjectResources = new System.Resources.ResourceManager(typeof(NewPrizmProject));
        private bool _newProjectProperties = false;
        /// <summary>
        /// The OK handler overwrites this from the checkbox, so a value set through the property
        /// before showing the dialog does not survive an accepted OK.
        /// </summary>
        private bool _newProjOpenScreenExplorer = true;
        private bool _newProjectOrientation = true;
        private bool blDownLoadTagName = true;
        /// <summary>
        /// Reset to its default in Form1_Load. Protocol clicks then set the PLC model number, and
        /// FillNodeStructure fills the rest when OK is accepted.
        /// </summary>
        private CommonConstants.NodeInfo _addnodeNodeInfo;
        /// <summary>
        /// Both names stay empty until a protocol tree node is clicked. An untouched protocol
        /// choice therefore behaves like "None" and skips the communication lookups.
        /// </summary>
        private string _addnodestrModelName = "";
        private string _addnodestrProtocolName = "";
        /// <summary>
        /// The analog flags and lists change only when the analog window closes with Finish set.
        /// Otherwise they keep their defaults or whatever the caller assigned.
        /// </summary>
        private bool blAnalogOutputEnable = false;
        private bool blAnalogInputEnable = false;
        private List<CommonConstants.AnalogInputConfiguration> _newProjectlstAnalogInputStruct = new List<CommonConstants.AnalogInputConfiguration>();
        private List<CommonConstants.AnalogOutputConfiguration> _newProjectlstAnalogOutputStruct = new List<CommonConstants.AnalogOutputConfiguration>();
        private Label lblNewProject_SaveDir;
        private TextBox txtbSaveAddr;
        private Button btnNewProject_Browse;
        private Label lblNewProject_ProjectName;
        private TextBox txbNewProject_ProjectName;
        private GroupBox gbxNewProject_HMIConfig;
        private Label lblNewProject_ProtocolName;
        private GroupBox gbxNewProject_IOImageInfo;
        private RadioButton rbtnNewproject_Vertical;
        private RadioButton rbtnNewProject_Horizontal;
        private Button btNewProject_Ok;
        private Button btNewProject_Cancel;
        private Button btNewProject_Help;
        /// <summary>
        /// A drop-down list that ShowData clears and refills with the names of the port columns
        /// enabled for the selected unit.
        /// </summary>
        private ComboBox cmbNewProject_SelPort;
        private Label lblNewProject_PortName;
        /// <summary>
        /// Holds at most one item, the text of the current protocol choice. The real choice is made
        /// in the protocol tree, which appears when this combo is clicked.
        /// </summary>
        private ComboBox cmbNewProject_SelProtocol;
        private LinkLabel llblNewProject_AnalogIOConfig;
        private LinkLabel linkLabel2;
        private Label lblNewProject_AnalogOutputs;
        private Label lblNewProject_AnalogInputs;
        private Label lblNewProject_DigitalOutputs;
        private Label lblNewProject_Digital;
        private Label lblNewproject_Analog;
        private Label lblNewproject_Outputs;
        private Label lblNewProject_Inputs;
        private GroupBox gbxNewProject_IOType;
        /// <summary>
        /// Hidden at start and placed just below the protocol combo, so it acts as that combo's
        /// drop-down list.
        /// </summary>
        private TreeView trvNewproject_SelProtocolTree;
        private ImageList imageList1;
        private PictureBox pbxNewProject_UnitBitmap;
        private GroupBox gbxNewProject_DisplayOrientation;
        private GroupBox gbxNewProject_IO;
        private TreeView trvNewproject_SelUnitTree;
        private Label lblNewProject_DigitalOutputValue;
        private Label lblNewProject_AnalogOutputValue;
        private Label lblNewProject_DigitalInputValue;
        private Label lblNewProject_AnalogInputValue;
        private Label lblNewProject_AnalogOutputType;
        private Label lblNewProject_AnalogInputputType;
        private Label lblNewProject_DigitalOutputType;
        private GroupBox gbxNewProject_Note;
        private Label lblNewProject_Note;
        private GroupBox groupBox7;
        private RichTextBox rtbxNewProject_UnitInfo;
        private System.Windows.Forms.CheckBox chkbxNewProject_OpenScreenExplorer;
        /// <summary>
        /// Owns imageList1, which Dispose releases through this container.
        /// </summary>
        private IContainer components;

        public NewPrizmProject()
        {
            // Both lists are created before InitializeComponent, so they are never null even
            // though only private write-only setters can replace them.
            _newProjectRecentProjectPath = new ArrayList();
            _newProjectRecentProjectName = new ArrayList();
            FormBorderStyle = FormBorderStyle.FixedSingle;
            InitializeComponent();
        }

        /// <summary>
        /// Starts true to match the checkbox's checked default. The OK handler copies the checkbox
        /// state into it.
        /// </summary>
        public bool OpenScreenExplorer
        {
            get { return _newProjOpenScreenExplorer; }
            set { _newProjOpenScreenExplorer = value; }
        }

        #region Properties
        /// <summary>
        /// Like ProjectTitle, ProjectPassword, ProjectDescription and the last-edited date and
        /// time, this stays empty unless the Project Information dialog finished.
        /// </summary>
        public string ProjectAuthor
        {
            get { return _newProjectprojectAuthor; }
        }

        /// <summary>
        /// After an accepted OK this holds the typed name plus ProjectExtension, for example
        /// "Untitled2" followed by the extension, not the bare text box value.
        /// </summary>
        public string ProjectName
        {
            get { return _newProjectProjectName; }
            set { _newProjectProjectName = value; }
        }

        /// <summary>
        /// The folder alone, taken from the read-only save box. The OK handler joins it to the name
        /// with a backslash when it checks for an existing file.
        /// </summary>
        public string ProjectSavePath
        {
            get { return _newProjectProjectSavePath; }
            set { _newProjectProjectSavePath = value; }
        }

        /// <summary>
        /// The backing field is never reassigned inside the class, so this reads Standard.
        /// </summary>
        public ProjectType ProjectType
        {
            get { return _newProjectprojectType; }
        }

        public string ProjectTitle
        {
            get { return _newProjectprojectTitle; }
        }

        /// <summary>
        /// True means horizontal, false means vertical. The horizontal radio button is checked by
        /// default, which matches the initial true.
        /// </summary>
        public bool Orientation
        {
            get { return _newProjectOrientation; }
            set { _newProjectOrientation = value; }
        }

        /// <summary>
        /// Reads the static counter. After an accepted OK it has been raised at least once by the
        /// click, so it equals the suffix used in the node name.
        /// </summary>
        public int GetCount
        {
            get { return count; }
        }

        public string ProjectPassword
        {
            get { return _newProjectprojectPassword; }
        }

        public string DateLastEdited
        {
            get { return _newProjectprojectDateLastModified; }
        }

        public string TimeLastEdited
        {
            get { return _newProjectprojectTimeLastModifed; }
        }

        public string ProjectDescription
        {
            get { return _newProjectprojectDescription; }
        }

        /// <summary>
        /// Stored and returned as given. The class itself does not read either product list.
        /// </summary>
        public ArrayList PrizmEv3ProductList
        {
            get { return _newProjectev3ProductList; }
            set { _newProjectev3ProductList = value; }
        }

        public ArrayList PrizmEv3ProductBMPList
        {
            get { return _newProjectev3ProductBMPList; }
            set { _newProjectev3ProductBMPList = value; }
        }

        /// <summary>
        /// The screen saver settings are kept only for the caller, and nothing in this form reads
        /// them.
        /// </summary>
        public bool EnableScreenSaver
        {
            get { return _newProjectenableScreenSaver; }
            set { _newProjectenableScreenSaver = value; }
        }

        public ushort ScreenSaverTime
        {
            get { return _newProjectscreenSaverTime; }
            set { _newProjectscreenSaverTime = value; }
        }

        /// <summary>
        /// Defaults to true, and nothing in the form changes it.
        /// </summary>
        public bool DownLoadTagName
        {
            get { return blDownLoadTagName; }
            set { blDownLoadTagName = value; }
        }

        public bool HighWordLowWordFloatFormat
        {
            get { return _newProjectHighWordLowWordFloatFormat; }
        }

        /// <summary>
        /// Complete only after Finish is true. Before OK it holds at most the PLC model number set
        /// by protocol clicks.
        /// </summary>
        public CommonConstants.NodeInfo Nodeinformation
        {
            get { return _addnodeNodeInfo; }
        }

        public bool LowWordHighWordFloatFormat
        {
            get { return _newProjectLowWordHighWordFloatFormat; }
        }

        /// <summary>
        /// Set on OK from column 13 of the last UnitInformation row whose unit name matches. If no
        /// row matches, it keeps whatever value it had before.
        /// </summary>
        public int ProductID
        {
            get { return _newprojectProductID; }
            set { _newprojectProductID = value; }
        }

        /// <summary>
        /// Set only after a valid name has been accepted, just before the node settings are filled
        /// and the form closes.
        /// </summary>
        public bool Finish
        {
            get { return _newProjectbFinish; }
        }

        /// <summary>
        /// Write-only, and nothing in the class calls either setter.
        /// </summary>
        private ArrayList RecentProjectPath
        {
            set { _newProjectRecentProjectPath = value; }
        }

        private ArrayList RecentProjectList
        {
            set { _newProjectRecentProjectName = value; }
        }

        /// <summary>
        /// A flag stored for callers, and this form never reads it.
        /// </summary>
        public bool Properties
        {
            get { return _newProjectProperties; }
            set { _newProjectProperties = value; }
        }

        /// <summary>
        /// Reflects column 11 of the unit last shown by ShowData, so after a selection it overrides
        /// any value a caller assigned.
        /// </summary>
        public bool AnalogConfiguration
        {
            get { return _newProjectAnalogConfig; }
            set { _newProjectAnalogConfig = value; }
        }

        public bool AnalogInputEnable
        {
            get { return blAnalogInputEnable; }
            set { blAnalogInputEnable = value; }
        }

        public bool AnalogOutputEnable
        {
            get { return blAnalogOutputEnable; }
            set { blAnalogOutputEnable = value; }
        }

        /// <summary>
        /// The analog window's result replaces the list object itself rather than copying into it,
        /// so callers holding the old list no longer see updates.
        /// </summary>
        public List<CommonConstants.AnalogInputConfiguration> AnalogInputList
        {
            get { return _newProjectlstAnalogInputStruct; }
            set { _newProjectlstAnalogInputStruct = value; }
        }

        public List<CommonConstants.AnalogOutputConfiguration> AnalogOutputList
        {
            get { return _newProjectlstAnalogOutputStruct; }
            set { _newProjectlstAnalogOutputStruct = value; }
        }
        #endregion Properties

        /// <summary>
        /// Runs once per Load. It adds the relation, builds the unit tree, selects a default unit
        /// (which runs ShowData), builds the protocol tree, proposes a free name and finally
        /// removes the relation. Each later step depends on the tables being present in the shared
        /// data sets.
        /// </summary>
        private void LoadDefaultNewProjectSettings()
        {
            _newProjectscreenCount++;
            // Sets the save box to the process's current directory, replacing the designer's
            // default text. The free-name search below looks in this same directory. If the user
            // later browses to another folder, only the OK handler's overwrite prompt checks the
            // chosen folder.
            txtbSaveAddr.Text = Directory.GetCurrentDirectory();
            #region Relations
            // The relation lets parent rows find their unit rows by PrizmId. Its name comes from
            // resources and it is removed again at the end of this method. The data set is shared,
            // so adding the same relation on a second opening would throw a duplicate-name
            // exception.
            DataRelation r1 = new DataRelation(_newProjectResources.GetString("r1"), CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("ModelData")].Columns[_newProjectResources.GetString("PrizmId")], CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[_newProjectResources.GetString("PrizmId")]);
            CommonConstants.dsRecentProjectList.Relations.Add(r1);
            #endregion Relations
            TreeNode tNode = null;
            DataRow[] childRows = null;
            // Each row of table 1 becomes a top-level series node. Column 1 is the text that
            // ShowData later looks up in ModelData column 1, so both must hold the same names.
            foreach (DataRow parentRow in CommonConstants.dsRecentProjectList.Tables[1].Rows)
            {
                tNode = new TreeNode(parentRow.ItemArray[1].ToString());
                if (!trvNewproject_SelUnitTree.Nodes.Contains(tNode))
                {
                    trvNewproject_SelUnitTree.Nodes.Add(tNode);
                }
                // Returns the UnitInformation rows whose PrizmId equals this series row's PrizmId.
                // For example, a series with three such rows gets three child nodes labelled from
                // column 3.
                childRows = parentRow.GetChildRows(r1);
                // A series with exactly one unit gets no child nodes and stays a leaf. ShowData's
                // leaf branch then looks up a unit whose column 3 equals the series name.
                if (childRows.Length > 1)
                {
                    foreach (DataRow childRow in childRows)
                    {
                        // tNode.Index is valid because the node was just added. The label is
                        // column 3, the unit name that ShowData and the OK handler match against
                        // UnitInformation column 3.
                        trvNewproject_SelUnitTree.Nodes[tNode.Index].Nodes.Add(childRow.ItemArray[3].ToString());
                    }
                }
            }

            //Selecting First Node
            trvNewproject_SelUnitTree.Select();
            // Prefers the first unit under the series whose text is "Prizm 545" and otherwise
            // falls back to the first node. The chosen node must have at least one child, or
            // Nodes[0] throws. Setting SelectedNode raises AfterSelect, which runs ShowData and
            // fills the port combo before the next check.
            for (int i = 0; i < trvNewproject_SelUnitTree.Nodes.Count; i++)
            {
                if (trvNewproject_SelUnitTree.Nodes[i].Text.Equals("Prizm 545"))
                {
                    trvNewproject_SelUnitTree.SelectedNode = trvNewproject_SelUnitTree.Nodes[i].Nodes[0];
                    break;
                }
                else
                {
                    // This fallback goes to the first series' first unit, or to the series itself
                    // when it is a leaf. It runs on each non-matching pass of the loop, so a later
                    // match overrides it.
                    if (trvNewproject_SelUnitTree.Nodes[0].Nodes.Count > 0)
                        trvNewproject_SelUnitTree.SelectedNode = trvNewproject_SelUnitTree.Nodes[0].Nodes[0];
                    else trvNewproject_SelUnitTree.SelectedNode = trvNewproject_SelUnitTree.Nodes[0];
                }
            }
            // ShowData has normally set this already. The guard matters when the unit tree is
            // empty, the loop never runs and the port list stays empty.
            if (cmbNewProject_SelPort.Items.Count > 0) cmbNewProject_SelPort.SelectedIndex = 0;

            // The "None" entry is always node 0, so it is what the protocol combo shows until the
            // user picks another protocol.
            tNode = new TreeNode(_newProjectResources.GetString("None"));
            trvNewproject_SelProtocolTree.Nodes.Add(tNode);
            // Rows of table 0 are protocols that have a model file. Column 0 is the display name
            // that SetCommParameters and GetNodeRegLenght later match.
            foreach (DataRow parentRow in CommonConstants.PLCInformation.Tables[0].Rows)
            {
                tNode = new TreeNode(parentRow.ItemArray[0].ToString());
                if (!trvNewproject_SelProtocolTree.Nodes.Contains(tNode))
                {
                    trvNewproject_SelProtocolTree.Nodes.Add(tNode);
                }
                // Each protocol row in table 0 names an XML file in column 1. Column 1 of that
                // file's first table lists the models shown as children. GetNodeRegLenght reads
                // the same file again when OK is pressed.
                DataSet ds = new DataSet();
                foreach (DataTable dt in ds.Tables) { dt.BeginLoadData(); }
                // The path in column 1 is read from disk during load, so a missing or malformed
                // file throws out of Form1_Load. A relative path resolves against the current
                // directory.
                ds.ReadXml(parentRow.ItemArray[1].ToString());
                foreach (DataTable dt in ds.Tables) { dt.EndLoadData(); }
                foreach (DataRow childRow in ds.Tables[0].Rows)
                {
                    // The row order in the XML file fixes each model's node index. The click
                    // handler turns that index into the PLC model number.
                    trvNewproject_SelProtocolTree.Nodes[tNode.Index].Nodes.Add(childRow.ItemArray[1].ToString());
                }
            }
            // Protocols in table 1 have no model list and appear as leaves. IsModelTypePLC uses
            // the same table to give such protocols node type 0.
            foreach (DataRow parentRow in CommonConstants.PLCInformation.Tables[1].Rows)
            {
                tNode = new TreeNode(parentRow.ItemArray[0].ToString());
                if (!trvNewproject_SelProtocolTree.Nodes.Contains(tNode))
                {
                    trvNewproject_SelProtocolTree.Nodes.Add(tNode);
                }
            }
            trvNewproject_SelProtocolTree.Focus();
            cmbNewProject_SelProtocol.Items.Clear();
            // The combo shows node 0's text, "None", but the stored protocol and model names stay
            // empty. If OK is pressed without a protocol click, FillNodeStructure skips the
            // lookups and IsModelTypePLC("") returns true, so the node type becomes 2.
            cmbNewProject_SelProtocol.Items.Add(trvNewproject_SelProtocolTree.Nodes[0].Text);
            cmbNewProject_SelProtocol.SelectedIndex = 0;
            // Picks the first Untitled name with no project file in the current directory. For
            // example, with count 1 and an existing Untitled1 file, count becomes 2 and the
            // suggestion is Untitled2. Because count is static, the next dialog starts from 2.
            string fileName = _newProjectResources.GetString("Untitled") + count;
            string sFilePath = Directory.GetCurrentDirectory() + "\\" + fileName;
            while (File.Exists(sFilePath + CommonConstants.ProjectExtension))
            {
                count++;
                fileName = _newProjectResources.GetString("Untitled") + count;
                sFilePath = Directory.GetCurrentDirectory() + "\\" + fileName;
            }
            // Setting Text raises TextChanged, which enables OK because the suggested name is not
            // empty.
            txbNewProject_ProjectName.Text = fileName;
            // Clears every relation on the shared data set, not only r1, so that the next call can
            // add r1 again.
            CommonConstants.dsRecentProjectList.Relations.Clear();
            btNewProject_Ok.Focus();
        }

        /// <summary>
        /// Runs when the form is first shown, so each new instance rebuilds both trees from the
        /// shared tables.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Resets the node settings on every load, so values from an earlier protocol choice
            // don't carry over.
            _addnodeNodeInfo = default(CommonConstants.NodeInfo);
            LoadDefaultNewProjectSettings();
            // Called after LoadDefaultNewProjectSettings has focused OK, so keyboard focus ends on
            // the unit tree.
            trvNewproject_SelUnitTree.Focus();
        }

        /// <summary>
        /// The combo's drop-down height is 1 in the designer, so clicking it effectively shows only
        /// this tree. Picking a node or leaving the tree hides it again.
        /// </summary>
        private void comboBox1_Click(object sender, EventArgs e)
        {
            trvNewproject_SelProtocolTree.Visible = true;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// pstrModel is matched against the protocol name in column 0 of table 0. If several rows
        /// match, the last one wins. If none matches, bPLCId stays 0 and the port lookup below
        /// matches only rows whose PLC id is 0. Every Convert.ToByte here throws on text that is
        /// not a number from 0 to 255.
        /// </summary>
        private void SetCommParameters(string pstrModel, byte bPortId)
        {
            // Starts at 0 so that, when no protocol row matches, the PortPLCData lookup below
            // looks for rows with PLC id 0.
            byte bPLCId = 0;
            foreach (DataRow drProtocolRow in CommonConstants.PLCInformation.Tables[0].Rows)
            {
                if (pstrModel.Equals(drProtocolRow.ItemArray[0].ToString()))
                {
                    bPLCId = Convert.ToByte(drProtocolRow.ItemArray[2].ToString());
                    // Retry count, interframe delay and response time come from columns 3 to 5 of
                    // the same protocol row. Convert.ToUInt16 throws on text outside 0 to 65535.
                    _addnodeNodeInfo._btPLCCode = bPLCId;
                    _addnodeNodeInfo._btRetryCount = Convert.ToByte(drProtocolRow.ItemArray[3].ToString());
                    _addnodeNodeInfo._usInterframeDelay = Convert.ToUInt16(drProtocolRow.ItemArray[4].ToString());
                    _addnodeNodeInfo._usResponseTime = Convert.ToUInt16(drProtocolRow.ItemArray[5].ToString());
                }
            }
            // The port id is the fixed number of the port chosen in the combo, as set in
            // FillNodeStructure.
            foreach (DataRow drPortRow in CommonConstants.PLCInformation.Tables[2].Rows)
            {
                if (bPortId == Convert.ToByte(drPortRow.ItemArray[0].ToString()))
                {
                    // FillNodeStructure empties _strPortName before calling here, so if no port
                    // row matches, the name stays empty. If several rows match, the last one wins.
                    _addnodeNodeInfo._strPortName = drPortRow.ItemArray[1].ToString();
                }
            }
            // Baud rate, parity, data bits and stop bits are taken from the row that matches both
            // the port id and the PLC code found above. If no row matches, these fields keep their
            // earlier values.
            foreach (DataRow drPortRegRow in CommonConstants.PLCInformation.Tables[_newProjectResources.GetString("PortPLCData")].Rows)
            {
                if (bPortId == Convert.ToByte(drPortRegRow.ItemArray[0].ToString()) &&
                       bPLCId == Convert.ToByte(drPortRegRow.ItemArray[1].ToString()))
                {
                    _addnodeNodeInfo._btBaudRate = Convert.ToByte(drPortRegRow.ItemArray[2].ToString());
                    _addnodeNodeInfo._btParity = Convert.ToByte(drPortRegRow.ItemArray[3].ToString());
                    _addnodeNodeInfo._btDataBits = Convert.ToByte(drPortRegRow.ItemArray[4].ToString());
                    _addnodeNodeInfo._btStopBits = Convert.ToByte(drPortRegRow.ItemArray[5].ToString());
                }
            }
        }

        /// <summary>
        /// Fills the information panel for the selected unit. A child node is a unit of its parent
        /// series. A series node with children uses its first child. A leaf series node uses its
        /// own text as the unit name. ItemRow must be found in every branch, or the label
        /// assignments throw a NullReferenceException.
        /// </summary>
        private void ShowData(TreeViewEventArgs e)
        {
            // Enables OK whatever the name text is. The OK handler still rejects an empty name
            // with an error box.
            btNewProject_Ok.Enabled = true;
            // childText starts as the clicked node's own text. Only the series-with-children
            // branch replaces it with the first child's text.
            string childText = e.Node.Text, parentText = string.Empty;
            string ModelId = string.Empty;
            DataRow ItemRow = null;
            if (e.Node.Parent != null)
            {
                parentText = e.Node.Parent.Text;
                #region Model Series
                // Finds the series by its name in ModelData column 1 and stops at the first match.
                // Column 0 is the series id, column 2 the description text and column 3 the image
                // path.
                foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("ModelData")].Rows)
                {
                    if (dataRow.ItemArray[1].ToString() == parentText)
                    {
                        ModelId = dataRow.ItemArray[0].ToString();
                        // Convert.ToInt32 throws if the series id column holds non-numeric text.
                        iSelModelSeriesId = Convert.ToInt32(ModelId);
                        rtbxNewProject_UnitInfo.Text = dataRow.ItemArray[2].ToString();
                        // The bitmap is loaded fresh from disk in horizontal form. Every later
                        // RotateFlip in this method assumes that starting position. It is a copy:
                        // Mono's libgdiplus frees a shown 24-bit file bitmap twice when it is turned.
                        pbxNewProject_UnitBitmap.Image = new Bitmap(Image.FromFile(dataRow.ItemArray[3].ToString()));
                        // Column 10 says whether the model can be turned. When it cannot,
                        // horizontal is forced and both radio buttons are disabled.
                        if (dataRow.ItemArray[10].ToString().Equals(_newProjectResources.GetString("True")))
                        {
                            // Enabling leaves the checked state alone, so the current Orientation
                            // carries over to the new unit and is applied to the new bitmap at the
                            // end of the branch.
                            rbtnNewProject_Horizontal.Enabled = true;
                            rbtnNewproject_Vertical.Enabled = true;
                        }
                        else
                        {
                            if (!Orientation) pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            // Setting Checked raises the horizontal CheckedChanged handler. That
                            // handler sets Orientation to true and rotates the image 90 degrees,
                            // which cancels the 270-degree turn just above. So the rotation at the
                            // end of this branch does not apply again.
                            rbtnNewProject_Horizontal.Checked = true;
                            rbtnNewProject_Horizontal.Enabled = false;
                            rbtnNewproject_Vertical.Enabled = false;
                        }
                        break;
                    }
                }
                #endregion Model Series
                #region HIO
                foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Rows)
                {
                    // Matches the series id as text together with the unit name. If no series
                    // matched above, ModelId is empty, no row matches and ItemRow stays null.
                    if (dataRow.ItemArray[0].ToString() == ModelId &&
                            dataRow.ItemArray[3].ToString() == childText)
                    {
                        iSelHIOId = Convert.ToInt32(dataRow.ItemArray[1].ToString());
                        ItemRow = dataRow;
                        break;
                    }
                }
                #endregion HIO
                // Columns 4 to 10 and 12 fill the display labels. Column 11 is the analog flag
                // read further down, and column 13 is the product id the OK handler reads.
                lblNewProject_AnalogInputValue.Text = ItemRow.ItemArray[4].ToString();
                lblNewProject_DigitalInputValue.Text = ItemRow.ItemArray[5].ToString();
                lblNewProject_AnalogOutputValue.Text = ItemRow.ItemArray[6].ToString();
                lblNewProject_DigitalOutputValue.Text = ItemRow.ItemArray[7].ToString();
                lblNewProject_DigitalOutputType.Text = ItemRow.ItemArray[8].ToString();
                lblNewProject_AnalogInputputType.Text = ItemRow.ItemArray[9].ToString();
                lblNewProject_AnalogOutputType.Text = ItemRow.ItemArray[10].ToString();
                lblNewProject_Note.Text = ItemRow.ItemArray[12].ToString();
                // Clearing first means a previous unit's ports never remain in the list.
                cmbNewProject_SelPort.Items.Clear();
                // Columns 14 to 17 are per-port flags, and the column names themselves become the
                // combo entries. A port's position in the combo therefore depends on which flags
                // are set.
                if (ItemRow.ItemArray[14].ToString().Equals(_newProjectResources.GetString("True")))
                    cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[14].ToString());
                if (ItemRow.ItemArray[15].ToString().Equals(_newProjectResources.GetString("True")))
                    cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[15].ToString());
                if (ItemRow.ItemArray[16].ToString().Equals(_newProjectResources.GetString("True")))
                    cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[16].ToString());
                if (ItemRow.ItemArray[17].ToString().Equals(_newProjectResources.GetString("True")))
                    cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[17].ToString());
                // Throws if none of the four port flags is "True", so every unit row needs at
                // least one enabled port.
                cmbNewProject_SelPort.SelectedIndex = 0;
                // The image was reloaded above, so a vertical setting has to be applied again to
                // the new bitmap.
                if (!Orientation) pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            else
            {
                // Handles a top-level series node. With children it uses the first unit, and as a
                // leaf it uses the series' own name as the unit name.
                if (e.Node.Nodes.Count > 0)
                {
                    // Expanding shows the units so the bolded first child is visible.
                    e.Node.Expand();
                    parentText = e.Node.Text;
                    #region Model Series
                    foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("ModelData")].Rows)
                    {
                        if (dataRow.ItemArray[1].ToString() == parentText)
                        {
                            ModelId = dataRow.ItemArray[0].ToString();
                            iSelModelSeriesId = Convert.ToInt32(ModelId);
                            rtbxNewProject_UnitInfo.Text = dataRow.ItemArray[2].ToString();
                            pbxNewProject_UnitBitmap.Image = new Bitmap(Image.FromFile(dataRow.ItemArray[3].ToString()));
                            if (dataRow.ItemArray[10].ToString().Equals(_newProjectResources.GetString("True")))
                            {
                                rbtnNewProject_Horizontal.Enabled = true;
                                rbtnNewproject_Vertical.Enabled = true;
                            }
                            else
                            {
                                if (!Orientation) pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                rbtnNewProject_Horizontal.Checked = true;
                                rbtnNewProject_Horizontal.Enabled = false;
                                rbtnNewproject_Vertical.Enabled = false;
                            }
                            break;
                        }
                    }
                    #endregion Model Series
                    // Matches the bold first child that SetBoldFontNode marks for a series node.
                    childText = e.Node.Nodes[0].Text;
                    #region HIO
                    foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Rows)
                    {
                        if (dataRow.ItemArray[0].ToString() == ModelId &&
                                dataRow.ItemArray[3].ToString() == childText)
                        {
                            iSelHIOId = Convert.ToInt32(dataRow.ItemArray[1].ToString());
                            ItemRow = dataRow;
                            break;
                        }
                    }
                    #endregion HIO
                    lblNewProject_AnalogInputValue.Text = ItemRow.ItemArray[4].ToString();
                    lblNewProject_DigitalInputValue.Text = ItemRow.ItemArray[5].ToString();
                    lblNewProject_AnalogOutputValue.Text = ItemRow.ItemArray[6].ToString();
                    lblNewProject_DigitalOutputValue.Text = ItemRow.ItemArray[7].ToString();
                    lblNewProject_DigitalOutputType.Text = ItemRow.ItemArray[8].ToString();
                    lblNewProject_AnalogInputputType.Text = ItemRow.ItemArray[9].ToString();
                    lblNewProject_AnalogOutputType.Text = ItemRow.ItemArray[10].ToString();
                    lblNewProject_Note.Text = ItemRow.ItemArray[12].ToString();
                    cmbNewProject_SelPort.Items.Clear();
                    if (ItemRow.ItemArray[14].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[14].ToString());
                    if (ItemRow.ItemArray[15].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[15].ToString());
                    if (ItemRow.ItemArray[16].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[16].ToString());
                    if (ItemRow.ItemArray[17].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[17].ToString());
                    cmbNewProject_SelPort.SelectedIndex = 0;
                    if (!Orientation) pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                else
                {
                    // childText is still the node's own text here, so the unit lookup below must
                    // find a unit named like the series.
                    parentText = e.Node.Text;
                    #region Model Series
                    foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("ModelData")].Rows)
                    {
                        if (dataRow.ItemArray[1].ToString() == parentText)
                        {
                            ModelId = dataRow.ItemArray[0].ToString();
                            iSelModelSeriesId = Convert.ToInt32(ModelId);
                            rtbxNewProject_UnitInfo.Text = dataRow.ItemArray[2].ToString();
                            pbxNewProject_UnitBitmap.Image = new Bitmap(Image.FromFile(dataRow.ItemArray[3].ToString()));
                            if (dataRow.ItemArray[10].ToString().Equals(_newProjectResources.GetString("True")))
                            {
                                rbtnNewProject_Horizontal.Enabled = true;
                                rbtnNewproject_Vertical.Enabled = true;
                            }
                            else
                            {
                                if (!Orientation) pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                rbtnNewProject_Horizontal.Checked = true;
                                rbtnNewProject_Horizontal.Enabled = false;
                                rbtnNewproject_Vertical.Enabled = false;
                            }
                            break;
                        }
                    }
                    #endregion Model Series
                    #region HIO
                    foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Rows)
                    {
                        if (dataRow.ItemArray[0].ToString() == ModelId &&
                                dataRow.ItemArray[3].ToString() == childText)
                        {
                            iSelHIOId = Convert.ToInt32(dataRow.ItemArray[1].ToString());
                            ItemRow = dataRow;
                            break;
                        }
                    }
                    #endregion HIO
                    lblNewProject_AnalogInputValue.Text = ItemRow.ItemArray[4].ToString();
                    lblNewProject_DigitalInputValue.Text = ItemRow.ItemArray[5].ToString();
                    lblNewProject_AnalogOutputValue.Text = ItemRow.ItemArray[6].ToString();
                    lblNewProject_DigitalOutputValue.Text = ItemRow.ItemArray[7].ToString();
                    lblNewProject_DigitalOutputType.Text = ItemRow.ItemArray[8].ToString();
                    lblNewProject_AnalogInputputType.Text = ItemRow.ItemArray[9].ToString();
                    lblNewProject_AnalogOutputType.Text = ItemRow.ItemArray[10].ToString();
                    lblNewProject_Note.Text = ItemRow.ItemArray[12].ToString();
                    cmbNewProject_SelPort.Items.Clear();
                    if (ItemRow.ItemArray[14].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[14].ToString());
                    if (ItemRow.ItemArray[15].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[15].ToString());
                    if (ItemRow.ItemArray[16].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[16].ToString());
                    if (ItemRow.ItemArray[17].ToString().Equals(_newProjectResources.GetString("True")))
                        cmbNewProject_SelPort.Items.Add(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns[17].ToString());
                    cmbNewProject_SelPort.SelectedIndex = 0;
                    if (!Orientation) pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
            }
            // Column 11 decides whether the Analog IO Configuration link appears.
            // Convert.ToBoolean throws unless the text is "True" or "False", ignoring case. If no
            // row matches, the previous flag is kept.
            foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Rows)
            {
                // Compares the ids as integers, so the row must match the series and unit that
                // ShowData just resolved. When rows repeat, the last match sets the flag.
                if (iSelModelSeriesId == Convert.ToInt32(dataRow.ItemArray[0].ToString()) &&
                        iSelHIOId == Convert.ToInt32(dataRow.ItemArray[1].ToString()))
                {
                    _newProjectAnalogConfig = Convert.ToBoolean(dataRow.ItemArray[11].ToString());
                }
            }
            // Shows or hides the Analog IO Configuration link to match the flag.
            if (_newProjectAnalogConfig)
                llblNewProject_AnalogIOConfig.Visible = true;
            else
                llblNewProject_AnalogIOConfig.Visible = false;

            trvNewproject_SelUnitTree.Focus();
        }

        /// <summary>
        /// Clears bold from every unit node and from leaf series nodes, then bolds the current
        /// choice. For a series node, the bold goes to its first child, the unit ShowData displays.
        /// </summary>
        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            #region Font
            // Walks only two levels, which matches how the unit tree is built: series nodes and
            // their unit children.
            foreach (TreeNode pNode in trvNewproject_SelUnitTree.Nodes)
            {
                if (pNode.Nodes.Count > 0)
                {
                    foreach (TreeNode pChildNode in pNode.Nodes)
                        SetDefaultNodeFont(pChildNode);
                }
                else
                {
                    SetDefaultNodeFont(pNode);
                }
            }
            // The bold is applied before ShowData runs, so the highlighted unit is the one whose
            // data is shown.
            SetBoldFontNode(e.Node);
            #endregion Font
            ShowData(e);
            trvNewproject_SelUnitTree.Focus();
        }

        /// <summary>
        /// Wired to the analog output value label. A click there only sends focus back to the unit
        /// tree.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            trvNewproject_SelUnitTree.Focus();
        }

        /// <summary>
        /// The analog window receives the selected series and unit ids. Its results are copied back
        /// only when it reports Finish, so cancelling keeps the earlier analog settings.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            trvNewproject_SelUnitTree.Focus();
            AnalogConfiguration AnalogWindow = new AnalogConfiguration();
            // Does nothing when the selected unit has no analog configuration. The link is hidden
            // in that case anyway.
            if (_newProjectAnalogConfig)
            {
                AnalogWindow.SelectedModelId = iSelModelSeriesId;
                AnalogWindow.SelectedHIOlId = iSelHIOId;
                // Flag is set true before the window is shown.
                AnalogWindow.Flag = true;
                foreach (DataRow objDRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Rows)
                {
                    if (iSelHIOId == Convert.ToInt32(objDRow.ItemArray[1].ToString()) &&
                            iSelModelSeriesId == Convert.ToInt32(objDRow.ItemArray[0].ToString()))
                    {
                        // The window title is the resource text followed by the unit name from
                        // column 3 and a closing bracket. If several rows match, the last one sets
                        // it.
                        AnalogWindow.Text = _newProjectResources.GetString("AnalogConfiguration") +
                                                Convert.ToString(objDRow.ItemArray[3].ToString() + "]");
                    }
                }
                // Modal, so the analog results below are read only after the window has closed.
                AnalogWindow.ShowDialog();
                if (AnalogWindow.Finish)
                {
                    AnalogInputEnable = AnalogWindow.AnalogInputEnable;
                    AnalogOutputEnable = AnalogWindow.AnalogOutputEnable;
                    AnalogInputList = AnalogWindow.AnalogInputList;
                    AnalogOutputList = AnalogWindow.AnalogOutputList;
                }
            }
        }

        /// <summary>
        /// Returns true for any protocol not listed in table 1, including a protocol name that
        /// matches nothing.
        /// </summary>
        private bool IsModelTypePLC(string strProtocol)
        {
            bool blPLC = true;
            // Scans every row without stopping early. Any match turns the result false, and the
            // protocol name must equal column 0 exactly.
            foreach (DataRow drProtocolRow in CommonConstants.PLCInformation.Tables[1].Rows)
            {
                if (strProtocol.Equals(drProtocolRow.ItemArray[0].ToString()))
                    blPLC = false;
            }
            return blPLC;
        }

        /// <summary>
        /// Reads the protocol's model file and stores the register length of the matching model. If
        /// several rows match, the last one wins.
        /// </summary>
        private void GetNodeRegLenght(string strModel, string strProtocol)
        {
            foreach (DataRow drProtocolRow in CommonConstants.PLCInformation.Tables[0].Rows)
            {
                if (strProtocol.Equals(drProtocolRow.ItemArray[0].ToString()))
                {
                    // Each matching protocol row rereads its model file from disk. Load reads
                    // these same files to list the models.
                    DataSet ds = new DataSet();
                    foreach (DataTable dt in ds.Tables) { dt.BeginLoadData(); }
                    ds.ReadXml(drProtocolRow.ItemArray[1].ToString());
                    foreach (DataTable dt in ds.Tables) { dt.EndLoadData(); }
                    foreach (DataRow drModelRow in ds.Tables[0].Rows)
                    {
                        if (strModel.Equals(drModelRow.ItemArray[1].ToString()))
                        {
                            // The first assignment already throws if column 2 is not a number from
                            // 0 to 255.
                            _addnodeNodeInfo._btRegLength = Convert.ToByte(drModelRow.ItemArray[2].ToString());
                            // Adds 48 to the table value, so a table value of 2 is stored as 50.
                            // Convert.ToByte throws an OverflowException when the table value
                            // exceeds 207.
                            _addnodeNodeInfo._btRegLength = Convert.ToByte(_addnodeNodeInfo._btRegLength + 48);
                        }
                    }
                }
            }
        }

        //Node
        private void FillNodeStructure()
        {
            // Called only from the OK handler once the name is accepted. It builds the node from
            // the counter, the chosen port, and the protocol and model names recorded by the
            // protocol tree clicks.
            byte[] arTemp = new byte[2];

            // Uses count after the increment in btn_NewProject_Ok_Click. For example, if the
            // dialog opened with count 2, the node is named with suffix 3.
            _addnodeNodeInfo._strName = _newProjectResources.GetString("Node") + count;
            // The node address is fixed at 1.
            _addnodeNodeInfo._usAddress = Convert.ToUInt16(1);
            // The port combo lists only the ports enabled for the unit, by the names of columns 14
            // to 17, so the id comes from the chosen name's column: COM1 1 to ExpansionPort 4.
            _addnodeNodeInfo._btPort = Convert.ToByte(CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Columns.IndexOf(cmbNewProject_SelPort.Text) - 13);
            // Emptied before SetCommParameters so the port name is filled only by a matching port
            // row.
            _addnodeNodeInfo._strPortName = "";
            _addnodeNodeInfo._strProtocol = _addnodestrProtocolName;
            _addnodeNodeInfo._strModel = _addnodestrModelName;
            // An empty model means "None" was chosen or no protocol was picked, so the
            // communication lookups are skipped and those fields stay at their reset values. Leaf
            // protocols set the model to "-", so the lookups still run for them.
            if (_addnodeNodeInfo._strModel != "") SetCommParameters(_addnodestrProtocolName, _addnodeNodeInfo._btPort);
            if (_addnodeNodeInfo._strModel != "") GetNodeRegLenght(_addnodestrModelName, _addnodestrProtocolName);


            // Each ushort is passed through RawSerialize and rebuilt with MAKEWORD before it is
            // stored. This also happens when the lookups were skipped and the value is zero.
            arTemp = CommonConstants.RawSerialize(_addnodeNodeInfo._usInterframeDelay);
            _addnodeNodeInfo._usInterframeDelay = CommonConstants.MAKEWORD(arTemp);

            arTemp = CommonConstants.RawSerialize(_addnodeNodeInfo._usResponseTime);
            _addnodeNodeInfo._usResponseTime = CommonConstants.MAKEWORD(arTemp);

            bool blPLC = IsModelTypePLC(_addnodestrProtocolName);
            // Node type 2 goes to protocols not listed in table 1, and 0 to those that are.
            if (blPLC)
                _addnodeNodeInfo._btType = 2;
            else
                _addnodeNodeInfo._btType = 0;
        }

        /// <summary>
        /// Removes every occurrence of cChar, not just leading or trailing ones. For example, "a b
        /// c" with ' ' gives "abc".
        /// </summary>
        private string StringTrim(string sStr, char cChar)
        {
            // Returns "" for an empty input or for a string made only of cChar, such as "   " with
            // ' '.
            string sTemp = "";
            for (int j = 0; j < sStr.Length; j++)
            {
                if (sStr[j] != cChar)
                    sTemp = sTemp + sStr[j];
            }
            return sTemp;
        }

        private void btn_NewProject_Ok_Click(object sender, EventArgs e)
        {
            // Incremented on every click, including when the name is rejected or the overwrite is
            // declined, so the node suffix can skip numbers.
            count++;
            // Only spaces are trimmed. Tabs and other whitespace stay in the name.
            txbNewProject_ProjectName.Text = txbNewProject_ProjectName.Text.Trim(new char[] { ' ' });
            // Reached for text made only of spaces, because the trim above has already reduced it
            // to empty.
            if (txbNewProject_ProjectName.Text.Equals(""))
            {
                // The box offers only OK, so the method returns and the dialog stays open with
                // focus in the name box.
                DialogResult dr = MessageBox.Show(_newProjectResources.GetString("ValidNameError"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txbNewProject_ProjectName.Focus();
                if (dr == DialogResult.OK)
                    return;
            }
            else
            {
                // The path comes from the read-only save box, which only the Browse button can
                // change.
                _newProjectProjectSavePath = txtbSaveAddr.Text;
                _newProjectProjectName = txbNewProject_ProjectName.Text + CommonConstants.ProjectExtension;
                // The file name is the save path, a backslash, the typed name and the project
                // extension. Answering Yes accepts the overwrite and continues.
                if (File.Exists(_newProjectProjectSavePath + "\\" + _newProjectProjectName))
                {
                    DialogResult dr = MessageBox.Show(_newProjectResources.GetString("FileExistWarning"), _newProjectResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    // Declining leaves the dialog open, but ProjectSavePath and ProjectName
                    // already hold the rejected values until a later accepted OK replaces them.
                    if (dr == DialogResult.No) return;
                }
                _newProjectbFinish = true;
                // Copied only on an accepted OK, so cancelling leaves the property at its earlier
                // value.
                OpenScreenExplorer = chkbxNewProject_OpenScreenExplorer.Checked;
                // Recomputed from the radio button here, so handler side effects during selection
                // do not decide the saved value.
                Orientation = rbtnNewProject_Horizontal.Checked;
                string childText = "";
                // Uses the same rule as ShowData: a series with children means its first unit.
                // SelectedNode is set during load, so it is not null here unless the unit tree was
                // empty.
                if (trvNewproject_SelUnitTree.SelectedNode.Nodes.Count > 0)
                    childText = trvNewproject_SelUnitTree.SelectedNode.Nodes[0].Text;
                else
                    childText = trvNewproject_SelUnitTree.SelectedNode.Text;
                // Matches on the unit name alone and keeps the last matching row's column 13.
                foreach (DataRow dataRow in CommonConstants.dsRecentProjectList.Tables[_newProjectResources.GetString("UnitInformation")].Rows)
                {
                    if (childText.Equals(dataRow.ItemArray[3].ToString()))
                    {
                        // Convert.ToInt32 throws if column 13 holds non-numeric text.
                        ProductID = Convert.ToInt32(dataRow.ItemArray[13].ToString());
                    }
                }
                // Must run after ProductID and Orientation are set and before Close, because
                // callers read all of them after the dialog returns.
                FillNodeStructure();
                Close();
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so ShowDialog returns Cancel
        /// and Finish stays false.
        /// </summary>
        private void btn_NewProject_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// If the folder browser is cancelled, the previous save path is kept.
        /// </summary>
        private void btnNewProject_Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog Brws = new FolderBrowserDialog();
            if (Brws.ShowDialog() == DialogResult.OK)
                txtbSaveAddr.Text = Brws.SelectedPath;
        }

        /// <summary>
        /// Project details are replaced only when the information dialog reports Finish. Otherwise
        /// the earlier values, empty at first, are kept.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProjectInfo ProjectInfoform = new ProjectInfo();
            ProjectInfoform.ShowDialog();
            if (ProjectInfoform.Finish)
            {
                _newProjectprojectTitle = ProjectInfoform.str_ProjectInfoTitle;
                _newProjectprojectAuthor = ProjectInfoform.str_ProjectInfoAuthor;
                _newProjectprojectPassword = ProjectInfoform.str_ProjectInfoPassword;
                _newProjectprojectDescription = ProjectInfoform.str_ProjectInfoDescription;
                _newProjectprojectTimeLastModifed = ProjectInfoform.str_ProjectInfoTimeLastEdited;
                _newProjectprojectDateLastModified = ProjectInfoform.str_ProjectInfoDateLastEdited;
            }
        }

        /// <summary>
        /// Only the last character is checked, so typing "ab:" leaves "ab". A pasted string with
        /// one of '/', ':', '*', '?', '&lt;', '&gt;' or '|' before its end keeps that character.
        /// Setting Text here raises this handler again on the shorter text.
        /// </summary>
        private void txbNewProject_ProjectName_TextChanged(object sender, EventArgs e)
        {
            if (txbNewProject_ProjectName.Text.Length == 0)
                txbNewProject_ProjectName.Text = "";
            else
            {
                char chText = txbNewProject_ProjectName.Text[txbNewProject_ProjectName.Text.Length - 1];
                if (chText == '/' || chText == ':' || chText == '*' || chText == '?' || chText == '<' || chText == '>' || chText == '\u007c')
                    txbNewProject_ProjectName.Text = txbNewProject_ProjectName.Text.Substring(0, txbNewProject_ProjectName.Text.Length - 1);

            }
            // Keeps OK disabled while the name is empty. ShowData can enable it again, and the OK
            // handler then rejects the empty name.
            if (txbNewProject_ProjectName.Text == "")
            {
                btNewProject_Ok.Enabled = false;
            }
            else
            {
                btNewProject_Ok.Enabled = true;
            }
        }

        /// <summary>
        /// Only this handler rotates the image; the vertical handler only mirrors the flag. A
        /// switch to vertical rotates by 270 degrees, and a switch back rotates by 90, adding up to
        /// a full turn. The bitmap therefore stays matched to Orientation.
        /// </summary>
        private void rbtnNewProject_Horizontal_CheckedChanged(object sender, EventArgs e)
        {
            // A radio pair raises this both when the button gains and when it loses its check, so
            // each switch runs the handler once.
            if (rbtnNewProject_Horizontal.Checked)
                Orientation = true;
            else
                Orientation = false;
            if (!Orientation)
                pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            else
                pbxNewProject_UnitBitmap.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            // Redraws the picture box so the rotated bitmap shows at once.
            pbxNewProject_UnitBitmap.Refresh();
        }

        /// <summary>
        /// Keeps Orientation consistent when this button's state changes. The image is not touched,
        /// because the horizontal handler already rotated it.
        /// </summary>
        private void rbtnNewproject_Vertical_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNewproject_Vertical.Checked)
                Orientation = false;
            else
                Orientation = true;
        }

        /// <summary>
        /// Nodes with a null NodeFont already draw in the tree's font and are left alone.
        /// </summary>
        private void SetDefaultNodeFont(TreeNode pTreeNode)
        {
            // change other nodes to default font
            if (pTreeNode.NodeFont != null)
            {
                // Only bold nodes get a new regular font built from the tree's font family and
                // size. Regular nodes keep their current font.
                if (pTreeNode.NodeFont.Bold)
                    pTreeNode.NodeFont = new Font(trvNewproject_SelUnitTree.Font.FontFamily.ToString(), trvNewproject_SelUnitTree.Font.Size, System.Drawing.FontStyle.Regular);
            }
        }

        /// <summary>
        /// Puts bold on exactly one node in the unit tree, after treeView2_AfterSelect has cleared
        /// the others: the unit node itself, or a leaf series node.
        /// </summary>
        private void SetBoldFontNode(TreeNode pTreeNode)
        {
            // A unit node under a series is bolded itself.
            if (pTreeNode.Parent != null)
            {
                if (pTreeNode.NodeFont == null ||
                        !pTreeNode.NodeFont.Bold)
                {
                    pTreeNode.NodeFont = new Font(trvNewproject_SelUnitTree.Font.FontFamily.ToString(), trvNewproject_SelUnitTree.Font.Size, System.Drawing.FontStyle.Bold);
                    // Reassigning Text makes the TreeView recompute the node's width for the bold
                    // font, so the wider text is not clipped.
                    pTreeNode.Text = pTreeNode.Text;
                }
            }
            else
            {
                // A series node with children bolds its first child, the unit ShowData displays,
                // rather than itself.
                if (pTreeNode.Nodes.Count > 0)
                {
                    if (pTreeNode.Nodes[0].NodeFont == null ||
                            !pTreeNode.Nodes[0].NodeFont.Bold)
                    {
                        pTreeNode.Nodes[0].NodeFont = new Font(trvNewproject_SelUnitTree.Font.FontFamily.ToString(), trvNewproject_SelUnitTree.Font.Size, System.Drawing.FontStyle.Bold);
                        // Appending an empty string reassigns Text, the same width refresh that is
                        // used for a unit node.
                        pTreeNode.Nodes[0].Text += "";
                    }
                }
                else
                {
                    if (pTreeNode.NodeFont == null ||
                            !pTreeNode.NodeFont.Bold)
                    {
                        pTreeNode.NodeFont = new Font(trvNewproject_SelUnitTree.Font.FontFamily.ToString(), trvNewproject_SelUnitTree.Font.Size, System.Drawing.FontStyle.Bold);
                        pTreeNode.Text += "";
                    }
                }
            }
        }

        private void trvNewproject_SelProtocolTree_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The protocol tree acts as the combo's drop-down. A child click selects a model of its
        /// parent protocol. A leaf top-level click selects a protocol without models. A top-level
        /// node with children only expands, and the tree stays open.
        /// </summary>
        private void trvNewproject_SelProtocolTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A model node under a protocol stores both names. The combo shows them as "protocol -
            // model".
            if (e.Node.Parent != null)
            {
                cmbNewProject_SelProtocol.Items.Clear();
                cmbNewProject_SelProtocol.Items.Add(e.Node.Parent.Text + " - " + e.Node.Text);
                // The model number is the 1-based position under its protocol. For example, the
                // third model gives 3, and leaf protocols give 0.
                _addnodeNodeInfo._btPLCModel = Convert.ToByte(e.Node.Index + 1);
                _addnodestrModelName = e.Node.Text;
                _addnodestrProtocolName = e.Node.Parent.Text;
                cmbNewProject_SelProtocol.SelectedIndex = 0;
                // Hides the tree once a model is chosen, so it behaves like a closed drop-down.
                trvNewproject_SelProtocolTree.Visible = false;
            }
            else
            {
                if (e.Node.Nodes.Count == 0)
                {
                    cmbNewProject_SelProtocol.Items.Clear();
                    cmbNewProject_SelProtocol.Items.Add(e.Node.Text);
                    _addnodeNodeInfo._btPLCModel = Convert.ToByte(0);
                    // "None" clears the model so FillNodeStructure skips the communication
                    // lookups. Any other leaf protocol gets "-", which keeps them running.
                    if (e.Node.Text.Equals("None"))
                        _addnodestrModelName = "";
                    else
                        _addnodestrModelName = "-";
                    // For a leaf protocol the protocol name is the node text itself. That includes
                    // "None", whose empty model makes FillNodeStructure skip the lookups.
                    _addnodestrProtocolName = e.Node.Text;
                    cmbNewProject_SelProtocol.SelectedIndex = 0;
                    trvNewproject_SelProtocolTree.Visible = false;
                }
            }
        }

        /// <summary>
        /// Hides the pseudo drop-down when focus moves away. Clicking the form does the same
        /// through NewPrizmProject_Click.
        /// </summary>
        private void trvNewproject_SelProtocolTree_Leave(object sender, EventArgs e)
        {
            trvNewproject_SelProtocolTree.Visible = false;
        }

        /// <summary>
        /// Clicking empty form space closes the protocol tree the same way losing focus does.
        /// </summary>
        private void NewPrizmProject_Click(object sender, EventArgs e)
        {
            trvNewproject_SelProtocolTree.Visible = false;
        }

        /// <summary>
        /// Releases the components container, and with it imageList1, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the handlers this class uses. It starts OK
        /// disabled until the name box holds text, hides the protocol tree and the analog link,
        /// checks Horizontal and the screen explorer box, and sets OK and Cancel as the form's
        /// accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPrizmProject));
            this.lblNewProject_SaveDir = new System.Windows.Forms.Label();
            this.txtbSaveAddr = new System.Windows.Forms.TextBox();
            this.btnNewProject_Browse = new System.Windows.Forms.Button();
            this.lblNewProject_ProjectName = new System.Windows.Forms.Label();
            this.txbNewProject_ProjectName = new System.Windows.Forms.TextBox();
            this.gbxNewProject_HMIConfig = new System.Windows.Forms.GroupBox();
            this.trvNewproject_SelProtocolTree = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmbNewProject_SelPort = new System.Windows.Forms.ComboBox();
            this.lblNewProject_PortName = new System.Windows.Forms.Label();
            this.cmbNewProject_SelProtocol = new System.Windows.Forms.ComboBox();
            this.lblNewProject_ProtocolName = new System.Windows.Forms.Label();
            this.gbxNewProject_IOImageInfo = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rtbxNewProject_UnitInfo = new System.Windows.Forms.RichTextBox();
            this.gbxNewProject_Note = new System.Windows.Forms.GroupBox();
            this.lblNewProject_Note = new System.Windows.Forms.Label();
            this.gbxNewProject_IO = new System.Windows.Forms.GroupBox();
            this.lblNewProject_DigitalOutputValue = new System.Windows.Forms.Label();
            this.lblNewProject_AnalogOutputValue = new System.Windows.Forms.Label();
            this.lblNewProject_DigitalInputValue = new System.Windows.Forms.Label();
            this.lblNewProject_AnalogInputValue = new System.Windows.Forms.Label();
            this.lblNewProject_Digital = new System.Windows.Forms.Label();
            this.lblNewproject_Analog = new System.Windows.Forms.Label();
            this.lblNewproject_Outputs = new System.Windows.Forms.Label();
            this.lblNewProject_Inputs = new System.Windows.Forms.Label();
            this.pbxNewProject_UnitBitmap = new System.Windows.Forms.PictureBox();
            this.gbxNewProject_IOType = new System.Windows.Forms.GroupBox();
            this.lblNewProject_AnalogOutputType = new System.Windows.Forms.Label();
            this.lblNewProject_AnalogInputputType = new System.Windows.Forms.Label();
            this.lblNewProject_DigitalOutputType = new System.Windows.Forms.Label();
            this.lblNewProject_AnalogOutputs = new System.Windows.Forms.Label();
            this.lblNewProject_AnalogInputs = new System.Windows.Forms.Label();
            this.lblNewProject_DigitalOutputs = new System.Windows.Forms.Label();
            this.llblNewProject_AnalogIOConfig = new System.Windows.Forms.LinkLabel();
            this.gbxNewProject_DisplayOrientation = new System.Windows.Forms.GroupBox();
            this.rbtnNewproject_Vertical = new System.Windows.Forms.RadioButton();
            this.rbtnNewProject_Horizontal = new System.Windows.Forms.RadioButton();
            this.trvNewproject_SelUnitTree = new System.Windows.Forms.TreeView();
            this.btNewProject_Ok = new System.Windows.Forms.Button();
            this.btNewProject_Cancel = new System.Windows.Forms.Button();
            this.btNewProject_Help = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.chkbxNewProject_OpenScreenExplorer = new System.Windows.Forms.CheckBox();
            this.gbxNewProject_HMIConfig.SuspendLayout();
            this.gbxNewProject_IOImageInfo.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbxNewProject_Note.SuspendLayout();
            this.gbxNewProject_IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewProject_UnitBitmap)).BeginInit();
            this.gbxNewProject_IOType.SuspendLayout();
            this.gbxNewProject_DisplayOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNewProject_SaveDir
            // 
            this.lblNewProject_SaveDir.AutoSize = true;
            this.lblNewProject_SaveDir.Location = new System.Drawing.Point(8, 19);
            this.lblNewProject_SaveDir.Name = "lblNewProject_SaveDir";
            this.lblNewProject_SaveDir.Size = new System.Drawing.Size(94, 13);
            this.lblNewProject_SaveDir.TabIndex = 0;
            this.lblNewProject_SaveDir.Text = "Save in Directory :";
            // 
            // txtbSaveAddr
            // 
            this.txtbSaveAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbSaveAddr.Location = new System.Drawing.Point(102, 16);
            this.txtbSaveAddr.MaxLength = 65525;
            this.txtbSaveAddr.Name = "txtbSaveAddr";
            this.txtbSaveAddr.ReadOnly = true;
            this.txtbSaveAddr.Size = new System.Drawing.Size(439, 20);
            this.txtbSaveAddr.TabIndex = 1;
            this.txtbSaveAddr.Text = "C:\\Program Files\\Example Vendor\\Prizm 4.00";
            // 
            // btnNewProject_Browse
            // 
            this.btnNewProject_Browse.Location = new System.Drawing.Point(547, 16);
            this.btnNewProject_Browse.Name = "btnNewProject_Browse";
            this.btnNewProject_Browse.Size = new System.Drawing.Size(75, 23);
            this.btnNewProject_Browse.TabIndex = 2;
            this.btnNewProject_Browse.Text = "Browse...";
            this.btnNewProject_Browse.UseVisualStyleBackColor = true;
            this.btnNewProject_Browse.Click += new System.EventHandler(this.btnNewProject_Browse_Click);
            // 
            // lblNewProject_ProjectName
            // 
            this.lblNewProject_ProjectName.AutoSize = true;
            this.lblNewProject_ProjectName.Location = new System.Drawing.Point(25, 51);
            this.lblNewProject_ProjectName.Name = "lblNewProject_ProjectName";
            this.lblNewProject_ProjectName.Size = new System.Drawing.Size(77, 13);
            this.lblNewProject_ProjectName.TabIndex = 3;
            this.lblNewProject_ProjectName.Text = "Project Name :";
            // 
            // txbNewProject_ProjectName
            // 
            this.txbNewProject_ProjectName.Location = new System.Drawing.Point(102, 48);
            this.txbNewProject_ProjectName.MaxLength = 200;
            this.txbNewProject_ProjectName.Name = "txbNewProject_ProjectName";
            this.txbNewProject_ProjectName.Size = new System.Drawing.Size(282, 20);
            this.txbNewProject_ProjectName.TabIndex = 3;
            this.txbNewProject_ProjectName.TextChanged += new System.EventHandler(this.txbNewProject_ProjectName_TextChanged);
            // 
            // gbxNewProject_HMIConfig
            // 
            this.gbxNewProject_HMIConfig.Controls.Add(this.trvNewproject_SelProtocolTree);
            this.gbxNewProject_HMIConfig.Controls.Add(this.cmbNewProject_SelPort);
            this.gbxNewProject_HMIConfig.Controls.Add(this.lblNewProject_PortName);
            this.gbxNewProject_HMIConfig.Controls.Add(this.cmbNewProject_SelProtocol);
            this.gbxNewProject_HMIConfig.Controls.Add(this.lblNewProject_ProtocolName);
            this.gbxNewProject_HMIConfig.Controls.Add(this.gbxNewProject_IOImageInfo);
            this.gbxNewProject_HMIConfig.Controls.Add(this.gbxNewProject_DisplayOrientation);
            this.gbxNewProject_HMIConfig.Controls.Add(this.trvNewproject_SelUnitTree);
            this.gbxNewProject_HMIConfig.Location = new System.Drawing.Point(8, 74);
            this.gbxNewProject_HMIConfig.Name = "gbxNewProject_HMIConfig";
            this.gbxNewProject_HMIConfig.Size = new System.Drawing.Size(646, 374);
            this.gbxNewProject_HMIConfig.TabIndex = 6;
            this.gbxNewProject_HMIConfig.TabStop = false;
            this.gbxNewProject_HMIConfig.Text = "HMI Configuration";
            // 
            // trvNewproject_SelProtocolTree
            // 
            this.trvNewproject_SelProtocolTree.Location = new System.Drawing.Point(94, 43);
            this.trvNewproject_SelProtocolTree.Name = "trvNewproject_SelProtocolTree";
            this.trvNewproject_SelProtocolTree.Size = new System.Drawing.Size(279, 89);
            this.trvNewproject_SelProtocolTree.StateImageList = this.imageList1;
            this.trvNewproject_SelProtocolTree.TabIndex = 9;
            this.trvNewproject_SelProtocolTree.Visible = false;
            this.trvNewproject_SelProtocolTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvNewproject_SelProtocolTree_NodeMouseClick);
            this.trvNewproject_SelProtocolTree.Leave += new System.EventHandler(this.trvNewproject_SelProtocolTree_Leave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Open.bmp");
            this.imageList1.Images.SetKeyName(1, "ClosedFolder.ICO");
            // 
            // cmbNewProject_SelPort
            // 
            this.cmbNewProject_SelPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewProject_SelPort.FormattingEnabled = true;
            this.cmbNewProject_SelPort.Location = new System.Drawing.Point(508, 24);
            this.cmbNewProject_SelPort.Name = "cmbNewProject_SelPort";
            this.cmbNewProject_SelPort.Size = new System.Drawing.Size(106, 21);
            this.cmbNewProject_SelPort.TabIndex = 6;
            // 
            // lblNewProject_PortName
            // 
            this.lblNewProject_PortName.AutoSize = true;
            this.lblNewProject_PortName.Location = new System.Drawing.Point(463, 27);
            this.lblNewProject_PortName.Name = "lblNewProject_PortName";
            this.lblNewProject_PortName.Size = new System.Drawing.Size(32, 13);
            this.lblNewProject_PortName.TabIndex = 7;
            this.lblNewProject_PortName.Text = "Port :";
            // 
            // cmbNewProject_SelProtocol
            // 
            this.cmbNewProject_SelProtocol.AllowDrop = true;
            this.cmbNewProject_SelProtocol.DisplayMember = "m_Cbvalue";
            this.cmbNewProject_SelProtocol.DropDownHeight = 1;
            this.cmbNewProject_SelProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewProject_SelProtocol.FormattingEnabled = true;
            this.cmbNewProject_SelProtocol.IntegralHeight = false;
            this.cmbNewProject_SelProtocol.ItemHeight = 13;
            this.cmbNewProject_SelProtocol.Location = new System.Drawing.Point(94, 21);
            this.cmbNewProject_SelProtocol.Name = "cmbNewProject_SelProtocol";
            this.cmbNewProject_SelProtocol.Size = new System.Drawing.Size(279, 21);
            this.cmbNewProject_SelProtocol.TabIndex = 5;
            this.cmbNewProject_SelProtocol.ValueMember = "m_Cbvalue";
            this.cmbNewProject_SelProtocol.Click += new System.EventHandler(this.comboBox1_Click);
            // 
            // lblNewProject_ProtocolName
            // 
            this.lblNewProject_ProtocolName.AutoSize = true;
            this.lblNewProject_ProtocolName.Location = new System.Drawing.Point(42, 24);
            this.lblNewProject_ProtocolName.Name = "lblNewProject_ProtocolName";
            this.lblNewProject_ProtocolName.Size = new System.Drawing.Size(52, 13);
            this.lblNewProject_ProtocolName.TabIndex = 5;
            this.lblNewProject_ProtocolName.Text = "Protocol :";
            // 
            // gbxNewProject_IOImageInfo
            // 
            this.gbxNewProject_IOImageInfo.Controls.Add(this.groupBox7);
            this.gbxNewProject_IOImageInfo.Controls.Add(this.gbxNewProject_Note);
            this.gbxNewProject_IOImageInfo.Controls.Add(this.gbxNewProject_IO);
            this.gbxNewProject_IOImageInfo.Controls.Add(this.pbxNewProject_UnitBitmap);
            this.gbxNewProject_IOImageInfo.Controls.Add(this.gbxNewProject_IOType);
            this.gbxNewProject_IOImageInfo.Controls.Add(this.llblNewProject_AnalogIOConfig);
            this.gbxNewProject_IOImageInfo.Location = new System.Drawing.Point(199, 54);
            this.gbxNewProject_IOImageInfo.Name = "gbxNewProject_IOImageInfo";
            this.gbxNewProject_IOImageInfo.Size = new System.Drawing.Size(441, 314);
            this.gbxNewProject_IOImageInfo.TabIndex = 4;
            this.gbxNewProject_IOImageInfo.TabStop = false;
            this.gbxNewProject_IOImageInfo.Text = "Image / Information";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rtbxNewProject_UnitInfo);
            this.groupBox7.Location = new System.Drawing.Point(6, 197);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(154, 111);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            // 
            // rtbxNewProject_UnitInfo
            // 
            this.rtbxNewProject_UnitInfo.BackColor = System.Drawing.SystemColors.MenuBar;
            this.rtbxNewProject_UnitInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbxNewProject_UnitInfo.Location = new System.Drawing.Point(8, 17);
            this.rtbxNewProject_UnitInfo.Name = "rtbxNewProject_UnitInfo";
            this.rtbxNewProject_UnitInfo.ReadOnly = true;
            this.rtbxNewProject_UnitInfo.Size = new System.Drawing.Size(140, 88);
            this.rtbxNewProject_UnitInfo.TabIndex = 0;
            this.rtbxNewProject_UnitInfo.TabStop = false;
            this.rtbxNewProject_UnitInfo.Text = "";
            // 
            // gbxNewProject_Note
            // 
            this.gbxNewProject_Note.Controls.Add(this.lblNewProject_Note);
            this.gbxNewProject_Note.Location = new System.Drawing.Point(166, 207);
            this.gbxNewProject_Note.Name = "gbxNewProject_Note";
            this.gbxNewProject_Note.Size = new System.Drawing.Size(269, 80);
            this.gbxNewProject_Note.TabIndex = 12;
            this.gbxNewProject_Note.TabStop = false;
            this.gbxNewProject_Note.Text = "Note";
            // 
            // lblNewProject_Note
            // 
            this.lblNewProject_Note.AutoSize = true;
            this.lblNewProject_Note.Location = new System.Drawing.Point(12, 25);
            this.lblNewProject_Note.Name = "lblNewProject_Note";
            this.lblNewProject_Note.Size = new System.Drawing.Size(219, 13);
            this.lblNewProject_Note.TabIndex = 0;
            this.lblNewProject_Note.Text = "** : Any Letter Depending on Enclosure Type";
            // 
            // gbxNewProject_IO
            // 
            this.gbxNewProject_IO.Controls.Add(this.lblNewProject_DigitalOutputValue);
            this.gbxNewProject_IO.Controls.Add(this.lblNewProject_AnalogOutputValue);
            this.gbxNewProject_IO.Controls.Add(this.lblNewProject_DigitalInputValue);
            this.gbxNewProject_IO.Controls.Add(this.lblNewProject_AnalogInputValue);
            this.gbxNewProject_IO.Controls.Add(this.lblNewProject_Digital);
            this.gbxNewProject_IO.Controls.Add(this.lblNewproject_Analog);
            this.gbxNewProject_IO.Controls.Add(this.lblNewproject_Outputs);
            this.gbxNewProject_IO.Controls.Add(this.lblNewProject_Inputs);
            this.gbxNewProject_IO.Location = new System.Drawing.Point(166, 11);
            this.gbxNewProject_IO.Name = "gbxNewProject_IO";
            this.gbxNewProject_IO.Size = new System.Drawing.Size(269, 88);
            this.gbxNewProject_IO.TabIndex = 11;
            this.gbxNewProject_IO.TabStop = false;
            this.gbxNewProject_IO.Text = "I/O";
            // 
            // lblNewProject_DigitalOutputValue
            // 
            this.lblNewProject_DigitalOutputValue.AutoSize = true;
            this.lblNewProject_DigitalOutputValue.Location = new System.Drawing.Point(181, 65);
            this.lblNewProject_DigitalOutputValue.Name = "lblNewProject_DigitalOutputValue";
            this.lblNewProject_DigitalOutputValue.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_DigitalOutputValue.TabIndex = 8;
            // 
            // lblNewProject_AnalogOutputValue
            // 
            this.lblNewProject_AnalogOutputValue.AutoSize = true;
            this.lblNewProject_AnalogOutputValue.Location = new System.Drawing.Point(108, 65);
            this.lblNewProject_AnalogOutputValue.Name = "lblNewProject_AnalogOutputValue";
            this.lblNewProject_AnalogOutputValue.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_AnalogOutputValue.TabIndex = 7;
            this.lblNewProject_AnalogOutputValue.Click += new System.EventHandler(this.label14_Click);
            // 
            // lblNewProject_DigitalInputValue
            // 
            this.lblNewProject_DigitalInputValue.AutoSize = true;
            this.lblNewProject_DigitalInputValue.Location = new System.Drawing.Point(181, 38);
            this.lblNewProject_DigitalInputValue.Name = "lblNewProject_DigitalInputValue";
            this.lblNewProject_DigitalInputValue.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_DigitalInputValue.TabIndex = 6;
            // 
            // lblNewProject_AnalogInputValue
            // 
            this.lblNewProject_AnalogInputValue.AutoSize = true;
            this.lblNewProject_AnalogInputValue.Location = new System.Drawing.Point(108, 38);
            this.lblNewProject_AnalogInputValue.Name = "lblNewProject_AnalogInputValue";
            this.lblNewProject_AnalogInputValue.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_AnalogInputValue.TabIndex = 5;
            // 
            // lblNewProject_Digital
            // 
            this.lblNewProject_Digital.AutoSize = true;
            this.lblNewProject_Digital.Location = new System.Drawing.Point(168, 13);
            this.lblNewProject_Digital.Name = "lblNewProject_Digital";
            this.lblNewProject_Digital.Size = new System.Drawing.Size(36, 13);
            this.lblNewProject_Digital.TabIndex = 4;
            this.lblNewProject_Digital.Text = "Digital";
            // 
            // lblNewproject_Analog
            // 
            this.lblNewproject_Analog.AutoSize = true;
            this.lblNewproject_Analog.Location = new System.Drawing.Point(98, 13);
            this.lblNewproject_Analog.Name = "lblNewproject_Analog";
            this.lblNewproject_Analog.Size = new System.Drawing.Size(40, 13);
            this.lblNewproject_Analog.TabIndex = 3;
            this.lblNewproject_Analog.Text = "Analog";
            // 
            // lblNewproject_Outputs
            // 
            this.lblNewproject_Outputs.AutoSize = true;
            this.lblNewproject_Outputs.Location = new System.Drawing.Point(8, 65);
            this.lblNewproject_Outputs.Name = "lblNewproject_Outputs";
            this.lblNewproject_Outputs.Size = new System.Drawing.Size(44, 13);
            this.lblNewproject_Outputs.TabIndex = 2;
            this.lblNewproject_Outputs.Text = "Outputs";
            // 
            // lblNewProject_Inputs
            // 
            this.lblNewProject_Inputs.AutoSize = true;
            this.lblNewProject_Inputs.Location = new System.Drawing.Point(8, 38);
            this.lblNewProject_Inputs.Name = "lblNewProject_Inputs";
            this.lblNewProject_Inputs.Size = new System.Drawing.Size(36, 13);
            this.lblNewProject_Inputs.TabIndex = 1;
            this.lblNewProject_Inputs.Text = "Inputs";
            // 
            // pbxNewProject_UnitBitmap
            // 
            this.pbxNewProject_UnitBitmap.BackColor = System.Drawing.SystemColors.Control;
            this.pbxNewProject_UnitBitmap.Location = new System.Drawing.Point(6, 53);
            this.pbxNewProject_UnitBitmap.Name = "pbxNewProject_UnitBitmap";
            this.pbxNewProject_UnitBitmap.Size = new System.Drawing.Size(154, 144);
            this.pbxNewProject_UnitBitmap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxNewProject_UnitBitmap.TabIndex = 10;
            this.pbxNewProject_UnitBitmap.TabStop = false;
            // 
            // gbxNewProject_IOType
            // 
            this.gbxNewProject_IOType.Controls.Add(this.lblNewProject_AnalogOutputType);
            this.gbxNewProject_IOType.Controls.Add(this.lblNewProject_AnalogInputputType);
            this.gbxNewProject_IOType.Controls.Add(this.lblNewProject_DigitalOutputType);
            this.gbxNewProject_IOType.Controls.Add(this.lblNewProject_AnalogOutputs);
            this.gbxNewProject_IOType.Controls.Add(this.lblNewProject_AnalogInputs);
            this.gbxNewProject_IOType.Controls.Add(this.lblNewProject_DigitalOutputs);
            this.gbxNewProject_IOType.Location = new System.Drawing.Point(166, 104);
            this.gbxNewProject_IOType.Name = "gbxNewProject_IOType";
            this.gbxNewProject_IOType.Size = new System.Drawing.Size(269, 99);
            this.gbxNewProject_IOType.TabIndex = 8;
            this.gbxNewProject_IOType.TabStop = false;
            this.gbxNewProject_IOType.Text = "I/O Type";
            // 
            // lblNewProject_AnalogOutputType
            // 
            this.lblNewProject_AnalogOutputType.AutoSize = true;
            this.lblNewProject_AnalogOutputType.Location = new System.Drawing.Point(94, 81);
            this.lblNewProject_AnalogOutputType.Name = "lblNewProject_AnalogOutputType";
            this.lblNewProject_AnalogOutputType.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_AnalogOutputType.TabIndex = 11;
            // 
            // lblNewProject_AnalogInputputType
            // 
            this.lblNewProject_AnalogInputputType.AutoSize = true;
            this.lblNewProject_AnalogInputputType.Location = new System.Drawing.Point(94, 55);
            this.lblNewProject_AnalogInputputType.Name = "lblNewProject_AnalogInputputType";
            this.lblNewProject_AnalogInputputType.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_AnalogInputputType.TabIndex = 10;
            // 
            // lblNewProject_DigitalOutputType
            // 
            this.lblNewProject_DigitalOutputType.AutoSize = true;
            this.lblNewProject_DigitalOutputType.Location = new System.Drawing.Point(95, 28);
            this.lblNewProject_DigitalOutputType.Name = "lblNewProject_DigitalOutputType";
            this.lblNewProject_DigitalOutputType.Size = new System.Drawing.Size(0, 13);
            this.lblNewProject_DigitalOutputType.TabIndex = 9;
            // 
            // lblNewProject_AnalogOutputs
            // 
            this.lblNewProject_AnalogOutputs.AutoSize = true;
            this.lblNewProject_AnalogOutputs.Location = new System.Drawing.Point(6, 80);
            this.lblNewProject_AnalogOutputs.Name = "lblNewProject_AnalogOutputs";
            this.lblNewProject_AnalogOutputs.Size = new System.Drawing.Size(80, 13);
            this.lblNewProject_AnalogOutputs.TabIndex = 7;
            this.lblNewProject_AnalogOutputs.Text = "Analog Outputs";
            // 
            // lblNewProject_AnalogInputs
            // 
            this.lblNewProject_AnalogInputs.AutoSize = true;
            this.lblNewProject_AnalogInputs.Location = new System.Drawing.Point(6, 55);
            this.lblNewProject_AnalogInputs.Name = "lblNewProject_AnalogInputs";
            this.lblNewProject_AnalogInputs.Size = new System.Drawing.Size(72, 13);
            this.lblNewProject_AnalogInputs.TabIndex = 6;
            this.lblNewProject_AnalogInputs.Text = "Analog Inputs";
            // 
            // lblNewProject_DigitalOutputs
            // 
            this.lblNewProject_DigitalOutputs.AutoSize = true;
            this.lblNewProject_DigitalOutputs.Location = new System.Drawing.Point(5, 28);
            this.lblNewProject_DigitalOutputs.Name = "lblNewProject_DigitalOutputs";
            this.lblNewProject_DigitalOutputs.Size = new System.Drawing.Size(76, 13);
            this.lblNewProject_DigitalOutputs.TabIndex = 5;
            this.lblNewProject_DigitalOutputs.Text = "Digital Outputs";
            // 
            // llblNewProject_AnalogIOConfig
            // 
            this.llblNewProject_AnalogIOConfig.AutoSize = true;
            this.llblNewProject_AnalogIOConfig.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblNewProject_AnalogIOConfig.LinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.llblNewProject_AnalogIOConfig.Location = new System.Drawing.Point(167, 290);
            this.llblNewProject_AnalogIOConfig.Name = "llblNewProject_AnalogIOConfig";
            this.llblNewProject_AnalogIOConfig.Size = new System.Drawing.Size(152, 16);
            this.llblNewProject_AnalogIOConfig.TabIndex = 10;
            this.llblNewProject_AnalogIOConfig.TabStop = true;
            this.llblNewProject_AnalogIOConfig.Text = "Analog IO Configuration";
            this.llblNewProject_AnalogIOConfig.Visible = false;
            this.llblNewProject_AnalogIOConfig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // gbxNewProject_DisplayOrientation
            // 
            this.gbxNewProject_DisplayOrientation.Controls.Add(this.rbtnNewproject_Vertical);
            this.gbxNewProject_DisplayOrientation.Controls.Add(this.rbtnNewProject_Horizontal);
            this.gbxNewProject_DisplayOrientation.Location = new System.Drawing.Point(9, 54);
            this.gbxNewProject_DisplayOrientation.Name = "gbxNewProject_DisplayOrientation";
            this.gbxNewProject_DisplayOrientation.Size = new System.Drawing.Size(183, 39);
            this.gbxNewProject_DisplayOrientation.TabIndex = 10;
            this.gbxNewProject_DisplayOrientation.TabStop = false;
            this.gbxNewProject_DisplayOrientation.Text = "Display Orientation";
            // 
            // rbtnNewproject_Vertical
            // 
            this.rbtnNewproject_Vertical.AutoSize = true;
            this.rbtnNewproject_Vertical.Location = new System.Drawing.Point(113, 15);
            this.rbtnNewproject_Vertical.Name = "rbtnNewproject_Vertical";
            this.rbtnNewproject_Vertical.Size = new System.Drawing.Size(60, 17);
            this.rbtnNewproject_Vertical.TabIndex = 8;
            this.rbtnNewproject_Vertical.TabStop = true;
            this.rbtnNewproject_Vertical.Text = "Vertical";
            this.rbtnNewproject_Vertical.UseVisualStyleBackColor = true;
            this.rbtnNewproject_Vertical.CheckedChanged += new System.EventHandler(this.rbtnNewproject_Vertical_CheckedChanged);
            // 
            // rbtnNewProject_Horizontal
            // 
            this.rbtnNewProject_Horizontal.AutoSize = true;
            this.rbtnNewProject_Horizontal.Checked = true;
            this.rbtnNewProject_Horizontal.Location = new System.Drawing.Point(12, 15);
            this.rbtnNewProject_Horizontal.Name = "rbtnNewProject_Horizontal";
            this.rbtnNewProject_Horizontal.Size = new System.Drawing.Size(72, 17);
            this.rbtnNewProject_Horizontal.TabIndex = 7;
            this.rbtnNewProject_Horizontal.TabStop = true;
            this.rbtnNewProject_Horizontal.Text = "Horizontal";
            this.rbtnNewProject_Horizontal.UseVisualStyleBackColor = true;
            this.rbtnNewProject_Horizontal.CheckedChanged += new System.EventHandler(this.rbtnNewProject_Horizontal_CheckedChanged);
            // 
            // trvNewproject_SelUnitTree
            // 
            this.trvNewproject_SelUnitTree.Location = new System.Drawing.Point(9, 99);
            this.trvNewproject_SelUnitTree.Name = "trvNewproject_SelUnitTree";
            this.trvNewproject_SelUnitTree.Size = new System.Drawing.Size(183, 269);
            this.trvNewproject_SelUnitTree.TabIndex = 9;
            this.trvNewproject_SelUnitTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
            // 
            // btNewProject_Ok
            // 
            this.btNewProject_Ok.Enabled = false;
            this.btNewProject_Ok.Location = new System.Drawing.Point(421, 454);
            this.btNewProject_Ok.Name = "btNewProject_Ok";
            this.btNewProject_Ok.Size = new System.Drawing.Size(75, 23);
            this.btNewProject_Ok.TabIndex = 12;
            this.btNewProject_Ok.Text = "OK";
            this.btNewProject_Ok.UseVisualStyleBackColor = true;
            this.btNewProject_Ok.Click += new System.EventHandler(this.btn_NewProject_Ok_Click);
            // 
            // btNewProject_Cancel
            // 
            this.btNewProject_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btNewProject_Cancel.Location = new System.Drawing.Point(501, 454);
            this.btNewProject_Cancel.Name = "btNewProject_Cancel";
            this.btNewProject_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btNewProject_Cancel.TabIndex = 13;
            this.btNewProject_Cancel.Text = "Cancel";
            this.btNewProject_Cancel.UseVisualStyleBackColor = true;
            this.btNewProject_Cancel.Click += new System.EventHandler(this.btn_NewProject_Cancel_Click);
            // 
            // btNewProject_Help
            // 
            this.btNewProject_Help.Location = new System.Drawing.Point(580, 454);
            this.btNewProject_Help.Name = "btNewProject_Help";
            this.btNewProject_Help.Size = new System.Drawing.Size(75, 23);
            this.btNewProject_Help.TabIndex = 14;
            this.btNewProject_Help.Text = "Help";
            this.btNewProject_Help.UseVisualStyleBackColor = true;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.LinkColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkLabel2.Location = new System.Drawing.Point(420, 50);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(121, 16);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Project Information";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // chkbxNewProject_OpenScreenExplorer
            // 
            this.chkbxNewProject_OpenScreenExplorer.AutoSize = true;
            this.chkbxNewProject_OpenScreenExplorer.Checked = true;
            this.chkbxNewProject_OpenScreenExplorer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxNewProject_OpenScreenExplorer.Location = new System.Drawing.Point(10, 458);
            this.chkbxNewProject_OpenScreenExplorer.Name = "chkbxNewProject_OpenScreenExplorer";
            this.chkbxNewProject_OpenScreenExplorer.Size = new System.Drawing.Size(130, 17);
            this.chkbxNewProject_OpenScreenExplorer.TabIndex = 11;
            this.chkbxNewProject_OpenScreenExplorer.Text = "Open Screen Explorer";
            this.chkbxNewProject_OpenScreenExplorer.UseVisualStyleBackColor = true;
            // 
            // NewPrizmProject
            // 
            this.AcceptButton = this.btNewProject_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btNewProject_Cancel;
            this.ClientSize = new System.Drawing.Size(660, 481);
            this.Controls.Add(this.chkbxNewProject_OpenScreenExplorer);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.btNewProject_Help);
            this.Controls.Add(this.btNewProject_Cancel);
            this.Controls.Add(this.btNewProject_Ok);
            this.Controls.Add(this.gbxNewProject_HMIConfig);
            this.Controls.Add(this.txbNewProject_ProjectName);
            this.Controls.Add(this.lblNewProject_ProjectName);
            this.Controls.Add(this.btnNewProject_Browse);
            this.Controls.Add(this.txtbSaveAddr);
            this.Controls.Add(this.lblNewProject_SaveDir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewPrizmProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Project";
            this.Click += new System.EventHandler(this.NewPrizmProject_Click);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbxNewProject_HMIConfig.ResumeLayout(false);
            this.gbxNewProject_HMIConfig.PerformLayout();
            this.gbxNewProject_IOImageInfo.ResumeLayout(false);
            this.gbxNewProject_IOImageInfo.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.gbxNewProject_Note.ResumeLayout(false);
            this.gbxNewProject_Note.PerformLayout();
            this.gbxNewProject_IO.ResumeLayout(false);
            this.gbxNewProject_IO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewProject_UnitBitmap)).EndInit();
            this.gbxNewProject_IOType.ResumeLayout(false);
            this.gbxNewProject_IOType.PerformLayout();
            this.gbxNewProject_DisplayOrientation.ResumeLayout(false);
            this.gbxNewProject_DisplayOrientation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Provides a modal Windows Forms dialog that adds a new node, or edits an existing one, in a node
 * list held by the caller, which it reaches through its events. Before the form loads, the caller
 * sets FlagAddNode, IsEv3Product and, for editing, NodeInfoProperty. The Load handler fills the
 * port and protocol lists from XML files named in CommonConstants. It then either prepares blank
 * entry, or shows the stored node with its type, protocol, model and port locked. The selection
 * handlers chain together: the type buttons fill the protocol list, a protocol loads its models
 * and default serial settings into private fields, a model sets the register length, and a port
 * may force the protocol already used on it. On OK, FillNodeStructure builds the node structure
 * and hands it to the add or update event, whose returned ClassList.AddNode code chooses the
 * message to show or closes the form.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Microsoft.VisualBasic;
using ClassList;
using System.Data;

namespace Ixravik
{
	/// <summary>
	/// Summary description for AddNode.
	/// </summary>
	
	public class AddNode : System.Windows.Forms.Form
	{
		#region Class Members
		/// <summary>
		/// Add Device
		/// </summary>
		public delegate ClassList.AddNode AddNodeInformation(CommonConstants.NodeInfo pNodeInfo);

		/// <summary>
		/// Raised by the OK button in add mode; the subscriber stores the node and returns a
		/// ClassList.AddNode code that btnAddNode_Ok_Click switches on.
		/// </summary>
		public event AddNodeInformation _addnodeAddNodeInformation; 

		/// <summary>
		/// UpdateNode method is called when Update button is clicked
		/// /// </summary>
		/// <param name="pstrPrevNodeName"></param>
		/// <param name="pNodeInfo"></param>
		/// <returns></returns>

		public delegate ClassList.AddNode AddNodeUpdateNodeInformation(string pstrPrevNodeName, CommonConstants.NodeInfo pNodeInfo);

		/// <summary>
		/// Raised by the OK button in edit mode with the name the node had when the form loaded, so
		/// the subscriber can find the entry even if the name was changed.
		/// </summary>
		public event AddNodeUpdateNodeInformation _addnodeUpdateNodeInformation;

		/// <summary>
		/// Set by the address KeyPress handler from the last key typed, and read by the address
		/// Validating handler to reject non-digit input.
		/// </summary>
		private bool _addnodeBlAddrValidation = true;

		/// <summary>
		/// When true, AddNewNode fills the protocol list from the communication protocol file
		/// instead of forcing the PLC type.
		/// </summary>
		private bool _addnodeIsEv3Product=false;
		/// <summary>
		/// True selects add mode and false selects edit mode; Load, the OK handler and the label of
		/// the OK button all branch on it.
		/// </summary>
		private bool _addnodeBlAddNode=true;
		private string _addnodeCurrentNodeName="";
		/// <summary>
		/// public delegate declaration
		/// </summary>
		/// <param name="pstrPort"></param>
		/// <returns></returns>

		public delegate bool IsPortAssignNode(string pstrPort);
		
		/// <summary>
		/// Asked by SetProtocol whether the chosen port already has a node; a true answer leads to
		/// a request to _addnodeProtocolName.
		/// </summary>
		public event IsPortAssignNode _addnodeIsPortAssignNode;

		public delegate string AddNodeProtocolName(byte pbtCommPort);
		
		/// <summary>
		/// Given a one-based port number (list index plus one), returns the protocol already used
		/// on that port, or blank text.
		/// </summary>
		public event AddNodeProtocolName _addnodeProtocolName;

		private Button btnAddNode_SpPLCData;

		private Button btnAddNode_Ok;
		private Button btnAddNode_Cancel;
		private ComboBox cmbAddNode_Protocol;
		private TextBox tbxAddNode_Name;
		private TextBox tbxAddNode_Addr;
		private RadioButton rbtnAddNode_PrizmUnit;
		private RadioButton rbtnAddNode_PLC;
		private ComboBox cmbAddNode_Model;
		private ComboBox cmbAddNode_Port;
		private ErrorProvider errNodeMgr;

		private Label lblAddNode_Name;
		private Label lblAddNode_Address;
		private Label lblAddNode_Type;
		private Label lblAddNode_Port;
		private Label lblAddNode_Protocol;
		private Label lblAddNode_Model;

		/// <summary>
		/// Structure for Node information
		/// </summary>

		private CommonConstants.NodeInfo _addnodeNodeInfo;
		/// <summary>
		/// Resource to be used to display language specific information
		/// </summary>
		 
		private System.Resources.ResourceManager _addnodeResources;

		/// <summary>
		/// Holds the tables read by AddProtocolToComboBox; AddModel and SetCommParameters query its
		/// PLCTypes and PortPLCData tables, so that file must be read first.
		/// </summary>
		private DataSet _addnodedsModelInfo;
		/// <summary>
		/// These serial values are set from PortPLCData when a protocol is chosen, changed by the
		/// comm settings dialog, and copied into the node by FillNodeStructure.
		/// </summary>
		private byte _addnodebtBaudRate;
		private byte _addnodebtParity;
		private byte _addnodebtDataBits;
		private byte _addnodebtStopBits;
		private byte _addnodebtPLCCode;
		/// <summary>
		/// Set from the selected model's RegisterLength; FillNodeStructure adds 48 before storing
		/// it.
		/// </summary>
		private byte _addnodebtRegLength;
		/// <summary>
		/// Holds the per-protocol file whose path AddModel takes from the PLCTypes row; it supplies
		/// the ModelInformation and SpecialPLCData tables.
		/// </summary>
		private DataSet _addnodedsProtocolInfo;

		/// <summary>
		/// Taken from columns 3, 4 and 5 of the selected PLCTypes row in AddModel.
		/// </summary>
		private byte _addnodeRetryCount;
		private ushort _addnodeInterframeDelay;
		private ushort _addnodeResponseTime;
		/// <summary>
		/// The node's name at load time in edit mode; it is passed as the lookup key to the update
		/// event.
		/// </summary>
		string _addnodestrPrevNodeName=""; 

		private Button btnAddNode_CommSettings;
		private byte _addnodeInterbyteDelay=0;
		private byte _addNodeFloatFormat;
		private byte _addNodeIntFormat;
		private byte _addNodeIntFourFormat;
		private byte _addNodeFloatFormatfor8byte;

		/// <summary>
		/// delegate for adding undefined tag
		/// </summary>
		/// <param name="pTagStructure"></param>
		/// <param name="pBlockStructure"></param>
		/// <param name="pblUndefinedTag"></param>
		/// <param name="piUndefinedTagID"></param>

		public delegate void TagAddTag(CommonConstants.Prizm3TagStructure pTagStructure, CommonConstants.Prizm3BlockStructure pBlockStructure,bool pblUndefinedTag, int piUndefinedTagID);

		/// <summary>
		/// Raised after the special PLC data dialog is accepted, but only if
		/// _addNodeIsTagAddPresent reports the address as absent.
		/// </summary>
		public event TagAddTag _addNodeAddTagData;

		/// <summary>
		/// delegate to check weather tag address is already present 
		/// </summary>
		/// <param name="pstrTagAddress"></param>
		/// <param name="pTagStructure"></param>
		/// <returns></returns>

		public delegate bool AddTagIsTagAddPresent(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure);

		/// <summary>
		/// Returns true when the tag address already exists, which stops the special PLC data
		/// handler from adding it again.
		/// </summary>
		public event AddTagIsTagAddPresent _addNodeIsTagAddPresent;

		#endregion
		/// <summary>
		/// Constructor
		/// </summary>
		
		public AddNode()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The resource manager supplies the localized message and button texts that are looked
			// up by key throughout the form.
			_addnodeResources = new System.Resources.ResourceManager(typeof(AddNode));
			_addnodeNodeInfo = new CommonConstants.NodeInfo();
			// Both datasets are created empty here and refilled by ReadXml each time a protocol
			// list or protocol is loaded.
			_addnodedsModelInfo = new DataSet();
            _addnodedsProtocolInfo = new DataSet();
		}
		#region Private Members
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used
		/// </summary>

		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when disposing explicitly;
			// base.Dispose then releases the form itself.
			if (disposing)
			{
                if (components != null)
                {
                    components.Dispose();
                }

			}
			
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNode));
            this.lblAddNode_Name = new System.Windows.Forms.Label();
            this.lblAddNode_Address = new System.Windows.Forms.Label();
            this.lblAddNode_Type = new System.Windows.Forms.Label();
            this.lblAddNode_Port = new System.Windows.Forms.Label();
            this.lblAddNode_Protocol = new System.Windows.Forms.Label();
            this.lblAddNode_Model = new System.Windows.Forms.Label();
            this.tbxAddNode_Name = new System.Windows.Forms.TextBox();
            this.tbxAddNode_Addr = new System.Windows.Forms.TextBox();
            this.btnAddNode_SpPLCData = new System.Windows.Forms.Button();
            this.btnAddNode_CommSettings = new System.Windows.Forms.Button();
            this.rbtnAddNode_PrizmUnit = new System.Windows.Forms.RadioButton();
            this.rbtnAddNode_PLC = new System.Windows.Forms.RadioButton();
            this.cmbAddNode_Port = new System.Windows.Forms.ComboBox();
            this.cmbAddNode_Protocol = new System.Windows.Forms.ComboBox();
            this.cmbAddNode_Model = new System.Windows.Forms.ComboBox();
            this.btnAddNode_Ok = new System.Windows.Forms.Button();
            this.btnAddNode_Cancel = new System.Windows.Forms.Button();
            this.errNodeMgr = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errNodeMgr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAddNode_Name
            // 
            this.lblAddNode_Name.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddNode_Name, "lblAddNode_Name");
            this.lblAddNode_Name.Name = "lblAddNode_Name";
            // 
            // lblAddNode_Address
            // 
            this.lblAddNode_Address.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddNode_Address, "lblAddNode_Address");
            this.lblAddNode_Address.Name = "lblAddNode_Address";
            // 
            // lblAddNode_Type
            // 
            this.lblAddNode_Type.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddNode_Type, "lblAddNode_Type");
            this.lblAddNode_Type.Name = "lblAddNode_Type";
            // 
            // lblAddNode_Port
            // 
            this.lblAddNode_Port.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddNode_Port, "lblAddNode_Port");
            this.lblAddNode_Port.Name = "lblAddNode_Port";
            // 
            // lblAddNode_Protocol
            // 
            this.lblAddNode_Protocol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddNode_Protocol, "lblAddNode_Protocol");
            this.lblAddNode_Protocol.Name = "lblAddNode_Protocol";
            // 
            // lblAddNode_Model
            // 
            this.lblAddNode_Model.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddNode_Model, "lblAddNode_Model");
            this.lblAddNode_Model.Name = "lblAddNode_Model";
            // 
            // tbxAddNode_Name
            // 
            resources.ApplyResources(this.tbxAddNode_Name, "tbxAddNode_Name");
            this.tbxAddNode_Name.Name = "tbxAddNode_Name";
            this.tbxAddNode_Name.Validating += new System.ComponentModel.CancelEventHandler(this.tbxAddNode_Name_Validating);
            // 
            // tbxAddNode_Addr
            // 
            resources.ApplyResources(this.tbxAddNode_Addr, "tbxAddNode_Addr");
            this.tbxAddNode_Addr.Name = "tbxAddNode_Addr";
            this.tbxAddNode_Addr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAddNode_Addr_KeyPress);
            this.tbxAddNode_Addr.Validating += new System.ComponentModel.CancelEventHandler(this.tbxAddNode_Addr_Validating);
            // 
            // btnAddNode_SpPLCData
            // 
            resources.ApplyResources(this.btnAddNode_SpPLCData, "btnAddNode_SpPLCData");
            this.btnAddNode_SpPLCData.Name = "btnAddNode_SpPLCData";
            this.btnAddNode_SpPLCData.Click += new System.EventHandler(this.btnAddNode_SpPLCData_Click);
            // 
            // btnAddNode_CommSettings
            // 
            resources.ApplyResources(this.btnAddNode_CommSettings, "btnAddNode_CommSettings");
            this.btnAddNode_CommSettings.Name = "btnAddNode_CommSettings";
            this.btnAddNode_CommSettings.Click += new System.EventHandler(this.btnAddNode_CommSettings_Click);
            // 
            // rbtnAddNode_PrizmUnit
            // 
            this.rbtnAddNode_PrizmUnit.Checked = true;
            resources.ApplyResources(this.rbtnAddNode_PrizmUnit, "rbtnAddNode_PrizmUnit");
            this.rbtnAddNode_PrizmUnit.Name = "rbtnAddNode_PrizmUnit";
            this.rbtnAddNode_PrizmUnit.TabStop = true;
            this.rbtnAddNode_PrizmUnit.CheckedChanged += new System.EventHandler(this.rbtnAddNode_PrizmUnit_CheckedChanged);
            // 
            // rbtnAddNode_PLC
            // 
            resources.ApplyResources(this.rbtnAddNode_PLC, "rbtnAddNode_PLC");
            this.rbtnAddNode_PLC.Name = "rbtnAddNode_PLC";
            this.rbtnAddNode_PLC.CheckedChanged += new System.EventHandler(this.rbtnAddNode_PLC_CheckedChanged);
            // 
            // cmbAddNode_Port
            // 
            this.cmbAddNode_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_Port, "cmbAddNode_Port");
            this.cmbAddNode_Port.Name = "cmbAddNode_Port";
            this.cmbAddNode_Port.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Port_SelectedIndexChanged);
            // 
            // cmbAddNode_Protocol
            // 
            this.cmbAddNode_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_Protocol, "cmbAddNode_Protocol");
            this.cmbAddNode_Protocol.Name = "cmbAddNode_Protocol";
            this.cmbAddNode_Protocol.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Protocol_SelectedIndexChanged);
            // 
            // cmbAddNode_Model
            // 
            this.cmbAddNode_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddNode_Model, "cmbAddNode_Model");
            this.cmbAddNode_Model.Name = "cmbAddNode_Model";
            this.cmbAddNode_Model.SelectedIndexChanged += new System.EventHandler(this.cmbAddNode_Model_SelectedIndexChanged);
            // 
            // btnAddNode_Ok
            // 
            resources.ApplyResources(this.btnAddNode_Ok, "btnAddNode_Ok");
            this.btnAddNode_Ok.Name = "btnAddNode_Ok";
            this.btnAddNode_Ok.Click += new System.EventHandler(this.btnAddNode_Ok_Click);
            // 
            // btnAddNode_Cancel
            // 
            resources.ApplyResources(this.btnAddNode_Cancel, "btnAddNode_Cancel");
            this.btnAddNode_Cancel.Name = "btnAddNode_Cancel";
            this.btnAddNode_Cancel.Click += new System.EventHandler(this.btnAddNode_Cancel_Click);
            // 
            // errNodeMgr
            // 
            this.errNodeMgr.ContainerControl = this;
            resources.ApplyResources(this.errNodeMgr, "errNodeMgr");
            // 
            // AddNode
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnAddNode_Cancel);
            this.Controls.Add(this.btnAddNode_Ok);
            this.Controls.Add(this.cmbAddNode_Model);
            this.Controls.Add(this.cmbAddNode_Protocol);
            this.Controls.Add(this.cmbAddNode_Port);
            this.Controls.Add(this.rbtnAddNode_PLC);
            this.Controls.Add(this.rbtnAddNode_PrizmUnit);
            this.Controls.Add(this.btnAddNode_CommSettings);
            this.Controls.Add(this.btnAddNode_SpPLCData);
            this.Controls.Add(this.tbxAddNode_Addr);
            this.Controls.Add(this.tbxAddNode_Name);
            this.Controls.Add(this.lblAddNode_Model);
            this.Controls.Add(this.lblAddNode_Protocol);
            this.Controls.Add(this.lblAddNode_Port);
            this.Controls.Add(this.lblAddNode_Type);
            this.Controls.Add(this.lblAddNode_Address);
            this.Controls.Add(this.lblAddNode_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNode";
            this.Load += new System.EventHandler(this.AddNode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errNodeMgr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		
		private void btnAddNode_Cancel_Click(object sender, System.EventArgs e)
		{
			// The form closes without raising any event, so the caller's node list is left as it
			// was.
			Close();

		}

		/// <summary>
		/// Replaces the tables in _addnodedsModelInfo with those in the file and appends the first
		/// column of each PLCTypes row to the protocol list. The list itself is not cleared here,
		/// which is why the PLC handler clears it before calling.
		/// </summary>
		public void AddProtocolToComboBox(string pFileName)
		{
			int iPLCCount=0;
			int iCountPLC=0;

			// Clearing first stops tables from an earlier read from being merged with the new
			// file's tables.
			_addnodedsModelInfo.Tables.Clear();
			_addnodedsModelInfo.ReadXml(pFileName,XmlReadMode.InferSchema);
			DataRow lDataRow =_addnodedsModelInfo.Tables["PLCTypes"].NewRow();
			
			iCountPLC =_addnodedsModelInfo.Tables["PLCTypes"].Rows.Count;

			// Each PLCTypes row adds exactly one protocol entry; an empty table adds none.
			while(iPLCCount< iCountPLC)
			{
				cmbAddNode_Protocol.Items.Add(_addnodedsModelInfo.Tables["PLCTypes"].Rows[iPLCCount].ItemArray[0].ToString());
				iPLCCount++;
			}
		}

		
		/// <summary>
		/// This function adds the Model information to the Combo box Model
		/// </summary>
		/// <param name="pProtocolName"></param>
		
		private void AddModel(string pProtocolName)
		{
			try
			{
				DataRow[] laProtocolNameRow;
				DataRow[] laRow;

				int iIndex = 0;				
				int iModelInformationCount=0;

				cmbAddNode_Model.Items.Clear();
				_addnodedsModelInfo.Tables["PLCTypes"].CaseSensitive = true;
				// A case-sensitive match on PLCName; when nothing matches, nothing further happens
				// and the model list stays empty.
				laProtocolNameRow = _addnodedsModelInfo.Tables["PLCTypes"].Select("PLCName='"+ pProtocolName+"'"); 
				
				if (laProtocolNameRow.Length > 0)
				{
					_addnodeRetryCount = Convert.ToByte(laProtocolNameRow[0][3]);
					_addnodeInterframeDelay = Convert.ToUInt16(laProtocolNameRow[0][4]);
					_addnodeResponseTime = Convert.ToUInt16(laProtocolNameRow[0][5]);
					
					// to clear previous data
					if(_addnodedsProtocolInfo.Tables.Count > 0) 
						_addnodedsProtocolInfo.Tables.Clear();
					// Column 1 of the matched PLCTypes row is used as the path of the protocol's
					// own XML file.
					_addnodedsProtocolInfo.ReadXml(laProtocolNameRow[0][1].ToString(),XmlReadMode.InferSchema);

					if(_addnodedsProtocolInfo.Tables.Contains("SpecialPLCData"))
					{
						_addnodedsProtocolInfo.Tables["SpecialPLCData"].CaseSensitive = true;
						// The button is enabled only when SpecialPLCData has at least one field
						// other than 'PLC Address'; a table with no other field leaves it
						// disabled.
						laRow = _addnodedsProtocolInfo.Tables["SpecialPLCData"].Select("FieldName<>'PLC Address'"); 
						if(laRow.Length>0)
							btnAddNode_SpPLCData.Enabled = true;
						else
							btnAddNode_SpPLCData.Enabled = false;
					}
					else
						btnAddNode_SpPLCData.Enabled = false;

					iModelInformationCount = _addnodedsProtocolInfo.Tables["ModelInformation"].Rows.Count;
					
					while(iIndex < iModelInformationCount)
					{
                        // The model name is the second column of each ModelInformation row, and
                        // its list position later becomes the model number in FillNodeStructure.
                        cmbAddNode_Model.Items.Add(_addnodedsProtocolInfo.Tables["ModelInformation"].Rows[iIndex].ItemArray[1].ToString());
						iIndex++;
					}
				}
			}
			catch (Exception excCommMonitor)
			{
				MessageBox.Show( excCommMonitor.Message, _addnodeResources.GetString("strError") , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Adds the port information to the combo box Port
		/// </summary>
		/// <param name="pPortFileName"></param>
		
		private void AddPortInformation(string pPortFileName)
		{
			DataSet lDataSetPortinfo = new DataSet();
			
			int iCountPort = 0;
			string lstrTableName = "";
			int iIndex = 0;
			
			cmbAddNode_Port.Items.Clear();
			
			lDataSetPortinfo.ReadXml(pPortFileName,XmlReadMode.InferSchema);
			
			lstrTableName = "PrizmPortInfo";
			
			iCountPort = lDataSetPortinfo.Tables[lstrTableName].Rows.Count;

			while(iIndex < iCountPort)
			{
				cmbAddNode_Port.Items.Add(lDataSetPortinfo.Tables[lstrTableName].Rows[iIndex].ItemArray[0].ToString());
				iIndex = iIndex + 1;
			}
			// The port dataset is local and is disposed once the names are copied, unlike the two
			// shared datasets.
			lDataSetPortinfo.Dispose();
		}

		/// <summary>
		/// Add the ptotocol information in combobox protocol
		/// </summary>
		
		private void AddCommunicationProtocol(string pstrFileName)
		{
			DataSet dsPrizmProtocol = new DataSet();
			dsPrizmProtocol.ReadXml(pstrFileName);
			cmbAddNode_Protocol.Items.Clear();

			dsPrizmProtocol.Tables["PrizmCommunicationProtocol"].CaseSensitive = true;
			// Rows with a blank ProtocolName are filtered out so that no empty entry appears in
			// the list.
			DataRow[] myRow = dsPrizmProtocol.Tables["PrizmCommunicationProtocol"].Select("[ProtocolName]<>''");
			foreach (DataRow dr in myRow)
				cmbAddNode_Protocol.Items.Add(dr["ProtocolName"].ToString());
				
		}

		/// <summary>
		/// Fills the node structure according to the comm. parameters selected
		/// </summary>
		
		private void FillNodeStructure()
		{
			byte[] byBytes=new byte[2];

			_addnodeCurrentNodeName = tbxAddNode_Name.Text;
			_addnodeNodeInfo._strName = tbxAddNode_Name.Text;

			// The Validating handler limits the address to 0–255, and here it is widened to a
			// 16-bit field.
			_addnodeNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Addr.Text);
			// Zero-based list position becomes a one-based port number: the first port is stored
			// as 1.
			_addnodeNodeInfo._btPort = Convert.ToByte(cmbAddNode_Port.SelectedIndex+1);
			_addnodeNodeInfo._strProtocol = cmbAddNode_Protocol.Text;
			_addnodeNodeInfo._strModel = cmbAddNode_Model.Text;
			_addnodeNodeInfo._strPortName = cmbAddNode_Port.Text;
			_addnodeNodeInfo._btBaudRate = _addnodebtBaudRate;
			_addnodeNodeInfo._btDataBits = _addnodebtDataBits;
			_addnodeNodeInfo._btParity = _addnodebtParity;
			_addnodeNodeInfo._btStopBits = _addnodebtStopBits;
			_addnodeNodeInfo._btPLCCode = _addnodebtPLCCode;
			// The stored register length is the model value plus 48; for example, 2 becomes 50.
			_addnodeNodeInfo._btRegLength = Convert.ToByte(_addnodebtRegLength + 48);
			// The model number is the one-based position of the text in the list; the third model
			// gives 3, and text not in the list gives 0.
			_addnodeNodeInfo._btPLCModel = Convert.ToByte(cmbAddNode_Model.Items.IndexOf(cmbAddNode_Model.Text)+1);
			_addnodeNodeInfo._btRetryCount = _addnodeRetryCount;
            byBytes = CommonConstants.RawSerialize(_addnodeInterframeDelay);
            _addnodeNodeInfo._usInterframeDelay = CommonConstants.MAKEWORD(byBytes);
            byBytes = CommonConstants.RawSerialize(_addnodeResponseTime);
            _addnodeNodeInfo._usResponseTime = CommonConstants.MAKEWORD(byBytes);
			_addnodeNodeInfo._btInterByteDelay = _addnodeInterbyteDelay;

			// PLC nodes are stored as type 2 and Prizm units as type 0; ShowSelectedNode and Load
			// treat any nonzero type as PLC.
			if(rbtnAddNode_PLC.Checked)
				_addnodeNodeInfo._btType=2;
			else
				_addnodeNodeInfo._btType=0;

			// Only PLC code 9 sets this field; for every other code it keeps whatever value the
			// structure already held.
			if(_addnodeNodeInfo._btPLCCode == 9)
				_addnodeNodeInfo._btSpecialData2=20;
			// These formats come from the special PLC data dialog or from the FloatFormat and
			// IntFormat properties.
			_addnodeNodeInfo._btFloatFormat = _addNodeFloatFormat;
			_addnodeNodeInfo._btIntFormat = _addNodeIntFormat;
		}
		
		/// <summary>
		/// This function is called while Add Event
		/// </summary>
		#region Add New Node
		
		private void AddNewNode()
		{
			if(_addnodeIsEv3Product)
			{
				rbtnAddNode_PrizmUnit.Enabled = true;
				AddCommunicationProtocol(CommonConstants.strProtocolFileName.ToString());
				cmbAddNode_Model.Enabled = false;

				if(cmbAddNode_Protocol.Items.Count > 0)
					cmbAddNode_Protocol.SelectedIndex = 0;
			}
			else
			{
				rbtnAddNode_PrizmUnit.Enabled = false;
				// Checking PLC here fires rbtnAddNode_PLC_CheckedChanged, which fills the protocol
				// list from the PLC types file.
				rbtnAddNode_PLC.Checked = true;
			}

			lblAddNode_Type.Enabled = true;
			rbtnAddNode_PLC.Enabled = true;
			rbtnAddNode_PrizmUnit.Enabled = true;
			cmbAddNode_Port.Enabled = true;
			
			// Ports are loaded after the type is set, so selecting port 0 below fires SetProtocol
			// against a protocol list that is already filled.
			AddPortInformation(CommonConstants.strPortInfoFileName.ToString());
			if(cmbAddNode_Model.Items.Count > 0)
				cmbAddNode_Model.SelectedIndex = 0;
			if(cmbAddNode_Port.Items.Count > 0)
				cmbAddNode_Port.SelectedIndex = 0;
			if(cmbAddNode_Protocol.Items.Count > 0)
				cmbAddNode_Protocol.SelectedIndex = 0;
		}
		#endregion
		#region Edit Node
		/// <summary>
		/// Called while edit event
		/// </summary>
		
		private void EditNode()
		{
			rbtnAddNode_PrizmUnit.Enabled = false;
			rbtnAddNode_PLC.Enabled = false;

			cmbAddNode_Protocol.Enabled = false;
			cmbAddNode_Model.Enabled = false;
			cmbAddNode_Port.Enabled = false;
		}
		#endregion
		#region Show Selected Node
		/// <summary>
		/// Called while edit and show node
		/// </summary>
		
		private void ShowSelectedNode()
		{
			// Checking PLC fires its handler, which fills the protocol list; this has to happen
			// before IndexOf below, or the search would find nothing.
			if(_addnodeNodeInfo._btType != 0)
				rbtnAddNode_PLC.Checked = true;
			else
				rbtnAddNode_PLC.Checked = false;
			
			tbxAddNode_Name.Text = _addnodeNodeInfo._strName.ToString();
			tbxAddNode_Addr.Text = _addnodeNodeInfo._usAddress.ToString();
			// Selecting the protocol fires the protocol handler, which reloads the models and
			// overwrites the serial fields from the protocol's defaults.
			cmbAddNode_Protocol.SelectedIndex = cmbAddNode_Protocol.Items.IndexOf(_addnodeNodeInfo._strProtocol.ToString());
			cmbAddNode_Protocol.Enabled = true;
			cmbAddNode_Model.Enabled = true;
			
			// Switching to Simple style lets Text show the stored protocol and model even when
			// they are not items in the lists.
			cmbAddNode_Protocol.DropDownStyle = ComboBoxStyle.Simple;
			cmbAddNode_Protocol.Text=_addnodeNodeInfo._strProtocol;
			cmbAddNode_Model.DropDownStyle = ComboBoxStyle.Simple; 		
			cmbAddNode_Model.Text=_addnodeNodeInfo._strModel;

			// A port name that is not in the list gives -1, which clears the selection.
			cmbAddNode_Port.SelectedIndex = cmbAddNode_Port.Items.IndexOf(_addnodeNodeInfo._strPortName);
		}
		#endregion
		
		/// <summary>
		/// Obtains Parameters from protocol xml
		/// </summary>
		/// <param name="pstrModel"></param>
		/// 
		private void SetCommParameters(string pstrModel)
		{
			try
			{
				DataRow[] laProtocol;

				_addnodedsModelInfo.Tables["PLCTypes"].CaseSensitive = true;
				laProtocol = _addnodedsModelInfo.Tables["PLCTypes"].Select("PLCName='"+pstrModel+"'"); 

				// If several rows match, the last one wins; if none match, _addnodebtPLCCode keeps
				// its previous value.
				foreach (DataRow row in laProtocol)
				{
					_addnodebtPLCCode = Convert.ToByte(row["PLCCode"].ToString());
				}
			
				// A PLC code of 0 skips the lookup, so the serial fields keep their earlier
				// values.
				if (_addnodebtPLCCode != 0)
				{
					_addnodedsModelInfo.Tables["PortPLCData"].CaseSensitive = true;
					laProtocol = _addnodedsModelInfo.Tables["PortPLCData"].Select("PLCCode='"+_addnodebtPLCCode.ToString()+"'"); 

					foreach (DataRow row in laProtocol)
					{
						_addnodebtBaudRate = Convert.ToByte(row["BaudRate"].ToString());
						_addnodebtParity = Convert.ToByte(row["Parity"].ToString());
						_addnodebtDataBits = Convert.ToByte(row["DataBit"].ToString());
						_addnodebtStopBits = Convert.ToByte(row["StopBit"].ToString());
					}
				}
			}
			catch (Exception excAddNode)
			{
				MessageBox.Show( excAddNode.Message, _addnodeResources.GetString("strError") , MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Event is called when the form is loaded
		/// </summary>

		private void AddNode_Load(object sender, System.EventArgs e)
		{
			// The special data button starts disabled in both modes; AddModel or the PLC code
			// check below may enable it.
			btnAddNode_SpPLCData.Enabled = false;
			if(_addnodeBlAddNode)
			{
				btnAddNode_Ok.Text = _addnodeResources.GetString("strbtnAddText");
				AddNewNode();
				// OK is enabled only for the PLC type, since the OK handler acts only on PLC
				// nodes.
				btnAddNode_Ok.Enabled = rbtnAddNode_PLC.Checked;
			}
			else
			{
				btnAddNode_Ok.Text = _addnodeResources.GetString("strbtnUpdateText");
				// Ports must be loaded before ShowSelectedNode looks up the stored port name in
				// the list.
				AddPortInformation(CommonConstants.strPortInfoFileName.ToString());
				ShowSelectedNode();

				// These are seeded from the stored node, after ShowSelectedNode's protocol choice has
				// set the protocol's defaults, so the comm settings dialog and the saved structure
				// start from the node's own serial values.
				_addnodebtBaudRate = _addnodeNodeInfo._btBaudRate;
				_addnodebtParity = _addnodeNodeInfo._btParity;
				_addnodebtDataBits = _addnodeNodeInfo._btDataBits;
				_addnodebtStopBits = _addnodeNodeInfo._btStopBits;
	
				EditNode();
				// Checking Prizm unit fires its handler, which disables OK; OK is enabled again at
				// the end of this branch, so that line must stay last.
				if(_addnodeNodeInfo._btType==0)
					rbtnAddNode_PrizmUnit.Checked = true;
				else
					rbtnAddNode_PLC.Checked = true;

				// In edit mode, only PLC code 9 enables the special PLC data button.
				if (_addnodeNodeInfo._btPLCCode == 9)
					btnAddNode_SpPLCData.Enabled = true;
				else
					btnAddNode_SpPLCData.Enabled = false ;


				_addnodestrPrevNodeName = _addnodeNodeInfo._strName;
				btnAddNode_Ok.Enabled = true;
			} 
		}

		
		/// <summary>
		/// Adds or Updates Node
		/// </summary>

		private void btnAddNode_Ok_Click(object sender, System.EventArgs e)
		{
			// With the Prizm unit type checked, the handler does nothing.
			if(rbtnAddNode_PLC.Checked)
			{
				// Every field must be non-blank after trimming; otherwise a warning is shown and
				// no event is raised.
				if(tbxAddNode_Name.Text.Trim() == "" || tbxAddNode_Addr.Text.Trim() == "" || cmbAddNode_Port.Text.Trim()== "" ||  cmbAddNode_Protocol.Text.Trim () == "" || cmbAddNode_Model.Text.Trim() == "")
				{
					MessageBox.Show(_addnodeResources.GetString("strFieldEmpty"),  _addnodeResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				

				FillNodeStructure();
			
				//check conditions after 
				//while updating node may have the same name
				//while adding node should be unique
				ClassList.AddNode luintAddNode;
				// Add mode calls the add event; edit mode calls the update event keyed by the
				// original name, which allows the name to stay the same.
				if(_addnodeBlAddNode)
					luintAddNode = _addnodeAddNodeInformation(_addnodeNodeInfo);
				else
					luintAddNode =_addnodeUpdateNodeInformation(_addnodestrPrevNodeName, _addnodeNodeInfo);

				switch(luintAddNode)
				{
					case ClassList.AddNode.MAX_NODES :
						MessageBox.Show(_addnodeResources.GetString("strNodeAddDefined"), _addnodeResources.GetString("strError"),MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					case ClassList.AddNode.ADD_FAILED :
						MessageBox.Show("'" + _addnodeNodeInfo._strName + _addnodeResources.GetString("strNodeAlreadyPresent"),  _addnodeResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					// After success, add mode stays open with the name and address cleared for the
					// next node, while edit mode closes.
					case ClassList.AddNode.ADD_SUCCESSFULL :
						_addnodestrPrevNodeName = _addnodeNodeInfo._strName;
						tbxAddNode_Name.Text="";
						tbxAddNode_Addr.Text="";
						cmbAddNode_Protocol.Enabled=false;
						
						if(!_addnodeBlAddNode)
							Close();
						break;
				}
			}
		}

		/// <summary>
		/// Checks if the key pressed is a valid digit
		/// </summary>

		private void tbxAddNode_Addr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The flag reflects only the last key typed: any key outside '0'–'9', control keys
			// included, makes the next validation fail.
			if( e.KeyChar > 0x2f && e.KeyChar < 0x3A)//all numeric key
			{
				_addnodeBlAddrValidation = true;
			}
			else
			{
				_addnodeBlAddrValidation = false;
			}
		}

		/// <summary>
		/// This event is called when focus leaves the control tbxAddr_Addr
		/// </summary>

		private void tbxAddNode_Addr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_addnodeBlAddrValidation)
			{
				try
				{
					if(tbxAddNode_Addr.Text.Trim()!="")
					{
						// Converting to a byte enforces 0–255; for example, "300" throws, so the
						// address is flagged out of range and cleared. A blank address passes
						// here.
						Convert.ToByte(tbxAddNode_Addr.Text);
						errNodeMgr.SetError((Control)sender,"");
					}
				}
				catch(Exception)
				{
					errNodeMgr.SetIconAlignment((Control)sender, ErrorIconAlignment.MiddleRight);
					errNodeMgr.SetError((Control)sender, _addnodeResources.GetString("strAddressOutOfRange"));
					// Cancelling keeps focus in the box until a valid value is entered, and the
					// text is cleared in both failing branches.
					e.Cancel = true;
					tbxAddNode_Addr.Text="";
				}
			}
			else
			{
				errNodeMgr.SetIconAlignment((Control)sender, ErrorIconAlignment.MiddleRight);
				errNodeMgr.SetError((Control)sender, _addnodeResources.GetString("strValidNumberAddress"));
				e.Cancel = true;
				tbxAddNode_Addr.Text="";
			}
		}

		/// <summary>
		/// This event is called when focus leaves the control tbxAddNode_Name
		/// </summary>

		private void tbxAddNode_Name_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Names longer than 15 characters are flagged and cleared, and focus stays in the box;
			// shorter names clear any earlier error.
			if (tbxAddNode_Name.Text.Length > 15)
			{
				errNodeMgr.SetIconAlignment((Control) sender, ErrorIconAlignment.MiddleRight);
				errNodeMgr.SetError((Control)sender, _addnodeResources.GetString("strNodeNamePrizmValidation"));
				e.Cancel = true;
				tbxAddNode_Name.Text="";
			}
			else
				errNodeMgr.SetError((Control)sender,"");
		}

		/// <summary>
		/// This event is called when selection of Protocol is changed
		/// </summary>

		private void cmbAddNode_Protocol_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Models and serial defaults exist only for PLC protocols, so the Prizm unit protocol
			// list is ignored here.
			if (rbtnAddNode_PLC.Checked == true)
			{
				AddModel(cmbAddNode_Protocol.Text); 
				// Selecting the first model fires the model handler, which sets the register
				// length.
				if(cmbAddNode_Model.Items.Count > 0)
					cmbAddNode_Model.SelectedIndex = 0;
				SetCommParameters(cmbAddNode_Protocol.Text);
			}
		}

		/// <summary>
		///  This event is called when selection of Device Type is changed
		/// </summary>

		private void rbtnAddNode_PLC_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtnAddNode_PLC.Checked)
			{
				// The list is cleared first because AddProtocolToComboBox appends to it.
				cmbAddNode_Protocol.Items.Clear();
				AddProtocolToComboBox(CommonConstants.strProtocolFileName);
				if(cmbAddNode_Protocol.Items.Count > 0)
					cmbAddNode_Protocol.SelectedIndex = 0;

				// If a port is chosen, SetProtocol may replace the first protocol with the one
				// already used on that port and lock the list.
				if(cmbAddNode_Port.Text.Trim() != "")
					SetProtocol(cmbAddNode_Port.Text);
			}
			else
			{
				cmbAddNode_Protocol.Items.Clear();
				cmbAddNode_Model.Items.Clear();
				btnAddNode_SpPLCData.Enabled = false;
			}
		}

		/// <summary>
		/// This event is called when prizm option of Device available is checked
		/// </summary>

		private void rbtnAddNode_PrizmUnit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtnAddNode_PrizmUnit.Checked)
			{
				AddCommunicationProtocol(CommonConstants.strProtocolFileName.ToString());
				cmbAddNode_Model.Enabled=false;
				if(cmbAddNode_Protocol.Items.Count>0)
					cmbAddNode_Protocol.SelectedIndex=0;
				btnAddNode_Ok.Enabled=false;
				btnAddNode_SpPLCData.Enabled = false;
			}
			else
			{
				cmbAddNode_Model.Enabled=true;
				btnAddNode_Ok.Enabled=true;
			}
		}

		/// <summary>
		/// Event is called when the comm settings button is clicked
		/// </summary>
		/// 
		private void btnAddNode_CommSettings_Click(object sender, System.EventArgs e)
		{
			CommSettings lCommSettings = new CommSettings();
			lCommSettings.BaudRate = _addnodebtBaudRate;
			lCommSettings.Parity = _addnodebtParity;
			
			lCommSettings.DataBit = _addnodebtDataBits;
			lCommSettings.StopBit = _addnodebtStopBits;

			lCommSettings.ShowDialog();
						
			_addnodebtBaudRate = lCommSettings.BaudRate;
			_addnodebtParity = lCommSettings.Parity;
			_addnodebtDataBits = lCommSettings.DataBit;
			_addnodebtStopBits = lCommSettings.StopBit;
		}
		/// <summary>
		/// Property to get and set node info
		/// </summary>

		public CommonConstants.NodeInfo NodeInfoProperty
		{
			get
			{ 
				return _addnodeNodeInfo;
			}
			set
			{
				_addnodeNodeInfo = value; 
			}
		}

		/// <summary>
		/// Check is Ev) product or not	
		/// </summary>

		public bool IsEv3Product
		{
			set
			{
				_addnodeIsEv3Product=value;
			}
		}

		/// <summary>
		/// property to check whether node is to be added or updated.
		/// </summary>

		public bool FlagAddNode
		{
			set
			{
				_addnodeBlAddNode=value;
			}
		}
		/// <summary>
		/// property to get node name which is to be updated
		/// </summary>

		public string CurrentNodeName
		{
			set
			{
				_addnodeCurrentNodeName=value;
			}
		}

		/// <summary>
		/// Calls when model is changed
		/// </summary>

        private void cmbAddNode_Model_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbAddNode_Model.Text.Trim() != "")
            {
                // The table exists only after AddModel has read a protocol file, so before that
                // the register length is left unchanged.
                if (_addnodedsProtocolInfo.Tables.Contains("ModelInformation"))
                {
                    _addnodedsProtocolInfo.Tables["ModelInformation"].CaseSensitive = true;
                    DataRow[] laProtocolNameRow = _addnodedsProtocolInfo.Tables["ModelInformation"].Select("ModelName='" + cmbAddNode_Model.Text + "'");

                    foreach (DataRow row in laProtocolNameRow)
                    {
                        _addnodebtRegLength = Convert.ToByte(row["RegisterLength"]);
                    }
                }
            }
        }

		/// <summary>
		/// Byte used to store Ieee format of float
		/// </summary>

		public byte FloatFormat
		{
			get
			{
				return _addNodeFloatFormat;
			}
			set
			{
				_addNodeFloatFormat = value;
			}
		}
		/// <summary>
		/// Byte used to store format of integer
		/// </summary>

		public byte IntFormat
		{
			get
			{
				return _addNodeIntFormat;
			}
			set
			{
				_addNodeIntFormat = value;
			}
		}

		/// <summary>
		///  Event is called when button special plc data is pressed
		/// </summary>

		private void btnAddNode_SpPLCData_Click(object sender, System.EventArgs e)
		{
			PlcSettings lPlcSettings = new PlcSettings();
			lPlcSettings.NodeName = _addnodeNodeInfo._strName;
			lPlcSettings.NodePort = _addnodeNodeInfo._strPortName;
		
			lPlcSettings.ShowDialog();
			
			if (lPlcSettings.DialogResult == DialogResult.OK)
			{
				if (!_addNodeIsTagAddPresent(lPlcSettings.TagStructure._TagAddress,lPlcSettings.TagStructure))
				{
					_addNodeAddTagData(lPlcSettings.TagStructure,lPlcSettings.BlockStructure,false,0);
				}
			}

			_addNodeFloatFormat = lPlcSettings.FloatFormat;
			_addNodeIntFormat = lPlcSettings.IntFormat;
			_addNodeIntFourFormat = lPlcSettings.IntFourFormat;
			_addNodeFloatFormatfor8byte = lPlcSettings.FloatFormatfor8byte;
		}


		/// <summary>
		/// This event is called when port is changed
		/// </summary>

		private void cmbAddNode_Port_SelectedIndexChanged(object sender, System.EventArgs e)
		{				
			// Every port change reruns SetProtocol, which may lock the protocol to the one already
			// used on that port.
			SetProtocol(cmbAddNode_Port.Text);
		}

		
		/// <summary>
		/// This function is called while combo box port and type changed
		/// </summary>
		/// <param name="pstrPort"></param>

		private void SetProtocol(string pstrPort)
		{
			cmbAddNode_Protocol.Enabled = true;
			if(_addnodeIsPortAssignNode(cmbAddNode_Port.Text))
			{
				string lstrProtocol;

				lstrProtocol = _addnodeProtocolName(Convert.ToByte(cmbAddNode_Port.Items.IndexOf(pstrPort)+1));
				lstrProtocol =  lstrProtocol.Trim();
				if(lstrProtocol != "")
				{
					int liIndex;
					liIndex = cmbAddNode_Protocol.Items.IndexOf(lstrProtocol);
					if(liIndex != -1)
					{
						// Selecting the protocol fires the protocol handler, so the models and
						// serial defaults follow the forced protocol.
						cmbAddNode_Protocol.SelectedIndex = liIndex;
						cmbAddNode_Protocol.Enabled = false;
					}
				}
			}
			
		}

		#endregion
	}
}

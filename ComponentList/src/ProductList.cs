/*
 * A Windows Forms user control that gathers the settings for a new project: a product chosen from
 * a list box with a picture preview, a project name and save folder, and a protocol and device
 * model for three ports. The product list is filled either from Ev3ProductList by LoadPrizm3,
 * which runs on Load and when EV1 is unchecked, or from a caller's list by LoadPrizmProduct. In
 * both cases the preview comes from Ev3ProductBMP at the selected index. Each protocol combo
 * rebuilds its matching model combo. A host fills the two EV3 lists before the page loads, then
 * calls GetProductInformation before reading ProjectName, ProjectPath and GetProductID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Wizard page for choosing the product model, the project name and folder, and a protocol and
    /// device model for each of COM1, COM2 and the network port. It raises
    /// _productListEnableNextFinish to report whether the wizard may go on.
    /// </summary>
    public class ProductList : System.Windows.Forms.UserControl
    {
        //For Enable and Disable Finish Button & Next Button        
        #region "For Enable and Disable Finish Button & Next Button"
        public delegate void ProductListEnableNextFinish(Boolean pEnableNextFinish);
        /// <summary>
        /// Raised with false when the trimmed project name is empty and true otherwise.
        /// </summary>
        public event ProductListEnableNextFinish _productListEnableNextFinish;
        #endregion


        //for initialising varibale        
        #region " Common Declaration "
        string _productListProjectName="", _productListProjectSavePath=Application.StartupPath;
        #endregion

        #region " Private Declaration "

        private System.Windows.Forms.GroupBox gbxProductList_SelectModel;
        private System.Windows.Forms.PictureBox pbxProductList_Product;
        private System.Windows.Forms.ListBox lbxProductList_ProductList;
        private System.Windows.Forms.TextBox tbxProductList_SaveLocation;
        private System.Windows.Forms.Label lblProductList_ProjectSaveLocation;
        private System.Windows.Forms.Button btnProductList_ProjectSaveBrowser;
        private System.Windows.Forms.TextBox tbxProductList_ProjectName;
        private System.Windows.Forms.Label lblProductList_ProjectName;
        private System.Windows.Forms.GroupBox gbxProductList_SelectProtocol;
        private System.Windows.Forms.TabControl tabCtrlProductList_Protocol;
        private System.Windows.Forms.TabPage tabPageInformation_Com1;
        private System.Windows.Forms.TabPage tabPageInformation_Com2;
        private System.Windows.Forms.TabPage tabPageInformation_Ethernet;
        private System.Windows.Forms.GroupBox gbxProductList_SelectSeries;
        private System.Windows.Forms.RadioButton rbtnProductList_EV3;
        private System.Windows.Forms.RadioButton rbtnProductList_EV1;
        private System.Windows.Forms.Label lblProductList_ModelCom1;
        private System.Windows.Forms.Label lblProduxtList_ProtocolCom1;
        private System.Windows.Forms.ComboBox cmbProductList_ModelCom1;
        private System.Windows.Forms.ComboBox cmbProductList_ProtocolProtocolCom1;
        private System.Windows.Forms.Label lblProductList_ModelCom2;
        private System.Windows.Forms.Label lblProduxtList_ProtocolCom2;
        private System.Windows.Forms.ComboBox cmbProductList_ModelCom2;
        private System.Windows.Forms.ComboBox cmbProductList_ProtocolCom2;
        private System.Windows.Forms.Label lblProductList_ModelEthernet;
        private System.Windows.Forms.Label lblProduxtList_ProtocolEthernet;
        private System.Windows.Forms.ComboBox cmbProductList_ModelEthernet;
        private System.Windows.Forms.ComboBox cmbProductList_ProtocolEthernet;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserProductList_ProjectPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// LoadPrizm3 shows these items in the list box through ToString. The constructor makes the
        /// list empty, so a page loaded before a host sets it shows no products.
        /// </summary>
        private System.Collections.ArrayList _ev3ProductList;
        /// <summary>
        /// Picture file paths, read by position: entry N is loaded when list item N is selected,
        /// whichever method filled the list.
        /// </summary>
        private System.Collections.ArrayList _ev3ProductBmp;
        private System.Collections.ArrayList _ev1ProductList;
        /// <summary>
        /// These defaults are PrizmProject true, Ev3Project false and ProductProperties false. Load
        /// then sets Ev3Project to true.
        /// </summary>
        bool _projectEv3 =false, _projectPrizm=true, _productBlProperties =false;
        /// <summary>
        /// Looked up by this control's type, it supplies the strDefaultProduct and
        /// strFolderBrowserDescription strings used when loading products and browsing for a
        /// folder.
        /// </summary>
        ResourceManager _productListResource;
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region " Constructor "
        public ProductList()
        {
            // InitializeComponent must come first, because the lines after it write to the
            // save-location text box that it creates.
            InitializeComponent();

            // The lists start empty rather than null, so LoadPrizm3 can run before a host replaces
            // them through the properties.
            _ev3ProductList = new System.Collections.ArrayList();
            _ev3ProductBmp = new System.Collections.ArrayList();
            _ev1ProductList = new System.Collections.ArrayList();
            // The save path starts as the application folder until the user browses or
            // SetProductInformation sets it.
            tbxProductList_SaveLocation.Text = _productListProjectSavePath;
            _productListResource = new ResourceManager(typeof(ProductList));
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region "Component Designer generated code"
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductList));
            this.gbxProductList_SelectModel = new System.Windows.Forms.GroupBox();
            this.pbxProductList_Product = new System.Windows.Forms.PictureBox();
            this.lbxProductList_ProductList = new System.Windows.Forms.ListBox();
            this.tbxProductList_SaveLocation = new System.Windows.Forms.TextBox();
            this.lblProductList_ProjectSaveLocation = new System.Windows.Forms.Label();
            this.btnProductList_ProjectSaveBrowser = new System.Windows.Forms.Button();
            this.tbxProductList_ProjectName = new System.Windows.Forms.TextBox();
            this.lblProductList_ProjectName = new System.Windows.Forms.Label();
            this.gbxProductList_SelectProtocol = new System.Windows.Forms.GroupBox();
            this.tabCtrlProductList_Protocol = new System.Windows.Forms.TabControl();
            this.tabPageInformation_Com1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProductList_ModelCom1 = new System.Windows.Forms.Label();
            this.lblProduxtList_ProtocolCom1 = new System.Windows.Forms.Label();
            this.cmbProductList_ModelCom1 = new System.Windows.Forms.ComboBox();
            this.cmbProductList_ProtocolProtocolCom1 = new System.Windows.Forms.ComboBox();
            this.tabPageInformation_Com2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProductList_ModelCom2 = new System.Windows.Forms.Label();
            this.lblProduxtList_ProtocolCom2 = new System.Windows.Forms.Label();
            this.cmbProductList_ModelCom2 = new System.Windows.Forms.ComboBox();
            this.cmbProductList_ProtocolCom2 = new System.Windows.Forms.ComboBox();
            this.tabPageInformation_Ethernet = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProductList_ModelEthernet = new System.Windows.Forms.Label();
            this.lblProduxtList_ProtocolEthernet = new System.Windows.Forms.Label();
            this.cmbProductList_ModelEthernet = new System.Windows.Forms.ComboBox();
            this.cmbProductList_ProtocolEthernet = new System.Windows.Forms.ComboBox();
            this.gbxProductList_SelectSeries = new System.Windows.Forms.GroupBox();
            this.rbtnProductList_EV3 = new System.Windows.Forms.RadioButton();
            this.rbtnProductList_EV1 = new System.Windows.Forms.RadioButton();
            this.folderBrowserProductList_ProjectPath = new System.Windows.Forms.FolderBrowserDialog();
            this.gbxProductList_SelectModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxProductList_Product)).BeginInit();
            this.gbxProductList_SelectProtocol.SuspendLayout();
            this.tabCtrlProductList_Protocol.SuspendLayout();
            this.tabPageInformation_Com1.SuspendLayout();
            this.tabPageInformation_Com2.SuspendLayout();
            this.tabPageInformation_Ethernet.SuspendLayout();
            this.gbxProductList_SelectSeries.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxProductList_SelectModel
            // 
            this.gbxProductList_SelectModel.Controls.Add(this.pbxProductList_Product);
            this.gbxProductList_SelectModel.Controls.Add(this.lbxProductList_ProductList);
            this.gbxProductList_SelectModel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxProductList_SelectModel, "gbxProductList_SelectModel");
            this.gbxProductList_SelectModel.Name = "gbxProductList_SelectModel";
            this.gbxProductList_SelectModel.TabStop = false;
            // 
            // pbxProductList_Product
            // 
            this.pbxProductList_Product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbxProductList_Product, "pbxProductList_Product");
            this.pbxProductList_Product.Name = "pbxProductList_Product";
            this.pbxProductList_Product.TabStop = false;
            // 
            // lbxProductList_ProductList
            // 
            resources.ApplyResources(this.lbxProductList_ProductList, "lbxProductList_ProductList");
            this.lbxProductList_ProductList.Name = "lbxProductList_ProductList";
            this.lbxProductList_ProductList.SelectedIndexChanged += new System.EventHandler(this.lbxProductList_ProductList_SelectedIndexChanged);
            // 
            // tbxProductList_SaveLocation
            // 
            resources.ApplyResources(this.tbxProductList_SaveLocation, "tbxProductList_SaveLocation");
            this.tbxProductList_SaveLocation.Name = "tbxProductList_SaveLocation";
            this.tbxProductList_SaveLocation.ReadOnly = true;
            // 
            // lblProductList_ProjectSaveLocation
            // 
            resources.ApplyResources(this.lblProductList_ProjectSaveLocation, "lblProductList_ProjectSaveLocation");
            this.lblProductList_ProjectSaveLocation.Name = "lblProductList_ProjectSaveLocation";
            // 
            // btnProductList_ProjectSaveBrowser
            // 
            resources.ApplyResources(this.btnProductList_ProjectSaveBrowser, "btnProductList_ProjectSaveBrowser");
            this.btnProductList_ProjectSaveBrowser.Name = "btnProductList_ProjectSaveBrowser";
            this.btnProductList_ProjectSaveBrowser.UseVisualStyleBackColor = true;
            this.btnProductList_ProjectSaveBrowser.Click += new System.EventHandler(this.btnProductList_ProjectSaveBrowser_Click);
            // 
            // tbxProductList_ProjectName
            // 
            resources.ApplyResources(this.tbxProductList_ProjectName, "tbxProductList_ProjectName");
            this.tbxProductList_ProjectName.Name = "tbxProductList_ProjectName";
            this.tbxProductList_ProjectName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxProductList_ProjectName_KeyPress);
            this.tbxProductList_ProjectName.TextChanged += new System.EventHandler(this.tbxProductList_ProjectName_TextChanged);
            // 
            // lblProductList_ProjectName
            // 
            resources.ApplyResources(this.lblProductList_ProjectName, "lblProductList_ProjectName");
            this.lblProductList_ProjectName.Name = "lblProductList_ProjectName";
            // 
            // gbxProductList_SelectProtocol
            // 
            this.gbxProductList_SelectProtocol.Controls.Add(this.tabCtrlProductList_Protocol);
            resources.ApplyResources(this.gbxProductList_SelectProtocol, "gbxProductList_SelectProtocol");
            this.gbxProductList_SelectProtocol.Name = "gbxProductList_SelectProtocol";
            this.gbxProductList_SelectProtocol.TabStop = false;
            // 
            // tabCtrlProductList_Protocol
            // 
            this.tabCtrlProductList_Protocol.Controls.Add(this.tabPageInformation_Com1);
            this.tabCtrlProductList_Protocol.Controls.Add(this.tabPageInformation_Com2);
            this.tabCtrlProductList_Protocol.Controls.Add(this.tabPageInformation_Ethernet);
            resources.ApplyResources(this.tabCtrlProductList_Protocol, "tabCtrlProductList_Protocol");
            this.tabCtrlProductList_Protocol.Name = "tabCtrlProductList_Protocol";
            this.tabCtrlProductList_Protocol.SelectedIndex = 0;
            // 
            // tabPageInformation_Com1
            // 
            this.tabPageInformation_Com1.Controls.Add(this.label1);
            this.tabPageInformation_Com1.Controls.Add(this.lblProductList_ModelCom1);
            this.tabPageInformation_Com1.Controls.Add(this.lblProduxtList_ProtocolCom1);
            this.tabPageInformation_Com1.Controls.Add(this.cmbProductList_ModelCom1);
            this.tabPageInformation_Com1.Controls.Add(this.cmbProductList_ProtocolProtocolCom1);
            resources.ApplyResources(this.tabPageInformation_Com1, "tabPageInformation_Com1");
            this.tabPageInformation_Com1.Name = "tabPageInformation_Com1";
            this.tabPageInformation_Com1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Name = "label1";
            // 
            // lblProductList_ModelCom1
            // 
            resources.ApplyResources(this.lblProductList_ModelCom1, "lblProductList_ModelCom1");
            this.lblProductList_ModelCom1.Name = "lblProductList_ModelCom1";
            // 
            // lblProduxtList_ProtocolCom1
            // 
            resources.ApplyResources(this.lblProduxtList_ProtocolCom1, "lblProduxtList_ProtocolCom1");
            this.lblProduxtList_ProtocolCom1.Name = "lblProduxtList_ProtocolCom1";
            // 
            // cmbProductList_ModelCom1
            // 
            this.cmbProductList_ModelCom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductList_ModelCom1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProductList_ModelCom1, "cmbProductList_ModelCom1");
            this.cmbProductList_ModelCom1.Name = "cmbProductList_ModelCom1";
            this.cmbProductList_ModelCom1.SelectedIndexChanged += new System.EventHandler(this.cmbProductList_ModelCom1_SelectedIndexChanged);
            // 
            // cmbProductList_ProtocolProtocolCom1
            // 
            this.cmbProductList_ProtocolProtocolCom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductList_ProtocolProtocolCom1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProductList_ProtocolProtocolCom1, "cmbProductList_ProtocolProtocolCom1");
            this.cmbProductList_ProtocolProtocolCom1.Name = "cmbProductList_ProtocolProtocolCom1";
            this.cmbProductList_ProtocolProtocolCom1.SelectedIndexChanged += new System.EventHandler(this.cmbProductList_ProtocolProtocolCom1_SelectedIndexChanged);
            // 
            // tabPageInformation_Com2
            // 
            this.tabPageInformation_Com2.Controls.Add(this.label2);
            this.tabPageInformation_Com2.Controls.Add(this.lblProductList_ModelCom2);
            this.tabPageInformation_Com2.Controls.Add(this.lblProduxtList_ProtocolCom2);
            this.tabPageInformation_Com2.Controls.Add(this.cmbProductList_ModelCom2);
            this.tabPageInformation_Com2.Controls.Add(this.cmbProductList_ProtocolCom2);
            resources.ApplyResources(this.tabPageInformation_Com2, "tabPageInformation_Com2");
            this.tabPageInformation_Com2.Name = "tabPageInformation_Com2";
            this.tabPageInformation_Com2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Name = "label2";
            // 
            // lblProductList_ModelCom2
            // 
            resources.ApplyResources(this.lblProductList_ModelCom2, "lblProductList_ModelCom2");
            this.lblProductList_ModelCom2.Name = "lblProductList_ModelCom2";
            // 
            // lblProduxtList_ProtocolCom2
            // 
            resources.ApplyResources(this.lblProduxtList_ProtocolCom2, "lblProduxtList_ProtocolCom2");
            this.lblProduxtList_ProtocolCom2.Name = "lblProduxtList_ProtocolCom2";
            // 
            // cmbProductList_ModelCom2
            // 
            this.cmbProductList_ModelCom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductList_ModelCom2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProductList_ModelCom2, "cmbProductList_ModelCom2");
            this.cmbProductList_ModelCom2.Name = "cmbProductList_ModelCom2";
            this.cmbProductList_ModelCom2.SelectedIndexChanged += new System.EventHandler(this.cmbProductList_ModelCom2_SelectedIndexChanged);
            // 
            // cmbProductList_ProtocolCom2
            // 
            this.cmbProductList_ProtocolCom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductList_ProtocolCom2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProductList_ProtocolCom2, "cmbProductList_ProtocolCom2");
            this.cmbProductList_ProtocolCom2.Name = "cmbProductList_ProtocolCom2";
            this.cmbProductList_ProtocolCom2.SelectedIndexChanged += new System.EventHandler(this.cmbProductList_ProtocolCom2_SelectedIndexChanged);
            // 
            // tabPageInformation_Ethernet
            // 
            this.tabPageInformation_Ethernet.Controls.Add(this.label3);
            this.tabPageInformation_Ethernet.Controls.Add(this.lblProductList_ModelEthernet);
            this.tabPageInformation_Ethernet.Controls.Add(this.lblProduxtList_ProtocolEthernet);
            this.tabPageInformation_Ethernet.Controls.Add(this.cmbProductList_ModelEthernet);
            this.tabPageInformation_Ethernet.Controls.Add(this.cmbProductList_ProtocolEthernet);
            resources.ApplyResources(this.tabPageInformation_Ethernet, "tabPageInformation_Ethernet");
            this.tabPageInformation_Ethernet.Name = "tabPageInformation_Ethernet";
            this.tabPageInformation_Ethernet.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Name = "label3";
            // 
            // lblProductList_ModelEthernet
            // 
            resources.ApplyResources(this.lblProductList_ModelEthernet, "lblProductList_ModelEthernet");
            this.lblProductList_ModelEthernet.Name = "lblProductList_ModelEthernet";
            // 
            // lblProduxtList_ProtocolEthernet
            // 
            resources.ApplyResources(this.lblProduxtList_ProtocolEthernet, "lblProduxtList_ProtocolEthernet");
            this.lblProduxtList_ProtocolEthernet.Name = "lblProduxtList_ProtocolEthernet";
            // 
            // cmbProductList_ModelEthernet
            // 
            this.cmbProductList_ModelEthernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductList_ModelEthernet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProductList_ModelEthernet, "cmbProductList_ModelEthernet");
            this.cmbProductList_ModelEthernet.Name = "cmbProductList_ModelEthernet";
            this.cmbProductList_ModelEthernet.SelectedIndexChanged += new System.EventHandler(this.cmbProductList_ModelEthernet_SelectedIndexChanged);
            // 
            // cmbProductList_ProtocolEthernet
            // 
            this.cmbProductList_ProtocolEthernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductList_ProtocolEthernet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProductList_ProtocolEthernet, "cmbProductList_ProtocolEthernet");
            this.cmbProductList_ProtocolEthernet.Name = "cmbProductList_ProtocolEthernet";
            this.cmbProductList_ProtocolEthernet.SelectedIndexChanged += new System.EventHandler(this.cmbProductList_ProtocolEthernet_SelectedIndexChanged);
            // 
            // gbxProductList_SelectSeries
            // 
            this.gbxProductList_SelectSeries.Controls.Add(this.rbtnProductList_EV3);
            this.gbxProductList_SelectSeries.Controls.Add(this.rbtnProductList_EV1);
            resources.ApplyResources(this.gbxProductList_SelectSeries, "gbxProductList_SelectSeries");
            this.gbxProductList_SelectSeries.Name = "gbxProductList_SelectSeries";
            this.gbxProductList_SelectSeries.TabStop = false;
            // 
            // rbtnProductList_EV3
            // 
            resources.ApplyResources(this.rbtnProductList_EV3, "rbtnProductList_EV3");
            this.rbtnProductList_EV3.Name = "rbtnProductList_EV3";
            // 
            // rbtnProductList_EV1
            // 
            this.rbtnProductList_EV1.Checked = true;
            resources.ApplyResources(this.rbtnProductList_EV1, "rbtnProductList_EV1");
            this.rbtnProductList_EV1.Name = "rbtnProductList_EV1";
            this.rbtnProductList_EV1.TabStop = true;
            this.rbtnProductList_EV1.CheckedChanged += new System.EventHandler(this.rbtnProductList_EV1_CheckedChanged);
            // 
            // folderBrowserProductList_ProjectPath
            // 
            this.folderBrowserProductList_ProjectPath.ShowNewFolderButton = false;
            // 
            // ProductList
            // 
            this.Controls.Add(this.gbxProductList_SelectProtocol);
            this.Controls.Add(this.gbxProductList_SelectSeries);
            this.Controls.Add(this.tbxProductList_SaveLocation);
            this.Controls.Add(this.lblProductList_ProjectSaveLocation);
            this.Controls.Add(this.btnProductList_ProjectSaveBrowser);
            this.Controls.Add(this.tbxProductList_ProjectName);
            this.Controls.Add(this.lblProductList_ProjectName);
            this.Controls.Add(this.gbxProductList_SelectModel);
            this.Name = "ProductList";
            resources.ApplyResources(this, "$this");
            this.Enter += new System.EventHandler(this.ProductList_Enter);
            this.Load += new System.EventHandler(this.ProductList_Load);
            this.gbxProductList_SelectModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxProductList_Product)).EndInit();
            this.gbxProductList_SelectProtocol.ResumeLayout(false);
            this.tabCtrlProductList_Protocol.ResumeLayout(false);
            this.tabPageInformation_Com1.ResumeLayout(false);
            this.tabPageInformation_Com1.PerformLayout();
            this.tabPageInformation_Com2.ResumeLayout(false);
            this.tabPageInformation_Com2.PerformLayout();
            this.tabPageInformation_Ethernet.ResumeLayout(false);
            this.tabPageInformation_Ethernet.PerformLayout();
            this.gbxProductList_SelectSeries.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion


        #region "Methods"
        /// <summary>
        /// Enabled only controls user input. LoadPrizmProduct and LoadPrizm3 still refill a
        /// disabled list and select items in it.
        /// </summary>
        public void setListBoxFlag(int flag)
        {
            // Only 0 and 1 are acted on. Any other value leaves the list box as it is.
            if (flag == 0) lbxProductList_ProductList.Enabled = true;
            else if (flag == 1) lbxProductList_ProductList.Enabled = false;

        }

        #region "Properties"
        /// <summary>
        /// The setter only stores the flag. It neither reloads the list nor checks a radio button.
        /// The EV1 handler sets it to false when EV1 is checked and to true after loading the EV3
        /// list.
        /// </summary>
        public Boolean Ev3Project
        {
            set
            {
                _projectEv3 = value;
            }
            get
            {
                return _projectEv3;
            }
        }

        /// <summary>
        /// Gates the EV1 handler: while this is false, switching series changes neither the product
        /// list nor Ev3Project.
        /// </summary>
        public Boolean PrizmProject
        {
            set
            {
                _projectPrizm = value;
            }
            get
            {
                return _projectPrizm;
            }
        }
        /// <summary>
        /// Replacing the list here does not touch the list box. The new items appear only at the
        /// next LoadPrizm3 call, on Load or when EV1 is unchecked.
        /// </summary>
        public ArrayList Ev3ProductList
        {
            get
            {
                return _ev3ProductList;
            }
            set
            {
                _ev3ProductList = value;
            }
        }
        /// <summary>
        /// Entries are file paths passed to Image.FromFile. They must be in the same order as
        /// whichever product list is loaded.
        /// </summary>
        public ArrayList Ev3ProductBMP
        {
            get
            {
                return _ev3ProductBmp;
            }
            set
            {
                _ev3ProductBmp = value;
            }
        }
        /// <summary>
        /// Stored as given, with a default of false. Setting it has no effect on the controls.
        /// </summary>
        public Boolean ProductProperties
        {
            set
            {
                _productBlProperties = value;
            }
            get
            {
                return _productBlProperties;
            }
        }

        /// <summary>
        /// Holds only what was last written to it. GetProductInformation adds the extension, while
        /// SetProductInformation and this setter store the name as given. Typing in the name box
        /// does not change it until GetProductInformation runs.
        /// </summary>
        public string ProjectName
        {
            get
            {
                return _productListProjectName;
            }
            set
            {
                _productListProjectName = value;
            }
        }

        /// <summary>
        /// As with ProjectName, the setter does not update the text box, so a later
        /// GetProductInformation call replaces this value with the box text.
        /// </summary>
        public string ProjectPath
        {
            get
            {
                return _productListProjectSavePath;
            }
            set
            {
                _productListProjectSavePath = value;
            }
        }
        #endregion

        #region " GetProductInformation method will Copy, Assign Values"
        public void GetProductInformation()
        {
            // The path is copied as shown, with no trimming. Because the box is read-only, it
            // holds the constructor default, a folder picked in the dialog, or the path given to
            // SetProductInformation.
            _productListProjectSavePath = tbxProductList_SaveLocation.Text;
            // The stored name is the trimmed text plus the project extension, so " Plant1 "
            // becomes "Plant1" followed by CommonConstants.ProjectExtension. Calling this again
            // overwrites both fields from the current text boxes.
            _productListProjectName = tbxProductList_ProjectName.Text.Trim() + CommonConstants.ProjectExtension;
        }

        public void SetProductInformation(string pProjectPath, string pProjectName)
        {
            // The fields and the text boxes get the same values. The name is stored exactly as
            // passed, with no extension added. Disabling the boxes and the browse button locks the
            // project's path and name.
            tbxProductList_SaveLocation.Text = _productListProjectSavePath =  pProjectPath;
            // Assigning Text raises TextChanged, so the enable event fires here: true for a
            // non-blank name, false for an empty or blank one.
            tbxProductList_ProjectName.Text = _productListProjectName = pProjectName;
            tbxProductList_SaveLocation.Enabled = false;
            tbxProductList_ProjectName.Enabled = false;
            btnProductList_ProjectSaveBrowser.Enabled = false;
        }

        /// <summary>
        /// The result is the item's display text, which is the ToString of the entry it was loaded
        /// from, or an empty string when no item is selected.
        /// </summary>
        public String GetProductID()
        {
            try
            {
                // SelectedItem is null when nothing is selected. The catch turns that into an
                // empty string.
                return lbxProductList_ProductList.SelectedItem.ToString();
            }
            catch
            {
                return "";
            }

        }
        #endregion
        #region " To set UI Culture"
        /// <summary>
        /// The value is only stored. This method does not reload resources or relabel the page's
        /// controls.
        /// </summary>
        public void setUI(string pstrCulture)
        {
            // This sets a shared constant, so the culture applies beyond this page.
            CommonConstants.CURRENTCULTURE = pstrCulture;
        }
        #endregion
        #region " LoadPrizmProduct method For Load the Prizm Product"
        public void LoadPrizmProduct(ArrayList parrProductList)
        {
            // The list is replaced rather than appended. An empty input list leaves it empty with
            // no selection.
            if (lbxProductList_ProductList.Items.Count > 0)
                lbxProductList_ProductList.Items.Clear();
            // Each entry is stored as its ToString text. A null entry throws a
            // NullReferenceException here, and the items added so far stay in the list.
            for (int iCount = 0; iCount < parrProductList.Count; iCount++)
            {
                lbxProductList_ProductList.Items.Add(parrProductList[iCount].ToString());
            }
            // Setting SelectedIndex to a valid index runs the selection handler. That handler
            // loads the picture at the same index from Ev3ProductBMP, not from this method's input
            // list.
            if (lbxProductList_ProductList.Items.Count > 0)
            {
                // IndexOf returns -1 when the default product name from resources is not in the
                // list, which leaves nothing selected and no picture shown.
                lbxProductList_ProductList.SelectedIndex = lbxProductList_ProductList.Items.IndexOf(_productListResource.GetString("strDefaultProduct"));
            }
        }
        #endregion  

        #region " rbtnProductList_EV1_CheckedChanged, rbtnProductList_EV3_CheckedChanged event methods will associate the Prizm"
        private void rbtnProductList_EV1_CheckedChanged(object sender, EventArgs e)
        {
            // Changes apply only while PrizmProject is true. Unchecking EV1 reloads the EV3 list
            // before the flag is set.
            if (rbtnProductList_EV1.Checked && PrizmProject)
            {
                // Only the flag changes here. The list box keeps whatever items were loaded
                // before.
                Ev3Project = false;
            }
            else if (!rbtnProductList_EV1.Checked && PrizmProject)
            {
                LoadPrizm3();
                Ev3Project = true;
            }
        }

        private void LoadPrizm3()
        {
            // The list is cleared before filling, so calling this again does not add duplicates.
            if (lbxProductList_ProductList.Items.Count > 0)
                lbxProductList_ProductList.Items.Clear();
            // Ev3ProductList returns the same reference as _ev3ProductList, so the loop bound and
            // the item reads agree. Unlike LoadPrizmProduct, this method never reads a caller's
            // list.
            for (int iCount = 0; iCount < Ev3ProductList.Count; iCount++)
            {
                lbxProductList_ProductList.Items.Add(_ev3ProductList[iCount].ToString());
            }
        }
        #endregion

        /// <summary>
        /// Select puts focus in the name box and selects its text.
        /// </summary>
        public void SetFocus()
        {
            tbxProductList_ProjectName.Select();
        }

        private void rbtnProductList_EV3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ProductList_Load(object sender, EventArgs e)
        {
            // Index 0 of every protocol list must stay "None", because the protocol handlers test
            // for index 0.
            cmbProductList_ProtocolProtocolCom1.Items.Add("None");
            // GESNP at index 1 is the only other protocol, so any index other than 0 means GESNP.
            // Adding items selects nothing: SelectedIndex stays -1 and the model combos stay empty
            // until SetSelectedIndex runs or the user picks a protocol.
            cmbProductList_ProtocolProtocolCom1.Items.Add("GESNP");
            cmbProductList_ProtocolCom2.Items.Add("None");
            cmbProductList_ProtocolCom2.Items.Add("GESNP");
            cmbProductList_ProtocolEthernet.Items.Add("None");
            cmbProductList_ProtocolEthernet.Items.Add("GESNP");
            
            // The EV3 option is checked first, then its product list is loaded and Ev3Project is
            // set, so the page opens on the EV3 list whatever EV1 default the designer set.
            rbtnProductList_EV3.Checked = true;
            // LoadPrizm3 selects no item, so no picture is shown until the user picks a product.
            LoadPrizm3();
            // Checking EV3 unchecks EV1 in the same group box, which runs the EV1 handler. With
            // PrizmProject true, that handler has already loaded the EV3 list and set this flag,
            // so these two steps matter only when PrizmProject is false.
            Ev3Project = true;

            // This calls the Enter handler directly so the name box has focus on first display.
            ProductList_Enter(null,null);
        }

        private void lbxProductList_ProductList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared or unmatched selection gives -1; return before it is used as an index into
            // the picture list.
            if (lbxProductList_ProductList.SelectedIndex < 0)
                return;
            // CenterImage shows the picture at its own size in the middle of the box, cropping it
            // when it is larger than the box.
            pbxProductList_Product.SizeMode = PictureBoxSizeMode.CenterImage;
            // Image and product lists are read in parallel: list box index N loads the picture
            // path at _ev3ProductBmp[N], so Ev3ProductBMP must hold at least as many entries as
            // the loaded product list, in the same order. Image.FromFile keeps the file open while
            // the image is in use.
            pbxProductList_Product.Image = Image.FromFile(_ev3ProductBmp[lbxProductList_ProductList.SelectedIndex].ToString());

        }

        private void btnProductList_ProjectSaveBrowser_Click(object sender, EventArgs e)
        {
            // The dialog description is read from resources on each click, so a culture change is
            // picked up.
            folderBrowserProductList_ProjectPath.Description = _productListResource.GetString("strFolderBrowserDescription");
            // Cancel keeps the previous path. The path box is read-only, so this dialog is the
            // only way to change it.
            if (folderBrowserProductList_ProjectPath.ShowDialog() == DialogResult.OK)
                tbxProductList_SaveLocation.Text = folderBrowserProductList_ProjectPath.SelectedPath;
        }

        /// <summary>
        /// The test works on character codes, so letters outside A-Z and a-z, such as accented
        /// ones, are dropped as well.
        /// </summary>
        private void tbxProductList_ProjectName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only A-Z (65-90), a-z (97-122), 0-9 (48-57), underscore, backspace (8) and space
            // (32) pass. Pasted text does not go through this check.
            if ((e.KeyChar > 64 && e.KeyChar < 91) || (e.KeyChar > 96 && e.KeyChar < 123) ||
                (e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == '_' || e.KeyChar == 8 || e.KeyChar == 32)
            {

            }
            else
            {
                // Setting KeyChar to 0 makes the text box drop the key.
                e.KeyChar = (char)(0);
            }
        }

        private void tbxProductList_ProjectName_TextChanged(object sender, EventArgs e)
        {
            if (tbxProductList_ProjectName.Text.Trim().Length == 0)
            {
                
                // The event is raised with no null check, so a handler must be attached before the
                // name text changes, including through SetSelectedIndex or SetProductInformation.
                // A name of only spaces counts as empty.
                _productListEnableNextFinish(false);
            }
            else
            {
                _productListEnableNextFinish(true);

            }

        }

        /// <summary>
        /// Runs each time focus enters the page, so returning to the page puts the caret back in
        /// the name box. Focus returns false, without throwing, when the box cannot take focus yet.
        /// </summary>
        private void ProductList_Enter(object sender, EventArgs e)
        {
            tbxProductList_ProjectName.Focus();
            
        }

        /// <summary>
        /// The handler runs only when the index changes, so picking the protocol that is already
        /// selected keeps the chosen model.
        /// </summary>
        private void cmbProductList_ProtocolProtocolCom1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "None", the first item added in Load. Any other index rebuilds the full
            // device model list. Each rebuild resets the model choice to its first entry.
            if (cmbProductList_ProtocolProtocolCom1.SelectedIndex == 0)
            {
                cmbProductList_ModelCom1.Items.Clear();
                cmbProductList_ModelCom1.Items.Add("None");
                cmbProductList_ModelCom1.SelectedIndex = 0;
            }
            else
            {
                cmbProductList_ModelCom1.Items.Clear();
                // The model list has 21 entries with "Micro" at index 0, which the last line
                // selects. Switching to "None" and back to GESNP resets a chosen model to "Micro".
                cmbProductList_ModelCom1.Items.Add("Micro");
                cmbProductList_ModelCom1.Items.Add("FP0");
                cmbProductList_ModelCom1.Items.Add("211");
                cmbProductList_ModelCom1.Items.Add("311");
                cmbProductList_ModelCom1.Items.Add("313");
                cmbProductList_ModelCom1.Items.Add("321");
                cmbProductList_ModelCom1.Items.Add("323");
                cmbProductList_ModelCom1.Items.Add("331");
                cmbProductList_ModelCom1.Items.Add("341");
                cmbProductList_ModelCom1.Items.Add("721");
                cmbProductList_ModelCom1.Items.Add("731");
                cmbProductList_ModelCom1.Items.Add("732");
                cmbProductList_ModelCom1.Items.Add("771");
                cmbProductList_ModelCom1.Items.Add("772");
                cmbProductList_ModelCom1.Items.Add("780");
                cmbProductList_ModelCom1.Items.Add("781");
                cmbProductList_ModelCom1.Items.Add("782");
                cmbProductList_ModelCom1.Items.Add("788");
                cmbProductList_ModelCom1.Items.Add("789");
                cmbProductList_ModelCom1.Items.Add("914");
                cmbProductList_ModelCom1.Items.Add("924");
                cmbProductList_ModelCom1.SelectedIndex = 0;
            }
        }

        private void cmbProductList_ModelCom1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbProductList_ProtocolCom2_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Same rule as COM1. "None" at index 0 leaves only the "None" model.
            if (cmbProductList_ProtocolCom2.SelectedIndex == 0)
            {
                cmbProductList_ModelCom2.Items.Clear();
                cmbProductList_ModelCom2.Items.Add("None");
                cmbProductList_ModelCom2.SelectedIndex = 0;
            }
            else
            {
                // The COM2 list holds the same 21 models in the same order as COM1, so one index
                // names the same model on either port.
                cmbProductList_ModelCom2.Items.Clear();
                cmbProductList_ModelCom2.Items.Add("Micro");
                cmbProductList_ModelCom2.Items.Add("FP0");
                cmbProductList_ModelCom2.Items.Add("211");
                cmbProductList_ModelCom2.Items.Add("311");
                cmbProductList_ModelCom2.Items.Add("313");
                cmbProductList_ModelCom2.Items.Add("321");
                cmbProductList_ModelCom2.Items.Add("323");
                cmbProductList_ModelCom2.Items.Add("331");
                cmbProductList_ModelCom2.Items.Add("341");
                cmbProductList_ModelCom2.Items.Add("721");
                cmbProductList_ModelCom2.Items.Add("731");
                cmbProductList_ModelCom2.Items.Add("732");
                cmbProductList_ModelCom2.Items.Add("771");
                cmbProductList_ModelCom2.Items.Add("772");
                cmbProductList_ModelCom2.Items.Add("780");
                cmbProductList_ModelCom2.Items.Add("781");
                cmbProductList_ModelCom2.Items.Add("782");
                cmbProductList_ModelCom2.Items.Add("788");
                cmbProductList_ModelCom2.Items.Add("789");
                cmbProductList_ModelCom2.Items.Add("914");
                cmbProductList_ModelCom2.Items.Add("924");
                cmbProductList_ModelCom2.SelectedIndex = 0;
            }

        }

        private void cmbProductList_ModelCom2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbProductList_ProtocolEthernet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as COM1 for the network port.
            if (cmbProductList_ProtocolEthernet.SelectedIndex == 0)
            {
                cmbProductList_ModelEthernet.Items.Clear();
                cmbProductList_ModelEthernet.Items.Add("None");
                cmbProductList_ModelEthernet.SelectedIndex = 0;
            }
            else
            {
                // Same 21 models in the same order as the two COM ports.
                cmbProductList_ModelEthernet.Items.Clear();
                cmbProductList_ModelEthernet.Items.Add("Micro");
                cmbProductList_ModelEthernet.Items.Add("FP0");
                cmbProductList_ModelEthernet.Items.Add("211");
                cmbProductList_ModelEthernet.Items.Add("311");
                cmbProductList_ModelEthernet.Items.Add("313");
                cmbProductList_ModelEthernet.Items.Add("321");
                cmbProductList_ModelEthernet.Items.Add("323");
                cmbProductList_ModelEthernet.Items.Add("331");
                cmbProductList_ModelEthernet.Items.Add("341");
                cmbProductList_ModelEthernet.Items.Add("721");
                cmbProductList_ModelEthernet.Items.Add("731");
                cmbProductList_ModelEthernet.Items.Add("732");
                cmbProductList_ModelEthernet.Items.Add("771");
                cmbProductList_ModelEthernet.Items.Add("772");
                cmbProductList_ModelEthernet.Items.Add("780");
                cmbProductList_ModelEthernet.Items.Add("781");
                cmbProductList_ModelEthernet.Items.Add("782");
                cmbProductList_ModelEthernet.Items.Add("788");
                cmbProductList_ModelEthernet.Items.Add("789");
                cmbProductList_ModelEthernet.Items.Add("914");
                cmbProductList_ModelEthernet.Items.Add("924");
                cmbProductList_ModelEthernet.SelectedIndex = 0;
            }
        }

        private void cmbProductList_ModelEthernet_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void SetSelectedIndex()
        {
            // Parts are joined with no zero padding, so the length varies. For example, day 5,
            // month 3, 14:07:09 gives "Project531479".
            string strProjectTitle = "Project" + DateTime.Today.Date.Day.ToString() + DateTime.Today.Date.Month.ToString()
               + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            // Each protocol index is set before its model index. Moving the protocol combo from -1
            // to 0 runs its handler, which fills the model combo with "None". Setting a model
            // index while its list is empty would throw.
            cmbProductList_ProtocolProtocolCom1.SelectedIndex = 0;
            cmbProductList_ModelCom1.SelectedIndex = 0;
            // COM2 and the network port follow the same protocol-then-model order. On a second
            // call, a protocol already at 0 raises no change, and its model list still holds
            // "None" from the earlier call.
            cmbProductList_ProtocolCom2.SelectedIndex = 0;
            cmbProductList_ModelCom2.SelectedIndex = 0;
            cmbProductList_ProtocolEthernet.SelectedIndex = 0;
            cmbProductList_ModelEthernet.SelectedIndex = 0;
            // The generated name is never blank, so the TextChanged handler fires the enable event
            // with true.
            tbxProductList_ProjectName.Text = strProjectTitle;
        }
        #endregion 

    }
}

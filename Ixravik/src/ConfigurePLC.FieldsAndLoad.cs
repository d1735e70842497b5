/*
 * Holds the fields, constructor and load logic of a dialog that sets up a base unit and up to
 * sixteen expansion slots, each slot on its own tab. The constructor stores the caller's parent
 * form, module header, module list, expansion data, starting tab and slot-checkbox status before
 * the controls are built. When the form loads, it shows the base image and selects the starting
 * tab. It then sets each slot combo from the module list, trims the tabs to the configured module
 * count, and copies the auto-add and download-setting flags into checkboxes. RemovePages and
 * AddComboBoxValues are the helpers that trim the tab set and fill a combo from an XML module
 * table.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using System.Media;
using System.IO;
using System.Data;
using System.Resources;
using ExpansionConfiguration;

namespace Ixravik
{
    public partial class ConfigurePLC : System.Windows.Forms.Form
    {

        public event AddExpansionTag addExpantionTag;
        bool SelectedindexforExpansion = false;
		
		public event Gettaginfo _GETtaginfo;
        public event SetIOInfo _setIOInfo;
        public event DeleteTag _DeletetagTag;
        public event Conversion_DeleteTagsVMDB _DeleteTagsVMDB;
        public event TagUsageInfo _TagUsageTag;
        public event isTaguseinstraton _isTaguseinstraton;
        public event isTaguseindatawindow _isTaguseindatawindow;

        /// <summary>
        /// Its intNoModules decides both how many entries Load reads from _objListModuleInfo and
        /// how many slot tabs RemovePages keeps.
        /// </summary>
        public CommonConstants.PlcModuleHeaderInfo _objHeaderInfo;
        /// <summary>
        /// Holds CommonConstants.PlcModuleInfo entries by position: entry n belongs to slot n+1, so
        /// tab index N (N &gt; 0) maps to entry N-1.
        /// </summary>
        public ArrayList _objListModuleInfo;
       
        PrizmMDI _objParent;
        /// <summary>
        /// Cleared to false on every load.
        /// </summary>
        public bool _bRetValue = false;
        /// <summary>
        /// Tab index to open with: 0 is the base tab and N is slot N, because the base page sits
        /// ahead of the slot pages.
        /// </summary>
        private int _intSelectedpageIndex = 0;
        /// <summary>
        /// When it has the form "SlotN", Load opens tab N instead of _intSelectedpageIndex; for
        /// example "Slot3" opens tab 3.
        /// </summary>
        private string _slotName = "";
        public IOConfigurationSetting objIOConfigSettings = new IOConfigurationSetting();
        private ArrayList Tagusagelist = new ArrayList();
        private List<int> _Tagusagelist = new List<int>();
        private List<CommonConstants.Prizm3TagStructure> TagUsedInApplication = new List<CommonConstants.Prizm3TagStructure>();
        private System.Windows.Forms.TabControl PLC_ConfigTabControl;
        private System.Windows.Forms.TabPage BaseUnitTabPage;
        private System.Windows.Forms.Label SelectModelLabel;
        private System.Windows.Forms.TabPage Slot1TabPage;
        private ArrayList TotalTag = new ArrayList();
        private System.Windows.Forms.PictureBox picture_Base;
        private System.Windows.Forms.TabPage Slot2TabPage;
        private System.Windows.Forms.ComboBox BaseUnitComboBox;
        private System.Windows.Forms.Label ModuleDescriptionLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ArrayList tagList = new ArrayList(); 
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabPage Slot3TabPage;
        private System.Windows.Forms.TabPage Slot4TabPage;
        private System.Windows.Forms.TabPage Slot5TabPage;
        private System.Windows.Forms.TabPage Slot6TabPage;
        private System.Windows.Forms.TabPage Slot7TabPage;
        private System.Windows.Forms.TabPage Slot8TabPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox picture_Slot1;
        private System.Windows.Forms.Label Slot1Label;
        private System.Windows.Forms.ComboBox CB_Slot1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grBoxSlot1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CB_Slot2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CB_Slot3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CB_Slot4;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CB_Slot5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CB_Slot6;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CB_Slot7;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox CB_Slot8;
        private System.Windows.Forms.PictureBox picture_Slot2;
        private System.Windows.Forms.PictureBox picture_Slot3;
        private System.Windows.Forms.PictureBox picture_Slot4;
        private System.Windows.Forms.PictureBox picture_Slot5;
        private System.Windows.Forms.PictureBox picture_Slot6;
        private System.Windows.Forms.PictureBox picture_Slot7;
        private System.Windows.Forms.PictureBox picture_Slot8;
        private System.Windows.Forms.TextBox textBoxSlot1;
        private System.Windows.Forms.GroupBox grBoxSlot2;
        private System.Windows.Forms.TextBox textBoxSlot2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBoxSlot3;
        private System.Windows.Forms.TextBox textBoxSlot3;
        private System.Windows.Forms.GroupBox groupBoxSlot4;
        private System.Windows.Forms.TextBox textBoxSlot4;
        private System.Windows.Forms.GroupBox groupBoxSlot5;
        private System.Windows.Forms.TextBox textBoxSlot5;
        private System.Windows.Forms.GroupBox groupBoxSlot6;
        private System.Windows.Forms.TextBox textBoxSlot6;
        private System.Windows.Forms.GroupBox groupBoxSlot7;
        private System.Windows.Forms.TextBox textBoxSlot7;
        private System.Windows.Forms.GroupBox groupBoxSlot8;
        private System.Windows.Forms.TextBox textBoxSlot8;
       
                private System.ComponentModel.IContainer components = null;
        private CheckBox checkBoxAutoAdd;
        private TabPage Slot9TabPage;
        private TabPage Slot10TabPage;
        private TabPage Slot11TabPage;
        private TabPage Slot12TabPage;
        private TabPage Slot13TabPage;
        private TabPage Slot14TabPage;
        private TabPage Slot15TabPage;
        private TabPage Slot16TabPage;
        private GroupBox groupBoxSlot9;
        private TextBox textBoxSlot9;
        private Label label2;
        private ComboBox CB_Slot9;
        private GroupBox groupBoxSlot10;
        private TextBox textBoxSlot10;
        private GroupBox groupBox10;
        private PictureBox picture_Slot10;
        private Label label7;
        private ComboBox CB_Slot10;
        private GroupBox groupBoxSlot11;
        private TextBox textBoxSlot11;
        private GroupBox groupBox14;
        private PictureBox picture_Slot11;
        private Label label9;
        private ComboBox CB_Slot11;
        private GroupBox groupBoxSlot12;
        private TextBox textBoxSlot12;
        private GroupBox groupBox17;
        private PictureBox picture_Slot12;
        private Label label11;
        private ComboBox CB_Slot12;
        private GroupBox groupBoxSlot13;
        private TextBox textBoxSlot13;
        private GroupBox groupBox19;
        private PictureBox picture_Slot13;
        private Label label13;
        private ComboBox CB_Slot13;
        private GroupBox groupBoxSlot14;
        private TextBox textBoxSlot14;
        private GroupBox groupBox21;
        private PictureBox picture_Slot14;
        private Label label15;
        private ComboBox CB_Slot14;
        private GroupBox groupBoxSlot15;
        private TextBox textBoxSlot15;
        private GroupBox groupBox23;
        private PictureBox picture_Slot15;
        private Label label17;
        private ComboBox CB_Slot15;
        private GroupBox groupBoxSlot16;
        private TextBox textBoxSlot16;
        private GroupBox groupBox25;
        private PictureBox picture_Slot16;
        private Label label18;
        private ComboBox CB_Slot16;
        private GroupBox groupBox6;
        private PictureBox picture_Slot9;


        /// <summary>
        /// Set to true at the end of Load when CheckChkBoxStausPerSlot reports true; Load never
        /// sets it back to false.
        /// </summary>
        public bool DirtyIOChkBox = false;
        private bool dirtyFlag = false;

        /// <summary>
        /// Replaced in the constructor by the caller's ExpansionSlotsCheckBox, so the default
        /// instance created here is only used if that assignment is skipped; Load reads the
        /// per-slot download flags from this field.
        /// </summary>
        public ClassList.CommonConstants.ExpansionSlotsCheckBox objExpSlotStatus = new ClassList.CommonConstants.ExpansionSlotsCheckBox();
        private System.Windows.Forms.Button btnConfigure;
        private CheckBox chkBoxBaseDownldSetting;
        private CheckBox chkBoxSlot1_DownldSetting;
        private CheckBox chkBoxSlot2_DownldSetting;
        private CheckBox chkBoxSlot3_DownldSetting;
        private CheckBox chkBoxSlot4_DownldSetting;
        private CheckBox chkBoxSlot5_DownldSetting;
        private CheckBox chkBoxSlot6_DownldSetting;
        private CheckBox chkBoxSlot7_DownldSetting;
        private CheckBox chkBoxSlot8_DownldSetting;
        private CheckBox chkBoxSlot9_DownldSetting;
        private CheckBox chkBoxSlot10_DownldSetting;
        private CheckBox chkBoxSlot11_DownldSetting;
        private CheckBox chkBoxSlot12_DownldSetting;
        private CheckBox chkBoxSlot13_DownldSetting;
        private CheckBox chkBoxSlot14_DownldSetting;
        private CheckBox chkBoxSlot15_DownldSetting;
        private CheckBox chkBoxSlot16_DownldSetting;
        /// <summary>
        /// Takes the same constructor argument as objExpSlotStatus.
        /// </summary>
        public ClassList.CommonConstants.ExpansionSlotsCheckBox objExpSlotsChkBox = new ClassList.CommonConstants.ExpansionSlotsCheckBox();

        public ArrayList _objExpDataInfo;
        /// <summary>
        /// True only while Load fills the combos and checkboxes; it is reset to false just before
        /// Load enables the IO wizard controls for the opening tab.
        /// </summary>
        private bool _isLoadCal=false;

        private bool _isIndexSet = false;

         /// <summary>
         /// Resource lookup keyed on the ConfigurePLC type, so it reads this form's own resources.
         /// </summary>
         ResourceManager _newConfigurePLC = new ResourceManager(typeof(ConfigurePLC));
        /// <summary>
        /// Constructor for the configurePLC
        /// </summary>
        /// <param name="objParent"></param>
        /// <param name="objHeaderInfo"></param>
        /// <param name="objListModuleInfo"></param>
        public ConfigurePLC(PrizmMDI objParent, CommonConstants.PlcModuleHeaderInfo objHeaderInfo, ArrayList objListModuleInfo,
            IOConfigurationSetting objExpData, ArrayList objExpDataInfo,int intSelectedpageIndex,string slotName,CommonConstants.ExpansionSlotsCheckBox ExpSlotsCheckbox)
        {
            //load the parent form and the module configuration values into the form
            _objParent = objParent;
            // Every value is stored before InitializeComponent runs, so the fields are already set
            // when the controls are created.
            _objHeaderInfo = objHeaderInfo;
            _objListModuleInfo = objListModuleInfo;
            _intSelectedpageIndex = intSelectedpageIndex;
            _slotName = slotName;
            _objExpDataInfo = objExpDataInfo;
            _objExpData = objExpData;
            // objExpSlotStatus and objExpSlotsChkBox both take the same argument; Load reads only
            // objExpSlotStatus.
            objExpSlotStatus = ExpSlotsCheckbox;
            objExpSlotsChkBox = ExpSlotsCheckbox;

            // Builds the controls that Load later fills; none of the combo, tab or checkbox fields
            // can be used before this call.
            InitializeComponent();
        }

        /// <summary>
        /// A field initializer runs before the constructor body whatever its position in the class,
        /// so the constructor's assignment of objExpData always replaces this default instance.
        /// </summary>
        IOConfigurationSetting _objExpData = new IOConfigurationSetting();
        
        public ArrayList ArrayIOConfig = new ArrayList();
        public ArrayList ArrListSlotsCheckbox = new ArrayList();

        /// <summary>
        /// form load event for the expansion configuration window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigurePLC_Load(object sender, System.EventArgs e)
        {
         
            _isLoadCal = true;

            // The product ID picks the bitmap file for the base picture. Image.FromFile throws
            // when that file is missing or is not a valid image, and it keeps the file open for as
            // long as the image is alive.
            int productid = _objParent.GetSelectedProductID();

            String BaseModelFile = "";

            BaseModelFile = CommonConstants.GetBMPFileName(productid);


            picture_Base.Image = Image.FromFile(BaseModelFile);
            CenterToParent();

            // Runs before any slot combo gets a SelectedIndex. A ComboBox throws
            // ArgumentOutOfRangeException when the index is past its item count, so the items must
            // be in place by then.
            FillModuleType_NameList();

            // The base combo is display-only; it later gets a single item, the project's product
            // name.
            BaseUnitComboBox.Enabled = false;
         
            CommonConstants.PlcModuleInfo ObjModuleInfo;

            string strSlotName = _slotName;

            // The slot name wins over the page index. "Slot5" becomes "5" after the four-character
            // prefix is removed, so tab 5 is selected. Convert.ToInt32 throws FormatException if
            // the text left after the prefix is not a number.
            if (strSlotName != "" && strSlotName.Contains("Slot"))
            {
                strSlotName = strSlotName.Remove(0, 4);
                int nSlotVal = Convert.ToInt32(strSlotName);

                // Both branches end up selecting nSlotVal, because the first one runs only when
                // nSlotVal equals _intSelectedpageIndex.
                if (nSlotVal == _intSelectedpageIndex)
                {
                    PLC_ConfigTabControl.SelectedIndex = _intSelectedpageIndex;
                }
                else
                {
                    PLC_ConfigTabControl.SelectedIndex = nSlotVal;
                }
            }
            else
                PLC_ConfigTabControl.SelectedIndex = _intSelectedpageIndex;



            // Reads one module per configured slot. Loop position nCount selects combo
            // CB_Slot(nCount+1), and positions past 15 match no case and are skipped.
            for (int nCount=0 ; nCount < _objHeaderInfo.intNoModules; nCount++)
            {
                ObjModuleInfo = (CommonConstants.PlcModuleInfo)(_objListModuleInfo[nCount]);

                // A global flag resets the module read in the iteration where the flag is found
                // set: its module type becomes 0 before its combo index is looked up. Clearing the
                // flag right away limits this to one module, so if the flag is set when Load
                // starts, only slot 1 is affected.
                if (CommonConstants._ExpansionTagExceed == true)
                {
                    ObjModuleInfo.intModuleType = 0;
                    CommonConstants._ExpansionTagExceed = false;
                   
                }
                
                switch(nCount)
                {
                        // GetIndexFromProductID turns the stored module type into a position in
                        // the slot's combo list.
                        case 0: CB_Slot1.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 1: CB_Slot2.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 2: CB_Slot3.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 3: CB_Slot4.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 4: CB_Slot5.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 5: CB_Slot6.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 6: CB_Slot7.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 7: CB_Slot8.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 8: CB_Slot9.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 9: CB_Slot10.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 10: CB_Slot11.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 11: CB_Slot12.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 12: CB_Slot13.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 13: CB_Slot14.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 14: CB_Slot15.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;
                        case 15: CB_Slot16.SelectedIndex = GetIndexFromProductID(ObjModuleInfo.intModuleType);
                                break;        
                                
                }

            }
                 
            // The base combo is rebuilt with exactly one entry, the project's product name, and
            // that entry is selected.
            BaseUnitComboBox.Items.Clear();
            BaseUnitComboBox.Items.Add(CommonConstants.GetProductName(_objParent.GetSelectedProject_ProductID())); 
            BaseUnitComboBox.SelectedIndex = 0;
            _bRetValue = false;
           
            // Runs after the slot combos are set, so the combos on pages that get removed have
            // already received values.
            RemovePages(); //remove pages for the expansion window
            
            // The auto-add checkbox starts out mirroring the global AutoAddTagForExpansion
            // setting.
            if (CommonConstants.AutoAddTagForExpansion == true)
            {
                checkBoxAutoAdd.Checked = true;
            }
            else
            {
                checkBoxAutoAdd.Checked = false;
            }

            // IEC ladder support overrides the step before it: auto-add is forced on and the
            // checkbox is locked. Otherwise the user may change it.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                checkBoxAutoAdd.Checked = true;
                checkBoxAutoAdd.Enabled = false;
            }
            else
            {
                checkBoxAutoAdd.Enabled = true;
            }

            _isLoadCal = false;
          
            // Tab N (N > 0) uses module entry N-1; for example tab 2 uses _objListModuleInfo[1].
            // The base tab passes module type 0.
            if (PLC_ConfigTabControl.SelectedIndex != 0)
            {
                 ObjModuleInfo = (CommonConstants.PlcModuleInfo)(_objListModuleInfo[PLC_ConfigTabControl.SelectedIndex - 1]);
                 EnableDisableIOWizardControls(ObjModuleInfo.intModuleType);
            }
            else
            {
                EnableDisableIOWizardControls(0); //for base
            }

            //if IO checkbox setting values are 1 for downloadConfig , make the checkbox are set, else clear it. 
            if (objExpSlotStatus.uiChkBoxBase_DownloadConfigSettings == 1)
                chkBoxBaseDownldSetting.Checked = true;
            else
                chkBoxBaseDownldSetting.Checked = false;

            // The same rule repeats for every slot: only a stored value of exactly 1 checks the
            // box, and any other value clears it.
            if (objExpSlotStatus.uiChkBoxSlot1_DownloadConfigSettings == 1)
                chkBoxSlot1_DownldSetting.Checked = true;
            else
                chkBoxSlot1_DownldSetting.Checked = false;
                        
            if (objExpSlotStatus.uiChkBoxSlot2_DownloadConfigSettings == 1)
                chkBoxSlot2_DownldSetting.Checked = true;
            else
                chkBoxSlot2_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot3_DownloadConfigSettings == 1)
                chkBoxSlot3_DownldSetting.Checked = true;
            else
                chkBoxSlot3_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot4_DownloadConfigSettings == 1)
                chkBoxSlot4_DownldSetting.Checked = true;
            else
                chkBoxSlot4_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot5_DownloadConfigSettings == 1)
                chkBoxSlot5_DownldSetting.Checked = true;
            else
                chkBoxSlot5_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot6_DownloadConfigSettings == 1)
                chkBoxSlot6_DownldSetting.Checked = true;
            else
                chkBoxSlot6_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot7_DownloadConfigSettings == 1)
                chkBoxSlot7_DownldSetting.Checked = true;
            else
                chkBoxSlot7_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot8_DownloadConfigSettings == 1)
                chkBoxSlot8_DownldSetting.Checked = true;
            else
                chkBoxSlot8_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot9_DownloadConfigSettings == 1)
                chkBoxSlot9_DownldSetting.Checked = true;
            else
                chkBoxSlot9_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot10_DownloadConfigSettings == 1)
                chkBoxSlot10_DownldSetting.Checked = true;
            else
                chkBoxSlot10_DownldSetting.Checked = false;


            if (objExpSlotStatus.uiChkBoxSlot11_DownloadConfigSettings == 1)
                chkBoxSlot11_DownldSetting.Checked = true;
            else
                chkBoxSlot11_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot12_DownloadConfigSettings == 1)
                chkBoxSlot12_DownldSetting.Checked = true;
            else
                chkBoxSlot12_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot13_DownloadConfigSettings == 1)
                chkBoxSlot13_DownldSetting.Checked = true;
            else
                chkBoxSlot13_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot14_DownloadConfigSettings == 1)
                chkBoxSlot14_DownldSetting.Checked = true;
            else
                chkBoxSlot14_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot15_DownloadConfigSettings == 1)
                chkBoxSlot15_DownldSetting.Checked = true;
            else
                chkBoxSlot15_DownldSetting.Checked = false;

            if (objExpSlotStatus.uiChkBoxSlot16_DownloadConfigSettings == 1)
                chkBoxSlot16_DownldSetting.Checked = true;
            else
                chkBoxSlot16_DownldSetting.Checked = false;


            // Runs after all seventeen checkboxes are set from objExpSlotStatus.
            if (CheckChkBoxStausPerSlot())
                DirtyIOChkBox = true;
        
        }

        

        /// <summary>
        /// Relies on the tab control holding the base page at index 0 followed by sixteen slot
        /// pages (indices 0 to 16). It removes pages from the end, one per unconfigured slot. For
        /// example, with intNoModules = 3 it removes 13 pages at indices 16, 15 and so on down to
        /// 4, leaving the base page and Slot1 to Slot3. If intNoModules is 16 or more, nothing is
        /// removed. A second call on the already-trimmed tabs would ask for indices that no longer
        /// exist and throw ArgumentOutOfRangeException.
        /// </summary>
        public void RemovePages()
        {
            int intRemovePage = 0;
            int intTotalPage = 16;
            int intActivePage = 16;

            // The difference between the 16 slot pages and the configured module count gives the
            // number of pages to drop.
            intRemovePage = intTotalPage - _objHeaderInfo.intNoModules;

            for (int nCount = 0; nCount < intRemovePage; nCount++)//Base will be constant
            {
                // Always removes the current last page. intActivePage drops by one after each
                // removal, so it keeps pointing at the last remaining page.
                PLC_ConfigTabControl.TabPages.RemoveAt(intActivePage); //Remove slot n
                intActivePage--;
            }
        }


        /// <summary>
        /// Fills objComboBox with the module names found in the table TableName of a module XML
        /// file. Only names that pass CheckIfExpansionSupported are added. The combo is cleared
        /// first, so when the file cannot be opened the combo ends up empty.
        /// </summary>
        private void AddComboBoxValues(string TableName, ComboBox objComboBox)
        {
            string xmlFile;

            // The base file depends on IEC ladder support. The file name has no directory, so it
            // is resolved against the process's current working directory.
            if (CommonConstants.g_Support_IEC_Ladder==true)
            {
                xmlFile="LdrConfigPLC_IEC.xml";
            }
            else
               xmlFile ="LdrConfigPLC.xml";

            // For Flexi panel projects, the choice of file is made again: the listed product IDs
            // read LdrIOFlexi3XX.xml, and every other Flexi product reads the file named in
            // CommonConstants.IOExpansionFile. The Flexi test uses the parent's project product
            // ID, while the ID list is checked against CommonConstants.ProductDataInfo.
            if (CommonConstants.IsProductFlexiPanels(_objParent.GetSelectedProject_ProductID()))
            {

                if (CommonConstants.ProductDataInfo.iProductID == 1702 || CommonConstants.ProductDataInfo.iProductID == 1704 ||
                                    CommonConstants.ProductDataInfo.iProductID == 1712 || CommonConstants.ProductDataInfo.iProductID == 1715 ||
                                    CommonConstants.ProductDataInfo.iProductID == 1722 || CommonConstants.ProductDataInfo.iProductID == 1725)
                    xmlFile = "LdrIOFlexi3XX.xml";
                else
                xmlFile = CommonConstants.IOExpansionFile;
            }

            FileStream fileStream = null;
            string TableList = TableName;
            objComboBox.Items.Clear();
            DataSet dsDatas = new DataSet();
            DataTable XMLTableDatas;
            // Opening and reading data from xml file
            try
            {
                // The file is opened read-only with FileShare.Read, so other readers can open it
                // at the same time. If opening fails, the exception is logged and fileStream stays
                // null.
                fileStream = new FileStream(xmlFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception objException)
            {
                ExceptionLogger.Operationslog(objException, "Error occurred while opening file " + xmlFile, "Expansion Error");
            }

            // When the open failed, the method returns with the combo already cleared and nothing
            // added.
            if (fileStream == null)
                return;

            // ReadXml loads every table in the file into the DataSet, and the requested table is
            // then picked by name.
            dsDatas.ReadXml(fileStream);
            XMLTableDatas = dsDatas.Tables[TableList];
           
            // Only column index 1 of each row is used, as the module name. For example, a row
            // whose second cell is " ABC " adds "ABC" after trimming, provided
            // CheckIfExpansionSupported accepts it. Rows are added in file order.
            for (int i = 0; i < XMLTableDatas.Rows.Count; i++)
            {
                for (int j = 0; j < XMLTableDatas.Columns.Count; j++)
                {
                    if (j == 1)
                    {

                        string ModuleName = XMLTableDatas.Rows[i][j].ToString().Trim();
                        if (CheckIfExpansionSupported(ModuleName))
                            objComboBox.Items.Add(ModuleName);
                    }
                }

            }
            // Closes the stream after the rows are read; the DataSet holds its own copy of the
            // data, so the file is not needed after this point.
            fileStream.Close();
        }
    }
}

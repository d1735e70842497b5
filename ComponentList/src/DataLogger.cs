/*
 * Holds the state of a data logger and print tags settings control and fills or toggles its
 * controls. Memory sizes depend on the product ID, and the data type list is built in the order
 * that the byte-size check later relies on. The enabled logging controls follow the selected log
 * mode. Selected defined tags move into the logged list of the current group only after passing
 * duplicate, size and count checks. Those checks share _addTagList, _tagList, _LogGrpinfo and
 * _arrLoggedTagsList with the lookup helpers, which match a list entry by plain tag name or by
 * "address(name)".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList; 
using System.Collections;

namespace ComponentList
{ 
    /// <summary>
    /// This class contains all the  functionalities for the data logger in GEB. This 
    /// shows the tags that can be selected for logging 
    /// Datalogger , Print Tags
    /// </summary>
    public partial class DataLogger : UserControl
    { 
        #region Constants
        /// <summary>
        /// Const DEFAULTTEXT
        /// </summary>
        const string DEFAULTTEXT = "Enter tag name..";
        #endregion[Constants..]
        #region Global Variables..
        /// <summary>
        /// Source of every caption and default value used here; mode matching also compares combo
        /// box items with these strings, so the items must come from the same resources.
        /// </summary>
        private System.Resources.ResourceManager _DataLoggerResMngr = new System.Resources.ResourceManager(typeof(DataLogger));
        /// <summary>
        /// Tag records searched by GetTagId and GetNoofBytesfromTagList; the foreach loops cast
        /// each element to Prizm3TagStructure, so any other element type throws
        /// InvalidCastException.
        /// </summary>
        ArrayList _addTagList = new ArrayList();
        /// <summary>
        /// One entry per logger group; each entry's LoggedTags count limits how many columns of
        /// that group's row in _tagList are read.
        /// </summary>
        private System.Collections.Generic.List<ClassList.CommonConstants.LoggerGroupInfo> _LogGrpinfo = new List<ClassList.CommonConstants.LoggerGroupInfo>();
        private List<int> _LogTags = new List<int>();
        bool _saveDatalogger = false;
        byte _memFull;
        byte _memSize;
        byte _loggingType;
        /// <summary>
        /// Tag IDs indexed [group, slot]; AddDefinedTagsToLoggedTags reads _tagList[g, s] only for
        /// s below _LogGrpinfo[g].LoggedTags, so the array must have at least _LogGrpinfo.Count
        /// rows.
        /// </summary>
        int[,] _tagList;
        ArrayList _dataLogger_LoggingBitTags;
        byte _btPrintDuration;
        private List<CommonConstants.PrintPropertiesInfo> _PrintPropInfo = new List<CommonConstants.PrintPropertiesInfo>();
        private List<ClassList.CommonConstants.PrintTagsInformation>
                         _PrintTagsInfo = new List<ClassList.CommonConstants.PrintTagsInformation>();
        /// <summary>
        /// Twelve entries, one per int: the start and the end day, month, year, hour, minute and second tags.
        /// </summary>
        int[] _btTimeTags = new int[12];
        int _iFrequencyTag;
        bool _isNewPrintPropCreated = false;
        bool _dataLoggerBlTagUsage;
        int _dataLoggeriTagUsageGroupId;
        int _pProductID;
        /// <summary>
        /// Four logging bit tag IDs, all set to -1 by the constructor before any selection is made.
        /// </summary>
        int[] _dataLoggerLoggingBitTagId;
        string _dataType = "";
        int _iStrWidth = 0;
        int _iGroupIndex = -1;
        /// <summary>
        /// Kept in step with lbDataLogger_LogTags: AddDefinedTagsToLoggedTags adds every accepted
        /// tag to both.
        /// </summary>
        ArrayList _arrLoggedTagsList;       
        ToolTip _ttText = new ToolTip();
        bool _dataLoggerShowErrorMessage = false;
        bool _dataLoggerShowWarningFrequencyTag = false;
        string InputDefinedTagname = "";
        string InputLoggedTagname = "";
        bool alreadyFocused_TxtdefinedTags = false;
        bool alreadyFocused_TxtLoggedTags = false;
        TagSelectionGUI _tagselectionGUI = new TagSelectionGUI();
        ArrayList DefaulDefinedTagsList = new ArrayList();
        ArrayList DefaulDefinedTagsNameList = new ArrayList();
        ArrayList FrequencyTagList = new ArrayList();
        ArrayList FrequencyTagnAMEList = new ArrayList();
        ArrayList LoggingBitTagList = new ArrayList();
        ArrayList LoggingBitTagNameList = new ArrayList();
        ArrayList DDTagNameList = new ArrayList();
        ArrayList DDTagList = new ArrayList();
        ArrayList _TempTagList = new ArrayList();
        ArrayList objTagListForTagSelectionGUI = new ArrayList(); 
        #endregion[Variables...]

        #region Controls
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tcDataLogger_GroupInfo;
        private System.Windows.Forms.TabPage tpGeneralInfo;
        private System.Windows.Forms.TabPage tpGroupInfo;
        private System.Windows.Forms.Label laDataLogger_Groups;
        private System.Windows.Forms.GroupBox gbDataLogger_Groups;
        private System.Windows.Forms.LinkLabel llDataLogger_PrintProperties;
        private System.Windows.Forms.Button btDataLogger_Delete;
        private System.Windows.Forms.Button btDataLogger_Add;
        private System.Windows.Forms.Label laDataLogger_LogTags;
        private System.Windows.Forms.ListBox lbDataLogger_LogTags;
        private System.Windows.Forms.Label laDataLogger_DefinedTags;
        private System.Windows.Forms.ListBox lbDataLogger_DefinedTags;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbDataLogger_StopLog;
        private System.Windows.Forms.Button btDataLogger_Cancel;
        private System.Windows.Forms.Button btDataLogger_Ok;
        private System.Windows.Forms.ComboBox cbDataLogger_FrequencyTag;
        private System.Windows.Forms.Label lbDataLogger_FrequencyTag;
        private System.Windows.Forms.Label laDataLogger_LogStop;
        private System.Windows.Forms.Label laDataLogger_LogStart;
        private System.Windows.Forms.DateTimePicker dtpDataLogger_LogStop;
        private System.Windows.Forms.DateTimePicker dtpDataLogger_LogStart;
        private System.Windows.Forms.DateTimePicker dtpDataLogger_LogEvery;
        private System.Windows.Forms.Label laDataLogger_LogEvery;
        private System.Windows.Forms.ComboBox cbDataLogger_LogMode;
        private System.Windows.Forms.Label laDataLogger_LogMode;
        private System.Windows.Forms.ListBox lbDataLogger_Groups;
        private System.Windows.Forms.GroupBox gbDataLogger_General;
        private System.Windows.Forms.GroupBox gbDataLogger_DataType;
        private System.Windows.Forms.ComboBox cbDataLogger_DataType;
        private System.Windows.Forms.GroupBox gbDataLogger_NoofGroups;
        private System.Windows.Forms.NumericUpDown nudDataLogger_NoofGroups;
        private System.Windows.Forms.GroupBox gbDataLogger_MemSize;
        private System.Windows.Forms.ComboBox cbDataLogger_MemSize;
        private System.Windows.Forms.GroupBox gbDataLogger_MemFull;
        private System.Windows.Forms.RadioButton rbDataLogger_Fifo;
        private System.Windows.Forms.TabPage tpPrintTags;
        private System.Windows.Forms.GroupBox gbPrintTags_Start;
        private System.Windows.Forms.ComboBox cbStart_ss;
        private System.Windows.Forms.Label lbStart_ss;
        private System.Windows.Forms.ComboBox cbStart_min;
        private System.Windows.Forms.Label lbStart_min;
        private System.Windows.Forms.ComboBox cbStart_hh;
        private System.Windows.Forms.Label lbStart_hh;
        private System.Windows.Forms.ComboBox cbStart_YY;
        private System.Windows.Forms.Label lbStart_YY;
        private System.Windows.Forms.ComboBox cbStart_MM;
        private System.Windows.Forms.Label lbStart_MM;
        private System.Windows.Forms.ComboBox cbStart_DD;
        private System.Windows.Forms.Label lbStart_DD;
        private System.Windows.Forms.Label lbEnd_MM;
        private System.Windows.Forms.ComboBox cbEnd_DD;
        private System.Windows.Forms.Label lbEnd_DD;
        private System.Windows.Forms.ComboBox cbEnd_hh;
        private System.Windows.Forms.ComboBox cbEnd_ss;
        private System.Windows.Forms.Label lbEnd_hh;
        private System.Windows.Forms.ComboBox cbEnd_YY;
        private System.Windows.Forms.Label lbEnd_YY;
        private System.Windows.Forms.ComboBox cbEnd_MM;
        private System.Windows.Forms.GroupBox gbPrintTags_End;
        private System.Windows.Forms.Label lbEnd_ss;
        private System.Windows.Forms.ComboBox cbEnd_min;
        private System.Windows.Forms.Label lbEnd_min;
        private System.Windows.Forms.GroupBox gbPrintingTags_PrintDuration;
        private System.Windows.Forms.RadioButton rbPrintingTags_MoreDay;
        private System.Windows.Forms.RadioButton rbPrintTags_SingleDay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDataLogger_LoggingBit;
        private System.Windows.Forms.Label lbDataLogger_LoggingEvent;
        private System.Windows.Forms.ComboBox cbDatalogger_LoggingEvent;
        private System.Windows.Forms.Label lbDataLogger_LoggingBit;
        private System.Windows.Forms.Label laDataLogger_hhmmss2;
        private System.Windows.Forms.Label laDataLogger_hhmmss3;
        private System.Windows.Forms.Label laDataLogger_hhmmss1;
        private System.Windows.Forms.Button btDataLogger_PrintProperties;
        private System.Windows.Forms.Button btnLogingBitTag;
        private System.Windows.Forms.Button btnStartSS;
        private System.Windows.Forms.Button btnStartMMM;
        private System.Windows.Forms.Button btnStartHH;
        private System.Windows.Forms.Button btnStartYY;
        private System.Windows.Forms.Button btnStartMM;
        private System.Windows.Forms.Button btnStartDD;
        private System.Windows.Forms.Button btnEndDD;
        private System.Windows.Forms.Button btnEndSS;
        private System.Windows.Forms.Button btnEndMMM;
        private System.Windows.Forms.Button btnEndHH;
        private System.Windows.Forms.Button btnEndYY;
        private System.Windows.Forms.Button btnEndMM;
        private System.Windows.Forms.Button btnDefinedTag;
        private System.Windows.Forms.Button btnDataLogger_FrequencyTag;
        private System.Windows.Forms.RadioButton rbFastLogging;
        private System.Windows.Forms.RadioButton rbNormalLogging;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtbxDefinedTags;
        private System.Windows.Forms.TextBox txtbxLoggedTags;
        private System.Windows.Forms.ToolTip ttDefinedTags;
        private System.Windows.Forms.Button btnLoggedTgs_Down;
        private System.Windows.Forms.Button btnLoggedTgs_Up;
        private System.Windows.Forms.Button btnexplorertaglist;
        #endregion

        #region Function

        #region Public Functions
       
        /// <summary>
        /// Builds the designer controls first, then creates the logging bit lists and fills all
        /// four logging bit tag IDs with -1.
        /// </summary>
        public DataLogger()
        {
            // Must run before any other line here, because the designer fields stay null until it
            // does.
            InitializeComponent();
            _dataLogger_LoggingBitTags = new ArrayList();
            _arrLoggedTagsList = new ArrayList();
            _dataLoggerLoggingBitTagId = new int[4];
            for (int i = 0; i < _dataLoggerLoggingBitTagId.Length; i++)
                _dataLoggerLoggingBitTagId[i] = -1;
        }    
        public event AddLoggedTags _addLoggedTags;
        public event PrintTagsInformation _printTagsInformation;
        public event SetPrintTagsInformation _setPrintTagsInformation;
        public event IsTagPresentInHistoricalTrend _isTagPresentInHistoricalTrend;
        public event SetDataloggerInformation _setDataloggerInformation;
        public event DiscardDataLoggerChanges _discardDataloggerChanges;
        public event IsPrintTagsPresent _isPrintTagsPresent;
        public event IsLoggingTaskPresentForGroup _isLoggingTaskPresentForGroup;
        #endregion partial Functions

        #endregion

        /// <summary>
        /// Clears the group box caption and loads the default times of the three pickers from
        /// resources.
        /// </summary>
        private void DefaultValueofGroups()
        {
            gbDataLogger_Groups.Text = "";          
            // Setting DateTimePicker.Text parses the string as a date and time, so these resource
            // strings must parse or a FormatException is thrown.
            dtpDataLogger_LogEvery.Text = _DataLoggerResMngr.GetString("strzeroten");
            dtpDataLogger_LogStart.Text = _DataLoggerResMngr.GetString("strzerozero");
            dtpDataLogger_LogStop.Text = _DataLoggerResMngr.GetString("strzerozero");
        }
     

        /// <summary>
        /// Sets a baseline first and then overrides it for the two special log modes. The argument
        /// only survives for the start and stop pickers when the mode is neither frequency-tag nor
        /// event-based, or when no mode is selected.
        /// </summary>
        private void dtpLogStartLogStopEnableDisable(bool TrueFalse)
        {
            // Frequency-tag mode is recognised by its localized display text, not by its index.
            string loggingmodefreqType = _DataLoggerResMngr.GetString("strFrequencyTag");

            // Baseline: only the logging bit and logging event controls are hidden. Every branch
            // below starts from this state.
            dtpDataLogger_LogStart.Visible = true;
            dtpDataLogger_LogEvery.Enabled = true;
            dtpDataLogger_LogStart.Enabled = TrueFalse;
            dtpDataLogger_LogStop.Enabled = TrueFalse;
            lbDataLogger_FrequencyTag.Visible = true;
            lbDataLogger_FrequencyTag.Enabled = false;
            cbDataLogger_FrequencyTag.Enabled = false;
            btnLogingBitTag.Enabled = false;
            laDataLogger_LogStart.Visible = true;
            cbDataLogger_LoggingBit.Visible = false;
            cbDatalogger_LoggingEvent.Visible = false;
            lbDataLogger_LoggingBit.Visible = false;
            lbDataLogger_LoggingEvent.Visible = false;

            // With no mode selected (index -1), the baseline stays and SelectedItem is never read.
            if (cbDataLogger_LogMode.SelectedIndex > -1)
            {
                // In frequency-tag mode all three pickers are disabled and only the frequency tag
                // combo box and its button are usable.
                if (cbDataLogger_LogMode.SelectedItem.ToString() == loggingmodefreqType)
                {
                    dtpDataLogger_LogEvery.Enabled = false;
                    dtpDataLogger_LogStart.Enabled = false;
                    dtpDataLogger_LogStop.Enabled = false;
                    lbDataLogger_FrequencyTag.Enabled = true;
                    cbDataLogger_FrequencyTag.Enabled = true;
                    btnLogingBitTag.Enabled = false;
                    btnDataLogger_FrequencyTag.Enabled = true;
                    // Moves the button to the top of the z-order so it is drawn over any sibling
                    // sharing its area.
                    btnDataLogger_FrequencyTag.BringToFront();
                }
                else if (cbDataLogger_LogMode.SelectedItem.ToString() == _DataLoggerResMngr.GetString("strEventBased"))
                {
                    dtpDataLogger_LogEvery.Enabled = false;
                    dtpDataLogger_LogStart.Enabled = false;
                    dtpDataLogger_LogStart.Visible = false;
                    laDataLogger_LogStart.Visible = false;
                    dtpDataLogger_LogStop.Enabled = false;
                    lbDataLogger_FrequencyTag.Enabled = false;
                    cbDataLogger_FrequencyTag.Enabled = false;
                    btnLogingBitTag.Enabled = true;
                    // Raised to the top of the z-order for the same reason as the frequency tag
                    // button.
                    btnLogingBitTag.BringToFront();
                    lbDataLogger_FrequencyTag.Visible = false;
                    btnDataLogger_FrequencyTag.Enabled = false;
                    cbDataLogger_LoggingBit.Visible = true;
                    cbDatalogger_LoggingEvent.Visible = true;
                    lbDataLogger_LoggingBit.Visible = true;
                    lbDataLogger_LoggingEvent.Visible = true;
                }
            }
        }

        /// <summary>
        /// Delete is enabled only while at least one logged tag is selected.
        /// </summary>
        private void DeleteButtonEnableDisable()
        {
            if (lbDataLogger_LogTags.SelectedItems.Count > 0)
                btDataLogger_Delete.Enabled = true;
            else
                btDataLogger_Delete.Enabled = false;


        }
     

        /// <summary>
        /// Copies each selected defined tag into the logged list of the current group. A tag is
        /// refused if it is already in that list, if it is logged in any group, if its byte size
        /// differs from the chosen data type, or if 30 tags are already logged. Only the last error
        /// code and group number are reported after the loop.
        /// </summary>
        private void AddDefinedTagsToLoggedTags()
        {
            int i,j;
            int iErrorCode = 1;
            int iNoofBytes = 2;
            int iGrpid = 1;
            // Indexes follow the order of items added in AddMemSizeAndLogModeItems. 0 and 2 are
            // two-byte types, and 1, 3 and 4 are four-byte types. No selection (-1) keeps the
            // default of 2.
            switch (cbDataLogger_DataType.SelectedIndex)
            {
                case 0:
                case 2:
                    iNoofBytes = 2;
                    break;
                case 1:
                case 3:
                case 4:
                    iNoofBytes = 4;
                    break;
            }
            bool blTag = false;
            bool blErrorCode = false;
            if (lbDataLogger_DefinedTags.SelectedItems.Count < 1)
                iErrorCode = 5;
            for ( i = 0; i < lbDataLogger_DefinedTags.SelectedItems.Count; i++)
            {

                for (j = 0; j < lbDataLogger_LogTags.Items.Count; j++)
                {
                    // Uses object ==, which is reference equality for list items. It finds items
                    // that were copied over from the defined list as the very same objects.
                    if (lbDataLogger_DefinedTags.SelectedItems[i] == lbDataLogger_LogTags.Items[j])
                    {
                        blTag = true;
                        // The duplicate is in the current group, so the reported group number is
                        // the selected index plus one. For example, index 1 reports group 2.
                        iGrpid = lbDataLogger_Groups.SelectedIndex + 1;
                    }
                }

                if (!blTag)
                {
                    // Scans every group, including the current one, for the selected tag's ID in
                    // the slots counted by LoggedTags. A match records that group's number,
                    // counted from 1.
                    for (int iGroups = 0; iGroups < _LogGrpinfo.Count; iGroups++)
                    {
                        // GetTagId gives -1 when the name matches no tag record.
                        int tagID = GetTagId(_addTagList, lbDataLogger_DefinedTags.SelectedItems[i].ToString());
                        for (int iTag = 0; iTag < _LogGrpinfo[iGroups].LoggedTags; iTag++)
                        {
                            if (tagID == _tagList[iGroups, iTag])
                            {
                                blTag = true;
                                iGrpid = iGroups + 1;
                            }
                        }
                    }

                    if (!blTag)
                    {
                        // Tags of 1 byte count as 2 bytes here. A name not found gives 0, which
                        // never equals 2 or 4, so an unknown name falls into error code 3.
                        if (GetNoofBytesfromTagList(_addTagList, lbDataLogger_DefinedTags.SelectedItems[i].ToString()) == System.Convert.ToByte(iNoofBytes))
                        {
                            // Add only while fewer than 30 items exist, so the list holds at most
                            // 30 tags. Further items set error code 2.
                            if (lbDataLogger_LogTags.Items.Count < 30)
                            {
                                lbDataLogger_LogTags.Items.Add(lbDataLogger_DefinedTags.SelectedItems[i]);
                                _arrLoggedTagsList.Add(lbDataLogger_DefinedTags.SelectedItems[i]); 
                            }
                            else
                            {
                                blErrorCode = true;
                                iErrorCode = 2;
                            }
                        }
                        else
                        {
                            blErrorCode = true;
                            iErrorCode = 3;
                        }
                    }
                    else
                    {
                        // A tag found in another group sets the error flag without changing the
                        // code. The code stays 1 unless an earlier item in the same pass set 2 or
                        // 3.
                        blErrorCode = true;
                    }
                }
                else
                {
                    blErrorCode = true;
                    iErrorCode = 1;
                }
                // Reset per item so one duplicate does not cause the following items to be
                // refused.
                blTag = false;

            }

            if (blErrorCode)
            {
                // Code 1 with a single selection gets a message naming the group number found, for
                // example group 3. With several selections the generic message for code 1 is
                // shown.
                if (iErrorCode == 1)
                {
                    if (lbDataLogger_DefinedTags.SelectedItems.Count > 1)
                        ShowErrorMessage(iErrorCode);
                    else
                        MessageBox.Show(_DataLoggerResMngr.GetString("strSelectTag") + iGrpid.ToString() + _DataLoggerResMngr.GetString("strCannotAdd"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                    ShowErrorMessage(iErrorCode);
            }            
        }       
        /// <summary>
        /// Returns the ID of the first tag record whose display text equals the given string, or -1
        /// if none does. The display text is the bare tag name in IEC ladder mode. Otherwise it is
        /// "address(name)", so address A1 with name Level must be passed as "A1(Level)".
        /// </summary>
        private int GetTagId(System.Collections.ArrayList pTagList, string pstrTagNameTagAddr)
        {
            foreach (ClassList.CommonConstants.Prizm3TagStructure p3TagInfo in pTagList)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    if (p3TagInfo._TagName == pstrTagNameTagAddr)
                        return p3TagInfo._TagTagID;
                }
                else
                {
                    if ((System.String)p3TagInfo._TagAddress.ToString() + "(" + (System.String)p3TagInfo._TagName.ToString() + ")" == pstrTagNameTagAddr)
                        return p3TagInfo._TagTagID;
                }
            }
            return -1;
        }
        /// <summary>
        /// Looks up a tag by the same display text as GetTagId and returns its byte count. A 1-byte
        /// tag is reported as 2, and 0 is returned when nothing matches. The caller compares the
        /// result with the 2 or 4 bytes of the chosen data type.
        /// </summary>
        private byte GetNoofBytesfromTagList(System.Collections.ArrayList pTagList, string pstrTagNameTagAddr)
        {
            foreach (ClassList.CommonConstants.Prizm3TagStructure p3TagInfo in pTagList)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    if (p3TagInfo._TagName == pstrTagNameTagAddr)
                    {
                        if (p3TagInfo._NoOfBytes == 1)
                            return 2;
                        return p3TagInfo._NoOfBytes;
                    }
                }
                else
                {
                    if ((System.String)p3TagInfo._TagAddress.ToString() + "(" + (System.String)p3TagInfo._TagName.ToString() + ")" == pstrTagNameTagAddr)
                    {
                        if (p3TagInfo._NoOfBytes == 1)
                            return 2;
                        return p3TagInfo._NoOfBytes;
                    }
                }
            }
            return 0;
        }
       
        /// <summary>
        /// Refills the memory size list for the current ProductID, then adds log modes, logging
        /// devices and the five data types. Because the size lists differ per product, the same
        /// SelectedIndex stands for different sizes. For example, index 3 is 20 MB for product 522
        /// but 2 MB for the four-entry default list.
        /// </summary>
        private void AddMemSizeAndLogModeItems()
        {
            // Products 522, 525, 526 and 523 all get the same four sizes from 2 MB to 20 MB.
            switch (ProductID)
            {
                case 522:
                case 525:
                case 526:
                    {
                        cbDataLogger_MemSize.Items.Clear();
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize2MB"));
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize5MB"));
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize10MB"));
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize20MB"));
                        break;
                    }

                case 523:
                    {
                        cbDataLogger_MemSize.Items.Clear();
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize2MB"));
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize5MB"));
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize10MB"));
                        cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize20MB"));
                        break;
                    }
                   
                default:
                    {
                        // Products accepted by any of these checks, or numbered 970 or 920, get
                        // nine sizes from 256 up to 20 MB. All others get the four sizes from 256
                        // up to 2 MB.
                        if (ClassList.CommonConstants.IsProductSupportedFP5043(ProductID) || ClassList.CommonConstants.IsProductSupportedFP5070(ProductID) || ClassList.CommonConstants.IsProductSupportedFP5121(ProductID) || ClassList.CommonConstants.IsProductMXSpecialCase_Based(ProductID) || 970 == ProductID || 920 == ProductID)
                        {
                            cbDataLogger_MemSize.Items.Clear();
                            
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize256"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize512"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize1MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize2MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize4MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize8MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize12MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize16MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize20MB"));
                        }
                        else
                        {
                            cbDataLogger_MemSize.Items.Clear();
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize256"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize512"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize1MB"));
                            cbDataLogger_MemSize.Items.Add(_DataLoggerResMngr.GetString("strMemSize2MB"));
                        }
                        break;
                    }

            }

            AddDataLoggerLogModes();
            AddDataLoggerLoggingDevices();
            // Appended without clearing, so each call adds five more items. The order sets the
            // indexes that AddDefinedTagsToLoggedTags maps to byte counts: two-byte int, four-byte
            // int, two-byte signed, four-byte signed, four-byte float.
            cbDataLogger_DataType.Items.Add(_DataLoggerResMngr.GetString("strTwoByteint"));
            cbDataLogger_DataType.Items.Add(_DataLoggerResMngr.GetString("strFourByteint"));
            cbDataLogger_DataType.Items.Add(_DataLoggerResMngr.GetString("strTwoByteSint"));
            cbDataLogger_DataType.Items.Add(_DataLoggerResMngr.GetString("strFourByteSint"));
            cbDataLogger_DataType.Items.Add(_DataLoggerResMngr.GetString("strFourByteFloat"));
        }
    }
}

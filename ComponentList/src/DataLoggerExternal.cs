namespace ComponentList
{
    using ClassList;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class DataLoggerExternal : UserControl
    {
        private const string DEFAULTTEXT = "Enter tag name..";
        /// <summary>
        /// Source of the localized strings. Mode and data type entries are later identified by
        /// comparing combo box text with GetString results, so the builders that add those entries
        /// and the checks that test them must keep using the same resource keys for the comparisons
        /// to hold.
        /// </summary>
        private ResourceManager _DataLoggerResMngr = new ResourceManager(typeof(DataLoggerExternal));
        /// <summary>
        /// The complete tag list handed in through GetTagAdderess. It feeds the defined list, the
        /// frequency tag list and the name, size and id lookups, and its Count sets the number of
        /// columns of _tagList when DataLogger_Load creates the grid, so it has to be assigned
        /// before the control loads.
        /// </summary>
        private ArrayList _addTagList = new ArrayList();
        /// <summary>
        /// Full, unfiltered display texts of the current group's logged tags, in list order. The
        /// list box may show only the entries that match the filter, so this array is the copy that
        /// txtbxLoggedTags_TextChanged rebuilds the list box from and that Up and Down reorder
        /// alongside it.
        /// </summary>
        private ArrayList _arrLoggedTagsList;
        private byte _btPrintDuration;
        private int[] _btTimeTags = new int[6];
        /// <summary>
        /// Clear-bit candidates supplied by the owner. AddDataLogClearBitTags narrows this same
        /// list object to entries with _NodeID 0, and after that a combo box position is a direct
        /// index into it.
        /// </summary>
        private ArrayList _dataLogClearBitTags;
        /// <summary>
        /// Tag id of the chosen clear bit. cbDataLogClearBit_SelectedIndexChanged keeps it in step
        /// with the combo box, and GetTagIndex turns it back into a position whenever the combo box
        /// is refilled.
        /// </summary>
        private int _dataLogClearBitTagsId;
        /// <summary>
        /// Logging-bit candidates, narrowed in place to _NodeID 0 entries by AddLoggingBitTags;
        /// cbDataLogger_LoggingBit positions index into it.
        /// </summary>
        private ArrayList _dataLogger_LoggingBitTags;
        /// <summary>
        /// One logging-bit tag id per group, indexed by group position.
        /// cbDataLogger_LoggingBit_SelectedIndexChanged and SetDataLoggerGroupsInfo write it, and
        /// GetDataLoggerGroupsInfo reads it to select the group's bit.
        /// </summary>
        private int[] _dataLoggerLoggingBitTagId;
        /// <summary>
        /// Set when a drag is dropped on the logged list while no defined tag is selected;
        /// lbDataLogger_LogTags_DragLeave shows message 5 and clears it again.
        /// </summary>
        private bool _dataLoggerShowErrorMessage = false;
        /// <summary>
        /// Keeps the Frequency Tag mode warning to a single showing for the lifetime of this
        /// control.
        /// </summary>
        private bool _dataLoggerShowWarningFrequencyTag = false;
        /// <summary>
        /// Base text for the data type box title. DataLogger_Load sets it to Data Type, and
        /// llPrintPropertiesEnableDisable appends " of " and the selected group's name.
        /// </summary>
        private string _dataType = "";
        /// <summary>
        /// Safe-removal bit candidates, narrowed in place to _NodeID 0 entries by
        /// AddDeviceSafeRemovelBitTags.
        /// </summary>
        private ArrayList _deviceSafeRemovelBitTags;
        /// <summary>
        /// Tag id of the chosen safe-removal bit, kept in step by
        /// cbDeviceSafeRemoveBit_SelectedIndexChanged.
        /// </summary>
        private int _deviceSafeRemovelBitTagsId;
        /// <summary>
        /// Set by ShowErrorMessage after it shows the 30-tag message, and suppresses that message
        /// until Add, a drop or the browse window clears it for a new batch.
        /// </summary>
        private bool _flagtagg8thn30 = false;
        /// <summary>
        /// Group control bit candidates, narrowed in place to _NodeID 0 entries by
        /// AddGroupControlBitTags.
        /// </summary>
        private ArrayList _groupControlBitTags;
        /// <summary>
        /// One control bit id per group, indexed by group position and used for bit-triggered
        /// groups.
        /// </summary>
        private int[] _groupControlBitTagsId;
        /// <summary>
        /// Tag id of the frequency tag. SetTimeTags writes it from the combo box text on OK, and
        /// GetTimeTags turns it back into a combo box selection at load.
        /// </summary>
        private int _iFrequencyTag;
        private int _iGroupIndex = -1;
        /// <summary>
        /// Drop-down width in pixels applied by the hover handlers; GetLongestString computes it
        /// from the defined tag texts.
        /// </summary>
        private int _iStrWidth = 0;
        /// <summary>
        /// One entry per group, indexed by the group's position in lbDataLogger_Groups. Handlers
        /// read the selected entry, change one field and store it back at the same index. Between
        /// load and save the DataType field can hold a combo box position instead of the stored
        /// code, because DataLogger_Load and the first-group default in
        /// nudDataLogger_NoofGroups_ValueChanged put positions there and SetDataLoggerGroupsInfo
        /// converts back.
        /// </summary>
        private List<CommonConstants.LoggerGroupInfoExternal> _LogGrpinfo = new List<CommonConstants.LoggerGroupInfoExternal>();
        private List<int> _LogTags = new List<int>();
        /// <summary>
        /// 1 when the first logging device entry is chosen and 2 otherwise;
        /// GetDataLoggerGeneralInfo maps it back to a combo box position.
        /// </summary>
        private byte _loggingType;
        private ArrayList _memoryUesdRegTags;
        private int _memoryUesdRegTagsId;
        private byte _memFull;
        private byte _memSize;
        private int _pProductID;
        /// <summary>
        /// Set by OK once validation has passed and cleared by Cancel; the owner reads it through
        /// IsDataLoggerSaved.
        /// </summary>
        private bool _saveDatalogger = false;
        /// <summary>
        /// One tag selection dialog shared by the pick buttons. Each button sets the dialog's
        /// default lists and selected name before ShowDialog and reads SelectedTagName afterwards,
        /// so the dialog's state belongs to whichever button opened it last.
        /// </summary>
        private TagSelectionGUI _tagselectionGUI = new TagSelectionGUI();
        /// <summary>
        /// Tag ids of the logged tags, one row per group and one cell per tag position. Only the
        /// first LoggedTags cells of a row are meaningful, and every reader in this control stops
        /// at that count.
        /// </summary>
        private int[,] _tagList;
        /// <summary>
        /// The list the most recent pick dialog was opened with. getTagNameForAnimation and
        /// getTagNameForAnimation1 search it, so each pick button assigns it after ShowDialog and
        /// before calling them.
        /// </summary>
        private ArrayList _TempTagList = new ArrayList();
        /// <summary>
        /// Tooltip shared by the hover handlers to show the full selected text of a combo box; they
        /// call RemoveAll before setting a new tip.
        /// </summary>
        private ToolTip _ttText = new ToolTip();
        /// <summary>
        /// Set by the owner through TagUsage. Together with the group number below, it lets
        /// DataLogger_Load open on a particular group or tab.
        /// </summary>
        private bool _dataLoggerBlTagUsage;
        /// <summary>
        /// Group number from TagUsageGroupNo; when it names a group it is 1-based, so
        /// DataLogger_Load subtracts one to select it.
        /// </summary>
        private int _dataLoggeriTagUsageGroupId;
        /// <summary>
        /// Current prefix filters for the defined and logged lists. Empty text and the placeholder
        /// text both mean no filter, and matching ignores case.
        /// </summary>
        private string InputDefinedTagname = "";
        private string InputLoggedTagname = "";
        /// <summary>
        /// Whether the filter box has already had its first-click select-all since it got focus;
        /// Leave clears these flags so the next click selects all again.
        /// </summary>
        private bool alreadyFocused_TxtdefinedTags = false;
        private bool alreadyFocused_TxtLoggedTags = false;
        private Button btDataLogger_Add;
        private Button btDataLogger_Cancel;
        private Button btDataLogger_Delete;
        private Button btDataLogger_Ok;
        private Button btnDataLogClearBit;
        private Button btnDataLogger_FrequencyTag;
        private Button btnDefinedTag;
        private Button btnDeviceSafeRemoveBit;
        private Button btnexplorertaglist;
        private Button btnGroupControlBit;
        private Button btnLoggedTgs_Down;
        private Button btnLoggedTgs_Up;
        private Button btnLogingBitTag;
        private Button btnMemoryUsedInKB;
        private ComboBox cbDataLogClearBit;
        private ComboBox cbDataLogger_DataType;
        private ComboBox cbDataLogger_FrequencyTag;
        private ComboBox cbDataLogger_LoggingBit;
        private ComboBox cbDataLogger_LoggingDevice;
        private ComboBox cbDataLogger_LogMode;
        private ComboBox cbDatalogger_LoggingEvent;
        private ComboBox cbDeviceSafeRemoveBit;
        private ComboBox cbGroupControlBit;
        private ComboBox cbMemoryUsedInKB;
        private IContainer components = null;
        private GroupBox gbDataLogger_DataType;
        private GroupBox gbDataLogger_General;
        private GroupBox gbDataLogger_Groups;
        private GroupBox gbDataLogger_LoggingDevice;
        private GroupBox gbDataLogger_NoofGroups;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label lblDataLogClearBit;
        private Label lblDataLogger_LoggedFileName;
        private Label lblDeviceSafeRemoveBit;
        private Label lblGroupControlBit;
        private Label lblMemoryUsedInKB;
        private Label lblMessage;
        private Label lbDataLogger_FrequencyTag;
        private Label lbDataLogger_LoggingBit;
        private Label lbDataLogger_LoggingEvent;
        private ListBox lbDataLogger_DefinedTags;
        private ListBox lbDataLogger_Groups;
        private ListBox lbDataLogger_LogTags;
        private Label laDataLogger_DefinedTags;
        private Label laDataLogger_Groups;
        private Label laDataLogger_hhmmss1;
        private Label laDataLogger_hhmmss2;
        private Label laDataLogger_hhmmss3;
        private Label laDataLogger_LogEvery;
        private Label laDataLogger_LogMode;
        private Label laDataLogger_LogStart;
        private Label laDataLogger_LogStop;
        private Label laDataLogger_LogTags;
        private DateTimePicker dtpDataLogger_LogEvery;
        private DateTimePicker dtpDataLogger_LogStart;
        private DateTimePicker dtpDataLogger_LogStop;
        private NumericUpDown nudDataLogger_NoofGroups;
        private ToolTip tlTipDataTypes;
        private ToolTip tlTipTagSelect;
        private TabControl tcDataLogger_GroupInfo;
        private TabPage tpGroupInfo;
        private TextBox txtbxDefinedTags;
        private TextBox txtbxFileName;
        private TextBox txtbxLoggedTags;
        /// <summary>
        /// Parallel lists behind the tag pickers: each ...TagList holds tag structures and the
        /// matching ...NameList holds their names in the same order. Each pair is cleared and
        /// refilled by its Add method and handed to the dialog as DefaultTagList and
        /// DefaultTagNamesList.
        /// </summary>
        private ArrayList DataLogClearBitTagNameList = new ArrayList();
        private ArrayList DataLogClearBitTagList = new ArrayList();
        private ArrayList DDTagNameList = new ArrayList();
        private ArrayList DDTagList = new ArrayList();
        /// <summary>
        /// Defined tags exactly as listed in lbDataLogger_DefinedTags, in list order, after the
        /// size, type and prefix filters of AddTagsinTagList.
        /// </summary>
        private ArrayList DefaulDefinedTagsList = new ArrayList();
        private ArrayList DefaulDefinedTagsNameList = new ArrayList();
        private ArrayList DeviceSafeRemovelBitTagNameList = new ArrayList();
        private ArrayList DeviceSafeRemovelBitTagList = new ArrayList();
        /// <summary>
        /// Frequency tag candidates; unlike the bit lists these hold every tag in _addTagList, with
        /// no node, size or type filter.
        /// </summary>
        private ArrayList FrequencyTagList = new ArrayList();
        private ArrayList FrequencyTagnAMEList = new ArrayList();
        private ArrayList GroupControlBitTagList = new ArrayList();
        private ArrayList GroupControlBitTagNameList = new ArrayList();
        private ArrayList LoggingBitTagList = new ArrayList();
        private ArrayList LoggingBitTagNameList = new ArrayList();
        private ArrayList MemoryUesdRegTagsList = new ArrayList();
        private ArrayList MemoryUesdRegTagsNameList = new ArrayList();
        /// <summary>
        /// The defined list copied into a separate list object for the browse window, so later
        /// rebuilds of DefaulDefinedTagsList do not change what the window was given.
        /// </summary>
        private ArrayList objTagListForTagSelectionGUI = new ArrayList();
        private ToolTip ttDefinedTags;
        /// <summary>
        /// Tooltip texts for the register and bit combo boxes; SetToolTips picks the IEC pair or
        /// the native pair.
        /// </summary>
        private string strIECTooltip4byteRegs = "Types: Dint/Dword";
        private string strIECTooltipBits = "Types: Bool";
        private string strNativeTooltip4byteRegs = "Types: Register 4 byte";
        private string strNativeTooltipBits = "Types: Coil/Register-Bit";

        /// <summary>
        /// Asked during DataLogger_Load for the tag ids logged in each group. It is invoked without
        /// a null check, so the owner must subscribe before the control loads; a null result skips
        /// that group and leaves its _tagList row at zero.
        /// </summary>
        public event AddLoggedTags _addLoggedTags;

        /// <summary>
        /// Asked whether a tag id is used by the historical trend. Delete keeps such tags in the
        /// group, and lowering the group count is refused when a group that would be removed holds
        /// one.
        /// </summary>
        public event IsTagPresentInHistoricalTrend _isTagPresentInHistoricalTrend;

        /// <summary>
        /// Called from OK after validation, and from the no-tags path after the warning, so the
        /// owner can pick up the edited settings.
        /// </summary>
        public event SetDataloggerInformation _setDataloggerInformation;

        /// <summary>
        /// Called by Cancel after IsDataLoggerSaved has been cleared.
        /// </summary>
        public event DiscardDataLoggerChanges _discardDataloggerChanges;

        /// <summary>
        /// Asked with the 0-based index of the last group before the group count is lowered; a true
        /// answer refuses the change.
        /// </summary>
        public event IsLoggingTaskPresentForGroup _isLoggingTaskPresentForGroupExternal;

        /// <summary>
        /// Per-group id arrays hold 50 slots, one for each possible group, the NumericUpDown
        /// maximum. -1 marks a slot with no tag chosen, and GetTagIndex treats -1 as not set.
        /// </summary>
        public DataLoggerExternal()
        {
            // InitializeComponent has to run first because it creates the controls and attaches
            // DataLogger_Load to Load. Only the logging-bit and group-control lists are created
            // here; the clear-bit, safe-removal and memory lists stay null until the owner assigns
            // them, and their Add methods read Count during load, so a missing list ends the load
            // in its catch block.
            this.InitializeComponent();
            this._dataLogger_LoggingBitTags = new ArrayList();
            this._arrLoggedTagsList = new ArrayList();
            this._dataLoggerLoggingBitTagId = new int[50];
            for (int i = 0; i < this._dataLoggerLoggingBitTagId.Length; i++)
            {
                this._dataLoggerLoggingBitTagId[i] = -1;
            }
            this._groupControlBitTags = new ArrayList();
            this._groupControlBitTagsId = new int[50];
            for (int j = 0; j < this._groupControlBitTagsId.Length; j++)
            {
                this._groupControlBitTagsId[j] = -1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Refresh callback while the tag selection dialog is open. It reloads tag info, rebuilds
        /// every list that may have changed, and points the dialog back at the clear-bit list it
        /// was opened for.
        /// </summary>
        private void _tagselectionGUI_DataLogClearBitTag_evntUpdateList()
        {
            // Rebuilds the defined list with the current data type text and filter, the frequency
            // list, and the four register and bit combo boxes, so changes made inside the dialog
            // show up here before it reads the default lists again.
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddDataLogClearBitTags();
            this.AddDeviceSafeRemovelBitTags();
            this.AddGroupControlBitTags();
            this.AddMemoryUesdRegTags();
            this._tagselectionGUI.DefaultTagList = this.DataLogClearBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.DataLogClearBitTagNameList;
        }

        /// <summary>
        /// Refresh callback for the date/time selection. It rebuilds the lists and shows the
        /// frequency tag list again.
        /// </summary>
        private void _tagselectionGUI_DateTime_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddLoggingBitTags();
            this._tagselectionGUI.DefaultTagList = this.FrequencyTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.FrequencyTagnAMEList;
        }

        /// <summary>
        /// Refresh callback for the defined tag selection.
        /// </summary>
        private void _tagselectionGUI_DefinedTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            // Resets the frequency tag selection to its first entry after the frequency list has
            // been appended to.
            this.AddDefaultTagsinStartEndTags();
            this.AddLoggingBitTags();
            this._tagselectionGUI.DefaultTagList = this.DefaulDefinedTagsList;
            this._tagselectionGUI.DefaultTagNamesList = this.DefaulDefinedTagsNameList;
        }

        /// <summary>
        /// Refresh callback for the safe-removal bit selection.
        /// </summary>
        private void _tagselectionGUI_DeviceSafeRemovelBitTagTags_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddDeviceSafeRemovelBitTags();
            this.AddDataLogClearBitTags();
            this.AddGroupControlBitTags();
            this.AddMemoryUesdRegTags();
            this._tagselectionGUI.DefaultTagList = this.DeviceSafeRemovelBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.DeviceSafeRemovelBitTagNameList;
        }

        /// <summary>
        /// Refresh callback for the frequency tag selection.
        /// </summary>
        private void _tagselectionGUI_FrequencyTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddLoggingBitTags();
            this._tagselectionGUI.DefaultTagList = this.FrequencyTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.FrequencyTagnAMEList;
        }

        /// <summary>
        /// Refresh callback for the group control bit selection.
        /// </summary>
        private void _tagselectionGUI_GroupControlBitTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddGroupControlBitTags();
            this.AddDeviceSafeRemovelBitTags();
            this.AddDataLogClearBitTags();
            this.AddMemoryUesdRegTags();
            this._tagselectionGUI.DefaultTagList = this.GroupControlBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.GroupControlBitTagNameList;
        }

        /// <summary>
        /// Refresh callback for the logging bit selection.
        /// </summary>
        private void _tagselectionGUI_LogingBitTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddDefaultTagsinStartEndTags();
            this.AddLoggingBitTags();
            this._tagselectionGUI.DefaultTagList = this.LoggingBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.LoggingBitTagNameList;
        }

        /// <summary>
        /// Refresh callback for the memory-used register selection.
        /// </summary>
        private void _tagselectionGUI_MemoryUesdRegTags_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            this.AddTagsInStartEndTimeTagsforPrinting();
            this.AddMemoryUesdRegTags();
            this.AddDataLogClearBitTags();
            this.AddDeviceSafeRemovelBitTags();
            this.AddGroupControlBitTags();
            this._tagselectionGUI.DefaultTagList = this.MemoryUesdRegTagsList;
            this._tagselectionGUI.DefaultTagNamesList = this.MemoryUesdRegTagsNameList;
        }

        /// <summary>
        /// Two fixed entries whose positions carry meaning: OK stores position 0 as logging type 1
        /// and any other as 2, DataLogger_Load forces position 1 and locks the box for USB-only
        /// products, and GetDataLoggerGeneralInfo maps the stored type back to a position.
        /// </summary>
        private void AddDataLoggerLoggingDevices()
        {
            this.cbDataLogger_LoggingDevice.Items.Clear();
            this.cbDataLogger_LoggingDevice.Items.Add(this._DataLoggerResMngr.GetString("strSDCard"));
            this.cbDataLogger_LoggingDevice.Items.Add(this._DataLoggerResMngr.GetString("strUSBStick"));
        }

        /// <summary>
        /// Two modes are added only for products that are not PLCs, so the list has 6 entries or 4.
        /// Code elsewhere tells the layouts apart by Items.Count == 6 and shifts indexes when the
        /// count differs. Changing the order or number of entries breaks that mapping.
        /// </summary>
        private void AddDataLoggerLogModes()
        {
            // Clearing first makes the method safe to run again; lbDataLogger_Groups_Click does
            // that to bring the Frequency Tag entry back when the first group is selected.
            this.cbDataLogger_LogMode.Items.Clear();
            this.cbDataLogger_LogMode.Items.Add(this._DataLoggerResMngr.GetString("strPowerUp"));
            this.cbDataLogger_LogMode.Items.Add(this._DataLoggerResMngr.GetString("strStartStopTime"));
            // Worked layouts by resource key: a non-PLC product gets strPowerUp, strStartStopTime,
            // strKeyTask, strFrequencyTag, strBitTask, strEventBased, six entries; a PLC gets
            // strPowerUp, strStartStopTime, strBitTask, strEventBased, four entries, so Bit Task
            // sits at position 2 and Event Based at position 3.
            if (!CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
            {
                this.cbDataLogger_LogMode.Items.Add(this._DataLoggerResMngr.GetString("strKeyTask"));
                this.cbDataLogger_LogMode.Items.Add(this._DataLoggerResMngr.GetString("strFrequencyTag"));
            }
            this.cbDataLogger_LogMode.Items.Add(this._DataLoggerResMngr.GetString("strBitTask"));
            this.cbDataLogger_LogMode.Items.Add(this._DataLoggerResMngr.GetString("strEventBased"));
        }

        /// <summary>
        /// Rebuilds the clear-bit combo box and its two parallel lists from _dataLogClearBitTags,
        /// keeping only entries with _NodeID 0. The combo box position equals the index into
        /// _dataLogClearBitTags after the filter. btDataLogger_Ok_Click depends on this when it
        /// reads the selected id.
        /// </summary>
        private void AddDataLogClearBitTags()
        {
            this.DataLogClearBitTagList.Clear();
            this.DataLogClearBitTagNameList.Clear();
            this.cbDataLogClearBit.Items.Clear();
            this.DataLogClearBitTagList.Clear();
            this.DataLogClearBitTagNameList.Clear();
            ArrayList newList = new ArrayList();
            // Example: candidates A with _NodeID 0, B with _NodeID 2 and C with _NodeID 0 give
            // combo entries A and C, and the source list becomes [A, C], so combo position 1 reads
            // C's id in the change handler and in OK.
            for (int i = 0; i < this._dataLogClearBitTags.Count; i++)
            {
                // Entries are cast to Prizm3TagStructure, so the owner's list must hold only that
                // type; anything else throws an InvalidCastException here.
                if (((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i])._NodeID == 0)
                {
                    newList.Add(this._dataLogClearBitTags[i]);
                    // IEC mode lists the bare tag name; native mode lists the address, a space and
                    // the name in brackets, the form getTagNameForAnimation1 rebuilds after a
                    // pick.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        this.cbDataLogClearBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i])._TagName);
                        this.DataLogClearBitTagList.Add((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i]);
                        this.DataLogClearBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i])._TagName);
                    }
                    else
                    {
                        this.cbDataLogClearBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i])._TagName + ")");
                        this.DataLogClearBitTagList.Add((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i]);
                        this.DataLogClearBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[i])._TagName);
                    }
                }
            }
            // The source list is replaced by the filtered one only when something survived. If no
            // entry has _NodeID 0, the source is left intact and the combo box stays empty.
            if (newList.Count > 0)
            {
                this._dataLogClearBitTags.Clear();
                this._dataLogClearBitTags.AddRange(newList);
            }
            // Preselects the stored tag, else the first entry, so the required-field checks in
            // btDataLogger_Ok_Click pass whenever a candidate exists.
            if (this.cbDataLogClearBit.Items.Count > 0)
            {
                this.cbDataLogClearBit.SelectedIndex = this.GetTagIndex(this._dataLogClearBitTags, this._dataLogClearBitTagsId);
            }
        }

        /// <summary>
        /// Selects the first frequency tag. This throws if the combo box is empty, and
        /// DataLogger_Load catches and logs that.
        /// </summary>
        private void AddDefaultTagsinStartEndTags()
        {
            this.cbDataLogger_FrequencyTag.SelectedIndex = 0;
        }

        /// <summary>
        /// Moves the selected defined tags into the current group's logged list. Each tag is
        /// checked in this order: already in this group, already in any group, data type size, and
        /// the 30-tag limit. The errorCode values are the ShowErrorMessage indexes: 1 already present, 2
        /// limit reached, 3 size mismatch, 5 nothing selected.
        /// </summary>
        private void AddDefinedTagsToLoggedTags()
        {
            int groupIndex;
            int selectedTagId;
            // Starts at 1 so that a tag rejected only because another group holds it, a path that
            // does not set the code, reports as already present when nothing earlier in the
            // selection set a different code.
            int errorCode = 1;
            // Stays 2 when the data type box has no selection, since the switch then matches no
            // case, so only two-byte tags can be added in that state.
            int tagSize = 2;
            int groupNo = 1;
            // Combo box positions 0 and 2 are the two-byte types and 1, 3 and 4 are the four-byte
            // types, following the order they are added in AddMemSizeAndLogModeItems. Reordering
            // those items breaks this size rule.
            switch (this.cbDataLogger_DataType.SelectedIndex)
            {
                case 0:
                case 2:
                    tagSize = 2;
                    break;

                case 1:
                case 3:
                case 4:
                    tagSize = 4;
                    break;
            }
            bool isAlreadyLogged = false;
            bool anyRejected = false;
            if (this.lbDataLogger_DefinedTags.SelectedItems.Count < 1)
            {
                // With nothing selected the loop below does not run, anyRejected stays false and
                // this method shows nothing; the shown callers test SelectedIndex first and show
                // message 5 themselves.
                errorCode = 5;
            }
            for (int i = 0; i < this.lbDataLogger_DefinedTags.SelectedItems.Count; i++)
            {
                for (int a = 0; a < this.lbDataLogger_LogTags.Items.Count; a++)
                {
                    // This compares object references, so only the same list entry object counts
                    // as a duplicate.
                    if (this.lbDataLogger_DefinedTags.SelectedItems[i] == this.lbDataLogger_LogTags.Items[a])
                    {
                        isAlreadyLogged = true;
                        // groupNo takes the current group's 1-based number for the single-tag
                        // message below.
                        groupNo = this.lbDataLogger_Groups.SelectedIndex + 1;
                    }
                }
                if (!isAlreadyLogged)
                {
                    // The group search scans every stored group in _tagList, not just the visible
                    // list. This is how a tag logged in another group is rejected, with groupNo
                    // set to that group's 1-based number for the message.
                    for (groupIndex = 0; groupIndex < this._LogGrpinfo.Count; groupIndex++)
                    {
                        // The id is looked up from the display text, so the list text must follow
                        // the same IEC or native format that GetTagId builds from each tag.
                        selectedTagId = this.GetTagId(this._addTagList, this.lbDataLogger_DefinedTags.SelectedItems[i].ToString());
                        for (int j = 0; j < this._LogGrpinfo[groupIndex].LoggedTags; j++)
                        {
                            if (selectedTagId == this._tagList[groupIndex, j])
                            {
                                isAlreadyLogged = true;
                                groupNo = groupIndex + 1;
                            }
                        }
                    }
                    if (!isAlreadyLogged)
                    {
                        // GetNoofBytesfromTagList returns 0 for a text it cannot match, and 0
                        // equals neither 2 nor 4, so such an entry is rejected with code 3.
                        if (this.GetNoofBytesfromTagList(this._addTagList, this.lbDataLogger_DefinedTags.SelectedItems[i].ToString()) == Convert.ToByte(tagSize))
                        {
                            // A group holds at most 30 logged tags. Example: with 29 already
                            // listed, selecting 3 tags adds one and reports code 2 for the other
                            // two.
                            if (this.lbDataLogger_LogTags.Items.Count < 30)
                            {
                                // The list box and _arrLoggedTagsList are filled together. The
                                // filter at 3207 rebuilds the list box from _arrLoggedTagsList, so
                                // an entry missing from the array would vanish on the next filter
                                // change.
                                this.lbDataLogger_LogTags.Items.Add(this.lbDataLogger_DefinedTags.SelectedItems[i]);
                                this._arrLoggedTagsList.Add(this.lbDataLogger_DefinedTags.SelectedItems[i]);
                            }
                            else
                            {
                                anyRejected = true;
                                errorCode = 2;
                            }
                        }
                        else
                        {
                            anyRejected = true;
                            errorCode = 3;
                        }
                    }
                    else
                    {
                        // This tag is already in another group. errorCode keeps its last value here, so
                        // the message shown depends on the earlier tags in the same selection.
                        anyRejected = true;
                    }
                }
                else
                {
                    anyRejected = true;
                    errorCode = 1;
                }
                // Reset for the next selected tag, so one duplicate does not mark the rest.
                isAlreadyLogged = false;
            }
            // Only the last code set in the loop is reported. Example: selecting one tag already
            // in this group and then one of the wrong size leaves code 3, so only the data type
            // message appears even though two tags were refused.
            if (anyRejected)
            {
                if (errorCode == 1)
                {
                    // Several rejected tags get the generic message. A single rejected tag gets a
                    // message that names the group holding it.
                    if (this.lbDataLogger_DefinedTags.SelectedItems.Count > 1)
                    {
                        this.ShowErrorMessage(errorCode);
                    }
                    else
                    {
                        // The message is built as the strSelectTag text, the group number and the
                        // strCannotAdd text, so a tag held by group 2 puts 2 between the two
                        // resource strings.
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strSelectTag") + groupNo.ToString() + this._DataLoggerResMngr.GetString("strCannotAdd"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    this.ShowErrorMessage(errorCode);
                }
            }
        }

        /// <summary>
        /// Same filtering and alignment rules as AddDataLogClearBitTags, for the safe-removal bit.
        /// </summary>
        private void AddDeviceSafeRemovelBitTags()
        {
            this.DeviceSafeRemovelBitTagList.Clear();
            this.DeviceSafeRemovelBitTagNameList.Clear();
            this.cbDeviceSafeRemoveBit.Items.Clear();
            this.DeviceSafeRemovelBitTagList.Clear();
            this.DeviceSafeRemovelBitTagNameList.Clear();
            ArrayList newList = new ArrayList();
            for (int i = 0; i < this._deviceSafeRemovelBitTags.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i])._NodeID == 0)
                {
                    newList.Add(this._deviceSafeRemovelBitTags[i]);
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        this.cbDeviceSafeRemoveBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i])._TagName);
                        this.DeviceSafeRemovelBitTagList.Add((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i]);
                        this.DeviceSafeRemovelBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i])._TagName);
                    }
                    else
                    {
                        this.cbDeviceSafeRemoveBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i])._TagName + ")");
                        this.DeviceSafeRemovelBitTagList.Add((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i]);
                        this.DeviceSafeRemovelBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[i])._TagName);
                    }
                }
            }
            if (newList.Count > 0)
            {
                this._deviceSafeRemovelBitTags.Clear();
                this._deviceSafeRemovelBitTags.AddRange(newList);
            }
            if (this.cbDeviceSafeRemoveBit.Items.Count > 0)
            {
                this.cbDeviceSafeRemoveBit.SelectedIndex = this.GetTagIndex(this._deviceSafeRemovelBitTags, this._deviceSafeRemovelBitTagsId);
            }
        }

        /// <summary>
        /// Same filtering and alignment rules as AddDataLogClearBitTags, for the group control bit.
        /// Its selection is stored per group in _groupControlBitTagsId.
        /// </summary>
        private void AddGroupControlBitTags()
        {
            this.GroupControlBitTagList.Clear();
            this.GroupControlBitTagNameList.Clear();
            this.cbGroupControlBit.Items.Clear();
            this.GroupControlBitTagList.Clear();
            this.GroupControlBitTagNameList.Clear();
            ArrayList newList = new ArrayList();
            for (int i = 0; i < this._groupControlBitTags.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i])._NodeID == 0)
                {
                    newList.Add(this._groupControlBitTags[i]);
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        this.cbGroupControlBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i])._TagName);
                        this.GroupControlBitTagList.Add((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i]);
                        this.GroupControlBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i])._TagName);
                    }
                    else
                    {
                        this.cbGroupControlBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i])._TagName + ")");
                        this.GroupControlBitTagList.Add((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i]);
                        this.GroupControlBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[i])._TagName);
                    }
                }
            }
            if (newList.Count > 0)
            {
                this._groupControlBitTags.Clear();
                this._groupControlBitTags.AddRange(newList);
            }
            if (this.cbGroupControlBit.Items.Count > 0)
            {
                // Unlike the clear-bit and memory lists, the first entry is selected here rather
                // than a stored id; GetDataLoggerGroupsInfo selects the group's stored id
                // afterwards, for bit-triggered groups only.
                this.cbGroupControlBit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same filtering and alignment rules as AddDataLogClearBitTags, for the logging bit.
        /// cbDataLogger_LoggingBit_SelectedIndexChanged indexes _dataLogger_LoggingBitTags by the
        /// combo box position.
        /// </summary>
        private void AddLoggingBitTags()
        {
            this.LoggingBitTagList.Clear();
            this.LoggingBitTagNameList.Clear();
            this.cbDataLogger_LoggingBit.Items.Clear();
            this.LoggingBitTagList.Clear();
            this.LoggingBitTagNameList.Clear();
            ArrayList newList = new ArrayList();
            for (int i = 0; i < this._dataLogger_LoggingBitTags.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i])._NodeID == 0)
                {
                    newList.Add(this._dataLogger_LoggingBitTags[i]);
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        this.cbDataLogger_LoggingBit.Items.Add(((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i])._TagName);
                        this.LoggingBitTagList.Add((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i]);
                        this.LoggingBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i])._TagName);
                    }
                    else
                    {
                        this.cbDataLogger_LoggingBit.Items.Add(string.Concat(new object[] { ((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i])._TagAddress, " (", ((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i])._TagName, ")" }));
                        this.LoggingBitTagList.Add((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i]);
                        this.LoggingBitTagNameList.Add(((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[i])._TagName);
                    }
                }
            }
            if (newList.Count > 0)
            {
                this._dataLogger_LoggingBitTags.Clear();
                this._dataLogger_LoggingBitTags.AddRange(newList);
            }
            if (this.cbDataLogger_LoggingBit.Items.Count > 0)
            {
                // The first entry is selected here; GetDataLoggerGroupsInfo later selects the
                // group's stored id from _dataLoggerLoggingBitTagId for the groups whose pickers
                // it restores.
                this.cbDataLogger_LoggingBit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same filtering and alignment rules as AddDataLogClearBitTags, for the memory-used
        /// register.
        /// </summary>
        private void AddMemoryUesdRegTags()
        {
            this.MemoryUesdRegTagsList.Clear();
            this.MemoryUesdRegTagsNameList.Clear();
            this.cbMemoryUsedInKB.Items.Clear();
            this.MemoryUesdRegTagsList.Clear();
            this.MemoryUesdRegTagsNameList.Clear();
            ArrayList newList = new ArrayList();
            for (int i = 0; i < this._memoryUesdRegTags.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i])._NodeID == 0)
                {
                    newList.Add(this._memoryUesdRegTags[i]);
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        this.cbMemoryUsedInKB.Items.Add(((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i])._TagName);
                        this.MemoryUesdRegTagsList.Add((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i]);
                        this.MemoryUesdRegTagsNameList.Add(((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i])._TagName);
                    }
                    else
                    {
                        this.cbMemoryUsedInKB.Items.Add(string.Concat(new object[] { ((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i])._TagAddress, " (", ((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i])._TagName, ")" }));
                        this.MemoryUesdRegTagsList.Add((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i]);
                        this.MemoryUesdRegTagsNameList.Add(((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[i])._TagName);
                    }
                }
            }
            if (newList.Count > 0)
            {
                this._memoryUesdRegTags.Clear();
                this._memoryUesdRegTags.AddRange(newList);
            }
            if (this.cbMemoryUsedInKB.Items.Count > 0)
            {
                // The memory-used register is a single setting for the whole logger, so one stored
                // id is reselected here, with GetTagIndex falling back to the first entry.
                this.cbMemoryUsedInKB.SelectedIndex = this.GetTagIndex(this._memoryUesdRegTags, this._memoryUesdRegTagsId);
            }
        }

        /// <summary>
        /// Fills the mode, device and data type lists. The data type order fixes the byte-size rule
        /// at 349: two-byte, four-byte, two-byte signed, four-byte signed, float.
        /// </summary>
        private void AddMemSizeAndLogModeItems()
        {
            this.AddDataLoggerLogModes();
            this.AddDataLoggerLoggingDevices();
            // The data type items are appended without clearing; EmptyItems clears them before
            // DataLogger_Load calls this. Each item's position is what GetDataTypeCoreToGUI
            // returns and GetDataTypeGUIToCore accepts, so this order has to follow
            // CommonConstants.ListofLogModDataType_New.
            this.cbDataLogger_DataType.Items.Add(this._DataLoggerResMngr.GetString("strTwoByteint"));
            this.cbDataLogger_DataType.Items.Add(this._DataLoggerResMngr.GetString("strFourByteint"));
            this.cbDataLogger_DataType.Items.Add(this._DataLoggerResMngr.GetString("strTwoByteSint"));
            this.cbDataLogger_DataType.Items.Add(this._DataLoggerResMngr.GetString("strFourByteSint"));
            this.cbDataLogger_DataType.Items.Add(this._DataLoggerResMngr.GetString("strFourByteFloat"));
        }

        /// <summary>
        /// Adds every tag to the frequency tag combo box and rebuilds the two parallel lists. The
        /// combo box itself is not cleared here.
        /// </summary>
        private void AddTagsInStartEndTimeTagsforPrinting()
        {
            this.FrequencyTagList.Clear();
            this.FrequencyTagnAMEList.Clear();
            // No size, type, node or prefix filter: every tag in _addTagList is offered as a
            // frequency tag.
            for (int i = 0; i < this._addTagList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    this.cbDataLogger_FrequencyTag.Items.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName);
                    this.FrequencyTagList.Add((CommonConstants.Prizm3TagStructure) this._addTagList[i]);
                    this.FrequencyTagnAMEList.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName);
                }
                else
                {
                    // Native text is the address followed by the bracketed name with no space, the
                    // same form GetTimeTags and SetTimeTags build when they map between the combo
                    // text and the stored id.
                    this.cbDataLogger_FrequencyTag.Items.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName.ToString() + ")");
                    this.FrequencyTagList.Add((CommonConstants.Prizm3TagStructure) this._addTagList[i]);
                    this.FrequencyTagnAMEList.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName);
                }
            }
        }

        /// <summary>
        /// Rebuilds the defined tags list and its parallel lists from pTagList. It keeps only tags
        /// not used in any group that match the chosen data type. When the filter box has text
        /// other than the placeholder, it also keeps only names starting with that text, ignoring
        /// case. Both DefaulDefined lists are cleared and refilled so they stay aligned with the
        /// list box by position.
        /// </summary>
        private void AddTagsinTagList(string pstrDataType, ArrayList pTagList)
        {
            this.DefaulDefinedTagsList.Clear();
            this.DefaulDefinedTagsNameList.Clear();
            this.lbDataLogger_DefinedTags.Items.Clear();
            this.DefaulDefinedTagsList.Clear();
            this.DefaulDefinedTagsNameList.Clear();
            // Example in native mode with the filter text te and data type strTwoByteint: unused
            // two-byte tags named Temp and Level give one entry, the address of Temp followed by
            // (Temp), because only Temp starts with te when case is ignored.
            for (int i = 0; i < pTagList.Count; i++)
            {
                // A tag can belong to only one group, so tags already stored in _tagList are never
                // offered again.
                if (!this.IsTagAlreadyPresentinDataLogger(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagTagID))
                {
                    // The type is matched by its localized text, so pstrDataType must be the data
                    // type combo box text, not a position or a stored code.
                    if (pstrDataType == this._DataLoggerResMngr.GetString("strTwoByteint"))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // In IEC mode a two-byte unsigned entry must be typed UINT or WORD,
                            // unless its _PLCCode is non-zero, in which case the size alone
                            // decides.
                            if ((((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 2) && ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "UINT") || ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "WORD") || (((CommonConstants.Prizm3TagStructure) pTagList[i])._PLCCode != 0))))
                            {
                                // The placeholder text and empty text both mean no filter.
                                if (((this.InputDefinedTagname != "Enter tag name..") && (this.InputDefinedTagname != "")) && !((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                                {
                                    continue;
                                }
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                        else if (((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 2)
                        {
                            string tagName = ((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName;
                            if (((this.InputDefinedTagname == "Enter tag name..") || (this.InputDefinedTagname == "")) || tagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                            {
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToString() + ")");
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                    }
                    else if (pstrDataType == this._DataLoggerResMngr.GetString("strTwoByteSint"))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            if ((((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 2) && ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "INT") || (((CommonConstants.Prizm3TagStructure) pTagList[i])._PLCCode != 0)))
                            {
                                if (((this.InputDefinedTagname != "Enter tag name..") && (this.InputDefinedTagname != "")) && !((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                                {
                                    continue;
                                }
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                        else if (((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 2)
                        {
                            string tagName = ((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName;
                            if (((this.InputDefinedTagname == "Enter tag name..") || (this.InputDefinedTagname == "")) || tagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                            {
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToString() + ")");
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                    }
                    else if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        // In IEC mode each four-byte type also checks the declared type: UDINT or
                        // DWORD, DINT, or REAL. A tag with _IsRetentiveRegister set to 1 is also
                        // accepted for the float type.
                        if (pstrDataType == this._DataLoggerResMngr.GetString("strFourByteint"))
                        {
                            if ((((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 4) && ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "UDINT") || ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "DWORD") || (((CommonConstants.Prizm3TagStructure) pTagList[i])._PLCCode != 0))))
                            {
                                if (((this.InputDefinedTagname != "Enter tag name..") && (this.InputDefinedTagname != "")) && !((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                                {
                                    continue;
                                }
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                        // This is a separate if rather than else if, so both four-byte branches
                        // are evaluated for every tag. Only one can match the data type text.
                        if (pstrDataType == this._DataLoggerResMngr.GetString("strFourByteSint"))
                        {
                            if ((((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 4) && ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "DINT") || (((CommonConstants.Prizm3TagStructure) pTagList[i])._PLCCode != 0)))
                            {
                                if (((this.InputDefinedTagname != "Enter tag name..") && (this.InputDefinedTagname != "")) && !((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                                {
                                    continue;
                                }
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                        else if (pstrDataType == this._DataLoggerResMngr.GetString("strFourByteFloat"))
                        {
                            if ((((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 4) && ((((CommonConstants.Prizm3TagStructure) pTagList[i])._StratonDataType == "REAL") || ((((CommonConstants.Prizm3TagStructure) pTagList[i])._IsRetentiveRegister == 1) || (((CommonConstants.Prizm3TagStructure) pTagList[i])._PLCCode != 0))))
                            {
                                if (((this.InputDefinedTagname != "Enter tag name..") && (this.InputDefinedTagname != "")) && !((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                                {
                                    continue;
                                }
                                this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                                this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                                this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                            }
                        }
                    }
                    else if (((CommonConstants.Prizm3TagStructure) pTagList[i])._NoOfBytes == 4)
                    {
                        // Native four-byte types all land here and are also filtered by size only.
                        // The prefix test uses the name taken from inside brackets by
                        // getTagNameFromAnimation, and a plain name comes back unchanged. An empty
                        // pstrDataType, which happens with no data type selected, also reaches
                        // this branch in native mode, while in IEC mode it matches none of the
                        // branches and lists nothing.
                        string strippedName = this.getTagNameFromAnimation(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                        if (((this.InputDefinedTagname == "Enter tag name..") || (this.InputDefinedTagname == "")) || strippedName.ToLower().StartsWith(this.InputDefinedTagname.ToLower()))
                        {
                            this.lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName.ToString() + ")");
                            this.DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure) pTagList[i]);
                            this.DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure) pTagList[i])._TagName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After adding, the group record and _tagList are written back, the data type box is
        /// locked if every group has tags, and the defined list is rebuilt so the added tags drop
        /// out of it.
        /// </summary>
        private void btDataLogger_Add_Click(object sender, EventArgs e)
        {
            // Clears the logged-tags filter first so the new tags show in the list box before
            // SetDataLoggerGroupsInfo reads its full contents.
            this.txtbxLoggedTags.Text = "Enter tag name..";
            if (this.lbDataLogger_DefinedTags.SelectedIndex > -1)
            {
                // Cleared so the 30-tag message can appear once for this click.
                this._flagtagg8thn30 = false;
                this.AddDefinedTagsToLoggedTags();
                // Stores the new list into the selected group's entry and _tagList row first,
                // because the lock check on the next line reads LoggedTags from _LogGrpinfo and
                // the defined-list rebuild reads _tagList.
                this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                if (this.IsLoggedTagsPresentInAnyGroups())
                {
                    this.gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    this.gbDataLogger_DataType.Enabled = true;
                }
                // Rebuilding the defined list drops the tags just added, because
                // IsTagAlreadyPresentinDataLogger now finds them in the group's _tagList row.
                this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
                if (this.lbDataLogger_LogTags.Items.Count > 0)
                {
                    // Scrolls so the last added tag is visible.
                    this.lbDataLogger_LogTags.TopIndex = this.lbDataLogger_LogTags.Items.Count - 1;
                }
            }
            else
            {
                this.ShowErrorMessage(5);
            }
            this.DeleteButtonEnableDisable();
            this.llPrintPropertiesEnableDisable();
        }

        private void btDataLogger_Cancel_Click(object sender, EventArgs e)
        {
            // Cleared before the owner is told, so the owner sees IsDataLoggerSaved as false when
            // it handles the discard.
            this._saveDatalogger = false;
            this._discardDataloggerChanges();
        }

        /// <summary>
        /// Moves the selected logged tags back to the defined list. A tag used by the historical
        /// trend stays, and the user is told with message 4.
        /// </summary>
        private void btDataLogger_Delete_Click(object sender, EventArgs e)
        {
            bool flag = false;
            bool anyKept = false;
            bool isUsedInTrend = false;
            if (this.lbDataLogger_LogTags.SelectedIndex > -1)
            {
                int selectedItems = this.lbDataLogger_LogTags.SelectedItems.Count;
                // Always works on SelectedItems[0], because removing an item drops it from the
                // selection and the next one moves to position 0. The count is taken before the
                // loop for the same reason.
                for (int i = 0; i < selectedItems; i++)
                {
                    if (!flag)
                    {
                        // The trend check needs a tag id, so the selected text is matched against
                        // each tag's display text in the current mode to find the tag and its id.
                        for (int j = 0; j < this._addTagList.Count; j++)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if ((this.lbDataLogger_LogTags.SelectedItems[0].ToString() == ((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagName.ToString()) && this._isTagPresentInHistoricalTrend(((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagTagID))
                                {
                                    isUsedInTrend = true;
                                    break;
                                }
                            }
                            else if ((this.lbDataLogger_LogTags.SelectedItems[0].ToString() == (((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagName.ToString() + ")")) && this._isTagPresentInHistoricalTrend(((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagTagID))
                            {
                                isUsedInTrend = true;
                                break;
                            }
                        }
                    }
                    if (!flag && !isUsedInTrend)
                    {
                        if (!this.lbDataLogger_DefinedTags.Items.Contains(this.lbDataLogger_LogTags.SelectedItems[0]))
                        {
                            this.lbDataLogger_DefinedTags.Items.Add(this.lbDataLogger_LogTags.SelectedItems[0]);
                        }
                        // Removed from the array as well as the list box; otherwise the next
                        // filter change would rebuild the list box from the array and bring the
                        // tag back.
                        this._arrLoggedTagsList.Remove(this.lbDataLogger_LogTags.SelectedItems[0]);
                        this.lbDataLogger_LogTags.Items.Remove(this.lbDataLogger_LogTags.SelectedItems[0]);
                    }
                    else
                    {
                        anyKept = true;
                        // Deselecting a kept tag moves the next selected item into
                        // SelectedItems[0] for the following pass; without it the loop would test
                        // the same kept tag again on every pass.
                        this.lbDataLogger_LogTags.SetSelected(this.lbDataLogger_LogTags.SelectedIndices[0], false);
                    }
                    flag = false;
                    isUsedInTrend = false;
                }
                // The filter text is cleared before SetDataLoggerGroupsInfo and restored after it.
                // A filtered list box would otherwise write only the visible tags into the group
                // record and drop the hidden ones.
                string inputLoggedTagname = this.txtbxLoggedTags.Text;
                this.txtbxLoggedTags.Text = "Enter tag name..";
                this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                if (this.IsLoggedTagsPresentInAnyGroups())
                {
                    this.gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    this.gbDataLogger_DataType.Enabled = true;
                }
                // The freed tags reappear in the defined list only once SetDataLoggerGroupsInfo
                // has shortened the group's LoggedTags, which is why this rebuild comes after it.
                this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
                this.txtbxLoggedTags.Text = inputLoggedTagname;
            }
            else
            {
                this.ShowErrorMessage(6);
            }
            if (anyKept)
            {
                this.ShowErrorMessage(4);
            }
            this.DeleteButtonEnableDisable();
            this.llPrintPropertiesEnableDisable();
        }

        /// <summary>
        /// Validates and commits all groups. The three general tags must be chosen. A group in bit
        /// mode must have a control bit, a group in start/stop mode needs start no later than stop,
        /// and the file name must not be empty. Any failure shows a message and returns before
        /// anything is saved.
        /// </summary>
        private void btDataLogger_Ok_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            result = DialogResult.Yes;
            // Clearing both filters rebuilds both lists in full through their TextChanged handlers
            // before anything is read from them below.
            this.txtbxDefinedTags.Text = "Enter tag name..";
            this.txtbxLoggedTags.Text = "Enter tag name..";
            // The first device entry is stored as 1 and any other as 2.
            if (this.cbDataLogger_LoggingDevice.SelectedIndex == 0)
            {
                this._loggingType = 1;
            }
            else
            {
                this._loggingType = 2;
            }
            // With zero groups both validation loops run zero times, so OK goes straight on to
            // storing ids and notifying the owner.
            if (this.IsLoggedTagsPresentInAnyGroups())
            {
                int groupIndex;
                // nudDataLogger_NoofGroups.Value is decimal, so the int counter is compared as
                // decimal.
                for (groupIndex = 0; groupIndex < this.nudDataLogger_NoofGroups.Value; groupIndex++)
                {
                    // The first missing general tag ends OK with a message and focus on that combo
                    // box; no later check runs and nothing is stored.
                    if (this.cbMemoryUsedInKB.SelectedIndex < 0)
                    {
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strMemoryUsedTagAbsent"), this._DataLoggerResMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.cbMemoryUsedInKB.Focus();
                        this.cbMemoryUsedInKB.SelectAll();
                        return;
                    }
                    else if (this.cbDataLogClearBit.SelectedIndex < 0)
                    {
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strLogDataClearBitAbsent"), this._DataLoggerResMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.cbDataLogClearBit.Focus();
                        this.cbDataLogClearBit.SelectAll();
                        return;
                    }
                    else if (this.cbDeviceSafeRemoveBit.SelectedIndex < 0)
                    {
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strSafeRemoveBitAbsent"), this._DataLoggerResMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.cbDeviceSafeRemoveBit.Focus();
                        this.cbDeviceSafeRemoveBit.SelectAll();
                        return;
                    }
                }
                // Start and stop errors are collected over the groups and reported together after
                // the loop, unlike the other checks, which stop at the first failing group.
                bool anyStartAfterStop = false;
                List<int> startAfterStopGroups = new List<int>();
                for (groupIndex = 0; groupIndex < this.nudDataLogger_NoofGroups.Value; groupIndex++)
                {
                    // Mode 4, or mode 2 while the list shows Bit Task, is bit-triggered logging,
                    // which needs a group control bit. With the 4-entry list, mode 2 is Bit Task,
                    // so the text check is needed.
                    if (((this._LogGrpinfo[groupIndex].LoggerMode == 4) || ((this._LogGrpinfo[groupIndex].LoggerMode == 2) && (this.cbDataLogger_LogMode.Text == this._DataLoggerResMngr.GetString("strBitTask")))) && (this.cbGroupControlBit.SelectedIndex < 0))
                    {
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strGroupControlBitAbsent"), this._DataLoggerResMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.cbGroupControlBit.Focus();
                        this.cbGroupControlBit.SelectAll();
                        return;
                    }
                    if (this._LogGrpinfo[groupIndex].LoggerMode == 1)
                    {
                        // Start and stop are compared as hour, then minute, then second. Example:
                        // start 10:30:00 and stop 10:15:00 is reported. Equal times pass.
                        if (this._LogGrpinfo[groupIndex].LoggerStartTimeHour > this._LogGrpinfo[groupIndex].LoggerStopTimeHour)
                        {
                            anyStartAfterStop = true;
                            startAfterStopGroups.Add(groupIndex + 1);
                        }
                        else if (this._LogGrpinfo[groupIndex].LoggerStartTimeHour == this._LogGrpinfo[groupIndex].LoggerStopTimeHour)
                        {
                            if (this._LogGrpinfo[groupIndex].LoggerStartTimeMinute > this._LogGrpinfo[groupIndex].LoggerStopTimeMinute)
                            {
                                anyStartAfterStop = true;
                                startAfterStopGroups.Add(groupIndex + 1);
                            }
                            else if (this._LogGrpinfo[groupIndex].LoggerStartTimeMinute == this._LogGrpinfo[groupIndex].LoggerStopTimeMinute)
                            {
                                if (this._LogGrpinfo[groupIndex].LoggerStartTimeSecond > this._LogGrpinfo[groupIndex].LoggerStopTimeSecond)
                                {
                                    anyStartAfterStop = true;
                                    startAfterStopGroups.Add(groupIndex + 1);
                                }
                            }
                        }
                    }
                    // The file name check runs inside the same loop, so an empty file name in a
                    // later group is reported before any start and stop message. Example: group 1
                    // has its start after its stop and group 2 has no file name; only the file
                    // name message appears.
                    if (string.IsNullOrEmpty(this._LogGrpinfo[groupIndex].LoggingFileName))
                    {
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strFileNameAbsent"), this._DataLoggerResMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtbxFileName.Focus();
                        this.txtbxFileName.SelectAll();
                        return;
                    }
                }
                if (anyStartAfterStop)
                {
                    // Builds the group list in natural English. Groups 1, 3 and 4 give "...
                    // defined for Group1, Group3 and Group4."
                    string message = "Logger Start time cannot be greater than Logger Stop time defined for";
                    for (int i = 0; i < startAfterStopGroups.Count; i++)
                    {
                        if (!message.Contains("Group"))
                        {
                            message = message + " Group" + startAfterStopGroups[i];
                        }
                        else if (i == (startAfterStopGroups.Count - 1))
                        {
                            message = message + " and Group" + startAfterStopGroups[i];
                        }
                        else
                        {
                            message = message + ", Group" + startAfterStopGroups[i];
                        }
                    }
                    message = message + ".";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (this.cbDataLogger_LoggingDevice.SelectedIndex == 0)
                {
                    this._loggingType = 1;
                }
                else
                {
                    this._loggingType = 2;
                }
                // The ids are read by combo box position. This relies on the Add*BitTags alignment
                // between each combo box and its source list.
                if (this.cbMemoryUsedInKB.SelectedIndex > -1)
                {
                    // The change handlers already track these ids; reading them here makes the
                    // stored ids match the final selection in each box.
                    this._memoryUesdRegTagsId = ((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[this.cbMemoryUsedInKB.SelectedIndex])._TagTagID;
                }
                if (this.cbDataLogClearBit.SelectedIndex > -1)
                {
                    this._dataLogClearBitTagsId = ((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[this.cbDataLogClearBit.SelectedIndex])._TagTagID;
                }
                if (this.cbDeviceSafeRemoveBit.SelectedIndex > -1)
                {
                    this._deviceSafeRemovelBitTagsId = ((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[this.cbDeviceSafeRemoveBit.SelectedIndex])._TagTagID;
                }
                if (this.lbDataLogger_Groups.SelectedIndex > -1)
                {
                    // Stores the visible group's controls one last time so edits made since the
                    // last save reach _LogGrpinfo and _tagList.
                    this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                }
                this.gbDataLogger_DataType.Enabled = false;
                // SetTimeTags turns the frequency tag combo text into _iFrequencyTag.
                this.SetTimeTags();
            }
            else
            {
                // Reached when some group has no logged tags. The warning has only an OK button,
                // and the owner is called here, before the group list is trimmed below.
                result = MessageBox.Show(this, this._DataLoggerResMngr.GetString("strNoTagsPresent1"), this._DataLoggerResMngr.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (result == DialogResult.OK)
                {
                    if (this.lbDataLogger_Groups.SelectedIndex > -1)
                    {
                        this.gbDataLogger_DataType.Enabled = false;
                    }
                    this._setDataloggerInformation();
                }
            }
            // Drops entries beyond the chosen group count so the saved list matches the
            // NumericUpDown. Example: 5 entries with Value 3 removes the last 2.
            while (((decimal) this._LogGrpinfo.Count) > this.nudDataLogger_NoofGroups.Value)
            {
                this._LogGrpinfo.RemoveAt(this._LogGrpinfo.Count - 1);
            }
            // Reached only after validation passed or after the no-tags warning; the early returns
            // above leave the flag untouched.
            this._saveDatalogger = true;
            if (this.IsLoggedTagsPresentInAnyGroups())
            {
                this._setDataloggerInformation();
            }
            // result is only ever Yes or the answer to an OK-only box, so this reset path runs
            // only if the dialog result is No.
            if (result == DialogResult.No)
            {
                this._LogGrpinfo.Clear();
                this.DataLogger_Load(sender, e);
                this.lbDataLogger_Groups.Items.Clear();
                this.nudDataLogger_NoofGroups.Value = 0M;
            }
            // Only a notice. The save has already happened.
            if (this.RetentiveTagValidation())
            {
                MessageBox.Show("If you want to log Retentive register, please make sure that logging frequency does not go below 1 sec.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the tag selection dialog for the frequency tag and maps the chosen name back to
        /// the combo box text. IEC mode uses the bare name; native mode rebuilds "address(name)".
        /// </summary>
        private void btnDataLogger_FrequencyTag_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // An empty selection gives an empty tag name.
                this._tagselectionGUI.SelectedTagName = Convert.ToString(this.cbDataLogger_FrequencyTag.SelectedItem);
            }
            else
            {
                // Native combo text carries the address in front of the bracketed name; the dialog
                // works with bare names, so the name is taken out first. An empty selection
                // converts to an empty string, which getTagNameFromAnimation returns unchanged.
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.cbDataLogger_FrequencyTag.SelectedItem));
            }
            this._tagselectionGUI.DefaultTagList = this.FrequencyTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.FrequencyTagnAMEList;
            // The refresh callback lets the dialog ask this control to rebuild its lists while it
            // is open.
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_FrequencyTag_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            // _TempTagList must point at the list just used, because getTagNameForAnimation
            // searches it to rebuild the display text.
            this._TempTagList = this.FrequencyTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.cbDataLogger_FrequencyTag.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                // Maps the dialog's bare name back to the combo text form, address then bracketed
                // name with no space, before selecting it.
                string tagNameForAnimation = this.getTagNameForAnimation(this._tagselectionGUI.SelectedTagName);
                this.cbDataLogger_FrequencyTag.SelectedItem = tagNameForAnimation;
            }
        }

        /// <summary>
        /// Same flow as the frequency tag button, for the clear bit. It uses the spaced "address
        /// (name)" format of the bit combo boxes.
        /// </summary>
        private void btnDataLogClearBit_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this._tagselectionGUI.SelectedTagName = Convert.ToString(this.cbDataLogClearBit.SelectedItem);
            }
            else
            {
                // Native text is reduced to the bare name inside the brackets before the dialog
                // gets it.
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.cbDataLogClearBit.SelectedItem));
            }
            this._tagselectionGUI.DefaultTagList = this.DataLogClearBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.DataLogClearBitTagNameList;
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_DataLogClearBitTag_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            this._TempTagList = this.DataLogClearBitTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.cbDataLogClearBit.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                this.cbDataLogClearBit.SelectedItem = this.getTagNameForAnimation1(this._tagselectionGUI.SelectedTagName);
            }
        }

        /// <summary>
        /// Same flow, for the defined tags list. Selecting the returned name highlights it so Add
        /// can move it.
        /// </summary>
        private void btnDefinedTag_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // With no selection the dialog starts with an empty name.
                if (this.lbDataLogger_DefinedTags.SelectedItem == null)
                {
                    this._tagselectionGUI.SelectedTagName = string.Empty;
                }
                else
                {
                    this._tagselectionGUI.SelectedTagName = this.lbDataLogger_DefinedTags.SelectedItem.ToString();
                }
            }
            else
            {
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.lbDataLogger_DefinedTags));
            }
            this._tagselectionGUI.DefaultTagList = this.DefaulDefinedTagsList;
            this._tagselectionGUI.DefaultTagNamesList = this.DefaulDefinedTagsNameList;
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_DefinedTag_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            this._TempTagList = this.DefaulDefinedTagsList;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.lbDataLogger_DefinedTags.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                string tagNameForAnimation = this.getTagNameForAnimation(this._tagselectionGUI.SelectedTagName);
                this.lbDataLogger_DefinedTags.SelectedItem = tagNameForAnimation;
            }
        }

        /// <summary>
        /// Same flow, for the safe-removal bit.
        /// </summary>
        private void btnDeviceSafeRemoveBit_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this._tagselectionGUI.SelectedTagName = Convert.ToString(this.cbDeviceSafeRemoveBit.SelectedItem);
            }
            else
            {
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.cbDeviceSafeRemoveBit.SelectedItem));
            }
            this._tagselectionGUI.DefaultTagList = this.DeviceSafeRemovelBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.DeviceSafeRemovelBitTagNameList;
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_DeviceSafeRemovelBitTagTags_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            this._TempTagList = this.DeviceSafeRemovelBitTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.cbDeviceSafeRemoveBit.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                this.cbDeviceSafeRemoveBit.SelectedItem = this.getTagNameForAnimation1(this._tagselectionGUI.SelectedTagName);
            }
        }

        /// <summary>
        /// Opens the tag browse window on the current defined tags. Each name it returns is
        /// selected in the defined list and added through AddDefinedTagsToLoggedTags, as the Add
        /// button does.
        /// </summary>
        private void btnexplorertaglist_Click(object sender, EventArgs e)
        {
            bool isAlreadyLogged = false;
            string selectedTagName = string.Empty;
            this.objTagListForTagSelectionGUI.Clear();
            // Emptied first so the names read back below are only the picks made in this window.
            CommonConstants._isTagsSelected.Clear();
            // Clearing the filter text runs txtbxDefinedTags_TextChanged, which rebuilds
            // DefaulDefinedTagsList without a prefix filter before it is copied on the next line.
            this.txtbxDefinedTags.Text = "";
            this.objTagListForTagSelectionGUI.AddRange(this.DefaulDefinedTagsList);
            TagSelectionGUI_DataWindow window = new TagSelectionGUI_DataWindow(this.objTagListForTagSelectionGUI);
            // Marks the shared window as opened from here, and clears the mark after it closes, so
            // other callers see the default state.
            CommonConstants._TagSelectionGUIFromDataLogger = true;
            window.ShowDialog();
            CommonConstants._TagSelectionGUIFromDataLogger = false;
            ArrayList selectedTags = CommonConstants._isTagsSelected;
            // Reset so the 30-tag message shows at most once for this batch.
            this._flagtagg8thn30 = false;
            for (int i = 0; i < selectedTags.Count; i++)
            {
                // The window is expected to leave tag names as strings in
                // CommonConstants._isTagsSelected; any other entry type makes this cast throw.
                selectedTagName = (string) selectedTags[i];
                isAlreadyLogged = false;
                for (int j = 0; j < this.lbDataLogger_LogTags.Items.Count; j++)
                {
                    // Matching is on the name inside the parentheses of the display text.
                    if (this.lbDataLogger_LogTags.Items[j].ToString() == selectedTagName || this.getTagNameFromAnimation(this.lbDataLogger_LogTags.Items[j].ToString()) == selectedTagName)
                    {
                        isAlreadyLogged = true;
                    }
                    break;
                }
                if (!isAlreadyLogged)
                {
                    // Clears the logged filter so the add below stores the group's full logged
                    // list, not just the visible part.
                    this.txtbxLoggedTags.Text = "Enter tag name..";
                    for (int k = 0; k < this.lbDataLogger_DefinedTags.Items.Count; k++)
                    {
                        // A defined entry matches either by its full text or by the name inside
                        // its brackets, so IEC names and native address-and-name texts are both
                        // found.
                        if (this.lbDataLogger_DefinedTags.Items[k].ToString() == selectedTagName || this.getTagNameFromAnimation(this.lbDataLogger_DefinedTags.Items[k].ToString()) == selectedTagName)
                        {
                            this.lbDataLogger_DefinedTags.SelectedIndex = k;
                            break;
                        }
                    }
                    if (this.lbDataLogger_DefinedTags.SelectedIndex > -1)
                    {
                        this.AddDefinedTagsToLoggedTags();
                        this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                        if (this.IsLoggedTagsPresentInAnyGroups())
                        {
                            this.gbDataLogger_DataType.Enabled = false;
                        }
                        else
                        {
                            this.gbDataLogger_DataType.Enabled = true;
                        }
                        // The rebuild empties the defined list and its selection, so the next
                        // picked name starts with nothing selected and the tag just added is not
                        // added again.
                        this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
                        if (this.lbDataLogger_LogTags.Items.Count > 0)
                        {
                            this.lbDataLogger_LogTags.TopIndex = this.lbDataLogger_LogTags.Items.Count - 1;
                        }
                    }
                    else
                    {
                        this.ShowErrorMessage(5);
                    }
                    this.DeleteButtonEnableDisable();
                    this.llPrintPropertiesEnableDisable();
                }
            }
        }

        /// <summary>
        /// Same flow, for the group control bit.
        /// </summary>
        private void btnGroupControlBit_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this._tagselectionGUI.SelectedTagName = Convert.ToString(this.cbGroupControlBit.SelectedItem);
            }
            else
            {
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.cbGroupControlBit.SelectedItem));
            }
            // Bit candidates for the group control bit are handed to the dialog; the answer is
            // mapped back to the spaced form after it closes.
            this._tagselectionGUI.DefaultTagList = this.GroupControlBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.GroupControlBitTagNameList;
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_GroupControlBitTag_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            this._TempTagList = this.GroupControlBitTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.cbGroupControlBit.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                this.cbGroupControlBit.SelectedItem = this.getTagNameForAnimation1(this._tagselectionGUI.SelectedTagName);
            }
        }

        /// <summary>
        /// Moves each selected logged tag one place down in both the list box and
        /// _arrLoggedTagsList, walking the selection from the bottom so moved items do not pass
        /// each other. The array order must follow the list box, because filtering rebuilds the
        /// list box from the array.
        /// </summary>
        private void btnLoggedTgs_Down_Click(object sender, EventArgs e)
        {
            // The number of selected rows is fixed up front and the loop walks from the last
            // selected position upwards, reading SelectedIndices as it changes.
            int count = this.lbDataLogger_LogTags.SelectedIndices.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                if ((this._arrLoggedTagsList.Count > 1) && ((this.lbDataLogger_LogTags.SelectedItem != null) && (this.lbDataLogger_LogTags.SelectedIndices[i] < (this.lbDataLogger_LogTags.Items.Count - 1))))
                {
                    // The lower neighbour is taken from the list box, but its position in
                    // _arrLoggedTagsList is looked up by text, because a filtered list box hides
                    // entries and its positions differ from the array's.
                    string nextTagName = this.lbDataLogger_LogTags.Items[this.lbDataLogger_LogTags.SelectedIndices[i] + 1].ToString();
                    int index = this._arrLoggedTagsList.IndexOf(nextTagName);
                    int insertIndex = index + 1;
                    string movedTagName = this._arrLoggedTagsList[this._arrLoggedTagsList.IndexOf(this.lbDataLogger_LogTags.SelectedItems[i])].ToString();
                    // Example with the array [A, B, C] and A moving down: B is at 1, A is inserted
                    // at 2 giving [A, B, A, C], and removing the first A found leaves [B, A, C].
                    this._arrLoggedTagsList.Insert(insertIndex, movedTagName);
                    this._arrLoggedTagsList.RemoveAt(this._arrLoggedTagsList.IndexOf(this.lbDataLogger_LogTags.SelectedItems[i]));
                    // The item is inserted two places ahead first, then the original is removed.
                    // That leaves it exactly one place lower. Example: moving index 2 inserts at
                    // 4, removes 2, and selects 3.
                    int listInsertIndex = this.lbDataLogger_LogTags.SelectedIndices[i] + 2;
                    this.lbDataLogger_LogTags.Items.Insert(listInsertIndex, this.lbDataLogger_LogTags.SelectedItems[i]);
                    this.lbDataLogger_LogTags.Items.RemoveAt(listInsertIndex - 2);
                    this.lbDataLogger_LogTags.SelectedIndex = listInsertIndex - 1;
                }
            }
            // Stores the new order into the group's _tagList row so a group switch keeps it.
            this.SetLoggedTagsOrder();
            // Disables Down when the last selected item is already at the bottom.
            if ((this.lbDataLogger_LogTags.SelectedItems.Count > 0) && (this.lbDataLogger_LogTags.SelectedIndices[this.lbDataLogger_LogTags.SelectedIndices.Count - 1] == (this.lbDataLogger_LogTags.Items.Count - 1)))
            {
                this.btnLoggedTgs_Down.Enabled = false;
            }
            else
            {
                this.btnLoggedTgs_Down.Enabled = true;
            }
        }

        /// <summary>
        /// Moves each selected tag one place up. The top-down order keeps earlier moves from
        /// shifting later ones.
        /// </summary>
        private void btnLoggedTgs_Up_Click(object sender, EventArgs e)
        {
            int count = this.lbDataLogger_LogTags.SelectedIndices.Count;
            for (int i = 0; i < count; i++)
            {
                if ((this._arrLoggedTagsList.Count > 1) && (this.lbDataLogger_LogTags.SelectedIndices[i] > 0))
                {
                    int index = this._arrLoggedTagsList.IndexOf(this.lbDataLogger_LogTags.SelectedItems[i]);
                    string movedTagName = this._arrLoggedTagsList[index].ToString();
                    string previousTagName = this.lbDataLogger_LogTags.Items[this.lbDataLogger_LogTags.SelectedIndices[i] - 1].ToString();
                    // As in Down, the upper neighbour is found in the array by text. Example with
                    // [A, B, C] and C moving up: C is at 2 and B at 1, inserting C at 1 gives [A,
                    // C, B, C], and removing position 3 leaves [A, C, B].
                    int previousIndex = this._arrLoggedTagsList.IndexOf(previousTagName);
                    // The item is inserted before its upper neighbour, then the old copy, now one
                    // place further down, is removed. Example: index 3 inserts at 2 and removes 4.
                    this._arrLoggedTagsList.Insert(previousIndex, movedTagName);
                    this._arrLoggedTagsList.RemoveAt(index + 1);
                    int listInsertIndex = this.lbDataLogger_LogTags.SelectedIndices[i] - 1;
                    // The list box gets the same treatment: the item is inserted one row above and
                    // its old row, now two below the insert point, is removed.
                    this.lbDataLogger_LogTags.Items.Insert(listInsertIndex, this.lbDataLogger_LogTags.SelectedItems[i]);
                    this.lbDataLogger_LogTags.Items.RemoveAt(listInsertIndex + 2);
                    this.lbDataLogger_LogTags.SelectedIndex = listInsertIndex;
                }
            }
            // Stores the new order into the group's _tagList row so a group switch keeps it.
            this.SetLoggedTagsOrder();
            // Disables Up when the first selected item is at the top.
            if ((this.lbDataLogger_LogTags.SelectedItems.Count > 0) && (this.lbDataLogger_LogTags.SelectedIndices[0] == 0))
            {
                this.btnLoggedTgs_Up.Enabled = false;
            }
            else
            {
                this.btnLoggedTgs_Up.Enabled = true;
            }
        }

        /// <summary>
        /// Up and Down store the group's new order as Add and Delete do, so a group click keeps
        /// it. The filter is cleared meanwhile, so the tags it hides are stored too, and the moved
        /// rows are selected again once it is back.
        /// </summary>
        private void SetLoggedTagsOrder()
        {
            // With no selection there was nothing to move, so nothing is stored.
            if (this.lbDataLogger_LogTags.SelectedIndex == -1)
            {
                return;
            }
            object[] selected = new object[this.lbDataLogger_LogTags.SelectedItems.Count];
            // The selection is copied first, because resetting the filter text rebuilds the list
            // box and loses it.
            this.lbDataLogger_LogTags.SelectedItems.CopyTo(selected, 0);
            string inputLoggedTagname = this.txtbxLoggedTags.Text;
            this.txtbxLoggedTags.Text = "Enter tag name..";
            this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
            this.txtbxLoggedTags.Text = inputLoggedTagname;
            foreach (object item in selected)
            {
                // Reselects the moved rows by object after the filter text is restored.
                this.lbDataLogger_LogTags.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Same flow, for the logging bit used in event-based mode.
        /// </summary>
        private void btnLogingBitTag_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this._tagselectionGUI.SelectedTagName = Convert.ToString(this.cbDataLogger_LoggingBit.SelectedItem);
            }
            else
            {
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.cbDataLogger_LoggingBit.SelectedItem));
            }
            this._tagselectionGUI.DefaultTagList = this.LoggingBitTagList;
            this._tagselectionGUI.DefaultTagNamesList = this.LoggingBitTagNameList;
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_LogingBitTag_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            this._TempTagList = this.LoggingBitTagList;
            // IEC names are selected as they are; native names are rebuilt in the spaced
            // address-and-name form used by the bit combo boxes.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.cbDataLogger_LoggingBit.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                string displayName = this.getTagNameForAnimation1(this._tagselectionGUI.SelectedTagName);
                this.cbDataLogger_LoggingBit.SelectedItem = displayName.ToString();
            }
        }

        /// <summary>
        /// Same flow, for the memory-used register.
        /// </summary>
        private void btnMemoryUsedInKB_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this._tagselectionGUI.SelectedTagName = Convert.ToString(this.cbMemoryUsedInKB.SelectedItem);
            }
            else
            {
                this._tagselectionGUI.SelectedTagName = this.getTagNameFromAnimation(Convert.ToString(this.cbMemoryUsedInKB.SelectedItem));
            }
            this._tagselectionGUI.DefaultTagList = this.MemoryUesdRegTagsList;
            this._tagselectionGUI.DefaultTagNamesList = this.MemoryUesdRegTagsNameList;
            this._tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_MemoryUesdRegTags_evntUpdateList);
            this._tagselectionGUI.ShowDialog();
            this._TempTagList = this.MemoryUesdRegTagsList;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.cbMemoryUsedInKB.SelectedItem = this._tagselectionGUI.SelectedTagName;
            }
            else
            {
                string displayName = this.getTagNameForAnimation1(this._tagselectionGUI.SelectedTagName);
                this.cbMemoryUsedInKB.SelectedItem = displayName.ToString();
            }
        }

        /// <summary>
        /// Widens the drop-down to the longest item text plus 10 pixels of padding. The longest
        /// text is chosen by character count, not measured width.
        /// </summary>
        private void CalculateWidth(ComboBox pCombobox)
        {
            Graphics graphics = pCombobox.CreateGraphics();
            int width = 0;
            string longest = "";
            longest = this.GetLongestString(pCombobox);
            // Example: a longest text measuring 123.2 pixels rounds up to 124, and the padding
            // makes the drop-down 134 pixels wide.
            width = Convert.ToInt32(Math.Ceiling(graphics.MeasureString(longest, pCombobox.Font).Width)) + 10;
            pCombobox.DropDownWidth = width;
            graphics.Dispose();
        }

        /// <summary>
        /// Stores the chosen event index in Reserved3 of the selected group.
        /// </summary>
        private void cbDatalogger_LoggingEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedItems.Count > 0) && (this._LogGrpinfo.Count > 0)))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                // Reserved3 carries the event choice, one of the three entries of the event combo
                // box; SetDataLoggerGroupsInfo writes it too for event-based groups, and
                // GetDataLoggerGroupsInfo restores it.
                item.Reserved3 = Convert.ToByte(this.cbDatalogger_LoggingEvent.SelectedIndex);
                this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
            }
        }

        private void cbDataLogClearBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbDataLogClearBit.SelectedIndex > -1)
            {
                // Relies on the combo box and _dataLogClearBitTags having the same order, which
                // AddDataLogClearBitTags sets up.
                this._dataLogClearBitTagsId = ((CommonConstants.Prizm3TagStructure) this._dataLogClearBitTags[this.cbDataLogClearBit.SelectedIndex])._TagTagID;
            }
        }

        /// <summary>
        /// A data type change rebuilds the defined list for the new size and stores the converted
        /// type on the selected group.
        /// </summary>
        private void cbDataLogger_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds first, so the defined list matches the new size even when no group is
            // selected.
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedIndex < this._LogGrpinfo.Count) && (this.lbDataLogger_Groups.SelectedIndex > -1)))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                // The combo box position is converted to the stored code before it is kept on the
                // group.
                item.DataType = Convert.ToByte(this.GetDataTypeGUIToCore(this.cbDataLogger_DataType.SelectedIndex));
                this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
            }
        }

        private void cbDataLogger_LoggingBit_MouseHover(object sender, EventArgs e)
        {
            // Shows the full selected text as a tooltip and widens the drop-down to the width
            // computed by GetLongestString.
            if (((ComboBox) sender).SelectedIndex > -1)
            {
                this._ttText.RemoveAll();
                this._ttText.SetToolTip((ComboBox) sender, ((ComboBox) sender).Text);
                ((ComboBox) sender).DropDownWidth = this._iStrWidth;
            }
        }

        /// <summary>
        /// Each group keeps its own logging bit id, indexed by group position. This throws when the
        /// combo box has no selection. The shown callers set a selection first.
        /// </summary>
        private void cbDataLogger_LoggingBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.lbDataLogger_Groups.Items.Count > 0) && (this.lbDataLogger_Groups.SelectedItems.Count > 0))
            {
                this._dataLoggerLoggingBitTagId[this.lbDataLogger_Groups.SelectedIndex] = ((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[this.cbDataLogger_LoggingBit.SelectedIndex])._TagTagID;
            }
        }

        /// <summary>
        /// Enables the start and stop pickers only for Start/Stop Time. It then stores the mode on
        /// the selected group.
        /// </summary>
        private void cbDataLogger_LogMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No mode selected (Mono raises this when the selected Frequency Tag entry is removed
            // for another group): the group's mode is set when its own settings load.
            if (this.cbDataLogger_LogMode.SelectedIndex == -1)
            {
                return;
            }
            // Position 1 is strStartStopTime in every layout, because it is the second entry added
            // for every product.
            if (this.cbDataLogger_LogMode.SelectedIndex == 1)
            {
                this.dtpLogStartLogStopEnableDisable(true);
            }
            else
            {
                this.dtpLogStartLogStopEnableDisable(false);
            }
            // Shows the frequency tag warning once per control instance. The text check is needed
            // because index 3 holds another entry in the shorter lists.
            if (((this.cbDataLogger_LogMode.SelectedIndex == 3) && (this.cbDataLogger_LogMode.Text == this._DataLoggerResMngr.GetString("strFrequencyTag"))) && !this._dataLoggerShowWarningFrequencyTag)
            {
                MessageBox.Show(this, this._DataLoggerResMngr.GetString("strLogWithRunTimeWarning"), this._DataLoggerResMngr.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this._dataLoggerShowWarningFrequencyTag = true;
            }
            // Compared by text, because Event Based sits at position 3, 4 or 5 depending on the
            // layout.
            if (this.cbDataLogger_LogMode.Text == this._DataLoggerResMngr.GetString("strEventBased"))
            {
                this.laDataLogger_hhmmss1.Visible = false;
            }
            else
            {
                this.laDataLogger_hhmmss1.Visible = true;
            }
            // Refreshes the data type lock and title for the selected group.
            this.llPrintPropertiesEnableDisable();
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedIndex < this._LogGrpinfo.Count) && ((this.lbDataLogger_Groups.SelectedIndex > -1) && (this._LogGrpinfo.Count > 0))))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                // Mode numbers follow the 6-entry layout, except on the products
                // SetDataLoggerGroupsInfo stores the position for. In shorter lists, positions above
                // 2 are shifted up by one. Example: with 5 entries (Frequency Tag removed), position 3
                // Bit Task stores 4 and position 4 Event Based stores 5.
                if ((this.cbDataLogger_LogMode.Items.Count == 6) || (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || (970 == CommonConstants.ProductIdentifier)) || (920 == CommonConstants.ProductIdentifier))
                {
                    item.LoggerMode = Convert.ToByte(this.cbDataLogger_LogMode.SelectedIndex);
                }
                else if (this.cbDataLogger_LogMode.SelectedIndex <= 2)
                {
                    item.LoggerMode = Convert.ToByte(this.cbDataLogger_LogMode.SelectedIndex);
                }
                else
                {
                    item.LoggerMode = Convert.ToByte((int) (this.cbDataLogger_LogMode.SelectedIndex + 1));
                }
                this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
            }
        }

        private void cbDataLogger_LoggingDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbDeviceSafeRemoveBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbDeviceSafeRemoveBit.SelectedIndex > -1)
            {
                // Same alignment rule as the clear bit: the combo position indexes
                // _deviceSafeRemovelBitTags directly.
                this._deviceSafeRemovelBitTagsId = ((CommonConstants.Prizm3TagStructure) this._deviceSafeRemovelBitTags[this.cbDeviceSafeRemoveBit.SelectedIndex])._TagTagID;
            }
        }

        private void cbGroupControlBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedItems.Count > 0) && (this.cbGroupControlBit.SelectedIndex > -1)))
            {
                // Stored per group, so switching groups keeps a separate control bit for each
                // bit-triggered group.
                this._groupControlBitTagsId[this.lbDataLogger_Groups.SelectedIndex] = ((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[this.cbGroupControlBit.SelectedIndex])._TagTagID;
            }
        }

        private void cbMemoryUsedInKB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbMemoryUsedInKB.SelectedIndex > -1)
            {
                // Same alignment rule as the clear bit, for the single memory-used register.
                this._memoryUesdRegTagsId = ((CommonConstants.Prizm3TagStructure) this._memoryUesdRegTags[this.cbMemoryUsedInKB.SelectedIndex])._TagTagID;
            }
        }

        /// <summary>
        /// Shows the selected text as a tooltip. Only combo boxes other than the mode list get
        /// their drop-down widened to _iStrWidth.
        /// </summary>
        private void cbStart_DD_MouseHover(object sender, EventArgs e)
        {
            Graphics graphics = this.cbDataLogger_LogMode.CreateGraphics();
            // The test compares the exact class name, so a control derived from ComboBox would not
            // match and gets no tooltip.
            if (sender.GetType().Name == "ComboBox")
            {
                ComboBox selected = (ComboBox) sender;
                // The mode list is recognised by its Name, which InitializeComponent sets.
                if (selected.Name == "cbDataLogger_LogMode")
                {
                    if (selected.SelectedIndex > -1)
                    {
                        this._ttText.RemoveAll();
                        this._ttText.SetToolTip(selected, selected.Text);
                    }
                }
                else if (selected.SelectedIndex > -1)
                {
                    this._ttText.RemoveAll();
                    this._ttText.SetToolTip(selected, selected.Text);
                    selected.DropDownWidth = this._iStrWidth;
                }
            }
            graphics.Dispose();
        }

        /// <summary>
        /// Builds the panel from _LogGrpinfo and the tag lists set by the caller. The order
        /// matters. The lists are emptied and the group count is synced first. The tag combo boxes
        /// are filled before GetDataLoggerGeneralInfo selects saved ids in them. _tagList is filled
        /// from _addLoggedTags before any group is shown. Any exception is logged, and the panel is
        /// left partly filled.
        /// </summary>
        public void DataLogger_Load(object sender, EventArgs e)
        {
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            try
            {
                // A fresh logged-text array for this load; EmptyItems clears the list box that
                // goes with it.
                this._arrLoggedTagsList = new ArrayList();
                ToolTip selectTagTip = new ToolTip();
                selectTagTip.SetToolTip(this.btnLogingBitTag, "Select Tag");
                selectTagTip.SetToolTip(this.btnDataLogger_FrequencyTag, "Select Tag");
                this.tcDataLogger_GroupInfo.SelectedTab = this.tcDataLogger_GroupInfo.TabPages[0];
                this.tcDataLogger_GroupInfo.SelectedTab.Show();
                this.tcDataLogger_GroupInfo.Refresh();
                this.tpGroupInfo.Show();
                this.gbDataLogger_DataType.Enabled = true;
                this.gbDataLogger_LoggingDevice.Enabled = false;
                // _tagList has 50 rows, one per possible group, and one column per available tag.
                // That bounds the tag index in every group.
                this._tagList = new int[50, this.GetTagAdderess.Count];
                this.tpGroupInfo.BackColor = Color.Transparent;
                // Chained assignment sets the filter field and the box text together; setting the
                // text also raises TextChanged, which rebuilds the defined list once before
                // EmptyItems clears it again.
                this.txtbxDefinedTags.Text = this.InputDefinedTagname = "Enter tag name..";
                this.txtbxLoggedTags.Text = this.InputLoggedTagname = "Enter tag name..";
                // EmptyItems also sets the group count and lists the groups, which the data type
                // conversions further down need.
                this.EmptyItems();
                // These two product ids allow at most 10 groups; all others allow 50.
                if ((ClassList.CommonConstants.ProductDataInfo.iProductID == 920) || (ClassList.CommonConstants.ProductDataInfo.iProductID == 970))
                {
                    this.nudDataLogger_NoofGroups.Maximum = 10M;
                }
                else
                {
                    this.nudDataLogger_NoofGroups.Maximum = 50M;
                }
                // The tag combo boxes are filled before the mode and data type lists; each Add
                // method for the bit and register lists narrows its owner list to _NodeID 0
                // entries in place.
                this.AddTagsInStartEndTimeTagsforPrinting();
                this.AddDefaultTagsinStartEndTags();
                this.AddLoggingBitTags();
                this.AddMemoryUesdRegTags();
                this.AddDataLogClearBitTags();
                this.AddDeviceSafeRemovelBitTags();
                this.AddGroupControlBitTags();
                this.AddMemSizeAndLogModeItems();
                // No group is selected yet, because the group list was just rebuilt, so the group
                // box starts disabled.
                if ((this.nudDataLogger_NoofGroups.Value == 0M) || (this.lbDataLogger_Groups.SelectedIndex == -1))
                {
                    this.gbDataLogger_Groups.Enabled = false;
                }
                if (this.nudDataLogger_NoofGroups.Value == 0M)
                {
                    this.lbDataLogger_Groups.Enabled = false;
                }
                for (int i = 0; i < this._LogGrpinfo.Count; i++)
                {
                    // _addLoggedTags is called once for the null check, once for the count and
                    // once per item. Each call asks the owner for that group's tag ids again.
                    if (this._addLoggedTags(i) != null)
                    {
                        // Example: if the owner returns ids [12, 7] for group 0, _tagList[0, 0]
                        // becomes 12 and _tagList[0, 1] becomes 7. A list longer than the number
                        // of tags overruns the row and ends the load in the catch block below.
                        for (int j = 0; j < this._addLoggedTags(i).Count; j++)
                        {
                            this._tagList[i, j] = this._addLoggedTags(i)[j];
                        }
                    }
                }
                this.DefaultValueofGroups();
                this.dtpLogStartLogStopEnableDisable(false);
                // Selecting Power Up raises the mode handler, which sets the pickers for that
                // mode; with no group selected it stores nothing.
                this.cbDataLogger_LogMode.SelectedIndex = 0;
                this.cbDataLogger_LoggingDevice.Enabled = true;
                // USB-only products get position 1 and a locked box; others default to position 0,
                // which GetDataLoggerGeneralInfo may then change from the stored logging type.
                if (CommonConstants.IsProductSupportsOnlyUSB(CommonConstants.ProductDataInfo.iProductID))
                {
                    this.cbDataLogger_LoggingDevice.SelectedIndex = 1;
                    this.cbDataLogger_LoggingDevice.Enabled = false;
                }
                else
                {
                    this.cbDataLogger_LoggingDevice.SelectedIndex = 0;
                }
                this.DeleteButtonEnableDisable();
                // GetDataLoggerGeneralInfo selects the data type, whose change handler fills the
                // defined list; GetLongestString then measures that list, so the order of these
                // two calls matters.
                this.GetDataLoggerGeneralInfo();
                this.GetLongestString();
                this.CalculateWidth(this.cbDataLogger_LogMode);
                // A group number outside -1, 0x33, 0x34 and 0x35 selects that group, 1-based, and
                // shows it. -1 switches to the second tab. 0x33 to 0x35 stay on the first tab.
                if (((this._dataLoggerBlTagUsage && (this._dataLoggeriTagUsageGroupId != -1)) && (this._dataLoggeriTagUsageGroupId != 0x33)) && ((this._dataLoggeriTagUsageGroupId != 0x34) && (this._dataLoggeriTagUsageGroupId != 0x35)))
                {
                    // Setting the index raises lbDataLogger_Groups_SelectedIndexChanged when the
                    // index changes, which already runs the click handler; the explicit call below
                    // loads the group once more.
                    this.lbDataLogger_Groups.SelectedIndex = this._dataLoggeriTagUsageGroupId - 1;
                    // Clearing the previous index stops lbDataLogger_Groups_Click from saving the
                    // controls into another group before loading this one.
                    this._iGroupIndex = -1;
                    this.lbDataLogger_Groups_Click(null, null);
                    this.tcDataLogger_GroupInfo.SelectedTab = this.tcDataLogger_GroupInfo.TabPages[0];
                    this.tcDataLogger_GroupInfo.SelectedTab.Show();
                    this.tcDataLogger_GroupInfo.Refresh();
                }
                else if (this._dataLoggerBlTagUsage && (this._dataLoggeriTagUsageGroupId == -1))
                {
                    this.tcDataLogger_GroupInfo.SelectedTab = this.tcDataLogger_GroupInfo.TabPages[1];
                    this.tcDataLogger_GroupInfo.TabPages[1].Focus();
                    this.tcDataLogger_GroupInfo.SelectTab(this.tcDataLogger_GroupInfo.TabPages[1].Name);
                    this.tcDataLogger_GroupInfo.SelectedTab.Focus();
                }
                else if ((this._dataLoggerBlTagUsage && (this._dataLoggeriTagUsageGroupId == 0x33)) || ((this._dataLoggeriTagUsageGroupId == 0x34) || (this._dataLoggeriTagUsageGroupId == 0x35)))
                {
                    this.tcDataLogger_GroupInfo.SelectedTab = this.tcDataLogger_GroupInfo.TabPages[0];
                    this.tcDataLogger_GroupInfo.TabPages[0].Focus();
                    this.tcDataLogger_GroupInfo.SelectTab(this.tcDataLogger_GroupInfo.TabPages[0].Name);
                    this.tcDataLogger_GroupInfo.SelectedTab.Focus();
                }
                this._iGroupIndex = -1;
                this.gbDataLogger_DataType.Enabled = false;
                // Chained assignment: the field and the box title both become Data Type, the base
                // that llPrintPropertiesEnableDisable extends.
                this._dataType = this.gbDataLogger_DataType.Text = "Data Type";
                // Stored data types are converted to combo box positions once at load, and only
                // when a group is selected. SetDataLoggerGroupsInfo converts them back on save.
                for (int k = 0; k < this._LogGrpinfo.Count; k++)
                {
                    if (this.lbDataLogger_Groups.SelectedItem != null)
                    {
                        item = this._LogGrpinfo[k];
                        item.DataType = Convert.ToByte(this.GetDataTypeCoreToGUI(this._LogGrpinfo[k].DataType));
                        this._LogGrpinfo[k] = item;
                    }
                }
                this.SetToolTips();
                this.txtbxDefinedTags.GotFocus += new EventHandler(this.txtbxDefinedTags_GotFocus);
                this.txtbxLoggedTags.GotFocus += new EventHandler(this.txtbxLoggedTags_GotFocus);
            }
            catch (Exception exception)
            {
                ExceptionLogger.Operationslog(exception, "Error occurred while loading data logger information", "Datalogger Error");
            }
        }

        /// <summary>
        /// Delete is enabled exactly when at least one logged tag is selected.
        /// </summary>
        private void DeleteButtonEnableDisable()
        {
            if (this.lbDataLogger_LogTags.SelectedItems.Count > 0)
            {
                this.btDataLogger_Delete.Enabled = true;
            }
            else
            {
                this.btDataLogger_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the picker defaults from resource strings. The group box title is cleared because
        /// no group is shown.
        /// </summary>
        private void DefaultValueofGroups()
        {
            this.gbDataLogger_Groups.Text = "";
            // Setting a picker's text can raise its ValueChanged handler, which copies the default
            // into the selected group when one is selected and its mode is not 3.
            this.dtpDataLogger_LogEvery.Text = this._DataLoggerResMngr.GetString("strzeroten");
            this.dtpDataLogger_LogStart.Text = this._DataLoggerResMngr.GetString("strzerozero");
            this.dtpDataLogger_LogStop.Text = this._DataLoggerResMngr.GetString("strzerozero");
        }

        /// <summary>
        /// The log interval can never be zero: 00:00:00 is replaced by 00:00:01. With hour and
        /// minute both zero, seconds under 5 are raised to 5. Example: 00:00:03 is stored and shown
        /// as 0:0:5, while 00:01:03 keeps 3 seconds.
        /// </summary>
        private void dtpDataLogger_LogEvery_ValueChanged(object sender, EventArgs e)
        {
            bool isIntervalSet;
            if ((this.dtpDataLogger_LogEvery.Value.Hour == 0) && (this.dtpDataLogger_LogEvery.Value.Minute == 0))
            {
                isIntervalSet = this.dtpDataLogger_LogEvery.Value.Second != 0;
            }
            else
            {
                isIntervalSet = true;
            }
            if (!isIntervalSet)
            {
                // Setting the text re-enters this handler. Trace for 00:00:00: the inner call sees
                // 00:00:01, stores 5 seconds and sets the text to 0:0:5, which is parsed back and
                // re-enters once more storing 5; the outer call then reads 5 seconds and stores 5
                // again.
                this.dtpDataLogger_LogEvery.Text = "00:00:01";
            }
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedIndex < this._LogGrpinfo.Count) && ((this.lbDataLogger_Groups.SelectedIndex > -1) && (this._LogGrpinfo.Count > 0))))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                // Mode 3 groups keep their stored interval and times. The pickers are not copied
                // into them here.
                if (item.LoggerMode != 3)
                {
                    item.LoggerFrequencyHour = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Hour);
                    item.LoggerFrequencyMinute = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Minute);
                    // Seconds of 5 or more are kept as they are; the branches below handle values
                    // under 5.
                    if (Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Second) >= 5)
                    {
                        item.LoggerFrequencySecond = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Second);
                    }
                    else if ((item.LoggerFrequencyHour <= 0) && (item.LoggerFrequencyMinute <= 0))
                    {
                        item.LoggerFrequencySecond = Convert.ToByte(5);
                        this.dtpDataLogger_LogEvery.Text = Convert.ToString(item.LoggerFrequencyHour) + ":" + Convert.ToString(item.LoggerFrequencyMinute) + ":" + Convert.ToString(item.LoggerFrequencySecond);
                    }
                    else
                    {
                        item.LoggerFrequencySecond = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Second);
                    }
                    this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
                }
            }
        }

        /// <summary>
        /// Copies the start time to the selected group unless its mode is 3.
        /// </summary>
        private void dtpDataLogger_LogStart_ValueChanged(object sender, EventArgs e)
        {
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedIndex < this._LogGrpinfo.Count) && ((this.lbDataLogger_Groups.SelectedIndex > -1) && (this._LogGrpinfo.Count > 0))))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                if (item.LoggerMode != 3)
                {
                    // Start and stop are kept as separate hour, minute and second bytes, which OK
                    // compares field by field.
                    item.LoggerStartTimeHour = Convert.ToByte(this.dtpDataLogger_LogStart.Value.Hour);
                    item.LoggerStartTimeMinute = Convert.ToByte(this.dtpDataLogger_LogStart.Value.Minute);
                    item.LoggerStartTimeSecond = Convert.ToByte(this.dtpDataLogger_LogStart.Value.Second);
                    this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
                }
            }
        }

        /// <summary>
        /// Copies the stop time to the selected group unless its mode is 3.
        /// </summary>
        private void dtpDataLogger_LogStop_ValueChanged(object sender, EventArgs e)
        {
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedIndex < this._LogGrpinfo.Count) && ((this.lbDataLogger_Groups.SelectedIndex > -1) && (this._LogGrpinfo.Count > 0))))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                if (item.LoggerMode != 3)
                {
                    item.LoggerStopTimeHour = Convert.ToByte(this.dtpDataLogger_LogStop.Value.Hour);
                    item.LoggerStopTimeMinute = Convert.ToByte(this.dtpDataLogger_LogStop.Value.Minute);
                    item.LoggerStopTimeSecond = Convert.ToByte(this.dtpDataLogger_LogStop.Value.Second);
                    this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
                }
            }
        }

        /// <summary>
        /// Sets the controls for the current mode. It starts from a base state and then enables the
        /// extra controls for Frequency Tag, Event Based or Bit Task. TrueFalse only sets the start
        /// and stop pickers in the base state. Each mode branch overrides it.
        /// </summary>
        private void dtpLogStartLogStopEnableDisable(bool TrueFalse)
        {
            string frequencyTagText = this._DataLoggerResMngr.GetString("strFrequencyTag");
            this.dtpDataLogger_LogStart.Visible = true;
            this.dtpDataLogger_LogEvery.Enabled = true;
            this.dtpDataLogger_LogStart.Enabled = TrueFalse;
            this.dtpDataLogger_LogStop.Enabled = TrueFalse;
            this.lbDataLogger_FrequencyTag.Visible = true;
            this.lbDataLogger_FrequencyTag.Enabled = false;
            this.cbDataLogger_FrequencyTag.Enabled = false;
            this.btnLogingBitTag.Enabled = false;
            this.laDataLogger_LogStart.Visible = true;
            this.lblGroupControlBit.Enabled = false;
            this.cbGroupControlBit.Enabled = false;
            this.btnGroupControlBit.Enabled = false;
            this.btnDataLogger_FrequencyTag.Enabled = false;
            this.cbDataLogger_LoggingBit.Visible = false;
            this.cbDatalogger_LoggingEvent.Visible = false;
            this.lbDataLogger_LoggingBit.Visible = false;
            this.lbDataLogger_LoggingEvent.Visible = false;
            if (this.cbDataLogger_LogMode.SelectedIndex > -1)
            {
                // Modes are matched by text, not position, because positions differ between the 4,
                // 5 and 6 entry lists.
                if (this.cbDataLogger_LogMode.SelectedItem.ToString() == frequencyTagText)
                {
                    this.dtpDataLogger_LogEvery.Enabled = false;
                    this.dtpDataLogger_LogStart.Enabled = false;
                    this.dtpDataLogger_LogStop.Enabled = false;
                    this.lbDataLogger_FrequencyTag.Enabled = true;
                    this.cbDataLogger_FrequencyTag.Enabled = true;
                    this.btnLogingBitTag.Enabled = false;
                    this.btnDataLogger_FrequencyTag.Enabled = true;
                    this.btnDataLogger_FrequencyTag.BringToFront();
                }
                else
                {
                    if (this.cbDataLogger_LogMode.SelectedItem.ToString() == this._DataLoggerResMngr.GetString("strEventBased"))
                    {
                        this.dtpDataLogger_LogEvery.Enabled = false;
                        this.dtpDataLogger_LogStart.Enabled = false;
                        this.dtpDataLogger_LogStart.Visible = false;
                        this.laDataLogger_LogStart.Visible = false;
                        this.dtpDataLogger_LogStop.Enabled = false;
                        this.lbDataLogger_FrequencyTag.Enabled = false;
                        this.cbDataLogger_FrequencyTag.Enabled = false;
                        this.btnLogingBitTag.Enabled = true;
                        this.btnLogingBitTag.BringToFront();
                        this.lbDataLogger_FrequencyTag.Visible = false;
                        this.btnDataLogger_FrequencyTag.Enabled = false;
                        this.cbDataLogger_LoggingBit.Visible = true;
                        this.cbDatalogger_LoggingEvent.Visible = true;
                        this.lbDataLogger_LoggingBit.Visible = true;
                        this.lbDataLogger_LoggingEvent.Visible = true;
                        // Returns early so the Bit Task branch below is not checked in event mode.
                        return;
                    }
                    // Bit Task only adds the group control bit controls on top of the base state
                    // set above.
                    if (this.cbDataLogger_LogMode.SelectedItem.ToString() == this._DataLoggerResMngr.GetString("strBitTask"))
                    {
                        this.lblGroupControlBit.Enabled = true;
                        this.cbGroupControlBit.Enabled = true;
                        this.btnGroupControlBit.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every list. The group count is then set to the number of stored groups and the
        /// count handler is run directly, because setting the same Value does not raise
        /// ValueChanged.
        /// </summary>
        private void EmptyItems()
        {
            this.lbDataLogger_DefinedTags.Items.Clear();
            this.lbDataLogger_LogTags.Items.Clear();
            // The logged-text array is emptied with the list box so the two stay in step.
            this._arrLoggedTagsList.Clear();
            this.lbDataLogger_Groups.Items.Clear();
            this.cbDataLogger_FrequencyTag.Items.Clear();
            this.cbDataLogger_LogMode.Items.Clear();
            this.cbDataLogger_LoggingDevice.Items.Clear();
            this.cbDataLogger_DataType.Items.Clear();
            this.cbMemoryUsedInKB.Items.Clear();
            this.nudDataLogger_NoofGroups.Value = this._LogGrpinfo.Count;
            this.nudDataLogger_NoofGroups_ValueChanged(null, null);
        }

        /// <summary>
        /// Fills the general section from the stored state: device, data type of group 1, saved tag
        /// selections and the frequency tag. With no groups, only the first data type is selected.
        /// </summary>
        private void GetDataLoggerGeneralInfo()
        {
            if (this._LogGrpinfo.Count > 0)
            {
                // Setting the count lists the groups, through the count handler when the value
                // changes, and GetDataTypeCoreToGUI only converts once groups are listed.
                this.nudDataLogger_NoofGroups.Value = this._LogGrpinfo.Count;
                if (this._loggingType == 1)
                {
                    this.cbDataLogger_LoggingDevice.SelectedIndex = 0;
                }
                else
                {
                    this.cbDataLogger_LoggingDevice.SelectedIndex = 1;
                }
                // The general data type box shows group 1's type; selecting it raises the data
                // type handler, which rebuilds the defined list.
                this.cbDataLogger_DataType.SelectedIndex = Convert.ToInt16(this.GetDataTypeCoreToGUI(this._LogGrpinfo[0].DataType));
                if (this.IsLoggedTagsPresentInAnyGroups())
                {
                    this.gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    this.gbDataLogger_DataType.Enabled = true;
                }
                if (this.cbMemoryUsedInKB.Items.Count > 0)
                {
                    this.cbMemoryUsedInKB.SelectedIndex = this.GetTagIndex(this._memoryUesdRegTags, this._memoryUesdRegTagsId);
                }
                if (this.cbDataLogClearBit.Items.Count > 0)
                {
                    this.cbDataLogClearBit.SelectedIndex = this.GetTagIndex(this._dataLogClearBitTags, this._dataLogClearBitTagsId);
                }
                if (this.cbDeviceSafeRemoveBit.Items.Count > 0)
                {
                    this.cbDeviceSafeRemoveBit.SelectedIndex = this.GetTagIndex(this._deviceSafeRemovelBitTags, this._deviceSafeRemovelBitTagsId);
                }
                // Turns the stored frequency tag id into a combo box selection.
                this.GetTimeTags();
            }
            else
            {
                // With no groups the first data type is selected, which rebuilds the defined list
                // for two-byte tags.
                this.cbDataLogger_DataType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Converts a stored data type index into the position in the combo box by matching entries
        /// of the two CommonConstants lists by text. With no groups listed, or no match, the index
        /// is returned unchanged.
        /// </summary>
        private int GetDataTypeCoreToGUI(int index)
        {
            string item = "";
            if (this.lbDataLogger_Groups.Items.Count > 0)
            {
                // Example: if the text at position 2 of ListofLogModDataType equals the text at
                // position 4 of ListofLogModDataType_New, a stored 2 becomes position 4. An index
                // past the end of ListofLogModDataType throws.
                item = CommonConstants.ListofLogModDataType[index].ToString();
                for (int i = 0; i < CommonConstants.ListofLogModDataType_New.Length; i++)
                {
                    if (item == CommonConstants.ListofLogModDataType_New[i].ToString())
                    {
                        index = i;
                        return index;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Reverse of GetDataTypeCoreToGUI. The combo box position is turned into the stored index
        /// through the same text match, with the same fallback to the input index.
        /// </summary>
        private int GetDataTypeGUIToCore(int index)
        {
            string item = "";
            if (this.lbDataLogger_Groups.Items.Count > 0)
            {
                // The reverse match: the text at the combo position is looked up in
                // ListofLogModDataType, and its position there is the stored code.
                item = CommonConstants.ListofLogModDataType_New[index].ToString();
                for (int i = 0; i < CommonConstants.ListofLogModDataType.Length; i++)
                {
                    if (item == CommonConstants.ListofLogModDataType[i].ToString())
                    {
                        index = i;
                        return index;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Loads group iIndex into the controls. For some products the stored mode index is first
        /// converted for the reduced mode list. Logged tags are added by matching the ids in
        /// _tagList against _addTagList.
        /// </summary>
        private void GetDataLoggerGroupsInfo(int iIndex)
        {
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || (970 == CommonConstants.ProductIdentifier)) || (920 == CommonConstants.ProductIdentifier))
            {
                // For these products the stored mode is converted to the reduced list and written
                // back into _LogGrpinfo before it is used to select the mode.
                if (((this.lbDataLogger_Groups.Items.Count > 0) && (this.lbDataLogger_Groups.SelectedItem != null)) && this.IsDataLoggerGroupsNew(iIndex))
                {
                    item = this._LogGrpinfo[iIndex];
                    item.LoggerMode = Convert.ToByte(this.GetFLLoggerModeIndex(item.LoggerMode));
                    this._LogGrpinfo[iIndex] = item;
                }
            }
            if (this.IsDataLoggerGroupsNew(iIndex))
            {
                if ((CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || (970 == CommonConstants.ProductIdentifier)) || (920 == CommonConstants.ProductIdentifier))
                {
                    // The mode is mapped back the same way SetDataLoggerGroupsInfo stored it. In
                    // the shorter lists, stored values above 2 move down one place. Example:
                    // stored 4 selects position 3.
                    this.cbDataLogger_LogMode.SelectedIndex = ((int) this._LogGrpinfo[iIndex].LoggerMode);
                }
                else if (this.cbDataLogger_LogMode.Items.Count == 6)
                {
                    // With the 6-entry list the stored mode equals the position.
                    this.cbDataLogger_LogMode.SelectedIndex = this._LogGrpinfo[iIndex].LoggerMode;
                }
                else
                {
                    if (this._LogGrpinfo[iIndex].LoggerMode <= 2)
                    {
                        this.cbDataLogger_LogMode.SelectedIndex = this._LogGrpinfo[iIndex].LoggerMode;
                    }
                    else
                    {
                        // Example with the 5-entry list: stored 5 for Event Based selects position
                        // 4.
                        this.cbDataLogger_LogMode.SelectedIndex = this._LogGrpinfo[iIndex].LoggerMode - 1;
                    }
                }
                this.cbDataLogger_DataType.SelectedIndex = Convert.ToByte(this.GetDataTypeCoreToGUI(this._LogGrpinfo[iIndex].DataType));
                // Groups in mode 3 on other products skip this block, so the pickers, the event
                // and the logging bit keep what the previous group left in them, matching the
                // handlers that do not write times for mode 3.
                if ((this._LogGrpinfo[iIndex].LoggerMode != 3) || (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || (970 == CommonConstants.ProductIdentifier)) || (920 == CommonConstants.ProductIdentifier))
                {
                    this.dtpDataLogger_LogEvery.Text = Convert.ToString(this._LogGrpinfo[iIndex].LoggerFrequencyHour) + ":" + Convert.ToString(this._LogGrpinfo[iIndex].LoggerFrequencyMinute) + ":" + Convert.ToString(this._LogGrpinfo[iIndex].LoggerFrequencySecond);
                    this.dtpDataLogger_LogStart.Text = Convert.ToString(this._LogGrpinfo[iIndex].LoggerStartTimeHour) + ":" + Convert.ToString(this._LogGrpinfo[iIndex].LoggerStartTimeMinute) + ":" + Convert.ToString(this._LogGrpinfo[iIndex].LoggerStartTimeSecond);
                    this.dtpDataLogger_LogStop.Text = Convert.ToString(this._LogGrpinfo[iIndex].LoggerStopTimeHour) + ":" + Convert.ToString(this._LogGrpinfo[iIndex].LoggerStopTimeMinute) + ":" + Convert.ToString(this._LogGrpinfo[iIndex].LoggerStopTimeSecond);
                    // Only event indexes 0 to 2 exist in the event combo box. Larger stored values
                    // leave the selection unchanged.
                    if (this._LogGrpinfo[iIndex].Reserved3 <= 2)
                    {
                        this.cbDatalogger_LoggingEvent.SelectedIndex = Convert.ToInt32(this._LogGrpinfo[iIndex].Reserved3);
                    }
                    if (this.cbDataLogger_LoggingBit.Items.Count > 0)
                    {
                        this.cbDataLogger_LoggingBit.SelectedIndex = this.GetTagIndex(this._dataLogger_LoggingBitTags, this._dataLoggerLoggingBitTagId[iIndex]);
                    }
                }
                // The three general tags are reselected on each group load from their single
                // stored ids.
                if (this.cbMemoryUsedInKB.Items.Count > 0)
                {
                    this.cbMemoryUsedInKB.SelectedIndex = this.GetTagIndex(this._memoryUesdRegTags, this._memoryUesdRegTagsId);
                }
                if (this.cbDataLogClearBit.Items.Count > 0)
                {
                    this.cbDataLogClearBit.SelectedIndex = this.GetTagIndex(this._dataLogClearBitTags, this._dataLogClearBitTagsId);
                }
                if (this.cbDeviceSafeRemoveBit.Items.Count > 0)
                {
                    this.cbDeviceSafeRemoveBit.SelectedIndex = this.GetTagIndex(this._deviceSafeRemovelBitTags, this._deviceSafeRemovelBitTagsId);
                }
                // The control bit is restored only for bit-triggered groups. Other groups keep
                // whatever is already selected.
                if ((this._LogGrpinfo[iIndex].LoggerMode == 4) || ((this._LogGrpinfo[iIndex].LoggerMode == 2) && (this.cbDataLogger_LogMode.Text == this._DataLoggerResMngr.GetString("strBitTask"))))
                {
                    if (this.cbGroupControlBit.Items.Count > 0)
                    {
                        this.cbGroupControlBit.SelectedIndex = this.GetTagIndex(this._groupControlBitTags, this._groupControlBitTagsId[iIndex]);
                    }
                }
                // Setting the text raises txtbxFileName_TextChanged, which writes the same name
                // into the selected group's entry.
                this.txtbxFileName.Text = Convert.ToString(this._LogGrpinfo[iIndex].LoggingFileName);
                // Tag ids missing from _addTagList are skipped, so the group shows fewer tags than
                // LoggedTags.
                for (int i = 0; i < this._LogGrpinfo[iIndex].LoggedTags; i++)
                {
                    // j is a tag id from the group's row; the inner loop finds the tag with that
                    // id to build its display text.
                    int j = this._tagList[iIndex, i];
                    for (int k = 0; k < this._addTagList.Count; k++)
                    {
                        if (j == ((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagTagID)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                // Texts already in the list are skipped, so loading a group twice
                                // without clearing the list does not double its entries.
                                if (!this.IsItemInlbLoggedTagsAlreadyPresent(((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagName))
                                {
                                    this.lbDataLogger_LogTags.Items.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagName);
                                    this._arrLoggedTagsList.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagName);
                                }
                            }
                            else if (!this.IsItemInlbLoggedTagsAlreadyPresent(((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagName.ToString() + ")"))
                            {
                                this.lbDataLogger_LogTags.Items.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagName.ToString() + ")");
                                this._arrLoggedTagsList.Add(((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagName.ToString() + ")");
                            }
                        }
                    }
                }
            }
            else
            {
                // A group with no entry yet gets the picker defaults instead of stored values.
                this.DefaultValueofGroups();
            }
            this.llPrintPropertiesEnableDisable();
        }

        /// <summary>
        /// Converts a stored mode index into its position in the reduced mode list used by the
        /// product check in GetDataLoggerGroupsInfo. The match is by text, and the input is
        /// returned when nothing matches.
        /// </summary>
        private int GetFLLoggerModeIndex(int index)
        {
            string item = "";
            if (this.lbDataLogger_Groups.Items.Count > 0)
            {
                item = CommonConstants.ListofLogMod[index].ToString();
                for (int i = 0; i < CommonConstants.ListofLogModFL100.Length; i++)
                {
                    if (item == CommonConstants.ListofLogModFL100[i].ToString())
                    {
                        index = i;
                        return index;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Records the widest defined tag text plus 10 pixels, used for drop-down widths on hover.
        /// The width only grows, and each call adds 10 more.
        /// </summary>
        private void GetLongestString()
        {
            Graphics graphics = this.lbDataLogger_DefinedTags.CreateGraphics();
            int val = 0;
            for (int i = 0; i < this.lbDataLogger_DefinedTags.Items.Count; i++)
            {
                val = Convert.ToInt32(Math.Ceiling(graphics.MeasureString(this.lbDataLogger_DefinedTags.Items[i].ToString(), this.lbDataLogger_DefinedTags.Font).Width));
                // Example: texts measuring 80 and 120 pixels with a previous width of 100 end at
                // 130: 80 is skipped, 120 replaces 100, and 10 is added.
                if (val >= this._iStrWidth)
                {
                    this._iStrWidth = val;
                }
            }
            graphics.Dispose();
            this._iStrWidth += 10;
        }

        /// <summary>
        /// Builds "address(name)" with no space. This matches the text format of the defined tags
        /// list and the frequency tag combo box. The lookup uses _TempTagList, which holds
        /// whichever list the last tag selection dialog was opened with.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            // An unmatched name, including an empty one, is returned unchanged.
            string displayName = pstrTagnm;
            for (int i = 0; i < this._TempTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) this._TempTagList[i])._TagName == pstrTagnm)
                {
                    // If several tags share a name, the last match wins because the loop does not
                    // stop.
                    displayName = ((CommonConstants.Prizm3TagStructure) this._TempTagList[i])._TagAddress + "(" + pstrTagnm + ")";
                }
            }
            return displayName;
        }

        /// <summary>
        /// Builds "address (name)" with a space. This matches the text the Add*BitTags methods put
        /// in the bit and register combo boxes. If the two formats are mixed, SelectedItem will not
        /// find the entry.
        /// </summary>
        private string getTagNameForAnimation1(string pstrTagnm)
        {
            string displayName = pstrTagnm;
            for (int i = 0; i < this._TempTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) this._TempTagList[i])._TagName == pstrTagnm)
                {
                    displayName = ((CommonConstants.Prizm3TagStructure) this._TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                }
            }
            return displayName;
        }

        /// <summary>
        /// Pulls the name out of display text in the form "address(name)" or "address (name)".
        /// Example: "R100(Speed)" gives "Speed". Text without a '(' followed later by a ')' comes
        /// back unchanged.
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string originalTagName = pstrTagName;
            // The first opening bracket and the last closing bracket are used, so brackets inside
            // a name survive. Example: R1(a(b)) has the opening bracket at 2 and the closing one
            // at 7, giving a length of 4 and the result a(b).
            int index = pstrTagName.IndexOf('(');
            int closeIndex = pstrTagName.LastIndexOf(')');
            if ((index != -1) && ((closeIndex != -1) && (closeIndex > index)))
            {
                // Counts the characters strictly between the brackets. For "R100(Speed)", index is
                // 4 and closeIndex is 10, so length is 5.
                int length = closeIndex - (index + 1);
                index++;
                pstrTagName = pstrTagName.Substring(index, length);
                return pstrTagName.Trim();
            }
            return originalTagName;
        }

        /// <summary>
        /// Returns the position of the tag id in the list. It returns 0 when the id is -1 or not
        /// found, so the combo box falls back to its first entry instead of having no selection.
        /// </summary>
        private int GetTagIndex(ArrayList parrList, int pTagId)
        {
            if (pTagId != -1)
            {
                for (int i = 0; i < parrList.Count; i++)
                {
                    // The first matching position wins. Example: ids [7, 9, 12] with pTagId 9 give
                    // 1, and pTagId 15 gives 0, the first entry.
                    if (((CommonConstants.Prizm3TagStructure) parrList[i])._TagTagID == pTagId)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Size of one group's record: the marshalled struct size plus 12 bytes per logged tag.
        /// Example: a group with 3 tags needs SizeOf(struct) + 36 bytes.
        /// </summary>
        private int GetGroupBytes(int pIndex)
        {
            int groupBytes = 0;
            groupBytes += Marshal.SizeOf(typeof(CommonConstants.LoggerGroupInfoExternal));
            for (int i = 0; i < Convert.ToInt16(this._LogGrpinfo[pIndex].LoggedTags); i++)
            {
                groupBytes += 12;
            }
            return groupBytes;
        }

        /// <summary>
        /// Maps the localized mode text to the LoggingMode value. Text that matches none of the
        /// resource strings gives 0.
        /// </summary>
        private int GetLoggingMode(string pstrLoggingMode)
        {
            int num = 0;
            if (pstrLoggingMode == this._DataLoggerResMngr.GetString("strPowerUp"))
            {
                return Convert.ToInt32(LoggingMode.LOGATPOWER);
            }
            if (pstrLoggingMode == this._DataLoggerResMngr.GetString("strStartStopTime"))
            {
                return Convert.ToInt32(LoggingMode.LOGATSTARTSTOPTIME);
            }
            if (pstrLoggingMode == this._DataLoggerResMngr.GetString("strKeyTask"))
            {
                return Convert.ToInt32(LoggingMode.LOGEVERY);
            }
            if (pstrLoggingMode == this._DataLoggerResMngr.GetString("strFrequencyTag"))
            {
                return Convert.ToInt32(LoggingMode.LOGFREQTAG);
            }
            if (pstrLoggingMode == this._DataLoggerResMngr.GetString("strBitTask"))
            {
                return Convert.ToInt32(LoggingMode.LOGBIT);
            }
            if (pstrLoggingMode == this._DataLoggerResMngr.GetString("strEventBased"))
            {
                return Convert.ToInt32(LoggingMode.LOGEVENT);
            }
            return num;
        }

        /// <summary>
        /// Picks the entry with the most characters, keeping the earlier one on a tie, and gives an
        /// empty string for an empty combo box. Example: AB, XYZ and PQR give XYZ.
        /// </summary>
        private string GetLongestString(ComboBox pCombobox)
        {
            string longest = "";
            int length = 0;
            if (pCombobox.Items.Count > 0)
            {
                longest = pCombobox.Items[0].ToString();
            }
            for (int i = 0; i < pCombobox.Items.Count; i++)
            {
                if (pCombobox.Items[i].ToString().Length > length)
                {
                    length = pCombobox.Items[i].ToString().Length;
                    longest = pCombobox.Items[i].ToString();
                }
            }
            return longest;
        }

        /// <summary>
        /// Looks up a tag by the same text shown in the list box: the bare name in IEC mode,
        /// "address(name)" otherwise. It returns 0 when no tag matches.
        /// </summary>
        private byte GetNoofBytesfromTagList(ArrayList pTagList, string pstrTagNameTagAddr)
        {
            foreach (object tag in pTagList)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (((CommonConstants.Prizm3TagStructure) tag)._TagName == pstrTagNameTagAddr)
                    {
                        // One-byte tags are reported as two bytes, so they pass the size check for
                        // the two-byte data types in AddDefinedTagsToLoggedTags.
                        if (((CommonConstants.Prizm3TagStructure) tag)._NoOfBytes == 1)
                        {
                            return 2;
                        }
                        return ((CommonConstants.Prizm3TagStructure) tag)._NoOfBytes;
                    }
                }
                else if ((((CommonConstants.Prizm3TagStructure) tag)._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) tag)._TagName.ToString() + ")") == pstrTagNameTagAddr)
                {
                    if (((CommonConstants.Prizm3TagStructure) tag)._NoOfBytes == 1)
                    {
                        return 2;
                    }
                    return ((CommonConstants.Prizm3TagStructure) tag)._NoOfBytes;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same matching rule as GetNoofBytesfromTagList. It returns -1 when no tag has that
        /// display text, and that never equals a stored tag id in the loop at 385.
        /// </summary>
        private int GetTagId(ArrayList pTagList, string pstrTagNameTagAddr)
        {
            // The first tag with matching display text wins when two tags share it.
            foreach (object tag in pTagList)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (((CommonConstants.Prizm3TagStructure) tag)._TagName == pstrTagNameTagAddr)
                    {
                        return ((CommonConstants.Prizm3TagStructure) tag)._TagTagID;
                    }
                }
                else if ((((CommonConstants.Prizm3TagStructure) tag)._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) tag)._TagName.ToString() + ")") == pstrTagNameTagAddr)
                {
                    return ((CommonConstants.Prizm3TagStructure) tag)._TagTagID;
                }
            }
            return -1;
        }

        private void GetTimeTags()
        {
            // The loop does not stop at a match, so the last tag with the id wins; with no match
            // the frequency combo keeps its current selection.
            for (int i = 0; i < this._addTagList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (this._iFrequencyTag == ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagTagID)
                    {
                        // The frequency combo is a drop-down list, so setting Text selects the
                        // entry with that exact text.
                        this.cbDataLogger_FrequencyTag.Text = ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName.ToString();
                    }
                }
                else if (this._iFrequencyTag == ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagTagID)
                {
                    this.cbDataLogger_FrequencyTag.Text = ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName.ToString() + ")";
                }
            }
        }

        /// <summary>
        /// Creates the controls, applies the resources and wires the events. Both tag list boxes
        /// allow extended multi-selection and route both SelectedIndexChanged and Click to their
        /// click handlers; the group list routes those two events to separate handlers;
        /// nudDataLogger_NoofGroups is read-only with a maximum of 50; the event combo box gets
        /// three resource entries; and DataLogger_Load is attached to Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DataLoggerExternal));
            this.tcDataLogger_GroupInfo = new TabControl();
            this.tpGroupInfo = new TabPage();
            this.groupBox2 = new GroupBox();
            this.lbDataLogger_Groups = new ListBox();
            this.laDataLogger_Groups = new Label();
            this.btDataLogger_Cancel = new Button();
            this.gbDataLogger_Groups = new GroupBox();
            this.btnexplorertaglist = new Button();
            this.btnLoggedTgs_Down = new Button();
            this.btnLoggedTgs_Up = new Button();
            this.txtbxLoggedTags = new TextBox();
            this.txtbxDefinedTags = new TextBox();
            this.btnDefinedTag = new Button();
            this.btDataLogger_Delete = new Button();
            this.btDataLogger_Add = new Button();
            this.laDataLogger_LogTags = new Label();
            this.lbDataLogger_LogTags = new ListBox();
            this.laDataLogger_DefinedTags = new Label();
            this.lbDataLogger_DefinedTags = new ListBox();
            this.groupBox1 = new GroupBox();
            this.btnGroupControlBit = new Button();
            this.lblGroupControlBit = new Label();
            this.cbGroupControlBit = new ComboBox();
            this.txtbxFileName = new TextBox();
            this.lblDataLogger_LoggedFileName = new Label();
            this.btnLogingBitTag = new Button();
            this.laDataLogger_hhmmss2 = new Label();
            this.laDataLogger_hhmmss3 = new Label();
            this.laDataLogger_hhmmss1 = new Label();
            this.lbDataLogger_LoggingEvent = new Label();
            this.cbDatalogger_LoggingEvent = new ComboBox();
            this.lbDataLogger_LoggingBit = new Label();
            this.cbDataLogger_LoggingBit = new ComboBox();
            this.cbDataLogger_FrequencyTag = new ComboBox();
            this.lbDataLogger_FrequencyTag = new Label();
            this.laDataLogger_LogStop = new Label();
            this.laDataLogger_LogStart = new Label();
            this.dtpDataLogger_LogStop = new DateTimePicker();
            this.dtpDataLogger_LogStart = new DateTimePicker();
            this.dtpDataLogger_LogEvery = new DateTimePicker();
            this.laDataLogger_LogEvery = new Label();
            this.cbDataLogger_LogMode = new ComboBox();
            this.laDataLogger_LogMode = new Label();
            this.btnDataLogger_FrequencyTag = new Button();
            this.btDataLogger_Ok = new Button();
            this.gbDataLogger_General = new GroupBox();
            this.btnDeviceSafeRemoveBit = new Button();
            this.lblDeviceSafeRemoveBit = new Label();
            this.cbDeviceSafeRemoveBit = new ComboBox();
            this.btnDataLogClearBit = new Button();
            this.lblDataLogClearBit = new Label();
            this.cbDataLogClearBit = new ComboBox();
            this.btnMemoryUsedInKB = new Button();
            this.gbDataLogger_LoggingDevice = new GroupBox();
            this.cbDataLogger_LoggingDevice = new ComboBox();
            this.lblMemoryUsedInKB = new Label();
            this.gbDataLogger_DataType = new GroupBox();
            this.cbDataLogger_DataType = new ComboBox();
            this.cbMemoryUsedInKB = new ComboBox();
            this.gbDataLogger_NoofGroups = new GroupBox();
            this.nudDataLogger_NoofGroups = new NumericUpDown();
            this.ttDefinedTags = new ToolTip(this.components);
            this.tlTipDataTypes = new ToolTip(this.components);
            this.tlTipTagSelect = new ToolTip(this.components);
            this.lblMessage = new Label();
            this.tcDataLogger_GroupInfo.SuspendLayout();
            this.tpGroupInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbDataLogger_Groups.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbDataLogger_General.SuspendLayout();
            this.gbDataLogger_LoggingDevice.SuspendLayout();
            this.gbDataLogger_DataType.SuspendLayout();
            this.gbDataLogger_NoofGroups.SuspendLayout();
            this.nudDataLogger_NoofGroups.BeginInit();
            base.SuspendLayout();
            this.tcDataLogger_GroupInfo.Controls.Add(this.tpGroupInfo);
            manager.ApplyResources(this.tcDataLogger_GroupInfo, "tcDataLogger_GroupInfo");
            this.tcDataLogger_GroupInfo.Name = "tcDataLogger_GroupInfo";
            this.tcDataLogger_GroupInfo.SelectedIndex = 0;
            this.tpGroupInfo.BackColor = Color.Transparent;
            this.tpGroupInfo.Controls.Add(this.lblMessage);
            this.tpGroupInfo.Controls.Add(this.groupBox2);
            this.tpGroupInfo.Controls.Add(this.laDataLogger_Groups);
            this.tpGroupInfo.Controls.Add(this.btDataLogger_Cancel);
            this.tpGroupInfo.Controls.Add(this.gbDataLogger_Groups);
            this.tpGroupInfo.Controls.Add(this.btDataLogger_Ok);
            this.tpGroupInfo.Controls.Add(this.gbDataLogger_General);
            manager.ApplyResources(this.tpGroupInfo, "tpGroupInfo");
            this.tpGroupInfo.Name = "tpGroupInfo";
            this.tpGroupInfo.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.lbDataLogger_Groups);
            manager.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.lbDataLogger_Groups.FormattingEnabled = true;
            manager.ApplyResources(this.lbDataLogger_Groups, "lbDataLogger_Groups");
            this.lbDataLogger_Groups.Name = "lbDataLogger_Groups";
            this.lbDataLogger_Groups.SelectedIndexChanged += new EventHandler(this.lbDataLogger_Groups_SelectedIndexChanged);
            this.lbDataLogger_Groups.Click += new EventHandler(this.lbDataLogger_Groups_Click);
            manager.ApplyResources(this.laDataLogger_Groups, "laDataLogger_Groups");
            this.laDataLogger_Groups.Name = "laDataLogger_Groups";
            this.btDataLogger_Cancel.DialogResult = DialogResult.Cancel;
            manager.ApplyResources(this.btDataLogger_Cancel, "btDataLogger_Cancel");
            this.btDataLogger_Cancel.Name = "btDataLogger_Cancel";
            this.btDataLogger_Cancel.UseVisualStyleBackColor = true;
            this.btDataLogger_Cancel.Click += new EventHandler(this.btDataLogger_Cancel_Click);
            this.gbDataLogger_Groups.Controls.Add(this.btnexplorertaglist);
            this.gbDataLogger_Groups.Controls.Add(this.btnLoggedTgs_Down);
            this.gbDataLogger_Groups.Controls.Add(this.btnLoggedTgs_Up);
            this.gbDataLogger_Groups.Controls.Add(this.txtbxLoggedTags);
            this.gbDataLogger_Groups.Controls.Add(this.txtbxDefinedTags);
            this.gbDataLogger_Groups.Controls.Add(this.btnDefinedTag);
            this.gbDataLogger_Groups.Controls.Add(this.btDataLogger_Delete);
            this.gbDataLogger_Groups.Controls.Add(this.btDataLogger_Add);
            this.gbDataLogger_Groups.Controls.Add(this.laDataLogger_LogTags);
            this.gbDataLogger_Groups.Controls.Add(this.lbDataLogger_LogTags);
            this.gbDataLogger_Groups.Controls.Add(this.laDataLogger_DefinedTags);
            this.gbDataLogger_Groups.Controls.Add(this.lbDataLogger_DefinedTags);
            this.gbDataLogger_Groups.Controls.Add(this.groupBox1);
            manager.ApplyResources(this.gbDataLogger_Groups, "gbDataLogger_Groups");
            this.gbDataLogger_Groups.Name = "gbDataLogger_Groups";
            this.gbDataLogger_Groups.TabStop = false;
            this.btnexplorertaglist.ForeColor = Color.Black;
            manager.ApplyResources(this.btnexplorertaglist, "btnexplorertaglist");
            this.btnexplorertaglist.Name = "btnexplorertaglist";
            this.btnexplorertaglist.UseVisualStyleBackColor = true;
            this.btnexplorertaglist.Click += new EventHandler(this.btnexplorertaglist_Click);
            manager.ApplyResources(this.btnLoggedTgs_Down, "btnLoggedTgs_Down");
            this.btnLoggedTgs_Down.Name = "btnLoggedTgs_Down";
            this.ttDefinedTags.SetToolTip(this.btnLoggedTgs_Down, manager.GetString("btnLoggedTgs_Down.ToolTip"));
            this.btnLoggedTgs_Down.UseVisualStyleBackColor = true;
            this.btnLoggedTgs_Down.Click += new EventHandler(this.btnLoggedTgs_Down_Click);
            manager.ApplyResources(this.btnLoggedTgs_Up, "btnLoggedTgs_Up");
            this.btnLoggedTgs_Up.Name = "btnLoggedTgs_Up";
            this.ttDefinedTags.SetToolTip(this.btnLoggedTgs_Up, manager.GetString("btnLoggedTgs_Up.ToolTip"));
            this.btnLoggedTgs_Up.UseVisualStyleBackColor = true;
            this.btnLoggedTgs_Up.Click += new EventHandler(this.btnLoggedTgs_Up_Click);
            this.txtbxLoggedTags.CausesValidation = false;
            this.txtbxLoggedTags.ForeColor = Color.DarkGray;
            manager.ApplyResources(this.txtbxLoggedTags, "txtbxLoggedTags");
            this.txtbxLoggedTags.Name = "txtbxLoggedTags";
            this.txtbxLoggedTags.TextChanged += new EventHandler(this.txtbxLoggedTags_TextChanged);
            this.txtbxLoggedTags.Leave += new EventHandler(this.txtbxLoggedTags_Leave);
            this.txtbxLoggedTags.MouseUp += new MouseEventHandler(this.txtbxLoggedTags_MouseUp);
            this.txtbxDefinedTags.CausesValidation = false;
            this.txtbxDefinedTags.ForeColor = Color.DarkGray;
            manager.ApplyResources(this.txtbxDefinedTags, "txtbxDefinedTags");
            this.txtbxDefinedTags.Name = "txtbxDefinedTags";
            this.txtbxDefinedTags.TextChanged += new EventHandler(this.txtbxDefinedTags_TextChanged);
            this.txtbxDefinedTags.Leave += new EventHandler(this.txtbxDefinedTags_Leave);
            this.txtbxDefinedTags.MouseUp += new MouseEventHandler(this.txtbxDefinedTags_MouseUp);
            manager.ApplyResources(this.btnDefinedTag, "btnDefinedTag");
            this.btnDefinedTag.Name = "btnDefinedTag";
            this.btnDefinedTag.UseVisualStyleBackColor = true;
            this.btnDefinedTag.Click += new EventHandler(this.btnDefinedTag_Click);
            manager.ApplyResources(this.btDataLogger_Delete, "btDataLogger_Delete");
            this.btDataLogger_Delete.Name = "btDataLogger_Delete";
            this.btDataLogger_Delete.UseVisualStyleBackColor = true;
            this.btDataLogger_Delete.Click += new EventHandler(this.btDataLogger_Delete_Click);
            manager.ApplyResources(this.btDataLogger_Add, "btDataLogger_Add");
            this.btDataLogger_Add.Name = "btDataLogger_Add";
            this.btDataLogger_Add.UseVisualStyleBackColor = true;
            this.btDataLogger_Add.Click += new EventHandler(this.btDataLogger_Add_Click);
            manager.ApplyResources(this.laDataLogger_LogTags, "laDataLogger_LogTags");
            this.laDataLogger_LogTags.Name = "laDataLogger_LogTags";
            this.lbDataLogger_LogTags.AllowDrop = true;
            this.lbDataLogger_LogTags.FormattingEnabled = true;
            manager.ApplyResources(this.lbDataLogger_LogTags, "lbDataLogger_LogTags");
            this.lbDataLogger_LogTags.Name = "lbDataLogger_LogTags";
            this.lbDataLogger_LogTags.SelectionMode = SelectionMode.MultiExtended;
            this.lbDataLogger_LogTags.SelectedIndexChanged += new EventHandler(this.lbDataLogger_LogTags_Click);
            this.lbDataLogger_LogTags.DragDrop += new DragEventHandler(this.lbDataLogger_LogTags_DragDrop);
            this.lbDataLogger_LogTags.MouseDown += new MouseEventHandler(this.lbDataLogger_LogTags_MouseDown);
            this.lbDataLogger_LogTags.DragEnter += new DragEventHandler(this.lbDataLogger_LogTags_DragEnter);
            this.lbDataLogger_LogTags.DragLeave += new EventHandler(this.lbDataLogger_LogTags_DragLeave);
            this.lbDataLogger_LogTags.Click += new EventHandler(this.lbDataLogger_LogTags_Click);
            manager.ApplyResources(this.laDataLogger_DefinedTags, "laDataLogger_DefinedTags");
            this.laDataLogger_DefinedTags.Name = "laDataLogger_DefinedTags";
            this.lbDataLogger_DefinedTags.Cursor = Cursors.Default;
            this.lbDataLogger_DefinedTags.FormattingEnabled = true;
            manager.ApplyResources(this.lbDataLogger_DefinedTags, "lbDataLogger_DefinedTags");
            this.lbDataLogger_DefinedTags.Name = "lbDataLogger_DefinedTags";
            this.lbDataLogger_DefinedTags.SelectionMode = SelectionMode.MultiExtended;
            this.lbDataLogger_DefinedTags.MouseUp += new MouseEventHandler(this.lbDataLogger_DefinedTags_MouseUp);
            this.lbDataLogger_DefinedTags.SelectedIndexChanged += new EventHandler(this.lbDataLogger_DefinedTags_Click);
            this.lbDataLogger_DefinedTags.MouseDown += new MouseEventHandler(this.lbDataLogger_DefinedTags_MouseDown);
            this.lbDataLogger_DefinedTags.Click += new EventHandler(this.lbDataLogger_DefinedTags_Click);
            this.groupBox1.Controls.Add(this.btnGroupControlBit);
            this.groupBox1.Controls.Add(this.lblGroupControlBit);
            this.groupBox1.Controls.Add(this.cbGroupControlBit);
            this.groupBox1.Controls.Add(this.txtbxFileName);
            this.groupBox1.Controls.Add(this.lblDataLogger_LoggedFileName);
            this.groupBox1.Controls.Add(this.btnLogingBitTag);
            this.groupBox1.Controls.Add(this.laDataLogger_hhmmss2);
            this.groupBox1.Controls.Add(this.laDataLogger_hhmmss3);
            this.groupBox1.Controls.Add(this.laDataLogger_hhmmss1);
            this.groupBox1.Controls.Add(this.lbDataLogger_LoggingEvent);
            this.groupBox1.Controls.Add(this.cbDatalogger_LoggingEvent);
            this.groupBox1.Controls.Add(this.lbDataLogger_LoggingBit);
            this.groupBox1.Controls.Add(this.cbDataLogger_LoggingBit);
            this.groupBox1.Controls.Add(this.cbDataLogger_FrequencyTag);
            this.groupBox1.Controls.Add(this.lbDataLogger_FrequencyTag);
            this.groupBox1.Controls.Add(this.laDataLogger_LogStop);
            this.groupBox1.Controls.Add(this.laDataLogger_LogStart);
            this.groupBox1.Controls.Add(this.dtpDataLogger_LogStop);
            this.groupBox1.Controls.Add(this.dtpDataLogger_LogStart);
            this.groupBox1.Controls.Add(this.dtpDataLogger_LogEvery);
            this.groupBox1.Controls.Add(this.laDataLogger_LogEvery);
            this.groupBox1.Controls.Add(this.cbDataLogger_LogMode);
            this.groupBox1.Controls.Add(this.laDataLogger_LogMode);
            this.groupBox1.Controls.Add(this.btnDataLogger_FrequencyTag);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.btnGroupControlBit.ForeColor = Color.Red;
            manager.ApplyResources(this.btnGroupControlBit, "btnGroupControlBit");
            this.btnGroupControlBit.Name = "btnGroupControlBit";
            this.tlTipTagSelect.SetToolTip(this.btnGroupControlBit, manager.GetString("btnGroupControlBit.ToolTip"));
            this.btnGroupControlBit.UseVisualStyleBackColor = true;
            this.btnGroupControlBit.Click += new EventHandler(this.btnGroupControlBit_Click);
            manager.ApplyResources(this.lblGroupControlBit, "lblGroupControlBit");
            this.lblGroupControlBit.Name = "lblGroupControlBit";
            this.cbGroupControlBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGroupControlBit.FormattingEnabled = true;
            manager.ApplyResources(this.cbGroupControlBit, "cbGroupControlBit");
            this.cbGroupControlBit.Name = "cbGroupControlBit";
            this.cbGroupControlBit.SelectedIndexChanged += new EventHandler(this.cbGroupControlBit_SelectedIndexChanged);
            manager.ApplyResources(this.txtbxFileName, "txtbxFileName");
            this.txtbxFileName.Name = "txtbxFileName";
            this.txtbxFileName.TextChanged += new EventHandler(this.txtbxFileName_TextChanged);
            this.txtbxFileName.Leave += new EventHandler(this.txtbxFileName_Leave);
            manager.ApplyResources(this.lblDataLogger_LoggedFileName, "lblDataLogger_LoggedFileName");
            this.lblDataLogger_LoggedFileName.Name = "lblDataLogger_LoggedFileName";
            manager.ApplyResources(this.btnLogingBitTag, "btnLogingBitTag");
            this.btnLogingBitTag.ForeColor = Color.Red;
            this.btnLogingBitTag.Name = "btnLogingBitTag";
            this.btnLogingBitTag.UseVisualStyleBackColor = true;
            this.btnLogingBitTag.Click += new EventHandler(this.btnLogingBitTag_Click);
            manager.ApplyResources(this.laDataLogger_hhmmss2, "laDataLogger_hhmmss2");
            this.laDataLogger_hhmmss2.Name = "laDataLogger_hhmmss2";
            manager.ApplyResources(this.laDataLogger_hhmmss3, "laDataLogger_hhmmss3");
            this.laDataLogger_hhmmss3.Name = "laDataLogger_hhmmss3";
            manager.ApplyResources(this.laDataLogger_hhmmss1, "laDataLogger_hhmmss1");
            this.laDataLogger_hhmmss1.Name = "laDataLogger_hhmmss1";
            manager.ApplyResources(this.lbDataLogger_LoggingEvent, "lbDataLogger_LoggingEvent");
            this.lbDataLogger_LoggingEvent.Name = "lbDataLogger_LoggingEvent";
            this.cbDatalogger_LoggingEvent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDatalogger_LoggingEvent.FormattingEnabled = true;
            this.cbDatalogger_LoggingEvent.Items.AddRange(new object[] { manager.GetString("cbDatalogger_LoggingEvent.Items"), manager.GetString("cbDatalogger_LoggingEvent.Items1"), manager.GetString("cbDatalogger_LoggingEvent.Items2") });
            manager.ApplyResources(this.cbDatalogger_LoggingEvent, "cbDatalogger_LoggingEvent");
            this.cbDatalogger_LoggingEvent.Name = "cbDatalogger_LoggingEvent";
            this.cbDatalogger_LoggingEvent.SelectedIndexChanged += new EventHandler(this.cbDatalogger_LoggingEvent_SelectedIndexChanged);
            manager.ApplyResources(this.lbDataLogger_LoggingBit, "lbDataLogger_LoggingBit");
            this.lbDataLogger_LoggingBit.Name = "lbDataLogger_LoggingBit";
            this.cbDataLogger_LoggingBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataLogger_LoggingBit.FormattingEnabled = true;
            manager.ApplyResources(this.cbDataLogger_LoggingBit, "cbDataLogger_LoggingBit");
            this.cbDataLogger_LoggingBit.Name = "cbDataLogger_LoggingBit";
            this.cbDataLogger_LoggingBit.MouseHover += new EventHandler(this.cbDataLogger_LoggingBit_MouseHover);
            this.cbDataLogger_LoggingBit.SelectedIndexChanged += new EventHandler(this.cbDataLogger_LoggingBit_SelectedIndexChanged);
            this.cbDataLogger_FrequencyTag.DropDownStyle = ComboBoxStyle.DropDownList;
            manager.ApplyResources(this.cbDataLogger_FrequencyTag, "cbDataLogger_FrequencyTag");
            this.cbDataLogger_FrequencyTag.FormattingEnabled = true;
            this.cbDataLogger_FrequencyTag.Name = "cbDataLogger_FrequencyTag";
            this.cbDataLogger_FrequencyTag.MouseHover += new EventHandler(this.cbStart_DD_MouseHover);
            manager.ApplyResources(this.lbDataLogger_FrequencyTag, "lbDataLogger_FrequencyTag");
            this.lbDataLogger_FrequencyTag.Name = "lbDataLogger_FrequencyTag";
            manager.ApplyResources(this.laDataLogger_LogStop, "laDataLogger_LogStop");
            this.laDataLogger_LogStop.Name = "laDataLogger_LogStop";
            manager.ApplyResources(this.laDataLogger_LogStart, "laDataLogger_LogStart");
            this.laDataLogger_LogStart.Name = "laDataLogger_LogStart";
            manager.ApplyResources(this.dtpDataLogger_LogStop, "dtpDataLogger_LogStop");
            this.dtpDataLogger_LogStop.Format = DateTimePickerFormat.Custom;
            this.dtpDataLogger_LogStop.Name = "dtpDataLogger_LogStop";
            this.dtpDataLogger_LogStop.ShowUpDown = true;
            this.dtpDataLogger_LogStop.ValueChanged += new EventHandler(this.dtpDataLogger_LogStop_ValueChanged);
            manager.ApplyResources(this.dtpDataLogger_LogStart, "dtpDataLogger_LogStart");
            this.dtpDataLogger_LogStart.Format = DateTimePickerFormat.Custom;
            this.dtpDataLogger_LogStart.Name = "dtpDataLogger_LogStart";
            this.dtpDataLogger_LogStart.ShowUpDown = true;
            this.dtpDataLogger_LogStart.ValueChanged += new EventHandler(this.dtpDataLogger_LogStart_ValueChanged);
            manager.ApplyResources(this.dtpDataLogger_LogEvery, "dtpDataLogger_LogEvery");
            this.dtpDataLogger_LogEvery.Format = DateTimePickerFormat.Custom;
            this.dtpDataLogger_LogEvery.Name = "dtpDataLogger_LogEvery";
            this.dtpDataLogger_LogEvery.ShowUpDown = true;
            this.dtpDataLogger_LogEvery.ValueChanged += new EventHandler(this.dtpDataLogger_LogEvery_ValueChanged);
            manager.ApplyResources(this.laDataLogger_LogEvery, "laDataLogger_LogEvery");
            this.laDataLogger_LogEvery.Name = "laDataLogger_LogEvery";
            this.cbDataLogger_LogMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataLogger_LogMode.FormattingEnabled = true;
            manager.ApplyResources(this.cbDataLogger_LogMode, "cbDataLogger_LogMode");
            this.cbDataLogger_LogMode.Name = "cbDataLogger_LogMode";
            this.cbDataLogger_LogMode.MouseHover += new EventHandler(this.cbStart_DD_MouseHover);
            this.cbDataLogger_LogMode.SelectedIndexChanged += new EventHandler(this.cbDataLogger_LogMode_SelectedIndexChanged);
            manager.ApplyResources(this.laDataLogger_LogMode, "laDataLogger_LogMode");
            this.laDataLogger_LogMode.Name = "laDataLogger_LogMode";
            manager.ApplyResources(this.btnDataLogger_FrequencyTag, "btnDataLogger_FrequencyTag");
            this.btnDataLogger_FrequencyTag.ForeColor = Color.Red;
            this.btnDataLogger_FrequencyTag.Name = "btnDataLogger_FrequencyTag";
            this.btnDataLogger_FrequencyTag.UseVisualStyleBackColor = true;
            this.btnDataLogger_FrequencyTag.Click += new EventHandler(this.btnDataLogger_FrequencyTag_Click);
            manager.ApplyResources(this.btDataLogger_Ok, "btDataLogger_Ok");
            this.btDataLogger_Ok.Name = "btDataLogger_Ok";
            this.btDataLogger_Ok.UseVisualStyleBackColor = true;
            this.btDataLogger_Ok.Click += new EventHandler(this.btDataLogger_Ok_Click);
            this.gbDataLogger_General.Controls.Add(this.btnDeviceSafeRemoveBit);
            this.gbDataLogger_General.Controls.Add(this.lblDeviceSafeRemoveBit);
            this.gbDataLogger_General.Controls.Add(this.cbDeviceSafeRemoveBit);
            this.gbDataLogger_General.Controls.Add(this.btnDataLogClearBit);
            this.gbDataLogger_General.Controls.Add(this.lblDataLogClearBit);
            this.gbDataLogger_General.Controls.Add(this.cbDataLogClearBit);
            this.gbDataLogger_General.Controls.Add(this.btnMemoryUsedInKB);
            this.gbDataLogger_General.Controls.Add(this.gbDataLogger_LoggingDevice);
            this.gbDataLogger_General.Controls.Add(this.lblMemoryUsedInKB);
            this.gbDataLogger_General.Controls.Add(this.gbDataLogger_DataType);
            this.gbDataLogger_General.Controls.Add(this.cbMemoryUsedInKB);
            this.gbDataLogger_General.Controls.Add(this.gbDataLogger_NoofGroups);
            manager.ApplyResources(this.gbDataLogger_General, "gbDataLogger_General");
            this.gbDataLogger_General.Name = "gbDataLogger_General";
            this.gbDataLogger_General.TabStop = false;
            this.btnDeviceSafeRemoveBit.ForeColor = Color.Red;
            manager.ApplyResources(this.btnDeviceSafeRemoveBit, "btnDeviceSafeRemoveBit");
            this.btnDeviceSafeRemoveBit.Name = "btnDeviceSafeRemoveBit";
            this.tlTipTagSelect.SetToolTip(this.btnDeviceSafeRemoveBit, manager.GetString("btnDeviceSafeRemoveBit.ToolTip"));
            this.btnDeviceSafeRemoveBit.UseVisualStyleBackColor = true;
            this.btnDeviceSafeRemoveBit.Click += new EventHandler(this.btnDeviceSafeRemoveBit_Click);
            manager.ApplyResources(this.lblDeviceSafeRemoveBit, "lblDeviceSafeRemoveBit");
            this.lblDeviceSafeRemoveBit.Name = "lblDeviceSafeRemoveBit";
            this.cbDeviceSafeRemoveBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDeviceSafeRemoveBit.FormattingEnabled = true;
            manager.ApplyResources(this.cbDeviceSafeRemoveBit, "cbDeviceSafeRemoveBit");
            this.cbDeviceSafeRemoveBit.Name = "cbDeviceSafeRemoveBit";
            this.cbDeviceSafeRemoveBit.SelectedIndexChanged += new EventHandler(this.cbDeviceSafeRemoveBit_SelectedIndexChanged);
            this.btnDataLogClearBit.ForeColor = Color.Red;
            manager.ApplyResources(this.btnDataLogClearBit, "btnDataLogClearBit");
            this.btnDataLogClearBit.Name = "btnDataLogClearBit";
            this.tlTipTagSelect.SetToolTip(this.btnDataLogClearBit, manager.GetString("btnDataLogClearBit.ToolTip"));
            this.btnDataLogClearBit.UseVisualStyleBackColor = true;
            this.btnDataLogClearBit.Click += new EventHandler(this.btnDataLogClearBit_Click);
            manager.ApplyResources(this.lblDataLogClearBit, "lblDataLogClearBit");
            this.lblDataLogClearBit.Name = "lblDataLogClearBit";
            this.cbDataLogClearBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataLogClearBit.FormattingEnabled = true;
            manager.ApplyResources(this.cbDataLogClearBit, "cbDataLogClearBit");
            this.cbDataLogClearBit.Name = "cbDataLogClearBit";
            this.cbDataLogClearBit.SelectedIndexChanged += new EventHandler(this.cbDataLogClearBit_SelectedIndexChanged);
            this.btnMemoryUsedInKB.ForeColor = Color.Red;
            manager.ApplyResources(this.btnMemoryUsedInKB, "btnMemoryUsedInKB");
            this.btnMemoryUsedInKB.Name = "btnMemoryUsedInKB";
            this.tlTipTagSelect.SetToolTip(this.btnMemoryUsedInKB, manager.GetString("btnMemoryUsedInKB.ToolTip"));
            this.btnMemoryUsedInKB.UseVisualStyleBackColor = true;
            this.btnMemoryUsedInKB.Click += new EventHandler(this.btnMemoryUsedInKB_Click);
            this.gbDataLogger_LoggingDevice.Controls.Add(this.cbDataLogger_LoggingDevice);
            manager.ApplyResources(this.gbDataLogger_LoggingDevice, "gbDataLogger_LoggingDevice");
            this.gbDataLogger_LoggingDevice.Name = "gbDataLogger_LoggingDevice";
            this.gbDataLogger_LoggingDevice.TabStop = false;
            this.cbDataLogger_LoggingDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataLogger_LoggingDevice.FormattingEnabled = true;
            manager.ApplyResources(this.cbDataLogger_LoggingDevice, "cbDataLogger_LoggingDevice");
            this.cbDataLogger_LoggingDevice.Name = "cbDataLogger_LoggingDevice";
            this.cbDataLogger_LoggingDevice.SelectedIndexChanged += new EventHandler(this.cbDataLogger_LoggingDevice_SelectedIndexChanged);
            manager.ApplyResources(this.lblMemoryUsedInKB, "lblMemoryUsedInKB");
            this.lblMemoryUsedInKB.Name = "lblMemoryUsedInKB";
            this.gbDataLogger_DataType.Controls.Add(this.cbDataLogger_DataType);
            manager.ApplyResources(this.gbDataLogger_DataType, "gbDataLogger_DataType");
            this.gbDataLogger_DataType.Name = "gbDataLogger_DataType";
            this.gbDataLogger_DataType.TabStop = false;
            this.cbDataLogger_DataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataLogger_DataType.FormattingEnabled = true;
            manager.ApplyResources(this.cbDataLogger_DataType, "cbDataLogger_DataType");
            this.cbDataLogger_DataType.Name = "cbDataLogger_DataType";
            this.cbDataLogger_DataType.SelectedIndexChanged += new EventHandler(this.cbDataLogger_DataType_SelectedIndexChanged);
            this.cbMemoryUsedInKB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMemoryUsedInKB.FormattingEnabled = true;
            manager.ApplyResources(this.cbMemoryUsedInKB, "cbMemoryUsedInKB");
            this.cbMemoryUsedInKB.Name = "cbMemoryUsedInKB";
            this.cbMemoryUsedInKB.SelectedIndexChanged += new EventHandler(this.cbMemoryUsedInKB_SelectedIndexChanged);
            this.gbDataLogger_NoofGroups.Controls.Add(this.nudDataLogger_NoofGroups);
            manager.ApplyResources(this.gbDataLogger_NoofGroups, "gbDataLogger_NoofGroups");
            this.gbDataLogger_NoofGroups.Name = "gbDataLogger_NoofGroups";
            this.gbDataLogger_NoofGroups.TabStop = false;
            this.nudDataLogger_NoofGroups.BackColor = SystemColors.Window;
            manager.ApplyResources(this.nudDataLogger_NoofGroups, "nudDataLogger_NoofGroups");
            NumericUpDown nudDataLogger_NoofGroups2 = this.nudDataLogger_NoofGroups;
            int[] bits = new int[4];
            bits[0] = 50;
            nudDataLogger_NoofGroups2.Maximum = new decimal(bits);
            this.nudDataLogger_NoofGroups.Name = "nudDataLogger_NoofGroups";
            this.nudDataLogger_NoofGroups.ReadOnly = true;
            this.nudDataLogger_NoofGroups.ValueChanged += new EventHandler(this.nudDataLogger_NoofGroups_ValueChanged);
            this.tlTipDataTypes.AutoPopDelay = 15000;
            this.tlTipDataTypes.InitialDelay = 100;
            this.tlTipDataTypes.ReshowDelay = 100;
            this.tlTipTagSelect.AutoPopDelay = 15000;
            this.tlTipTagSelect.InitialDelay = 100;
            this.tlTipTagSelect.ReshowDelay = 100;
            manager.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tcDataLogger_GroupInfo);
            base.Name = "DataLoggerExternal";
            base.Load += new EventHandler(this.DataLogger_Load);
            this.tcDataLogger_GroupInfo.ResumeLayout(false);
            this.tpGroupInfo.ResumeLayout(false);
            this.tpGroupInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbDataLogger_Groups.ResumeLayout(false);
            this.gbDataLogger_Groups.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbDataLogger_General.ResumeLayout(false);
            this.gbDataLogger_General.PerformLayout();
            this.gbDataLogger_LoggingDevice.ResumeLayout(false);
            this.gbDataLogger_DataType.ResumeLayout(false);
            this.gbDataLogger_NoofGroups.ResumeLayout(false);
            this.nudDataLogger_NoofGroups.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true when the index already has an entry in _LogGrpinfo. Callers use it to
        /// decide between loading stored values into the controls and showing the defaults for a
        /// group that has no entry yet.
        /// </summary>
        private bool IsDataLoggerGroupsNew(int pIndex)
        {
            if (pIndex >= this._LogGrpinfo.Count)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive match against the visible list box only, so entries hidden by the
        /// logged filter are not seen.
        /// </summary>
        private bool IsItemInlbLoggedTagsAlreadyPresent(string Item)
        {
            for (int i = 0; i < this.lbDataLogger_LogTags.Items.Count; i++)
            {
                if (Item == Convert.ToString(this.lbDataLogger_LogTags.Items[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when every group has at least one logged tag. It returns false as soon
        /// as one group has zero, and returns true when the list is empty. Callers use the result
        /// to lock the data type box and to decide whether to push the settings out.
        /// </summary>
        private bool IsLoggedTagsPresentInAnyGroups()
        {
            for (int i = 0; i < this._LogGrpinfo.Count; i++)
            {
                // A single empty group is enough to make the whole check false.
                if (Convert.ToInt32(this._LogGrpinfo[i].LoggedTags) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Searches all groups in _tagList, up to each group's LoggedTags count.
        /// </summary>
        private bool IsTagAlreadyPresentinDataLogger(int pTagID)
        {
            // _tagList is null until DataLogger_Load creates it, so text changes that rebuild the
            // defined list before load treat every tag as unused.
            if ((this._LogGrpinfo != null) && (this._tagList != null))
            {
                for (int i = 0; i < this._LogGrpinfo.Count; i++)
                {
                    for (int j = 0; j < this._LogGrpinfo[i].LoggedTags; j++)
                    {
                        if (this._tagList[i, j] == pTagID)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only one of the two lists can hold a selection. This sets the buttons to match.
        /// </summary>
        private void lbDataLogger_DefinedTags_Click(object sender, EventArgs e)
        {
            if (this.lbDataLogger_LogTags.SelectedItems.Count > 0)
            {
                this.lbDataLogger_LogTags.SelectedItems.Clear();
            }
            this.btDataLogger_Delete.Enabled = false;
            this.btDataLogger_Add.Enabled = true;
        }

        /// <summary>
        /// Starts a drag of the selected defined tags. lbDataLogger_LogTags_DragDrop handles the
        /// drop.
        /// </summary>
        private void lbDataLogger_DefinedTags_MouseDown(object sender, MouseEventArgs e)
        {
            this.lbDataLogger_DefinedTags_Click(null, null);
            ListBox selected = (ListBox) sender;
            // DoDragDrop blocks until the drag ends. The drop handler adds the defined list's
            // current selection and does not read the dragged data.
            base.DoDragDrop(selected.SelectedItems, DragDropEffects.All);
        }

        private void lbDataLogger_DefinedTags_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Switching groups: the visible lists are cleared, then the new group is loaded and saved.
        /// Only Load sets _iGroupIndex, to -1, so the outgoing group is not saved here: it was
        /// stored as it was edited (Add, Delete, Up, Down and the boxes' handlers).
        /// </summary>
        private void lbDataLogger_Groups_Click(object sender, EventArgs e)
        {
            this.txtbxLoggedTags.Text = "Enter tag name..";
            this.txtbxDefinedTags.Text = "Enter tag name..";
            if (this.lbDataLogger_Groups.SelectedIndex > -1)
            {
                if ((this._iGroupIndex > -1) && (this._iGroupIndex < this.lbDataLogger_Groups.Items.Count))
                {
                    this.GetDataLoggerGroupsInfo(this._iGroupIndex);
                    this.SetDataLoggerGroupsInfo(this._iGroupIndex);
                }
                // The list and its array are cleared before loading, so the duplicate check in
                // GetDataLoggerGroupsInfo only sees the new group's tags.
                this.lbDataLogger_LogTags.Items.Clear();
                this._arrLoggedTagsList.Clear();
                // The Frequency Tag mode is offered only for the first group. It is restored when
                // group 1 is selected and removed for the others. This changes the item count that
                // the mode mapping depends on.
                if ((this.lbDataLogger_Groups.SelectedIndex == 0) && (this.cbDataLogger_LogMode.Items.Count < 6))
                {
                    this.AddDataLoggerLogModes();
                }
                else if ((this.cbDataLogger_LogMode.Items.Count > 3) && (this.lbDataLogger_Groups.SelectedIndex != 0))
                {
                    this.cbDataLogger_LogMode.Items.Remove(this._DataLoggerResMngr.GetString("strFrequencyTag"));
                }
                this.txtbxLoggedTags.Text = "Enter tag name..";
                // Loading and then saving right away makes the entry and its _tagList row match
                // the controls, and adds an entry when the index had none.
                this.GetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                this.gbDataLogger_Groups.Enabled = true;
                this.groupBox1.Enabled = true;
                this.gbDataLogger_Groups.Text = Convert.ToString(this.lbDataLogger_Groups.SelectedItem);
            }
            else
            {
                this.gbDataLogger_Groups.Enabled = false;
                this.gbDataLogger_Groups.Text = "";
            }
            // After a switch neither list has a selection, so Add is disabled and Delete is
            // disabled by the call below.
            this.btDataLogger_Add.Enabled = false;
            this.lbDataLogger_DefinedTags.SelectedItems.Clear();
            this.lbDataLogger_LogTags.SelectedItems.Clear();
            this.DeleteButtonEnableDisable();
        }

        /// <summary>
        /// Clears both filters before switching so the new group's tag list is not filtered by old
        /// text.
        /// </summary>
        private void lbDataLogger_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.llPrintPropertiesEnableDisable();
            this.InputDefinedTagname = this.txtbxDefinedTags.Text = "Enter tag name..";
            this.InputLoggedTagname = this.txtbxLoggedTags.Text = "Enter tag name..";
            // SelectedIndexChanged and Click are both wired, so a mouse click that changes the
            // group runs the click handler twice.
            this.lbDataLogger_Groups_Click(sender, e);
        }

        private void lbDataLogger_LogTags_Click(object sender, EventArgs e)
        {
            if (this.lbDataLogger_DefinedTags.SelectedItems.Count > 0)
            {
                this.lbDataLogger_DefinedTags.SelectedItems.Clear();
            }
            this.btDataLogger_Add.Enabled = false;
            this.btDataLogger_Delete.Enabled = true;
            // Up is disabled when the first selected row is at the top and Down when the last
            // selected row is at the bottom. Example: five rows with rows 0 and 2 selected disable
            // Up and enable Down.
            if ((this.lbDataLogger_LogTags.SelectedItems.Count > 0) && (this.lbDataLogger_LogTags.SelectedIndices[0] == 0))
            {
                this.btnLoggedTgs_Up.Enabled = false;
            }
            else
            {
                this.btnLoggedTgs_Up.Enabled = true;
            }
            if ((this.lbDataLogger_LogTags.SelectedItems.Count > 0) && (this.lbDataLogger_LogTags.SelectedIndices[this.lbDataLogger_LogTags.SelectedIndices.Count - 1] == (this.lbDataLogger_LogTags.Items.Count - 1)))
            {
                this.btnLoggedTgs_Down.Enabled = false;
            }
            else
            {
                this.btnLoggedTgs_Down.Enabled = true;
            }
        }

        /// <summary>
        /// A drop runs the same steps as the Add button. Dropping with nothing selected only sets a
        /// flag, and the error is shown when the drag leaves.
        /// </summary>
        private void lbDataLogger_LogTags_DragDrop(object sender, DragEventArgs e)
        {
            if (this.lbDataLogger_DefinedTags.SelectedIndex > -1)
            {
                this._flagtagg8thn30 = false;
                this.AddDefinedTagsToLoggedTags();
                this.SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);
                if (this.IsLoggedTagsPresentInAnyGroups())
                {
                    this.gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    this.gbDataLogger_DataType.Enabled = true;
                }
                this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            }
            else
            {
                this._dataLoggerShowErrorMessage = true;
            }
            this.DeleteButtonEnableDisable();
            this.llPrintPropertiesEnableDisable();
        }

        private void lbDataLogger_LogTags_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over the logged list is accepted as a copy; the drop handler works from the
            // defined list's selection.
            e.Effect = DragDropEffects.Copy;
        }

        private void lbDataLogger_LogTags_DragLeave(object sender, EventArgs e)
        {
            if (this._dataLoggerShowErrorMessage)
            {
                this.ShowErrorMessage(5);
                this._dataLoggerShowErrorMessage = false;
            }
        }

        private void lbDataLogger_LogTags_MouseDown(object sender, MouseEventArgs e)
        {
            this.lbDataLogger_LogTags_Click(null, null);
        }

        /// <summary>
        /// The data type is locked while the selected group has logged tags, and the box title
        /// names the group.
        /// </summary>
        private void llPrintPropertiesEnableDisable()
        {
            // With no group selected the box state and its title are left as they are.
            if (this.lbDataLogger_Groups.SelectedIndex > -1)
            {
                if (this.lbDataLogger_LogTags.Items.Count != 0)
                {
                    this.gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    this.gbDataLogger_DataType.Enabled = true;
                }
                this.gbDataLogger_DataType.Text = this._dataType + " of " + Convert.ToString(this.lbDataLogger_Groups.SelectedItem);
            }
        }

        /// <summary>
        /// Changes the group count. Shrinking is refused when the last group has a logging task, or
        /// when any tag of a removed group is used by the historical trend. Each call adds or
        /// removes the entries beyond the new count in _LogGrpinfo.
        /// </summary>
        private void nudDataLogger_NoofGroups_ValueChanged(object sender, EventArgs e)
        {
            int index = 0;
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if (this.nudDataLogger_NoofGroups.Value < this._LogGrpinfo.Count)
            {
                // The index passed is the last existing group's position.
                bool isLoggingTaskPresent = this._isLoggingTaskPresentForGroupExternal(this._LogGrpinfo.Count - 1);
                if (isLoggingTaskPresent)
                {
                    MessageBox.Show(this._DataLoggerResMngr.GetString("strEraseGroupMessage"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Resetting Value re-enters this handler. With the count then equal, it falls
                    // through without adding or removing.
                    this.nudDataLogger_NoofGroups.Value = this._LogGrpinfo.Count;
                    return;
                }
            }
            if (this.nudDataLogger_NoofGroups.Value < this._LogGrpinfo.Count)
            {
                // Walks the groups being dropped from the end. Example: five groups set to three
                // checks the tags of groups 5 and 4, rows 4 and 3 of _tagList.
                for (int j = this._LogGrpinfo.Count; this.nudDataLogger_NoofGroups.Value < j; j--)
                {
                    for (int k = 0; k < this._LogGrpinfo[j - 1].LoggedTags; k++)
                    {
                        if (this._isTagPresentInHistoricalTrend(this._tagList[j - 1, k]))
                        {
                            MessageBox.Show("Tag belong to this group present in Historical Trend", this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.nudDataLogger_NoofGroups.Value = this._LogGrpinfo.Count;
                            return;
                        }
                    }
                }
            }
            if (this.nudDataLogger_NoofGroups.Value > 0M)
            {
                this.lbDataLogger_Groups.Enabled = true;
                // The group list is refilled, which loses its selection.
                this.lbDataLogger_Groups.Items.Clear();
                for (int i = 0; ((decimal) i) < this.nudDataLogger_NoofGroups.Value; i++)
                {
                    string groupName = this._DataLoggerResMngr.GetString("strGroup") + Convert.ToString(i + 1);
                    this.lbDataLogger_Groups.Items.Add(groupName);
                }
            }
            else
            {
                this.lbDataLogger_Groups.Enabled = false;
                this.lbDataLogger_Groups.Items.Clear();
                this.DefaultValueofGroups();
            }
            // index is always 0, so the group box is always disabled and reset here. A later group
            // click enables it. The refilled list has no selection, so the time pickers' handlers
            // write the defaults into no group.
            if ((this.lbDataLogger_Groups.SelectedIndex < 0) || (index == 0))
            {
                this.gbDataLogger_Groups.Enabled = false;
                this.DefaultValueofGroups();
            }
            else
            {
                this.gbDataLogger_Groups.Enabled = true;
            }
            // One group is added per pass until the list reaches the count, so a typed jump of several adds each of them.
            while (this.nudDataLogger_NoofGroups.Value > this._LogGrpinfo.Count)
            {
                item = new CommonConstants.LoggerGroupInfoExternal();
                if ((this._iGroupIndex > -1) && (this._iGroupIndex < this.lbDataLogger_Groups.Items.Count))
                {
                    this.GetDataLoggerGroupsInfo(this._iGroupIndex);
                }
                // A new group starts with a 5-second interval and an empty file name. Only the
                // very first group copies the data type selection.
                item.LoggerFrequencySecond = Convert.ToByte(5);
                if (this._LogGrpinfo.Count == 0)
                {
                    // The first group takes the data type box position as it is.
                    item.DataType = Convert.ToByte(this.cbDataLogger_DataType.SelectedIndex);
                }
                item.LoggingFileName = "";
                this._LogGrpinfo.Add(item);
            }
            if (this.nudDataLogger_NoofGroups.Value < this._LogGrpinfo.Count)
            {
                // Removes the entries beyond Value, from the end: the last one when shrinking by
                // one, groups 2 to 4 when 4 is set to 1.
                while (this.nudDataLogger_NoofGroups.Value < this._LogGrpinfo.Count)
                {
                    this._LogGrpinfo.RemoveAt(this._LogGrpinfo.Count - 1);
                }
            }
            // The visible logged list is emptied because no group is selected after the refill.
            this.lbDataLogger_LogTags.Items.Clear();
            this._arrLoggedTagsList.Clear();
            if (this.nudDataLogger_NoofGroups.Value == 0M)
            {
                this.gbDataLogger_DataType.Enabled = false;
                this.gbDataLogger_DataType.Text = this._dataType;
            }
            if (this.lbDataLogger_Groups.SelectedIndex == -1)
            {
                this.gbDataLogger_DataType.Enabled = false;
                this.gbDataLogger_DataType.Text = this._dataType;
            }
            // The defined list is rebuilt from the groups that remain, so tags of removed groups
            // become available again.
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
        }

        /// <summary>
        /// Restores the grey placeholder when the box is empty or holds only the placeholder.
        /// </summary>
        private void ResetTextBox(TextBox pTxtBx)
        {
            if ((pTxtBx.TextLength == 0) || (pTxtBx.Text.Trim() == "Enter tag name.."))
            {
                pTxtBx.Text = "Enter tag name..";
                pTxtBx.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Returns true when any logged tag is retentive. In IEC mode that is the retentive flag;
        /// in native mode it is a tag with _PLCCode 0 and prefix "R". The check only runs while a
        /// group is selected.
        /// </summary>
        private bool RetentiveTagValidation()
        {
            if ((this.lbDataLogger_Groups.Items.Count > 0) && (this.lbDataLogger_Groups.SelectedItem != null))
            {
                for (int i = 0; i < this._LogGrpinfo.Count; i++)
                {
                    for (int j = 0; j < this._LogGrpinfo[i].LoggedTags; j++)
                    {
                        int tagId = this._tagList[i, j];
                        for (int k = 0; k < this._addTagList.Count; k++)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if ((tagId == ((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagTagID) && (((CommonConstants.Prizm3TagStructure) this._addTagList[k])._IsRetentiveRegister == 1))
                                {
                                    return true;
                                }
                            }
                            else if ((tagId == ((CommonConstants.Prizm3TagStructure) this._addTagList[k])._TagTagID) && (((CommonConstants.Prizm3TagStructure) this._addTagList[k])._PLCCode == 0))
                            {
                                if (((CommonConstants.Prizm3TagStructure) this._addTagList[k])._strPrefix == "R")
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the controls into group pGroupIndex, adding the entry if it does not exist yet,
        /// and rewrites that group's row in _tagList from the list box. The list box must be
        /// unfiltered, or hidden tags are lost from the row.
        /// </summary>
        private void SetDataLoggerGroupsInfo(int pGroupIndex)
        {
            int count = 0;
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            // LoggedTags is a byte, so the count is limited to 255. The 30-tag limit keeps it well
            // below that.
            item.LoggedTags = Convert.ToByte(this.lbDataLogger_LogTags.Items.Count);
            // Forcing Power Up keeps the mode mapping below from converting -1, and also raises
            // the mode handler.
            if (this.cbDataLogger_LogMode.SelectedIndex == -1)
            {
                this.cbDataLogger_LogMode.SelectedIndex = 0;
            }
            // For these products the position is stored as it is; GetDataLoggerGroupsInfo converts
            // stored modes with GetFLLoggerModeIndex when it loads.
            if ((CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || (970 == CommonConstants.ProductIdentifier)) || (920 == CommonConstants.ProductIdentifier))
            {
                item.LoggerMode = Convert.ToByte(this.cbDataLogger_LogMode.SelectedIndex);
            }
            else if (this.cbDataLogger_LogMode.Items.Count == 6)
            {
                item.LoggerMode = Convert.ToByte(this.cbDataLogger_LogMode.SelectedIndex);
            }
            else if (this.cbDataLogger_LogMode.SelectedIndex <= 2)
            {
                item.LoggerMode = Convert.ToByte(this.cbDataLogger_LogMode.SelectedIndex);
            }
            else
            {
                item.LoggerMode = Convert.ToByte((int) (this.cbDataLogger_LogMode.SelectedIndex + 1));
            }
            // For mode 3 on other products the pickers are not read, so the new entry's times stay
            // unset.
            if ((item.LoggerMode != 3) || (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || (970 == CommonConstants.ProductIdentifier)) || (920 == CommonConstants.ProductIdentifier))
            {
                item.LoggerFrequencyHour = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Hour);
                item.LoggerFrequencyMinute = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Minute);
                item.LoggerFrequencySecond = Convert.ToByte(this.dtpDataLogger_LogEvery.Value.Second);
                item.LoggerStartTimeHour = Convert.ToByte(this.dtpDataLogger_LogStart.Value.Hour);
                item.LoggerStartTimeMinute = Convert.ToByte(this.dtpDataLogger_LogStart.Value.Minute);
                item.LoggerStartTimeSecond = Convert.ToByte(this.dtpDataLogger_LogStart.Value.Second);
                item.LoggerStopTimeHour = Convert.ToByte(this.dtpDataLogger_LogStop.Value.Hour);
                item.LoggerStopTimeMinute = Convert.ToByte(this.dtpDataLogger_LogStop.Value.Minute);
                item.LoggerStopTimeSecond = Convert.ToByte(this.dtpDataLogger_LogStop.Value.Second);
                // Mode 5, or mode 3 while the list shows Event Based, stores the chosen event in
                // Reserved3.
                if ((item.LoggerMode == 5) || ((item.LoggerMode == 3) && (this.cbDataLogger_LogMode.Text == this._DataLoggerResMngr.GetString("strEventBased"))))
                {
                    item.Reserved3 = Convert.ToByte(this.cbDatalogger_LoggingEvent.SelectedIndex);
                }
                else if (((item.LoggerMode == 3) && CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier)) || (970 == CommonConstants.ProductIdentifier) || (920 == CommonConstants.ProductIdentifier))
                {
                    item.Reserved3 = Convert.ToByte(this.cbDatalogger_LoggingEvent.SelectedIndex);
                }
            }
            // The data type is stored as the code, converted from the combo box position.
            item.DataType = Convert.ToByte(this.GetDataTypeGUIToCore(this.cbDataLogger_DataType.SelectedIndex));
            item.LoggingFileName = this.txtbxFileName.Text;
            // An index at or past the end appends a new entry; otherwise the group's entry is
            // replaced by the new item, so fields this method does not set are reset.
            if (pGroupIndex >= this._LogGrpinfo.Count)
            {
                this._LogGrpinfo.Add(item);
                if (this.cbDataLogger_LoggingBit.SelectedIndex > -1)
                {
                    this._dataLoggerLoggingBitTagId[this._LogGrpinfo.Count - 1] = ((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[this.cbDataLogger_LoggingBit.SelectedIndex])._TagTagID;
                }
            }
            else
            {
                this._LogGrpinfo[pGroupIndex] = item;
                if (this.cbDataLogger_LoggingBit.SelectedIndex > -1)
                {
                    this._dataLoggerLoggingBitTagId[pGroupIndex] = ((CommonConstants.Prizm3TagStructure) this._dataLogger_LoggingBitTags[this.cbDataLogger_LoggingBit.SelectedIndex])._TagTagID;
                }
            }
            // For bit-triggered groups the entry is written a second time and the control bit id
            // is stored.
            if ((item.LoggerMode == 4) || ((item.LoggerMode == 2) && (this.cbDataLogger_LogMode.Text == this._DataLoggerResMngr.GetString("strBitTask"))))
            {
                if (pGroupIndex >= this._LogGrpinfo.Count)
                {
                    this._LogGrpinfo.Add(item);
                    if (this.cbGroupControlBit.SelectedIndex > -1)
                    {
                        this._groupControlBitTagsId[this._LogGrpinfo.Count - 1] = ((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[this.cbGroupControlBit.SelectedIndex])._TagTagID;
                    }
                }
                else
                {
                    this._LogGrpinfo[pGroupIndex] = item;
                    if (this.cbGroupControlBit.SelectedIndex > -1)
                    {
                        this._groupControlBitTagsId[pGroupIndex] = ((CommonConstants.Prizm3TagStructure) this._groupControlBitTags[this.cbGroupControlBit.SelectedIndex])._TagTagID;
                    }
                }
            }
            count = 0;
            string tagName = "";
            // Only the first count cells of the row are rewritten. Cells past the new count keep
            // old ids, and readers stop at LoggedTags.
            for (int i = 0; i < this.lbDataLogger_LogTags.Items.Count; i++)
            {
                for (int j = 0; j < this._addTagList.Count; j++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        tagName = ((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagName;
                    }
                    else
                    {
                        tagName = ((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[j])._TagName.ToString() + ")";
                    }
                    if (this.lbDataLogger_LogTags.Items[i].ToString() == tagName)
                    {
                        // The row follows list box order, not _addTagList order. Example: the list
                        // shows B then A, with A id 5 and B id 9, so the row becomes 9 then 5,
                        // which is how Up and Down change the saved order.
                        this._tagList[pGroupIndex, count] = this.GetTagId(this._addTagList, tagName);
                        count++;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the id of the tag whose display text matches the frequency tag combo box. Errors
        /// are logged, not rethrown.
        /// </summary>
        private void SetTimeTags()
        {
            try
            {
                // The last tag with matching text wins; with no match _iFrequencyTag keeps its
                // previous value.
                for (int i = 0; i < this._addTagList.Count; i++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (this.cbDataLogger_FrequencyTag.Text == ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName.ToString())
                        {
                            this._iFrequencyTag = ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagTagID;
                        }
                    }
                    else if (this.cbDataLogger_FrequencyTag.Text == (((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagName.ToString() + ")"))
                    {
                        this._iFrequencyTag = ((CommonConstants.Prizm3TagStructure) this._addTagList[i])._TagTagID;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionLogger.Operationslog(exception, "Error occurred while setting Time tags", "Datalogger Error");
            }
        }

        private void SetToolTips()
        {
            // IEC mode shows the IEC type names and native mode the native register and bit types.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.tlTipDataTypes.SetToolTip(this.cbMemoryUsedInKB, this.strIECTooltip4byteRegs);
                this.tlTipDataTypes.SetToolTip(this.cbDataLogClearBit, this.strIECTooltipBits);
                this.tlTipDataTypes.SetToolTip(this.cbDeviceSafeRemoveBit, this.strIECTooltipBits);
                this.tlTipDataTypes.SetToolTip(this.cbGroupControlBit, this.strIECTooltipBits);
            }
            else
            {
                this.tlTipDataTypes.SetToolTip(this.cbMemoryUsedInKB, this.strNativeTooltip4byteRegs);
                this.tlTipDataTypes.SetToolTip(this.cbDataLogClearBit, this.strNativeTooltipBits);
                this.tlTipDataTypes.SetToolTip(this.cbDeviceSafeRemoveBit, this.strNativeTooltipBits);
                this.tlTipDataTypes.SetToolTip(this.cbGroupControlBit, this.strNativeTooltipBits);
            }
        }

        /// <summary>
        /// Codes: 1 already present, 2 more than 30 tags, 3 wrong data type, 4 used in historical
        /// trend, 5 no defined tag selected, 6 no logged tag selected. Code 2 shows only once until
        /// _flagtagg8thn30 is reset.
        /// </summary>
        private void ShowErrorMessage(int pIndex)
        {
            // Any code outside 1 to 6 shows nothing.
            switch (pIndex)
            {
                case 1:
                    MessageBox.Show(this, this._DataLoggerResMngr.GetString("strTagAlreadyPresent"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;

                case 2:
                    if (!this._flagtagg8thn30)
                    {
                        MessageBox.Show(this, this._DataLoggerResMngr.GetString("strAddThirtyItems"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    this._flagtagg8thn30 = true;
                    break;

                case 3:
                    MessageBox.Show(this, this._DataLoggerResMngr.GetString("strDataTypeDiff"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;

                case 4:
                    MessageBox.Show(this, this._DataLoggerResMngr.GetString("strPrintingTagAlreadyPresent"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;

                case 5:
                    MessageBox.Show(this, this._DataLoggerResMngr.GetString("strSelectDefinedTags"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;

                case 6:
                    MessageBox.Show(this, this._DataLoggerResMngr.GetString("strSelectLoggedTags"), this._DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        /// <summary>
        /// Focus by keyboard selects all and clears the placeholder. Focus by mouse is left to
        /// MouseUp, so the click does not undo the selection.
        /// </summary>
        private void txtbxDefinedTags_GotFocus(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.None)
            {
                this.txtbxDefinedTags.SelectAll();
                this.alreadyFocused_TxtdefinedTags = true;
                if (this.txtbxDefinedTags.Text == "Enter tag name..")
                {
                    this.txtbxDefinedTags.Text = "";
                }
                this.txtbxDefinedTags.ForeColor = Color.Black;
            }
        }

        private void txtbxDefinedTags_Leave(object sender, EventArgs e)
        {
            // Clearing the flag lets the next mouse click select all again; ResetTextBox restores
            // the placeholder when the box is empty.
            this.alreadyFocused_TxtdefinedTags = false;
            this.ResetTextBox(this.txtbxDefinedTags);
        }

        /// <summary>
        /// On the first click after focus, selects all and clears the placeholder. Later clicks
        /// leave the caret where the user put it.
        /// </summary>
        private void txtbxDefinedTags_MouseUp(object sender, MouseEventArgs e)
        {
            if (!this.alreadyFocused_TxtdefinedTags && ((this.txtbxDefinedTags.SelectionLength == 0) || (this.txtbxDefinedTags.Text == "Enter tag name..")))
            {
                this.alreadyFocused_TxtdefinedTags = true;
                if (this.txtbxDefinedTags.Text == "Enter tag name..")
                {
                    this.txtbxDefinedTags.Text = "";
                }
                this.txtbxDefinedTags.ForeColor = Color.Black;
                this.txtbxDefinedTags.SelectAll();
            }
        }

        /// <summary>
        /// Each keystroke rebuilds the defined list with the new prefix filter.
        /// </summary>
        private void txtbxDefinedTags_TextChanged(object sender, EventArgs e)
        {
            // The filter is the trimmed text, so leading and trailing spaces do not affect the
            // match.
            this.InputDefinedTagname = this.txtbxDefinedTags.Text.Trim();
            this.AddTagsinTagList(this.cbDataLogger_DataType.Text, this._addTagList);
            if (this.InputDefinedTagname == "Enter tag name..")
            {
                this.ResetTextBox(this.txtbxDefinedTags);
            }
            else
            {
                this.txtbxDefinedTags.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// File names must be unique across groups, ignoring case. Empty names are skipped.
        /// </summary>
        private void txtbxFileName_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < this._LogGrpinfo.Count; i++)
            {
                // Each pair is compared once, so three groups named Log, log and LOG give three
                // messages. The check reads the stored names, which txtbxFileName_TextChanged
                // keeps current.
                for (int j = i + 1; j < this._LogGrpinfo.Count; j++)
                {
                    if (this._LogGrpinfo[i].LoggingFileName.ToUpper().Equals(this._LogGrpinfo[j].LoggingFileName.ToUpper()) && (this._LogGrpinfo[i].LoggingFileName != ""))
                    {
                        MessageBox.Show(this._DataLoggerResMngr.GetString("strFileNamePresent"), this._DataLoggerResMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtbxFileName.Focus();
                        this.txtbxFileName.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the file name straight into the selected group so the duplicate check sees it.
        /// </summary>
        private void txtbxFileName_TextChanged(object sender, EventArgs e)
        {
            CommonConstants.LoggerGroupInfoExternal item = new CommonConstants.LoggerGroupInfoExternal();
            if ((this.lbDataLogger_Groups.Items.Count > 0) && ((this.lbDataLogger_Groups.SelectedIndex < this._LogGrpinfo.Count) && (this.lbDataLogger_Groups.SelectedIndex > -1)))
            {
                item = this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                item.LoggingFileName = this.txtbxFileName.Text;
                this._LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = item;
            }
        }

        /// <summary>
        /// Same keyboard-focus behaviour as txtbxDefinedTags_GotFocus, for the logged filter.
        /// </summary>
        private void txtbxLoggedTags_GotFocus(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.None)
            {
                this.txtbxLoggedTags.SelectAll();
                this.alreadyFocused_TxtLoggedTags = true;
                if (this.txtbxLoggedTags.Text == "Enter tag name..")
                {
                    this.txtbxLoggedTags.Text = "";
                }
                this.txtbxLoggedTags.ForeColor = Color.Black;
            }
        }

        private void txtbxLoggedTags_Leave(object sender, EventArgs e)
        {
            this.alreadyFocused_TxtLoggedTags = false;
            this.ResetTextBox(this.txtbxLoggedTags);
        }

        /// <summary>
        /// Same first-click rule as txtbxDefinedTags_MouseUp, for the logged filter.
        /// </summary>
        private void txtbxLoggedTags_MouseUp(object sender, MouseEventArgs e)
        {
            if (!this.alreadyFocused_TxtLoggedTags && ((this.txtbxLoggedTags.SelectionLength == 0) || (this.txtbxLoggedTags.Text == "Enter tag name..")))
            {
                this.alreadyFocused_TxtLoggedTags = true;
                if (this.txtbxLoggedTags.Text == "Enter tag name..")
                {
                    this.txtbxLoggedTags.Text = "";
                }
                this.txtbxLoggedTags.ForeColor = Color.Black;
                this.txtbxLoggedTags.SelectAll();
            }
        }

        /// <summary>
        /// Rebuilds the visible logged list from _arrLoggedTagsList with the prefix filter. The
        /// array stays the full list for the group. In native mode the filter matches the name
        /// inside the brackets.
        /// </summary>
        private void txtbxLoggedTags_TextChanged(object sender, EventArgs e)
        {
            // Example in native mode with the filter sp: entries R100(Speed) and R102(Level) leave
            // only R100(Speed), because the name inside the brackets is tested.
            this.InputLoggedTagname = this.txtbxLoggedTags.Text.Trim();
            this.lbDataLogger_LogTags.Items.Clear();
            string tagName = "";
            for (int i = 0; i < this._arrLoggedTagsList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (((this.InputLoggedTagname == "Enter tag name..") || (this.InputLoggedTagname == "")) || this._arrLoggedTagsList[i].ToString().ToLower().StartsWith(this.InputLoggedTagname.ToLower()))
                    {
                        this.lbDataLogger_LogTags.Items.Add(this._arrLoggedTagsList[i].ToString());
                    }
                }
                else
                {
                    tagName = this.getTagNameFromAnimation(this._arrLoggedTagsList[i].ToString());
                    if (((this.InputLoggedTagname == "Enter tag name..") || (this.InputLoggedTagname == "")) || tagName.ToLower().StartsWith(this.InputLoggedTagname.ToLower()))
                    {
                        this.lbDataLogger_LogTags.Items.Add(this._arrLoggedTagsList[i].ToString());
                    }
                }
            }
            if (this.InputLoggedTagname == "Enter tag name..")
            {
                this.ResetTextBox(this.txtbxLoggedTags);
            }
            else
            {
                this.txtbxLoggedTags.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// True after a successful OK and false after Cancel.
        /// </summary>
        public bool IsDataLoggerSaved
        {
            get
            {
                return this._saveDatalogger;
            }
            set
            {
                this._saveDatalogger = value;
            }
        }

        /// <summary>
        /// The list object itself is kept, and AddDataLogClearBitTags narrows it in place to
        /// _NodeID 0 entries, so the owner's list changes too. It must be set before the control
        /// loads.
        /// </summary>
        public ArrayList DataLogClearBitTags
        {
            get
            {
                return this._dataLogClearBitTags;
            }
            set
            {
                this._dataLogClearBitTags = value;
            }
        }

        /// <summary>
        /// Id of the chosen clear bit; -1 or an unknown id makes the combo box fall back to its
        /// first entry.
        /// </summary>
        public int DataLogClearBitTag
        {
            get
            {
                return this._dataLogClearBitTagsId;
            }
            set
            {
                this._dataLogClearBitTagsId = value;
            }
        }

        /// <summary>
        /// Narrowed in place like DataLogClearBitTags and needed before the control loads.
        /// </summary>
        public ArrayList DeviceSafeRemovelBitTags
        {
            get
            {
                return this._deviceSafeRemovelBitTags;
            }
            set
            {
                this._deviceSafeRemovelBitTags = value;
            }
        }

        /// <summary>
        /// Id of the chosen safe-removal bit, with the same fallback as DataLogClearBitTag.
        /// </summary>
        public int DeviceSafeRemovelBitTag
        {
            get
            {
                return this._deviceSafeRemovelBitTagsId;
            }
            set
            {
                this._deviceSafeRemovelBitTagsId = value;
            }
        }

        /// <summary>
        /// Assign before load: its Count sets the number of columns of _tagList.
        /// </summary>
        public ArrayList GetTagAdderess
        {
            get
            {
                return this._addTagList;
            }
            set
            {
                this._addTagList = value;
            }
        }

        /// <summary>
        /// The owner's group list is used directly, so edits, OK's trim and the DataType
        /// conversions at load all change it.
        /// </summary>
        public List<CommonConstants.LoggerGroupInfoExternal> GetLoggerGrpInfo
        {
            get
            {
                return this._LogGrpinfo;
            }
            set
            {
                this._LogGrpinfo = value;
            }
        }

        /// <summary>
        /// Narrowed in place like DataLogClearBitTags.
        /// </summary>
        public ArrayList GroupControlBitTags
        {
            get
            {
                return this._groupControlBitTags;
            }
            set
            {
                this._groupControlBitTags = value;
            }
        }

        /// <summary>
        /// Per-group control bit ids; an array set here needs a slot for each group position in
        /// use.
        /// </summary>
        public int[] GroupControlBitTag
        {
            get
            {
                return this._groupControlBitTagsId;
            }
            set
            {
                this._groupControlBitTagsId = value;
            }
        }

        /// <summary>
        /// Per-group logging-bit ids; an array set here needs a slot for each group position in
        /// use.
        /// </summary>
        public int[] LoggingBitTagId
        {
            get
            {
                return this._dataLoggerLoggingBitTagId;
            }
            set
            {
                this._dataLoggerLoggingBitTagId = value;
            }
        }

        /// <summary>
        /// Narrowed in place to _NodeID 0 entries when the control loads.
        /// </summary>
        public ArrayList LoggingBitTags
        {
            get
            {
                return this._dataLogger_LoggingBitTags;
            }
            set
            {
                this._dataLogger_LoggingBitTags = value;
            }
        }

        /// <summary>
        /// 1 for the first logging device entry, otherwise 2.
        /// </summary>
        public byte LoggingType
        {
            get
            {
                return this._loggingType;
            }
            set
            {
                this._loggingType = value;
            }
        }

        public byte MemoryFull
        {
            get
            {
                return this._memFull;
            }
            set
            {
                this._memFull = value;
            }
        }

        public byte MemorySize
        {
            get
            {
                return this._memSize;
            }
            set
            {
                this._memSize = value;
            }
        }

        public ArrayList MemoryUesdRegTags
        {
            get
            {
                return this._memoryUesdRegTags;
            }
            set
            {
                this._memoryUesdRegTags = value;
            }
        }

        public int MemoryUesdRegTag
        {
            get
            {
                return this._memoryUesdRegTagsId;
            }
            set
            {
                this._memoryUesdRegTagsId = value;
            }
        }

        /// <summary>
        /// Stored and returned; the product checks in this control read CommonConstants instead.
        /// </summary>
        public int ProductID
        {
            get
            {
                return this._pProductID;
            }
            set
            {
                this._pProductID = value;
            }
        }

        public byte PrintDuration
        {
            get
            {
                return this._btPrintDuration;
            }
            set
            {
                this._btPrintDuration = value;
            }
        }

        /// <summary>
        /// Tag id of the frequency tag, turned into and out of the combo selection by GetTimeTags
        /// and SetTimeTags.
        /// </summary>
        public int FrequencyTag
        {
            get
            {
                return this._iFrequencyTag;
            }
            set
            {
                this._iFrequencyTag = value;
            }
        }

        public List<int> LoggedTags
        {
            get
            {
                return this._LogTags;
            }
            set
            {
                this._LogTags = value;
            }
        }

        /// <summary>
        /// DataLogger_Load replaces this array with a new 50-row grid, so a grid set before load is
        /// discarded; the filled grid is available after load and OK.
        /// </summary>
        public int[,] Taglist
        {
            get
            {
                return this._tagList;
            }
            set
            {
                this._tagList = value;
            }
        }

        /// <summary>
        /// Set before load to open on a particular group or tab; DataLogger_Load reads it with
        /// TagUsageGroupNo.
        /// </summary>
        public bool TagUsage
        {
            set
            {
                this._dataLoggerBlTagUsage = value;
            }
        }

        public int TagUsageGroupNo
        {
            set
            {
                this._dataLoggeriTagUsageGroupId = value;
            }
        }

        /// <summary>
        /// Six slots by default, stored and returned by this property.
        /// </summary>
        public int[] TimeTags
        {
            get
            {
                return this._btTimeTags;
            }
            set
            {
                this._btTimeTags = value;
            }
        }

        /// <summary>
        /// Returns the tag ids logged in the group at the given index, or null when there are none.
        /// </summary>
        public delegate List<int> AddLoggedTags(int gGroupIndex);

        public delegate void DiscardDataLoggerChanges();

        /// <summary>
        /// Receives the 0-based index of the last group and returns whether a logging task uses it.
        /// </summary>
        public delegate bool IsLoggingTaskPresentForGroup(int piGroupNo);

        public delegate bool IsPrintTagsPresent();

        public delegate bool IsTagPresentInHistoricalTrend(int TagId);

        public delegate void SetDataloggerInformation();
    }
}

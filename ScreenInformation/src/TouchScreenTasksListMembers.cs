using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Constructor, events and fields of the touch screen tasks dialog that its other pieces use.
    /// The property editors of the buttons fill the public lists after construction, so every list
    /// exists from the start.
    /// </summary>
    public partial class TouchScreenTasksList
    {
        #region Events

        // Raised after tags were added from a tag picker, so the host reloads the tag lists; the
        // picker handlers invoke the field.
        private UpdateTagList lr;
        public event UpdateTagList _evntUpdateTagList { add { lr += value; } remove { lr -= value; } }

        // Asked whether printing tags exist for a data logger group (0-based).
        public event IsPrintingTagsPresentforGroup _isPrintingTagsPresentforGroup;

        // Asked whether an internal data logger group (0-based) logs on key task.
        public event IsLoggingModeKeyTask _isLoggingModeKeyTask;

        // Asked whether an external data logger group (0-based) logs on key task.
        public event IsLoggingModeKeyTaskExternal _isLoggingModeKeyTaskExternal;

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private ResourceManager _tstlResource = new ResourceManager(typeof(TouchScreenTasksList));
        private TagSelectionGUI _tagselectionGUI;
        private ToolTip _ttTagList = new ToolTip();
        private IWindowsFormsEditorService _tstlWinFormEdService;

        private List<int> _tstlPressTaskIDList = new List<int>();
        private List<int> _tstlPressedTaskIDList = new List<int>();
        private List<int> _tstlReleasedTaskIDList = new List<int>();
        private ArrayList _tstlScreenNumbersList = new ArrayList();
        private ArrayList _tstlScreenNamesList = new ArrayList();
        private List<int> _tstlPopUpScreenNumbersList = new List<int>();
        private List<string> _tstlPopUpScreenNamesList = new List<string>();
        private bool _tstlOK;

        // Each tag information list holds Prizm3TagStructure entries; the ID list beside it holds
        // their _TagTagID at the same index.
        private ArrayList _tstlRegTagInformationList = new ArrayList();
        private ArrayList _tstlRegTagIDList = new ArrayList();
        private ArrayList _tstlBitTagInformationList = new ArrayList();
        private ArrayList _tstlBitTagIDList = new ArrayList();
        private ArrayList _tstlInternalTwoByteTagInformationList = new ArrayList();
        private ArrayList _tstlInternalTwoByteTagIDList = new ArrayList();
        private ArrayList _tstlBlockNameList = new ArrayList();
        private ArrayList _tstlBlockDescList = new ArrayList();

        private ArrayList TagCDefaultTagList = new ArrayList();
        private ArrayList TagCDefaultTagNameList = new ArrayList();
        private ArrayList TagDDefaultTagList = new ArrayList();
        private ArrayList TagDDefaultTagNameList = new ArrayList();

        private int iNoOfDataloggerGrp;
        private int iNoOfDataloggerGrpExternal;
        private int iNoOfLoggerPrintTags;

        private string strCurrNumberTypeSel = "";
        private string strTag = "";
        private string strTagadd = "";
        private bool _blSkipSettingNumberText;
        private int isdotrepeated;
        private int isminusrepeated;

        #endregion

        /// <summary>
        /// Creates the controls and the filtered tag lists that the load handler refills.
        /// </summary>
        public TouchScreenTasksList()
        {
            InitializeComponent();
            _tstlRegRWBitTaskInfoList = new ArrayList();
            _tstlRegBitTaskInfoList = new ArrayList();
            _tstlRegPrizmPLCTaskInfoList = new ArrayList();
            _tstlRegPrizmTaskInfoList = new ArrayList();
        }

        /// <summary>
        /// A print group task needs printing tags in its data logger group; the host answers.
        /// </summary>
        private bool IsValidGroupInDLogGroup(int piGroupNo)
        {
            return _isPrintingTagsPresentforGroup != null && _isPrintingTagsPresentforGroup(piGroupNo);
        }

        /// <summary>
        /// Whether the external data logger group logs on key task; the host answers.
        /// </summary>
        private bool IsLoggingModeAsKeyTaskInGrp(int piGroupNo)
        {
            return _isLoggingModeKeyTaskExternal != null && _isLoggingModeKeyTaskExternal(piGroupNo);
        }

        /// <summary>
        /// Whether the internal data logger group logs on key task; the host answers.
        /// </summary>
        private bool IsLoggingModeAsKeyTaskInInternalGrp(int piGroupNo)
        {
            return _isLoggingModeKeyTask != null && _isLoggingModeKeyTask(piGroupNo);
        }
    }
}

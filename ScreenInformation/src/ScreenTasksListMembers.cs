using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Constructor, properties, events and fields of the screen tasks dialog (tasks run before
    /// showing, while showing and after hiding a screen) that its other pieces use. The screen
    /// designer and the screen property editor fill the public lists after construction, so every
    /// list exists from the start.
    /// </summary>
    public partial class ScreenTasksList
    {
        #region Events

        // Raised after tags were added from a tag picker, so the host reloads the tag lists; the
        // picker handlers invoke the field.
        private UpdateTagList kk;
        public event UpdateTagList _evntUpdateTagList { add { kk += value; } remove { kk -= value; } }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private ResourceManager _stlResource = new ResourceManager(typeof(ScreenTasksList));
        private TagSelectionGUI _tagselectionGUI;
        private ToolTip _ttTagList = new ToolTip();
        private IWindowsFormsEditorService _stlWinFormEdService;

        private List<int> _stlBeforeShowingTaskIDList = new List<int>();
        private List<int> _stlWhileShowingTaskIDList = new List<int>();
        private List<int> _stlAfterHidingTaskIDList = new List<int>();
        private List<int> _stlScreenNumbersList = new List<int>();
        private List<string> _stlScreenNamesList = new List<string>();
        private bool _stlOK;

        // Each tag information list holds Prizm3TagStructure entries; the ID list beside it holds
        // their _TagTagID at the same index.
        private ArrayList _stlRegTagInformationList = new ArrayList();
        private ArrayList _stlRegTagIDList = new ArrayList();
        private ArrayList _stlTempRegTagInformationList = new ArrayList();
        private ArrayList _stlBitTagInformationList = new ArrayList();
        private ArrayList _stlBitTagIDList = new ArrayList();
        private ArrayList _stlInternalBitTagInformationList = new ArrayList();
        private ArrayList _stlInternalBitTagIDList = new ArrayList();
        private ArrayList _stlInternalTwoByteTagInformationList = new ArrayList();
        private ArrayList _stlInternalTwoByteTagIDList = new ArrayList();
        private ArrayList _stlBlockNameList = new ArrayList();
        private ArrayList _stlBlockDescList = new ArrayList();

        // Filtered tag lists for the task editors, rebuilt by LoadTagInformation_TagSel.
        private ArrayList _stlRegRWBitTaskInfoList = new ArrayList();
        private ArrayList _stlRegRWBitTaskIDList = new ArrayList();
        private ArrayList _stlRegBitTaskInfoList = new ArrayList();
        private ArrayList _stlRegBitTaskIDList = new ArrayList();
        private ArrayList _stlRegPrizmPLCTaskInfoList = new ArrayList();
        private ArrayList _stlRegPrizmPLCTaskIDList = new ArrayList();
        private ArrayList _stlRegPrizmTaskInfoList = new ArrayList();
        private ArrayList _stlRegPrizmTaskIDList = new ArrayList();
        private ArrayList _stlWaitTagList = new ArrayList();

        // Tag picker lists: each tag list is index-aligned with its name list and with the items
        // of the combo it was filled for.
        private ArrayList TagADefaulTagList = new ArrayList();
        private ArrayList TagADefaulTagNameList = new ArrayList();
        private ArrayList TagBDefaultTagList = new ArrayList();
        private ArrayList TagBDefaultTagNameList = new ArrayList();
        private ArrayList TagCDefaultTagList = new ArrayList();
        private ArrayList TagCDefaultTagNameList = new ArrayList();
        private ArrayList TagDDefaultTagList = new ArrayList();
        private ArrayList TagDDefaultTagNameList = new ArrayList();
        private ArrayList TagDefaulTagList = new ArrayList();
        private ArrayList TagDefaulTagNameList = new ArrayList();
        private ArrayList TagDefaulWaitOperandTagList = new ArrayList();
        private ArrayList TagDefaulWaitOperandTagNameList = new ArrayList();
        private ArrayList TagDefaulEnableTagTagList = new ArrayList();
        private ArrayList TagDefaulEnableTagTagNameList = new ArrayList();
        private ArrayList TagDefaulDoneTagTagTagList = new ArrayList();
        private ArrayList TagDefaulDoneTagTagTagNameList = new ArrayList();
        private ArrayList TagDefaulErrorTagTagTagList = new ArrayList();
        private ArrayList TagDefaulErrorTagTagTagNameList = new ArrayList();
        private ArrayList _TempTagList = new ArrayList();
        private ArrayList _TempTagNameList = new ArrayList();

        private string strCurrWaitDataTypeSel = "";
        private string strTag = "";
        private string strTagadd = "";
        private string strWaitTag = "";
        private string strEnableControl = "";
        private bool _blSkipSettingNumberText;
        private bool enablecntrolflag;
        private int _cmbWidth;
        private int isdotrepeated;
        private int isminusrepeated;

        #endregion

        #region Properties

        public List<int> BeforeShowingTaskIDList
        {
            get { return _stlBeforeShowingTaskIDList; }
            set { _stlBeforeShowingTaskIDList = value; }
        }

        public List<int> WhileShowingTaskIDList
        {
            get { return _stlWhileShowingTaskIDList; }
            set { _stlWhileShowingTaskIDList = value; }
        }

        public List<int> AfterHidingTaskIDList
        {
            get { return _stlAfterHidingTaskIDList; }
            set { _stlAfterHidingTaskIDList = value; }
        }

        public List<int> ScreenNumbersList
        {
            get { return _stlScreenNumbersList; }
            set { _stlScreenNumbersList = value; }
        }

        public List<string> ScreenNamesList
        {
            get { return _stlScreenNamesList; }
            set { _stlScreenNamesList = value; }
        }

        /// <summary>
        /// True when the dialog was closed with OK, so the caller takes the task lists back.
        /// </summary>
        public bool OK
        {
            get { return _stlOK; }
            set { _stlOK = value; }
        }

        public ArrayList RegisterTagInformationList
        {
            get { return _stlRegTagInformationList; }
            set { _stlRegTagInformationList = value; }
        }

        /// <summary>
        /// A copy of the register tags that the IEC filter of the task editors restores
        /// RegisterTagInformationList from.
        /// </summary>
        public ArrayList TempRegisterTagInformationList
        {
            get { return _stlTempRegTagInformationList; }
            set { _stlTempRegTagInformationList = value; }
        }

        public ArrayList BitTagInformationList
        {
            get { return _stlBitTagInformationList; }
            set { _stlBitTagInformationList = value; }
        }

        public ArrayList InternalBitTagInformationList
        {
            get { return _stlInternalBitTagInformationList; }
            set { _stlInternalBitTagInformationList = value; }
        }

        public ArrayList InternalTwoByteTagInformationList
        {
            get { return _stlInternalTwoByteTagInformationList; }
            set { _stlInternalTwoByteTagInformationList = value; }
        }

        public ArrayList RegisterTagIDList
        {
            get { return _stlRegTagIDList; }
            set { _stlRegTagIDList = value; }
        }

        public ArrayList BitTagIDList
        {
            get { return _stlBitTagIDList; }
            set { _stlBitTagIDList = value; }
        }

        public ArrayList InternalBitTagIDList
        {
            get { return _stlInternalBitTagIDList; }
            set { _stlInternalBitTagIDList = value; }
        }

        public ArrayList InternalTwoByteTagIDList
        {
            get { return _stlInternalTwoByteTagIDList; }
            set { _stlInternalTwoByteTagIDList = value; }
        }

        public ArrayList BlockNameList
        {
            get { return _stlBlockNameList; }
            set { _stlBlockNameList = value; }
        }

        public ArrayList BlockDescList
        {
            get { return _stlBlockDescList; }
            set { _stlBlockDescList = value; }
        }

        public IWindowsFormsEditorService WindowFormEdService
        {
            get { return _stlWinFormEdService; }
            set { _stlWinFormEdService = value; }
        }

        #endregion

        public ScreenTasksList()
        {
            InitializeComponent();
        }
    }
}

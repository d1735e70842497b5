/*
 * Declares the state of the screen tasks control: the two events raised by OK and Cancel, the task
 * ID lists of the three task lists, the tag information and ID lists the task combos are filled
 * from, and the flags and counters the event handlers share.
 */
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace ComponentList
{
    public partial class TasksControl
    {
        #region Events

        // Raised by OK with the screen number and the three task ID lists; the handlers are kept
        // in the field the OK code invokes.
        private AddTasks addTasks;
        /// <summary>
        /// The add and remove accessors route subscriptions into the private delegate field, so
        /// raising the event means invoking addTasks, which is null while no handler is attached.
        /// </summary>
        public event AddTasks _addTasks { add { addTasks += value; } remove { addTasks -= value; } }

        // Raised by Cancel.
        private CancelTaskControl cancelTaskControl;
        /// <summary>
        /// Same pattern as _addTasks: the handlers live in cancelTaskControl.
        /// </summary>
        public event CancelTaskControl _cancelTaskControl { add { cancelTaskControl += value; } remove { cancelTaskControl -= value; } }

        #endregion

        #region Fields

        /// <summary>
        /// Strings are looked up by the control's type, so every task name, label and list text
        /// comes from its resources. DisplaySelectedTask and AddExistingTasks compare combo text
        /// against these same strings, so the combo items and the dispatch must use the same keys.
        /// </summary>
        private ResourceManager _stlResource = new ResourceManager(typeof(TasksControl));
        private TagSelectionGUI _tagselectionGUI;
        /// <summary>
        /// One tooltip instance serves all the Select Tag buttons set up in TasksControl_Load.
        /// </summary>
        private ToolTip _ttText = new ToolTip();
        private System.Windows.Forms.Design.IWindowsFormsEditorService _stlWinFormEdService;

        private List<int> _stlBeforeShowingTaskIDList = new List<int>();
        private List<int> _stlWhileShowingTaskIDList = new List<int>();
        private List<int> _stlAfterHidingTaskIDList = new List<int>();
        private List<int> _stlScreenNumbersList = new List<int>();
        private List<string> _stlScreenNamesList = new List<string>();
        private bool _stlOK;
        private int iSelScreenNo;
        private int iProductID;

        // Each tag information list holds Prizm3TagStructure entries; the ID list beside it holds
        // their _TagTagID at the same index.
        private ArrayList _stlRegTagInformationList = new ArrayList();
        private ArrayList _stlRegTagIDList = new ArrayList();
        private ArrayList _tempRegTagInformationList = new ArrayList();
        private ArrayList _stlBitTagInformationList = new ArrayList();
        private ArrayList _stlBitTagIDList = new ArrayList();
        private ArrayList _stlInternalBitTagInformationList = new ArrayList();
        private ArrayList _stlInternalBitTagIDList = new ArrayList();
        private ArrayList _stlInternalTwoByteTagInformationList = new ArrayList();
        private ArrayList _stlInternalTwoByteTagIDList = new ArrayList();
        private ArrayList _stlRegRWBitTaskInfoList = new ArrayList();
        private ArrayList _stlRegRWBitTaskIDList = new ArrayList();
        private ArrayList _stlRegBitTaskInfoList = new ArrayList();
        private ArrayList _stlRegBitTaskIDList = new ArrayList();
        private ArrayList _stlRegPrizmPLCTaskInfoList = new ArrayList();
        private ArrayList _stlRegPrizmPLCTaskIDList = new ArrayList();
        private ArrayList _stlRegPrizmTaskInfoList = new ArrayList();
        private ArrayList _stlRegPrizmTaskIDList = new ArrayList();
        private ArrayList _stlWaitTagList = new ArrayList();
        private ArrayList _stlBlockNameList = new ArrayList();
        private ArrayList _stlBlockDescList = new ArrayList();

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
        private ArrayList TagDefaulEnableTagTagList = new ArrayList();
        private ArrayList TagDefaulEnableTagTagNameList = new ArrayList();
        private ArrayList TagDefaulDoneTagTagTagList = new ArrayList();
        private ArrayList TagDefaulDoneTagTagTagNameList = new ArrayList();
        private ArrayList TagDefaulErrorTagTagTagList = new ArrayList();
        private ArrayList TagDefaulErrorTagTagTagNameList = new ArrayList();
        private ArrayList _TempTagList = new ArrayList();
        private ArrayList _TempTagNameList = new ArrayList();
        private ArrayList _TempTagList1 = new ArrayList();
        private ArrayList _TempTagNameList1 = new ArrayList();

        /// <summary>
        /// Holds the number type text that TasksControl_Load reads once the number type combo is
        /// filled.
        /// </summary>
        private string strCurrNumberTypeSel = "";
        private string strCurrWaitDataTypeSel = "";
        private string strTag = "";
        private string strTagadd = "";
        private string strEnableControl = "";
        private bool _blSkipSettingNumberText;
        /// <summary>
        /// Gates cmbTasksList_SelectTask_SelectedIndexChanged. It is true from the constructor and
        /// false during the combo fills of TasksControl_Load, so selecting item 0 there does not
        /// display a task early.
        /// </summary>
        private bool _blCallHandler;
        private bool enablecntrolflag;
        /// <summary>
        /// Scratch width that is reset to 0 before each GetLongestString call and then copied to
        /// the DropDownWidth of the combo or combos being sized.
        /// </summary>
        private int _cmbWidth;
        /// <summary>
        /// isdotrepeated and isminusrepeated are the counters the wait operand key filter uses to
        /// refuse a second '.' or '-'. TasksControl_Load resets both to 0.
        /// </summary>
        private int isdotrepeated;
        private int isminusrepeated;
        private int iGlobalFlag;

        #endregion
    }
}

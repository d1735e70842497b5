/*
 * Holds the shared state of the power-on and global task control: the event the host subscribes
 * to, the two task ID lists handed over on OK, the tag and block lists kept as parallel
 * ArrayLists, the picker lists for the enable, done and error tags, and the flags that the number
 * and list handlers read and set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl
    {
        #region Events

        // Raised with the power-on and global task ID lists after tasks were pasted; the handlers
        // are kept in the field the paste code invokes.
        private AddGlobalPowerOnTask addGlobalPowerOnTask;
        /// <summary>
        /// The explicit add and remove combine handlers into the private delegate field, so inside
        /// the class the field is null until a handler is added; the OK click checks it for null
        /// and then calls it with both ID lists.
        /// </summary>
        public event AddGlobalPowerOnTask _addGlobalPowerOnTask { add { addGlobalPowerOnTask += value; } remove { addGlobalPowerOnTask -= value; } }

        #endregion

        #region Fields

        private TagSelectionGUI _tagselectionGUI;
        /// <summary>
        /// A single ToolTip serves every tag button; Load gives each of them the same "Select Tag"
        /// text.
        /// </summary>
        private ToolTip _tttagList = new ToolTip();

        /// <summary>
        /// These two lists are the ones the OK click passes to the host, power-on first and global
        /// second.
        /// </summary>
        private List<int> _tasksListPowerOnTaskIDList = new List<int>();
        private List<int> _tasksListGlobalTaskIDList = new List<int>();
        private List<int> _tasksListScreenNumbersList = new List<int>();
        private List<string> _tasksListScreenNamesList = new List<string>();
        private List<KeyValuePair<string, int>> AccessZerotasksListScreenNumbersList = new List<KeyValuePair<string, int>>();
        private bool _tasksListOK;
        private bool blGlobalFlag;
        private bool blPowerOnFlag;
        private bool blTaskFlag;
        private int iSelProductID;

        // Each tag information list holds Prizm3TagStructure entries; the ID list beside it holds
        // their _TagTagID at the same index.
        private ArrayList _tasksListRegTagInformationList = new ArrayList();
        private ArrayList _tasksListRegTagIDList = new ArrayList();
        private ArrayList _tempRegTagInformationList = new ArrayList();
        private ArrayList _tasksListBitTagInformationList = new ArrayList();
        private ArrayList _tasksListBitTagIDList = new ArrayList();
        private ArrayList _tasksListInternalBitTagInformationList = new ArrayList();
        private ArrayList _tasksListInternalBitTagIDList = new ArrayList();
        private ArrayList _tasksListInternalTwoByteTagInformationList = new ArrayList();
        private ArrayList _tasksListInternalTwoByteTagIDList = new ArrayList();
        private ArrayList _tasksListRegBitTaskInfoList = new ArrayList();
        private ArrayList _tasksListRegBitTaskIDList = new ArrayList();
        private ArrayList _tasklistRTCToPLC = new ArrayList();
        private ArrayList _tasksListBlockNameList = new ArrayList();
        private ArrayList _tasksListBlockDescList = new ArrayList();

        // Tag picker lists: each tag list is index-aligned with its name list.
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

        /// <summary>
        /// Holds the text of the number type combo; Load sets it and the number type handler
        /// updates it on each change.
        /// </summary>
        private string strCurrNumberTypeSel = "";
        private string strTagadd = "";
        /// <summary>
        /// While true, the number type handler leaves an out-of-range number as typed instead of
        /// replacing it with "0".
        /// </summary>
        private bool _blSkipSettingNumberText;
        private bool enablecntrolflag;
        /// <summary>
        /// Is 1 only while a global row is being shown by its selection handler; it is set back to
        /// 0 afterwards, and also when that handler catches an exception.
        /// </summary>
        private int iGlobalFlag;

        #endregion
    }
}

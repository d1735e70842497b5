/*
 * Declares the global keys control's state: global key entries, task ID lists, screen numbers and
 * names, and tag and task lists kept as information lists beside parallel ID lists.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCGlobalKeys720
    {
        #region Fields

        private TagSelectionGUI _tagselectionGUI;
        // Keypad panel that the designer code fills; it is created here because no part of
        // InitializeComponent creates it.
        private Panel panelKPCL = new Panel();
        /// <summary>
        /// The 2 is only the starting capacity, and the queue grows past it when more buttons are
        /// enqueued.
        /// </summary>
        private Queue<Button> _gkQueue = new Queue<Button>(2);
        private int iSelProductID;

        private List<GlobalKeys> _gkGlobalKeysList = new List<GlobalKeys>();
        private List<int> _gkPressTaskIDList = new List<int>();
        private List<int> _gkPressedTaskIDList = new List<int>();
        private List<int> _gkReleasedTaskIDList = new List<int>();
        private List<int> _gkScreenNumbersList = new List<int>();
        private List<string> _gkScreenNamesList = new List<string>();

        // Each tag information list holds Prizm3TagStructure entries; the ID list beside it holds
        // their _TagTagID at the same index.
        private ArrayList _gkRegTagInformationList = new ArrayList();
        /// <summary>
        /// Any add or removal must touch both lists of a pair at the same index, or a lookup by
        /// position returns the wrong tag ID.
        /// </summary>
        private ArrayList _gkRegTagIDList = new ArrayList();
        private ArrayList _gkBitTagInformationList = new ArrayList();
        private ArrayList _gkBitTagIDList = new ArrayList();
        private ArrayList _gkInternalTwoByteTagInformationList = new ArrayList();
        private ArrayList _gkInternalTwoByteTagIDList = new ArrayList();
        private ArrayList _gkRegRWBitTaskInfoList = new ArrayList();
        private ArrayList _gkRegRWBitTaskIDList = new ArrayList();
        private ArrayList _gkRegBitTaskInfoList = new ArrayList();
        private ArrayList _gkRegBitTaskIDList = new ArrayList();
        private ArrayList _gkRegPrizmPLCTaskInfoList = new ArrayList();
        private ArrayList _gkRegPrizmPLCTaskIDList = new ArrayList();
        private ArrayList _gkRegPrizmTaskInfoList = new ArrayList();
        private ArrayList _gkRegPrizmTaskIDList = new ArrayList();

        /// <summary>
        /// These start as empty strings rather than null, so comparisons and concatenation on them
        /// work before any selection is made.
        /// </summary>
        private string strCurrNumberTypeSel = "";
        private string strTag = "";
        private string strTagadd = "";

        #endregion
    }
}

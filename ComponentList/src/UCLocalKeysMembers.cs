/*
 * Holds the instance state of UCLocalKeys. The state is a keypad panel with four buttons, a
 * two-slot button queue, and the selected product, screen number and key index. It also holds
 * lists of global keys, task IDs, screen numbers and screen names, and paired ArrayLists of tag
 * and task records with their IDs. Every collection and string field starts empty rather than
 * null.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCLocalKeys
    {
        #region Fields

        // Keypad panel and buttons that the designer code lays out; they are created here because
        // no part of InitializeComponent creates them.
        private Panel panelKPCL = new Panel();
        private Button Btn_Milkminder_F1 = new Button();
        private Button Btn_Milkminder_F2 = new Button();
        private Button Btn_Milkminder_F3 = new Button();
        private Button Btn_Milkminder_F4 = new Button();

        /// <summary>
        /// The 2 is only the starting capacity; a Queue grows past it when more buttons are
        /// enqueued.
        /// </summary>
        private Queue<Button> _lkQueue = new Queue<Button>(2);
        /// <summary>
        /// These selection values read as 0, the int default, until something assigns them.
        /// </summary>
        private int iSelProductID;
        private int iScreenNo;
        private int _lkKeyIndex;

        private List<GlobalKeys> _lkGlobalKeysList = new List<GlobalKeys>();
        private List<GlobalKeys> _lkDisableGlobalKeysList = new List<GlobalKeys>();
        private List<int> _lkPressTaskIDList = new List<int>();
        private List<int> _lkPressedTaskIDList = new List<int>();
        private List<int> _lkReleasedTaskIDList = new List<int>();
        private List<int> _lkScreenNumbersList = new List<int>();
        private List<string> _lkScreenNameList = new List<string>();

        // Each tag information list holds Prizm3TagStructure entries; the ID list beside it holds
        // their _TagTagID at the same index.
        private ArrayList _lkRegTagInformationList = new ArrayList();
        private ArrayList _lkRegTagIDList = new ArrayList();
        private ArrayList _lkBitTagInformationList = new ArrayList();
        private ArrayList _lkBitTagIDList = new ArrayList();
        private ArrayList _lkInternalTwoByteTagInformationList = new ArrayList();
        private ArrayList _lkInternalTwoByteTagIDList = new ArrayList();
        /// <summary>
        /// ArrayList stores object, so each element read from these lists must be cast back to its
        /// stored type, and a wrong cast fails only at run time.
        /// </summary>
        private ArrayList _lkRegRWBitTaskInfoList = new ArrayList();
        private ArrayList _lkRegRWBitTaskIDList = new ArrayList();
        private ArrayList _lkRegBitTaskInfoList = new ArrayList();
        private ArrayList _lkRegBitTaskIDList = new ArrayList();

        private string strCurrNumberTypeSel = "";
        private string strTag = "";
        private string strTagadd = "";

        #endregion
    }
}

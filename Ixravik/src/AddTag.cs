/*
 * Holds the state and setup for a dialog that adds or edits tags. The constructor creates empty
 * lists, a resource manager, a dataset and a default project type of Prizm. It then calls
 * InitializeComponent and, only after that, builds ShrinkArea objects from the positions of the
 * controls it created. It also deletes a file named by a resource string if that file exists. The
 * public events let the host supply tag, group and logger operations, and only
 * _GetNextStTagAddress has a handler attached when it is declared. Dispose releases the designer
 * container before the base form is disposed.
 */
#region Using Directives

using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using ClassList;

using IPAddressControlLib;
using ScreenInformation;
using ExpansionConfiguration;
using System.Linq;
#endregion Using Directives

namespace Ixravik
{
    /// <summary>
    /// Dialog for adding and editing tags.
    /// </summary>
    public partial class AddTag : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Designer-created controls stay null until InitializeComponent assigns them, so any
        /// constructor step that reads their Top or Bottom must come after that call.
        /// </summary>
        private Button btnAddTag_Ok;
        private Button btnAddTag_Cancel;
        private Button button1;
        private Button button2;
        private ComboBox cmbAddTag_NodeName;
        private ComboBox cmbAddTag_RegisterCoilType;
        private RadioButton rbtnAddTag_CoilOrBitAddRegister;
        private RadioButton rbtnAddTag_Register;
        private Label lblAddTag_TagType;
        private Label lblAddTag_Register;
        private ComboBox cmbAddTag_Bytes;
        private Label lblAddTag_Bytes;
        private Label lblAddTag_TagName;
        private TextBox tbxAddTag_TagName;
        private Label lblAddTag_RegisterCoilType;
        private Label lblAddTag_Security;
        private ComboBox cmbAddTag_Security;
        private Label lblAddTag_NodeName;
        private Label lblAddTag_RegisterValue;
        private NumericUpDown nudAddTag_RegisterRange;
        private NumericUpDown nudAddTag_BitNumber;
        private RadioButton rbtnAddTag_HighByte;
        private RadioButton rbtnAddTag_LowByte;
        private NumericUpDown nudAddTag_AccessLevel;
        private CheckBox cbxAddTag_LogData;
        private Label lblAddTag_BitNumber;
        private Label lblAddTag_Range;
        private Label lblAddTag_Size;
        private GroupBox gbxAddTag_LowHighByte;
        private Label lblAddTag_AccessLevel;
        private Label lblAddTag_MaxTagNameChar;
        private GroupBox gbxAddTag_TagType;

        /// <summary>
        /// Created empty in the constructor, so they are non-null once the dialog exists.
        /// </summary>
        ArrayList _addTagNodeName;
        ArrayList _addTagProtocol;
        ArrayList _addTagModelName;

        /// <summary>
        /// These mode flags all start false, so a new dialog is in its plain add state until other
        /// code sets them.
        /// </summary>
        bool _blAddTagIsRegisterSelected = false;
        bool _addTagEditTag = false;
        bool _addTagIsSystemTag = false;
        bool _addTagblDefineTag = false;

        /// <summary>
        /// Bound to the AddTag type in the constructor; the constructor reads the "strFileName"
        /// entry through it.
        /// </summary>
        ResourceManager _addTagResources;
        string _addTagTagType = "";
        DataSet _addTagDataSet;
        ProjectType _addTagProjectType;

        string _addTagsstrMinValue2 = "";
        string _addTagsstrMaxValue2 = "";
        string _addTagstrSelValue2 = "";
        string _addTagsPartInformationRange = "";
        bool _isSpecialNodePresent = false;
        bool _isEightByteSupportNode = false;
        
        ShrinkArea _addTagShrinkArea;
        ShrinkArea _addTagShrinkArea2;
        ShrinkArea _addTagShrinkArea3;

        public event TagAddTag _addTagData;

        public event AddTagIsTagAddPresent _addTagIsTagAddPresent;

        public event AddTagIsTagNamePresent _addTagIsTagNamePresent;

        public event AddTagUpdateTagInformation _addTagUpdateInformation;

        // declaration for delegate function
        public event IsTagUsedInDataLogger _isTagUsedInDataLogger;

        /// <summary>
        /// The handler is attached at declaration, a static method in ClassList.CommonFunctions, so
        /// raising this event works with no extra subscriber, and any added subscriber is combined
        /// with it rather than replacing it.
        /// </summary>
        public event AddTagGetNextSTTagAddress _GetNextStTagAddress = new AddTagGetNextSTTagAddress(ClassList.CommonFunctions.AddTagGetNextSTTagAddress);

        public event GetLadderScreenName _getLadderScreenName;

        public event AddTagGroup _addTagAddGroup;

        public event _getTagGroups _addTagGetTagGroups;

        public event Gettaginfo _GETtaginfo;

        public event DeleteTag _DeletetagTagmemoryexceed;

        public event ImportLogixTags _importLogixTags;

        public event UpdateTagName_Controls _updateTagName_Controls;

        public event IsTagUsed _isTagUsed;

        // event for delegate functions to check whether tag or elements of array tag are used in the project
        public event IsArrayElementTagUsed _isArrayElementTagUsed;

        public event UpdateArrayElementTags _updateArrayElementTags;

        /// <summary>
        /// Both structures get fresh default instances in the constructor before any tag data is
        /// loaded into them.
        /// </summary>
        CommonConstants.Prizm3BlockStructure _addTagBlockStructure;
        CommonConstants.Prizm3TagStructure _addTagTagStructure;
        string _addTagPrevTagAddress;
        string _addTagPrevTagName;
        string _addTagPrevType;
        string _addTagstrDefineTagAddress;
        int _addTagUndefinedTagID;
        /// <summary>
        /// Starts at 3 and is not changed anywhere in the constructor.
        /// </summary>
        int _addTagMaxAddLength = 3;

        string strGentrateTagadd = "";
        string strGenrateName = "";
        string _addTagSuffix = "";

        string _addTagstrMinValue;
        string _addTagstrMaxValue;
        string _addTagstrSelValue;
        string _addTagstrBitValue;
        string _addTagstrStartCharacter;

        string strNoofTags = "";

        int _addTagPlcCode = 0; // this variable holds the plcCode associated with the current node

        byte _addTagbtPrevNoOfBytes = 0;   // holds the prev no. of bytes size for the tag
        byte _addTagbtPrevLowHigh = 0;
        string strRegMaxValue;
        long _addTagCurrentLineNum = 0;
        
        Point _addTagStorePositionOfRange2;

        /// <summary>
        /// Starts null, so code that writes through it must first assign it.
        /// </summary>
        StreamWriter _addTagAutoAddTagErrWr = null;

        bool _addTagError = false;

        List<CommonConstants.PLCGeneralInfo> _addTagListPLCGeneralInfo;
        CommonConstants.PLCGeneralInfo _addTagPLCGeneralInfo;

        /// <summary>
        /// The range layout defaults to one part with register number zero; the part types and
        /// lengths below start as "D", "D", empty and 0.
        /// </summary>
        int _addTagNoofParts = 1;
        int _addTagRegNo = 0;
        string _addTagPart1Type = "D"; // stop the first bit type of the range, value will be D or A
        string _addTagPart2Type = "D"; // stop the second bit type of the range, value will be D or A
        string _addTagPartString = "";   // stop the range as string, bit stored in database
        int _addTagPart1Length = 0;   // stop the first part length e.g. length of 34 here is 2
        int _addTagPart2Length = 0;   // stop the second part length e.g. length of DR034A here is 5

        bool _Expansiontagmemoryexceed = false;
        private string _tagDatatype = string.Empty;
        private Label lblAddTag_ReadWriteTag;
        private NumericUpDown nudAddTag_RegisterRange2;
        private Label lbAddTag_Range2;
        private Button btSlaveMapping;
        private TextBox textBoxAscii;
        int AutoaddTag_No = 0;
        int Tagtotalsize = 0;
        int TotalRetentiveTagsize = 0;
        /// <summary>
        /// These lists are created at declaration, so they already exist before the constructor
        /// body runs.
        /// </summary>
        ArrayList Totaltag = new ArrayList();
        ArrayList RetentiveTag = new ArrayList();
        int _TempTagTotalsize = 0;
        bool _autoadd = false;
        int _flag = 0;
        private GroupBox gbxAddTag_AutoAdd;
        private ProgressBar pbAddTag_AutoAdd;
        private Label lbAddTag_AutoAdd;
        private Label lblBlockType;
        private GroupBox gbxAddTag_Global;
        private RadioButton rbtnAddTag_Local;
        private RadioButton rbtnAddTag_Retentive;
        private RadioButton rbtnAddTag_Global;
        private TextBox txtBxInitalValue;
        private Label lblInitalValue;
        private CheckBox cbxAddTag_ShowErrorReport;
        private NumericUpDown nuAddTag_NoOfTag;
        private CheckBox cbxAddTag_AutoAdd;
        private Label lblAddTag_NoOfTags;
        private ComboBox cmbBxBlockType;
        private TextBox txtString_Length;
        private Label lblStringLength;
        private NumericUpDown nuAddTag_StringLength;
        /// <summary>
        /// Created at declaration, so it is never null on a new instance.
        /// </summary>
        private List<CommonConstants.Prizm3TagStructure> _TempaddTagTagStructure_ExpansiontagList = new List<CommonConstants.Prizm3TagStructure>();

        private Button btImport;
        private Label lbl_Maxlength;
        private byte _tagStratonPrevBlockType = 0;
        private string _tagStratonPrevInitalValue = "";
        private int _tagStratonPrevStringLength = 0;

        private bool _addtagIsvmdbparamschanged = false;
        private bool AutoAddMemCheck = false;
        /// <summary>
        /// Starts null, unlike the other lists, so any reader must check it first.
        /// </summary>
        private SortableBindingList<stTagGroup> _lstTagGroup = null;
        private TextBox text_Dim;
        private Label label1;
        private Label label2;
        private Label lblInfoMessage;
        int TagGroupID = 0;
        int PreviousTagGroupID = 0;
        int RetentiveTagMemory = 0;
        int _InstanceMemory = 0;
       
        /// <summary>
        /// The order of steps matters: resources, data holders and the project type are set first,
        /// then the controls are created, and only then are the layout regions measured.
        /// </summary>
        public AddTag()
        {
            _addTagNodeName = new ArrayList();
            _addTagProtocol = new ArrayList();
            _addTagModelName = new ArrayList();
            // ResourceManager(typeof(AddTag)) looks up resources named after the type's full name
            // in the type's assembly.
            _addTagResources = new ResourceManager(typeof(AddTag));
            _addTagDataSet = new DataSet();
            // Prizm is the default project type until other code changes it.
            _addTagProjectType = ProjectType.Prizm;

            // Must run before any line below that reads a control's position, because the controls
            // do not exist until this call.
            InitializeComponent();

            _addTagShrinkArea = new ShrinkArea(this, lblAddTag_Security.Top, btnAddTag_Cancel.Top);
            _addTagShrinkArea.Expanded = false;

            _addTagBlockStructure = new CommonConstants.Prizm3BlockStructure();
            _addTagTagStructure = new CommonConstants.Prizm3TagStructure();

            // The existence check means the delete runs only when the file named by the resource
            // string is present, so each new dialog starts without that file.
            if (File.Exists(_addTagResources.GetString("strFileName")) == true)
                File.Delete(_addTagResources.GetString("strFileName"));
            // One general info instance and an empty list of them are created here; this
            // constructor adds nothing to the list.
            _addTagPLCGeneralInfo = new CommonConstants.PLCGeneralInfo();
            _addTagListPLCGeneralInfo = new List<CommonConstants.PLCGeneralInfo>();
           
            // This assignment replaces the ShrinkArea built above, which still ran its
            // Expanded=false setup before being replaced. The region spans from the top of the tag
            // type group to the top of the auto-add group.
            _addTagShrinkArea = new ShrinkArea(this,gbxAddTag_TagType.Top, gbxAddTag_AutoAdd.Top);
            // Covers the space from below the global/local/retentive group down to three pixels
            // above the OK button. The offset keeps the button's top edge out of the region.
            _addTagShrinkArea2 = new ShrinkArea(this, gbxAddTag_Global.Bottom, btnAddTag_Ok.Top - 3);
            // Covers exactly the vertical span of the global group box. All three regions use
            // positions read once at construction, so later layout changes are not reflected in
            // them.
            _addTagShrinkArea3 = new ShrinkArea(this, gbxAddTag_Global.Top, gbxAddTag_Global.Bottom);
           
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, that is, on an explicit
            // Dispose. On the finalizer path they may already be finalized and must not be
            // touched.
            if (disposing)
            {
                // components is null unless the designer code created a container, so this guard
                // avoids a null reference.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs, on both paths, so the base form releases its own window resources.
            base.Dispose(disposing);
        }
    }
}

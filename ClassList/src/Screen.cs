//‘For referencing to Interop functions
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using static ClassList.Shape;
using static ClassList.CommonConstants;
using static ClassList.CommonFunctions;
namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Holds the editable state of one screen: its shapes and current selection, undo and redo
        /// stacks, a Prizm3 screen header, template names, task ID and block lists, and bitmap
        /// address lists. Public events let a subscriber answer questions the screen cannot answer
        /// alone, such as tag types, tag addresses, whether a screen or tag exists, and data logger
        /// contents. Both constructors create the association list, header, shape object and action
        /// stacks, set the project type to Prizm3 and the header's wait-for-PLC-data byte to 1,
        /// then set DirtyFlag. The finalizer drops references to the shape, selection, temporary,
        /// association and stack collections.
        /// </summary>
        protected ProjectType _screenProjectType;
        private string _screenName = "";
        private string _screenDescription = " ";
        private bool _screenIsEV3 = true;
        private byte[] _screenTempData;
        protected ArrayList _screenShapes = new ArrayList();
        protected ArrayList _screenSelectedShapes = new ArrayList();
        protected int _screenPastingTime = 0;
        private int _screenPastingGap = 15;
        private bool _screenNewPolyline = true;
        private bool _screenNewPolygon = true;
        protected bool _screenIsControlPressed = false;
        private ArrayList _screenTmpArrList = new ArrayList();
        private ArrayList _shapeAnimation = new ArrayList();
        private bool TempShowMessageBox = true;
        protected Prizm3ScreenHeader _screenPrizm3;
        private EV3Shape _screenObject;
        protected ActionStack _screenUndoActionStack;
        protected ActionStack _screenRedoActionStack;
        private int x1, x2, y1, y2;


        private bool _screenUndoMoving = false;
        private bool _screenUndoResize = false;
        /// <summary>
        /// Ten template slots, each starting as the literal "None".
        /// </summary>
        private string[] _screenArrTemplates = { "None", "None", "None", "None", "None", "None", "None", "None", "None", "None" };
        private byte _screenNewlyCreatedScreen = 1;
        private bool _screenDirtyFlag = false;
        private bool _localScreenFlag = false;
        /// <summary>
        /// Win32 SetCapture sends later mouse input to the given window handle until capture is
        /// released.
        /// </summary>
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SetCapture(IntPtr hWnd);
        [DllImport("user32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ReleaseCapture(IntPtr hWnd);
        protected int _screenProductID;
        #region 'Screen properties

        private ArrayList _screenArrAssScreenNo;
        private byte[] _screenBlockList;
        private byte _screenBookmarks;
        private int _screenType;
        private ushort _screenTotalObjects;
        private List<int> _screenBSTaskIDList = new List<int>();
        private List<int> _screenWSTaskIDList = new List<int>();
        private List<int> _screenAHTaskIDList = new List<int>();
        private List<byte> _screenBlockListBytes = new List<byte>();
	    private List<Block> _screenLstBlockList = new List<Block>();
        private List<GlobalKeys> _screenScreenKeys = new List<GlobalKeys>();
        private List<BlockList> _screenBlockObjectList = new List<BlockList>();
        private bool _isHistoricalTrendPresent = false;
        private bool _screenIsDataEntryObjectPresent = false;
        protected bool _screenArrowKeyDown = false;
        private bool _screenIsObjectPaste = false;
        private bool _screenUseTemplate = false;
        private ushort _screenNoOfTemplates = 0;
        /// <summary>
        /// Starts at 1, the same value both constructors write into the header's
        /// _BytesForWaitForPLCData.
        /// </summary>
        private byte _screenWaitForPLCData = 1;
        protected MouseStatus CurrentMouseStatus;
        protected int _screenProcessID;
        private int iScreenKeysCount;
        public uint _accessLevelScreen = 0;
        private bool _screenIsXYExist = false;
        private int _objZLevel = 1;
        private ArrayList BitmapObjectAddressSCRN = new ArrayList();
        public ArrayList BitMapAddressDataSCRN = new ArrayList();
        private ArrayList BitmapObjectAddressCoilSCRN = new ArrayList();
        public ArrayList BitMapAddressDataCoilSCRN = new ArrayList();
        private string screenobjfilename = "scrninfodatatoobj";
        #endregion

        #region Delegate Declarations
        #region ScreenReadBlocks
        /// <summary>
        /// Event fields stay null until a handler subscribes, so any call through them has to check
        /// for null first.
        /// </summary>
        public event ScreenReadBlocks _screenReadBlocks;
        #endregion
        #region ExportObjectsProgressBar
        public event ExportObjectsProgressBar _exportObjectsProgressBar;
        #endregion
        #region GetTagTypeForObjects
        public event GetTagTypeForObjects _getTagTypeForObjects;
        #endregion
        #region IsScreenPresent
        /// <summary>
        /// Delegate signatures for these events are declared outside this class; only the event
        /// names and types appear here.
        /// </summary>
        public event IsScreenPresent _isScreenPresent;
        #endregion
        #region GetTagAdderessandNameFromTagId
        public event GetTagAdderessandNameFromTagId _getTagAdderessandNameFromTagId;
        #endregion
        #region IsTagIDPresent
        public event IsTagIDPresent _getTagId;
        #endregion
        #region IsDataLoggerPresent
        public event IsDataLoggerPresent _getHistoricaltagId;
        #endregion
        #region IsLoggedTagPresent
        public event IsLoggedTagPresent _getLoggedTagID;
        #endregion
        #region IsDataLoggerHasAllPLCTags
        public event IsDataLoggerHasAllPLCTags _getIsDataLoggerHasAllPLCTags;
        #endregion

        #region GetTagTypefromTagId
        public event GetTagTypefromTagId _getTagType;
        #endregion
        #endregion
        #region 'Constructors

        /// <summary>
        /// Builds an empty Prizm3 screen with an 11-byte reserved header array and new, separate
        /// undo and redo stacks.
        /// </summary>
        public Screen()
        {
            _screenArrAssScreenNo = new ArrayList();
            _screenPrizm3 = new Prizm3ScreenHeader();
            _screenPrizm3._Reserved = new byte[11];
            _screenObject = new EV3Shape();
            _screenUndoActionStack = new ActionStack();
            _screenRedoActionStack = new ActionStack();
            _screenProjectType = ProjectType.Prizm3;
            _screenPrizm3._BytesForWaitForPLCData =1;
            // The flag depends on the project file version being read: a ProjectReadVersion of 73
            // or lower leaves it false, and 74 or higher makes it true.
            if (CommonConstants.ProjectReadVersion <= 73)
                _localScreenFlag = false;
            else
                _localScreenFlag = true;
            // Set last, after every field it may depend on has been assigned.
            DirtyFlag = true;
        }


        /// <summary>
        /// Builds a screen from an existing header and shape object; the screen type is copied from
        /// the header's _BasePopupType.
        /// </summary>
        public Screen(Prizm3ScreenHeader pScreenHeader, EV3Shape pScreenObject)
        {
            _screenArrAssScreenNo = new ArrayList();
            _screenPrizm3 = new Prizm3ScreenHeader();
            _screenPrizm3._Reserved = new byte[11];
            _screenObject = new EV3Shape();
            _screenProjectType = ProjectType.Prizm3;
            // From here on the screen uses the header and shape passed in by the caller instead of
            // the ones allocated just above.
            _screenPrizm3 = pScreenHeader;
            _screenObject = pScreenObject;
            _screenType = pScreenHeader._BasePopupType;
            _screenUndoActionStack = new ActionStack();
            _screenRedoActionStack = new ActionStack();
            // Overwrites whatever wait-for-PLC-data value the incoming header carried, so the
            // stored header always ends up with 1 here.
            _screenPrizm3._BytesForWaitForPLCData = 1;
            // Unlike the default constructor, this ignores ProjectReadVersion and always sets the
            // local flag.
            _localScreenFlag = true;
            DirtyFlag = true;
        }
        #endregion
        #region 'Destructor

        /// <summary>
        /// Runs on the garbage collector's finalizer thread at an unpredictable time, so other code
        /// must not rely on when these fields become null.
        /// </summary>
        ~Screen()
        {
            this._screenSelectedShapes = null;
            this._screenTmpArrList = null;

            this._screenShapes = null;
            this._screenUndoActionStack = null;
            this._screenRedoActionStack = null;
            this._screenArrAssScreenNo = null;
        }
        #endregion
    }

}

/*
 * Holds the program-wide constants and the mutable project state that forms and managers read and
 * write directly through static fields. Compile-time constants for numbers, product and screen
 * identifiers, popup sizes, and task and object names sit beside static fields. Those fields cover
 * file names, import messages, column lists, zoom, colours, handles and many boolean flags. The
 * static fields have no locking and no single owner, so whoever assigns one changes it for every
 * other part of the process. Field initializers run once, in the order written, no later than the
 * first access to a static field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ClassList
{
	/// <summary>
	/// Constants, global project state and helpers shared by all parts.
	/// The nested types are in CommonConstants.Types.cs.
	/// </summary>
	public static partial class CommonConstants
	{
		#region Numbers

		/// <summary>
		/// Public const values are copied into each assembly that uses them at compile time, so a
		/// changed value reaches another assembly only after it is rebuilt. YES and One share the
		/// value 1.
		/// </summary>
		public const int Zero = 0;
		public const int One = 1;
		public const int Two = 2;
		public const int Three = 3;
		public const int ThirtyThree = 33;
		public const int YES = 1;
		public const int LANG_DEFAULT = 0;
		public const byte WORDWIZARD_MIN_STATES = 2;
		public const int MINIMUMSCREENBYTES = 32;

		/// <summary>
		/// Int_Prizm3WriteOnly and Int_Prizm3Write share 48, so a value of 48 can't tell them
		/// apart, and both can't be case labels in one switch.
		/// </summary>
		public const int Int_Prizm3WriteOnly = 48;
		public const int Int_Prizm3Write = 48;
		public const int Int_Prizm3Read = 49;
		public const int Int_Prizm3ReadWrite = 50;

		#endregion

		#region Product identifiers and screen numbers

		/// <summary>
		/// ProductIdentifier starts at 0, which none of these identifiers matches until some code
		/// assigns it.
		/// </summary>
		public const int c_iPrizmProductID = 1;
		public const int c_iPrizm35ProductID = 2;
		public const int c_iPrizmVPProductID = 3;
		public const int c_iNewFxCGProductID = 4;
		// The two small panels: the factory screens give FxCG20/FxCG10 (Screen.EraseApplication) the same
		// small layout and colour/monochrome split as 5712/5710 (Screen.SystemSetupMenu2, Screen.FHWT2Screen).
		public const int c_iNewFxCG10ProductID = 5710;
		public const int c_iNewFxCG20ProductID = 5712;
		public const int c_iNewFxCGPlusProductId = 7;

		public const int c_iConfirmEraseAppln = 65531;
		public const int c_iConfirmEraseErrorAppln = 65532;
		public const int c_iNewConfirmUpgradeAppln = 65533;
		public const int c_iErrorConfirmUpgradeAppln = 65534;

		/// <summary>
		/// Popup sizes come in width and height pairs: 160 by 120 by default, then 240 by 136 and
		/// 400 by 240 for the two families named in the suffixes.
		/// </summary>
		public const ushort DEFAULT_POPUP_SCREEN_WIDTH = 160;
		public const ushort DEFAULT_POPUP_SCREEN_HEIGHT = 120;
		public const ushort DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5X43 = 240;
		public const ushort DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5X43 = 136;
		public const ushort DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5XXX = 400;
		public const ushort DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5XXX = 240;
		/// <summary>
		/// The numeric keypad sizes pair the same way: 120 by 64, and 240 by 128.
		/// </summary>
		public const ushort DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT230 = 120;
		public const ushort DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT230 = 64;
		public const ushort DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT_4030MT = 240;
		public const ushort DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT_4030MT = 128;
		public const ushort DEFAULT_SCREEN_SCRATCHPAD_AREA = 100;
		public const int WEB_SCREEN_WIDTH = 800;
		public const int WEB_SCREEN_HEIGHT = 600;
		public const ushort MaxLimitOfColorAnimation = 16;

		#endregion

		#region File and folder names

		/// <summary>
		/// Read once during type initialization, this is the folder of the running executable. The
		/// names below carry no folder, so a full path needs one joined to them.
		/// </summary>
		public static string ApplicationPath = Application.StartupPath;
		public static string XProjectData = "XProjectData";
		public static string XMLTemplateFolder = "XMLTemplates";
		public static string objectXMLFileExtension = ".xml";
		public static string ObjectAnimationXMLFile = "ObjectAnimation.xml";
		public static string screenHeader = "ScreenHeader.xml";
		public static string objectHeader = "ObjectHeader.xml";
		public static string objectTaskFile = "ObjectTasks.xml";
		public static string TaskXMLFile = "Tasks.xml";
		public static string KeysXMLFile = "Keys.xml";
		public static string HeaderXMLFile = "Header.xml";
		public static string FTPXMLFile = "FTPSettings.xml";
		public static string IOExpansionFile = "IOExpansion.xml";
		public static string ProjectExtension = ".prj";
		/// <summary>
		/// Uses the FileDialog.Filter form of a description, a bar, then a pattern. Another file
		/// type is added as one more description-bar-pattern pair, separated from this one by a
		/// bar.
		/// </summary>
		public static string ProjectExtensionFilter = "Project Files (*.prj)|*.prj";
		public static string ProjectSaveFolder = "";
		public static string ModelSaveAsFileName = "";
		public static string strProtocolFileName = "Protocols.xml";
		public static string strPortInfoFileName = "PortInfo.xml";
		public static string strImportLogFileName = "ImportLog.txt";
		public static string strExportLogFileName = "ExportLog.txt";
		public static string strImportAlarmLogErrFile = "ImportAlarmLog.txt";
		/// <summary>
		/// This is a suffix, not a whole name: appended to a base name such as Logo, it gives
		/// Logo_T.bmp.
		/// </summary>
		public static string UnderscoreTBmp = "_T.bmp";
		public static string g_ProjectPath = "";

		#endregion

		#region Strings

		public static string strFontName = "Arial";
		public static string CURRENTCULTURE = "en-US";
		public static char InvertedComma = '"';
		public static string strNewLineCharacter = "\r\n";
		public static string strImportTagsCSV = ",";
		/// <summary>
		/// '#', '$' and '@' are the first characters that mark the lines of the tag files. '$' and
		/// '@' mark the tag and node rows whose columns lstTagColInformation and
		/// lstNodeColInformation list.
		/// </summary>
		public static string strImportTagsFileStartCharacter = "#";
		public static string strImportTagStartCharacter = "$";
		public static string strImportNodeStartCharacter = "@";
		public static string strImportTagsVersion = "Version";
		public static string strImportTagsDate = "Date";
		public static string strImportTagsTotalTags = "Total Tags";
		/// <summary>
		/// These messages are plain public static fields, not consts, so any code can replace one
		/// at run time, and every later reader then sees the new text.
		/// </summary>
		public static string strImportTagErrWrongTagHeader = "Wrong tag header";
		public static string strImportTagErrWrongTagName = "Wrong tag name";
		public static string strImportTagErrWrongTagType = "Wrong tag type";
		public static string strImportTagErrWrongPrefix = "Wrong prefix";
		public static string strImportTagErrWrongPortName = "Wrong port name";
		public static string strImportTagErrWrongNoofBytes = "Wrong number of bytes";
		public static string strImportTagErrTagLimitReached = "Tag limit reached";
		public static string strImportTagErrInvalidTagInformation = "Invalid tag information";
		public static string strImportTagErrInvalidTagColumnCount = "Invalid tag column count";
		public static string strImportTagErrDuplicateTagName = "Duplicate tag name";
		public static string strImportTagErrDupNativeTagAddress = "Duplicate native tag address";
		public static string strImportTagErrTagAddedWithAutoGeneratedTagName = "Tag added with auto generated tag name";
		public static string strImportNodeProtocolDefinedOnPort = "Protocol already defined on port";
		public static string strImportNodePrizmUnitDefaultNode = "Unit default node";
		public static string strImportNodeNamePresent = "Node name already present";
		public static string strImportNodeInvalidProtocol = "Invalid protocol";
		public static string strImportNodeInvalidModel = "Invalid model";
		public static string strImportNodeAddAutoGenerated = "Node added with auto generated address";
		public static string strTagMappingError = "Tag mapping error";
		public static string strStringNotSupport = "String data type is not supported";
		public static string strCom = "COM";
		public static string strNode = "Node";
		public static string strNode0 = "Node0";
		public static string strNordenoDrv = "";
		public static string strGroupName_Global = "(Global)";
		public static string strGroupName_Retain = "(Retain)";
		public static string strIECTaskName = "";
		public static string strIECAlarmDataLogger = "";
		public static string strProjectType = "";
		public static string IBMComm = "IBM";
		public static string PrizmUnit = "Unit";
		public static string LS_FLSrcData = "";
		public static string LS_FLDesData = "";
		public static string DefaultRegTagName = "";
		public static string TagSelDefaultTagName = "";
		public static string LanguageTagAddr = "";
		public static string g_MWStatus = "";
		public static string _stDatatype = "";
		public static string ProjectHMILadderType = "";
		/// <summary>
		/// Index 0 gives the hours-and-minutes form and index 1 adds seconds; AlarmYNFormat pairs
		/// the same way, with the short form first.
		/// </summary>
		public static string[] AlarmTimeFormats = new string[] { "HH:MM", "HH:MM:SS" };
		public static string[] AlarmYNFormat = new string[] { "Y/N", "Yes/No" };
		// Logger modes by stored LoggerMode, and the shorter list of PLC products (the data
		// logger's mode combo leaves out key task and frequency tag there).
		public static string[] ListofLogMod = new string[] { "Power Up", "Start Stop Time", "Key Task", "Frequency Tag", "Bit Task", "Event Based" };
		/// <summary>
		/// Positions here differ from ListofLogMod: 'Bit Task' is index 2 here but 4 there. So a
		/// stored mode can index ListofLogMod directly but must be mapped before it can index this
		/// list.
		/// </summary>
		public static string[] ListofLogModFL100 = new string[] { "Power Up", "Start Stop Time", "Bit Task", "Event Based" };
		// Logger data types by stored code and in the data type combo (same order).
		public static string[] ListofLogModDataType = new string[] { "Two Byte Int", "Four Byte Int", "Two Byte Signed Int", "Four Byte Signed Int", "Four Byte Float" };
		/// <summary>
		/// This holds the same five texts as ListofLogModDataType but as a separate array, so
		/// writing an element of one leaves the other unchanged. Index 4 is 'Four Byte Float' in
		/// both.
		/// </summary>
		public static string[] ListofLogModDataType_New = new string[] { "Two Byte Int", "Four Byte Int", "Two Byte Signed Int", "Four Byte Signed Int", "Four Byte Float" };

		#endregion

		#region Object and task names

		/// <summary>
		/// String comparison with == is case-sensitive, so StrGoto ('Goto Screen') and
		/// TASKGOTOSCREEN ('GoTo Screen') below do not compare equal.
		/// </summary>
		public const string StrGoto = "Goto Screen";
		public const string StrNext = "Next Screen";
		public const string StrPrev = "Previous Screen";
		public const string StrPopup = "Popup Screen";
		public const string StrSet = "Set Bit";
		public const string StrReset = "Reset Bit";
		public const string StrToggle = "Toggle Bit";
		public const string StrHoldon = "Hold On";
		public const string StrHoldoff = "Hold Off";
		public const string StrPrintData = "Print Data";
		public const string StrWriteValueToTag = "Write Value To Tag";
		public const string StrAddValueToTag = "Add Value To Tag";
		public const string StrSubTractValueToTag = "Subtract Value From Tag";
		public const string StrAddTags = "Add Tags";
		public const string StrBitbutton = "Bit Button";
		public const string StrBitlamp = "Bit Lamp";
		public const string StrWordbutton = "Word Button";
		public const string StrWordlamp = "Word Lamp";
		public const string StrEllipse = "Ellipse";
		public const string StrRoundRectangle = "Round Rectangle";
		public const string StrMultibargraph = "Multi Bargraph";
		public const string StrXYPlot = "XY Plot";

		/// <summary>
		/// AckAlarm and AcknowledgeAlarm hold the same text, as do AckAllAlarms and
		/// AcknowledgeAllAlarms. Either name in a pair matches the same string, and both names
		/// can't be case labels in one switch.
		/// </summary>
		public const string AckAlarm = "Acknowledge Alarm";
		public const string AckAllAlarms = "Acknowledge All Alarms";
		public const string AcknowledgeAlarm = "Acknowledge Alarm";
		public const string AcknowledgeAllAlarms = "Acknowledge All Alarms";
		public const string NextAlarm = "Next Alarm";
		public const string PrevAlarm = "Previous Alarm";
		// Task names as TaskManager.GetTaskCode(string) takes them; the key panels pass the
		// same texts as literals ("GoTo Screen", "Set", ...).
		public const string TASKGOTOSCREEN = "GoTo Screen";
		public const string TASKNEXTSCREEN = "Goto Next Screen";
		public const string TASKPREVIOUSSCREEN = "Goto Previous Screen";
		public const string SETTAG = "Set";
		public const string RESETTAG = "Reset";
		public const string TASKTOGGLETAG = "Toggle";
		/// <summary>
		/// This differs from StrWriteValueToTag only in the case of 'to', so the two don't compare
		/// equal with == or Equals.
		/// </summary>
		public const string WriteValueToTag = "Write Value to Tag";
		public const string AddAConstantValueToATag = "Add a constant value to a Tag";
		public const string SubtractAConstantValueFromATag = "Subtract a constant value from a Tag";
		public const string AddTagBToTagA = "Add Tag B to Tag A";
		public const string SubtractTagBFromTagA = "Subtract Tag B from Tag A";
		public const string CopyTagBToTagA = "Copy Tag B to Tag A";
		public const string SwapTagAAndTagB = "Swap Tag A and Tag B";
		public const string CopyTagToLED = "Copy Tag to LED";
		public const string CopyTagToSTR = "Copy Tag to STR";
		public const string CopyPLCToPrizm = "Copy PLC Block to Unit Block";
		public const string CopyPrizmToPLC = "Copy Unit Block to PLC Block";
		public const string CopyRTCToPLC = "Copy RTC to PLC Block";
		public const string ExecutePLCLogicBlock = "Execute PLC Logic Block";
		public const string SDCardUpload = "SD Card Upload";
		public const string USBHostUpload = "USB Host Upload";
		public const string USBDataLogUpload = "USB Data Log Upload";

		#endregion

		#region Project state

		// Before ProductDataInfo: CreateProductData reads the grid size.
		public static int FixedGridWidth = 8;
		public static int FixedGridHeight = 8;
		/// <summary>
		/// Within one file, static initializers run in written order, so the grid sizes above are
		/// already 8 here. The language does not fix their order against initializers in the other
		/// partial file. CreateProductData receives ProductIdentifier while it is still 0, and
		/// nothing here rebuilds ProductDataInfo when that field changes later.
		/// </summary>
		public static ProductData ProductDataInfo = CreateProductData(ProductIdentifier);
		public static ProductData SourceProductDataInfo = new ProductData();
		public static ProductData DestProductDataInfo = new ProductData();
		public static int ProductIdentifier;
		public static int SelectedProjectID;
		public static int ProjectReadVersion;
		// The project format this program writes: the newest the readers know (Screen.XmlObjectReading tells projects below 93 apart).
		public static int ProjectCurrentVersion = 93;
		public static bool ModelConversion;
		/// <summary>
		/// CreateRecentProjectList fills this during type initialization, while PLCInformation
		/// starts as a DataSet with no tables.
		/// </summary>
		public static DataSet dsRecentProjectList = CreateRecentProjectList();
		public static DataSet PLCInformation = new DataSet();
		// A project starts with one language, the default one (English).
		public static List<LanguageInformation> LanguageIdList = new List<LanguageInformation> { new LanguageInformation { LanguageId = 1033, LanguageName = System.Globalization.CultureInfo.GetCultureInfo(1033).DisplayName } };
		public static List<int> lstCopyTaskIDs = new List<int>();
		// Column names of the "@" (node) and "$" (tag) header rows of the tag files, in the export's column order.
		public static ArrayList lstTagColInformation = new ArrayList { "Tag Name", "Tag Type", "Prefix", "Tag Address", "Bytes", "Port", "Node Name", "Native Prefix", "Native Address", "Native Address Value", "Slot Number", "Block Type", "Block Name", "Initial Value", "Retentive", "Com1 Mapping Address", "Com2 Mapping Address", "Com3 Mapping Address", "String Length", "Dimension", "Array Tag Info" };
		/// <summary>
		/// These are the first seven columns of lstTagColInformation in the same order, without the
		/// native, block, mapping, string and array columns.
		/// </summary>
		public static ArrayList lstTagColInformation_Native = new ArrayList { "Tag Name", "Tag Type", "Prefix", "Tag Address", "Bytes", "Port", "Node Name" };
		public static ArrayList lstNodeColInformation = new ArrayList { "Node Name", "Protocol", "Model", "Port", "Slave ID", "Modbus Block Size" };
		/// <summary>
		/// These collections are untyped Hashtable and ArrayList instances whose keys and items are
		/// object. A value of the wrong type shows up only when it is read back and cast.
		/// </summary>
		public static Hashtable _sequencialScreenMap = new Hashtable();
		public static Hashtable _noOfTagsPerScreen = new Hashtable();
		public static Hashtable _noOfTagsPerXML = new Hashtable();
		public static ArrayList _isTagsSelected = new ArrayList();
		public static ArrayList BitMapAddressData = new ArrayList();
		public static ArrayList BitMapAddressDataCoil = new ArrayList();
		public static ArrayList BitMapObjectAddress = new ArrayList();
		public static ArrayList BitMapObjectAddressCoil = new ArrayList();
		public static ArrayList tagHistroy = new ArrayList();
		public static List<string> List_DefBlockNames = new List<string>();
		public static List<string> objListForceIO = new List<string>();
		/// <summary>
		/// Each of the three arrays starts as 16 bytes of 0; the fields are not readonly, so the
		/// arrays can be replaced as well as written into.
		/// </summary>
		public static byte[] WindowsASCIIFontsUsedInApplication = new byte[16];
		public static byte[] WindowsHexFontsUsedInApplication = new byte[16];
		public static byte[] WindowsUnsignedFontsUsedInApplication = new byte[16];
		public static ColorValues ColorValuesObject;
		public static KeyValues KeyValuesObject;
		public static ResolutionValues ResolutionValuesObject;
		public static LadderOperandInfo objLadderOperandInfo;
		public static RungLayout objRungManager = new RungLayout();
		public static System.Drawing.Rectangle LadderAreaRect;
		public static PropertySort SortType = PropertySort.Categorized;

		public static int DefaultRegTagId;
		public static int DefaultBitTagId;
		public static int SelectedTaskCode;
		/// <summary>
		/// This starts at -1, unlike the other ints here, which start at 0, so a test against 0
		/// does not detect the unset state.
		/// </summary>
		public static int iActiveScreenNumber = -1;
		public static int iActiveDragDropScreenNumber;
		public static int HorizontalScreenScrollBarValue;
		public static int VerticalScreenScrollBarValue;
		public static int SelectedObjectCount;
		public static int GridStyle;
		public static int PortIndex;
		public static int communicationStatus;
		public static int enableCalibration;
		public static int _totalImageCnt;
		public static int _totalXMLCnt;
		public static int m_gBlockType;
		public static int INST_TYPE;
		public static int ShowHideFromRange;
		public static int ShowHideToRange;
		public static ushort usColorAnimationMinValue;
		public static ushort usColorAnimationMaxValue;
		/// <summary>
		/// The screen zooms are float factors starting at 1, while the ladder zoom is an int
		/// starting at 100. The two use different scales and can't be swapped for each other.
		/// </summary>
		public static float ZoomFactor = 1f;
		public static float ZoomFactorScreen = 1f;
		public static int ZoomFactorLadder = 100;
		public static int MaximumFormSize = 2000;
		/// <summary>
		/// Not a const, this is the int value of the palette enum's YELLOW member, copied once
		/// during type initialization.
		/// </summary>
		public static int YELLOW = (int)ENM_Colors_168Palette.YELLOW;
		public static uint COMMENTHDRLANUAGE;

		// IEC workbench handles
		public static uint g_hDBClient;
		public static uint g_hDBProject;
		public static uint g_hMWClient;
		public static uint g_hMWProject;
		public static uint g_hobjData;
		public static uint g_hobjData2;
		public static uint g_hobjMode;
		public static int g_ScanTime;
		public static int g_Print_CellW_LD;
		public static int g_Print_CellW_FBD;
		public static int g_Print_CellW_SFC;
		// The debug colours start as DMColorSetting's Default sets them (UINT and Time: no default).
		public static int g_Color_BOOL = Color.Magenta.ToArgb();
		public static int g_Color_SINT = Color.Orange.ToArgb();
		public static int g_Color_USINT = Color.DodgerBlue.ToArgb();
		public static int g_Color_BYTE = Color.Red.ToArgb();
		public static int g_Color_INT = Color.LawnGreen.ToArgb();
		/// <summary>
		/// With no initializer this is 0, which read as an ARGB value is fully transparent black;
		/// g_Color_Time below is the same.
		/// </summary>
		public static int g_Color_UINT;
		public static int g_Color_WORD = Color.Blue.ToArgb();
		public static int g_Color_DINT = Color.Red.ToArgb();
		public static int g_Color_UDINT = Color.Black.ToArgb();
		public static int g_Color_DWORD = Color.Violet.ToArgb();
		public static int g_Color_REAL = Color.HotPink.ToArgb();
		public static int g_Color_Time;

		public static DrawingObjects DRAWOBJECT;
		public static DrawingOperations DRAWOPERATION;
		/// <summary>
		/// With no initializer this holds ecOffline, the LadderEditorMode member whose value is 0.
		/// </summary>
		public static LadderEditorMode ActiveLadderMode;

		/// <summary>The screen form that was activated last.</summary>
		public static Form ActiveFormObject;

		/// <summary>
		/// Logger groups of the project's data logger; the key task checks
		/// (IsDataLoggerGroupKeyType, ...) read the logging mode of a group from it.
		/// </summary>
		public static List<LoggerGroupInfo> DataLoggerGroupInfoList = new List<LoggerGroupInfo>();

		#endregion

		#region Flags

		/// <summary>
		/// Every flag in this region starts false except bLadderEditing, the only one with an
		/// initializer.
		/// </summary>
		public static bool g_Support_IEC_Ladder;
		public static bool g_Build_IEC_Ladder;
		public static bool g_IEC_OnLine;
		public static bool g_IEC_Simulation;
		public static bool g_DM_Online;
		public static bool g_ForceIO;
		public static bool g_Logix;
		public static bool g_MDIClose;
		public static bool g_Save_Project;
		public static bool g_SelectVar;
		public static bool g_Status1;
		public static bool g_Status2;
		public static bool bEnableWebserver;
		public static bool bEnableWebserverBorder;
		public static bool bIsShiftKeyPressed;
		/// <summary>The editor edits (it is not online): this program has no online mode.</summary>
		public static bool bLadderEditing = true;
		public static bool bLadderScreenRightClick;
		public static bool bNewObjectAdded;
		public static bool bObjectMoved;
		public static bool bPlcCommunicationStatus;
		public static bool b_chkhaltmode_dnld;
		public static bool b_chkrunmode_dnld;
		public static bool blFileErrMsgFlag;
		public static bool blFiveBySeven;
		public static bool blSevenByFourteen;
		public static bool blTenByFourteen;
		public static bool blIsFactoryScreen;
		public static bool blLanguageChanged;
		public static bool blSaveForSimulation;
		public static bool blSimulation;
		public static bool isDownloading;
		public static bool isGroupCreated;
		public static bool isMoveOutSide;
		public static bool stGroupType_editPara;
		public static bool AutoAddTagForExpansion;
		public static bool FPSCDriver;
		public static bool ZenmeRiaDriver;
		public static bool HidePowerOnMsgForFP3557;
		public static bool ImportScreenFlag;
		public static bool IsOverlappingChecked;
		public static bool ShowOverlappingErrorMessage;
		public static bool PasswordScreenDisplay;
		public static bool RunTime_LineProperty;
		public static bool ShowHideShowValueOn;
		public static bool IsObriRenClient;
		public static bool IsSolbetoClient;
		public static bool IsLanraroClientFL100S0;
		public static bool FP4020MR_L0808R_S3;
		public static bool FP4030MR_0808R_A0400_S0;
		public static bool FP4030MT_L0808RP_A0201_S0;
		public static bool Show_PRIZM_710_S0;
		public static bool Show_5070T_E_S2;
		public static bool Show_5121N_S0;

		// Messages already shown once
		public static bool RepeatMsg;
		/// <summary>
		/// Each of these starts false. As statics, once set they stay set for the rest of the
		/// process, across every project opened, unless some code resets them.
		/// </summary>
		public static bool MultiBarGraphMsg;
		public static bool SingleBarGraphMaximumRangeMsg;
		public static bool FlashAnimHighRangeMsg;
		public static bool FlashAnimLowRangeMsg;
		public static bool ShowHideAnimHighRangeMsg;
		public static bool ShowHideAnimLowRangeMsg;
		public static bool ColorAnimFillColorMsg;
		public static bool ColorAnimLinColorMsg;
		public static bool ScreenNumberMsg;

		public static bool _isProductVertical;
		public static bool _isSoftwareOILDS;
		public static bool _isSoftwareFlexiSoft;
		public static bool _isSoftwareMaple;
		public static bool _isSoftwareGTXLSoft;
		public static bool _isSoftwareSyteVo;
		public static bool _scrCom1;
		public static bool _scrCom2;
		public static bool _asciiDT;
		public static bool _checkProtocol;
		public static bool _isCancelClick;
		public static bool _IsEthernetSelected;
		public static bool _IsImageEdited;
		public static bool _IsXYPlotText;
		public static bool _XYSTYLE2;
		public static bool _ShowImportTags;
		public static bool _TagSelectionGUIFromDataLogger;
		public static bool _AccLvlGoToPwrONTsk;
		public static bool _ExpansionTagExceed;
		public static bool _importInternelTagsCom1Com2;
		public static bool _importModbusSlaveTagsCom1Com2;
		public static bool _isModbusSlave_Ev3defined;
		public static bool _isNodeModbusMasterEdited;
		public static bool _isScreenTaskIDsTOUpdateOnTagUsage;
		public static bool _isScreenTaskUpdatedFromTagUsage;
		public static bool _pictureShowHide;

		#endregion

		/// <summary>
		/// This assigns without any check, so passing null clears ActiveFormObject. A closed form
		/// stays referenced here until another call replaces it.
		/// </summary>
		public static void SetActiveFormObject(Form pForm)
		{
			ActiveFormObject = pForm;
		}
	}

	/// <summary>Mode of the ladder editor: editing offline, online, or monitoring.</summary>
	public enum LadderEditorMode
	{
		/// <summary>
		/// ecOnline and Monitor follow as 1 and 2, so casting a stored 2 gives Monitor. Inserting a
		/// member between existing ones would shift the values of the members after it.
		/// </summary>
		ecOffline = 0,
		ecOnline,
		Monitor,
	}
}

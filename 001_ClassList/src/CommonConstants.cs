namespace ClassList
{
	public static partial class CommonConstants
	{
		public class ASCIITagInfo { public __M_ASCIITagInfo_AsciiLen AsciiLen; public int TagID; }
		public enum Access { eReadWrite, eWriteOnly, eReadOnly }
		public static string AckAlarm;
		public static string AckAllAlarms;
		public static __F_AcknowledgeAlarm AcknowledgeAlarm;
		public static __F_AcknowledgeAllAlarms AcknowledgeAllAlarms;
		public static __F_ActiveLadderMode ActiveLadderMode;
		public static __F_AddAConstantValueToATag AddAConstantValueToATag;
		public static __F_AddTagBToTagA AddTagBToTagA;
		public enum AlarmAttriButes { eAttribWithAck, eAttribWithoutAck, eAttribNoHistory }
		public enum AlarmAutoAknowledge { eForce, eSelect, eNone }
		public enum AlarmConditionalOperator { eLessThan, eGreaterThan, eLessThanOrEqual, eGreaterThanOrEqual, eEqualTo, eNotEqualTo }
		public class AlarmConfigInfo { public int almActIfBufferFull; public int almAutoAck; public __M_AlarmConfigInfo_almScanTime almScanTime; public __M_AlarmConfigInfo_almType almType; }
		public class AlarmInfo { public int AlarmAttribute; public byte AlarmNumber; public string[] AlarmText; public int AutoAck; public __M_AlarmInfo_AutoAckTagId AutoAckTagId; public byte BitAlarmNumber; public int CompareWith; public int CondConstantValue; public int ConditionAlarmFlag; public __M_AlarmInfo_ConditionalOpretor ConditionalOpretor; public __M_AlarmInfo_DirectAddressTag DirectAddressTag; public byte GroupNumber; public __M_AlarmInfo_IndirectAddressTag IndirectAddressTag; public byte IsAlarmAssign; public byte[] LanguageIndex; public int NoOfLanguges; public int Print; public int Severity; public __M_AlarmInfo_TagId TagId; }
		public class AlarmParameters { public __M_AlarmParameters__strN _strN; public __M_AlarmParameters__strNo _strNo; public __M_AlarmParameters__strY _strY; public __M_AlarmParameters__strYes _strYes; }
		public static __F_AlarmTimeFormats AlarmTimeFormats;
		public static __F_AlarmYNFormat AlarmYNFormat;
		public class AnalogInputConfiguration { public byte InputCalibration; public byte InputChannelDependentTypeIndex; public int InputChannelIndex; public byte InputChannelNo; public byte InputChannelTypeChar; public byte InputChannelTypeIndex; public byte InputDataRegister2TypeIndex; public short InputDataRegister2Value; public byte InputDataRegister4TypeIndex; public byte InputDataRegister4Value; }
		public class AnalogOutputConfiguration { public byte OutputCalibration; public byte OutputChannelDependentTypeIndex; public int OutputChannelIndex; public byte OutputChannelNo; public byte OutputChannelTypeChar; public byte OutputChannelTypeIndex; public byte OutputDataRegister2TypeIndex; public short OutputDataRegister2Value; public byte OutputDataRegister4TypeIndex; public byte OutputDataRegister4Value; }
		public enum AnimationStyle { BLINK, MOVEMENT }
		public static __F_ApplicationPath ApplicationPath;
		public class AssociatedScreenInfo { public __M_AssociatedScreenInfo_AssoTemplateList AssoTemplateList; public __M_AssociatedScreenInfo_AssoTemplateNames AssoTemplateNames; public uint BaseScreenNo; }
		public static bool AutoAddTagForExpansion;
		public enum BLOCKTYPE { INPUTS, OUTPUT }
		public static __R_BREAKINT BREAKINT(byte[] a1, int a2) { return default; }
		public static __R_BREAKUINT BREAKUINT(byte[] a1, uint a2) { return default; }
		public static __R_BREAKWORD BREAKWORD(byte[] a1, short a2) { return default; }
		public static __F_BitMapAddressData BitMapAddressData;
		public static __F_BitMapAddressDataCoil BitMapAddressDataCoil;
		public static __F_BitMapObjectAddress BitMapObjectAddress;
		public static __F_BitMapObjectAddressCoil BitMapObjectAddressCoil;
		public class BlockList { public __M_BlockList__usBlockNumber _usBlockNumber; }
		public class BroadcastSettings { public byte _btAdjustingbyte1; public byte _btAdjustingbyte2; public byte _btModbusTagType; public byte _btTypeNoOfRegister; public ushort _usBroadcastEnableBit; public int _usModbusTagStartAddr; public ushort _usNoOfRegisterData; public ushort _usPrizmTagStartAddr; }
		public class ButtonLocation { public int X; public int Y; }
		public enum COIL_TAG_OPERATIONTYPE { TRUE, FALSE }
		public static uint COMMENTHDRLANUAGE;
		public static string CURRENTCULTURE;
		public static bool ColorAnimFillColorMsg;
		public static bool ColorAnimLinColorMsg;
		public enum ColorIndex { RED, GREEN, BLUE }
		public class ColorValues {  }
		public static ColorValues ColorValuesObject;
		public enum CommSize { MultipleStringWrite, StringTypeWrite, Float }
		public class CondTaskInfo { public byte[] btIndirectAddrOfTask; }
		public enum ControllerType { Prizm }
		public static __R_ConversionLog ConversionLog(string a1) { return default; }
		public static string Conversion_GetTagNameFromTagID(int a1) { return default; }
		public static __R_ConvertFontToLogFont ConvertFontToLogFont(System.Drawing.Font a1, LOGFONT a2) { return default; }
		public static __R_ConvertLogFontToFont ConvertLogFontToFont(LOGFONT a1) { return default; }
		public static double ConvertToBCD(uint a1, int a2, int a3) { return default; }
		public static string Convert_To_BinFromDec(string a1) { return default; }
		public static string CopyPLCToPrizm;
		public static string CopyPrizmToPLC;
		public static __F_CopyRTCToPLC CopyRTCToPLC;
		public static __F_CopyTagBToTagA CopyTagBToTagA;
		public static __F_CopyTagToLED CopyTagToLED;
		public static __F_CopyTagToSTR CopyTagToSTR;
		public static System.Drawing.Graphics CreateMemoryDC(short a1, short a2, short a3, short a4) { return default; }
		public static ushort DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT230;
		public static ushort DEFAULT_NUMKEYPAD_SCREENHEIGHT_PRODUCT_4030MT;
		public static ushort DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT230;
		public static ushort DEFAULT_NUMKEYPAD_SCREENWIDTH_PRODUCT_4030MT;
		public static ushort DEFAULT_POPUP_SCREEN_HEIGHT;
		public static ushort DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5X43;
		public static ushort DEFAULT_POPUP_SCREEN_HEIGHT_PRODUCT5XXX;
		public static ushort DEFAULT_POPUP_SCREEN_WIDTH;
		public static ushort DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5X43;
		public static ushort DEFAULT_POPUP_SCREEN_WIDTH_PRODUCT5XXX;
		public static ushort DEFAULT_SCREEN_SCRATCHPAD_AREA;
		public static DrawingObjects DRAWOBJECT;
		public static DrawingOperations DRAWOPERATION;
		public enum DataType { TYPE_FLOAT, TYPE_SIGNED }
		public static string DecimalToBinary(uint a1) { return default; }
		public static string Decrypt(string a1) { return default; }
		public static __F_DefaultBitTagId DefaultBitTagId;
		public static int DefaultRegTagId;
		public static string DefaultRegTagName;
		public static ProductData DestProductDataInfo;
		public enum ENM_Colors_168Palette { WHITE, BLACK, GREY32 }
		public static __F_Edits Edits;
		public static string Encrypt(string a1) { return default; }
		public class ErrorInfo { public byte btErrorType; public byte btWarningType; public string strErrorSourceName; public string strScreenName; public string strScreenNotDefined; public uint uiErrorSourceID; public ushort usScreenNumber; }
		public class EthernetSettings {  }
		public static __F_ExecutePLCLogicBlock ExecutePLCLogicBlock;
		public class ExpansionSlotsCheckBox { public int uiChkBoxBase_DownloadConfigSettings; public int uiChkBoxSlot10_DownloadConfigSettings; public int uiChkBoxSlot11_DownloadConfigSettings; public int uiChkBoxSlot12_DownloadConfigSettings; public int uiChkBoxSlot13_DownloadConfigSettings; public int uiChkBoxSlot14_DownloadConfigSettings; public int uiChkBoxSlot15_DownloadConfigSettings; public int uiChkBoxSlot16_DownloadConfigSettings; public int uiChkBoxSlot1_DownloadConfigSettings; public int uiChkBoxSlot2_DownloadConfigSettings; public int uiChkBoxSlot3_DownloadConfigSettings; public int uiChkBoxSlot4_DownloadConfigSettings; public int uiChkBoxSlot5_DownloadConfigSettings; public int uiChkBoxSlot6_DownloadConfigSettings; public int uiChkBoxSlot7_DownloadConfigSettings; public int uiChkBoxSlot8_DownloadConfigSettings; public int uiChkBoxSlot9_DownloadConfigSettings; }
		public class ExportObjectsInfo { public bool _IsAscii; }
		public class ExportTagInfo { public bool _AllTags; public bool _Ascii; public int _BytesColumn; public bool _CheckedExportListTags; public int _Com1MappingAddressColumn; public int _Com2MappingAddressColumn; public int _Com3MappingAddressColumn; public int _DimensionColumn; public string _FileName; public int _IsRetentiveColumn; public int _ModbusBlkSzColumn; public int _ModbusSlaveIDColumn; public int _ModelColumn; public int _NativeAddrValColumn; public int _NativeAddressColumn; public int _NativePrefixColumn; public System.Collections.ArrayList _NodeName; public int _NodeName1Column; public int _NodeName2Column; public bool _OverWrite; public int _PortColumn; public int _ProtocolColumn; public bool _SelectAllNodeTags; public int _SlotNumberColumn; public int _StratonBlockNameColumn; public int _StratonBlockTypeColumn; public int _StratonInitialValueColumn; public int _StringLength; public bool _SystemTags; public int _TagAddressColumn; public System.Collections.Generic.List<int> _TagId; public int _TagNameColumn; public int _TagPortcolumn; public int _TagPrefixColumn; public int _TagTypeColumn; public bool _UnusedTags; public bool _UsedTags; public bool _UserdefUnusedTags; public bool _UserdefUsedTags; public bool _UserdefinedTags; public bool _ViewErrorLog; public int _arrTagInfoColumn; }
		public static bool FP4020MR_L0808R_S3;
		public static bool FP4030MR_0808R_A0400_S0;
		public static bool FP4030MT_L0808RP_A0201_S0;
		public static bool FPSCDriver;
		public static __F_FTPXMLFile FTPXMLFile;
		public enum FW { FW_NORMAL }
		public static int FixedGridHeight;
		public static int FixedGridWidth;
		public static bool FlashAnimHighRangeMsg;
		public static bool FlashAnimLowRangeMsg;
		public class FontInfo { public __M_FontInfo__fFontHeight _fFontHeight; public int _fLenOfFaceName; public __M_FontInfo__fPtSzForFont _fPtSzForFont; }
		public class G9SPNodeInfo { public int _ReconnectTag; public byte _btBaudRate; public byte _btDataBits; public int _btExpansionType; public byte _btFloatFormat; public byte _btG9SPDestID; public byte _btG9SPDestNetwork; public byte _btG9SPDestNode; public byte _btG9SPSrcID; public byte _btG9SPSrcNetwork; public byte _btG9SPSrcNode; public byte _btGSMMobileNoLength; public __M_G9SPNodeInfo__btHasTag _btHasTag; public byte _btIntFormat; public byte _btIntFourFormat; public byte _btInterByteDelay; public byte _btPLCCode; public byte _btPLCModel; public byte _btParity; public byte _btPort; public byte _btReconnectCntrl; public byte _btRegLength; public byte _btRetryCount; public byte _btSpecialData1; public byte _btSpecialData2; public byte _btSpecialData3; public byte _btStopBits; public byte _btType; public byte _dwnldSerialParams; public int _iNodeId; public string _strGSMMobileNo; public string _strModel; public string _strName; public string _strPortName; public string _strProtocol; public uint _uiEthernetIpAddress; public ushort _usAddress; public ushort _usEthernetPortNumber; public ushort _usEthernetResponseTimeOut; public ushort _usEthernetScanTime; public ushort _usInterframeDelay; public ushort _usResponseTime; public ushort _usTotalBlocks; }
		public class GSMSettingsSaveFormat { public byte _mobileNoLength; public byte[] _mobileNumber; }
		public class Galrovik3TagStructure { public int _NodeID; public int _PLCCode; public int _StratonBlockType; public __M_Galrovik3TagStructure__TagAddress _TagAddress; public string _TagName; public int _TagTagID; }
		public static string GetBMPFileName(int a1) { return default; }
		public static byte GetColorIndex(System.Drawing.Color pColor) { return default; }
		public static byte GetConversionIndex(byte a1, int a2, int a3) { return default; }
		public static __R_GetDefaultScreenColorIndex GetDefaultScreenColorIndex(int a1) { return default; }
		public static __R_GetDeviceRangesXMLFileName GetDeviceRangesXMLFileName() { return default; }
		public static int GetInitializationColorIndex(int a1, int a2) { return default; }
		public static int GetModelSeriesProductId(int a1) { return default; }
		public static int GetProductID_FromModelName(string a1) { return default; }
		public static __R_GetProductName GetProductName() { return default; }
		public static string GetSeparateTagNameFromTagList(string a1) { return default; }
		public static int GetShapeIndex(System.Collections.ArrayList a1, uint a2) { return default; }
		public static __R_GetTaskName GetTaskName() { return default; }
		public static __R_GetstratonDataTypeByte GetstratonDataTypeByte(string a1) { return default; }
		public static int GridStyle;
		public class GwyErrorBitInfo { public __M_GwyErrorBitInfo_iComPort_Dest iComPort_Dest; public __M_GwyErrorBitInfo_iComPort_Source iComPort_Source; public __M_GwyErrorBitInfo_iNodeAddress_Dest iNodeAddress_Dest; public __M_GwyErrorBitInfo_iNodeAddress_Source iNodeAddress_Source; public __M_GwyErrorBitInfo_iPlc_Code_Dest iPlc_Code_Dest; public __M_GwyErrorBitInfo_iPlc_Code_Source iPlc_Code_Source; public string strAddress_Dest; public string strAddress_Source; public string strPrefix_Dest; public string strPrefix_Source; public string strSuffix_Dest; public string strSuffix_Source; }
		public class GwyRegCoilInfo {  }
		public static byte HIBYTE(int a1) { return default; }
		public class HWChannel_ConfigInfo { public bool bFallingEdge; public bool bRisingEdge; public byte btChannelNumber; }
		public static bool HardwareVersion_AvailableForPLC(int a1) { return default; }
		public static __F_HeaderXMLFile HeaderXMLFile;
		public static bool HidePowerOnMsgForFP3557;
		public static int HorizontalScreenScrollBarValue;
		public static string IBMComm;
		public static System.Collections.ArrayList IECFlashAnimationTagValidation(System.Collections.ArrayList a1) { return default; }
		public static __R_IECTasksTagValidation IECTasksTagValidation() { return default; }
		public static __F_INST_TYPE INST_TYPE;
		public static string IOExpansionFile;
		public class ImportNodeData { public int _ModbusBlkSz; public string _Model; public int _NodeError; public string _NodeName; public string _Port; public string _Protocol; public int _slaveID; }
		public class ImportObj { public string ShapeType; public string[][] _LanguageText; public __M_ImportObj__ObjId _ObjId; }
		public static bool ImportScreenFlag;
		public class ImportTagData { public string _ArrTagInfo; public string _Com1MappingAddress; public string _Com2MappingAddress; public string _Com3MappingAddress; public string _Dimension; public byte _IsRetentive; public int _LowHigh; public string _NativeAddr; public string _NativeAddrVal; public string _NativePrefix; public byte _SlotNo; public string _StratonBlockName; public byte _StratonBlockType; public string _StratonInitialValue; public string _StringLength; public string _TagAddress; public int _TagBytes; public __M_ImportTagData__TagError _TagError; public string _TagName; public string _TagNodeName; public string _TagPort; public string _TagPrefix; public string _TagType; public string _stratonDataType; }
		public class ImportTagInfo { public bool _AutogenerateTagName; public int _BytesColumn; public int _Com1MappingAddressColumn; public int _Com2MappingAddressColumn; public int _Com3MappingAddressColumn; public bool _CreateDuplicates; public string _ImportFileName; public bool _IsAscii; public int _IsRetentiveColumn; public int _ModelColumn; public int _NativeAddrValColumn; public int _NativeAddressColumn; public int _NativePrefixColumn; public int _NodeName1Column; public int _NodeName2Column; public int _PortColumn; public int _ProtocolColumn; public int _SlotNumberColumn; public int _StratonBlockNameColumn; public int _StratonBlockTypeColumn; public int _StratonInitialValueColumn; public int _StringLength; public int _TagAddressColumn; public int _TagNameColumn; public int _TagPortcolumn; public int _TagPrefixColumn; public int _TagTypeColumn; public bool _ViewLogFile; public int _arrTagInfoColumn; public int _dimensionColumn; public int _modbusSlaveIDColumn; public int _modbusWordsColumn; }
		public class ImportTaskInfo { public int CountGlobalTasks; public int CountPowerOnTasks; public int CountScreenTasksAH; public int CountScreenTasksBSH; public int CountScreenTasksWSH; public bool bImportGTasks; public bool bImportPWOnTasks; public bool bImportScrAfterHTasks; public bool bImportScrBeforeSHTasks; public bool bImportScrWhileSHTasks; public int numberSourceScreen; public string strDestScreen; public string strProjectFilePath; public string strSourceScreen; }
		public class InstanceInfo { public string strGroup; public string strName; }
		public static __R_IntArrayToString IntArrayToString() { return default; }
		public static int Int_Prizm3Read;
		public static int Int_Prizm3ReadWrite;
		public static int Int_Prizm3Write;
		public static __F_InvertedComma InvertedComma;
		public static bool Is4030MTHorizontalProduct() { return default; }
		public static bool Is4030MTVerticalProduct() { return default; }
		public static bool IsAccessLvlsupported(int a1) { return default; }
		public static bool IsAddressContainsDecimalPoint(string a1) { return default; }
		public static bool IsArraySupported() { return default; }
		public static bool IsBitWizardObject() { return default; }
		public static bool IsBothTagOf4Bytes(System.Collections.ArrayList a1, string a2, string a3) { return default; }
		public static bool IsBothTagOf8Bytes(System.Collections.ArrayList a1, string a2, string a3) { return default; }
		public static bool IsCom2Supported(int a1) { return default; }
		public static bool IsDataLoggerGroupKeyStartStopType(int a1) { return default; }
		public static bool IsDataLoggerGroupKeyType(int a1) { return default; }
		public static bool IsFixedGridSizeProduct(int a1) { return default; }
		public static bool IsHwIntrSupported() { return default; }
		public static bool IsLadderScreen(int a1) { return default; }
		public static bool IsLanraroClientFL100S0;
		public static bool IsObriRenClient;
		public static bool IsOverlappingChecked;
		public static bool IsPLCSupported(int a1, int a2, string a3) { return default; }
		public static bool IsPopUpScreen() { return default; }
		public static bool IsProduct4035_EthernetProducts() { return default; }
		public static bool IsProductCompatibleWith4020(int a1) { return default; }
		public static bool IsProductCompatibleWith4030(int a1) { return default; }
		public static bool IsProductCompatibleWith4030MT() { return default; }
		public static bool IsProductCompatibleWith4035(int a1) { return default; }
		public static bool IsProductCompatibleWith4043(int a1) { return default; }
		public static bool IsProductCompatibleWith4057(int a1) { return default; }
		public static bool IsProductCompatibleWith4070(int a1) { return default; }
		public static bool IsProductCompatibleWith4084() { return default; }
		public static bool IsProductCompatibleWith4121() { return default; }
		public static bool IsProductCompatibleWithFP3035() { return default; }
		public static bool IsProductCompatible_FL010() { return default; }
		public static bool IsProductEv4(int a1) { return default; }
		public static bool IsProductFL005ExpandablePLCSeries(int a1) { return default; }
		public static bool IsProductFL005MicroPLCBase(int a1) { return default; }
		public static bool IsProductFL100Special(int a1) { return default; }
		public static bool IsProductFlexiPanels(int a1) { return default; }
		public static bool IsProductGWY_K22() { return default; }
		public static bool IsProductGateway() { return default; }
		public static bool IsProductIsTextAndGraphicsBased(int a1) { return default; }
		public static bool IsProductIsTextBased(int a1) { return default; }
		public static bool IsProductMX257_Based() { return default; }
		public static bool IsProductMXSpecialCase_Based(int a1) { return default; }
		public static bool IsProductMXSpecialCase_OldModel() { return default; }
		public static bool IsProductPLC(int a1) { return default; }
		public static bool IsProductSupportStringDataType() { return default; }
		public static bool IsProductSupportTrueTypeFont() { return default; }
		public static bool IsProductSupport_IOInterrupt_Block1() { return default; }
		public static bool IsProductSupportedFP3035() { return default; }
		public static bool IsProductSupportedFP3series(int a1) { return default; }
		public static bool IsProductSupportedFP4020MR(int a1) { return default; }
		public static bool IsProductSupportedFP4030MR(int a1) { return default; }
		public static bool IsProductSupportedFP4030MT() { return default; }
		public static bool IsProductSupportedFP4035() { return default; }
		public static bool IsProductSupportedFP4057() { return default; }
		public static bool IsProductSupportedFP5043(int a1) { return default; }
		public static bool IsProductSupportedFP5043ConfigureEthernetScreen(int a1) { return default; }
		public static bool IsProductSupportedFP5070(int a1) { return default; }
		public static bool IsProductSupportedFP5070ConfigureEthernetScreen(int a1) { return default; }
		public static bool IsProductSupportedFP5121(int a1) { return default; }
		public static bool IsProductSupportedFP5121ConfigureEthernetScreen(int a1) { return default; }
		public static bool IsProductSupports2Color() { return default; }
		public static bool IsProductSupportsColor(int a1) { return default; }
		public static bool IsProductSupportsDataLogger() { return default; }
		public static bool IsProductSupportsDwnldSerialParams() { return default; }
		public static bool IsProductSupportsEthernet(int a1) { return default; }
		public static bool IsProductSupportsEthernetSameNodeAddr() { return default; }
		public static bool IsProductSupportsFunctionKeys() { return default; }
		public static bool IsProductSupportsIEC(int a1) { return default; }
		public static bool IsProductSupportsKeypadAndTouchscreen(short a1) { return default; }
		public static bool IsProductSupportsKeypadOnly(short a1) { return default; }
		public static bool IsProductSupportsOnlyUSB() { return default; }
		public static bool IsProductSupportsTouchscreenOnly(short a1) { return default; }
		public static bool IsProductSupportsTrend() { return default; }
		public static bool IsProductSupportsWebScreens() { return default; }
		public static bool IsProductSupports_BaseOnly() { return default; }
		public static bool IsProductSupports_ExpansionPort(int a1) { return default; }
		public static bool IsProductWithoutRTC(int a1) { return default; }
		public static bool IsProduct_Compatible_FL50() { return default; }
		public static bool IsSDCardLogUpload_TaskSupported() { return default; }
		public static bool IsSDCardUploadTaskSupported() { return default; }
		public static bool IsSolbetoClient;
		public static bool IsTemplateScreen(int a1) { return default; }
		public static bool IsUSBHostSupported() { return default; }
		public static bool IsUSBLogUpload_TaskSupported() { return default; }
		public static bool IsValidPressedKeyTask() { return default; }
		public static bool IsWebScreen(int a1) { return default; }
		public class KeyValues {  }
		public static KeyValues KeyValuesObject;
		public static __F_KeysXMLFile KeysXMLFile;
		public static int LANG_DEFAULT;
		public static byte LOBYTE(int a1) { return default; }
		public class LOGFONT { public byte lfCharSet; public int lfClipPrecision; public int lfEscapement; public string lfFaceName; public int lfHeight; public int lfItalic; public int lfOrientation; public int lfOutPrecision; public int lfPitchAndFamily; public int lfQuality; public int lfStrikeOut; public int lfUnderline; public int lfWeight; public int lfWidth; }
		public static string LS_FLDesData;
		public static string LS_FLSrcData;
		public class LadderAddressListInfo { public __M_LadderAddressListInfo_InstType InstType; public __M_LadderAddressListInfo_objRect objRect; public string strOperandText; }
		public static __F_LadderAreaRect LadderAreaRect;
		public class LadderBlockPrintInfo { public string BlockName; public int IECBlockType; public int Lang; public bool PrintHeight; public int PrintWidth; public int ScreenNumber; public bool bQualifier; public string strCode; public string strQualifier; }
		public class LadderCompilationRungInfo {  }
		public static __F_LadderForm LadderForm;
		public class LadderInstructionListInfo { public __M_LadderInstructionListInfo_InstType InstType; public string Instruction_Name; }
		public class LadderMonitorTagInfo { public int DataSize; public int DataType; public string TagAddress; public double value; }
		public class LadderOperandInfo { public __M_LadderOperandInfo_InstType InstType; public int intFieldType; public int intOperandType; public float intTxtFontSize; public __M_LadderOperandInfo_objOperandTextRect objOperandTextRect; public string strOperandName; public string strOperandText; public int intObjectID; }
		public class LadderScreenInfo { public int GrpNumber; public string LadderBlockName; public int LadderCommentBackColor; public System.Drawing.Font LadderCommentFont; public int LadderCommentTextColor; public __M_LadderScreenInfo_ListChannelInfo ListChannelInfo; }
		public static System.Collections.Generic.List<LanguageInformation> LanguageIdList;
		public class LanguageInformation { public bool KeyboardLayout; public int LanguageId; public string LanguageName; }
		public static __F_LanguageTagAddr LanguageTagAddr;
		public static __F_List_DefBlockNames List_DefBlockNames;
		public static __F_ListofLogMod ListofLogMod;
		public static __F_ListofLogModDataType ListofLogModDataType;
		public static __F_ListofLogModDataType_New ListofLogModDataType_New;
		public static __F_ListofLogModFL100 ListofLogModFL100;
		public class LoggerGroupInfo { public byte DataType; public int LoggedTags; public byte LoggerFrequencyHour; public byte LoggerFrequencyMinute; public byte LoggerFrequencySecond; public int LoggerMode; public byte LoggerStartTimeHour; public byte LoggerStartTimeMinute; public byte LoggerStartTimeSecond; public byte LoggerStopTimeHour; public byte LoggerStopTimeMinute; public byte LoggerStopTimeSecond; public string LoggingFileName; public int LoggingMode; public byte Reserved3; }
		public class LoggerGroupInfoExternal { public byte DataType; public int LoggedTags; public byte LoggerFrequencyHour; public byte LoggerFrequencyMinute; public byte LoggerFrequencySecond; public int LoggerMode; public byte LoggerStartTimeHour; public byte LoggerStartTimeMinute; public byte LoggerStartTimeSecond; public byte LoggerStopTimeHour; public byte LoggerStopTimeMinute; public byte LoggerStopTimeSecond; public string LoggingFileName; public byte Reserved3; }
		public enum LoggerMode { Cyclic, EventBased }
		public static float MAKEINT(byte[] a1) { return default; }
		public static float MAKEUINT(byte[] a1) { return default; }
		public static ushort MAKEUSHORT(byte a1, byte a2) { return default; }
		public static ushort MAKEUWORD(byte a1, byte a2) { return default; }
		public static short MAKEWORD(byte a1, byte a2) { return default; }
		public static int MINIMUMSCREENBYTES;
		public class MITQSettings { public int DestModuleIONo; public byte DestModuleStNo; public byte NetworkNumber; public byte NodeAddress; public byte PCNumber; public byte Port; }
		public static ushort MaxLimitOfColorAnimation;
		public static float MaximumFormSize;
		public enum MemoryMappedRegisterType { FloatRegister, StatusRegister }
		public class MemoryStatus { public __M_MemoryStatus__alarmBytes _alarmBytes; public int _allotedloggerDataMemory; public float _availableLadderMemory; public float _availableMemory; public __M_MemoryStatus__blockToBeReadBytes _blockToBeReadBytes; public __M_MemoryStatus__globaltaskBytes _globaltaskBytes; public __M_MemoryStatus__historicalAlarmBytes _historicalAlarmBytes; public __M_MemoryStatus__keyBytes _keyBytes; public __M_MemoryStatus__loggerBytes _loggerBytes; public __M_MemoryStatus__nodeBytes _nodeBytes; public __M_MemoryStatus__powerOntaskBytes _powerOntaskBytes; public __M_MemoryStatus__screenBytes _screenBytes; public __M_MemoryStatus__tagNameBytes _tagNameBytes; public __M_MemoryStatus__totalAlarms _totalAlarms; public __M_MemoryStatus__totalBlockToBeRead _totalBlockToBeRead; public __M_MemoryStatus__totalGlobaltasks _totalGlobaltasks; public __M_MemoryStatus__totalKeys _totalKeys; public __M_MemoryStatus__totalLogger _totalLogger; public __M_MemoryStatus__totalNodes _totalNodes; public __M_MemoryStatus__totalPowerOntasks _totalPowerOntasks; public __M_MemoryStatus__totalScreens _totalScreens; public __M_MemoryStatus__totalTagName _totalTagName; public float _usedLadderMemory; public float _usedMemory; }
		public static bool ModelConversion;
		public static __F_ModelSaveAsFileName ModelSaveAsFileName;
		public static bool MultiBarGraphMsg;
		public static string NextAlarm;
		public class NodeInfo { public int _ReconnectTag; public byte _btBaudRate; public byte _btDataBits; public int _btExpansionType; public byte _btFloatFormat; public byte _btFloatFormatfor8byte; public byte _btGSMMobileNoLength; public __M_NodeInfo__btHasTag _btHasTag; public byte _btIntFormat; public byte _btIntFourFormat; public byte _btInterByteDelay; public byte _btModbusBlkSz; public int _btPLCCode; public byte _btPLCModel; public byte _btParity; public byte _btPort; public byte _btReconnectCntrl; public byte _btRegLength; public byte _btRetryCount; public byte _btSpecialData1; public byte _btSpecialData2; public byte _btSpecialData3; public byte _btStopBits; public int _btType; public byte _dwnldSerialParams; public int _iNodeId; public byte _modbusSlaveID; public string _strGSMMobileNo; public string _strModel; public string _strName; public string _strPortName; public string _strProtocol; public uint _uiEthernetIpAddress; public ushort _usAddress; public ushort _usEthernetPortNumber; public ushort _usEthernetResponseTimeOut; public ushort _usEthernetScanTime; public ushort _usInterframeDelay; public ushort _usResponseTime; public ushort _usTotalBlocks; }
		public static __F_ObjectAnimationXMLFile ObjectAnimationXMLFile;
		public static int One;
		public class PLCGeneralInfo { public string _Prefix; public string _Suffix; }
		public static System.Data.DataSet PLCInformation;
		public class PLCRangeInfo { public int NoOfParts; public ushort _BlockSize; public string _DataTypePart1; public string _DataTypePart2; public int _LengthPart1; public int _LengthPart2; public string _Prefix; public string _RegMaxRange; public string _RegMaxRange2; public string _RegMinRange; public string _RegMinRange2; public int _RegNo; public string _Suffix; }
		public enum PLC_IDx { ALLEN_BRADLEY_SLC500, COMPACT_LOGIX_PLC_5 }
		public enum PRIZM3_TAGTYPE { TASK_BIT_TAG, TASK_COIL_TAG_W, TASK_REG_TAG_W }
		public enum PRODUCT_ID { IED_IEDC1G3G4AG5AA12, IED_IEDC1G4G5AX12, IED_IEDP1G4 }
		public static bool PasswordScreenDisplay;
		public class PlcModuleHeaderInfo { public int BaseModuleType; public int intNoModules; }
		public class PlcModuleInfo { public int intModuleType; }
		public static int PortIndex;
		public static string PrevAlarm;
		public class PrintPropertiesInfo { public int BottomMargin; public string CommBreak; public string FooterLine1; public string FooterLine2; public string FooterLine3; public string FooterLine4; public int GroupBytes; public int HeaderDateDisplay; public string HeaderLine1; public string HeaderLine2; public string HeaderLine3; public string HeaderLine4; public int LeftMargin; public int NoofTagstobePrinted; public int PageLines; public int PaperSize; public string PowerFailure; public string PowerUp; public int PrintingStatus; public int RightMargin; public int TagTypeForPageLines; public int TimeColumnDisplay; public int TimeColumnWidth; public int TopMargin; }
		public class PrintTagsInformation { public int TagId; }
		public class PrinterPortSettings {  }
		public class Prizm3BlockStructure { public byte _BlockBlockSize; public int _BlockBlockTypes; public string _BlockPrefix; public string _BlockSuffix; }
		public class Prizm3TagStructure { public __M_Prizm3TagStructure_PLCTagTypes PLCTagTypes; public string _ArrTagInfo; public byte _BitNumber; public int _ComID; public string _DataTypePart1; public string _DataTypePart2; public string _Dimension; public int _IsExpansionTag; public byte _IsRetentiveRegister; public bool _IsSpecialCharPresentInTagAddr; public bool _IsSpecialRangePLCTag; public bool _IsTagSystem; public int _LengthPart1; public int _LengthPart2; public byte _LowHigh; public int _NoOfBytes; public int _NodeID; public string _NodeName; public int _NoofParts; public int _PLCCode; public int _ReadWrite; public int _RegMaxRange; public int _RegMaxRange2; public int _RegMinRange; public int _RegMinRange2; public int _RegNo; public int _StratonBlockType; public string _StratonDataType; public int _StratonDataTypeStringLength; public string _StratonInitialValue; public string _StructureName; public string _StructureObjName; public string _TagAddress; public int _TagBy; public int _TagGroup; public string _TagName; public ushort _TagSize; public int _TagTagID; public int _TagType; public int _TagValue; public int _TagValue2; public string _nativeAddrVal; public string _nativeAddress; public string _nativePrefix; public int _slotNo; public string _strPrefix; public string _strSuffix; public __M_Prizm3TagStructure_enmReadWriteType enmReadWriteType; }
		public enum Prizm3TagType { modeWriteable, modeWriteableRead, modeReadWrite }
		public enum PrizmDispalySize { XPOINT2, YPOINT2 }
		public enum PrizmModels { PRIZM_TVIEW_WEBSERVER }
		public static string PrizmUnit;
		public class ProductConversionParameters { public __M_ProductConversionParameters_destination destination; public __M_ProductConversionParameters_source source; }
		public class ProductData { public bool BlSnapToGrid; public __M_ProductData_ColorArray ColorArray; public __M_ProductData_DataColorSupported DataColorSupported; public bool IsColorReverse; public ushort NoOfCharactersToPrint; public ushort ScreenColumns; public float ScreenHeight; public float ScreenWidth; public bool ShowAlphanumericGrid; public bool ShowTouchGrid; public System.Drawing.Size SzAlphanumericGridSize; public System.Drawing.Size SzTouchGridSize; public int UnitType; public int iPopUpScreenHeight; public int iPopUpScreenWidth; public int iProductID; }
		public static ProductData ProductDataInfo;
		public static int ProductIdentifier;
		public enum ProductInfo { ProductID_ENC_RIO, ProductID_ENC_Host, ProductID_ENC_SIO }
		public enum Products { PrizmPACUltimateSCADA, PRIZM_SCADA_Suite }
		public static bool ProductsupportLREL() { return default; }
		public static int ProjectCurrentVersion;
		public static __F_ProjectExtension ProjectExtension;
		public static string ProjectExtensionFilter;
		public static string ProjectHMILadderType;
		public static int ProjectReadVersion;
		public static __F_ProjectSaveFolder ProjectSaveFolder;
		public class PropertyGridAddTagData { public int _iNodeId; public string _strNodeName; public string _strRegCoilType; public string _strTagAddress; public string _strTagName; }
		public class PropertyGridNodeInfo { public int _iNodeId; public string _strNodeName; }
		public class PropertyGridRegCoilType { public int _iNodeId; public __M_PropertyGridRegCoilType__lstStrPrefix _lstStrPrefix; public __M_PropertyGridRegCoilType__lstStrPrefixRange _lstStrPrefixRange; public __M_PropertyGridRegCoilType__lstStrRegCoilType _lstStrRegCoilType; }
		public enum REG_TAG_OPERATIONTYPE { EQ, NE, GT, GTE, LT, LTE }
		public static __F_RESETTAG RESETTAG;
		public enum ROUNGWINDID { ID_LADDERSCREEN, ID_ACTIONBLOCK, ID_P1, ID_P0, ID_N, ID_NOTES, ID_CONDITION }
		public enum RWType { PLCDollarWriteAllowed, PLCReadAllowed, PLCWriteAllowed }
		public class Range { public uint iHighLimit; public uint iLowLimit; }
		public static float RawDeserialize(byte[] a1, System.Type a2) { return default; }
		public static byte[] RawSerialize(ushort a1) { return default; }
		public enum ReadWriteCheckValue { WriteAccept, OuputTag }
		public enum ReadWriteEnum { READWRITE }
		public enum ReadWriteTag { Write, Read_Write, Read_Only }
		public enum ReadWriteType { ReadWrite, ReadOnly, WriteOnly }
		public enum RegisterAccessType { BitToWord, WordToBit }
		public static bool RepeatMsg;
		public class ResolutionValues {  }
		public static ResolutionValues ResolutionValuesObject;
		public static byte ReverseByte(byte a1) { return default; }
		public static bool RunTime_LineProperty;
		public static __F_SDCardUpload SDCardUpload;
		public static __F_SETTAG SETTAG;
		public enum ScreenColorDefValueEnum { WHITE, SCREEN_GRAY }
		public class ScreenInfo { public int btBGColor; public int btBookmarks; public byte btNewlyCreatedScreen; public __M_ScreenInfo_btScrProperties btScrProperties; public int btScrType; public __M_ScreenInfo_lstAssociatedScreenList lstAssociatedScreenList; public int sHeight; public int sPassword; public int sTopLeftX; public int sTopLeftY; public ushort sWidth; public string strDescription; public string strScrName; public int usScrNumber; }
		public class ScreenMemoryStatus { public short _AfterHidingTaskCount; public int _AfterHidingTaskSize; public byte _BeforeShowingTaskCount; public int _BeforeShowingTaskSize; public short _BlockSize; public int _Blocks_to_be_Read; public int _ObjectsSize; public int _ScreenBytes; public short _ScreenKeysCount; public int _ScreenKeysSize; public short _WhileShowingTaskCount; public int _WhileShowingTaskSize; public __M_ScreenMemoryStatus__noOfObject _noOfObject; public byte _noofDataEntries; }
		public static bool ScreenNumberMsg;
		public static int SelectedObjectCount;
		public static __F_SelectedProjectID SelectedProjectID;
		public static __F_SelectedTaskCode SelectedTaskCode;
		public class SerialDriverSettingsIEC {  }
		public class SerialDriverSettingsMitsQ {  }
		public static __R_SetActiveFormObject SetActiveFormObject(ScreenInformation.ScreenForm a1) { return default; }
		public static __R_SetPatternIndex SetPatternIndex(byte a1) { return default; }
		public static __R_SetTTFFontInfo SetTTFFontInfo() { return default; }
		public class SfcItemInfo { public string CodeAction; public string CodeComment; public string CodeCondition; public string CodeN; public string CodeNotes; public string CodeP0; public string CodeP1; public int CommentNumber; public int ItemType; public int LangConition; public int LangN; public int LangP0; public int LangP1; public int StepNumber; public int TransNumber; }
		public static string ShortArrayToString(short[] a1) { return default; }
		public static bool ShowHideAnimHighRangeMsg;
		public static bool ShowHideAnimLowRangeMsg;
		public static __F_ShowHideFromRange ShowHideFromRange;
		public static bool ShowHideShowValueOn;
		public static __F_ShowHideToRange ShowHideToRange;
		public static bool ShowOverlappingErrorMessage;
		public static bool Show_5070T_E_S2;
		public static bool Show_5121N_S0;
		public static bool Show_PRIZM_710_S0;
		public static bool SingleBarGraphMaximumRangeMsg;
		public static PropertySort SortType;
		public static ProductData SourceProductDataInfo;
		public static string StrAddTags;
		public static string StrAddValueToTag;
		public static string StrBitbutton;
		public static string StrBitlamp;
		public static string StrEllipse;
		public static string StrGoto;
		public static string StrHoldoff;
		public static string StrHoldon;
		public static string StrMultibargraph;
		public static string StrNext;
		public static string StrPopup;
		public static string StrPrev;
		public static string StrPrintData;
		public static string StrReset;
		public static string StrRoundRectangle;
		public static string StrSet;
		public static string StrSubTractValueToTag;
		public static string StrToggle;
		public static string StrWordbutton;
		public static string StrWordlamp;
		public static string StrWriteValueToTag;
		public static string StrXYPlot;
		public enum Straton_BlockType { FUNCTION_TYPE }
		public static __R_StringToByteArray StringToByteArray(string a1, byte[] a2) { return default; }
		public static __R_StringToIntArray StringToIntArray() { return default; }
		public static __R_StringToShortArray StringToShortArray(string a1, short[] a2) { return default; }
		public static __R_StringToUShortArray StringToUShortArray(string a1, ushort[] a2) { return default; }
		public static __F_SubtractAConstantValueFromATag SubtractAConstantValueFromATag;
		public static __F_SubtractTagBFromTagA SubtractTagBFromTagA;
		public static __F_SwapTagAAndTagB SwapTagAAndTagB;
		public enum SysTagID { BitTags }
		public enum TAGTYPE { COIL, REGISTER_BIT }
		public static __F_TASKGOTOSCREEN TASKGOTOSCREEN;
		public static __F_TASKNEXTSCREEN TASKNEXTSCREEN;
		public static __F_TASKPREVIOUSSCREEN TASKPREVIOUSSCREEN;
		public static __F_TASKTOGGLETAG TASKTOGGLETAG;
		public class TEXTMETRIC {  }
		public static string TagSelDefaultTagName;
		public enum TagToolAccessType { TAG_TOOL_ACCESSTYPE_READ_ONLY }
		public enum TagType { BitArray, AMCORACC, ADDRESS_SYSTEM_DEFINED_TAGS_LATCH, COIL }
		public enum TagTypeValues { BOOLTAGS }
		public class TagUsageInformation { public ClassList.ClassIdentification iClassIdentification; public int iEntityId; public __M_TagUsageInformation_intLineNumber intLineNumber; public int intRungNumber; public int screenTaskID; public int screenTaskType; public string strEntityName; public string strInstructionName; }
		public class TaskListInfo4AS {  }
		public class TaskListInfo4ES { public __M_TaskListInfo4ES_btStateNo btStateNo; public int sNoOfPressTasks; public int sNoOfPressedTasks; public int sNoOfReleaseTasks; public __M_TaskListInfo4ES_sTotalPressTasks sTotalPressTasks; public __M_TaskListInfo4ES_sTotalPressedTasks sTotalPressedTasks; public __M_TaskListInfo4ES_sTotalReleaseTasks sTotalReleaseTasks; public __M_TaskListInfo4ES_sTouchKeyByte sTouchKeyByte; public __M_TaskListInfo4ES_usHighLimit usHighLimit; public __M_TaskListInfo4ES_usLowLimit usLowLimit; }
		public enum TaskManager { NumberType }
		public static __F_TaskXMLFile TaskXMLFile;
		public static int ThirtyThree;
		public static int Three;
		public static int Two;
		public static __F_USBDataLogUpload USBDataLogUpload;
		public static __F_USBHostUpload USBHostUpload;
		public class USSDriverInfo { public byte _btNodeAddress; public byte _btPort; public byte[] _btReserved; public int _usControlWord1; public int _usControlWord2; public int _usControlWord3; public int _usStatusWord1; public int _usStatusWord2; }
		public static string UShortArrayToString(ushort[] a1) { return default; }
		public static __F_UnderscoreTBmp UnderscoreTBmp;
		public class UniversalSerialDriver { public byte _btChecksumTransEnable; public byte _btChecksumTransTimeout; public byte _btChecksumType1; public byte _btChecksumType2; public byte _btNoOfBytesAdjust; public byte _btNoOfBytesETX; public byte _btNoOfBytesETXEnable; public byte _btNoOfBytesSTX; public byte _btNoOfBytesSTXEnable; public byte _btNoOfBytesType; public byte _btRecAfterBreakOfAdjust; public byte _btRecAfterBreakOfEnable; public byte _btRecAfterBreakOfType; public byte _btRecAsByteRecEnable; public byte _btRecChecksumEnable; public byte _btRecChecksumType1; public byte _btRecChecksumType2; public byte _btRecCheksumErrBitAdjust; public byte _btRecCheksumErrBitEnable; public byte _btRecCheksumErrBitType; public byte _btRecComplAdjust; public byte _btRecComplEnable; public byte _btRecComplType; public byte _btRecNoOfByteAdjust; public byte _btRecNoOfByteEnable; public byte _btRecNoOfByteType; public byte _btRecNoOfBytesETX; public byte _btRecNoOfBytesETXEnable; public byte _btRecNoOfBytesSTX; public byte _btRecNoOfBytesSTXEnable; public byte _btRecOnBitAdjust; public byte _btRecOnBitEnable; public byte _btRecOnBitType; public byte _btRecStartAddrAdjust; public byte _btRecStartAddrType; public byte _btRxEnableBit; public byte _btSettIRDelayAdjust; public byte _btSettIRDelayEnable; public byte _btSettIRDelayNoOfBytesType; public byte _btSettRespToutBitAdjust; public byte _btSettRespToutBitEnable; public byte _btSettRespToutBitNoOfBytesType; public byte _btSettRespToutMSecAdjust; public byte _btSettRespToutMSecEnable; public byte _btSettRespToutMSecNoOfBytesType; public byte _btSettRetryCountAdjust; public byte _btSettRetryCountEnable; public byte _btSettRetryCountNoOfBytesType; public byte _btSilentIntervalSTXAdjust; public byte _btSilentIntervalSTXEnable; public byte _btSilentIntervalSTXType; public byte _btStartAddrAdjust; public byte _btStartAddrType; public byte _btStartTransAdjust; public byte _btStartTransEnable; public byte _btStartTransType; public byte _btTransComplAdjust; public byte _btTransComplEnable; public byte _btTransComplType; public byte _btTransSignature; public ushort _usETXFrame0; public ushort _usETXFrame1; public ushort _usETXFrame2; public ushort _usETXFrame3; public ushort _usETXFrame4; public ushort _usNoOfBytesAddress; public ushort _usRecAfterBreakOfAddress; public ushort _usRecCheksumErrBitAddress; public ushort _usRecComplAddress; public ushort _usRecETXFrame0; public ushort _usRecETXFrame1; public ushort _usRecETXFrame2; public ushort _usRecETXFrame3; public ushort _usRecETXFrame4; public ushort _usRecNoOfByteAddress; public ushort _usRecOnBitAddress; public ushort _usRecSTXFrame0; public ushort _usRecSTXFrame1; public ushort _usRecSTXFrame2; public ushort _usRecSTXFrame3; public ushort _usRecSTXFrame4; public ushort _usRecStartAddress; public ushort _usSTXFrame0; public ushort _usSTXFrame1; public ushort _usSTXFrame2; public ushort _usSTXFrame3; public ushort _usSTXFrame4; public ushort _usSettIRDelayAddress; public ushort _usSettRespToutBitAddress; public ushort _usSettRespToutMSecAddress; public ushort _usSettRetryCountAddress; public ushort _usSilentIntervalSTX; public ushort _usStartAddress; public ushort _usStartTransAddr; public ushort _usTransComplAddr; }
		public class UniversalSerialDriverIEC {  }
		public class UserData { public byte _userAccessLevel; public string _userAnswer; public bool _userConfigure; public string _userDescription; public string _userEmail; public bool _userExecute; public int _userID; public string _userName; public string _userPassword; public bool _userPermToConfLadderLogic; public bool _userPermToCreateNewProject; public bool _userPermToDownload; public bool _userPermToUpload; public string _userSecretQuestion; public string _userTelephone; public byte _userType; }
		public static bool VerticalProductRemoveList(int a1) { return default; }
		public static int VerticalScreenScrollBarValue;
		public static __F_WEB_SCREEN_HEIGHT WEB_SCREEN_HEIGHT;
		public static __F_WEB_SCREEN_WIDTH WEB_SCREEN_WIDTH;
		public static byte WORDWIZARD_MIN_STATES;
		public static __F_WindowsASCIIFontsUsedInApplication WindowsASCIIFontsUsedInApplication;
		public static __F_WindowsHexFontsUsedInApplication WindowsHexFontsUsedInApplication;
		public static __F_WindowsUnsignedFontsUsedInApplication WindowsUnsignedFontsUsedInApplication;
		public static __F_WriteValueToTag WriteValueToTag;
		public static __F_XMLTemplateFolder XMLTemplateFolder;
		public static __F_XProjectData XProjectData;
		public static __F_YELLOW YELLOW;
		public static int YES;
		public static bool ZenmeRiaDriver;
		public static int Zero;
		public static float ZoomFactor;
		public static int ZoomFactorLadder;
		public static float ZoomFactorScreen;
		public static bool _AccLvlGoToPwrONTsk;
		public static bool _ExpansionTagExceed;
		public static bool _IsEthernetSelected;
		public static bool _IsImageEdited;
		public static bool _IsXYPlotText;
		public static bool _ShowImportTags;
		public static bool _TagSelectionGUIFromDataLogger;
		public static bool _XYSTYLE2;
		public static bool _asciiDT;
		public static bool _checkProtocol;
		public static bool _importInternelTagsCom1Com2;
		public static bool _importModbusSlaveTagsCom1Com2;
		public static bool _isCancelClick;
		public static bool _isModbusSlave_Ev3defined;
		public static bool _isNodeModbusMasterEdited;
		public static bool _isProductVertical;
		public static bool _isScreenTaskIDsTOUpdateOnTagUsage;
		public static bool _isScreenTaskUpdatedFromTagUsage;
		public static bool _isSoftwareFlexiSoft;
		public static bool _isSoftwareGTXLSoft;
		public static bool _isSoftwareMaple;
		public static bool _isSoftwareOILDS;
		public static bool _isSoftwareSyteVo;
		public static System.Collections.ArrayList _isTagsSelected;
		public static __F__noOfTagsPerScreen _noOfTagsPerScreen;
		public static __F__noOfTagsPerXML _noOfTagsPerXML;
		public static bool _pictureShowHide;
		public static bool _scrCom1;
		public static bool _scrCom2;
		public static System.Collections.Hashtable _sequencialScreenMap;
		public static string _stDatatype;
		public static int _totalImageCnt;
		public static int _totalXMLCnt;
		public static bool bEnableWebserver;
		public static bool bEnableWebserverBorder;
		public static bool bIsShiftKeyPressed;
		public static bool bLadderEditing;
		public static bool bLadderScreenRightClick;
		public static bool bNewObjectAdded;
		public static bool bObjectMoved;
		public static bool bPlcCommunicationStatus;
		public static bool b_chkhaltmode_dnld;
		public static bool b_chkrunmode_dnld;
		public static bool blFileErrMsgFlag;
		public static bool blFiveBySeven;
		public static bool blIsFactoryScreen;
		public static bool blLanguageChanged;
		public static bool blSaveForSimulation;
		public static bool blSevenByFourteen;
		public static bool blSimulation;
		public static bool blTenByFourteen;
		public static int c_iConfirmEraseAppln;
		public static int c_iConfirmEraseErrorAppln;
		public static int c_iErrorConfirmUpgradeAppln;
		public static int c_iNewConfirmUpgradeAppln;
		public static int c_iNewFxCG10ProductID;
		public static int c_iNewFxCG20ProductID;
		public static int c_iNewFxCGPlusProductId;
		public static int c_iNewFxCGProductID;
		public static int c_iPrizm35ProductID;
		public static int c_iPrizmProductID;
		public static int c_iPrizmVPProductID;
		public static int communicationStatus;
		public static System.Data.DataSet dsRecentProjectList;
		public enum eTagReadWrite { READWRITE, READONLY, WRITEONLY }
		public static int enableCalibration;
		public static bool g_Build_IEC_Ladder;
		public static int g_Color_BOOL;
		public static int g_Color_BYTE;
		public static int g_Color_DINT;
		public static int g_Color_DWORD;
		public static int g_Color_INT;
		public static int g_Color_REAL;
		public static int g_Color_SINT;
		public static int g_Color_Time;
		public static int g_Color_UDINT;
		public static int g_Color_UINT;
		public static int g_Color_USINT;
		public static int g_Color_WORD;
		public static bool g_DM_Online;
		public static bool g_ForceIO;
		public static __F_g_IEC_OnLine g_IEC_OnLine;
		public static __F_g_IEC_Simulation g_IEC_Simulation;
		public static bool g_Logix;
		public static bool g_MDIClose;
		public static string g_MWStatus;
		public static int g_Print_CellW_FBD;
		public static int g_Print_CellW_LD;
		public static int g_Print_CellW_SFC;
		public static __F_g_ProjectPath g_ProjectPath;
		public static bool g_Save_Project;
		public static int g_ScanTime;
		public static bool g_SelectVar;
		public static bool g_Status1;
		public static bool g_Status2;
		public static bool g_Support_IEC_Ladder;
		public static uint g_hDBClient;
		public static uint g_hDBProject;
		public static uint g_hMWClient;
		public static uint g_hMWProject;
		public static uint g_hobjData;
		public static uint g_hobjData2;
		public static uint g_hobjMode;
		public static int iActiveDragDropScreenNumber;
		public static int iActiveScreenNumber;
		public static bool isDownloading;
		public static bool isGroupCreated;
		public static bool isMoveOutSide;
		public static bool isProductSupportsReconnectControl() { return default; }
		public class level2TypeInfo { public int Type; public System.Drawing.Rectangle rectInfo; }
		public static System.Collections.Generic.List<int> lstCopyTaskIDs;
		public static __F_lstNodeColInformation lstNodeColInformation;
		public static __F_lstTagColInformation lstTagColInformation;
		public static __F_lstTagColInformation_Native lstTagColInformation_Native;
		public static int m_gBlockType;
		public class memStatusVarInfo { public __M_memStatusVarInfo_Count Count; public string DataType; public __M_memStatusVarInfo_memUsed memUsed; }
		public static LadderOperandInfo objLadderOperandInfo;
		public static __F_objListForceIO objListForceIO;
		public static __F_objRungManager objRungManager;
		public static __F_objectHeader objectHeader;
		public static __F_objectTaskFile objectTaskFile;
		public static __F_objectXMLFileExtension objectXMLFileExtension;
		public static __F_screenHeader screenHeader;
		public static bool stGroupType_editPara;
		public static string strCom;
		public static string strExportLogFileName;
		public static __F_strFontName strFontName;
		public static string strGroupName_Global;
		public static string strGroupName_Retain;
		public static string strIECTaskName;
		public static string strImportAlarmLogErrFile;
		public static string strImportLogFileName;
		public static __F_strImportNodeAddAutoGenerated strImportNodeAddAutoGenerated;
		public static __F_strImportNodeInvalidModel strImportNodeInvalidModel;
		public static __F_strImportNodeInvalidProtocol strImportNodeInvalidProtocol;
		public static __F_strImportNodeNamePresent strImportNodeNamePresent;
		public static __F_strImportNodePrizmUnitDefaultNode strImportNodePrizmUnitDefaultNode;
		public static __F_strImportNodeProtocolDefinedOnPort strImportNodeProtocolDefinedOnPort;
		public static string strImportNodeStartCharacter;
		public static __F_strImportTagErrDupNativeTagAddress strImportTagErrDupNativeTagAddress;
		public static __F_strImportTagErrDuplicateTagName strImportTagErrDuplicateTagName;
		public static __F_strImportTagErrInvalidTagColumnCount strImportTagErrInvalidTagColumnCount;
		public static __F_strImportTagErrInvalidTagInformation strImportTagErrInvalidTagInformation;
		public static __F_strImportTagErrTagAddedWithAutoGeneratedTagName strImportTagErrTagAddedWithAutoGeneratedTagName;
		public static __F_strImportTagErrTagLimitReached strImportTagErrTagLimitReached;
		public static __F_strImportTagErrWrongNoofBytes strImportTagErrWrongNoofBytes;
		public static __F_strImportTagErrWrongPortName strImportTagErrWrongPortName;
		public static __F_strImportTagErrWrongPrefix strImportTagErrWrongPrefix;
		public static __F_strImportTagErrWrongTagHeader strImportTagErrWrongTagHeader;
		public static __F_strImportTagErrWrongTagName strImportTagErrWrongTagName;
		public static __F_strImportTagErrWrongTagType strImportTagErrWrongTagType;
		public static string strImportTagStartCharacter;
		public static string strImportTagsCSV;
		public static __F_strImportTagsDate strImportTagsDate;
		public static string strImportTagsFileStartCharacter;
		public static string strImportTagsTotalTags;
		public static string strImportTagsVersion;
		public static string strNewLineCharacter;
		public static string strNode;
		public static string strNode0;
		public static string strNordenoDrv;
		public static __F_strPortInfoFileName strPortInfoFileName;
		public static string strProjectType;
		public static string strProtocolFileName;
		public static __F_strStringNotSupport strStringNotSupport;
		public static __F_strTagMappingError strTagMappingError;
		public class structFTPInfo { public byte _DestinationMedia; public byte _SourceMedia; public int _btAPN; public int _btDestMedia; public byte _btFTPConfig; public byte _btFileSendHour; public byte _btFileSendMinute; public byte _btFileSendSeconds; public int _btGroupNumber; public int _btPassword; public int _btSendFileAtEvery; public int _btServerAddr; public int _btSourceMedia; public int _btUsername; public int _btdestPath; public string _strAPN; public string _strGroupNumber; public string _strPassword; public string _strServerAddr; public string _strUsername; public string _strdestPath; public int _tagIDAPN; public int _tagIDDestMedia; public int _tagIDDestPath; public int _tagIDEnableBit; public int _tagIDFTPBlkStatus; public int _tagIDFTPStatus; public int _tagIDFileSendAtEvery; public int _tagIDFileSendStatus; public int _tagIDGrpNumber; public int _tagIDMediaStatus; public int _tagIDNetConnStatus; public int _tagIDPassword; public int _tagIDResendBit; public int _tagIDServerAddr; public int _tagIDSourceMedia; public int _tagIDUserName; }
		public static System.Collections.ICollection tagHistroy;
		public static ushort usColorAnimationMaxValue;
		public static ushort usColorAnimationMinValue;
		public class __M_ASCIITagInfo_AsciiLen { }
		public class __F_AcknowledgeAlarm { }
		public class __F_AcknowledgeAllAlarms { }
		public class __F_ActiveLadderMode { }
		public class __F_AddAConstantValueToATag { }
		public class __F_AddTagBToTagA { }
		public class __M_AlarmConfigInfo_almScanTime { }
		public class __M_AlarmConfigInfo_almType { }
		public class __M_AlarmInfo_AutoAckTagId { }
		public class __M_AlarmInfo_ConditionalOpretor { }
		public class __M_AlarmInfo_DirectAddressTag { }
		public class __M_AlarmInfo_IndirectAddressTag { }
		public class __M_AlarmInfo_TagId { }
		public class __M_AlarmParameters__strN { }
		public class __M_AlarmParameters__strNo { }
		public class __M_AlarmParameters__strY { }
		public class __M_AlarmParameters__strYes { }
		public class __F_AlarmTimeFormats { }
		public class __F_AlarmYNFormat { }
		public class __F_ApplicationPath { }
		public class __M_AssociatedScreenInfo_AssoTemplateList { }
		public class __M_AssociatedScreenInfo_AssoTemplateNames { }
		public class __R_BREAKINT { }
		public class __R_BREAKUINT { }
		public class __R_BREAKWORD { }
		public class __F_BitMapAddressData { }
		public class __F_BitMapAddressDataCoil { }
		public class __F_BitMapObjectAddress { }
		public class __F_BitMapObjectAddressCoil { }
		public class __M_BlockList__usBlockNumber { }
		public class __R_ConversionLog { }
		public class __R_ConvertFontToLogFont { }
		public class __R_ConvertLogFontToFont { }
		public class __F_CopyRTCToPLC { }
		public class __F_CopyTagBToTagA { }
		public class __F_CopyTagToLED { }
		public class __F_CopyTagToSTR { }
		public class __F_DefaultBitTagId { }
		public class __F_Edits { }
		public class __F_ExecutePLCLogicBlock { }
		public class __F_FTPXMLFile { }
		public class __M_FontInfo__fFontHeight { }
		public class __M_FontInfo__fPtSzForFont { }
		public class __M_G9SPNodeInfo__btHasTag { }
		public class __M_Galrovik3TagStructure__TagAddress { }
		public class __R_GetDefaultScreenColorIndex { }
		public class __R_GetDeviceRangesXMLFileName { }
		public class __R_GetProductName { }
		public class __R_GetTaskName { }
		public class __R_GetstratonDataTypeByte { }
		public class __M_GwyErrorBitInfo_iComPort_Dest { }
		public class __M_GwyErrorBitInfo_iComPort_Source { }
		public class __M_GwyErrorBitInfo_iNodeAddress_Dest { }
		public class __M_GwyErrorBitInfo_iNodeAddress_Source { }
		public class __M_GwyErrorBitInfo_iPlc_Code_Dest { }
		public class __M_GwyErrorBitInfo_iPlc_Code_Source { }
		public class __F_HeaderXMLFile { }
		public class __R_IECTasksTagValidation { }
		public class __F_INST_TYPE { }
		public class __M_ImportObj__ObjId { }
		public class __M_ImportTagData__TagError { }
		public class __R_IntArrayToString { }
		public class __F_InvertedComma { }
		public class __F_KeysXMLFile { }
		public class __M_LadderAddressListInfo_InstType { }
		public class __M_LadderAddressListInfo_objRect { }
		public class __F_LadderAreaRect { }
		public class __F_LadderForm { }
		public class __M_LadderInstructionListInfo_InstType { }
		public class __M_LadderOperandInfo_InstType { }
		public class __M_LadderOperandInfo_objOperandTextRect { }
		public class __M_LadderScreenInfo_ListChannelInfo { }
		public class __F_LanguageTagAddr { }
		public class __F_List_DefBlockNames { }
		public class __F_ListofLogMod { }
		public class __F_ListofLogModDataType { }
		public class __F_ListofLogModDataType_New { }
		public class __F_ListofLogModFL100 { }
		public class __M_MemoryStatus__alarmBytes { }
		public class __M_MemoryStatus__blockToBeReadBytes { }
		public class __M_MemoryStatus__globaltaskBytes { }
		public class __M_MemoryStatus__historicalAlarmBytes { }
		public class __M_MemoryStatus__keyBytes { }
		public class __M_MemoryStatus__loggerBytes { }
		public class __M_MemoryStatus__nodeBytes { }
		public class __M_MemoryStatus__powerOntaskBytes { }
		public class __M_MemoryStatus__screenBytes { }
		public class __M_MemoryStatus__tagNameBytes { }
		public class __M_MemoryStatus__totalAlarms { }
		public class __M_MemoryStatus__totalBlockToBeRead { }
		public class __M_MemoryStatus__totalGlobaltasks { }
		public class __M_MemoryStatus__totalKeys { }
		public class __M_MemoryStatus__totalLogger { }
		public class __M_MemoryStatus__totalNodes { }
		public class __M_MemoryStatus__totalPowerOntasks { }
		public class __M_MemoryStatus__totalScreens { }
		public class __M_MemoryStatus__totalTagName { }
		public class __F_ModelSaveAsFileName { }
		public class __M_NodeInfo__btHasTag { }
		public class __F_ObjectAnimationXMLFile { }
		public class __M_Prizm3TagStructure_PLCTagTypes { }
		public class __M_Prizm3TagStructure_enmReadWriteType { }
		public class __M_ProductConversionParameters_destination { }
		public class __M_ProductConversionParameters_source { }
		public class __M_ProductData_ColorArray { }
		public class __M_ProductData_DataColorSupported { }
		public class __F_ProjectExtension { }
		public class __F_ProjectSaveFolder { }
		public class __M_PropertyGridRegCoilType__lstStrPrefix { }
		public class __M_PropertyGridRegCoilType__lstStrPrefixRange { }
		public class __M_PropertyGridRegCoilType__lstStrRegCoilType { }
		public class __F_RESETTAG { }
		public class __F_SDCardUpload { }
		public class __F_SETTAG { }
		public class __M_ScreenInfo_btScrProperties { }
		public class __M_ScreenInfo_lstAssociatedScreenList { }
		public class __M_ScreenMemoryStatus__noOfObject { }
		public class __F_SelectedProjectID { }
		public class __F_SelectedTaskCode { }
		public class __R_SetActiveFormObject { }
		public class __R_SetPatternIndex { }
		public class __R_SetTTFFontInfo { }
		public class __F_ShowHideFromRange { }
		public class __F_ShowHideToRange { }
		public class __R_StringToByteArray { }
		public class __R_StringToIntArray { }
		public class __R_StringToShortArray { }
		public class __R_StringToUShortArray { }
		public class __F_SubtractAConstantValueFromATag { }
		public class __F_SubtractTagBFromTagA { }
		public class __F_SwapTagAAndTagB { }
		public class __F_TASKGOTOSCREEN { }
		public class __F_TASKNEXTSCREEN { }
		public class __F_TASKPREVIOUSSCREEN { }
		public class __F_TASKTOGGLETAG { }
		public class __M_TagUsageInformation_intLineNumber { }
		public class __M_TaskListInfo4ES_btStateNo { }
		public class __M_TaskListInfo4ES_sTotalPressTasks { }
		public class __M_TaskListInfo4ES_sTotalPressedTasks { }
		public class __M_TaskListInfo4ES_sTotalReleaseTasks { }
		public class __M_TaskListInfo4ES_sTouchKeyByte { }
		public class __M_TaskListInfo4ES_usHighLimit { }
		public class __M_TaskListInfo4ES_usLowLimit { }
		public class __F_TaskXMLFile { }
		public class __F_USBDataLogUpload { }
		public class __F_USBHostUpload { }
		public class __F_UnderscoreTBmp { }
		public class __F_WEB_SCREEN_HEIGHT { }
		public class __F_WEB_SCREEN_WIDTH { }
		public class __F_WindowsASCIIFontsUsedInApplication { }
		public class __F_WindowsHexFontsUsedInApplication { }
		public class __F_WindowsUnsignedFontsUsedInApplication { }
		public class __F_WriteValueToTag { }
		public class __F_XMLTemplateFolder { }
		public class __F_XProjectData { }
		public class __F_YELLOW { }
		public class __F__noOfTagsPerScreen { }
		public class __F__noOfTagsPerXML { }
		public class __F_g_IEC_OnLine { }
		public class __F_g_IEC_Simulation { }
		public class __F_g_ProjectPath { }
		public class __F_lstNodeColInformation { }
		public class __F_lstTagColInformation { }
		public class __F_lstTagColInformation_Native { }
		public class __M_memStatusVarInfo_Count { }
		public class __M_memStatusVarInfo_memUsed { }
		public class __F_objListForceIO { }
		public class __F_objRungManager { }
		public class __F_objectHeader { }
		public class __F_objectTaskFile { }
		public class __F_objectXMLFileExtension { }
		public class __F_screenHeader { }
		public class __F_strFontName { }
		public class __F_strImportNodeAddAutoGenerated { }
		public class __F_strImportNodeInvalidModel { }
		public class __F_strImportNodeInvalidProtocol { }
		public class __F_strImportNodeNamePresent { }
		public class __F_strImportNodePrizmUnitDefaultNode { }
		public class __F_strImportNodeProtocolDefinedOnPort { }
		public class __F_strImportTagErrDupNativeTagAddress { }
		public class __F_strImportTagErrDuplicateTagName { }
		public class __F_strImportTagErrInvalidTagColumnCount { }
		public class __F_strImportTagErrInvalidTagInformation { }
		public class __F_strImportTagErrTagAddedWithAutoGeneratedTagName { }
		public class __F_strImportTagErrTagLimitReached { }
		public class __F_strImportTagErrWrongNoofBytes { }
		public class __F_strImportTagErrWrongPortName { }
		public class __F_strImportTagErrWrongPrefix { }
		public class __F_strImportTagErrWrongTagHeader { }
		public class __F_strImportTagErrWrongTagName { }
		public class __F_strImportTagErrWrongTagType { }
		public class __F_strImportTagsDate { }
		public class __F_strPortInfoFileName { }
		public class __F_strStringNotSupport { }
		public class __F_strTagMappingError { }
	}
}

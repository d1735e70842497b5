/*
 * Holds the nested record, layout and code types of the partial static class CommonConstants,
 * which other parts of the program create, fill and pass to each other. Most members are plain
 * public fields with no behaviour. A few structs declare a sequential layout, so the order, type
 * and packing of their fields decide the bytes that marshalling reads and writes. The enumerations
 * and constant classes give names to stored numeric codes, and several of them give the values 48,
 * 49 and 50 to the same three read/write states under different type names. The only logic here is
 * LOGFONT.ToFont, Prizm3TagStructure.Copy and the AssociatedScreenInfo constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ClassList
{
	/// <summary>
	/// Nested types of CommonConstants: records passed between the parts and the
	/// structures read from and written to the project files.
	/// </summary>
	public static partial class CommonConstants
	{
		#region Fonts

		/// <summary>Windows LOGFONT, as the font records of the screen files store it.</summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class LOGFONT
		{
			/// <summary>
			/// ToFont takes the absolute value of lfHeight as the pixel size, and treats 0 as "use
			/// the system default font height". So both -12 and 12 give a 12-pixel font. ToFont
			/// never reads lfWidth, lfEscapement or lfOrientation.
			/// </summary>
			public int lfHeight;
			public int lfWidth;
			public int lfEscapement;
			public int lfOrientation;
			/// <summary>
			/// ToFont maps every weight of 700 or more to bold and every lower weight to regular.
			/// For example, 400 is regular, and both 700 and 900 are bold.
			/// </summary>
			public int lfWeight;
			/// <summary>
			/// In ToFont, each of these three bytes turns on its style for any nonzero value, not
			/// only 1.
			/// </summary>
			public byte lfItalic;
			public byte lfUnderline;
			public byte lfStrikeOut;
			/// <summary>
			/// ToFont never reads this field or the four after it. They stay because the class uses
			/// a sequential layout, and removing or reordering them would move lfFaceName within
			/// the marshalled record.
			/// </summary>
			public byte lfCharSet;
			public byte lfOutPrecision;
			public byte lfClipPrecision;
			public byte lfQuality;
			public byte lfPitchAndFamily;
			/// <summary>
			/// With CharSet.Unicode, the face name is marshalled as a fixed inline buffer of 32
			/// two-byte characters, and this buffer includes the terminating null. A longer name is
			/// cut to fit when marshalled.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string lfFaceName;

			/// <summary>The font it describes, as Font.FromLogFont gives it (Mono's takes only a LOGFONT of its own).</summary>
			public Font ToFont()
			{
				// Each style flag is ORed in on its own, so any mix can come out. For example,
				// lfWeight 700 with lfItalic 1 and the other two bytes 0 gives Bold | Italic.
				FontStyle style = (lfWeight >= 700 ? FontStyle.Bold : FontStyle.Regular) | (lfItalic != 0 ? FontStyle.Italic : 0)
					| (lfUnderline != 0 ? FontStyle.Underline : 0) | (lfStrikeOut != 0 ? FontStyle.Strikeout : 0);
				// The size is given with GraphicsUnit.Pixel, so lfHeight is read as pixels and not
				// as points.
				return new Font(lfFaceName, lfHeight == 0 ? SystemFonts.DefaultFont.Height : Math.Abs(lfHeight), style, GraphicsUnit.Pixel);
			}
		}

		/// <summary>Windows TEXTMETRIC.</summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class TEXTMETRIC
		{
			/// <summary>
			/// The class uses a sequential layout, so the field order must stay as shown for
			/// marshalling.
			/// </summary>
			public int tmHeight;
			public int tmAscent;
			public int tmDescent;
			public int tmInternalLeading;
			public int tmExternalLeading;
			public int tmAveCharWidth;
			public int tmMaxCharWidth;
			public int tmWeight;
			public int tmOverhang;
			public int tmDigitizedAspectX;
			public int tmDigitizedAspectY;
			/// <summary>
			/// Under CharSet.Unicode, these four char fields are marshalled as two-byte characters,
			/// which gives the wide-character layout of the record.
			/// </summary>
			public char tmFirstChar;
			public char tmLastChar;
			public char tmDefaultChar;
			public char tmBreakChar;
			public byte tmItalic;
			public byte tmUnderlined;
			public byte tmStruckOut;
			public byte tmPitchAndFamily;
			public byte tmCharSet;
		}

		/// <summary>
		/// Font record of an object in the screen files (ReadFontInfo/WriteFontInfo read and
		/// write exactly Marshal.SizeOf bytes of it); the face name follows as
		/// _fLenOfFaceName 16-bit characters.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct FontInfo
		{
			/// <summary>
			/// Pack = 1 leaves no padding between fields, so Marshal.SizeOf gives 23 bytes: three
			/// ints (12), three bytes (15), then two more ints (23). Adding, removing, reordering
			/// or retyping a field changes that size and the byte offsets, and then the record no
			/// longer matches the screen files.
			/// </summary>
			public int _fFontHeight;
			public int _fFontWidth;
			public int _fWeight;
			/// <summary>
			/// Because of Pack = 1, _fPtSzForFont starts right after these three bytes, at offset
			/// 15, rather than at an aligned offset.
			/// </summary>
			public byte _fItalic;
			public byte _fUnderline;
			public byte _fStrikeOut;
			public int _fPtSzForFont;
			/// <summary>
			/// Counts characters, not bytes. A five-letter face name stores 5 here, and 10 bytes of
			/// name follow the record.
			/// </summary>
			public int _fLenOfFaceName;
		}

		#endregion

		#region Tags

		/// <summary>One tag of the project's tag list.</summary>
		public class Prizm3TagStructure
		{
			/// <summary>
			/// The values run from 48 to 52 and not from 0. So converting a raw _TagType or similar
			/// byte to this enum only gives a named member for those five codes.
			/// </summary>
			public enum PLCTagTypes
			{
				enmInput = 48,
				enmOutput = 49,
				enmInternalContact = 50,
				enmCoil = 51,
				enmRegister = 52
			}

			/// <summary>
			/// These are the same three numbers that Access, ReadWriteEnum, ReadWriteTag,
			/// ReadWriteType and eTagReadWrite use. A stored code can be cast to any of these
			/// types, but the types are distinct, so comparing one with another needs a cast
			/// through int.
			/// </summary>
			public enum enmReadWriteType
			{
				rwtWriteOnly = 48,
				rwtReadOnly = 49,
				rwtReadWrite = 50
			}

			/// <summary>
			/// Every field of this class is a value type or a string, and this is what makes the
			/// shallow Copy below give a fully separate tag.
			/// </summary>
			public string _ArrTagInfo;
			public byte _BitNumber;
			public int _ComID;
			public string _DataTypePart1;
			public string _DataTypePart2;
			public string _Dimension;
			public int _IsExpansionTag;
			public byte _IsRetentiveRegister;
			public bool _IsSpecialCharPresentInTagAddr;
			public bool _IsSpecialRangePLCTag;
			public bool _IsTagSystem;
			/// <summary>
			/// _NoofParts, the two part lengths and the two part data types match the fields of
			/// PLCRangeInfo. Here, though, the register ranges are held as ints, while PLCRangeInfo
			/// keeps them as strings.
			/// </summary>
			public int _LengthPart1;
			public int _LengthPart2;
			public byte _LowHigh;
			public byte _NoOfBytes;
			public int _NodeID;
			public string _NodeName;
			public int _NoofParts;
			public int _PLCCode;
			/// <summary>
			/// Holds an int code. The read/write enums at the end of the file name 48 as write
			/// only, 49 as read only and 50 as read/write.
			/// </summary>
			public int _ReadWrite;
			public int _RegMaxRange;
			public int _RegMaxRange2;
			public int _RegMinRange;
			public int _RegMinRange2;
			public int _RegNo;
			public byte _StratonBlockType;
			public string _StratonDataType;
			public int _StratonDataTypeStringLength;
			public string _StratonInitialValue;
			public string _StructureName;
			public string _StructureObjName;
			public string _TagAddress;
			public int _TagBy;
			public int _TagGroup;
			public string _TagName;
			public ushort _TagSize;
			public int _TagTagID;
			/// <summary>
			/// Raw tag-type byte. TagType, TAGTYPE and PRIZM3_TAGTYPE each name 49 and 51 for it.
			/// </summary>
			public byte _TagType;
			public int _TagValue;
			public int _TagValue2;
			public string _nativeAddrVal;
			public string _nativeAddress;
			public string _nativePrefix;
			public int _slotNo;
			public string _strPrefix;
			public string _strSuffix;

			/// <summary>A copy of the tag, as a tag read from the project is: the edit dialogs change the tag they are given.</summary>
			public Prizm3TagStructure Copy()
			{
				// MemberwiseClone copies each field's value. Since no field here refers to a
				// mutable object, changes made to the copy never reach the original. If a field of
				// array or list type were added, both tags would share it.
				return (Prizm3TagStructure)MemberwiseClone();
			}
		}

		#endregion

		#region Products

		/// <summary>
		/// Product ids of controller products that the panels treat apart (the alarm panel gives
		/// the two OPC_4418 codes 2 alarm words instead of 16). No code or data file in the
		/// project gives their ids; these stand outside every id the code names.
		/// </summary>
		public class ControllerProductInfo
		{
			public enum ProductCode
			{
				OPC_4418_R1D = 4418,
				OPC_4418_R2 = 4419,
			}
		}

		/// <summary>Model and resolution of one side of a product conversion.</summary>
		public class ConversionProductInfo
		{
			/// <summary>
			/// Any new instance starts with all three values at 0, and nothing here checks them.
			/// </summary>
			public int ModelNo;
			public int ResolutionX;
			public int ResolutionY;
		}

		/// <summary>Cell size and margins of the ladder rung grid.</summary>
		public class RungLayout
		{
			public int CellWidth;
			public int CellHeight;
			public int LeftMargin;
			public int TopMargin;
		}

		#endregion

		#region Records

		/// <summary>
		/// Default values are 0 until a caller sets them.
		/// </summary>
		public class ASCIITagInfo
		{
			public int AsciiLen;
			public int TagID;
		}

		public class AlarmConfigInfo
		{
			public int almActIfBufferFull;
			public int almAutoAck;
			public int almScanTime;
			public int almType;
		}

		public class AlarmInfo
		{
			public int AlarmAttribute;
			public byte AlarmNumber;
			/// <summary>
			/// Starts as null, as LanguageIndex does. Whoever fills the record has to create both
			/// arrays, while the two address arrays below come already allocated.
			/// </summary>
			public string[] AlarmText;
			public int AutoAck;
			public int AutoAckTagId;
			public byte BitAlarmNumber;
			public int CompareWith;
			public int CondConstantValue;
			public int ConditionAlarmFlag;
			public int ConditionalOpretor;
			/// <summary>
			/// Each new AlarmInfo gets its own six-byte array of zeros, so instances never share
			/// address bytes.
			/// </summary>
			public byte[] DirectAddressTag = new byte[6];
			public byte GroupNumber;
			public byte[] IndirectAddressTag = new byte[6];
			public byte IsAlarmAssign;
			public byte[] LanguageIndex;
			public int NoOfLanguges;
			public int Print;
			public int Severity;
			public int TagId;
		}

		public class AlarmParameters
		{
			/// <summary>
			/// All four strings are null until set.
			/// </summary>
			public string _strN;
			public string _strNo;
			public string _strY;
			public string _strYes;
		}

		/// <summary>
		/// A struct, so assignment and list indexing give copies. Changing a field of an element
		/// taken from a List of these has no effect until the element is written back.
		/// </summary>
		public struct AnalogInputConfiguration
		{
			public byte InputCalibration;
			public byte InputChannelDependentTypeIndex;
			public int InputChannelIndex;
			public byte InputChannelNo;
			public byte InputChannelTypeChar;
			public byte InputChannelTypeIndex;
			public byte InputDataRegister2TypeIndex;
			public short InputDataRegister2Value;
			public byte InputDataRegister4TypeIndex;
			public short InputDataRegister4Value;
		}

		public struct AnalogOutputConfiguration
		{
			public byte OutputCalibration;
			public byte OutputChannelDependentTypeIndex;
			public int OutputChannelIndex;
			public byte OutputChannelNo;
			public byte OutputChannelTypeChar;
			public byte OutputChannelTypeIndex;
			public byte OutputDataRegister2TypeIndex;
			public short OutputDataRegister2Value;
			public byte OutputDataRegister4TypeIndex;
			public short OutputDataRegister4Value;
		}

		public class AssociatedScreenInfo
		{
			/// <summary>
			/// An untyped ArrayList, so its items come back as object and need a cast. Nothing in
			/// this class keeps it in step with AssoTemplateNames.
			/// </summary>
			public System.Collections.ArrayList AssoTemplateList;
			public List<string> AssoTemplateNames;
			public uint BaseScreenNo;

			/// <summary>
			/// Creates both lists empty, so callers can add to them right away without checking for
			/// null.
			/// </summary>
			public AssociatedScreenInfo(uint pBaseScreenNo)
			{
				BaseScreenNo = pBaseScreenNo;
				AssoTemplateList = new System.Collections.ArrayList();
				AssoTemplateNames = new List<string>();
			}
		}

		public class BlockList
		{
			/// <summary>
			/// Each instance gets its own empty list. The ushort entries limit block numbers to 0
			/// to 65535.
			/// </summary>
			public List<ushort> _usBlockNumber = new List<ushort>();
		}

		public class BroadcastSettings
		{
			public byte _btAdjustingbyte1;
			public byte _btAdjustingbyte2;
			public byte _btModbusTagType;
			public byte _btTypeNoOfRegister;
			public ushort _usBroadcastEnableBit;
			/// <summary>
			/// Unlike the ushort addresses beside it, this field is an int, so it can hold values
			/// above 65535 and negative values.
			/// </summary>
			public int _usModbusTagStartAddr;
			public ushort _usNoOfRegisterData;
			public ushort _usPrizmTagStartAddr;
		}

		public class ButtonLocation
		{
			public int X;
			public int Y;
		}

		public class ColorValues
		{
			/// <summary>
			/// Two counts of supported colours, one for the source side and one for the destination
			/// side.
			/// </summary>
			public int _iNoOfSourceSupportedColor;
			public int _iNoOfDestSupportedColor;
		}

		[Serializable]
		public struct CondTaskInfo
		{
			/// <summary>
			/// The struct holds only a reference to the array. Copying a CondTaskInfo gives two
			/// values that share one array, and default(CondTaskInfo) holds null.
			/// </summary>
			public byte[] btIndirectAddrOfTask;
		}

		public class ErrorInfo
		{
			/// <summary>
			/// Error type and warning type sit side by side in the same record.
			/// </summary>
			public byte btErrorType;
			public byte btWarningType;
			public string strErrorSourceName;
			public string strScreenName;
			public string strScreenNotDefined;
			public uint uiErrorSourceID;
			public ushort usScreenNumber;
		}

		public class EthernetSettings
		{

		}

		public class ExpansionSlotsCheckBox
		{
			/// <summary>
			/// One int for the base and one for each of slots 1 to 16, which makes 17 fields. The
			/// fields are listed in name order, so slot 10 comes before slot 1.
			/// </summary>
			public int uiChkBoxBase_DownloadConfigSettings;
			public int uiChkBoxSlot10_DownloadConfigSettings;
			public int uiChkBoxSlot11_DownloadConfigSettings;
			public int uiChkBoxSlot12_DownloadConfigSettings;
			public int uiChkBoxSlot13_DownloadConfigSettings;
			public int uiChkBoxSlot14_DownloadConfigSettings;
			public int uiChkBoxSlot15_DownloadConfigSettings;
			public int uiChkBoxSlot16_DownloadConfigSettings;
			public int uiChkBoxSlot1_DownloadConfigSettings;
			public int uiChkBoxSlot2_DownloadConfigSettings;
			public int uiChkBoxSlot3_DownloadConfigSettings;
			public int uiChkBoxSlot4_DownloadConfigSettings;
			public int uiChkBoxSlot5_DownloadConfigSettings;
			public int uiChkBoxSlot6_DownloadConfigSettings;
			public int uiChkBoxSlot7_DownloadConfigSettings;
			public int uiChkBoxSlot8_DownloadConfigSettings;
			public int uiChkBoxSlot9_DownloadConfigSettings;
		}

		public class ExportObjectsInfo
		{
			public bool _IsAscii;
		}

		// A value type: the import side of ImportFileHandler reads its (default) fields too.
		public struct ExportTagInfo
		{
			public bool _AllTags;
			public bool _Ascii;
			public int _BytesColumn;
			public bool _CheckedExportListTags;
			public int _Com1MappingAddressColumn;
			public int _Com2MappingAddressColumn;
			public int _Com3MappingAddressColumn;
			public int _DimensionColumn;
			public string _FileName;
			public int _IsRetentiveColumn;
			public int _ModbusBlkSzColumn;
			public int _ModbusSlaveIDColumn;
			public int _ModelColumn;
			public int _NativeAddrValColumn;
			public int _NativeAddressColumn;
			public int _NativePrefixColumn;
			/// <summary>
			/// In a default or freshly declared ExportTagInfo, this list and _TagId are null.
			/// Copying the struct shares these lists rather than duplicating them.
			/// </summary>
			public System.Collections.ArrayList _NodeName;
			public int _NodeName1Column;
			public int _NodeName2Column;
			public bool _OverWrite;
			public int _PortColumn;
			public int _ProtocolColumn;
			public bool _SelectAllNodeTags;
			public int _SlotNumberColumn;
			public int _StratonBlockNameColumn;
			public int _StratonBlockTypeColumn;
			public int _StratonInitialValueColumn;
			public int _StringLength;
			public bool _SystemTags;
			public int _TagAddressColumn;
			public List<int> _TagId;
			public int _TagNameColumn;
			public int _TagPortcolumn;
			public int _TagPrefixColumn;
			public int _TagTypeColumn;
			public bool _UnusedTags;
			public bool _UsedTags;
			public bool _UserdefUnusedTags;
			public bool _UserdefUsedTags;
			public bool _UserdefinedTags;
			public bool _ViewErrorLog;
			public int _arrTagInfoColumn;
		}

		/// <summary>
		/// Holds the same fields as NodeInfo, except that it adds six G9SP source and destination
		/// bytes and lacks _btFloatFormatfor8byte, _btModbusBlkSz and _modbusSlaveID. No conversion
		/// between the two is defined here, so a field added to one is not in the other.
		/// </summary>
		public struct G9SPNodeInfo
		{
			public int _ReconnectTag;
			public byte _btBaudRate;
			public byte _btDataBits;
			public int _btExpansionType;
			public byte _btFloatFormat;
			public byte _btG9SPDestID;
			public byte _btG9SPDestNetwork;
			public byte _btG9SPDestNode;
			public byte _btG9SPSrcID;
			public byte _btG9SPSrcNetwork;
			public byte _btG9SPSrcNode;
			public byte _btGSMMobileNoLength;
			public byte _btHasTag;
			public byte _btIntFormat;
			public byte _btIntFourFormat;
			public byte _btInterByteDelay;
			public byte _btPLCCode;
			public byte _btPLCModel;
			public byte _btParity;
			public byte _btPort;
			public byte _btReconnectCntrl;
			public byte _btRegLength;
			public byte _btRetryCount;
			public byte _btSpecialData1;
			public byte _btSpecialData2;
			public byte _btSpecialData3;
			public byte _btStopBits;
			public byte _btType;
			public byte _dwnldSerialParams;
			public int _iNodeId;
			public string _strGSMMobileNo;
			public string _strModel;
			public string _strName;
			public string _strPortName;
			public string _strProtocol;
			public uint _uiEthernetIpAddress;
			public ushort _usAddress;
			public ushort _usEthernetPortNumber;
			public ushort _usEthernetResponseTimeOut;
			public ushort _usEthernetScanTime;
			public ushort _usInterframeDelay;
			public ushort _usResponseTime;
			public ushort _usTotalBlocks;
		}

		/// <summary>
		/// Pack = 1 with a 15-byte inline array gives Marshal.SizeOf of 16: the length byte at
		/// offset 0, then the number bytes at offsets 1 to 15.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct GSMSettingsSaveFormat
		{
			public byte _mobileNoLength;
			/// <summary>
			/// ByValArray marshals exactly SizeConst bytes inline, so the array given should have
			/// 15 entries.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
			public byte[] _mobileNumber;
		}

		/// <summary>
		/// A smaller set of the fields of Prizm3TagStructure. Here _StratonBlockType is an int,
		/// where Prizm3TagStructure holds it as a byte.
		/// </summary>
		public class Galrovik3TagStructure
		{
			public int _NodeID;
			public int _PLCCode;
			public int _StratonBlockType;
			public string _TagAddress;
			public string _TagName;
			public int _TagTagID;
		}

		public struct GwyErrorBitInfo
		{
			/// <summary>
			/// Each item comes as a pair, one for the source side and one for the destination side
			/// of a gateway mapping.
			/// </summary>
			public int iComPort_Dest;
			public int iComPort_Source;
			public int iNodeAddress_Dest;
			public int iNodeAddress_Source;
			public int iPlc_Code_Dest;
			public int iPlc_Code_Source;
			public string strAddress_Dest;
			public string strAddress_Source;
			public string strPrefix_Dest;
			public string strPrefix_Source;
			public string strSuffix_Dest;
			public string strSuffix_Source;
		}

		public class GwyRegCoilInfo
		{
			/// <summary>
			/// Both fields are strings, not the numeric codes used elsewhere.
			/// </summary>
			public string strType;
			public string strRWType;
		}

		public class HWChannel_ConfigInfo
		{
			/// <summary>
			/// The two edge flags are independent, so a channel can have both, either or neither
			/// set.
			/// </summary>
			public bool bFallingEdge;
			public bool bRisingEdge;
			public byte btChannelNumber;
		}

		public class ImportNodeData
		{
			/// <summary>
			/// A node read from an import file. _NodeError stays 0 unless the importer sets it.
			/// </summary>
			public int _ModbusBlkSz;
			public string _Model;
			public int _NodeError;
			public string _NodeName;
			public string _Port;
			public string _Protocol;
			public int _slaveID;
		}

		public class ImportObj
		{
			public string ShapeType;
			/// <summary>
			/// A jagged array that starts as null. The reader of the import file has to create both
			/// levels.
			/// </summary>
			public string[][] _LanguageText;
			public uint _ObjId;
		}

		public class ImportTagData
		{
			/// <summary>
			/// Fields are held as read from the file, mostly as strings. _StringLength is a string
			/// here, while ImportTagInfo has an int field of that name.
			/// </summary>
			public string _ArrTagInfo;
			public string _Com1MappingAddress;
			public string _Com2MappingAddress;
			public string _Com3MappingAddress;
			public string _Dimension;
			public byte _IsRetentive;
			public int _LowHigh;
			public string _NativeAddr;
			public string _NativeAddrVal;
			public string _NativePrefix;
			public byte _SlotNo;
			public string _StratonBlockName;
			public byte _StratonBlockType;
			public string _StratonInitialValue;
			public string _StringLength;
			public string _TagAddress;
			public int _TagBytes;
			public int _TagError;
			public string _TagName;
			public string _TagNodeName;
			public string _TagPort;
			public string _TagPrefix;
			public string _TagType;
			public string _stratonDataType;
		}

		public class ImportTagInfo
		{
			/// <summary>
			/// Column fields hold column positions in the import file, with settings such as
			/// duplicate creation and tag-name generation beside them.
			/// </summary>
			public bool _AutogenerateTagName;
			public int _BytesColumn;
			public int _Com1MappingAddressColumn;
			public int _Com2MappingAddressColumn;
			public int _Com3MappingAddressColumn;
			public bool _CreateDuplicates;
			public string _ImportFileName;
			public bool _IsAscii;
			public int _IsRetentiveColumn;
			public int _ModelColumn;
			public int _NativeAddrValColumn;
			public int _NativeAddressColumn;
			public int _NativePrefixColumn;
			public int _NodeName1Column;
			public int _NodeName2Column;
			public int _PortColumn;
			public int _ProtocolColumn;
			public int _SlotNumberColumn;
			public int _StratonBlockNameColumn;
			public int _StratonBlockTypeColumn;
			public int _StratonInitialValueColumn;
			public int _StringLength;
			public int _TagAddressColumn;
			public int _TagNameColumn;
			public int _TagPortcolumn;
			public int _TagPrefixColumn;
			public int _TagTypeColumn;
			public bool _ViewLogFile;
			public int _arrTagInfoColumn;
			public int _dimensionColumn;
			public int _modbusSlaveIDColumn;
			public int _modbusWordsColumn;
		}

		public class ImportTaskInfo
		{
			/// <summary>
			/// Each count sits beside the bool that turns import of that task group on.
			/// </summary>
			public int CountGlobalTasks;
			public int CountPowerOnTasks;
			public int CountScreenTasksAH;
			public int CountScreenTasksBSH;
			public int CountScreenTasksWSH;
			public bool bImportGTasks;
			public bool bImportPWOnTasks;
			public bool bImportScrAfterHTasks;
			public bool bImportScrBeforeSHTasks;
			public bool bImportScrWhileSHTasks;
			public int numberSourceScreen;
			public string strDestScreen;
			public string strProjectFilePath;
			public string strSourceScreen;
		}

		public class InstanceInfo
		{
			public string strGroup;
			public string strName;
		}

		public class KeyValues
		{
			/// <summary>
			/// Key counts for the source side and the destination side, plus the key number that is
			/// selected.
			/// </summary>
			public int _iNoOfSourceKeys;
			public int _iNoOfDestKeys;
			public int _iSelectedKeyNo;
		}

		public class LadderAddressListInfo
		{
			public int InstType;
			/// <summary>
			/// Rectangle is a value type, so reading objRect gives a copy. Changing that copy
			/// leaves the stored rectangle unchanged.
			/// </summary>
			public System.Drawing.Rectangle objRect;
			public string strOperandText;
		}

		public class LadderBlockPrintInfo
		{
			public string BlockName;
			public int IECBlockType;
			public int Lang;
			public int PrintHeight;
			public int PrintWidth;
			public int ScreenNumber;
			public bool bQualifier;
			public string strCode;
			public string strQualifier;
		}

		public class LadderCompilationRungInfo
		{

		}

		public class LadderInstructionListInfo
		{
			public int InstType;
			public string Instruction_Name;
		}

		public class LadderMonitorTagInfo
		{
			/// <summary>
			/// value is a double whatever DataType and DataSize say, so the caller converts it to
			/// the tag's real type.
			/// </summary>
			public int DataSize;
			public int DataType;
			public string TagAddress;
			public double value;
		}

		/// <summary>
		/// A struct that holds a Rectangle and two strings. Copies are independent except for the
		/// strings, which are immutable anyway.
		/// </summary>
		public struct LadderOperandInfo
		{
			public int InstType;
			public int intFieldType;
			public int intOperandType;
			public float intTxtFontSize;
			public System.Drawing.Rectangle objOperandTextRect;
			public string strOperandName;
			public string strOperandText;
			public int intObjectID;
		}

		public class LadderScreenInfo
		{
			public int GrpNumber;
			public string LadderBlockName;
			public int LadderCommentBackColor;
			public System.Drawing.Font LadderCommentFont;
			public int LadderCommentTextColor;
			/// <summary>
			/// An untyped ArrayList that starts as null until assigned.
			/// </summary>
			public System.Collections.ArrayList ListChannelInfo;
		}

		public struct LanguageInformation
		{
			/// <summary>
			/// Despite its name, KeyboardLayout is a bool flag, not a layout identifier.
			/// </summary>
			public bool KeyboardLayout;
			public int LanguageId;
			public string LanguageName;
		}

		/// <summary>
		/// Pack = 1 with a string field that has no MarshalAs: the string is marshalled as a
		/// pointer. Marshal.SizeOf therefore depends on pointer size, and the bytes hold an address
		/// rather than the file name's text.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct LoggerGroupInfo
		{
			public byte DataType;
			public int LoggedTags;
			public byte LoggerFrequencyHour;
			public byte LoggerFrequencyMinute;
			public byte LoggerFrequencySecond;
			public int LoggerMode;
			public byte LoggerStartTimeHour;
			public byte LoggerStartTimeMinute;
			public byte LoggerStartTimeSecond;
			public byte LoggerStopTimeHour;
			public byte LoggerStopTimeMinute;
			public byte LoggerStopTimeSecond;
			public string LoggingFileName;
			public int LoggingMode;
			public byte Reserved3;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct LoggerGroupInfoExternal
		{
			/// <summary>
			/// The same fields as LoggerGroupInfo, minus LoggingMode. The packed records differ in
			/// size by that int, so one can't be read as the other.
			/// </summary>
			public byte DataType;
			public int LoggedTags;
			public byte LoggerFrequencyHour;
			public byte LoggerFrequencyMinute;
			public byte LoggerFrequencySecond;
			public int LoggerMode;
			public byte LoggerStartTimeHour;
			public byte LoggerStartTimeMinute;
			public byte LoggerStartTimeSecond;
			public byte LoggerStopTimeHour;
			public byte LoggerStopTimeMinute;
			public byte LoggerStopTimeSecond;
			public string LoggingFileName;
			public byte Reserved3;
		}

		public class MITQSettings
		{
			/// <summary>
			/// Only DestModuleIONo is an int. The other five are single bytes, limited to 0 to 255.
			/// </summary>
			public int DestModuleIONo;
			public byte DestModuleStNo;
			public byte NetworkNumber;
			public byte NodeAddress;
			public byte PCNumber;
			public byte Port;
		}

		public class MemoryStatus
		{
			public int _alarmBytes;
			public int _allotedloggerDataMemory;
			/// <summary>
			/// Memory amounts are floats, while the byte counts and item counts are ints.
			/// </summary>
			public float _availableLadderMemory;
			public float _availableMemory;
			public int _blockToBeReadBytes;
			public int _globaltaskBytes;
			public int _historicalAlarmBytes;
			public int _keyBytes;
			public int _loggerBytes;
			public int _nodeBytes;
			public int _powerOntaskBytes;
			public int _screenBytes;
			public int _tagNameBytes;
			public int _totalAlarms;
			public int _totalBlockToBeRead;
			public int _totalGlobaltasks;
			public int _totalKeys;
			public int _totalLogger;
			public int _totalNodes;
			public int _totalPowerOntasks;
			public int _totalScreens;
			public int _totalTagName;
			public float _usedLadderMemory;
			public float _usedMemory;
		}

		/// <summary>
		/// A struct. Assigning it, passing it or taking it from a list copies every field, so edits
		/// to a copy stay in that copy until it is stored back.
		/// </summary>
		public struct NodeInfo
		{
			public int _ReconnectTag;
			public byte _btBaudRate;
			public byte _btDataBits;
			public int _btExpansionType;
			public byte _btFloatFormat;
			public byte _btFloatFormatfor8byte;
			public byte _btGSMMobileNoLength;
			public byte _btHasTag;
			public byte _btIntFormat;
			public byte _btIntFourFormat;
			public byte _btInterByteDelay;
			public byte _btModbusBlkSz;
			public byte _btPLCCode;
			public byte _btPLCModel;
			public byte _btParity;
			public byte _btPort;
			public byte _btReconnectCntrl;
			public byte _btRegLength;
			public byte _btRetryCount;
			public byte _btSpecialData1;
			public byte _btSpecialData2;
			public byte _btSpecialData3;
			public byte _btStopBits;
			public byte _btType;
			public byte _dwnldSerialParams;
			public int _iNodeId;
			public byte _modbusSlaveID;
			public string _strGSMMobileNo;
			public string _strModel;
			public string _strName;
			public string _strPortName;
			public string _strProtocol;
			/// <summary>
			/// The address is held in one 32-bit unsigned value, not as text.
			/// </summary>
			public uint _uiEthernetIpAddress;
			public ushort _usAddress;
			public ushort _usEthernetPortNumber;
			public ushort _usEthernetResponseTimeOut;
			public ushort _usEthernetScanTime;
			public ushort _usInterframeDelay;
			public ushort _usResponseTime;
			public ushort _usTotalBlocks;
		}

		public class PLCGeneralInfo
		{
			public string _Prefix;
			public string _Suffix;
		}

		public class PLCRangeInfo
		{
			public int NoOfParts;
			/// <summary>
			/// The register ranges below are strings. Any numeric check on them needs the caller to
			/// parse them first.
			/// </summary>
			public ushort _BlockSize;
			public string _DataTypePart1;
			public string _DataTypePart2;
			public int _LengthPart1;
			public int _LengthPart2;
			public string _Prefix;
			public string _RegMaxRange;
			public string _RegMaxRange2;
			public string _RegMinRange;
			public string _RegMinRange2;
			public int _RegNo;
			public string _Suffix;
		}

		public class PlcModuleHeaderInfo
		{
			public int BaseModuleType;
			/// <summary>
			/// intNoModules is a plain count. It is not tied to any list here.
			/// </summary>
			public int intNoModules;
		}

		public class PlcModuleInfo
		{
			public int intModuleType;
		}

		public class PrintPropertiesInfo
		{
			public int BottomMargin;
			public string CommBreak;
			public string FooterLine1;
			public string FooterLine2;
			public string FooterLine3;
			public string FooterLine4;
			public int GroupBytes;
			public int HeaderDateDisplay;
			public string HeaderLine1;
			public string HeaderLine2;
			public string HeaderLine3;
			public string HeaderLine4;
			public int LeftMargin;
			public int NoofTagstobePrinted;
			public int PageLines;
			public int PaperSize;
			public string PowerFailure;
			public string PowerUp;
			public int PrintingStatus;
			public int RightMargin;
			public int TagTypeForPageLines;
			public int TimeColumnDisplay;
			public int TimeColumnWidth;
			public int TopMargin;
		}

		public class PrintTagsInformation
		{
			public int TagId;
		}

		public class PrinterPortSettings
		{
			/// <summary>
			/// Each serial setting is stored as one byte.
			/// </summary>
			public byte _btBaudRate;
			public byte _btParity;
			public byte _btDataBits;
			public byte _btStopBits;
		}

		public class Prizm3BlockStructure
		{
			/// <summary>
			/// The block size is a byte, so it ranges from 0 to 255.
			/// </summary>
			public byte _BlockBlockSize;
			public int _BlockBlockTypes;
			public string _BlockPrefix;
			public string _BlockSuffix;
		}

		public class ProductConversionParameters
		{
			/// <summary>
			/// Both sides start as null, since no constructor creates them. Fill both before
			/// reading their ModelNo or resolution.
			/// </summary>
			public ConversionProductInfo destination;
			public ConversionProductInfo source;
		}

		public class ProductData
		{
			public bool BlSnapToGrid;
			/// <summary>
			/// A two-dimensional array that starts as null, with no size fixed here.
			/// </summary>
			public int[,] ColorArray;
			public int DataColorSupported;
			public bool IsColorReverse;
			public ushort NoOfCharactersToPrint;
			public ushort ScreenColumns;
			public float ScreenHeight;
			public float ScreenWidth;
			public bool ShowAlphanumericGrid;
			public bool ShowTouchGrid;
			/// <summary>
			/// Size is a value type. Reading one of these fields gives a copy, so to change the
			/// width or height, assign a whole new Size.
			/// </summary>
			public System.Drawing.Size SzAlphanumericGridSize;
			public System.Drawing.Size SzTouchGridSize;
			public int UnitType;
			public int iPopUpScreenHeight;
			public int iPopUpScreenWidth;
			public int iProductID;
		}

		public struct PropertyGridAddTagData
		{
			/// <summary>
			/// A struct holding only an int and strings, so a copy is independent.
			/// </summary>
			public int _iNodeId;
			public string _strNodeName;
			public string _strRegCoilType;
			public string _strTagAddress;
			public string _strTagName;
		}

		public class PropertyGridNodeInfo
		{
			public int _iNodeId;
			public string _strNodeName;
		}

		public class PropertyGridRegCoilType
		{
			public int _iNodeId;
			/// <summary>
			/// All three lists start as null. Nothing here keeps their lengths equal.
			/// </summary>
			public List<string> _lstStrPrefix;
			public List<string> _lstStrPrefixRange;
			public List<string> _lstStrRegCoilType;
		}

		public class Range
		{
			/// <summary>
			/// Unsigned limits. Nothing here checks that iLowLimit is no greater than iHighLimit.
			/// </summary>
			public uint iHighLimit;
			public uint iLowLimit;
		}

		public class ResolutionValues
		{
			public bool _blWidthKeepSameSize;
			public bool _blHeightKeepSameSize;
			public bool _blWidthScaleTextSize;
			public bool _blHeightScaleTextSize;
			public bool _blWidthDelOutsideObject;
			public bool _blHeightDelOutsideObject;
		}

		/// <summary>
		/// The screen number, width and height are ushort values. lstAssociatedScreenList is a list
		/// reference that all copies of the struct share.
		/// </summary>
		public struct ScreenInfo
		{
			public bool blDataEntryObjectPresent;
			public byte btBGColor;
			public int btBookmarks;
			public byte btNewlyCreatedScreen;
			public byte btScrProperties;
			public int btScrType;
			public List<int> lstAssociatedScreenList;
			public ushort sHeight;
			public int sPassword;
			public int sTopLeftX;
			public int sTopLeftY;
			public ushort sWidth;
			public string strDescription;
			public string strScrName;
			public ushort usScrNumber;
		}

		public class ScreenMemoryStatus
		{
			/// <summary>
			/// The per-screen counts use mixed widths. _BeforeShowingTaskCount is a byte, limited
			/// to 255, while the other task counts are shorts.
			/// </summary>
			public short _AfterHidingTaskCount;
			public int _AfterHidingTaskSize;
			public byte _BeforeShowingTaskCount;
			public int _BeforeShowingTaskSize;
			public short _BlockSize;
			public int _Blocks_to_be_Read;
			public int _ObjectsSize;
			public int _ScreenBytes;
			public short _ScreenKeysCount;
			public int _ScreenKeysSize;
			public short _WhileShowingTaskCount;
			public int _WhileShowingTaskSize;
			public int _noOfObject;
			public byte _noofDataEntries;
		}

		public class SfcItemInfo
		{
			/// <summary>
			/// Code text and language numbers come in pairs: CodeN with LangN, CodeP0 with LangP0,
			/// CodeP1 with LangP1, and CodeCondition with LangConition.
			/// </summary>
			public string CodeAction;
			public string CodeComment;
			public string CodeCondition;
			public string CodeN;
			public string CodeNotes;
			public string CodeP0;
			public string CodeP1;
			public int CommentNumber;
			public int ItemType;
			public int LangConition;
			public int LangN;
			public int LangP0;
			public int LangP1;
			public int StepNumber;
			public int TransNumber;
		}

		public class TagUsageInformation
		{
			/// <summary>
			/// The entity's identifier, name and location fields, with the line and rung numbers
			/// and the screen task id and type.
			/// </summary>
			public ClassList.ClassIdentification iClassIdentification;
			public int iEntityId;
			public int intLineNumber;
			public int intRungNumber;
			public int screenTaskID;
			public int screenTaskType;
			public string strEntityName;
			public string strInstructionName;
		}

		[Serializable]
		public struct TaskListInfo4AS
		{

		}

		// A value per state, as its users fill a new array's entries field by field.
		[Serializable]
		public struct TaskListInfo4ES
		{
			public byte btStateNo;
			public int sNoOfPressTasks;
			public int sNoOfPressedTasks;
			public int sNoOfReleaseTasks;
			public int sTotalPressTasks;
			public int sTotalPressedTasks;
			public int sTotalReleaseTasks;
			public short sTouchKeyByte;
			/// <summary>
			/// ushort limits, from 0 to 65535. Nothing here checks that usLowLimit is no greater
			/// than usHighLimit.
			/// </summary>
			public ushort usHighLimit;
			public ushort usLowLimit;
		}

		public class USSDriverInfo
		{
			public byte _btNodeAddress;
			public byte _btPort;
			/// <summary>
			/// Starts as null, with no length fixed here.
			/// </summary>
			public byte[] _btReserved;
			public int _usControlWord1;
			public int _usControlWord2;
			public int _usControlWord3;
			public int _usStatusWord1;
			public int _usStatusWord2;
		}

		public class UniversalSerialDriver
		{
			/// <summary>
			/// Most items come as a group of byte flags: an enable byte, a type byte and an adjust
			/// byte. The matching ushort address sits further down.
			/// </summary>
			public byte _btChecksumTransEnable;
			public byte _btChecksumTransTimeout;
			public byte _btChecksumType1;
			public byte _btChecksumType2;
			public byte _btNoOfBytesAdjust;
			public byte _btNoOfBytesETX;
			public byte _btNoOfBytesETXEnable;
			public byte _btNoOfBytesSTX;
			public byte _btNoOfBytesSTXEnable;
			public byte _btNoOfBytesType;
			public byte _btRecAfterBreakOfAdjust;
			public byte _btRecAfterBreakOfEnable;
			public byte _btRecAfterBreakOfType;
			public byte _btRecAsByteRecEnable;
			public byte _btRecChecksumEnable;
			public byte _btRecChecksumType1;
			public byte _btRecChecksumType2;
			public byte _btRecCheksumErrBitAdjust;
			public byte _btRecCheksumErrBitEnable;
			public byte _btRecCheksumErrBitType;
			public byte _btRecComplAdjust;
			public byte _btRecComplEnable;
			public byte _btRecComplType;
			public byte _btRecNoOfByteAdjust;
			public byte _btRecNoOfByteEnable;
			public byte _btRecNoOfByteType;
			public byte _btRecNoOfBytesETX;
			public byte _btRecNoOfBytesETXEnable;
			public byte _btRecNoOfBytesSTX;
			public byte _btRecNoOfBytesSTXEnable;
			public byte _btRecOnBitAdjust;
			public byte _btRecOnBitEnable;
			public byte _btRecOnBitType;
			public byte _btRecStartAddrAdjust;
			public byte _btRecStartAddrType;
			public byte _btRxEnableBit;
			public byte _btSettIRDelayAdjust;
			public byte _btSettIRDelayEnable;
			public byte _btSettIRDelayNoOfBytesType;
			public byte _btSettRespToutBitAdjust;
			public byte _btSettRespToutBitEnable;
			public byte _btSettRespToutBitNoOfBytesType;
			public byte _btSettRespToutMSecAdjust;
			public byte _btSettRespToutMSecEnable;
			public byte _btSettRespToutMSecNoOfBytesType;
			public byte _btSettRetryCountAdjust;
			public byte _btSettRetryCountEnable;
			public byte _btSettRetryCountNoOfBytesType;
			public byte _btSilentIntervalSTXAdjust;
			public byte _btSilentIntervalSTXEnable;
			public byte _btSilentIntervalSTXType;
			public byte _btStartAddrAdjust;
			public byte _btStartAddrType;
			public byte _btStartTransAdjust;
			public byte _btStartTransEnable;
			public byte _btStartTransType;
			public byte _btTransComplAdjust;
			public byte _btTransComplEnable;
			public byte _btTransComplType;
			public byte _btTransSignature;
			/// <summary>
			/// Five frame words for ETX and five for STX, with the same set again for the receive
			/// side in the _usRec fields.
			/// </summary>
			public ushort _usETXFrame0;
			public ushort _usETXFrame1;
			public ushort _usETXFrame2;
			public ushort _usETXFrame3;
			public ushort _usETXFrame4;
			public ushort _usNoOfBytesAddress;
			public ushort _usRecAfterBreakOfAddress;
			public ushort _usRecCheksumErrBitAddress;
			public ushort _usRecComplAddress;
			public ushort _usRecETXFrame0;
			public ushort _usRecETXFrame1;
			public ushort _usRecETXFrame2;
			public ushort _usRecETXFrame3;
			public ushort _usRecETXFrame4;
			public ushort _usRecNoOfByteAddress;
			public ushort _usRecOnBitAddress;
			public ushort _usRecSTXFrame0;
			public ushort _usRecSTXFrame1;
			public ushort _usRecSTXFrame2;
			public ushort _usRecSTXFrame3;
			public ushort _usRecSTXFrame4;
			public ushort _usRecStartAddress;
			public ushort _usSTXFrame0;
			public ushort _usSTXFrame1;
			public ushort _usSTXFrame2;
			public ushort _usSTXFrame3;
			public ushort _usSTXFrame4;
			public ushort _usSettIRDelayAddress;
			public ushort _usSettRespToutBitAddress;
			public ushort _usSettRespToutMSecAddress;
			public ushort _usSettRetryCountAddress;
			public ushort _usSilentIntervalSTX;
			public ushort _usStartAddress;
			public ushort _usStartTransAddr;
			public ushort _usTransComplAddr;
		}

		public class UniversalSerialDriverIEC
		{

		}

		public struct UserData
		{
			/// <summary>
			/// A struct. The permission flags and the strings are copied along with it, and a
			/// change to a copy is lost unless that copy is stored back.
			/// </summary>
			public byte _userAccessLevel;
			public string _userAnswer;
			public bool _userConfigure;
			public string _userDescription;
			public string _userEmail;
			public bool _userExecute;
			public int _userID;
			public string _userName;
			public string _userPassword;
			public bool _userPermToConfLadderLogic;
			public bool _userPermToCreateNewProject;
			public bool _userPermToDownload;
			public bool _userPermToUpload;
			public string _userSecretQuestion;
			public string _userTelephone;
			public byte _userType;
		}

		public class level2TypeInfo
		{
			/// <summary>
			/// Type and its rectangle are stored together. Reading rectInfo gives a copy of the
			/// Rectangle.
			/// </summary>
			public int Type;
			public System.Drawing.Rectangle rectInfo;
		}

		public class memStatusVarInfo
		{
			/// <summary>
			/// A count and the memory used, recorded for one data type named as a string.
			/// </summary>
			public int Count;
			public string DataType;
			public int memUsed;
		}

		public class structFTPInfo
		{
			/// <summary>
			/// Most settings have three forms here: a byte, a string and a _tagID int. The source
			/// and destination media each appear as two bytes, _SourceMedia with _btSourceMedia and
			/// _DestinationMedia with _btDestMedia.
			/// </summary>
			public byte _DestinationMedia;
			public byte _SourceMedia;
			public byte _btAPN;
			public byte _btDestMedia;
			public byte _btFTPConfig;
			public byte _btFileSendHour;
			public byte _btFileSendMinute;
			public byte _btFileSendSeconds;
			public byte _btGroupNumber;
			public byte _btPassword;
			public byte _btSendFileAtEvery;
			public byte _btServerAddr;
			public byte _btSourceMedia;
			public byte _btUsername;
			public byte _btdestPath;
			public string _strAPN;
			public string _strGroupNumber;
			public string _strPassword;
			public string _strServerAddr;
			public string _strUsername;
			public string _strdestPath;
			public int _tagIDAPN;
			public int _tagIDDestMedia;
			public int _tagIDDestPath;
			public int _tagIDEnableBit;
			public int _tagIDFTPBlkStatus;
			public int _tagIDFTPStatus;
			public int _tagIDFileSendAtEvery;
			public int _tagIDFileSendStatus;
			public int _tagIDGrpNumber;
			public int _tagIDMediaStatus;
			public int _tagIDNetConnStatus;
			public int _tagIDPassword;
			public int _tagIDResendBit;
			public int _tagIDServerAddr;
			public int _tagIDSourceMedia;
			public int _tagIDUserName;
		}
		#endregion

		#region Enumerations

		/// <summary>
		/// RWType, Prizm3TagType, TagToolAccessType and the read/write enums below reuse the
		/// numbers 48, 49 and 50. The meaning at each number is the same in most of them, but the
		/// types are separate, so moving between them takes a cast through int.
		/// </summary>
		public enum Access
		{
			eWriteOnly = 48,
			eReadOnly = 49,
			eReadWrite = 50
		}

		/// <summary>
		/// These are int constants, not an enum, so any int is accepted where they are used.
		/// eAttribNoHistory has the lowest value even though it is listed last.
		/// </summary>
		public static class AlarmAttriButes
		{
			public const int eAttribWithAck = 1;
			public const int eAttribWithoutAck = 2;
			public const int eAttribNoHistory = 0;
		}

		/// <summary>
		/// int constants running from 0 to 2 in the order listed.
		/// </summary>
		public static class AlarmAutoAknowledge
		{
			public const int eForce = 0;
			public const int eSelect = 1;
			public const int eNone = 2;
		}

		/// <summary>
		/// The order differs from REG_TAG_OPERATIONTYPE. Less than is 0 here but 2 (LT) there, and
		/// equal is 4 here but 0 (EQ) there, so the numbers of the two enums can't be swapped.
		/// </summary>
		public enum AlarmConditionalOperator
		{
			eLessThan = 0,
			eGreaterThan = 1,
			eLessThanOrEqual = 2,
			eGreaterThanOrEqual = 3,
			eEqualTo = 4,
			eNotEqualTo = 5
		}

		public enum AnimationStyle
		{
			/// <summary>
			/// Implicit numbering: BLINK is 0 and MOVEMENT is 1.
			/// </summary>
			BLINK,
			MOVEMENT
		}

		public enum BLOCKTYPE
		{
			/// <summary>
			/// INPUTS is 49 and OUTPUT is 50, and TAGTYPE's summary uses these two values as block
			/// types.
			/// </summary>
			INPUTS = 49,
			OUTPUT = 50
		}

		/// <summary>State of a coil wait task: the index in the operation combo (on, off).</summary>
		public enum COIL_TAG_OPERATIONTYPE
		{
			TRUE = 0,
			FALSE = 1
		}

		/// <summary>
		/// Explicit indexes 0 to 2 for the three colour components.
		/// </summary>
		public enum ColorIndex
		{
			RED = 0,
			GREEN = 1,
			BLUE = 2
		}

		/// <summary>
		/// Implicit values from 0 to 2. Adding a member in the middle would change the numbers of
		/// the ones after it.
		/// </summary>
		public enum CommSize
		{
			MultipleStringWrite,
			StringTypeWrite,
			Float
		}

		public enum ControllerType
		{
			/// <summary>
			/// A one-member enum, so its only value is 0.
			/// </summary>
			Prizm
		}

		public enum DataType
		{
			/// <summary>
			/// TYPE_FLOAT is 0 and TYPE_SIGNED is 1.
			/// </summary>
			TYPE_FLOAT,
			TYPE_SIGNED
		}

		/// <summary>
		/// Only four palette indexes are named. Any other index in the palette has no member here
		/// and stays a plain number.
		/// </summary>
		public enum ENM_Colors_168Palette
		{
			BLACK = 0,
			GREY32 = 65,
			YELLOW = 164,
			WHITE = 167
		}

		public enum FW
		{
			/// <summary>
			/// Its only member, FW_NORMAL, is 0.
			/// </summary>
			FW_NORMAL
		}

		/// <summary>Stored logger modes (positions in ListofLogMod): 1 start/stop time, 5 event based.</summary>
		public enum LoggerMode
		{
			Cyclic = 1,
			EventBased = 5
		}

		/// <summary>Register sizes in bytes (_NoOfBytes) the task panels test: 1 status register (0..255), 4 float register.</summary>
		public enum MemoryMappedRegisterType
		{
			StatusRegister = 1,
			FloatRegister = 4
		}

		public enum PLC_IDx
		{
			/// <summary>
			/// Implicit values 0 and 1.
			/// </summary>
			ALLEN_BRADLEY_SLC500,
			COMPACT_LOGIX_PLC_5
		}

		/// <summary>Tag types of the task panels: 49 coil, 50 register, 51 bit of a register.</summary>
		public enum PRIZM3_TAGTYPE
		{
			/// <summary>
			/// Members are listed out of numeric order. Their values are fixed, so reordering the
			/// lines changes nothing.
			/// </summary>
			TASK_BIT_TAG = 51,
			TASK_COIL_TAG_W = 49,
			TASK_REG_TAG_W = 50
		}

		public enum PRODUCT_ID
		{
			/// <summary>
			/// Implicit values from 0 to 2, given by the order of declaration.
			/// </summary>
			IED_IEDC1G3G4AG5AA12,
			IED_IEDC1G4G5AX12,
			IED_IEDP1G4
		}

		public enum Prizm3TagType
		{
			/// <summary>
			/// The same 48, 49 and 50 numbering as the read/write enums, under different member
			/// names.
			/// </summary>
			modeWriteable = 48,
			modeWriteableRead = 49,
			modeReadWrite = 50
		}

		public enum PrizmDispalySize
		{
			/// <summary>
			/// XPOINT2 is 0 and YPOINT2 is 1.
			/// </summary>
			XPOINT2,
			YPOINT2
		}

		public enum PrizmModels
		{
			/// <summary>
			/// A single member with the value 0.
			/// </summary>
			PRIZM_TVIEW_WEBSERVER
		}

		public enum ProductInfo
		{
			/// <summary>
			/// Implicit values from 0 to 2, in the order listed.
			/// </summary>
			ProductID_ENC_RIO,
			ProductID_ENC_Host,
			ProductID_ENC_SIO
		}

		public enum Products
		{
			/// <summary>
			/// Implicit values 0 and 1. Inserting a member before either would change its stored
			/// number.
			/// </summary>
			PrizmPACUltimateSCADA,
			PRIZM_SCADA_Suite
		}

		/// <summary>Comparison of a register wait task: the index in the operation combo (equal, not equal, less, less or equal, greater, greater or equal).</summary>
		public enum REG_TAG_OPERATIONTYPE
		{
			EQ = 0,
			NE = 1,
			LT = 2,
			LTE = 3,
			GT = 4,
			GTE = 5
		}

		public enum ROUNGWINDID
		{
			/// <summary>
			/// Implicit values from 0 (ID_LADDERSCREEN) to 6 (ID_CONDITION), so any stored number
			/// depends on the order of declaration.
			/// </summary>
			ID_LADDERSCREEN,
			ID_ACTIONBLOCK,
			ID_P1,
			ID_P0,
			ID_N,
			ID_NOTES,
			ID_CONDITION
		}

		public enum RWType
		{
			/// <summary>
			/// Reuses 48, 49 and 50 with its own names. It is distinct from the other read/write
			/// enums, which give the same numbers.
			/// </summary>
			PLCWriteAllowed = 48,
			PLCReadAllowed = 49,
			PLCDollarWriteAllowed = 50
		}

		/// <summary>_ReadWrite codes: 48 write only (outputs), 50 read/write ("50 means you can write to it").</summary>
		public enum ReadWriteCheckValue
		{
			/// <summary>
			/// Has no member for 49, so a read-only code cast to this type shows as a bare number.
			/// </summary>
			OuputTag = 48,
			WriteAccept = 50
		}

		public enum ReadWriteEnum
		{
			/// <summary>
			/// Same three values as Access, ReadWriteTag, ReadWriteType and eTagReadWrite.
			/// </summary>
			WRITEONLY = 48,
			READONLY = 49,
			READWRITE = 50
		}

		public enum ReadWriteTag
		{
			/// <summary>
			/// Write is 48, Read_Only is 49 and Read_Write is 50.
			/// </summary>
			Write = 48,
			Read_Only = 49,
			Read_Write = 50
		}

		public enum ReadWriteType
		{
			/// <summary>
			/// The same three codes again, under member names without prefixes.
			/// </summary>
			WriteOnly = 48,
			ReadOnly = 49,
			ReadWrite = 50
		}

		/// <summary>_ReadWrite codes of the tags the read/write-bit task lists offer (the twin
		/// panels test 50 or 49).</summary>
		public static class RegisterAccessType
		{
			public const int BitToWord = 50;
			public const int WordToBit = 49;
		}

		public enum ScreenColorDefValueEnum
		{
			/// <summary>
			/// WHITE is 0 and SCREEN_GRAY is 1.
			/// </summary>
			WHITE,
			SCREEN_GRAY
		}

		/// <summary>IEC variable block (_StratonBlockType): 0 global, 1 retentive, 2 local to a program/function block.</summary>
		public enum Straton_BlockType
		{
			/// <summary>
			/// Only 2 has a member. The codes 0 and 1 in the summary have to be compared as plain
			/// numbers.
			/// </summary>
			FUNCTION_TYPE = 2
		}

		public enum SysTagID
		{
			/// <summary>
			/// A single member with the value 0.
			/// </summary>
			BitTags
		}

		/// <summary>Coil tags (49) go into block type 49 (BLOCKTYPE.INPUTS), the others into 50, as the tag dialogs do.</summary>
		public enum TAGTYPE
		{
			/// <summary>
			/// COIL is also 49 in TagType, and REGISTER_BIT's 51 matches TagType.BitArray,
			/// TagTypeValues.BOOLTAGS and PRIZM3_TAGTYPE.TASK_BIT_TAG.
			/// </summary>
			COIL = 49,
			REGISTER_BIT = 51
		}

		public enum TagToolAccessType
		{
			TAG_TOOL_ACCESSTYPE_READ_ONLY = 49
		}

		/// <summary>Tag types (_TagType): 49 bit/coil tags, 51 bits of a register shown as "address_bit".</summary>
		public enum TagType
		{
			/// <summary>
			/// Besides the 49 and 51 tag-type codes, this enum holds two small values, 1 and 2,
			/// under the names shown.
			/// </summary>
			AMCORACC = 1,
			ADDRESS_SYSTEM_DEFINED_TAGS_LATCH = 2,
			BitArray = 51,
			COIL = 49
		}

		public enum TagTypeValues
		{
			/// <summary>
			/// 51 is the same number as TagType.BitArray.
			/// </summary>
			BOOLTAGS = 51
		}

		public enum eTagReadWrite
		{
			/// <summary>
			/// A fifth enum with the 48, 49 and 50 read/write codes, in the same order as
			/// ReadWriteEnum.
			/// </summary>
			WRITEONLY = 48,
			READONLY = 49,
			READWRITE = 50
		}
		#endregion
	}
}

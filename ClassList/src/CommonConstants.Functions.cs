using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace ClassList
{
	/// <summary>
	/// Conversion, logging and tag helpers of CommonConstants.
	/// </summary>
	public static partial class CommonConstants
	{
		public static string ConversionLogFileName = "ConversionLog.txt";

		/// <summary>Appends a line to the conversion log of the project data folder.</summary>
		public static void ConversionLog(string pstrMessage)
		{
			try
			{
				string dir = Path.Combine(ApplicationPath, XProjectData);
				if (!Directory.Exists(dir))
					Directory.CreateDirectory(dir);
				File.AppendAllText(Path.Combine(dir, ConversionLogFileName), pstrMessage + strNewLineCharacter);
			}
			catch (IOException)
			{
			}
		}

		/// <summary>Name of a tag of the current project by its id.</summary>
		public static string Conversion_GetTagNameFromTagID(int piTagId)
		{
			return ProjectTagInformation.GetTagName(SelectedProjectID, piTagId);
		}

		public static string GetTaskName(TaskCode pTaskCode)
		{
			return pTaskCode.ToString();
		}

		public static string GetTaskName(int piTaskCode)
		{
			return ((TaskCode)piTaskCode).ToString();
		}

		/// <summary>Converts the digits of puiValue read in base piFrom to base piTo.</summary>
		public static double ConvertToBCD(uint puiValue, int piFrom, int piTo)
		{
			string digits = Convert.ToString(puiValue);
			double result = 0;
			foreach (char c in digits)
				result = result * piTo + Convert.ToInt32(c.ToString(), piFrom);
			return result;
		}

		public static string DecimalToBinary(uint puiValue)
		{
			return Convert.ToString(puiValue, 2);
		}

		public static string Convert_To_BinFromDec(string pstrValue)
		{
			return Convert.ToString(Convert.ToInt64(pstrValue), 2);
		}

		/// <summary>The tag name of a tag list entry "address( name )" or "name".</summary>
		public static string GetSeparateTagNameFromTagList(string pstrItem)
		{
			if (pstrItem == null) return "";
			int open = pstrItem.IndexOf('(');
			int close = pstrItem.LastIndexOf(')');
			if (open >= 0 && close > open)
				return pstrItem.Substring(open + 1, close - open - 1).Trim();
			return pstrItem.Trim();
		}

		public static bool IsAddressContainsDecimalPoint(string pstrAddress)
		{
			return pstrAddress != null && pstrAddress.Contains(".");
		}

		private static int TagBytes(ArrayList pTagList, string pstrTagName)
		{
			foreach (object o in pTagList)
			{
				Prizm3TagStructure tag = o as Prizm3TagStructure;
				if (tag != null && (tag._TagName == pstrTagName || tag._TagAddress == pstrTagName))
					return tag._NoOfBytes;
			}
			return 0;
		}

		public static bool IsBothTagOf4Bytes(ArrayList pTagList, string pstrTagA, string pstrTagB)
		{
			return TagBytes(pTagList, pstrTagA) == 4 && TagBytes(pTagList, pstrTagB) == 4;
		}

		public static bool IsBothTagOf8Bytes(ArrayList pTagList, string pstrTagA, string pstrTagB)
		{
			return TagBytes(pTagList, pstrTagA) == 8 && TagBytes(pTagList, pstrTagB) == 8;
		}

		/// <summary>
		/// With IEC support, a task offers only tags that are not local to another program
		/// (global tags, or tags of the program pstrTaskName).
		/// </summary>
		public static ArrayList IECTasksTagValidation(string pstrTaskName, ArrayList pTagList)
		{
			if (!g_Support_IEC_Ladder || pTagList == null)
				return pTagList;
			ArrayList result = new ArrayList();
			foreach (object o in pTagList)
			{
				Prizm3TagStructure tag = o as Prizm3TagStructure;
				if (tag == null || string.IsNullOrEmpty(tag._StructureName) || tag._StructureName == strGroupName_Global
					|| tag._StructureName == strGroupName_Retain || tag._StructureName == pstrTaskName)
					result.Add(o);
			}
			return result;
		}

		/// <summary>With IEC support, flash animation takes only BOOL tags.</summary>
		public static ArrayList IECFlashAnimationTagValidation(ArrayList pTagList)
		{
			if (!g_Support_IEC_Ladder || pTagList == null)
				return pTagList;
			ArrayList result = new ArrayList();
			foreach (object o in pTagList)
			{
				Prizm3TagStructure tag = o as Prizm3TagStructure;
				if (tag == null || string.IsNullOrEmpty(tag._StratonDataType) || tag._StratonDataType == "BOOL")
					result.Add(o);
			}
			return result;
		}

		/// <summary>Data type code of an IEC data type name.</summary>
		public static void GetstratonDataTypeByte(string pstrDataType, ref byte pbtDataType)
		{
			string[] types = { "BOOL", "SINT", "USINT", "BYTE", "INT", "UINT", "WORD", "DINT", "UDINT", "DWORD", "REAL", "TIME", "LREAL", "STRING" };
			int index = Array.IndexOf(types, (pstrDataType ?? "").ToUpper());
			if (index >= 0)
				pbtDataType = (byte)index;
		}

		public static void GetstratonDataTypeByte(string pstrDataType, ref int piDataType)
		{
			byte bt = (byte)piDataType;
			GetstratonDataTypeByte(pstrDataType, ref bt);
			piDataType = bt;
		}

		/// <summary>A bitmap-backed graphics of the given rectangle's size.</summary>
		public static Graphics CreateMemoryDC(int piLeft, int piTop, int piRight, int piBottom)
		{
			Bitmap bmp = new Bitmap(Math.Max(1, piRight - piLeft + 1), Math.Max(1, piBottom - piTop + 1));
			return Graphics.FromImage(bmp);
		}

		/// <summary>Fills a LOGFONT and the font info from a font.</summary>
		public static void ConvertFontToLogFont(Font pFont, LOGFONT pLogFont, ref FontInfo pFontInfo)
		{
			// The LOGFONT's own fields, the reverse of LOGFONT.ToFont (Mono's Font.ToLogFont takes only a LOGFONT of its own).
			pLogFont.lfHeight = -(int)Math.Round(pFont.GetHeight());
			pLogFont.lfWeight = pFont.Bold ? 700 : 400;
			pLogFont.lfItalic = (byte)(pFont.Italic ? 1 : 0);
			pLogFont.lfUnderline = (byte)(pFont.Underline ? 1 : 0);
			pLogFont.lfStrikeOut = (byte)(pFont.Strikeout ? 1 : 0);
			pLogFont.lfFaceName = pFont.Name;
			pFontInfo._fPtSzForFont = (int)Math.Round(pFont.SizeInPoints);
			pFontInfo._fFontHeight = pLogFont.lfHeight;
			pFontInfo._fFontWidth = pLogFont.lfWidth;
			pFontInfo._fWeight = pLogFont.lfWeight;
			pFontInfo._fItalic = pLogFont.lfItalic;
			pFontInfo._fUnderline = pLogFont.lfUnderline;
			pFontInfo._fStrikeOut = pLogFont.lfStrikeOut;
			pFontInfo._fLenOfFaceName = pFont.Name.Length;
		}

		/// <summary>The font of a LOGFONT whose face name is given as 16-bit characters.</summary>
		public static Font ConvertLogFontToFont(LOGFONT pLogFont, ref FontInfo pFontInfo, short[] psFaceName)
		{
			string face = ShortArrayToString(psFaceName);
			if (face.Length > 0)
				pLogFont.lfFaceName = face;
			if (pFontInfo._fWeight != 0)
			{
				pLogFont.lfWeight = pFontInfo._fWeight;
				pLogFont.lfItalic = pFontInfo._fItalic;
				pLogFont.lfUnderline = pFontInfo._fUnderline;
				pLogFont.lfStrikeOut = pFontInfo._fStrikeOut;
			}
			Font font = pLogFont.ToFont();
			if (pFontInfo._fPtSzForFont > 0)
				font = new Font(font.FontFamily, pFontInfo._fPtSzForFont, font.Style);
			pFontInfo._fLenOfFaceName = font.Name.Length;
			return font;
		}

		/// <summary>Sets the true type font face of a font info to the project's font.</summary>
		public static void SetTTFFontInfo(ref FontInfo pFontInfo)
		{
			pFontInfo._fLenOfFaceName = strFontName.Length;
		}

		public static int GetShapeIndex(ArrayList pShapes, uint puiObjectId)
		{
			for (int i = 0; i < pShapes.Count; i++)
				if (((Shape)pShapes[i]).ObjectID == puiObjectId)
					return i;
			return -1;
		}

		/// <summary>
		/// The button, lamp and action objects that are bit wizards (sized and drawn through
		/// BitWizard).
		/// </summary>
		public static bool IsBitWizardObject(DrawingObjects pObjectType)
		{
			switch (pObjectType)
			{
				case DrawingObjects.GOTO:
				case DrawingObjects.NEXT:
				case DrawingObjects.PREV:
				case DrawingObjects.GOTOPOPUPSCREEN:
				case DrawingObjects.HIDEPOPUPSCREEN:
				case DrawingObjects.SET:
				case DrawingObjects.RESET:
				case DrawingObjects.MOMENTARY:
				case DrawingObjects.TOGGLE:
				case DrawingObjects.HOLDON:
				case DrawingObjects.HOLDOFF:
				case DrawingObjects.BITBUTTON:
				case DrawingObjects.BITLAMP:
				case DrawingObjects.WRITEVALUETOTAG:
				case DrawingObjects.ADDVALUETOTAG:
				case DrawingObjects.SUBTRACTVALUEFROMTAG:
				case DrawingObjects.ADDTAGS:
				case DrawingObjects.SUBTRACTTAGS:
				case DrawingObjects.PRINT:
				case DrawingObjects.ACKNOWLEDGE_ALARM:
				case DrawingObjects.ACKNOWLEDGE_ALL_ALARMS:
				case DrawingObjects.NEXT_ALARM:
				case DrawingObjects.PREV_ALARM:
				case DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK:
				case DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Key specific tasks allowed in a key's "while pressed" list: the ones that can repeat
		/// while the key is held (the task panels enable only these for that list).
		/// </summary>
		public static bool IsValidPressedKeyTask(KeyTaskCode pKeyTaskCode)
		{
			switch (pKeyTaskCode)
			{
				case KeyTaskCode.IncreaseValueByOne:
				case KeyTaskCode.DecreaseValueByOne:
				case KeyTaskCode.IncreaseDigitByOne:
				case KeyTaskCode.DecreaseDigitByOne:
				case KeyTaskCode.PreviousAlarm:
				case KeyTaskCode.NextAlarm:
				case KeyTaskCode.PreviousHistoricalAlarm:
				case KeyTaskCode.NextHistoricalAlarm:
					return true;
				default:
					return false;
			}
		}

		// Logging modes of a logger group (position in the mode list: power up, start/stop
		// time, key task, frequency tag, bit task, event based).
		private const int LoggerModeStartStopTime = 1;
		private const int LoggerModeKeyTask = 2;

		/// <summary>Whether logger group piGroupIndex (0-based) logs on key task.</summary>
		public static bool IsDataLoggerGroupKeyType(int piGroupIndex)
		{
			if (piGroupIndex < 0 || piGroupIndex >= DataLoggerGroupInfoList.Count)
				return false;
			return DataLoggerGroupInfoList[piGroupIndex].LoggerMode == LoggerModeKeyTask;
		}

		/// <summary>
		/// Whether logging of group piGroupIndex (0-based) can be started/stopped by a key: its
		/// mode is key task or start/stop time.
		/// </summary>
		public static bool IsDataLoggerGroupKeyStartStopType(int piGroupIndex)
		{
			if (piGroupIndex < 0 || piGroupIndex >= DataLoggerGroupInfoList.Count)
				return false;
			int mode = DataLoggerGroupInfoList[piGroupIndex].LoggerMode;
			return mode == LoggerModeKeyTask || mode == LoggerModeStartStopTime;
		}

		public static string Encrypt(string pstrText)
		{
			return Convert.ToBase64String(Encoding.Unicode.GetBytes(pstrText ?? ""));
		}

		public static string Decrypt(string pstrText)
		{
			return Encoding.Unicode.GetString(Convert.FromBase64String(pstrText ?? ""));
		}
	}
}

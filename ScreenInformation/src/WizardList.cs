/*
 * Static option tables and converters used to fill pick lists and to turn stored values back into
 * display text. WizardList holds shared screen name and number lists and untyped export-template
 * lists that other code fills. In List, the position of each entry in an option array is the value
 * that gets stored. String-to-index lookups fall back to 0 when nothing matches, and
 * index-to-string lookups fall back to the first entry when out of range, so bad input quietly
 * becomes the first option. All fields are static and shared by the whole process.
 */
namespace ScreenInformation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using ClassList;

    public class WizardList
    {
        public static string[] ListOfSimulation = new string[] { "On", "Off" };
        public static string[] ListOfLabelPosition = new string[] { "Top", "Bottom" };

        /// <summary>
        /// Names and numbers are held in separate collections, and nothing in this class links an
        /// entry in one to an entry in the other.
        /// </summary>
        public static List<string> ScreenNamesList = new List<string>(); // main screen names
        public static List<int> ScreenNumbersList = new List<int>(); // main screen numbers
        public static List<string> PopUpScreenNamesList = new List<string>(); // pop up screen names
        public static List<int> PopUpScreenNumbersList = new List<int>(); // pop up screen numbers

        #region For Export Project Template
        /// <summary>
        /// These are untyped ArrayLists, so callers must cast each item back to the type they
        /// stored.
        /// </summary>
        public static ArrayList RegisterTagInformationList = new ArrayList();
        public static ArrayList BitTagInformationList = new ArrayList();
        public static ArrayList InternalTwoByteTagInformationList = new ArrayList();

        public static ArrayList RegisterTagIDList = new ArrayList();
        public static ArrayList BitTagIDList = new ArrayList();
        public static ArrayList InternalTwoByteTagIDList = new ArrayList();

        public static ArrayList BlockNameList = new ArrayList();
        public static ArrayList BlockDescList = new ArrayList();
        #endregion
    }


    public class List
    {
        public static string[] _listOfByteOrderBoolValues = new string[] { "LoByte-HiByte", "HiByte-LoByte" };
        public static string[] _listOfBoolValues = new string[] { "No", "Yes" };
        public static string[] _listofLampStyles = new string[] {"Generic Square", "Circle", 
            "Rounded Rectangle", "User defined Images",
        "From Picture Library"};

        public static string[] _listofButtonStyles = new string[] { "Generic Square", "Circle", 
            "Rounded Rectangle","Invisible", 
        "User defined Images","From Picture Library"};

        /// <summary>
        /// This starts with a single entry and is replaced wholesale by UpdateLanguageList once the
        /// project's languages are known.
        /// </summary>
        public static string[] _listofLanguages = new string[] { "" };
        public static string[] FrameAlignment = new string[] { "Top Left - Bottom Right", "Top Right - Bottom Left" };
        /// <summary>
        /// The four native sizes come first, followed by the same ten TrueType entries as
        /// ListofTrueTypeFonts in the same order. So position n here, for n of 4 or more, is
        /// position n-4 there; for example, index 6 is the 18pt entry, which is
        /// ListofTrueTypeFonts[2]. CommonConstants.strFontName is read once, when the type is
        /// initialized.
        /// </summary>
        public static string[] ListofPrizmFonts = new string[] { "5 x 7", "10 x 14", "20 x 28", "7 x 14",
        CommonConstants.strFontName+",12pt", CommonConstants.strFontName+",14pt",CommonConstants.strFontName+",18pt",CommonConstants.strFontName+",22pt",CommonConstants.strFontName+",30pt",CommonConstants.strFontName+",42pt",CommonConstants.strFontName+",50pt",CommonConstants.strFontName+",62pt", CommonConstants.strFontName+",72pt", CommonConstants.strFontName+",90pt"};

        public static string[] ListofPrizmFontsOld = new string[] { "5 x 7", "10 x 14", "20 x 28", "7 x 14" };

        public static string[] ListofTrueTypeFonts = new string[] {CommonConstants.strFontName+",12pt", CommonConstants.strFontName+",14pt",CommonConstants.strFontName+",18pt",CommonConstants.strFontName+",22pt",CommonConstants.strFontName+",30pt",
        CommonConstants.strFontName+",42pt",CommonConstants.strFontName+",50pt",CommonConstants.strFontName+",62pt", CommonConstants.strFontName+",72pt", CommonConstants.strFontName+",90pt"};

        public static string[] ListofAlarmPrizmFonts = new string[] { "Small", "Medium", "Large" };
        public static string[] ListofTrendPrizmFonts = new string[] { "5 x 7", "7 x 14", "10 x 14" };
        public static string[] ListofAsciiKeypadFonts = new string[] { "5 x 7", "10 x 14" };
        public static string[] ListofFontTypes = new string[] { "Prizm Native Font", "True Type Font" };
        public static string[] ListofKeyPadStyle = new string[] { "Style1", "Style2" };
        public static string[] ListofMergeKeyStyle = new string[] { "None", "Left"
        , "Right", "Up", "Down" };

        /// <summary>
        /// Positions 0 to 5 agree with GetLadderTypeIndex. In ListofBlockTypes_2 and
        /// ListofBlockTypesForIEC, the last entry sits at position 4, while GetLadderTypeIndex
        /// gives 7 for "Hardware Interrupt" and 6 for "UDFB", so convert through the name rather
        /// than the list position.
        /// </summary>
        public static string[] ListofBlockTypes = new string[] { "Power Up", "Main", 
            "Subroutine", "Timer Interrupt", "Interrupt1", "Interrupt2" };
        public static string[] ListofBlockTypes_1 = new string[] { "Power Up", "Main", 
            "Subroutine", "Timer Interrupt" };
        public static string[] ListofBlockTypes_2 = new string[] { "Power Up", "Main", 
            "Subroutine", "Timer Interrupt" , "Hardware Interrupt"};
        public static string[] ListofBlockTypesForIEC = new string[] { "Power Up", "Main", 
            "Subroutine", "Timer Interrupt", "UDFB"};

        public static string[] ListofAddressType = new string[] { "Register", "Constant" };

        public static string[] ListofIndexType = new string[] { "None", "I", "J", "K" };

        public static string[] ListofDataType = new string[] { "Unsigned", "Signed", "Float" };

        public static string[] ListofDataSize = new string[] { "Word", "DWord" };

        public static string[] ListofDataTypeFunctionGenerator = new string[] { "Unsigned Word", "Signed Word", "Float" };

        public static string[] ListofByteOrderValue = new string[] { "0", "1" };

        /// <summary>
        /// Parses text laid out like Color.ToString() for an unnamed color. For "Color [A=255,
        /// R=10, G=20, B=30]", the text from the 'R' minus the trailing ']' is "R=10, G=20, B=30".
        /// The commas are at 4 and 10, giving r = "10" from offset 2, g = "20" from offset 8, and b
        /// = "30" from offset 14. Alpha is ignored, so the result is opaque. Other layouts, such as
        /// missing spaces or named colors, make Substring or Convert.ToByte throw.
        /// </summary>
        public static Color GetColor(string pColor)
        {
            int nindex = pColor.IndexOf('R');
            string strColor = pColor.Substring(nindex, pColor.Length - nindex - 1);
            int n1index = strColor.IndexOf(',');
            int n2index = strColor.LastIndexOf(',');
            byte r = Convert.ToByte(strColor.Substring(2, n1index - 2));
            byte g = Convert.ToByte(strColor.Substring(((n1index + 1) + 3), n2index - (n1index + 1) - 3));
            byte b = Convert.ToByte(strColor.Substring(n2index + 1 + 3));
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// The string must parse as a row index into ColorArray, whose columns 0, 1 and 2 are used
        /// as red, green and blue. Non-numeric text or a row outside the array throws.
        /// </summary>
        public static Color GetLineColor(string pColor)
        {
            int nindex = Convert.ToInt32(pColor);
            return Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[nindex, 0]
                , CommonConstants.ProductDataInfo.ColorArray[nindex, 1], CommonConstants.ProductDataInfo.ColorArray[nindex, 2]);
        }

        /// <summary>
        /// A new array is assigned instead of the old one being filled, so any reference taken
        /// earlier still sees the old names. An empty list gives a zero-length array.
        /// </summary>
        public static void UpdateLanguageList(List<CommonConstants.LanguageInformation> pLanguageList)
        {
            _listofLanguages = new string[pLanguageList.Count];
            for (int i = 0; i < pLanguageList.Count; i++)
            {
                _listofLanguages[i] = pLanguageList[i].LanguageName;
            }
        }

        /// <summary>
        /// Unknown names fall into the final else and return 0, the same as "Power Up". The
        /// comparison is exact and case-sensitive.
        /// </summary>
        public static int GetLadderTypeIndex(string strName)
        {
            if (strName == "Power Up") return 0;
            else if (strName == "Main") return 1;
            else if (strName == "Subroutine") return 2;
            else if (strName == "Timer Interrupt") return 3;
            else if (strName == "Interrupt1") return 4;
            else if (strName == "Interrupt2") return 5;
            else if (strName == "UDFB") return 6;
            else if (strName == "Hardware Interrupt") return 7;
            else
                return 0;
        }

        public static string GetLadderTypeFromIndex(int Index)
        {
            // Indices outside 0 to 7 match no case, so the method returns this initial empty
            // string.
            string strtype = "";
            switch (Index)
            {
                case 0:
                    strtype = "Power Up";
                    break;
                case 1:
                    strtype = "Main";
                    break;
                case 2:
                    strtype = "Subroutine";
                    break;
                case 3:
                    strtype = "Timer Interrupt";
                    break;
                case 4:
                    strtype = "Interrupt1";
                    break;
                case 5:
                    strtype = "Interrupt2";
                    break;
                case 6:
                    strtype = "UDFB";
                    break;
                case 7:
                    strtype = "Hardware Interrupt";
                    break;
            }
            return strtype;
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "constant" finds nothing and returns 0, which
        /// is "Register".
        /// </summary>
        public static int GetAddressTypeIndexFromString(string strName)
        {
            for (int nIndex = 0; nIndex < ListofAddressType.Length; nIndex++)
            {
                if (ListofAddressType[nIndex] == strName)
                    return nIndex;
            }
            return 0;
        }
        /// <summary>
        /// An out-of-range index, such as -1 or 2, returns "Register" instead of throwing.
        /// </summary>
        public static string GetAddressTypeStringFromIndex(int index)
        {
            if (index >= 0 && index < ListofAddressType.Length)
            {
                return ListofAddressType[index];
            }
            else
            {
                return ListofAddressType[0];
            }
        }

        /// <summary>
        /// "i" in lower case does not match "I" and returns 0, which is "None".
        /// </summary>
        public static int GetIndexTypeIndexFromString(string strName)
        {
            for (int nIndex = 0; nIndex < ListofIndexType.Length; nIndex++)
            {
                if (ListofIndexType[nIndex] == strName)
                    return nIndex;
            }
            return 0;
        }

        public static string GetIndexTypeStringFromIndex(int index)
        {
            if (index >= 0 && index < ListofIndexType.Length)
            {
                return ListofIndexType[index];
            }
            else
            {
                return ListofIndexType[0];
            }
        }

        #region Change Datatype For Comment Text Color to Integer
        /// <summary>
        /// The full ARGB value is stored, with alpha in the high byte; opaque red becomes
        /// 0xFFFF0000, or -65536 as an int.
        /// </summary>
        public static int GetCommentTextColorIndex(Color color)
        {
            return color.ToArgb();
        }

        /// <summary>
        /// FromArgb(int) restores alpha as well, but the result is never a named color, even when
        /// its value equals one.
        /// </summary>
        public static Color SetCommentTextColorIndex(int colorindex)
        {
            return Color.FromArgb(colorindex);
        }
        /// <summary>
        /// The loop walks every KnownColor member from the enum's zero value up to YellowGreen and
        /// keeps the last one whose ARGB matches. When a system color and a web color share a
        /// value, the later web color wins. If nothing matches, the default KnownColor is returned.
        /// </summary>
        public static KnownColor GetCommentTextColorName_Index(Color color)
        {
            Color knowncolor = Color.FromArgb(0);
            KnownColor Getknowncolor = default(KnownColor);
            KnownColor startColor = default(KnownColor);
            for (startColor = default(KnownColor); startColor <= KnownColor.YellowGreen; startColor++)
            {
                knowncolor = Color.FromKnownColor(startColor);
                if (knowncolor.ToArgb() == color.ToArgb())
                    Getknowncolor = startColor;
            }
            return Getknowncolor;
        }
        #endregion

        /// <summary>
        /// Here the stored strings are digits, so "1" returns 1, while "2" or any other text
        /// returns 0.
        /// </summary>
        public static int GetByteOrderValueIndexFromString(string strName)
        {
            for (int nIndex = 0; nIndex < ListofByteOrderValue.Length; nIndex++)
            {
                if (ListofByteOrderValue[nIndex] == strName)
                    return nIndex;
            }
            return 0;
        }
        /// <summary>
        /// Despite its name, this returns the string at the index, not an index.
        /// </summary>
        public static string GetByteOrderValueIndexFromIndex(int index)
        {
            if (index >= 0 && index < ListofByteOrderValue.Length)
            {
                return ListofByteOrderValue[index];
            }
            else
            {
                return ListofByteOrderValue[0];
            }
        }

        public static int GetDataTypeIndexFromString(string strName)
        {
            for (int nIndex = 0; nIndex < ListofDataType.Length; nIndex++)
            {
                if (ListofDataType[nIndex] == strName)
                    return nIndex;
            }
            return 0;
        }

        /// <summary>
        /// The wording differs from ListofDataType ("Unsigned Word" versus "Unsigned"), so a string
        /// from one list never matches the other and falls back to 0, even though positions 0 to 2
        /// line up.
        /// </summary>
        public static int GetDataTypeIndexFromStringFunctionGenerator(string strName)
        {
            for (int nIndex = 0; nIndex < ListofDataTypeFunctionGenerator.Length; nIndex++)
            {
                if (ListofDataTypeFunctionGenerator[nIndex] == strName)
                    return nIndex;
            }
            return 0;
        }

        /// <summary>
        /// Any index outside 0 to 2 returns "Unsigned Word".
        /// </summary>
        public static string GetDataTypeStringFromIndexFunctionGenerator(int index)
        {
            if (index >= 0 && index < ListofDataTypeFunctionGenerator.Length)
            {
                return ListofDataTypeFunctionGenerator[index];
            }
            else
            {
                return ListofDataTypeFunctionGenerator[0];
            }
        }
        public static string GetDataTypeStringFromIndex(int index)
        {
            if (index >= 0 && index < ListofDataType.Length)
            {
                return ListofDataType[index];
            }
            else
            {
                return ListofDataType[0];
            }
        }

        /// <summary>
        /// The match is case-sensitive: "DWord" returns 1 but "dword" returns 0, which is "Word".
        /// </summary>
        public static int GetDataSizeIndexFromString(string strName)
        {
            for (int nIndex = 0; nIndex < ListofDataSize.Length; nIndex++)
            {
                if (ListofDataSize[nIndex] == strName)
                    return nIndex;
            }
            return 0;
        }

        /// <summary>
        /// Any index other than 0 or 1 returns "Word".
        /// </summary>
        public static string GetDataSizeStringFromIndex(int index)
        {
            if (index >= 0 && index < ListofDataSize.Length)
            {
                return ListofDataSize[index];
            }
            else
            {
                return ListofDataSize[0];
            }
        }
    }

}

/*
 * Holds the design-time settings of an XY plot screen object for editing in a property grid: the
 * tags for the X and Y axes, the reference lines, the axis ranges and the colours. The two
 * UpdateTagBrowserList methods filter the incoming tag lists and write them into shared static
 * lists (SimpleList, TagList, AnimationList, ShowHideAnimation, DisplayDataList). The tag name and
 * address setters then search those lists to turn a name into its address or an address into its
 * name. Many field defaults read element 0 of those shared arrays, so the arrays must hold at
 * least one entry before an instance is built. Several limits are static and so are shared by
 * every instance. Setters replace out-of-range input with fixed defaults instead of rejecting it.
 */
using System;  
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Resources;
using ComponentList;

namespace ScreenInformation
{
    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {

        /// <summary>
        /// Resource strings looked up by name, for example strSameTagaddressInfo and strInformation
        /// in the tag address setters, come from the resources tied to this type.
        /// </summary>
        public System.Resources.ResourceManager _xyPlotPropMessage = new System.Resources.ResourceManager(typeof(xyPlotPropertiesNEwStyle));
        /// <summary>
        /// The label language defaults to the first entry of List._listofLanguages, so that list
        /// must not be empty when an instance is created.
        /// </summary>
        private string _xyPlotLabelLanguage = List._listofLanguages[0];
        // TL - Top Left 
        private System.Drawing.Point _xyPlotPropTL;
        // BR - Bottom Right
        private System.Drawing.Point _xyPlotPropBR;
        private string _xyPlotName;
        private string _xyPlotPropId;
        /// <summary>
        /// Public high-limit values for the reference line on each axis; nothing in the code shown
        /// here reads or writes them.
        /// </summary>
        public double _RefLineHighLimitValue_X;
        public double _RefLineHighLimitValue_Y;
        /// <summary>
        /// Property descriptor storage; the array starts as null and this code never fills it.
        /// </summary>
        private System.ComponentModel.PropertyDescriptorCollection _xyPlotPropGlobalizedProps;
        private System.ComponentModel.PropertyDescriptor[] _xyPlotPropProps = null;
        private System.Drawing.Size _xyPlotPropSize;
        /// <summary>
        /// Each colour is kept as a pair of a Color value and a string form. RefLineColor below
        /// shows how the two halves of such a pair are kept in step.
        /// </summary>
        private System.Drawing.Color _xyPlotErrMsgColorValue;
        private string _xyPlotErrMsgColor;
        private string _xyPlotErrorMsgFontSize;
        private System.Drawing.Color _xyPlotBgColorIndexValue;
        private string _xyPlotBgColorIndex;
        private System.Drawing.Color _xyPlotGridBgColorIndexValue;
        private string _xyPlotGridBgColorIndex;
        private string _xyPlotShowGrid;
        private System.Drawing.Font _xyPlotLabelFont;
        private System.Drawing.Font _Reference_Line_Label_Font;
        private string _xyPlotShowLabel;
        private string _xyPlot_Show_ReferenceLine_Label;
        private string _reference_line_control_feature;
        private string _xyPlotLabelText;
        private string _Reference_Line_Label_Text;
        private string _xyPlotLabelTextX_axis;
        private string _xyPlotLabelTextY_axis;
        /// <summary>
        /// Starts as an empty string, so it cannot equal the name of any real culture.
        /// </summary>
        private string _xyPlotLastCulture = "";
        private System.Drawing.Color _xyPlotLabelColorValue;
        private string _xyPlotLabelColor;
    
        /// <summary>
        /// Every tag name and address default is the first entry of the shared SimpleList arrays.
        /// Field initializers run when the object is constructed, so those arrays must be filled
        /// first, or the read at index 0 throws.
        /// </summary>
        private string _xyPlotPropTagAddress = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropTagName = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagAddressArray_X = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropTagNameArray_X = SimpleList._simpleListTagName[0];
     
        private string _xyPlotPropTagNameArray_Y = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagAddressArray_Y = SimpleList._simpleListTagAddress[0];
        /// <summary>
        /// Byte counts default to 2. The reference line maximum setters read _xyPlotNoOfBytesOfTag
        /// to choose between a 16-bit range and a wider range.
        /// </summary>
        private int _xyPlotPropTagIndexArray_Y = 0;
        private int _xyPlotNoOfBytesOfTagArray_Y = 2;
    
        private string _xyPlotPropTagName_Y = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress[0];
        private string _xyPlotDataType_Xaxis;
        private string _xyPlotDataType_Yaxis;
    
        /// <summary>
        /// Coil tag defaults come from the static CoilTagName and CoilTagAddress arrays declared
        /// below. Static fields are initialised before any instance initializer runs, so these
        /// reads see { "None" }.
        /// </summary>
        private string _reference_line_control_feature_TagName = CoilTagName[0];
        private string _reference_line_control_feature_Tagaddress = CoilTagAddress[0];
        private string _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName[0];
        private string _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress[0];
    
        private int _xyPlotPropTagIndex = 0;
        private int _xyPlotPropTagIndexRefLineXAxis = 0;
        private int _xyPlotPropTagIndexArray_X = 0;
        private int _xyPlotNoOfBytesOfTagArray_X = 2;
        private int _xyPlotNoOfBytesOfTag = 2;
        private int _xyPlotNoOfBytesOfTagY = 2;

        private string _xyPlotPropMinTagAddress_X = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMinTagName_X = SimpleList._simpleListTagName[0];
        private string _xyPlotPropMaxTagAddress_X = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMaxTagName_X = SimpleList._simpleListTagName[0];

        private string _xyPlotPropMinTagAddress_Y = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMinTagName_Y = SimpleList._simpleListTagName[0];
       
        private string _xyPlotPropMaxTagAddress_Y = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMaxTagName_Y = SimpleList._simpleListTagName[0];

        private string _Start_TagName = CoilTagName[0];
        private string _Start_Tagaddress = CoilTagAddress[0];
        private string _Stop_TagName = CoilTagName[0];
        private string _Stop_Tagaddress = CoilTagAddress[0];
        private int _xyPlotStartTagIndex = 0;
        private int _xyPlotStopTagIndex = 0;

        private string _RefLineMaximum_Y;
        /// <summary>
        /// These reference line maxima are static and start at 100 only once per application
        /// domain. The constructor does not reset them, so a value set through one instance is seen
        /// by every other instance.
        /// </summary>
        private static double _RefLinedeMaxValue_Y = 100;
        private static double _RefLinedeIntMaxValue_Y = 100;
        private static double _RefLinedeHexMaxValue_Y = 100;
        private static double _RefLinedeBCDMaxValue_Y = 100;
        private static double _RefLinedeUIMaxValue_Y = 100;

        private string _RefLineMaximum_X;
        private static double _RefLinedeMaxValue_X = 100;
        private static double _RefLinedeIntMaxValue_X = 100;
        private static double _RefLinedeHexMaxValue_X = 100;
        private static double _RefLinedeBCDMaxValue_X = 100;
        private static double _RefLinedeUIMaxValue_X = 100;

        private string _ArrayIndex_TagName = SimpleList._simpleListTagName[0];
        private string _ArrayIndex_Tagaddress = SimpleList._simpleListTagAddress[0];

        private string _xyPlotMinimum_X;
        private double _xyPlotMinValue_X;
        private string _xyPlotMaximum_X;
        private double _xyPlotMaxValue_X;
        private string _xyPlotMinimum_Y;
        private double _xyPlotMinValue_Y;
        private string _xyPlotMaximum_Y;
        private double _xyPlotMaxValue_Y;

        /// <summary>
        /// Static axis maxima shared by all instances. They have no initializer; the constructor
        /// sets every one of them to 100.
        /// </summary>
        private static double _xyPlotdeMaxValue_X;
        private static double _xyPlotdeIntMaxValue_X;
        private static double _xyPlotdeHexMaxValue_X;
        private static double _xyPlotdeBCDMaxValue_X;
        private static double _xyPlotdeUIMaxValue_X;

        private static double _xyPlotdeMaxValue_Y;
        private static double _xyPlotdeIntMaxValue_Y;
        private static double _xyPlotdeHexMaxValue_Y;
        private static double _xyPlotdeBCDMaxValue_Y;
        private static double _xyPlotdeUIMaxValue_Y;

        private byte _xyPlotNoofXGrids;
        private byte _xyPlotNoofYGrids;

        private string _xyPlotType;
        private string _xyPlotStyle;
        private int _xyPlotNoofPlotPoint_NewStyle;
        private string _xyPlotRetainData_NewStyle;
        private string _xyPlotActionAftMemoryFull;
        private string _xyPointStyle;

        /// <summary>
        /// Static names of the most recently selected tags. The reference line name setters update
        /// SelTagNameRefX and SelTagNameRefY.
        /// </summary>
        public static string SelTagNameX = "";
        public static string SelTagNameY = "";
        public static string SelTagNameRefX = "";
        public static string SelTagNameRefY = "";
        public static string SelTagNameCntrlFea = "";
       
        private IsTagAlreadyPresent _isTagAlreadyPresent = null;
        private AddUndefinedTagAddress _addUndefinedTagAddress = null;
        /// <summary>
        /// Shared tag lists. UpdateTagBrowserList sets RegTagList and RegTagNamesList, and
        /// UpdateTagBrowserListBitTag sets BitTagList and BitTagNamesList.
        /// </summary>
        public static System.Collections.ArrayList RegTagList;
        public static System.Collections.ArrayList RegTagNamesList;
        public static System.Collections.ArrayList BitTagList;
        public static System.Collections.ArrayList BitTagNamesList;

        public static string SelTagMaxName = "";
        public static string SelTagMinName = "";

        private System.Drawing.Color _xyPlotTagColorValue;
        private System.Drawing.Color _lstPointColorValue;
        private System.Drawing.Color _lineColorValue;
        private string _xyPlotTagColor;
        private string _lstPointTagColor;
        private string _lineColor;
        /// <summary>
        /// The single entry "None" serves as the default name and address for the coil tag fields
        /// above.
        /// </summary>
        public static string[] CoilTagName = {"None"};
        public static string[] CoilTagAddress = { "None" };
        
        public static string SelTagNameStartCoil = "";
        public static string SelTagNameStopCoil = "";

        private byte _xyPlotNoofTags;
        private string _xyPlotTag;

        private byte _xyPlotNoofRefLine;
        private byte _xyPlotNoofPointinRefLine;
        private string _xyPlotShowRefLine;

        private string _xyPlotSel_Ref_Line;
        private string _xyPlotSel_Ref_Line_Point;
        private System.Drawing.Color _xyPlotRefLineColorValue;
        private string _xyPlotRefLineColor;
        private string _xyPlotRefLineType;

   
        private string _xyPlotNewPointRadious;
        private string _xyPlotLineWidth;
        /// <summary>
        /// Colour division helper. The constructor creates it and passes this instance to it.
        /// </summary>
        XYPlotColorDivision _XYDivisions;

        public xyPlotPropertiesNEwStyle()
        {
            // Because these fields are static, building any new instance puts the X and Y maxima
            // back to 100 for all existing instances too.
            _xyPlotdeMaxValue_X = 100;
            _xyPlotdeIntMaxValue_X = 100;
            _xyPlotdeHexMaxValue_X = 100;
            _xyPlotdeBCDMaxValue_X = 100;
            _xyPlotdeUIMaxValue_X = 100;
            _xyPlotdeMaxValue_Y = 100;
            _xyPlotdeIntMaxValue_Y = 100;
            _xyPlotdeHexMaxValue_Y = 100;
            _xyPlotdeBCDMaxValue_Y = 100;
            _xyPlotdeUIMaxValue_Y = 100;
            _XYDivisions = new XYPlotColorDivision(this);
        }

        /// <summary>
        /// Builds the shared register-tag lists from two source lists. The first list (trend tags)
        /// feeds TagList and RegTagList. The second list (browser tags) feeds the SimpleList name,
        /// address and structure arrays, the AnimationList strings and the ShowHideAnimation lists.
        /// Every entry is cast to Prizm3TagStructure, so any other element type throws
        /// InvalidCastException.
        /// </summary>
        public void UpdateTagBrowserList(System.Collections.ArrayList ptrendTagBrowserList, System.Collections.ArrayList pTagBrowserList)
        {
            System.Collections.ArrayList tempTrendTagBrowserList = new System.Collections.ArrayList();
            System.Collections.ArrayList tempTagBrowserList = new System.Collections.ArrayList();
            
            int i = 0;
            // On template and pop-up screens only tags whose node ID and PLC code are both 0 are
            // kept. On any other screen both lists are copied unchanged.
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber) || ClassList.CommonConstants.IsPopUpScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                for (i = 0; i < ptrendTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                        }
                    }
                }
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTagBrowserList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < ptrendTagBrowserList.Count; i++)
                {
                    tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                }
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    tempTagBrowserList.Add(pTagBrowserList[i]);
                }
            }


            System.Collections.ArrayList tempSupportedTagList = new System.Collections.ArrayList();
            // When IEC ladder support is on, a tag is kept if its Straton data type is in the
            // supported set or if its PLC code is not 0. A tag with PLC code 0 and an unsupported
            // type such as BOOL is dropped.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                for (i = 0; i < tempTagBrowserList.Count; i++)
                {
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._StratonDataType)
                        || ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._PLCCode != 0)
                    {
                        tempSupportedTagList.Add(tempTagBrowserList[i]);
                    }
                }
                // The filtered list replaces the browser list. A fresh list is then needed before
                // filtering the trend list, because the old list object now belongs to
                // tempTagBrowserList.
                tempTagBrowserList = tempSupportedTagList;
                tempSupportedTagList = new System.Collections.ArrayList();

                for (i = 0; i < tempTrendTagBrowserList.Count; i++)
                {
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._StratonDataType)
                        || ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._PLCCode != 0)
                    {
                        tempSupportedTagList.Add(tempTrendTagBrowserList[i]);
                    }
                }
                tempTrendTagBrowserList = tempSupportedTagList;
            }

            // The SimpleList arrays are rebuilt to the filtered size. If the filter leaves
            // nothing, they become empty, and later setters that fall back to element 0 would then
            // have no entry to read.
            SimpleList._simpleListTagName = new string[tempTagBrowserList.Count];
            SimpleList._simpleListTagAddress = new string[tempTagBrowserList.Count];
            SimpleList._simpleListTagStruct = new ClassList.CommonConstants.Prizm3TagStructure[tempTagBrowserList.Count];

            TagList._trendTagBrowserList = tempTrendTagBrowserList;
            TagList._trendListTagList = new string[tempTrendTagBrowserList.Count];
            // The trend list is filled from the trend tag list and the SimpleList arrays from the
            // tag browser list, each over its own count.
            for (i = 0; i < tempTrendTagBrowserList.Count; i++)
                TagList._trendListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._TagAddress.ToString();
            for (i = 0; i < tempTagBrowserList.Count; i++)
            {
                SimpleList._simpleListTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName;
                SimpleList._simpleListTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagAddress.ToString();
                SimpleList._simpleListTagStruct[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i]);
            }
            // RegTagList refers to the filtered trend list itself, while RegTagNamesList copies
            // the names taken from the browser list. The two can therefore differ in length and
            // content.
            RegTagList = tempTrendTagBrowserList;
            RegTagNamesList = new System.Collections.ArrayList(SimpleList._simpleListTagName);


            // Each animation entry is the tag name under IEC ladder support. Otherwise it is the
            // address, then "( ", the name and " )". For an address A and a name N the entry reads
            // "A( N )".
            AnimationList._animListTagList = new string[tempTagBrowserList.Count];
            string[] NamesListTagList = new string[tempTagBrowserList.Count];
            for (i = 0; i < tempTagBrowserList.Count; i++)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName.ToString() + " )";
                    // NamesListTagList is filled only in the non-IEC branch. In the IEC branch the
                    // names list is taken from AnimationList, which already holds plain names, so
                    // both branches end with tag names.
                    NamesListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName.ToString();
                }
            }
            ShowHideAnimation.showhideAnimationTagList = new System.Collections.ArrayList(tempTagBrowserList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new System.Collections.ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new System.Collections.ArrayList(NamesListTagList);
        }



        /// <summary>
        /// Builds the shared bit (coil) tag lists. Only the first list (trend tags) is written into
        /// DisplayDataList.CoilTagName and CoilTagAddress, and into BitTagList and BitTagNamesList.
        /// </summary>
        public void UpdateTagBrowserListBitTag(System.Collections.ArrayList ptrendTagBrowserList, System.Collections.ArrayList pTagBrowserList)
        {
            System.Collections.ArrayList tempTrendTagBrowserList = new System.Collections.ArrayList();
            System.Collections.ArrayList tempTagBrowserList = new System.Collections.ArrayList();

            int i = 0;
            // Unlike UpdateTagBrowserList, only template screens filter on node ID 0 and PLC code
            // 0 here. Pop-up screens take both lists in full.
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                for (i = 0; i < ptrendTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                        }
                    }
                }
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTagBrowserList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < ptrendTagBrowserList.Count; i++)
                {
                    tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                }
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    tempTagBrowserList.Add(pTagBrowserList[i]);
                }
            }

            // The coil arrays are sized to the trend list after filtering, so an empty list leaves
            // empty coil arrays.
            DisplayDataList.CoilTagName = new string[tempTrendTagBrowserList.Count];
            DisplayDataList.CoilTagAddress = new string[tempTrendTagBrowserList.Count];

            for (i = 0; i < tempTrendTagBrowserList.Count; i++)
            {
                DisplayDataList.CoilTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._TagName;
                DisplayDataList.CoilTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._TagAddress.ToString();
            }
            // BitTagList refers to the filtered list itself. BitTagNamesList is a new list copied
            // from the coil name array.
            BitTagList = tempTrendTagBrowserList;
            BitTagNamesList = new System.Collections.ArrayList(DisplayDataList.CoilTagName);
        }

        /// <summary>
        /// Returns true only for the eleven IEC type names listed, compared by exact,
        /// case-sensitive match. Any other string, including null, matches no case and returns
        /// false.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            bool IsDatatypeSupported = false;
            switch (DataType)
            {
                case "SINT":
                case "USINT":
                case "BYTE":
                case "INT":
                case "UINT":
                case "WORD":
                case "DWORD":
                case "DINT":
                case "UDINT":
                case "REAL":
                case "TIME":
                    IsDatatypeSupported = true;
                    break;
            }
            return IsDatatypeSupported;
        }

        #region properties
        /// <summary>
        /// The setter ignores an empty string and keeps the previous tag.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTag"),
        GlobalizedCategoryAttribute("CatTagAttributes"), 
        TypeConverter(typeof(xyPlotTagListConverter))]
        public string Tag
        {
            get
            {
                return _xyPlotTag;
            }
            set
            {
                if (value != "")
                    _xyPlotTag = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the property grid read every property again after this one
        /// changes, so values that depend on it are redisplayed.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscNoofXGrids"), GlobalizedCategoryAttribute("CatAppearance")]
        public byte NoofXGrids
        {
            get
            {
                return _xyPlotNoofXGrids;
            }
            set
            {
                // Values above 10 are replaced by 4. For example, 12 is stored as 4, while 10 and
                // 0 are stored as they are.
                if (value > 10 || value < 0) value = 4;
                _xyPlotNoofXGrids = value;
            }
        }
        [GlobalizedCategoryDescriptor("dscNoofXGrids"), GlobalizedCategoryAttribute("CatAppearance")]
        [RefreshProperties(RefreshProperties.All)]
        public byte NoofYGrids
        {
            get
            {
                return _xyPlotNoofYGrids;
            }
            set
            {
                // Same rule as NoofXGrids: anything above 10 becomes 4.
                if (value > 10 || value < 0) value = 4;
                _xyPlotNoofYGrids = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscNoofTags"),
        GlobalizedCategoryAttribute("CatTagAttributes")]
        public byte NoofTags
        {
            get
            {
                return _xyPlotNoofTags;
            }
            set
            {
                // Any value assigned is replaced by 1, so the tag list is always rebuilt with
                // exactly one entry, copied from the first backup entry.
                value = 1;
                _xyPlotNoofTags = value;
                xyPlotTypeList._taglist = new string[value];
                for (int i = 0; i < value; i++)
                    xyPlotTypeList._taglist[i] = xyPlotTypeList._taglistBackup[i];
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscNoofTags")]
        [GlobalizedCategoryAttribute("RefLineAttributes")]
        public byte NoofRefLine
        {
            get
            {
                return _xyPlotNoofRefLine;
            }
            set
            {
                // Values outside 1 to 3 become 3; for example, 0 or 5 is stored as 3. The visible
                // list is then rebuilt from the first entries of the backup list, so that backup
                // must hold at least three entries.
                if (value > 3 || value < 1) value = 3;
                _xyPlotNoofRefLine = value;
                xyPlotTypeList._Ref_Line_list = new string[value];
                for (int i = 0; i < value; i++)
                    xyPlotTypeList._Ref_Line_list[i] = xyPlotTypeList._Ref_Line_listBackup[i];
            }
        }

        /// <summary>
        /// The value is stored exactly as given. The BoolConverter only governs how the property
        /// grid shows and parses it.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(BoolConverter))]
        [GlobalizedCategoryDescriptor("dscShowRefLine")]
        public string ShowRefLine
        {
            get
            {
                return _xyPlotShowRefLine;
            }
            set
            {
                    _xyPlotShowRefLine = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscTag"),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(xyPlotRefLineListConverter))]
        public string SelectRefline
        {
            get
            {
                return _xyPlotSel_Ref_Line;
            }
            set
            {
                // An empty string is ignored, so the current selection stays.
                if (value != "")
                    _xyPlotSel_Ref_Line = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscTag"),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(xyPlotTagListRefLinePointConverter))]
        public string SelectReflinePoint
        {
            get
            {
                return _xyPlotSel_Ref_Line_Point;
            }
            set
            {
                if (value != "")
                    _xyPlotSel_Ref_Line_Point = value;
            }
        }

        /// <summary>
        /// Hidden from the grid. Both the getter and the setter copy the colour into the static
        /// ReferenceLineColorEditor.ColorEditorColor, so the editor starts from the current colour.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color REFLineColorValue
        {
            get
            {
                ReferenceLineColorEditor.ColorEditorColor = _xyPlotRefLineColorValue;
                return _xyPlotRefLineColorValue;
            }
            set
            {
                _xyPlotRefLineColorValue = value;
                ReferenceLineColorEditor.ColorEditorColor = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscTagColor")]
        [GlobalizedCategoryAttribute("RefLineAttributes"),
        Editor(typeof(ReferenceLineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string RefLineColor
        {
            get
            {
                ReferenceLineColorEditor.ColorEditorColor = _xyPlotRefLineColorValue;
                // The getter does not return the stored string. It recomputes the string from the
                // Color value through GetColorIndex, so the Color value decides what is shown.
                _xyPlotRefLineColor = ClassList.CommonConstants.GetColorIndex(_xyPlotRefLineColorValue).ToString();
                return _xyPlotRefLineColor;
            }
            set
            {
                // The setter turns the string into a Color through List.GetLineColor and stores
                // both halves of the pair, then hands the colour to the editor.
                System.Drawing.Color clrValue = List.GetLineColor(value);
                ReferenceLineColorEditor.ColorEditorColor = clrValue;
                _xyPlotRefLineColorValue = clrValue;
                _xyPlotRefLineColor = value;
            }
        }


        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscNoofTags"),
        GlobalizedCategoryAttribute("RefLineAttributes")]
        public byte NoofPointinRefLine
        {
            get
            {
                return _xyPlotNoofPointinRefLine;
            }
            set
            {
                // Values outside 2 to 3 become 3; for example, 1 or 4 is stored as 3. The point
                // list is rebuilt from the backup list, which needs at least three entries.
                if (value > 3 || value < 2) value = 3;
                _xyPlotNoofPointinRefLine = value;
                xyPlotTypeList._taglistRefPoint = new string[value];
                for (int i = 0; i < value; i++)
                    xyPlotTypeList._taglistRefPoint[i] = xyPlotTypeList._taglistBackupRefPoint[i];
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(xyPlotRefLineTypeListConverter))]
        [GlobalizedCategoryDescriptor("dscxyPlotRefLineType")]
        public string xyPlotRefLineType
        {
            get
            {
                return _xyPlotRefLineType;
            }
            set
            {
                // The value is stored unchecked; its choices come from
                // xyPlotRefLineTypeListConverter.
                _xyPlotRefLineType = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscTagName"),
        GlobalizedCategoryAttribute("RefLineAttributes"), 
        MergableProperty(false),
        Editor(typeof(xyPlotTagListNameEditorREFX), typeof(System.Drawing.Design.UITypeEditor))]
        public string TagName_RefLineX_Axis
        {
            get
            {
                return _xyPlotPropRefLineXAxisTagName;
            }
            set
            {
                // Finds the first entry in SimpleList with this exact name and keeps its index, or
                // -1 if there is none.
                int iIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }

                _xyPlotPropTagIndexRefLineXAxis = iIndex;

                // When the name is not found, both the address and the name fall back to the first
                // SimpleList entry, so SimpleList must not be empty.
                if (iIndex == -1)
                {
                    _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress.GetValue(iIndex).ToString();
                    _xyPlotPropRefLineXAxisTagName = value;
                }
                // Only this name setter updates SelTagNameRefX; the address setter below does not.
                SelTagNameRefX = _xyPlotPropRefLineXAxisTagName;
            }
        }
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(TagListAddressConverter)),
        MergableProperty(false)]
        public string TagAddress_RefLineX_Axis
        {
            get
            {
                return _xyPlotPropRefLineXAxisTagAddress;
            }
            set
            {
                // Searches by address for the first match, then counts every match. If two tags
                // share the address, the first one's name is used and an information message is
                // shown.
                int iIndex = -1;
                int repeate = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }
                // The given address is stored before the check. If the address is not found, it is
                // then replaced by the first SimpleList entry together with that entry's name.
                _xyPlotPropRefLineXAxisTagAddress = value;
                _xyPlotPropTagIndexRefLineXAxis = iIndex;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        repeate++;
                    }
                }
                // The message appears only for a duplicate address. An unknown address resets to
                // the first entry with no message.
                if (repeate > 1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (iIndex == -1)
                {
                    _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName.GetValue(iIndex).ToString();

            }
        }
        [GlobalizedCategoryDescriptor("dscTagName"),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        MergableProperty(false),
        Editor(typeof(xyPlotTagListNameEditorREFY), typeof(System.Drawing.Design.UITypeEditor))]
        public string TagName_RefLine_Y_Axis
        {
            get
            {
                return _xyPlotPropTagNameRefLine_Y;
            }
            set
            {
                int iIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // The found index, or -1, is written to _xyPlotPropTagIndex, the same field that
                // TagAddress_RefLine_Y_Axis writes.
                _xyPlotPropTagIndex = iIndex;

                // An unknown name falls back to the first SimpleList entry, as on the X axis.
                if (iIndex == -1)
                {
                    _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress.GetValue(iIndex).ToString();
                    _xyPlotPropTagNameRefLine_Y = value;
                }
                // The chosen name is published in the static SelTagNameRefY.
                SelTagNameRefY = _xyPlotPropTagNameRefLine_Y;
            }
        }
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(TagListAddressConverter)),
        MergableProperty(false)]
        public string TagAddress_RefLine_Y_Axis
        {
            get
            {
                return _xyPlotPropTagAddressRefLine_Y;
            }
            set
            {
                // Same lookup as the X address: the first match gives the name, two or more
                // matches show the shared-address message, and no match resets to the first entry.
                int iIndex = -1;
                int repeate = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }

                _xyPlotPropTagAddressRefLine_Y = value;
                _xyPlotPropTagIndex = iIndex;

                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        repeate++;
                    }
                }
                if (repeate > 1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (iIndex == -1)
                {
                    _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName.GetValue(iIndex).ToString();
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscTrendMaximum"),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        TypeConverter(typeof(xyPlotMaxTagListConverter))]
        public string RefLineMaximum_Y
        {
            get
            {
                return _RefLineMaximum_Y;
            }
            set
            {
                // An empty string is ignored.
                if (value != "")
                    _RefLineMaximum_Y = value;
            }
        }
        /// <summary>
        /// Static value, so every instance shares one reference line Y maximum.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxValue"), GlobalizedCategoryAttribute("RefLineAttributes")]
        public double RefLinefMaxValue_Y
        {
            get
            {
                return _RefLinedeMaxValue_Y;
            }
            set
            {
                // With a 2-byte tag, values above 65535 become 100; for example, 70000 is stored
                // as 100. Negative values pass in this branch. With any other byte count, values
                // outside ±999,999,999 become 100.
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if ((value > (UInt16.MaxValue)))
                    {
                        value = 100;
                        _RefLinedeMaxValue_Y = value;
                    }
                    else
                        _RefLinedeMaxValue_Y = value;
                }
                else
                {
                    if ((value < -999999999f) || (value > (999999999f)))
                    {
                        value = 100;
                        _RefLinedeMaxValue_Y = value;
                    }
                    else
                        _RefLinedeMaxValue_Y = value;
                }
                _RefLinedeMaxValue_Y = value;
            }
        }

        [GlobalizedCategoryDescriptor("dsciMaxValue"),
        GlobalizedCategoryAttribute("RefLineAttributes")]
        public double RefLineiMaxValueY
        {
            get
            {
                // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
                // neighbour, so a stored 2.5 is read back as 2.
                return System.Convert.ToInt32(_RefLinedeIntMaxValue_Y);
            }
            set
            {
                // With a 2-byte tag, a rounded value outside -32768 to 32767 becomes 100; for
                // example, 40000 is stored as 100. Convert.ToInt32 throws OverflowException for
                // values beyond the Int32 range.
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (System.Convert.ToInt32(value) < Int16.MinValue || System.Convert.ToInt32(value) > Int16.MaxValue)
                    {
                        value = 100;
                        _RefLinedeIntMaxValue_Y = value;
                    }
                }
                else
                {
                    if (System.Convert.ToInt32(value) < Int32.MinValue || System.Convert.ToInt32(value) > Int32.MaxValue)
                    {
                        value = 100;
                        _RefLinedeIntMaxValue_Y = value;
                    }
                }
                // Whichever branch ran, the final value, clamped or not, is stored in the static
                // field that all instances share.
                _RefLinedeIntMaxValue_Y = value;
            }
        }
        #endregion
    }
}

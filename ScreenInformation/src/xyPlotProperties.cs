/*
 * Holds the design-time settings of an XY plot, shown in a property grid through
 * ICustomTypeDescriptor, and keeps the shared static tag lists that its dropdowns and editors
 * read. UpdateTagBrowserList and UpdateTagBrowserListBitTag rebuild those lists in SimpleList,
 * TagList, AnimationList, ShowHideAnimation and DisplayDataList from caller-supplied tag lists.
 * They filter by screen mode and, for IEC ladder projects, by data type. The tag name and address
 * setters then search SimpleList's parallel name and address arrays and fall back to entry 0 when
 * nothing matches. Several field initializers also read entry 0, so those arrays must hold at
 * least one tag before an instance is built or a setter runs. Numeric setters clamp out-of-range
 * input to fixed defaults rather than rejecting it.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using ComponentList;
namespace ScreenInformation
{
    public partial class xyPlotProperties : ICustomTypeDescriptor
    {
        private Point _xyPlotPropTL;
        private Point _xyPlotPropBR;
        private string _xyPlotName;
        private string _xyPlotPropId;
        public double _RefLineHighLimitValue_X;
        public double _RefLineHighLimitValue_Y;
        private PropertyDescriptorCollection _xyPlotPropGlobalizedProps;
        private Size _xyPlotPropSize;
        private Color _xyPlotErrMsgColorValue;
        private string _xyPlotErrMsgColor;
        private string _xyPlotErrorMsgFontSize;
        private Color _xyPlotBgColorIndexValue;
        private string _xyPlotBgColorIndex;
        private Color _xyPlotGridBgColorIndexValue;
        private string _xyPlotGridBgColorIndex;
        private string _xyPlotShowGrid;
        private Font _xyPlotLabelFont;
        private Font _Reference_Line_Label_Font;
        private string _xyPlotShowLabel;
        private string _xyPlot_Show_ReferenceLine_Label;
        private string _reference_line_control_feature;
        private string _xyPlotLabelText;
        private string _Reference_Line_Label_Text;
        private string _xyPlotLabelTextX_axis;
        private string _xyPlotLabelTextY_axis;
        private Color _xyPlotLabelColorValue;
        private string _xyPlotLabelColor;
        private string _xyPlotDataType_Xaxis;
        private string _xyPlotDataType_Yaxis;
        /// <summary>
        /// Kept within 0–10 by the NoofXGrids and NoofYGrids setters; a larger value is stored as
        /// 4.
        /// </summary>
        private byte _xyPlotNoofXGrids;
        private byte _xyPlotNoofYGrids;
        // Tag Component members
        private Color _xyPlotTagColorValue;
        private string _xyPlotTagColor;
        /// <summary>
        /// The NoofTags setter always stores 1 here, whatever value is passed.
        /// </summary>
        private byte _xyPlotNoofTags;
        private string _xyPlotTag;
        /// <summary>
        /// Kept within 1–3 by NoofRefLine, which also sizes xyPlotTypeList._Ref_Line_list to match.
        /// </summary>
        private byte _xyPlotNoofRefLine;
        /// <summary>
        /// Kept within 2–3 by NoofPointinRefLine, which also sizes xyPlotTypeList._taglistRefPoint
        /// to match.
        /// </summary>
        private byte _xyPlotNoofPointinRefLine;
        private string _xyPlotShowRefLine;
        private string _xyPlotSel_Ref_Line;
        private string _xyPlotSel_Ref_Line_Point;
        private Color _xyPlotRefLineColorValue;
        private string _xyPlotRefLineColor;
        private string _xyPlotRefLineType;
        private string _RefLineMaximum_Y;
        private string _RefLineMaximum_X;
        private string _xyPlotMinimum_X;
        private double _xyPlotMinValue_X;
        private string _xyPlotMaximum_X;
        private double _xyPlotMaxValue_X;
        private string _xyPlotMinimum_Y;
        private double _xyPlotMinValue_Y;
        private string _xyPlotMaximum_Y;
        private double _xyPlotMaxValue_Y;
        private string _xyPlotType;
        private string _xyPlotStyle;
        private int _xyPlotNoofPlotPoint_NewStyle;
        private string _xyPlotRetainData_NewStyle;
        private string _xyPlotActionAftMemoryFull;
        private string _xyPointStyle;
        /// <summary>
        /// Supplies the localized caption and text for the duplicate-address message box shown by
        /// the address setters.
        /// </summary>
        public System.Resources.ResourceManager _xyPlotPropMessage = new System.Resources.ResourceManager(typeof(xyPlotProperties));
        /// <summary>
        /// Starts on the first entry of List._listofLanguages, so that list must be non-empty when
        /// an instance is created.
        /// </summary>
        private string _xyPlotLabelLanguage = List._listofLanguages[0];
        private PropertyDescriptor[] _xyPlotPropProps = null;
        private string _xyPlotLastCulture = "";
        /// <summary>
        /// Chooses the range checks in the reference line maximum setters: 2 selects the 16-bit
        /// limits, any other value the wider ones.
        /// </summary>
        private int _xyPlotNoOfBytesOfTag = 2;
        private int _xyPlotNoOfBytesOfTagY = 2;
        /// <summary>
        /// These defaults read entry 0 of the SimpleList arrays as each instance is created. With
        /// empty arrays, construction throws IndexOutOfRangeException.
        /// </summary>
        private string _xyPlotPropTagAddress = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropTagName = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagName_Y = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagAddress_Y = SimpleList._simpleListTagAddress[0];
        /// <summary>
        /// Coil defaults come from entry 0 of xyPlotPropertiesNEwStyle's coil arrays, which must
        /// also be non-empty at construction.
        /// </summary>
        private string _reference_line_control_feature_TagName = xyPlotPropertiesNEwStyle.CoilTagName[0];
        private string _reference_line_control_feature_Tagaddress = xyPlotPropertiesNEwStyle.CoilTagAddress[0];
        /// <summary>
        /// Set by the Y-axis reference line setters to the matched tag index, or -1 when the name
        /// or address was not found.
        /// </summary>
        private int _xyPlotPropTagIndex = 0;
        private string _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName[0];
        private string _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress[0];

        private string _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName[0];
        private string _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress[0];

        /// <summary>
        /// Set by the X-axis reference line setters to the matched tag index, or -1 when the name
        /// or address was not found.
        /// </summary>
        private int _xyPlotPropTagIndexRefLineXAxis = 0;

        private string _xyPlotPropMinTagAddress_X = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMinTagName_X = SimpleList._simpleListTagName[0];
        private string _xyPlotPropMaxTagAddress_X = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMaxTagName_X = SimpleList._simpleListTagName[0];
        private string _xyPlotPropMinTagAddress_Y = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMinTagName_Y = SimpleList._simpleListTagName[0];
        private string _xyPlotPropMaxTagAddress_Y = SimpleList._simpleListTagAddress[0];
        private string _xyPlotPropMaxTagName_Y = SimpleList._simpleListTagName[0];

        private string _Start_TagName = xyPlotPropertiesNEwStyle.CoilTagName[0];
        private string _Start_Tagaddress = xyPlotPropertiesNEwStyle.CoilTagAddress[0];
        private string _Stop_TagName = xyPlotPropertiesNEwStyle.CoilTagName[0];
        private string _Stop_Tagaddress = xyPlotPropertiesNEwStyle.CoilTagAddress[0];

        private int _xyPlotStartTagIndex = 0;
        private int _xyPlotStopTagIndex = 0;

        private IsTagAlreadyPresent ly;
        private AddUndefinedTagAddress lz;
        /// <summary>
        /// Seeds every per-data-type maximum for both axes with 100 (float, int, hex, BCD and
        /// unsigned). Relative min and max calculations then start from a 0–100 span until the user
        /// changes them.
        /// </summary>
        public xyPlotProperties()
        {
            // for relative min & max calculation - limits to 100

            // Maximum X
            _xyPlotdeMaxValue_X = 100;
            _xyPlotdeIntMaxValue_X = 100;
            _xyPlotdeHexMaxValue_X = 100;
            _xyPlotdeBCDMaxValue_X = 100;
            _xyPlotdeUIMaxValue_X = 100;

            // Maximum Y
            _xyPlotdeMaxValue_Y = 100;
            _xyPlotdeIntMaxValue_Y = 100;
            _xyPlotdeHexMaxValue_Y = 100;
            _xyPlotdeBCDMaxValue_Y = 100;
            _xyPlotdeUIMaxValue_Y = 100;
        }

        /// <summary>
        /// Rebuilds the static tag lists used by this component's editors and by the animation
        /// lists. The trend list and the simple list are each narrowed first by screen mode and
        /// then, for IEC ladder projects, by data type. The arrays filled from the simple list stay
        /// parallel, so index i in the name, address and struct arrays refers to the same tag. The
        /// name and address setters below depend on that.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList ptrendTagBrowserList, ArrayList pTagBrowserList)
        {
            ArrayList tempTrendTagBrowserList = new ArrayList();
            ArrayList tempTagBrowserList = new ArrayList();
            int i;

            // if the screen is Template Mode..consider only the unregistered simple tags for the tag binding...
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber) || ClassList.CommonConstants.IsPopUpScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                // update the tag component with all the ascii tags (including array) of current node.
                // and the ascii registered tags only.
                for (i = 0; (i <= (ptrendTagBrowserList.Count - 1)); i++)
                {
                    // Both checks must pass: a tag with _NodeID 0 and _PLCCode 3 is dropped, and
                    // so is one with _NodeID 1 and _PLCCode 0.
                    if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                        }
                    }
                }

                for (i = 0; (i <= (pTagBrowserList.Count - 1)); i++)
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
                // Outside template and pop-up screens every tag is kept. It is copied into a fresh
                // list so that the caller's ArrayList objects are never the ones stored in the
                // static fields below.
                for (i = 0; (i <= (ptrendTagBrowserList.Count - 1)); i++)
                {
                    tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                }

                for (i = 0; (i <= (pTagBrowserList.Count - 1)); i++)
                {
                    tempTagBrowserList.Add(pTagBrowserList[i]);
                }
            }

            // filter out the tags whose data type is not supported
            ArrayList TagsListPartialCodesys = new ArrayList();

            // A tag passes when its IEC data type is supported or when it has a nonzero PLC code.
            // For example, "BOOL" with _PLCCode 0 is dropped, while "BOOL" with _PLCCode 5 is
            // kept.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                for (i = 0; (i <= (tempTagBrowserList.Count - 1)); i++)
                {
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._PLCCode != 0)
                    {
                        TagsListPartialCodesys.Add(tempTagBrowserList[i]);
                    }
                }
                // Clone is needed here because TagsListPartialCodesys is cleared and reused for
                // tempTrendTagBrowserList next. Assigning it directly would leave tempTagBrowserList empty.
                tempTagBrowserList = (ArrayList)TagsListPartialCodesys.Clone();

                TagsListPartialCodesys.Clear();
                for (i = 0; (i <= (tempTrendTagBrowserList.Count - 1)); i++)
                {
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._PLCCode != 0)
                    {
                        TagsListPartialCodesys.Add(tempTrendTagBrowserList[i]);
                    }
                }
                // No clone is needed here, because the scratch list is not reused after this
                // point.
                tempTrendTagBrowserList = TagsListPartialCodesys;
            }


            // Both name and address arrays are sized from tempTagBrowserList, the simple tag list, and are
            // filled below from tempTagBrowserList over its own count.
            SimpleList._simpleListTagName = new string[tempTagBrowserList.Count];
            SimpleList._simpleListTagAddress = new string[tempTagBrowserList.Count];
            // Holds the full tag records at the same indexes as the name and address strings.
            SimpleList._simpleListTagStruct = new ClassList.CommonConstants.Prizm3TagStructure[tempTagBrowserList.Count];


            // The trend list and its address strings are built only from the trend-side input, so
            // their count can differ from the simple list arrays.
            TagList._trendTagBrowserList = tempTrendTagBrowserList;
            TagList._trendListTagList = new string[tempTrendTagBrowserList.Count];
            // The trend list is filled from tempTrendTagBrowserList and the simple lists from tempTagBrowserList, each
            // over its own count.
            for (i = 0; (i <= (tempTrendTagBrowserList.Count - 1)); i++)
                TagList._trendListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._TagAddress.ToString();
            for (i = 0; (i <= (tempTagBrowserList.Count - 1)); i++)
            {
                SimpleList._simpleListTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName;
                SimpleList._simpleListTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagAddress.ToString();
                SimpleList._simpleListTagStruct[i] = (ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i];
            }

            // RegTagList shares the tempTrendTagBrowserList instance that TagList._trendTagBrowserList also
            // holds. A change made through one is seen by the other.
            RegTagList = tempTrendTagBrowserList;
            // RegTagNamesList is a separate copy of the name array, so replacing
            // SimpleList._simpleListTagName later does not change it.
            RegTagNamesList = new ArrayList(SimpleList._simpleListTagName);

            // Update the AnimationList._animListTagList for the Animation
            AnimationList._animListTagList = new string[tempTagBrowserList.Count];
            // Filled only in the non-IEC branch, where it holds plain tag names alongside the
            // combined display strings.
            string[] AnimationList2 = new string[tempTagBrowserList.Count];
            for (i = 0; (i <= (tempTagBrowserList.Count - 1)); i++)
            {
                // IEC projects show the bare tag name. Other projects show the address with the
                // name in brackets: address "A1" and name "Speed" give "A1( Speed )".
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName.ToString() + " )";
                    AnimationList2[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTagBrowserList[i])._TagName.ToString();
                }
            }

            // Show Hide Animation
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(tempTagBrowserList);
            // The show/hide name list receives plain tag names either way. In IEC projects the
            // animation list already holds bare names; otherwise AnimationList2 supplies them.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList2);
        }

        /// <summary>
        /// Rebuilds the coil name and address arrays and BitTagList from the trend-side input.
        /// Unlike UpdateTagBrowserList, only template screens apply the node and PLC code filter,
        /// and there is no data type filter.
        /// </summary>
        public void UpdateTagBrowserListBitTag(ArrayList ptrendTagBrowserList, ArrayList pTagBrowserList)
        {
            ArrayList tempTrendTagBrowserList = new ArrayList();
            ArrayList tempTagBrowserList = new ArrayList();
            int i;

            // if the screen is Template Mode..consider only the unregistered simple tags for the tag binding...
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                // update the tag component with all the ascii tags (including array) of current node.
                // and the ascii registered tags only.
                for (i = 0; (i <= (ptrendTagBrowserList.Count - 1)); i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)ptrendTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                        }
                    }
                }

                for (i = 0; (i <= (pTagBrowserList.Count - 1)); i++)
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
                for (i = 0; (i <= (ptrendTagBrowserList.Count - 1)); i++)
                {
                    tempTrendTagBrowserList.Add(ptrendTagBrowserList[i]);
                }

                for (i = 0; (i <= (pTagBrowserList.Count - 1)); i++)
                {
                    tempTagBrowserList.Add(pTagBrowserList[i]);
                }
            }

            // The coil arrays are rebuilt from the trend-side list only. tempTagBrowserList is gathered but
            // never used below.
            DisplayDataList.CoilTagName = new string[tempTrendTagBrowserList.Count];
            DisplayDataList.CoilTagAddress = new string[tempTrendTagBrowserList.Count];
            for (i = 0; (i <= (tempTrendTagBrowserList.Count - 1)); i++)
            {
                DisplayDataList.CoilTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._TagName;
                DisplayDataList.CoilTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)tempTrendTagBrowserList[i])._TagAddress.ToString();
            }

            // BitTagList shares the filtered list instance, while BitTagNamesList is a separate
            // copy of the coil name array.
            BitTagList = tempTrendTagBrowserList;
            BitTagNamesList = new ArrayList(DisplayDataList.CoilTagName);
        }
        /// <summary>
        /// Returns true only for the IEC types listed below. The match is case-sensitive, so "int"
        /// or "LREAL" return false, and a null type falls to the default branch and returns false.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            bool isSupported = false;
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

                    isSupported = true;
                    break;
                default:
                    break;
            }
            return isSupported;
        }


        /// <summary>
        /// An empty string is ignored and the previous tag is kept, so the grid cannot clear this
        /// value.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscTag"), System.ComponentModel.TypeConverter(typeof(xyPlotTagListConverter))]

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
        /// As a byte the value is never negative, so only values above 10 are replaced. For
        /// example, 12 becomes 4 while 0 is kept.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscNoofXGrids"), RefreshProperties(RefreshProperties.All)]

        public byte NoofXGrids
        {
            get
            {
                return _xyPlotNoofXGrids;
            }
            set
            {
                if (value > 10 || value < 0)//value not in between 0 & 10
                    value = 4;

                _xyPlotNoofXGrids = value;
            }
        }
        /// <summary>
        /// Uses the same rule as NoofXGrids: 11 or more becomes 4.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscNoofXGrids"), RefreshProperties(RefreshProperties.All)]

        public byte NoofYGrids
        {
            get
            {
                return _xyPlotNoofYGrids;
            }
            set
            {
                if (value > 10 || value < 0)//value not in between 0 & 10
                    value = 4;

                _xyPlotNoofYGrids = value;
            }
        }


        /// <summary>
        /// The setter ignores the value given and always stores 1. It then rebuilds _taglist as a
        /// one-element copy of the first entry of _taglistBackup, which therefore needs at least
        /// one entry.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes"), GlobalizedCategoryDescriptor("dscNoofTags"), RefreshProperties(RefreshProperties.All)]
        public byte NoofTags
        {
            get
            {
                return _xyPlotNoofTags;
            }
            set
            {
                value = 1;

                _xyPlotNoofTags = value;

                xyPlotTypeList._taglist = new string[value];
                for (int i = 0; i <= (value - 1); i++)
                    xyPlotTypeList._taglist[i] = xyPlotTypeList._taglistBackup[i];
            }
        }

        /// <summary>
        /// Values outside 1–3 are replaced by 3, so both 0 and 5 become 3. The reference line list
        /// is then rebuilt from the first that many backup entries, so the backup needs at least
        /// three.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscNoofTags"), RefreshProperties(RefreshProperties.All)]
        public byte NoofRefLine
        {
            get
            {
                return _xyPlotNoofRefLine;
            }
            set
            {
                if (value > 3 || value < 1)//value not in between 1 & 3
                    value = 3;

                _xyPlotNoofRefLine = value;

                xyPlotTypeList._Ref_Line_list = new string[value];
                for (int i = 0; i <= (value - 1); i++)
                    xyPlotTypeList._Ref_Line_list[i] = xyPlotTypeList._Ref_Line_listBackup[i];
            }
        }

        /// <summary>
        /// Stored as the string the BoolConverter offers in the grid, with no further checks.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscShowRefLine"), System.ComponentModel.TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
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

        /// <summary>
        /// An empty selection is ignored, keeping the previous reference line.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTag"), System.ComponentModel.TypeConverter(typeof(xyPlotRefLineListConverter)), RefreshProperties(RefreshProperties.All)]
        public string SelectRefline
        {
            get
            {
                return _xyPlotSel_Ref_Line;
            }
            set
            {
                if (value != "")
                    _xyPlotSel_Ref_Line = value;
            }
        }
        /// <summary>
        /// An empty selection is ignored, keeping the previous point.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTag"), System.ComponentModel.TypeConverter(typeof(xyPlotTagListRefLinePointConverter)), RefreshProperties(RefreshProperties.All)]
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
        /// Both the getter and the setter push the colour into the static
        /// ReferenceLineColorEditor.ColorEditorColor, so the shared editor opens on the colour of
        /// whichever instance was read or written last.
        /// </summary>
        [Browsable(false)]
        public Color REFLineColorValue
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

        /// <summary>
        /// The getter recomputes the index string from the Color field on every read, so the string
        /// always follows _xyPlotRefLineColorValue. The setter maps the chosen string back to a
        /// Color through List.GetLineColor.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTagColor"), Editor(typeof(ReferenceLineColorEditor), typeof(UITypeEditor))]
        public string RefLineColor
        {
            get
            {
                ReferenceLineColorEditor.ColorEditorColor = _xyPlotRefLineColorValue;
                _xyPlotRefLineColor = (ClassList.CommonConstants.GetColorIndex(_xyPlotRefLineColorValue)).ToString();

                return _xyPlotRefLineColor;
            }
            set
            {
                Color SelectedColor = List.GetLineColor(value);
                ReferenceLineColorEditor.ColorEditorColor = SelectedColor;
                _xyPlotRefLineColorValue = SelectedColor;
                _xyPlotRefLineColor = value;
            }
        }

        /// <summary>
        /// Values outside 2–3 are replaced by 3, so 1 becomes 3. The point list is then rebuilt
        /// from the first that many backup entries.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscNoofTags"), RefreshProperties(RefreshProperties.All)]
        public byte NoofPointinRefLine
        {
            get
            {
                return _xyPlotNoofPointinRefLine;
            }
            set
            {
                if (value > 3 || value < 2)//value not in between 2 & 3
                    value = 3;

                _xyPlotNoofPointinRefLine = value;

                xyPlotTypeList._taglistRefPoint = new string[value];
                for (int i = 0; i <= (value - 1); i++)
                    xyPlotTypeList._taglistRefPoint[i] = xyPlotTypeList._taglistBackupRefPoint[i];
            }
        }


        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscxyPlotRefLineType"), System.ComponentModel.TypeConverter(typeof(xyPlotRefLineTypeListConverter)), RefreshProperties(RefreshProperties.All)]
        public string xyPlotRefLineType
        {
            get
            {
                return _xyPlotRefLineType;
            }
            set
            {
                _xyPlotRefLineType = value;
            }
        }

        /// <summary>
        /// Finds the first SimpleList name equal to the value and takes the address at the same
        /// index. For example, with names ["A","B"] and addresses ["1","2"], setting "B" stores
        /// index 1 and address "2". Setting "Z" stores index -1 and falls back to "A" and "1". The
        /// arrays must be non-empty for that fallback.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTagName"), System.ComponentModel.Editor(typeof(xyPlotTagListNameEditorREFX), typeof(UITypeEditor)), System.ComponentModel.MergableProperty(false)]
        public string TagName_RefLineX_Axis
        {
            get
            {
                return _xyPlotPropRefLineXAxisTagName;
            }
            set
            {
                int j = -1;
                for (int i = 0; i <= (SimpleList._simpleListTagName.Length - 1); i++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(i).ToString() == value))
                    {
                        j = i;
                        break;
                    }
                }

                _xyPlotPropTagIndexRefLineXAxis = j;
                if (j == -1)
                {
                    _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress.GetValue(j).ToString();
                    _xyPlotPropRefLineXAxisTagName = value;
                }
                // Mirrors the resolved name, which may be the fallback rather than the value
                // passed in.
                SelTagNameRefX = _xyPlotPropRefLineXAxisTagName;
            }
        }
        /// <summary>
        /// Resolves a name from an address using the first matching index. It also counts every
        /// match, so a shared address can be reported while the first tag still wins. For example,
        /// addresses ["1","2","1"] with "1" give index 0 and a count of 2, which shows the message
        /// box.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTagAddress"), System.ComponentModel.TypeConverter(typeof(TagListAddressConverter)), System.ComponentModel.MergableProperty(false)]
        public string TagAddress_RefLineX_Axis
        {
            get
            {
                return _xyPlotPropRefLineXAxisTagAddress;
            }
            set
            {
                int j = -1;
                int p = 0;
                int q = 0;

                for (int i = 0; i <= (SimpleList._simpleListTagAddress.Length - 1); i++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(i).ToString() == value))
                    {
                        j = i;
                        break;
                    }
                }

                // This stored address stands only when a match exists. When nothing matches, it is
                // overwritten below with entry 0.
                _xyPlotPropRefLineXAxisTagAddress = value;
                _xyPlotPropTagIndexRefLineXAxis = j;

                for (q = 0; q <= (SimpleList._simpleListTagAddress.Length - 1); q++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(q).ToString() == value))
                    {
                        p = (p + 1);
                    }
                }

                // The user is only informed; the value is still accepted and bound to the first
                // matching tag.
                if (p > 1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (j == -1)
                {
                    _xyPlotPropRefLineXAxisTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _xyPlotPropRefLineXAxisTagName = SimpleList._simpleListTagName.GetValue(j).ToString();
            }
        }

        /// <summary>
        /// Works like the X-axis name setter, but stores the found index in _xyPlotPropTagIndex and
        /// mirrors the result into SelTagNameRefY.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTagName"), System.ComponentModel.Editor(typeof(xyPlotTagListNameEditorREFY), typeof(UITypeEditor)), System.ComponentModel.MergableProperty(false)]
        public string TagName_RefLine_Y_Axis
        {
            get
            {
                return _xyPlotPropTagNameRefLine_Y;
            }
            set
            {
                int j = -1;
                for (int i = 0; i <= (SimpleList._simpleListTagName.Length - 1); i++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(i).ToString() == value))
                    {
                        j = i;
                        break;
                    }
                }

                _xyPlotPropTagIndex = j;
                if (j == -1)
                {
                    _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress.GetValue(j).ToString();
                    _xyPlotPropTagNameRefLine_Y = value;
                }
                SelTagNameRefY = _xyPlotPropTagNameRefLine_Y;
            }
        }
        /// <summary>
        /// Works like the X-axis address setter: the first match decides the name, a duplicate
        /// address only raises the information box, and no match falls back to entry 0.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTagAddress"), System.ComponentModel.TypeConverter(typeof(TagListAddressConverter)), System.ComponentModel.MergableProperty(false)]
        public string TagAddress_RefLine_Y_Axis
        {
            get
            {
                return _xyPlotPropTagAddressRefLine_Y;
            }
            set
            {
                int j = -1;
                int p = 0;
                int q = 0;

                for (int i = 0; i <= (SimpleList._simpleListTagAddress.Length - 1); i++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(i).ToString() == value))
                    {
                        j = i;
                        break;
                    }
                }

                _xyPlotPropTagAddressRefLine_Y = value;
                _xyPlotPropTagIndex = j;

                for (q = 0; q <= (SimpleList._simpleListTagAddress.Length - 1); q++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(q).ToString() == value))
                    {
                        p = (p + 1);
                    }
                }

                if (p > 1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (j == -1)
                {
                    _xyPlotPropTagAddressRefLine_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _xyPlotPropTagNameRefLine_Y = SimpleList._simpleListTagName.GetValue(j).ToString();
            }
        }
        /// <summary>
        /// An empty string is ignored, keeping the previous maximum tag.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscTrendMaximum"), System.ComponentModel.TypeConverter(typeof(xyPlotMaxTagListConverter)), RefreshProperties(RefreshProperties.All)]
        public string RefLineMaximum_Y
        {
            get
            {
                return _RefLineMaximum_Y;
            }
            set
            {
                if (value != "")
                    _RefLineMaximum_Y = value;
            }
        }

        /// <summary>
        /// The allowed range depends on the tag width: 2 bytes caps at 65535 with no lower check,
        /// while other widths allow ±999999936. Out-of-range input becomes 100, so 70000 is stored
        /// as 100 for a 2-byte tag but kept for a wider one.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscfMaxValue")]
        public double RefLinefMaxValue_Y
        {
            get
            {
                return _RefLinedeMaxValue_Y;
            }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if (value > 65535) //out of range
                    {
                        value = 100;
                        _RefLinedeMaxValue_Y = value;
                    }
                    else
                        _RefLinedeMaxValue_Y = value;
                }
                else
                {
                    if (value < -999999936 || value > 999999936)
                    {
                        value = 100;
                        _RefLinedeMaxValue_Y = value;
                    }
                    else
                        _RefLinedeMaxValue_Y = value;
                }
                // Stores the possibly replaced value on every path, so the assignments inside the
                // branches above repeat this one.
                _RefLinedeMaxValue_Y = value;
            }
        }
        /// <summary>
        /// The getter rounds the stored double with Convert.ToInt32, which rounds to nearest with
        /// ties to even, so 2.5 reads back as 2. For 2-byte tags, the setter replaces values
        /// outside −32768..32767 with 100, so 40000 is stored as 100.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dsciMaxValue")]
        public double RefLineiMaxValueY
        {
            get
            {
                return Convert.ToInt32(_RefLinedeIntMaxValue_Y);
            }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)
                {
                    if ((Convert.ToInt32(value) < short.MinValue) || (Convert.ToInt32(value) > short.MaxValue))
                    {
                        value = 100;
                        _RefLinedeIntMaxValue_Y = value;
                    }
                }
                else
                {
                    if (Convert.ToInt32(value) < int.MinValue || Convert.ToInt32(value) > int.MaxValue)
                    {
                        value = 100;
                        _RefLinedeIntMaxValue_Y = value;
                    }
                }
                _RefLinedeIntMaxValue_Y = value;
            }
        }
        /// <summary>
        /// The getter returns the absolute value of the stored number, so a stored −5 reads back as
        /// 5. For 2-byte tags the setter replaces values above 65535 with 100, so 70000 becomes
        /// 100.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes"), GlobalizedCategoryDescriptor("dscuiMaxValue")]
        public uint RefLineuiMaxValue_Y
        {
            get
            {
                return Convert.ToUInt32(Math.Abs(_RefLinedeUIMaxValue_Y));
            }
            set
            {
                if (_xyPlotNoOfBytesOfTag == 2)//PRIZM and Defcon
                {
                    if (value > ushort.MaxValue) //out of range
                    {
                        value = 100;
                        _RefLinedeUIMaxValue_Y = value;
                    }
                    else
                        _RefLinedeUIMaxValue_Y = Convert.ToUInt32(value);
                }
                else //WinPanel
                {
                    if (value > uint.MaxValue)
                    {
                        value = 100;
                        _RefLinedeUIMaxValue_Y = value;
                    }
                    else
                        _RefLinedeUIMaxValue_Y = Convert.ToUInt32(value);
                }
                // Stores the possibly replaced value on every path, overriding the branch
                // assignments above.
                _RefLinedeUIMaxValue_Y = value;
            }
        }
    }
}

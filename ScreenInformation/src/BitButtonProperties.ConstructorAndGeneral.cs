/*
 * Holds the settings of a bit button for a property grid, and keeps several static lists and
 * editor fields in step with them. The constructor sets up fonts and palette colors. The two
 * UpdateTagBrowser methods rebuild the shared static tag arrays that the field initializers, the
 * tag-property lookups and the animation lists read. Most color settings come in pairs: a
 * browsable string that reads back as a palette index, and a hidden Color. Both write the current
 * color into a static field of their editor, so the editor opens on it. The enable-bit tag setters
 * look up a chosen address or name in arrays that match by index, to fill in the partner value
 * from whatever those arrays hold at the time.
 */
using System;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Resources;
using System.ComponentModel.Design;
using System.CodeDom;
using System.CodeDom.Compiler;
using ClassList;
using ComponentList;
using Galrovik3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;

namespace ScreenInformation
{
    /// <summary>
    /// Class to expose the wrapper text properties.
    /// </summary>
    public partial class BitButtonProperties : ICustomTypeDescriptor
    {
        #region Variables
        /// <summary>
        /// Button and lamp styles start at the first entry of the shared style lists.
        /// </summary>
        private string _bbPropButtonStyle = List._listofButtonStyles[0];  
        private string _bbPropLampStyle = List._listofLampStyles[0];   
        /// <summary>
        /// Takes the first tag of the shared list when it has any, otherwise an empty string. That
        /// list is the one UpdateTagBrowserList last built, read when each instance is created.
        /// </summary>
        private string _bbPropTagAddress = (BitButtonList.TagAddress.Length > 0) ? BitButtonList.TagAddress[0] : "";
        private string _bbPropTagName = (BitButtonList.TagName.Length > 0) ? BitButtonList.TagName[0] : "";
        private string _bbPropOffText = "Off";
        private string _bbPropLabelText = "Label";
        /// <summary>
        /// The language starts at the first entry of the shared language list.
        /// </summary>
        private string _bbPropLanguage = List._listofLanguages[0]; 
        private PropertyDescriptor[] _bbPropProps = null;
        private string _bbLastCulture = string.Empty;
        /// <summary>
        /// Both text states start with no border.
        /// </summary>
        private RectBorderStyle _bbOffTextBorder3DStyle = RectBorderStyle.NoBorder;
        private RectBorderStyle _bbOnTextBorder3DStyle = RectBorderStyle.NoBorder;
        private byte _bbAccessLevelToShow = 0;
        private byte _bbAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock starts at the second shared boolean entry, while the enable task bit and
        /// show/hide switches start at the first.
        /// </summary>
        private string _bbInterlock = List._listOfBoolValues[1]; 
        private string _bbInterlockTagName = BitButtonList.InterlockTagName[0];
        private string _bbInterlockTagAddress = BitButtonList.InterlockTagAddress[0];
        /// <summary>
        /// On and Off frames both start with the first alignment entry and a width of 16.
        /// </summary>
        private string _bbOnTextFrameAlignment = List.FrameAlignment[0];
		private byte _bbOnTextFrameWidth = 16;
        private string _bbOffTextFrameAlignment = List.FrameAlignment[0];
		private byte _bbOffTextFrameWidth = 16;
        /// <summary>
        /// Index in BitButtonList.EBTCoilTagAddress found by the last EBTagAddress assignment, or
        /// -1 when that address was not in the array.
        /// </summary>
        private int _bButtonsTagIndex = 0; 
        /// <summary>
        /// Looks up the warning and information texts (strOnTextChar, strOffTextChar,
        /// strSameTagaddressInfo, strInformation) from the resources tied to this type.
        /// </summary>
        private System.Resources.ResourceManager _bbResourceMgr = new System.Resources.ResourceManager (typeof(BitButtonProperties));	
        private string _enableBit = List._listOfBoolValues[0];
        /// <summary>
        /// Each instance owns its own ShowHideAnimation object, exposed and replaceable through
        /// ShowHide.
        /// </summary>
        private ShowHideAnimation _EnableTaskSetBitPropShowHideSelect = new ShowHideAnimation();
        private string _SetBitPropShowHide = List._listOfBoolValues[0];
        /// <summary>
        /// Enable-bit defaults come from the coil arrays. UpdateTagBrowserListanimation fills these
        /// with the same entries as the EBTCoil arrays that the EB setters search.
        /// </summary>
        private string _setBitEbTagAddress = BitButtonList.CoilTagAddress[0];
        private string _setBitEbTagName = BitButtonList.CoilTagName[0];

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor of the BitButtonProperties class.
        /// </summary>
        public BitButtonProperties()
        {
            // This LOGFONT describes 12-unit Arial at weight 400, not italic, underlined or struck
            // out. ToFont turns it into the label font below.
            _bbLogFont = new CommonConstants.LOGFONT();
            // The converter is used by the OnText and OffText setters before they check length.
            // The style list starts empty.
            _bbPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            _bbPropStyleList = new ArrayList();
            _bbLogFont.lfHeight = 12;
            _bbLogFont.lfWidth = 0;
            _bbLogFont.lfEscapement = 0;
            _bbLogFont.lfOrientation = 0;
            _bbLogFont.lfWeight = 400;
            _bbLogFont.lfItalic = 0;
            _bbLogFont.lfUnderline = 0;
            _bbLogFont.lfStrikeOut = 0;
            // Stores the numeric value of the interop CharSet.Auto member as the LOGFONT
            // character-set byte.
            _bbLogFont.lfCharSet = Convert.ToByte(System.Runtime.InteropServices.CharSet.Auto);
            _bbLogFont.lfOutPrecision = 0;
            _bbLogFont.lfClipPrecision = 0;
            _bbLogFont.lfQuality = 0;
            _bbLogFont.lfPitchAndFamily = 0;
            _bbLogFont.lfFaceName = "Arial";
            _bbPropLabelTextFont = _bbLogFont.ToFont();
            // On and Off fonts are built directly. The two-argument Font constructor measures in
            // points, so the point conversion in OnTextFont leaves these defaults unchanged.
            _bbPropOnTextFont = new System.Drawing.Font("Arial", 12F);
            _bbPropOffTextFont = new System.Drawing.Font("Arial", 12F);

            // The feedback-tag setting starts at the second shared boolean entry.
            _bbPropFBTag = List._listOfBoolValues[1];

            // The value is copied into a static field of FromPictureLibraryEditor, so creating any
            // instance overwrites that shared value.
            FromPictureLibraryEditor.FeedBackTagValue = _bbPropFBTag;

            int iTempValue;
            // GetInitializationColorIndex receives the palette's row count and a requested entry,
            // and returns a row. Columns 0, 1 and 2 of that row are used as red, green and blue.
            // All six text and pattern colors below share this one row.
            iTempValue = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _bbPropOnTextColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropOnTextPatternColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropOffTextColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropOffTextPatternColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropLabelTextColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropLabelPatternColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);

            // The On text, Off text and label backgrounds share one palette row.
            iTempValue = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _bbPropOnTextBgColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropOffTextBgColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbPropLabelBgColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);

            // The top-left and top-right corner colors of both states share one row.
            iTempValue = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _bbOnTextTopLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbOnTextTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbOffTextTopLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbOffTextTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);

            // The bottom-left and bottom-right corner colors of both states share one row.
            iTempValue = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _bbOffTextBottomRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbOffTextBottomLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbOnTextBottomRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
            _bbOnTextBottomLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);

            // The border color takes its own row.
            iTempValue = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);
            _bbBorderColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[iTempValue, 2]);
           
            // The string forms start as Color.ToString() text. The first read through a string
            // color getter replaces that text with the palette index from GetColorIndex.
            _bbPropOnTextColor = _bbPropOnTextColorValue.ToString();
            _bbPropOnTextPatternColor = _bbPropOnTextPatternColorValue.ToString();
            _bbPropOffTextColor = _bbPropOffTextColorValue.ToString();
            _bbPropOffTextPatternColor = _bbPropOffTextPatternColorValue.ToString();
            _bbPropLabelTextColor = _bbPropLabelTextColorValue.ToString();
            _bbPropLabelPatternColor = _bbPropLabelPatternColorValue.ToString();
            _bbPropOnTextBgColor = _bbPropOnTextBgColorValue.ToString();
            _bbPropOffTextBgColor = _bbPropOffTextBgColorValue.ToString();
            _bbPropLabelBgColor = _bbPropLabelBgColorValue.ToString();
        }
        #endregion

        #region Methods

        // these methods are required for custom type description which will provide 
        // the globalized resource works.
        private int GetShowHideIndex(string pPropertyName)
        {
            // Scans _bbPropGlobalizedProps for the first descriptor whose Name equals
            // pPropertyName, comparing case-sensitively. With no match the loop runs out and
            // returns Count, one past the last valid index, so a caller must compare the result
            // with Count before indexing. For example, three descriptors and no match give 3.
            int i;
            for (i = 0; i < _bbPropGlobalizedProps.Count; i++)
                {
                    if (_bbPropGlobalizedProps[i].Name == pPropertyName) break;
                }
            return i;
        }

        /// <summary>
        /// Rebuilds the shared bit-button name and address arrays from the tag browser list. On a
        /// template screen only tags whose node ID and PLC code are both 0 are kept; otherwise
        /// every tag is copied in order. The filtered list itself becomes RegTagList, and index i
        /// in both arrays belongs to the same tag.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            ArrayList _bbDisplayButtonList= new ArrayList();
            int i;           
            // The decision uses the global active screen number, not any state of this instance.
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((Galrovik3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((Galrovik3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            _bbDisplayButtonList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    _bbDisplayButtonList.Add(pTagBrowserList[i]);
                }
            }

            // New arrays replace the old ones. Instances created afterwards default to the first
            // entry of this list, or to an empty string when no tag passed the filter.
            BitButtonList.TagName = new string[_bbDisplayButtonList.Count];
            BitButtonList.TagAddress = new string[_bbDisplayButtonList.Count];
            RegTagList = _bbDisplayButtonList;
            for (i = 0; i < _bbDisplayButtonList.Count; i++)
            {
                if (((Galrovik3TagStructure)_bbDisplayButtonList[i])._TagTagID > -2)
                {
                    BitButtonList.TagAddress[i] = ((Galrovik3TagStructure)_bbDisplayButtonList[i])._TagAddress.ToString();
                    BitButtonList.TagName[i] = ((Galrovik3TagStructure)_bbDisplayButtonList[i])._TagName;
                }
                else
                {
                    BitButtonList.TagAddress[i] = ((Galrovik3TagStructure)_bbDisplayButtonList[i])._TagAddress.ToString();
                    BitButtonList.TagName[i] = ((Galrovik3TagStructure)_bbDisplayButtonList[i])._TagName;
                }
            }
            // The names are taken after the arrays are filled, so the name list matches the
            // addresses just built, as the navigation button's does.
            RegTagNamesList = new ArrayList(BitButtonList.TagName);
        }

        /// <summary>
        /// Rebuilds the animation-side tag lists from two inputs, using the same template-screen
        /// filter on each. The bit tags fill both the coil and the EBTCoil name and address arrays.
        /// The general tags fill AnimationList's tag strings and ShowHideAnimation's tag and
        /// tag-name lists.
        /// </summary>
        public void UpdateTagBrowserListanimation(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
        {
            ArrayList _bbBitTagBrowserList = new ArrayList();
            ArrayList _bbTagBrowserList = new ArrayList();
            int i;
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                for (i = 0; i < pBitTagBrowserList.Count; i++)
                {
                    if (((Galrovik3TagStructure)pBitTagBrowserList[i])._NodeID == 0)
                    {
                        if (((Galrovik3TagStructure)pBitTagBrowserList[i])._PLCCode == 0)
                        {
                            _bbBitTagBrowserList.Add(pBitTagBrowserList[i]);
                        }
                    }
                }
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((Galrovik3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((Galrovik3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            _bbTagBrowserList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < pBitTagBrowserList.Count; i++)
                {
                    _bbBitTagBrowserList.Add(pBitTagBrowserList[i]);
                }
                for (i = 0; i < pTagBrowserList.Count; i++)
                {
                    _bbTagBrowserList.Add(pTagBrowserList[i]);
                }
            }
            
            
            // The coil and EBTCoil arrays get identical entries in the same order, so an index
            // found in one set also fits the other.
            BitButtonList.CoilTagName = new string[_bbBitTagBrowserList.Count];
            BitButtonList.CoilTagAddress = new string[_bbBitTagBrowserList.Count];
            for (i = 0; i < _bbBitTagBrowserList.Count; i++)
            {
                BitButtonList.CoilTagName[i] = ((Galrovik3TagStructure)_bbBitTagBrowserList[i])._TagName;
                BitButtonList.CoilTagAddress[i] = ((Galrovik3TagStructure)_bbBitTagBrowserList[i])._TagAddress.ToString();
            }
            
            BitButtonList.EBTCoilTagName = new string[_bbBitTagBrowserList.Count];
            BitButtonList.EBTCoilTagAddress = new string[_bbBitTagBrowserList.Count];
            for (i = 0; i < _bbBitTagBrowserList.Count; i++)
            {
                BitButtonList.EBTCoilTagName[i] = ((Galrovik3TagStructure)_bbBitTagBrowserList[i])._TagName;
                BitButtonList.EBTCoilTagAddress[i] = ((Galrovik3TagStructure)_bbBitTagBrowserList[i])._TagAddress.ToString();
            }


            // With IEC ladder support, the general list is replaced by the result of
            // IECFlashAnimationTagValidation before any array is sized, so the sizes follow the
            // validated list.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _bbTagBrowserList = ClassList.CommonConstants.IECFlashAnimationTagValidation(_bbTagBrowserList);
            }
            AnimationList._animListTagList = new string[_bbTagBrowserList.Count];
            string[] dummyarray = new string[_bbTagBrowserList.Count];
            // In IEC mode each entry is the bare tag name. Otherwise each entry is the address
            // followed by the name in parentheses, so address 100 and name Motor give "100( Motor
            // )", and the plain names go to dummyarray.
            for (i = 0; i < _bbTagBrowserList.Count; i++)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((Galrovik3TagStructure)_bbTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    AnimationList._animListTagList[i] = ((Galrovik3TagStructure)_bbTagBrowserList[i])._TagAddress.ToString() + "( " + ((Galrovik3TagStructure)_bbTagBrowserList[i])._TagName.ToString() + " )";
                    dummyarray[i] = ((Galrovik3TagStructure)_bbTagBrowserList[i])._TagName.ToString();
                }
            }
            

            // ArrayList's collection constructor builds a new list, so later changes to the local
            // list do not reach the static one.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(_bbTagBrowserList);
            // Both branches give ShowHideAnimation plain tag names: in IEC mode _animListTagList
            // already holds names, and otherwise dummyarray does.
            if(ClassList.CommonConstants.g_Support_IEC_Ladder)
            ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
            ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(dummyarray);
        }

        #endregion

        #region Generic Properties for OnText
        /// <summary>
        /// Sets the bitmap file whose color is changed for the current state.
        /// </summary>
        /// <value>Bitmap file path as string.</value>
        [GlobalizedCategoryDescriptor("dscChange_Color"),
        MergableProperty(false),
        Editor(typeof(SimpleAdvancedBitColorChangeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Category("Appearance")]
        public string Change_Color
        {
            get
            {
                return _ChangeColor;
            }
            // Accepts a bitmap path only when the file exists. When Simulation is exactly "On" the
            // path goes to Change_Color_1, otherwise to Change_Color_Off. A missing file only
            // shows a message.
            set
            {
                if (System.IO.File.Exists(value))
                {
                    if (Simulation == "On")
                    {
                        Change_Color_1 = value;
                    }
                    else
                    {
                        Change_Color_Off = value;
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Please click the button to edit bitmap");

                // Cleared after every assignment, whether or not the file existed, so the grid
                // shows an empty value and the path is kept only in the two hidden properties.
                _ChangeColor = "";


            }
        }

        [Browsable(false)]
        public string Change_Color_1
        {
            // Also copies the path into the static SimpleAdvancedBitColorChangeEditor.Color_C,
            // which all instances share, so the editor sees whichever state's path was set last.
            set
            {
                _ChangeColor_1 = value;
                SimpleAdvancedBitColorChangeEditor.Color_C = _ChangeColor_1;
            }
            get
            {
                return _ChangeColor_1;
            }
        }

        [Browsable(false)]
        public string Change_Color_Off
        {
            // Same shared editor field as Change_Color_1, so setting the Off path replaces the On
            // path there.
            set
            {                
                _ChangeColor_off = value;
                SimpleAdvancedBitColorChangeEditor.Color_C = _ChangeColor_off;
            }
            get
            {
                return _ChangeColor_off;
            }
        }
        #endregion

        #region General Properties
        /// <summary>
        /// Gets or sets the name that is the unique identifier of the BitButtonProperties.
        /// </summary>
        /// <value>Unique identifier name</value>
        [Category("Design"),
        MergableProperty(false),
        GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get
            {
                return _bbPropName;
            }
            set
            {
                _bbPropName = value;
            }
        }

        /// <summary>
        /// Gets or sets the Id of the BitButtonProperties.
        /// </summary>
        /// <value>Id as string.</value>
        [GlobalizedCategoryDescriptor("dscId"),
        MergableProperty(false),
        Category("Design")]
        public string Id
        {
            get
            {
                return _bbPropId;
            }
            set
            {
                _bbPropId = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of the BitButtonProperties.
        /// </summary>
        /// <value>Size of the BitButtonProperties.</value>
        [Category("Layout"),
        MergableProperty(false)]
        public System.Drawing.Size Size
        {
            get
            {
                return _bbPropSize;
            }
            set
            {
                _bbPropSize = value;
            }
        }

        [Category("Layout"),
        MergableProperty(false)]
        public System.Drawing.Size NewSize
        {
            // Reports Size one larger in each dimension and stores the inverse: Size 100×50 reads
            // as 101×51, and writing 101×51 stores 100×50. The setter goes through Size, so both
            // views share _bbPropSize.
            get
            {
                return new Size(_bbPropSize.Width + 1, _bbPropSize.Height + 1);
            }
            set
            {
                Size = new Size(value.Width - 1, value.Height - 1);
            }
        }

        /// <summary>
        /// Gets or sets the coordinates of the top left corner.
        /// </summary>
        /// <value>Point that has X and Y co-ordinates.</value>
        [Category("Layout"),
        MergableProperty(false),
        GlobalizedCategoryDescriptor("dscTopLeft")]
        public System.Drawing.Point TopLeft
        {
            get
            {
                return _bbPropTL;
            }
            set
            {
                _bbPropTL = value;
            }
        }

        /// <summary>
        /// Gets or sets the co-ordinates of the bottom right corner.
        /// </summary>
        /// <value>Point that has X and Y co-ordinates.</value>
        [Browsable(false),
        MergableProperty(false),
        Category("Layout"),
        GlobalizedCategoryDescriptor("dscBottomRight")]
        public System.Drawing.Point BottomRight
        {
            get
            {
                return _bbPropBR;
            }
            set
            {
                _bbPropBR = value;
            }
        }
        #endregion

        #region OnText Properties

        /// <summary>
        /// Gets or sets the On text for BitButtonProperties.
        /// </summary>
        /// <value>On text as String.</value>
        [Category("Appearance - Feedback Tag On"),        
        GlobalizedCategoryDescriptor("dscOnText"),
        Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OnText
        {
            get
            {
                return _bbPropOnText;
            }
            set
            {
                // Passes the value through the whitespace converter, then caps it at 255
                // characters with a warning. A 300-character value keeps its first 255.
                value = _bbPropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 255)
                {
                    System.Windows.Forms.MessageBox.Show(_bbResourceMgr.GetString("strOnTextChar"),
                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    value = value.Remove(255, value.Length - 255);
                }
                // The empty check comes after the cap, so an empty result becomes "On" and the
                // stored text is never empty.
                if (value == "") value = Convert.ToString("On");
                _bbPropOnText = value;
            }
        }

        /// <summary>
        /// Gets or sets the On text font.
        /// </summary>
        /// <value>On Text font.</value>
        [GlobalizedCategoryDescriptor("dscOnTextFont"),
        Category("Appearance - Feedback Tag On")]
        public System.Drawing.Font OnTextFont
        {
            get
            {
                // A font in any unit other than points is rebuilt in points with the same family,
                // style, character set and numeric size, so a 16-pixel font reads back as
                // 16-point. The rebuilt font replaces the stored one.
                if (_bbPropOnTextFont.Unit != GraphicsUnit.Point)
                    _bbPropOnTextFont = new Font(_bbPropOnTextFont.FontFamily,
                         _bbPropOnTextFont.Size, _bbPropOnTextFont.Style, GraphicsUnit.Point,
                         _bbPropOnTextFont.GdiCharSet, _bbPropOnTextFont.GdiVerticalFont);
                return _bbPropOnTextFont;
            }
            set
            {
                // Null is ignored, and so is any size above 350, which keeps the previous font
                // with no message. A size of 350 is accepted.
                if (value != null)
                {
                    if (value.Size > 350)
                        return;

                    _bbPropOnTextFont = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the On text color.
        /// </summary>
        /// <value>Onx Text color as string.</value>
        [GlobalizedCategoryDescriptor("dscOnTextColor"),
        Category("Appearance - Feedback Tag On"),
        Editor(typeof(BitButtonPropOnTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OnTextColor
        {
            get
            {
                // Reading pushes the stored color into the editor's static field, so the editor
                // opens on this instance's color. That field is shared, so the last instance read
                // or written sets it.
                BitButtonPropOnTextColorEditor.ColorEditorColor = _bbPropOnTextColorValue;
                // The returned string is recomputed every time as the palette index of the stored
                // Color, whatever string was stored before.
                _bbPropOnTextColor = CommonConstants.GetColorIndex(_bbPropOnTextColorValue).ToString();
                return _bbPropOnTextColor;
            }
            set
            {
                // List.GetLineColor turns the string into a Color. The Color and the string are
                // both stored, and the editor field is synced.
                System.Drawing.Color tempColor = List.GetLineColor(value);
                BitButtonPropOnTextColorEditor.ColorEditorColor = tempColor;
                _bbPropOnTextColorValue = tempColor;
                _bbPropOnTextColor = value;
            }
        }

        /// <summary>
        /// Hidden Color view of the same field for code rather than the grid. It syncs the editor
        /// field the same way but leaves the string form until OnTextColor is next read.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OnTextColorValue
        {
            get
            {
                BitButtonPropOnTextColorEditor.ColorEditorColor = _bbPropOnTextColorValue;
                return _bbPropOnTextColorValue;
            }
            set
            {
                BitButtonPropOnTextColorEditor.ColorEditorColor = value;
                _bbPropOnTextColorValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the On text background color.
        /// </summary>
        /// <value>On Text background color as string.</value>
        [GlobalizedCategoryDescriptor("dscOnTextBackgroundColor"),
        Editor(typeof(BitButtonPropOnTextBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Category("Appearance - Feedback Tag On")]
        public string OnTextBackgroundColor
        {
            // Same read and write steps as OnTextColor, for the On text background and its own
            // editor field.
            get
            {
                BitButtonPropOnTextBGColorEditor.ColorEditorColor = _bbPropOnTextBgColorValue;
                _bbPropOnTextBgColor = ClassList.CommonConstants.GetColorIndex(_bbPropOnTextBgColorValue).ToString();
                return _bbPropOnTextBgColor;
            }
            set
            {
                System.Drawing.Color tempColor = List.GetLineColor(value);
                BitButtonPropOnTextBGColorEditor.ColorEditorColor = tempColor;
                _bbPropOnTextBgColorValue = tempColor;
                _bbPropOnTextBgColor = value;
            }
        }

        /// <summary>
        /// Hidden Color view of the background, syncing the background editor field on both read
        /// and write.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OnTextBackgroundColorValue
        {
            get
            {
                BitButtonPropOnTextBGColorEditor.ColorEditorColor = _bbPropOnTextBgColorValue;
                return _bbPropOnTextBgColorValue;
            }
            set
            {
                BitButtonPropOnTextBGColorEditor.ColorEditorColor = value;
                _bbPropOnTextBgColorValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the On text pattern color.
        /// </summary>
        /// <value>On Text pattern color as string.</value>
        [Editor(typeof(BitButtonPropOnTextPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Category("Appearance - Feedback Tag On"),
        GlobalizedCategoryDescriptor("dscOnTextPatternColor")]
        public string OnTextPatternColor
        {
            // Same read and write steps as OnTextColor, for the On text pattern color and its
            // editor field.
            get
            {
                BitButtonPropOnTextPatternColorEditor.ColorEditorColor = _bbPropOnTextPatternColorValue;
                _bbPropOnTextPatternColor =  CommonConstants.GetColorIndex(_bbPropOnTextPatternColorValue).ToString();
                return _bbPropOnTextPatternColor;
            }
            set
            {
                System.Drawing.Color tempColor = List.GetLineColor(value);
                BitButtonPropOnTextPatternColorEditor.ColorEditorColor = tempColor;
                _bbPropOnTextPatternColorValue = tempColor;
                _bbPropOnTextPatternColor = value;
            }
        }

        /// <summary>
        /// Hidden Color view of the pattern color, syncing the pattern-color editor field on both
        /// read and write.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OnTextPatternColorValue
        {
            get
            {
                BitButtonPropOnTextPatternColorEditor.ColorEditorColor = _bbPropOnTextPatternColorValue;
                return _bbPropOnTextPatternColorValue;
            }
            set
            {
                BitButtonPropOnTextPatternColorEditor.ColorEditorColor = value;
                _bbPropOnTextPatternColorValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the On text pattern.
        /// </summary>
        /// <value>On Text pattern as string.</value>
        [Category("Appearance - Feedback Tag On"),
        GlobalizedCategoryDescriptor("dscOnTextPattern"),
        Editor(typeof(BitButtonPropOnTextPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OnTextPattern
        {
            get
            {
                // Keeps BitButtonPropOnTextPatternEditor.BrushValue equal to this instance's
                // pattern on every read and write.
                BitButtonPropOnTextPatternEditor.BrushValue = _bbPropOnTextPattern;
                return _bbPropOnTextPattern;
            }
            set
            {
                BitButtonPropOnTextPatternEditor.BrushValue = value;
                _bbPropOnTextPattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the style of the BitButtonProperties.
        /// </summary>
        /// <value>Style as string.</value>
        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscButtonStyle"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(StyleConverterBitButtonStyles))]
        public string ButtonStyle
        {
            // RefreshProperties.All makes the grid re-query every property after this changes. The
            // value itself is stored as given.
            get
            {
                return _bbPropButtonStyle;
            }
            set
            {
                _bbPropButtonStyle = value;
            }
        }

        #endregion

        #region ShowHideSelect Properties
        /// <summary>
        /// The setter swaps the whole ShowHideAnimation reference rather than copying its contents.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscShowHide"),
        RefreshProperties(RefreshProperties.All)]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _EnableTaskSetBitPropShowHideSelect;
            }
            set
            {
                _EnableTaskSetBitPropShowHideSelect = value;
            }
        }

        /// <summary>
        /// The show/hide switch is held as one of the shared boolean strings and starts at the
        /// first entry.
        /// </summary>
        [Category("Animation"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter)),
        GlobalizedCategoryDescriptor("dscShowHide")]
        public string ShowHideSelect
        {
            get
            {
                return _SetBitPropShowHide;
            }
            set
            {
                _SetBitPropShowHide = value;
            }
        }
        #endregion

        #region Button Properties

        /// <summary>
        /// The enable task bit is held as a shared boolean string and starts at the first entry.
        /// </summary>
        [Category("Button Properties"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter)),
        GlobalizedCategoryDescriptor("dscEnableTaskBit")]
        public string EnableTaskBit
        {
            get
            {
                return _enableBit;
            }
            set
            {
                _enableBit = value;
            }
        }

        /// <summary>
        /// Gets or sets the Tag Address for BitButtonProperties.
        /// </summary>
        /// <value>Tag Address as string.</value>
        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscTagAddress"),
        MergableProperty(false),
        TypeConverter(typeof(BitButtonEnableBitTagListAddressConverter))]
        public string EBTagAddress
        {
            get
            {
                return _setBitEbTagAddress;
            }
            set
            {
                // Finds the first matching address in EBTCoilTagAddress. The value is stored even
                // when it is absent, and _bButtonsTagIndex then becomes -1.
                int index = -1;
                int count = 0;
                for (int i = 0; i < BitButtonList.EBTCoilTagAddress.Length; i++)
                {
                    if (BitButtonList.EBTCoilTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _setBitEbTagAddress = value;
                _bButtonsTagIndex = index;
                // A second pass counts every match. More than one match shows an information
                // message but keeps the first index: with addresses A, B, A and A chosen, the
                // count is 2 and the index is 0.
                for (int i = 0; i < BitButtonList.EBTCoilTagAddress.Length; i++)
                {
                    if (BitButtonList.EBTCoilTagAddress.GetValue(i).ToString() == value)
                    {
                        count++;
                        
                    }
                }
                if (count > 1)
                {
                    MessageBox.Show(_bbResourceMgr.GetString("strSameTagaddressInfo"), _bbResourceMgr.GetString("strInformation"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The tag name follows the address only on a match, taken from the same index of
                // EBTCoilTagName. An unknown address leaves the previous name.
                if (index == -1)
                {
                }
                else
                    _setBitEbTagName = BitButtonList.EBTCoilTagName.GetValue(index).ToString();
            }
        }

        /// <summary>
        /// Gets or sets the Tag Name for BitButtonProperties
        /// </summary>
        /// <value>Tag Name as string.</value>
        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscTagName"),
        MergableProperty(false),
        Editor(typeof(BitButtonEBTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string EBTagName
        {
            get
            {
                return _setBitEbTagName;
            }
            set
            {
                // Reverse lookup: the first matching name in EBTCoilTagName supplies the address
                // at the same index, and no match keeps the old address. This setter changes
                // neither _bButtonsTagIndex nor shows the duplicate message.
                int index = -1;
                for (int i = 0; i < BitButtonList.EBTCoilTagName.Length; i++)
                {
                    if (BitButtonList.EBTCoilTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                if (index == -1)
                {
                }
                else
                    _setBitEbTagAddress = BitButtonList.EBTCoilTagAddress.GetValue(index).ToString();
                // The name is stored either way and also copied to SelEBTagName.
                _setBitEbTagName = value;

                SelEBTagName = _setBitEbTagName;
            }
        }
         
        /// <summary>
        /// Gets or sets the On text border style.
        /// </summary>
        /// <value>Border style as enum.</value>
        [Category("Appearance - Feedback Tag On"),
        GlobalizedCategoryDescriptor("dscOnTextBorderStyle")]
        public RectBorderStyle OnTextBorderStyle
        {
            get
            {
                return _bbOnTextBorder3DStyle;
            }
            set
            {
                _bbOnTextBorder3DStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the Off text border style.
        /// </summary>
        /// <value>Border style as enum.</value>
        [Category("Appearance - Feedback Tag Off"),
        GlobalizedCategoryDescriptor("dscOffTextBorderStyle")]
        public RectBorderStyle OffTextBorderStyle
        {
            get
            {
                return _bbOffTextBorder3DStyle;
            }
            set
            {
                _bbOffTextBorder3DStyle = value;
            }
        }        

        /// <summary>
        /// Gets or sets the Off text.
        /// </summary>
        /// <value>Off text as string.</value>
        [Category("Appearance - Feedback Tag Off"),
        GlobalizedCategoryDescriptor("dscOffText"),
        Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OffText
        {
            get
            {
                return _bbPropOffText;
            }
            // Same steps as OnText with its own warning resource: the value is converted, capped
            // at 255 characters, and an empty result becomes "Off".
            set
            {
                value = _bbPropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 255)
                {
                    System.Windows.Forms.MessageBox.Show(_bbResourceMgr.GetString("strOffTextChar"),
                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    value = value.Remove(255, value.Length - 255);
                }
                if (value == "") value = Convert.ToString("Off");
                _bbPropOffText = value;
            }
        }

        #endregion
    }
}

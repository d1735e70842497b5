/*
 * Holds the editable settings of a navigation button for a property grid: name, id, layout,
 * caption text, font, colours, pattern, feedback tag and tag address. Each colour has a string
 * form and a Color form. The Color field is the one kept; the string getter rebuilds an index
 * string from it through CommonConstants.GetColorIndex, and both forms copy the colour into a
 * static field of the matching UITypeEditor so the editor opens on it. The TagAddress setter looks
 * the value up in the static BitButtonList arrays and keeps the tag name in step, so
 * UpdateTagBrowserList must fill those arrays first. UpdateList and UpdateTagBrowserListanimation
 * rewrite static arrays on NavigationList, AnimationList and ShowHideAnimation, so their effect is
 * shared by every instance.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Collections;
using System.Configuration;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Galrovik3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;

namespace ScreenInformation
{
    public partial class NavigationButtonProperties : ICustomTypeDescriptor
    {
        #region Property Get/Set Declarations

        [GlobalizedCategoryDescriptor("dscName"), MergableProperty(false), CategoryAttribute("Design")]
        public string Name
        {
            get
            {
                return _nButtonsPropName;
            }
            set
            {
                _nButtonsPropName = value;
            }

        }


        [GlobalizedCategoryDescriptor("dscId"), MergableProperty(false), CategoryAttribute("Design")]
        public string Id
        {
            get
            {
                return _nButtonsPropId;
            }
            set
            {
                _nButtonsPropId = value;
            }
        }


        [MergableProperty(false), CategoryAttribute("Layout")]
        public Size Size
        {
            get
            {
                return _nButtonsPropSize;
            }
            set
            {
                _nButtonsPropSize = value;
            }
        }

        /// <summary>
        /// Derived view of Size that is one pixel larger in each direction. Example: with Size
        /// 100x40 the getter returns 101x41, and setting 101x41 stores 100x40, so a value read and
        /// written back round-trips unchanged.
        /// </summary>
        [MergableProperty(false), CategoryAttribute("Layout")]
        public Size NewSize
        {
            get
            {
                return new Size(_nButtonsPropSize.Width + 1, _nButtonsPropSize.Height + 1);
            }
            set
            {
                this.Size = new Size(value.Width - 1, value.Height - 1);
                
            }
        }

        [MergableProperty(false), CategoryAttribute("Layout")]
        public Point TopLeft
        {
            get
            {
                return _nButtonsPropTL;
            }
            set
            {
                _nButtonsPropTL = value;
            }
        }

        /// <summary>
        /// Hidden from the grid and stored on its own; setting TopLeft or Size here does not move
        /// it, so callers must keep it consistent themselves.
        /// </summary>
        [MergableProperty(false), CategoryAttribute("Layout"), Browsable(false)]
        public Point BottomRight
        {
            get
            {
                return _nButtonsPropBR;
            }
            set
            {
                _nButtonsPropBR = value;
            }
        }

        /// <summary>
        /// Caption text. The setter trims whitespace, caps the length at 255 characters with a
        /// warning, and replaces an empty result with a default caption chosen from the shape id.
        /// </summary>
        [MergableProperty(true), CategoryAttribute("Appearance - Feedback Tag On"), Editor(typeof(TextEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscOnText")]
        public string OnText
        {
            get
            {
                return _nButtonsText;
            }
            set
            {
                // The trim converter is created only by the byte constructor.
                value = _nButtonsWhiteSpaceTrimString.ConvertToString(value);
                // Example: a 300-character value triggers the warning and Remove(255, 45) keeps
                // the first 255 characters.
                if (value.Length > 255)
                {
                    MessageBox.Show(_NavButtonResMngr.GetString("strTextLimit"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    value = value.Remove(255, value.Length - 255);
                }
                // The empty check runs after trimming, so a value of only spaces also gets the
                // default caption.
                if (value == "")
                {
                    // Uses the byte shape id passed to the constructor, not the ShapeID property.
                    // A shape id outside these four cases leaves the caption empty.
                    switch (_nButtonsPropShapeID)
                    {
                        case (byte)(DrawingObjects.BitGoto):
                            value = "GoTo";
                            break;
                        case (byte)(DrawingObjects.BitNext):
                            value = "Next";
                            break;
                        case (byte)(DrawingObjects.BitPrevious):
                            value = "Previous";
                            break;
                        case (byte)(DrawingObjects.BitPopup):
                            value = "Popup";
                            break;
                    }
                }
                _nButtonsText = value;
            }
        }


        /// <summary>
        /// Keeps the previous font when the new value is null or larger than 350 points. Example:
        /// 400 is dropped and 350 is accepted.
        /// </summary>
        [MergableProperty(true), CategoryAttribute("Appearance - Feedback Tag On"), GlobalizedCategoryDescriptor("dscFont")]
        public Font Font
        {
            get
            {
                return _nButtonsFont;
            }
            set
            {
                if (value != null)
                    if (value.Size > 350)
                    {
                        return;
                    }
                if (value != null)
                    _nButtonsFont = value;
            }


        }

        /// <summary>
        /// Colour shown as a palette index string. The getter recomputes that string from the
        /// stored Color every time, so a string stored by the setter is replaced on the next read
        /// by the index of the colour it produced.
        /// </summary>
        [MergableProperty(true), CategoryAttribute("Appearance - Feedback Tag On"), Editor(typeof(NavButtonPropTextColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscTextColor")]
        public string TextColor
        {
            get
            {
                // ColorEditorColor is static, so the editor shows the colour of whichever instance
                // was read or written last.
                NavButtonPropTextColorEditor.ColorEditorColor = _nButtonsTextColorValue;
                _nButtonsTextColor = CommonConstants.GetColorIndex(_nButtonsTextColorValue).ToString();
                return _nButtonsTextColor;
            }
            set
            {
                // Turns the grid string into a Color; that Color, not the string, is what the rest
                // of the class reads.
                Color lNButtonningsTextTmp = List.GetLineColor(value);
                NavButtonPropTextColorEditor.ColorEditorColor = lNButtonningsTextTmp;
                _nButtonsTextColorValue = lNButtonningsTextTmp;
                _nButtonsTextColor = value;
            }
        }

        /// <summary>
        /// Direct Color access for code. Setting it also changes what TextColor returns, because
        /// that getter derives its string from this field.
        /// </summary>
        [Browsable(false)]
        public Color TextColorValue
        {
            get
            {
                NavButtonPropTextColorEditor.ColorEditorColor = _nButtonsTextColorValue;
                return _nButtonsTextColorValue;
            }
            set
            {
                NavButtonPropTextColorEditor.ColorEditorColor = value;
                _nButtonsTextColorValue = value;
            }
        }

        /// <summary>
        /// Only sets its own field. OnText chooses its default caption from the byte shape id given
        /// to the constructor, so changing this does not change that default.
        /// </summary>
        [Browsable(false)]
        public DrawingObjects ShapeID
        {
            get
            {
                return _nbShapeID;
            }
            set
            {
                _nbShapeID = value;
            }
        }

        /// <summary>
        /// Same scheme as TextColor: the Color field is kept, the index string is rebuilt on each
        /// read, and the background colour editor is kept in step through its static field.
        /// </summary>
        [MergableProperty(true), CategoryAttribute("Appearance - Feedback Tag On"), Editor(typeof(NavButtonPropTextBGColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscBackgroundColor")]
        public string BackgroundColor
        {
            get
            {
                NavButtonPropTextBGColorEditor.ColorEditorColor = _nButtonsBgColorValue;
                _nButtonsBgColor = CommonConstants.GetColorIndex(_nButtonsBgColorValue).ToString();
                return _nButtonsBgColor;
            }
            set
            {
                Color lNButtonsBgTmp = List.GetLineColor(value);
                NavButtonPropTextBGColorEditor.ColorEditorColor = lNButtonsBgTmp;
                _nButtonsBgColorValue = lNButtonsBgTmp;
                _nButtonsBgColor = value;
            }

        }

        /// <summary>
        /// Changing this also changes what BackgroundColor returns on its next read.
        /// </summary>
        [Browsable(false)]
        public Color BackgroundColorValue
        {
            get
            {
                NavButtonPropTextBGColorEditor.ColorEditorColor = _nButtonsBgColorValue;
                return _nButtonsBgColorValue;
            }
            set
            {
                NavButtonPropTextBGColorEditor.ColorEditorColor = value;
                _nButtonsBgColorValue = value;
            }
        }

        /// <summary>
        /// Same scheme as TextColor, for the fill pattern colour and its editor.
        /// </summary>
        [MergableProperty(true), CategoryAttribute("Appearance - Feedback Tag On"), Editor(typeof(NavButtonPropPatternColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscPatternColor")]
        public string PatternColor
        {
            get
            {
                NavButtonPropPatternColorEditor.ColorEditorColor = _nButtonsPatternColorValue;
                _nButtonsPatternColor = CommonConstants.GetColorIndex(_nButtonsPatternColorValue).ToString();
                return _nButtonsPatternColor;
            }
            set
            {
                Color lNButtonspatternCol = List.GetLineColor(value);
                NavButtonPropPatternColorEditor.ColorEditorColor = lNButtonspatternCol;
                _nButtonsPatternColorValue = lNButtonspatternCol;
                _nButtonsPatternColor = value;
            }
        }

        /// <summary>
        /// Changing this also changes what PatternColor returns on its next read.
        /// </summary>
        [Browsable(false)]
        public Color PatternColorValue
        {
            get
            {
                NavButtonPropPatternColorEditor.ColorEditorColor = _nButtonsPatternColorValue;
                return _nButtonsPatternColorValue;
            }
            set
            {
                NavButtonPropPatternColorEditor.ColorEditorColor = value;
                _nButtonsPatternColorValue = value;
            }
        }

        [Browsable(false)]
        public Boolean IsPopupScreenPresent
        {
            get
            {
                return _isPopScreenPresent;
            }
            set
            {
                _isPopScreenPresent = value;
            }
        }

        /// <summary>
        /// Pattern name stored as given. Both get and set copy it into the static BrushValue of the
        /// pattern editor so the editor opens on the current brush.
        /// </summary>
        [MergableProperty(true), CategoryAttribute("Appearance - Feedback Tag On"), Editor(typeof(NavButtonPropPatternEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscPattern")]
        public string Pattern
        {
            get
            {
                NavButtonPropPatternEditor.BrushValue = _nButtonsPattern;
                return _nButtonsPattern;
            }
            set
            {
                NavButtonPropPatternEditor.BrushValue = value;
                _nButtonsPattern = value;
            }
        }

        /// <summary>
        /// String value edited through BoolConverter. RefreshProperties.All makes the grid re-read
        /// every property after a change. The value is also mirrored into a static field of
        /// FromPictureLibraryEditor.
        /// </summary>
        [CategoryAttribute("Button Properties"), GlobalizedCategoryDescriptor("dscFeedbackTag"), TypeConverter(typeof(BoolConverter)),  RefreshProperties(RefreshProperties.All)]
        public string FeedbackTag
        {
            get
            {
                FromPictureLibraryEditor.FeedBackTagValue = _nbPropFbTag;
                return _nbPropFbTag;
            }
            set
            {
                _nbPropFbTag = value;
                FromPictureLibraryEditor.FeedBackTagValue = _nbPropFbTag;
            }
        }

        /// <summary>
        /// Accepts an address string and keeps the tag name matching it, using the parallel
        /// BitButtonList.TagAddress and TagName arrays.
        /// </summary>
        [CategoryAttribute("Button Properties"), GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(BitButtonTagListAddressConverter)), MergableProperty(false)]

        public string TagAddress
        {
            get
            {
                return _nbPropTagAddr;
            }
            set
            {
                // -1 means no match was found; mNbPropTagCnt counts how many entries carry the
                // same address.
                int mNbPropTagCheck = -1;
                int mNbPropTagCnt = 0;
                // Finds the first index whose address text equals the value.
                for (int tagCnt = 0; tagCnt < BitButtonList.TagAddress.Length; tagCnt++)
                {

                    if (BitButtonList.TagAddress.GetValue(tagCnt).ToString() == value)
                    {
                        mNbPropTagCheck = tagCnt;
                        break;
                    }
                }
                _nbPropTagAddr = value;
                _nbTagIndex = mNbPropTagCheck;
                // A second pass counts every match, so an address listed more than once can be
                // reported while the first match is still the one used.
                for (int tagCnt = 0; tagCnt < BitButtonList.TagAddress.Length; tagCnt++)
                {

                    if (BitButtonList.TagAddress.GetValue(tagCnt).ToString() == value)
                    {
                        mNbPropTagCnt++;
                    }
                }
                // Example: with addresses {"M0","M1","M0"} and value "M0", the first match is 0
                // and the count is 2, so the message is shown and the name comes from TagName[0].
                if (mNbPropTagCnt > 1)
                {
                    MessageBox.Show(_NavButtonResMngr.GetString("strSameTagaddressInfo"), _NavButtonResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // When nothing matches, both address and name fall back to the first list entry,
                // while _nbTagIndex keeps -1. Example: value "X9" against {"M0","M1"} stores "M0"
                // and TagName[0].
                if (mNbPropTagCheck == -1)
                {
                    _nbPropTagAddr = (BitButtonList.TagAddress.GetValue(0)).ToString();
                    _nbPropTagName = (BitButtonList.TagName.GetValue(0)).ToString();
                }
                else
                    _nbPropTagName = (BitButtonList.TagName.GetValue(mNbPropTagCheck)).ToString();
            }
        }

        private string _nButtonsScreenName = "";

        /// <summary>
        /// Field initializers run before either constructor body and index element 0 of these
        /// shared lists, so each list needs at least one entry whenever an instance is created.
        /// </summary>
        private string _nButtonsLanguage = List._listofLanguages[0];
        private PropertyDescriptor[] _nButtonsProps = null;
        private string _nButtonsLastCulture = "";
        private byte _nButtonsAccessLevelToShow = 0;
        private byte _nButtonsAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock starts with the same boolean entry the constructors give the feedback tag.
        /// </summary>
        private string _nButtonsInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// The default interlock tag comes from the first entry of the NavigationList arrays as
        /// they stand when the instance is created.
        /// </summary>
        private string _nButtonsInterlockTagName = NavigationList.InterlockTagName[0];
        private string _nButtonsInterlockTagAddress = NavigationList.InterlockTagAddress[0];
        private RectBorderStyle _nButtonsBorder3DStyle = RectBorderStyle.Raised;
        private String _nButtonsFrameAlignment = List.FrameAlignment[0];
        private Byte _nButtonsFrameWidth = 16;
        #endregion

        #region Contructor/Destructor

        /// <summary>
        /// Sets up the screen lists, the shape id, the trim converter used by OnText and the
        /// feedback tag default. It then fills the LOGFONT and the off-state text font and colours
        /// from the product colour table.
        /// </summary>
        public NavigationButtonProperties(byte pShapeID)
        {
            _nButtonsScreenNamesList = new System.Collections.ArrayList();
            _nButtonsScreenNumbersList = new System.Collections.ArrayList();
            // Stored as a byte so OnText can compare it against the DrawingObjects values cast to
            // byte.
            _nButtonsPropShapeID = pShapeID;
            _nButtonsWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            _nbPropFbTag = List._listOfBoolValues[1];
            // The feedback tag is mirrored into the static editor field right away, so the editor
            // reflects the new instance before its property is read.
            FromPictureLibraryEditor.FeedBackTagValue = _nbPropFbTag;

            // Fields follow the Win32 LOGFONT layout: height 12, weight 400 (normal), no italic,
            // underline or strikeout, face Arial, with the other fields left at zero.
            _nbLogFont = new CommonConstants.LOGFONT();
            _nbLogFont.lfHeight = 12;
            _nbLogFont.lfWidth = 0;
            _nbLogFont.lfEscapement = 0;
            _nbLogFont.lfOrientation = 0;
            _nbLogFont.lfWeight = 400;
            _nbLogFont.lfItalic = 0;
            _nbLogFont.lfUnderline = 0;
            _nbLogFont.lfStrikeOut = 0;
            // CharSet.Auto is converted to its byte value to fit the lfCharSet field.
            _nbLogFont.lfCharSet = Convert.ToByte(System.Runtime.InteropServices.CharSet.Auto);
            _nbLogFont.lfOutPrecision = 0;
            _nbLogFont.lfClipPrecision = 0;
            _nbLogFont.lfQuality = 0;
            _nbLogFont.lfPitchAndFamily = 0;
            _nbLogFont.lfFaceName = "Arial";
            _nbPropOffTextFont = new Font("Arial", 12);
            int iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            // GetInitializationColorIndex maps a palette position into a row of ColorArray sized
            // for the product. The same row gives the top-left and top-right off-state colours.
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            // Columns 0, 1 and 2 of the row are red, green and blue; FromArgb with three arguments
            // gives an opaque colour.
            _nbPropOffTextTopLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nbPropOffTextTopRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            // The bottom-right and bottom-left off-state colours share a second palette row.
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _nbPropOffTextBottomRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nbPropOffTextBottomLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            // Text and pattern colours share one row; the background below uses another.
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _nbPropOffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nbPropOffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _nbPropOffTextBgColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);
            // These strings come from Color.ToString(), e.g. "Color [A=255, R=0, G=0, B=0]" for a
            // colour built from bytes. This differs from the index strings that TextColor and
            // BackgroundColor return.
            _nbPropOffTextColor = _nbPropOffTextColorValue.ToString();
            _nbPropOffTextBgColor = _nbPropOffTextBgColorValue.ToString();
            _nbPropOffTextPatternColor = _nbPropOffTextPatternColorValue.ToString();

        }
        /// <summary>
        /// Contructor added for default initalization for Navigationbutton
        /// </summary>
        public NavigationButtonProperties()
        {

            // Sets the same feedback tag, font and off-state colour defaults as the byte
            // constructor. It does not assign the screen lists, the shape id or the trim
            // converter.
            _nbPropFbTag = List._listOfBoolValues[1];
            FromPictureLibraryEditor.FeedBackTagValue = _nbPropFbTag;

            _nbLogFont = new CommonConstants.LOGFONT();
            _nbLogFont.lfHeight = 12;
            _nbLogFont.lfWidth = 0;
            _nbLogFont.lfEscapement = 0;
            _nbLogFont.lfOrientation = 0;
            _nbLogFont.lfWeight = 400;
            _nbLogFont.lfItalic = 0;
            _nbLogFont.lfUnderline = 0;
            _nbLogFont.lfStrikeOut = 0;
            _nbLogFont.lfCharSet = Convert.ToByte(System.Runtime.InteropServices.CharSet.Auto);
            _nbLogFont.lfOutPrecision = 0;
            _nbLogFont.lfClipPrecision = 0;
            _nbLogFont.lfQuality = 0;
            _nbLogFont.lfPitchAndFamily = 0;
            _nbLogFont.lfFaceName = "Arial";
            _nbPropOffTextFont = new Font("Arial", 12);
            int iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _nbPropOffTextTopLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nbPropOffTextTopRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _nbPropOffTextBottomRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nbPropOffTextBottomLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _nbPropOffTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nbPropOffTextPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _nbPropOffTextBgColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);
            _nbPropOffTextColor = _nbPropOffTextColorValue.ToString();
            _nbPropOffTextBgColor = _nbPropOffTextBgColorValue.ToString();
            _nbPropOffTextPatternColor = _nbPropOffTextPatternColorValue.ToString();
        }
        #endregion

        #region Other Methods Declarations

        /// <summary>
        /// Linear search of the globalized property list by name. It returns Count when no name
        /// matches. Example: with three properties and no match it returns 3, so callers must
        /// compare the result against Count before indexing.
        /// </summary>
        private int GetShowHideIndex(String pPropertyName)
        {
            int i = 0;
            for (; i < _nButtonsGlobalizedProps.Count; ++i)
            {
                if (_nButtonsGlobalizedProps[i].Name == pPropertyName)
                    break;
            }
            return i;
        }

        /// <summary>
        /// Returns the smallest screen number, or 0 when there are none. Example: {5, 2, 9} returns
        /// 2.
        /// </summary>
        private UInt16 GetDefualtNewScreenNumber()
        {
            // Sorting a copy leaves the order of ScreenNumbersList untouched, so its pairing with
            // ScreenNamesList is kept.
            ArrayList mList = new ArrayList();
            for (int mIndex = 0; mIndex < ScreenNumbersList.Count; mIndex++)
                mList.Add(ScreenNumbersList[mIndex]);
            mList.Sort();
            if (mList.Count == 0)
                return 0;
            else
                return Convert.ToUInt16(mList[0]);
        }

        #region ICustomTypeDescriptor Hides

        /// <summary>
        /// Publishes this instance's screen names and numbers into the static NavigationList
        /// arrays, then resets the text, pattern, background and border colours to their palette
        /// defaults. Any colours set before this call are replaced.
        /// </summary>
        public void UpdateList()
        {
            // Both arrays are reallocated, so entries from an earlier call are dropped. Names[i]
            // and numbers[i] stay paired by index.
            NavigationList._navigationListScreenNames = new String[ScreenNamesList.Count];
            NavigationList._navigationListScreenNumbers = new UInt16[ScreenNumbersList.Count];
            // The loop runs over the name count and indexes the number list with the same index,
            // so the number list must be at least as long. Convert.ToUInt16 throws for values
            // outside 0 to 65535.
            for (int mListScreenIndex = 0; mListScreenIndex < ScreenNamesList.Count; mListScreenIndex++)
            {
                NavigationList._navigationListScreenNames[mListScreenIndex] = Convert.ToString(ScreenNamesList[mListScreenIndex]);
                NavigationList._navigationListScreenNumbers[mListScreenIndex] = Convert.ToUInt16(ScreenNumbersList[mListScreenIndex]);
            }
            //text color
            int iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _nButtonsTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            //pattern color
            _nButtonsPatternColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            //bg color
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _nButtonsBgColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            //border
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _nButtonsTopRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nButtonsBottomRightColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _nButtonsTopLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            _nButtonsBottomLeftColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
            // The border colour takes its own palette row.
            iColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);
            _nButtonsBorderColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
        }
        #endregion

        #endregion

        #region consvals

        /// <summary>
        /// Supplies the localized message strings used by OnText and TagAddress, looked up by key.
        /// </summary>
        private System.Resources.ResourceManager _NavButtonResMngr = new System.Resources.ResourceManager(typeof(NavigationButtonProperties));


        #endregion
        private Boolean _isPopScreenPresent = false;


        /// <summary>
        /// Unlike the other initializers, these guard an empty tag list and fall back to an empty
        /// string.
        /// </summary>
        private String _nbPropTagAddr = BitButtonList.TagAddress.Length > 0 ? BitButtonList.TagAddress[0] : "";
        private String _nbPropTagName = BitButtonList.TagName.Length > 0 ? BitButtonList.TagName[0] : "";
        /// <summary>
        /// Default caption for the off state.
        /// </summary>
        private String _nbPropOffText = "Off";


        private String _nbPropOffTextFrameAlignment = List.FrameAlignment[0];
        private Byte _nbPropOffTextFrameWidth = 16;
        private RectBorderStyle _nbPropOffTextBorder3DStyle = RectBorderStyle.Raised;
        /// <summary>
        /// Index of the selected tag in BitButtonList; the TagAddress setter overwrites it.
        /// </summary>
        private int _nbTagIndex = 0;
        private String _enableBit = List._listOfBoolValues[0];
        private ShowHideAnimation _EnableTaskSetBitPropShowHideSelect = new ShowHideAnimation();


        private String _SetBitPropShowHide = List._listOfBoolValues[0];
        /// <summary>
        /// Also read from element 0 at construction, so the coil lists filled by
        /// UpdateTagBrowserListanimation must not be empty when an instance is created.
        /// </summary>
        private String _setBitEbTagAddress = NavigationList.CoilTagAddress[0];
        private String _setBitEbTagName = NavigationList.CoilTagName[0];



        #region "Methods"

        /// <summary>
        /// Rebuilds the shared BitButtonList name and address arrays from the tag structures, index
        /// for index in input order, then keeps a copy of the input list and of the names in
        /// RegTagList and RegTagNamesList. The TagAddress setter searches these arrays.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // New arrays replace the old ones, so tags missing from the new list are no longer
            // found by TagAddress.
            BitButtonList.TagName = new String[pTagBrowserList.Count];
            BitButtonList.TagAddress = new String[pTagBrowserList.Count];
            for (int mIndex = 0; mIndex < pTagBrowserList.Count; mIndex++)
            {
                if (((Galrovik3TagStructure)pTagBrowserList[mIndex])._TagTagID > -2)
                {
                    // Prefixing with "" turns the address into a string, and a null address
                    // becomes an empty string.
                    BitButtonList.TagAddress[mIndex] = "" + ((Galrovik3TagStructure)pTagBrowserList[mIndex])._TagAddress;
                    BitButtonList.TagName[mIndex] = ((Galrovik3TagStructure)pTagBrowserList[mIndex])._TagName;
                }
                else
                {
                    BitButtonList.TagAddress[mIndex] = "" + ((Galrovik3TagStructure)pTagBrowserList[mIndex])._TagAddress;
                    BitButtonList.TagName[mIndex] = ((Galrovik3TagStructure)pTagBrowserList[mIndex])._TagName;
                }
            }
            // ArrayList(ICollection) copies the elements into a new list, so later changes to the
            // caller's list do not reach RegTagList.
            RegTagList = new ArrayList(pTagBrowserList);
            RegTagNamesList = new ArrayList(BitButtonList.TagName);
        }

        /// <summary>
        /// Fills the shared coil, target coil and animation tag lists from the two input lists. On
        /// a template screen only tags with node id 0 and PLC code 0 are kept; on other screens
        /// every tag is kept.
        /// </summary>
        public void UpdateTagBrowserListanimation(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
        {

            System.Collections.ArrayList mBitTagList = new System.Collections.ArrayList();
            System.Collections.ArrayList mAllDataTypesTagList = new System.Collections.ArrayList();

            // The check uses the globally active screen number, so the result depends on which
            // screen is active when this runs.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber))
            {
                for (int tagCnt = 0; tagCnt < pBitTagBrowserList.Count; tagCnt++)
                {
                    // Example: a bit tag with node id 0 and PLC code 1 is dropped on a template
                    // screen but kept on a normal one.
                    if (((Galrovik3TagStructure)pBitTagBrowserList[tagCnt])._NodeID == 0)
                    {
                        {
                            if (((Galrovik3TagStructure)pBitTagBrowserList[tagCnt])._PLCCode == 0)
                                mBitTagList.Add(pBitTagBrowserList[tagCnt]);
                        }
                    }

                }

                for (int tagCnt = 0; tagCnt < pTagBrowserList.Count; tagCnt++)
                {
                    if (((Galrovik3TagStructure)pTagBrowserList[tagCnt])._NodeID == 0)
                    {
                        {
                            if (((Galrovik3TagStructure)pTagBrowserList[tagCnt])._PLCCode == 0)
                                mAllDataTypesTagList.Add(pTagBrowserList[tagCnt]);
                        }
                    }

                }
            }
            else
            {
                for (int tagCnt = 0; tagCnt < pBitTagBrowserList.Count; tagCnt++)
                {
                    mBitTagList.Add(pBitTagBrowserList[tagCnt]);
                }
                for (int tagCnt = 0; tagCnt < pTagBrowserList.Count; tagCnt++)
                {
                    mAllDataTypesTagList.Add(pTagBrowserList[tagCnt]);
                }
            }
            // The coil arrays are reallocated with the filtered count, and names[i] and
            // addresses[i] stay paired.
            NavigationList.CoilTagName = new String[mBitTagList.Count];
            NavigationList.CoilTagAddress = new String[mBitTagList.Count];

            for (int mIndex = 0; mIndex < mBitTagList.Count; mIndex++)
            {
                NavigationList.CoilTagName[mIndex] = ((Galrovik3TagStructure)mBitTagList[mIndex])._TagName;
                NavigationList.CoilTagAddress[mIndex] = "" + ((Galrovik3TagStructure)mBitTagList[mIndex])._TagAddress;
            }
            // ebTarget
            NavigationList.EBTCoilTagName = new String[mBitTagList.Count];
            NavigationList.EBTCoilTagAddress = new String[mBitTagList.Count];

            for (int mIndex = 0; mIndex < mBitTagList.Count; mIndex++)
            {
                NavigationList.EBTCoilTagName[mIndex] = ((Galrovik3TagStructure)mBitTagList[mIndex])._TagName;
                NavigationList.EBTCoilTagAddress[mIndex] = "" + ((Galrovik3TagStructure)mBitTagList[mIndex])._TagAddress;
            }

            // With IEC ladder support the all-types list is passed through the validation helper
            // before the animation arrays are sized, so the sizes follow the validated count.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                mAllDataTypesTagList = CommonConstants.IECFlashAnimationTagValidation(mAllDataTypesTagList);
            }


            // Both arrays get the same length, so entry i of each describes the same tag.
            AnimationList._animListTagList = new String[mAllDataTypesTagList.Count];
            String[] mAllDataTypesTagNamesList = new String[mAllDataTypesTagList.Count];

            for (int mIndex = 0; mIndex < mAllDataTypesTagList.Count; mIndex++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // In IEC mode only the tag name is shown, and the separate names array is not
                    // filled.
                    AnimationList._animListTagList[mIndex] = "" + ((Galrovik3TagStructure)mAllDataTypesTagList[mIndex])._TagName;
                }
                else
                {
                    // In the other mode entries read as address followed by the name in brackets.
                    // Example: address "M10" and name "Start" give "M10( Start )", while the names
                    // array holds "Start".
                    AnimationList._animListTagList[mIndex] = "" + ((Galrovik3TagStructure)mAllDataTypesTagList[mIndex])._TagAddress + "( " + ((Galrovik3TagStructure)mAllDataTypesTagList[mIndex])._TagName + " )";
                    mAllDataTypesTagNamesList[mIndex] = "" + ((Galrovik3TagStructure)mAllDataTypesTagList[mIndex])._TagName;
                }
            }
            // Keeps the filtered tag structures in a new list for the show/hide animation, in the
            // same order as the display strings.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(mAllDataTypesTagList);
            // In IEC mode the display list already holds bare names, so it is used as the names
            // list in place of the unfilled names array.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(mAllDataTypesTagNamesList);
        }

        #endregion "Methods"
    }
}

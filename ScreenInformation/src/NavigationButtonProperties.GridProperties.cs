/*
 * Exposes a navigation button's settings to a property grid: the attributes choose each entry's
 * category, editor, converter and visibility, and the setters keep related fields consistent. Each
 * colour is held twice, as an index string for the grid and as a Color. Every read or write also
 * pushes that Color into the matching editor type's ColorEditorColor, so the editor shows the last
 * colour touched. ScreenName and ScreenNumber resolve each other through the parallel
 * ScreenNamesList and ScreenNumbersList, which must be assigned before either setter runs, and the
 * shape ID decides which numbers are allowed. Several setters trim, clamp, fall back or show a
 * modal message instead of rejecting input.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using System.Collections;
using ComponentList;

namespace ScreenInformation
{
    public partial class NavigationButtonProperties
   : ICustomTypeDescriptor
    {
        #region Properties START

        /*****************************Navigaton Button Properties START*******************************/
        [Editor(typeof(NavigationButtonTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscTagName")]
        [Category("Button Properties")]
        [MergablePropertyAttribute(false)]
        public string TagName
        {
            // Looks the value up in BitButtonList.TagName by exact, case-sensitive string compare
            // and takes the address from BitButtonList.TagAddress at the same index, so the two
            // arrays must be parallel. For TagName {"Start","Stop"} and value "Stop", index
            // becomes 1 and the address is TagAddress[1]. With duplicate names the first one wins.
            set
            {
                // -1 marks no match. It stays -1 when no entry equals the value, including when
                // the value is null, because a string never compares equal to null here.
                int index = -1;
                for (int i = 0; i < BitButtonList.TagName.Length; i++)
                {
                    if (BitButtonList.TagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }

                // An unknown tag name takes the name and address of the first list entry, so name
                // and address stay in step; an empty tag list
                // makes GetValue(0) throw.
                if (index == -1)
                {
                    _nbPropTagAddr = BitButtonList.TagAddress.GetValue(0).ToString();
                    _nbPropTagName = BitButtonList.TagName.GetValue(0).ToString();
                }
                else
                {
                    _nbPropTagAddr = BitButtonList.TagAddress.GetValue(index).ToString();
                    // A matched name is stored as the value passed in.
                    _nbPropTagName = value;
                }
                // SelTagName is given the stored name rather than the argument, so after an
                // unknown name it carries the first list entry's name.
                SelTagName = _nbPropTagName;
            }
            // Returns what the setter stored, which for an unknown input is the first list entry's
            // name rather than the text that was entered.
            get { return _nbPropTagName; }
        }


        /// <summary>
        /// The grid edits a string index, and the Color is the real value. The setter resolves the
        /// string through List.GetLineColor and the getter recomputes it through GetColorIndex, so
        /// a string read back is whatever GetColorIndex gives for the stored Color and need not
        /// equal the string that was set.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        [GlobalizedCategoryDescriptor("dscOffTextTopLeftColor")]
        [Editor(typeof(BitButtonOffTextTopLeftColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        public string OffTextTopLeftColor
        {
            set
            {
                // The setter takes a colour index string, stores the resolved Color and primes the
                // shared editor with it so the dropdown shows the current colour.
                System.Drawing.Color lColor = List.GetLineColor(value);
                // The editor colour is set through the editor type itself, so all instances share
                // it and it holds the colour of whichever property was touched last.
                BitButtonOffTextTopLeftColorEditor.ColorEditorColor = lColor;
                // The Color and the index string are both stored from the same input, so the next
                // get returns the index of exactly this Color.
                _nbPropOffTextTopLeftColorValue = lColor;
                _nbPropOffTextTopLeftColor = value;
            }
            get
            {
                // The getter rebuilds the index string from the stored Color, so the string always
                // follows the Color even after OffTextTopLeftColorValue was set directly.
                BitButtonOffTextTopLeftColorEditor.ColorEditorColor = _nbPropOffTextTopLeftColorValue;
                _nbPropOffTextTopLeftColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextTopLeftColorValue).ToString();
                return _nbPropOffTextTopLeftColor;
            }
        }

        /// <summary>
        /// Same string-and-Color pairing as OffTextTopLeftColor, with its own editor type and
        /// fields. Setting OffTextBottomRightColorValue directly changes what this getter returns.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOffTextBottomRightColor")]
        [Category("Appearance - Feedback Tag Off")]

        [Editor(typeof(BitButtonOffTextBottomRightColorEditor),
            typeof(System.Drawing.Design.UITypeEditor))]

        public string OffTextBottomRightColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                BitButtonOffTextBottomRightColorEditor.ColorEditorColor = lColor;
                _nbPropOffTextBottomRightColorValue = lColor;
                _nbPropOffTextBottomRightColor = value;
            }
            get
            {
                BitButtonOffTextBottomRightColorEditor.ColorEditorColor = _nbPropOffTextBottomRightColorValue;
                _nbPropOffTextBottomRightColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextBottomRightColorValue).ToString();
                return _nbPropOffTextBottomRightColor;
            }
        }

        [GlobalizedCategoryDescriptor("dscOffTextFrameWidth")]
        [Category("Appearance - Feedback Tag Off")]

        public byte OffTextFrameWidth
        {
            set
            {
                // A byte is never below 0, so only widths above 16 reset to 0; the same rule
                // applies to FrameWidth.
                if (value > 16 || value < 0)
                    value = 0;
                // Stored widths therefore lie in 0 to 16. For example, 16 is kept, while 17 or 200
                // become 0.
                _nbPropOffTextFrameWidth = value;
            }
            get { return _nbPropOffTextFrameWidth; }
        }

        /// <summary>
        /// Same pairing for the bottom-left off colour. The getter's ColorEditorColor write runs on
        /// every read, so merely displaying the grid updates the editor.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOffTextBottomLeftColor")]
        [Category("Appearance - Feedback Tag Off")]

        [Editor(typeof(BitButtonOffTextBottomLeftColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]

        public string OffTextBottomLeftColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = lColor;
                _nbPropOffTextBottomLeftColorValue = lColor;
                _nbPropOffTextBottomLeftColor = value;
            }
            get
            {
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = _nbPropOffTextBottomLeftColorValue;
                _nbPropOffTextBottomLeftColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextBottomLeftColorValue).ToString();
                return _nbPropOffTextBottomLeftColor;
            }
        }

        /// <summary>
        /// Same pairing for the top-right off colour, with BitButtonOffTextTopRightColorEditor as
        /// the shared editor.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        [GlobalizedCategoryDescriptor("dscoffTextTopRightColor")]
        [Editor(typeof(BitButtonOffTextTopRightColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]

        public string OffTextTopRightColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = lColor;
                _nbPropOffTextTopRightColorValue = lColor;
                _nbPropOffTextTopRightColor = value;
            }
            get
            {

                BitButtonOffTextTopRightColorEditor.ColorEditorColor = _nbPropOffTextTopRightColorValue;
                _nbPropOffTextTopRightColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextTopRightColorValue).ToString();
                return _nbPropOffTextTopRightColor;
            }
        }

        /// <summary>
        /// Text colour of the off state, resolved and kept in step with OffTextColorValue in the
        /// same way as the frame colours.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        [Editor(typeof(BitButtonPropOffTextColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscOffTextColor")]
        public string OffTextColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                BitButtonPropOffTextColorEditor.ColorEditorColor = lColor;
                _nbPropOffTextColorValue = lColor;
                _nbPropOffTextColor = value;
            }
            get
            {
                BitButtonPropOffTextColorEditor.ColorEditorColor = _nbPropOffTextColorValue;
                _nbPropOffTextColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextColorValue).ToString();
                return _nbPropOffTextColor;
            }
        }

        /// <summary>
        /// Background colour of the off state. Its fields use the Bg spelling, and
        /// OffTextBackgroundColorValue reads and writes the same Color field.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOffTextBackgroundColor")]
        [Editor(typeof(BitButtonPropOffTextBGColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance - Feedback Tag Off")]
        public string OffTextBackgroundColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                BitButtonPropOffTextBGColorEditor.ColorEditorColor = lColor;
                _nbPropOffTextBgColorValue = lColor;
                _nbPropOffTextBgColor = value;
            }
            get
            {
                BitButtonPropOffTextBGColorEditor.ColorEditorColor = _nbPropOffTextBgColorValue;
                _nbPropOffTextBgColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextBgColorValue).ToString();
                return _nbPropOffTextBgColor;
            }
        }

        /// <summary>
        /// Pattern colour of the off state, paired with OffTextPatternColorValue through the same
        /// string-to-Color resolution.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        [Editor(typeof(BitButtonPropOffTextPatternColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscOffTextPatternColor")]
        public string OffTextPatternColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                BitButtonPropOffTextPatternColorEditor.ColorEditorColor = lColor;
                _nbPropOffTextPatternColorValue = lColor;
                _nbPropOffTextPatternColor = value;
            }
            get
            {
                BitButtonPropOffTextPatternColorEditor.ColorEditorColor = _nbPropOffTextPatternColorValue;
                _nbPropOffTextPatternColor = ClassList.CommonConstants.GetColorIndex(_nbPropOffTextPatternColorValue).ToString();
                return _nbPropOffTextPatternColor;
            }
        }

        /// <summary>
        /// Unlike the colour properties, the pattern is kept only as a string, with no conversion
        /// or check. Both accessors copy it into the editor's shared BrushValue, so the editor
        /// opens on the current pattern.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOffTextPattern")]
        [Editor(typeof(BitButtonPropOffTextPatternEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance - Feedback Tag Off")]
        public string OffTextPattern
        {
            set
            {
                BitButtonPropOffTextPatternEditor.BrushValue = value;
                _nbPropOffTextPattern = value;
            }
            get
            {
                BitButtonPropOffTextPatternEditor.BrushValue = _nbPropOffTextPattern;
                return _nbPropOffTextPattern;
            }
        }

        /// <summary>
        /// The FrameAlignment converter supplies the choices, but the setter stores any string as
        /// given. RefreshProperties.All makes the grid re-read every property after a change.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscOffTextFrameAlignment")]
        [TypeConverterAttribute(typeof(FrameAlignment))]
        [Category("Appearance - Feedback Tag Off")]
        public string OffTextFrameAlignment
        {
            set
            {
                _nbPropOffTextFrameAlignment = value;
            }
            get
            {
                return _nbPropOffTextFrameAlignment;
            }
        }

        /// <summary>
        /// Off-state border style, stored and returned with no checks. OnTextBorderStyle is the
        /// on-state counterpart.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOffTextBorderStyle")]
        [Category("Appearance - Feedback Tag Off")]
        public ClassList.RectBorderStyle OffTextBorderStyle
        {
            set
            {
                _nbPropOffTextBorder3DStyle = value;
            }
            get
            {
                return _nbPropOffTextBorder3DStyle;
            }
        }
        /// <summary>
        /// The getter relies on a font having been stored first: a null field would throw on the
        /// Unit check, and the setter never stores null.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        [GlobalizedCategoryDescriptor("dscOffTextFont")]
        public System.Drawing.Font OffTextFont
        {
            set
            {
                if (value != null)
                {
                    // Fonts larger than 350 are dropped without notice and the previous font is
                    // kept; null is ignored too.
                    if (value.Size > 350)
                        return;
                    // Sizes up to and including 350 are stored, so 350 is kept and 350.5 is
                    // dropped.
                    _nbPropOffTextFont = value;
                }
            }
            get
            {
                // A font in any unit other than points is rebuilt at the same numeric size in
                // points, so the size shown never changes but its meaning might.
                if (_nbPropOffTextFont.Unit != System.Drawing.GraphicsUnit.Point)
                    _nbPropOffTextFont = new System.Drawing.Font(_nbPropOffTextFont.FontFamily, _nbPropOffTextFont.Size, _nbPropOffTextFont.Style, System.Drawing.GraphicsUnit.Point, _nbPropOffTextFont.GdiCharSet, _nbPropOffTextFont.GdiVerticalFont);
                // The rebuilt font replaces the field, so the conversion happens once and later
                // reads return the same object. For example, a 12-pixel font becomes a 12-point
                // font.
                return _nbPropOffTextFont;
            }
        }

        [GlobalizedCategoryDescriptor("dscOffText")]
        [Editor(typeof(TextEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance - Feedback Tag Off")]
        public string OffText
        {
            set
            {
                // After trimming, text beyond 255 characters is cut with a warning, and an empty
                // result becomes "Off", so OffText is never empty.
                value = _nButtonsWhiteSpaceTrimString.ConvertToString(value);
                    if (value.Length > 255)
                    {
                        // The warning is modal and appears before the cut, so the setter does not
                        // continue until it is closed, and it appears again each time overlong
                        // text is entered.
                        System.Windows.Forms.MessageBox.Show(_NavButtonResMngr.GetString("strOffCharLimit"),
                       "Warning", System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Warning);
                        // Remove(255, Length - 255) keeps exactly the first 255 characters, so a
                        // 300-character value loses its last 45.
                        value = value.Remove(255, value.Length - 255);
                }
                // The default is applied after truncation, so only text that cleans down to
                // nothing becomes "Off".
                if ( value == "")
                    value = System.Convert.ToString("Off");
                _nbPropOffText = value;
            }
            get
            {
                return _nbPropOffText;
            }
        }
        /// <summary>
        /// SimulationConverter offers the values in the grid, but the setter stores whatever string
        /// arrives. RefreshProperties.All refreshes the other rows after a change.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Button Properties")]
        [TypeConverterAttribute(typeof(SimulationConverter))]
        [GlobalizedCategoryDescriptor("dscSimulation")]
        public string Simulation
        {
            set
            {
                _nbPropSimulation = value;
            }
            get
            {
                return _nbPropSimulation;
            }
        }
       
        /// <summary>
        /// Hidden Color twin of OffTextTopLeftColor; getting or setting it also updates the shared
        /// editor's colour.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextTopLeftColorValue
        {
            // Reading also writes the editor colour, so even a read through this hidden property
            // changes what the shared editor shows.
            get
            {
                BitButtonOffTextTopLeftColorEditor.ColorEditorColor = _nbPropOffTextTopLeftColorValue;
                return _nbPropOffTextTopLeftColorValue;
            }
            set
            {
                // Setting this changes OffTextTopLeftColor too, because that getter recomputes its
                // index string from this field.
                BitButtonOffTextTopLeftColorEditor.ColorEditorColor = value;
                _nbPropOffTextTopLeftColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of OffTextBottomRightColor. Writing it changes the index that
        /// OffTextBottomRightColor returns next.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextBottomRightColorValue
        {
            get
            {
                BitButtonOffTextBottomRightColorEditor.ColorEditorColor = _nbPropOffTextBottomRightColorValue;
                return _nbPropOffTextBottomRightColorValue;
            }
            set
            {
                BitButtonOffTextBottomRightColorEditor.ColorEditorColor = value;
                _nbPropOffTextBottomRightColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of OffTextBottomLeftColor, with the same editor update on get and set.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextBottomLeftColorValue
        {
            get
            {
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = _nbPropOffTextBottomLeftColorValue;
                return _nbPropOffTextBottomLeftColorValue;
            }
            set
            {
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = value;
                _nbPropOffTextBottomLeftColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of OffTextTopRightColor. Both share one Color field, so a write here
        /// is what the string getter reports next.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextTopRightColorValue
        {
            get
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = _nbPropOffTextTopRightColorValue;
                return _nbPropOffTextTopRightColorValue;
            }
            set
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = value;
                _nbPropOffTextTopRightColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of OffTextColor. It uses the field that OffTextColor's setter fills
        /// from List.GetLineColor.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextColorValue
        {
            get
            {
                BitButtonPropOffTextColorEditor.ColorEditorColor = _nbPropOffTextColorValue;
                return _nbPropOffTextColorValue;
            }
            set
            {
                BitButtonPropOffTextColorEditor.ColorEditorColor = value;
                _nbPropOffTextColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of OffTextBackgroundColor, backed by the Bg field.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextBackgroundColorValue
        {
            get
            {
                BitButtonPropOffTextBGColorEditor.ColorEditorColor = _nbPropOffTextBgColorValue;
                return _nbPropOffTextBgColorValue;
            }
            set
            {
                BitButtonPropOffTextBGColorEditor.ColorEditorColor = value;
                _nbPropOffTextBgColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of OffTextPatternColor, updating
        /// BitButtonPropOffTextPatternColorEditor on each access.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextPatternColorValue
        {
            get
            {
                BitButtonPropOffTextPatternColorEditor.ColorEditorColor = _nbPropOffTextPatternColorValue;
                return _nbPropOffTextPatternColorValue;
            }
            set
            {
                BitButtonPropOffTextPatternColorEditor.ColorEditorColor = value;
                _nbPropOffTextPatternColorValue = value;
            }
        }
        /// <summary>
        /// Stored verbatim. The FileName getter tests for the exact string "User defined Images",
        /// so a value with other spelling or case does not switch the picture list to browser mode.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscButtonStyle")]

        [Category("Button Properties")]
        [TypeConverterAttribute(typeof(StyleConverterButtonStyles))]
        [RefreshProperties(RefreshProperties.All)]
        public string ButtonStyle
        {
            set
            {
                _nButtonsStyle = value;
            }
            get
            {
                return _nButtonsStyle;
            }
        }
        /// <summary>
        /// Stored verbatim with no check. MergableProperty(false) keeps it off the grid when
        /// several objects are selected together.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTask")]
        [Category("Button Properties")]
        [RefreshProperties(RefreshProperties.All)]
        [MergablePropertyAttribute(false)]
        public string Task
        {
            set
            {
                    _nButtonsTask = value; 
            }
            get
            {
                return _nButtonsTask;
            }
        }

        /// <summary>
        /// Setting the name also sets the screen number, without the range checks and messages that
        /// the ScreenNumber setter applies.
        /// </summary>
        [MergablePropertyAttribute(false)]
        [GlobalizedCategoryDescriptor("dscScreenName1")]
        [Category("Button Properties")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(NavigationNameConverter))]
        public string ScreenName
        {
            set
            {
                // index is declared outside the loop because its final value gives the outcome: a
                // match leaves it at that position, and no match leaves it equal to
                // ScreenNamesList.Count.
                int index;
                int screenNumber = 0;

                // Names are matched by exact string compare; ScreenNamesList and ScreenNumbersList
                // are parallel, so the index found here also selects the number.
                for (index = 0; index < ScreenNamesList.Count; index++)
                {
                    // Convert.ToString lets entries of any type be compared as text. With
                    // duplicate names, the first one fixes the number.
                    if (Convert.ToString(ScreenNamesList[index]) == value)
                    {
                        break;
                    }
                }
                // An unknown name gets a fresh number from GetDefualtNewScreenNumber, raised to 1
                // if that returns 0, so the number is never 0 here before the popup check.
                if (index >= ScreenNamesList.Count)
                {
                    screenNumber = GetDefualtNewScreenNumber();
                    // Convert.ToUInt16 throws if the fresh number is negative or above 65535.
                    // Otherwise 0 becomes 1, and a value such as 12 stays 12.
                    _nButtonsScreenNumber = Convert.ToUInt16((screenNumber == 0) ? (screenNumber + 1) : screenNumber);
                }
                else
                {
                    // The number comes from the same index of ScreenNumbersList, so a numbers list
                    // shorter than the names list makes this throw.
                    _nButtonsScreenNumber = Convert.ToUInt16(ScreenNumbersList[index]);
                }

                // The name is stored as passed, even when it was not found in the list.
                _nButtonsScreenName = value;
                // For a popup button, a resolved number of 1 means no popup was matched, so the
                // name is cleared and the number set to 0, the "no target" value that the
                // ScreenNumber setter also accepts for popups.
                if (_nbShapeID == ClassList.DrawingObjects.NAVIGATION_POPUP)
                {
                    // Example for a popup: an unlisted name with GetDefualtNewScreenNumber
                    // returning 0 gives number 1, which is then cleared to name "" and number 0. A
                    // listed name whose number is 1 is cleared the same way.
                    if (_nButtonsScreenNumber == 1)
                    {
                        _nButtonsScreenName = "";
                        _nButtonsScreenNumber = 0;
                    }
                }
            }
            get
            {
                return _nButtonsScreenName;
            }
        }

        /// <summary>
        /// Changing the number also replaces ScreenName with the name at the same list index. The
        /// shape ID then decides whether the number is accepted or replaced by a fallback.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(NavigationNumberConverter))]
        [GlobalizedCategoryDescriptor("dscScreenNumber1")]
        [MergablePropertyAttribute(false)]
        [Category("Button Properties")]
        public ushort ScreenNumber
        {
            set
            {
                // A number absent from ScreenNumbersList is ignored outright, so the range checks
                // below only ever see numbers that are already in the list.
                if (!ScreenNumbersList.Contains(value))
                    return;

                int index;

                // The first entry whose value converts to the same ushort gives the index, and the
                // name at that index of ScreenNamesList becomes the new ScreenName.
                for (index = 0; index < ScreenNumbersList.Count; index++)
                {
                    if (Convert.ToUInt16(ScreenNumbersList[index]) == value)
                    {
                        break;
                    }
                }

                // A name found in the list is used as is. Otherwise the number becomes a name of
                // the form "Screen" plus the number, such as "Screen42".
                if (index >= ScreenNumbersList.Count)
                    _nButtonsScreenName = "Screen" + value.ToString();
                else
                    _nButtonsScreenName = Convert.ToString(ScreenNamesList[index]);

                // A go-to button accepts only 1 to 64990, and from a screen that is neither ladder
                // nor web it may not target a ladder or web screen; either failure shows a message
                // and falls back to screen 1.
                if (_nbShapeID == ClassList.DrawingObjects.NAVIGATION_GOTO)
                {

                    // Bounds are inclusive: 1 and 64990 pass, while 0 and 65000 fall back.
                    if (value > 64990 || value < 1)
                    {
                        System.Windows.Forms.MessageBox.Show(_NavButtonResMngr.GetString("StrScreenNumberOutofRangeForGOTO"),
                            _NavButtonResMngr.GetString("StrInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        // The fallback is screen 1 with the built name "Screen1", not a name from
                        // ScreenNamesList, so it overwrites the name looked up above.
                        _nButtonsScreenNumber = 1;

                        _nButtonsScreenName = "Screen" + _nButtonsScreenNumber.ToString();
                    }
                    else if ((!ClassList.CommonConstants.IsLadderScreen(ClassList.CommonConstants.iActiveScreenNumber)) && (!ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber)) &&
                             (ClassList.CommonConstants.IsLadderScreen(value) || ClassList.CommonConstants.IsWebScreen(value)))
                    {
                        // The ladder and web checks use the active screen's number from
                        // CommonConstants.iActiveScreenNumber, so the same target can be accepted
                        // or refused depending on which screen is being edited.
                        System.Windows.Forms.MessageBox.Show(_NavButtonResMngr.GetString("StrScreenNumberOutofRangeForGOTO"), _NavButtonResMngr.GetString("StrInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        _nButtonsScreenNumber = 1;

                        _nButtonsScreenName = "Screen" + _nButtonsScreenNumber.ToString();
                    }
                    else
                        _nButtonsScreenNumber = value;
                }
                else if (_nbShapeID == ClassList.DrawingObjects.NAVIGATION_POPUP)
                {
                    // A popup button accepts 65001 to 65534, or 0 for no target; anything else
                    // shows a message and falls back to 65001.
                    if ((value > 65534 || value < 65001) && (value != 0))
                    {
                        // Bounds are inclusive: 65001 and 65534 pass, and 0 passes as no target.
                        // 65000 or 65535 fall back to 65001 with the name "Screen65001".
                        System.Windows.Forms.MessageBox.Show(_NavButtonResMngr.GetString("StrScreenNumberOutofRangeForGOTOPopup"),
                            _NavButtonResMngr.GetString("StrInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        _nButtonsScreenNumber = 65001;

                        _nButtonsScreenName = "Screen" + _nButtonsScreenNumber.ToString();
                    }
                    else
                        _nButtonsScreenNumber = value;
                }
                else
                    _nButtonsScreenNumber = value;
                
            }
            // Returns the last accepted or fallback number. Shape IDs other than go-to and popup
            // take any number present in ScreenNumbersList.
            get
            {
                return _nButtonsScreenNumber;
            }
        }
        /// <summary>
        /// Stored as given. LanguageConverter only offers the choices in the grid.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLanguage")]
        [Category("Appearance")]
        [TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            set
            {
                _nButtonsLanguage = value;
            }
            get
            {
                return _nButtonsLanguage;
            }

        }
        /// <summary>
        /// On-state border style, stored without checks. RefreshProperties.All has the grid re-read
        /// the other rows after a change.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscOnTextBorderStyle")]
        [Category("Appearance - Feedback Tag On")]
        public ClassList.RectBorderStyle OnTextBorderStyle
        {
            set
            {
                _nButtonsBorder3DStyle = value;
            }
            get
            {
                return _nButtonsBorder3DStyle;
            }
        }
        /// <summary>
        /// Must stay the same length and order as ScreenNamesList, because ScreenName and
        /// ScreenNumber both look up by a shared index.
        /// </summary>
        [Browsable(false)]
        public ArrayList ScreenNumbersList
        {
            set
            {
                // The setter stores the list reference, so later changes made through the caller's
                // reference are seen by ScreenName and ScreenNumber.
                _nButtonsScreenNumbersList = value;
            }
            get
            {
                return _nButtonsScreenNumbersList;
            }
        }
        /// <summary>
        /// Read by both screen setters. If it is null, ScreenName throws on its Count, and
        /// ScreenNumber throws when it reads the name at the found index.
        /// </summary>
        [Browsable(false)]
        public ArrayList ScreenNamesList
        {
            set
            {
                _nButtonsScreenNamesList = value;
            }
            get
            {
                return _nButtonsScreenNamesList;
            }
        }
        [Browsable(false)]
        [Category("Security Properties")]
        public byte AccessLevelToShow
        {
            // Security settings have private setters, so they can only be changed from inside this
            // class.
            private set
            {
                _nButtonsAccessLevelToShow = value;
            }
            get
            {
                return _nButtonsAccessLevelToShow;
            }
        }
        /// <summary>
        /// Backed by _nButtonsAccessLevelToEdit. Like the other security settings, it is hidden
        /// from the grid.
        /// </summary>
        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToOperate
        {
            private set
            {
                _nButtonsAccessLevelToEdit = value;
            }
            get
            {
                return _nButtonsAccessLevelToEdit;
            }
        }

        /// <summary>
        /// Hidden from the grid and settable only from inside the class. The value is stored
        /// verbatim as a string.
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        [Category("Security Properties")]
        public string Interlock
        {
            private set
            {
                _nButtonsInterlock = value;
            }
            get
            {
                return _nButtonsInterlock;
            }
        }

        /// <summary>
        /// Hidden interlock tag name. The private setter stores any string, whatever its converter
        /// offers.
        /// </summary>
        [Category("Security Properties")]
        [TypeConverter(typeof(NavButtonInterlockTagListNameConverter))]
        [Browsable(false)]
        public string InterlockTagName
        {
            private set
            {
                _nButtonsInterlockTagName = value;
            }
            get
            {
                return _nButtonsInterlockTagName;
            }
        }
        /// <summary>
        /// Hidden interlock tag address, set privately and stored as given, separately from
        /// InterlockTagName.
        /// </summary>
        [Browsable(false)]
        [Category("Security Properties")]
        [TypeConverter(typeof(NavButtonInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            private set
            {
                _nButtonsInterlockTagAddress = value;
            }
            get
            {
                return _nButtonsInterlockTagAddress;
            }
        }

        /// <summary>
        /// The getter never alters the stored name; only PictureList.IsPictureBrowser changes.
        /// </summary>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscFileName")]
        [Editor(typeof(PictureBrowserEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        public string FileName
        {
            set
            {
                _nButtonsFileName = value;
            }
            get
            {
                // Reading the file name while the style is "User defined Images" switches the
                // picture list into browser mode, so this getter has a side effect.
                if (_nButtonsStyle == "User defined Images")
                {
                    // This getter only ever sets the flag to true; nothing here clears it again.
                    PictureList.IsPictureBrowser = true;
                }
                return _nButtonsFileName;
            }

        }
        /// <summary>
        /// Off-state picture file name, stored verbatim. Unlike FileName, its getter has no side
        /// effect.
        /// </summary>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscFileNameOff")]
        [Editor(typeof(PictureBrowserEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        public string FileNameOff
        {
            set
            {
                _nButtonsOfftextFilename = value;
            }
            get
            {
                return _nButtonsOfftextFilename;
            }
        }
        [GlobalizedCategoryDescriptor("dscFromPictureLibrary")]
        [Category("Button Properties")]
        [Editor(typeof(FromPictureLibraryEditor),
 typeof(System.Drawing.Design.UITypeEditor))]
        public string FromPictureLibrary
        {
            set
            {
                // The new value is stored first so that the condition below tests it. An empty
                // choice skips the fill-in.
                _nButtonsFromPictureLibraryFileName = value;

                // When only the on image is chosen and the off image is still "NoImage.bmp", the
                // off image is filled with the file of the same name from the off-button folder,
                // picked by colour-reverse mode, and only if that file exists.
                if ((_nButtonsFromPictureLibraryFileName != "") && (_nButtonsOfftextPictLibFilename == "NoImage.bmp"))
                {
                    // IsColorReverse selects the mono off-button folder (strFilePathMonoOffButton)
                    // instead of strFilePathOffButton. The two branches are otherwise identical.
                    if (!ClassList.CommonConstants.ProductDataInfo.IsColorReverse)
                    {
                        // Only the last segment after a backslash is kept, so a bare file name
                        // passes through whole.
                        string[] fileNameDetails = _nButtonsFromPictureLibraryFileName.Split('\\');
                        // For "Buttons\Red.bmp" the split yields {"Buttons","Red.bmp"}, and the
                        // last element, "Red.bmp", is kept.
                        string _fileWithExtension = fileNameDetails[fileNameDetails.Length - 1].ToString();

                        // The folder is resolved against the current working directory, so the
                        // result depends on where the process was started.
                        string _dirPath = System.IO.Directory.GetCurrentDirectory();

                        // The path is a plain concatenation of the working directory, the resource
                        // string and the file name, so any separator between them has to come from
                        // the resource string.
                        if (System.IO.File.Exists(_dirPath + _NavButtonResMngr.GetString("strFilePathOffButton") + _fileWithExtension))
                        {
                            // The filled value is a full path built from the working directory,
                            // while the on image keeps the form it was given in.
                            _nButtonsOfftextPictLibFilename = _dirPath + _NavButtonResMngr.GetString("strFilePathOffButton") + _fileWithExtension;
                        }
                    }
                    else
                    {
                        string[] fileNameDetails = _nButtonsFromPictureLibraryFileName.Split('\\');
                        string _fileWithExtension = fileNameDetails[fileNameDetails.Length - 1].ToString();

                        string _dirPath = System.IO.Directory.GetCurrentDirectory();

                        if (System.IO.File.Exists(_dirPath + _NavButtonResMngr.GetString("strFilePathMonoOffButton") + _fileWithExtension))
                        {
                            _nButtonsOfftextPictLibFilename = _dirPath + _NavButtonResMngr.GetString("strFilePathMonoOffButton") + _fileWithExtension;
                        }
                    }
                }
            }
            get
            {
                return _nButtonsFromPictureLibraryFileName;
            }
        }
        [GlobalizedCategoryDescriptor("dscFromPictureLibraryOFF")]
        [Category("Button Properties")]
        [Editor(typeof(FromPictureLibraryEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        public string FromPictureLibraryOFF
        {
            set
            {
                // Stored first so that the test below sees the new off image. An empty value
                // leaves the on image untouched.
                _nButtonsOfftextPictLibFilename = value;

                // Mirror of FromPictureLibrary: choosing an off image while the on image is
                // "NoImage.bmp" fills the on image from the on-button folder, if the same-named
                // file exists there.
                if ((_nButtonsOfftextPictLibFilename != "") && (_nButtonsFromPictureLibraryFileName == "NoImage.bmp"))
                {
                    // The colour-reverse flag chooses between strFilePathOnButton and
                    // strFilePathMonoOnButton, matching the off-button choice in
                    // FromPictureLibrary.
                    if (!ClassList.CommonConstants.ProductDataInfo.IsColorReverse)
                    {
                        string[] fileNameDetails = _nButtonsOfftextPictLibFilename.Split('\\');
                        string _fileWithExtension = fileNameDetails[fileNameDetails.Length - 1].ToString();

                        string _dirPath = System.IO.Directory.GetCurrentDirectory();

                        if (System.IO.File.Exists(_dirPath + _NavButtonResMngr.GetString("strFilePathOnButton") + _fileWithExtension))
                        {
                            // The on image is replaced only when the file exists; otherwise it
                            // stays "NoImage.bmp".
                            _nButtonsFromPictureLibraryFileName = _dirPath + _NavButtonResMngr.GetString("strFilePathOnButton") + _fileWithExtension;
                        }
                    }
                    else
                    {
                        string[] fileNameDetails = _nButtonsOfftextPictLibFilename.Split('\\');
                        string _fileWithExtension = fileNameDetails[fileNameDetails.Length - 1].ToString();

                        string _dirPath = System.IO.Directory.GetCurrentDirectory();

                        if (System.IO.File.Exists(_dirPath + _NavButtonResMngr.GetString("strFilePathMonoOnButton") + _fileWithExtension))
                        {
                            _nButtonsFromPictureLibraryFileName = _dirPath + _NavButtonResMngr.GetString("strFilePathMonoOnButton") + _fileWithExtension;
                        }
                    }
                }
            }
            get
            {
                return _nButtonsOfftextPictLibFilename;
            }
        }


        /// <summary>
        /// On-state top-left colour, edited through NavButtonPropTopLeftColorEditor.
        /// TopLeftColorValue is its hidden Color twin.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOnTextTopLeftColor")]
        [Editor(typeof(NavButtonPropTopLeftColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance - Feedback Tag On")]
        public string TopLeftColor
        {

            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                NavButtonPropTopLeftColorEditor.ColorEditorColor = lColor;
                _nButtonsTopLeftColorValue = lColor;
                // Same pattern as the off-text colours: the index string is kept in step with the
                // Color, and the shared editor is updated on every access.
                _nButtonsTopLeftColor = value; ;
            }
            get
            {
                NavButtonPropTopLeftColorEditor.ColorEditorColor = _nButtonsTopLeftColorValue;
                _nButtonsTopLeftColor  = ClassList.CommonConstants.GetColorIndex(_nButtonsTopLeftColorValue).ToString();
                return _nButtonsTopLeftColor;
            }
        }

        /// <summary>
        /// On-state bottom-right colour, paired with BottomRightColorValue. Reading it through the
        /// grid also sets NavButtonPropBottomRightColorEditor's colour.
        /// </summary>
        [Editor(typeof(NavButtonPropBottomRightColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscOnTextBottomRightColor")]
        [Category("Appearance - Feedback Tag On")]
        public string BottomRightColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                NavButtonPropBottomRightColorEditor.ColorEditorColor = lColor;
                _nButtonsBottomRightColorValue = lColor;
                _nButtonsBottomRightColor = value; ;
            }
            get
            {
                NavButtonPropBottomRightColorEditor.ColorEditorColor = _nButtonsBottomRightColorValue;
                _nButtonsBottomRightColor = ClassList.CommonConstants.GetColorIndex(_nButtonsBottomRightColorValue).ToString();
                return _nButtonsBottomRightColor;
            }
        }
        /// <summary>
        /// Hidden Color twin of TopLeftColor. Writing it changes the index string that TopLeftColor
        /// returns next.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color TopLeftColorValue
        {
            get
            {
                NavButtonPropTopLeftColorEditor.ColorEditorColor = _nButtonsTopLeftColorValue;
                return _nButtonsTopLeftColorValue;
            }
            set
            {
                NavButtonPropTopLeftColorEditor.ColorEditorColor = value;
                _nButtonsTopLeftColorValue = value;
            }
        }
        /// <summary>
        /// Hidden Color twin of BottomRightColor, with the same editor update on get and set.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color BottomRightColorValue
        {
            get
            {
                NavButtonPropBottomRightColorEditor.ColorEditorColor = _nButtonsBottomRightColorValue;
                return _nButtonsBottomRightColorValue;
            }
            set
            {
                NavButtonPropBottomRightColorEditor.ColorEditorColor = value;
                _nButtonsBottomRightColorValue = value;
            }
        }
        /// <summary>
        /// On-state frame width. The stored value lies in 0 to 16, so 12 is kept and 40 becomes 0.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
        [Category("Appearance - Feedback Tag On")]
        public byte FrameWidth
        {
            set
            {
                // A width above 16 resets to 0 rather than being clamped to 16.
                if (value > 16 || value < 0)
                    value = 0;
                _nButtonsFrameWidth = value;
            }
            get
            {
                return _nButtonsFrameWidth;
            }

        }
        /// <summary>
        /// On-state bottom-left colour, resolved through List.GetLineColor on set and rebuilt by
        /// GetColorIndex on get, like the other on-state colours.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOnTextBottomLeftColor")]
        [Category("Appearance - Feedback Tag On")]
        [Editor(typeof(NavButtonPropBottomLeftColorEditor),
        typeof(System.Drawing.Design.UITypeEditor))]

        public string BottomLeftColor
        {
            set
            {
                System.Drawing.Color lColor = List.GetLineColor(value);
                NavButtonPropBottomLeftColorEditor.ColorEditorColor = lColor;
                _nButtonsBottomLeftColorValue = lColor;
                _nButtonsBottomLeftColor = value; ;
            }
            get
            {
                NavButtonPropBottomLeftColorEditor.ColorEditorColor = _nButtonsBottomLeftColorValue;
                _nButtonsBottomLeftColor = ClassList.CommonConstants.GetColorIndex(_nButtonsBottomLeftColorValue).ToString();
                return _nButtonsBottomLeftColor;
            }
        }
        /*****************************Navigaton Button Properties END*******************************/
        #endregion Properties END
    }
}

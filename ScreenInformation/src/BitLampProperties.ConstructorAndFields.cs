/*
 * Sets up the default state of a bit lamp's editable settings and controls which of its property
 * descriptors a property grid shows. Field initializers take their first values from shared static
 * lists for styles, tags, language, interlock, coil and frame alignment. The constructor then
 * fills a font description and eighteen colors from rows of the product color table, and adds
 * string forms of nine of those colors. The two ShowHide methods read the current text of a style
 * descriptor, pick a case by that text, and overwrite entries of _blPropProps with copies of
 * _blPropGlobalizedProps entries that carry new Browsable and serialization attributes. Both find
 * their targets by name through GetShowHideIndex, so _blPropProps must already be allocated and in
 * the same order as _blPropGlobalizedProps before either runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.InteropServices;
  
using System.ComponentModel;
using System.Configuration;

using ClassList;
using System.Windows.Forms.Design;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
    public partial class BitLampProperties : ICustomTypeDescriptor
    {
        //Alarm
        private string _blPropButtonStyle = List._listofButtonStyles[0];
        /// <summary>
        /// Like the other list-based defaults here, this takes element 0 of a static array, so that
        /// array must be non-empty when an instance is created. Field initializers run before the
        /// constructor body, so a missing entry throws during construction, before any constructor
        /// code runs.
        /// </summary>
        private string _blPropLampStyle = List._listofLampStyles[0];
        //off text setup

        private string _blPropTagAddress = SimpleList._simpleListTagAddress[0];
        /// <summary>
        /// The tag name takes element 0 of its own SimpleList array, which is separate from the
        /// address array used for _blPropTagAddress above.
        /// </summary>
        private string _blPropTagName = SimpleList._simpleListTagName[0];

        /// <summary>
        /// This off-state caption holds a fixed literal rather than a list entry, so it does not
        /// depend on any static list being filled.
        /// </summary>
        private string _blPropOffText = "Off";

        private string _blPropLabelText = "Label";
        /// <summary>
        /// The pattern is stored as object holding a boxed int 0. Code that reads it back must
        /// unbox it to int, because unboxing to any other numeric type throws InvalidCastException.
        /// </summary>
        private object _blPropLabelPattern = 0;
        /// <summary>
        /// The language starts at the first entry of the shared language list; a later change to
        /// that list's order changes the default for new instances.
        /// </summary>
        private string _blPropLanguage = List._listofLanguages[0];

        /// <summary>
        /// This stays null until a descriptor array is built. Both ShowHide methods write into it
        /// by index without a null check, so it must hold an entry for every position of
        /// _blPropGlobalizedProps before they are called.
        /// </summary>
        private PropertyDescriptor[] _blPropProps = null;
        private string _blLastCulture = string.Empty;  // need to check and rebuild propertiess when the culture info changes
        // The variable that controls the border style should have global scope
        // since it controls the style of the border that is drawn around an Alarm.
        private RectBorderStyle _blOffTextBorder3DStyle = RectBorderStyle.BDR_RAISEDINNER;
        // The variable that controls the border style should have global scope
        // since it controls the style of the border that is drawn around an Alarm.
        private RectBorderStyle _blOnTextBorder3DStyle = RectBorderStyle.BDR_RAISEDINNER;

        // Create properties for new datatype for interlock in Bit Lamp
        // In case of new created Bit Lamp so AccessLevelToShow and AccessLevelToEdit gets 0 value
        private byte _bwAccessLevelToShow = 0;

        // In case of new created Bit Lamp so AccessLevelToShow and AccessLevelToEdit gets 0 gets 0 value
        private byte _bwAccessLevelToEdit = 0;

        // 2.0.2 Changes
        private string _bwInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// The interlock flag just above uses element 1 of _listOfBoolValues, so that list needs at
        /// least two entries. The interlock tag name here and the address below each take element 0
        /// of their own BitLampList arrays.
        /// </summary>
        private string _bwInterlockTagName = BitLampList.InterlockTagName[0];
        private string _bwInterlockTagAddress = BitLampList.InterlockTagAddress[0];

        // default On State  of frame alignment
        private string _bwOnTextFrameAlignment = List.FrameAlignment[0];

        // default On State of frame width  of frame
        private byte _bwOnTextFrameWidth = 16;

        // default Off State  of frame alignment
        private string _bwOffTextFrameAlignment = List.FrameAlignment[0];

        // default Off State of frame width  of frame
        private byte _bwOffTextFrameWidth = 16;

        // Create a resource manager with its own resource file
        private ResourceManager _blResMngr = new ResourceManager(typeof(BitLampProperties));



        //// Declare private variables
        //// Enable Command Bit Variables
        private string _enableBit = List._listOfBoolValues[0];
        /// <summary>
        /// The field initializer creates a new ShowHideAnimation object for each instance, so every
        /// bit lamp owns its own object and changes to it are not shared.
        /// </summary>
        private ShowHideAnimation _EnableTaskSetBitPropShowHideSelect = new ShowHideAnimation();
        /// <summary>
        /// Both enable flags start at element 0 of _listOfBoolValues, unlike the interlock flag,
        /// which starts at element 1.
        /// </summary>
        private string _SetBitPropShowHide = List._listOfBoolValues[0];
        //// SetBit Variables
        private int _BLTagIndex = 0;
        /// <summary>
        /// The coil tag address and name for the set-bit command both take element 0 of their
        /// lists, which is the same position as the _BLTagIndex default of 0 just above.
        /// </summary>
        private string _setBitEbTagAddress = BitLampList.CoilTagAddress[0];
        private string _setBitEbTagName = BitLampList.CoilTagName[0];


        // initialize the default values
        public BitLampProperties()
        {
            // The LOGFONT, the string converter and the style list are created first, because the
            // lines below write into _blLogFont's fields and the label font is then built from it.
            _blLogFont = new ClassList.CommonConstants.LOGFONT();
            _blPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            _blPropStyleList = new ArrayList();

            // lfHeight of 20 is the only size setting. The other numeric fields are left at zero
            // or set to plain defaults, so width, rotation and style flags stay at their neutral
            // values.
            _blLogFont.lfHeight = 20;

            // In LOGFONT terms, a width of 0 lets the font mapper choose a width that fits the
            // height. Escapement and orientation of 0 mean the text is not rotated.
            _blLogFont.lfWidth = 0;
            _blLogFont.lfEscapement = 0;
            _blLogFont.lfOrientation = 0;
            // A weight of 400 is the regular, non-bold weight in LOGFONT terms; bold would be 700.
            _blLogFont.lfWeight = 400;
            // Italic, underline and strike-out are byte flags, and 0 turns each one off.
            _blLogFont.lfItalic = 0;
            _blLogFont.lfUnderline = 0;
            _blLogFont.lfStrikeOut = 0;
            // lfCharSet gets the numeric value of the System.Runtime.InteropServices CharSet.Auto
            // member, converted to a byte through Convert.ToByte.
            _blLogFont.lfCharSet = System.Convert.ToByte(CharSet.Auto);
            // Output precision, clip precision, quality and pitch-and-family of 0 each select the
            // default behavior for that setting.
            _blLogFont.lfOutPrecision = 0;
            _blLogFont.lfClipPrecision = 0;
            _blLogFont.lfQuality = 0;
            _blLogFont.lfPitchAndFamily = 0;
            // The face name is assigned last among the LOGFONT fields, so the structure is
            // complete before the label font is built from it.
            _blLogFont.lfFaceName = "Arial";

            // The font is built only after every LOGFONT field is set, because ToFont
            // reads the structure once and later changes to _blLogFont do not reach this Font.
            _blPropLabelTextFont = _blLogFont.ToFont();

            //start: On Text Color
            //color at index 0 is black
            int _color_index = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            // GetInitializationColorIndex receives the row count of ColorArray and a requested
            // entry, and its result is used as a row. Columns 0, 1 and 2 of that row become red,
            // green and blue. Color.FromArgb with three arguments gives a fully opaque color and
            // throws ArgumentException if any converted part is outside 0 to 255. This one row
            // supplies the six text and pattern colors that follow.
            _blPropOnTextColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: On Text Color

            //start: On Text Pattern Color
            //color at index 0 is black
            _blPropOnTextPatternColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: On Text Pattern Color


            //start: Off Text Color
            //color at index 0 is black
            _blPropOffTextColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Off Text Color

            //start: Off Text Pattern Color
            //color at index 0 is black
            _blPropOffTextPatternColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Off Text Pattern Color

            //start: Label Text Color
            //color at index 0 is black
            _blPropLabelTextColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Label Text Color

            //start: Label Pattern Color
            //color at index 0 is black
            _blPropLabelPatternColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Label Pattern Color

            //start: On Text Bg Color
            //color at index 26 is white

            _color_index = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            // _color_index was just overwritten, so the three background colors must stay between
            // this reassignment and the next one. Moving any of these blocks past a reassignment
            // would quietly give it a different row's color, with no error.
            _blPropOnTextBgColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: On Text Bg Color

            //start: Off Text Bg Color
            //color at index 26 is white
            _blPropOffTextBgColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Off Text Bg Color

            //start: Label Bg Color
            //color at index 26 is white
            _blPropLabelBgColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Label Bg Color



            //start: Border Color


            //color at index 70 is yellow
            _color_index = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);

            // This row supplies four fields: the top-left and top-right colors for both the on
            // state and the off state.
            _bwOnTextTopLeftColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));

            _bwOnTextTopRightColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));

            // Each off-state copy makes its own FromArgb call. Color is a value type, so changing
            // one of these fields later never affects its on-state twin.
            _bwOffTextTopLeftColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));

            _bwOffTextTopRightColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Border Color


            //start: 3rd Color Code
            //color at index 255 is orange

            _color_index = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);

            // This row supplies the bottom-right and bottom-left colors for both states. Each
            // state therefore takes two corner colors from the previous row and two from this one.
            _bwOnTextBottomRightColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));

            _bwOnTextBottomLeftColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));

            _bwOffTextBottomRightColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));

            _bwOffTextBottomLeftColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: 3rd Color Code



            //start: Border Color

            //color at index 141 is magenta

            _color_index = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 141);

            // This is the last reassignment of _color_index. The single border color comes from
            // this row, so it can differ from every corner color.
            _bwBorderColorValue = Color.FromArgb(System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 0]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 1]),
                System.Convert.ToInt32(ClassList.CommonConstants.ProductDataInfo.ColorArray[_color_index, 2]));
            //end: Border Color


            _blPropOnTextColor = _blPropOnTextColorValue.ToString();
            // The nine color fields that have string twins get them here, after every color value
            // is final. Color.ToString on a color made by FromArgb produces text in the form Color
            // [A=255, R=0, G=0, B=0], not a color name. The corner and border colors get no string
            // copy in this constructor.
            _blPropOnTextPatternColor = _blPropOnTextPatternColorValue.ToString();
            _blPropOffTextColor = _blPropOffTextColorValue.ToString();
            _blPropOffTextPatternColor = _blPropOffTextPatternColorValue.ToString();
            _blPropLabelTextColor = _blPropLabelTextColorValue.ToString();
            _blPropLabelPatternColor = _blPropLabelPatternColorValue.ToString();
            _blPropOnTextBgColor = _blPropOnTextBgColorValue.ToString();
            _blPropOffTextBgColor = _blPropOffTextBgColorValue.ToString();
            _blPropLabelBgColor = _blPropLabelBgColorValue.ToString();
        }

        /// <summary>
        /// Decides whether the Change_Color entry is shown, based on the text value of the
        /// descriptor at pIndex. Only the three image styles can make it browsable. Generic Square,
        /// Circle and Rounded Rectangle always hide it, and any other text leaves _blPropProps
        /// unchanged.
        /// </summary>
        private void ShowHideColorChangeProperties(int pIndex)
        {
            int _blPropGlobalizedPropsIndex;
            // The value is read live through the descriptor, so the result depends on what this
            // instance holds right now. A null property value makes ToString throw
            // NullReferenceException.
            string _blPropGlobalizedPropsPIndexProp = _blPropGlobalizedProps[pIndex].GetValue(this).ToString();

            // Matching uses exact, case-sensitive string comparison, so text that differs in case
            // or spacing matches no case and changes nothing.
            switch (_blPropGlobalizedPropsPIndexProp) {
                case "Generic Square":
                    _blPropGlobalizedPropsIndex = GetShowHideIndex("Change_Color");
                    // TypeDescriptor.CreateProperty copies the base descriptor and adds the given
                    // attributes, which override any Browsable or serialization attribute of the
                    // same type. The base is always the _blPropGlobalizedProps entry, never the
                    // current _blPropProps entry, so repeated calls replace these attributes
                    // instead of stacking them.
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                // Circle and Rounded Rectangle get the same treatment as Generic Square:
                // Change_Color is hidden from the grid and marked Hidden for designer
                // serialization.
                case "Circle":
                case "Rounded Rectangle":
                    _blPropGlobalizedPropsIndex = GetShowHideIndex("Change_Color");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                case "Bitmap":
                case "From Picture Library":
                case "User defined Images":
                    // For image styles, a product that supports two colors always hides
                    // Change_Color, whatever image is chosen. The image-name check below is
                    // reached only when that test is false.
                    if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    {
                        _blPropGlobalizedPropsIndex = GetShowHideIndex("Change_Color");
                        _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else if (SimpleBitLampColorChangeEditor.Color_C != "NoImage.bmp" && SimpleBitLampColorChangeEditor.Color_C != "")
                    {
                        // Change_Color becomes browsable and serialized only when
                        // SimpleBitLampColorChangeEditor.Color_C holds an image name that is
                        // neither empty nor NoImage.bmp. Color_C is read through the type name, so
                        // it is a static value shared by every instance rather than tied to this
                        // lamp.
                        _blPropGlobalizedPropsIndex = GetShowHideIndex("Change_Color");
                        _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                    }
                    else
                    {
                        // An empty name or NoImage.bmp lands here and hides the entry again, so
                        // clearing the image undoes an earlier show.
                        _blPropGlobalizedPropsIndex = GetShowHideIndex("Change_Color");
                        _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    break;
            }
        }

        /// <summary>
        /// Adjusts descriptor visibility for the style text at pIndex. Generic Square shows six
        /// pattern and border-style entries, Circle and Rounded Rectangle hide those same six, and
        /// Bitmap hides fourteen caption, font, color, pattern and border entries. Any other text,
        /// including From Picture Library and User defined Images, matches no case and changes
        /// nothing.
        /// </summary>
        private void ShowHideStyleProperties(int pIndex)
        {
            int _blPropGlobalizedPropsIndex ;
            // As in the color-change method, the live value is turned into text with ToString, so
            // a null property value throws before the switch is reached.
            string _blPropGlobalizedPropsPIndexProp = _blPropGlobalizedProps[pIndex].GetValue(this).ToString();

            switch (_blPropGlobalizedPropsPIndexProp) {
                case "Generic Square":
                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextPatternColor");
                    // Browsable(true) with DesignerSerializationVisibility.Hidden lists the entry
                    // in the grid but stops the designer serializer from writing it. Every
                    // descriptor this method sets uses Hidden, so no branch here turns
                    // serialization on.
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextPattern");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextPattern");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextPatternColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // The two border-style entries belong to the same six-entry set as the
                    // patterns, so they are shown and hidden together with them.
                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextBorderStyle");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextBorderStyle");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                case "Circle":
                case "Rounded Rectangle":
                    // These are the same six names as in the Generic Square branch, now with
                    // Browsable(false), so switching between these shape styles toggles exactly
                    // that set.
                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextPatternColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextPattern");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextPattern");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextPatternColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextBorderStyle");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextBorderStyle");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                case "Bitmap":
                    // Bitmap hides the on and off captions, fonts, text colors, background colors,
                    // patterns, pattern colors and both border styles. Eight of these fourteen
                    // (the captions, fonts, text colors and background colors) are set by no other
                    // branch, so a later call with a shape style leaves them as this branch set
                    // them.
                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnText");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextFont");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextPatternColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextPattern");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextBackgroundColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffText");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextFont");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextPatternColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextPattern");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextBackgroundColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextColor");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OnTextBorderStyle");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    _blPropGlobalizedPropsIndex = GetShowHideIndex("OffTextBorderStyle");
                    _blPropProps[_blPropGlobalizedPropsIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blPropGlobalizedPropsIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
            }
        }

        /// <summary>
        /// Returns the position of the first descriptor whose Name equals pPropertyName, using
        /// case-sensitive ordinal string equality. When no name matches, the loop runs to the end
        /// and returns Count, one past the last valid position. Callers use the result as an index
        /// without checking it, so a misspelled name reaches that out-of-range position.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            // i is declared outside the for statement so that its final value survives the loop
            // and can be returned.
            int i = 0;
            for (; i < _blPropGlobalizedProps.Count; i++) {
            // break stops at the first match, so if two descriptors shared a name, the earlier one
            // would always be the one chosen.
            if (_blPropGlobalizedProps[i].Name == pPropertyName) {
                break;
            }}
            return i;
        }
    }
}

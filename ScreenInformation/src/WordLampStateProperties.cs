/*
 * Presents one word lamp state in a property grid: per-language text, colours, font, limits, frame
 * settings and picture file names. GetProperties routes through HideShowProperties, which builds a
 * globalized descriptor collection once and has ShowHideLampProperties rewrite a parallel
 * descriptor array, hiding or showing properties from the current style, text option, border
 * style, frame alignment and product type. Each colour is kept as a Color and as an index string
 * rebuilt from it on every read, and each colour accessor also writes its editor type's static
 * ColorEditorColor. The rewritten array persists, so a property keeps its last visibility until a
 * later pass changes it.
 */
using System;
using System.Drawing;
using System.Configuration;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// This class provides all the custom proerties of a Word Lamp in
    /// the Type Browser panel
    /// </summary>
    public class WordLampStateProperties : ICustomTypeDescriptor
    {
        #region Attributes

        /// <summary>
        /// Text Color value of Word lamp
        /// </summary>
        private string _wlsPropTextColor;

        /// <summary>
        /// Background Color value of word lamp
        /// </summary>
        private string _wlsPropBgColor;

        /// <summary>
        /// Text ColorValue of WordLamp
        /// </summary>
        private Color _wlsPropTextColorValue;

        /// <summary>
        /// Background  ColorValue of word lamp
        /// </summary>
        private Color _wlsPropBgColorValue;

        /// <summary>
        /// Array representing the message Strings for all languages
        /// </summary>
        private string[] _wlsPropTextVal = new string[9];

        /// <summary>
        /// Lower Limit for Word Lamp
        /// </summary>
        private ushort _wlsPropLowLimit;

        /// <summary>
        /// Higher Limit for Word lamp
        /// </summary>
        private ushort _wlsPropHighLimit;

        /// <summary>
        /// Text To be displayed in Display Text property
        /// </summary>
        private string _wlsPropText = List._listOfBoolValues[1];

        /// <summary>
        /// Style property value of word lamp
        /// </summary>
        private string _wlsPropStyle = List._listofLampStyles[0];

        /// <summary>
        /// Font of word lamp text
        /// </summary>
        private Font _wlsPropTextFont;

        /// <summary>
        /// Font value of word lamp text
        /// </summary>
        private CommonConstants.LOGFONT _wlsPropLogFont;

        /// <summary>
        /// Converter class to remove white spaces from strings
        /// </summary>
        private WhiteSpaceTrimStringConverter _wlsPropWhiteSpaceTrimString;

        /// <summary>
        /// GlobalizedProperties
        /// </summary>
        private PropertyDescriptorCollection _wlsPropGlobalizedProps = null;

        /// <summary>
        /// Array of PropertyDescriptors contains all the properties depending upon selected option
        /// </summary>
        private PropertyDescriptor[] _wlsPropProps = null;

        /// <summary>
        /// The last saved culture.
        /// </summary>
        private string _wlsLastCulture = string.Empty;

        /// <summary>
        /// Converter class to remove white spaces from strings
        /// </summary>
        private WhiteSpaceTrimStringConverter _wlsWhiteSpaceTrimString;

        /// <summary>
        /// Border style of word lamp
        /// </summary>
        private RectBorderStyle _wlsBorderStyle = (RectBorderStyle)(8192);

        /// <summary>
        /// String to Display Text on the DisplayText Property
        /// </summary>
        private string _wlsStateText;

        /// <summary>
        /// index of Current selected Language
        /// </summary>
        private int _wlsLangugeIndex;

        /// <summary>
        /// Top Left Color Of word lamps Frame
        /// </summary>
        private string _wlTopLeftColor;

        /// <summary>
        /// Top left color value of word lamp
        /// </summary>
        private Color _wlTopLeftColorValue;

        /// <summary>
        /// Top right color value of word lamp frame 
        /// </summary>
        private Color _wlTopRightColorValue;

        /// <summary>
        /// Top Right color of word lamp frame 
        /// </summary>
        private string _wlTopRightColor;

        /// <summary>
        /// Bottam left color of word lamp frame
        /// </summary>
        private string _wlBottamLeftColor;

        /// <summary>
        /// Bottam Right color value of word lamp frame 
        /// </summary>
        private Color _wlBottamRightColorValue;

        /// <summary>
        /// Bottam Right color of word lamp frame 
        /// </summary>
        private string _wlBottamRightColor;

        /// <summary>
        /// Bottam left color value of word lamp frame
        /// </summary>
        private Color _wlBottamLeftColorValue;

        /// <summary>
        /// Attribute which Store the value of border color
        /// </summary>
        private Color _wlButtonsBorderColorValue;

        /// <summary>
        /// it refrence the value of border color
        /// </summary>
        private string _wlButtonsBorderColor;

        /// <summary>
        /// FrameWidth width value
        /// </summary>
        private byte _wlFrameWidth = 16;

        /// <summary>
        /// FrameAlligment value
        /// </summary>
        private string _wlFrameAlligment = List.FrameAlignment[0];

        /// <summary>
        /// PictureFileName value
        /// </summary>
        private string _wlPicFileName;

        /// <summary>
        /// FileName
        /// </summary>
        private string _wlFileName;

        /// <summary>
        /// Word Lamp State Resource Manager.This is used to localise the messages of the word lamp state
        /// </summary>
        private ResourceManager _WordLampStateResourceManager = new ResourceManager(typeof(WordLampStateProperties));

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor used to initialize the parameters
        /// </summary>       
        /// <param name="pLowLimit">low Limit</param>
        /// <param name="pHighLimit">high limit</param>
        public WordLampStateProperties(UInt16 pLowLimit, UInt16 pHighLimit)
        {
            // The StateText setter trims through this converter, and the loop at the end of this
            // constructor calls that setter, so the converter must exist before the loop runs.
            // DisplayText trims through the separate _wlsWhiteSpaceTrimString, which is created
            // further down.
            _wlsPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();

            // Each default colour comes from one row of ProductDataInfo.ColorArray:
            // GetInitializationColorIndex gets the row count and a fixed number and returns the
            // row, and columns 0, 1 and 2 of that row become the red, green and blue of an opaque
            // Color. A component outside 0 to 255 would make Color.FromArgb throw
            // ArgumentException. Setting TextBackgroundColorValue also stores the colour in
            // WordLampStatePropertiesBGColorEditor.ColorEditorColor.
            int cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            TextBackgroundColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                        , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                        , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));

            // The row is looked up again for the text colour, and the TextColorValue setter
            // likewise copies the colour into
            // WordLampStatePropertiesTextColorEditor.ColorEditorColor.
            cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            TextColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                          , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                          , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));

            // One row serves both top frame corners: TopRightColorValue below reuses cColorIndex
            // without a new lookup, so the two top corners start out equal, as do the two bottom
            // corners after the next lookup.
            cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            TopLeftColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));

            // Assigning through the property also sets
            // WordButtonStatOnTextTopRightColorEditor.ColorEditorColor, so after this constructor
            // each editor's static colour holds this new object's default.
            TopRightColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));

            // The bottom corners get their own lookup, with a different fixed number from the one
            // used for the top corners.
            cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            BottamLeftColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                              , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                              , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));

            BottamRightColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));

            // The border colour is looked up with the same arguments as the text colour at the
            // start. The frame colour strings are not set here; their getters derive them from
            // these Color values when first read.
            cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            BorderColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                                 , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                                 , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));


            //Assigning The Color Values in the Form of String
            StateTextBackgroundColor = CommonConstants.GetColorIndex(TextBackgroundColorValue).ToString();
            // These setters run the index string through List.GetLineColor and overwrite the Color
            // fields with the result, so text and background colours end as the round trip of
            // their table Color through GetColorIndex and GetLineColor, while the frame and border
            // colours keep the Color read from the table.
            StateTextColor = CommonConstants.GetColorIndex(TextColorValue).ToString();
            //Getting the Limits
            LowLimit = pLowLimit;
            // Both limits are stored as passed, without comparing one to the other or checking any
            // range beyond that of ushort.
            HighLimit = pHighLimit;

            // _wlsPropLogFont is filled field by field and keeps these values for the life of the
            // object; the copy constructor carries it over, but the text font itself is set
            // separately below.
            _wlsPropLogFont = new CommonConstants.LOGFONT();

            _wlsPropLogFont.lfHeight = 12;
            _wlsPropLogFont.lfWidth = 0;
            _wlsPropLogFont.lfEscapement = 0;
            _wlsPropLogFont.lfOrientation = 0;
            _wlsPropLogFont.lfWeight = 400;
            _wlsPropLogFont.lfItalic = 0;
            _wlsPropLogFont.lfUnderline = 0;
            _wlsPropLogFont.lfStrikeOut = 0;
            _wlsPropLogFont.lfCharSet = Convert.ToByte(129);
            _wlsPropLogFont.lfOutPrecision = 0;
            _wlsPropLogFont.lfClipPrecision = 0;
            _wlsPropLogFont.lfQuality = 0;
            _wlsPropLogFont.lfPitchAndFamily = 0;
            // Both picture properties start with the same file name; FileName and
            // OnPictureFileName are separate fields, so changing one leaves the other as it was.
            _wlPicFileName = "NoImage.bmp";
            _wlFileName = "NoImage.bmp";
            // The face name is assigned last, right before ToFont reads the structure.
            _wlsPropLogFont.lfFaceName = "Arial";
            // ToFont builds a Font from the LOGFONT just filled.
            _wlsPropTextFont = _wlsPropLogFont.ToFont();
            // This replaces the Font that ToFont produced one line earlier, so the state text
            // starts as Arial at 12 points, the unit used by the Font(string, float) constructor,
            // whatever the LOGFONT fields hold.
            _wlsPropTextFont = new Font("Arial", 12);

            _wlsWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();

            //Default Text Value for Word Lamp state
            for (int i = 0; i < 9; i++)
            {
                // All nine language slots get the same default text, and each pass also sets
                // StateText, whose setter writes that text into the slot at
                // WordWizardList.SelectedLanguageIndex and into _wlsStateText. That index must be
                // 0 to 8 here or the array write throws. After the loop every slot and StateText
                // read "Word Lamp".
                TextVal[i] = "Word Lamp";
                StateText = TextVal[i];
            }
        }//end WordLampStateProperties(UInt16 pLowLimit,UInt16 pHighLimit)

        /// <summary>
        /// Copy constructor which takes another WordLampStateProperties parameter
        /// </summary>
        /// <param name="pobjWrButtonLampProperties"></param>
        public WordLampStateProperties(WordLampStateProperties pobjWrButtonLampProperties)
        {
            // The copy assigns fields directly rather than through property setters, so the static
            // ColorEditorColor values on the editor types are left alone. Reference-typed fields
            // are shared with the source, not cloned: the globalized descriptor collection, the
            // Font, both trim converters and the strings.
            _wlsBorderStyle = pobjWrButtonLampProperties._wlsBorderStyle;
            _wlsLangugeIndex = pobjWrButtonLampProperties._wlsLangugeIndex;
            _wlsLastCulture = pobjWrButtonLampProperties._wlsLastCulture;
            _wlsPropBgColor = pobjWrButtonLampProperties._wlsPropBgColor;
            _wlsPropBgColorValue = pobjWrButtonLampProperties._wlsPropBgColorValue;
            // With this collection already set, HideShowProperties on the copy skips its build
            // step and reuses the source's descriptors, including whatever culture wrapping they
            // got.
            _wlsPropGlobalizedProps = pobjWrButtonLampProperties._wlsPropGlobalizedProps;
            _wlsPropHighLimit = pobjWrButtonLampProperties._wlsPropHighLimit;
            _wlsPropLogFont = pobjWrButtonLampProperties._wlsPropLogFont;
            _wlsPropLowLimit = pobjWrButtonLampProperties._wlsPropLowLimit;
            // The descriptor array gets new storage of the same length, so later slot replacements
            // by the show/hide passes on one object do not appear in the other, although the
            // descriptor objects placed in it start out the same ones. A null array stays null,
            // and the copy then builds its own on its first GetProperties call.
            if (pobjWrButtonLampProperties._wlsPropProps != null)
            {
                _wlsPropProps = new PropertyDescriptor[pobjWrButtonLampProperties._wlsPropProps.Length];
                for (int cIndex = 0; cIndex < pobjWrButtonLampProperties._wlsPropProps.Length; cIndex++)
                {
                    // SetValue and GetValue move one descriptor reference per slot, index for
                    // index, so the new array starts in the same order as the source's.
                    _wlsPropProps.SetValue(pobjWrButtonLampProperties._wlsPropProps.GetValue(cIndex), cIndex);
                }
            }

            // The style and DisplayText option are copied directly, so the copy's next
            // GetProperties pass reads the same inputs as the source's.
            _wlsPropStyle = pobjWrButtonLampProperties._wlsPropStyle;
            _wlsPropText = pobjWrButtonLampProperties._wlsPropText;
            _wlsPropTextColor = pobjWrButtonLampProperties._wlsPropTextColor;
            _wlsPropTextColorValue = pobjWrButtonLampProperties._wlsPropTextColorValue;
            // The Font object is shared; each StateFont read on either object replaces only that
            // object's field with a newly built Font.
            _wlsPropTextFont = pobjWrButtonLampProperties._wlsPropTextFont;
            _wlFrameWidth = pobjWrButtonLampProperties._wlFrameWidth;
            _wlFrameAlligment = pobjWrButtonLampProperties._wlFrameAlligment;
            _wlBottamLeftColor = pobjWrButtonLampProperties._wlBottamLeftColor;
            _wlBottamLeftColorValue = pobjWrButtonLampProperties._wlBottamLeftColorValue;
            _wlBottamRightColor = pobjWrButtonLampProperties._wlBottamRightColor;
            _wlBottamRightColorValue = pobjWrButtonLampProperties._wlBottamRightColorValue;
            _wlTopLeftColor = pobjWrButtonLampProperties._wlTopLeftColor;
            _wlTopLeftColorValue = pobjWrButtonLampProperties._wlTopLeftColorValue;
            _wlTopRightColor = pobjWrButtonLampProperties._wlTopRightColor;
            _wlTopRightColorValue = pobjWrButtonLampProperties._wlTopRightColorValue;
            _wlButtonsBorderColor = pobjWrButtonLampProperties._wlButtonsBorderColor;
            _wlButtonsBorderColorValue = pobjWrButtonLampProperties._wlButtonsBorderColorValue;
            // The copy points at the same picture files as the source.
            _wlFileName = pobjWrButtonLampProperties._wlFileName;
            _wlPicFileName = pobjWrButtonLampProperties._wlPicFileName;
            // The frame colour values are set here to the same defaults the first constructor
            // uses and then taken from the source again. The copied colour index strings are kept,
            // but each colour property getter rebuilds its string from the Color value.
            int cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _wlTopLeftColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                            , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                            , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));
            _wlTopRightColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));
            cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _wlBottamLeftColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                              , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                              , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));
            _wlBottamRightColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                                , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));
            cColorIndex = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _wlButtonsBorderColorValue = Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 0])
                                                       , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 1])
                                                       , Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[cColorIndex, 2]));
            _wlTopLeftColorValue = pobjWrButtonLampProperties._wlTopLeftColorValue;
            _wlTopRightColorValue = pobjWrButtonLampProperties._wlTopRightColorValue;
            _wlBottamLeftColorValue = pobjWrButtonLampProperties._wlBottamLeftColorValue;
            _wlBottamRightColorValue = pobjWrButtonLampProperties._wlBottamRightColorValue;
            _wlButtonsBorderColorValue = pobjWrButtonLampProperties._wlButtonsBorderColorValue;
            // The loop bound comes from the source's array but the writes go into this object's
            // own array, which the field initializer makes nine long, so the source's TextVal must
            // be at most nine long. Each element is copied, so the two objects then hold separate
            // arrays with the same texts.
            for (int nCounter = 0; nCounter < pobjWrButtonLampProperties._wlsPropTextVal.Length; nCounter++)
            {
                _wlsPropTextVal.SetValue(pobjWrButtonLampProperties._wlsPropTextVal.GetValue(nCounter), nCounter);
            }
            _wlsPropWhiteSpaceTrimString = pobjWrButtonLampProperties._wlsPropWhiteSpaceTrimString;
            // The current state text is copied directly rather than re-read from a language slot,
            // so it keeps the source's value even where that differs from the slot at the selected
            // language.
            _wlsStateText = pobjWrButtonLampProperties._wlsStateText;
            _wlsWhiteSpaceTrimString = pobjWrButtonLampProperties._wlsWhiteSpaceTrimString;
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Method which handle All thecustom property Type Conversion.
        /// It gets invoked by the Custom type descriptor when requires any Property.
        /// </summary>
        /// <param name="_pBaseProps">Current Property descriptor</param>
        /// <returns>current Property descriptor</returns>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection _pBaseProps)
        {
            // The globalized collection is built only when null, which is the first call on a new
            // object; after that, and on a copy that took over its source's collection, the
            // incoming properties are ignored. The attribute filter used by that first call
            // therefore fixes which descriptors the collection holds for good.
            if (_wlsPropGlobalizedProps == null)
            {
                _wlsPropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor _pd in _pBaseProps)
                {
                    // A descriptor is wrapped in GlobalizedPropertyDescriptor, given the stored
                    // _wlsLastCulture name, when that name differs from the current thread's UI
                    // culture name; when they match, the base descriptor is added unchanged.
                    if (_wlsLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _wlsPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(_pd, _wlsLastCulture));
                    else
                        _wlsPropGlobalizedProps.Add(_pd);
                }
            }

            // The show/hide pass runs on every call, not only when the collection is built,
            // because it reads current values such as the style, DisplayText, border style and
            // frame alignment, which change between grid refreshes.
            ShowHideLampProperties();
            // The culture name is recorded after the pass; it is read only while the collection is
            // being built, so a later culture change does not rewrap descriptors already in it.
            _wlsLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // The array stays null only when none of DisplayText, StateButtonStyle or
            // StateBorderStyle has been found, and then the collection is returned as built;
            // otherwise a new PropertyDescriptorCollection is made from the array, carrying the
            // replaced descriptors.
            if (_wlsPropProps == null)
                return _wlsPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_wlsPropProps);
        }

        /// <summary>
        /// based on the Product  it shows or hides the attributes of the Control
        /// </summary>
        private void ShowHideLampProperties()
        {
            // Acts only at entries named DisplayText, StateButtonStyle or StateBorderStyle. Each
            // such entry runs the frame pass, the picture pass and the StateBorderStyle rule, so
            // with all three present those run three times per call, and order matters. Example:
            // with the text option off and the style "User defined Images", the text pass shows
            // DisplayText and the style pass hides it, so DisplayText ends hidden if
            // StateButtonStyle comes after DisplayText in the collection and browsable if it comes
            // before.
            int cShowHideIndex = 0;

            bool _blnIsTextandGraphicProduct = false;

            // The product check is made once per call and reused for every matching entry.
            _blnIsTextandGraphicProduct = CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID);
            // Names are compared with the string == operator, which is ordinal and case-sensitive,
            // so each name must match the property name exactly.
            for (int cIndex = 0; cIndex < _wlsPropGlobalizedProps.Count; cIndex++)
            {
                // Entries with any other name are passed over without changing a slot.
                if (_wlsPropGlobalizedProps[cIndex].Name == "DisplayText" ||
                   _wlsPropGlobalizedProps[cIndex].Name == "StateButtonStyle" ||
                   _wlsPropGlobalizedProps[cIndex].Name == "StateBorderStyle")
                {
                    // The array is created on first need as a copy of the globalized descriptors,
                    // so an index from GetShowHideIndex points at the same property in both. It is
                    // kept afterwards, and a slot changes only when a pass replaces it.
                    if (_wlsPropProps == null)
                    {
                        _wlsPropProps = new PropertyDescriptor[_wlsPropGlobalizedProps.Count];
                        // CopyTo fills the array from position 0 in collection order, which is
                        // what GetShowHideIndex relies on when it searches the collection and the
                        // result indexes the array.
                        _wlsPropGlobalizedProps.CopyTo(_wlsPropProps, 0);
                    }
                    // The StateButtonStyle entry adds only the style pass, which hides the text
                    // properties for "User defined Images" and does nothing for other styles.
                    if (_wlsPropGlobalizedProps[cIndex].Name == "StateButtonStyle")
                    {
                        //Shows Or Hides dynamically  StateIndications Properties            
                        ShowHideStyleProperties(cIndex);
                    }
                    // At the DisplayText entry the text pass runs first, then every frame property
                    // and StateBorderStyle is hidden; the frame pass and the border rule that
                    // follow this block may make them browsable again for Generic Square.
                    if (_wlsPropGlobalizedProps[cIndex].Name == "DisplayText")
                    {
                        //Shows Or Hides dynamically Text Properties
                        ShowHideTextProperties(cIndex);
                        // Hides Or Shows dynamically TopLeftColor Property
                        cShowHideIndex = GetShowHideIndex("TopLeftColor");
                        // TypeDescriptor.CreateProperty builds a new descriptor from the
                        // unmodified one in _wlsPropGlobalizedProps, with the given attributes
                        // taking the place of existing ones of the same type, so the result never
                        // depends on what the slot held from an earlier pass.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically BottamRightColor Property
                        cShowHideIndex = GetShowHideIndex("BottamRightColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        //Hides Or Shows dynamically FrameAlligment Property
                        cShowHideIndex = GetShowHideIndex("FrameAlligment");
                        // Frame alignment and width are hidden with the corner colours; for
                        // Generic Square with the Window2005 border, ShowHideFrameProperty makes
                        // them browsable again straight after this block.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically FrameWidth Property
                        cShowHideIndex = GetShowHideIndex("FrameWidth");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically  BorderColor Property
                        cShowHideIndex = GetShowHideIndex("BorderColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically TopRightColor Property
                        cShowHideIndex = GetShowHideIndex("TopRightColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically BottamLeftColor Property
                        cShowHideIndex = GetShowHideIndex("BottamLeftColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically StateBorderStyle Property
                        cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                        // StateBorderStyle is hidden here as well, and the border rule after the
                        // picture pass sets its final state for this entry.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                        //Hides Or Shows dynamically FileName Property
                        cShowHideIndex = GetShowHideIndex("FileName");
                        // FileName and OnPictureFileName are hidden but keep
                        // DesignerSerializationVisibility.Visible, unlike every other property
                        // this class hides; the picture pass that runs next shows FileName again
                        // for "User defined Images" and OnPictureFileName for "From Picture
                        // Library".
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

                      

                        //Hides Or Shows dynamically OnPictureFileName Property
                        cShowHideIndex = GetShowHideIndex("OnPictureFileName");
                        // OnPictureFileName is hidden here too; only the library style brings it
                        // back.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                    }
                    // Frame properties
                    ShowHideFrameProperty(cIndex);

                    // To Show hide Picture Properties
                    ShowHidePictureProperties(cIndex);
                    
                    // This rule runs after the frame and picture passes and so decides
                    // StateBorderStyle for the entry: hidden on text-and-graphics products even
                    // where the frame pass showed it for Generic Square, otherwise browsable only
                    // for Generic Square. For the two picture styles it agrees with the hide the
                    // picture pass already made.
                    if (_blnIsTextandGraphicProduct)
                    {
                        // Hides Or Shows dynamically StateBorderStyle Property
                        cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)); 
                    }
                    else
                    {
                        // StateButtonStyle returns the same _wlsPropStyle field that the frame and
                        // picture passes read directly, so all three see one value.
                        if (StateButtonStyle == "Generic Square")
                        {
                            cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                            // Generic Square on a product without text and graphics is the one
                            // case where the border style stays browsable.
                            _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            // Hides Or Shows dynamically StateBorderStyle Property
                            cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                             _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex],
                                                                        new BrowsableAttribute(false),
                                                                         new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                }
            }//end for
        }

        /// <summary>
        /// Borderstyle and ImagePath are visible accordingly Unvisible 
        /// defenetly held Of Style Property 
        /// </summary>
        /// <param name="_pIndex">current Application</param>
        private void ShowHideStyleProperties(int _pIndex)
        {
            int cShowHideIndex;
            // The style is read through the descriptor at _pIndex, which returns StateButtonStyle;
            // a null style would make ToString throw NullReferenceException.
            string pStyle = _wlsPropGlobalizedProps[_pIndex].GetValue(this).ToString();
            // Only "User defined Images" changes anything, hiding DisplayText, TextVal,
            // StateTextColor, StateTextBackgroundColor and StateFont; "Generic Square" and any
            // other style leave every slot as it was. StateText is not touched here.
            switch (pStyle)
            {
                case "Generic Square":
                    break;
                case "User defined Images":
                    //Hides Or Shows dynamically DisplayText Property
                    cShowHideIndex = GetShowHideIndex("DisplayText");
                    // Each slot is rebuilt from the globalized descriptor with Browsable false, so
                    // the grid leaves the property out while its value stays reachable through the
                    // descriptor.
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    //Hides Or Shows dynamically TextVal Property
                    cShowHideIndex = GetShowHideIndex("TextVal");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    //Hides Or Shows dynamically TextColor Property
                    cShowHideIndex = GetShowHideIndex("StateTextColor");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    //Hides Or Shows dynamically TextBackgroundColor Property
                    cShowHideIndex = GetShowHideIndex("StateTextBackgroundColor");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    //Hides Or Shows dynamically Font Property
                    cShowHideIndex = GetShowHideIndex("StateFont");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    break;
            }
        }

        /// <summary>
        /// Borderstyle and ImagePath are visible accordingly Unvisible 
        /// depends On UseTextAndGraphics of  Text Held
        /// </summary>
        /// <param name="_pIndex">current Application</param>
        private void ShowHideTextProperties(int _pIndex)
        {
            // The DisplayText value picks the branch, then the style picks which text properties
            // show; StateText is set only in the first branch, so in the other it keeps whatever
            // an earlier pass gave it.
            int cShowHideIndex;
            // The text option is compared as strings with the list entry at position
            // BoolValues.Yes.
            if (Convert.ToString(_wlsPropGlobalizedProps[_pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Yes))))
            {
                // With the text option on, the three shape styles make the five text properties
                // browsable, "User defined Images" hides them and TextVal, and any other style,
                // such as "From Picture Library", changes nothing in this method.
                switch (StateButtonStyle)
                {
                    case "Generic Square":
                    case "Circle":
                    case "Rounded Rectangle":

                        //Hides Or Shows dynamically TextColor Property
                        cShowHideIndex = GetShowHideIndex("StateTextColor");
                        // These slots keep serialization hidden even while browsable, so only
                        // their browsability follows the style.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                   , new BrowsableAttribute(true)
                                                                   , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically Font Property
                        cShowHideIndex = GetShowHideIndex("StateFont");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically Text Color Property
                        cShowHideIndex = GetShowHideIndex("StateTextBackgroundColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(true)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically DisplayText Property
                        cShowHideIndex = GetShowHideIndex("DisplayText");
                        // DisplayText itself stays browsable for the shape styles, so the text
                        // option can still be changed from the grid.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(true)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically StateText Property
                        cShowHideIndex = GetShowHideIndex("StateText");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(true)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;


                    // TextVal is hidden here, while the shape styles above leave its slot as an
                    // earlier pass set it.
                    case "User defined Images":
                        //Hides Or Shows dynamically TextVal Property
                        cShowHideIndex = GetShowHideIndex("TextVal");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically TextColor Property
                        cShowHideIndex = GetShowHideIndex("StateTextColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(false)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically Font Property
                        cShowHideIndex = GetShowHideIndex("StateFont");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                      , new BrowsableAttribute(false)
                                                                      , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically TextBackgroundColor Property
                        cShowHideIndex = GetShowHideIndex("StateTextBackgroundColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(false)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically DisplayText Property
                        cShowHideIndex = GetShowHideIndex("DisplayText");
                        // For user-defined images DisplayText is hidden as well, so the grid
                        // offers no text option while this style is chosen.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(false)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically StateText Property
                        cShowHideIndex = GetShowHideIndex("StateText");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                     , new BrowsableAttribute(false)
                                                                     , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                }
            }
            else
            {
                //Hides Or Shows dynamically TextVal Property
                cShowHideIndex = GetShowHideIndex("TextVal");
                // With the text option off, TextVal, StateTextColor and StateFont are hidden while
                // StateTextBackgroundColor and DisplayText stay browsable, so the option can be
                // switched back on.
                _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                            , new BrowsableAttribute(false)
                                                            , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //Hides Or Shows dynamically TextColor Property
                cShowHideIndex = GetShowHideIndex("StateTextColor");
                _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //Hides Or Shows dynamically Font Property
                cShowHideIndex = GetShowHideIndex("StateFont");
                _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                            , new BrowsableAttribute(false)
                                                            , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //Hides Or Shows dynamically TextBackgroundColor Property
                cShowHideIndex = GetShowHideIndex("StateTextBackgroundColor");
                _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                            , new BrowsableAttribute(true)
                                                            , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //Hides Or Shows dynamically DisplayText Property
                cShowHideIndex = GetShowHideIndex("DisplayText");
                _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                            , new BrowsableAttribute(true)
                                                            , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }//End ShowHideTextProperties

        /// <summary>
        /// Funtion to get the index of the Property depends on current selection
        /// </summary>
        /// <param name="_pPropertyName">Propertyname</param>
        /// <returns>index</returns>
        private int GetShowHideIndex(string _pPropertyName)
        {
            // Linear search by name over the globalized collection, returning the first match. If
            // the name is absent the loop ends at Count, one past the last slot of _wlsPropProps,
            // so every name passed in must belong to a property the collection holds. Example:
            // with 20 descriptors and "FileName" at position 18, the result is 18.
            int cShowHideIndex = 0;
            for (; cShowHideIndex < _wlsPropGlobalizedProps.Count; cShowHideIndex++)
            {
                if (_wlsPropGlobalizedProps[cShowHideIndex].Name == _pPropertyName)
                {
                    break;
                }
            }
            return cShowHideIndex;
        }

        /// <summary>
        /// Based on the State ButtonStyle visibility of the property depends 
        /// On the within borderstyles and  Picture Properties
        /// </summary>
        /// <param name="_pindex">Current Index of Property Descriptor</param>
        private void ShowHideFrameProperty(int _pindex)
        {
            // Frame properties are made browsable only here, and only for the Generic Square style
            // with the Window2005 border; for any other style or border the method leaves the
            // slots alone, so the hides from the DisplayText block stand.
            int cShowHideIndex = 0;
            if (_wlsPropStyle == "Generic Square")
            {
                // Hides Or Shows dynamically StateBorderStyle Property
                cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                // StateBorderStyle is shown for Generic Square here, though the border rule in
                // ShowHideLampProperties runs afterwards and hides it again on text-and-graphics
                // products.
                _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                            , new BrowsableAttribute(true)
                                                            , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Only the Window2005 border exposes the frame settings; the alignment test inside
                // decides between showing two corner colours and four.
                if (_wlsBorderStyle == RectBorderStyle.Window2005)
                {
                    // Frame Allignment is Exterior and top Left (default seeting) then we need to hide TopRightColor and BottamLeftColor Properties
                    if (_wlFrameAlligment == List.FrameAlignment[0])
                    {
                        //Hides Or Shows dynamically TopLeftColor Property
                        cShowHideIndex = GetShowHideIndex("TopLeftColor");
                        // These five properties are the ones browsable under the default
                        // alignment.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically BottamRightColor Property
                        cShowHideIndex = GetShowHideIndex("BottamRightColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically FrameAlligment Property
                        cShowHideIndex = GetShowHideIndex("FrameAlligment");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        
                        //Hides Or Shows dynamically FrameWidth Property
                        cShowHideIndex = GetShowHideIndex("FrameWidth");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                       
                        //Hides Or Shows dynamically  BorderColor Property
                        cShowHideIndex = GetShowHideIndex("BorderColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically TopRightColor Property
                        cShowHideIndex = GetShowHideIndex("TopRightColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically BottamLeftColor Property
                        cShowHideIndex = GetShowHideIndex("BottamLeftColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                   , new BrowsableAttribute(false)
                                                                   , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        
                    }
                    else
                    {
                        //Hides Or Shows dynamically TopLeftColor Property
                        cShowHideIndex = GetShowHideIndex("TopLeftColor");
                        // Any other alignment shows all seven frame properties, including the
                        // top-right and bottom-left colours that the default alignment hides.
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically BottamRightColor Property
                        cShowHideIndex = GetShowHideIndex("BottamRightColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(false)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically FrameAlligment Property
                        cShowHideIndex = GetShowHideIndex("FrameAlligment");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically FrameWidth Property
                        cShowHideIndex = GetShowHideIndex("FrameWidth");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically  BorderColor Property
                        cShowHideIndex = GetShowHideIndex("BorderColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically TopRightColor Property
                        cShowHideIndex = GetShowHideIndex("TopRightColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hides Or Shows dynamically BottamLeftColor Property
                        cShowHideIndex = GetShowHideIndex("BottamLeftColor");
                        _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                    , new BrowsableAttribute(true)
                                                                    , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
            }
        }
        /// <summary>
        /// Based on the state Button style propertyvisibility of the property depends 
        /// On the within borderstyles and  Picture Properties
        /// </summary>
        /// <param name="_pindex">Current Index of Property Descriptor</param>
        private void ShowHidePictureProperties(int _pindex)
        {
            // Makes the picture file property for the current style browsable, FileName for "User
            // defined Images" and OnPictureFileName for "From Picture Library", both keeping
            // serialization visible. The library style also hides every text property, StateText
            // included, which the style pass does not do; other styles leave the slots as they
            // are.
            int cShowHideIndex = 0;
            
            
                if (_wlsPropStyle == "User defined Images")
                {
                    //Hides Or Shows dynamically FileName Property
                    cShowHideIndex = GetShowHideIndex("FileName");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(true)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


                    //Hides Or Shows dynamically StateBorderStyle Property
                    cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                    // StateBorderStyle is hidden for user-defined images; the border rule that
                    // runs after this pass reaches the same result for this style.
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else if (_wlsPropStyle == "From Picture Library")
                {
                    //Hides Or Shows dynamically OnPictureFileName Property
                    cShowHideIndex = GetShowHideIndex("OnPictureFileName");
                    // For the library style the picture is chosen through OnPictureFileName, whose
                    // editor is FromPictureLibraryEditor.
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(true)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

                    // Hides Or Shows dynamically StateBorderStyle Property
                    cShowHideIndex = GetShowHideIndex("StateBorderStyle");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // Hides Or Shows dynamically TextVal 
                    cShowHideIndex = GetShowHideIndex("TextVal");
                    // TextVal and every text property are hidden for the library style, so no text
                    // settings show alongside a library picture.
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    //Hides Or Shows dynamically StateTextColor Property
                    cShowHideIndex = GetShowHideIndex("StateTextColor");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    //Hides Or Shows dynamically StateFont Property
                    cShowHideIndex = GetShowHideIndex("StateFont");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // Hides Or Shows dynamically StateTextBackgroundColor
                    cShowHideIndex = GetShowHideIndex("StateTextBackgroundColor");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // Hides Or Shows dynamically DisplayText
                    cShowHideIndex = GetShowHideIndex("DisplayText");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // Hides Or Shows dynamically StateText
                    cShowHideIndex = GetShowHideIndex("StateText");
                    _wlsPropProps[cShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _wlsPropGlobalizedProps[cShowHideIndex]
                                                                , new BrowsableAttribute(false)
                                                                , new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            
        }

        #endregion Private Methods

        #region Custom Properties For State Tab

        /// <summary>
        ///Represents the string INTO the Arraylist of display text for the word lamp setup
        /// This is later used to set to state text
        /// </summary>
        [Category("State Properties"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscDisplayText")]
        public string DisplayText
        {
            get
            {
                return _wlsPropText;
            }
            set
            {
                // The setter trims whitespace through _wlsWhiteSpaceTrimString and caps the length
                // at 255. RefreshProperties.All makes the grid query the properties again after a
                // change, which reruns the text pass with the new value.
                value = _wlsWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 255)
                {
                    // MessageBox.Show is modal, so the setter does not continue until the warning
                    // is closed.
                    System.Windows.Forms.MessageBox.Show("strText", "Warning",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    // Remove keeps characters 0 to 254: for a 300-character value the count is 300
                    // - 255 = 45, and 255 characters remain.
                    value = value.Remove(255, (value.Length - 255));
                }
                // The empty check follows trimming and truncation, so only input that trims to
                // nothing falls back to the default text.
                if (value == "")
                {
                    value = Convert.ToString("Word Lamp");
                }
                _wlsPropText = value;
            }
        }
        /// <summary>
        /// Allows the user to input the message for Word Lamp
        /// </summary>
        [Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscStateText"),
        Category("State Properties")]
        public string StateText
        {
            get
            {
                return _wlsStateText;
            }
            set
            {
                // Trims and caps at 255 characters like DisplayText, but through
                // _wlsPropWhiteSpaceTrimString and with the warning taken from the TextLimit
                // resource of this class's ResourceManager.
                value = _wlsPropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 255)
                {
                    System.Windows.Forms.MessageBox.Show(_WordLampStateResourceManager.GetString("TextLimit"), "Warning",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    value = value.Remove(255, (value.Length - 255));
                }
                if (value == "")
                    value = "Word Lamp";
                // The text goes into the slot at WordWizardList.SelectedLanguageIndex, not at
                // _wlsLangugeIndex; that index must lie within TextVal, 0 to 8 for the default
                // array, or the write throws IndexOutOfRangeException. _wlsStateText keeps the
                // same text for the getter, which does not re-read the slot when the language
                // changes.
                _wlsPropTextVal[WordWizardList.SelectedLanguageIndex] = value;
                _wlsStateText = value;
            }
        }

        /// <summary>
        /// Array which contains the string States For all the languages..
        /// </summary>
        [Browsable(false)]
        public string[] TextVal
        {
            get
            {
                // The live array is returned, so a caller writing to its elements changes this
                // object's language texts directly.
                return _wlsPropTextVal;
            }
            set
            {
                // Replacing the array also changes which language indexes StateText can write; its
                // length sets the valid range.
                _wlsPropTextVal = value;
            }
        }

        /// <summary>
        /// Current selected Language
        /// </summary>
        [Browsable(false)]
        public int LanguageIndex
        {
            set
            {
                // StateText indexes by WordWizardList.SelectedLanguageIndex rather than by this
                // value; the copy constructor carries it over.
                _wlsLangugeIndex = value;
            }
        }

        /// <summary>
        /// Sets or Gets the Font of State Text
        /// </summary>
        [Category("State Properties"),
        GlobalizedCategoryDescriptor("dscStateFont")]
        public Font StateFont
        {
            get
            {
                // Each read rounds the size and rebuilds the font in points, replacing the stored
                // Font. Math.Round rounds halves to even by default: 10.5 gives 10, 11.5 gives 12,
                // 12.4 gives 12. The size is read in the font's own unit, so a font stored in
                // pixels comes back with the same number as points.
                double cFontSize = Math.Round(_wlsPropTextFont.Size);
                float cFloatFontSize = Convert.ToSingle(cFontSize);
                // The new Font keeps family, style, GDI character set and vertical flag, so only
                // size and unit can change.
                _wlsPropTextFont = new Font(_wlsPropTextFont.FontFamily, cFloatFontSize, _wlsPropTextFont.Style, GraphicsUnit.Point, _wlsPropTextFont.GdiCharSet, _wlsPropTextFont.GdiVerticalFont);

                return _wlsPropTextFont;
            }
            set
            {
                // A null font is ignored and the previous one kept; a font larger than 350 in its
                // own unit is refused the same way, without any message. Example: 400 returns
                // early, 350 is accepted.
                if (value != null)
                {
                    if (value != null)
                    {
                        if (value.Size > 350)
                            return;
                        _wlsPropTextFont = value;
                    }
                }
            }
        }

        /// <summary>
        /// Property for Text Color Editor in the forms
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStateTextColor"),
        Category("State Properties"),
        Editor(typeof(WordLampStatePropertiesTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string StateTextColor
        {
            get
            {
                // Each read pushes this colour into the editor's static ColorEditorColor, one
                // value shared by every instance, so the editor holds the colour of whichever
                // object was read or set last. The returned string is rebuilt from the Color
                // through GetColorIndex, so it matches the Color field whatever string was last
                // set.
                WordLampStatePropertiesTextColorEditor.ColorEditorColor = _wlsPropTextColorValue;
                _wlsPropTextColor = CommonConstants.GetColorIndex(_wlsPropTextColorValue).ToString(); ;
                return _wlsPropTextColor;
            }
            set
            {
                // List.GetLineColor turns the index string into the Color used for the text; the
                // string is stored as given, but the next read replaces it with the index
                // GetColorIndex finds for that Color.
                _wlsPropTextColorValue = List.GetLineColor(value);
                WordLampStatePropertiesTextColorEditor.ColorEditorColor = _wlsPropTextColorValue;
                _wlsPropTextColor = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Color to use for drawing the text on the Word Lamp. 
        /// </summary>
        [Browsable(false)]
        public Color TextColorValue
        {
            get
            {
                // The Color form updates the same static editor colour as StateTextColor, so
                // setting either form leaves the editor in step with this object.
                WordLampStatePropertiesTextColorEditor.ColorEditorColor = _wlsPropTextColorValue;
                return _wlsPropTextColorValue;
            }
            set
            {
                WordLampStatePropertiesTextColorEditor.ColorEditorColor = value;
                _wlsPropTextColorValue = value;
            }
        }

        /// <summary>
        /// Property for Color Editor in the Designer
        /// </summary>
        [Category("State Properties"),
        Editor(typeof(WordLampStatePropertiesBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryDescriptor("dscStateTextBackgroundColor")]
        public string StateTextBackgroundColor
        {
            get
            {
                // Same pattern as StateTextColor, using WordLampStatePropertiesBGColorEditor: the
                // string comes from the Color on each read.
                WordLampStatePropertiesBGColorEditor.ColorEditorColor = _wlsPropBgColorValue;
                _wlsPropBgColor = CommonConstants.GetColorIndex(_wlsPropBgColorValue).ToString();
                return _wlsPropBgColor;
            }
            //End get

            set
            {
                // The string is converted with List.GetLineColor and stored as given until the
                // next read rebuilds it.
                _wlsPropBgColorValue = List.GetLineColor(value);
                WordLampStatePropertiesBGColorEditor.ColorEditorColor = _wlsPropBgColorValue;
                _wlsPropBgColor = value;
            }
            //End set
        }

        /// <summary>
        /// Gets or Sets the Color to use for drawing the text on the Word Lamp. 
        /// </summary>
        [Browsable(false)]
        public Color TextBackgroundColorValue
        {
            get
            {
                // Reads and writes of the Color form update
                // WordLampStatePropertiesBGColorEditor.ColorEditorColor as well.
                WordLampStatePropertiesBGColorEditor.ColorEditorColor = _wlsPropBgColorValue;
                return _wlsPropBgColorValue;
            }
            set
            {
                WordLampStatePropertiesBGColorEditor.ColorEditorColor = value;
                _wlsPropBgColorValue = value;
            }
        }

        /// <summary>
        /// Sets or Gets the style
        /// </summary>
        [TypeConverter(typeof(StyleConverterLampStyles)),
        Category("State Properties"),
        GlobalizedCategoryDescriptor("dscStateStyle"),
        RefreshProperties(RefreshProperties.All)]
        public string StateButtonStyle
        {
            get
            {
                // The style is a free string; the passes compare it with "Generic Square",
                // "Circle", "Rounded Rectangle", "User defined Images" and "From Picture Library",
                // and any other value leaves most visibility slots as they were.
                return _wlsPropStyle;
            }
            set
            {
                // No check is made here; StyleConverterLampStyles supplies the grid's choices, and
                // RefreshProperties.All makes the grid query properties again, so
                // HideShowProperties reapplies visibility for the new style.
                _wlsPropStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the borderstyle.
        /// </summary>
        [Category("State Properties"),
        GlobalizedCategoryDescriptor("dscStateButtonBorderStyle"),
        RefreshProperties(RefreshProperties.All)]
        public RectBorderStyle StateBorderStyle
        {
            get
            {
                return _wlsBorderStyle;
            }
            set
            {
                // A change refreshes the grid; ShowHideFrameProperty shows the frame properties
                // only when this is Window2005 and the style is Generic Square.
                _wlsBorderStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the low limit.
        /// </summary>
        /// <value>The low limit.</value>
        [Category("State Properties"),
        GlobalizedCategoryDescriptor("dscStateLowLimit")]
        public ushort LowLimit
        {
            get
            {
                return _wlsPropLowLimit;
            }
            set
            {
                // Stored as given; the first constructor sets it from its low limit argument.
                _wlsPropLowLimit = value;
            }
        }//End LowLimit() 
        /// <summary>
        /// Gets or sets the High limit.
        /// </summary>
        /// <value>The high limit.</value>
        [Category("State Properties"),
        GlobalizedCategoryDescriptor("dscStateHighLimit")]
        public ushort HighLimit
        {
            get
            {
                return _wlsPropHighLimit;
            }
            set
            {
                // Stored as given, with no comparison to LowLimit.
                _wlsPropHighLimit = value;
            }
        }//End HighLimit() Property
        #endregion Custom Property Area For State
        #region Property For TopLeft Color Of Image Frame
        /// <summary>
        /// Property fortop left color of image frame
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTextTopLeftColor"),
        Category("State Properties"),
        Editor(typeof(WordButtonStateOnTextTopLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TopLeftColor
        {
            get
            {
                // Same pattern as StateTextColor, with WordButtonStateOnTextTopLeftColorEditor:
                // the string is the index of the Color on each read, and a set string goes back
                // through List.GetLineColor.
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = _wlTopLeftColorValue;
                _wlTopLeftColor = CommonConstants.GetColorIndex(_wlTopLeftColorValue).ToString(); ;
                return _wlTopLeftColor;
            }
            set
            {
                _wlTopLeftColorValue = List.GetLineColor(value);
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = _wlTopLeftColorValue;
                _wlTopLeftColor = value;
            }
        }

        /// <summary>
        /// Property for top left color value of image frame
        /// </summary>
        [Browsable(false)]
        public Color TopLeftColorValue
        {
            get
            {
                // The first constructor sets the corner through this setter, so the editor's
                // static colour then holds the newest object's default.
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = _wlTopLeftColorValue;
                return _wlTopLeftColorValue;
            }
            set
            {
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = value;
                _wlTopLeftColorValue = value;
            }
        }
        /// <summary>
        /// Property for top Right color of image frame
        /// </summary>
        [Category("State Properties"),
        Editor(typeof(WordButtonStatOnTextTopRightColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryDescriptor("dscTextTopRightColor")]
        public string TopRightColor
        {
            get
            {
                // Same pattern with WordButtonStatOnTextTopRightColorEditor; this corner is
                // browsable only for Window2005 frames whose alignment is not the default.
                WordButtonStatOnTextTopRightColorEditor.ColorEditorColor = _wlTopRightColorValue;
                _wlTopRightColor = CommonConstants.GetColorIndex(_wlTopRightColorValue).ToString(); ;
                return _wlTopRightColor;
            }
            set
            {
                _wlTopRightColorValue = List.GetLineColor(value);
                WordButtonStatOnTextTopRightColorEditor.ColorEditorColor = _wlTopRightColorValue;
                _wlTopRightColor = value;
            }
        }
        /// <summary>
        /// Property For border Color Of Image frame
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBorderColor"),
        Category("Button Properties"),
        Editor(typeof(SimpleButtonPropBorderColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BorderColor
        {
            get
            {
                // Same pattern with SimpleButtonPropBorderColorEditor; unlike the other colours
                // here this property sits in the Button Properties category, and it shows only
                // with Generic Square and the Window2005 border.
                SimpleButtonPropBorderColorEditor.ColorEditorColor = _wlButtonsBorderColorValue;
                _wlButtonsBorderColor = CommonConstants.GetColorIndex(_wlButtonsBorderColorValue).ToString();
                return _wlButtonsBorderColor;
            }
            set
            {
                _wlButtonsBorderColorValue = List.GetLineColor(value);
                SimpleButtonPropBorderColorEditor.ColorEditorColor = _wlButtonsBorderColorValue;
                _wlButtonsBorderColor = value;
            }
        }

        /// <summary>
        ///  Property For boder Color of the property
        /// </summary>
        [Browsable(false)]
        public Color BorderColorValue
        {
            get
            {
                // The first constructor initialises the border through this setter, which also
                // sets SimpleButtonPropBorderColorEditor.ColorEditorColor.
                SimpleButtonPropBorderColorEditor.ColorEditorColor = _wlButtonsBorderColorValue;
                return _wlButtonsBorderColorValue;
            }
            set
            {
                SimpleButtonPropBorderColorEditor.ColorEditorColor = value;
                _wlButtonsBorderColorValue = value;
            }
        }
        /// <summary>
        /// Property for top Right color value of image frame
        /// </summary>
        [Browsable(false)]
        public Color TopRightColorValue
        {
            get
            {
                // In the first constructor this Color starts equal to the top-left one.
                WordButtonStatOnTextTopRightColorEditor.ColorEditorColor = _wlTopRightColorValue;
                return _wlTopRightColorValue;
            }
            set
            {
                WordButtonStatOnTextTopRightColorEditor.ColorEditorColor = value;
                _wlTopRightColorValue = value;
            }
        }
        /// <summary>
        /// Property for bottam left Color of image frame
        /// </summary>
        [Editor(typeof(WordButtonStateOnTextBottamLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryDescriptor("dscTextBottamLeftColor"),
        Category("State Properties")]
        public string BottamLeftColor
        {
            get
            {
                // Same pattern with WordButtonStateOnTextBottamLeftColorEditor; like the top-right
                // corner, this one is browsable only for non-default alignment.
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = _wlBottamLeftColorValue;
                _wlBottamLeftColor = CommonConstants.GetColorIndex(_wlBottamLeftColorValue).ToString(); ;
                return _wlBottamLeftColor;
            }
            set
            {
                _wlBottamLeftColorValue = List.GetLineColor(value);
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = _wlBottamLeftColorValue;
                _wlBottamLeftColor = value;
            }
        }

        /// <summary>
        /// Property for bottam Left color value of Image frame
        /// </summary>
        [Browsable(false)]
        public Color BottamLeftColorValue
        {
            get
            {
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = _wlBottamLeftColorValue;
                return _wlBottamLeftColorValue;
            }
            set
            {
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = value;
                _wlBottamLeftColorValue = value;
            }
        }
        /// <summary>
        /// Property for bottam Right color of image frame
        /// </summary>
        [Editor(typeof(WordButtonStateOnTextBottamRightColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryDescriptor("dscTextBottamRightColor"),
        Category("State Properties")]
        public string BottamRightColor
        {
            get
            {
                // Same pattern with WordButtonStateOnTextBottamRightColorEditor; this corner is
                // browsable under both alignments when the border is Window2005 and the style
                // Generic Square.
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = _wlBottamRightColorValue;
                _wlBottamRightColor = CommonConstants.GetColorIndex(_wlBottamRightColorValue).ToString(); ;
                return _wlBottamRightColor;
            }
            set
            {
                _wlBottamRightColorValue = List.GetLineColor(value);
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = _wlBottamRightColorValue;
                _wlBottamRightColor = value;
            }
        }
        /// <summary>
        /// Property for bottam Right color of Image frame
        /// </summary>
        [Browsable(false)]
        public Color BottamRightColorValue
        {
            get
            {
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = _wlBottamRightColorValue;
                return _wlBottamRightColorValue;
            }
            set
            {
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = value;
                _wlBottamRightColorValue = value;
            }
        }
        /// <summary>
        /// Property For Width of Frame of image Frame
        /// </summary>
        [Category("State Properties"),
        GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
        public byte FrameWidth
        {
            get
            {

                // The field starts at 16 from its initializer and the first constructor leaves it
                // there.
                return _wlFrameWidth;
            }
            set
            {
                // Values above 16 are reset to 0 rather than capped: 17 gives 0, while 0 to 16 are
                // kept.
                if (value > 16 || value < 0)
                    value = 0;
                _wlFrameWidth = value;
            }
        }
        /// <summary>
        ///Property to set the value of Frame Alignment, if this property is set 
        ///to exterior than the object is drawn in such a way that its dimensions remain unchanged.
        ///If the value of this property is set toInterior, then the frame is drawn within the control area. 
        ///As a result, the dimensions of the control are slightly reduced
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTextFrameAlligment"),
        Category("State Properties"),
        TypeConverter(typeof(FrameAlignment))]
        public string FrameAlligment
        {
            get
            {

                // ShowHideFrameProperty compares this text with List.FrameAlignment[0], the
                // initial value, to choose between two and four corner colours.
                return _wlFrameAlligment;
            }
            set
            {
                // Stored as given; the FrameAlignment converter supplies the grid's choices.
                _wlFrameAlligment = value;
            }
        }

        /// <summary>
        /// Property for Off picture file name
        /// </summary>
        [GlobalizedCategoryDescriptor("dscFileName"),
        Editor(typeof(FromPictureLibraryEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Category("State Properties")]
        public string OnPictureFileName
        {
            get
            {
                // Browsable only for the "From Picture Library" style, where the picture pass
                // shows it; the value is stored without checks.
                return _wlPicFileName;
            }
            set
            {
                _wlPicFileName = value;
            }
        }

        /// <summary>
        /// Property for On  picture file name
        /// </summary>
        [GlobalizedCategoryDescriptor("dscFileNameOff"),
        Category("State Properties"),
        Editor(typeof(PictureBrowserEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FileName
        {
            get
            {
                // Reading FileName while the style is "User defined Images" sets the static
                // PictureList.IsPictureBrowser flag to true; other styles leave the flag as it
                // was, and nothing in this class sets it back. A grid that reads the value to
                // display it sets the flag as a side effect.
                if (StateButtonStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true;
                }
                return _wlFileName;
            }
            set
            {
                // Stored as given, separate from OnPictureFileName.
                _wlFileName = value;
            }
        }
        #endregion Property For TopLeft Color Of Image Frame

        #region ICustomTypeDescriptor explicit interface definitions

        /// <summary>
        /// Returns Converter
        /// </summary>
        /// <returns></returns>
        public TypeConverter GetConverter()
        {
            // Each ICustomTypeDescriptor member forwards to TypeDescriptor with noCustomTypeDesc
            // set to true, so TypeDescriptor describes this type by reflection instead of calling
            // back into this class, which would otherwise recurse into these same members.
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Getting events
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Events pass through with the caller's filter; unlike properties, they get no
            // show/hide treatment.
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        ///  Getting Events
        /// </summary>
        /// <returns></returns>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            // The unfiltered event overload is implemented explicitly but forwards the same way.
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Getting ComponentName
        /// </summary>
        /// <returns></returns>
        public String GetComponentName()
        {
            // Forwarded by reflection like the other members.
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Getting prorperty Owner
        /// </summary>
        /// <param name="pd"></param>
        /// <returns></returns>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning this object makes every descriptor, including those rebuilt by
            // CreateProperty with GetType() as component type, read and write values on this
            // instance.
            return this;
        }
        /// <summary>
        /// Getting Attributes
        /// </summary>
        /// <returns></returns>
        public AttributeCollection GetAttributes()
        {
            // Class-level attributes come by reflection, unchanged.
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Return properties
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The filtered result goes into HideShowProperties, but only the first call's result
            // builds the globalized collection; later filters do not change which descriptors come
            // back.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// Making property descriotor as visiable/Deactive
        /// </summary>
        /// <returns></returns>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The unfiltered overload goes through the same show/hide logic, so once the
            // collection exists both overloads return the same descriptors with the same
            // visibility.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        /// <summary>
        /// Retuns current editor
        /// </summary>
        /// <param name="editorBaseType"></param>
        /// <returns></returns>
        public object GetEditor(Type editorBaseType)
        {
            // Editors for the object as a whole come by reflection; per-property editors are set
            // by the Editor attributes on the properties.
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Returning default Property Descriptor
        /// </summary>
        /// <returns></returns>
        public PropertyDescriptor GetDefaultProperty()
        {
            // Forwarded by reflection like the other members.
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Gets Default Events
        /// </summary>
        /// <returns></returns>
        public EventDescriptor GetDefaultEvent()
        {
            // Forwarded by reflection; this class declares no events of its own.
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Getting Classname
        /// </summary>
        /// <returns></returns>
        public String GetClassName()
        {
            // Returns the name TypeDescriptor finds by reflection for this type.
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion ICustomTypeDescriptor explicit interface definitions
    }//end WordLampStateProperties class
}

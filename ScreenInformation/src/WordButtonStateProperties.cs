/*
 * Holds the editable settings of one state of a word button and controls which of them a property
 * grid shows. The grid asks for properties through the ICustomTypeDescriptor methods at the end.
 * GetProperties passes the reflected descriptors to HideShowProperties, which builds a globalized
 * copy once and then has ShowHideButtonProperties and its helpers rewrite a per-instance
 * descriptor array, marking entries browsable or hidden from the current style, text flag, border
 * style and frame alignment. Each colour is kept twice, as a palette-index string for the grid and
 * as a Color for drawing, and every colour accessor also primes the shared static colour of an
 * editor class. Properties marked RefreshProperties.All make the grid query again after an edit,
 * so the visibility pass runs again.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using System.Configuration;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Drawing.Design;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Implements ICustomTypeDescriptor so that the property grid gets its descriptor list from
    /// GetProperties here rather than straight from reflection; that list is where per-style
    /// showing and hiding happens.
    /// </summary>
    public class WordButtonStateProperties : ICustomTypeDescriptor
    {
        #region class private data declarations
        //Properties associated with Text 
        private string _wbsPropTextColor;
        private string _wbsPropBgColor;

        /// <summary>
        /// Each colour setting pairs a string field, which is what the grid shows and is recomputed
        /// as a palette index on every get, with a Color field that holds the actual colour and is
        /// the only one the constructors fill.
        /// </summary>
        private Color _wbsPropTextColorValue;
        private Color _wbsPropBgColorValue;

        /// <summary>
        /// The four frame-corner colours (top left, top right, bottom left, bottom right) are
        /// offered by ShowHideFrameProperty only for the "Generic Square" style with a 3D border.
        /// </summary>
        private string _wbPropOnTextTopLeftColor;
        private Color _wbPropOnTextTopLeftColorValue;

        private string _wbPropOnTextTopRightColor;
        private Color _wbPropOnTextTopRightColorValue;

        private string _wbPropOnTextBottamLeftColor;
        private Color _wbPropOnTextBottamLeftColorvalue;

        private string _wbPropOnTextBottamRightColor;
        private Color _wbPropOnTextBottamRightColorValue;

        private string _wbPropOffTextTopLeftColor;
        private Color _wbPropOffTextTopLeftColorValue;

        private string _wbPropOffTextTopRightColor;
        private Color _wbPropOffTextTopRightColorValue;

        /// <summary>
        /// Starts on the first frame alignment entry; ShowHideFrameProperty treats exactly this
        /// entry as the two-colour case and any other value as the four-colour case.
        /// </summary>
        private string _wbPropOnTextFrameAlignment = List.FrameAlignment[0];

        //Properties associated with Word button 
        private Color _wbButtonsBorderColorValue;
        private string _wbButtonsBorderColor;
        /// <summary>
        /// Both picture names start as "NoImage.bmp" in the constructor; FileName serves the "User
        /// defined Images" style and OnFileName the "From Picture Library" style.
        /// </summary>
        private string _wbFileName;
        private string _wbPictureLibraryFileName;     

        
        /// <summary>
        /// Stored exactly as given through LowLimit and HighLimit; nothing in this class compares
        /// the two.
        /// </summary>
        private ushort _wbsPropLowLimit;
        private ushort _wbsPropHighLimit;

        /// <summary>
        /// A byte, so the frame width edited in the grid is held in the range 0 to 255; the default
        /// is 16.
        /// </summary>
        private byte _wbPropOnTextFrameWidth = 16;

        private Font _wbsPropTextFont;

        /// <summary>
        /// Null unless the constructor is told to add a new state, in which case it starts as "0"
        /// followed by the edit screen's task list value.
        /// </summary>
        private String _wbsPropTasksList;

        private ClassList.CommonConstants.LOGFONT _wbsPropLogFont;
        private WhiteSpaceTrimStringConverter _wbsPropWhiteSpaceTrimString;

        private uint _wbsTagMaxLimit;
        /// <summary>
        /// One display text per language slot, nine in all; DisplayText writes into the slot picked
        /// by WordWizardList.SelectedLanguageIndex, so that index must be 0 to 8.
        /// </summary>
        private String[] _wbsPropTextVal = new String[9];
        /// <summary>
        /// Built once on the first GetProperties call and then reused; ShowHideButtonProperties and
        /// every helper look descriptors up by name in this collection.
        /// </summary>
        private PropertyDescriptorCollection _wbsPropGlobalizedProps;
        /// <summary>
        /// Used by the StateText setter, while DisplayText uses _wbsPropWhiteSpaceTrimString; both
        /// trim leading and trailing spaces.
        /// </summary>
        private WhiteSpaceTrimStringConverter _wbsWhiteSpaceTrimString;

        private string _wbsStateText;

        /// <summary>
        /// StateText holds a true/false value as a string; it starts at the TRUE entry of the
        /// shared bool list, which ShowHideTextProperties compares against.
        /// </summary>
        private string _wbsPropText = List._listOfBoolValues[(int)ClassList.BoolValues.TRUE];

        /// <summary>
        /// Starts on the first button style in the shared list; the helpers below compare this
        /// string against literal style names such as "Generic Square" and "User defined Images".
        /// </summary>
        private string _wbsPropStyle = List._listofButtonStyles[0];

        private Int32 _wbsLangugeIndex;

        /// <summary>
        /// The per-instance array of descriptors handed to the grid; entries are replaced, never
        /// edited, each time visibility is recomputed, and its positions match those in
        /// _wbsPropGlobalizedProps.
        /// </summary>
        private PropertyDescriptor[] _wbsPropProps = null;
        /// <summary>
        /// Holds the UI culture name seen on the last GetProperties call; HideShowProperties
        /// compares it with the current culture while building the globalized collection.
        /// </summary>
        private String _wbsLastCulture = string.Empty;

        /// <summary>
        /// Starts with no border; only DT_CREATE3DBORDER makes ShowHideFrameProperty offer the
        /// frame colour settings.
        /// </summary>
        private ClassList.RectBorderStyle _wbsBorderStyle = ClassList.RectBorderStyle.DT_NOBORDER;

        /// <summary>
        /// Supplies the localized warning texts shown when StateText or DisplayText is cut to 255
        /// characters.
        /// </summary>
        private ResourceManager _WordButtonStateResourceManager = new ResourceManager(typeof(WordButtonStateProperties));

        #endregion

        #region constructor
        /// <summary>
        /// Builds a fresh state with palette default colours, the given limits, an Arial 12 font
        /// and "Word Button" in every language slot. When pAddNewState is true it also appends one
        /// empty entry to each of the three shared task ID lists, so calling it with true more than
        /// once adds one set of entries per call.
        /// </summary>
        public WordButtonStateProperties(UInt16 pLowLimit, UInt16 pHighLimit, Boolean pAddNewState)
        {
            _wbsPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            // GetInitializationColorIndex maps a row request to a valid row of the product colour
            // array, given the number of rows; columns 0, 1 and 2 of that row give red, green and
            // blue for Color.FromArgb.
            Int32 colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            TextBackgroundColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            TextColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            // The top-left and top-right frame colours share one palette row, and the bottom-left
            // and bottom-right colours share another, set just below.
            colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _wbPropOnTextTopLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            _wbPropOnTextTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _wbPropOnTextBottamLeftColorvalue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            _wbPropOnTextBottamRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _wbButtonsBorderColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            // The limits go through the public properties, which store the ushort values as given.
            LowLimit = pLowLimit;
            HighLimit = pHighLimit;
            // Both picture names start on the same placeholder so that either picture style shows
            // a name before the user picks one.
            _wbFileName = "NoImage.bmp";
            _wbPictureLibraryFileName = "NoImage.bmp";
            
            // The default font is built in the Font constructor's default unit; the StateFont
            // getter rebuilds it in points on the first read.
            _wbsPropTextFont = new Font("Arial", 12f);
            // The three shared lists get one empty array each in the same call, which keeps their
            // counts equal for each state added this way.
            if (pAddNewState == true)
            {
                WordWizardList.PressTaskIDList.Add(new Int32[0]);
                WordWizardList.PressedTaskIDList.Add(new Int32[0]);
                WordWizardList.ReleasedTaskIDList.Add(new Int32[0]);
                // The string form of the task list starts with "0" followed by the current edit
                // screen task list value.
                _wbsPropTasksList = "0" + EditScreenPropertiesList._editScrTasksListValue;
            }
            _wbsWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            // Each pass fills one language slot with "Word Button" and then runs the DisplayText
            // setter, which trims the text and writes it again into the slot of the selected
            // language and into _wbsStateText. After the loop all nine slots and the display text
            // read "Word Button".
            for (int indi = 0; indi < 9; indi++)
            {
                TextVal[indi] = "Word Button";
                DisplayText = TextVal[indi];
            }
        }
        #endregion

        #region copy constructor
        /// <summary>
        /// Copies one state into a new one without touching the shared WordWizardList task lists.
        /// Value fields are copied. Reference fields such as the font, the cached globalized
        /// descriptors and the trim converters are shared with the source, while the descriptor
        /// array and the text array are new arrays filled with the source's elements.
        /// </summary>
        public WordButtonStateProperties(WordButtonStateProperties pobjWrButtonStateProperties)
        {
            _wbsBorderStyle = pobjWrButtonStateProperties._wbsBorderStyle;
            _wbsLangugeIndex = pobjWrButtonStateProperties._wbsLangugeIndex;
            _wbsLastCulture = pobjWrButtonStateProperties._wbsLastCulture;
            _wbsPropBgColor = pobjWrButtonStateProperties._wbsPropBgColor;
            _wbsPropBgColorValue = pobjWrButtonStateProperties._wbsPropBgColorValue;
            // Sharing the source's cached collection means the copy never rebuilds it, so the copy
            // keeps the descriptors and culture wrapping of the source.
            _wbsPropGlobalizedProps = pobjWrButtonStateProperties._wbsPropGlobalizedProps;
            _wbsPropHighLimit = pobjWrButtonStateProperties._wbsPropHighLimit;
            _wbsPropLogFont = pobjWrButtonStateProperties._wbsPropLogFont;
            _wbsPropLowLimit = pobjWrButtonStateProperties._wbsPropLowLimit;

            // A new array holding the same descriptor objects; the visibility helpers replace
            // entries rather than change them, so later edits to the copy's array do not reach the
            // source's array.
            if (pobjWrButtonStateProperties._wbsPropProps != null)
            {
                _wbsPropProps = new PropertyDescriptor[pobjWrButtonStateProperties._wbsPropProps.Length];
                for (int indi = 0; indi < pobjWrButtonStateProperties._wbsPropProps.Length; indi++)
                {
                    _wbsPropProps.SetValue(pobjWrButtonStateProperties._wbsPropProps.GetValue(indi), indi);
                }
            }
            _wbsPropStyle = pobjWrButtonStateProperties._wbsPropStyle;
            _wbsPropTasksList = pobjWrButtonStateProperties._wbsPropTasksList;
            _wbsPropText = pobjWrButtonStateProperties._wbsPropText;
            _wbsPropTextColor = pobjWrButtonStateProperties._wbsPropTextColor;
            _wbsPropTextColorValue = pobjWrButtonStateProperties._wbsPropTextColorValue;
            // Font is a class, so both states refer to the same Font object until either side
            // assigns a new one, which the StateFont getter and setter always do.
            _wbsPropTextFont = pobjWrButtonStateProperties._wbsPropTextFont;
            _wbPropOnTextFrameWidth = pobjWrButtonStateProperties._wbPropOnTextFrameWidth;

            _wbPropOnTextFrameAlignment = pobjWrButtonStateProperties._wbPropOnTextFrameAlignment;

            _wbPropOnTextBottamRightColorValue = pobjWrButtonStateProperties._wbPropOnTextBottamRightColorValue;
            _wbPropOnTextBottamRightColor = pobjWrButtonStateProperties._wbPropOnTextBottamRightColor;

            _wbPropOnTextBottamLeftColorvalue = pobjWrButtonStateProperties._wbPropOnTextBottamLeftColorvalue;
            _wbPropOnTextBottamLeftColor = pobjWrButtonStateProperties._wbPropOnTextBottamLeftColor;

            _wbPropOffTextTopRightColorValue = pobjWrButtonStateProperties._wbPropOffTextTopRightColorValue;
            _wbPropOffTextTopRightColor = pobjWrButtonStateProperties._wbPropOffTextTopRightColor;

            _wbPropOffTextTopLeftColorValue = pobjWrButtonStateProperties._wbPropOffTextTopLeftColorValue;
            _wbPropOffTextTopLeftColor = pobjWrButtonStateProperties._wbPropOffTextTopLeftColor;

            _wbButtonsBorderColorValue = pobjWrButtonStateProperties._wbButtonsBorderColorValue;
            _wbButtonsBorderColor = pobjWrButtonStateProperties._wbButtonsBorderColor;

            _wbFileName = pobjWrButtonStateProperties._wbFileName;
            _wbPictureLibraryFileName = pobjWrButtonStateProperties._wbPictureLibraryFileName;

            // The frame colours and border colour are set here to palette defaults and then taken
            // from the source again, so a copied state keeps the source's frame and border colours.
            Int32 colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 70);
            _wbPropOnTextTopLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            _wbPropOnTextTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 255);
            _wbPropOnTextBottamLeftColorvalue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            _wbPropOnTextBottamRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);

            colorArrayIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            _wbButtonsBorderColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[colorArrayIndex, 2]);
            _wbPropOnTextTopLeftColorValue = pobjWrButtonStateProperties._wbPropOnTextTopLeftColorValue;
            _wbPropOnTextTopRightColorValue = pobjWrButtonStateProperties._wbPropOnTextTopRightColorValue;
            _wbPropOnTextBottamLeftColorvalue = pobjWrButtonStateProperties._wbPropOnTextBottamLeftColorvalue;
            _wbPropOnTextBottamRightColorValue = pobjWrButtonStateProperties._wbPropOnTextBottamRightColorValue;
            _wbButtonsBorderColorValue = pobjWrButtonStateProperties._wbButtonsBorderColorValue;

            // Copies element by element into this object's own nine-slot array; a source array
            // longer than nine, which the TextVal setter allows, would make SetValue throw.
            for (int indi = 0; indi < pobjWrButtonStateProperties._wbsPropTextVal.Length; indi++)
            {
                _wbsPropTextVal.SetValue(pobjWrButtonStateProperties._wbsPropTextVal.GetValue(indi), indi);
            }
            // Both trim converters are shared with the source rather than created anew.
            _wbsPropWhiteSpaceTrimString = pobjWrButtonStateProperties._wbsPropWhiteSpaceTrimString;
            _wbsStateText = pobjWrButtonStateProperties._wbsStateText;

            _wbsWhiteSpaceTrimString = pobjWrButtonStateProperties._wbsWhiteSpaceTrimString;
        }
        #endregion

        #region HideShowProperties

        /// <summary>
        /// Returns the descriptor list the grid shows. On the first call it builds
        /// _wbsPropGlobalizedProps from the reflected descriptors; after that pBaseProps is
        /// ignored, so an attribute filter passed to a later GetProperties call does not change the
        /// list. It then reruns the whole visibility pass and records the current UI culture name.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {     
            // Only the first call builds the cache; no code in this class clears it, so later
            // culture changes do not rebuild it.
            if (_wbsPropGlobalizedProps == null)
            {
                _wbsPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor prop in pBaseProps)
                {
                    // While the recorded culture name differs from the current UI culture name,
                    // each descriptor is wrapped in a GlobalizedPropertyDescriptor made with the
                    // recorded name; otherwise the reflected descriptor is added as it is.
                    if (_wbsLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _wbsPropGlobalizedProps.Add(
                        new GlobalizedPropertyDescriptor(prop, _wbsLastCulture));
                    else
                        _wbsPropGlobalizedProps.Add(prop);

                }
            }
            // The visibility pass must run before the culture name is recorded and before the
            // return, since it is what creates and fills _wbsPropProps.
            ShowHideButtonProperties();
            _wbsLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // The visibility pass creates _wbsPropProps whenever it is null, so after it runs the
            // grid receives a new collection over the per-instance array.
            if (_wbsPropProps == null)
                return _wbsPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_wbsPropProps);
        }

        /// <summary>
        /// Recomputes visibility for every property. When the loop reaches StateText or
        /// StateButtonStyle it runs that property's helper and then hides the frame, border and
        /// picture settings. On every iteration, whatever its name, the frame and picture helpers
        /// then show again the settings that the current style and border allow, so their choice
        /// decides the final state of those settings.
        /// </summary>
        private void ShowHideButtonProperties()
        {
            int index = 0;
            // The array is seeded from the cached collection only once; later passes overwrite
            // single entries, so a property that no branch touches keeps whatever descriptor it
            // last received.
            if (_wbsPropProps == null)
            {
                _wbsPropProps = new PropertyDescriptor[_wbsPropGlobalizedProps.Count];
                _wbsPropGlobalizedProps.CopyTo(_wbsPropProps, 0);
            }
            // The loop order follows the cached collection, so the helpers for StateText and
            // StateButtonStyle run in the order those names appear there.
            for (int nIindex = 0; nIindex < _wbsPropGlobalizedProps.Count; nIindex++)
            {
                // The reset below runs once for each of the two names, so it happens twice per
                // pass; frame and picture settings re-shown on earlier iterations are hidden again
                // here and then re-shown by the calls after this block.
                if (_wbsPropGlobalizedProps[nIindex].Name == "StateText" || _wbsPropGlobalizedProps[nIindex].Name == "StateButtonStyle")
                {
                    if (_wbsPropGlobalizedProps[nIindex].Name == "StateButtonStyle")
                    {
                        ShowHideStyleProperties(nIindex);
                    }
                    if (_wbsPropGlobalizedProps[nIindex].Name == "StateText")
                    {
                        ShowHideTextProperties(nIindex);
                    }

                    // TypeDescriptor.CreateProperty wraps the cached descriptor with extra
                    // attributes; BrowsableAttribute(false) hides it from the grid and Hidden
                    // keeps the designer from serializing it.
                    index = GetShowHideIndex("TextTopLeftColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("TextBottamRightColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("TextTopRightColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("TextBottamLeftColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("TextFrameAlligment");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("OnTextframeWidth");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("BorderColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    // The picture names are hidden from the grid but keep serialization Visible,
                    // unlike the colour and frame settings above, so their values are still
                    // written out while hidden.
                    index = GetShowHideIndex("FileName");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    index = GetShowHideIndex("OnFileName");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    index = GetShowHideIndex("FileName");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    // The border style is hidden here and offered again only by
                    // ShowHideFrameProperty, and only for the "Generic Square" style.
                    index = GetShowHideIndex("StateButtonBorderStyle");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                // Both helpers read only the current style and border fields, not the loop index,
                // so calling them on each iteration gives the same result; what matters is that
                // they run after the reset block.
                ShowHideFrameProperty(nIindex);
                ShowHidePictureProperties(nIindex);
            }
        }

        /// <summary>
        /// Hides the text-related settings (display text, text array, text colour, background
        /// colour and font) when StateButtonStyle holds "Invisible" or "User defined Images"; for
        /// any other style it changes nothing.
        /// </summary>
        private void ShowHideStyleProperties(Int32 pIndex)
        {
            int index;
            // Reads the style through its descriptor on this instance, which calls the
            // StateButtonStyle getter and so returns _wbsPropStyle.
            String strValue = _wbsPropGlobalizedProps[pIndex].GetValue(this).ToString();
            if (strValue != null)
            {
                // Example: with style "Circle" the method returns at once and the text settings
                // keep the visibility ShowHideTextProperties gave them.
                if (!(strValue == "Invisible" || strValue == "User defined Images"))
                    return;

                index = GetShowHideIndex("DisplayText");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("TextVal");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateTextColor");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateTextBackgroundColor");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }); 

                index = GetShowHideIndex("StateFont");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                
            }
        }

        /// <summary>
        /// For the "Generic Square" style it shows the border style setting, and with a 3D border
        /// it also offers the frame colours, alignment, width and border colour. Other styles leave
        /// these settings as the reset in ShowHideButtonProperties left them, which is hidden.
        /// </summary>
        private void ShowHideFrameProperty(Int32 pindex)
        {
            int index = 0;
            if (_wbsPropStyle == "Generic Square")
            {
                index = GetShowHideIndex("StateButtonBorderStyle");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // Only a 3D border offers frame settings; any other border style shows just the
                // border style selector.
                if (_wbsBorderStyle == ClassList.RectBorderStyle.DT_CREATE3DBORDER)
                {
                    // With the first alignment entry only the top-left and bottom-right colours
                    // are offered and the other two corners are hidden; any other alignment offers
                    // all four corners, as in the else branch.
                    if (_wbPropOnTextFrameAlignment == List.FrameAlignment[0])
                    {
                        index = GetShowHideIndex("TextTopLeftColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextBottamRightColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextFrameAlligment");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("OnTextframeWidth");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("BorderColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextTopRightColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextBottamLeftColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    else
                    {
                        index = GetShowHideIndex("TextTopLeftColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextBottamRightColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextFrameAlligment");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("OnTextframeWidth");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("BorderColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextTopRightColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("TextBottamLeftColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                }
            }
        }

        /// <summary>
        /// For the two picture styles it shows the matching file name setting and hides the border
        /// style, the text settings and StateText itself. Any other style changes nothing here, so
        /// the file names stay hidden from the reset.
        /// </summary>
        private void ShowHidePictureProperties(Int32 pindex)
        {
            int index = 0;
            // "User defined Images" offers FileName, whose editor is PictureBrowserEditor;
            // OnFileName stays hidden from the reset.
            if (_wbsPropStyle == "User defined Images")
            {
                index = GetShowHideIndex("FileName");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                index = GetShowHideIndex("StateButtonBorderStyle");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("TextVal");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateTextColor");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateFont");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateTextBackgroundColor");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("DisplayText");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateText");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else if (_wbsPropStyle == "From Picture Library")
            {
                // "From Picture Library" offers OnFileName, whose editor is
                // FromPictureLibraryEditor; FileName stays hidden from the reset.
                index = GetShowHideIndex("OnFileName");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                index = GetShowHideIndex("StateButtonBorderStyle");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("TextVal");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateTextColor");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateFont");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateTextBackgroundColor");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("DisplayText");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("StateText");
                _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }

        /// <summary>
        /// Sets the visibility of the text settings from the StateText flag and the button style.
        /// With the flag true, the three drawn shapes show text colour, font, background, display
        /// text and the flag, while "Invisible" and "User defined Images" hide them and any other
        /// style is left untouched. With the flag false and any style but "User defined Images",
        /// the text array is hidden and the rest are shown.
        /// </summary>
        private void ShowHideTextProperties(Int32 pIndex)
        {
            int index;

            // Both sides go through Convert.ToString, so the flag read from the descriptor is
            // compared as a string with the TRUE entry of the shared bool list; any other string
            // counts as false.
            if (Convert.ToString(_wbsPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.TRUE)))
            {
                // The switch has no default, so a style outside these five names, such as "From
                // Picture Library", leaves the text settings as earlier steps set them.
                switch (StateButtonStyle)
                {
                    case "Generic Square":
                    case "Circle":
                    case "Rounded Rectangle":
                        index = GetShowHideIndex("StateTextColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateFont");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateTextBackgroundColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("DisplayText");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateText");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        break;

                    // Hides the text settings for styles that draw no text; the picture helper,
                    // which runs later in the same iteration, hides them again for "User defined
                    // Images".
                    case "Invisible":
                    case "User defined Images":
                        index = GetShowHideIndex("TextVal");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateTextColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateFont");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateTextBackgroundColor");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("DisplayText");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        index = GetShowHideIndex("StateText");
                        _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        break;
                }
            }
            else
            {
                // Example: flag false with style "Circle" shows colour, font, background, display
                // text and the flag but keeps the TextVal array hidden.
                if (StateButtonStyle != "User defined Images")
                {
                    index = GetShowHideIndex("TextVal");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("StateTextColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("StateFont");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("StateTextBackgroundColor");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("DisplayText");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("StateText");
                    _wbsPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _wbsPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
            }
        }

        /// <summary>
        /// Returns the position of the first descriptor whose Name equals pPropertyName, matched
        /// case-sensitively; the callers use that position in both the cached collection and
        /// _wbsPropProps, which line up.
        /// </summary>
        private Int32 GetShowHideIndex(String pPropertyName)
        {
            int index = 0;
            for (index = 0; index < _wbsPropGlobalizedProps.Count; index++)
            {
                if (_wbsPropGlobalizedProps[index].Name == pPropertyName)
                {
                    break;
                }
            }
            // When no name matches, the loop ends at Count and that value is returned; using it on
            // _wbsPropProps, whose length is Count, throws IndexOutOfRangeException, so every name
            // passed in must match a public property of this class.
            return index;
        }
        #endregion

        #region properties
        /// <summary>
        /// A true/false flag edited through BoolConverter but kept as a string;
        /// RefreshProperties.All makes the grid query again after a change, which reruns the
        /// visibility pass in ShowHideTextProperties.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStateText")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public String StateText
        {
            get
            {
                return _wbsPropText;
            }
            set
            {
                // The trim converter's ConvertToString result replaces the incoming text before
                // the length check, so spaces at either end do not count towards the limit.
                value = _wbsWhiteSpaceTrimString.ConvertToString(value);
                // Example: 300 characters after trimming shows the "strText" warning and
                // Remove(255, 45) keeps the first 255 characters.
                if (value.Length > 255)
                {
                    System.Windows.Forms.MessageBox.Show(_WordButtonStateResourceManager.GetString("strText"), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    value = value.Remove(255, value.Length - 255);
                }
                // An empty value, including one that was only spaces before trimming, falls back
                // to "Word Button".
                if (value == "")
                {
                    value = System.Convert.ToString("Word Button");
                 
                }
                _wbsPropText = value;
            }
        }

        /// <summary>
        /// The text drawn on the button for the selected language, edited with TextEditor; its
        /// setter also keeps the matching TextVal slot in step.
        /// </summary>
        [Editor(typeof(TextEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscDisplayText")]
        public String DisplayText
        {
            get
            {
                return _wbsStateText;
            }
            set
            {
                value = _wbsPropWhiteSpaceTrimString.ConvertToString(value);//To remove the preceeding space and Ending space
                if (value.Length > 255)
                {
                    System.Windows.Forms.MessageBox.Show(_WordButtonStateResourceManager.GetString("TextLimit"), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    value = value.Remove(255, value.Length - 255);
                }
                if (value == "")
                    value = "Word Button";
                
                // Writes into the slot given by WordWizardList.SelectedLanguageIndex, so an index
                // outside 0 to 8 throws IndexOutOfRangeException before _wbsStateText is updated.
                _wbsPropTextVal[WordWizardList.SelectedLanguageIndex] = value;
                _wbsStateText = value;
            }
        }
        
        /// <summary>
        /// Hidden from the grid; stored and returned as given.
        /// </summary>
        [Browsable(false)]
        public UInt32 TagMaxLimit
        {
            get
            {
                return _wbsTagMaxLimit;
            }
            set
            {
                _wbsTagMaxLimit = value;
            }
        }

        /// <summary>
        /// Hidden from the grid; get returns the live array, so changes made by a caller change
        /// this state's texts, and set replaces the array with no length check.
        /// </summary>
        [Browsable(false)]
        public String[] TextVal
        {
            get
            {
                return _wbsPropTextVal;
            }
            set
            {
                _wbsPropTextVal = value;
            }
        }

        /// <summary>
        /// Write-only and hidden from the grid; it stores the index, and the copy constructor
        /// carries it over.
        /// </summary>
        [Browsable(false)]
        public int LanguageIndex
        {
            set
            {
                _wbsLangugeIndex = value;
            }
        }

        /// <summary>
        /// The font used for the state text. The setter ignores null and fonts larger than 350 in
        /// size and stores a copy built in points; the getter rounds the size to a whole number
        /// each time it is read.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStateFont")]
        public Font StateFont
        {
            set
            {
                if (value != null)
                {
                    // A font above 350 is dropped with no message, so the previous font stays in
                    // place.
                    if (value.Size > 350)
                        return;

                    _wbsPropTextFont = value;
                    // Rebuilds the font with GraphicsUnit.Point while keeping family, size number,
                    // style, GDI character set and vertical flag; the size number is kept as
                    // given, in whatever unit the incoming font used.
                    _wbsPropTextFont = new Font(_wbsPropTextFont.FontFamily, _wbsPropTextFont.Size, _wbsPropTextFont.Style, GraphicsUnit.Point, _wbsPropTextFont.GdiCharSet, _wbsPropTextFont.GdiVerticalFont);
                }
            }
            get
            {
                // Example: a size of 12.75 becomes 13; Math.Round rounds halves to even by
                // default, so 12.5 becomes 12. Each read replaces the stored font with a new Font
                // object.
                double size = Math.Round(_wbsPropTextFont.Size);
                float floatSize = Convert.ToSingle(size);//To fix the font number from increamenting on changing the font to bold.
                _wbsPropTextFont = new Font(_wbsPropTextFont.FontFamily, floatSize, _wbsPropTextFont.Style, GraphicsUnit.Point, _wbsPropTextFont.GdiCharSet, _wbsPropTextFont.GdiVerticalFont);
                return _wbsPropTextFont;
            }
        }

        /// <summary>
        /// The text colour as a palette-index string. The setter turns the string into a Color with
        /// List.GetLineColor; the getter rebuilds the string from the stored Color, so the grid
        /// always shows the index that CommonConstants.GetColorIndex finds for that colour.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStateTextColor")]
        [Editor(typeof(WordButtonStatePropertiesTextColorEditor), typeof(UITypeEditor))]
        public String StateTextColor
        {
            set
            {
                // The editor's ColorEditorColor is static and so shared by every instance; it is
                // updated on every set and get so the editor opens on this state's colour.
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                WordButtonStatePropertiesTextColorEditor.ColorEditorColor = tempColor;
                _wbsPropTextColorValue = tempColor;
                _wbsPropTextColor = value;
            }
            get
            {
                WordButtonStatePropertiesTextColorEditor.ColorEditorColor = _wbsPropTextColorValue;
                // The string field is overwritten on each read, so a value set through the Color
                // property shows up here as its palette index.
                _wbsPropTextColor = ClassList.CommonConstants.GetColorIndex(_wbsPropTextColorValue).ToString();
                return _wbsPropTextColor;
            }
        }

        /// <summary>
        /// The Color used by code, hidden from the grid; it writes only the Color field, and the
        /// string field catches up the next time StateTextColor is read.
        /// </summary>
        [Browsable(false)]
        public Color TextColorValue
        {
            set
            {
                WordButtonStatePropertiesTextColorEditor.ColorEditorColor = value;
                _wbsPropTextColorValue = value;
            }
            get
            {
                WordButtonStatePropertiesTextColorEditor.ColorEditorColor = _wbsPropTextColorValue;
                return _wbsPropTextColorValue;
            }
        }

        /// <summary>
        /// Background behind the state text, handled like StateTextColor but with the background
        /// colour editor's shared static colour.
        /// </summary>
        [Editor(typeof(WordButtonStatePropertiesBGColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscStateTextBackgroundColor")]
        public String StateTextBackgroundColor
        {
            set
            {
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                WordButtonStatePropertiesBGColorEditor.ColorEditorColor = tempColor;
                _wbsPropBgColorValue = tempColor;
                _wbsPropBgColor = value;
            }
            get
            {
                WordButtonStatePropertiesBGColorEditor.ColorEditorColor = _wbsPropBgColorValue;
                _wbsPropBgColor = ClassList.CommonConstants.GetColorIndex(_wbsPropBgColorValue).ToString();
                return _wbsPropBgColor;
            }
        }

        [Browsable(false)]
        public Color TextBackgroundColorValue
        {
            set
            {
                WordButtonStatePropertiesBGColorEditor.ColorEditorColor = value;
                _wbsPropBgColorValue = value;
            }
            get
            {
                WordButtonStatePropertiesBGColorEditor.ColorEditorColor = _wbsPropBgColorValue;
                return _wbsPropBgColorValue;
            }
        }

        /// <summary>
        /// The style name chosen from StyleConverterButtonStyles; RefreshProperties.All makes the
        /// grid query again after a change so the style-based show and hide rules take effect at
        /// once.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStateButtonStyle")]
        [TypeConverter(typeof(StyleConverterButtonStyles))]
        [RefreshProperties(RefreshProperties.All)]
        public String StateButtonStyle
        {
            get
            {
                return _wbsPropStyle;
            }
            set
            {
                _wbsPropStyle = value;
            }
        }

        /// <summary>
        /// Changing the border style refreshes the grid, since ShowHideFrameProperty offers the
        /// frame settings only for DT_CREATE3DBORDER.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("State Properties")]
        [GlobalizedCategoryDescriptor("dscStateButtonBorderStyle")]
        public ClassList.RectBorderStyle StateButtonBorderStyle
        {
            get
            {
                return _wbsBorderStyle;
            }
            set
            {
                _wbsBorderStyle = value;
            }
        }

        /// <summary>
        /// Bottom-right frame colour, offered by ShowHideFrameProperty for a 3D bordered "Generic
        /// Square"; it works like the other palette-index colour properties.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTextBottamRightColor")]
        [Editor(typeof(WordButtonStateOnTextBottamRightColorEditor), typeof(UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public String TextBottamRightColor
        {
            set
            {
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = tempColor;
                _wbPropOnTextBottamRightColorValue = tempColor;
                _wbPropOnTextBottamRightColor = value;
            }
            get
            {
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = _wbPropOnTextBottamRightColorValue;
                _wbPropOnTextBottamRightColor = ClassList.CommonConstants.GetColorIndex(_wbPropOnTextBottamRightColorValue).ToString();
                return _wbPropOnTextBottamRightColor;
            }
        }

        [Browsable(false)]
        public Color TextBottamRightColorValue
        {
            set
            {
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = value;
                _wbPropOnTextBottamRightColorValue = value;
            }
            get
            {
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = _wbPropOnTextBottamRightColorValue;
                return _wbPropOnTextBottamRightColorValue;
            }
        }

        /// <summary>
        /// Border colour, handled like the other colour pairs but priming
        /// SimpleButtonPropBorderColorEditor's shared colour; it is offered only with a 3D bordered
        /// "Generic Square".
        /// </summary>
        [Category("Button Properties")]
        [Editor(typeof(SimpleButtonPropBorderColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscBorderColor")]
        public String BorderColor
        {
            set
            {
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                SimpleButtonPropBorderColorEditor.ColorEditorColor = tempColor;
                _wbButtonsBorderColorValue = tempColor;
                _wbButtonsBorderColor = value;
            }
            get
            {
                SimpleButtonPropBorderColorEditor.ColorEditorColor = _wbButtonsBorderColorValue;
                _wbButtonsBorderColor = ClassList.CommonConstants.GetColorIndex(_wbButtonsBorderColorValue).ToString();
                return _wbButtonsBorderColor;
            }
        }

        [Browsable(false)]
        public Color BorderColorValue
        {
            set
            {
                SimpleButtonPropBorderColorEditor.ColorEditorColor = value;
                _wbButtonsBorderColorValue = value;
            }
            get
            {
                SimpleButtonPropBorderColorEditor.ColorEditorColor = _wbButtonsBorderColorValue;
                return _wbButtonsBorderColorValue;
            }
        }

        /// <summary>
        /// Top-left frame colour; RefreshProperties.All makes the grid read every property again
        /// after it changes.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscTextTopLeftColor")]
        [Editor(typeof(WordButtonStateOnTextTopLeftColorEditor), typeof(UITypeEditor))]
        public String TextTopLeftColor
        {
            set
            {
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = tempColor;
                _wbPropOnTextTopLeftColorValue = tempColor;
                _wbPropOnTextTopLeftColor = value;
            }
            get
            {
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = _wbPropOnTextTopLeftColorValue;
                _wbPropOnTextTopLeftColor = ClassList.CommonConstants.GetColorIndex(_wbPropOnTextTopLeftColorValue).ToString();
                return _wbPropOnTextTopLeftColor;
            }
        }

        [Browsable(false)]
        public Color TextTopLeftColorValue
        {
            set
            {
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = value;
                _wbPropOnTextTopLeftColorValue = value;
            }
            get
            {
                WordButtonStateOnTextTopLeftColorEditor.ColorEditorColor = _wbPropOnTextTopLeftColorValue;
                return _wbPropOnTextTopLeftColorValue;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Editor(typeof(WordButtonStateOnTextBottamLeftColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscTextBottamLeftColor")]
        public String TextBottamLeftColor
        {
            set
            {
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = tempColor;
                _wbPropOnTextBottamLeftColorvalue = tempColor;
                _wbPropOnTextBottamLeftColor = value;
            }
            get
            {
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = _wbPropOnTextBottamLeftColorvalue;
                _wbPropOnTextBottamLeftColor = ClassList.CommonConstants.GetColorIndex(_wbPropOnTextBottamLeftColorvalue).ToString();
                return _wbPropOnTextBottamLeftColor;
            }
        }

        [Browsable(false)]
        public Color TextBottamLeftColorValue
        {
            set
            {
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = value;
                _wbPropOnTextBottamLeftColorvalue = value;
            }
            get
            {
                WordButtonStateOnTextBottamLeftColorEditor.ColorEditorColor = _wbPropOnTextBottamLeftColorvalue;
                return _wbPropOnTextBottamLeftColorvalue;
            }
        }

        /// <summary>
        /// Top-right frame colour; it primes the shared colour of
        /// WordButtonStateOnTextBottamRightColorEditor, the editor named in its attribute, and is
        /// offered only when the alignment is not the first entry.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Editor(typeof(WordButtonStateOnTextBottamRightColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscTextTopRightColor")]
        public String TextTopRightColor
        {
            set
            {
                Color tempColor = ScreenInformation.List.GetLineColor(value);
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = tempColor;
                _wbPropOnTextTopRightColorValue = tempColor;
                _wbPropOnTextTopRightColor = value;
            }
            get
            {
                WordButtonStateOnTextBottamRightColorEditor.ColorEditorColor = _wbPropOnTextTopRightColorValue;
                _wbPropOnTextTopRightColor = ClassList.CommonConstants.GetColorIndex(_wbPropOnTextTopRightColorValue).ToString();
                return _wbPropOnTextTopRightColor;
            }
        }

        [Browsable(false)]
        public Color TextTopRightColorValue
        {
            set
            {
                BitButtonOnTextTopRightColorEditor.ColorEditorColor = value;
                _wbPropOnTextTopRightColorValue = value;
            }
            get
            {
                BitButtonOnTextTopRightColorEditor.ColorEditorColor = _wbPropOnTextTopRightColorValue;
                return _wbPropOnTextTopRightColorValue;
            }
        }

        /// <summary>
        /// The allowed values come from the FrameAlignment converter; the first entry limits the
        /// frame to two corner colours in ShowHideFrameProperty.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTextFrameAlligment")]
        [TypeConverter(typeof(FrameAlignment))]
        public String TextFrameAlligment
        {
            set
            {
                _wbPropOnTextFrameAlignment = value;
            }
            get
            {
                return _wbPropOnTextFrameAlignment;
            }
        }

        /// <summary>
        /// Reading this with the "User defined Images" style sets the shared
        /// PictureList.IsPictureBrowser flag to true, because the grid reads the value before it
        /// opens PictureBrowserEditor; this class never sets the flag back.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscFileName")]
        [Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor))]
        public String FileName
        {
            get
            {
                if (StateButtonStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true;
                }
                return _wbFileName;
            }
            set
            {
                _wbFileName = value;
            }
        }

        /// <summary>
        /// Name of the picture picked through FromPictureLibraryEditor; it is offered only for the
        /// "From Picture Library" style.
        /// </summary>
        [Editor(typeof(FromPictureLibraryEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscFileNameOff")]
        public String OnFileName
        {
            set
            {
                _wbPictureLibraryFileName = value;
            }
            get
            {
                return _wbPictureLibraryFileName;
            }
        }

        /// <summary>
        /// Width of the text frame; it is offered alongside the frame colours for a 3D bordered
        /// "Generic Square".
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
        public byte OnTextframeWidth
        {
            set
            {
                _wbPropOnTextFrameWidth = value;
            }
            get
            {
                return _wbPropOnTextFrameWidth;
            }
        }

        /// <summary>
        /// The lower limit of this state; stored as a ushort, so 0 to 65535.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStateLowLimit")]
        public ushort LowLimit
        {
            get
            {
                return _wbsPropLowLimit;
            }
            set
            {
                _wbsPropLowLimit = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscStateHighLimit")]
        public ushort HighLimit
        {
            get
            {
                return _wbsPropHighLimit;
            }
            set
            {
                _wbsPropHighLimit = value;
            }
        }

        /// <summary>
        /// The task list string, edited through WordButtonTaskListEditor; MergableProperty(false)
        /// keeps it out of the grid when several objects are selected at once.
        /// </summary>
        [Editor(typeof(WordButtonTaskListEditor), typeof(UITypeEditor))]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscStateTasksList")]
        [RefreshProperties(RefreshProperties.All)]
        public String StateTasksList
        {
            set
            {
                _wbsPropTasksList = value;
            }
            get
            {
                return _wbsPropTasksList;
            }
        }
        #endregion

        #region from interface ICustomTypeDescriptor
        /// <summary>
        /// These pass-through members call TypeDescriptor with noCustomTypeDesc set to true, which
        /// makes it use reflection instead of calling back into this ICustomTypeDescriptor and
        /// looping.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        /// <summary>
        /// Returning this makes every descriptor read and write values on this instance, which the
        /// visibility helpers depend on when they call GetValue(this).
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        /// <summary>
        /// Called to get the properties of this type. Returns properties with filtering
        /// based on property attributes.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The reflected descriptors are filtered by attributes only on the first call;
            // HideShowProperties then applies the per-style visibility and returns the
            // per-instance array.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// The parameterless form the grid uses goes through the same path, so both forms return
        /// the same per-instance array.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion from interface ICustomTypeDescriptor
    }
}

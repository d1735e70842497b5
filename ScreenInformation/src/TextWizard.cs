/*
 * Supplies the property-grid view of a text object on a screen. TextWizardProperties holds the
 * object's layout, text, colours, font, alignment and animation settings, and also acts as its own
 * ICustomTypeDescriptor. Each time the grid asks for properties, ShowProperties rewrites the
 * descriptors: it fixes which ones are read-only, shows ShowHide only when ShowHideSelect allows
 * it, and on web screens hides everything but a short list. UpdateTagBrowserList fills static tag
 * lists that the animation editors read. The TextAlignment converter and the TextEditor drop-down
 * give the grid its choices and its multiline editor for Text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Configuration;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Threading;
using ClassList;
using ComponentList;
using System.Reflection;
using System.Collections;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
    /// <summary>
    /// The grid reads this object through the ICustomTypeDescriptor members at the end of the
    /// class. Two cached fields, _twPropGlobalizedProps and _twPropProps, hold descriptor state
    /// from one ShowProperties call to the next.
    /// </summary>
    public class TextWizardProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Defaults to the first entry of the shared language list, so that list must hold at least
        /// one entry before any instance is created.
        /// </summary>
        private string _twPropLanguage = List._listofLanguages[0]; 
        /// <summary>
        /// Created lazily by ShowProperties as a copy of the globalized descriptors. It stays alive
        /// between calls, so a descriptor replaced in one call stays replaced until a later call
        /// overwrites that slot.
        /// </summary>
        private PropertyDescriptor[] _twPropProps = null;
        /// <summary>
        /// Starts empty, so on the first ShowProperties call the base descriptors are wrapped in
        /// GlobalizedPropertyDescriptor unless the current UI culture name is also empty.
        /// </summary>
        private string _twPropLastCulture = "";
        private string _twPropName;
        private string _TextWizardFlash;
        private string _twPropId;
        private Size _twPropSize;
        private Point _twPropTL;
        private Point _twPropBR;
        private string _twPropText;
        private string _twPropBgColor;
        private string _twPropTextColor;
        private string _twPropBorderColor;
        /// <summary>
        /// The Color fields are the real colour state; the matching string fields are rebuilt from
        /// them whenever the string properties are read.
        /// </summary>
        private Color _twPropBgColorValue;
        private Color _twPropTextColorValue;
        private Color _twPropBorderColorValue;
        private string _twPropBorder;
        private string _twPropTextAlignment;
        private byte _twPropTextAlignmentIndex;
        private PropertyDescriptorCollection _twPropGlobalizedProps;
        private Font _twPropFont;
        private WhiteSpaceTrimStringConverter _twPropWhiteSpaceTrimString;

        /// <summary>
        /// Animation, interlock and security defaults come from index 0 or 1 of the shared lists,
        /// so those lists must be filled before an instance exists.
        /// </summary>
        private ShowHideAnimation _twPropShowHide = new ShowHideAnimation();
        private string _twPropShowHideSelect = List._listOfBoolValues[0];

        private byte _twAccessLevelToShow = 0;
        private byte _twAccessLevelToEdit = 0;

        private string _twInterlock = List._listOfBoolValues[1];
        private string _twInterlockTagName = TextPropertiesList.InterlockTagName[0]; 
        private string _twInterlockTagAddress = TextPropertiesList.InterlockTagAddress[0];

        private string _twMoveAnimation = List._listOfBoolValues[0];
        private string _twPropRotateAnimation = List._listOfBoolValues[0];
        private string _twPropStretchAnimation = List._listOfBoolValues[0];

        /// <summary>
        /// Gives the warning title and message that the Text setter shows when text is cut to
        /// length.
        /// </summary>
        private ResourceManager _twPropResource = new ResourceManager(typeof(TextWizardProperties));

        /// <summary>
        /// Reads the default colours from the product's colour table, so
        /// CommonConstants.ProductDataInfo must be set before construction.
        /// </summary>
        public TextWizardProperties()
        {
            // Used by the Text setter to pass each new value through the whitespace-trimming
            // converter before the length check.
            _twPropWhiteSpaceTrimString = new System.Configuration.WhiteSpaceTrimStringConverter();

            //SetBackgroundColor Based on Product
            int iBGIW=CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);

            // Columns 0, 1 and 2 of the chosen colour row give red, green and blue. Each entry
            // must convert to an int from 0 to 255, or FromArgb throws.
            _twPropBgColorValue = Color.FromArgb(
                    Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iBGIW, 0]),
                    Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iBGIW, 1]),
                    Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iBGIW, 2]));

            //Set Text Color Based on Product
            int iTSIW = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);// Default Black

            _twPropTextColorValue = Color.FromArgb(
                Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iTSIW, 0]),
                Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iTSIW, 1]),
                Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iTSIW, 2]));


            // The border colour reuses the text colour's row index, so both start as the same
            // colour.
            _twPropBorderColorValue = Color.FromArgb(
                Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iTSIW, 0]),
                Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iTSIW, 1]),
                Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[iTSIW, 2]));
        }

        /// <summary>
        /// Replaces static lists that every instance and the ShowHideAnimation editor share, so the
        /// last call wins for all text objects. Each item in the list must be a Prizm3TagStructure,
        /// or the casts throw.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // In IEC ladder mode the list is filtered first, and the filtered list sets every
            // array size and count below.
            if (CommonConstants.g_Support_IEC_Ladder)
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);

            AnimationList._animListTagList = new string[pTagBrowserList.Count];

            string[] _pStrArr = new string[pTagBrowserList.Count];
            for (int ii = 0; ii < pTagBrowserList.Count; ii++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                    AnimationList._animListTagList[ii] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[ii])._TagName.ToString();
                else
                {
                    // Outside IEC mode the display entry joins address and name. For example,
                    // address A and name N give "A( N )", and the bare name N goes into _pStrArr.
                    AnimationList._animListTagList[ii] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[ii])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)pTagBrowserList[ii])._TagName.ToString() + " )";
                    _pStrArr[ii] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[ii])._TagName.ToString();
                }
            }
            // The list is copied into a new ArrayList, so later changes to the caller's list do
            // not reach the static field.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            // In IEC mode the name list reuses the tag-name array, because _pStrArr is left
            // unfilled on that path.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(_pStrArr);
        }

        /// <summary>
        /// Works on the descriptors from TypeDescriptor.GetProperties. It returns a new collection
        /// over _twPropProps once any of the six special names has been seen; otherwise it returns
        /// the cached globalized collection unchanged.
        /// </summary>
        private PropertyDescriptorCollection ShowProperties(PropertyDescriptorCollection BaseProps)
        {
            int iIndex = 0;
            // The globalized collection is built only on the first call. Later changes of culture
            // do not rebuild it, but they still update _twPropLastCulture at the end.
            if (_twPropGlobalizedProps == null)
            {
                _twPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor p in BaseProps)
                {
                    if (_twPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _twPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(p, _twPropLastCulture));
                    else
                        _twPropGlobalizedProps.Add(p);
                }
            }
            // Replacements always look up their slot with GetShowHideIndex by name, so each one
            // goes into the same position in _twPropProps that it has in the globalized
            // collection.
            for (int ii = 0; ii < _twPropGlobalizedProps.Count; ii++)
            {
                // Only these six names set up the replacement array, so a type with none of them
                // never gets _twPropProps. In that case the web-screen hiding below has nothing to
                // write to and is skipped.
                if (_twPropGlobalizedProps[ii].Name == "ShowHideSelect" || _twPropGlobalizedProps[ii].Name == "TopLeft" || _twPropGlobalizedProps[ii].Name == "BottomRight" || _twPropGlobalizedProps[ii].Name == "Name" || _twPropGlobalizedProps[ii].Name == "Size" || _twPropGlobalizedProps[ii].Name == "Id")
                {
                    if (_twPropProps == null)
                    {
                        _twPropProps = new PropertyDescriptor[_twPropGlobalizedProps.Count];
                        _twPropGlobalizedProps.CopyTo(_twPropProps, 0);
                    }
                    if (_twPropGlobalizedProps[ii].Name == "ShowHideSelect")
                        ShowHideAnimationProperties(ii);
                    if (_twPropGlobalizedProps[ii].Name == "TopLeft")
                    {
                        iIndex = GetShowHideIndex("TopLeft");
                        // TopLeft, BottomRight and Size stay editable. All of them get
                        // DesignerSerializationVisibility.Hidden so the designer does not write
                        // them out through these descriptors.
                        _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_twPropGlobalizedProps[ii].Name == "BottomRight")
                    {
                        iIndex = GetShowHideIndex("BottomRight");
                        _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_twPropGlobalizedProps[ii].Name == "Name")
                    {
                        iIndex = GetShowHideIndex("Name");
                        // Name and Id are made read-only in the grid, while their public setters
                        // still work from code.
                        _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    if (_twPropGlobalizedProps[ii].Name == "Id")
                    {
                        iIndex = GetShowHideIndex("Id");
                        _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_twPropGlobalizedProps[ii].Name == "Size")
                    {
                        iIndex = GetShowHideIndex("Size");
                        _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                //Web Screens with more number of wigets
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            if (_twPropGlobalizedProps[ii].Name != "Text" && _twPropGlobalizedProps[ii].Name != "Language" && _twPropGlobalizedProps[ii].Name != "Border" && _twPropGlobalizedProps[ii].Name != "BackgroundColor" && _twPropGlobalizedProps[ii].Name != "TextColor" && _twPropGlobalizedProps[ii].Name != "BorderColor" && _twPropGlobalizedProps[ii].Name != "Font" && _twPropGlobalizedProps[ii].Name != "ShowHideSelect" && _twPropGlobalizedProps[ii].Name != "ShowHide" && _twPropGlobalizedProps[ii].Name != "FlashSpeed")
                            {
                                iIndex = GetShowHideIndex(_twPropGlobalizedProps[ii].Name);
                                if (_twPropProps != null)
                                    _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }
                    }
                }


            }
            // Stored after the loop so the next call compares against the culture used for this
            // one.
            _twPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            if (_twPropProps == null) return _twPropGlobalizedProps;
            else return new PropertyDescriptorCollection(_twPropProps);
        }


        /// <summary>
        /// Called again on every ShowProperties call that reaches ShowHideSelect. Because
        /// ShowHideSelect carries RefreshProperties.All, the grid asks for properties again when it
        /// changes, and the ShowHide row appears or disappears at once.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int iIndex;


            // The first boolean list value hides ShowHide; any other value shows it. The new
            // descriptor is always built from the untouched globalized one, so earlier Browsable
            // changes are not carried over.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                iIndex = GetShowHideIndex("ShowHide");
                _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            else
            {
                iIndex = GetShowHideIndex("ShowHide");
                _twPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _twPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Linear search by name. When no descriptor has that name, it returns the collection
        /// Count, which is one past the last valid index.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int ii;
            for (ii = 0; ii < _twPropGlobalizedProps.Count; ii++)
            {
                if (_twPropGlobalizedProps[ii].Name == pPropertyName)
                {
                    break;
                }
            }
            return ii;
        }

        /// <summary>
        /// The GlobalizedCategoryDescriptor keys such as dscName tie the grid's text for each
        /// property to resource entries.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscName")]
        [MergableProperty(false)]
        [Category("Design")]
        public string Name
        {
            get
            {
                return _twPropName;
            }
            set
            {
                _twPropName = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscId")]
        [MergableProperty(false)]
        [Category("Design")]
        public string Id
        {
            get { return _twPropId; }
            set { _twPropId = value; }
        }

        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscSize")]
        [Category("Layout")]
        public Size Size
        {
            get
            {
                return _twPropSize;
            }
            set
            {
                _twPropSize = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscTopLeft")]
        [MergableProperty(false)]
        [Category("Layout")]
        public Point TopLeft
        {
            get
            {
                return _twPropTL;
            }
            set
            {
                _twPropTL = value;
            }
        }

        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscBottomRight")]
        [Browsable(false)]
        public Point BottomRight
        {
            get
            {
                return _twPropBR;
            }
            set
            {
                _twPropBR = value;
            }
        }

        /// <summary>
        /// Edited with the drop-down multiline TextEditor defined below.
        /// </summary>
        [Category("Appearance")]
        [Editor(typeof(TextEditor), typeof(UITypeEditor))]
        public string Text
        {
            get
            {
                return _twPropText;
            }
            // Steps in order: trim, cut to at most 150 characters with a warning box, then replace
            // empty text with a fixed sample string. For example, a 170-character value shows the
            // warning, and Remove(150, 20) keeps the first 150 characters.
            set
            {
                value = _twPropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 150)
                {
                    MessageBox.Show(_twPropResource.GetString("strWarningMessage"), _twPropResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    value = value.Remove(150, value.Length - 150);
                }

                // This runs after the cut, so text that becomes empty after trimming is stored as
                // "Sample Text", never as an empty string.
                if (value == "") value = Convert.ToString("Sample Text");
                _twPropText = value;
            }
        }

        [Category("Appearance")]
        [TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                return _twPropLanguage;
            }
            set
            {
                _twPropLanguage = value;
            }
        }     

        [Category("Appearance")]
        [Editor(typeof(MultiLingualTextBGColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscBackgroundColor")]
        public string BackgroundColor//While using Help the display value for the ColorEditorColor is always shows BackgorundImage.Re initialize the ColorEditorColor with BackgroundImage value before returning value from GET 
        {
            get
            {
                // The editor's colour field is static and shared by every instance, so each read
                // sets it to this object's colour before the grid opens the editor.
                MultiLingualTextBGColorEditor.ColorEditorColor = _twPropBgColorValue;
                // The string shown is always worked out from the stored Color by GetColorIndex, so
                // the string form follows any change made through BackgroundColorValue.
                _twPropBgColor =  CommonConstants.GetColorIndex(_twPropBgColorValue).ToString();
                return _twPropBgColor;
            }
            set
            {
                // The chained assignment turns the index string into a Color with
                // List.GetLineColor and stores it in both the field and the editor's static
                // colour.
                MultiLingualTextBGColorEditor.ColorEditorColor = this._twPropBgColorValue =  List.GetLineColor(value);
                _twPropBgColor = value;
            }
        }

        [Browsable(false)]
        public Color BackgroundColorValue
        {
            get
            {
                MultiLingualTextBGColorEditor.ColorEditorColor = _twPropBgColorValue;
                return _twPropBgColorValue;
            }
            set
            {
                MultiLingualTextBGColorEditor.ColorEditorColor = _twPropBgColorValue = value;
            }
        }

        [Category("Appearance")]
        [Editor(typeof(MultiLingualTextColorEditor), typeof(UITypeEditor))]
        public string TextColor//While using Help the display value for the ColorEditorColor is always shows BackgorundImage.Re initialize the ColorEditorColor with BackgroundImage value before returning value from GET 
        {
            get
            {
                MultiLingualTextColorEditor.ColorEditorColor =  _twPropTextColorValue;
                _twPropTextColor =  CommonConstants.GetColorIndex(_twPropTextColorValue).ToString();
                return _twPropTextColor;
            }
            set
            {
                 MultiLingualTextColorEditor.ColorEditorColor = this._twPropTextColorValue = List.GetLineColor(value);
                _twPropTextColor = value;
            }
        }

        [Browsable(false)]
        public Color TextColorValue
        {
            get
            {
                MultiLingualTextColorEditor.ColorEditorColor = _twPropTextColorValue;
                return _twPropTextColorValue;
            }
            set
            {
                 MultiLingualTextColorEditor.ColorEditorColor = _twPropTextColorValue = value;
            }
        }

        [Category("Appearance")]
        [Editor(typeof(MultiLingualTextBorderColorEditor), typeof(UITypeEditor))]
        public string BorderColor//While using Help the display value for the ColorEditorColor is always shows BackgorundImage.Re initialize the ColorEditorColor with BackgroundImage value before returning value from GET 
        {
            get
            {
               MultiLingualTextBorderColorEditor.ColorEditorColor = _twPropBorderColorValue;
                _twPropBorderColor = CommonConstants.GetColorIndex(_twPropBorderColorValue).ToString();
                return _twPropBorderColor;
            }
            set
            {
                MultiLingualTextBorderColorEditor.ColorEditorColor = this._twPropBorderColorValue = List.GetLineColor(value);
                _twPropBorderColor = value;
            }
        }

        [Browsable(false)]
        public Color BorderColorValue
        {
            get
            {
                MultiLingualTextBorderColorEditor.ColorEditorColor = _twPropBorderColorValue;
                return _twPropBorderColorValue;
            }
            set
            {
                MultiLingualTextBorderColorEditor.ColorEditorColor = _twPropBorderColorValue = value;
            }
        }

        /// <summary>
        /// Stored as the string the BoolConverter offers, not as a bool.
        /// </summary>
        [MergableProperty(true)]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Appearance")]
        public string Border
        {
            get
            {
                return _twPropBorder;
            }
            set
            {
                _twPropBorder = value;
            }
        }

        /// <summary>
        /// The grid offers only the fixed alignment strings from the converter class below, while
        /// the value is kept as a byte in TextAlignmentIndex.
        /// </summary>
        [TypeConverter(typeof(TextAlignment))]
        [Category("Appearance")]
        public string TextAlignment
        {
            get
            {
                // Maps the Left, Center or Right index back to its list string. Any other index
                // leaves the last stored string unchanged.
                if (this.TextAlignmentIndex == Convert.ToByte(ClassList.TextAlignment.Left))
                    _twPropTextAlignment = TextPropertiesList._ListofTextAlignment[Convert.ToInt32(ClassList.TextAlignment.Left)];
                else if (this.TextAlignmentIndex == Convert.ToByte(ClassList.TextAlignment.Center))
                    _twPropTextAlignment = TextPropertiesList._ListofTextAlignment[Convert.ToInt32(ClassList.TextAlignment.Center)];
                else if (this.TextAlignmentIndex == Convert.ToByte(ClassList.TextAlignment.Right))
                    _twPropTextAlignment = TextPropertiesList._ListofTextAlignment[Convert.ToInt32(ClassList.TextAlignment.Right)];

                return _twPropTextAlignment;
            }
            set
            {
                // A value that matches none of the three strings leaves TextAlignmentIndex as it
                // was, but it is still stored as the string below.
                if (value == TextPropertiesList._ListofTextAlignment[Convert.ToInt32(ClassList.TextAlignment.Left)])
                    TextAlignmentIndex = Convert.ToByte(ClassList.TextAlignment.Left);
                else if (value == TextPropertiesList._ListofTextAlignment[Convert.ToInt32(ClassList.TextAlignment.Center)])
                    TextAlignmentIndex = Convert.ToByte(ClassList.TextAlignment.Center);
                else if (value == TextPropertiesList._ListofTextAlignment[Convert.ToInt32(ClassList.TextAlignment.Right)])
                    TextAlignmentIndex = Convert.ToByte(ClassList.TextAlignment.Right);


                this._twPropTextAlignment = value;
            }
        }
        [Browsable(false)]
        public byte TextAlignmentIndex
        {
            get { return _twPropTextAlignmentIndex; }
            set { _twPropTextAlignmentIndex = value; }
        }

        [MergableProperty(true)]
        [Category("Appearance")]
        public Font Font
        {
            get
            {
                return _twPropFont;
            }
            set
            {
                // Null fonts and fonts larger than 350 points are ignored without a message. For
                // example, a size of 400 keeps the old font, while exactly 350 is accepted.
                if (value != null) if (value.Size > 350f) return;
                if (value != null) _twPropFont = value;
            }
        }


        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _twPropShowHide;
            }
            set
            {
                _twPropShowHide = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid ask for the property list again after a change,
        /// which lets ShowHideAnimationProperties show or hide ShowHide.
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        [TypeConverter(typeof(BoolConverter))]
        public string ShowHideSelect
        {
            get { return _twPropShowHideSelect; }
            set { _twPropShowHideSelect = value; }
        }

        /// <summary>
        /// This and the security and interlock properties below are hidden from the grid and have
        /// private setters, so from outside they only ever show their field defaults.
        /// </summary>
        [Browsable(false)]
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get { return _twMoveAnimation; }
            private set { _twMoveAnimation = value; }
        }

        [Category("Animation")]
        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        public string RotateAnimation
        {
            get { return _twPropRotateAnimation; }
            private set { _twPropRotateAnimation = value; }
        }

        [Category("Animation")]
        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        public string StretchAnimation
        {
            get { return _twPropStretchAnimation; }
            private set { _twPropStretchAnimation = value; }
        }

        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToShow
        {
            get { return _twAccessLevelToShow; }
            private set { _twAccessLevelToShow = value; }
        }
        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToOperate
        {
            get { return _twAccessLevelToEdit; }
            private set { _twAccessLevelToEdit = value; }
        }

        [Browsable(false)]
        [Category("Security Properties")]
        [TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get { return _twInterlock; }
            private set { _twInterlock = value; }
        }

        [Category("Security Properties")]
        [TypeConverter(typeof(TextWizardInterlockTagListNameConverter))]
        [Browsable(false)]
        public string InterlockTagName
        {
            get { return _twInterlockTagName; }
            private set { _twInterlockTagName = value; }
        }

        [TypeConverter(typeof(TextWizardInterlockTagListAddressConverter))]
        [Browsable(false)]
        [Category("Security Properties")]
        public string InterlockTagAddress
        {
            get { return _twInterlockTagAddress; }
            private set { _twInterlockTagAddress = value; }
        }

        [GlobalizedCategoryDescriptor("dscFlash")]
        [Category("Appearance")]
        [TypeConverter(typeof(TextWizardFlashConverter))]
        public string FlashSpeed
        {
            get { return _TextWizardFlash; }
            set { _TextWizardFlash = value; }
        }

        /// <summary>
        /// Each descriptor member passes true for noCustomTypeDesc. That makes TypeDescriptor use
        /// reflection instead of calling back into this ICustomTypeDescriptor, which would recurse
        /// without end.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);

        }

        /// <summary>
        /// Returning this makes the grid apply every property edit to this object, including edits
        /// through replaced descriptors.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public System.ComponentModel.AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }


        /// <summary>
        /// Both GetProperties overloads pass through ShowProperties, so the grid always gets the
        /// rewritten descriptors whether or not it filters by attributes.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return ShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
        {
            return ShowProperties(TypeDescriptor.GetProperties(this, true));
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
    }

    /// <summary>
    /// Gives the grid an exclusive drop-down of the alignment strings, so only a listed value can
    /// be picked.
    /// </summary>
    public class TextAlignment : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(TextPropertiesList._ListofTextAlignment);
        }
    }

    public class TextEditor : UITypeEditor
    {
        /// <summary>
        /// Static, so every TextEditor instance shares one text box; each new editor replaces it
        /// with a freshly set-up one.
        /// </summary>
        private static TextBox objTextBox;
        public TextEditor()
        {
            objTextBox = new TextBox();
            objTextBox.Multiline = true;
            objTextBox.ScrollBars = ScrollBars.Both;
            objTextBox.AcceptsReturn = true;
            objTextBox.AcceptsTab = true;
            objTextBox.BorderStyle = BorderStyle.None;
            objTextBox.ShortcutsEnabled = true;
            objTextBox.WordWrap = true;
            objTextBox.ImeMode = ImeMode.On;
            
            // The new size takes the text box's default height as its width and then sets the
            // height to 50.
            Size objSize = new Size(); 
            objSize = new Size(objTextBox.Size.Height, objTextBox.Size.Width);
            objSize.Height = 50;
            objTextBox.Size = objSize;
        }

        /// <summary>
        /// DropDownControl blocks until the drop-down closes, so the text read afterwards is the
        /// edited value. Without a context, a provider, the editor service or a value, the call
        /// falls back to the base editor.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            
            if ((context != null) && (provider != null))
            {
                IWindowsFormsEditorService WFES = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if ((WFES != null) && (value != null))
                {
                    objTextBox.Text = value.ToString();
                    WFES.DropDownControl(objTextBox);
                    return objTextBox.Text;
                }
            }
            return base.EditValue(context, provider, value);
        }

        /// <summary>
        /// Asks for a drop-down only when the grid supplies a context, which matches the context
        /// check in EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null)
            {
                return UITypeEditorEditStyle.DropDown;
            }
            return base.GetEditStyle(context);
        }
    }
}

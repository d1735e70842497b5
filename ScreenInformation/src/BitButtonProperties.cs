using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ClassList;
using System.Drawing.Design;
using System.Collections;
using System.Resources;
using System.Configuration;
using System.Threading;

namespace ScreenInformation
{
    /// <summary>
    /// Definition for Bitbuttonproperty class.
    /// </summary>
    /// <remarks>This class define properties for BitButtonProperty</remarks>
    [DefaultProperty("Name")]
    public partial class BitButtonProperties : ICustomTypeDescriptor
    {
        #region BB Private Flag Members

        /// <summary>
        /// Color change with down state
        /// </summary>
        private string _ChangeColor;

        /// <summary>
        /// Color change with up state
        /// </summary>
        private string _ChangeColor_1;

        /// <summary>
        /// Change color will be false.
        /// </summary>
        private string _ChangeColor_off;
        #endregion

        #region Bit Button Property Member Variables

        #region Private Flag Members

        //BitButton
        /// <summary>
        /// Private member of bitbutton Name property
        /// </summary>
        private string _bbPropName;
        /// <summary>
        /// Private member of bitbutton Id property
        /// </summary>
        private string _bbPropId;

        /// <summary>
        /// Temp size added to solve attributes
        /// </summary>
        private Size _bbPropSize;

        /// <summary>
        /// Private member of bitbutton TL property
        /// </summary>
        private Point _bbPropTL;
        /// <summary>
        /// Private member of bitbutton BR property
        /// </summary>
        private Point _bbPropBR;
        /// <summary>
        /// Private member of bitbutton OnTextColor property
        /// </summary>
        private string _bbPropOnTextColor;
        /// <summary>
        /// Private member of bitbutton OnBackgroundColor property
        /// </summary>
        private string _bbPropOnTextBgColor;
        /// <summary>
        /// Private member of bitbutton OnPatternColor property
        /// </summary>
        private string _bbPropOnTextPatternColor;
        /// <summary>
        /// Private member to get the color object of OnTextColor
        /// </summary>
        private Color _bbPropOnTextColorValue;
        /// <summary>
        /// Private member to get the color object of OnTextBgColor
        /// </summary>
        private Color _bbPropOnTextBgColorValue;
        /// <summary>
        /// Private member to get the color object of OnTextPatternColor
        /// </summary>
        private Color _bbPropOnTextPatternColorValue;
        /// <summary>
        /// Private member of bitbutton OnText property
        /// </summary>
        private string _bbPropOnText;
        /// <summary>
        /// Private member of bitbutton OnTextPattern property
        /// </summary>
        private string _bbPropOnTextPattern;
        /// <summary>
        /// Private member of bitbutton OffTextColor property
        /// </summary>
        private string _bbPropOffTextColor;
        /// <summary>
        /// Private member of bitbutton OffBackgroundColor property
        /// </summary>
        private string _bbPropOffTextBgColor;
        /// <summary>
        /// Private member of bitbutton OffTextPatternColor property
        /// </summary>
        private string _bbPropOffTextPatternColor;
        /// <summary>
        /// Private member to get the color object of OffTextColor
        /// </summary>
        private Color _bbPropOffTextColorValue;
        /// <summary>
        /// Private member to get the color object of OffTextBgColor
        /// </summary>
        private Color _bbPropOffTextBgColorValue;
        /// <summary>
        /// Private member to get the color object of OffTextPatternColor
        /// </summary>
        private Color _bbPropOffTextPatternColorValue;
        /// <summary>
        /// Private member of bitbutton OffTextPattern property
        /// </summary>
        private string _bbPropOffTextPattern;
        /// <summary>
        /// Private member of bitbutton Simulation property
        /// </summary>
        private string _bbPropSimulation;
        /// <summary>
        /// Private member of bitbutton Label property
        /// </summary>
        private string _bbPropLabel;
        /// <summary>
        /// Private member of bitbutton Border property
        /// </summary>
        /// <remarks>By default always it will be false. If true, the drawing of Label is disabled</remarks>
        private string _bbPropBorder;
        /// <summary>
        /// Private member of bitbutton LabelPosition property
        /// </summary>
        private string _bbPropLabelPosition;
        /// <summary>
        /// Private member of bitbutton LabelTextColor property
        /// </summary>
        private string _bbPropLabelTextColor;
        /// <summary>
        /// Private member of bitbutton LabelBackgroundColor property
        /// </summary>
        private string _bbPropLabelBgColor;
        /// <summary>
        /// Private member of bitbutton LabelPatternColor property
        /// </summary>
        private string _bbPropLabelPatternColor;
        /// <summary>
        /// Private member to get the color object of LabelTextColor
        /// </summary>
        private Color _bbPropLabelTextColorValue;
        /// <summary>
        /// Private member to get the color object of LabelBgColor
        /// </summary>
        private Color _bbPropLabelBgColorValue;
        /// <summary>
        /// Private member to get the color object of LabelPatternColor
        /// </summary>
        private Color _bbPropLabelPatternColorValue;
        /// <summary>
        /// Private member of bitbutton LabelPattern property
        /// </summary>
        private string _bbPropLabelPattern;


        /// <summary>
        /// Private member to get the font of OnText
        /// Component: LogfontTypeEditor
        /// </summary>
        private Font _bbPropOnTextFont;

        /// <summary>
        /// Private member to get the font of OffText
        /// Component: LogfontTypeEditor
        /// </summary>
        private Font _bbPropOffTextFont;


        /// <summary>
        /// Private member to get the font of Label
        /// Component: LogfontTypeEditor
        /// </summary>
        private Font _bbPropLabelTextFont;

        /// <summary>
        /// Private member to get the Temp FeedbackTag string value
        /// </summary>
        private string _bbPropFBTag;
        /// <summary>
        /// Private member of bitbutton for showing and Hide property grid properties 
        /// </summary>
        private PropertyDescriptorCollection _bbPropGlobalizedProps;

        /// <summary>
        /// struct var object to store values passed from LOGFONT bitbutton property
        /// </summary>
        private CommonConstants.LOGFONT _bbLogFont;

        /// <summary>
        /// Private member to get the image object of OnTextImage
        /// </summary>
        private Image _bbPropOnTextImage;
        /// <summary>
        /// Private member to get the image object of OffTextImage
        /// </summary>
        private Image _bbPropOffTextImage;

        /// <summary>
        /// Private member of bitbutton WhiteSpaceTrimStringConverter property
        /// </summary>
        private WhiteSpaceTrimStringConverter _bbPropWhiteSpaceTrimString;

        /// <summary>
        /// Private member of bitbutton StyleList property
        /// </summary>
        private ArrayList _bbPropStyleList;

        #region ButtonHelp

        /// <summary>
        /// Private member of bitbutton TasksList property
        /// </summary>
        private string _bbPropTasksList;

        #endregion

        // Local variable to store user change in bitbutton color setting

        /// <summary>
        /// Private member of bitbutton OnTextTopLeftColor property
        /// </summary>
        private string _bbOnTextTopLeftColor;
        /// <summary>
        /// Private member of bitbutton OnTextBottomRightColor property
        /// </summary>
        private string _bbOnTextBottomRightColor;
        /// <summary>
        /// Private member to get the color object of OnTextTopLeftColor
        /// </summary>
        private Color _bbOnTextTopLeftColorValue;
        /// <summary>
        /// Private member to get the color object of OnTextBottomRightColor
        /// </summary>
        private Color _bbOnTextBottomRightColorValue;
        /// <summary>
        /// Private member of bitbutton OnTextBottomLeftColor property
        /// </summary>
        private string _bbOnTextBottomLeftColor;
        /// <summary>
        /// Private member of bitbutton OnTextTopRightColor property
        /// </summary>
        private string _bbOnTextTopRightColor;
        /// <summary>
        /// Private member to get the color object of OnTextBottomLeftColor
        /// </summary>
        private Color _bbOnTextBottomLeftColorValue;
        /// <summary>
        /// Private member to get the color object of OnTextTopRightColor
        /// </summary>
        private Color _bbOnTextTopRightColorValue;
        /// <summary>
        /// Private member of bitbutton OffTextTopLeftColor property
        /// </summary>
        private string _bbOffTextTopLeftColor;
        /// <summary>
        /// Private member of bitbutton OffTextBottomRightColor property
        /// </summary>
        private string _bbOffTextBottomRightColor;
        /// <summary>
        /// Private member to get the color object of OffTextTopLeftColor
        /// </summary>
        private Color _bbOffTextTopLeftColorValue;
        /// <summary>
        /// Private member to get the color object of OffTextBottomRightColor
        /// </summary>
        private Color _bbOffTextBottomRightColorValue;
        /// <summary>
        /// Private member of bitbutton OffTextBottomLeftColor property
        /// </summary>
        private string _bbOffTextBottomLeftColor;
        /// <summary>
        /// Private member of bitbutton OffTextTopRightColor property
        /// </summary>
        private string _bbOffTextTopRightColor;
        /// <summary>
        /// Private member to get the color object of OffTextBottomLeftColor
        /// </summary>
        private Color _bbOffTextBottomLeftColorValue;
        /// <summary>
        /// Private member to get the color object of OffTextTopRightColor
        /// </summary>
        private Color _bbOffTextTopRightColorValue;

        /// <summary>
        /// Member variable to get border color object
        /// </summary>
        private Color _bbBorderColorValue;
        /// <summary>
        /// Member to get the bitbutton border color in string format
        /// </summary>
        private String _bbBorderColor;
        private String _bbFileName;
        private String _bbFromPictureLibraryFilename;
        private String _bButtonsOfftextFilename;
        private String _bButtonsOfftextPictLibFilename;

        #endregion

        #endregion

        /// <summary>
        /// Internal logic to show and hide bitbutton properties while customizing the property grid.
        /// </summary>
        /// <param name="pBaseProps">PropertyDescriptorCollection object with base properties</param>
        /// <returns>PropertyDescriptorCollection of shown the required properties for selected Bitbutton</returns>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The globalized collection is built only once and then reused. Later calls skip this
            // block, so a change of UI culture after the first build does not re-wrap the
            // descriptors here.
            if (_bbPropGlobalizedProps == null)
            {
                // Passing null gives an empty collection that the loop below fills in the same
                // order as pBaseProps. The index lookups in ShowHideButtonProperties depend on
                // that order.
                _bbPropGlobalizedProps =
                   new PropertyDescriptorCollection(null);
                // Each base descriptor is either wrapped in GlobalizedPropertyDescriptor for the
                // recorded culture or added as it is. Which one applies is decided per call,
                // because _bbLastCulture is compared with the current UI culture.
                foreach (PropertyDescriptor pd in pBaseProps)
                {
                    // This comparison uses the culture stored on the previous call. It must run
                    // before _bbLastCulture is overwritten below, or the wrapping decision would
                    // always see equal names.
                    if (_bbLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _bbPropGlobalizedProps.Add(
                            new GlobalizedPropertyDescriptor(pd, _bbLastCulture));
                    else
                        _bbPropGlobalizedProps.Add(pd);
                }
            }

            // The Browsable and ReadOnly overrides are applied to _bbPropProps before the culture
            // is recorded and before the result is returned. The returned collection therefore
            // always reflects the current button style, feedback and enable settings.
            ShowHideButtonProperties();

            // This records the culture for the next call. Only the first build ever reads it.
            _bbLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // _bbPropProps stays null only when no property named in the trigger list exists. In
            // that case the unmodified globalized collection is returned and no property is
            // hidden.
            if (_bbPropProps == null)
            {
                return _bbPropGlobalizedProps;
            }
            else
            {
                // A new collection is built over the override array on every call. Replacing an
                // array element later does not change a collection that was already returned.
                return new PropertyDescriptorCollection(_bbPropProps);
            }
        }

        #region Show Hide property action
        /// <summary>
        /// Local method to show and hide the certain properties based on conditions.
        /// </summary>
        /// <remarks>THIS IS A NON PUBLIC METHOD. This method will be called from HideShowProperties </remarks>
        private void ShowHideButtonProperties()
        {
            // The loop runs over the globalized collection, but all replacements go into
            // _bbPropProps. Both are indexed alike because the array is a copy of this collection.
            for (int i = 0; i < _bbPropGlobalizedProps.Count; i++)
            {
                // Only these property names start the style, feedback, label, file and task-bit
                // logic. A property that depends on a new condition needs its name in this list
                // for its branch to run at all.
                if (_bbPropGlobalizedProps[i].Name == "ButtonStyle" || _bbPropGlobalizedProps[i].Name == "Label"
                    || _bbPropGlobalizedProps[i].Name == "FeedbackTag" || _bbPropGlobalizedProps[i].Name == "FrameAlignment"
                    || _bbPropGlobalizedProps[i].Name == "OnTextBorderStyle" || _bbPropGlobalizedProps[i].Name == "OffTextBorderStyle"
                    || _bbPropGlobalizedProps[i].Name == "Name" || _bbPropGlobalizedProps[i].Name == "FileName"
                    || _bbPropGlobalizedProps[i].Name == "FromPictureLibrary" || _bbPropGlobalizedProps[i].Name == "FileNameOff"
                    || _bbPropGlobalizedProps[i].Name == "FromPictureLibraryOFF" || _bbPropGlobalizedProps[i].Name == "DummyOnTextBackGroundColor"
                    || _bbPropGlobalizedProps[i].Name == "Id" || _bbPropGlobalizedProps[i].Name == "ShowHideSelect"
                    || _bbPropGlobalizedProps[i].Name == "EnableTaskBit")
                {
                    //Force the attribute settings on all properties.
                    if (_bbPropProps == null)
                    {
                        // The array is created once, on the first matching name. Every entry
                        // starts as the globalized descriptor, so properties that are never
                        // replaced keep their normal attributes.
                        _bbPropProps = new PropertyDescriptor[_bbPropGlobalizedProps.Count];
                        // Copying keeps the same indices as _bbPropGlobalizedProps. Each later
                        // GetShowHideIndex result is used to index both.
                        _bbPropGlobalizedProps.CopyTo(_bbPropProps, 0);
                    }

                    // The label handler receives the current ButtonStyle, so label visibility
                    // follows the style chosen at the time of the call.
                    if (_bbPropGlobalizedProps[i].Name == "Label")
                        ShowHideLabelProperties(i, ButtonStyle);
                    // Feedback handling runs only when the FeedbackTag descriptor is reached, but
                    // it can change entries for other properties.
                    if (_bbPropGlobalizedProps[i].Name == "FeedbackTag")
                        ShowHideFeedbackProperties(i);
                    // The dummy properties are hidden once the DummyOnTextBackGroundColor
                    // descriptor is reached.
                    if(_bbPropGlobalizedProps[i].Name == "DummyOnTextBackGroundColor")
                        HideDummyProperties();
                    if (_bbPropGlobalizedProps[i].Name == "ButtonStyle")
                    {
						// The style properties are set first and then the color-change properties.
						// The second call may override entries written by the first.
						ShowHideStyleProperties(i);
						// This also depends on ButtonStyle, so it shares the trigger with the
						// style handler.
						ShowHideColorChangeProperties(i);
                    }
                    if (_bbPropGlobalizedProps[i].Name == "OnTextBorderStyle")
                    {
                        // The border-style handler runs first. On a product that supports two
                        // colors, the OnTextBorderStyle property itself is then hidden, whatever
                        // the handler decided.
                        ShowHideOnTextBorderStyleProperties(i);
                        //OnTextBorderStyle is visible are not?
                        if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            // false hides the property from the grid on two-color products.
                            bool visibleFlag = false;
                            // This looks up the index by name instead of using i, so the entry
                            // changed is the one named OnTextBorderStyle.
                            int indexToBeHidden = GetShowHideIndex(_bbPropGlobalizedProps[i].Name);
                            // Each replacement also sets DesignerSerializationVisibility.Hidden,
                            // so the designer does not serialize the replaced descriptor.
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(visibleFlag), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    // This mirrors the OnTextBorderStyle handling for the off state.
                    if (_bbPropGlobalizedProps[i].Name == "OffTextBorderStyle")
                    {
                        // On two-color products the result of this handler is overridden by the
                        // hide below.
                        ShowHideOffTextBorderStyleProperties(i);
                        //OffTextBorderStyle is visible are not?
                        if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            // false hides OffTextBorderStyle from the grid.
                            bool visibleFlag = false;
                            // The lookup is by name, as in the on-state branch.
                            int indexToBeHidden = GetShowHideIndex(_bbPropGlobalizedProps[i].Name);
                            // The replacement is marked hidden from designer serialization, as
                            // with every other override.
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(visibleFlag), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    // Id is always made read-only, so it is shown but cannot be edited in the
                    // grid.
                    if (_bbPropGlobalizedProps[i].Name == "Id")//show the Id property or not?
                    {
                        // The same index is found whether the lookup uses "Id" or the current
                        // name.
                        int indexToBeHidden = GetShowHideIndex("Id");
                        // ReadOnly is added without a BrowsableAttribute, so the visibility of Id
                        // stays as declared.
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    //logic for file name property.
                    if ((ButtonStyle == _bbResourceMgr.GetString("strPicture"))
                            || (ButtonStyle == _bbResourceMgr.GetString("strBitmap")))
                    {
                        // This block and the picture-library block below run for every trigger
                        // name, not only ButtonStyle. They write the same values each time, so
                        // repeating them does not change the result.
                        int indexToBeHidden = GetShowHideIndex("FileName");
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        // For picture and bitmap styles the on-text feedback appearance properties
                        // are passed true.
                        ShowHideOnTextFeedbackAppearanceProperties(i, true);
                        // The feedback tag is stored as text and compared with the string form of
                        // the TRUE entry in the bool list. Any other value, including null, takes
                        // the hide branch.
                        if (_bbPropFBTag == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.TRUE)))
                        {
                            // The off-state file name is shown only while feedback is on, because
                            // the off image is used only then.
                            indexToBeHidden = GetShowHideIndex("FileNameOff");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            // Without feedback there is no off image, so FileNameOff is hidden.
                            indexToBeHidden = GetShowHideIndex("FileNameOff");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    else
                    {
                        // Styles other than picture or bitmap hide both file name properties.
                        int indexToBeHidden = GetShowHideIndex("FileName");
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        // FileNameOff is hidden as well, whatever the feedback setting.
                        indexToBeHidden = GetShowHideIndex("FileNameOff");
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    //logic for from PictureLibrary property.
                    if (ButtonStyle == "From Picture Library")
                    {
                        // The comparison above uses the literal text instead of a resource string,
                        // so this branch runs only when ButtonStyle holds exactly that text.
                        int indexToBeHidden = GetShowHideIndex("FromPictureLibrary");
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        // The on-text feedback appearance is passed true, as for the picture and
                        // bitmap styles.
                        ShowHideOnTextFeedbackAppearanceProperties(i, true);
                        // This is the same feedback test as for FileNameOff. The off-state library
                        // image is shown only when feedback is TRUE.
                        if (_bbPropFBTag == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.TRUE)))
                        {
                            indexToBeHidden = GetShowHideIndex("FromPictureLibraryOFF");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            // Without feedback the off-state library image is hidden.
                            indexToBeHidden = GetShowHideIndex("FromPictureLibraryOFF");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    else
                    {
                        // Any other style hides both picture library properties.
                        int indexToBeHidden = GetShowHideIndex("FromPictureLibrary");
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        // FromPictureLibraryOFF is hidden whatever the feedback setting.
                        indexToBeHidden = GetShowHideIndex("FromPictureLibraryOFF");
                        _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // Hide or Show the Frame alignment property based on style
                    if (_bbPropButtonStyle != List._listofButtonStyles[(byte)ButtonStyles.BUTTON])
                    {
                        // Frame properties are adjusted for every style except BUTTON. For BUTTON
                        // they keep whatever entries they already have.
                        ShowHideFrameProperties(i);
                    }
                    if (_bbPropGlobalizedProps[i].Name == "ShowHideSelect")
                    {
                        // This is reset for each pass. Both branches assign it before use.
                        int indexToBeHidden = 0;
                        // ShowHide is shown only while ShowHideSelect is checked. Its FALSE value
                        // hides it.
                        if (ShowHideSelect == List._listOfBoolValues[(byte)ShowHide_EnableTaskBit.FALSE])
                        {
                            //Show hide checkbox is not checked. So hide the show hide property
                            indexToBeHidden = GetShowHideIndex("ShowHide");
                            // This hides the dependent ShowHide property.
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            //Show hide checkbox has been checked. So show the show hide property
                            indexToBeHidden = GetShowHideIndex("ShowHide");
                            // This shows the dependent ShowHide property.
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    if (_bbPropGlobalizedProps[i].Name == "EnableTaskBit")
                    {
                        // This is reset for each pass. Every branch assigns it before use.
                        int indexToBeHidden = 0;
                        // The tag properties of the enable bit are shown only while EnableTaskBit
                        // is TRUE.
                        if (EnableTaskBit==List._listOfBoolValues[(byte)ShowHide_EnableTaskBit.TRUE])
                        {
                            // With IEC ladder support the address is hidden and only the tag name
                            // is shown. Without it both are shown.
                            if (CommonConstants.g_Support_IEC_Ladder == true)
                            {
                                // The address entry is hidden in IEC ladder mode.
                                indexToBeHidden = GetShowHideIndex("EBTagAddress");
                                _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                // The tag name stays visible in IEC ladder mode.
                                indexToBeHidden = GetShowHideIndex("EBTagName");
                                _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            else
                            {
                                // Without IEC ladder support the address is shown.
                                indexToBeHidden = GetShowHideIndex("EBTagAddress");
                                _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                // The tag name is shown as well.
                                indexToBeHidden = GetShowHideIndex("EBTagName");
                                _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }
                        else
                        {
                            // When EnableTaskBit is not TRUE, both tag properties are hidden.
                            indexToBeHidden = GetShowHideIndex("EBTagAddress");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            // The tag name is hidden together with the address.
                            indexToBeHidden = GetShowHideIndex("EBTagName");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }

                // This check runs for every descriptor once the array exists, not only for trigger
                // names. Size properties that come before the first trigger name in the collection
                // are not visited after the array exists.
                if (_bbPropProps != null)
                {
                    //When FP3035 is selected, Auto size support is not available
                    if (ClassList.CommonConstants.IsProductSupportedFP3035(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    {
                        // On this product the auto-size Size property is hidden.
                        if (_bbPropGlobalizedProps[i].Name == "Size")
                        {
                            // Only the Size entry is replaced here. NewSize keeps its declared
                            // attributes.
                            int indexToBeHidden = GetShowHideIndex("Size");
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    else
                    {
                        // On all other products NewSize is hidden and Size keeps its declared
                        // attributes.
                        if (_bbPropGlobalizedProps[i].Name == "NewSize")
                        {
                            // Only one of Size or NewSize ends up visible, depending on the
                            // product.
                            int indexToBeHidden = GetShowHideIndex("NewSize");
                            // The replacement is marked hidden from designer serialization, like
                            // the other overrides.
                            _bbPropProps[indexToBeHidden] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[indexToBeHidden],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }

            }
        } 
        #endregion
    }
}

/*
 * Gives a property grid a per-instance view of a navigation button's settings, hiding, showing or
 * locking entries to match the button's current values. HideShowProperties builds a cached
 * descriptor collection from the base properties once, then on each call walks it and writes
 * replacement descriptors into a parallel array, each made from the cached entry with Browsable,
 * ReadOnly and serialization-visibility attributes attached. What is visible depends on the button
 * style, the feedback tag, the show/hide and task-bit selections, and product and web-screen flags
 * read from CommonConstants. The class carries RefreshProperties.All, which asks the grid to
 * requery all properties after a value changes, so these rules are applied again.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    [RefreshPropertiesAttribute(RefreshProperties.All)]
    public partial class NavigationButtonProperties : ICustomTypeDescriptor
    {
        private byte _nButtonsPropShapeID;
        private string _nButtonsPropName;
        private string _nButtonsPropId;
        private Size _nButtonsPropSize; // Size Of Object
        /// <summary>
        /// Corner points are kept alongside the size.
        /// </summary>
        private Point _nButtonsPropTL;
        private Point _nButtonsPropBR;
        /// <summary>
        /// Colours are held in pairs, a string field and a Color field; the same pairing repeats
        /// for the top-left, bottom-right, bottom-left, top-right and border colours and for the
        /// OFF-text colours.
        /// </summary>
        private string _nButtonsTextColor;
        private string _nButtonsBgColor;
        private string _nButtonsPatternColor;
        private Color _nButtonsTextColorValue;
        private Color _nButtonsBgColorValue;
        private Color _nButtonsPatternColorValue;
        private string _nButtonsText;
        private string _nButtonsStyle;
        private string _nButtonsTask;
        private string _nButtonsPattern;
        private ushort _nButtonsScreenNumber;
        private Font _nButtonsFont;
        /// <summary>
        /// Both lists start out empty rather than null.
        /// </summary>
        private ArrayList _nButtonsScreenNamesList = new ArrayList();
        private ArrayList _nButtonsScreenNumbersList = new ArrayList();
        /// <summary>
        /// Cache of descriptors built by HideShowProperties on its first call. It stays null until
        /// then and is not rebuilt by that method afterwards. Every replacement descriptor is
        /// created from its entries, so hiding an entry never carries over into a later decision to
        /// show it.
        /// </summary>
        private PropertyDescriptorCollection _nButtonsGlobalizedProps;
        /// <summary>
        /// A single converter instance is created with each object.
        /// </summary>
        private WhiteSpaceTrimStringConverter _nButtonsWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
        private string _nButtonsTopLeftColor;
        private string _nButtonsBottomRightColor;
        private Color _nButtonsTopLeftColorValue;
        private Color _nButtonsBottomRightColorValue;
        private string _nButtonsBottomLeftColor;
        private string _nButtonsTopRightColor;
        private Color _nButtonsBottomLeftColorValue;
        private Color _nButtonsTopRightColorValue;
        private Color _nButtonsBorderColorValue;
        private string _nButtonsBorderColor;
        private string _nButtonsFileName;
        private string _nButtonsOfftextFilename;
        private string _nButtonsOfftextPictLibFilename;
        private string _nButtonsFromPictureLibraryFileName;

        //Navigation button OFF text properties
        private string _nbPropSimulation;
        /// <summary>
        /// Feedback tag selection; HideShowProperties compares it with the Enabled entry of
        /// List._listOfBoolValues to decide whether the OFF-state file-name fields are shown.
        /// </summary>
        private string _nbPropFbTag;
        private string _nbPropOffTextTopLeftColor;
        private string _nbPropOffTextBottomRightColor;
        private string _nbPropOffTextTopRightColor;
        private string _nbPropOffTextBottomLeftColor;
        private string _nbPropOffTextColor;
        private string _nbPropOffTextBgColor;
        private string _nbPropOffTextPatternColor;
        private string _nbPropOffTextPattern;
        private Font _nbPropOffTextFont;
        private CommonConstants.LOGFONT _nbLogFont;
        private Color _nbPropOffTextColorValue;
        private Color _nbPropOffTextBgColorValue;
        private Color _nbPropOffTextPatternColorValue;
        private Color _nbPropOffTextTopLeftColorValue;
        private Color _nbPropOffTextBottomRightColorValue;
        private Color _nbPropOffTextTopRightColorValue;
        private Color _nbPropOffTextBottomLeftColorValue;
        private DrawingObjects _nbShapeID;
        private string _ChangeColor;
        private string _ChangeColor_1;
        private string _ChangeColor_off;

        /// <summary>Property to Hide and Show Properties
        ///Based on Shape
        ///Based on Property Selected
        ///Based On Button Style
        ///    TALLZONE, GENERIC_SQUARE, GENERIC_OVAL, PICTURE, BITMAP or FROM_PICTURE_LIBRARY
        ///Based on OFF-Text Feedback Tag
        ///    "0 : Inactive/--None--" or     "1 : Active/Bit Tag" 
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Position of the descriptor being replaced, found by GetShowHideIndex. It indexes
            // both the cached collection and _nButtonsProps, which hold entries in the same order
            // because the array is a copy of the collection.
            int nIdx;

            // The cache is built only while it is null, that is on the first call; later calls
            // reuse it even if the UI culture has changed since.
            if (_nButtonsGlobalizedProps == null)
            {
                // Passing null gives an empty collection that the loop below can add to.
                _nButtonsGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    // When the culture last recorded differs from the current UI culture, each
                    // base descriptor is wrapped in a GlobalizedPropertyDescriptor given the
                    // recorded culture name; otherwise the base descriptor is stored as is. The
                    // recorded value is only updated at the end of this method.
                    if (_nButtonsLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        _nButtonsGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _nButtonsLastCulture));
                    }
                    else
                    {
                        _nButtonsGlobalizedProps.Add(oProp);
                    }
                }
            }

            // Loop thru all properties and make changes at runtime
            int nPropIdx;
            // Every cached descriptor is visited. The block below runs only for the sixteen listed
            // names, while the web-screen and Size/NewSize rules after it apply to any name.
            for (nPropIdx = 0; nPropIdx < _nButtonsGlobalizedProps.Count; nPropIdx++)
            {
                //List of properties that needs hide based on value
                if ((_nButtonsGlobalizedProps[nPropIdx].Name == "Task") || (_nButtonsGlobalizedProps[nPropIdx].Name == "ButtonStyle") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "OnTextBorderStyle") || (_nButtonsGlobalizedProps[nPropIdx].Name == "Name") || 
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "ScreenName") || (_nButtonsGlobalizedProps[nPropIdx].Name == "ScreenNumber") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "FileName") || (_nButtonsGlobalizedProps[nPropIdx].Name == "FromPictureLibrary") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "Id") || (_nButtonsGlobalizedProps[nPropIdx].Name == "OffTextBorderStyle") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "FeedbackTag") || (_nButtonsGlobalizedProps[nPropIdx].Name == "FileNameOff") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "FromPictureLibraryOFF") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "DummyOnTextBackGroundColor") ||
                    (_nButtonsGlobalizedProps[nPropIdx].Name == "ShowHideSelect") || (_nButtonsGlobalizedProps[nPropIdx].Name == "EnableTaskBit"))
                {
                    // The override array is created when the first listed name is met, as a copy
                    // of the cached collection in the same order. Until it exists, the later steps
                    // guarded by a null check do nothing.
                    if (_nButtonsProps == null)
                    {
                        _nButtonsProps = new PropertyDescriptor[_nButtonsGlobalizedProps.Count];
                        _nButtonsGlobalizedProps.CopyTo(_nButtonsProps, 0);
                    }

                    //Below methos checks for showing property based on Value of another  added on or Changeds
                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "Task")
                        ShowHideTaskProperties(nPropIdx);
                    // Each ShowHide helper receives the index of the descriptor that triggered it.
                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "ButtonStyle")
                        ShowHideStyleProperties(nPropIdx);
                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "OnTextBorderStyle")
                        ShowHideOnTextBorderStyleProperties(nPropIdx);
                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "FeedbackTag")
                        ShowHideFeedBackProperties(nPropIdx);
               
                    // Name and Id are always made read-only and kept out of designer
                    // serialization. The index comes from a name lookup, and the replacement is
                    // built from the cached entry at that position.
                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "Name")
                    {
                        nIdx = GetShowHideIndex("Name");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // The dummy-property handling runs only when the current entry is the dummy
                    // on-text background colour.
                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "DummyOnTextBackGroundColor")
                        HideDummyProperties();

                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "Id")
                    {
                        nIdx = GetShowHideIndex("Id");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    //Start for Border Style
                    if (ButtonStyle != _NavButtonResMngr.GetString("strGenericSquare"))
                    {
                        // From here to the end of the block the rules test style and flag values,
                        // not the current name, so they are re-applied for every listed name met.
                        // Each pass starts from the cached base descriptor and yields the same
                        // outcome, and the last write to an entry wins. The border style is
                        // browsable only for the generic square style, compared with its localized
                        // text from the resource manager.
                        nIdx = GetShowHideIndex("OnTextBorderStyle");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        nIdx = GetShowHideIndex("OnTextBorderStyle");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    //End for Border Style

                    //BEGIN: (STYLE)
                    if ((ButtonStyle == _NavButtonResMngr.GetString("strPicture")) || (ButtonStyle == _NavButtonResMngr.GetString("strBitmap")))
                    {
                        // Picture and Bitmap styles show FileName. FileNameOff is shown only when
                        // the feedback tag equals the Enabled entry of the bool list. For example,
                        // with the Bitmap style and the tag set to that Enabled text, both file
                        // names appear; with any other tag only FileName does.
                        nIdx = GetShowHideIndex("FileName");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        if (_nbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Enabled))))
                        {
                            nIdx = GetShowHideIndex("FileNameOff");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            // Both branches make this same call with true, so the on-text feedback
                            // appearance handling runs whatever the tag holds.
                            ShowHideOnTextFeedbackAppearanceProperties(nPropIdx, true);
                        }
                        else
                        {
                            nIdx = GetShowHideIndex("FileNameOff");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ShowHideOnTextFeedbackAppearanceProperties(nPropIdx, true);
                        }
                    }
                    else
                    {
                        // Every other style hides both file-name properties.
                        nIdx = GetShowHideIndex("FileName");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        nIdx = GetShowHideIndex("FileNameOff");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // This style is matched against literal text rather than a resource string. It
                    // follows the same rule as the file names, using the picture-library fields.
                    if (ButtonStyle == "From Picture Library")
                    {
                        nIdx = GetShowHideIndex("FromPictureLibrary");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        if (_nbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Enabled))))
                        {
                            nIdx = GetShowHideIndex("FromPictureLibraryOFF");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ShowHideOnTextFeedbackAppearanceProperties(nPropIdx, true);
                        }
                        else
                        {
                            nIdx = GetShowHideIndex("FromPictureLibraryOFF");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ShowHideOnTextFeedbackAppearanceProperties(nPropIdx, true);
                        }
                     }
                    else
                    {
                        // Every other style hides both picture-library properties.
                        nIdx = GetShowHideIndex("FromPictureLibrary");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        nIdx = GetShowHideIndex("FromPictureLibraryOFF");
                        _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    //END: (STYLE)

                    if (_nButtonsStyle != List._listofButtonStyles[0])
                    {
                        // Frame rules run whenever the stored style field differs from the first
                        // entry of List._listofButtonStyles. This test reads the field directly,
                        // while the tests above read the ButtonStyle property.
                        ShowHideFrameProperties(nPropIdx);
                    }

                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "ShowHideSelect")
                    {
                        // ShowHide is hidden when the selection equals the first bool-list entry
                        // and shown for any other value.
                        nIdx = 0;
                        if (ShowHideSelect == List._listOfBoolValues[0])
                        {
                            nIdx = GetShowHideIndex("ShowHide");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            nIdx = GetShowHideIndex("ShowHide");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                    if (_nButtonsGlobalizedProps[nPropIdx].Name == "EnableTaskBit")
                    {
                        nIdx = 0;
                        // Only the second bool-list entry enables the task bit. EBTagName is then
                        // shown, and EBTagAddress is shown unless IEC ladder support is switched
                        // on. Any other value hides both.
                        if (EnableTaskBit == List._listOfBoolValues[1])
                        {
                            //Check whether AB IEC button support 
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                nIdx = GetShowHideIndex("EBTagAddress");
                            
                                _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            else
                            {
                                nIdx = GetShowHideIndex("EBTagAddress");
                                _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }

                            nIdx = GetShowHideIndex("EBTagName");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            nIdx = GetShowHideIndex("EBTagAddress");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            nIdx = GetShowHideIndex("EBTagName");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                    // When the web server is enabled, the product supports web screens and the
                    // active screen is one, the border style and both pattern properties become
                    // read-only and hidden. These three names are exempt from the blanket hide
                    // below, so this setting is the one that remains.
                    if (CommonConstants.bEnableWebserver)
                    {
                        if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                        {
                            if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber) == true)
                            {
                                //Disable these properties for Web Screens.
                                if (_nButtonsProps != null)
                                {
                                    nIdx = GetShowHideIndex("OnTextBorderStyle");
                                    _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                                        new ReadOnlyAttribute(true), new BrowsableAttribute(false), 
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                    //Pattern Related.
                                    nIdx = GetShowHideIndex("Pattern");
                                    _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                                        new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                    nIdx = GetShowHideIndex("PatternColor");
                                    _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                                        new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }
                            }
                        }
                    }
                }

                // The same three conditions hide every other descriptor too, whatever its name,
                // except the eight names listed. ShowHide keeps what the ShowHideSelect rule set,
                // and the screen name and number keep their earlier state.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber) == true)
                        {
                            //Hide all remaining properties for Web Screens.
                            if ((_nButtonsGlobalizedProps[nPropIdx].Name != "ScreenName") && (_nButtonsGlobalizedProps[nPropIdx].Name != "ScreenNumber") &&
                                (_nButtonsGlobalizedProps[nPropIdx].Name != "DummyOnTextBackGroundColor") &&
                                (_nButtonsGlobalizedProps[nPropIdx].Name != "OnTextBorderStyle") && (_nButtonsGlobalizedProps[nPropIdx].Name != "Pattern") &&
                                (_nButtonsGlobalizedProps[nPropIdx].Name != "PatternColor") && (_nButtonsGlobalizedProps[nPropIdx].Name != "ShowHide") &&
                                (_nButtonsGlobalizedProps[nPropIdx].Name != "ShowHideSelect"))
                            {
                                // The current entry's own name is looked up, so the descriptor
                                // under the loop is the one replaced.
                                nIdx = GetShowHideIndex(_nButtonsGlobalizedProps[nPropIdx].Name);
                                // Nothing is hidden until the override array exists. On the first
                                // call, entries ahead of the first listed name therefore keep
                                // their base descriptor.
                                if (_nButtonsProps != null)
                                {
                                    _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }
                            }
                        }
                    }
                }

                // Products that pass the FP3035 check hide Size, and all others hide NewSize, so
                // once the array exists at most one of the two sizes is offered.
                if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (_nButtonsProps != null)
                    {
                        if (_nButtonsGlobalizedProps[nPropIdx].Name == "Size")
                        {
                            nIdx = GetShowHideIndex("Size");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }
                else
                {
                    if (_nButtonsProps != null)
                    {
                        if (_nButtonsGlobalizedProps[nPropIdx].Name == "NewSize")
                        {
                            nIdx = GetShowHideIndex("NewSize");
                            _nButtonsProps[nIdx] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[nIdx],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }
            }
           
            // Recorded for the culture comparison made when the cache is built.
            _nButtonsLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // If no listed name appears in the collection, the cached descriptors are returned
            // unchanged. Otherwise a new collection is wrapped around the override array, which
            // keeps its entries between calls.
            if (_nButtonsProps == null)
                return _nButtonsGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_nButtonsProps);
        }
    }
}

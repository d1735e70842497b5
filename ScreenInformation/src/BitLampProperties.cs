/*
 * Decides which lamp properties a property grid shows and which of them can be edited. Drawn from
 * the lamp style, the product checks in CommonConstants and the current values of some properties.
 * HideShowProperties builds and caches a descriptor collection from the base properties, wrapped
 * for localisation when the UI culture has changed. ShowHideLampProperties copies that collection
 * into the _blPropProps array. It and its helpers, including ShowHideAppeareanceProperties, then
 * replace entries by index with descriptors carrying Browsable, ReadOnly and
 * designer-serialisation attributes. Because every replacement is built from the cached entry, the
 * cache and the array must keep the same order. A later write to an index overrides an earlier
 * one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Threading;
using System.Drawing.Design;
using System.Drawing;
using System.Configuration;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Collections;
using System.Resources;
using ClassList;

namespace ScreenInformation
{
    public partial class BitLampProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Backing state for the lamp's settings. Most settings appear both as a string field and
        /// as a typed value field, such as Color or Font. Nothing in this file reads or writes
        /// these fields; the methods below work only on property descriptors.
        /// </summary>
        private string _blPropName;
        private string _blPropId;
        private Size _blPropSize;
        private Point _blPropTL;
        private Point _blPropBR;
        private string _blPropOnTextColor;
        private string _blPropOnTextBgColor;
        private string _blPropOnTextPatternColor;
        private Color _blPropOnTextColorValue;
        private Color _blPropOnTextBgColorValue;
        private Color _blPropOnTextPatternColorValue;
        private string _blPropOnText;
        private string _blPropOnTextPattern;
        private string _blPropOffTextColor;
        private string _blPropOffTextBgColor;
        private string _blPropOffTextPatternColor;
        private Color _blPropOffTextColorValue;
        private Color _blPropOffTextBgColorValue;
        private Color _blPropOffTextPatternColorValue;
        private string _blPropOffTextPattern;
        private string _blPropSimulation;
        private string _blPropLabel;
        private string _blPropBorder;
        private string _blPropLabelPosition;
        private string _blPropLabelTextColor;
        private string _blPropLabelBgColor;
        private string _blPropLabelPatternColor;
        private Color _blPropLabelTextColorValue;
        private Color _blPropLabelBgColorValue;
        private Color _blPropLabelPatternColorValue;
        private Font _blPropOnTextFont;
        private Font _blPropOffTextFont;
        private Font _blPropLabelTextFont;
        /// <summary>
        /// Cache of the descriptors that HideShowProperties builds from the base set. Entries in
        /// _blPropProps are rebuilt from the entry at the same index here, so the two must stay
        /// aligned.
        /// </summary>
        private PropertyDescriptorCollection _blPropGlobalizedProps;
        private CommonConstants.LOGFONT _blLogFont;
        private Image _blPropOnTextImage;
        private Image _blPropOffTextImage;
        private WhiteSpaceTrimStringConverter _blPropWhiteSpaceTrimString;
        private ArrayList _blPropStyleList = null;

        /// <summary>
        /// On and off states each have four corner colours, each held as a string and a Color. The
        /// border colour below uses the same string-and-Color pairing.
        /// </summary>
        private string _bwOnTextTopLeftColor;
        private string _bwOnTextBottomRightColor;
        private Color _bwOnTextTopLeftColorValue;
        private Color _bwOnTextBottomRightColorValue;
        private string _bwOnTextBottomLeftColor;
        private string _bwOnTextTopRightColor;
        private Color _bwOnTextBottomLeftColorValue;
        private Color _bwOnTextTopRightColorValue;

        private string _bwOffTextTopLeftColor;
        private string _bwOffTextBottomRightColor;
        private Color _bwOffTextTopLeftColorValue;
        private Color _bwOffTextBottomRightColorValue;
        private string _bwOffTextBottomLeftColor;
        private string _bwOffTextTopRightColor;
        private Color _bwOffTextBottomLeftColorValue;
        private Color _bwOffTextTopRightColorValue;

        private Color _bwBorderColorValue;
        private string _bwBorderColor;

        private string _blFileName;
        private string _blOffFileName;
        private string _blOnFromPictureLibraryFilename;
        private string _blOffFromPictureLibraryFilename;
        private string _ChangeColor;
        private string _ChangeColor_1;
        private string _ChangeColor_off;


        /* 
        ********************************************************************
        Function name : HideShowProperties
        Description   : This function hide or show the properties
        *********************************************************************
        */
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The cache is built only while it is null. Later calls reuse it, so the culture test
            // below affects only that first build.
            if (_blPropGlobalizedProps == null)
            {
                _blPropGlobalizedProps = new PropertyDescriptorCollection(null);

                // Entries are added in the order of pBaseProps. An index therefore names the same
                // property here and in the _blPropProps copy made later.
                foreach (PropertyDescriptor _blOriginal in pBaseProps)
                {
                    // _blLastCulture does not change inside this loop, so every entry gets the
                    // same answer. Either all descriptors are wrapped in
                    // GlobalizedPropertyDescriptor with the previous culture name, or all are
                    // added unchanged.
                    if (_blLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _blPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(_blOriginal, _blLastCulture));
                    else
                        _blPropGlobalizedProps.Add(_blOriginal);
                }
            }

            // Must run after the cache exists, because it iterates over the cache and copies it
            // into _blPropProps before rewriting entries.
            ShowHideLampProperties();

            // With IEC ladder support on, TagAddress is hidden from browsing and from designer
            // serialisation. The write goes into _blPropProps, so that array must already have
            // been created by a trigger name in ShowHideLampProperties.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
            for (int i = 0; i < _blPropGlobalizedProps.Count; i++)
            {
                if (_blPropGlobalizedProps[i].Name == "TagAddress")
                {
                    int _blShowHideIndex = GetShowHideIndex(_blPropGlobalizedProps[i].Name);
                    _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            }

            // Stored on every call, not only when the cache is built. The next build compares
            // against the culture in effect now.
            _blLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            // When no entry has been replaced, the cached collection itself is returned. Otherwise
            // a new collection wraps the array, so callers see the current replacement
            // descriptors.
            if (_blPropProps == null)
                return _blPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_blPropProps);
        }


        /*
        ********************************************************************
        Function name : ShowHideLampProperties
        Description   : This function show or hide the properties
        *********************************************************************
        */
        private void ShowHideLampProperties()
        {
            // Walks the cached descriptors by index. Each rewrite creates a fresh descriptor from
            // the cached entry through TypeDescriptor.CreateProperty, so attributes never stack
            // and the last write to an index wins. For example, ShowHideAppeareanceProperties sets
            // OnTextBorderStyle to Browsable(pblShowHide). On text-and-graphics products the
            // border step further down then replaces it with Browsable(false).
            for (int _blShowHidePropIndex = 0; _blShowHidePropIndex < _blPropGlobalizedProps.Count; _blShowHidePropIndex++)
            {
                // Only these names enter the style-driven block. The file-name, picture-library,
                // appearance, frame and border steps inside it do not depend on the current name.
                // They therefore run once for every trigger name found and give the same result
                // each time.
                if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "LampStyle"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "Label"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "OnTextBorderStyle"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "OffTextBorderStyle"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "Name"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "FileName"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "FromPictureLibraryON"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "Id"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "ShowHideSelect"
                    || _blPropGlobalizedProps[_blShowHidePropIndex].Name == "EnableTaskBit")
                {
                    // The array is created lazily, as a full copy of the cache, the first time a
                    // trigger name is met. On later calls it already exists and keeps earlier
                    // replacements until they are overwritten.
                    if (_blPropProps == null)
                    {
                        _blPropProps = new PropertyDescriptor[_blPropGlobalizedProps.Count];
                        _blPropGlobalizedProps.CopyTo(_blPropProps, 0);
                    }


                    // The Label helper also receives the current LampStyle. Each helper is given
                    // the index of the trigger entry that led to the call.
                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "Label")
                        ShowHideLabelProperties(_blShowHidePropIndex, LampStyle);

                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "LampStyle")
                    {
                        // A LampStyle entry runs both the style helper and the colour-change
                        // helper in the same pass. This keeps the entries those helpers write
                        // consistent with the current style.
                        ShowHideStyleProperties(_blShowHidePropIndex);
                        ShowHideColorChangeProperties(_blShowHidePropIndex);
                    }

                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "OnTextBorderStyle")
                        ShowHideOnTextBorderStyleProperties(_blShowHidePropIndex);

                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "OffTextBorderStyle")
                        ShowHideOffTextBorderStyleProperties(_blShowHidePropIndex);

                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "Name")
                    {
                        int _blShowHideIndex = GetShowHideIndex("Name");
                        // Name and Id stay browsable but become read-only, and are kept out of
                        // designer serialisation.
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "Id")
                    {
                        int _blShowHideIndex = GetShowHideIndex("Id");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // Picture and Bitmap are matched against strings from the resource manager, so
                    // the test follows the resource text. FileName and FileNameOff are browsable
                    // only for these two styles and hidden for every other style.
                    if (LampStyle == _blResMngr.GetString("strPicture") || LampStyle == _blResMngr.GetString("strBitmap"))
                    {
                        int _blShowHideIndex = GetShowHideIndex("FileName");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        _blShowHideIndex = GetShowHideIndex("FileNameOff");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        int _blShowHideIndex = GetShowHideIndex("FileName");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        _blShowHideIndex = GetShowHideIndex("FileNameOff");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // This style is matched against a fixed literal, not a resource string. Only
                    // this style makes FromPictureLibraryON and FromPictureLibraryOFF browsable.
                    if (LampStyle == "From Picture Library")
                    {
                        int _blShowHideIndex = GetShowHideIndex("FromPictureLibraryON");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        _blShowHideIndex = GetShowHideIndex("FromPictureLibraryOFF");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        int _blShowHideIndex = GetShowHideIndex("FromPictureLibraryON");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        _blShowHideIndex = GetShowHideIndex("FromPictureLibraryOFF");
                        _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // Appearance properties are hidden for the picture-library and Picture styles
                    // and shown for every other style, Bitmap included. For example, if LampStyle
                    // equals the strPicture resource, the call passes false: OnText and OffText
                    // are hidden and Language becomes read-only.
                    if (LampStyle == "From Picture Library" || LampStyle == _blResMngr.GetString("strPicture"))
                        ShowHideAppeareanceProperties(false);
                    else
                        ShowHideAppeareanceProperties(true);

                    // Frame properties are handled only when the style differs from the first
                    // entry of List._listofButtonStyles. For that first style, the frame entries
                    // keep whatever an earlier pass wrote.
                    if (LampStyle != List._listofButtonStyles[0])
                        ShowHideFrameProperties(_blShowHidePropIndex);

                    int _blStyleShowHideIndex = 0;
                    bool _blCheckBorderValue = false;
                    // On products the check reports as text-and-graphics based, both border-style
                    // properties are hidden. This runs after the appearance step and overrides any
                    // Browsable(true) that step set.
                    _blCheckBorderValue = CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID);
                    if (_blCheckBorderValue)
                    {
                        _blStyleShowHideIndex = GetShowHideIndex("OnTextBorderStyle");
                        _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        _blStyleShowHideIndex = GetShowHideIndex("OffTextBorderStyle");
                        _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // ShowHide is hidden when ShowHideSelect equals the first entry of
                    // List._listOfBoolValues and browsable otherwise. EnableTaskBit is hidden in
                    // both cases.
                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "ShowHideSelect")
                    {
                        _blStyleShowHideIndex = 0;
                        if (ShowHideSelect == List._listOfBoolValues[0])
                        {
                            _blStyleShowHideIndex = GetShowHideIndex("ShowHide");
                            _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            _blStyleShowHideIndex = GetShowHideIndex("ShowHide");
                            _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        _blStyleShowHideIndex = GetShowHideIndex("EnableTaskBit");
                        _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // When the EnableTaskBit entry is reached, EBTagAddress and EBTagName are
                    // hidden regardless of any value.
                    if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "EnableTaskBit")
                    {
                        _blStyleShowHideIndex = 0;

                        _blStyleShowHideIndex = GetShowHideIndex("EBTagAddress");
                        _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        _blStyleShowHideIndex = GetShowHideIndex("EBTagName");
                        _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                } //end if                

                // This block runs for every descriptor, not only trigger names, but only once the
                // array exists. On a first build it therefore sees Size or NewSize only if they
                // come after the first trigger name in cache order.
                if (_blPropProps != null)
                {
                    int _blStyleShowHideIndex = 0;

                    // Products that pass the FP3035 check hide Size, and all others hide NewSize.
                    // The property that is not hidden keeps whatever entry it already has.
                    if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "Size")
                        {
                            _blStyleShowHideIndex = GetShowHideIndex("Size");
                            _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));  
                        }
                    }
                    else
                    {
                        if (_blPropGlobalizedProps[_blShowHidePropIndex].Name == "NewSize")
                        {
                            _blStyleShowHideIndex = GetShowHideIndex("NewSize");
                            _blPropProps[_blStyleShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blStyleShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));  
                        }
                    }

                }//end if
            }  //end for       
        }

        /* 
        ********************************************************************
        Function name : ShowHideAppeareanceProperties
        Description   : This function shows or hides the appearance
                        properties
        *********************************************************************
        */
        private void ShowHideAppeareanceProperties(bool pblShowHide)
        {
            //Hide OnTextBackgroundColor
            int _blShowHideIndex = GetShowHideIndex("OnTextBackgroundColor");
            // Every entry in this method is rebuilt from its cached descriptor with Browsable set
            // to pblShowHide and serialisation Visible. Hiding therefore removes an appearance
            // setting from the grid but leaves it serialisable. Entries written in
            // ShowHideLampProperties use Hidden instead.
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            //Hide OnTextBorderStyle
            _blShowHideIndex = GetShowHideIndex("OnTextBorderStyle");
            // ShowHideLampProperties may overwrite this value right after the call, when the
            // product is text-and-graphics based.
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OnTextColor
            _blShowHideIndex = GetShowHideIndex("OnTextColor");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OnTextFont
            _blShowHideIndex = GetShowHideIndex("OnTextFont");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OnTextPattern
            _blShowHideIndex = GetShowHideIndex("OnTextPattern");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OnTextPatternColor
            _blShowHideIndex = GetShowHideIndex("OnTextPatternColor");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OnText
            _blShowHideIndex = GetShowHideIndex("OnText");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


            // Hide OffTextBackgroundColor
            _blShowHideIndex = GetShowHideIndex("OffTextBackgroundColor");
            // The Off-state group mirrors the On-state group property for property, so both lamp
            // states are always shown or hidden together.
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OffTextBorderStyle
            _blShowHideIndex = GetShowHideIndex("OffTextBorderStyle");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OffTextColor
            _blShowHideIndex = GetShowHideIndex("OffTextColor");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OffTextFont
            _blShowHideIndex = GetShowHideIndex("OffTextFont");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OffTextPattern
            _blShowHideIndex = GetShowHideIndex("OffTextPattern");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OffTextPatternColor
            _blShowHideIndex = GetShowHideIndex("OffTextPatternColor");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Hide OffText
            _blShowHideIndex = GetShowHideIndex("OffText");
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new BrowsableAttribute(pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


            // Language should be always grayed for other than text
            _blShowHideIndex = GetShowHideIndex("Language");
            // ReadOnly takes the inverse flag. With true, Language is editable; with false, it
            // stays browsable but read-only. Unlike the entries above, it is written with Hidden
            // serialisation.
            _blPropProps[_blShowHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_blShowHideIndex], new ReadOnlyAttribute(!pblShowHide), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
        }
    }
}

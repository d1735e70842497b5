/*
 * Holds the property-grid settings of a register text display object, such as layout, colors,
 * font, border, tag binding, range text and animation choices, and decides on each request which
 * of them the grid lists, hides or locks. The grid asks through the ICustomTypeDescriptor methods,
 * and both GetProperties overloads hand the reflected descriptors to HideShowProperties. That
 * method builds a localized copy once, then rewrites slots of a second cached array from the
 * product settings, the IEC ladder flag and this object's own select values. Field initialisers
 * and the TagAddress and TagName setters read the static DisplayDataList arrays that
 * UpdateTagBrowserList refills, so an instance sees whichever tag set the last update left. Those
 * arrays, the color editor statics, SelTagName and the animation tag lists are shared by every
 * instance.
 */
#pragma warning disable 1591

namespace ScreenInformation
{
    #region Using Directives
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
using ComponentList;
    #endregion

    #region Class RegisterTextDisplayDataProperties

    /// <summary>
    /// Contains all of the Register Text Display Data's custom component properties. Implements the ICustomTypeDescriptor interface.
    /// </summary>
    public class RegisterTextDisplayDataProperties : ICustomTypeDescriptor
    {
        # region RegisterTextDisplayDataProperties class Member Variables

        string _rtddPropName;
        string _rtddPropId;
        /// <summary>
        /// Size is stored on its own and is not recalculated when TopLeft or BottomRight change, so
        /// callers that move a corner must keep Size in step themselves.
        /// </summary>
        System.Drawing.Size _rtddPropSize;
        System.Drawing.Point _rtddPropTL;
        System.Drawing.Point _rtddPropBR;
        string _rtddPropTagBrowser = FirstOrEmpty(DisplayDataList.RegListTagList);

        string _rtddPropTagList = FirstOrEmpty(DisplayDataList.RegListTagList);
        /// <summary>
        /// The address and name defaults both come from element 0 of arrays that
        /// UpdateTagBrowserList fills from one list in one order, so a new instance starts with a
        /// matching address and name pair.
        /// </summary>
        string _rtddPropTagAddress = FirstOrEmpty(DisplayDataList.RegTextTagAddress);
        string _rtddPropTagName = FirstOrEmpty(DisplayDataList.RegTextTagName);
        string _rtddPropBgColor;
        string _rtddPropTextColor;
        /// <summary>
        /// These three read element 0 with no length check, so the border, legacy font and register
        /// data type lists must be non-empty whenever an instance is constructed.
        /// </summary>
        string _rtddPropBorder = DisplayDataList.ListofBorders[0];
        String _rtddPropFont = List.ListofPrizmFontsOld[0];
        string _rtddDataType = DisplayDataList.RegDataTypeList[0];

        /// <summary>
        /// Each instance gets its own animation objects; only the tag lists on those animation
        /// types are static and shared.
        /// </summary>
        ShowHideAnimation _rtddPropShowHide = new ShowHideAnimation();
        FlashAnimation _rtddPropFlash = new FlashAnimation();
        ColorAnimation _rtddPropColorAnimation = new ColorAnimation();
        /// <summary>
        /// All three selects start at the first boolean choice, which ShowHideAnimationProperties
        /// treats as the value that hides the matching animation property.
        /// </summary>
        string _rtddPropShowHideSelect = List._listOfBoolValues[0];
        string _rtddPropFlashSelect = List._listOfBoolValues[0];
        string _rtddPropColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Override array for the grid: stays null until HideShowProperties meets one of its listed
        /// property names, then is created once and reused, with its slots overwritten on every
        /// later call.
        /// </summary>
        PropertyDescriptor[] _rtddProps = null;
        /// <summary>
        /// Empty until HideShowProperties finishes its first run; only the first run compares it
        /// with the current UI culture.
        /// </summary>
        string _rtddLastCulture = "";


        /// <summary>
        /// The Color values are the stored form of both colors; the TextColor and BackgroundColor
        /// strings are rebuilt from them on every read.
        /// </summary>
        Color _rtddPropBgColorValue;
        Color _rtddPropTextColorValue;

        /// <summary>
        /// Null until a Ranges assignment is accepted; ClearRanges puts it back to null.
        /// </summary>
        string _rtddRange;
        /// <summary>
        /// Localized copy of the reflected descriptors, built by the first HideShowProperties call
        /// and kept for the life of the object.
        /// </summary>
        private PropertyDescriptorCollection _rtddGlobalizedProps;

        Byte _rtddAccessLevelToShow = 0;
        Byte _rtddAccessLevelToEdit = 0;

        /// <summary>
        /// Unlike the animation selects, the interlock starts at the second boolean choice.
        /// </summary>
        String _rtddInterlock = List._listOfBoolValues[1];
        string _rtddInterlockTagName = DisplayDataList.RegTextInterlockTagName[0];
        string _rtddInterlockTagAddress = DisplayDataList.RegTextInterlockTagAddress[0];

        String _rtddMoveAnimation = List._listOfBoolValues[0];
        String _rtddPropRotateAnimation = List._listOfBoolValues[0];
        String _rtddPropStretchAnimation = List._listOfBoolValues[0];

        /// <summary>
        /// Index of the last tag resolved by TagAddress or TagName; 0 before any assignment and -1
        /// after an assignment whose value is not in the matching array.
        /// </summary>
        int _rtddTagIndex = 0;

        /// <summary>
        /// Null until FlashSpeed is set, which HideShowProperties reads as differing from the first
        /// flash entry whenever that entry is not null.
        /// </summary>
        string _RegTextDisplayFlash;

        /// <summary>
        /// Looks up strings in the resources tied to the RegisterDisplayDataProperties type, which
        /// is where the duplicate-address message in the TagAddress setter comes from.
        /// </summary>
        System.Resources.ResourceManager _rtddResourceMgr = new System.Resources.ResourceManager(typeof(RegisterDisplayDataProperties));

        /// <summary>
        /// Static, so it holds the tag name most recently assigned through TagName on any instance,
        /// not just this one.
        /// </summary>
        public static string SelTagName = "";

        string _rtddPropIECColorSelect = List._listOfBoolValues[0];
        IECColorAnimation _rtddPropIECColorAnimation = new IECColorAnimation();

        /// <summary>
        /// Both lists are replaced as a whole by UpdateTagBrowserList and hold the accepted
        /// register tags and their names in the same order.
        /// </summary>
        public static System.Collections.ArrayList RegTagList = new System.Collections.ArrayList();
        public static System.Collections.ArrayList RegTagNamesList = new System.Collections.ArrayList();

        /// <summary>
        /// Gives the first element or an empty string for an empty array; a null array throws when
        /// Length is read.
        /// </summary>
        private static string FirstOrEmpty(string[] pList)
        {
            return pList.Length > 0 ? pList[0] : string.Empty;
        }

        # endregion

        #region Show/Hide custom component properties functions

        /// <summary>
        /// Hides/displays the required Register Text Display Data custom component's properties.
        /// </summary>
        /// <param name="pBaseProps">Property Descriptor Collection</param>
        /// <returns>Property Descriptor Collection</returns>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The localized collection is built only while null, so it reflects the descriptors
            // and culture of the first call; later culture changes or attribute filters do not
            // rebuild it.
            if (_rtddGlobalizedProps == null)
            {
                _rtddGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor pd in pBaseProps)
                {
                    // On the first call the stored culture is still empty, so unless the current
                    // UI culture is the invariant one (whose name is empty) each descriptor is
                    // wrapped in a GlobalizedPropertyDescriptor given that empty culture name.
                    if (_rtddLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _rtddGlobalizedProps.Add(new GlobalizedPropertyDescriptor(pd, _rtddLastCulture));
                    else
                        _rtddGlobalizedProps.Add(pd);
                }
            }

            bool bool_HMIPRAvailable = false;

            // True for text-based products; further down this hides BackgroundColor, TextColor,
            // Font and Border.
            bool_HMIPRAvailable = ClassList.CommonConstants.IsProductIsTextBased(ClassList.CommonConstants.ProductDataInfo.iProductID);
            // Each descriptor is visited once, but several blocks below may write the same slot
            // during one call; the last write in this loop order is the one the grid sees.
            for (int i = 0; i < _rtddGlobalizedProps.Count; i++)
            {
                // Only these ten names need the override array, and meeting the first of them is
                // what creates it.
                if (_rtddGlobalizedProps[i].Name == "ShowHideSelect" || _rtddGlobalizedProps[i].Name == "FlashSelect" || _rtddGlobalizedProps[i].Name == "ColorSelect"
                || _rtddGlobalizedProps[i].Name == "Name" || _rtddGlobalizedProps[i].Name == "Id" || _rtddGlobalizedProps[i].Name == "BottomRight"
                || _rtddGlobalizedProps[i].Name == "TopLeft" || _rtddGlobalizedProps[i].Name == "BackgroundColor" || _rtddGlobalizedProps[i].Name == "TextColor"
                || _rtddGlobalizedProps[i].Name == "IECColorSelect")
                {
                    // The copy starts with every localized descriptor, so slots never rewritten
                    // below keep their reflected attributes.
                    if (_rtddProps == null)
                    {
                        _rtddProps = new PropertyDescriptor[_rtddGlobalizedProps.Count];
                        _rtddGlobalizedProps.CopyTo(_rtddProps, 0);
                    }

                    // Color and animation-select names share this block; for each of them the
                    // product check below runs again, so the same animation slots may be rewritten
                    // up to six times per call with the same result.
                    if (_rtddGlobalizedProps[i].Name == "ShowHideSelect" || _rtddGlobalizedProps[i].Name == "FlashSelect" || _rtddGlobalizedProps[i].Name == "ColorSelect"
                    || _rtddGlobalizedProps[i].Name == "BackgroundColor" || _rtddGlobalizedProps[i].Name == "TextColor" || _rtddGlobalizedProps[i].Name == "IECColorSelect")
                    {
                        // When the first dimension of ColorArray is 2, ColorSelect is hidden; the
                        // other names of this group still take the else branch.
                        if (ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 &&
                            _rtddGlobalizedProps[i].Name == "ColorSelect")
                        {
                            int index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                            // Every override is made from the localized descriptor, never from the
                            // array slot, so attributes do not pile up across calls; each call
                            // replaces the earlier override rather than adding to it.
                            _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            // For product IDs other than 2001, 2002 and 2003 the visibility of
                            // ShowHide, Flash and the color animations follows the object's select
                            // values.
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 &&
                                ClassList.CommonConstants.ProductDataInfo.iProductID != 2002 &&
                                ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                ShowHideAnimationProperties(i);
                            }
                            else
                            {
                                // For product IDs 2001, 2002 and 2003 the show/hide select, the
                                // show/hide settings and the color animation are all hidden,
                                // whatever their selects hold.
                                int index = GetShowHideIndex("ShowHideSelect");
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                index = GetShowHideIndex("ColorAnimation");
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                index = GetShowHideIndex("ShowHide");
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                // With IEC ladder support on, those same products also lose
                                // ColorSelect here, on top of the IEC rule further down.
                                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                                {
                                    if (_rtddGlobalizedProps[i].Name == "ColorSelect")
                                    {
                                        index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                    }
                                }
                            }
                        }

                        //Hide properties
                        if (_rtddGlobalizedProps[i].Name == "BackgroundColor")
                        {
                            // Text-based products hide the background color entirely.
                            if (bool_HMIPRAvailable)
                            {
                                int index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }

                            // This runs after the text-based rule, so for a product ID from 2001
                            // to 2003 that is also text-based the property ends up visible but
                            // read-only.
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 || 
                                ClassList.CommonConstants.ProductDataInfo.iProductID == 2002 || 
                                ClassList.CommonConstants.ProductDataInfo.iProductID == 2003)
                            {
                                int index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true), new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }

                        if (_rtddGlobalizedProps[i].Name == "TextColor")
                        {
                            // Same order as for BackgroundColor: hide for text-based products,
                            // then the product ID rule may make it visible again as read-only.
                            if (bool_HMIPRAvailable)
                            {
                                int index = GetShowHideIndex("TextColor");
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }

                            if (ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 ||
                                ClassList.CommonConstants.ProductDataInfo.iProductID == 2002 ||
                                ClassList.CommonConstants.ProductDataInfo.iProductID == 2003)
                            {
                                int index = GetShowHideIndex("TextColor");
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true), new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                            }
                        }
                    }

                    // Name, Id, TopLeft and BottomRight are always listed read-only, so they
                    // cannot be typed into the grid.
                    if (_rtddGlobalizedProps[i].Name == "Name")
                    {
                        int index = GetShowHideIndex("Name");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_rtddGlobalizedProps[i].Name == "Id")
                    {
                        int index = GetShowHideIndex("Id");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true),
                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_rtddGlobalizedProps[i].Name == "TopLeft")
                    {
                        int index = GetShowHideIndex("TopLeft");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true),
                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_rtddGlobalizedProps[i].Name == "BottomRight")
                    {
                        int index = GetShowHideIndex("BottomRight");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true),
                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_rtddGlobalizedProps[i].Name == "FlashSelect")
                    {
                        // A flash speed other than the first entry of RegTextDispList._flash
                        // forces the flash animation select back to its first choice, so the speed
                        // setting and the flash animation are not both active.
                        if (FlashSpeed != RegTextDispList._flash[0])
                        {
                            //Assinging True False values
                            FlashSelect = List._listOfBoolValues[0];

                            int index = GetShowHideIndex("FlashSelect");
                            // After the reset the Flash property is rehidden through the shared
                            // animation rules before FlashSelect itself is made read-only.
                            ShowHideAnimationProperties(index);
                            index = GetShowHideIndex("FlashSelect");
                            // FlashSelect stays visible but locked, so it cannot be turned back on
                            // while a flash speed is set.
                            _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSelect");
                            // With no flash speed set, FlashSelect can be edited, except on
                            // product IDs 2001 to 2003 where it is hidden and read-only.
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 &&
                                ClassList.CommonConstants.ProductDataInfo.iProductID != 2002 &&
                                ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            else
                            {
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }

                            if (ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 ||
                                    ClassList.CommonConstants.ProductDataInfo.iProductID == 2002 ||
                                        ClassList.CommonConstants.ProductDataInfo.iProductID == 2003)
                            {
                                // For those products the Flash animation settings are hidden as
                                // well, matching the hidden FlashSelect.
                                index = GetShowHideIndex("Flash");
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }

                        // The reverse lock: an active flash animation makes FlashSpeed read-only.
                        // Worked case: speed set to its second entry, so FlashSelect is reset
                        // above to the first choice, this test fails and FlashSpeed stays
                        // editable.
                        if (FlashSelect != List._listOfBoolValues[0])
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 &&
                                ClassList.CommonConstants.ProductDataInfo.iProductID != 2002 &&
                                ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                // Here the editable FlashSpeed slot gets Content serialization
                                // visibility, while the other overrides in this method use Hidden.
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new ReadOnlyAttribute(false));
                            }
                            else
                            {
                                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true), new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }
                    }

                }

                // In IEC ladder mode the address is hidden and the tag is picked by name only.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_rtddGlobalizedProps[i].Name == "TagAddress")
                    {
                        int index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }

                //Hide properties
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_rtddGlobalizedProps[i].Name == "ColorSelect")
                    {
                        int index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                else
                {
                    if (_rtddGlobalizedProps[i].Name == "IECColorSelect")
                    {
                        int index = GetShowHideIndex(_rtddGlobalizedProps[i].Name);
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }


                // Font follows the same two rules as the colors: hidden for text-based products,
                // then visible read-only for product IDs 2001 to 2003.
                if (_rtddGlobalizedProps[i].Name == "Font")
                {
                    if (bool_HMIPRAvailable)
                    {
                        int index = GetShowHideIndex("Font");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 ||
                        ClassList.CommonConstants.ProductDataInfo.iProductID == 2002 ||
                        ClassList.CommonConstants.ProductDataInfo.iProductID == 2003)
                    {
                        int index = GetShowHideIndex("Font");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true),
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }

                // Border uses the same hide-then-lock order as Font.
                if (_rtddGlobalizedProps[i].Name == "Border")
                {
                    if (bool_HMIPRAvailable)
                    {
                        int index = GetShowHideIndex("Border");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (ClassList.CommonConstants.ProductDataInfo.iProductID == 2001 ||
                        ClassList.CommonConstants.ProductDataInfo.iProductID == 2002 ||
                        ClassList.CommonConstants.ProductDataInfo.iProductID == 2003)
                    {
                        int index = GetShowHideIndex("Border");
                        _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true),
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
            }

            // Recorded after the loop; since the localized cache is not rebuilt, this value only
            // matters before the first call finishes.
            _rtddLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // Returns a fresh collection over the override array once it exists, otherwise the
            // localized collection unchanged.
            if (_rtddProps == null)
                return _rtddGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_rtddProps);
        }

        /// <summary>
        /// To enable/disable the animation properties of the Register Text Display Data component.
        /// </summary>
        /// <param name="pIndex">Index of the property</param>
        private void ShowHideAnimationProperties(int pIndex)
        {

            #region Show Hide

            // Only reads the select values and writes slots of _rtddProps, so it needs both caches
            // built; its callers in HideShowProperties run after the override array is created.
            int index;

            // First choice hides the ShowHide settings, any other value shows them.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("ShowHide");
                /*Setting the Browsable attribute of the property to False in order to hide the ShowHide property */
                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                index = GetShowHideIndex("ShowHide");
                /*Setting the Browsable attribute of the property to True in order to display the ShowHide property */
                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            #endregion

            #region Flash

            // Flash follows FlashSelect the same way, but product IDs 2001 to 2003 see an active
            // Flash only as read-only.
            if (FlashSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("Flash");
                /*Setting the Browsable attribute of the property to False in order to hide the Flash property */
                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                index = GetShowHideIndex("Flash");
                if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 &&
                    ClassList.CommonConstants.ProductDataInfo.iProductID != 2002 &&
                    ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    /*Setting the Browsable attribute of the property to True in order to display the Flash property */
                    _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new ReadOnlyAttribute(true), new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            #endregion

            #region Color

            // In IEC ladder mode IECColorAnimation follows IECColorSelect and ColorAnimation is
            // always hidden; otherwise the roles swap, so at most one color animation property is
            // listed.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                if (IECColorSelect == List._listOfBoolValues[0])
                {
                    index = GetShowHideIndex("IECColorAnimation");
                    /*Setting the Browsable attribute of the property to False in order to hide the Color property */
                    _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    index = GetShowHideIndex("IECColorAnimation");
                    /*Setting the Browsable attribute of the property to True in order to display the Color property */
                    _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                index = GetShowHideIndex("ColorAnimation");
                /*Setting the Browsable attribute of the property to False in order to hide the Color property */
                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                if (ColorSelect == List._listOfBoolValues[0])
                {
                    index = GetShowHideIndex("ColorAnimation");
                    /*Setting the Browsable attribute of the property to False in order to hide the Color property */
                    _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    index = GetShowHideIndex("ColorAnimation");
                    /*Setting the Browsable attribute of the property to True in order to display the Color property */
                    _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                index = GetShowHideIndex("IECColorAnimation");
                /*Setting the Browsable attribute of the property to False in order to hide the Color property */
                _rtddProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rtddGlobalizedProps[index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            #endregion
        }

        /// <summary>
        /// This function gets the index of the property with the specified property name.
        /// </summary>
        /// <param name="pPropertyName">Property name</param>
        /// <returns>Index of the property</returns>
        int GetShowHideIndex(String pPropertyName)
        {
            // Linear search with exact, case-sensitive name comparison that returns the first
            // match.
            int iReturn;
            for (iReturn = 0; iReturn < _rtddGlobalizedProps.Count; iReturn++)
            {
                if (_rtddGlobalizedProps[iReturn].Name == pPropertyName)
                {
                    break;
                }
            }

            // With no match the loop ends at Count, so callers that index the arrays with the
            // result must pass names that are properties of this class.
            return iReturn;
        }
        #endregion

        #region IEC TAG Validation
        void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            // The static lists are replaced, not cleared, so repeated updates do not accumulate
            // tags and earlier references keep the old lists.
            IECColorAnimation.IECColorAnimTagList = new ArrayList();
            IECColorAnimation.IECColoranimListTagNamesList = new ArrayList();

            #region IEC_TAG_CODE

            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                // Tags with PLC code 0 are kept only for the four integer Straton types below; for
                // example a tag of type BOOL with PLC code 0 is skipped.
                if ((((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0))
                {
                    switch (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            IECColorAnimation.IECColorAnimTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                            IECColorAnimation.IECColoranimListTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                            break;
                    }

                }
                // Tags with any non-zero PLC code are kept whatever their data type.
                if ((((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0))
                {
                    IECColorAnimation.IECColorAnimTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                    IECColorAnimation.IECColoranimListTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                }
            }
            #endregion IEC_TAG_CODE
        }

        #endregion

        #region Update RegTag And tag Browser lists

        public void UpdateTagBrowserList(ArrayList pRegTagBrowserList, ArrayList pTagBrowserList)
        {
            // The IEC color animation lists are built from the full tag browser list, before the
            // template-screen filter below.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);
            ArrayList _regTagBrowserList = new ArrayList();
            ArrayList _regslaveTagBrowserList = new ArrayList();

            //If it's a template screen, only use tags from HMI
            if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
            {
                // On a template screen a register tag is accepted only when its node ID is 0, its
                // PLC code is 0 and its Straton type is not LREAL.
                for (int i = 0; i < pRegTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._NodeID == 0 &&
                            ((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._StratonDataType != "LREAL")
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._PLCCode == 0)
                        {
                            _regTagBrowserList.Add(pRegTagBrowserList[i]);
                        }
                    }
                }

                // Animation tags on a template screen need node ID 0 and PLC code 0, with no data
                // type check.
                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            _regslaveTagBrowserList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }
            else
            {
                // On other screens only LREAL register tags are dropped, and every animation tag
                // is kept.
                for (int i = 0; i < pRegTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pRegTagBrowserList[i])._StratonDataType != "LREAL")
                        _regTagBrowserList.Add(pRegTagBrowserList[i]);
                }

                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    _regslaveTagBrowserList.Add(pTagBrowserList[i]);
                }
            }

            // Tag name, address and list arrays are sized from the same accepted list and filled
            // at the same indexes, which lets TagAddress and TagName map one to the other by
            // index.
            DisplayDataList.RegTextTagName = new string[_regTagBrowserList.Count];
            DisplayDataList.RegTextTagAddress = new string[_regTagBrowserList.Count];

            DisplayDataList.RegListTagBrowserList = _regTagBrowserList;
            // The field initialisers at the top read element 0 of these arrays, or an empty
            // string when an update produced no tags.
            DisplayDataList.RegListTagList = new string[_regTagBrowserList.Count];
            // The address goes into both RegListTagList and RegTextTagAddress, so the two arrays
            // hold the same strings.
            for (int i = 0; i < _regTagBrowserList.Count; i++)
            {
                DisplayDataList.RegListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)_regTagBrowserList[i])._TagAddress.ToString();
                DisplayDataList.RegTextTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)_regTagBrowserList[i])._TagName;
                DisplayDataList.RegTextTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)_regTagBrowserList[i])._TagAddress.ToString();
            }

            // Copies into new ArrayLists, so later changes to the local list do not reach the
            // statics.
            RegTagList = new ArrayList(_regTagBrowserList);
            RegTagNamesList = new ArrayList(DisplayDataList.RegTextTagName);

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC ladder mode the animation candidates are filtered again by the shared
                // validation before the names are built.
                _regslaveTagBrowserList = ClassList.CommonConstants.IECFlashAnimationTagValidation(_regslaveTagBrowserList);
            }
            // The names array is filled only when IEC ladder support is off; in IEC mode its
            // entries stay null and the display list is used for names instead.
            AnimationList._animListTagList = new string[_regslaveTagBrowserList.Count];
            string[] _animListTagNamesList = new string[_regslaveTagBrowserList.Count];
            for (int i = 0; i < _regslaveTagBrowserList.Count; i++)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)_regslaveTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    // Outside IEC mode each display entry joins address and name; a tag with
                    // address 100 and name Speed shows as "100( Speed )".
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)_regslaveTagBrowserList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)_regslaveTagBrowserList[i])._TagName.ToString() + " )";
                    _animListTagNamesList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)_regslaveTagBrowserList[i])._TagName.ToString();
                }
            }

            // The show/hide tag list receives the filtered animation tags, in the same order as
            // the display names.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(_regslaveTagBrowserList);

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(_animListTagNamesList);
        }
        #endregion

        #region Common Display data attributes

        /// <summary>
        /// The grid picks the speed through RegTextDispFlashConverter; HideShowProperties compares
        /// the stored value with the first flash entry to decide whether flash animation may be
        /// used.
        /// </summary>
        [TypeConverter(typeof(ScreenInformation.RegTextDispFlashConverter))]
        [GlobalizedCategoryDescriptor("dscFlash")]
        [Category("Appearance")]
        public string FlashSpeed
        {
            get
            { return (_RegTextDisplayFlash); }

            set
            { _RegTextDisplayFlash = value; }
        }

        /// <summary>
        /// Represents the Register Text Display Data name.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscName")]
        [Category("Design")]
        [MergableProperty(false)]
        public String Name
        {
            get { return _rtddPropName; }
            set { _rtddPropName = value; }
        }

        /// <summary>
        /// Represents the Register Text Display Data ID.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscId")]
        [Category("Design")]
        [MergableProperty(false)]
        public String Id
        {
            set { _rtddPropId = value; }
            get { return _rtddPropId; }
        }

        /// <summary>
        /// Represents the Register Text Display Data size.
        /// </summary>

        [Browsable(false)]
        [MergableProperty(false)]
        [Category("Layout")]
        public System.Drawing.Size Size
        {
            // Hidden from the grid and not derived from the corners; whatever the caller stores is
            // returned unchanged.
            get
            {
                return _rtddPropSize;
            }
            set
            {
                _rtddPropSize = value;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data Top Left corner coordinate's property descriptor.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscTopLeft")]
        [Category("Layout")]
        [MergableProperty(false)]
        public System.Drawing.Point TopLeft
        {
            set
            {
                _rtddPropTL = value;
            }
            get
            {
                return _rtddPropTL;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data Bottom Right corner coordinate's property descriptor.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscBottomRight")]
        [Category("Layout")]
        [MergableProperty(false)]
        public System.Drawing.Point BottomRight
        {
            set
            {
                _rtddPropBR = value;
            }
            get
            {
                return _rtddPropBR;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data text color.
        /// </summary>

        [Editor(typeof(ScreenInformation.RegTextDispDataTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        public string TextColor
        {
            // The string is turned into a Color through List.GetLineColor, and both forms plus the
            // shared editor color are updated together.
            set
            {
                Color color = List.GetLineColor(value);
                RegTextDispDataTextColorEditor.ColorEditorColor = color;
                _rtddPropTextColorValue = color;
                _rtddPropTextColor = value;
            }
            // Each read also pushes the stored color into the editor's static field and rewrites
            // the string as the color's index, so the value read back is the index form whatever
            // string was set.
            get
            {
                RegTextDispDataTextColorEditor.ColorEditorColor = _rtddPropTextColorValue;
                //Conversion issue
                _rtddPropTextColor = ClassList.CommonConstants.GetColorIndex(_rtddPropTextColorValue).ToString();
                return _rtddPropTextColor;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data text color's color value.
        /// </summary>

        [Browsable(false)]
        public Color TextColorValue
        {
            // Reading or writing the raw color keeps the static editor color in step, which the
            // text color editor relies on when it opens.
            get
            {
                RegTextDispDataTextColorEditor.ColorEditorColor = _rtddPropTextColorValue;
                return _rtddPropTextColorValue;
            }
            set
            {
                RegTextDispDataTextColorEditor.ColorEditorColor = value;
                _rtddPropTextColorValue = value;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data background color.
        /// </summary>

        [Category("Appearance")]
        [Editor(typeof(ScreenInformation.RegTextDispDataBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BackgroundColor
        {
            // Same pattern as TextColor: the string is converted once and the Color is the stored
            // form.
            set
            {
                Color color = List.GetLineColor(value);
                RegTextDispDataBGColorEditor.ColorEditorColor = color;
                _rtddPropBgColorValue = color;
                _rtddPropBgColor = value;
            }
            get
            {
                // Reading also refreshes the background editor's static color before the index
                // string is rebuilt.
                RegTextDispDataBGColorEditor.ColorEditorColor = _rtddPropBgColorValue;
                //Conversion issue
                _rtddPropBgColor = ClassList.CommonConstants.GetColorIndex(_rtddPropBgColorValue).ToString();
                return _rtddPropBgColor;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data background color's color value.
        /// </summary>

        [Browsable(false)]
        public Color BackgroundColorValue
        {
            // Setting the raw background color skips the string conversion but still updates the
            // editor's shared color.
            get
            {
                RegTextDispDataBGColorEditor.ColorEditorColor = _rtddPropBgColorValue;
                return _rtddPropBgColorValue;
            }
            set
            {
                RegTextDispDataBGColorEditor.ColorEditorColor = value;
                _rtddPropBgColorValue = value;
            }
        }

        /// <summary>
        /// Represents the Register Text Display Data border type.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscTextBorder")]
        [Category("Appearance")]
        [TypeConverter(typeof(ScreenInformation.DisplayDataBorders))]
        [MergableProperty(true)]
        public string Border
        {
            // Stored as given; the DisplayDataBorders converter supplies the choices in the grid.
            set { _rtddPropBorder = value; }
            get { return _rtddPropBorder; }
        }

        /// <summary>
        /// Represents the Register Text Display Data font.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscFont")]
        [Category("Appearance")]
        [TypeConverter(typeof(ScreenInformation.DisplayMessageDataFonts))]
        public String Font
        {
            // A font not in List.ListofPrizmFontsOld is ignored and the previous font is kept,
            // with no error raised.
            set
            {
                //Assigning only supported font values
                for (int i = 0; i < List.ListofPrizmFontsOld.Length; i++)
                {
                    if (value == List.ListofPrizmFontsOld[i])
                    {
                        _rtddPropFont = value;
                        break;
                    }
                }
            }
            get { return _rtddPropFont; }
        }

        /// <summary>
        /// Represents the Register Text Display Data Ranges and allows the user to add a range text.
        /// </summary>

        [Editor(typeof(ScreenInformation.RegTextRangeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Display Data Properties")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscRanges")]
        public string Ranges
        {
            get { return _rtddRange; }
            // Worked case: with three range texts and a null current value, 0 differs from 3 and
            // the new text is stored; once the stored text converts to 3 and the list still holds
            // three, further sets are dropped. A remainder that is not a number makes
            // Convert.ToInt32 throw.
            set
            {
                // The current value reads "N Ranges" (null counts as 0). The new value is kept
                // only while the range text list count differs from the current value.
                if (!DisplayDataList.RegRangeTextList.Count.Equals(Convert.ToInt32(_rtddRange?.Replace(DisplayDataList.RegRange, ""))))
                    _rtddRange = value;
            }
        }

        /// <summary>
        /// The Ranges dialog closed with its ranges: the shown count is cleared, so the count the editor
        /// returns is taken even when it is the same. Mono's grid raises PropertyValueChanged, which takes
        /// the ranges and texts to the display, only for a value that differs from the shown one.
        /// </summary>
        public void ClearRanges()
        {
            // Resetting to null makes the next Ranges set compare against 0, so a non-empty range
            // list always gets its count stored.
            _rtddRange = null;
        }
        #endregion

        #region Common Animation attributes

        /// <summary>
        /// Represents the show/hide animation attributes.
        /// </summary>

        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            // The grid lists this only when ShowHideSelect holds a value other than its first
            // choice, as decided by ShowHideAnimationProperties.
            get { return _rtddPropShowHide; }
            set { _rtddPropShowHide = value; }
        }

        /// <summary>
        /// Represents the flash animation attributes.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscFlashSelect")]
        [Category("Animation")]
        public FlashAnimation Flash
        {
            get { return _rtddPropFlash; }
            set { _rtddPropFlash = value; }
        }

        /// <summary>
        /// Represents the color animation attributes.
        /// </summary>

        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get { return _rtddPropColorAnimation; }
            set { _rtddPropColorAnimation = value; }
        }

        /// <summary>
        /// Represents the Show Hide selection of the Register Text Display object.
        /// </summary>

        [GlobalizedCategoryDescriptor("dscShowHide")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [TypeConverter(typeof(ComponentList.BoolConverter))]
        [Category("Animation")]
        public string ShowHideSelect
        {
            // RefreshProperties.All makes the grid fetch the properties again after a change,
            // which reruns HideShowProperties and shows or hides the matching animation settings.
            get { return _rtddPropShowHideSelect; }
            set { _rtddPropShowHideSelect = value; }
        }

        /// <summary>
        /// Represents the Flash selection of the Register Text Display object.
        /// </summary>

        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [TypeConverter(typeof(ComponentList.BoolConverter))]
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscFlashAnimation")]
        public string FlashSelect
        {
            // Also refreshes the whole grid on change; HideShowProperties may reset this value
            // when a flash speed is set.
            get { return _rtddPropFlashSelect; }
            set { _rtddPropFlashSelect = value; }
        }

        /// <summary>
        /// Represents the color animation selection of the Register Text Display object.
        /// </summary>

        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [TypeConverter(typeof(ComponentList.BoolConverter))]
        [Category("Animation")]
        public string ColorSelect
        {
            // Its change reruns the visibility rules; in IEC ladder mode IECColorSelect is used
            // instead and this property is hidden.
            get { return _rtddPropColorSelect; }
            set { _rtddPropColorSelect = value; }
        }

        /// <summary>
        /// Indicates whether the move animation is true or false.
        /// </summary>

        [TypeConverter(typeof(ComponentList.BoolConverter))]
        [Browsable(false)]
        [Category("Animation")]
        public String MoveAnimation
        {
            // The setter is private and the property is hidden from the grid, so outside code can
            // only read the initial first boolean choice.
            private set
            {
                _rtddMoveAnimation = value;
            }
            get
            {
                return _rtddMoveAnimation;
            }
        }

        /// <summary>
        /// Indicates whether the rotate animation is true or false.
        /// </summary>

        [TypeConverter(typeof(ComponentList.BoolConverter))]
        [Category("Animation")]
        [Browsable(false)]
        public String RotateAnimation
        {
            private set
            {
                _rtddPropRotateAnimation = value;
            }
            get
            {
                return _rtddPropRotateAnimation;
            }
        }

        /// <summary>
        /// Indicates whether the stretch animation is true or false.
        /// </summary>

        [Browsable(false)]
        [Category("Animation")]
        [TypeConverter(typeof(ComponentList.BoolConverter))]
        public String StretchAnimation
        {
            private set
            {
                _rtddPropStretchAnimation = value;
            }
            get
            {
                return _rtddPropStretchAnimation;
            }
        }

        #endregion

        #region Register Tag Category

        /// <summary>
        /// Represents the Register tag Address of the Register Text Display object.
        /// </summary>

        [TypeConverter(typeof(ScreenInformation.RegTextDispDataTagListAddressConverter))]
        [Category("Display Data Properties")]
        [MergableProperty(false)]
        public string TagAddress
        {
            set
            {
                // -1 marks no match; the counter below counts how many addresses equal the new
                // value.
                int iCount = -1;
                int iListCount = 0;                

                // get the index of the selected element in the array DisplayDataList.RegTextTagAddress

                for (int i = 0; i < DisplayDataList.RegTextTagAddress.Length; i++)
                {
                    // Finds the first index whose address equals the value, using exact string
                    // comparison.
                    if (DisplayDataList.RegTextTagAddress.GetValue(i).ToString() == value)
                    {
                        iCount = i;
                        break;
                    }
                }

                // The value is stored even when no match is found; then the index becomes -1 and
                // the tag name is left as it was.
                _rtddPropTagAddress = value;
                _rtddTagIndex = iCount;

                /* Setting the tag data type according to the _rtddPropTagAddress value*/
                if (iCount != -1)
                {
                    // The data type comes from the matching index when that index is in range,
                    // otherwise from element 0; RegListTagDataType must hold at least one entry
                    // whenever a match is found.
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        if (iCount > DisplayDataList.RegListTagDataType.Length - 1)
                            DisplayDataList.tagnamebyte = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            DisplayDataList.tagnamebyte = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(iCount));
                    }
                    else
                        DisplayDataList.tagnamebyte = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                }

                // Second pass counts every equal address; with addresses 100, 200 and 100 and the
                // value 100 the count is 2, so the message below is shown and the name comes from
                // index 0.
                for (int i = 0; i < DisplayDataList.RegTextTagAddress.Length; i++)
                {
                    if (DisplayDataList.RegTextTagAddress.GetValue(i).ToString() == value)
                    {
                        iListCount = iListCount + 1;
                    }
                }

                // Only informs the user with a modal message box; the duplicate address is still
                // accepted.
                if (iListCount > 1)
                {
                    System.Windows.Forms.MessageBox.Show(_rtddResourceMgr.GetString("strSameTagaddressInfo"),
                        _rtddResourceMgr.GetString("strInformation"),
                            System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                // Keeps the tag name paired with the first matching address by using the same
                // index in the name array.
                if (iCount != -1)
                    _rtddPropTagName = DisplayDataList.RegTextTagName.GetValue(iCount).ToString();
            }
            get
            {
                return _rtddPropTagAddress;
            }
        }

        /// <summary>
        /// Represents the Register tag name of the Register Text Display object.
        /// </summary>

        [Editor(typeof(ScreenInformation.RegTextDispDataTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Display Data Properties")]
        [MergableProperty(false)]
        public string TagName
        {
            // Mirror of the TagAddress setter with names and addresses swapped, but it shows no
            // duplicate message and also records the name in the static SelTagName.
            set
            {
                /*to get the index of the selected element in the array DisplayDataList.RegTextTagName*/

                int i, j = -1;
                // First exact match wins, so duplicate names always resolve to the lowest index.
                for (i = 0; i < DisplayDataList.RegTextTagName.Length; i++)
                {
                    if (DisplayDataList.RegTextTagName.GetValue(i).ToString() == value)
                    {
                        j = i;
                        break;
                    }
                }
                // The index is stored before the checks, so an unknown name leaves -1 here.
                _rtddTagIndex = j;

                /* Setting the tag data type according to the _rtddPropTagName value*/
                if (j != -1)
                {
                    if (DisplayDataList.RegListTagDataType.Length > 1)
                    {
                        if (j > DisplayDataList.RegListTagDataType.Length - 1)
                            DisplayDataList.tagnamebyte = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                        else
                            DisplayDataList.tagnamebyte = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(j));
                    }
                    else
                        DisplayDataList.tagnamebyte = Convert.ToByte(DisplayDataList.RegListTagDataType.GetValue(0));
                }

                // Only a matched name changes the address; an unknown name is stored but keeps the
                // previous address.
                if (j != -1)
                    _rtddPropTagAddress = DisplayDataList.RegTextTagAddress.GetValue(j).ToString();

                _rtddPropTagName = value;
                // Written on every set, including for unknown names, and shared across all
                // instances.
                SelTagName = _rtddPropTagName;
            }
            get
            {
                return _rtddPropTagName;
            }
        }

        /// <summary>
        /// Represents the tag index of the Register Text Display Data object.
        /// </summary>

        [Browsable(false)]
        public int TagIndex
        {
            // Read-only outside this class; it reflects whichever of TagAddress or TagName was set
            // last.
            get { return _rtddTagIndex; }
        }

        #endregion

        #region Register Security Category

        /// <summary>
        /// Represents the access level of the Register Text Display Data object.
        /// </summary>

        [Browsable(false)]
        [Category("Security Properties")]
        public Byte AccessLevelToShow
        {
            // Private setters and Browsable(false) keep the security values out of the grid; they
            // stay at their initial values unless this class changes them.
            private set
            {
                _rtddAccessLevelToShow = value;
            }
            get
            {
                return _rtddAccessLevelToShow;
            }
        }

        /// <summary>
        /// Represents the access level to operate of the Register Text Display Data object.
        /// </summary>

        [Category("Security Properties")]
        [Browsable(false)]
        public Byte AccessLevelToOperate
        {
            private set { _rtddAccessLevelToEdit = value; }
            get { return _rtddAccessLevelToEdit; }
        }

        /// <summary>
        /// Represents the interlock of the Register Text Display Data object.
        /// </summary>

        [TypeConverter(typeof(ComponentList.BoolConverter))]
        [Browsable(false)]
        [Category("Security Properties")]
        public String Interlock
        {
            // Starts at the second boolean choice, while the interlock tag name and address start
            // at element 0 of their lists.
            private set { _rtddInterlock = value; }
            get { return _rtddInterlock; }
        }

        /// <summary>
        /// Represents the interlock tag name of the Register Text Display Data object.
        /// </summary>

        [Browsable(false)]
        [TypeConverter(typeof(ScreenInformation.RegTextInterlockTagListNameConverter))]
        [Category("Security Properties")]
        public string InterlockTagName
        {
            private set { _rtddInterlockTagName = value; }
            get { return _rtddInterlockTagName; }
        }

        /// <summary>
        /// Represents the interlock tag address of the Register Text Display Data object.
        /// </summary>

        [Browsable(false)]
        [Category("Security Properties")]
        [TypeConverter(typeof(ScreenInformation.RegTextInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            private set { _rtddInterlockTagAddress = value; }
            get { return _rtddInterlockTagAddress; }
        }

        #endregion

        #region IEC Ladder Animation

        /// <summary>
        /// Used only in IEC ladder mode; HideShowProperties hides it otherwise, and a change reruns
        /// the visibility rules through RefreshProperties.All.
        /// </summary>
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [GlobalizedCategoryAttribute("CatAnimation")]
        [TypeConverter(typeof(ComponentList.BoolConverter))]
        public string IECColorSelect
        {
            get { return _rtddPropIECColorSelect; }
            set { _rtddPropIECColorSelect = value; }
        }

        /// <summary>
        /// Listed only when IECColorSelect holds a value other than its first choice and IEC ladder
        /// support is on.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get { return _rtddPropIECColorAnimation; }
            set { _rtddPropIECColorAnimation = value; }
        }

        #endregion

        #region ICustomTypeDescriptor method

        public TypeConverter GetConverter()
        {
            // Passing true asks TypeDescriptor for the default, reflected information and skips
            // this custom descriptor, which keeps these calls from re-entering this class.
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

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Descriptors made by CreateProperty on this type read and write this same instance,
            // so it owns every property.
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Whichever GetProperties overload runs first decides the cached localized set;
            // attribute filters passed on later calls do not change it.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless form goes through the same visibility rules, so both overloads
            // give the grid the same hidden and read-only state.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public Object GetEditor(Type editorBaseType)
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

        #endregion
    }

    #endregion
}
#pragma warning restore 1591

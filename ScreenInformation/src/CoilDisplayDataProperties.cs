/*
 * Holds the editable settings of one coil display item and exposes them to a property grid through
 * ICustomTypeDescriptor, so that which properties are shown, hidden or read-only is decided when
 * the grid asks for them. Before any instance is built, UpdateTagBrowserList fills the shared
 * static tag arrays and lists in DisplayDataList, AnimationList, ShowHideAnimation,
 * IECColorAnimation and this class. The TagAddress and TagName setters later look values up in
 * those arrays by position. Each GetProperties call passes through HideShowProperties. That method
 * rewrites a cached descriptor array from the current select values, the product ID, the IEC
 * ladder flag and the web server flags. The select properties carry RefreshProperties.All, so
 * changing one makes the grid ask again and the new visibility takes effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using ClassList;
using System.Collections;
using System.Configuration;
using System.Resources;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Backing state for one coil display item. Most property values are plain fields, and the
    /// static tag lists are shared by every instance and are replaced as a whole by
    /// UpdateTagBrowserList.
    /// </summary>
    public class CoilDisplayDataProperties : ICustomTypeDescriptor
    {
        #region Backend variables

        /// <summary>
        /// These initializers read element 0 of the shared coil tag arrays, so those arrays must
        /// hold at least one entry when an instance is created; an empty array makes construction
        /// throw IndexOutOfRangeException.
        /// </summary>
        private string _cddPropTagAddress = DisplayDataList.CoilTagAddress[0];
        private string _cddPropTagName = DisplayDataList.CoilTagName[0];
        /// <summary>
        /// Default texts; the OnText and OffText setters also fall back to these same words when
        /// the trimmed input is empty.
        /// </summary>
        private string _cddPropOnText = "On";
        private string _cddPropOffText = "Off";
        private string _cddPropBorder = DisplayDataList.ListofBorders[0];
        private string _cddPropFont = List.ListofPrizmFonts[0];
        /// <summary>
        /// Each instance gets its own animation objects, so editing the animation of one item does
        /// not change another item.
        /// </summary>
        private ShowHideAnimation _cddPropShowHide = new ShowHideAnimation();
        private FlashAnimation _cddPropFlash = new FlashAnimation();
        private ColorAnimation _cddPropColorAnimation = new ColorAnimation();
        /// <summary>
        /// The three select flags start at entry 0 of the shared bool list, the same entry that
        /// ShowHideAnimationProperties and HideShowProperties compare against to hide the matching
        /// animation property.
        /// </summary>
        private string _cddPropShowHideSelect = List._listOfBoolValues[0];
        private string _cddPropFlashSelect = List._listOfBoolValues[0];
        private string _cddPropColorSelect = List._listOfBoolValues[0];

        private string _cddPropName;
        private string _cddPropId;
        private Size _cddPropSize;
        private Point _cddPropTL;
        private Point _cddPropBR;
        private string _cddPropBgColor;
        private string _cddPropTextColor;
        private Color _cddPropBgColorValue;
        private Color _cddPropTextColorValue;
        /// <summary>
        /// Working copy of the globalized descriptors that HideShowProperties edits in place. It is
        /// created on the first match and then kept, so a replacement made in one call stays in
        /// effect on later calls until a later branch replaces that slot again.
        /// </summary>
        private PropertyDescriptor[] _cddPropProps = null;
        /// <summary>
        /// UI culture name recorded at the end of each HideShowProperties call; it only matters
        /// while the globalized collection is still being built.
        /// </summary>
        private string _cddPropLastCulture = "";
        /// <summary>
        /// Shared across all instances: it holds the tag name most recently assigned through any
        /// instance's TagName setter.
        /// </summary>
        public static string SelTagName = "";
        private byte _cddAccessLevelToShow = 0;
        private byte _cddAccessLevelToEdit = 0;
        private string _CoilDisplayFlash;

        /// <summary>
        /// Used by the OnText and OffText setters to normalise input before the length and empty
        /// checks.
        /// </summary>
        private WhiteSpaceTrimStringConverter _cddPropWhiteSpaceTrimString;
        /// <summary>
        /// Built once from the first base collection received and reused after that, so the
        /// attribute filter passed to later GetProperties calls has no effect on which descriptors
        /// appear.
        /// </summary>
        private PropertyDescriptorCollection _cddPropGlobalizedProps;

        /// <summary>
        /// Interlock starts at entry 1 of the shared bool list, unlike the select flags, which
        /// start at entry 0.
        /// </summary>
        private string _cddInterlock = List._listOfBoolValues[1];
        private string _cddInterlockTagName = DisplayDataList.CoilInterlockTagName[0];
        private string _cddInterlockTagAddress = DisplayDataList.CoilInterlockTagAddress[0];

        /// <summary>
        /// Position of the current address in DisplayDataList.CoilTagAddress as found by the
        /// TagAddress setter, or -1 when the address is not in the array.
        /// </summary>
        private int _cddPropTagIndex = 0;
        /// <summary>
        /// Both lists are replaced in UpdateTagBrowserList. RegTagNamesList keeps the names in the
        /// same order as the address array, and under IEC ladder the TagName setter uses it to find
        /// an address position.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();

        //For Move, Rotate and Stretch 
        private string _cddPropMoveAnimation = List._listOfBoolValues[0];
        private string _cddPropRotateAnimation = List._listOfBoolValues[0];
        private string _cddPropStretchAnimation = List._listOfBoolValues[0];

        //For IEC color animation
        private string _cddPropIECColorSelect = List._listOfBoolValues[0];
        private IECColorAnimation _cddPropIECColorAnimation = new IECColorAnimation();

        //Resource Manager
        private ResourceManager _cddResourceMgr;
        #endregion
       #region Constructor
        public CoilDisplayDataProperties()
        {
            // The resource manager is tied to this type and supplies the texts of the
            // duplicate-address message shown by the TagAddress setter.
            _cddPropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            _cddResourceMgr = new ResourceManager(typeof(CoilDisplayDataProperties));


        }

	#endregion

	#region Private Functions
	#region UpdateTagBrowserList
        /// <summary>
        /// Function  to update the tagbrowser list.
        /// </summary>
        /// <param name="pBitTagBrowserList"></param>
        /// <param name="pTagBrowserList"></param>
        public void UpdateTagBrowserList(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
        {
            // The bit tags collected here become the coil tag arrays, and the word tags become the
            // animation tag lists. Both input lists are read but never modified.
            ArrayList tempBitTagList = new ArrayList();
            ArrayList tempTagList = new ArrayList();

            // When IEC ladder is supported, the IEC color animation lists are rebuilt from the
            // unfiltered word tag list, before the template screen filter below runs.
            if (CommonConstants.g_Support_IEC_Ladder)
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);

            // On a template screen only tags with node ID 0 and PLC code 0 are kept. For example,
            // a tag with node ID 0 and PLC code 3 is dropped here, while on other screens every
            // tag is copied unchanged.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber))
            {
                // Both conditions must hold, so a bit tag with node ID 0 but a non-zero PLC code
                // is left out of the coil lists.
                for (int iIndex = 0; iIndex < pBitTagBrowserList.Count; iIndex++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[iIndex])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[iIndex])._PLCCode == 0)
                        {
                            tempBitTagList.Add(pBitTagBrowserList[iIndex]);
                        }
                    }
                }
                for (int iIndex = 0; iIndex < pTagBrowserList.Count; iIndex++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._PLCCode == 0)
                        {
                            tempTagList.Add(pTagBrowserList[iIndex]);
                        }
                    }
                }
            }
            else
            {
                // On other screens the lists are copied element by element into new ArrayLists, so
                // the later assignment to RegTagList does not share the caller's list.
                for (int iIndex = 0; iIndex < pBitTagBrowserList.Count; iIndex++)
                {
                    tempBitTagList.Add(pBitTagBrowserList[iIndex]);
                }
                for (int iIndex = 0; iIndex < pTagBrowserList.Count; iIndex++)
                {
                    tempTagList.Add(pTagBrowserList[iIndex]);
                }
            }
            // The name and address arrays are rebuilt with equal length and filled in the same
            // order, so index i in one array matches index i in the other. The TagAddress and
            // TagName setters rely on this pairing to map a value in one array to the other.
            DisplayDataList.CoilTagName = new string[tempBitTagList.Count];
            DisplayDataList.CoilTagAddress = new string[tempBitTagList.Count];
            for (int iIndex = 0; iIndex < tempBitTagList.Count; iIndex++)
            {
                DisplayDataList.CoilTagName[iIndex] = ((CommonConstants.Prizm3TagStructure)tempBitTagList[iIndex])._TagName;
                DisplayDataList.CoilTagAddress[iIndex] = ((CommonConstants.Prizm3TagStructure)tempBitTagList[iIndex])._TagAddress.ToString();
            }
            // RegTagList takes the filtered local list itself. RegTagNamesList is a fresh copy of
            // the name array, so later replacement of CoilTagName by UpdateTagNameList_IEC does
            // not change it.
            RegTagList = tempBitTagList;
            RegTagNamesList = new ArrayList(DisplayDataList.CoilTagName);

            // Taglist for show/hide animation
            if (CommonConstants.g_Support_IEC_Ladder)
            {
               
                // Under IEC ladder the word tag list is passed through the shared flash animation
                // validation, and its result replaces the list used for every animation entry
                // built below.
                tempTagList = CommonConstants.IECFlashAnimationTagValidation(tempTagList);
            }
            
            // The animation array is sized from the word tag list after any IEC validation.
            // strTagnames has the same length but is filled only when IEC ladder is off.
            AnimationList._animListTagList = new string[tempTagList.Count];

            string[] strTagnames = new string[tempTagList.Count];

            // Under IEC ladder each entry is the plain tag name. Otherwise it combines address and
            // name: a tag with address X1 and name Pump gives "X1( Pump )", and strTagnames gets
            // "Pump" at the same index.
            for (int iIndex = 0; iIndex < tempTagList.Count; iIndex++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                    AnimationList._animListTagList[iIndex] = ((CommonConstants.Prizm3TagStructure)tempTagList[iIndex])._TagName.ToString();
                else
                {
                    AnimationList._animListTagList[iIndex] = ((CommonConstants.Prizm3TagStructure)tempTagList[iIndex])._TagAddress.ToString()
                        + "( " + ((CommonConstants.Prizm3TagStructure)tempTagList[iIndex])._TagName.ToString() + " )";

                    strTagnames[iIndex] = ((CommonConstants.Prizm3TagStructure)tempTagList[iIndex])._TagName.ToString();
                }
            }
           

                // The show/hide tag list is a copy of the word tag list. Its name list comes from
                // the plain names under IEC ladder and from strTagnames otherwise, so both name
                // lists hold names only, never the combined address text.
                ShowHideAnimation.showhideAnimationTagList = new ArrayList(tempTagList);
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(strTagnames);
        }
        #endregion

        #region GetProperties
        /// <summary>
        /// Function  to update the TaglNameList of the DisplayData
        /// </summary>
        /// <param name="pTagNameList"></param>
        public void UpdateTagNameList_IEC(ArrayList pTagNameList)
        {
            // Only the name array is replaced here. The address array keeps its old contents and
            // length, so the two arrays can differ in size afterwards, which is why the TagName
            // setter checks the found index against the address array length.
            DisplayDataList.CoilTagName = new string[pTagNameList.Count];
            for (int iIndex = 0; iIndex < pTagNameList.Count; iIndex++)
            {
                DisplayDataList.CoilTagName[iIndex] = (string)pTagNameList[iIndex];

            }
        }


        /// <summary>
        /// Returns the descriptor set shown in the grid. It builds or reuses the globalized
        /// collection, then walks it once by index. For each property name it replaces the matching
        /// slot of _cddPropProps with a copy that carries new Browsable, ReadOnly or
        /// DesignerSerializationVisibility attributes. The result depends on the select values,
        /// FlashSpeed, the product ID, the text-based product check, the IEC ladder flag and the
        /// web server flags.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The globalized collection is filled only on the first call. Each base descriptor is
            // wrapped in GlobalizedPropertyDescriptor when the UI culture differs from the last
            // recorded one, and is added as is otherwise; because of the cache, a later culture
            // change does not rebuild it.
            if (_cddPropGlobalizedProps == null)
            {
                _cddPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor oPropDesc in pBaseProps)
                {
                    if (_cddPropLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _cddPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oPropDesc, _cddPropLastCulture));
                    else
                        _cddPropGlobalizedProps.Add(oPropDesc);
                }
            }
            // flag is true for text-based products. In that case BackgroundColor, TextColor, Font
            // and Border are hidden and made read-only further down.
            bool flag = false;
            flag = CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID);

            // Every replacement below is built with TypeDescriptor.CreateProperty from the
            // globalized descriptor, not from an earlier replacement, so attributes from previous
            // calls do not pile up: each slot carries only the attributes given in its latest
            // replacement.
            for (int iIndex = 0; iIndex < _cddPropGlobalizedProps.Count; iIndex++)
            {
                // Only these names trigger creation of the working array and the per-name rules in
                // this block. Font, Border and the web screen rule are handled after the block for
                // every property.
                if (_cddPropGlobalizedProps[iIndex].Name == "Name" || _cddPropGlobalizedProps[iIndex].Name == "Id" ||
                    _cddPropGlobalizedProps[iIndex].Name == "ShowHideSelect" || _cddPropGlobalizedProps[iIndex].Name == "FlashSelect"
                    || _cddPropGlobalizedProps[iIndex].Name == "ColorSelect" || _cddPropGlobalizedProps[iIndex].Name == "BottomRight"
                    || _cddPropGlobalizedProps[iIndex].Name == "TopLeft" || _cddPropGlobalizedProps[iIndex].Name == "BackgroundColor"
                    || _cddPropGlobalizedProps[iIndex].Name == "TextColor" || _cddPropGlobalizedProps[iIndex].Name == "IECColorSelect")
                {
                    // The working array starts as a full copy of the globalized collection, so any
                    // slot that is never replaced keeps its original descriptor.
                    if (_cddPropProps == null)
                    {
                        _cddPropProps = new PropertyDescriptor
                            [_cddPropGlobalizedProps.Count];
                        _cddPropGlobalizedProps.CopyTo(_cddPropProps, 0);
                    }
                    //The colorselect animation settings will be hidden from the properties window.This will be controled by the IEC color animation properties.
                    if (_cddPropGlobalizedProps[iIndex].Name == "ShowHideSelect" || _cddPropGlobalizedProps[iIndex].Name == "FlashSelect"
                        || _cddPropGlobalizedProps[iIndex].Name == "ColorSelect" ||
                         _cddPropGlobalizedProps[iIndex].Name == "IECColorSelect")
                    {
                        // When the product color array has exactly two rows in its first
                        // dimension, ColorSelect itself is hidden and the animation properties are
                        // not reset on this entry.
                        if ((CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2) && _cddPropGlobalizedProps[iIndex].Name == "ColorSelect")
                        {

                            int index = GetShowHideIndex(_cddPropGlobalizedProps[iIndex].Name);
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else
                        {
                            // For product IDs 2001, 2002 and 2003, ShowHideSelect, ColorAnimation
                            // and ShowHide are hidden. All other products go straight to
                            // ShowHideAnimationProperties.
                            if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002
                                && CommonConstants.ProductDataInfo.iProductID != 2003)
                                ShowHideAnimationProperties(iIndex);
                            else
                            {
                                // These three slots are located by name rather than by iIndex
                                // because the entry being visited may be any of the select
                                // properties.
                                int index = GetShowHideIndex("ShowHideSelect");
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                                index = GetShowHideIndex("ColorAnimation");
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                                index = GetShowHideIndex("ShowHide");
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                            }
                            // With IEC ladder the plain ColorSelect is hidden; without it
                            // IECColorSelect is hidden, so only one color selection flag is
                            // visible at a time.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (_cddPropGlobalizedProps[iIndex].Name == "ColorSelect")
                                {
                                    int index = GetShowHideIndex(_cddPropGlobalizedProps[iIndex].Name);
                                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                                }
                            }
                            else
                            {
                                if (_cddPropGlobalizedProps[iIndex].Name == "IECColorSelect")
                                {
                                    int index = GetShowHideIndex(_cddPropGlobalizedProps[iIndex].Name);
                                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                                }
                            }
                            // This runs for every select entry that reaches this branch, so the
                            // ShowHide, Flash and color animation slots are set again after the
                            // product-specific hiding above. For products 2001 to 2003, ShowHide
                            // is therefore finally decided by ShowHideSelect.
                            ShowHideAnimationProperties(iIndex);
                            
                        }
                    }//if condition
                    // Name and Id stay visible but are made read-only. Setting serialization
                    // visibility to Hidden keeps the designer from writing them out.
                    if (_cddPropGlobalizedProps[iIndex].Name == "Name")
                    {
                        int index = GetShowHideIndex("Name");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    }
                    // Under IEC ladder, reaching the BottomRight entry also hides TagAddress,
                    // leaving TagName as the way to pick a tag.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (_cddPropGlobalizedProps[iIndex].Name == "BottomRight")
                        {
                            int index = GetShowHideIndex("TagAddress");
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                    }
                    if (_cddPropGlobalizedProps[iIndex].Name == "Id")
                    {
                        int index = GetShowHideIndex("Id");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    }
                    // TopLeft and BottomRight are shown read-only in the grid.
                    if (_cddPropGlobalizedProps[iIndex].Name == "BottomRight")
                    {
                        int index = GetShowHideIndex("BottomRight");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    }
                    if (_cddPropGlobalizedProps[iIndex].Name == "TopLeft")
                    {
                        int index = GetShowHideIndex("TopLeft");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    }
                    // For text-based products BackgroundColor is hidden. For product IDs 2001 to
                    // 2003 it is replaced again as visible but read-only; the later replacement
                    // wins if both conditions hold.
                    if (_cddPropGlobalizedProps[iIndex].Name == "BackgroundColor")
                    {
                        if (flag)
                        {
                            int index = GetShowHideIndex("BackgroundColor");
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });
                        }

                        // This replacement comes after the text-based one, so for these product
                        // IDs the property ends up visible and read-only even when flag is true.
                        if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002 
                            || CommonConstants.ProductDataInfo.iProductID == 2003)
                        {
                            int index = GetShowHideIndex("BackgroundColor");
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new ReadOnlyAttribute(true),new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                        }
                    }
                    if (_cddPropGlobalizedProps[iIndex].Name == "TextColor")
                    {
                        if (flag)
                        {
                            int index = GetShowHideIndex("TextColor");
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });
                        }
                        if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002
                            || CommonConstants.ProductDataInfo.iProductID == 2003)
                        {
                            int index = GetShowHideIndex("TextColor");
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new ReadOnlyAttribute(true),  new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });

                        }
                    }
                    // FlashSpeed and FlashSelect rule each other out. A non-default speed forces
                    // the flash selection off and locks it, and an active flash selection locks
                    // the speed.
                    if (_cddPropGlobalizedProps[iIndex].Name == "FlashSelect")
                    {
                        // A FlashSpeed that differs from entry 0 of LineList._flash sets
                        // FlashSelect to false, refreshes the animation slots and shows
                        // FlashSelect read-only. For example, picking any other speed than that
                        // entry turns flash animation off and greys out its selector.
                        if (FlashSpeed != LineList._flash[0])
                        {
                            FlashSelect = List._listOfBoolValues[(int)FlashType.FALSE];

                            int index = GetShowHideIndex("FlashSelect");
                            ShowHideAnimationProperties(index);

                            index = GetShowHideIndex("FlashSelect");

                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });

                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSelect");
                            if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002
                                && CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                            }
                            else
                            {
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new ReadOnlyAttribute(true),  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                            }
                            if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002
                                || CommonConstants.ProductDataInfo.iProductID == 2003)
                            {
                                index = GetShowHideIndex("Flash");
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new ReadOnlyAttribute(true), new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });                           
                            }
                        }

                        // This check reads FlashSelect after the branch above may have set it to
                        // false. So when a speed other than the default is chosen, execution
                        // always goes to the else branch and the speed stays editable, except for
                        // products 2001 to 2003, where it is read-only.
                        if (FlashSelect != List._listOfBoolValues[(int)FlashType.FALSE])
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });

                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002 
                                && CommonConstants.ProductDataInfo.iProductID != 2003)
                            {
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                               new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new ReadOnlyAttribute(false) });
                            }
                            else
                            {
                                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                    new Attribute[] { new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                            }
                        }
                    }

                }//end of globalPropertiesCount
                // Font and Border follow the same rule as the color properties: hidden for
                // text-based products, and visible but read-only for product IDs 2001 to 2003.
                // These checks sit outside the main name block, so they run for whichever entry is
                // visited.
                if (
                _cddPropGlobalizedProps[iIndex].Name == "Font")
                {
                    if (flag)
                    {
                        int index = GetShowHideIndex("Font");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });
                    }

                    if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002
                        || CommonConstants.ProductDataInfo.iProductID == 2003)
                    {
                        int index = GetShowHideIndex("Font");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                }
                if (
                    _cddPropGlobalizedProps[iIndex].Name == "Border")
                {
                    if (flag)
                    {
                        int index = GetShowHideIndex("Border");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });
                    }

                    if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002
                        || CommonConstants.ProductDataInfo.iProductID == 2003)
                    {
                        int index = GetShowHideIndex("Border");
                        _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                            new Attribute[] { new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    }
                }
                // On a web screen of a product that supports web screens, with the web server
                // enabled, every property not in the list below is hidden. This runs for each
                // entry after the rules above, so it overrides them. The null check covers entries
                // visited before the working array exists.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            if (_cddPropGlobalizedProps[iIndex].Name != "Name" && _cddPropGlobalizedProps[iIndex].Name != "BackgroundColor"
                                && _cddPropGlobalizedProps[iIndex].Name != "TextColor" && _cddPropGlobalizedProps[iIndex].Name != "Border"
                                && _cddPropGlobalizedProps[iIndex].Name != "Font" && _cddPropGlobalizedProps[iIndex].Name != "TagName"
                                && _cddPropGlobalizedProps[iIndex].Name != "OffText" && _cddPropGlobalizedProps[iIndex].Name != "OnText"
                                && _cddPropGlobalizedProps[iIndex].Name != "FlashSpeed" && _cddPropGlobalizedProps[iIndex].Name != "ShowHide"
                                && _cddPropGlobalizedProps[iIndex].Name != "ShowHideSelect")
                            {
                                // The index is looked up by the visited name and equals iIndex
                                // whenever names in the collection are unique.
                                int index = GetShowHideIndex(_cddPropGlobalizedProps[iIndex].Name);
                                if (_cddPropProps != null)
                                {
                                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                                }
                            }
                        }
                    }
                }



            }
            // The culture is recorded only after the walk. It is compared only while the
            // globalized collection is being built, so on later calls it has no effect.
            _cddPropLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // When no name in the main block was seen, the working array was never created and the
            // globalized collection is returned unchanged. Otherwise a new collection is wrapped
            // around the edited array on each call.
            if (_cddPropProps == null) return _cddPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_cddPropProps);
        }

        /// <summary>
        /// Sets the visibility of the ShowHide, Flash and color animation properties from their
        /// select flags. Each slot is replaced both ways, so switching a flag back on or off is
        /// reflected on the next grid refresh. This method needs _cddPropProps to exist, which
        /// holds at every call site shown.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int index;

            // ShowHide is shown only when ShowHideSelect differs from the false entry of the
            // shared bool list.
            if (ShowHideSelect == List._listOfBoolValues[(int)FlashType.FALSE])
            {
                index = GetShowHideIndex("ShowHide");
                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                index = GetShowHideIndex("ShowHide");
                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

            }

            // With flash selected, products 2001 to 2003 still get Flash hidden and read-only, and
            // all others see it.
            if (FlashSelect == List._listOfBoolValues[(int)FlashType.FALSE])
            {
                index = GetShowHideIndex("Flash");
                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

            }
            else
            {
                index = GetShowHideIndex("Flash");
                if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002
                                && CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                       new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else
                {
                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                        new Attribute[] { new ReadOnlyAttribute(true), new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                }
            }

            // Under IEC ladder, IECColorAnimation follows IECColorSelect and ColorAnimation is
            // always hidden. Without IEC ladder the roles swap: ColorAnimation follows ColorSelect
            // and IECColorAnimation is always hidden.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (IECColorSelect == List._listOfBoolValues[(int)FlashType.FALSE])
                {
                    index = GetShowHideIndex("IECColorAnimation");
                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else
                {
                    index = GetShowHideIndex("IECColorAnimation");
                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                }
                index = GetShowHideIndex("ColorAnimation");
                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


            }
            else
            {
                if (ColorSelect == List._listOfBoolValues[(int)FlashType.FALSE])
                {
                    index = GetShowHideIndex("ColorAnimation");
                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else
                {
                    index = GetShowHideIndex("ColorAnimation");
                    _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                }

                index = GetShowHideIndex("IECColorAnimation");
                _cddPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _cddPropGlobalizedProps[index],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


            }

        }

        /// <summary>
        /// This function gets the index of the property in the Global properties list.
        /// </summary>
        /// <param name="pPropertyName">Property to search the collection list</param>
        /// <returns></returns>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Linear search by name over the globalized collection that returns the first match.
            // When no descriptor has the name, the loop runs to the end and the result equals
            // Count, so callers must pass names of properties that are present, or the array
            // access that follows goes out of range.
            int index = 0;
            for (; index < _cddPropGlobalizedProps.Count; index++)
            {
                if (_cddPropGlobalizedProps[index].Name == pPropertyName)
                {
                    break;
                }
            }
            return index;
        }
        #endregion


        /// <summary>
        /// This Function Updates the Tag list to be shown for IEC ColorAnimatin property tags
        /// </summary>
        /// <param name="pTagBrowserList">Tag browser list</param>
        private void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            // Both IEC color animation lists are replaced on each call, so tags from an earlier
            // call do not remain. The object list and the name list grow together, keeping the
            // same order.
            IECColorAnimation.IECColorAnimTagList = new ArrayList();
            IECColorAnimation.IECColoranimListTagNamesList = new ArrayList();

            for (int iIndex = 0; iIndex < pTagBrowserList.Count; iIndex++)
            {
                // Tags with PLC code 0 are kept only for the BYTE, INT, UINT and WORD data types.
                // For example, a PLC code 0 tag of type BOOL is skipped, while a tag with any
                // non-zero PLC code is kept whatever its type.
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._PLCCode == 0)
                {
                    switch (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            IECColorAnimation.IECColorAnimTagList.Add(
                                (CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex]);
                            IECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._TagName);
                            break;
                    }
                }
                // This condition is the exact opposite of the one above, so each tag is added at
                // most once.
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._PLCCode != 0)
                {
                    IECColorAnimation.IECColorAnimTagList.Add(
                                (CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex]);
                    IECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._TagName);
                }
            }
        }
        #endregion

	#region Public Functions
	#region Properties 

	#region Appearance

        #region FlashSpeed
        /// <summary>
        /// Property to set  and get  the flash speed for the Coil Display Data
        /// </summary>
        [GlobalizedCategoryDescriptor("dscFlash")]               
        [Category("Appearance")]

        [TypeConverter(typeof(CoilDispFlashConverter))]
        public string FlashSpeed
        {
            get
            {
                return _CoilDisplayFlash;
            }
            set
            {
                _CoilDisplayFlash = value;
            }
        }
        #endregion

        #region Design
        /// <summary>
        /// Property to set and get 'Name'
        /// </summary>
        [Category("Design")]
        [GlobalizedCategoryDescriptor("dscName")]
        [MergableProperty(false)]
        public string Name
        {
            get
            {
                return _cddPropName;
            }
            set
            {
                _cddPropName = value;
            }
        }

        /// <summary>
        /// Property to set and get 'Id'
        /// </summary>
        [Category("Design")]
        [GlobalizedCategoryDescriptor("dscId")]
        [MergableProperty(false)]
        public string Id
        {
            get
            {
                return _cddPropId;
            }
            set
            {
                _cddPropId = value;
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// Property to set and get 'Size'
        /// </summary>
        [Category("Layout")]
        [Browsable(false)]
        [MergableProperty(false)]
        public Size Size
        {
            get
            {
                return _cddPropSize;
            }
            set
            {
                _cddPropSize = value;
            }
        }

        /// <summary>
        /// Property to set and get 'TopLeft'
        /// </summary>
        [Category("Layout")]
        [GlobalizedCategoryDescriptor("dscTopLeft")]
        [MergableProperty(false)]
        public Point TopLeft
        {
            get
            {
                return _cddPropTL;
            }
            set
            {
                _cddPropTL = value;
            }
        }

        /// <summary>
        /// Property to set and get 'BottomRight'
        /// </summary>
        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscBottomRight")]
        public Point BottomRight
        {
            get
            {
                return _cddPropBR;
            }
            set
            {
                _cddPropBR = value;
            }
        }
        #endregion

        #region TextColor

        /// <summary>
        /// Property to return the ColorValue of the LineText
        /// </summary>
        [Browsable(false)]
        public Color TextColorValue
        {
            get
            {
                // Reading or writing the color value also stores it in the editor's static
                // ColorEditorColor, so the editor opens with the color of the instance accessed
                // last.
                CoilDispDataTextColorEditor.ColorEditorColor = _cddPropTextColorValue;
                return _cddPropTextColorValue;
            }
            set
            {
                CoilDispDataTextColorEditor.ColorEditorColor = value;
                _cddPropTextColorValue = value;
            }
        }

         /// <summary>
        /// Property to return the color index
        /// </summary>
        [Category("Appearance")]
        [Editor(typeof(CoilDispDataTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TextColor
        {
            get
            {
                // The getter recalculates the index string from the stored Color on every read, so
                // the returned text always matches the Color value even if TextColorValue was set
                // directly.
                CoilDispDataTextColorEditor.ColorEditorColor = _cddPropTextColorValue;
                _cddPropTextColor = CommonConstants.GetColorIndex(_cddPropTextColorValue).ToString();
                return _cddPropTextColor;
            }
            set
            {
                // The setter turns the index text into a Color with List.GetLineColor and keeps
                // both forms. The getter will later return the index calculated from that Color,
                // not necessarily the exact text given here.
                _cddPropTextColorValue = List.GetLineColor(value);
                CoilDispDataTextColorEditor.ColorEditorColor = _cddPropTextColorValue;
                _cddPropTextColor = value;
            }
        }

        #endregion

        #region BackgroundColorValue
        /// <summary>
        /// Property to return the ColorValue of the Line Background color
        /// </summary>
        [Browsable(false)]
        public Color BackgroundColorValue
        {
            get
            {
                CoilDispDataBGColorEditor.ColorEditorColor = _cddPropBgColorValue;
                return _cddPropBgColorValue;
            }
            set
            {
                CoilDispDataBGColorEditor.ColorEditorColor = value;
                _cddPropBgColorValue = value;
            }
        }

        /// <summary>
        /// Property to return the color index
        /// </summary>
        [Category("Appearance")]
        [Editor(typeof(CoilDispDataBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BackgroundColor
        {
            get
            {
                // Same pairing as TextColor. The string form is recalculated from the stored Color
                // on each read, and the shared background editor color is updated as well.
                CoilDispDataBGColorEditor.ColorEditorColor = _cddPropBgColorValue;
                _cddPropBgColor = CommonConstants.GetColorIndex(_cddPropBgColorValue).ToString();
                return _cddPropBgColor;
            }
            set
            {
                // Sets the Color from the index text first, then updates the editor and the stored
                // string.
                _cddPropBgColorValue = List.GetLineColor(value);
                CoilDispDataBGColorEditor.ColorEditorColor = _cddPropBgColorValue;
                _cddPropBgColor = value;
            }
        }

        #endregion

        #region Text 
        /// <summary>
        /// Property to set and get 'text'
        /// </summary>
        [Category("Appearance")]
        [Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OnText
        {
            get
            {
                return _cddPropOnText;
            }
            set
            {
                // The input is normalised by the trim converter, then cut to at most 40
                // characters. For example, a 45-character text keeps its first 40 characters,
                // because Remove(40, 5) drops the last five.
                value = _cddPropWhiteSpaceTrimString.ConvertToString(value);

                if (value.Length > 40)
                    value = value.Remove(40, (value.Length - 40));

                // An empty result, whether given empty or emptied by trimming, falls back to the
                // default "On", so the stored text is never empty.
                if (value == "")
                    value = Convert.ToString("On");

                _cddPropOnText = value;
            }
        }

        /// <summary>
        /// Property to set and get 'text'
        /// </summary>
        [Category("Appearance")]
        [Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string OffText
            {
                get
                {
                    return _cddPropOffText;
                }
                set
                {
                    // Same rules as OnText: trimmed, cut to 40 characters, and set to "Off" when
                    // it ends up empty.
                    value = _cddPropWhiteSpaceTrimString.ConvertToString(value);

                    if (value.Length > 40)
                        value = value.Remove(40, (value.Length - 40));

                    if (value == "")
                        value = Convert.ToString("Off");

                    _cddPropOffText = value;
                }
            }
        #endregion

        #region Border

        /// <summary>
        /// Property to set and get ' Border' attribute 
        /// </summary>
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscTextBorder")]
        [TypeConverter(typeof(DisplayDataBorders))]
        [MergableProperty(true)]
        public string Border
        {
            get
            {
                return _cddPropBorder;
            }
            set
            {
                _cddPropBorder = value;
            }
        }
        #endregion

        #region Font

        /// <summary>
        /// Property to set and get 'Font'
        /// </summary>
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscFont")]
        [TypeConverter(typeof(DisplayDataFonts))]
        public string Font
        {
            get
            {
                return _cddPropFont;
            }
            set
            {
                _cddPropFont = value;
            }
        }
        #endregion

	#endregion


	#region Animation

        
        #region ShowHide
        /// <summary>
        /// Property to set and get 'ShowHide'
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _cddPropShowHide;
            }
            set
            {
                _cddPropShowHide = value;
            }
        }
        #endregion

        #region Flash
        /// <summary>
        /// Property to set and get 'Flash'
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation Flash
        {
            get
            {
                return _cddPropFlash;
            }
            set
            {
                _cddPropFlash = value;
            }
        }
        #endregion

        #region ColorAnimation
        /// <summary>
        /// Property to set and get 'ColorAnimation'
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return _cddPropColorAnimation;
            }
            set
            {
                _cddPropColorAnimation = value;
            }
        }

	#endregion
        #region ShowHideSelect
        /// <summary>
        /// Property to set and get 'showhide selection status'
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        [TypeConverter(typeof(BoolConverter))]
        public string ShowHideSelect
        {
            get
            {
                return _cddPropShowHideSelect;
            }
            set
            {
                _cddPropShowHideSelect = value;
            }
        }
        #endregion

        #region FlashSelect
        /// <summary>
        /// Property to set and get 'flash selection status'
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscFlashAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        public string FlashSelect
        {
            get
            {
                return _cddPropFlashSelect;
            }
            set
            {
                _cddPropFlashSelect = value;
            }
        }
        #endregion

        #region ColorSelect
        /// <summary>
        /// Property to set and get 'color selection status'
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        public string ColorSelect
        {
            get
            {
                return _cddPropColorSelect;
            }
            set
            {
                _cddPropColorSelect = value;
            }
        }
	#endregion



        
        #region Move Animation
        /// <summary>
        /// The move, rotate and stretch flags have private setters and are not browsable, so they
        /// keep their initial value from the shared bool list.
        /// </summary>
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string MoveAnimation
        {
            get
            {
                return _cddPropMoveAnimation;
            }
           private set
            {
                _cddPropMoveAnimation = value;
            }
        }
        #endregion

        #region Rotate Animation
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string RotateAnimation
        {
            get
            {
                return _cddPropRotateAnimation;
            }
            private set
            {
                _cddPropRotateAnimation = value;
            }
        }
        #endregion

        #region Stretch Animation
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string StretchAnimation
        {
            get
            {
                return _cddPropStretchAnimation;
            }
            private set
            {
                _cddPropStretchAnimation = value;
            }
        }
        #endregion
	
	#region DisplayDataProperties
        /// <summary>
        /// Property to set and get'TagAddress'
        /// </summary>
        [Category("Display Data Properties")]
        [MergableProperty(false)]
        [TypeConverter(typeof(CoilDispDataTagListAddressConverter))]

        public string TagAddress
        {
            get
            {
                return _cddPropTagAddress;
            }

            set
            {
                // Finds the first position of the address in the coil address array, stores the
                // address and that position, warns when the address appears more than once, and
                // copies the name at the same position into TagName. For example, with addresses
                // {A, B, A}, setting A gives index 0, a count of 2 and the warning, and the name
                // becomes CoilTagName[0].
                int index = -1;
                int count = 0;
                for (int iIndex = 0; iIndex < DisplayDataList.CoilTagAddress.Length; iIndex++)
                {
                    if (DisplayDataList.CoilTagAddress.GetValue(iIndex).ToString() == value)
                    {
                        index = iIndex;
                        break;
                    }
                }

                // The address is stored even when it is not in the array. In that case the tag
                // index becomes -1 and the tag name is left unchanged.
                _cddPropTagAddress = value;
                _cddPropTagIndex = index;

                //Check whether two tags are there with the same tag address.If yes show a warning.
                for (int iIndex = 0; iIndex < DisplayDataList.CoilTagAddress.Length; iIndex++)
                {
                    if (DisplayDataList.CoilTagAddress.GetValue(iIndex).ToString() == value)
                    {
                        count++;
                    }
                }

                // A duplicate only shows an information box. The first matching position is still
                // used, so the second tag with the same address cannot be selected through this
                // property.
                if (count > 1)
                {
                    System.Windows.Forms.MessageBox.Show(_cddResourceMgr.GetString("strSameTagaddressInfo"), _cddResourceMgr.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }



                // The name lookup uses the position in the address array, so it depends on
                // CoilTagName having at least as many entries as CoilTagAddress.
                // UpdateTagBrowserList builds both arrays together, but UpdateTagNameList_IEC
                // replaces only the names.
                if (index == -1)
                {
                }
                else
                    _cddPropTagName = DisplayDataList.CoilTagName.GetValue(index).ToString();

                _cddPropTagAddress = value;
            }
        }

        /// <summary>
        /// Property to set and get 'tagname'
        /// </summary>
        [Category("Display Data Properties")]
        [MergableProperty(false)]
        [Editor(typeof(CoilDispDataTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TagName
        {
            get
            {
                return _cddPropTagName;
            }

            set
            {
                int index = -1;
                // Outside IEC ladder the position comes from the first equal entry in the name
                // array, so with duplicate names the first one decides which address is taken.
                for (int iIndex = 0; iIndex < DisplayDataList.CoilTagName.Length; iIndex++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(iIndex).ToString() == value)
                    {
                        index = iIndex;
                        break;
                    }
                }


                // Under IEC ladder the name array may have been replaced, so the position is taken
                // from the name list built together with the address array.
                if (CommonConstants.g_Support_IEC_Ladder)
                    index = RegTagNamesList.IndexOf(value);

                // An unknown name, or a position beyond the address array, leaves the address
                // unchanged. The name itself is still stored, and it is also written to the shared
                // SelTagName.
                if (index == -1 || index >= DisplayDataList.CoilTagAddress.Length)
                {
                }
                else
                    _cddPropTagAddress = DisplayDataList.CoilTagAddress.GetValue(index).ToString();

                _cddPropTagName = value;

                // SelTagName is static, so it holds the last name set on any instance, not only
                // this one.
                SelTagName = _cddPropTagName;
            }
        }
        #region Security Properties

        #region AccessLevelToShow
        /// <summary>
        /// Property to get 'Access level to show*
        /// </summary>
        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToShow
        {
            // The access levels and interlock settings have private setters and are hidden from
            // the grid, so from outside the class they are read-only and keep their field initial
            // values.
            get
            {
                return _cddAccessLevelToShow;
            }
            private set
            {
                _cddAccessLevelToShow = value;
            }
        }
        #endregion

        #region AccessLevelToOperate
        /// <summary>
        /// Property to get 'Access level to operate
        /// </summary>
        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToOperate
        {
            get
            {
                return _cddAccessLevelToEdit;
            }
            private set
            {
                _cddAccessLevelToEdit = value;
            }
        }
        #endregion

        #region Interlock
        /// <summary>
        /// Property to get 'Interlock status'
        /// </summary>
        [Category("Security Properties")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string Interlock
        {
            // Interlock starts at entry 1 of the shared bool list, while the interlock tag name
            // and address start at element 0 of their display data arrays.
            get
            {
                return _cddInterlock;
            }
            private set
            {
                _cddInterlock = value;
            }
        }
        #endregion

        #region InterlockTag
        /// <summary>
        /// Property to get 'Interlock tag name'
        /// </summary>
        [Category("Security Properties")]
        [TypeConverter(typeof(CoilInterlockDispDataTagListNameConverter))]
        [Browsable(false)]
        public string InterlockTagName
        {
            get
            {
                return _cddInterlockTagName;
            }
            private set
            {
                _cddInterlockTagName = value;
            }
        }
        #endregion

        #region InterlockTag
        /// <summary>
        /// Property to get 'Interlock tag address'
        /// </summary>
        [Category("Security Properties")]
        [TypeConverter(typeof(CoilInterlockDispDataTagListAddressConverter))]
        [Browsable(false)]
        public string InterlockTagAddress
        {
            get
            {
                return _cddInterlockTagAddress;
            }
            private set
            {
                _cddInterlockTagAddress = value;
            }
        }
        #endregion
        #endregion

	#endregion

        #endregion
        #region IECColorAnimationProperties
        /// <summary>
        /// This flag decides whether IECColorAnimation is shown when IEC ladder is supported.
        /// RefreshProperties.All makes the grid ask for the properties again when it changes.
        /// </summary>
        [GlobalizedCategory("CatAnimation")]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        public string IECColorSelect
        {
            get
            {
                return _cddPropIECColorSelect;
            }
            set
            {
                _cddPropIECColorSelect = value;
            }
        }
        [GlobalizedCategory("CatAnimation")]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get
            {
                return _cddPropIECColorAnimation;
            }
            set
            {
                _cddPropIECColorAnimation = value;
            }
        }
        #endregion
        #endregion
        #region Interface Implementation
        #region GetConverter
        /// <summary>
        /// Type converter for the CoilDisplayData object.
        /// </summary>
        public TypeConverter GetConverter()
        {
            // The true argument makes TypeDescriptor skip this object's own custom descriptor and
            // use the default metadata, which avoids calling back into this class.
            return TypeDescriptor.GetConverter(this, true);
        }
        #endregion

        #region GetEvents
        /// <summary>
        /// Event for the ICustomTypeDescriptor interface
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
        #endregion

        #region GetComponentName
        /// <summary>
        /// Function to return the component name for the CoilDisplayData object
        /// </summary>
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        #endregion

        #region GetPropertyOwner
        /// <summary>
        /// Returning the property owner for the CoilDisplayData object.
        /// </summary>
        /// <param name="pd"></param>
        /// <returns></returns>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning this makes the grid read and write every descriptor's value on this
            // instance, including descriptors rebuilt by HideShowProperties.
            return this;
        }
        #endregion

        #region GetAttributes
        /// <summary>
        /// Returns the Collection of Attributes.
        /// </summary>
        /// <returns></returns>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        #endregion

        #region GetProperties
        /// <summary>
        /// Funtion to  get the cdd properties
        /// </summary>                 
        public PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            // Both GetProperties entry points pass the default descriptors through
            // HideShowProperties. The base collection is used only the first time, because the
            // globalized collection is cached after that.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // This explicit interface version takes no attribute filter but returns the same
            // adjusted set as the public overload.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }
        #endregion

        #region GetEditor
        /// <summary>
        /// Returns the instance of the PropertyEditor
        /// </summary>
        /// <param name="editorBaseType"></param>
        /// <returns></returns>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        #endregion

        #region GetDefaultProperty
        /// <summary>
        /// Gets the default property for the CoilDisplayData object.
        /// </summary>
        /// <returns></returns>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        #endregion

        #region GetDefaultEvent
        /// <summary>
        /// Returns the default event for CoilDisplayData object.
        /// </summary>
        /// <returns></returns>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
        #endregion

        #region GetClassName
        /// <summary>
        /// Returns the Classname of the CoilDisplayData object
        /// </summary>
        /// <returns></returns>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
	#endregion
	#endregion
	#endregion
    }

}

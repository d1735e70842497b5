/*
 * Backs the property-grid view of a coil data-entry object. It holds layout, colors, on/off
 * captions, the tag binding, the target screen, the show/hide animation and the enable-bit
 * settings. Through ICustomTypeDescriptor, every property list the grid asks for passes through
 * HideShowProperties, which hides or locks entries by product type, ladder mode, web-screen state
 * and the current ShowHideSelect and EnableTaskBit values. UpdateTagBrowserList rebuilds the
 * static DataEntryList arrays. The TagAddress, TagName, EBTagAddress and EBTagName setters search
 * those arrays to keep each address and name in step, so it should run before those properties are
 * edited.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using ClassList;
using ComponentList;

#endregion


namespace ScreenInformation
{
    public class CoilDataEntryProperties : ICustomTypeDescriptor
    {
        #region Class Members

        private string _cdePropName;
        private string _cdePropId;
        private Size _cdePropSize;
        private Point _cdePropTL;
        private Point _cdePropBR;
        /// <summary>
        /// These defaults read element 0 of the shared coil tag arrays when an instance is created,
        /// so those arrays must hold at least one entry by then. The same holds for the border,
        /// font, interlock and enable-bit defaults below.
        /// </summary>
        private string _cdePropTagAddress = DataEntryList.CoilTagAddress[0];
        private string _cdePropTagName = DataEntryList.CoilTagName[0];
        private string _cdePropBgColor;
        private string _cdePropTextColor;
        /// <summary>
        /// Default captions. The OnText and OffText setters fall back to these same strings when
        /// the result would be empty.
        /// </summary>
        private string _cdePropOnText = "On";
        private string _cdePropOffText = "Off";
        private string _cdePropBorder = DisplayDataList.ListofBorders[0];
        private string _cdePropFont = List.ListofPrizmFonts[0];
        /// <summary>
        /// The actual colors. The BackgroundColor and TextColor strings are recomputed from these
        /// fields in their getters, so these fields decide what the grid shows.
        /// </summary>
        private Color _cdePropBgColorValue;
        private Color _cdePropTextColorValue;
        /// <summary>
        /// Every OnText and OffText value passes through this converter before its length is
        /// checked.
        /// </summary>
        private WhiteSpaceTrimStringConverter _cdePropWhiteSpaceTrimString;
        /// <summary>
        /// Built once by HideShowProperties from the first descriptor set the grid supplies, then
        /// reused on every later call. The set and order of properties are therefore fixed after
        /// the first query.
        /// </summary>
        private PropertyDescriptorCollection _cdePropGlobalizedProps;
        /// <summary>
        /// Working copy with the same indexes as _cdePropGlobalizedProps. Entries are swapped for
        /// attribute-altered descriptors and stay swapped across calls until a later branch
        /// replaces them again.
        /// </summary>
        private PropertyDescriptor[] _cdePropProps = null;
        /// <summary>
        /// UI culture name recorded at the end of each HideShowProperties call. It starts empty, so
        /// the first build compares the current culture against an empty name.
        /// </summary>
        private string _cdePropLastCulture = "";
        /// <summary>
        /// Position of the last assigned address in its lookup array, or -1 when the address was
        /// not found. Both TagAddress and EBTagAddress write it, so it reflects whichever setter
        /// ran last.
        /// </summary>
        private int _cdePropTagIndex = 0;
        /// <summary>
        /// Security values reachable from outside only through non-browsable properties with
        /// private setters, so they stay 0 unless code in this class assigns them.
        /// </summary>
        private byte _cdeAccessLevelToShow = 0;
        private byte _cdeAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock and Keypad both default to the second entry of the shared bool list.
        /// </summary>
        private string _cdeInterlock = List._listOfBoolValues[1];
        private string _cdeInterlockTagName = DataEntryList.CoilInterlockTagName[0];
        private string _cdeInterlockTagAddress = DataEntryList.CoilInterlockTagAddress[0];
        private string _cdeKeypad = List._listOfBoolValues[1];
        /// <summary>
        /// Target screen number and name, kept paired by the ScreenName and ScreenNumber setters.
        /// The two lists below are parallel: index i of the number list belongs to index i of the
        /// name list, and both setters rely on that.
        /// </summary>
        private ushort _cdeScreenNumber;
        private string _cdeScreenName = "";
        //Number List
        private List<ushort> _cdeScreenNumbersList;
        //Name List
        private List<string> _cdeScreenNamesList;
        /// <summary>
        /// Message-box text is looked up from resources keyed by this type.
        /// </summary>
        private ResourceManager _cdeResMngr = new ResourceManager(typeof(CoilDataEntryProperties));


        #endregion


        #region For Showhide
        /// <summary>
        /// ShowHideSelect starts at the first bool entry. While it holds that value,
        /// HideShowProperties hides the ShowHide property.
        /// </summary>
        private String _coilDataEntryPropShowHideSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Static, so shared by every instance: each holds the last name assigned through TagName
        /// or EBTagName on any instance.
        /// </summary>
        public static String SelTagName = "";
        public static string SelEBTagName = "";
        /// <summary>
        /// Nested animation settings object. Its visibility in the grid follows ShowHideSelect.
        /// </summary>
        private ShowHideAnimation _coilDataEntryPropShowHide = new ShowHideAnimation(); 
        #endregion
        #region For Enable Task Bit...
        /// <summary>
        /// EnableTaskBit starts at the first bool entry. The enable-bit address and name only
        /// become browsable when it holds the second entry.
        /// </summary>
        private String _enableTaskBit = List._listOfBoolValues[0];
        /// <summary>
        /// The enable-bit defaults come from the coil tag arrays, not from the EBT arrays that the
        /// EB setters search.
        /// </summary>
        private String _cdeEbTagAddress = DataEntryList.CoilTagAddress[0];
        private String _cdeEbTagName = DataEntryList.CoilTagName[0];
        /// <summary>
        /// Written by UpdateTagBrowserList with the writable coil bit tags and their names, and
        /// shared by all instances.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();


        #endregion
        #region Constructor

        /// <summary>
        /// Only the trim converter and empty screen lists are created here. The screen lists must
        /// be filled, or replaced through their setters, before ScreenName and ScreenNumber can map
        /// names to numbers.
        /// </summary>
        public CoilDataEntryProperties()
        {
             _cdePropWhiteSpaceTrimString = new WhiteSpaceTrimStringConverter();
            _cdeScreenNamesList = new List<string>();
            _cdeScreenNumbersList = new List<ushort>();        
        }
        #endregion

        #region Public members
        /// <summary>
        /// This function updates the List of tag names and corresponding tag address
        /// to be displayed in the tag bit browser.
        /// </summary>
        /// <param name="pTagBrowserList">List of Tags from Tagdatabase.</param>
        public void UpdateTagBrowserList(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
        {
            // tagBrowserList collects candidate bit tags from the first argument, tempArryList
            // collects candidate tags from the second, and regTags receives the bit tags that pass
            // the writable filter further down.
            ArrayList tagBrowserList = new ArrayList();
            ArrayList tempArryList = new ArrayList();
            ArrayList regTags = new ArrayList();

            // On a template screen, both lists keep only tags whose node ID and PLC code are both
            // 0. Any other screen takes every tag as given.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber))
            {
                for (int iCount = 0; iCount < pBitTagBrowserList.Count; iCount++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[iCount])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[iCount])._PLCCode == 0)
                        {
                            tagBrowserList.Add(pBitTagBrowserList[iCount]);
                        }
                    }
                }

                for (int iCount = 0; iCount < pTagBrowserList.Count; iCount++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iCount])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[iCount])._PLCCode == 0)
                        {
                            tempArryList.Add(pTagBrowserList[iCount]);
                        }
                    }
                }
            }
            else
            {
                for (int iCount = 0; iCount < pBitTagBrowserList.Count; iCount++)
                {
                    tagBrowserList.Add(pBitTagBrowserList[iCount]);
                }
                for (int iCount = 0; iCount < pTagBrowserList.Count; iCount++)
                {
                    tempArryList.Add(pTagBrowserList[iCount]);
                }
            }

            // A bit tag reaches the coil lists only when it is not read-only, has a byte count of
            // 0 and is not a latch system tag. A read-only bit tag is still offered in the
            // enable-bit arrays built below.
            for (int iCount = 0; iCount < tagBrowserList.Count; iCount++)
            {
                if (((CommonConstants.Prizm3TagStructure)tagBrowserList[iCount])._ReadWrite != (byte)CommonConstants.TagToolAccessType.TAG_TOOL_ACCESSTYPE_READ_ONLY
                    && ((CommonConstants.Prizm3TagStructure)tagBrowserList[iCount])._NoOfBytes == 0 
                    && ((CommonConstants.Prizm3TagStructure)tagBrowserList[iCount])._TagType != (byte)CommonConstants.TagType.ADDRESS_SYSTEM_DEFINED_TAGS_LATCH)
                {
                    regTags.Add(tagBrowserList[iCount]);
                }
            }

            // The coil name and address arrays are replaced wholesale and filled at matching
            // indexes. The TagName and TagAddress setters depend on that to map one value to the
            // other.
            DataEntryList.CoilTagName = new string[regTags.Count];
            DataEntryList.CoilTagAddress = new string[regTags.Count];

            for (int iCount = 0; iCount < regTags.Count; iCount++)
            {
                DataEntryList.CoilTagName[iCount] = ((CommonConstants.Prizm3TagStructure)regTags[iCount])._TagName;
                DataEntryList.CoilTagAddress[iCount] = ((CommonConstants.Prizm3TagStructure)regTags[iCount])._TagAddress.ToString();
            }
            // Multi Task Bit
            RegTagList = regTags;
            // RegTagList shares the regTags instance itself, while RegTagNamesList is a new list
            // copied from the name array.
            RegTagNamesList = new ArrayList(DataEntryList.CoilTagName);

            // Screen choices are copied from this instance's lists into the shared arrays. The
            // loop runs to ScreenNamesList.Count for both arrays, so the two lists are expected to
            // have equal length.
            DataEntryList.CoilDataEntryScreenNames = new string[ScreenNamesList.Count];
            DataEntryList.CoilDataEntryScreenNumbers = new UInt16[ScreenNumbersList.Count];
            for (int count1 = 0; count1 < ScreenNamesList.Count; count1++)
            {
                DataEntryList.CoilDataEntryScreenNames[count1] = ScreenNamesList[count1];
                DataEntryList.CoilDataEntryScreenNumbers[count1] = ScreenNumbersList[count1];
            }



            // The enable-bit arrays take every candidate bit tag without the writable filter. Both
            // are sized from the same list, so an index valid in one is valid in the other.
            DataEntryList.EBTCoilTagName = new string[tagBrowserList.Count];
            DataEntryList.EBTCoilTagAddress = new string[tagBrowserList.Count];

            for (int iCount = 0; iCount < tagBrowserList.Count; iCount++)
            {
                DataEntryList.EBTCoilTagName[iCount] = ((CommonConstants.Prizm3TagStructure)tagBrowserList[iCount])._TagName;
                DataEntryList.EBTCoilTagAddress[iCount] = ((CommonConstants.Prizm3TagStructure)tagBrowserList[iCount])._TagAddress.ToString();
            }

            // for showhide animation
            if (CommonConstants.g_Support_IEC_Ladder)
            { 
                // With IEC ladder support, the word-tag list is first passed through a validation
                // step. The animation arrays below are sized from what it returns.
                tempArryList = CommonConstants.IECFlashAnimationTagValidation(tempArryList);
            }

            // Animation display entries hold names only in IEC mode. Otherwise each entry is the
            // address followed by the name in parentheses: address A1 with name Pump gives "A1(
            // Pump )".
            AnimationList._animListTagList = new string[tempArryList.Count];
            string[] animlistTagNames = new string[tempArryList.Count];
            for (int count = 0; count < tempArryList.Count; count++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[count] = ((CommonConstants.Prizm3TagStructure)tempArryList[count])._TagName.ToString();
                }
                else
                {
                AnimationList._animListTagList[count] = ((CommonConstants.Prizm3TagStructure)tempArryList[count])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)tempArryList[count])._TagName.ToString() + " )";
                    // animlistTagNames is filled only outside IEC mode. In IEC mode the display
                    // list already holds bare names and is reused below instead.
                    animlistTagNames[count] = ((CommonConstants.Prizm3TagStructure)tempArryList[count])._TagName.ToString();
                }
            }

            // for showhide animation
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(tempArryList);
            // Show/hide animation gets its own copy of the tag list, plus a name list aligned with
            // it by index.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(animlistTagNames);
            // end of showhide animation
        }
        /// <summary>
        /// Replaces only the coil name array; CoilTagAddress is left as it was, so the two arrays
        /// can differ in length afterwards. This is why the TagName setter checks the found index
        /// against the address array's length.
        /// </summary>
        public void UpdateTagNameList_IEC(ArrayList pTagNameList)
        {
            DataEntryList.CoilTagName = new string[pTagNameList.Count];
            for (int iCount = 0; iCount < pTagNameList.Count; iCount++)
            {
                DataEntryList.CoilTagName[iCount] = (string)pTagNameList[iCount];
            }

        }


        /// <summary>
        /// This function is used to get the new screenumber for create new screen
        /// </summary>
        private UInt16 GetDefualtNewScreenNumber()
        {
            // The numbers are copied into an ArrayList so that sorting leaves ScreenNumbersList in
            // its own order.
            ArrayList screenNumberList = new System.Collections.ArrayList();
            for (int iCount = 0; iCount < ScreenNumbersList.Count; iCount++)
                screenNumberList.Add(ScreenNumbersList[iCount]);
            // After sorting, the smallest number is first. For example, {7, 3, 9} sorts to {3, 7,
            // 9} and 3 is returned; an empty list returns 0.
            screenNumberList.Sort();//sort arraylist
            if (screenNumberList.Count == 0)
                return 0;
            else
                return Convert.ToUInt16(screenNumberList[0]);

        }
                /// <summary>
        /// This function is to hide/show properties based on product and screen type.
        /// contain the properties of base class.
        /// </summary>
        /// <param name="pBaseProps">Property collection containing current set of properties in the property grid.</param>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The globalized set is built only when it does not exist yet, so it reflects the
            // culture and property set seen on the first call.
            if (_cdePropGlobalizedProps == null)
            {
                _cdePropGlobalizedProps = new PropertyDescriptorCollection(null);
                // Each descriptor is wrapped for localized display when the current UI culture
                // differs from the recorded one; otherwise the original descriptor is kept.
                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    // Create a globalized version of the property and añadir to
                    // the new property collection.
                    if (_cdePropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _cdePropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _cdePropLastCulture));
                    else
                        _cdePropGlobalizedProps.Add(oProp);
                }
            }

            //Keypad check.
            //ScreenNumber check.
            //ScreenName check.
            //BackgroundColor check.
            //TextColor check.
            //Border check.
            //FontType check.
            //"Show/Hide"Animation check.
            bool bTextBased = false;
            bool bTextAndGraphicsBased = false;

            // Product capabilities are read once per call. Text-based products lose the color,
            // font and border properties below.
            bTextBased = CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID);
            bTextAndGraphicsBased = CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID);

            // Each pass examines one property by name and may replace entries in _cdePropProps.
            // GetShowHideIndex returns the first index with a given name, which is iCount itself
            // when names are unique.
            for (int iCount = 0; iCount < _cdePropGlobalizedProps.Count; iCount++)
            {
                //For initial load
                if (_cdePropProps == null)
                {
                    // The working array is copied only on the first pass of the first call.
                    // Afterwards, earlier replacements persist, so a property hidden once stays
                    // hidden unless a later branch replaces it again.
                    _cdePropProps = new PropertyDescriptor[_cdePropGlobalizedProps.Count];
                    _cdePropGlobalizedProps.CopyTo(_cdePropProps, 0);
                }

                // Groups the properties whose handling is nested below. EnableTaskBit enters this
                // block without matching any inner branch and is handled further down.
                if (_cdePropGlobalizedProps[iCount].Name == "Name" || (_cdePropGlobalizedProps[iCount].Name == "Keypad") ||
                    _cdePropGlobalizedProps[iCount].Name == "BackgroundColor" || (_cdePropGlobalizedProps[iCount].Name == "TextColor") ||
                    _cdePropGlobalizedProps[iCount].Name == "EnableTaskBit")
                {                   
                    //Hide the Name property
                    if (_cdePropGlobalizedProps[iCount].Name == "Name")
                    {
                        int iIndex = GetShowHideIndex("Name");
                        // TypeDescriptor.CreateProperty copies the descriptor with the given
                        // attributes overriding its own. Here Name becomes read-only and is
                        // excluded from designer serialization, but it stays browsable.
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    //ShowHide the Keypad property
                    //ShowHide the ScreenNumber property
                    //ShowHide the ScreenName property
                    if (_cdePropGlobalizedProps[iCount].Name == "Keypad")
                    {
                        // On keypad-only products, Keypad, ScreenNumber and ScreenName are all
                        // hidden. On other products this block changes nothing.
                        if (CommonConstants.IsProductSupportsKeypadOnly(CommonConstants.ProductDataInfo.iProductID))
                        {
                            int iIndex = GetShowHideIndex("Keypad");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));

                            //ScreenNumber
                            iIndex = GetShowHideIndex("ScreenNumber");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            //ScreenName
                            iIndex = GetShowHideIndex("ScreenName");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                    //ShowHide the BackgroundColor property
                    if (_cdePropGlobalizedProps[iCount].Name == "BackgroundColor")
                    {
                        //Need to ShowHide the Properties for P3 G10 and T10 ONLY.
                        if (bTextBased)
                        {
                            // Hidden and made read-only on text-based products. TextColor, Font
                            // and Border follow the same pattern below.
                            int iIndex = GetShowHideIndex("BackgroundColor");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                        }
                    }

                    //ShowHide the TextColor property
                    if (_cdePropGlobalizedProps[iCount].Name == "TextColor")
                    {
                        //Need to ShowHide the Properties for P3 G10 and T10 ONLY.
                        if (bTextBased)
                        {
                            int iIndex = GetShowHideIndex("TextColor");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), 
                                _cdePropGlobalizedProps[iIndex], 
                                new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), 
                                new ReadOnlyAttribute(true));

                        }
                    }

                }

                //Hide the Id property
                if (_cdePropGlobalizedProps[iCount].Name == "Id")
                {
                    int iIndex = GetShowHideIndex("Id");
                    // Id, TopLeft and BottomRight become read-only but remain browsable; only
                    // their designer serialization is turned off.
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
               #region Hide the TagAddress property             
                // In IEC ladder mode the address is hidden, so the tag is chosen by name alone.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_cdePropGlobalizedProps[iCount].Name == "TagAddress")
                    {
                        int iIndex = GetShowHideIndex("TagAddress");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                 new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                } 
                #endregion

                //Hide the TopLeft property
                if (_cdePropGlobalizedProps[iCount].Name == "TopLeft")
                {
                    int iIndex = GetShowHideIndex("TopLeft");
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                //Hide the BottomRight property
                if (_cdePropGlobalizedProps[iCount].Name == "BottomRight")
                {
                    int iIndex = GetShowHideIndex("BottomRight");
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));                    
                }
                if (_cdePropGlobalizedProps[iCount].Name == "ShowHideSelect")
                {

                    int iIndex = 0;
                    // ShowHide is decided afresh on every call from ShowHideSelect's current
                    // value. The first bool entry hides it; any other value makes it browsable
                    // again, which undoes an earlier hide once the grid refreshes.
                    if (ShowHideSelect == List._listOfBoolValues[0])
                    {
                        //Hide the Object ShowHide property
                        iIndex = GetShowHideIndex("ShowHide");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        //Need to enable the Object ShowHide property
                        iIndex = GetShowHideIndex("ShowHide");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                if (_cdePropGlobalizedProps[iCount].Name == "EnableTaskBit")
                {

                    int iIndex = 0;
                    // The enable-bit fields appear only when EnableTaskBit holds the second bool
                    // entry. In IEC mode only the name shows and the address stays hidden. Any
                    // other value hides both.
                    if (EnableTaskBit == List._listOfBoolValues[1])
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            //Hide the EBTAgAddress property
                            iIndex = GetShowHideIndex("EBTagAddress");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //NeedTo Show the EBTAgname property
                            iIndex = GetShowHideIndex("EBTagName");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            //Need to enable the EBTAgAddress and EBTagName property
                            iIndex = GetShowHideIndex("EBTagAddress");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            //EBTags
                            iIndex = GetShowHideIndex("EBTagName");
                            _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    else
                    {
                        //Hide the EBTAgAddress property
                        iIndex = GetShowHideIndex("EBTagAddress");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        //Hide the EBTAgname property
                        iIndex = GetShowHideIndex("EBTagName");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                }
                //Hide the Font
                if (_cdePropGlobalizedProps[iCount].Name == "Font")
                {
                    //Need to ShowHide the Properties for P3 G10 and T10 ONLY.
                    if (bTextBased)
                    {                        
                        int iIndex = GetShowHideIndex("Font");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                    }
                }

                //hide the Border
                if (_cdePropGlobalizedProps[iCount].Name == "Border")
                {
                    //Need to ShowHide the Properties for P3 G10 and T10 ONLY.
                    if (bTextBased)
                    {
                        int iIndex = GetShowHideIndex("Border");
                        _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                    }
                }

                //This code must be Last
                //Web Screen Related ShowHide
                if (CommonConstants.bEnableWebserver)
                {
                    // With the web server enabled, on a product that supports web screens, and
                    // when the active screen is a web screen, every property outside the list
                    // below is hidden. That overrides whatever earlier branches decided for it,
                    // which is why this step comes last in each pass.
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            // Allowed on web screens: name, colors, border, font, tag name,
                            // captions and the show/hide pair. Id, layout, TagAddress, Keypad, the
                            // screen fields and the enable-bit fields are hidden.
                            if ((_cdePropGlobalizedProps[iCount].Name != "Name") &&
                                (_cdePropGlobalizedProps[iCount].Name != "BackgroundColor") &&
                                (_cdePropGlobalizedProps[iCount].Name != "TextColor") &&
                                (_cdePropGlobalizedProps[iCount].Name != "Border") &&
                                (_cdePropGlobalizedProps[iCount].Name != "Font") &&
                                (_cdePropGlobalizedProps[iCount].Name != "TagName") &&
                                (_cdePropGlobalizedProps[iCount].Name != "OffText") &&
                                (_cdePropGlobalizedProps[iCount].Name != "OnText") &&
                                (_cdePropGlobalizedProps[iCount].Name != "ShowHide") && 
                                (_cdePropGlobalizedProps[iCount].Name != "ShowHideSelect"))
                            {
                                // The index is looked up from the name of the property under
                                // examination, so the entry hidden is the current one.
                                int iIndex = GetShowHideIndex(_cdePropGlobalizedProps[iCount].Name);

                                if (_cdePropProps != null)
                                {
                                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }
                            }
                        }
                    }
                }
            }
            // Records the culture so the next call compares against it.
            _cdePropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // _cdePropProps stays null only when the globalized set is empty and the loop never
            // ran. Otherwise the grid receives a new collection over the shared working array.
            if (_cdePropProps == null)
                return _cdePropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_cdePropProps);
        }

        /// <summary>
        /// This function is to handle the show/hide the screen number properties
        /// contain the properties of property grid.
        /// </summary>
        private void ShowHideKeypadProperties(int pIndex)
        {
            // Needs HideShowProperties to have run first, since it writes into _cdePropProps using
            // _cdePropGlobalizedProps. When Keypad holds the FALSE entry, the screen fields are
            // hidden if screens are listed, or only have read-only cleared if none are. Any other
            // Keypad value makes both fields browsable.
            if (Keypad == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.FALSE)))
            {
                if (ScreenNamesList.Count > 0)
                {
                    int iIndex = GetShowHideIndex("ScreenNumber");
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                         new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    iIndex = GetShowHideIndex("ScreenName");
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    int iIndex;
                    iIndex = GetShowHideIndex("ScreenNumber");
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new ReadOnlyAttribute(false),
                         new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    iIndex = GetShowHideIndex("ScreenName");
                    _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new ReadOnlyAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

            }
            else
            {
                int iIndex = GetShowHideIndex("ScreenNumber");
                _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(true),
                   new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("ScreenName");
                _cdePropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(), _cdePropGlobalizedProps[iIndex], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
        /// <summary>
        /// Get the propery grid index for a given property.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Linear search by exact name.
            int iLoop;
            for (iLoop = 0; iLoop < _cdePropGlobalizedProps.Count; iLoop++)
            {
                if (_cdePropGlobalizedProps[iLoop].Name == pPropertyName)
                {
                    break;
                }
            }
            // When no property matches, the loop ends at Count and that value is returned, one
            // past the last valid index.
            return iLoop;
        }


        #endregion

        #region Tag Properties

        /// <summary>
        /// Made read-only in the grid by HideShowProperties, so only code assigns it.
        /// </summary>
        [Category("Design"),
        GlobalizedCategoryDescriptor("dscName"),
        MergableProperty(false)
        ]
        public string Name
        {
            get { return _cdePropName; }
            set { _cdePropName = value; }

        }

        [Category("Design"),
        GlobalizedCategoryDescriptor("dscId"),
        MergableProperty(false)
        ]
        public string Id
        {
            get { return _cdePropId; }
            set { _cdePropId = value; }
        }

        /// <summary>
        /// Never shown in the grid; only code reads or sets it.
        /// </summary>
        [Category("Layout"),
        Browsable(false),
        MergableProperty(false)
        ]
        public Size Size
        {
            get { return _cdePropSize; }
            set { _cdePropSize = value; }
        }

        [Category("Layout"),
        GlobalizedCategoryDescriptor("dscTopLeft"),
        MergableProperty(false)]
        public Point TopLeft
        {
            get { return _cdePropTL; }
            set { _cdePropTL = value; }
        }

        [Category("Layout"),
        GlobalizedCategoryDescriptor("dscBottomRight"),
        MergableProperty(false)]
        public Point BottomRight
        {
            get { return _cdePropBR; }
            set { _cdePropBR = value; }
        }

        /// <summary>
        /// Shown as a color index string while the actual Color lives in _cdePropTextColorValue.
        /// The getter pushes the current color into the editor's static ColorEditorColor so the
        /// editor opens on it, then recomputes the string with GetColorIndex. The setter maps the
        /// string to a Color through GetLineColor and stores both forms.
        /// </summary>
        [Category("Appearance"),
        Editor("ScreenInformation.CoilDataEntryTextColorEditor, ScreenInformation", typeof(System.Drawing.Design.UITypeEditor))]
        public string TextColor
        {
            get
            {
                CoilDataEntryTextColorEditor.ColorEditorColor = _cdePropTextColorValue;
                _cdePropTextColor = Convert.ToString(CommonConstants.GetColorIndex(_cdePropTextColorValue));
                return _cdePropTextColor;
            }
            set
            {
                Color _TempColor = List.GetLineColor(value);
                CoilDataEntryTextColorEditor.ColorEditorColor = _TempColor;
                _cdePropTextColorValue = _TempColor;
                _cdePropTextColor = value;
            }
        }

        /// <summary>
        /// Direct Color access for code, hidden from the grid. It also writes the editor's static
        /// color, which every instance shares, so the last instance touched decides what the editor
        /// shows.
        /// </summary>
        [Browsable(false)]
        public Color TextColorValue
        {
            get
            {
                CoilDataEntryTextColorEditor.ColorEditorColor = _cdePropTextColorValue;
                return _cdePropTextColorValue;
            }
            set
            {
                CoilDataEntryTextColorEditor.ColorEditorColor = value;
                _cdePropTextColorValue = value;
            }
        }

        /// <summary>
        /// Same scheme as TextColor, using the background editor's static color and
        /// _cdePropBgColorValue.
        /// </summary>
        [Category("Appearance"),
       Editor("ScreenInformation.CoilDataEntryBGColorEditor, ScreenInformation", typeof(System.Drawing.Design.UITypeEditor))]
        public string BackgroundColor
        {
            get
            {
                CoilDataEntryBGColorEditor.ColorEditorColor = _cdePropBgColorValue;
                _cdePropBgColor = Convert.ToString(CommonConstants.GetColorIndex(_cdePropBgColorValue));
                return _cdePropBgColor;
            }
            set
            {
                Color _TempColor = List.GetLineColor(value);
                CoilDataEntryBGColorEditor.ColorEditorColor = _TempColor;
                _cdePropBgColorValue = _TempColor;
                _cdePropBgColor = value;
            }
        }

        [Browsable(false)]
        public Color BackgroundColorValue
        {
            get
            {
                CoilDataEntryBGColorEditor.ColorEditorColor = _cdePropBgColorValue;
                return _cdePropBgColorValue;
            }
            set
            {
                CoilDataEntryBGColorEditor.ColorEditorColor = value;
                _cdePropBgColorValue = value;
            }
        }

        [Category("Appearance"),
        
        Editor("ClassList.TextEditor,ClassList", typeof(System.Drawing.Design.UITypeEditor))]
        public string OnText
        {
            get { return _cdePropOnText; }
            set
            {
                // The converter runs before the length check, then the value is cut to at most 40
                // characters. For example, 45 characters go through Remove(40, 5) and the first 40
                // remain. An empty result falls back to On.
                value = _cdePropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 40)
                    value = value.Remove(40, value.Length - 40);
                if (value == "")
                    value = Convert.ToString("On");
                _cdePropOnText = value;
            }
        }

        [Category("Appearance"),
        
        Editor("ClassList.TextEditor,ClassList", typeof(System.Drawing.Design.UITypeEditor))]
        public string OffText
        {
            get { return _cdePropOffText; }
            set
            {
                // Same rules as OnText, with Off as the fallback.
                value = _cdePropWhiteSpaceTrimString.ConvertToString(value);
                if (value.Length > 40)
                    value = value.Remove(40, value.Length - 40);
                if (value == "")
                    value = Convert.ToString("Off");
                _cdePropOffText = value;
            }
        }

        /// <summary>
        /// Choices come from DisplayDataBorders. On text-based products this property is hidden and
        /// made read-only.
        /// </summary>
        [Category("Appearance"),
        GlobalizedCategoryDescriptor("dscTextBorder"),
        TypeConverter(typeof(DisplayDataBorders)),
        MergableProperty(true)]
        public string Border
        {   get { return _cdePropBorder; }
            set { _cdePropBorder = value; }
        }

        [Category("Appearance"),
        GlobalizedCategoryDescriptor("dscFont"),
        TypeConverter(typeof(DisplayDataFonts))]
        public string Font
        {
            get { return _cdePropFont; }
            set { _cdePropFont = value; }
        }

        /// <summary>
        /// Hidden on keypad-only products. ShowHideKeypadProperties compares its value against the
        /// bool list's FALSE entry.
        /// </summary>
        [Category("Data Entry Properties"),
        GlobalizedCategoryDescriptor("dscKeypad"),
        TypeConverter(typeof(BoolConverter)),
        MergableProperty(false)]
        public string Keypad
        {
            get { return _cdeKeypad; }
            set { _cdeKeypad = value; }
        }

        [Category("Data Entry Properties"),
        
        TypeConverter(typeof(CoilDataEntryTagListAddressConverter)),
        MergableProperty(false)]
        public string TagAddress
        {
            get { return _cdePropTagAddress; }
            set
            {
                // Any value is stored, listed or not. A match records its index and copies the
                // name at the same position; no match keeps the previous name and records -1.
                int itemp = -1;
                int iSameTagAddress = 0;
                for (int iLoop = 0; iLoop < DataEntryList.CoilTagAddress.Length; iLoop++)
                {
                    if (DataEntryList.CoilTagAddress.GetValue(iLoop).ToString() == value)
                    {
                        itemp = iLoop;
                        break;
                    }
                }

                _cdePropTagAddress = value;
                _cdePropTagIndex = itemp;

                // To check whether the listed name address is repeting or not
                for (int iLoop = 0; iLoop < DataEntryList.CoilTagAddress.Length; iLoop++)
                {
                    if (DataEntryList.CoilTagAddress.GetValue(iLoop).ToString() == value)
                    {
                        iSameTagAddress++;
                    }
                }
                // The second loop counts every match, so an address listed at positions 2 and 5
                // counts 2 and triggers the information box. The first match, position 2, still
                // supplies the name.
                if (iSameTagAddress > 1)
                {
                    MessageBox.Show(_cdeResMngr.GetString("strSameTagaddressInfo"), _cdeResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (itemp == -1)
                {
                }
                else
                    _cdePropTagName = DataEntryList.CoilTagName.GetValue(itemp).ToString();
            }
        }

        [Category("Data Entry Properties"),
MergableProperty(false),
Editor("ScreenInformation.CoilDataEntryTagListNameEditor, ScreenInformation", typeof(System.Drawing.Design.UITypeEditor))]
        public string TagName
        {
            get { return _cdePropTagName; }
            set
            {
                // The address is copied only when the name's index is also inside the address
                // array, since the IEC name update can leave the arrays different in length. An
                // unknown name is still stored with the address unchanged, and the value is
                // published to the static SelTagName.
                int itemp = -1;
                for (int iLoop = 0; iLoop < DataEntryList.CoilTagName.Length; iLoop++)
                {
                    if (DataEntryList.CoilTagName.GetValue(iLoop).ToString() == value)
                    {
                        itemp = iLoop;
                        break;
                    }
                }
                if (itemp == -1 || itemp >= DataEntryList.CoilTagAddress.Length)
                {
                }
                else
                    _cdePropTagAddress = DataEntryList.CoilTagAddress.GetValue(itemp).ToString();
                _cdePropTagName = value;
                SelTagName = _cdePropTagName;
            }
        }

        /// <summary>
        /// These security properties are kept out of the grid and are settable only inside this
        /// class.
        /// </summary>
        [Category("Security Properties"),
Browsable(false)]
        public byte AccessLevelToShow
        {
            get { return _cdeAccessLevelToShow; }
            private set { _cdeAccessLevelToShow = value; }
        }

        [Category("Security Properties"),
        Browsable(false)]
        public byte AccessLevelToOperate
        {
            get { return _cdeAccessLevelToEdit; }
            private set { _cdeAccessLevelToEdit = value; }
        }

        [Category("Security Properties"),
TypeConverter(typeof(BoolConverter)),Browsable(false)]
        public string Interlock
        {
            get { return _cdeInterlock; }
            private set { _cdeInterlock = value; }
        }

        [Category("Security Properties"),
        
        TypeConverter(typeof(CoilInterlockDataEntryTagListNameConverter)),
        Browsable(false)]
        public string InterlockTagName
        {
            get { return _cdeInterlockTagName; }
            private set { _cdeInterlockTagName = value; }
        }

        [Category("Security Properties"),
        
        TypeConverter(typeof(CoilInterlockDataEntryTagListAddressConverter)),
        Browsable(false)]
        public string InterlockTagAddress
        {
            get { return _cdeInterlockTagAddress; }
            private set { _cdeInterlockTagAddress = value; }
        }

        [Category("Data Entry Properties"),
        
        RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscScreenName"),
        TypeConverter(typeof(CoilDataEntryNameConverter))]
        public string ScreenName
        {
            get { return _cdeScreenName; }
            set
            {
                // A listed name takes the number at the same index. An unknown name takes the
                // smallest listed number, or 1 when the list is empty.
                int iTemp;
                UInt16 iScreenNumber = 0;
                iTemp = 0;
                for (iTemp = 0; iTemp < ScreenNamesList.Count; iTemp++)
                {
                    if (ScreenNamesList[iTemp] == value)
                    {
                        break;
                    }
                }
                if (iTemp >= ScreenNamesList.Count)
                {
                    iScreenNumber = GetDefualtNewScreenNumber();
                    _cdeScreenNumber = Convert.ToUInt16((iScreenNumber == 0) ? ++iScreenNumber : iScreenNumber);
                }
                else
                    _cdeScreenNumber = ScreenNumbersList[iTemp];
                // A resolved number of 1 clears both fields. For example, with an empty list the
                // default 0 is incremented to 1, then reset here to 0 with an empty name.
                // RefreshProperties.All makes the grid reread ScreenNumber afterwards.
                if (_cdeScreenNumber == 1)
                {
                    _cdeScreenNumber = 0;
                    _cdeScreenName = "";
                }
                else
                    _cdeScreenName = value;

            }
        }

        
        /// <summary>
        /// Visibility of this nested object is controlled by ShowHideSelect through
        /// HideShowProperties.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get { return _coilDataEntryPropShowHide; }
            set { _coilDataEntryPropShowHide = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid query properties again after a change. That re-runs
        /// HideShowProperties and shows or hides ShowHide.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All),
        GlobalizedCategoryDescriptor("dscShowHide"),
        Category("Animation")]
        public String ShowHideSelect
        {
            get { return _coilDataEntryPropShowHideSelect; }
            set { _coilDataEntryPropShowHideSelect = value; }
        }

        /// <summary>
        /// Also refreshes the grid, so the enable-bit address and name appear or disappear as this
        /// value changes.
        /// </summary>
        [Category("Data Entry Properties"),
        GlobalizedCategoryDescriptor("dscEnableTaskBit"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter))]
        public String EnableTaskBit
        {
            get { return _enableTaskBit; }
            set { _enableTaskBit = value; }
        }
        //Multi Task Bit: EBT Bit Address and Name.
        [Category("Data Entry Properties"),
        MergableProperty(false),
        GlobalizedCategoryDescriptor("dscEBTagAddress"),
        TypeConverter(typeof(CoilDataEntryEnableBitTagListAddressConverter))]
        public string EBTagAddress
        {
            get { return _cdeEbTagAddress; }
            set
            {
                // Works like TagAddress but searches the enable-bit arrays, which include every
                // candidate bit tag. It writes the same _cdePropTagIndex field as TagAddress.
                int itemp = -1;
                int iSameTagAddress = 0;
                for (int iLoop = 0; iLoop < DataEntryList.EBTCoilTagAddress.Length; iLoop++)
                {
                    if (DataEntryList.EBTCoilTagAddress.GetValue(iLoop).ToString() == value)
                    {
                        itemp = iLoop;
                        break;
                    }
                }

                _cdeEbTagAddress = value;
                _cdePropTagIndex = itemp;

                // To check whether the listed name address is repeting or not
                for (int iLoop = 0; iLoop < DataEntryList.EBTCoilTagAddress.Length; iLoop++)
                {
                    if (DataEntryList.EBTCoilTagAddress.GetValue(iLoop).ToString() == value)
                    {
                        iSameTagAddress++;
                    }
                }
                if (iSameTagAddress > 1)
                {
                    MessageBox.Show(_cdeResMngr.GetString("strSameTagaddressInfo"), _cdeResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (itemp == -1)
                {
                }
                else
                    _cdeEbTagName = DataEntryList.EBTCoilTagName.GetValue(itemp).ToString();
            }
        }
        [GlobalizedCategoryDescriptor("dscEBTagName"),
        MergableProperty(false),
Category("Data Entry Properties"),
Editor("ScreenInformation.CoilDataEntryTEBagListNameEditor, ScreenInformation", typeof(System.Drawing.Design.UITypeEditor))]
        public string EBTagName
        {
            get { return _cdeEbTagName; }
            set
            {
                // Both enable-bit arrays are filled together from one list, so an index found in
                // the name array is valid in the address array. An unknown name is stored with the
                // address unchanged, and the value is published to the static SelEBTagName.
                int itemp = -1;
                for (int iLoop = 0; iLoop < DataEntryList.EBTCoilTagName.Length; iLoop++)
                {
                    if (DataEntryList.EBTCoilTagName.GetValue(iLoop).ToString() == value)
                    {
                        itemp = iLoop;
                        break;
                    }
                }
                if (itemp == -1)
                {
                }
                else
                    _cdeEbTagAddress = DataEntryList.EBTCoilTagAddress.GetValue(itemp).ToString();
                _cdeEbTagName = value;
                SelEBTagName = _cdeEbTagName;
            }
        }

        [Category("Data Entry Properties"),
GlobalizedCategoryDescriptor("dscScreenNumber"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(CoilDataEntryNumberConverter))]
        public UInt16 ScreenNumber
        {
            get { return _cdeScreenNumber; }
            set
            {
                // The name is resolved first. A listed number takes the name at the same index;
                // any other number gets "Screen" followed by the number, for example 65010 gives
                // Screen65010.
                int iLoop = 0;
                //Search for exist screen number
                for (iLoop = 0; iLoop < ScreenNumbersList.Count; iLoop++)
                {
                    if (Convert.ToUInt16(ScreenNumbersList[iLoop]) == value)
                    {
                        break;
                    }
                }
                //if Exist screen number then search ScreenName for the Screen number.
                if (iLoop < ScreenNumbersList.Count)
                    _cdeScreenName = Convert.ToString(ScreenNamesList[iLoop]);
                else
                    _cdeScreenName = "Screen" + value.ToString();
                //Out of range screen numbers (other than 0) are reset to the first allowed screen
                if ((value > 65534 ||
                    value < 65001) &&
                    value != 0)
                {
                    if (CommonConstants.ScreenNumberMsg == false)
                    {
                        MessageBox.Show(_cdeResMngr.GetString("StrScreenNumberOutofRangeForGOTOPopup"), _cdeResMngr.GetString("StrInformation"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CommonConstants.ScreenNumberMsg = true;
                    }
                    // Values other than 0 or 65001 to 65534 become 65001 named Screen65001, so 12
                    // ends as 65001. The message shows once, guarded by the shared ScreenNumberMsg
                    // flag. An in-range value clears the flag, so the next out-of-range entry
                    // warns again.
                    _cdeScreenNumber = 65001;
                    _cdeScreenName = "Screen" + _cdeScreenNumber.ToString();
                }
                else
                {
                    _cdeScreenNumber = value;
                    if (CommonConstants.ScreenNumberMsg == true)
                        CommonConstants.ScreenNumberMsg = false;
                }
            }
        }


        /// <summary>
        /// Parallel to ScreenNamesList and replaced wholesale through the setter.
        /// UpdateTagBrowserList, both screen setters and GetDefualtNewScreenNumber read it.
        /// </summary>
        [Browsable(false)]
        public List<ushort> ScreenNumbersList
        {
            get { return _cdeScreenNumbersList; }
            set { _cdeScreenNumbersList = value; }
        }

        [Browsable(false)]
        public List<string> ScreenNamesList
        {
            get { return _cdeScreenNamesList; }
            set { _cdeScreenNamesList = value; }
        }
        #endregion

        #region Custom Property Descriptors
        /// <summary>
        /// These interface members forward to TypeDescriptor with noCustomTypeDesc set to true.
        /// That makes it use reflected metadata instead of calling back into this interface, which
        /// would otherwise recurse without end.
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
        /// Returns this for every descriptor, so the grid reads and writes values on this object,
        /// including through descriptors replaced by CreateProperty.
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
        /// Both GetProperties overloads pass the reflected set through HideShowProperties. Only the
        /// first call's set, with whatever attribute filter it used, becomes the cached globalized
        /// collection; later sets are ignored.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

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

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }
}

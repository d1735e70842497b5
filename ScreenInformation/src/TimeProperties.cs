/*
 * Holds the editable settings of a time display shape and controls how they appear in a property
 * grid. Plain properties store the format, font, border, flash, colors, position, identity,
 * security and animation settings. The two colors are kept as Color values and shown to the grid
 * as index strings. The ICustomTypeDescriptor members pass most queries straight to
 * TypeDescriptor, but both GetProperties overloads go through HideShowProperties. On its first
 * call it caches a culture-wrapped descriptor set; on each call it swaps in re-created descriptors
 * that hide, lock or reveal properties by product, ladder mode and the current animation
 * selections. UpdateTagBrowserList separately refreshes static tag lists shared by the animation
 * editors.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using ComponentList;

//Creating a new Custom Class for new Simple Shape Time Screen Ojbect.
namespace ScreenInformation
{
    /// <summary>
    /// Implements ICustomTypeDescriptor so a property grid asks this instance which properties to
    /// show and how. The selector properties carry RefreshProperties(All), so changing one makes
    /// the grid ask again, which re-runs the filtering in HideShowProperties.
    /// </summary>
    public class TimeProperties : ICustomTypeDescriptor
    {
        #region Declarations

        /// <summary>
        /// Backing strings for the grid-facing Appearance properties; nothing in this class gives
        /// them a default, so they stay null until assigned.
        /// </summary>
        private string _timeFormat;
        private string _timeFontSize;
        private string _timeFontColor;
        private string _timeBackColor;
        private string _timeBorder;
        private string _timeflash;
       
        //CS_Enhancement
        private System.Drawing.Color _timeFontColorValue;
        /// <summary>
        /// Together with _timeFontColorValue, these Color values are the stored source for
        /// FontColor and BackColor; the string getters recompute their index strings from them on
        /// every read.
        /// </summary>
        private System.Drawing.Color _timeBackColorValue;
        /// <summary>
        /// The animation settings objects start as new instances so the grid has an object to
        /// expand; the public setters may replace them.
        /// </summary>
        private ShowHideAnimation _timePropShowHide = new ShowHideAnimation();
        private FlashAnimation _timePropFlash = new FlashAnimation();
        private ColorAnimation _timePropColorAnimation = new ColorAnimation();

        /// <summary>
        /// Each selector starts at the first entry of List._listOfBoolValues, which
        /// ShowHideAnimationProperties treats as off, so the matching animation panels start
        /// hidden.
        /// </summary>
        private string _timePropShowHideSelect = List._listOfBoolValues[0];
        private string _timePropFlashSelect = List._listOfBoolValues[0];
        private string _timePropColorSelect = List._listOfBoolValues[0];
        //CS_Enhancement

        //Shape TopLeft, BottomRight Points
        private Point _timeshapeTL;
        private Point _timeshapeBR;

        private string _timeName;
        private string _timeId;

        //Hide/ Show Properties in required cultures
        private PropertyDescriptor[] _timeProps = null;
        /// <summary>
        /// Descriptor set built once by HideShowProperties from the first base collection it
        /// receives and reused on every later call.
        /// </summary>
        private PropertyDescriptorCollection _timeGlobalizedProps;
        /// <summary>
        /// Culture name recorded at the end of each HideShowProperties call and compared when the
        /// cached set is first built.
        /// </summary>
        private string _timeLastCulture = "";

        //global variables for IFIX Security properties
        private byte _timeAccessLevelToShow = 0; //access level to Show
        private byte _timeAccessLevelToEdit = 0; //access level to operate
        /// <summary>
        /// Interlock defaults to the second bool-list entry, unlike the animation selectors, which
        /// use the first.
        /// </summary>
        private string _timeInterlock = List._listOfBoolValues[1];
        private string _timeInterlockTagName = TimeValue.InterlockTagName[0];
        private string _timeInterlockTagAddress = TimeValue.InterlockTagAddress[0];

        //Movement Animation properties
        private string _timeMoveAnimation = List._listOfBoolValues[0];

        //Rotation Animation properties
        private string _timePropRotateAnimation = List._listOfBoolValues[0];

        //Stretch Animation properties
        private string _timePropStretchAnimation = List._listOfBoolValues[0];
        private string _timePropIECColorSelect = List._listOfBoolValues[0];

        private IECColorAnimation _timePropIECColorAnimation = new IECColorAnimation();

        #endregion Declarations

        #region Property Filtering

        //Filtering Current Properties based on culture
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // pBaseProps is only read here, on the first call. The result is cached, so a later
            // call with a different attribute filter or UI culture still starts from the first
            // set.
            if (_timeGlobalizedProps == null)
            {
                _timeGlobalizedProps = new PropertyDescriptorCollection(null);
                // Each base descriptor is wrapped in a GlobalizedPropertyDescriptor when the
                // recorded culture name differs from the current UI culture; otherwise the
                // original descriptor is kept unchanged.
                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    //Checking for Culture change
                    if (_timeLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        //wrapping properties for the current culture
                        _timeGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _timeLastCulture));
                    }
                    else
                        _timeGlobalizedProps.Add(oProp);
                }
            }


            //gets properties to Show/Hide
            for (var i = 0; i < _timeGlobalizedProps.Count; i++)
            {
                // Only these names need handling on each call; every other descriptor keeps the
                // position and attributes it has in the cached copy.
                if (_timeGlobalizedProps[i].Name == "ShowHideSelect" || _timeGlobalizedProps[i].Name == "FlashSelect" || _timeGlobalizedProps[i].Name == "ColorSelect"
                    || _timeGlobalizedProps[i].Name == "Name" || _timeGlobalizedProps[i].Name == "TopLeft" || _timeGlobalizedProps[i].Name == "BottomRight" 
                    || _timeGlobalizedProps[i].Name == "Id" || _timeGlobalizedProps[i].Name == "Font" || _timeGlobalizedProps[i].Name == "Border"
                    || _timeGlobalizedProps[i].Name == "Flash" || _timeGlobalizedProps[i].Name == "IECColorSelect")
                {
                    // _timeProps is a positional copy of the cached set, made once. Later steps
                    // overwrite single slots, so an index from GetShowHideIndex points to the same
                    // property in both arrays.
                    if (_timeProps == null)
                    {
                        _timeProps = new PropertyDescriptor[_timeGlobalizedProps.Count];
                        _timeGlobalizedProps.CopyTo(_timeProps, 0);
                    }

                    if (_timeGlobalizedProps[i].Name == "ShowHideSelect" || _timeGlobalizedProps[i].Name == "FlashSelect" || _timeGlobalizedProps[i].Name == "ColorSelect" || _timeGlobalizedProps[i].Name == "IECColorSelect")
                    {
                        // With a two-row ColorArray the ColorSelect selector is hidden from the
                        // grid and kept out of serialization, and the animation panels are not
                        // re-evaluated for this entry.
                        if (ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _timeGlobalizedProps[i].Name == "ColorSelect")//CS_Enhancement
                        {
                            int tIndex = GetShowHideIndex(_timeGlobalizedProps[i].Name);

                            // CreateProperty builds from the unmodified cached descriptor, not
                            // from the current slot, so attributes added by earlier calls never
                            // pile up; every call decides each slot afresh from its base.
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                            new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            //Hide the color selection not used by the current ladder logic support

                            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                            {
                                // In IEC ladder mode only the classic ColorSelect entry is hidden
                                // here; the IECColorSelect entry is left as it is.
                                if (_timeGlobalizedProps[i].Name == "ColorSelect")
                                {
                                    int tIndex = GetShowHideIndex(_timeGlobalizedProps[i].Name);

                                    _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                                    new BrowsableAttribute(false),
                                                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }
                            }
                            else
                            {
                                // Outside IEC ladder mode the IECColorSelect selector is hidden
                                // instead, so the classic selector remains unless the two-row
                                // ColorArray case above already hid it.
                                if (_timeGlobalizedProps[i].Name == "IECColorSelect")
                                {
                                    int tIndex = GetShowHideIndex(_timeGlobalizedProps[i].Name);

                                    _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                                    new BrowsableAttribute(false),
                                                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }
                            }

                            //Activating properties panel, based on corresponding animation
                            ShowHideAnimationProperties(i);
                        }
                    }

                    // Name, Id, TopLeft and BottomRight are shown read-only and kept out of
                    // designer serialization, so the grid can display them but not edit them.
                    if (_timeGlobalizedProps[i].Name == "Name")
                    {
                        int tIndex = GetShowHideIndex("Name");
                        _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                    new ReadOnlyAttribute(true),
                                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    

                    if (_timeGlobalizedProps[i].Name == "Id")
                    {
                        int tIndex = GetShowHideIndex("Id");
                                              

                        _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                        new ReadOnlyAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    

                    if (_timeGlobalizedProps[i].Name == "TopLeft")
                    {
                        int tIndex = GetShowHideIndex("TopLeft");

                        _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                    new ReadOnlyAttribute(true),
                                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_timeGlobalizedProps[i].Name == "BottomRight")
                    {
                        int tIndex = GetShowHideIndex("BottomRight");

                        _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                    new ReadOnlyAttribute(true),
                                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_timeGlobalizedProps[i].Name == "Font")
                    {
                        int tIndex = GetShowHideIndex("Font");


                        // On fixed grid size products Font is locked and kept out of
                        // serialization; on other products it is editable and serialized normally.
                        // Border follows the same rule below.
                        if (ClassList.CommonConstants.IsFixedGridSizeProduct(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                        new ReadOnlyAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                        new ReadOnlyAttribute(false),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }

                    }

                    if (_timeGlobalizedProps[i].Name == "Border")
                    {
                        int tIndex = GetShowHideIndex("Border");

                        if (ClassList.CommonConstants.IsFixedGridSizeProduct(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                        new ReadOnlyAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                        new ReadOnlyAttribute(false),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                        
                    }

                    if (_timeGlobalizedProps[i].Name == "Flash")
                    {
                        // Flash and FlashSelect exclude each other. A Flash value other than
                        // TimeValue._flash[0] forces FlashSelect back to the off entry,
                        // re-evaluates the panels so FlashAnimation hides, and locks FlashSelect.
                        // Example: a non-default Flash with FlashSelect on ends with FlashSelect
                        // off and read-only, and Flash still editable.
                        if (Flash != TimeValue._flash[0])
                        {
                            // This assignment changes stored state while the property list is
                            // being read, not only the attributes the grid shows.
                            FlashSelect = List._listOfBoolValues[0];
                            int sIndex = GetShowHideIndex("FlashSelect");
                            ShowHideAnimationProperties(sIndex);
                            
                            int tIndex = GetShowHideIndex("FlashSelect");
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                             new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                             new ReadOnlyAttribute(true));
                        }
                        else
                        {
                            
                            int tIndex = GetShowHideIndex("FlashSelect");
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                             new BrowsableAttribute(true),
                                                                             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));  
                        }

                        // Checked after the reset above, so when both were set Flash wins. A
                        // FlashSelect still on at this point means Flash is at its default, and
                        // Flash is then locked read-only.
                        if (FlashSelect != List._listOfBoolValues[0])
                        {

                            int tIndex = GetShowHideIndex("Flash");
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                             new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                             new ReadOnlyAttribute(true));
                        }
                        else
                        {
                            int tIndex = GetShowHideIndex("Flash");
                            // Here the editable Flash entry uses Content serialization, unlike the
                            // Hidden visibility given to the other re-created entries in this
                            // method.
                            _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                             new BrowsableAttribute(true),
                                                                             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
                                                                             new ReadOnlyAttribute(false));  
                        }
                    }
                }
            }
          

            // Remembers the culture under which this call served the descriptor set.
            _timeLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            
            //Returing Visible Properties
            if (_timeProps == null)
                return _timeGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_timeProps);

        }

        //Show/Hide Properties >> Activating, based on animation selection
        void ShowHideAnimationProperties(int pIndex)
        {
            // Re-creates the ShowHide, FlashAnimation, ColorAnimation and IECColorAnimation slots
            // from their cached bases each time. The result depends only on the current selector
            // values, not on earlier calls, and every panel stays out of designer serialization
            // whether shown or not.
            int tIndex;

            //ShowHide
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                tIndex = GetShowHideIndex("ShowHide");

                _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                       new BrowsableAttribute(false),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                tIndex = GetShowHideIndex("ShowHide");

                _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                       new BrowsableAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            //FlashAnimation
            if (FlashSelect == List._listOfBoolValues[0])
            {
                tIndex = GetShowHideIndex("FlashAnimation");

                _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                       new BrowsableAttribute(false),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                tIndex = GetShowHideIndex("FlashAnimation");

                _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                       new BrowsableAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            // Ladder mode decides which color panel can appear at all. In IEC mode ColorAnimation
            // is always hidden and IECColorAnimation follows IECColorSelect; otherwise
            // IECColorAnimation is always hidden and ColorAnimation follows ColorSelect. Example:
            // outside IEC mode with ColorSelect on, ColorAnimation is browsable and
            // IECColorAnimation hidden.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                if (IECColorSelect == List._listOfBoolValues[0])
                {
                    //ColorAnimation
                    tIndex = GetShowHideIndex("IECColorAnimation");

                    _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                           new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    tIndex = GetShowHideIndex("IECColorAnimation");

                    _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                            new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                tIndex = GetShowHideIndex("ColorAnimation");
                _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                 new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                //ColorAnimation
                if (ColorSelect == List._listOfBoolValues[0])
                {
                    tIndex = GetShowHideIndex("ColorAnimation");

                    _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                           new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    tIndex = GetShowHideIndex("ColorAnimation");

                    _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                           new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                //Set IEC Color animation default options
                tIndex = GetShowHideIndex("IECColorAnimation");
                _timeProps[tIndex] = TypeDescriptor.CreateProperty(GetType(), _timeGlobalizedProps[tIndex],
                                                                 new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        //Get the Show/Hide corresponding index
        private int GetShowHideIndex(string pPropertyName)
        {
            // Linear search by descriptor name in the cached set. It returns the first match, or
            // the collection's Count when no name matches, so the result is a valid slot only for
            // names present in the set.
            int index = 0;
            for (; index < _timeGlobalizedProps.Count; index++)
            {
                if (_timeGlobalizedProps[index].Name == pPropertyName)
                {
                    break;
                }
            }
            return index;
        }
        //SDM Changes
        private void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            // Both static lists are replaced with new instances, not cleared, so holders of the
            // old ArrayLists keep the previous contents. They are filled in step, so a tag and its
            // name share an index.
            ScreenInformation.IECColorAnimation.IECColorAnimTagList = new ArrayList();
            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList = new ArrayList();

            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                // Every element must be a Prizm3TagStructure or the cast throws. Tags with PLC
                // code zero are kept only when their data type is BYTE, INT, UINT or WORD; other
                // types are skipped.
                if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)//S7 PLC INT8, UINT8 types backward compatibility
                {
                    switch (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                            break;
                    }
                }


                
                // The two tests cover opposite cases, so each tag is added at most once. Every tag
                // with a nonzero PLC code is kept whatever its data type. Example: a code-zero
                // REAL tag is dropped, a code-zero WORD tag is kept.
                if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
                {
                    ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                    ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                }
            }
        }

        #endregion

        #region Timer Properties
        [Category("Appearance"), GlobalizedCategoryDescriptor("dscFontColor"),
        Editor(typeof(TimeFontColorEditor), typeof(UITypeEditor))]
        public string FontColor
        {
            // Before returning, the getter pushes the stored color into TimeFontColorEditor's
            // shared ColorEditorColor so the editor opens on it. It then regenerates the index
            // string from the Color, so the string field only caches the Color value.
            get { TimeFontColorEditor.ColorEditorColor = this._timeFontColorValue; this._timeFontColor = ClassList.CommonConstants.GetColorIndex(_timeFontColorValue).ToString(); return _timeFontColor; }
            // The setter converts the grid's string through List.GetLineColor and stores the
            // result both in this instance and in the editor's shared color.
            set { this._timeFontColorValue = TimeFontColorEditor.ColorEditorColor = List.GetLineColor(value); _timeFontColor = value; }
        }

        /// <summary>
        /// The security and movement properties have private setters and Browsable(false). Outside
        /// this class they can only be read, and inside it nothing but the field initializers sets
        /// them.
        /// </summary>
        [Category("Security Properties"), Browsable(false)]
        public byte AccessLevelToShow
        {
            get
            {
                return _timeAccessLevelToShow;
            }
            private set
            {
                _timeAccessLevelToShow = value;
            }
        }

        [Category("Security Properties"), Browsable(false)]
        public byte AccessLevelToOperate
        {
            get
            {
                return _timeAccessLevelToEdit;
            }
            private set
            {
                _timeAccessLevelToEdit = value;
            }

        }

        [Browsable(false), Category("Security Properties"),
        TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get
            {
                return _timeInterlock;
            }
            private set
            {
                _timeInterlock = value;
            }
        }

        [Category("Security Properties"), Browsable(false),
        TypeConverter(typeof(TimeInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get
            {
                return _timeInterlockTagName;
            }
            private set
            {
                _timeInterlockTagName = value;
            }
        }

        [Category("Security Properties"), Browsable(false),
        TypeConverter(typeof(TimeInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get
            {
                return _timeInterlockTagAddress;
            }
            private set
            {
                _timeInterlockTagAddress = value;
            }
        }

        [Browsable(false)]
        public System.Drawing.Color FontColorValue
        {
            // Typed companion to FontColor; reading or writing it also updates
            // TimeFontColorEditor's shared color, the same as the string property does.
            get { TimeFontColorEditor.ColorEditorColor = this._timeFontColorValue; return this._timeFontColorValue; }
            set { TimeFontColorEditor.ColorEditorColor = value; this._timeFontColorValue = value; }
        }

        [Category("Appearance"), GlobalizedCategoryDescriptor("dscBackColor"),
        Editor(typeof(TimeBGColorEditor), typeof(UITypeEditor))]
        public string BackColor
        {
            // Same pattern as FontColor: the Color value is the source, TimeBGColorEditor gets it
            // on every read, and the index string is rebuilt from it.
            get { TimeBGColorEditor.ColorEditorColor = this._timeBackColorValue; this._timeBackColor = ClassList.CommonConstants.GetColorIndex(_timeBackColorValue).ToString(); return _timeBackColor; }
            set { this._timeBackColorValue = TimeBGColorEditor.ColorEditorColor = List.GetLineColor(value); _timeBackColor = value; }
        }

        [Browsable(false)]
        public System.Drawing.Color BackColorValue
        {
            get { LineColorEditor.ColorEditorColor = this._timeBackColorValue; return this._timeBackColorValue; }
            set { LineColorEditor.ColorEditorColor = value; this._timeBackColorValue = value; }
        }

        /// <summary>
        /// TimeFormat, Border, Font and Flash are plain string stores. Their choices come from the
        /// named TypeConverters, and HideShowProperties decides whether Border, Font and Flash are
        /// editable.
        /// </summary>
        [Category("Appearance"), GlobalizedCategoryDescriptor("dscTimeFormat"),
        TypeConverter(typeof(TimeConverter))]
        public string TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value; }
        }

        [Category("Appearance"), GlobalizedCategoryDescriptor("dscBorder"),TypeConverter(typeof(BorderStyleConverter))]
        public string Border
        {
            get { return _timeBorder; }
            set { _timeBorder = value; }
        }

        [Category("Appearance"), MergableProperty(true), GlobalizedCategoryDescriptor("dscFont"),
        TypeConverter(typeof(TimeFontConverter))]
        public string Font
        {
            get { return _timeFontSize; }
            set { _timeFontSize = value; }
        }

        [Category("Appearance"), GlobalizedCategoryDescriptor("dscFlash"),
        TypeConverter(typeof(TimeFlashConverter))]
            public string Flash
        {
            get { return _timeflash; }
            set { _timeflash = value; }
        }

        /// <summary>
        /// BottomRight carries Browsable(false) while TopLeft does not; whenever either one appears
        /// in the base set, HideShowProperties makes it read-only.
        /// </summary>
        [Category("Layout"), MergableProperty(false), GlobalizedCategoryDescriptor("dscBottomRight"),
        Browsable(false)]
        public System.Drawing.Point BottomRight
        {
            get { return _timeshapeBR; }
            set { _timeshapeBR = value; }
        }

        [Category("Layout"), MergableProperty(false), GlobalizedCategoryDescriptor("dscTopLeft")]
        public System.Drawing.Point TopLeft
        {
            get { return _timeshapeTL; }
            set { _timeshapeTL = value; }
        }

        [Category("Design"), MergableProperty(false), GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get { return _timeName; }
            set { _timeName = value; }
        }

        [Category("Design"), MergableProperty(false), GlobalizedCategoryDescriptor("dscId")]
        public string Id
        {
            get { return _timeId; }
            set { _timeId = value; }
        }

        #endregion

        #region ShowHide, FlashAnimation and ColorAnimation Properties

        //ShowHide
        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            // The ShowHide, FlashAnimation and ColorAnimation panels are revealed or hidden by
            // ShowHideAnimationProperties according to the matching selector properties below.
            get { return _timePropShowHide; }
            set { _timePropShowHide = value; }
            
        }

        //FlashAnimation
        [Category("Animation"), GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation FlashAnimation
        {
            get { return _timePropFlash; }
            set { _timePropFlash = value; }
        }

        //ColorAnimation
        [Category("Animation"), GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get { return _timePropColorAnimation; }
            set { _timePropColorAnimation = value; }
        }

        //ShowHideSelect
        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide"),
        TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            // RefreshProperties(All) makes the grid rebuild its list after a change, which re-runs
            // HideShowProperties so the ShowHide panel appears or disappears at once.
            get { return _timePropShowHideSelect; }
            set { _timePropShowHideSelect = value; }
        }

        //FlashSelect
        [Category("Animation"), GlobalizedCategoryDescriptor("dscFlashAnimation"),
        TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string FlashSelect
        {
            // Besides revealing FlashAnimation, turning this on locks Flash, and a non-default
            // Flash forces it back off on the next property query.
            get { return _timePropFlashSelect; }
            set { _timePropFlashSelect = value; }
        }

        //ColorSelect
        [Category("Animation"), GlobalizedCategoryDescriptor("dscColorAnimation"),
        TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string ColorSelect
        {
            get { return _timePropColorSelect; }
            set { _timePropColorSelect = value; }
        }

        [Category("Animation"),
        TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string MoveAnimation
        {
            // MoveAnimation, RotateAnimation and StretchAnimation stay at the off entry, since
            // their setters are private and nothing in this class assigns them.
            get { return _timeMoveAnimation; }
            private set { _timeMoveAnimation = value; }
        }
        [Category("Animation"),
        TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string RotateAnimation
        {
            get { return _timePropRotateAnimation; }
            private set { _timePropRotateAnimation = value; }
        }
        [Category("Animation"),
        TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string StretchAnimation
        {
            get { return _timePropStretchAnimation; }
            private set { _timePropStretchAnimation = value; }
        }
        //IEC Color Animation
        [GlobalizedCategory("CatAnimation"), GlobalizedCategoryDescriptor("dscColorAnimation"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string IECColorSelect
        {
            // Used instead of ColorSelect in IEC ladder mode to decide whether the
            // IECColorAnimation panel is browsable.
            get { return _timePropIECColorSelect; }
            set { _timePropIECColorSelect = value; }
        }

        //IECColorAnimation
        [GlobalizedCategory("CatAnimation"), GlobalizedCategoryDescriptor("dscColorAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get { return _timePropIECColorAnimation; }
            set { _timePropIECColorAnimation = value; }
        }
        #endregion ShowHide, FlashAnimation and ColorAnimation Properties

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// Updates the animation tag lists of SimpleTime when 
        /// TagBrowserFunction is clicked to add supporting tags to DisplayMember property. 
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // In IEC ladder mode the IEC color tag lists are filled from the full incoming list
            // before IECFlashAnimationTagValidation replaces it, so the narrowing does not affect
            // them.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);
                pTagBrowserList = ClassList.CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
            }
            // A static array replaced on every call and sized to the list as it stands after any
            // narrowing.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            string[] animListTagListWithoutAddress = new string[pTagBrowserList.Count];

            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    // In IEC mode the entries are bare tag names, and the parallel array below is
                    // left with null entries.
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    // Outside IEC mode each entry joins address and name; for example, address A1
                    // and name Pump give "A1( Pump )", while the parallel array keeps just "Pump".
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString() + " )";
                    animListTagListWithoutAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
            }

            // ShowHide Tag list updation
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);

            // Either way the names list ends up holding bare tag names at the same indexes as
            // showhideAnimationTagList, which copies the tag objects into a new ArrayList.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(animListTagListWithoutAddress);
        }

        public TypeConverter GetConverter()
        {
            // Each descriptor member passes true for noCustomTypeDesc, so TypeDescriptor answers
            // from the type's metadata instead of calling back into this instance, which would
            // otherwise recurse.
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

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // This instance owns every property, including descriptors that HideShowProperties
            // re-created.
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Both GetProperties overloads pass TypeDescriptor's reflected set through
            // HideShowProperties. Since that set is cached on first use, the attributes argument
            // only matters on the first call.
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

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion ICustomTypeDescriptor Members

    }

}

/*
 * Holds the editable settings of one single bar graph (bound tag, minimum and maximum range,
 * colours, fill pattern, layout and animation switches) and hands them to a property grid through
 * ICustomTypeDescriptor. Every GetProperties call goes through HideShowProperties, which caches
 * the reflected descriptors once. It then rewrites slots of a persistent override array through
 * ShowHideAnimationProperties and ShowHideDataTypeMinMaxProperties, so that only the editors that
 * fit the product, the IEC ladder flag, the data type and the Yes/No switches stay browsable. The
 * typed min/max setters look up the bound tag in the index-aligned static SimpleList arrays that
 * UpdateTagBrowserList fills, check the entry against the tag width and the opposite bound, and
 * share one static message flag. Many static fields are written by whichever instance was touched
 * last, so the colour, pattern and tag-name editors see that instance's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Reflection;
using System.Drawing.Design;
using ClassList;
using System.ComponentModel;
using System.Threading;
using ComponentList;
namespace ScreenInformation
{

    /// <summary>
    /// Property model for one single bar graph, exposed to the property grid through
    /// ICustomTypeDescriptor so that the visible properties can change with the product, the data
    /// type and the animation switches.
    /// </summary>
    [DefaultPropertyAttribute("Appearance")]
    public class SingleBargraphPropeties:ICustomTypeDescriptor
    {
        private string _sbgraphPropId;
        /// <summary>
        /// Minimum and maximum of the bar range. They are held as double so that the int, uint,
        /// float, hex and BCD views can all read and write the same two numbers. Each typed setter
        /// converts its input into these fields, and each typed getter converts back out, so
        /// switching the data type never loses the range, only its presentation.
        /// </summary>
        private double _sbgraphMinPercentage;
        private double _sbgraphMaxPercentage;
        /// <summary>
        /// Stored size behind both Size and NewSize. NewSize reads and writes it offset by one
        /// pixel, and HideShowProperties leaves only one of the two entries browsable, depending on
        /// the product.
        /// </summary>
        private Size _sbargraphPropSize;
        /// <summary>
        /// Corner points of the object. TopLeft is shown in the grid. BottomRight is kept out of it
        /// by its Browsable(false) attribute, but it can still be read and written from code.
        /// </summary>
        private Point _sbargraphPropTL;
        private Point _sbargraphPropBR;

        /// <summary>
        /// Colour index strings as last returned by the colour getters. Each getter overwrites its
        /// string from the matching Color field below, so these strings only echo the Color state
        /// and are not read anywhere else in this class.
        /// </summary>
        private string _sbgraphLineColor;
        private string _sbgraphFillColor;
        string _sbgraphFillPatternColor;

        /// <summary>
        /// The Color values that hold the real colour state. LineColor, FillColor and
        /// FillPatternColor compute their index strings from these through
        /// CommonConstants.GetColorIndex, and the *Value properties expose them directly.
        /// </summary>
        Color _sbgraphLineColorValue;
        Color _sbgraphFillColorValue;
        Color _sbgraphFillPatternColorValue;

        /// <summary>
        /// Data type text chosen through SingleBargraphConverter. It is compared by value with
        /// ListValue._datatype entries when clamping the range, and with TagList._DataType entries
        /// when choosing which min/max editor to show.
        /// </summary>
        private string _sbgraphDataType;
        /// <summary>
        /// Fill pattern code. Once FillPattern has been set, it always holds one of "0" to "7".
        /// Before any set it is null, and the getter returns that null.
        /// </summary>
        private string _sbargraphPattern;
        private string _sbdirection;
        private string _sbgraphName;
        /// <summary>
        /// Animation setting objects created with each instance. The ShowHide and ColorAnimation
        /// properties expose them and can replace them, and the grid lists them only when their
        /// Yes/No switch allows it.
        /// </summary>
        ShowHideAnimation _sbgraphPropShowHide = new ShowHideAnimation();
        ColorAnimation _sbgraphPropColorAnimation = new ColorAnimation();

        /// <summary>
        /// Static, so it holds the tag name stored by whichever instance's TagName setter ran last,
        /// not a per-object value.
        /// </summary>
        public static string SelTagName = "";

        /// <summary>
        /// Static tag lists that UpdateTagBrowserList replaces. RegTagList holds the filtered tag
        /// structures, and RegTagNamesList holds their names in the same order, so index i refers
        /// to the same tag in both.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();

        
        /// <summary>
        /// Static copies of the last min and max tag names chosen through MinName and MaxName. The
        /// address setters do not update them.
        /// </summary>
        public static string SelTagMaxName = "";
        public static string SelTagMinName = "";

        /// <summary>
        /// Both animation switches start at entry 0 of List._listOfBoolValues, the value that
        /// ShowHideAnimationProperties treats as off, so a new object shows neither ShowHide nor
        /// ColorAnimation in the grid.
        /// </summary>
        string _sbgraphPropShowHideSelect = List._listOfBoolValues[0];
        string _sbgraphPropColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// The tag binding starts at entry 0 of the static SimpleList arrays. Constructing an
        /// object therefore indexes those arrays, which must already exist and hold at least one
        /// entry.
        /// </summary>
        string _sbgraphPropTagAddress = SimpleList._simpleListTagAddress[0];

        string _sbgraphPropTagName = SimpleList._simpleListTagName[0];

        /// <summary>
        /// Cache of the reflected property descriptors, built on the first HideShowProperties call.
        /// GetShowHideIndex searches it by name, and every override copies its descriptor from the
        /// slot found there.
        /// </summary>
        private System.ComponentModel.PropertyDescriptorCollection _sbgraphPropGlobalizedProps = null;
        /// <summary>
        /// Override array parallel to the cache: slot i replaces cached descriptor i in what the
        /// grid sees. Slots are swapped for copies that carry Browsable or ReadOnly attributes. The
        /// array persists between calls, so it remembers the last decision for each entry.
        /// </summary>
        PropertyDescriptor[] _sbgraphPropProps = null;

        private string _sbgraphStyle;
        /// <summary>
        /// UI culture name recorded at the end of each HideShowProperties call. It starts empty, so
        /// the first call always takes the globalizing branch.
        /// </summary>
        private string _sbgraphPropLastCulture = "";

        /// <summary>
        /// Security settings, all behind private setters and Browsable(false). Interlock starts at
        /// entry 1 of the bool list, while the access levels start at 0, and nothing in this class
        /// writes these fields after construction.
        /// </summary>
        byte _sbgraphPropAccessLevelToShow = 0;
        byte _sbgraphPropAccessLevelToEdit = 0;
        string _sbgraphPropInterlock = List._listOfBoolValues[1];
        string _sbgraphPropInterlockTagName = ListValue.InterlockTagName[0];
        string _sbgraphPropInterlockTagAddress = ListValue.InterlockTagAddress[0];
        /// <summary>
        /// Move, rotate and stretch switches start at entry 0 of the bool list and are hidden from
        /// the grid by their attributes.
        /// </summary>
        string _sbgraphMoveAnimation = List._listOfBoolValues[0];
        string _sbgraphPropRotateAnimation = List._listOfBoolValues[0];
        string _sbgraphPropStretchAnimation = List._listOfBoolValues[0];

        /// <summary>
        /// Chosen sources for the minimum and maximum, selected through the tag list converters.
        /// ShowHideDataTypeMinMaxProperties compares them with entries 0 and 1 of ListValue._Min
        /// and ListValue._Max to choose between a constant editor and a tag name/address pair. Both
        /// start null until set.
        /// </summary>
        private string _singlebargraphMaximum;
        private string _singlebargraphMinimum;

        /// <summary>
        /// Resource manager keyed on this type. Every MessageBox text in the setters, such as
        /// "Invalid entry" and "strNewTag", is looked up here by key, so these keys must exist in
        /// the resources for this class.
        /// </summary>
        private System.Resources.ResourceManager _sbgraphPropMessage = new System.Resources.ResourceManager(typeof(SingleBargraphPropeties));

        /// <summary>
        /// Position of the bound tag in the SimpleList arrays at the time it was chosen. TagAddress
        /// and TagName both write it, and TagIndex exposes it read-only.
        /// </summary>
        int _sbgraphPropTagIndex = 0;

        /// <summary>
        /// Raised by the min/max name and address setters to ask whether a typed-in tag is already
        /// known. Its bool result decides whether _addUndefinedTag is raised next, so a handler
        /// that returns true stops the registration.
        /// </summary>
        public delegate bool IsTagAlreadyPresent(string pstrTagName, string pstrTagAddress);
        public event IsTagAlreadyPresent _isUndefinedTagPresent;

        /// <summary>
        /// Raised to register a tag that was typed in but not found in the tag list, using the name
        /// and address made up by the calling setter.
        /// </summary>
        public delegate void AddUndefinedTagAddress(string pstrTagName, string pstrTagAddress);
        public event AddUndefinedTagAddress _addUndefinedTag;


        /// <summary>
        /// Member order gives the index into ListValue._datatype used by ShowHideDataTypeProperties
        /// and GetDefaultMaxValue. For example, SIGNED is 1, so its text is ListValue._datatype[1],
        /// and FLOAT is 4.
        /// </summary>
        public enum SingleBarGraphNumberType
        {
            UNSIGNED, SIGNED, HEXADECIMAL, BCD, FLOAT
        }

        /// <summary>
        /// The min and max tag bindings also start at entry 0 of the SimpleList arrays, like the
        /// main tag. They are only shown in the grid once the matching source is set to the tag
        /// choice.
        /// </summary>
        string _singlebargraphPropMinTagAddress = SimpleList._simpleListTagAddress[0];
        string _singlebargraphPropMinTagName = SimpleList._simpleListTagName[0];

        string _singlebargraphPropMaxTagAddress = SimpleList._simpleListTagAddress[0];
        string _singlebargraphPropMaxTagName = SimpleList._simpleListTagName[0];

        /// <summary>
        /// IEC colour switch and its animation object. Under IEC ladder support this pair is
        /// offered in place of ColorSelect and ColorAnimation, and the other pair is hidden.
        /// </summary>
        string _singlebargraphPropIECColorSelect = List._listOfBoolValues[0];

        IECColorAnimation _singlebargraphPropIECColorAnimation = new IECColorAnimation();

        /// <summary>
        /// Builds the filtered descriptor set that the grid displays. It walks every cached
        /// descriptor and, keyed on the name, replaces slots of the override array with hidden,
        /// shown or read-only copies. Product checks such as text-based, FP3035 and the colour
        /// table size, and CommonConstants.g_Support_IEC_Ladder, are read again on each call, so
        /// changes to them take effect the next time the grid asks for properties.
        /// </summary>
        private System.ComponentModel.PropertyDescriptorCollection HideShowProperties(System.ComponentModel.PropertyDescriptorCollection pBaseProps)
        {
            // The wrapped collection is built on the first call only and then reused. Later calls
            // ignore pBaseProps, so attributes passed to GetProperties after the first call have
            // no effect on which descriptors are used.
            if (_sbgraphPropGlobalizedProps == null)
            {
                // A null array gives an empty collection, which the loop below then fills.
                _sbgraphPropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (System.ComponentModel.PropertyDescriptor pd in pBaseProps)
                {
                    // _sbgraphPropLastCulture starts empty, so on the first call it differs from
                    // any named UI culture and every descriptor is wrapped in a
                    // GlobalizedPropertyDescriptor.
                    if (_sbgraphPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name) _sbgraphPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(pd, _sbgraphPropLastCulture));
                    else _sbgraphPropGlobalizedProps.Add(pd);
                }
            }

            #region UpdatingShowHideFields

            // Read once per call from the current product, so all the per-name checks below share
            // one answer.
            bool TFLite = false;
            TFLite = Convert.ToBoolean(CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID));

            // The loop visits every cached descriptor. The helpers it calls locate their target
            // slots by name, so a helper can write slots before or after position i.
            for (int i = 0; i < _sbgraphPropGlobalizedProps.Count; i++)
            {
                // The override array is created once, as a copy of the cached collection, and it
                // is kept across calls. A property hidden on one call stays hidden until some
                // later call replaces it with a Browsable(true) descriptor. For that reason each
                // switch below sets both the shown and the hidden state explicitly.
                if (_sbgraphPropProps == null)
                {
                    _sbgraphPropProps = new PropertyDescriptor[_sbgraphPropGlobalizedProps.Count];
                    _sbgraphPropGlobalizedProps.CopyTo(_sbgraphPropProps, 0);
                }


                // Only these appearance and animation names go through the product and animation
                // checks. Other names fall through to the data type, read-only and size rules
                // further down.
                if (_sbgraphPropGlobalizedProps[i].Name == "ShowHideSelect" || _sbgraphPropGlobalizedProps[i].Name == "ColorSelect" || _sbgraphPropGlobalizedProps[i].Name == "FillColor" || _sbgraphPropGlobalizedProps[i].Name == "LineColor" || _sbgraphPropGlobalizedProps[i].Name == "FillPatternColor" || _sbgraphPropGlobalizedProps[i].Name == "FillPattern" || _sbgraphPropGlobalizedProps[i].Name == "Direction" || _sbgraphPropGlobalizedProps[i].Name == "IECColorSelect")
                {
                    // A product colour table with only two entries leaves nothing to animate
                    // between, so ColorSelect is hidden for it.
                    if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _sbgraphPropGlobalizedProps[i].Name == "ColorSelect")
                    {

                        // GetShowHideIndex scans the same cache by name, so here it returns i
                        // itself. The slot written is always the one belonging to ColorSelect.
                        int iIndex = GetShowHideIndex(_sbgraphPropGlobalizedProps[i].Name);

                        _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    else
                    {
                        // With IEC ladder support, IECColorSelect replaces ColorSelect. Without
                        // it, the reverse applies, and only one of the two switches is ever
                        // offered.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (_sbgraphPropGlobalizedProps[i].Name == "ColorSelect")
                            {

                                // Under IEC ladder this hide is applied every call, so ColorSelect
                                // never reaches the grid while the flag is on.
                                int iIndex = GetShowHideIndex(_sbgraphPropGlobalizedProps[i].Name);

                                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            }
                        }
                        else
                        {
                            if (_sbgraphPropGlobalizedProps[i].Name == "IECColorSelect")
                            {
                                // Without IEC ladder, IECColorSelect is hidden on every call, so
                                // only the ordinary ColorSelect switch is offered.
                                int iIndex = GetShowHideIndex(_sbgraphPropGlobalizedProps[i].Name);

                                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }

                        // This runs once for each matching name in the loop, so the animation
                        // visibility is re-applied several times per call. The result is the same
                        // each time because it depends only on the current property values.
                        ShowHideAnimationProperties(i);


                    }
                    if (_sbgraphPropGlobalizedProps[i].Name == "FillColor")
                    {
                        // Text-based products have no colour, pattern or direction settings, so
                        // those entries are hidden whenever TFLite is true.
                        if (TFLite)
                        {
                            // For text-based products ShowHideAnimationProperties never shows
                            // FillPattern or FillPatternColor again, because it tests the same
                            // product flag, so these hides hold for the rest of the call.
                            int iIndex = GetShowHideIndex("FillColor");
                            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                    }
                    if (_sbgraphPropGlobalizedProps[i].Name == "LineColor")
                    {
                        if (TFLite)
                        {
                            int iIndex = GetShowHideIndex("LineColor");
                            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    if (_sbgraphPropGlobalizedProps[i].Name == "FillPatternColor")
                    {
                        if (TFLite)
                        {
                            int iIndex = GetShowHideIndex("FillPatternColor");
                            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    if (_sbgraphPropGlobalizedProps[i].Name == "FillPattern")
                    {
                        if (TFLite)
                        {
                            int iIndex = GetShowHideIndex("FillPattern");
                            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    if (_sbgraphPropGlobalizedProps[i].Name == "Direction")
                    {
                        if (TFLite)
                        {
                            int iIndex = GetShowHideIndex("Direction");
                            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }

                // The min/max editors depend on the selected data type. They are recomputed only
                // when the loop reaches the DataTypes entry.
                if (_sbgraphPropGlobalizedProps[i].Name == "DataTypes")
                {
                    // Passing i, the position of DataTypes, lets the helper read the current data
                    // type through that cached descriptor's GetValue.
                    ShowHideDataTypeMinMaxProperties(i);
                }

                // Name and Id stay visible but are made read-only in the grid.
                if (_sbgraphPropGlobalizedProps[i].Name == "Name")
                {
                    // ReadOnly(true) keeps the entry visible but not editable. Unlike the other
                    // overrides, it leaves Browsable untouched.
                    int iIndex = GetShowHideIndex("Name");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                if (_sbgraphPropGlobalizedProps[i].Name == "Id")
                {
                    int iIndex = GetShowHideIndex("Id");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }

                // Under IEC ladder the tag is picked by name only, so the address field is hidden.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_sbgraphPropGlobalizedProps[i].Name == "TagAddress")
                    {
                        // Only the hide case is written. Without IEC ladder the slot keeps
                        // whatever descriptor it already holds.
                        int iIndex = GetShowHideIndex(_sbgraphPropGlobalizedProps[i].Name);

                        _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                }

                // Products that pass the FP3035 check edit NewSize and hide Size. All other
                // products edit Size and hide NewSize, so exactly one of the two is ever shown.
                if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (_sbgraphPropGlobalizedProps[i].Name == "Size")
                    {
                        int iIndex = GetShowHideIndex("Size");
                        _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                else
                {
                    // The two Size entries read and write the same field, so hiding one loses
                    // nothing.
                    if (_sbgraphPropGlobalizedProps[i].Name == "NewSize")
                    {
                        int iIndex = GetShowHideIndex("NewSize");
                        _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
            }
            // The culture is recorded after the first build. Because of the cache above, a later
            // culture change does not rebuild the wrapped descriptors.
            _sbgraphPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            #endregion

            // A new collection is handed out on each call while the underlying array stays shared,
            // so earlier overrides carry over into it.
            if (_sbgraphPropProps == null) return _sbgraphPropGlobalizedProps;
            else return new PropertyDescriptorCollection(_sbgraphPropProps);
        }

        /// <summary>
        /// Shows or hides each animation editor to match its Yes/No switch. Index 0 of
        /// _listOfBoolValues is the value that hides the editor.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int iIndex = -1;


            #region showHide

            // The switch is compared as text with entry 0 of the bool list. Any other text,
            // including null, shows the ShowHide editor.
            if (this.ShowHideSelect == List._listOfBoolValues[0])
            {
                // Each slot in this method is located by name, so the result depends only on the
                // current property values and product flags, not on which loop position triggered
                // the call.
                iIndex = GetShowHideIndex("ShowHide");

                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {

                iIndex = GetShowHideIndex("ShowHide");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }

            // Under IEC ladder only IECColorAnimation can appear and ColorAnimation is always
            // hidden. Without IEC ladder the reverse holds.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // IECColorAnimation follows the IEC switch in the same way that ShowHide follows
                // ShowHideSelect above.
                if (this.IECColorSelect == List._listOfBoolValues[0])
                {

                    iIndex = GetShowHideIndex("IECColorAnimation");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                }
                else
                {
                    iIndex = GetShowHideIndex("IECColorAnimation");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }

                iIndex = GetShowHideIndex("ColorAnimation");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {
                // Without IEC ladder, the ordinary ColorSelect switch decides whether
                // ColorAnimation is listed.
                if (this.ColorSelect == List._listOfBoolValues[0])
                {


                    iIndex = GetShowHideIndex("ColorAnimation");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else
                {

                    iIndex = GetShowHideIndex("ColorAnimation");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }


                iIndex = GetShowHideIndex("IECColorAnimation");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));



            }


            // Products compatible with 4030 or 4020 do not offer the style choice.
            if (CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID))
            {

                // Only the hide case exists. For other products the StyleCircular slot is left as
                // it is.
                iIndex = GetShowHideIndex("StyleCircular");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));



            }


            // Only the first style keeps the fill pattern and its colour. Any other style hides
            // both entries.
            if (this.StyleCircular == ListValue._style[0])
            {
                // Text-based products skip this block, so their pattern entries keep the hidden
                // state that HideShowProperties gives them.
                if (!Convert.ToBoolean(CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID)))
                {
                    iIndex = GetShowHideIndex("FillPattern");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    iIndex = GetShowHideIndex("FillPatternColor");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            else
            {
                // A style other than ListValue._style[0] hides both pattern entries for every
                // product, text-based or not.
                iIndex = GetShowHideIndex("FillPattern");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("FillPatternColor");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }




            #endregion
        }

        /// <summary>
        /// Picks which min/max pair to show, keyed on ListValue._datatype. HideShowProperties calls
        /// ShowHideDataTypeMinMaxProperties instead, which is keyed on TagList._DataType.
        /// </summary>
        private void ShowHideDataTypeProperties(int pIndex)
        {
            // Each branch sets all ten typed editors: Browsable(true) for the min/max pair of the
            // matched type and false for the other four pairs. For example, HEXADECIMAL shows
            // hMinPercentage and hMaxPercentage and hides the i, f, ui and b pairs. The value
            // compared is read through the descriptor at pIndex, so pIndex must be the position of
            // DataTypes. A data type that matches no branch leaves all ten slots as they were.
            int iIndex = -1;

            #region dataTypeGroup
            // Convert.ToByte on the enum gives its ordinal, so SingleBarGraphNumberType must stay
            // in the same order as the entries of ListValue._datatype.
            if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.SIGNED))))
            {

                // SIGNED maps to the int pair here. ShowHideDataTypeMinMaxProperties maps
                // DataType.INTEGER to the same pair.
                iIndex = GetShowHideIndex("iMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("iMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("fMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }



            else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.FLOAT))))
            {

                iIndex = GetShowHideIndex("iMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("iMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("fMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }




            else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.HEXADECIMAL))))
            {
                iIndex = GetShowHideIndex("iMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("iMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("fMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("hMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }




            else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.UNSIGNED))))
            {
                iIndex = GetShowHideIndex("iMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("iMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("fMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("uiMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }



            else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.BCD))))
            {

                iIndex = GetShowHideIndex("iMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("iMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("fMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("bMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }


            #endregion
        }

        /// <summary>
        /// First hides all ten typed min/max editors, then reveals at most one editor for the
        /// minimum and one for the maximum. A data type that matches none of the five branches
        /// leaves all ten hidden.
        /// </summary>
        private void ShowHideDataTypeMinMaxProperties(int pIndex)
        {
            // Hiding all ten first means a change of data type never leaves the old type's editor
            // showing. For example, going from FLOAT to INTEGER with constant min and max hides
            // the f pair here, and only iMinPercentage and iMaxPercentage are shown afterwards.
            int iIndex = -1;
            #region dataTypeGroup

            iIndex = GetShowHideIndex("iMaxPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("iMinPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            iIndex = GetShowHideIndex("fMaxPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("fMinPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("hMaxPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("hMinPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("uiMaxPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("uiMinPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("bMaxPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            iIndex = GetShowHideIndex("bMinPercentage");
            _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // ListValue._Min[0] selects a constant minimum, which is typed in through the editor
            // that matches the data type. Any other choice hides every typed minimum editor.
            if (this.SingleBargraphMinimum != ListValue._Min[0])
            {
                iIndex = GetShowHideIndex("iMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMinPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // The data type text is compared with the TagList._DataType entry at each DataType
                // ordinal. This only works if both lists use the same wording.
                if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.INTEGER)))))
                {
                    // The five branches map INTEGER to i, HEXADECIMAL to h, UNSIGNED to ui, BINARY
                    // to b and FLOAT to f. Text that matches none of them leaves every minimum
                    // editor hidden, even for a constant minimum.
                    iIndex = GetShowHideIndex("iMinPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.HEXADECIMAL)))))
                {
                    iIndex = GetShowHideIndex("hMinPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.UNSIGNED)))))
                {
                    iIndex = GetShowHideIndex("uiMinPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.BINARY)))))
                {
                    iIndex = GetShowHideIndex("bMinPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.FLOAT)))))
                {
                    iIndex = GetShowHideIndex("fMinPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }


            // ListValue._Min[1] selects a minimum taken from a tag. Only then are MinName and,
            // outside IEC ladder, MinAddress shown.
            if (this.SingleBargraphMinimum != ListValue._Min[1])
            {
                // The constant editor and the tag fields depend on different entries of
                // ListValue._Min, so whichever entry SingleBargraphMinimum equals decides what
                // shows. A value equal to neither, including null before any set, hides both.
                iIndex = GetShowHideIndex("MinName");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("MinAddress");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                iIndex = GetShowHideIndex("MinName");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                // Under IEC ladder the minimum tag is chosen by name alone, matching how the main
                // TagAddress entry is hidden.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    iIndex = GetShowHideIndex("MinAddress");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    iIndex = GetShowHideIndex("MinAddress");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }


            }
            // The maximum follows the same rules as the minimum above, using ListValue._Max[0] for
            // a constant and ListValue._Max[1] for a tag.
            if (this.SingleBargraphMaximum != ListValue._Max[0])
            {
                // Any maximum source other than the constant choice hides every typed maximum
                // editor.
                iIndex = GetShowHideIndex("iMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("fMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("hMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("uiMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("bMaxPercentage");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // The maximum editor is chosen with the same TagList._DataType comparison as the
                // minimum, so both bounds always use the same number format.
                if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.INTEGER)))))
                {
                    iIndex = GetShowHideIndex("iMaxPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.HEXADECIMAL)))))
                {
                    iIndex = GetShowHideIndex("hMaxPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.UNSIGNED)))))
                {
                    iIndex = GetShowHideIndex("uiMaxPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.BINARY)))))
                {
                    iIndex = GetShowHideIndex("bMaxPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_sbgraphPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((DataType.FLOAT)))))
                {
                    iIndex = GetShowHideIndex("fMaxPercentage");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            // Mirrors the minimum tag-field logic: MaxName and MaxAddress appear only for the tag
            // choice, and MaxAddress only outside IEC ladder.
            if (this.SingleBargraphMaximum != ListValue._Max[1])
            {
                iIndex = GetShowHideIndex("MaxName");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                iIndex = GetShowHideIndex("MaxAddress");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                iIndex = GetShowHideIndex("MaxName");
                _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    iIndex = GetShowHideIndex("MaxAddress");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else
                {
                    iIndex = GetShowHideIndex("MaxAddress");
                    _sbgraphPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _sbgraphPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }

            }
            #endregion
        }

        /// <summary>
        /// Linear search of the cached descriptors by Name, returning the first match. The override
        /// array is a copy of the same cache, so the returned position is valid in both.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            for (int i = 0; i < _sbgraphPropGlobalizedProps.Count; i++)
            {
                if (_sbgraphPropGlobalizedProps[i].Name == pPropertyName)
                {
                    return i;
                }
            }
            // When no property has this name, the count is returned, which is one past the last
            // slot of _sbgraphPropProps. Every name passed in here must therefore be a real
            // property of this class, or the array write that follows throws
            // IndexOutOfRangeException.
            return _sbgraphPropGlobalizedProps.Count;
        }

        /// <summary>
        /// Clamps the stored range to what a 2-byte tag can hold. For example, with UNSIGNED a
        /// maximum of 70000 becomes 65535, and a minimum of 65535 or more drops to 0. SIGNED uses
        /// 32766 as its limit. FLOAT is left unchanged.
        /// </summary>
        private void GetDefaultMaxValue()
        {
            // Text not matching any of the five entries leaves the range unchanged. The maximum is
            // clamped before the minimum is reset. For example, with SIGNED, a minimum of 40000
            // and a maximum of 50000 become a minimum of 0 and a maximum of 32766.
            if (_sbgraphDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.UNSIGNED))))
            {
                if (_sbgraphMaxPercentage > 65535) _sbgraphMaxPercentage = 65535;

                if (_sbgraphMinPercentage >= 65535) _sbgraphMinPercentage = 0;
            }
            else if (_sbgraphDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.SIGNED))))
            {
                if (_sbgraphMaxPercentage > 32766) _sbgraphMaxPercentage = 32766;

                if (_sbgraphMinPercentage >= 32766) _sbgraphMinPercentage = 0;
            }
            else if (_sbgraphDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.HEXADECIMAL))))
            {
                // HEXADECIMAL and BCD use the same 0 to 65535 window as UNSIGNED.
                if (_sbgraphMaxPercentage > 65535) _sbgraphMaxPercentage = 65535;

                if (_sbgraphMinPercentage >= 65535) _sbgraphMinPercentage = 0;
            }
            else if (_sbgraphDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.BCD))))
            {
                if (_sbgraphMaxPercentage > 65535) _sbgraphMaxPercentage = 65535;

                if (_sbgraphMinPercentage >= 65535) _sbgraphMinPercentage = 0;
            }
            else if (_sbgraphDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte(SingleBarGraphNumberType.FLOAT))))
            {
            }
        }
        /// <summary>
        /// Rebuilds the shared static tag lists used by IECColorAnimation. Tags with PLC code 0 are
        /// kept only if their type is BYTE, INT, UINT or WORD. Tags with any other PLC code are
        /// always kept.
        /// </summary>
        void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            // The static lists are replaced, not cleared, so every instance of the editor sees the
            // most recent browser list.
            ScreenInformation.IECColorAnimation.IECColorAnimTagList = new ArrayList();
            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList = new ArrayList();
            // Each entry is cast to CommonConstants.Prizm3TagStructure, so an element of any other
            // type makes the cast throw.
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                // PLC code 0 tags are filtered by _StratonDataType. The switch has no default, so
                // tags of other types are not added.
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                {
                    switch (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            {
                                // The structure and its name are added together, so the two static
                                // lists stay index-aligned.
                                ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                                ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                                break;
                            }
                    }
                }
                // A separate if rather than else, but the two conditions exclude each other, so
                // each tag is added at most once.
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
                {
                    ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                    ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                }
            }

        }
        #region Styles Category

        /// <summary>
        /// The stored string is not the source of truth. The getter recomputes the colour index
        /// from the Color value each time, so LineColor and LineColorValue cannot disagree.
        /// </summary>
        [Category("Appearence"), GlobalizedCategoryDescriptor("dscLineColor"), Editor(typeof(SingleBargraphLineColorEditor), typeof(UITypeEditor))]
        public string LineColor
        {
            get
            {
                // The static editor field is set on each get so that the colour editor opens on
                // this object's current colour. The field is shared by all instances.
                SingleBargraphLineColorEditor.ColorEditorColor = _sbgraphLineColorValue;
                // For example, if GetColorIndex maps the stored colour to 5, the getter returns
                // "5" and overwrites _sbgraphLineColor, whatever string was last set.
                _sbgraphLineColor = (CommonConstants.GetColorIndex(_sbgraphLineColorValue)).ToString();
                return _sbgraphLineColor;
            }
            set
            {
                // The string is turned into a Color through List.GetLineColor, and only that Color
                // is kept as the real state.
                Color lColor = List.GetLineColor(value);
                _sbgraphLineColorValue = lColor;
                SingleBargraphLineColorEditor.ColorEditorColor = lColor;
                // The raw input string is kept, but the next get replaces it with the index
                // computed from lColor.
                _sbgraphLineColor = value;
            }
        }
        /// <summary>
        /// Color-typed twin of LineColor for use from code, kept out of the grid by
        /// Browsable(false). Setting it changes what LineColor returns next, because LineColor
        /// derives its text from this Color.
        /// </summary>
        [Browsable(false)]
        public Color LineColorValue
        {
            get
            {
                // Reading also pushes the colour into the static editor field, just as the
                // LineColor getter does.
                SingleBargraphLineColorEditor.ColorEditorColor = _sbgraphLineColorValue;
                return _sbgraphLineColorValue;
            }
            set
            {
                _sbgraphLineColorValue = value;
                SingleBargraphLineColorEditor.ColorEditorColor = value;
            }
        }

        [Category("Appearence"), GlobalizedCategoryDescriptor("dscFillColor"), Editor(typeof(SingleBargraphFillColorEditor), typeof(UITypeEditor))]
        public string FillColor
        {
            get
            {
                // Works the same way as LineColor, but pushes the colour to the fill colour
                // editor.
                SingleBargraphFillColorEditor.ColorEditorColor = _sbgraphFillColorValue;
                // The index string is recomputed on each read, so FillColor and FillColorValue
                // always agree.
                _sbgraphFillColor = (CommonConstants.GetColorIndex(_sbgraphFillColorValue)).ToString();
                return _sbgraphFillColor;
            }
            set
            {
                // Fill colour strings are resolved through the same List.GetLineColor lookup as
                // line colours.
                Color lColor = List.GetLineColor(value);
                _sbgraphFillColorValue = lColor;
                SingleBargraphFillColorEditor.ColorEditorColor = lColor;
                _sbgraphFillColor = value;
            }
        }
        /// <summary>
        /// Color-typed twin of FillColor. It is hidden from the grid, and setting it is reflected
        /// in the next FillColor read.
        /// </summary>
        [Browsable(false)]
        public Color FillColorValue
        {
            get
            {
                SingleBargraphFillColorEditor.ColorEditorColor = _sbgraphFillColorValue;
                return _sbgraphFillColorValue;
            }
            set
            {
                _sbgraphFillColorValue = value;
                SingleBargraphFillColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Float view of the minimum. It does not look up the tag width and does not use the shared
        /// message flag, so the error box shows on every invalid entry. An entry equal to the
        /// maximum is accepted, because only value &gt; max is rejected.
        /// </summary>
        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dscfMinPercentage")]
        public float fMinPercentage
        {
            set
            {


                // A minimum above the current maximum shows an error and resets the minimum to 0.
                if (value > _sbgraphMaxPercentage)
                {
                    MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    value = 0;
                    _sbgraphMinPercentage = value;
                }
                else _sbgraphMinPercentage = value;

            }
            get
            {

                // The range is held as double, so this float view can lose precision on large
                // values.
                return Convert.ToSingle(_sbgraphMinPercentage);
            }
        }

        /// <summary>
        /// Integer minimum for the bound tag. The permitted range depends on whether the tag uses 4
        /// bytes or 2 bytes.
        /// </summary>
        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dsciMinPercentage")]
        public int iMinPercentage
        {
            // Integer minimum. On rejection the old minimum is kept for 4-byte tags, while 2-byte
            // tags pull the entry down to just below the maximum.
            set
            {
                // The bound tag is found by matching both its address and its name. If there is no
                // match, entry 0 is used, so SimpleList._simpleListTagStruct must not be empty.
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                // The tag width decides the range: exactly 4 bytes uses the int range, and any
                // other width is treated as 2 bytes.
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    if ((value < int.MinValue) || value > int.MaxValue)
                    {
                        value = 100;
                        _sbgraphMaxPercentage = Convert.ToInt32(value);

                    }
                    else
                    {
                        // ListValue.MinPercentage records the entered value even when the check
                        // below then rejects it.
                        ListValue.MinPercentage = Convert.ToInt32(value);

                        // For 4-byte tags an entry at or above the maximum leaves the stored
                        // minimum unchanged and may only show the message. For example, with a
                        // maximum of 100, an entry of 100 keeps the old minimum.
                        if (Convert.ToInt32(value) >= _sbgraphMaxPercentage)
                        {
                            // SingleBarGraphMaximumRangeMsg is a static flag shared by all range
                            // setters. The error box is shown only once until a valid entry clears
                            // the flag again, which keeps the grid from showing the message
                            // repeatedly.
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                        }

                        else
                        {
                            if (value < int.MinValue && value > int.MaxValue)
                            {
                                value = 0;
                            }
                            else
                            {
                                // A valid entry clears the shared message flag, so the next
                                // invalid entry, on any object, shows the box again.
                                _sbgraphMinPercentage = Convert.ToInt32(value);
                                if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                            }
                        }
                    }
                }
                else
                {
                    // A 2-byte tag accepts only the Int16 range, -32768 to 32767. Values outside
                    // that range store 0.
                    if (value < Int16.MinValue || value > Int16.MaxValue)
                    {
                        value = 0;
                        _sbgraphMinPercentage = Convert.ToInt32(value);

                    }
                    else
                    {
                        ListValue.MinPercentage = Convert.ToInt32(value);

                        if (Convert.ToInt32(value) >= Convert.ToInt32(_sbgraphMaxPercentage))
                        {
                            // A 2-byte minimum at or above the maximum is pulled down to one below
                            // it. For example, with a maximum of 100, an entry of 150 stores 99.
                            value = Convert.ToInt32(_sbgraphMaxPercentage - 1);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                            // The adjusted value is stored even though the message may have been
                            // suppressed by the shared flag.
                            _sbgraphMinPercentage = Convert.ToInt32(value);
                        }
                        else
                        {
                            _sbgraphMinPercentage = Convert.ToInt32(value);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
            }
            get
            {

                // Convert.ToInt32 rounds the double to the nearest integer, with halves going to
                // the even neighbour, so 2.5 reads as 2.
                return Convert.ToInt32(_sbgraphMinPercentage);

            }
        }

        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dscuiMinPercentage")]
        public uint uiMinPercentage
        {
            set
            {
                // The raw value is stored first. If the error branch below fires, it is replaced
                // with 0.
                _sbgraphMinPercentage = value;
                // Same tag lookup as iMinPercentage: address and name must both match, and entry 0
                // is used otherwise.
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    if (value > uint.MaxValue)
                    {
                        value = 100;
                        _sbgraphMaxPercentage = value;

                    }
                    else
                    {
                        ListValue.MinPercentage = value;
                        // A rejected entry stores 0 rather than keeping the old minimum. For
                        // example, with a maximum of 100, an entry of 100 stores 0.
                        if (Convert.ToUInt32(Math.Abs(value)) >= _sbgraphMaxPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                            _sbgraphMinPercentage = 0;
                        }

                        else
                        {
                            _sbgraphMinPercentage = value;
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;

                        }
                    }
                }
                else
                {
                    // A 2-byte unsigned tag accepts 0 to 65535. Values above that store 0.
                    if (value > 65535)
                    {
                        value = 0;
                        _sbgraphMinPercentage = value;
                    }
                    else
                    {
                        ListValue.MinPercentage = value;
                        if (Convert.ToUInt32(Math.Abs(value)) >= _sbgraphMaxPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                            // As in the 4-byte branch, rejection resets the minimum to 0 instead
                            // of keeping the previous value.
                            _sbgraphMinPercentage = 0;
                        }

                        else
                        {
                            _sbgraphMinPercentage = value;
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
            }
            get
            {
                // Math.Abs keeps the uint conversion from throwing when the stored minimum is
                // negative. For example, -5 shows as 5.
                return Convert.ToUInt32(Math.Abs(_sbgraphMinPercentage));
            }
        }

        /// <summary>
        /// Minimum entered and shown as hexadecimal text. A string that is not valid base-16 makes
        /// Convert throw.
        /// </summary>
        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dschMinPercentage")]
        public string hMinPercentage
        {
            set
            {
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                // Every parse below uses base 16. If the text fails to parse, Convert throws
                // before any state in this object changes.
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    // For example, "FFFFFFFF" gives -1 here, because eight hex digits are read as
                    // a two's-complement int.
                    ListValue.MinPercentage = Convert.ToInt32(value, 16);
                    // For 4-byte tags the text is parsed as unsigned, so "FFFFFFFF" compares as
                    // 4294967295. ListValue.MinPercentage, one line above, gets the signed parse
                    // of the same text.
                    if (Convert.ToUInt32(value, 16) >= _sbgraphMaxPercentage)
                    {
                        if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                        {
                            MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                        }
                    }
                    else
                    {
                        // The unsigned parse is stored, so the text round-trips through the
                        // getter: "1F4" stores 500 and reads back as "1F4".
                        _sbgraphMinPercentage = Convert.ToUInt32(value, 16);
                        if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                    }
                }
                else
                {
                    // For 2-byte tags, values above 0xFFFF are ignored and the old minimum is
                    // kept.
                    if (Convert.ToInt32(value, 16) > 65535)
                    {
                    }
                    else
                    {
                        ListValue.MinPercentage = Convert.ToInt32(value, 16);
                        // Rejection keeps the previous minimum. For example, with a maximum of
                        // 100, entering "64" (hex for 100) leaves the minimum unchanged.
                        if (Convert.ToInt32(value, 16) >= _sbgraphMaxPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                        }
                        else
                        {
                            _sbgraphMinPercentage = Convert.ToInt32(value, 16);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
            }
            get
            {
                // The getter shows the absolute value in hex. For example, 255 shows as "FF".
                return (Microsoft.VisualBasic.Conversion.Hex(Math.Abs(_sbgraphMinPercentage)));
            }
        }

        /// <summary>
        /// Minimum entered as decimal digits and stored through ConvertToBCD. The limits 99999999
        /// for 4 bytes and 9999 for 2 bytes are the largest 8-digit and 4-digit decimal numbers.
        /// Out-of-range entries store the conversion of 0.
        /// </summary>
        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dscbMinPercentage")]
        public string bMinPercentage
        {
            set
            {
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                // Both branches convert the digits with ConvertToBCD using the arguments 10 and
                // 16, the same call the maximum uses.
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    // Text that is not a decimal number, or that is negative, makes
                    // Convert.ToUInt32 throw before any check runs.
                    if (Convert.ToUInt32(value) > 99999999)
                    {
                        // An entry that is too long is replaced by "0", and
                        // ListValue.MinPercentage is not updated, so only in-range entries reach
                        // that shared value.
                        value = "0";
                        _sbgraphMinPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                    else
                    {
                        ListValue.MinPercentage = Convert.ToUInt32(value);

                        // This setter does not compare the entry with the maximum, so any in-range
                        // BCD minimum is accepted.
                        _sbgraphMinPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                }
                else
                {
                    // A negative entry such as "-5" passes this check and sets
                    // ListValue.MinPercentage to -5, then Convert.ToUInt32 throws and the stored
                    // minimum stays unchanged.
                    if (Convert.ToInt32(value) > 9999)
                    {
                        value = "0";
                        _sbgraphMinPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                    else
                    {
                        ListValue.MinPercentage = Convert.ToInt32(value);

                        _sbgraphMinPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                }
            }
            get
            {
                // The getter returns the stored number in hex. If ConvertToBCD packs one decimal
                // digit per nibble, an entry of 1234 is stored as 0x1234, which is 4660, and shows
                // as "1234" again.
                return (Microsoft.VisualBasic.Conversion.Hex(_sbgraphMinPercentage));
            }
        }


        /// <summary>
        /// RefreshProperties.All makes the grid query GetProperties again after a change, so the
        /// min/max editors switch at once.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dscSingleBargraphMaximum"), TypeConverter(typeof(SingleBargraphMaxTagListConverter)),RefreshProperties(RefreshProperties.All)]
        public string SingleBargraphMaximum
        {
            set
            {

                // An empty string is ignored and the previous choice is kept.
                if (value != "") _singlebargraphMaximum = value;

            }
            get
            {

                // Read by ShowHideDataTypeMinMaxProperties on each property refresh to choose
                // between the constant editors and MaxName/MaxAddress.
                return _singlebargraphMaximum;
            }
        }

        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dscSingleBargraphMinimum"), TypeConverter(typeof(SingleBargraphMinTagListConverter)),RefreshProperties(RefreshProperties.All)]
        public string SingleBargraphMinimum
        {
            set
            {

               // An empty string is ignored here too. The value is compared with ListValue._Min in
               // ShowHideDataTypeMinMaxProperties.
               if (value != "") _singlebargraphMinimum = value;
            }
            get
            {

                return _singlebargraphMinimum; 
            }



        }

        /// <summary>
        /// Selects the tag that supplies the minimum. A name that is not in the tag list is still
        /// accepted.
        /// </summary>
        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dscMinName"), Editor(typeof(SingleBargraphTagNameMinEditor), typeof(UITypeEditor)), MergableProperty(false)]
        public string MinName
        {
            set
            {
                // The lookup is an exact, case-sensitive match over SimpleList._simpleListTagName,
                // and the first match wins.
                int iIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // For an unknown name, the address is made up as the name followed by "
                // Tagaddress", and the tag is registered through the two events unless it is
                // already known. Both events need handlers before this runs, because they are
                // invoked without a null check.
                if (iIndex == -1)
                {
                    MessageBox.Show(_sbgraphPropMessage.GetString("strNewTag") + " " + _sbgraphPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _singlebargraphPropMinTagAddress = value + " Tagaddress";
                    if (!_isUndefinedTagPresent(value, _singlebargraphPropMinTagAddress))
                        _addUndefinedTag(value, _singlebargraphPropMinTagAddress);
                }
                else _singlebargraphPropMinTagAddress = SimpleList._simpleListTagAddress.GetValue(iIndex).ToString();

                // The name is stored as typed in both cases. Only the address differs between a
                // known name and an unknown one.
                _singlebargraphPropMinTagName = value;
                // SelTagMinName is static and is shared with the min tag name editor.
                SelTagMinName = _singlebargraphPropMinTagName;
            }
            get
            {
                return _singlebargraphPropMinTagName;
            }
        }

        /// <summary>
        /// Selects the minimum tag by address. An unknown address gets the name "Tag" followed by
        /// that address, and is registered the same way as in MinName.
        /// </summary>
        [Category("Minimum Value"), GlobalizedCategoryDescriptor("dscMinAddress"), TypeConverter(typeof(TagListAddressConverter)), MergableProperty(false)]
        public string MinAddress
        {
            set
            {
                // Address lookup is an exact string match, and the first matching index supplies
                // the name.
                int iIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // The address is stored before the lookup result is used, so an unknown address is
                // kept exactly as it was typed.
                _singlebargraphPropMinTagAddress = value;

                if (iIndex == -1)
                {
                    MessageBox.Show(_sbgraphPropMessage.GetString("strNewTag") + " " + _sbgraphPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // For example, an unknown address "D100" produces the name "TagD100". Unlike
                    // MinName, this setter does not update SelTagMinName.
                    _singlebargraphPropMinTagName = "Tag" + _singlebargraphPropMinTagAddress;
                    if (!_isUndefinedTagPresent(_singlebargraphPropMinTagName, _singlebargraphPropMinTagAddress))
                        _addUndefinedTag(_singlebargraphPropMinTagName, _singlebargraphPropMinTagAddress);
                }
                else _singlebargraphPropMinTagName = SimpleList._simpleListTagName.GetValue(iIndex).ToString();


            }
            get
            {
                return _singlebargraphPropMinTagAddress;
            }
        }

        /// <summary>
        /// Works the same way as MinName, but for the tag that supplies the maximum. SelTagMaxName
        /// is updated to match.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dscMaxName"), Editor(typeof(SingleBargraphTagNameMaxEditor), typeof(UITypeEditor)), MergableProperty(false)]
        public string MaxName
        {
            set
            {
                // Same flow as MinName: exact name lookup, made-up address for unknown names, and
                // the two events for registration.
                int iIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }
                if (iIndex == -1)
                {
                    MessageBox.Show(_sbgraphPropMessage.GetString("strNewTag") + " " + _sbgraphPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _singlebargraphPropMaxTagAddress = value + " Tagaddress";
                    if (!_isUndefinedTagPresent(value, _singlebargraphPropMaxTagAddress))
                        _addUndefinedTag(value, _singlebargraphPropMaxTagAddress);
                }
                else _singlebargraphPropMaxTagAddress = SimpleList._simpleListTagAddress.GetValue(iIndex).ToString();

                _singlebargraphPropMaxTagName = value;
                // MaxName keeps SelTagMaxName in step, just as MinName does for SelTagMinName.
                SelTagMaxName = _singlebargraphPropMaxTagName;

            }
            get
            {
                return _singlebargraphPropMaxTagName;
            }
        }

        /// <summary>
        /// Works the same way as MinAddress, but for the maximum tag.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dscMaxAddress"), TypeConverter(typeof(TagListAddressConverter)), MergableProperty(false)]
        public string MaxAddress
        {
            set
            {
                int iIndex = -1;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // The address is stored before the lookup result is used, as in MinAddress.
                // SelTagMaxName is not touched here.
                _singlebargraphPropMaxTagAddress = value;

                if (iIndex == -1)
                {
                    MessageBox.Show(_sbgraphPropMessage.GetString("strNewTag") + " " + _sbgraphPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _singlebargraphPropMaxTagName = "Tag" + _singlebargraphPropMaxTagAddress;
                    if (!_isUndefinedTagPresent(_singlebargraphPropMaxTagName, _singlebargraphPropMaxTagAddress))
                        _addUndefinedTag(_singlebargraphPropMaxTagName, _singlebargraphPropMaxTagAddress);
                }
                else _singlebargraphPropMaxTagName = SimpleList._simpleListTagName.GetValue(iIndex).ToString();

            }
            get
            {
                return _singlebargraphPropMaxTagAddress;
            }
        }

        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dscfMaxPercentage")]
        public float fMaxPercentage
        {
            set
            {
                // ListValue.MaxPercentage records the entered value even when the check below
                // replaces it.
                ListValue.MaxPercentage = value;

                // A maximum below the current minimum resets the maximum to 100, or to the minimum
                // if that is higher, without showing a message.
                if (value < _sbgraphMinPercentage)
                {
                    value = 100;
                    // For example, with a minimum of 250, an entry of 10 stores 250, and with a
                    // minimum of 20 it stores 100.
                    _sbgraphMaxPercentage = Math.Max(value, _sbgraphMinPercentage);
                }
                else _sbgraphMaxPercentage = value;
            }
            get
            {
                try
                {
                    return Convert.ToSingle(_sbgraphMaxPercentage);
                }
                catch
                {
                    // This fallback returns 100 if the conversion to float throws.
                    return (float)Convert.ToUInt32(Math.Abs(100));
                }
            }
        }

        /// <summary>
        /// Mirrors iMinPercentage. A maximum that is not above the minimum is rejected with the
        /// shared one-time message, and the old maximum is kept.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dsciMaxPercentage")]
        public int iMaxPercentage
        {
            set
            {
                // Same address-and-name lookup as the minimum setters, falling back to entry 0 of
                // the tag struct array.
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    if ((value < int.MinValue) || value > int.MaxValue)
                    {
                        value = 100;
                        _sbgraphMaxPercentage = Convert.ToInt32(value);

                    }
                    else
                    {
                        ListValue.MaxPercentage = Convert.ToInt32(value);

                        // Rejection keeps the previous maximum. For example, with a minimum of 10,
                        // an entry of 10 or 5 leaves the maximum as it was and may show the
                        // message.
                        if (Convert.ToInt32(value) <= _sbgraphMinPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }

                        }

                        else
                        {
                            _sbgraphMaxPercentage = Convert.ToInt32(value);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
                else
                {
                    // A 2-byte tag accepts only the Int16 range. Values outside it store 100 as
                    // the maximum.
                    if (value < Int16.MinValue || value > Int16.MaxValue)
                    {
                        // Where iMinPercentage stores 0 for an out-of-range 2-byte entry, the
                        // maximum falls back to 100 instead.
                        value = 100;
                        _sbgraphMaxPercentage = Convert.ToInt32(value);
                       
                    }
                    else
                    {
                        ListValue.MaxPercentage = Convert.ToInt32(value);

                        // The negated test also rejects an entry equal to the minimum, the same as
                        // the 4-byte branch.
                        if (!(Convert.ToInt32(value) > Convert.ToInt32(_sbgraphMinPercentage)))
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }

                        }

                        else
                        {
                            _sbgraphMaxPercentage = Convert.ToInt32(value);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }

            }
            get
            {

                // Rounds the stored double to the nearest int using the same Convert rules as
                // iMinPercentage.
                return Convert.ToInt32(_sbgraphMaxPercentage);
            }
        }

        /// <summary>
        /// Unsigned maximum. A value at or below the minimum is rejected, and the old maximum is
        /// kept.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dscuiMaxPercentage")]
        public uint uiMaxPercentage
        {
            set
            {
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    if (value > uint.MaxValue)
                    {
                        value = 100;
                        _sbgraphMaxPercentage = value;

                    }
                    else
                    {
                        // The 4-byte branch does not update ListValue.MaxPercentage, while the
                        // 2-byte branch below updates it before its check.
                        if (Convert.ToUInt32(Math.Abs(value)) <= _sbgraphMinPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                        }

                        else
                        {
                            _sbgraphMaxPercentage = value;
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
                else
                {
                    // For 2-byte tags, values above 65535 reset the maximum to 100.
                    if (value > 65535)
                    {
                        value = 100;
                        _sbgraphMaxPercentage = value;
                    }
                    else
                    {
                        ListValue.MaxPercentage = value;
                        // Equality with the minimum is rejected, and the previous maximum is kept.
                        if (Convert.ToUInt32(Math.Abs(value)) <= _sbgraphMinPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                        }

                        else
                        {
                            _sbgraphMaxPercentage = value;
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
            }
            get
            {

                try
                {
                    // Math.Abs keeps the uint conversion from throwing on a negative stored value.
                    // Anything else that fails falls back to 100.
                    return Convert.ToUInt32(Math.Abs(_sbgraphMaxPercentage));
                }
                catch
                {
                    return Convert.ToUInt32(Math.Abs(100));
                }
            }
        }

        /// <summary>
        /// Hexadecimal maximum. Equal to the minimum is accepted here, while the integer setters
        /// reject equality.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dschMaxPercentage")]
        public string hMaxPercentage
        {
            set
            {
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                // Same lookup as the other maximum setters. The width decides whether a 4-byte or
                // a 2-byte parse and limit apply.
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    if (Convert.ToUInt32(value, 16) > uint.MaxValue)
                    {
                    }
                    else
                    {
                        // Only values below the minimum are rejected, and this 4-byte branch
                        // leaves ListValue.MaxPercentage unchanged.
                        if (Convert.ToUInt32(value, 16) < _sbgraphMinPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                        }
                        else
                        {
                            // For example, "FFFF" stores 65535 here.
                            _sbgraphMaxPercentage = Convert.ToUInt32(value, 16);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
                else
                {
                    // For 2-byte tags, hex values above 0xFFFF are ignored and the old maximum is
                    // kept.
                    if (Convert.ToInt32(value, 16) > 65535)
                    {
                    }
                    else
                    {
                        ListValue.MaxPercentage = Convert.ToInt32(value, 16);
                        if (Convert.ToInt32(value, 16) < _sbgraphMinPercentage)
                        {
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg == false)
                            {
                                MessageBox.Show(_sbgraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommonConstants.SingleBarGraphMaximumRangeMsg = true;
                            }
                        }
                        else
                        {
                            // The 2-byte branch stores the signed parse, which gives the same
                            // number as the unsigned one for values up to 0xFFFF.
                            _sbgraphMaxPercentage = Convert.ToInt32(value, 16);
                            if (CommonConstants.SingleBarGraphMaximumRangeMsg) CommonConstants.SingleBarGraphMaximumRangeMsg = false;
                        }
                    }
                }
            }
            // Unlike the hMinPercentage getter, the stored value is passed without Math.Abs.
            get
            {
                // Shows the stored maximum in hex. For example, 4095 shows as "FFF".
                return (Microsoft.VisualBasic.Conversion.Hex(_sbgraphMaxPercentage));


            }
        }

        /// <summary>
        /// Decimal digits stored through ConvertToBCD, with the same 8-digit and 4-digit limits as
        /// bMinPercentage. Unlike the other maximum setters, this one does not compare against the
        /// minimum.
        /// </summary>
        [Category("Maximum Value"), GlobalizedCategoryDescriptor("dscbMaxPercentage")]
        public string bMaxPercentage
        {
            set
            {
                int iTagIndex = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == _sbgraphPropTagAddress && SimpleList._simpleListTagName.GetValue(i).ToString() == _sbgraphPropTagName)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                // Both branches parse the text as unsigned decimal, so text that is negative or
                // not a number throws before anything is stored.
                if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 4)
                {
                    // An entry that is too long for a 4-byte tag is ignored and the old maximum is
                    // kept, while the 2-byte branch below substitutes 100.
                    if (Convert.ToUInt32(value) > 99999999)
                    {
                    }
                    else
                    {
                        _sbgraphMaxPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                }
                else
                {
                    // A 2-byte entry above 9999 stores the conversion of 100 instead.
                    if (Convert.ToUInt32(value) > 9999)
                    {
                        value = "100";
                        _sbgraphMaxPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                    else
                    {
                        _sbgraphMaxPercentage = CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16);
                    }
                }
            }
            get
            {
                // Shown in hex like bMinPercentage, so if the stored value is BCD-packed, the
                // digits read back as they were entered.
                return (Microsoft.VisualBasic.Conversion.Hex(_sbgraphMaxPercentage));
            }
        }
        #endregion

        #region Design
        /// <summary>
        /// Name of the Object Selected
        /// </summary>
        [MergableProperty(false),Description("Name of the Object Selected"),GlobalizedCategoryDescriptor("dscName"), Category("Design")]
        public string Name
        {
            // The public setter still works from code. HideShowProperties only makes the grid
            // entry read-only.
            set
            {
                _sbgraphName = value;
            }
            get
            {
                return _sbgraphName;
            }
        }

        /// <summary>
        /// Id of the Object Selected
        /// </summary>
        [GlobalizedCategoryAttribute("CatDesign")]
        [GlobalizedCategoryDescriptor("dscId"), MergableProperty(false)]
        public string Id
        {
            // Like Name, Id is shown read-only in the grid but can be set from code.
            set { _sbgraphPropId = value; }
            get { return _sbgraphPropId; }
        }

        /// <summary>
        /// Size of the Object Selected
        /// </summary>
        [MergableProperty(false)]
        [Description("Size of the Object Selected"), GlobalizedCategoryDescriptor("dscSize"), Category("Layout")]
        public Size Size
        {
            // Only one of Size and NewSize is browsable for a given product, and both read and
            // write this same field.
            set { _sbargraphPropSize = value; }
            get { return _sbargraphPropSize; }
        }

        /// <summary>
        /// Size of the Object Selected, one pixel larger than the stored size
        /// </summary>
        [MergableProperty(false)]
        [Description("Size of the Object Selected"), GlobalizedCategoryDescriptor("dscSize"), Category("Layout")]
        public Size NewSize
        {
            // NewSize is one pixel larger than the stored Size in each direction. Setting 100x50
            // stores 99x49, and a stored 99x49 reads back as 100x50.
            set { Size = new Size((value.Width - 1), value.Height - 1); }
            get { return new Size(_sbargraphPropSize.Width + 1, _sbargraphPropSize.Height + 1); }
        }
        /// <summary>
        /// TopLeft Point of the Object Selected
        /// </summary>
        [Category("Layout")]
        [Description("TopLeft Point of the Object Selected"), MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            set { _sbargraphPropTL = value; }
            get { return _sbargraphPropTL; }
        }

        /// <summary>
        /// BottomRight Point of the Object Selected
        /// </summary>
        [Category("Layout")]
        [Browsable(false)]
        [Description("BottomRight Point of the Object Selected"), GlobalizedCategoryDescriptor("dscBottomRight"), MergableProperty(false)]
        public Point BottomRight
        {
            // This class does not derive it from TopLeft and Size; it holds whatever was last set.
            set { _sbargraphPropBR = value; }
            get { return _sbargraphPropBR; }
        }
        #endregion desin

        #region Appearance
        [Category("Appearence"), GlobalizedCategoryDescriptor("dscFillPattern"),Editor(typeof(SingleBargraphPatternEditor),typeof(UITypeEditor))]
        public string FillPattern
        {
            get
            {
                // Reading also pushes this object's pattern into the static
                // SingleBargraphPatternEditor.BrushValue, which all instances share.
                SingleBargraphPatternEditor.BrushValue = _sbargraphPattern;
                return _sbargraphPattern;
            }
            set
            {
                string text = string.Empty;
                // Only the pattern codes "0" to "7" are kept. Anything else, including null,
                // becomes "0". For example, "9" is stored as "0".
                switch (Convert.ToString(value))
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                        text = Convert.ToString(value);
                        break;
                    default:
                        text = "0";
                        break;
                }
                // The static editor field is updated so that the pattern editor opens on the
                // stored pattern.
                SingleBargraphPatternEditor.BrushValue = text;
                _sbargraphPattern = text;
            }
        }

        [Category("Appearence"), GlobalizedCategoryDescriptor("dscFillPatternColor"), Editor(typeof(SingleBargraphPatternColorEditor), typeof(UITypeEditor))]
        public string FillPatternColor
        {
            get
            {
                // Works the same way as LineColor, but pushes the colour to the pattern colour
                // editor.
                SingleBargraphPatternColorEditor.ColorEditorColor = _sbgraphFillPatternColorValue;
                _sbgraphFillPatternColor = (CommonConstants.GetColorIndex(_sbgraphFillPatternColorValue)).ToString();
                return _sbgraphFillPatternColor;
            }
            set
            {
                // Resolved through the same List.GetLineColor lookup as the line and fill colours.
                // The index string is recomputed on the next get.
                Color lColor = List.GetLineColor(value);

                _sbgraphFillPatternColorValue = lColor;
                SingleBargraphPatternColorEditor.ColorEditorColor = lColor;
                _sbgraphFillPatternColor =value;
            }
        }

        /// <summary>
        /// Color-typed twin of FillPatternColor, hidden from the grid. Setting it changes the next
        /// FillPatternColor read.
        /// </summary>
        [Browsable(false)]
        public Color FillPatternColorValue
        {
            get
            {
                SingleBargraphPatternColorEditor.ColorEditorColor = _sbgraphFillPatternColorValue;
                return _sbgraphFillPatternColorValue;
            }
            set
            {
                _sbgraphFillPatternColorValue = value;
                SingleBargraphPatternColorEditor.ColorEditorColor = value;
            }
        }
        #endregion Appearance

        #region Graph Operation
        /// <summary>
        /// The text is stored as given. The min/max editors are matched against this text in
        /// HideShowProperties.
        /// </summary>
        [Category("Graph Operation"), GlobalizedCategoryDescriptor("dscDataTypes"), TypeConverter(typeof(SingleBargraphConverter)), MergableProperty(false)]
        public string DataTypes
        {
            set
            {
                // Changing the data type does not clamp the stored range here. GetDefaultMaxValue
                // runs only from the tag setters, and only for 2-byte tags.
                _sbgraphDataType = value;

            }
            get
            {

                return _sbgraphDataType;
            }
        }

        [Category("Graph Operation"), GlobalizedCategoryDescriptor("dscDirection"), TypeConverter(typeof(DirectionConverter))]
        public string Direction
        {
            set
            {
                // Stored without validation. HideShowProperties hides this entry for text-based
                // products.
                _sbdirection = value;

            }
            get
            {
                return _sbdirection;
            }
        }

        [Category("Graph Operation"), GlobalizedCategoryDescriptor("dscStyleCircular"), TypeConverter(typeof(StyleConverter))]
        public string StyleCircular
        {
            // Compared with ListValue._style[0] in ShowHideAnimationProperties to decide whether
            // the fill pattern entries are listed.
            set { _sbgraphStyle = value; }
            get { return _sbgraphStyle; }
        }
        #endregion

        #region Security

        /// <summary>
        /// Access level to show the object
        /// </summary>
        [Category("Security Properties"), Browsable(false), GlobalizedCategoryDescriptor("dscAccessLevelToShow")]
        public byte AccessLevelToShow
        {
            get { return _sbgraphPropAccessLevelToShow; }
            // The setter is private, so these security values can only be changed from inside this
            // class.
            private set { _sbgraphPropAccessLevelToShow = value; }
        }

        /// <summary>
        /// Access levle to edit the object
        /// </summary>
        [Browsable(false), Category("Security Properties"), GlobalizedCategoryDescriptor("dscAccessLevelToOperate")]
        public byte AccessLevelToOperate
        {
            get { return _sbgraphPropAccessLevelToEdit; }
            private set { _sbgraphPropAccessLevelToEdit = value; }
        }

        /// <summary>
        /// Yes if Interlock is checked else No
        /// </summary>
        [Category("Security Properties"), Browsable(false), GlobalizedCategoryDescriptor("dscInterlock"), TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            // Starts at entry 1 of the bool list, while the animation switches start at entry 0.
            get { return _sbgraphPropInterlock; }
            private set { _sbgraphPropInterlock = value; }
        }

        [Category("Security Properties"), Browsable(false), TypeConverter(typeof(SingleBargraphInterlockTagListNameConverter))]
        [GlobalizedCategoryDescriptor("dscInterlockTagName")]
        public string InterlockTagName
        {
            // Starts at entry 0 of ListValue.InterlockTagName, and the address starts at entry 0
            // of ListValue.InterlockTagAddress.
            get { return _sbgraphPropInterlockTagName; }
            private set { _sbgraphPropInterlockTagName = value; }
        }

        /// <summary>
        /// To get Tag Address of Interlock Tag
        /// </summary>
        [Category("Security Properties"), Browsable(false), TypeConverter(typeof(SingleBargraphInterlockTagListAddressConverter))]
        [GlobalizedCategoryDescriptor("dscInterlockTagAddress")]
        public string InterlockTagAddress
        {
            get { return _sbgraphPropInterlockTagAddress; }
            private set { _sbgraphPropInterlockTagAddress = value; }
        }

        /// <summary>
        /// To get/set Show Hide animations
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            // Replacing the object swaps the whole show/hide configuration. The grid lists it only
            // while ShowHideSelect is not entry 0 of the bool list.
            set { _sbgraphPropShowHide = value; }
            get { return _sbgraphPropShowHide; }

        }

        /// <summary>
        /// To get set color changing animation
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            // Listed only without IEC ladder and while ColorSelect is not entry 0. Otherwise the
            // descriptor is hidden but the object keeps its settings.
            set { _sbgraphPropColorAnimation = value; }
            get { return _sbgraphPropColorAnimation; }
        }

        /// <summary>
        /// Yes if ShowHide animation is required else No
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscShowHideSelect"), TypeConverter(typeof(BoolConverter)),RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            // RefreshProperties.All makes the grid rebuild its properties, so ShowHide appears or
            // disappears as soon as this changes.
            set { _sbgraphPropShowHideSelect = value; }
            get { return _sbgraphPropShowHideSelect; }
        }

        /// <summary>
        /// Yes if Color changing animation is required else No
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscColorSelect"), TypeConverter(typeof(BoolConverter)),RefreshProperties(RefreshProperties.All)]
        public string ColorSelect
        {
            // Its visibility also depends on the product: it is hidden when the colour table has
            // two entries, and under IEC ladder.
            set { _sbgraphPropColorSelect = value; }
            get { return _sbgraphPropColorSelect; }
        }

        /// <summary>
        /// Yes if Move animation is required else No
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscMoveAnimation"), TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string MoveAnimation
        {
            // These three are hidden from the grid and keep their initial value, entry 0 of the
            // bool list.
            private set { _sbgraphMoveAnimation = value; }
            get { return _sbgraphMoveAnimation; }
        }

        /// <summary>
        /// Yes if rotation animation is required else No
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscRotateAnimation"), TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string RotateAnimation
        {
            private set { _sbgraphPropRotateAnimation = value; }
            get { return _sbgraphPropRotateAnimation; }
        }

        /// <summary>
        /// Yes if stretch animation is required else No
        /// </summary>
        [Category("Animation"), GlobalizedCategoryDescriptor("dscStretchAnimation"), TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string StretchAnimation
        {
            private set { _sbgraphPropStretchAnimation = value; }
            get { return _sbgraphPropStretchAnimation; }
        }
        #endregion Security

        #region GraphOperation

        /// <summary>
        /// Tag address of the tag used in barchart
        /// </summary>
        [Category("Graph Operation"), GlobalizedCategoryDescriptor("dscTagAddress"), MergableProperty(false), TypeConverter(typeof(TagListAddressConverter))]
        public string TagAddress
        {
            set
            {
                // Only the first match gives the index. The second loop counts all matches so that
                // the user can be told when an address is shared by several tags.
                int iTagIndex = -1;
                int SameTagAddressCount = 0;
                // The lookup is an exact, case-sensitive string match over the static address
                // array.
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                // The typed address and the lookup index are stored first. Below, the address is
                // overwritten only when it is unknown, and _sbgraphPropTagIndex then stays -1.
                this._sbgraphPropTagAddress = value;
                _sbgraphPropTagIndex = iTagIndex;

                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        SameTagAddressCount += 1;
                    }

                }
                // The message is only informational. The first matching tag is still the one that
                // gets bound.
                if (SameTagAddressCount > 1)
                {
                    MessageBox.Show(_sbgraphPropMessage.GetString("strSameTagaddressInfo"), _sbgraphPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

                // An address that is not in the list falls back to entry 0 for both the address
                // and the name, so the tag list must not be empty.
                if (iTagIndex == -1)
                {
                    _sbgraphPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _sbgraphPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    // Only 2-byte tags have their range clamped. For 4-byte tags the current
                    // min/max are kept.
                    if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 2) GetDefaultMaxValue();
                    // The name comes from the same index as the address, so the pair always
                    // describes one tag in the arrays.
                    _sbgraphPropTagName = SimpleList._simpleListTagName.GetValue(iTagIndex).ToString();
                }
            }
            get
            {
                return _sbgraphPropTagAddress;
            }
        }

        /// <summary>
        /// Tag Name of the tag used in barchart
        /// </summary>
        [Category("Graph Operation"), GlobalizedCategoryDescriptor("dscTagName"), MergableProperty(false),Editor(typeof(SingleBargraphTagListNameEditor),typeof(UITypeEditor))]
        
        public string TagName
        {
            // Selects the tag by name. An unknown name falls back to entry 0, and TagIndex becomes
            // -1.
            set
            {
                int iTagIndex = -1;
                // Name lookup is exact and case-sensitive, and the first match wins when names
                // repeat.
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        iTagIndex = i;
                        break;
                    }
                }
                _sbgraphPropTagIndex = iTagIndex;

                if (iTagIndex == -1)
                {
                    _sbgraphPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _sbgraphPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    // A known 2-byte tag clamps the range, using the current data type, before its
                    // address and name are stored.
                    if (SimpleList._simpleListTagStruct[iTagIndex]._NoOfBytes == 2) GetDefaultMaxValue();
                    _sbgraphPropTagAddress = SimpleList._simpleListTagAddress.GetValue(iTagIndex).ToString();
                    _sbgraphPropTagName = value;
                }
                // SelTagName is static and holds the name that was actually stored, which may be
                // the fallback.
                SelTagName = _sbgraphPropTagName;
            }
            get
            {
                return _sbgraphPropTagName;
            }
        }

        /// <summary>
        /// The index refers to the static tag arrays as they were when the tag was chosen. It may
        /// be -1.
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            // Read-only to callers. Only TagAddress and TagName change it.
            get
            {
                return _sbgraphPropTagIndex;
            }
        }
        #endregion GraphOperation

        #region AnimationCategory
        /// <summary>
        /// Yes if Color changing animation is required else No
        /// </summary>
        [GlobalizedCategoryDescriptor("IECColorSelect"), TypeConverter(typeof(BoolConverter)),RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public string IECColorSelect
        {
            // Shown only under IEC ladder, where it replaces ColorSelect. RefreshProperties.All
            // makes the grid query again, so IECColorAnimation follows the switch at once.
            set { _singlebargraphPropIECColorSelect = value; }
            get { return _singlebargraphPropIECColorSelect; }
        }



        /// <summary>
        /// To get set color changing animation
        /// </summary>
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            // Listed only under IEC ladder while IECColorSelect is not entry 0 of the bool list.
            set { _singlebargraphPropIECColorAnimation = value; }
            get { return _singlebargraphPropIECColorAnimation; }
        }
        #endregion

        /// <summary>
        /// Replaces the shared static tag arrays for every bar graph and animation editor. The
        /// name, address and struct arrays stay index-aligned, and the per-tag setters rely on that
        /// order.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pBarGraphTagBrowserList, ArrayList pTagBrowserList)
        {
            // The IEC colour animation list is built from the full tag list, before it is filtered
            // below.
            if(CommonConstants.g_Support_IEC_Ladder) UpdateIECColorAnimTagBrowserList(pTagBrowserList);

            #region handling_IEC_Tags

            // Filtering builds a new list. The caller's pBarGraphTagBrowserList is not modified;
            // only the local parameter is pointed at the filtered copy.
            ArrayList AlIECTags = new ArrayList();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < pBarGraphTagBrowserList.Count; i++)
                {

                    // Under IEC ladder, a tag stays in the list if its type is supported or if it
                    // belongs to a PLC, meaning its PLC code is not 0.
                    if (IsStratonDataTypeSupported(((CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._StratonDataType) || ((CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._PLCCode != 0)
                    {
                        AlIECTags.Add(pBarGraphTagBrowserList[i]);
                    }
                }
                pBarGraphTagBrowserList = AlIECTags;
            }


            #endregion handling_IEC_Tags

            // The three SimpleList arrays and ListValue._sbgraphListTagList are sized from the
            // filtered list and filled at matching indexes, so entry i of each describes the same
            // tag.
            SimpleList._simpleListTagName = new string[pBarGraphTagBrowserList.Count];
            SimpleList._simpleListTagAddress = new string[pBarGraphTagBrowserList.Count];
            // ListValue._sbgraphTagBrowserList, and RegTagList below, keep a reference to the
            // filtered list itself rather than a copy.
            ListValue._sbgraphTagBrowserList = pBarGraphTagBrowserList;
            ListValue._sbgraphListTagList = new string[pBarGraphTagBrowserList.Count];
            SimpleList._simpleListTagStruct = new CommonConstants.Prizm3TagStructure[pBarGraphTagBrowserList.Count];
            for (int i = 0; i < pBarGraphTagBrowserList.Count; i++)
            {
                // The same address text is written to ListValue._sbgraphListTagList and
                // SimpleList._simpleListTagAddress.
                ListValue._sbgraphListTagList[i] = ((CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._TagAddress.ToString();
                SimpleList._simpleListTagName[i] = ((CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._TagName;
                SimpleList._simpleListTagAddress[i] = ((CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._TagAddress.ToString();

                SimpleList._simpleListTagStruct[i] = (CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i];
            }

            RegTagList = pBarGraphTagBrowserList;
            // A new ArrayList is built from the name array, so later changes to one do not show in
            // the other.
            RegTagNamesList = new ArrayList(SimpleList._simpleListTagName);
            if(CommonConstants.g_Support_IEC_Ladder)
            {
                // Under IEC ladder the animation list is filtered separately, and entries show
                // only the tag name.
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
            }
            // Sized from the animation list, which can differ in length from the filtered bar
            // graph list.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            // Under IEC ladder this array keeps null entries, because the show/hide names come
            // from AnimationList._animListTagList instead.
            string[] showHideAnimationTagNames = new string[pTagBrowserList.Count];
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                if(CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName .ToString();
                }
                else
                {
                    // Outside IEC ladder each animation entry reads "address( name )", while the
                    // show/hide name list holds plain names.
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString() + " )";
                    showHideAnimationTagNames[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
                
            }
           
            // ShowHideAnimation gets a copy of the animation tag list. Its name list is the plain
            // names outside IEC ladder, and under IEC ladder it is the same name strings as
            // AnimationList._animListTagList.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            if (CommonConstants.g_Support_IEC_Ladder) ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(showHideAnimationTagNames);
        }

        /// <summary>
        /// Returns true only for the IEC types listed here. Every other type, including null,
        /// returns false.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            bool blnIsStratonDataTypeSupported = false;
            // The match is exact and case-sensitive, so "int" returns false. Each listed case
            // breaks to the true assignment below, and only default returns early.
            switch (DataType)
            {
                case "SINT":
                    break;
                case "USINT":
                    break;
                case "BYTE":
                    break;
                case "INT":
                    break;
                case "UINT":
                    break;
                case "WORD":
                    break;
                case "DWORD":
                    break;
                case "DINT":
                    break;
                case "UDINT":
                    break;
                case "REAL":
                    break;
                case "TIME":
                    break;
                default:
                    return blnIsStratonDataTypeSupported;

            }
            blnIsStratonDataTypeSupported = true;
            return blnIsStratonDataTypeSupported;
        }

        #region ICustomTypeDescriptor implementation

        /// <summary>
        /// Passing true for noCustomTypeDesc makes TypeDescriptor reflect on the type instead of
        /// calling back into this ICustomTypeDescriptor, which would recurse.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Events are not filtered. Only the property list is customised.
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
            // All property descriptors act on this object itself.
            return this;
        }

        /// <summary>
        /// Class-level attributes such as DefaultPropertyAttribute are returned as reflected.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Property call to hide show the properties
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Both GetProperties overloads go through HideShowProperties, so the grid always sees
            // the filtered set.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// HideShowProperties caches on its first call, so whichever overload the grid calls first
        /// decides the cached descriptors.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }


        public object GetEditor(Type editorBaseType)
        {
            // Editors are resolved from the reflected type, and per-property editors come from the
            // Editor attributes on each property.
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
}

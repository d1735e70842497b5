/*
 * Holds the design-time settings of a multiple bar graph and supplies them to a property grid
 * through ICustomTypeDescriptor. Both GetProperties overloads pass the reflected descriptors to
 * HideShowProperties, which caches them once and then rebuilds Browsable and ReadOnly attributes
 * from the current Axis, AxisLabel, ShowLabel, DisplayDivisions, ShowHideSelect and DataTypes
 * values and from product checks. The typed i, f, ui, h and b properties check limits, display
 * ranges and the simulated bar value against the byte size of the selected tag, found in the
 * static SimpleList arrays. UpdateTagBrowserList rebuilds those arrays, so it has to run before
 * the tag-dependent setters are used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Resources;
using ClassList;
using ComponentList;
namespace ScreenInformation
{
    /// <summary>
    /// Implements ICustomTypeDescriptor so the property grid receives its property list through
    /// HideShowProperties, which hides or shows entries based on the current settings.
    /// </summary>
    [DefaultProperty("Appearance")]
    public class MultiBarGraph : ICustomTypeDescriptor
    {
        #region Private Vriables

        /// <summary>
        /// These tag range limits are static, so every MultiBarGraph instance reads and writes the
        /// same values. Setting a maximum on one graph changes it for all of them.
        /// </summary>
        private static double _mbargraphdeMaxTagValue = 100;
        /// <summary>
        /// Read back by iMaxTagValue, compared against in iMinTagValue, and used by IBarValue as
        /// the cap for the simulated value, so the INT view has its own maximum separate from the
        /// REAL one above.
        /// </summary>
        private static double _mbargraphdeIntMaxTagValue = 100;
        /// <summary>
        /// Holds the HEX maximum as a plain number. hMaxTagValue shows it as hex text, hMinTagValue
        /// compares against it, and HBarValue reaches it through that hex text when capping the
        /// simulated value.
        /// </summary>
        private static double _mbargraphdeHexMaxTagValue = 100;
        /// <summary>
        /// Holds the BCD maximum as the base-16 value of the typed digits, so Conversion.Hex in the
        /// bMaxTagValue getter gives the same digits back. BCDBarValue caps the simulated value at
        /// it.
        /// </summary>
        private static double _mbargraphdeBCDMaxTagValue = 100;
        /// <summary>
        /// Maximum behind uiMaxTagValue. uiMinTagValue rejects a minimum at or above it, and
        /// UIBarValue caps the simulated value at it.
        /// </summary>
        private static double _mbargraphdeUIMaxTagValue = 100;
        /// <summary>
        /// Static and shared across instances. The TagName setter overwrites it with the byte size
        /// of the last tag picked by name.
        /// </summary>
        private static int _bargraphNoOfBytesOfTag = 2;
        /// <summary>
        /// Position of the current tag in the SimpleList arrays. Only the TagAddress and TagName
        /// setters write it, and TagIndex exposes it. The typed setters below do not read it; each
        /// one searches the arrays again by address and name.
        /// </summary>
        private int _mbargraphTagIndex = 0;

        /// <summary>
        /// Number of bars. NoofBars keeps it within 1..4 when assigned, but it starts at 0 because
        /// the constructor does not set it.
        /// </summary>
        private int _mbargraphNoofBar;
        /// <summary>
        /// Gap and width each start at 0 and are clamped against each other by their setters, so
        /// the order in which the two are assigned changes the stored result.
        /// </summary>
        private int _mbargraphGap;
        private int _mbargraphWidth;

        /// <summary>
        /// Stored size. NewSize reports and accepts it with one added to each dimension, and only
        /// one of the two is browsable depending on the product check in HideShowProperties.
        /// </summary>
        private Size _mbargraphPropSize;
        /// <summary>
        /// Top-left and bottom-right corners are stored exactly as given by their setters.
        /// BottomRight is not browsable, so only code changes it.
        /// </summary>
        private Point _mbargraphPropTL;
        private Point _mbargraphPropBR;

        /// <summary>
        /// Colour index strings. Every string getter rebuilds its string from the matching Color
        /// field below, so these fields only cache the last computed or assigned string.
        /// </summary>
        private string _mbargraphFillColorIndex;
        private string _mbargraphBarLineColorIndex;
        private string _mbargraphLabelColor;
        private string _mbargraphLabelFontColor;
        private string _mbargraphBackColor;
        private string _mbargraphAxisColor;
        private string _mbargraphLableXColor;
        private string _mbargraphBarLableBackColor;

        /// <summary>
        /// Graph name. XaxisText falls back to it when no X axis text is set, and
        /// HideShowProperties shows Name read-only.
        /// </summary>
        private string _mbargraphName;
        /// <summary>
        /// Id string. Its setter is public, but the grid shows it read-only through
        /// HideShowProperties.
        /// </summary>
        private string _mbgraphPropId;
        /// <summary>
        /// Color values behind the string colour properties. The string setters fill both the
        /// string and the Color, while the Browsable(false) Value properties change only the Color.
        /// </summary>
        private Color _mbargraphFillColorIndexValue;
        private Color _mbargraphBarLineColorIndexValue;
        private Color _mbargraphLabelColorValue;
        private Color _mbargraphLabelFontColorValue;
        private Color _mbargraphBackColorValue;
        private Color _mbargraphAxisColorValue;
        private Color _mbargraphLableXColorValue;
        private Color _mbargraphBarLableBackColorValue;
        /// <summary>
        /// Label text. LabelText reads its Length, so it must hold a string before the first read.
        /// </summary>
        private string _mbargrahLabelText;
        /// <summary>
        /// Selected bar name. The Bar setter ignores an empty string, so once set it never becomes
        /// empty through the property.
        /// </summary>
        private string _mbargraphbarname;

        /// <summary>
        /// Flag strings compared with entries of List._listOfBoolValues. DisplayDivisions decides
        /// whether DivisionsProperties is shown. DisplayRange is only stored.
        /// </summary>
        private string _mbargraphDisplayRange;
        private string _mbargraphDisplayDivisions;
        /// <summary>
        /// Object that holds the current minimum and maximum display range. Every display range
        /// setter validates against it first, writes it, and then mirrors the value into the
        /// doubles below.
        /// </summary>
        private DisplayRange _mbargraphDisplayRangeProperties;
        /// <summary>
        /// Major and minor divisions object. The constructor creates it with this graph as owner,
        /// and the DivisionsProperties setter replaces it whole.
        /// </summary>
        private Divisions _mbargraphDivisions;

        /// <summary>
        /// Doubles read by all typed display range getters, so the int, float, ulong, hex and BCD
        /// views all show the same stored number in their own format.
        /// </summary>
        private double _mbargraphdMaxDispalyRange;
        private double _mbargraphdMinDisplayRange;

        /// <summary>
        /// Flag strings tested by ShowHideShowLabelProperties and ShowHideAxisProperties to decide
        /// which child properties appear in the grid.
        /// </summary>
        private string _mbargraphShowLabel;
        private string _mbargraphLabelposition;
        private string _mbargraphAxis;
        /// <summary>
        /// Starts as an empty string, so the first XaxisText read takes the fallback path and
        /// returns the graph name.
        /// </summary>
        private string _mbargraphXaxisText = "";

        /// <summary>
        /// Minimum tag value as a float. Every typed maximum setter compares a new maximum against
        /// this one value before storing it.
        /// </summary>
        private float _mbargraphMinTagValue;
        /// <summary>
        /// AxisLabel flag string. ShowHideAxisLabelProperties shows the three axis label entries
        /// whenever it differs from the False entry of the bool list.
        /// </summary>
        private string _mbargraphAxisLabel;
        private string _mbargraphAxisLabelText;
        private string _mbargraphAxisLabelBgColor;
        private string _mbargraphAxisLabelTextColor;


        private Color _mbargraphAxisLabelBgColorValue;
        private Color _mbargraphAxisLabelTextColorValue;

        /// <summary>
        /// X axis text check flag. Its setter stores it as given, and nothing in this class reads
        /// it to change what is shown.
        /// </summary>
        private string _mbargraphXaxisTextChk;

        /// <summary>
        /// Label font. The BargraphLabelFont getter reads its Size, so a font must be assigned
        /// before the first read; the setter never stores null.
        /// </summary>
        private Font _mbargraphLabelFont; 

        /// <summary>
        /// Cache of the reflected descriptors, wrapped for culture when needed. GetShowHideIndex
        /// searches it by name, and its positions line up one-for-one with _mbargraphPropProps.
        /// </summary>
        private System.ComponentModel.PropertyDescriptorCollection _mbargraphPropGlobalizedProps;

        /// <summary>
        /// Resource lookup keyed on this type. Every rejected entry reads its message text here, by
        /// the key given at the call.
        /// </summary>
        private ResourceManager _mbargraphPropMessage = new ResourceManager(typeof(MultiBarGraph));

        /// <summary>
        /// Simulated bar value, kept in one float. Every typed bar value property reads and writes
        /// it, and each typed maximum setter lowers it when it is above the new maximum.
        /// </summary>
        private float _mbargraphFPropSimulation;


        #endregion


        #region Property Variables

        /// <summary>
        /// Style string. The Style setter compares it with BarList._style entries to decide whether
        /// width and gap are reset or limited.
        /// </summary>
        private string _mbargraphStyle;

        /// <summary>
        /// Field initialisers read element 0 of the shared lists, so those lists must hold at least
        /// one entry before the first instance is created.
        /// </summary>
        private string _mbgraphButtonsTagList = BarList._mbgraphListTagList[0];

        /// <summary>
        /// The initial data type is entry 0 of BarList._DataType, so ShowHideDataTypeProperties
        /// shows that type's variants until another type is picked.
        /// </summary>
        private string _mbgraphDataType = BarList._DataType[0];
        private string _mbargraphLabelLanguage = List._listofLanguages[0];
        /// <summary>
        /// Border and Interlock default to entry 1 of the bool list, while ShowHideSelect and the
        /// animation flags default to entry 0.
        /// </summary>
        private string _mbargraphBorder = List._listOfBoolValues[1];
        /// <summary>
        /// Animation settings object exposed by ShowHide. Each graph gets its own instance from
        /// this initialiser, and ShowHideAnimationProperties hides it while ShowHideSelect equals
        /// the False entry.
        /// </summary>
        private ShowHideAnimation _mbargraphPropShowHide = new ShowHideAnimation();
        private string _mbargraphPropShowHideSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Initial tag address and name, both taken from entry 0. The typed setters find a tag only
        /// by matching both together, so the two must stay a pair from the same entry.
        /// </summary>
        private string _mbargraphPropTagAddress = SimpleList._simpleListTagAddress[0];
        private string _mbargraphPropTagName = SimpleList._simpleListTagName[0];
        /// <summary>
        /// Override array. It is null until the first listed property is met, then kept for the
        /// life of the object, so attributes written in one pass remain until a later pass rewrites
        /// that position.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor[] _mbargraphPropProps = null;
        //Bug: 15010
        private string _mbargraphLastCulture = "";
        //
        // PropertyDescriptors
        //

        private byte _mbargraphAccessLevelToShow = 0;
        private byte _mbargraphAccessLevelToEdit = 0;
        private string _mbargraphInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// Interlock defaults come from entry 0 of the BarList interlock lists, so those lists must
        /// also be non-empty before the first instance is created.
        /// </summary>
        private string _mbargraphInterlockTagName = BarList.InterlockTagName[0];
        private string _mbargraphInterlockTagAddress = BarList.InterlockTagAddress[0];

        /// <summary>
        /// Animation flags that are not browsable and have private setters. They keep entry 0 of
        /// the bool list.
        /// </summary>
        private string _mbargraphMoveAnimation = List._listOfBoolValues[0];
        private string _mbargraphPropRotateAnimation = List._listOfBoolValues[0];
        private string _mbargraphPropStretchAnimation = List._listOfBoolValues[0];

        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public MultiBarGraph()
        {
            // Both helper objects receive this graph as their owner.
            _mbargraphDivisions = new Divisions(this);
            // Must exist before any display range setter runs, because each of those setters reads
            // or writes this object's minimum and maximum.
            _mbargraphDisplayRangeProperties = new DisplayRange(this);
            // The simulated bar value starts at 100, which equals the default maximum tag values,
            // so the initial bar is within range.
            _mbargraphFPropSimulation = 100;
            
        }
        #endregion Constructor

        /// <summary>
        /// Hide Properties
        /// </summary>
        /// <param name="pBaseProps"></param>
        /// <returns></returns>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The descriptor cache is built only once per instance. After that, only the
            // visibility overrides below are recomputed on each call.
            if (_mbargraphPropGlobalizedProps == null)
            {
                // A collection created from null starts empty and is not read-only, so Add can
                // fill it in the loop below.
                _mbargraphPropGlobalizedProps = new System.ComponentModel.PropertyDescriptorCollection(null);
                // The base descriptors come from TypeDescriptor called with noCustomTypeDesc set,
                // so their names are the public property names of this class, which every
                // GetShowHideIndex call below relies on.
                foreach (System.ComponentModel.PropertyDescriptor oProperty_loopVariable in pBaseProps)
                {
                    // Each base descriptor is wrapped in a GlobalizedPropertyDescriptor only when
                    // the last recorded culture differs from the current UI culture. Otherwise the
                    // base descriptor is used as it is.
                    if (_mbargraphLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _mbargraphPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProperty_loopVariable, _mbargraphLastCulture));
                    else
                        _mbargraphPropGlobalizedProps.Add(oProperty_loopVariable);
                }
            }
            // Each pass rewrites entries in _mbargraphPropProps by position. The array is a
            // straight copy of _mbargraphPropGlobalizedProps, so index i refers to the same
            // property in both collections.
            for (int i = 0; i < _mbargraphPropGlobalizedProps.Count; i++)
            {
                //BarGraph
                if ((_mbargraphPropGlobalizedProps[i].Name == "ShowHideSelect" || _mbargraphPropGlobalizedProps[i].Name == "Axis" || _mbargraphPropGlobalizedProps[i].Name == "AxisLabel" || _mbargraphPropGlobalizedProps[i].Name == "DisplayRange" || _mbargraphPropGlobalizedProps[i].Name == "DisplayDivisions" || _mbargraphPropGlobalizedProps[i].Name == "ShowLabel" || _mbargraphPropGlobalizedProps[i].Name == "Name" || _mbargraphPropGlobalizedProps[i].Name == "Id" || _mbargraphPropGlobalizedProps[i].Name == "BarWidth" || _mbargraphPropGlobalizedProps[i].Name == "BarGapWidth" || _mbargraphPropGlobalizedProps[i].Name == "AxisLabelBackgroundColor" || _mbargraphPropGlobalizedProps[i].Name == "AxisLabelText" || _mbargraphPropGlobalizedProps[i].Name == "AxisLabelTextColor"))
                {
                    // The overridable copy is created lazily, on the first listed property found.
                    // Until then the cached collection is returned unchanged.
                    if (_mbargraphPropProps == null)
                    {
                        // The array has the same length as the cache and is filled by position, so
                        // an index from GetShowHideIndex addresses the same property in both.
                        _mbargraphPropProps = new PropertyDescriptor[_mbargraphPropGlobalizedProps.Count];
                        _mbargraphPropGlobalizedProps.CopyTo(_mbargraphPropProps, 0);
                    }

                    // ShowHideSelect decides whether the ShowHide object appears. Its
                    // RefreshProperties attribute makes the grid call back here after each change.
                    if ((_mbargraphPropGlobalizedProps[i].Name == "ShowHideSelect"))
                    {
                        ShowHideAnimationProperties();
                    }

                    // For Axis, either the whole Axis entry is hidden on that product family, or
                    // the helper sets its children from the current Axis value.
                    if ((_mbargraphPropGlobalizedProps[i].Name == "Axis"))
                    {
                        // On this product family the axis and its label are always hidden,
                        // whatever the Axis setting is.
                        if (CommonConstants.Is4030MTHorizontalProduct(CommonConstants.ProductDataInfo.iProductID))
                        {
                            // GetShowHideIndex returns the first position with this name, which
                            // here is the same position as i.
                            int index = GetShowHideIndex("Axis");
                            // CreateProperty builds a new descriptor from the cached one with
                            // these attributes added. The cached descriptor is left as it was, so
                            // every pass starts again from the original attributes instead of
                            // stacking overrides.
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }
                        else
                        {
                            // ShowHideAxisProperties also runs the axis label and divisions
                            // helpers when the axis is on, so one Axis change updates three levels
                            // of entries.
                            ShowHideAxisProperties();
                        }
                    }

                    // The AxisLabel entry is handled on its own as well. Since both this branch
                    // and ShowHideAxisProperties write the three axis label entries, the helper
                    // that runs last in the loop decides them.
                    if ((_mbargraphPropGlobalizedProps[i].Name == "AxisLabel"))
                    {
                        if (CommonConstants.Is4030MTHorizontalProduct(CommonConstants.ProductDataInfo.iProductID))
                        {
                            int index = GetShowHideIndex("AxisLabel");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }
                        else
                        {
                            ShowHideAxisLabelProperties();
                        }
                    }

                    // The axis label colour and text are also forced hidden on this product
                    // family. This overrides whatever ShowHideAxisProperties set earlier in the
                    // loop.
                    if (CommonConstants.Is4030MTHorizontalProduct(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if ((_mbargraphPropGlobalizedProps[i].Name == "AxisLabelBackgroundColor"))
                        {
                            int index = GetShowHideIndex("AxisLabelBackgroundColor");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                        }

                        if ((_mbargraphPropGlobalizedProps[i].Name == "AxisLabelText"))
                        {
                            int index = GetShowHideIndex("AxisLabelText");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }

                        if ((_mbargraphPropGlobalizedProps[i].Name == "AxisLabelTextColor"))
                        {
                            int index = GetShowHideIndex("AxisLabelTextColor");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }
                    }

                    // If this property is ShowLabel
                    if ((_mbargraphPropGlobalizedProps[i].Name == "ShowLabel"))
                    {
                        // ShowLabel controls the five label entries. The helper re-creates each
                        // one as shown or hidden on every pass.
                        ShowHideShowLabelProperties();
                    }

                    // If this property is Name, make it read-only
                    if ((_mbargraphPropGlobalizedProps[i].Name == "Name"))
                    {
                        // Name stays visible but read-only in the grid, and the designer does not
                        // serialize it.
                        int index = GetShowHideIndex("Name");
                        _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new ReadOnlyAttribute(true),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                    }
                    //IEC Shows
                    if ((_mbargraphPropGlobalizedProps[i].Name == "Id"))
                    {
                        // Id is read-only in the grid in the same way as Name, and it also
                        // triggers the TagAddress check just below.
                        int index = GetShowHideIndex("Id");
                        _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new ReadOnlyAttribute(true),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                    }
                    // With IEC ladder support, TagAddress is hidden. The check is tied to the Id
                    // entry only so that it runs once per pass.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if ((_mbargraphPropGlobalizedProps[i].Name == "Id"))
                        {
                            // This hides TagAddress even though that name is not in the list
                            // checked at the top of the loop.
                            int index = GetShowHideIndex("TagAddress");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }
                    }
                    // Bar width and gap stay editable but are not serialized by the designer.
                    if ((_mbargraphPropGlobalizedProps[i].Name == "BarWidth"))
                    {
                        // ReadOnlyAttribute(false) keeps the entry editable. The re-created
                        // descriptor only adds the hidden serialization setting.
                        int index = GetShowHideIndex("BarWidth");
                        _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new ReadOnlyAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                    }

                    if ((_mbargraphPropGlobalizedProps[i].Name == "BarGapWidth"))
                    {
                        int index = GetShowHideIndex("BarGapWidth");
                        _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new ReadOnlyAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                    }
                }

                // DataTypes is handled outside the list above because it picks which typed min,
                // max and simulation properties are shown.
                if ((_mbargraphPropGlobalizedProps[i].Name == "DataTypes"))
                {
                    // i is passed so the helper can read the current DataTypes value through the
                    // cached descriptor at that position.
                    ShowHideDataTypeProperties(i);

                }

                //BUg id:20003,20058,20189
                if (_mbargraphPropProps != null)
                {
                    // Only one of Size and NewSize is ever browsable. FP3035-class products hide
                    // Size, and all others hide NewSize.
                    if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        // This block writes into the override array, which is why it sits inside
                        // the null check above.
                        if ((_mbargraphPropGlobalizedProps[i].Name == "Size"))
                        {
                            int index = GetShowHideIndex("Size");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }
                    }
                    else
                    {
                        if ((_mbargraphPropGlobalizedProps[i].Name == "NewSize"))
                        {
                            int index = GetShowHideIndex("NewSize");
                            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                        }
                    }
                }


            }

            //Bug: 15010
            _mbargraphLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // If no listed property was found, the cached collection is returned without any
            // overrides.
            if ((_mbargraphPropProps == null))
                return (_mbargraphPropGlobalizedProps);
            else
                return (new PropertyDescriptorCollection(_mbargraphPropProps));

        }

        //Show Hide ADV animation values 
        private void ShowHideAnimationProperties()
        {

            int index = 0;
            System.Attribute[] attributes;
            // Comparison is by the display string in List._listOfBoolValues, not by a bool value.
            if ((ShowHideSelect == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.False)]))
            {
                // The entry is re-created on every pass even when ShowHideSelect has not changed,
                // because the array still holds whatever the previous pass wrote.
                index = GetShowHideIndex("ShowHide");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(false),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
            }
            else
            {
                // The explicit Browsable(true) copy undoes a hidden copy left in the array by an
                // earlier pass. Without it, ShowHide would stay hidden after ShowHideSelect is
                // turned back on.
                index = GetShowHideIndex("ShowHide");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
new BrowsableAttribute(true),
new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
            }


        }
        //shows Hide Axis Properties
        private void ShowHideAxisProperties()
        {
            int index = 0;
            System.Attribute[] attributes;
            // Axis is compared with the False entry of the bool list. Any other string, including
            // one not in the list, counts as on.
            if ((Axis == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.False)]))
            {
                // With the axis off, the axis colour, axis label, divisions, display range and all
                // three axis label entries are hidden together.
                index = GetShowHideIndex("AxisColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabel");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("DisplayDivisions");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("DisplayRange");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelTextColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelBackgroundColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelText");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                // DivisionsProperties is hidden directly here, because
                // ShowHideDisplayDivisionsProperties is not called in this branch.
                index = GetShowHideIndex("DivisionsProperties");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            }
            else
            {

                // Only the four direct children are forced visible. The label text, the label
                // colours and DivisionsProperties are left to the two helpers called below.
                index = GetShowHideIndex("AxisColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabel");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("DisplayDivisions");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("DisplayRange");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


                // These calls must come after the parent entries are made visible, because they
                // decide visibility of the children under those parents.
                ShowHideAxisLabelProperties();
                ShowHideDisplayDivisionsProperties();

            }
        }

        //shows Hide Axis Label Properities
        private void ShowHideAxisLabelProperties()
        {
            int index = 0;
            System.Attribute[] attributes;
            // Any AxisLabel value other than the False entry shows the three entries, so an
            // unrecognised string counts as on.
            if ((AxisLabel == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.False)]))
            {
                index = GetShowHideIndex("AxisLabelTextColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelBackgroundColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelText");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
            }
            else
            {
                index = GetShowHideIndex("AxisLabelTextColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelBackgroundColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("AxisLabelText");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


            }
        }

        /// <summary>
        /// Hides every per-type variant first and then re-shows only the variants for the selected
        /// data type. Without the hide pass, variants for a previously chosen type would stay
        /// visible. pIndex must be the position of DataTypes in the cached collection.
        /// </summary>
        private void ShowHideDataTypeProperties(int pIndex)
        {
            int index;
            // This result is overwritten on the next line.
            index = GetShowHideIndex("DisplayRange");
            //DateTypes
            index = GetShowHideIndex("iMaxTagValue");
            // If DataTypes holds a string equal to none of the five type entries, every variant
            // hidden in this first part stays hidden, and the grid shows no typed limit at all.
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("iMinTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("fMaxTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("fMinTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("hMaxTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("hMinTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("uiMaxTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("uiMinTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("bMaxTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("bMinTagValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            // Display range variants are hidden here whatever the axis setting is. Only the branch
            // for the chosen type can show them again, and only while Axis equals the True entry.
            index = GetShowHideIndex("iMinimumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("uiMinimumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


            index = GetShowHideIndex("hMinimumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("fMinimumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("bMinimumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


            index = GetShowHideIndex("iMaximumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("uiMaximumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


            index = GetShowHideIndex("hMaximumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("fMaximumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("bMaximumDisplayRange");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


            // All five bar value entries edit the same simulated float, so whichever one is shown
            // changes the same number.
            index = GetShowHideIndex("IBarValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("UIBarValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("HBarValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("BCDBarValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            index = GetShowHideIndex("FBarValue");
            _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});



            // The selected type is compared by its display string from BarList._DataType. The
            // branches are DWORD→i*, REAL→f*, HEX→h*, WORD→ui*, BCD→b*.
            if (((string)_mbargraphPropGlobalizedProps[pIndex].GetValue(this) == (string)(BarList._DataType.GetValue(System.Convert.ToByte(ClassList.DataType.DWORD)))))
            {
                // The maximum, minimum and bar value for the chosen type are always shown,
                // whatever the axis setting is.
                index = GetShowHideIndex("iMaxTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("iMinTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("IBarValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});


                // Display range fields for the type are shown only while the axis is on.
                if (Axis == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.True)])
                {
                    // The typed display range fields depend on Axis alone. The DisplayRange flag
                    // is not consulted here.
                    index = GetShowHideIndex("iMinimumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("iMaximumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

            }
            else if (((string)_mbargraphPropGlobalizedProps[pIndex].GetValue(this) == (string)(BarList._DataType.GetValue(System.Convert.ToByte(ClassList.DataType.REAL)))))
            {
                // Same pattern for REAL: limits and FBarValue first, and the display range pair
                // only while the axis is on.
                index = GetShowHideIndex("fMaxTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("fMinTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("FBarValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                if (Axis == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.True)])
                {
                    index = GetShowHideIndex("fMinimumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("fMaximumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

            }
            else if (((string)_mbargraphPropGlobalizedProps[pIndex].GetValue(this) == (string)(BarList._DataType.GetValue(System.Convert.ToByte(ClassList.DataType.HEX)))))
            {
                // HEX selections show the string properties that parse and format base-16 text.
                index = GetShowHideIndex("hMaxTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("hMinTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("HBarValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                if (Axis == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.True)])
                {

                    index = GetShowHideIndex("hMinimumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("hMaximumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

            }
            else if (((string)_mbargraphPropGlobalizedProps[pIndex].GetValue(this) == (string)(BarList._DataType.GetValue(System.Convert.ToByte(ClassList.DataType.WORD)))))
            {
                // WORD selections show the ulong and uint properties, whose getters return
                // absolute values.
                index = GetShowHideIndex("uiMaxTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("uiMinTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("UIBarValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                if (Axis == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.True)])
                {
                    index = GetShowHideIndex("uiMinimumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("uiMaximumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

            }
            else if (((string)_mbargraphPropGlobalizedProps[pIndex].GetValue(this) == (string)(BarList._DataType.GetValue(System.Convert.ToByte(ClassList.DataType.BCD)))))
            {
                // BCD selections show the string properties whose typed digits are parsed as base
                // 16.
                index = GetShowHideIndex("bMaxTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("bMinTagValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("BCDBarValue");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                if (Axis == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.True)])
                {
                    index = GetShowHideIndex("bMinimumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("bMaximumDisplayRange");
                    _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

            }
        }

        //Show Hide DisplayDivisions Properities
        private void ShowHideDisplayDivisionsProperties()
        {
            int index = 0;
            System.Attribute[] attributes;
            // Any DisplayDivisions value other than the False entry shows DivisionsProperties.
            if ((DisplayDivisions == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.False)]))
            {
                index = GetShowHideIndex("DivisionsProperties");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
            }
            else
            {
                // This helper is called only from the axis-on branch of ShowHideAxisProperties, so
                // DivisionsProperties is shown only while Axis is on.
                index = GetShowHideIndex("DivisionsProperties");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
            }
        }

        //shows Hide ShowLable Properities
        private void ShowHideShowLabelProperties()
        {
            int index = 0;
            System.Attribute[] attributes;
            // The five label entries are hidden together when ShowLabel equals the False entry,
            // and shown together otherwise.
            if ((ShowLabel == List._listOfBoolValues[System.Convert.ToByte(ClassList.BoolValues.False)]))
            {
                index = GetShowHideIndex("BargraphLabelFont");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelPosition");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelText");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelFontColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(false),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            }
            else
            {
                index = GetShowHideIndex("BargraphLabelFont");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelPosition");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelText");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("LabelFontColor");
                _mbargraphPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _mbargraphPropGlobalizedProps[index], new System.Attribute[] {
    new BrowsableAttribute(true),
    new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

            }
        }

        /// <summary>
        /// Get the Index of the Property to Hide/show
        /// </summary>
        /// <param name="pPropertyName"></param>
        /// <returns></returns>
        private int GetShowHideIndex(string pPropertyName)
        {

            // Linear search over the cache by exact, case-sensitive name; the first match wins.
            int ipropertyIndex = 0;
            for (ipropertyIndex = 0; ipropertyIndex < _mbargraphPropGlobalizedProps.Count; ipropertyIndex++)
            {
                if ((_mbargraphPropGlobalizedProps[ipropertyIndex].Name == pPropertyName))
                {
                    break;
                }
            }
            // When no entry has the name, the loop runs to the end and returns the collection's
            // count, so every name passed in must exist among the public properties of this class.
            return ipropertyIndex;
        }
         
        /// <summary>
        /// Get the index of the tag
        /// </summary>
        /// <returns></returns>
        private byte GetCurrentSelectedTagByte()
        {
            // Starts at 0, so an address and name pair not found in the list reads entry 0's byte
            // size.
            int index = 0;
            for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
            {
                // Both address and name must match. The same address under another name is
                // skipped, which matters when the tag list holds duplicate addresses.
                if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                {
                    index = i;
                    break;
                }
            }
            // _simpleListTagStruct must hold at least one entry, in the same order as the address
            // and name arrays, for this lookup to return the right size.
            return SimpleList._simpleListTagStruct[index]._NoOfBytes;

        }

        #region Public Properities

        /// <summary>
        /// No of Bars during the design time
        /// </summary>
        [GlobalizedCategoryDescriptor("dscNoofBars"), RefreshProperties(RefreshProperties.All), System.ComponentModel.Category("Bar Attributes") ]
        public int NoofBars
        {
            get { return _mbargraphNoofBar; }
            set
            {
                // Values outside 1..4 become 4, not the nearest bound. For example, 0 gives 4
                // bars.
                if (value > 4 || value < 1) value = 4;
                // Stored after the range fix, so the getter always returns 1..4 once the setter
                // has run.
                _mbargraphNoofBar = value;

                //Assign the default value in selected bar list
                BarList._barlist = new string[value];
                // Rebuilds the shared selected-bar list from the first entries of the backup list,
                // so the backup must hold at least four entries. For example, value 3 copies
                // entries 0, 1 and 2. This static list is replaced for every graph.
                for (int i = 0; i < value; i++)
                    BarList._barlist[i] = BarList._barlistBackup[i];
            }
        }

        /// <summary>
        /// Bar Gap width
        /// </summary>
        [MergableProperty(false), GlobalizedCategoryDescriptor("dscBarGapWidth"), System.ComponentModel.Category("Appearance") ]
        public int BarGapWidth
        {
            get { return _mbargraphGap; }
            set
            {
                // Width plus gap is kept below 23 on text-and-graphics products and below 68 on
                // others. For example, with width 8, a gap of 20 is cut to 23−8 = 15.
                if (CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID))
                {
                    // The limit is strict: width 8 with gap 15 sums to exactly 23, so the else
                    // branch runs and stores 23−8, which is still 15.
                    if (_mbargraphWidth + value < 23)
                        _mbargraphGap = value;
                    else _mbargraphGap = 23 - _mbargraphWidth;
                }
                else
                {
                    // On other products the same rule uses 68. Width 30 with a requested gap of 40
                    // sums to 70, so the gap becomes 68−30 = 38.
                    if (_mbargraphWidth + value < 68)
                        _mbargraphGap = value;
                    else _mbargraphGap = 68 - _mbargraphWidth;
                }


            }
        }

        /// <summary>Bar Width </summary>
        [MergableProperty(false), System.ComponentModel.Category("Appearance"), GlobalizedCategoryDescriptor("dscBarWidth")]
        public int BarWidth
        {
            get { return _mbargraphWidth; }
            set
            {
                // Same limit as BarGapWidth, applied from the other side. With gap 15, a width of
                // 10 becomes 23−15 = 8.
                if (CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID))
                {
                    if ((_mbargraphGap + value) < 23)
                        _mbargraphWidth = value;
                    else
                        _mbargraphWidth = 23 - _mbargraphGap;
                }
                else
                {
                    // With gap 38 on other products, a width of 35 sums to 73 and is cut to 68−38
                    // = 30.
                    if ((_mbargraphGap + value) < 68)
                        _mbargraphWidth = value;
                    else
                        _mbargraphWidth = 68 - _mbargraphGap;
                }
            }
        }
        /// <summary>Bargraph Background color </summary>
        [GlobalizedCategoryDescriptor("dscBargraphBackColor"), System.ComponentModel.Editor(typeof(MultiBargraphBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Appearance") ]
        public string BargraphBackColor
        {
            get
            {
                // Each colour getter also pushes the colour into the static editor, so the
                // drop-down opens on the current colour.
                MultiBargraphBGColorEditor.ColorEditorColor = _mbargraphBackColorValue;
                // The string shown is recomputed from the Color on every read, so it always
                // reflects the value in the Color field.
                _mbargraphBackColor = CommonConstants.GetColorIndex(_mbargraphBackColorValue).ToString();
                return _mbargraphBackColor;
            }
            set
            {
                // GetLineColor turns the index string into a Color. Both fields and the editor are
                // updated, so the string view and the Color view agree right after the set.
                Color bgColor = List.GetLineColor(value);
                MultiBargraphBGColorEditor.ColorEditorColor = bgColor;
                _mbargraphBackColorValue = bgColor;
                _mbargraphBackColor = value;
            }
        }

        /// <summary>Background color </summary>
        [Browsable(false)]
        public Color BargraphBackColorValue
        {
            // Setting only the Color leaves the string field stale until the string getter
            // recomputes it on its next read.
            get
            {
                MultiBargraphBGColorEditor.ColorEditorColor = _mbargraphBackColorValue;
                return _mbargraphBackColorValue;
            }
            set
            {
                _mbargraphBackColorValue = value;
                MultiBargraphBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Bargraph Style
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStyle"), System.ComponentModel.Category("Appearance"), TypeConverter(typeof(MultiBargraphStyleConverter))]
        public string Style
        {
            get { return _mbargraphStyle; }
            set
            {
                //for New products there are no bar width and bar gap. set to default and reset the value
                if (CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID))
                {
                    // Leaving styles 2 or 3 for style 0 or 1 restores gap 15 and width 8 on
                    // text-and-graphics products.
                    if (((_mbargraphStyle == BarList._style[2]) || (_mbargraphStyle == BarList._style[3])) && value == BarList._style[0] || ((_mbargraphStyle == BarList._style[2]) || (_mbargraphStyle == BarList._style[3])) && value == BarList._style[1])
                    {
                        // Gap is set before width because each setter clamps against the other.
                        // With gap 15 in place, width 8 lands exactly on 23−15 = 8.
                        BarGapWidth = 15;
                        BarWidth = 8;
                    }

                    // Assigned after the restore, so the condition above compares against the
                    // previous style.
                    _mbargraphStyle = value;

                    //for new products Set default Bar witdh and Bar gap for fixed bargraph
                    if (_mbargraphStyle == BarList._style[2] || _mbargraphStyle == BarList._style[3])
                    {
                        // For example, with gap 15 and width 8, moving to style 2 sets the gap to
                        // 5 and then the width to 5, since 5+5 is below 23.
                        if (BarGapWidth > 5)
                            BarGapWidth = 5;
                        if (BarWidth > 5)
                            BarWidth = 5;

                    }
                }
                else
                {
                    // On other products the style is stored without changing width or gap.
                    _mbargraphStyle = value;
                }
            }
        }

        /// <summary>
        /// Bargraph Data Types
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDataTypes"), MergableProperty(false), System.ComponentModel.Category("Appearance"), TypeConverter(typeof( BargraphConverter))]
        public string DataTypes
        {
            get { return _mbgraphDataType; }
            // Changing the data type does not convert the stored limits. Only the visible typed
            // properties change, and they read the same shared fields.
            set { _mbgraphDataType = value; }
        }

        /// <summary>
        /// Border of the Bargraph during run time
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBorder"), MergableProperty(true), TypeConverter(typeof(BoolConverter)), System.ComponentModel.Category("Appearance") ]
        public string Border
        {
            get { return _mbargraphBorder; }
            set { _mbargraphBorder = value; }
        }

        /// <summary>
        /// Font of label
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBargraphLabelFont"), System.ComponentModel.Category("Appearance") ]
        public System.Drawing.Font BargraphLabelFont
        {
            // Rounding uses the default Math.Round rule, halves to even, so 10.5 pt becomes 10 pt
            // and 11.5 pt becomes 12 pt.
            get
            {
                // The size is rounded to whole points on every read. For example, 10.6 pt is
                // returned and stored as 11 pt.
                double font = (double)Math.Round((double)_mbargraphLabelFont.Size);
                float fontSize = System.Convert.ToSingle((float)font);
                // A new Font is built on every read, keeping family, style, character set and
                // vertical flag, and it replaces the stored font object.
                _mbargraphLabelFont = new Font(_mbargraphLabelFont.FontFamily, fontSize, _mbargraphLabelFont.Style, GraphicsUnit.Point, _mbargraphLabelFont.GdiCharSet, _mbargraphLabelFont.GdiVerticalFont);
                return _mbargraphLabelFont;
            }
            set
            {
                // A null font is ignored. A font larger than 350 pt is also dropped, and the
                // previous font is kept.
                if (value != null)
                {
                    // A size of exactly 350 pt is accepted. Only sizes above it are dropped.
                    if (value.Size > 350)
                        return;
                    _mbargraphLabelFont = value;
                }
            }

        }

        /// <summary>
        /// Show/Hide the Label
        /// </summary>
        [GlobalizedCategoryDescriptor("dscShowLabel"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All), System.ComponentModel.Category("Appearance") ]
        public string ShowLabel
        {
            get { return _mbargraphShowLabel; }
            // RefreshProperties.All on this property makes the grid ask for the properties again
            // after a change, which reruns HideShowProperties and the label helper.
            set { _mbargraphShowLabel = value; }
        }

        /// <summary>
        /// Label position
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelPosition"),  System.ComponentModel.Category("Appearance"), TypeConverter(typeof(LabelPositionConverter))]
        public string LabelPosition
        {
            get { return _mbargraphLabelposition; }
            set { _mbargraphLabelposition = value; }
        }
        /// <summary>Text color </summary>
        [GlobalizedCategoryDescriptor("dscLabelColor"), System.ComponentModel.Editor(typeof(MultiBargraphLabelColorEditor), typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Appearance") ]
        public string LabelColor
        {
            get
            {
                // LabelColor and LabelFontColor use separate editor types, so each editor keeps
                // its own last colour.
                MultiBargraphLabelColorEditor.ColorEditorColor = _mbargraphLabelColorValue;
                _mbargraphLabelColor = CommonConstants.GetColorIndex(_mbargraphLabelColorValue).ToString();
                return _mbargraphLabelColor;
            }
            set
            {
                // The index string is converted once, and the same Color goes to the editor and
                // the field.
                Color nLabelColor = List.GetLineColor(value);
                MultiBargraphLabelColorEditor.ColorEditorColor = nLabelColor;
                _mbargraphLabelColorValue = nLabelColor;
                _mbargraphLabelColor = value;
            }
        }

        /// <summary>Text color </summary>
        [Browsable(false)]
        public Color LabelColorValue
        {
            get
            {
                MultiBargraphLabelColorEditor.ColorEditorColor = _mbargraphLabelColorValue;
                return _mbargraphLabelColorValue;
            }
            set
            {
                _mbargraphLabelColorValue = value;
                MultiBargraphLabelColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>Text color </summary>
        [GlobalizedCategoryDescriptor("dscLabelFontColor"), System.ComponentModel.Category("Appearance"), System.ComponentModel.Editor(typeof(MultiBargraphLabelFontColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LabelFontColor
        {
            get
            {
                // Same round trip as the other colour strings: the returned index comes from the
                // Color field, not from the last string assigned.
                MultiBargraphLabelFontColorEditor.ColorEditorColor = _mbargraphLabelFontColorValue;
                _mbargraphLabelFontColor = CommonConstants.GetColorIndex(_mbargraphLabelFontColorValue).ToString();
                return _mbargraphLabelFontColor;
            }
            set
            {
                Color nLabelFontColor = List.GetLineColor(value);
                MultiBargraphLabelFontColorEditor.ColorEditorColor = nLabelFontColor;
                _mbargraphLabelFontColorValue = nLabelFontColor;
                _mbargraphLabelFontColor = value;
            }
        }

        /// <summary>Text color </summary>
        [Browsable(false)]
        public Color LabelFontColorValue
        {
            get
            {
                MultiBargraphLabelFontColorEditor.ColorEditorColor = _mbargraphLabelFontColorValue;
                return _mbargraphLabelFontColorValue;
            }
            set
            {
                _mbargraphLabelFontColorValue = value;
                MultiBargraphLabelFontColorEditor.ColorEditorColor = value;
            }
        }

        //Labellanguage - Possible values: English, French, German, Italian, Portugiese, Spanish
        /// <summary>
        /// Label Text Language for Bargraph
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLanguage"),  System.ComponentModel.Category("Appearance"), TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get { return _mbargraphLabelLanguage; }
            set { _mbargraphLabelLanguage = value; }
        }

        /// <summary>Displayed bargraph title </summary>
        [GlobalizedCategoryDescriptor("dscLabelText"), System.ComponentModel.Category("Appearance"), RefreshProperties(RefreshProperties.All)]
        public string LabelText
        {

            get
            {
                // Text longer than 14 characters is replaced by "Bar graph" on read. An empty
                // assignment is ignored by the setter.
                if (_mbargrahLabelText.Length > 14) _mbargrahLabelText = "Bar graph";
                // Exactly 14 characters are kept. Fifteen or more are replaced on read.
                return _mbargrahLabelText;
            }
            set
            {
                // An empty string is ignored, but any other text, long text included, is stored
                // and only replaced on the next read.
                if (value != "") _mbargrahLabelText = value;
            }
        }

        /// <summary>
        /// Name of Barggraph
        /// </summary>
        [MergableProperty(false), GlobalizedCategoryDescriptor("dscName"), System.ComponentModel.Category("Design") ]
        public string Name
        {
            get { return _mbargraphName; }
            set { _mbargraphName = value; }
        }

        /// <summary>
        /// Id of Bargraph
        /// </summary>
        [MergableProperty(false), GlobalizedCategoryDescriptor("dscId"), GlobalizedCategory("CatDesign") ]
        public string Id
        {
            get { return _mbgraphPropId; }
            set { _mbgraphPropId = value; }
        }

        /// <summary>
        /// Size property of bargraph
        /// </summary>
        [MergableProperty(false), GlobalizedCategoryDescriptor("dscSize"),  System.ComponentModel.Category("Layout")]
        public Size Size
        {
            get { return _mbargraphPropSize; }
            // Size is stored without checks. NewSize writes through this setter.
            set {  _mbargraphPropSize = value; }
        }

        ///// <summary>
        ///// Size property of bargraph
        ///// </summary>
        [GlobalizedCategoryDescriptor("dscSize"), System.ComponentModel.Category("Layout"), MergableProperty(false)]
        public Size NewSize
        {
            // NewSize reports Size plus one in each dimension. For example, Size 100×50 shows as
            // 101×51, and setting 101×51 stores 100×50.
            get { return new Size(_mbargraphPropSize.Width + 1, _mbargraphPropSize.Height + 1); }
            // Writes through the Size property, so any logic in the Size setter also applies to
            // NewSize.
            set {  Size = new Size(value.Width - 1, value.Height - 1); }
        }

        /// <summary>Top left corner</summary>
        [GlobalizedCategoryDescriptor("dscTopLeft"), System.ComponentModel.Category("Layout"), MergableProperty(false)]
        public Point TopLeft
        {
            get { return _mbargraphPropTL; }
            set { _mbargraphPropTL = value; }
        }

        /// <summary>Bottom right corner</summary>
        [GlobalizedCategoryDescriptor("dscBottomRight"), System.ComponentModel.Category("Layout"), Browsable(false), MergableProperty(false)]
        public Point BottomRight
        {
            get { return _mbargraphPropBR; }
            set { _mbargraphPropBR = value; }
        }

        /// <summary>
        /// Major and Minor Divisions of BarGraph
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDivisionsProperties"),  System.ComponentModel.Category("Axis Attributes")]
        public Divisions DivisionsProperties
        {
            get { return _mbargraphDivisions; }
            set
            {
                // These checks clamp divisions 1..10 on the current object before it is replaced
                // by value. The incoming object itself is not checked.
                if (_mbargraphDivisions.MajorDivision < 1 || _mbargraphDivisions.MajorDivision > 10)
                    _mbargraphDivisions.MajorDivision = 5;
                if (_mbargraphDivisions.MinorDivision < 1 || _mbargraphDivisions.MinorDivision > 10)
                    _mbargraphDivisions.MinorDivision = 2;
                _mbargraphDivisions = value;
            }
        }

        //For Dword /UINT
        /// <summary>
        /// Maximum value of the axis for REAL Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaximumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public float fMaximumDisplayRange
        {
            get
            {
                // Returns the shared double as a float, so after an integer or hex entry this view
                // shows the same number.
                return System.Convert.ToSingle(_mbargraphdMaxDispalyRange);
            }
            set
            {
                //check the bargraf maximayRange less than Mini
                if (value <= _mbargraphDisplayRangeProperties.MinimumDisplayRange)
                {
                    // MultiBarGraphMsg is a static flag. While it is true, further invalid entries
                    // are rejected silently, and the next accepted entry clears it so the message
                    // can appear again.
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                    }
                }
                else
                {
                    _mbargraphDisplayRangeProperties.MaximumDisplayRange = value;
                    // The range is kept twice, in DisplayRange and in the local double, and both
                    // must be updated together.
                    _mbargraphdMaxDispalyRange = value;
                     
                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }


        /// <summary>
        /// Minimum value of the axis for REAL Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinimumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public float fMinimumDisplayRange
        {
            get
            {
                return System.Convert.ToSingle(_mbargraphdMinDisplayRange);
            }
            set
            {
                // A minimum at or above the maximum is rejected, with the same one-time message
                // rule.
                if (value >= _mbargraphDisplayRangeProperties.MaximumDisplayRange)
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                    }
                }
                else
                {
                    // Writes the DisplayRange object first and then the double read by the
                    // getters, keeping the two copies equal.
                    _mbargraphDisplayRangeProperties.MinimumDisplayRange = value;
                    _mbargraphdMinDisplayRange = value;

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }

        //For INT Data Type
        /// <summary>
        /// Maximum value of the axis for INT Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMaximumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public int iMaximumDisplayRange
        {
            get
            {
                // Convert.ToInt32 rounds the double to the nearest integer, halves to even, so 2.5
                // reads as 2.
                return System.Convert.ToInt32(_mbargraphdMaxDispalyRange);
            }
            set
            {
                // Looks up the byte size of the selected tag by address and name, falling back to
                // entry 0. This lookup is repeated in each typed setter below.
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Tag sizes other than 4 or 2 bytes match neither branch, so the value is dropped
                // without a message.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {

                    if (value > int.MaxValue)
                    {
                        value = int.MaxValue;
                        _mbargraphdMaxDispalyRange = int.MaxValue;
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = int.MaxValue;
                    }

                    if (value < int.MinValue)
                    {
                        value = int.MinValue;
                        _mbargraphdMaxDispalyRange = int.MinValue;
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = int.MinValue;
                    }

                    // Both sides are compared as whole numbers, and a maximum equal to the minimum
                    // is rejected. For example, with minimum 10, entering 10 is rejected and 11 is
                    // stored.
                    if ((Convert.ToInt32(value) <= Convert.ToInt32(_mbargraphDisplayRangeProperties.MinimumDisplayRange)))
                    {
                        if (!CommonConstants.MultiBarGraphMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.MultiBarGraphMsg = true;
                        }
                    }
                    else
                    {
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = value;
                        _mbargraphdMaxDispalyRange = value;

                        if (CommonConstants.MultiBarGraphMsg)
                            CommonConstants.MultiBarGraphMsg = false;
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    // For 2-byte tags the maximum is clamped to the short range before comparison.
                    // For example, 40000 becomes 32767 and is stored as 32767 even if it is later
                    // rejected as not above the minimum.
                    if (value > short.MaxValue)
                    {
                        value = short.MaxValue;
                        _mbargraphdMaxDispalyRange = short.MaxValue;
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = short.MaxValue;
                    }

                    if (value < short.MinValue)
                    {
                        value = short.MinValue;
                        _mbargraphdMaxDispalyRange = short.MinValue;
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = short.MinValue;
                    }

                    if ((Convert.ToInt32(value) <= Convert.ToInt32(_mbargraphDisplayRangeProperties.MinimumDisplayRange)))
                    {
                        if (!CommonConstants.MultiBarGraphMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.MultiBarGraphMsg = true;
                        }
                    }
                    else
                    {
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = value;
                        _mbargraphdMaxDispalyRange = value;

                        if (CommonConstants.MultiBarGraphMsg)
                            CommonConstants.MultiBarGraphMsg = false;
                    }
                }
            }
        }

        //For INT Data Type
        /// <summary>
        /// Minimum value of the axis for INT Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMinimumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public int iMinimumDisplayRange
        {
            get
            {
                return System.Convert.ToInt32(_mbargraphdMinDisplayRange);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Same byte-size split as the maximum. Sizes other than 4 and 2 leave the minimum
                // unchanged.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // An out-of-range minimum is replaced by 0 and then still checked against the
                    // maximum.
                    if (value > int.MaxValue || value < int.MinValue)
                    {
                        value = 0;
                    }

                    // Rejected when the minimum equals or exceeds the maximum. With maximum 100,
                    // entering 100 is rejected and 99 is stored.
                    if (Convert.ToInt32(value) >= _mbargraphDisplayRangeProperties.MaximumDisplayRange)
                    {
                        if (!CommonConstants.MultiBarGraphMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.MultiBarGraphMsg = true;
                        }
                    }
                    else
                    {
                        _mbargraphDisplayRangeProperties.MinimumDisplayRange = value;
                        _mbargraphdMinDisplayRange = value;

                        if (CommonConstants.MultiBarGraphMsg)
                            CommonConstants.MultiBarGraphMsg = false;
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    // A 2-byte minimum outside −32768..32767 is turned into 0 and then checked
                    // like any other value.
                    if (value > short.MaxValue || value < short.MinValue)
                    {
                        value = 0;
                    }

                    if (Convert.ToInt32(value) >= _mbargraphDisplayRangeProperties.MaximumDisplayRange)
                    {
                        if (!CommonConstants.MultiBarGraphMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.MultiBarGraphMsg = true;
                        }
                    }
                    else
                    {
                        _mbargraphDisplayRangeProperties.MinimumDisplayRange = value;
                        _mbargraphdMinDisplayRange = value;

                        if (CommonConstants.MultiBarGraphMsg)
                            CommonConstants.MultiBarGraphMsg = false;
                    }
                }
            }
        }

        //For DWORD and UINT
        /// <summary>
        /// Maximum value of the axis for DWORD Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dscuiMaximumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public ulong uiMaximumDisplayRange
        {
            get
            {
                // Returns the absolute value, so a negative stored maximum shows as positive here.
                return System.Convert.ToUInt64(Math.Abs(_mbargraphdMaxDispalyRange));
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Uses the same address and name lookup, but here every size other than 4 goes to
                // the 2-byte branch below.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // Above uint.MaxValue for a 4-byte tag, the maximum is set to uint.MaxValue
                    // without the minimum check.
                    if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4 && value > uint.MaxValue)
                    {
                        value = uint.MaxValue;
                        _mbargraphdMaxDispalyRange = uint.MaxValue;
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = uint.MaxValue;
                    }
                    else
                    {
                        // A maximum below the minimum is rejected, and both stored copies keep
                        // their old value.
                        if (Convert.ToUInt64(Math.Truncate((double)value)) < _mbargraphDisplayRangeProperties.MinimumDisplayRange)
                        {
                            if (!CommonConstants.MultiBarGraphMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.MultiBarGraphMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphDisplayRangeProperties.MaximumDisplayRange = value;
                            _mbargraphdMaxDispalyRange = value;

                            if (CommonConstants.MultiBarGraphMsg)
                                CommonConstants.MultiBarGraphMsg = false;
                        }
                    }
                }
                else //2 Bytes
                {
                    // Any size other than 4 bytes falls into this branch and is limited to
                    // ushort.MaxValue (65535).
                    if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2 && value > ushort.MaxValue)
                    {
                        // For example, 70000 on a 2-byte tag becomes 65535 in both stored copies,
                        // with no message and no minimum check.
                        value = ushort.MaxValue;
                        _mbargraphdMaxDispalyRange = ushort.MaxValue;
                        _mbargraphDisplayRangeProperties.MaximumDisplayRange = ushort.MaxValue;
                    }
                    else
                    {
                        if (Convert.ToUInt64(Math.Truncate((double)value)) < _mbargraphDisplayRangeProperties.MinimumDisplayRange)
                        {
                            if (!CommonConstants.MultiBarGraphMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.MultiBarGraphMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphDisplayRangeProperties.MaximumDisplayRange = value;
                            _mbargraphdMaxDispalyRange = value;

                            if (CommonConstants.MultiBarGraphMsg)
                                CommonConstants.MultiBarGraphMsg = false;
                        }
                    }

                }
            }
        }

        //For DWORD and UINT 
        /// <summary>
        /// Minimum value of the axis for DWORD Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dscuiMinimumDisplayRange"), System.ComponentModel.Category("Axis Attributes"), ]
        public ulong uiMinimumDisplayRange
        {
            get
            {
                return System.Convert.ToUInt64(Math.Abs(_mbargraphdMinDisplayRange));
            }
            set
            {
                // Unlike the other typed setters, this one does not look up the tag size, and both
                // sides are truncated to whole numbers before comparing.
                if (Convert.ToUInt64(Math.Truncate((double)value)) >= Math.Truncate(_mbargraphDisplayRangeProperties.MaximumDisplayRange))
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                    }
                }
                else
                {
                    // Convert.ToSingle keeps only float precision, so 16777217 is stored as
                    // 16777216. The double is then copied back from the object so both copies hold
                    // that same number.
                    _mbargraphDisplayRangeProperties.MinimumDisplayRange = Convert.ToSingle( value);
                    // To solve' the conflict betn variable. 
                    _mbargraphdMinDisplayRange = _mbargraphDisplayRangeProperties.MinimumDisplayRange;

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }

        //For HEX
        /// <summary>
        /// Maximum value of the axis for HEX Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dschMaximumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public string hMaximumDisplayRange
        {
            get
            {
                // Conversion.Hex formats the stored number as uppercase hex. For example, 255
                // shows as "FF".
                return Microsoft.VisualBasic.Conversion.Hex(_mbargraphdMaxDispalyRange);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Non-hex text makes Convert.ToUInt64 throw a FormatException, which this setter
                // does not catch.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {

                    // The text is parsed as base-16. An oversized 4-byte value becomes FFFFFFFF
                    // (4294967295), and an oversized 2-byte value becomes FFFF (65535).
                    if (Convert.ToUInt64(value, 16) > uint.MaxValue)
                    {
                        value = "FFFFFFFF";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    if (Convert.ToUInt64(value, 16) > ushort.MaxValue)
                    {
                        value = "FFFF";
                    }
                }
                // After the cap, the parsed value must not be below the minimum. For example, "A"
                // (10) with minimum 20 is rejected.
                if ((Convert.ToUInt64(value, 16) < _mbargraphDisplayRangeProperties.MinimumDisplayRange))
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                    }
                }
                else
                {
                    // Both copies receive the parsed number, so the getter shows it again as hex
                    // text.
                    _mbargraphDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt64(value, 16);
                    _mbargraphdMaxDispalyRange = Convert.ToUInt64(value, 16);

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }

            }
        }

        //For HEX
        /// <summary>
        /// Minimum value of the axis for HEX Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dschMinimumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public string hMinimumDisplayRange
        {
            get
            {
                return Microsoft.VisualBasic.Conversion.Hex(_mbargraphdMinDisplayRange);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Out-of-range hex minimums are reset to "0" instead of clamped.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    //Dint
                    if (Convert.ToUInt64(value, 16) > uint.MaxValue)
                    {
                        // For example, "100000000" on a 4-byte tag is above FFFFFFFF and becomes
                        // "0".
                        value = "0";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    //uint
                    if (Convert.ToUInt64(value, 16) > ushort.MaxValue)
                    {
                        // On a 2-byte tag, "10000" (65536) becomes "0".
                        value = "0";
                    }
                }
                // An invalid minimum is reset to 0 only when the message is shown for the first
                // time. While the message flag is already set, the old minimum is kept.
                if (Convert.ToUInt64(value, 16) >= _mbargraphDisplayRangeProperties.MaximumDisplayRange)
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                        value = "0";
                        _mbargraphDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt64(value, 16);
                        _mbargraphdMinDisplayRange = Convert.ToUInt64(value, 16);
                    }
                }
                else
                {
                    _mbargraphDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt64(value, 16);
                    _mbargraphdMinDisplayRange = Convert.ToUInt64(value, 16);
                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }

        //For BCD
        /// <summary>
        /// Maximum value of the axis for BCD Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dscbMaximumDisplayRange"),  System.ComponentModel.Category("Axis Attributes")]
        public string bMaximumDisplayRange
        {
            get
            {
                // Starts at 0 and is always overwritten, either by the conversion or by the
                // fallback in the catch.
                uint value = 0;
                try
                {
                    // Reads the hex digits of the stored value as a decimal number, so a stored
                    // 0x1234 (4660) displays as "1234". If the hex contains letters, the
                    // conversion throws and 256 is returned.
                    value = Convert.ToUInt32(Conversion.Hex(_mbargraphdMaxDispalyRange));
                }
                catch
                {
                    value = 256;
                }
                return value.ToString();
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Sizes other than 4 and 2 skip the cap and go straight to the minimum check.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    try
                    {
                        // The typed digits are parsed as base-16 and compared against the
                        // base-16 limits 99999999 and 9999. Unparsable input is replaced by the
                        // same limit string.
                        if (Convert.ToUInt32(value, 16) > 0x99999999)
                        {
                            value = "99999999";
                        }
                    }
                    catch
                    {
                        value = "99999999";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    try
                    {
                        // For example, "12345" on a 2-byte tag parses to 0x12345, which is above
                        // 0x9999, so the text becomes "9999".
                        if (Convert.ToUInt32(value, 16) > 0x9999)
                        {
                            value = "9999";
                        }
                    }
                    catch
                    {
                        value = "9999";
                    }
                }

                // The minimum is compared after the same base-16 parse, so "1234" counts as 4660.
                if (Convert.ToUInt64(value, 16) < _mbargraphDisplayRangeProperties.MinimumDisplayRange)
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                    }
                }
                else
                {
                    // Stores the base-16 value, so "1234" is kept as 4660 and read back as "1234"
                    // by the getter.
                    _mbargraphDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                    _mbargraphdMaxDispalyRange = Convert.ToUInt32(value, 16);

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }

        //For BCD
        /// <summary>
        /// Minimum value of the axis for BCD Data type
        /// </summary>
        [GlobalizedCategoryDescriptor("dscbMinimumDisplayRange"), System.ComponentModel.Category("Axis Attributes")]
        public string bMinimumDisplayRange
        {
            get
            {
                // Formats the stored number as hex, which gives back the typed BCD digits. A
                // stored 4660 shows as "1234".
                return Microsoft.VisualBasic.Conversion.Hex(_mbargraphdMinDisplayRange);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    try
                    {
                        // Above 0x99999999, or unparsable text, gives "0" for the minimum, where
                        // the maximum setter uses the largest digits instead.
                        if (Convert.ToUInt32(value, 16) > 0x99999999)
                        {
                            value = "0";
                        }
                    }
                    catch
                    {
                        value = "0";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    try
                    {
                        if (Convert.ToUInt32(value, 16) > 0x9999)
                        {
                            value = "0";
                        }
                    }
                    catch
                    {
                        value = "0";
                    }
                }
                // As with the hex minimum, a rejected value resets the minimum to 0 only on the
                // first message.
                if (Convert.ToUInt64(value, 16) >= _mbargraphDisplayRangeProperties.MaximumDisplayRange)
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                        value = "0";
                        _mbargraphDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt64(value, 16);
                        _mbargraphdMinDisplayRange = Convert.ToUInt64(value, 16);
                    }
                }
                else
                {
                    _mbargraphDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                    _mbargraphdMinDisplayRange = Convert.ToUInt32(value, 16);

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }

        /// <summary>
        /// Shows or hide the Display Range option
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDisplayRange"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All), System.ComponentModel.Category("Axis Attributes")]
        public string DisplayRange
        {
            get { return _mbargraphDisplayRange; }
            set
            {
                // Stored as given. RefreshProperties.All makes the grid ask again, but no helper
                // in HideShowProperties reads this flag's value.
                _mbargraphDisplayRange = value;
            }
        }

        /// <summary>
        /// Shows or hide the Display Divisions option
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDisplayDivisions"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All), System.ComponentModel.Category("Axis Attributes")]
        public string DisplayDivisions
        {
            get { return _mbargraphDisplayDivisions; }
            set
            {
                // Read by ShowHideDisplayDivisionsProperties when the grid asks again for
                // properties after this change.
                _mbargraphDisplayDivisions = value;
            }
        }

        /// <summary>Show/Hide the axis</summary>
        [GlobalizedCategoryDescriptor("dscAxis"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All), System.ComponentModel.Category("Axis Attributes")]
        public string Axis
        {
            get { return _mbargraphAxis; }
            // Axis and AxisLabel ignore an empty assignment and keep the previous value.
            set { if (value != "") _mbargraphAxis = value; }
        }

        //BUg Id-16240
        /// <summary>
        /// Foreground color of the axislabel
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAxisLabelTextColor"), System.ComponentModel.Category("Axis Attributes"), System.ComponentModel.Editor(typeof(MultiBargraphAxisLabelTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string AxisLabelTextColor
        {
            get
            {
                MultiBargraphAxisLabelTextColorEditor.ColorEditorColor = _mbargraphAxisLabelTextColorValue;
                _mbargraphAxisLabelTextColor = CommonConstants.GetColorIndex(_mbargraphAxisLabelTextColorValue).ToString();
                return _mbargraphAxisLabelTextColor;
            }
            set
            {
                // Same pattern as the other colour pairs: the index string becomes a Color, and
                // the editor and both fields are updated.
                Color axisColor = List.GetLineColor(value);
                MultiBargraphAxisLabelTextColorEditor.ColorEditorColor = axisColor;
                _mbargraphAxisLabelTextColorValue = axisColor;
                _mbargraphAxisLabelTextColor = value;
            }
        }

        /// <summary>
        /// Browsable(false): code can set the Color directly, and the string view follows on its
        /// next read.
        /// </summary>
        [Browsable(false)]
        public Color AxisLabelTextColorValue
        {
            get
            {
                MultiBargraphAxisLabelTextColorEditor.ColorEditorColor = _mbargraphAxisLabelTextColorValue;
                return _mbargraphAxisLabelTextColorValue;
            }
            set
            {
                MultiBargraphAxisLabelTextColorEditor.ColorEditorColor = value;
                _mbargraphAxisLabelTextColorValue = value;
            }
        }

        /// <summary> Background color of the axis label</summary>
        [System.ComponentModel.Editor(typeof(MultiBargraphAxisLabelBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Axis Attributes"), GlobalizedCategoryDescriptor("dscAxisLabelBackgroundColor")]
        public string AxisLabelBackgroundColor
        {
            get
            {
                // The axis label background uses its own editor type, separate from the text
                // colour editor above.
                MultiBargraphAxisLabelBGColorEditor.ColorEditorColor = _mbargraphAxisLabelBgColorValue;
                _mbargraphAxisLabelBgColor = CommonConstants.GetColorIndex(_mbargraphAxisLabelBgColorValue).ToString();
                return _mbargraphAxisLabelBgColor;
            }

            set
            {
                Color axisColor = List.GetLineColor(value);
                MultiBargraphAxisLabelBGColorEditor.ColorEditorColor = axisColor;
                _mbargraphAxisLabelBgColorValue = axisColor;
                _mbargraphAxisLabelBgColor = value;
            }
        }

        /// <summary>Background color </summary>
        [Browsable(false)]
        public Color AxisLabelBackgroundColorValue
        {
            get
            {
                MultiBargraphAxisLabelBGColorEditor.ColorEditorColor = _mbargraphAxisLabelBgColorValue;
                return _mbargraphAxisLabelBgColorValue;
            }

            set
            {
                MultiBargraphAxisLabelBGColorEditor.ColorEditorColor = value;
                _mbargraphAxisLabelBgColorValue = value;
            }
        }

        /// <summary>Show/Hide the axis</summary>
        [GlobalizedCategoryDescriptor("dscAxisLabel"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All), System.ComponentModel.Category("Axis Attributes")]
        public string AxisLabel
        {
            get { return _mbargraphAxisLabel; }
            // RefreshProperties.All on AxisLabel reruns HideShowProperties, which then shows or
            // hides the three axis label entries.
            set { if (value != "") _mbargraphAxisLabel = value; }
        }

        /// <summary>Eg: 10.0(X= min (9 chars) Y= Max 3)</summary>
        [GlobalizedCategoryDescriptor("dscAxisLabelText"), System.ComponentModel.Category("Axis Attributes")]
        public string AxisLabelText
        {
            get
            {
                // If you exceed the string length 12 it wont show in the graphic display
                return _mbargraphAxisLabelText;
            }
            set
            {
                // If Empty, default is Axis
                if (value == "" || value.Length > 12)
                    value = "Axis";
                // Exactly 12 characters are kept. A 13-character text becomes "Axis", not a
                // truncated text.
                _mbargraphAxisLabelText = value;
            }
        }

        //BUg Id-16240
        /// <summary>Foreground color of the axis</summary>
        [GlobalizedCategoryDescriptor("dscAxisColor"), System.ComponentModel.Category("Axis Attributes"), System.ComponentModel.Editor(typeof(MultiBargraphAxisColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string AxisColor
        {
            get
            {
                // AxisColor is shown only while Axis is on, but its value is kept and returned
                // whether it is shown or not.
                MultiBargraphAxisColorEditor.ColorEditorColor = _mbargraphAxisColorValue;
                _mbargraphAxisColor = CommonConstants.GetColorIndex(_mbargraphAxisColorValue).ToString();
                return _mbargraphAxisColor;
            }
            set
            {
                Color axisColor = List.GetLineColor(value);
                MultiBargraphAxisColorEditor.ColorEditorColor = axisColor;
                _mbargraphAxisColorValue = axisColor;
                _mbargraphAxisColor = value;
            }
        }

        /// <summary>Foreground color of the axix </summary>
        [Browsable(false)]
        public Color AxisColorValue
        {
            get
            {
                MultiBargraphAxisColorEditor.ColorEditorColor = _mbargraphAxisColorValue;
                return _mbargraphAxisColorValue;
            }
            set
            {
                _mbargraphAxisColorValue = value;
                MultiBargraphAxisColorEditor.ColorEditorColor = value;
            }
        }
        //BUg Id-16240
        /// <summary>
        /// Fill color of the Bar Graph
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBarFillColor"),  System.ComponentModel.Category("Bar Attributes"), System.ComponentModel.Editor(typeof(MultiBargraphFillColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BarFillColor
        {
            get
            {
                // The bar fill and bar line colours each use their own editor type, so each editor
                // keeps its own last colour.
                MultiBargraphFillColorEditor.ColorEditorColor = _mbargraphFillColorIndexValue;
                _mbargraphFillColorIndex = CommonConstants.GetColorIndex(_mbargraphFillColorIndexValue).ToString();
                return _mbargraphFillColorIndex;
            }
            set
            {
                Color nColor = List.GetLineColor(value);
                MultiBargraphFillColorEditor.ColorEditorColor = nColor;
                _mbargraphFillColorIndexValue = nColor;
                _mbargraphFillColorIndex = value;
            }
        }

        /// <summary>Filla color index</summary>
        [Browsable(false)]
        public Color BarFillColorValue
        {
            get
            {
                MultiBargraphFillColorEditor.ColorEditorColor = _mbargraphFillColorIndexValue;
                return _mbargraphFillColorIndexValue;
            }
            set
            {
                _mbargraphFillColorIndexValue = value;
                MultiBargraphFillColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Line color of the Bar Graph
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBarLineColor"),  System.ComponentModel.Category("Bar Attributes"), System.ComponentModel.Editor(typeof(MultiBargraphLineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BarLineColor
        {
            get
            {
                // The string returned is derived again from the Color field on every read.
                MultiBargraphLineColorEditor.ColorEditorColor = _mbargraphBarLineColorIndexValue;
                _mbargraphBarLineColorIndex = CommonConstants.GetColorIndex(_mbargraphBarLineColorIndexValue).ToString();
                return _mbargraphBarLineColorIndex;
            }
            set
            {
                Color thisColor = List.GetLineColor(value);
                MultiBargraphLineColorEditor.ColorEditorColor = thisColor;
                _mbargraphBarLineColorIndexValue = thisColor;
                _mbargraphBarLineColorIndex = value;
            }
        }

        /// <summary>Line color</summary>
        [Browsable(false)]
        public Color BarLineColorValue
        {
            get
            {
                MultiBargraphLineColorEditor.ColorEditorColor = _mbargraphBarLineColorIndexValue;
                return _mbargraphBarLineColorIndexValue;
            }
            set
            {
                _mbargraphBarLineColorIndexValue = value;
                MultiBargraphLineColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary> Show the X axis name in the bargraph</summary>
        [GlobalizedCategoryDescriptor("dscXaxisTextCheck"),  System.ComponentModel.Category("Bar Attributes"), TypeConverter(typeof(BoolConverter))]
        public string XaxisTextCheck
        {
            get
            {
                return _mbargraphXaxisTextChk;
            }
            set
            {
                // Stored as given. No code in this class reads it to show or hide XaxisText.
                _mbargraphXaxisTextChk = value;
            }

        }

        /// <summary>
        /// X axis name of the Bar Graph.
        /// The maximum number of characters is 12.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscXaxisText"), System.ComponentModel.Category("Bar Attributes")]
        public string XaxisText
        {
            get
            {
                // Text over 12 characters is cut to 12 on read. Empty text falls back to the bar
                // graph name.
                if (_mbargraphXaxisText.Length > 12 || _mbargraphXaxisText.Length < 1)
                {
                    // The cut text is written back, so afterwards the field holds at most 12
                    // characters. "Temperature Zone" becomes "Temperature ".
                    if (_mbargraphXaxisText.Length > 12)
                        _mbargraphXaxisText = _mbargraphXaxisText.Remove(12);
                    else
                        _mbargraphXaxisText = _mbargraphName;
                }

                return _mbargraphXaxisText;
            }
            set
            {
                _mbargraphXaxisText = value;
            }
        }

        /// <summary>
        /// Maximum value that will be used to calculate the size of the bar for a REAL
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxTagValue"),  System.ComponentModel.Category("Bar Attributes")]
        public float fMaxTagValue
        {
            get
            {
                // The catch returns 100 if the stored double cannot be converted.
                try
                {
                    return Convert.ToSingle(_mbargraphdeMaxTagValue);
                }
                catch
                {
                    return Convert.ToUInt32(Math.Abs(100));
                }
            }
            set 
            {
                // Finds the selected tag by address and name, falling back to entry 0, only to
                // choose between the 4-byte rules and the rules for other sizes.
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // Max must exceed the shared minimum. A rejected value resets the maximum to
                    // 100, not to the previous value.
                    if (value <= _mbargraphMinTagValue)
                    {
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.RepeatMsg = true;
                        }
                        value = 100;
                        _mbargraphdeMaxTagValue = value;
                    }
                    else
                    {
                        _mbargraphdeMaxTagValue = value;

                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }
                }
                else //2 Bytes
                {
                    // For tags that are not 4 bytes, a value above 65535 silently becomes 100
                    // without a message.
                    if (value > ushort.MaxValue)
                    {
                        // For example, 70000 on a 2-byte tag stores 100 and shows no message.
                        value = 100;
                        _mbargraphdeMaxTagValue = value;
                    }
                    else
                    {
                        // Within range, the maximum must still exceed the shared minimum, with
                        // RepeatMsg as the once-only message flag.
                        if (value <= _mbargraphMinTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                            value = 100;
                            _mbargraphdeMaxTagValue = value;
                        }
                        else
                        {
                            _mbargraphdeMaxTagValue = value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }
                // Keeps the simulated bar value at or below the new maximum.
                if (_mbargraphFPropSimulation > _mbargraphdeMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeMaxTagValue);
            }
        }

        /// <summary>
        /// Minimum value that will be used to calculate the size of the bar for a REAL
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinTagValue"), System.ComponentModel.Category("Bar Attributes")]
        public float fMinTagValue
        {
            // _mbargraphMinTagValue is one float shared by all typed minimum properties (f, i, ui,
            // h, b), so setting one changes what the others show.
            get { return _mbargraphMinTagValue; }
            set
            {
                // The lookup result only decides whether the 65535 limit applies.
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // A minimum at or above the maximum resets the minimum to 0.
                    if (value >= _mbargraphdeMaxTagValue)
                    {
                        // RepeatMsg is shared by the tag value setters: one message per run of
                        // invalid entries, cleared by the next accepted entry.
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.RepeatMsg = true;
                        }

                        _mbargraphMinTagValue = 0;
                    }
                    else
                    {
                        _mbargraphMinTagValue = value;

                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }
                }
                else //2 Bytes
                {
                    // For tags that are not 4 bytes, a minimum above 65535 becomes 0 without a
                    // message.
                    if (value > ushort.MaxValue)
                    {
                        value = 0;
                        _mbargraphMinTagValue = value;
                    }
                    else
                    {
                        if (value >= _mbargraphdeMaxTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }

                            _mbargraphMinTagValue = 0;
                        }
                        else
                        {
                            _mbargraphMinTagValue = value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maximum value that will be used to calculate the size of the bar for a INT
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxTagValue"),  System.ComponentModel.Category("Bar Attributes")]
        public int iMaxTagValue
        {
            get
            {
                try
                {
                    // Convert.ToInt32 rounds the double, and the int.MaxValue stored after a
                    // 4-byte rejection comes back unchanged.
                    return Convert.ToInt32(_mbargraphdeIntMaxTagValue);
                }
                catch
                {
                    return Convert.ToInt32(Math.Abs(100));
                }
            }
            set 
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // MaxPercentage is updated before validation, so it takes the typed value even
                    // when the maximum is then rejected.
                    ListValue.MaxPercentage = Convert.ToInt32(value);
                    // For example, with minimum 20, entering 10 sets MaxPercentage to 10 and then
                    // the maximum to int.MaxValue.
                    if (Convert.ToInt32(value) <= _mbargraphMinTagValue)
                    {
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.RepeatMsg = true;
                        }
                        // A rejected 4-byte maximum becomes int.MaxValue, while a rejected 2-byte
                        // maximum becomes 100.
                        _mbargraphdeIntMaxTagValue = int.MaxValue;
                    }
                    else
                    {
                        _mbargraphdeIntMaxTagValue = value;

                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }
                }
                else //2 Bytes
                {
                    // Outside the short range, the maximum becomes 32767 without a message.
                    if (value < short.MinValue || value > short.MaxValue)
                    {
                        // For example, 40000 becomes 32767. MaxPercentage is not updated on this
                        // path.
                        value = 32767;
                        _mbargraphdeIntMaxTagValue = value;
                    }
                    else
                    {
                        ListValue.MaxPercentage = Convert.ToInt32(value);
                        if (Convert.ToInt32(value) <= _mbargraphMinTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                            _mbargraphdeIntMaxTagValue = 100;
                        }
                        else
                        {
                            _mbargraphdeIntMaxTagValue = value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }

                // Whatever happened above, the simulated value is lowered to the new maximum if
                // needed. With maximum 80 and simulation 100, the simulation becomes 80.
                if (_mbargraphFPropSimulation > _mbargraphdeIntMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeIntMaxTagValue);
            }
        }

        /// <summary>
        /// Minimum value that will be used to calculate the size of the bar for a INT
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinTagValue"), System.ComponentModel.Category("Bar Attributes"), ]
        public int iMinTagValue
        {
            // Convert.ToInt32 rounds the shared float minimum, halves to even, so 2.5 reads as 2.
            get { return Convert.ToInt32(_mbargraphMinTagValue); }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    if (value < int.MinValue || value > int.MaxValue)
                    {
                        value = 0;
                    }
                    // The minimum must stay below the INT maximum. With maximum 100, entering 100
                    // is rejected.
                    if (Convert.ToInt32(value) >= _mbargraphdeIntMaxTagValue)
                    {
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.RepeatMsg = true;
                            // Only on the first message is the minimum forced to 0. MinPercentage
                            // then receives that 0. Otherwise MinPercentage receives the rejected
                            // value.
                            value = 0;
                            _mbargraphMinTagValue = 0;
                        }
                    }
                    else
                    {
                        _mbargraphMinTagValue = value;

                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }

                    ListValue.MinPercentage = Convert.ToInt32(value);
                }
                else //2 Bytes
                {
                    // A 2-byte minimum outside −32768..32767 becomes 0 and is stored at once, with
                    // no message and no maximum check; MinPercentage is not set on this path.
                    if (value < short.MinValue || value > short.MaxValue)
                    {
                        value = 0;
                        _mbargraphMinTagValue = value;
                    }
                    else
                    {
                        if (Convert.ToInt32(value) >= _mbargraphdeIntMaxTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphMinTagValue = value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }

                        // MinPercentage takes the value whether or not it was accepted.
                        ListValue.MinPercentage = Convert.ToInt32(value);
                    }
                }
            }
        }

        /// <summary>
        /// Maximum value that will be used to calculate the size of the bar for a DWORD
        /// </summary>

        [GlobalizedCategoryDescriptor("dscfMaxTagValue"),  System.ComponentModel.Category("Bar Attributes")]
        public uint uiMaxTagValue
        {
            get
            {
                try
                {
                    // Convert.ToUInt32 rounds the stored double to a whole number for this WORD
                    // view.
                    return Convert.ToUInt32(_mbargraphdeUIMaxTagValue);
                }
                catch
                {
                    return Convert.ToUInt32(Math.Abs(100));
                }
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // The byte-size check repeats the outer condition. An oversized value becomes
                    // 100.
                    if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4 && value > uint.MaxValue)
                    {
                        value = 100;
                        _mbargraphdeUIMaxTagValue = value;
                    }
                    else
                    {
                        // A rejected value leaves the previous maximum in place and only shows the
                        // message.
                        if (Convert.ToUInt32(Math.Abs(value)) <= _mbargraphMinTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphdeUIMaxTagValue = value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }
                else //2 Bytes
                {
                    // Above 65535 for a tag that is not 4 bytes, the maximum becomes 100 without a
                    // message.
                    if (value > ushort.MaxValue)
                    {
                        value = 100;
                        _mbargraphdeUIMaxTagValue = value;
                    }
                    else
                    {
                        if (Convert.ToUInt32(Math.Abs(value)) <= _mbargraphMinTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphdeUIMaxTagValue = value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }
                // Keeps the simulated value within the new WORD maximum.
                if (_mbargraphFPropSimulation > _mbargraphdeUIMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeUIMaxTagValue);
            }
        }

        /// <summary>
        /// Minimum value that will be used to calculate the size of the bar for a DWORD
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinTagValue"), System.ComponentModel.Category("Bar Attributes"), ]
        public ulong uiMinTagValue
        {
            // The shared float minimum is returned as an absolute value, so −5 shows as 5.
            get { return Convert.ToUInt64(Math.Abs(_mbargraphMinTagValue)); }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4 && value > uint.MaxValue)
                    {
                        // An oversized 4-byte minimum becomes 100, and an oversized 2-byte minimum
                        // becomes 0.
                        value = 100;
                        _mbargraphMinTagValue =(float) value;
                    }
                    else
                    {
                        // Rejected when the minimum reaches the maximum, and the previous minimum
                        // is kept.
                        if (Convert.ToUInt64(value) >= _mbargraphdeUIMaxTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            //Min<Max is wrong
                            if ((value >= _mbargraphdeUIMaxTagValue))
                            {
                                value = 100;
                                _mbargraphMinTagValue = (float)value;
                            }
                            else
                                _mbargraphMinTagValue = (float)value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }
                else //2 Bytes
                {
                    // Above 65535 for a tag that is not 4 bytes, the minimum becomes 0 without a
                    // message.
                    if (value > ushort.MaxValue)
                    {
                        value = 0;
                        _mbargraphMinTagValue =(float) value;
                    }
                    else
                    {
                        if (Convert.ToUInt64(value) >= _mbargraphdeUIMaxTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            // Stored as a float, so whole numbers above 16777216 may lose their
                            // last digits.
                            _mbargraphMinTagValue = (float)value;

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Maximum value that will be used to calculate the size of the bar for a HEX
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxTagValue"),  System.ComponentModel.Category("Bar Attributes")]
        public string hMaxTagValue
        {
            get
            {
                // Formats the HEX maximum for the grid. A stored 4095 shows as "FFF".
                return Conversion.Hex(_mbargraphdeHexMaxTagValue);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }


                // 4-byte tags are capped above FFFFFFFF, and non-hex text throws from
                // Convert.ToUInt64 before any check.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {

                    if (Convert.ToUInt64(value, 16) > uint.MaxValue)
                    {
                        value = "FFFFFFFF";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    if (Convert.ToUInt64(value, 16) > ushort.MaxValue)
                    {
                        value = "FFFF";
                    }
                }

                // For 4-byte tags, MaxPercentage takes the parsed value even when the maximum is
                // rejected.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // With minimum 16, entering "10" (16) is rejected and the old maximum stays.
                    if (Convert.ToUInt64(value, 16) <= _mbargraphMinTagValue)
                    {
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.RepeatMsg = true;
                        }
                    }
                    else
                    {
                        _mbargraphdeHexMaxTagValue = Convert.ToUInt64(value, 16);

                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }
                    ListValue.MaxPercentage = Convert.ToUInt64(value, 16);
                }
                else //2 Bytes
                {

                    // The 2-byte path parses as Int32. An oversized value becomes "100" and
                    // nothing is stored.
                    if (Convert.ToInt32(value, 16) > ushort.MaxValue)
                    {
                        value = "100";
                    }
                    else
                    {
                        // Convert.ToInt32 with base 16 reads the text as a signed 32-bit value.
                        // After the FFFF cap above, values here are at most 65535.
                        if (Convert.ToInt32(value, 16) <= _mbargraphMinTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphdeHexMaxTagValue = Convert.ToInt32(value, 16);

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                        ListValue.MaxPercentage = Convert.ToInt32(value, 16);
                    }
                }
                // Caps the simulated value at the HEX maximum, whatever happened above.
                if (_mbargraphFPropSimulation > _mbargraphdeHexMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeHexMaxTagValue);

            }
        }

        /// <summary> 
        /// Minimum value that will be used to calculate the size of the bar for a HEX
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinTagValue"), System.ComponentModel.Category("Bar Attributes")]
        public string hMinTagValue
        {
            // The shared minimum is formatted as hex, so a minimum of 26 set through fMinTagValue
            // shows here as "1A".
            get { return Conversion.Hex(_mbargraphMinTagValue); }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }
                // Oversized text is replaced by "0" before the comparison, so an oversized minimum
                // is handled as zero.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    //Dint
                    if (Convert.ToUInt64(value, 16) > uint.MaxValue)
                    {
                        value = "0";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    //uint
                    if (Convert.ToUInt64(value, 16) > ushort.MaxValue)
                    {
                        value = "0";
                    }
                }

                // MinPercentage is set before the check, so it can hold a rejected value.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    ListValue.MinPercentage = Convert.ToInt64(value, 16);
                    // Rejected when the minimum reaches the HEX maximum, and the old minimum
                    // stays.
                    if (Convert.ToInt64(value, 16) >= _mbargraphdeHexMaxTagValue)
                    {
                        if (!CommonConstants.RepeatMsg)
                        {
                            MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            CommonConstants.RepeatMsg = true;
                        }
                    }
                    else
                    {
                        // Stores into the shared float minimum that every typed minimum view
                        // reads.
                        _mbargraphMinTagValue = Convert.ToInt64(value, 16);

                        if (CommonConstants.RepeatMsg)
                            CommonConstants.RepeatMsg = false;
                    }
                }
                else //2 Bytes
                {
                    // For 2-byte tags the oversized case was already turned into "0" above, so
                    // this branch stores 0.
                    if (Convert.ToInt32(value, 16) > ushort.MaxValue)
                    {
                        value = "0";
                        _mbargraphMinTagValue = Convert.ToInt32(value, 16);
                    }
                    else
                    {
                        ListValue.MinPercentage = Convert.ToInt32(value, 16);
                        if (Convert.ToInt32(value, 16) >= _mbargraphdeHexMaxTagValue)
                        {
                            if (!CommonConstants.RepeatMsg)
                            {
                                MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                CommonConstants.RepeatMsg = true;
                            }
                        }
                        else
                        {
                            _mbargraphMinTagValue = Convert.ToInt32(value, 16);

                            if (CommonConstants.RepeatMsg)
                                CommonConstants.RepeatMsg = false;
                        }
                    }
                }
            }
        }

        //CommentId:92121 BarGraph For "BCD"

        /// <summary>
        /// Maximum value that will be used to calculate the size of the bar.
        /// Max and Min value can not be negative.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMaxTagValue"),  System.ComponentModel.Category("Bar Attributes")]
        public string bMaxTagValue
        {
            get
            {
                // Formats the stored base-16 value back into the typed digits. A stored 39321
                // shows as "9999".
                return Conversion.Hex(_mbargraphdeBCDMaxTagValue);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                // Digits above 99999999 for a 4-byte tag, or above 9999 for a 2-byte tag, are
                // capped, and unparsable text gets the same cap through the catch.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    try
                    {
                        if (Convert.ToUInt32(value, 16) > 0x99999999)
                        {
                            value = "99999999";
                        }
                    }
                    catch
                    {
                        value = "99999999";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    try
                    {
                        if (Convert.ToUInt32(value, 16) > 0x9999)
                        {
                            value = "9999";
                        }
                    }
                    catch
                    {
                        value = "9999";
                    }
                }

                // Compares against bMinTagValue, the minimum's BCD digits, read in the same base
                // 16 as the typed digits.
                if (Convert.ToUInt64(value, 16) < Convert.ToUInt64(bMinTagValue, 16))
                {
                    // Unlike the other tag value setters, the BCD pair uses MultiBarGraphMsg, the
                    // flag of the display range setters, so a message in one group can keep the
                    // next invalid entry in the other group silent.
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                    }
                }
                else
                {
                    // Stored as the base-16 value of the typed digits. For example, "9999" is
                    // stored as 0x9999 (39321).
                    _mbargraphdeBCDMaxTagValue = Convert.ToUInt32(value, 16);

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
                // A lower maximum also lowers the simulated value. With maximum "50" (80) and
                // simulation 100, the simulation becomes 80.
                if (_mbargraphFPropSimulation > _mbargraphdeBCDMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeBCDMaxTagValue);

            }
        }

        //CommentId:92121 BarGraph For "BCD"

        /// <summary>
        /// Minimum value that will be used to calculate the size of the bar.
        /// Max and Min value can not be negative.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinTagValue"),  System.ComponentModel.Category("Bar Attributes")]
        public string bMinTagValue
        {
            get
            {
                // Formats the shared minimum as hex, which gives back BCD digits when the minimum
                // was set through this property.
                return Conversion.Hex(_mbargraphMinTagValue);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }

                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    try
                    {
                        // Above 0x99999999, or unparsable text, the minimum text becomes "0".
                        if (Convert.ToUInt32(value, 16) > 0x99999999)
                        {
                            value = "0";
                        }
                    }
                    catch
                    {
                        value = "0";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    try
                    {
                        if (Convert.ToUInt32(value, 16) > 0x9999)
                        {
                            value = "0";
                        }
                    }
                    catch
                    {
                        value = "0";
                    }
                }

                // Uses the bMaxTagValue getter, that is the maximum's BCD digits read in the same
                // base 16 as the typed digits, on the right side of the comparison.
                if (Convert.ToUInt64(value, 16) >= Convert.ToUInt64(bMaxTagValue, 16))
                {
                    if (!CommonConstants.MultiBarGraphMsg)
                    {
                        MessageBox.Show(_mbargraphPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        CommonConstants.MultiBarGraphMsg = true;
                        // A rejected minimum resets to 0 only on the first message. After that,
                        // the previous minimum is kept.
                        value = "0";
                        ListValue.MinPercentage = Convert.ToUInt64(value, 16);
                        _mbargraphMinTagValue = Convert.ToUInt64(value, 16);
                    }
                }
                else
                {
                    // MinPercentage and the shared minimum both get the base-16 value, so "25" is
                    // stored as 37.
                    ListValue.MinPercentage = Convert.ToUInt32(value, 16);
                    _mbargraphMinTagValue = Convert.ToUInt32(value, 16);

                    if (CommonConstants.MultiBarGraphMsg)
                        CommonConstants.MultiBarGraphMsg = false;
                }
            }
        }

        ////BUg Id-16240
        /// <summary> OffLimit half appears when the bar is at the MaxValue Color</summary>
        [System.ComponentModel.Category("Bar Attributes"), System.ComponentModel.Editor(typeof(MultiBargraphLabelXColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryDescriptor("dscLabelXColor")]
        public string LabelXColor
        {
            get
            {
                // The off-limit colour uses its own editor type, and its getter primes that editor
                // before returning.
                MultiBargraphLabelXColorEditor.ColorEditorColor = _mbargraphLableXColorValue;
                _mbargraphLableXColor = CommonConstants.GetColorIndex(_mbargraphLableXColorValue).ToString();
                return _mbargraphLableXColor;
            }
            set
            {
                Color nLabelXColor = List.GetLineColor(value);
                MultiBargraphLabelXColorEditor.ColorEditorColor = nLabelXColor;
                _mbargraphLableXColorValue = nLabelXColor;
                _mbargraphLableXColor = value;
            }
        }

        /// <summary>Text color </summary>
        [Browsable(false)]
        public Color LabelXColorValue
        {
            get
            {
                MultiBargraphLabelXColorEditor.ColorEditorColor = _mbargraphLableXColorValue;
                return _mbargraphLableXColorValue;
            }
            set
            {
                _mbargraphLableXColorValue = value;
                MultiBargraphLabelXColorEditor.ColorEditorColor = value;
            }
        }

        //BUg Id-16240
        /// <summary> 
        /// BackColor of Label property.
        /// Label Text Property option is given for add Text to the Label.
        /// Show/Hide Label property for Show/Hide Label of the Bargraph.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBarLabelBackColor"), System.ComponentModel.Category("Bar Attributes"), System.ComponentModel.Editor(typeof(MultiBargraphLabelBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BarLabelBackColor
        {
            get
            {
                // The bar label background colour follows the same string and Color pairing as the
                // other colours.
                MultiBargraphLabelBGColorEditor.ColorEditorColor = _mbargraphBarLableBackColorValue;
                _mbargraphBarLableBackColor = CommonConstants.GetColorIndex(_mbargraphBarLableBackColorValue).ToString();
                return _mbargraphBarLableBackColor;
            }
            set
            {
                Color nBackColor = List.GetLineColor(value);
                MultiBargraphLabelBGColorEditor.ColorEditorColor = nBackColor;
                _mbargraphBarLableBackColorValue = nBackColor;
                _mbargraphBarLableBackColor = value;
            }
        }

        /// <summary>Text color </summary>
        [Browsable(false)]
        public Color BarLabelBackColorValue
        {
            get
            {
                MultiBargraphLabelBGColorEditor.ColorEditorColor = _mbargraphBarLableBackColorValue;
                return _mbargraphBarLableBackColorValue;
            }
            set
            {
                _mbargraphBarLableBackColorValue = value;
                MultiBargraphLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Name of bargraph
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBar"), TypeConverter(typeof(BargraphListConverter)),  System.ComponentModel.Category("Bar Attributes")]
        public string Bar
        {
            get { return _mbargraphbarname; }
            set
            {
                // An empty string is ignored, so the previous bar name stays.
                if (value != "")
                    _mbargraphbarname = value;
            }
        }

        /// <summary>TagAddress</summary>
        [GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(TagListAddressConverter)), System.ComponentModel.Category("Bar Attributes"), MergableProperty(false)]
        public string TagAddress
        {
            get { return _mbargraphPropTagAddress; }
            set
            {
                // A value of −1 marks an address not found in the tag list.
                int index = -1;
                // countAddress counts every entry with this address, including the one matched
                // above.
                int countAddress = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    // Only the address is compared here, and the first matching entry supplies the
                    // name below.
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == value)
                    {
                        index = i;
                        break;
                    }
                }
                // Stored before the fallback check. An unknown address is replaced by entry 0's
                // address further down.
                _mbargraphPropTagAddress = value;

                _mbargraphTagIndex = index;

                //Diaplay Warning msg for same tagaddress
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == value)
                    {
                        countAddress++;
                    }
                }

                // More than one tag with this address only raises an information message; the
                // assignment still goes through.
                if (countAddress > 1)
                {
                    MessageBox.Show(_mbargraphPropMessage.GetString("strSameTagaddressInfo"), _mbargraphPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (index == -1)
                {
                    // Unknown address: both address and name fall back to entry 0, so SimpleList
                    // must hold at least one entry.
                    _mbargraphPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _mbargraphPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _mbargraphPropTagName = SimpleList._simpleListTagName.GetValue(index).ToString();
            }
        }

        /// <summary>
        /// TagName
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagName"), Editor(typeof(MultipleBargraphTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Bar Attributes"), MergableProperty(false)]
        public string TagName
        {
            get { return _mbargraphPropTagName; }
            set
            {
                int index = -1;
                // Matches by name only. With duplicate names the first entry wins, and its address
                // is taken.
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == value)
                    {
                        index = i;
                        break;
                    }
                }

                // TagIndex becomes −1 for an unknown name, while the address and name fall back to
                // entry 0.
                _mbargraphTagIndex = index;

                if (index == -1)
                {
                    _mbargraphPropTagAddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _mbargraphPropTagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _mbargraphPropTagAddress = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                    _mbargraphPropTagName = value;

                    // Only a matched name updates the static byte size. An unknown name leaves it
                    // unchanged.
                    _bargraphNoOfBytesOfTag = SimpleList._simpleListTagStruct[index]._NoOfBytes;
                }

                //Save the Selected Tagname for Tagname List
                SelTagName = _mbargraphPropTagName;
            }
        }

        /// <summary>
        /// Show Hide Analyzer property
        /// </summary>
        [GlobalizedCategoryDescriptor("dscShowHide"),  System.ComponentModel.Category("Animation")]
        public ShowHideAnimation ShowHide
        {
            get { return _mbargraphPropShowHide; }
            // The whole ShowHideAnimation object can be replaced through this setter.
            set { _mbargraphPropShowHide = value; }
        }

        /// <summary>
        /// Show Hide Animation property
        /// </summary>
        [GlobalizedCategoryDescriptor("dscShowHideSelect"),  System.ComponentModel.Category("Animation"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get { return _mbargraphPropShowHideSelect; }
            // RefreshProperties.All makes the grid ask again after a change, so ShowHide appears
            // or disappears at once.
            set { _mbargraphPropShowHideSelect = value; }
        }

        /// <summary>
        /// Don't Show Move Animation
        /// </summary>
        [Browsable(false), GlobalizedCategoryDescriptor("dscMoveAnimation"), System.ComponentModel.Category("Animation"), TypeConverter(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get { return _mbargraphMoveAnimation; }
            // Private setter: the animation flags keep their defaults from the field initialisers.
            private set { _mbargraphMoveAnimation = value; }
        }

        /// <summary>
        /// Don't Show Rotate Animation
        /// </summary>
        [Browsable(false), GlobalizedCategoryDescriptor("dscRotateAnimation"), System.ComponentModel.Category("Animation"), TypeConverter(typeof(BoolConverter))]
        public string RotateAnimation
        {
            get { return _mbargraphPropRotateAnimation; }
            private set { _mbargraphPropRotateAnimation = value; }
        }

        /// <summary>
        /// Returns the TagIndex
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            // −1 after an unmatched address or name. Otherwise it is the position in SimpleList.
            get { return _mbargraphTagIndex; }
        }

        /// <summary>
        /// Don't Show StretchAnimation
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStretchAnimation"), System.ComponentModel.Category("Animation"), TypeConverter(typeof(BoolConverter)), Browsable(false)]
        public string StretchAnimation
        {
            get { return _mbargraphPropStretchAnimation; }
            private set { _mbargraphPropStretchAnimation = value; }
        }

        //Security properties

        /// <summary>
        /// Access Level To Show
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAccessLevelToShow"), Browsable(false), System.ComponentModel.Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get { return _mbargraphAccessLevelToShow; }
            private set { _mbargraphAccessLevelToShow = value; }
        }

        /// <summary>
        /// Access Level To Operate
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAccessLevelToOperate"), Browsable(false), System.ComponentModel.Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get { return _mbargraphAccessLevelToEdit; }
            private set { _mbargraphAccessLevelToEdit = value; }
        }

        /// <summary>
        /// Interlock
        /// </summary>
        [GlobalizedCategoryDescriptor("dscInterlock"), TypeConverter(typeof(BoolConverter)), Browsable(false), System.ComponentModel.Category("Security Properties")]
        public string Interlock
        {
            get { return _mbargraphInterlock; }
            private set { _mbargraphInterlock = value; }
        }

        /// <summary>
        /// Interlock TagName
        /// </summary>
        [GlobalizedCategoryDescriptor("dscInterlockTagName"), TypeConverter(typeof(MultiplebargraphInterlockTagListNameConverter)), Browsable(false), System.ComponentModel.Category("Security Properties")]
        public string InterlockTagName
        {
            get { return _mbargraphInterlockTagName; }
            private set { _mbargraphInterlockTagName = value; }
        }

        /// <summary>
        /// Interlock TagAddress
        /// </summary>
        [GlobalizedCategoryDescriptor("dscInterlockTagAddress"), TypeConverter(typeof(MultipleBargraphInterlockTagListAddressConverter)), Browsable(false), System.ComponentModel.Category("Security Properties")]
        public string InterlockTagAddress
        {
            get { return _mbargraphInterlockTagAddress; }
            private set { _mbargraphInterlockTagAddress = value; }
        }

        //For DWORD / UINT
        /// <summary>
        /// Used for Simulation for DWORD
        /// </summary>
        [GlobalizedCategoryDescriptor("dscUIBarValue"),  System.ComponentModel.Category("Bar Attributes")]
        public uint UIBarValue
        {
            get
            {
                try
                {
                    // The simulation value is a single float shared by all typed bar value
                    // properties. Here it is shown as an absolute uint.
                    return Convert.ToUInt32(Math.Abs(_mbargraphFPropSimulation));
                }
                catch
                {
                    return Convert.ToUInt32(Math.Abs(uint.MaxValue));
                }
            }
            set
            {
                // Same address and name lookup as the other typed setters, with entry 0 as the
                // fallback size.
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    if (Convert.ToUInt64(value) > uint.MaxValue)
                    {
                        value = uint.MaxValue;
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    // For example, 70000 on a 2-byte tag becomes 65535 before the maximum cap.
                    if (Convert.ToUInt64(value) > ushort.MaxValue)
                    {
                        value = ushort.MaxValue;
                    }
                }
                // Values above the DWORD maximum are capped at that maximum.
                if (Convert.ToUInt64(Math.Abs(value)) <= _mbargraphdeUIMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToUInt64(Math.Abs(value));
                else if (_mbargraphdeUIMaxTagValue < Convert.ToUInt64(Math.Abs(value)))
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeUIMaxTagValue);
            }
        }

        /// <summary>
        /// Used for Simulation for INT
        /// </summary>
        [GlobalizedCategoryDescriptor("dscUIBarValue"), System.ComponentModel.Category("Bar Attributes")]
        public int IBarValue
        {
            get
            {
                try
                {
                    // Convert.ToInt32 rounds the absolute simulated value, halves to even, so 12.5
                    // reads as 12.
                    return Convert.ToInt32(Math.Abs(_mbargraphFPropSimulation));
                }
                catch
                {
                    return Convert.ToInt32(Math.Abs(int.MaxValue));
                }
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    if (Convert.ToInt32(value) > uint.MaxValue)
                    {
                        value = 100;
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    // On a 2-byte tag, values above 65535 become 100 before the INT maximum check.
                    if (Convert.ToInt32(value) > ushort.MaxValue)
                    {
                        value = 100;
                    }
                }
                // The simulation is capped at the INT maximum. Values at or below it are stored as
                // absolute values, so −20 is stored as 20.
                if (Convert.ToInt32(value) <= _mbargraphdeIntMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToInt32(Math.Abs(value));
                else
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeIntMaxTagValue);
            }
        }

        /// <summary>
        /// Used for Simulation for Hex
        /// </summary>
        [GlobalizedCategoryDescriptor("dscUIBarValue"),  System.ComponentModel.Category("Bar Attributes")]
        public string HBarValue
        {
            get
            {
                // Conversion.Hex rounds the float to a whole number first, so 10.6 reads as "B".
                return Conversion.Hex(_mbargraphFPropSimulation);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }
                // Non-hex text throws from Convert.ToUInt64 here, before any cap.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    if (Convert.ToUInt64(value, 16) > uint.MaxValue)
                    {
                        value = "4294967295";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    if (Convert.ToUInt64(value, 16) > ushort.MaxValue)
                    {
                        value = "65535";
                    }
                }

                // Compares against the hex maximum by reparsing its hex text, and caps the
                // simulation at that maximum.
                if (!(Convert.ToInt64(value, 16) > Convert.ToInt64(hMaxTagValue, 16)))
                    _mbargraphFPropSimulation = Convert.ToUInt64(value, 16);
                else
                    _mbargraphFPropSimulation = Convert.ToUInt64(hMaxTagValue, 16);
            }
        }

        //CommentId:92121 BarGraph For "BCD"

        /// <summary>
        /// Bar Value for BCD type.
        /// Max and Min value can not be negative.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscUIBarValue"), System.ComponentModel.Category("Bar Attributes")]
        public string BCDBarValue
        {
            get
            {
                // Shows the simulated value's hex digits, which read as BCD digits when the value
                // was set through BCDBarValue.
                return Conversion.Hex(_mbargraphFPropSimulation);
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    // This parse has no catch, so unparsable text throws from Convert.ToUInt32.
                    if (Convert.ToUInt32(value, 16) > 0x99999999)
                    {
                        value = "99999999";
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    if (Convert.ToUInt32(value, 16) > 0x9999)
                    {
                        value = "9999";
                    }
                }

                // A value at or below the maximum is taken as the simulation value; the BCD
                // maximum stays as it is.
                if (!(Convert.ToUInt64(value, 16) > Convert.ToUInt64(_mbargraphdeBCDMaxTagValue)))
                {
                    // Stored as the base-16 value of the digits, so "40" is stored as 64.
                    _mbargraphFPropSimulation = Convert.ToUInt64(value, 16);
                }
                else
                {
                    //to Avoids conflicts between the MIN and MAX values
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeBCDMaxTagValue);
                }

                if (_mbargraphFPropSimulation > _mbargraphdeBCDMaxTagValue)
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeBCDMaxTagValue);
            }
        }

        /// <summary>
        /// Used for Simulation for FLOAT
        /// </summary>
        [GlobalizedCategoryDescriptor("dscUIBarValue"), System.ComponentModel.Category("Bar Attributes")]
        public float FBarValue
        {
            get
            {
                // Returns the shared float as it is, including any fraction.
                return _mbargraphFPropSimulation;
            }
            set
            {
                int index = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (((string)(SimpleList._simpleListTagAddress.GetValue(i).ToString())) == _mbargraphPropTagAddress && (((string)(SimpleList._simpleListTagName.GetValue(i).ToString())) == _mbargraphPropTagName))
                    {
                        index = i;
                        break;
                    }
                }
                // 4-byte tags are capped at 4294967295 and 2-byte tags at 65535, before the REAL
                // maximum check.
                if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 4)
                {
                    if (Convert.ToUInt64(value) > uint.MaxValue)
                    {
                        value = 4294967295.0f;
                    }
                }
                else if (SimpleList._simpleListTagStruct[index]._NoOfBytes == 2)
                {
                    if (Convert.ToUInt64(value) > ushort.MaxValue)
                    {
                        // For example, 70000.5 on a 2-byte tag becomes 65535.
                        value = 65535;
                    }
                }
                // A float simulation above the REAL maximum is capped at that maximum.
                if (value <= _mbargraphdeMaxTagValue)
                    _mbargraphFPropSimulation = value;
                else
                    _mbargraphFPropSimulation = Convert.ToSingle(_mbargraphdeMaxTagValue);

            }
        }

        /// <summary>
        /// Taglist
        /// </summary>
        public static ArrayList RegTagNamesList = new ArrayList();

        /// <summary>
        /// It save the last clciked taglist
        /// </summary>
        public static string SelTagName = "";

        /// <summary>
        /// List to save the actual tags from the Tag browser
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();

        /// <summary>
        /// Update the ULC and TagBrowser list
        /// </summary>
        /// <param name="pBarGraphTagBrowserList"></param>
        /// <param name="pTagBrowserList"></param>
        public void UpdateTagBrowserList(ArrayList pBarGraphTagBrowserList,ArrayList pTagBrowserList)
        {
            // lTagList feeds the bar graph tag lists, and flashAnimTagList feeds the show/hide
            // animation lists.
            ArrayList lTagList = new ArrayList();//Needed for Different TagAddress
        	// flashAnimTagList collects tags from the second input list for the show/hide
        	// animation lists, separate from the bar graph tags.
        	ArrayList flashAnimTagList = new ArrayList();

            //For Template and PopUp bargraph Tag addresssok
            if (ClassList.CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber)|| ClassList.CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
            {
                // On template and popup screens, only tags with node ID 0 and PLC code 0 are kept,
                // for both lists.
                for (int i = 0; i < pBarGraphTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)pBarGraphTagBrowserList[i])._PLCCode == 0)
                        {
                            lTagList.Add(pBarGraphTagBrowserList[i]);
                        }
                    }
                }

                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            flashAnimTagList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }
            //for main Screen
            else
            {
                // On other screens every tag of both input lists is kept, in the same order.
                for (int i = 0; i < pBarGraphTagBrowserList.Count; i++)
                {
                    lTagList.Add(pBarGraphTagBrowserList[i]);
                }
                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                	flashAnimTagList.Add(pTagBrowserList[i]);
                }
            }


            // Temporary list. With IEC support on, it replaces lTagList after filtering.
            ArrayList lTmpTagBrowserList = new ArrayList();
            // With IEC ladder support, only supported IEC data types, or tags with a non-zero PLC
            // code, remain usable for the bar graph.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                for (int i = 0; i < lTagList.Count; i++)
                {
                    // A tag stays when its IEC type name is in the supported set, or when it has a
                    // non-zero PLC code whatever its type.
                    if (IsStratonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)lTagList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)lTagList[i])._PLCCode != 0)
                    {
                        lTmpTagBrowserList.Add(lTagList[i]);
                    }
                }
                // The filtered list replaces the original, so every array built below follows the
                // filtered order.
                lTagList = lTmpTagBrowserList;
            }

            // The three SimpleList arrays are rebuilt with equal length and matching order. The
            // typed setters rely on a shared index across them.
            SimpleList._simpleListTagName = new string[lTagList.Count];
            SimpleList._simpleListTagAddress = new string[lTagList.Count];
            SimpleList._simpleListTagStruct = new ClassList.CommonConstants.Prizm3TagStructure[lTagList.Count];

            // ListValue keeps the same list object that RegTagList receives below.
            ListValue._sbgraphTagBrowserList = lTagList;
            // The address strings also go into a fourth array in the same order.
            ListValue._sbgraphListTagList = new string[lTagList.Count];
            for (int i = 0; i < lTagList.Count; i++)
            {
                // Addresses come from ToString of the tag's address field, and names are taken as
                // they are.
                ListValue._sbgraphListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)lTagList[i])._TagAddress.ToString();
                SimpleList._simpleListTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)lTagList[i])._TagName;
                SimpleList._simpleListTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)lTagList[i])._TagAddress.ToString();
                SimpleList._simpleListTagStruct[i] = (ClassList.CommonConstants.Prizm3TagStructure)lTagList[i];//to Get structure of Tag
            }


            RegTagList = lTagList;
            // The name list is a copy, so later changes to _simpleListTagName do not change it.
            RegTagNamesList = new ArrayList(SimpleList._simpleListTagName);

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
				// In IEC mode the animation tags pass through IECFlashAnimationTagValidation, and
				// its result replaces the list.
				flashAnimTagList = ClassList.CommonConstants.IECFlashAnimationTagValidation(flashAnimTagList);
            }

            // Both arrays match the animation list length. In IEC mode lAnimTagNamesList stays all
            // null, because only the first array is filled.
            AnimationList._animListTagList = new string[flashAnimTagList.Count];
            string[] lAnimTagNamesList = new string[flashAnimTagList.Count];
            for (int i = 0; i < flashAnimTagList.Count; i++)
            {
                // IEC mode lists tag names only. Otherwise each entry reads "address( name )", and
                // plain names go into lAnimTagNamesList.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)flashAnimTagList[i])._TagName.ToString();
                }
                else
                {
                    // For example, address D100 with name Speed gives "D100( Speed )".
                    AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)flashAnimTagList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)flashAnimTagList[i])._TagName.ToString() + " )";
                    lAnimTagNamesList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)flashAnimTagList[i])._TagName.ToString();
                }
            }


            // Copies the animation tag list, so later changes to flashAnimTagList do not reach
            // this static list.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(flashAnimTagList);
            //Flash Animation starts

            //main screen- flashanimation
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(lAnimTagNamesList);
            //Flash Animation Ends
        }

        /// <summary>
        /// Returns true only for the listed IEC type names. Matching is exact and case-sensitive,
        /// so "int" is not accepted.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            bool Istypesupported = false;
            // Several case labels share one body, so the eleven listed names set the result to
            // true, and everything else, null included, leaves it false.
            switch (DataType)
            {
                case "SINT":
                case "USINT":
                case "BYTE":
                case "INT":
                case "UINT":
                case "WORD":
                case "DWORD":
                case "DINT":
                case "UDINT":
                case "REAL":
                case "TIME":
                    Istypesupported = true;
                    break;
                default:
                    break;
            }
            return Istypesupported;
        }

        #endregion Public Properties

        #region ICustomTypeDescriptor explicit interface definitions
        public TypeConverter GetConverter()
        {
            // Passing true as noCustomTypeDesc makes TypeDescriptor skip this object's own
            // ICustomTypeDescriptor, so these forwarding methods do not call back into themselves.
            return TypeDescriptor.GetConverter(this, true);
        }

    /// <summary>
    /// Public implementation of the filtered event overload, forwarding with noCustomTypeDesc set.
    /// </summary>
    public EventDescriptorCollection GetEvents(Attribute[] attributes)
    {
        return TypeDescriptor.GetEvents(this, attributes, true);
    }



        /// <summary>
        /// Explicit implementation, reachable only through the ICustomTypeDescriptor interface.
        /// </summary>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Every property is owned by this object, including those exposed through globalized
        /// descriptors.
        /// </summary>
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties overloads return the filtered collection, so hidden properties stay
        /// hidden whichever overload the grid calls.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // TypeDescriptor applies the attribute filter before HideShowProperties sees the list,
            // but the cache is built only from the first list received, so later calls with other
            // filters get the cached set.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless overload goes through the same cache and the same overrides.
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
        #endregion ICustomTypeDescriptor explicit interface definitions
    }
}

/*
 * Defines the sub-objects that meters, bar graphs and line animations show as expandable rows in a
 * property grid, and the converters that turn them into text. SubPropertiesConverter joins the
 * values of an object's browsable properties into one comma-separated line, and the empty
 * subclasses reuse that behaviour under separate type names for the TypeConverter attributes.
 * SPDivisions and MiddleLayer correct out-of-range input in their setters, and some of these
 * checks apply only when the owner kept in ObjectType is a SpeedoMeterProperties. MiddleLayer
 * keeps a Color and an index string in step and writes the colour into a static editor field
 * shared by all instances. LineColorAnimation uses a static flag in CommonConstants to decide
 * whether its range error is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    #region Attributes
    /// <summary>
    /// Order and visibility of a property in the collections built by
    /// PropertyDescriptorCollectionHelper (see SortablePropertyDescriptor).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class BindingInfoAttribute : Attribute
    {
        /// <summary>
        /// A property that never sets SortIndex keeps int.MaxValue, the highest index an int can
        /// hold.
        /// </summary>
        private int _sortIndex = int.MaxValue;
        private bool _visible = true;

        public int SortIndex
        {
            get { return _sortIndex; }
            set { _sortIndex = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
    }
    #endregion

    #region Converters of the expandable sub-properties
    /// <summary>
    /// Shows a sub-object of a property class (divisions, layers, animations) as an expandable
    /// row whose text lists the values of its visible properties.
    /// </summary>
    public class SubPropertiesConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only conversion to string is handled here; a null value, a value that is already a
            // string and every other target type go to the base converter.
            if (destinationType == typeof(string) && value != null && !(value is string))
            {
                StringBuilder sbText = new StringBuilder();
                // The BrowsableAttribute.Yes filter drops properties marked Browsable(false), so
                // ObjectType never shows in the text. For example, a Divisions object with its
                // defaults gives "5, 2".
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(value, new Attribute[] { BrowsableAttribute.Yes }))
                {
                    // The separator goes before every item but the first, so an object with no
                    // browsable properties yields an empty string.
                    if (sbText.Length > 0)
                        sbText.Append(", ");
                    // Convert.ToString turns a null property value into an empty string and
                    // formats numbers with the grid's culture.
                    sbText.Append(Convert.ToString(pd.GetValue(value), culture));
                }
                return sbText.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Each of these classes inherits the text rendering unchanged; the separate names let each
    /// sub-object type name its own converter in its TypeConverter attribute.
    /// </summary>
    public class ColorAnimationConverter : SubPropertiesConverter { }
    public class IECColorAnimationConverter : SubPropertiesConverter { }
    public class LineIECColorAnimationConverter : SubPropertiesConverter { }
    public class DivisionsLeftArcConverter : SubPropertiesConverter { }
    public class DivisionsRightArcConverter : SubPropertiesConverter { }
    public class UpperLayerConverterSP : SubPropertiesConverter { }
    public class MiddleLayerConverterSP : SubPropertiesConverter { }
    public class LowerLayerConverterSP : SubPropertiesConverter { }
    public class MinorDivisionsConverterSP : SubPropertiesConverter { }
    public class XYDivisionsConverter : SubPropertiesConverter { }
    public class RegDisplayDataFormatConverter : SubPropertiesConverter { }
    public class DivisionsConverter : SubPropertiesConverter { }
    public class DisplayRangeConverter : SubPropertiesConverter { }

    /// <summary>When a bit tag shows the object: the On/Off texts of AnimationList.</summary>
    public class AnimationShowHideBitConverter : ListItemsConverter
    {
        /// <summary>
        /// Items hands the base converter the static list held in AnimationList, so edits to that
        /// list affect every object using this converter.
        /// </summary>
        protected override System.Collections.ICollection Items { get { return AnimationList._showHideAnimListShowWhenBitList; } }
    }

    /// <summary>When a register tag shows the object: within or out of its range.</summary>
    public class AnimationShowHideRegConverter : ListItemsConverter
    {
        protected override System.Collections.ICollection Items { get { return AnimationList._showHideAnimListShowWhenRegList; } }
    }
    #endregion

    #region Sub-objects of the meters and bar graphs
    /// <summary>Minimum and maximum of the displayed range of a bar graph or meter.</summary>
    [TypeConverter(typeof(DisplayRangeConverter))]
    public class DisplayRange
    {
        private double _minimumDisplayRange = BarList.MinDispRange;
        private double _maximumDisplayRange = BarList.MaxDispRange;
        /// <summary>
        /// The owner object decides which checks the setters apply; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private object _displayRangeObjectType;

        public DisplayRange(object pType)
        {
            _displayRangeObjectType = pType;
        }

        public DisplayRange() { }

        [GlobalizedCategoryDescriptor("dscMinimumDisplayRange")]
        public double MinimumDisplayRange
        {
            get { return _minimumDisplayRange; }
            set { _minimumDisplayRange = value; }
        }

        [GlobalizedCategoryDescriptor("dscMaximumDisplayRange")]
        public double MaximumDisplayRange
        {
            get { return _maximumDisplayRange; }
            set { _maximumDisplayRange = value; }
        }

        [Browsable(false)]
        public object ObjectType
        {
            get { return _displayRangeObjectType; }
            set { _displayRangeObjectType = value; }
        }
    }

    /// <summary>
    /// Major and minor divisions of a multi bar graph axis; the owner resets values outside
    /// 1..10 (to 5 and 2).
    /// </summary>
    [TypeConverter(typeof(DivisionsConverter))]
    public class Divisions
    {
        /// <summary>
        /// These setters store any byte as given; no range check happens in this class.
        /// </summary>
        private byte _divisionsMajor = 5;
        private byte _divisionsMinor = 2;
        private object _divisionsObjectType;

        public Divisions(object pType)
        {
            _divisionsObjectType = pType;
        }

        public Divisions() { }

        [GlobalizedCategoryDescriptor("dscMajorDivision")]
        public byte MajorDivision
        {
            get { return _divisionsMajor; }
            set { _divisionsMajor = value; }
        }

        [GlobalizedCategoryDescriptor("dscMinorDivision")]
        public byte MinorDivision
        {
            get { return _divisionsMinor; }
            set { _divisionsMinor = value; }
        }

        [Browsable(false)]
        public object ObjectType
        {
            get { return _divisionsObjectType; }
            set { _divisionsObjectType = value; }
        }
    }

    /// <summary>
    /// Major and minor divisions of a speedometer scale, checked as the arc divisions are:
    /// a bar count outside 1..10 becomes 5, and for a meter a spacing outside 1..5 becomes 5.
    /// </summary>
    [TypeConverter(typeof(DivisionsConverter))]
    public class SPDivisions
    {
        private byte _divisionsMajor = 5;
        private byte _divisionsMinor = 5;
        private object _divisionsObjectType;

        public SPDivisions(object pType)
        {
            _divisionsObjectType = pType;
        }

        public SPDivisions() { }

        [GlobalizedCategoryDescriptor("dscMajorDivision")]
        public byte MajorDivision
        {
            get { return _divisionsMajor; }
            set
            {
                // A byte cannot be negative, so the lower test only catches 0. For example, 0 and
                // 11 become 5, while 7 is kept.
                if (value > 10 || value < 1)
                    value = 5;
                _divisionsMajor = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscMinorDivision")]
        public byte MinorDivision
        {
            get { return _divisionsMinor; }
            set
            {
                // The check runs only when the owner is a SpeedoMeterProperties; with any other
                // owner, or none, any byte is stored. For example, 6 becomes 5 for a meter.
                if (ObjectType is SpeedoMeterProperties)
                {
                    if (value > 5 || value < 1)
                        value = 5;
                }
                _divisionsMinor = value;
            }
        }

        [Browsable(false)]
        public object ObjectType
        {
            get { return _divisionsObjectType; }
            set { _divisionsObjectType = value; }
        }
    }

    /// <summary>Colour editor of the middle arc of a four-colour meter.</summary>
    public class SpeedoMeter4MiddleColorEditor : PaletteColorEditor<SpeedoMeter4MiddleColorEditor> { }

    /// <summary>
    /// Middle arc of a four-colour meter, as LowerLayer and UpperLayer: its percentage (1..25
    /// for a meter, else reset to 25) and its colour.
    /// </summary>
    [TypeConverter(typeof(MiddleLayerConverterSP))]
    public class MiddleLayer
    {
        /// <summary>
        /// The percentage starts at 0 and the colour at the default Color until a setter runs.
        /// </summary>
        private int _spMeter4ArcPerMiddle;
        private Color _spMeter4MiddleColorValue;
        private string _spMeter4MiddleColor;
        private object _percentageObjectType;

        public MiddleLayer(object pType)
        {
            _percentageObjectType = pType;
        }

        public MiddleLayer() { }

        [DisplayName("Percentage")]
        [GlobalizedCategoryDescriptor("dscSPMeter4ArcPerMiddle")]
        [Category("Indicator")]
        public int SPMeter4ArcPerMiddle
        {
            get { return _spMeter4ArcPerMiddle; }
            set
            {
                // Only a meter owner gets the check, so for example 0 or 30 becomes 25, while
                // other owners keep any int.
                if (ObjectType is SpeedoMeterProperties)
                {
                    if (value > 25 || value < 1)
                        value = 25;
                }
                _spMeter4ArcPerMiddle = value;
            }
        }

        [Editor(typeof(SpeedoMeter4MiddleColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscSPMeter4MiddleColor")]
        [Category("Indicator")]
        [DisplayName("Colour")]
        public string SPMeter4MiddleColor
        {
            get
            {
                // Each read sets the shared static editor colour, so the drop-down opens on this
                // item's colour rather than the last one edited.
                SpeedoMeter4MiddleColorEditor.ColorEditorColor = _spMeter4MiddleColorValue;
                // The string is rebuilt from the stored Color on every read, so a colour set
                // through SPMeter4MiddleColorValue shows here as well.
                _spMeter4MiddleColor = CommonConstants.GetColorIndex(_spMeter4MiddleColorValue).ToString();
                return _spMeter4MiddleColor;
            }
            set
            {
                // The index string is turned into a Color; whatever string was passed in is
                // replaced by the recomputed index on the next read.
                _spMeter4MiddleColorValue = List.GetLineColor(value);
                SpeedoMeter4MiddleColorEditor.ColorEditorColor = _spMeter4MiddleColorValue;
                _spMeter4MiddleColor = value;
            }
        }

        [Browsable(false)]
        public Color SPMeter4MiddleColorValue
        {
            get { return _spMeter4MiddleColorValue; }
            set
            {
                // Setting the Color directly also updates the shared editor colour, as the string
                // setter does.
                SpeedoMeter4MiddleColorEditor.ColorEditorColor = value;
                _spMeter4MiddleColorValue = value;
            }
        }

        [Browsable(false)]
        public object ObjectType
        {
            get { return _percentageObjectType; }
            set { _percentageObjectType = value; }
        }
    }
    #endregion

    #region Line colour animation
    /// <summary>
    /// Colour animation of a line or polyline: a line has no fill, so only its line colour
    /// changes. The value is checked as ColorAnimation.CLineColor is; its texts come from the
    /// ColorAnimation resources.
    /// </summary>
    [TypeConverter(typeof(ColorAnimationConverter))]
    public class LineColorAnimation
    {
        /// <summary>
        /// A new animation starts at the upper constant usColorAnimationMaxValue.
        /// </summary>
        private ushort _colorAnimLineColor = CommonConstants.usColorAnimationMaxValue;
        private ResourceManager _colorResource = new ResourceManager(typeof(ColorAnimation));

        [Category("Animation"), GlobalizedCategoryDescriptor("dscCLineColor")]
        public UInt16 CLineColor
        {
            get { return _colorAnimLineColor; }
            set
            {
                // A value within the limit is stored, and the shared flag is cleared so that the
                // next out-of-range entry shows the warning again.
                if (value <= CommonConstants.MaxLimitOfColorAnimation)
                {
                    _colorAnimLineColor = value;
                    if (CommonConstants.ColorAnimLinColorMsg == true)
                        CommonConstants.ColorAnimLinColorMsg = false;
                }
                else
                {
                    // An out-of-range value is dropped and the old value is kept. The warning
                    // appears only while the shared flag is false, so repeated bad entries on any
                    // line animation show it once until a valid value is set.
                    if (CommonConstants.ColorAnimLinColorMsg == false)
                    {
                        MessageBox.Show(_colorResource.GetString("ColorLimitError"), _colorResource.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.ColorAnimLinColorMsg = true;
                    }
                }
            }
        }
    }
    #endregion
}

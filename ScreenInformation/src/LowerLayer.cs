using System;
using System.ComponentModel;
using System.Drawing;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Implements the logic for the all the 'Lower' properties of the control.
    /// </summary>
    [TypeConverter(typeof(LowerLayerConverterSP))]
    public class LowerLayer
    {
        /// <summary>
        /// SpeedoMeter Percentage
        /// </summary>
        private int _spMeter4ArcPerLower;

        #region SpeedoMeter Lower Properties

        /// <summary>
        /// SpeedoMeter Lower For Arc On Percentage
        /// </summary>
        [DisplayName("Percentage")]
        [GlobalizedCategoryDescriptor("dscSPMeter4ArcPerLower")]
        [Category("Indicator")]
        public int SPMeter4ArcPerLower
        {
            get
            {
                return _spMeter4ArcPerLower;
            }
            set
            {
                if (ObjectType is SpeedoMeterProperties)
                {
                    // Only analog meters are limited to 1–25; any value outside that range,
                    // including zero or negatives, is stored as 25 rather than rejected. For
                    // example, 30 becomes 25 and 0 becomes 25.
                    if (value <= 25 && value >= 1)
                    {
                        _spMeter4ArcPerLower = value;
                    }
                    else
                    {
                        _spMeter4ArcPerLower = 25;
                    }
                }
                else
                {
                    // Other object types, including a null ObjectType, keep the value unchecked.
                    _spMeter4ArcPerLower = value;
                }
            }
        }

        /// <summary>
        /// Indicates the Type of Object on Which 'SPMeter4ArcPerLower' is used.
        /// </summary>
        [Browsable(false)]
        public object ObjectType
        {
            get
            {
                return _percentageObjectType;
            }
            set
            {
                _percentageObjectType = value;
            }
        }

        /// <summary>
        /// Type of the Object on which the percentage is used.
        /// </summary>
        private object _percentageObjectType;

        // SpeedoRange colour editor

        /// <summary>
        /// SpeedoMeter Lower For Arc On Color
        /// </summary>
        [Editor(typeof(SpeedoMeter4LowerColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscSPMeter4LowerColor")]
        [Category("Indicator")]
        [DisplayName("Colour")]
        public string SPMeter4LowerColor
        {
            get
            {
                // Reading the property also pushes this layer's colour into the editor's shared
                // static, so the swatch and dialog open on the colour of the instance last read.
                SpeedoMeter4LowerColorEditor.ColorEditorColor = this._spMeter4LowerColorValue;
                // The index string is rebuilt from the colour value on every read, so a string set
                // earlier is replaced by the palette index of the resolved colour.
                this._spMeter4LowerColor = CommonConstants.GetColorIndex(_spMeter4LowerColorValue).ToString();
                return this._spMeter4LowerColor;
            }
            set
            {
                // The colour value is looked up from the index string first, so the editor static
                // and both fields agree after a set.
                this._spMeter4LowerColorValue = List.GetLineColor(value);
                SpeedoMeter4LowerColorEditor.ColorEditorColor = this._spMeter4LowerColorValue;
                this._spMeter4LowerColor = value;
            }
        }

        /// <summary>
        /// SpeedoMeter Lower For Arc On Color
        /// </summary>
        [Browsable(false)]
        public Color SPMeter4LowerColorValue
        {
            get
            {
                SpeedoMeter4LowerColorEditor.ColorEditorColor = this._spMeter4LowerColorValue;
                return this._spMeter4LowerColorValue;
            }
            set
            {
                SpeedoMeter4LowerColorEditor.ColorEditorColor = value;
                this._spMeter4LowerColorValue = value;
            }
        }

        /// <summary>
        /// SpeedoMeter Lower For Arc On Color value.
        /// </summary>
        private Color _spMeter4LowerColorValue;

        /// <summary>
        /// SpeedoMeter Lower For Arc On Color index.
        /// </summary>
        private string _spMeter4LowerColor;

        #endregion


        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pType">
        /// Type of the Object based on which this properties object will be used.
        /// </param>
        public LowerLayer(object pType)
        {
            // Set before SPMeter4ArcPerLower is assigned, because the range check depends on the
            // object type.
            _percentageObjectType = pType;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public LowerLayer()
        {
        }

        #endregion
    }
}

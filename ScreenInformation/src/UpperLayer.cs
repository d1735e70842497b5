/*
 * Holds the percentage and colour settings of an indicator layer, which a property grid shows
 * through UpperLayerConverterSP. The colour is kept twice, once as a Color and once as a
 * table-index string, and the string property rebuilds one from the other on each get and set.
 * Every colour getter and setter also copies the colour into the static field of
 * SpeedoMeter4UpperColorEditor, so the grid swatch matches this instance. ObjectType, given at
 * construction or set later, decides whether the percentage is range-checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ScreenInformation
{
    [TypeConverter(typeof(UpperLayerConverterSP))]
    public class UpperLayer
    {
        #region Private Variables
        private int _spMeter4ArcPerUpper;
        private System.Drawing.Color _spMeter4UpperColorValue;
        private System.String _spMeter4UpperColor;
        private object _percentageObjectType; 
        #endregion

        #region Construction and Destruction
        public UpperLayer(object pType)
        {
            _percentageObjectType = pType;
        }

        public UpperLayer()
        {
            
        }
        #endregion

        #region Properties

        [DisplayName("Percentage")]
        [Category("Indicator")]
        [GlobalizedCategoryDescriptor("dscSPMeter4ArcPerUpper")]
        public int SPMeter4ArcPerUpper
        {
            get { return _spMeter4ArcPerUpper; }
            set
            {
                // Only an owner of type SpeedoMeterProperties gets the 1 to 25 check, and other
                // owners store any value.
                if (ObjectType is SpeedoMeterProperties)
                {
                    // Out-of-range input resets to 25 rather than to the nearest bound: 0 and 30
                    // both become 25, while 12 is kept.
                    if (value > 25 || value < 1)
                        value = 25;
                }

                _spMeter4ArcPerUpper = value;

            }
        }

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

        [GlobalizedCategoryDescriptor("dscSPMeter4UpperColor")]
        [DisplayName("Colour")]
        [Category("Indicator")]
        [Editor(typeof(SpeedoMeter4UpperColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public System.String SPMeter4UpperColor
        {
            get
            {
                // Reading the property, as the grid does before painting, updates the shared
                // editor colour.
                SpeedoMeter4UpperColorEditor.ColorEditorColor = _spMeter4UpperColorValue;
                // The string is recomputed from the Color on every get, so a previously stored
                // string is replaced by the colour's index.
                _spMeter4UpperColor = ClassList.CommonConstants.GetColorIndex(_spMeter4UpperColorValue).ToString();
                return _spMeter4UpperColor;
            }
            set
            {
                // The index string is turned into a Color by List.GetLineColor and cached for
                // later gets.
                this._spMeter4UpperColorValue = List.GetLineColor(value);
                SpeedoMeter4UpperColorEditor.ColorEditorColor = this._spMeter4UpperColorValue;
                _spMeter4UpperColor = value;
            }
        }

        /// <summary>
        /// Hidden from the grid, this sets the Color directly and still updates the editor's shared
        /// colour.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color SPMeter4UpperColorValue
        {
            get
            {
                SpeedoMeter4UpperColorEditor.ColorEditorColor = _spMeter4UpperColorValue;
                return _spMeter4UpperColorValue;
            }
            set
            {
                SpeedoMeter4UpperColorEditor.ColorEditorColor = value;
                _spMeter4UpperColorValue = value;
            }
        }
        #endregion  
    }
}

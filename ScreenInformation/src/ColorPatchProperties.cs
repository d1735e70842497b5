/*
 * Holds one colored range of a meter: a patch color and low and high limits. The color is kept
 * twice: as the Color itself and as the palette-index string the property grid shows and edits.
 * Every getter and setter of either color property copies the color into
 * ColorPatchPropMeterPatchColorEditor.ColorEditorColor. Reading PatchColor before the grid paints
 * or opens the editor therefore loads this patch's color into the shared swatch. The limits are
 * truncated to whole numbers on every assignment, including from the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    public class ColorPatchProperties
    {
        private string _meterPatchColor;
        private Color _meterPatchColorValue;
        private double _meterPatchLowLimit;
        private double _meterPatchHighLimit;

        public ColorPatchProperties(double pPatchLowLimit, double pPatchHighLimit, Color pPatchColor)
        {
            _meterPatchColorValue = pPatchColor;
            // Until PatchColor is first read, this holds Color.ToString text rather than an index.
            _meterPatchColor = _meterPatchColorValue.ToString();
            PatchLowLimit = pPatchLowLimit;
            PatchHighLimit = pPatchHighLimit;
        }

        #region " Properties "
        [Category("Color Range Properties")]
        [DisplayName("Patch Color")]
        [GlobalizedCategoryDescriptor("dscPatchColor")]
        [Editor(typeof(ColorPatchPropMeterPatchColorEditor), typeof(UITypeEditor))]
        public string PatchColor
        {
            get
            {
                // The index string is recomputed from the stored Color on each read through
                // GetColorIndex, so it follows PatchColorValue changes.
                ColorPatchPropMeterPatchColorEditor.ColorEditorColor = this._meterPatchColorValue;
                _meterPatchColor = (ClassList.CommonConstants.GetColorIndex(this._meterPatchColorValue)).ToString();
                return (_meterPatchColor);
            }
            set
            {
                // The incoming index string goes through List.GetLineColor, and the result becomes
                // both the shared editor color and this patch's color.
                ColorPatchPropMeterPatchColorEditor.ColorEditorColor = List.GetLineColor(value);
                this._meterPatchColorValue = ColorPatchPropMeterPatchColorEditor.ColorEditorColor;
                _meterPatchColor = value;
            }
        }

        /// <summary>
        /// Hidden from the grid; callers use the Color directly, and setting it also primes the
        /// shared editor color.
        /// </summary>
        [Browsable(false)]
        public Color PatchColorValue
        {
            get
            {
                ColorPatchPropMeterPatchColorEditor.ColorEditorColor = this._meterPatchColorValue; 
                return (this._meterPatchColorValue);
            }
            set
            {
                ColorPatchPropMeterPatchColorEditor.ColorEditorColor = value; 
                this._meterPatchColorValue = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscPatchLowLimit")]
        [Category("Color Range Properties")]
        [DisplayName("Patch Low Limit")]
        public double PatchLowLimit
        {
            get { return (_meterPatchLowLimit); }
            // Truncate drops the fraction toward zero: 12.7 becomes 12, -3.9 becomes -3. Neither
            // limit setter compares the two limits.
            set { _meterPatchLowLimit = (Math.Truncate(value)); }
        }

        [GlobalizedCategoryDescriptor("dscPatchHighLimit")]
        [Category("Color Range Properties")]
        [DisplayName("Patch High Limit")]
        public double PatchHighLimit
        {
            get { return (_meterPatchHighLimit); }
            set { _meterPatchHighLimit = (Math.Truncate(value)); }
        }
        #endregion
    }
}

/*
 * Holds two colors for an XY plot, one for the plotted tag and one for the last plotted point,
 * each kept both as a Color and as a string shown in the grid. On set, the string properties
 * convert through List.GetLineColor. On get, they return ClassList.CommonConstants.GetColorIndex
 * of the stored Color, so reading follows the Color rather than the string that was assigned.
 * Every accessor also copies a color into the static ColorEditorColor of an editor type, shared by
 * all instances.
 */
using System.ComponentModel;

using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.Drawing.Design;

using System.Drawing;


namespace ScreenInformation
{
    [TypeConverter(typeof(XYDivisionsConverter))]
    public class XYPlotColorDivision
    {
        private Color _xyPlotTagColorValue;

        private Color _lstPointColorValue;


        private string _xyPlotTagColor;
        private string _lstPointTagColor;

        private object _XYdivisionsObjectType;

        /// <summary>
        /// Stores the given object; the parameterless constructor leaves _XYdivisionsObjectType
        /// null.
        /// </summary>
        public XYPlotColorDivision(object pType)
        {
            this._XYdivisionsObjectType = pType;
        }

        public XYPlotColorDivision()
        {
        }

        [Browsable(false)]
        public Color TagColorValue
        {
            get { xyPlotTagColorEditor.ColorEditorColor = this._xyPlotTagColorValue; return _xyPlotTagColorValue; }
            set { _xyPlotTagColorValue = value; xyPlotTagColorEditor.ColorEditorColor = value; }
        }
        [DisplayName("All")]
        [Editor(typeof(ScreenInformation.xyPlotTagColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategory("CatTagAttributes"), GlobalizedCategoryDescriptor("dscTagColor")]
        public string TagColor
        {
            get
            {
                // The string is recomputed from the stored Color on every read, so a value
                // assigned through the setter is returned only as its color index.
                xyPlotTagColorEditor.ColorEditorColor = this._xyPlotTagColorValue;
                this._xyPlotTagColor = ClassList.CommonConstants.GetColorIndex(_xyPlotTagColorValue).ToString();
                return _xyPlotTagColor;
            }
            set
            {
                // The raw string is kept in _xyPlotTagColor, but the next get overwrites it from
                // the Color.
                xyPlotTagColorEditor.ColorEditorColor = List.GetLineColor(value);
                this._xyPlotTagColorValue = List.GetLineColor(value);
                _xyPlotTagColor = value;

            }
        }

        [Browsable(false)]
        public Color LstPointColorValue
        {
            get { xyPlotTagColorEditor.ColorEditorColor = this._lstPointColorValue; return _lstPointColorValue; }
            set { _lstPointColorValue = value; xyPlotTagColorEditor.ColorEditorColor = value; }
        }

        [Editor(typeof(ScreenInformation.LstPointColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategory("CatTagAttributes"), GlobalizedCategoryDescriptor("dscLstPointColor"), DisplayName("Last Plotted")]
        public string LstPointColor
        {
            get
            {
                // Same round trip as TagColor, but synced with LstPointColorEditor.
                LstPointColorEditor.ColorEditorColor = this._lstPointColorValue;
                this._lstPointTagColor = ClassList.CommonConstants.GetColorIndex(_lstPointColorValue).ToString();
                return _lstPointTagColor;
            }
            set
            {
                LstPointColorEditor.ColorEditorColor = List.GetLineColor(value);
                this._lstPointColorValue = List.GetLineColor(value);
                _lstPointTagColor = value;

            }
        }
    }
}

/*
 * Defines the minor-division settings of a meter as a property-grid object, plus a modal colour
 * editor for such properties. MinorDivisions clamps its division count according to the runtime
 * type of its owner object. It keeps its colour twice, as a palette index string and as a Color.
 * Each colour accessor also writes the current colour into the static ColorEditorColor of
 * SPCenterMeterMAjDivColorEditor, so the swatch that editor paints matches this object.
 * SPCenterMeterMinorDivColorEditor holds one static colour: it paints that colour as a swatch and
 * opens a dialog that returns the chosen palette index as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using ClassList;
using ScreenInformation;
using ComponentList;
using System.Windows.Forms.Design;
using Rectangle = System.Drawing.Rectangle;
using static ScreenInformation.SpeedoMeterProperties;

namespace ScreenInformation
{
    //Minor Divisions class for Center Meter
    [TypeConverter(typeof(MinorDivisionsConverterSP))]
    public class MinorDivisions
    {
        byte _divisionsMinor;
        Color _spCenterMeterMinordivColorValue;
        string _spCenterMeterMinordivColor;
        /// <summary>
        /// The owner whose type picks the clamping range below; it stays null with the
        /// parameterless constructor, and then no clamping is applied.
        /// </summary>
        private object  _divisionsObjectType;

        public MinorDivisions(object  pType)
        {
            _divisionsObjectType = pType;
        }

        public MinorDivisions()
        {
        }
        
        /// <summary>
        /// Gets and Sets value for Minor Division.
        /// </summary>
        [DisplayName("Division")]
        [GlobalizedCategoryDescriptor("dscMinorDivisionSPM")]
        public byte MinorDivisionS
        {
            get { return _divisionsMinor; }

            set
            {
                // For a SpeedoMeterProperties owner, a value outside 1..5 becomes 5 (for example,
                // 0 or 7 gives 5). For a MultiBarGraph owner, a value outside 1..10 becomes 2 (for
                // example, 11 gives 2). With any other owner, or none, the value is stored as
                // given.
                if ((ObjectType as SpeedoMeterProperties) != null)
                {
                    if ((value > 5) || (value < 1))
                        value = 5;
                }
                else if ((ObjectType as MultiBarGraph) != null)
                {
                    if ((value > 10) || (value < 1))
                        value = 2;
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

        /// <summary>
        /// Gets and Sets Minor Division Color for Center Meter.
        /// </summary>
        [DisplayName("Colour")]
        [Editor(typeof(SPCenterMeterMAjDivColorEditor), typeof(UITypeEditor))]
        [Category("Meter")]
        public string SPCenterMeterMinorDivColor
        {
            get
            {
                SPCenterMeterMAjDivColorEditor.ColorEditorColor = _spCenterMeterMinordivColorValue;
                // The index string is rebuilt from the stored Color on every read, so it follows
                // the Color even when only SPCenterMeterMinorDivColorValue was set.
                _spCenterMeterMinordivColor = CommonConstants.GetColorIndex(_spCenterMeterMinordivColorValue).ToString();
                return _spCenterMeterMinordivColor;
            }

            set
            {
                // Turns the palette index string into a Color and keeps the caller's string
                // unchanged alongside it.
                Color selectedColor = List.GetLineColor(value);

                SPCenterMeterMAjDivColorEditor.ColorEditorColor = selectedColor;
                _spCenterMeterMinordivColorValue = selectedColor;
                _spCenterMeterMinordivColor = value;
            }

        }

        [Browsable(false)]
        public System.Drawing.Color SPCenterMeterMinorDivColorValue
        {
            // Reading or writing this property also updates the editor's static colour, just as
            // the string property does.
            get { SPCenterMeterMAjDivColorEditor.ColorEditorColor = _spCenterMeterMinordivColorValue; return _spCenterMeterMinordivColorValue; }
            set { SPCenterMeterMAjDivColorEditor.ColorEditorColor = value; _spCenterMeterMinordivColorValue = value; }
        }

    }

    /// <summary>
    /// SPCenterMeterMinorDivColorEditor class derived from UITypeEditor.
    /// Has Color editor dialog to choose different Colors for MinorDivisions Object.
    /// </summary>
    public class SPCenterMeterMinorDivColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static, so every instance of this editor shares one current colour: the colour of
        /// whichever property was read or edited last.
        /// </summary>
        private static  System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        public static System.Drawing.Color ColorEditorColor { get { return objCurrColor; } set { objCurrColor = value; } }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle objBounds = e.Bounds;
            // Fills a bitmap one pixel at a time and then draws it into the bounds; a 20x14 area
            // takes 280 SetPixel calls.
            System.Drawing.Bitmap objBitmap = new System.Drawing.Bitmap(objBounds.Width, objBounds.Height);
            for (int horizLoop = 0; horizLoop < e.Bounds.Width; horizLoop++)
            {
                for (int vertLoop = 0; vertLoop < e.Bounds.Height; vertLoop++)
                    objBitmap .SetPixel(horizLoop, vertLoop,objCurrColor);
            }
            e.Graphics.DrawImage(objBitmap, objBounds);
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        // Displays the UI for value selection.
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // If the editor service is not available, the incoming value is returned unchanged.
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                Control colorEditor;
                // The dialog receives the palette row count and the current colour as both its
                // colour arguments.
                colorEditor = new ColorDialog (ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ColorEditorColor);
                ((ColorDialog)colorEditor).WindowFormEdService = edSvc;
                edSvc.ShowDialog((Form)colorEditor);
                // The result is the selected index as a string, which is the form
                // SPCenterMeterMinorDivColor accepts. The swatch colour is then taken from columns
                // 0, 1 and 2 of that ColorArray row as red, green and blue.
                value = ((ColorDialog)colorEditor).SelectedColorIndex.ToString();
                objCurrColor = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ColorDialog)colorEditor).SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ColorDialog)colorEditor).SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ColorDialog)colorEditor).SelectedColorIndex, 2]);
                 
            }
            return value;
        }
    }
}

/*
 * Supplies the property-grid editor for an indicator colour. It paints a swatch and opens a modal
 * colour picker, then stores the choice as its row index in the product colour table. The swatch
 * colour is kept in one static field shared by every instance, and UpperLayer sets that field from
 * its getters and setters. PaintValue therefore draws whatever colour was last read or assigned
 * rather than the value passed in.
 */
using System;
using System.ComponentModel;
using ClassList;
using System.Windows.Forms;

namespace ScreenInformation
{
    public class SpeedoMeter4UpperColorEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Number of rows in the product colour table, read when each editor instance is created.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Static, so one colour is shared by all editors: PaintValue reads it and EditValue
        /// overwrites it.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        public static System.Drawing.Color ColorEditorColor
        {
            get
            {
                return objCurrColor;
            }

            set
            {
                objCurrColor = value;
            }
        }

        public SpeedoMeter4UpperColorEditor()
            : base()
        {
        }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Ignores e.Value and fills e.Bounds with the shared static colour.
        /// </summary>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle rctPaintEditor = e.Bounds;
            // The swatch is filled pixel by pixel before drawing.
            System.Drawing.Bitmap bmpPropertyPaintArea = new System.Drawing.Bitmap(rctPaintEditor.Width, rctPaintEditor.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    bmpPropertyPaintArea.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(bmpPropertyPaintArea, rctPaintEditor);
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            //get modal
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            //Declare a service to display our element.
            System.Windows.Forms.Design.IWindowsFormsEditorService edSvc =
            provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            // Without the editor service no dialog is shown and the incoming value is returned
            // unchanged.
            if (edSvc != null)
            {
                //Declare an instance of the form to display.
                ColorDialog dlgColorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ColorEditorColor);
                dlgColorDialog.WindowFormEdService = edSvc;

                edSvc.ShowDialog(dlgColorDialog);
             
                // The property receives the picked row index as a string, so picking row 3 gives
                // "3".
                value = dlgColorDialog.SelectedColorIndex.ToString();
                // Columns 0, 1 and 2 of the picked row are used as red, green and blue, so the
                // next paint shows the new colour.
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)dlgColorDialog.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)dlgColorDialog.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)dlgColorDialog.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
}

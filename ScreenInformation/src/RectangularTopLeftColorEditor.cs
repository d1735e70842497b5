/*
 * Gives the property grid an editor with a colour swatch and a modal palette dialog over
 * ColorArray. The swatch colour is one static field. EditValue sets it from the chosen row, and
 * other code can set it through ColorEditorColor. PaintValue simply fills the bounds with that
 * colour. The grid receives the chosen index as a string, so the stored property value and the
 * painted colour are kept in separate places.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace ScreenInformation
{
    public class RectangularTopLeftColorEditor : UITypeEditor
    {
        #region -Global Variables-

        /// <summary>
        /// Palette size from ColorArray, read per instance.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Shared by every property using this editor; white at start.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return RectangularTopLeftColorEditor.objCurrColor; }
            set { RectangularTopLeftColorEditor.objCurrColor = value; }
        }

        #endregion
        #region <=== UI TypeEditors ===>

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            // The bounds need a width and height above zero, or the Bitmap constructor fails.
            Bitmap bitmap = new Bitmap(r.Width, r.Height);

            // The loops run in bitmap coordinates from zero, and DrawImage then places the result
            // at the bounds' position.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    bitmap.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(bitmap, r);
        }
        /// <summary>
        /// Modal makes the grid call EditValue from a button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // No editor service means no dialog; the value is returned unchanged and the colour
            // stays.
            if (edSvc != null)
            {
                // Receives the palette size, the current colour and the screen background editor's
                // colour.
                ColorDialog colorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                colorDialog.WindowFormEdService = edSvc;

                // Display the dialog and wait for user to select an item
                edSvc.ShowDialog(colorDialog);
                // Taken whatever ShowDialog returns. Index 1 gives "1" and a colour from
                // ColorArray[1,0..2] as red, green and blue, each converted to a byte.
                value = colorDialog.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(Convert.ToByte(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(colorDialog.SelectedColorIndex), 0]),
                    Convert.ToByte(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(colorDialog.SelectedColorIndex), 1]), Convert.ToByte(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(colorDialog.SelectedColorIndex), 2]));
            }
            return value;
        }

        #endregion
    }
}

/*
 * A modal property-grid editor for a meter patch color. It paints a swatch of the current color
 * and, when edited, opens a ColorDialog. It returns the chosen palette index as a string and
 * stores the matching RGB color. That color lives in one static field shared by every instance, so
 * whichever caller last set ColorEditorColor decides what the swatch shows and what the dialog
 * starts from. ColorPatchProperties writes it from its getters and setters.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    public class ColorPatchPropMeterPatchColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so PaintValue draws this shared color rather than e.Value; it stays white until
        /// something assigns ColorEditorColor.
        /// </summary>
        private static Color objCurrColor = Color.White;
        
        #region " Properties "

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        #region " Functions "

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Fills a bitmap the size of e.Bounds one pixel at a time with the shared color, then
        /// draws it into the bounds; for example, 20x14 bounds take 280 SetPixel calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rectangle = e.Bounds;
            Bitmap bitmap = new Bitmap(rectangle.Width, rectangle.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    bitmap.SetPixel(i, j, ColorPatchPropMeterPatchColorEditor.objCurrColor );
                }
            }
            e.Graphics.DrawImage(bitmap, rectangle);

        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// With no editor service the incoming value is returned unchanged and the shared color is
        /// left alone.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                // The dialog receives the palette's row count, the current patch color and the
                // screen background color held by ScreenBGColorEditor.
                ColorDialog colorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),ColorPatchPropMeterPatchColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                colorDialog.WindowFormEdService = editorService;
                editorService.ShowDialog(colorDialog);
                // The property value becomes the selected index as text, so index 3 yields "3";
                // the next line sets the shared color from palette row 3, using columns 0, 1 and 2
                // as red, green and blue.
                value = colorDialog.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb((int)ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 0], (int)ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1], (int)ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }
}

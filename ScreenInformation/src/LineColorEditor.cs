/*
 * A modal property-grid editor for line colors that works like the meter patch editor but keeps
 * its own static color. PaintValue fills the grid cell with that color. EditValue opens a
 * ColorDialog seeded with the palette size, the current line color and the screen background
 * color. It then returns the chosen palette index as a string and stores the matching RGB color
 * for later painting and dialogs. Because the color is static, each property shown with this
 * editor shares one swatch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    public class LineColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Shared by every instance; separate from the patch editor's color, so setting one does
        /// not change the other.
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
        /// Paints the shared color rather than e.Value, so the swatch shows whatever
        /// ColorEditorColor held last.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rectangle = e.Bounds;
            Bitmap bitmap = new Bitmap(rectangle.Width, rectangle.Height);
            // Loops run from 0 to Width/Height, so every pixel of the bitmap is
            // filled.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    bitmap.SetPixel(i, j, LineColorEditor.objCurrColor);
                }
            }
            e.Graphics.DrawImage(bitmap, rectangle);

        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Returns the incoming value unchanged when the provider offers no
        /// IWindowsFormsEditorService.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService != null)
            {
                ColorDialog colorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    LineColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                colorDialog.WindowFormEdService = editorService;
                editorService.ShowDialog(colorDialog);
                // The result is the index text, such as "5", not a color name.
                value = colorDialog.SelectedColorIndex.ToString();
                // Palette row SelectedColorIndex supplies red, green and blue from columns 0, 1
                // and 2.
                objCurrColor = Color.FromArgb((int)ClassList.CommonConstants.ProductDataInfo.ColorArray[
                    colorDialog.SelectedColorIndex, 0], (int)ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 1],
                    (int)ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDialog.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }
}

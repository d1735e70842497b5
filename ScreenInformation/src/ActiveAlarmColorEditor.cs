/*
 * Lets a property grid edit a colour as a palette index and shows the current choice as a filled
 * swatch. The static colour is both what the dialog starts from and what PaintValue paints. After
 * the modal ColorDialog closes, EditValue returns SelectedColorIndex as text and rebuilds that
 * colour from ColorArray. ScreenBGColorEditor's colour is handed to the dialog too.
 */
using ClassList;
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public class ActiveAlarmColorEditor : UITypeEditor
    {
        /// <summary>
        /// Taken from ColorArray's first dimension, so it equals the number of palette entries.
        /// </summary>
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            // Each pixel is set one at a time with SetPixel before the finished bitmap is drawn
            // into the bounds.
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);

            // Loops run from zero to the bounds size, so the whole bitmap is filled.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(bmp, rect);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // No service means no dialog, and the incoming value is returned as is.
            if (editorService != null)
            {
                ColorDialog colorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenInformation.ScreenBGColorEditor.ColorEditorColor);
                colorDlg.WindowFormEdService = editorService;

                editorService.ShowDialog(colorDlg);

                value = colorDlg.SelectedColorIndex.ToString();
                // SelectedColorIndex must lie between 0 and the palette row count minus one, since
                // it indexes ColorArray directly.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
}

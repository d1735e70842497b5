/*
 * Supplies a modal property-grid editor whose swatch shows a shared colour picked from a fixed
 * palette. EditValue opens ColorDialog through the Windows Forms editor service and returns the
 * chosen palette index as a string. It then copies that row of ColorArray into the static colour,
 * which PaintValue fills the swatch with. The screen background editor's static colour is passed
 * to the dialog as well.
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
    public class AcknowledgeAlarmColorEditor : UITypeEditor
    {
        /// <summary>
        /// Number of palette rows, taken from the first dimension of ColorArray and passed as the
        /// dialog's first argument.
        /// </summary>
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Static, so all instances share one colour, and ColorEditorColor lets other code set it
        /// before the dialog opens.
        /// </summary>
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
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);

            // Bitmap coordinates start at zero whatever the origin of the bounds, so the loops
            // cover the full Width and Height.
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
            // Without an editor service, value comes back unchanged and the colour is not touched.
            if (editorService != null)
            {
                ColorDialog colorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenInformation.ScreenBGColorEditor.ColorEditorColor);
                colorDlg.WindowFormEdService = editorService;

                editorService.ShowDialog(colorDlg);

                value = colorDlg.SelectedColorIndex.ToString();
                // Columns 0, 1 and 2 of the chosen row are red, green and blue, so index 3 returns
                // "3" and takes its colour from row 3.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
}

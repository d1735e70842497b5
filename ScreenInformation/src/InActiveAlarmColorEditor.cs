/*
 * Provides a swatch-painting, modal colour editor for a property grid, backed by one static colour
 * that all instances share. EditValue hands that colour, ScreenBGColorEditor's colour and the
 * palette size to ColorDialog and shows it through the editor service. Once the dialog closes, it
 * returns the selected palette index as a string and sets the static colour from that ColorArray
 * row.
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
    public class InActiveAlarmColorEditor : UITypeEditor
    {
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Starts as white until EditValue or ColorEditorColor assigns a palette colour.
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

            // Bitmap pixels are indexed from zero, so looping to the bounds size fills all of it
            // regardless of where the bounds sit.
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
            // If the provider offers no editor service, value is returned as received.
            if (editorService != null)
            {
                ColorDialog colorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenInformation.ScreenBGColorEditor.ColorEditorColor);
                colorDlg.WindowFormEdService = editorService;

                editorService.ShowDialog(colorDlg);

                value = colorDlg.SelectedColorIndex.ToString();
                // For example, selected index 2 gives "2" and the colour ColorArray[2,0], [2,1],
                // [2,2] as red, green and blue.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
}

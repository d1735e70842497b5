using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using static ClassList.CommonConstants;

namespace ScreenInformation
{
    public class CoilDataEntryBGColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static, so every instance of this editor, and every control using it, shares one current
        /// colour; the last colour picked is the one the next swatch paints.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// Row count of the palette table, passed to the dialog as the number of colours it may
        /// offer.
        /// </summary>
        private int _colorDlgColorSupportedValue
             = ProductDataInfo.ColorArray.GetLength(0);

        public static Color ColorEditorColor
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

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /* Method to render the colour swatch of the value
             in the property grid */
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle recColor = e.Bounds;
            Bitmap bmp = new Bitmap(recColor.Width, recColor.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmp.SetPixel(i, j, objCurrColor);

            e.Graphics.DrawImage(bmp, recColor);
        }

        /* Method to specify the type of editing control control       * 
         * will drop from the property grid                            * 
         * Possible Values: UITypeEditorEditStyle.DropDown, 
         * UITypeEditorEditStyle.Modal  */
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /* Method to show the user interface for editing a value     * 
         * and return new value of the object (back to property grid) */
        public override object EditValue(ITypeDescriptorContext context,
                                            IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(
                    typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                ColorDialog clrDlg = new ColorDialog(_colorDlgColorSupportedValue,
                                                    ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                clrDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(clrDlg);
                // The property value becomes the palette index as a string, not a Color; code
                // reading the property must parse the index.
                value = clrDlg.SelectedColorIndex.ToString();             

                // Columns 0, 1 and 2 of the palette row are taken as red, green and blue, each of
                // which must be 0 to 255 for FromArgb.
                objCurrColor = Color.FromArgb(ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex,0],
                    ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 1], ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 2]);
            }
            return value; //new value of the object to the property grid
        }
    }
}

using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using static ClassList.CommonConstants;

namespace ScreenInformation
{
    public class CoilDataEntryTextColorEditor : UITypeEditor
    {
        /// <summary>
        /// Static, so all instances share one text colour, separate from the background editor's
        /// shared colour.
        /// </summary>
        private static Color objCurrColor = Color.White;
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
            // The loops cover every pixel of the bitmap, which is sized to the bounds.
            for (int i = 0; i < recColor.Width; i++)
                for (int j = 0; j < recColor.Height; j++)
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
                // The dialog is handed the editor service so it can close itself once a colour is
                // chosen.
                clrDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(clrDlg);
                // The stored value is the palette index as a string; the swatch colour is tracked
                // separately in objCurrColor.
                value = clrDlg.SelectedColorIndex.ToString(); 

                // Palette row columns 0 to 2 give red, green and blue; the index from the dialog
                // must be a valid row or the lookup throws.
                objCurrColor = Color.FromArgb(ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex,0],
                    ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 1], ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 2]);
            }
            return value; //new value of the object to the property grid
        }


    }
}

/*
 * Edits a text colour property in a property grid by picking from the product's colour table.
 * GetEditStyle asks for a modal editor, EditValue opens a custom ColorDialog seeded with this
 * editor's colour and ScreenBGColorEditor's colour, and PaintValue draws the swatch. The stored
 * value is the chosen table index as a string. The matching RGB colour lives in one static field
 * that all instances share, so one pick changes what every swatch of this editor shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public class RegDispDataTextColorEditor : UITypeEditor
    {
        /// <summary>
        /// Starts white and is replaced by each dialog pick or by a ColorEditorColor assignment.
        /// </summary>
        private static Color objCurrColor = Color.White;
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
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rectangle1 = e.Bounds;
            Bitmap bitmap1 = new Bitmap(rectangle1.Width, rectangle1.Height);
            // Paints the shared colour into every pixel of the bounds, whatever e.Value holds; a
            // 16 by 16 swatch means 256 SetPixel calls.
            for (int i = 0; i < (e.Bounds.Width); i++)
            {
                for (int index1 = 0; index1 < (e.Bounds.Height); index1++)
                {
                    bitmap1.SetPixel(i, index1, objCurrColor);
                }
            }
            e.Graphics.DrawImage(bitmap1, rectangle1);
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            System.Windows.Forms.Design.IWindowsFormsEditorService windowsFormsEditorService1 = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (windowsFormsEditorService1 != null)
            {
                CommonConstants.ProductData info1 = CommonConstants.ProductDataInfo;
                // Product IDs 2001, 2002 and 2003 skip the dialog, leaving both value and the
                // shared colour unchanged.
                if ((info1.iProductID != 2001) && (info1.iProductID != 2002) && (info1.iProductID != 2003))
                {
                    ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), RegDispDataTextColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    dialog1.WindowFormEdService = windowsFormsEditorService1;
                    windowsFormsEditorService1.ShowDialog(dialog1);
                    // Example: selected index 5 stores "5" and builds the colour from
                    // ColorArray[5,0], [5,1] and [5,2] as red, green and blue.
                    value = dialog1.SelectedColorIndex.ToString();
                    objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 0],
                       CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 1],
                       CommonConstants.ProductDataInfo.ColorArray[dialog1.SelectedColorIndex, 2]);


                }
            }
            return value;
        }

        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
    }
}

/*
 * Edits a background colour property in a property grid by picking from the product's colour
 * table. The grid asks GetEditStyle for a modal editor, EditValue opens a custom ColorDialog, and
 * PaintValue draws the swatch. The property value becomes the chosen table index as a string. The
 * matching RGB colour goes into one static field shared by every instance, which is both the
 * colour handed to the dialog and the colour every swatch of this editor paints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public class RegDispDataBGColorEditor : UITypeEditor
    {
        /// <summary>
        /// Shared by all instances and starts white; EditValue and the ColorEditorColor setter both
        /// overwrite it.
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
            // Sets each pixel to the shared colour rather than to e.Value, so a 20 by 10 swatch
            // takes 200 SetPixel calls.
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
                // With product ID 2001, 2002 or 2003 no dialog opens and the incoming value is
                // returned as given.
                if ((info1.iProductID != 2001) && (info1.iProductID != 2002) && (info1.iProductID != 2003))
                {
                    ColorDialog dialog1 = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), RegDispDataBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    dialog1.WindowFormEdService = windowsFormsEditorService1;
                    windowsFormsEditorService1.ShowDialog(dialog1);
                    // Table columns 0, 1 and 2 are used as red, green and blue: for selected index
                    // 3 the value becomes "3" and the colour is built from ColorArray[3,0], [3,1]
                    // and [3,2].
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

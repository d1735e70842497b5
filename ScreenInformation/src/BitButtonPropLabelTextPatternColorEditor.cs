/*
 * Provides a modal palette picker and a solid swatch for a property whose value is a palette index
 * held as text. EditValue shows ColorDialog through the editor service, returns the chosen index
 * and stores that row's colour in a static field. PaintValue draws from that field rather than
 * from the property value, so every property bound to this editor previews the last colour chosen.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
namespace ScreenInformation {
    public class BitButtonPropLabelTextPatternColorEditor : UITypeEditor {
        //  Store the value of the Property in a static variable.
        static Color objCurrColor = Color.White;

        /// <summary>
        /// Rows in the product colour table; the dialog is told it may offer this many entries.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public static Color ColorEditorColor {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        // Draw a visual representation(in the VE) of the object's PropertyValue
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e) {
            // Makes a bitmap matching the swatch size, sets every pixel to the shared colour, and
            // draws the bitmap into the bounds.
            Rectangle R = e.Bounds;
            var bmColorBitMap = new Bitmap(R.Width, R.Height);

            int i;
            for (i = 0; i < e.Bounds.Width; i++) {
                int j;
                for (j = 0; j < e.Bounds.Height; j++) {
                    bmColorBitMap.SetPixel(i, j, objCurrColor);
                }
            }

            e.Graphics.DrawImage(bmColorBitMap, R);
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

        // Step 2: Display custom modal UI

        // edit value will call when edit style selected
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
            var objWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (objWindowsFormsEditorService != null) {
                // Gives the dialog this editor's shared colour and the static colour of
                // ScreenBGColorEditor as its starting state.
                var objColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = objWindowsFormsEditorService;
                objWindowsFormsEditorService.ShowDialog(objColorDlg);

                // Only the index text, for example "1", goes back to the property.
                value = objColorDlg.SelectedColorIndex.ToString();
                // Red, green and blue come from columns 0, 1 and 2 of the chosen row; index text
                // that is not numeric throws in Int32.Parse.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 2]);
            }

            // Without an editor service nothing is shown and the original value is returned.
            return value;
        }
    }
}

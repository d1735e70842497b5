/*
 * Gives a property a modal palette picker and a solid swatch preview, with the property itself
 * holding a palette index as text. EditValue opens ColorDialog through the editor service, returns
 * the chosen index and saves that row's colour in a static field. PaintValue paints from that
 * shared field instead of the property value, so every property that uses this editor displays
 * whichever colour was picked most recently.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
namespace ScreenInformation {
    public class BitButtonPropOffTextBGColorEditor : UITypeEditor {
        //  Store the value of the Property in a static variable.
        static Color objCurrColor = Color.White;

        /// <summary>
        /// Count of rows in the product colour table, given to the dialog as its number of palette
        /// entries.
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
            Rectangle R = e.Bounds;
            // A bitmap matching the swatch size receives the shared colour in every pixel and is
            // then drawn into the bounds.
            var bmColorBitMap = new Bitmap(R.Width, R.Height);

            int i;
            // The pixel loop covers the whole bitmap, which starts at 0,0 in its own coordinates.
            for (i = 0; i < R.Width; i++) {
                int j;
                for (j = 0; j < R.Height; j++) {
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
                // Starts the dialog from this editor's shared colour, together with the static
                // colour of ScreenBGColorEditor.
                var objColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = objWindowsFormsEditorService;
                objWindowsFormsEditorService.ShowDialog(objColorDlg);

                // The index text, for example "3", is what the property stores.
                value = objColorDlg.SelectedColorIndex.ToString();
                // Columns 0, 1 and 2 of the picked row are used as red, green and blue; index 3
                // becomes FromArgb(table[3,0], table[3,1], table[3,2]). Int32.Parse throws if the
                // index text is not a number.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 2]);
            }

            // With no editor service the original value is handed back unchanged.
            return value;
        }
    }
}

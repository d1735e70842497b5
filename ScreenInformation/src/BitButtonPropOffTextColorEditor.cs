/*
 * Supplies a modal palette picker and a solid swatch for a property that keeps a palette index as
 * text. EditValue shows ColorDialog through the editor service, returns the selected index and
 * records that row's colour in a static field. Because PaintValue reads the static field rather
 * than the property value, each property bound to this editor previews the colour chosen last,
 * wherever it was chosen.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
namespace ScreenInformation {
    public class BitButtonPropOffTextColorEditor : UITypeEditor {
        //  Store the value of the Property in a static variable.
        static Color objCurrColor = Color.White;

        /// <summary>
        /// Number of rows in the product colour table, which sets how many entries the dialog can
        /// offer.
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
            // Makes a bitmap of the swatch size, sets each pixel to the shared colour and draws it
            // into the bounds.
            var bmColorBitMap = new Bitmap(R.Width, R.Height);

            int i;
            // The loop fills every pixel of the bitmap, whose coordinates start at 0.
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
                // Passes this editor's shared colour and the static colour of ScreenBGColorEditor
                // to the dialog as its starting state.
                var objColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = objWindowsFormsEditorService;
                objWindowsFormsEditorService.ShowDialog(objColorDlg);

                // The property gets the index as text, for example "5", rather than a Color.
                value = objColorDlg.SelectedColorIndex.ToString();
                // Red, green and blue are read from columns 0, 1 and 2 of the selected row; if the
                // index text is not a number, Int32.Parse throws.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Int32.Parse(objColorDlg.SelectedColorIndex.ToString()), 2]);
            }

            // When the editor service is missing, the value is returned exactly as it arrived.
            return value;
        }
    }
}

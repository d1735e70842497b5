/*
 * Offers a modal pattern picker and a hatched swatch for a property holding a pattern index from 0
 * to 7. PatternDialog works in its own pattern numbers, which PaintValue also casts to HatchStyle,
 * so EditValue maps a picked number to an index and PaintValue maps the index back. The two
 * if-chains must stay mirror images: 1↔14, 2↔16, 3↔7, 4↔12, 5↔25, 6↔24, 7↔48. The static field
 * passes the last stored index to the next PatternDialog as its starting selection.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;

namespace ScreenInformation {
    public class BitButtonPropLabelTextPatternEditor : UITypeEditor {

        /// <summary>
        /// Shared across instances; it holds the last pick from any label pattern property and
        /// seeds the picker.
        /// </summary>
        static object objBrushValue = 0;

        public static object BrushValue {
            get { return objBrushValue; }
            set { objBrushValue = value; }
        }

        // Draw a visual representation(in the VE) of the object's PropertyValue
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e) {
            // Local copy of this property's own value; the preview never reads the static field of
            // the same name.
            object objBrushValue = e.Value;
            Rectangle R = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Transparent, R);

            e.Graphics.DrawRectangle(Pens.Black, R);

            // Zero, or null, which Convert.ToByte reads as 0, is drawn as plain white; values
            // outside 0 to 255 make the conversion throw.
            if (Convert.ToByte(objBrushValue) == 0) {
                e.Graphics.FillRectangle(new SolidBrush(Color.White), R);
            }
            else {
                // Maps the stored index back to the dialog's pattern number.
                var intPattern = 0;
                if (Convert.ToInt32(objBrushValue) == 0) {
                    intPattern = 0;
                }
                else if (Convert.ToInt32(objBrushValue) == 1) {
                    intPattern = 14;
                }
                else if (Convert.ToInt32(objBrushValue) == 2) {
                    intPattern = 16;
                }
                else if (Convert.ToInt32(objBrushValue) == 3) {
                    intPattern = 7;
                }
                else if (Convert.ToInt32(objBrushValue) == 4) {
                    intPattern = 12;
                }
                else if (Convert.ToInt32(objBrushValue) == 5) {
                    intPattern = 25;
                }
                else if (Convert.ToInt32(objBrushValue) == 6) {
                    intPattern = 24;
                }
                else if (Convert.ToInt32(objBrushValue) == 7) {
                    intPattern = 48;
                }

                // An index outside 1 to 7 leaves intPattern at 0. Example: index 3 gives 7, cast
                // to HatchStyle and drawn black on white.
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle) Convert.ToByte(intPattern), Color.Black, Color.White), R);
            }
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

        // Step 2: Display custom modal UI

        // edit value will call when edit style selected
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
            var objWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (objWindowsFormsEditorService != null) {
                // The dialog starts from the last stored index, not from a pattern number.
                var objPatternDialog = new PatternDialog(objBrushValue);
                objPatternDialog.WindowFormEdService = objWindowsFormsEditorService;
                objWindowsFormsEditorService.ShowDialog(objPatternDialog);

                // Kept as the dialog's object; a number with no entry below, such as 0, is
                // returned in that form rather than as text.
                value = objPatternDialog.SelectedPattern;
                // Holds the raw picked number only until it is replaced by the mapped value
                // further down.
                objBrushValue = objPatternDialog.SelectedPattern;

                // Maps the picked number to its stored index; for example 25 becomes "5".
                if (Convert.ToInt32(value) == 14) {
                    value = "1";
                }
                else if (Convert.ToInt32(value) == 16) {
                    value = "2";
                }
                else if (Convert.ToInt32(value) == 7) {
                    value = "3";
                }
                else if (Convert.ToInt32(value) == 12) {
                    value = "4";
                }
                else if (Convert.ToInt32(value) == 25) {
                    value = "5";
                }
                else if (Convert.ToInt32(value) == 24) {
                    value = "6";
                }
                else if (Convert.ToInt32(value) == 48) {
                    value = "7";
                }

                // The mapped index is what the next EditValue call passes to the dialog.
                objBrushValue = value;
            }

            // The index goes back to the property; without the editor service the incoming value
            // is returned unchanged.
            return value;
        }
    }
}

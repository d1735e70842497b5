/*
 * Gives a property holding a pattern index from 0 to 7 a modal pattern picker and a hatched
 * swatch. PatternDialog uses its own pattern numbers, which PaintValue casts to HatchStyle, so
 * EditValue converts a picked number to an index and PaintValue converts the index back. Both
 * if-chains must stay mirror images: 1↔14, 2↔16, 3↔7, 4↔12, 5↔25, 6↔24, 7↔48. The static field
 * feeds the last stored index to the next PatternDialog.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
namespace ScreenInformation {
    public class BitButtonPropOffTextPatternEditor : UITypeEditor {

        /// <summary>
        /// This is static, so every off-text pattern property shares the value that seeds the picker.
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
            // Local copy of the property's own value, hiding the static field of the same name, so
            // the preview shows this property and not the last pick.
            object objBrushValue = e.Value;
            Rectangle R = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Transparent, R);

            e.Graphics.DrawRectangle(Pens.Black, R);

            // Zero, or null, which Convert.ToByte reads as 0, gives a plain white fill; values
            // above 255 or below 0 make the conversion throw.
            if (Convert.ToByte(objBrushValue) == 0) {
                e.Graphics.FillRectangle(new SolidBrush(Color.White), R);
            }
            else {
                // Converts the stored index back into the dialog's pattern number.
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

                // Any index outside 1 to 7 leaves intPattern at 0. Example: index 4 gives 12, cast
                // to HatchStyle and painted black on white.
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
                // The last stored index, not a pattern number, becomes the dialog's starting
                // selection.
                var objPatternDialog = new PatternDialog(objBrushValue);
                objPatternDialog.WindowFormEdService = objWindowsFormsEditorService;
                objWindowsFormsEditorService.ShowDialog(objPatternDialog);

                // Turned into text, so the property always receives a string, whether or not it is
                // mapped below.
                value = objPatternDialog.SelectedPattern.ToString();

                // The picked number 0 already reads as "0", so this leaves it unchanged; 0 is the
                // white, unpatterned case.
                if (Convert.ToInt32(value) == 0) {
                    value = "0";
                }

                // Maps the picked number to its index; for example 16 becomes "2". A number with
                // no entry is returned as its own text.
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

                // The index is kept here for the next preview.
                objBrushValue = value;
            }

            // Without an editor service the incoming value is returned as it was.
            return value;
        }
    }
}

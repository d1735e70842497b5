/*
 * Adds a modal pattern picker and a hatched swatch for a property holding a pattern index from 0
 * to 7. PatternDialog works in its own pattern numbers, which PaintValue also casts to HatchStyle,
 * so EditValue turns the picked number into an index and PaintValue turns the index back into the
 * number. The two if-chains must stay mirror images: 1↔14, 2↔16, 3↔7, 4↔12, 5↔25, 6↔24, 7↔48. The
 * static field carries the last stored index into the next PatternDialog.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
namespace ScreenInformation {
    public class BitButtonPropOnTextPatternEditor : UITypeEditor {

        /// <summary>
        /// Shared by every instance of this editor; it holds the last pattern picked anywhere and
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
            // This preview reads e.Value directly, so it shows this property's own index, not the
            // static field.
            Rectangle R = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Transparent, R);

            e.Graphics.DrawRectangle(Pens.Black, R);

            // Zero, or null, which Convert.ToByte reads as 0, is drawn as plain white; values
            // outside 0 to 255 throw.
            if (Convert.ToByte(e.Value) == 0) {
                e.Graphics.FillRectangle(new SolidBrush(Color.White), R);
            }
            else {
                // Maps the stored index back to the dialog's pattern number.
                var intPattern = 0;
                if (Convert.ToInt32(e.Value) == 0) {
                    intPattern = 0;
                }
                else if (Convert.ToInt32(e.Value) == 1) {
                    intPattern = 14;
                }
                else if (Convert.ToInt32(e.Value) == 2) {
                    intPattern = 16;
                }
                else if (Convert.ToInt32(e.Value) == 3) {
                    intPattern = 7;
                }
                else if (Convert.ToInt32(e.Value) == 4) {
                    intPattern = 12;
                }
                else if (Convert.ToInt32(e.Value) == 5) {
                    intPattern = 25;
                }
                else if (Convert.ToInt32(e.Value) == 6) {
                    intPattern = 24;
                }
                else if (Convert.ToInt32(e.Value) == 7) {
                    intPattern = 48;
                }

                // An index outside 1 to 7 leaves intPattern at 0. Example: index 6 gives 24, cast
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
                // Starts the dialog from the last stored index rather than from a pattern number.
                var objPatternDialog = new PatternDialog(objBrushValue);
                objPatternDialog.WindowFormEdService = objWindowsFormsEditorService;
                objWindowsFormsEditorService.ShowDialog(objPatternDialog);

                // As text, the value returned to the property is always a string.
                value = objPatternDialog.SelectedPattern.ToString();
                // This first holds the raw picker code; it is replaced by the mapped index below.
                objBrushValue = objPatternDialog.SelectedPattern.ToString();

                // A picked 0 is already "0", so nothing changes; 0 stands for the white,
                // unpatterned case.
                if (Convert.ToInt32(value) == 0) {
                    value = "0";
                }

                // Turns the picked number into its index, for example 48 into "7"; a number with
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
                // Replaces the raw number with the mapped index, which the next EditValue call
                // passes to the dialog.
                objBrushValue = value;
            }

            // If the editor service is missing, the original value is handed back.
            return value;
        }
    }
}

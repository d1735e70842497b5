/*
 * Provides a property-grid editor for a fill pattern stored as a code from 0 to 7. PaintValue
 * turns the code into a HatchStyle number and fills the swatch with a black-on-white hatch, or
 * with plain white for code 0. EditValue opens PatternDialog with the current code, takes the
 * HatchStyle number it reports and maps it back to a code. The two tables must stay exact
 * inverses, because the static field holds the code that both methods read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace ScreenInformation
{
    public class RectangularPatternEditor : UITypeEditor
    {
        #region <=== UI TypeEditors ===>

        /// <summary>
        /// Begins as a boxed int 0 and holds a numeric string after an edit; the Convert calls
        /// accept both.
        /// </summary>
        private static object objBrushValue = (object)0;

        public static object BrushValue
        {
            get { return RectangularPatternEditor.objBrushValue; }
            set { RectangularPatternEditor.objBrushValue = value; }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;

            e.Graphics.DrawRectangle(Pens.Transparent, r);
            e.Graphics.DrawRectangle(Pens.Black, r);
            
            // Convert.ToByte throws on a non-numeric string or on a number outside 0 to 255.
            if (Convert.ToByte(objBrushValue) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), r);
            else
            {
                // Example: code 3 becomes 7 here and is drawn with (HatchStyle)7. A code above 7
                // leaves 0 in place.
                int nBrushValue = 0;

                if (Convert.ToInt32(objBrushValue) == 0)
                    nBrushValue = 0;
                else if (Convert.ToInt32(objBrushValue) == 1)
                    nBrushValue = 14;
                else if (Convert.ToInt32(objBrushValue) == 2)
                    nBrushValue = 16;
                else if (Convert.ToInt32(objBrushValue) == 3)
                    nBrushValue = 7;
                else if (Convert.ToInt32(objBrushValue) == 4)
                    nBrushValue = 12;
                else if (Convert.ToInt32(objBrushValue) == 5)
                    nBrushValue = 25;
                else if (Convert.ToInt32(objBrushValue) == 6)
                    nBrushValue = 24;
                else if (Convert.ToInt32(objBrushValue) == 7) 
                    nBrushValue = 48;

                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)Convert.ToByte(nBrushValue), Color.Black, Color.White), r);
            }
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // The dialog is given the stored code, not a HatchStyle number.
                PatternDialog colorDialog = new PatternDialog(objBrushValue);
                colorDialog.WindowFormEdService = edSvc;

                // Display the dialog and wait for user to select an item
                edSvc.ShowDialog(colorDialog);
                value = colorDialog.SelectedPattern.ToString();
                // Holds the raw HatchStyle number until it is replaced by the mapped code below.
                objBrushValue = colorDialog.SelectedPattern.ToString();

                // This reverses the table in PaintValue: a dialog result of 16 becomes "2", which
                // PaintValue turns back into 16. A number not in the table stays as its own text.
                if (Convert.ToInt32(value) == 0)
                    value = "0";
                if (Convert.ToInt32(value) == 14)
                    value = "1";
                else if (Convert.ToInt32(value) == 16)
                    value = "2";
                else if (Convert.ToInt32(value) == 7)
                    value = "3";
                else if (Convert.ToInt32(value) == 12)
                    value = "4";
                else if (Convert.ToInt32(value) == 25)
                    value = "5";
                else if (Convert.ToInt32(value) == 24)
                    value = "6";
                else if (Convert.ToInt32(value) == 48)
                    value = "7";

                // The field is assigned only after mapping, so PaintValue reads a code. Without an
                // editor service, both the field and the value are left as they were.
                objBrushValue = value;
            }

            
            return value;

            
        }

        #endregion
    }
}

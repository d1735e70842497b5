/*
 * Four design-time property-grid editors for bar graph settings. Three colour editors open a modal
 * ColorDialog and store the chosen palette index as a string, and a pattern editor opens a
 * PatternDialog and stores a short pattern code. Each class keeps its last choice in a static
 * field, shared by every instance and by every object edited through it, and PaintValue draws its
 * swatch from that field. EditValue acts only when the host provides IWindowsFormsEditorService;
 * otherwise it returns the incoming value unchanged and leaves the static state alone. The colour
 * editors also pass ScreenBGColorEditor's static colour to the dialog.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScreenInformation
{
    /// <summary>
    /// The two colour editor classes after this one repeat its logic line for line, each with its
    /// own static colour.
    /// </summary>
    public class SingleBargraphLineColorEditor : UITypeEditor
    {
        #region"Property"
        /// <summary>
        /// Color Dialog Box Color Supported Value
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Starts as white, so the swatch is white until a colour is picked or ColorEditorColor is
        /// set. Being static, one value serves every property edited with this class.
        /// </summary>
        private static Color objCurrColor = Color.White;

        /// <summary>
        /// Lets other code read the colour, or set it beforehand. PaintValue and the dialog's
        /// starting colour both use it.
        /// </summary>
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

        #endregion




        #region "METHODS"

        #region "PaintValue"

        /// <summary>
        /// Over Riding For PaintValue Color
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Returning true makes the property grid call PaintValue to draw a small swatch beside
            // the value text.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rec = e.Bounds;

            // Builds a bitmap the size of the swatch and sets each pixel one at a time, so a 20 by
            // 14 swatch costs 280 SetPixel calls per paint.
            Bitmap tmp = new Bitmap(rec.Width, rec.Height);
            // Fills the swatch with the current static colour, not with the value being painted,
            // so every row using this editor shows the last colour picked here.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    tmp.SetPixel(x, y, objCurrColor);
            // The bitmap has the same size as the bounds it is drawn into, so no scaling takes
            // place.
            e.Graphics.DrawImage(tmp, rec);
        }
        #endregion

        #region "GetEditStyle"
        /// <summary>
        /// Over Riding Color Edit Style
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal style makes the grid show an ellipsis button, and clicking it calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        #endregion

        #region "Edit Value"
        /// <summary>
        /// Over Riding value of Color
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // GetService yields null when the host offers no editor service, and then the whole
            // edit is skipped.
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                // The dialog receives the number of palette rows, this editor's current colour and
                // ScreenBGColorEditor's current colour.
                ColorDialog clrDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                // Handing edSvc to the dialog before ShowDialog gives it the same service that
                // displays it.
                clrDlg.WindowFormEdService = edSvc;
                // ShowDialog blocks until the dialog closes. SelectedColorIndex is read afterwards
                // whichever way the dialog was closed.
                edSvc.ShowDialog(clrDlg);

                // The property receives the palette index as a string rather than a Color: index 5
                // becomes "5".
                value = (clrDlg.SelectedColorIndex.ToString());
                // Columns 0, 1 and 2 of the chosen ColorArray row serve as red, green and blue.
                // Color.FromArgb throws ArgumentException if any of them lies outside 0 to 255,
                // and an index past the last row throws IndexOutOfRangeException.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 2]);
            }
            // The value is unchanged when no editor service was found.
            return value;
        }
        #endregion

        #endregion

    }

    //BarGraph
    public class SingleBargraphPatternColorEditor : UITypeEditor
    {
        #region"Property"
        /// <summary>
        /// Color Dialog Box Color Supported Value
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// This field is separate from the other colour editors' fields, so each of the three
        /// classes remembers its own last colour.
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

        #endregion




        #region "METHODS"

        #region "PaintValue"

        /// <summary>
        /// Over Riding For PaintValue Color
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rec = e.Bounds;

            // Same per-pixel fill as the first editor, using this class's own colour.
            Bitmap tmp = new Bitmap(rec.Width, rec.Height);
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    tmp.SetPixel(x, y, objCurrColor);
            e.Graphics.DrawImage(tmp, rec);
        }
        #endregion

        #region "GetEditStyle"
        /// <summary>
        /// Over Riding Color Edit Style
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        #endregion

        #region "Edit Value"
        /// <summary>
        /// Over Riding value of Color
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // Opens with this class's colour, but, like the other two editors, also passes
                // ScreenBGColorEditor's colour.
                ColorDialog clrDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                clrDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(clrDlg);

                // Stores the palette index as a string, exactly as the first editor does.
                value = (clrDlg.SelectedColorIndex.ToString());
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion

        #endregion

    }


    //Bar Graph 
    /// <summary>
    /// Color Fill Editor
    /// </summary>
    public class SingleBargraphFillColorEditor : UITypeEditor
    {
        #region"Property"
        /// <summary>
        /// Color Dialog Box Color Supported Value
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Starts white and is shared by every property edited with this class.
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

        #endregion




        #region "METHODS"

        #region "PaintValue"

        /// <summary>
        /// Over Riding For PaintValue Color
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rec = e.Bounds;

            Bitmap tmp = new Bitmap(rec.Width, rec.Height);
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    tmp.SetPixel(x, y, objCurrColor);
            e.Graphics.DrawImage(tmp, rec);
        }
        #endregion

        #region "GetEditStyle"
        /// <summary>
        /// Over Riding Color Edit Style
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        #endregion

        #region "Edit Value"
        /// <summary>
        /// Over Riding value of Color
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // Same dialog set-up as the other two colour editors.
                ColorDialog clrDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                clrDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(clrDlg);

                value = (clrDlg.SelectedColorIndex.ToString());
                // Updates only this class's static colour, so the swatches of the other two
                // editors keep their own colours.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[clrDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion

        #endregion

    }

    /// <summary>
    /// Bargrapg Pattern Editor
    /// </summary>
    public class SingleBargraphPatternEditor : UITypeEditor
    {
        //Use for Saving the Current value..
        static object objBrushValue = 0;

        /// <summary>
        /// Holds the short pattern code, or a raw value the mapping did not cover, for all
        /// instances. Setting it changes the next swatch PaintValue draws.
        /// </summary>
        public static object BrushValue
        {
            get
            {
                return objBrushValue;
            }
            set
            {
                objBrushValue = value;
            }
        }

        #region "METHODS"

        #region "PaintValue"
        /// <summary>
        /// Over Riding For PaintValue Color
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rec = e.Bounds;
            // Both outlines are drawn before the fill, which then paints over the inside of the
            // black outline.
            e.Graphics.DrawRectangle(Pens.Transparent, rec);
            e.Graphics.DrawRectangle(Pens.Black, rec);
            // Convert.ToByte accepts both the boxed int 0 stored at start-up and the digit strings
            // stored by EditValue. Code 0 paints plain white with no hatch.
            if (Convert.ToByte(objBrushValue) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), rec);
            else
            {
                int iPatternIndex = 0;
                // Maps the short code to a HatchStyle number: code 3 gives 7 and code 7 gives 48.
                // A code outside 1 to 7 leaves the index at 0.
                if (Convert.ToInt32(objBrushValue) == 0) iPatternIndex = 0;
                else if (Convert.ToInt32(objBrushValue) == 1) iPatternIndex = 14;
                else if (Convert.ToInt32(objBrushValue) == 2) iPatternIndex = 16;
                else if (Convert.ToInt32(objBrushValue) == 3) iPatternIndex = 7;
                else if (Convert.ToInt32(objBrushValue) == 4) iPatternIndex = 12;
                else if (Convert.ToInt32(objBrushValue) == 5) iPatternIndex = 25;
                else if (Convert.ToInt32(objBrushValue) == 6) iPatternIndex = 24;
                else if (Convert.ToInt32(objBrushValue) == 7) iPatternIndex = 48;
                // Draws the hatch in black on white. The cast goes through Convert.ToByte, so
                // iPatternIndex must stay within 0 to 255.
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)Convert.ToByte(iPatternIndex)
                                , Color.Black, Color.White), rec);
            }
        }
        #endregion

        #region "GetEditStyle"
        /// <summary>
        /// Over Riding Color Edit Style
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        #endregion

        #region "Edit Value"
        /// <summary>
        /// Over Riding value of Color
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(
                typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // The dialog opens with the stored short code, not with a HatchStyle number.
                PatternDialog pttnDlg = new PatternDialog(objBrushValue);

                pttnDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(pttnDlg);

                // SelectedPattern comes back as a HatchStyle number. The steps below turn it back
                // into the short code PaintValue expects: 25 becomes "5".
                value = pttnDlg.SelectedPattern;



                // Zero gets its own test, so the chain below then sees "0", matches nothing and
                // keeps it. A null result also converts to 0, and any number not in the table is
                // kept as returned.
                if (Convert.ToInt32(value) == 0) value = "0";

                if (Convert.ToInt32(value) == 14) value = "1";
                else if (Convert.ToInt32(value) == 16) value = "2";
                else if (Convert.ToInt32(value) == 7) value = "3";
                else if (Convert.ToInt32(value) == 12) value = "4";
                else if (Convert.ToInt32(value) == 25) value = "5";
                else if (Convert.ToInt32(value) == 24) value = "6";
                else if (Convert.ToInt32(value) == 48) value = "7";
                // Stored statically, so the next PaintValue call and the next dialog both start
                // from this choice.
                objBrushValue = value;


            }
            return value;
        }
        #endregion

        #endregion
    }


}

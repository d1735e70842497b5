/*
 * Supplies property-grid editors and a name converter for bit lamp settings. The color editors
 * open a palette dialog and store the chosen palette row as a string, the pattern editors open a
 * pattern dialog and store a small code, and the converter offers tag names as a drop-down list.
 * Each editor keeps its current color or pattern code in a static field, so every property using
 * the same editor type shares one swatch and one starting value for its dialog. The grid calls
 * GetPaintValueSupported and GetEditStyle first, PaintValue to draw the preview, and EditValue
 * when the '...' button is pressed. EditValue updates the static field, so the next PaintValue
 * shows the new choice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    #region My UITypeEditor
    /// <summary>
    /// Primary purpose of this editor is 
    /// 1. to create custom Dialog Box
    /// or
    /// 2. to modify existing standard dialog box
    /// Description:
    /// ColorEditor is very simple controller, that has several functions:
    /// to indicate drop-down area, to capture drop-down event and 
    /// to call and properly interact with the ColorDialog.
    /// </summary>
    public class BitLampPropOnTextBGColorEditor : System.Drawing.Design.UITypeEditor 
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOnTextBGColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Shared by every instance of this editor. EditValue writes the color of the last picked
        /// palette row here and PaintValue fills the swatch with it. It stays white until a row is
        /// picked or ColorEditorColor is set.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid call PaintValue to draw a preview swatch
            // beside the value text.
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            // The bitmap is sized to the grid's swatch rectangle and drawn back onto that same
            // rectangle, so the image is not scaled.
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // Every pixel is set one at a time to the shared color, giving a solid block. A 20 by
            // 13 swatch takes 260 SetPixel calls.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show a '...' button and route the click to EditValue, which
            // opens a full dialog rather than a drop-down.
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The grid supplies the editor service through the provider. If it is absent, the
            // block below is skipped: the incoming value is returned unchanged and the shared
            // color is left as it was.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // The dialog receives the number of palette rows, this editor's current color and the
            // color held by ScreenBGColorEditor. The service is handed to the dialog before it is
            // shown.
            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 
                    ColorEditorColor, 
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The result is the index as a string, not a Color, so the edited property holds a
                // palette row number. For index 3 the returned value is "3". The index is read
                // once ShowDialog returns.
                value = objDlgBox.SelectedColorIndex.ToString();
                // The same index selects the red, green and blue columns of ColorArray. For row 3
                // the swatch becomes FromArgb(ColorArray[3,0], ColorArray[3,1], ColorArray[3,2])
                // and is fully opaque. The index must be a valid row or the array access throws,
                // and each entry must lie in 0 to 255 or FromArgb throws ArgumentException.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            // Returns either the new index string or, when no editor service was found, the value
            // passed in.
            return value;
        }

        /// <summary>
        /// Lets other code read or seed the shared color. A color set here is what the next
        /// PaintValue draws and what the next dialog receives as its current color.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Works like BitLampPropOnTextBGColorEditor, but its own static color means its swatch and
    /// dialog start color change independently of the other color editors here.
    /// </summary>
    public class BitLampPropOnTextPatternColorEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOnTextPatternColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Static, so all properties using this editor type show the same swatch. Other editor
        /// types are not affected.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // Fills the swatch bitmap pixel by pixel with the shared color. A zero-width or
            // zero-height bounds leaves the loops without work.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                        drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without an editor service nothing is shown and the value passes through untouched.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The property receives the palette index as text, such as "0" for the first row,
                // rather than the color itself.
                value = objDlgBox.SelectedColorIndex.ToString();
                // Converts the chosen row into an opaque RGB color for the swatch. An index
                // outside the rows of ColorArray makes this line throw.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// Setting this changes the color the next paint draws and the start color the dialog is
        /// given. Both this property and EditValue write the same static field.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Edits a pattern as a code from 0 to 7. The code is what the property holds and the static
    /// field keeps, while the dialog and the drawing use HatchStyle numbers. PaintValue holds one
    /// half of a two-way table and EditValue the other, and the two halves must stay in step.
    /// </summary>
    public class BitLampPropOnTextPatternEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOnTextPatternEditor()
        {
        }
        /// <summary>
        /// Code shared by every instance. It starts as the int 0 and after an edit holds a string
        /// such as "3". Both forms pass through Convert.ToByte and Convert.ToInt32.
        /// </summary>
        private static object objBrushValue = 0;
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // True makes the grid call PaintValue to draw the pattern preview.
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Transparent, r);

            e.Graphics.DrawRectangle(Pens.Black, r);

            // Code 0 gives a plain white swatch with no hatch. Convert.ToByte throws if the stored
            // value is a string that is not a number or is a number above 255.
            if (Convert.ToByte(objBrushValue) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), r);
            else
            {
                // Maps the stored code to a HatchStyle number, the reverse of the table in
                // EditValue: 1 to 14, 2 to 16, 3 to 7, 4 to 12, 5 to 25, 6 to 24 and 7 to 48. A
                // code outside 1 to 7 leaves 0.
                int intPatternTemp = 0;
                if (Convert.ToInt32(objBrushValue) == 0) intPatternTemp = 0;
                else if (Convert.ToInt32(objBrushValue) == 1) intPatternTemp = 14;
                else if (Convert.ToInt32(objBrushValue) == 2) intPatternTemp = 16;
                else if (Convert.ToInt32(objBrushValue) == 3) intPatternTemp = 7;
                else if (Convert.ToInt32(objBrushValue) == 4) intPatternTemp = 12;
                else if (Convert.ToInt32(objBrushValue) == 5) intPatternTemp = 25;
                else if (Convert.ToInt32(objBrushValue) == 6) intPatternTemp = 24;
                else if (Convert.ToInt32(objBrushValue) == 7) intPatternTemp = 48;

                // Fills the swatch with the hatch in black on white. For stored code "3" this is a
                // HatchBrush built from (HatchStyle)7.
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)Convert.ToByte(intPatternTemp),
                    Color.Black, Color.White), r);
            }
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the '...' button open the pattern dialog through EditValue.
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // If the grid supplies no editor service, the stored code and the returned value both
            // stay unchanged.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                PatternDialog objDlgBox = new PatternDialog(objBrushValue);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // SelectedPattern is treated as a HatchStyle number and turned back into the
                // stored code as a string; for example 25 becomes "5". The dialog was constructed
                // with the stored code, objBrushValue, as its starting value.
                value = objDlgBox.SelectedPattern;

                // A 0 becomes the string "0", so it takes the same string form as the other codes.
                // "0" then matches none of the checks below.
                if (Convert.ToInt32(value) == 0) value = "0";
                
                // A number not in this list is kept as the dialog returned it and stored as the
                // code without translation.
                if (Convert.ToInt32(value) == 14) value = "1";
                else if (Convert.ToInt32(value) == 16) value = "2";
                else if (Convert.ToInt32(value) == 7) value = "3";
                else if (Convert.ToInt32(value) == 12) value = "4";
                else if (Convert.ToInt32(value) == 25) value = "5";
                else if (Convert.ToInt32(value) == 24) value = "6";
                else if (Convert.ToInt32(value) == 48) value = "7";
                // Storing the code makes the next PaintValue draw the new pattern and the next
                // dialog open on it.
                objBrushValue = value;
            }
            // Returns the code string, or the untouched incoming value when no editor service was
            // found.
            return value;
        }

        /// <summary>
        /// Lets other code set the shared code before the grid paints or edits, so the swatch
        /// matches a loaded value. Any value set here must be convertible by Convert to a number.
        /// </summary>
        public static object BrushValue
        {
            get { return objBrushValue; }
            set { objBrushValue = value; }
        }
        #endregion
    }

    /// <summary>
    /// Same behavior as the other color editors, with its own static color, so picking here changes
    /// only this editor type's swatch.
    /// </summary>
    public class BitLampPropOffTextColorEditor : System.Drawing.Design.UITypeEditor 
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOffTextColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Starts white. After an edit it holds the RGB color of the chosen palette row.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // Paints the whole swatch in the shared color.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service no dialog is shown.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The returned value is the palette index as text. Re-opening the editor shows the
                // color matching the last index chosen through this editor type.
                value = objDlgBox.SelectedColorIndex.ToString();
                // Row lookup: columns 0, 1 and 2 of the chosen row supply red, green and blue.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// Reads or replaces the shared color used by PaintValue and passed to the dialog.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Another palette color editor with independent static state. Its EditValue and PaintValue
    /// follow the same steps as the first color editor.
    /// </summary>
    public class BitLampPropOffTextBGColorEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOffTextBGColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// One color for all instances of this type, updated by EditValue and by ColorEditorColor.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // The nested loops cover every column, then every row, of the swatch bitmap.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A null service skips the dialog and leaves both the value and the shared color
            // alone.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // Index 0 becomes "0", index 5 becomes "5", and so on; the property stores only
                // the row number.
                value = objDlgBox.SelectedColorIndex.ToString();
                // FromArgb with three components yields alpha 255. Components outside 0 to 255
                // throw ArgumentException.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// The setter and EditValue both write the same static field, so whichever runs last
        /// decides the swatch.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Palette color editor with its own static color; otherwise identical in flow to the editors
    /// above.
    /// </summary>
    public class BitLampPropOffTextPatternColorEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOffTextPatternColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Shared across instances of this type only.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // A per-pixel fill of the swatch bitmap with the shared color, which is then drawn
            // onto the grid.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The editor service is needed to show the dialog modally inside the grid.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // Index string for the property: the dialog's SelectedColorIndex converted with
                // ToString.
                value = objDlgBox.SelectedColorIndex.ToString();
                // Looks up the RGB triple in row SelectedColorIndex of ColorArray; this throws if
                // the index is out of range.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// External access to the shared swatch and dialog start color.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Pattern editor with the same code-to-HatchStyle tables as the first pattern editor and its
    /// own static code.
    /// </summary>
    public class BitLampPropOffTextPatternEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropOffTextPatternEditor()
        {
        }
        /// <summary>
        /// Holds the int 0 at first, then the code string written by EditValue.
        /// </summary>
        private static object objBrushValue = 0;
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Transparent, r);

            e.Graphics.DrawRectangle(Pens.Black, r);

            // Stored code 0 draws solid white; any other code draws a hatch.
            if (Convert.ToByte(objBrushValue) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), r);
            else
            {
                int intPatternTemp = 0;
                // Code to HatchStyle number: 1 to 14, 2 to 16, 3 to 7, 4 to 12, 5 to 25, 6 to 24,
                // 7 to 48; anything else gives 0.
                if (Convert.ToInt32(objBrushValue) == 0) intPatternTemp = 0;
                else if (Convert.ToInt32(objBrushValue) == 1) intPatternTemp = 14;
                else if (Convert.ToInt32(objBrushValue) == 2) intPatternTemp = 16;
                else if (Convert.ToInt32(objBrushValue) == 3) intPatternTemp = 7;
                else if (Convert.ToInt32(objBrushValue) == 4) intPatternTemp = 12;
                else if (Convert.ToInt32(objBrushValue) == 5) intPatternTemp = 25;
                else if (Convert.ToInt32(objBrushValue) == 6) intPatternTemp = 24;
                else if (Convert.ToInt32(objBrushValue) == 7) intPatternTemp = 48;

                // The HatchStyle number is cast through a byte before becoming a HatchStyle, with
                // black foreground and white background.
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)Convert.ToByte(intPatternTemp),
                    Color.Black, Color.White), r);
            }
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // The '...' button opens the pattern dialog through EditValue.
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A missing editor service returns the incoming value with no change to the stored
            // code.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                PatternDialog objDlgBox = new PatternDialog(objBrushValue);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The dialog starts on the stored code and returns a HatchStyle number, which the
                // checks below convert back into a code.
                value = objDlgBox.SelectedPattern;

                // A 0 is normalised to the string "0". The following checks do not match it.
                if (Convert.ToInt32(value) == 0) value = "0";
                
                // Reverse table: 14 to "1", 16 to "2", 7 to "3", 12 to "4", 25 to "5", 24 to "6",
                // 48 to "7". Other numbers pass through unchanged.
                if (Convert.ToInt32(value) == 14) value = "1";
                else if (Convert.ToInt32(value) == 16) value = "2";
                else if (Convert.ToInt32(value) == 7) value = "3";
                else if (Convert.ToInt32(value) == 12) value = "4";
                else if (Convert.ToInt32(value) == 25) value = "5";
                else if (Convert.ToInt32(value) == 24) value = "6";
                else if (Convert.ToInt32(value) == 48) value = "7";
                // The stored code drives the next preview and the dialog's next starting value.
                objBrushValue = value;
            }
            return value;
        }

        /// <summary>
        /// Other code can set the shared code here. It must convert to a number for PaintValue to
        /// succeed.
        /// </summary>
        public static object BrushValue
        {
            get { return objBrushValue; }
            set { objBrushValue = value; }
        }
        #endregion
    }

    /// <summary>
    /// Palette color editor with independent static state.
    /// </summary>
    public class BitLampPropLabelTextColorEditor : System.Drawing.Design.UITypeEditor 
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropLabelTextColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Shared color, white until changed.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // Fills each pixel of the swatch with the shared color before drawing it.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // No editor service means no dialog and no change.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The property gets the palette row number as text.
                value = objDlgBox.SelectedColorIndex.ToString();
                // The chosen row's three columns become the swatch color. An invalid row index
                // throws here.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// Reads or replaces the shared color for this editor type.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Palette color editor with independent static state.
    /// </summary>
    public class BitLampPropLabelTextBGColorEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropLabelTextBGColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Shared color, white until changed.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // Solid fill of the swatch bitmap, pixel by pixel.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The dialog is shown only when the grid provides an editor service.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // Index as text is what the grid writes back to the property.
                value = objDlgBox.SelectedColorIndex.ToString();
                // Builds an opaque color from the chosen row of ColorArray for the next swatch
                // paint.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// Shared color accessor used when constructing the dialog and by other code.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Palette color editor with independent static state.
    /// </summary>
    public class BitLampPropLabelTextPatternColorEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropLabelTextPatternColorEditor()
        {
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Shared color, white until changed.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle drawImageSize = e.Bounds;

            Bitmap drawImageBMP = new Bitmap(drawImageSize.Width, drawImageSize.Height);

            // Each pixel of the swatch bitmap is set to the shared color.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    drawImageBMP.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(drawImageBMP, drawImageSize);
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without an editor service the incoming value is returned as is.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                ColorDialog objDlgBox = new ColorDialog(
                    CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    ColorEditorColor,
                    ScreenBGColorEditor.ColorEditorColor);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The property stores the row index as a string.
                value = objDlgBox.SelectedColorIndex.ToString();
                // Row lookup in ColorArray gives the red, green and blue values. Each must be 0 to
                // 255.
                objCurrColor = System.Drawing.Color.FromArgb(
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[objDlgBox.SelectedColorIndex, 2]);
            }
            return value;
        }

        /// <summary>
        /// Shared color accessor for this editor type.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

    }

    /// <summary>
    /// Pattern editor using the same two-way code table, with its own static code.
    /// </summary>
    public class BitLampPropLabelTextPatternEditor : System.Drawing.Design.UITypeEditor
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BitLampPropLabelTextPatternEditor()
        {
        }
        /// <summary>
        /// Holds the int 0 at first, then the value written by EditValue.
        /// </summary>
        private static object objBrushValue = 0;
        #endregion

        #region Member Methods
        /// <summary>
        /// Overrides the system drop-down icon.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Override the system icon.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            e.Graphics.DrawRectangle(Pens.Transparent, r);

            e.Graphics.DrawRectangle(Pens.Black, r);

            // Code 0 draws a white swatch; other codes are translated to a hatch below.
            if (Convert.ToByte(objBrushValue) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), r);
            else
            {
                int intPatternTemp = 0;
                // Code to HatchStyle number: 1 to 14, 2 to 16, 3 to 7, 4 to 12, 5 to 25, 6 to 24,
                // 7 to 48; unlisted codes give 0.
                if (Convert.ToInt32(objBrushValue) == 0) intPatternTemp = 0;
                else if (Convert.ToInt32(objBrushValue) == 1) intPatternTemp = 14;
                else if (Convert.ToInt32(objBrushValue) == 2) intPatternTemp = 16;
                else if (Convert.ToInt32(objBrushValue) == 3) intPatternTemp = 7;
                else if (Convert.ToInt32(objBrushValue) == 4) intPatternTemp = 12;
                else if (Convert.ToInt32(objBrushValue) == 5) intPatternTemp = 25;
                else if (Convert.ToInt32(objBrushValue) == 6) intPatternTemp = 24;
                else if (Convert.ToInt32(objBrushValue) == 7) intPatternTemp = 48;

                // Black hatch on white, filling the whole swatch rectangle.
                e.Graphics.FillRectangle(new HatchBrush((HatchStyle)Convert.ToByte(intPatternTemp),
                    Color.Black, Color.White), r);
            }
        }
        /// <summary>
        /// Determines if drop-down functionality is enabled when user clicks on "edit value" "..." button.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // The '...' button opens the pattern dialog through EditValue.
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Captures drop-down event.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A missing service leaves the stored code and the value unchanged.
            IWindowsFormsEditorService windowFormEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowFormEditorService != null)
            {
                //Pass parameters to the dialog box.
                PatternDialog objDlgBox = new PatternDialog(objBrushValue);

                // Grab captured editorService
                objDlgBox.WindowFormEdService = windowFormEditorService;

                // The dialog will be shown until OK button is selected or Cancel button is presses.
                windowFormEditorService.ShowDialog(objDlgBox);

                // The dialog starts on the stored code and returns a HatchStyle number.
                value = objDlgBox.SelectedPattern;

                // There is no separate check for 0 here, so a 0 from the dialog is stored in
                // whatever form SelectedPattern returned. PaintValue treats it as code 0 either
                // way. Listed numbers become code strings "1" to "7".
                if (Convert.ToInt32(value) == 14) value = "1";
                else if (Convert.ToInt32(value) == 16) value = "2";
                else if (Convert.ToInt32(value) == 7) value = "3";
                else if (Convert.ToInt32(value) == 12) value = "4";
                else if (Convert.ToInt32(value) == 25) value = "5";
                else if (Convert.ToInt32(value) == 24) value = "6";
                else if (Convert.ToInt32(value) == 48) value = "7";
                // The new code drives the next preview and dialog.
                objBrushValue = value;
            }
            return value;
        }

        /// <summary>
        /// External access to the shared pattern code. The value must convert to a number.
        /// </summary>
        public static object BrushValue
        {
            get { return objBrushValue; }
            set { objBrushValue = value; }
        }
        #endregion
    }

    // List
    public class BitLampTagListNameConverter : System.ComponentModel.StringConverter 
    { 
        /// <summary>
        /// True makes the property grid show a drop-down list for this string property.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) 
        { 
            return true; 
        } 
 
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) 
        { 
            // False lets the user type a name that is not in the list, and the grid accepts it.
            return false; 
        } 
 
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) 
        { 
            // Builds the list from BitLampList._blListTagName each time this method is called, so
            // it reflects that collection's contents at that moment.
            return new StandardValuesCollection(BitLampList._blListTagName); 
        } 
    } 
    #endregion
}

/*
 * Three property-grid editors that each let a user pick a color by index from a shared palette
 * table, and that draw a solid swatch of their own stored color. EditValue opens a modal dialog
 * through the designer's editor service and returns the chosen index as a string. It also stores
 * the matching RGB color in a static field, which PaintValue later fills the swatch with. The
 * three classes run the same code, each keeps its own static color, and all pass
 * ScreenBGColorEditor's current color into the dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    /// <summary>
    /// Editor for a border color; its static color is separate from those of the other two classes
    /// in this file.
    /// </summary>
    public class MultiLingualTextBorderColorEditor : UITypeEditor
    {
        #region Properties
        /// <summary>
        /// Reads and writes the static color, so a value set from anywhere changes the swatch of
        /// every property using this editor and becomes the dialog's current color on the next
        /// edit.
        /// </summary>
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shared by all instances of this class; it stays White until an edit or the setter
        /// changes it.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// GetLength(0) is the row count of the two-dimensional palette, one row per color, with
        /// columns 0 to 2 read as red, green and blue.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0); //number of color supported

        /// <summary>
        /// Returning true makes the grid call PaintValue to draw a swatch beside the value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Paints the stored static color, not e.Value, so the swatch shows the last pick or the
        /// setter's color. A bitmap the size of the cell is filled pixel by pixel, then drawn at
        /// the cell's position.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rc = e.Bounds;
            Bitmap bMap = new Bitmap(rc.Width, rc.Height);
            // Loops cover the bitmap's own area, whose origin is 0,0.
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bMap.SetPixel(i, j, objCurrColor);
            e.Graphics.DrawImage(bMap, rc);
        }
        /// <summary>
        /// Modal makes the grid offer a button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// With no editor service available, the incoming value is returned unchanged and the
        /// stored color is kept.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Access the Property Browser's UI display service
            IWindowsFormsEditorService edSvc =
                provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // The dialog receives the palette size, this editor's current color and the screen
                // background color.
                ColorDialog ColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                ColorDlg.WindowFormEdService = edSvc;
                // ShowDialog blocks until the dialog closes, so the index below is read only after
                // the user is done.
                edSvc.ShowDialog(ColorDlg); // Show the window
                // The property holds the palette index as text, so index 5 becomes "5" rather than
                // a Color.
                value = ColorDlg.SelectedColorIndex.ToString();
                // The chosen row supplies red, green and blue; the three-argument FromArgb makes
                // the color fully opaque, so a row of 255, 0, 0 gives solid red.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 0],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 1],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }

    /// <summary>
    /// Editor for a background color; it follows the same flow as the border editor but keeps its
    /// own static color.
    /// </summary>
    public class MultiLingualTextBGColorEditor : UITypeEditor
    {
        #region Properties
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Separate from the border and text editors' colors, so picking here changes only this
        /// class's swatches.
        /// </summary>
        private static Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0); //number of color supported

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rc = e.Bounds;
            Bitmap bMap = new Bitmap(rc.Width, rc.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bMap.SetPixel(i, j, objCurrColor);
            e.Graphics.DrawImage(bMap, rc);
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Access the Property Browser's UI display service
            IWindowsFormsEditorService edSvc =
                provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // As in the other editors, the screen background color is passed in alongside this
                // editor's own color.
                ColorDialog ColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                ColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(ColorDlg); // Show the window
                // The returned string index is what the property stores; the RGB color lives only
                // in the static field.
                value = ColorDlg.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 0],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 1],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }

    /// <summary>
    /// Editor for a text color, built the same way as the two editors above with its own static
    /// color.
    /// </summary>
    public class MultiLingualTextColorEditor : UITypeEditor
    {
        #region Properties
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Starts White and is replaced after each completed edit or by a call to the setter.
        /// </summary>
        private static Color objCurrColor = Color.White;
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0); //number of color supported

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rc = e.Bounds;
            Bitmap bMap = new Bitmap(rc.Width, rc.Height);
            for (int i = 0; i < e.Bounds.Width; i++)
                for (int j = 0; j < e.Bounds.Height; j++)
                    bMap.SetPixel(i, j, objCurrColor);
            e.Graphics.DrawImage(bMap, rc);
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Access the Property Browser's UI display service
            IWindowsFormsEditorService edSvc =
                provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                ColorDialog ColorDlg = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                ColorDlg.WindowFormEdService = edSvc;
                edSvc.ShowDialog(ColorDlg); // Show the window
                value = ColorDlg.SelectedColorIndex.ToString();
                // Reads the row at the selected index, so that index must fall within the
                // palette's row count.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 0],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 1],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[ColorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }
}

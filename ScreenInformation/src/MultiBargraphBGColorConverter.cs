/*
 * Supplies property-grid support for a multi-bargraph's settings: one converter offers a drop-down
 * of style names chosen by product, and ten color editors repeat one identical pattern. Each
 * editor keeps its color in a static field, so every instance of that editor class shows the same
 * swatch, and other code can set it through ColorEditorColor before the grid paints. Editing opens
 * a modal palette dialog through the grid's editor service and returns the chosen palette index as
 * a string. That index is also turned into an RGB color from
 * CommonConstants.ProductDataInfo.ColorArray, which the next swatch paint uses.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// Offers the style names as a drop-down in the property grid while leaving the text box
    /// editable.
    /// </summary>
    public class MultiBargraphStyleConverter : StringConverter
    {
        /// <summary>
        /// Returning true makes the grid build a drop-down from GetStandardValues.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// False lets the user type a value that is not in the list; StringConverter passes such
        /// text through as a plain string.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {

            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The product ID is read each time the list is requested, so changing the current
            // product changes the choices offered without creating a new converter.
            if (CommonConstants.Is4030MTHorizontalProduct(CommonConstants.ProductDataInfo.iProductID))
            {
                return new TypeConverter.StandardValuesCollection(BarList._style1);
            }
            else
            {
                // Any product ID that fails Is4030MTHorizontalProduct gets BarList._style; only
                // products that pass it get BarList._style1.
                return new TypeConverter.StandardValuesCollection(BarList._style);
            }
        }
    }

    /// <summary>
    /// Modal palette editor for a fill color; every editor class below repeats this code and
    /// differs only in which class's static color it reads and writes.
    /// </summary>
    public class MultiBargraphFillColorEditor : UITypeEditor
    {

        /// <summary>
        /// The property is static, so setting it changes the swatch for every property edited by
        /// this class. Set it to the object's stored color before the grid paints, or the last
        /// picked color, or the default white, is shown instead.
        /// </summary>
        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        /// <summary>
        /// Number of palette entries, taken from the first dimension of ColorArray when each editor
        /// instance is constructed.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Stays white until ColorEditorColor is set or EditValue records a pick.
        /// </summary>
        private static Color objCurrColor = Color.White;


        /// <summary>
        /// True asks the grid to call PaintValue for a small swatch beside the value text.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Fills a bitmap the size of the swatch bounds one pixel at a time with the static color,
        /// then draws it into those bounds. For example, a 20x14 swatch takes 280 SetPixel calls.
        /// Bounds must be at least 1x1, because the Bitmap constructor rejects zero sizes.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        /// <summary>
        /// Modal makes the grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The service shows the dialog within the grid's context. A null provider throws at
            // this call, before the null check below is reached.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // With no service, the incoming value is returned unchanged and the static color is
            // left as it was.
            if (svc != null)
            {

                // The dialog receives the palette size, this editor's current color and the screen
                // background editor's current color.
                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphFillColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                // Blocks until the dialog closes. Its result is not checked, so the index read
                // next is whatever the dialog holds at that point.
                svc.ShowDialog(dlgColorSupported);
                // The property receives the palette index as text, for example "3", rather than a
                // Color, so the edited property must accept a string.
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // For index 3, row 3 of ColorArray supplies red, green and blue from columns 0, 1
                // and 2, at full opacity. FromArgb throws if any value is outside 0 to 255, and an
                // index past the last row throws IndexOutOfRangeException.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Same modal palette pattern as the fill editor, with a separate static color used for line
    /// properties.
    /// </summary>
    public class MultiBargraphLineColorEditor : UITypeEditor
    {

        /// <summary>
        /// Shared by every MultiBargraphLineColorEditor instance; the fill editor's color is a
        /// different static field, so the two never overwrite each other.
        /// </summary>
        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// The swatch comes from the static color; e.Value is never read, so every line-color row
        /// shows the last color that was set or picked.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                // Passes the line color, which is the color the swatch currently shows, as the
                // dialog's second argument.
                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphLineColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // The returned string and this color both come from the same SelectedColorIndex,
                // which keeps the stored value and the next swatch in step.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for label colors, with its own static color.
    /// </summary>
    public class MultiBargraphLabelColorEditor : UITypeEditor
    {

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// White is the swatch color until a pick is made or ColorEditorColor is set.
        /// </summary>
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                // The nested loop runs width times height; bounds of 16 by 12 set 192 pixels
                // before the single DrawImage call.
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphLabelColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // If the dialog reports index 0, the value becomes "0" and the color comes from
                // the first row of ColorArray.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for label font colors; its static color is independent of the label editor's.
    /// </summary>
    public class MultiBargraphLabelFontColorEditor : UITypeEditor
    {

        /// <summary>
        /// Read by the dialog call below as the second argument, and overwritten by EditValue after
        /// each pick.
        /// </summary>
        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        /// <summary>
        /// Holds the row count of ColorArray; with 16 rows it would be 16, the same count passed to
        /// the dialog.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A provider that does not offer IWindowsFormsEditorService makes the as-cast yield
            // null, so the dialog is skipped.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphLabelFontColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // A pick only updates this class's color; other editors keep theirs until they are
                // edited or set.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for the bargraph background color. It is separate from ScreenBGColorEditor
    /// and only reads that editor's color.
    /// </summary>
    public class MultiBargraphBGColorEditor : UITypeEditor
    {

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Default white applies until the first pick or the first set through ColorEditorColor.
        /// </summary>
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            // DrawImage scales the bitmap to rect; since the bitmap was made at rect's size, it is
            // drawn one to one.
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                // The third argument is ScreenBGColorEditor's static color, read at the moment the
                // dialog is constructed.
                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            // Returns either the untouched input, when no service was found, or the palette index
            // string.
            return value;

        }
    }

    /// <summary>
    /// Palette editor for axis colors, following the same modal pattern.
    /// </summary>
    public class MultiBargraphAxisColorEditor : UITypeEditor
    {

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so all axis-color properties share one swatch color.
        /// </summary>
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            // Bounds are read once into rect for the bitmap size and the draw target, while the
            // loops read e.Bounds directly; both give the same size.
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                // The axis color passed here is whatever was last set or picked for this class,
                // not the value of the property being edited.
                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphAxisColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                // ToString on the integer index gives plain digits, for example "12" for index 12.
                value = dlgColorSupported.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for X label colors, with its own static swatch color.
    /// </summary>
    public class MultiBargraphLabelXColorEditor : UITypeEditor
    {

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Written by the ColorEditorColor setter and by EditValue; the swatch paints whichever of
        /// these ran last.
        /// </summary>
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Pixels are written column by column: the outer loop walks x and the inner loop walks y.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                // The palette size is read from ColorArray again here, not from the instance
                // field.
                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphLabelXColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // The three channel values are taken from a single row, so a row with only two
                // columns would throw when column 2 is read.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for label background colors.
    /// </summary>
    public class MultiBargraphLabelBGColorEditor : UITypeEditor
    {

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        /// <summary>
        /// Captured per instance, although the color itself is shared through the static field
        /// below.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The provider is queried for the editor service on every edit, so each edit shows a
            // new dialog instance.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphLabelBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // Updating the static color after the dialog closes makes the next PaintValue show
                // the new pick.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for axis label background colors; its color is kept apart from the label
    /// background editor's.
    /// </summary>
    public class MultiBargraphAxisLabelBGColorEditor : UITypeEditor
    {

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Initial white swatch, replaced by the first pick or by a set through ColorEditorColor.
        /// </summary>
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Skipping the block leaves both the value and the swatch unchanged.
            if (svc != null)
            {

                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphAxisLabelBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // Color.FromArgb with three arguments gives alpha 255, so palette colors are
                // always opaque.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            return value;

        }
    }

    /// <summary>
    /// Palette editor for axis label text colors, the last of the identical editors.
    /// </summary>
    public class MultiBargraphAxisLabelTextColorEditor : UITypeEditor
    {

        /// <summary>
        /// Set this before the grid paints so the swatch matches the stored value, because
        /// PaintValue ignores e.Value.
        /// </summary>
        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return objCurrColor;
            }
        }
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;


        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// The swatch is rebuilt on every paint call; nothing is cached between calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objBitImageColor = new Bitmap(rect.Width, rect.Height);

            for (int nLoopX = 0; nLoopX < e.Bounds.Width; nLoopX++)
            {
                for (int nLoopY = 0; nLoopY < e.Bounds.Height; nLoopY++)
                    objBitImageColor.SetPixel(nLoopX, nLoopY, objCurrColor);
            }
            e.Graphics.DrawImage(objBitImageColor, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {

                ColorDialog dlgColorSupported = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), MultiBargraphAxisLabelTextColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                dlgColorSupported.WindowFormEdService = svc;
                // The dialog runs modally within the grid, so EditValue does not continue until it
                // closes.
                svc.ShowDialog(dlgColorSupported);
                value = dlgColorSupported.SelectedColorIndex.ToString();
                // The row chosen by the index supplies red, green and blue; an index equal to the
                // palette size would be one past the last row and would throw.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[dlgColorSupported.SelectedColorIndex, 2]);

            }

            // The grid stores the returned string as the new property value.
            return value;

        }
    }
}

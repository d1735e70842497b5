/*
 * Provides design-time property-grid helpers for a bit button. Several string converters offer tag
 * names and addresses from static members of BitButtonList as drop-down suggestions, and each
 * converter still accepts typed text. Nine modal colour editors cover the border and the on and
 * off text colours named for four corners. Each editor keeps its own static current colour, paints
 * it as the property swatch and opens the project's ColorDialog seeded with that colour and
 * ScreenBGColorEditor's colour. The edited property value is the chosen palette index as a string,
 * and the editor's static colour is then rebuilt from the matching row of
 * ProductDataInfo.ColorArray.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using ClassList;
using System.Windows.Forms.Design;
using System.Security;
using System.ComponentModel;
using System.Timers;

 
using System.Security.Permissions;
using System.Security.Cryptography;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// Gives the property grid a drop-down of interlock tag names while leaving the field editable
    /// as plain text; the grid calls the three overrides below to decide this.
    /// </summary>
    public class BitButtonInterlockTagListNameConverter : StringConverter
    {
        /// <summary>
        /// Returning true makes the grid show a drop-down list for the property.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// False means the listed values are suggestions only, so a name that is not in
        /// BitButtonList.InterlockTagName can still be typed and kept.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        /// <summary>
        /// A new collection is built from BitButtonList.InterlockTagName on each call, so the
        /// drop-down is filled from that member as it stands when the grid asks.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(BitButtonList.InterlockTagName);
        }
    }

    /// <summary>
    /// Same pattern as the name converter, but the suggestions are interlock tag addresses; the two
    /// lists are read separately, so nothing here keeps a chosen name and address paired.
    /// </summary>
    public class BitButtonInterlockTagListAddressConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Rebuilt on each call from BitButtonList.InterlockTagAddress, like the name list.
            return new TypeConverter.StandardValuesCollection(BitButtonList.InterlockTagAddress);
        }
    }

    /// <summary>
    /// Property editor for the on-state top-left text colour. The swatch and the dialog's starting
    /// colour come from a static field, so all instances of this editor share one current colour,
    /// separate from the other editors in this file.
    /// </summary>
    public class BitButtonOnTextTopLeftColorEditor : UITypeEditor
    {
        /// <summary>
        /// Number of rows (first dimension) of the shared RGB palette, read when the editor is
        /// constructed and passed to ColorDialog as its first constructor argument.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Starts as white until ColorEditorColor is set or a colour is picked; being static, it
        /// persists between edits and across property grids in the process.
        /// </summary>
        private static Color objCurrColor = Color.White;

        /// <summary>
        /// Setting this changes both the swatch painted next and the colour the next dialog starts
        /// from; EditValue overwrites it after each dialog is shown.
        /// </summary>
        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        /// <summary>
        /// True tells the grid to call PaintValue for a small swatch beside the property text.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        /// <summary>
        /// Paints the static current colour and ignores e.Value, so the swatch shows the last
        /// colour set or chosen for this editor class. For a 20 by 13 bounds rectangle the loops
        /// below make 260 SetPixel calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            // The bitmap matches the bounds size; a zero width or height makes the Bitmap
            // constructor throw ArgumentException.
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            // Fills every pixel one at a time, column by column, with the same colour.
            for (int i = 0; i < rec.Width; i++)
            {
                //this image width
                for (int j = 0; j < rec.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            // Draws the bitmap into the rectangle it was sized from, so no scaling takes place.
            e.Graphics.DrawImage(image, rec);

        }

        /// <summary>
        /// Modal makes the grid show an ellipsis button whose click calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        /// <summary>
        /// Returns the value to store: the incoming value untouched when no editor service is
        /// found, otherwise the dialog's selected index as a decimal string.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            // The service is requested from the grid's provider; the as cast yields null instead
            // of throwing if the service is absent or of another type.
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Without the service no dialog can be shown, so the incoming value is returned
            // unchanged and the static colour is left as it was.
            if (edSvc != null)
            {
                // ColorDialog here is the project's own form with three arguments: the palette row
                // count, this editor's current colour and the colour held by ScreenBGColorEditor.
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                // Blocks until the dialog closes; its result is not checked, so the two steps
                // below run however the dialog was closed, using whatever index it then holds.
                edSvc.ShowDialog(frmColor);
                // The stored property value is palette index text, not a Color: index 5 becomes
                // "5".
                value = frmColor.SelectedColorIndex.ToString();
                // Rebuilds the swatch colour from columns 0, 1 and 2 of that palette row as red,
                // green and blue with full alpha; a row holding 255, 0, 0 gives opaque red. An
                // index outside the palette rows throws IndexOutOfRangeException, and a component
                // outside 0 to 255 makes FromArgb throw.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            // The grid stores whatever is returned here as the property's new value.
            return (value);
        }
    }

    /// <summary>
    /// Editor for the on-state bottom-right text colour with the same flow as the top-left one; its
    /// static colour is its own, so picking here leaves the other swatches unchanged.
    /// </summary>
    public class BitButtonOnTextBottomRightColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        /// <summary>
        /// Paints this class's static colour rather than the property's value, as the top-left
        /// editor does.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            // Bounds are read from e.Bounds, the same rectangle as rec, so the fill covers the
            // whole bitmap.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // Seeds the dialog with this class's own colour but with the same
                // ScreenBGColorEditor colour that every editor in this file passes.
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                // Index string result, as in the other editors; the caller must map it back
                // through the palette to get a colour.
                value = frmColor.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// Editor for the on-state bottom-left text colour; same logic, separate static colour starting
    /// at white.
    /// </summary>
    public class BitButtonOnTextBottomLeftColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            // Fills column by column with the static colour, one SetPixel per pixel.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // Third argument is shared across all editors here, so changing
                // ScreenBGColorEditor.ColorEditorColor affects every one of these dialogs.
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                value = frmColor.SelectedColorIndex.ToString();
                // Row lookup uses the same SelectedColorIndex that produced the returned string,
                // so the swatch and the stored index stay matched.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// Editor for the on-state top-right text colour, the last of the four on-state corner editors.
    /// </summary>
    public class BitButtonOnTextTopRightColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                // Runs modally; the following lines read the dialog after it closes.
                edSvc.ShowDialog(frmColor);
                value = frmColor.SelectedColorIndex.ToString();
                // The colour components come from palette columns 0 to 2 of the selected row; with
                // no alpha given, the colour is opaque.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// First of the four off-state text colour editors. Their static colours are independent of the
    /// matching on-state editors, so an on and an off colour for the same corner can differ.
    /// </summary>
    public class BitButtonOffTextTopLeftColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // Starts from the off-state top-left colour, not from the on-state one.
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                // Stored as index text such as "0" for the first palette row.
                value = frmColor.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// Editor for the off-state bottom-right text colour; same flow, own static colour.
    /// </summary>
    public class BitButtonOffTextBottomRightColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                // Same index-string result as every other colour editor in this file.
                value = frmColor.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// Editor for the off-state bottom-left text colour; same flow, own static colour.
    /// </summary>
    public class BitButtonOffTextBottomLeftColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                // The returned string replaces the incoming value only on this branch.
                value = frmColor.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// Editor for the off-state top-right text colour; same flow, own static colour.
    /// </summary>
    public class BitButtonOffTextTopRightColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                value = frmColor.SelectedColorIndex.ToString();
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            // Returned unchanged when the editor service was missing.
            return (value);
        }
    }

    /// <summary>
    /// Border colour editor; same dialog flow, and its property value is also a palette index
    /// string rather than a Color.
    /// </summary>
    public class BitButtonBorderColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;
            }
            get
            {
                return (objCurrColor);
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return (true);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {

            Rectangle rec = e.Bounds;
            Bitmap image = new Bitmap(rec.Width, rec.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                //this image width
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    //this image height
                    image.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(image, rec);

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return (UITypeEditorEditStyle.Modal);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (edSvc != null)
            {
                // The border dialog is seeded with the border's own static colour and the shared
                // background colour.
                ColorDialog frmColor = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                frmColor.WindowFormEdService = edSvc;
                edSvc.ShowDialog(frmColor);
                value = frmColor.SelectedColorIndex.ToString();
                // Updating the static colour here changes every border swatch painted afterwards,
                // whichever object the grid shows.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 0],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 1],
                                              ClassList.CommonConstants.ProductDataInfo.ColorArray[frmColor.SelectedColorIndex, 2]);
            }

            return (value);
        }
    }

    /// <summary>
    /// Drop-down of enable-bit tag addresses taken from BitButtonList.EBTCoilTagAddress;
    /// exclusivity is false, so free text is still accepted.
    /// </summary>
    public class BitButtonEnableBitTagListAddressConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Rebuilt from BitButtonList.EBTCoilTagAddress on each call.
            return new TypeConverter.StandardValuesCollection(BitButtonList.EBTCoilTagAddress);
        }
    }

    /// <summary>
    /// Name counterpart to the converter above, backed by BitButtonList.EBTCoilTagName; as with the
    /// interlock pair, name and address are chosen independently.
    /// </summary>
    public class BitButtonEnableBitTagListNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Rebuilt from BitButtonList.EBTCoilTagName on each call.
            return new TypeConverter.StandardValuesCollection(BitButtonList.EBTCoilTagName);
        }
    }
}

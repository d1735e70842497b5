using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// Property-grid editor that shows a colour swatch and opens a modal palette dialog. The chosen
    /// colour lives in a static field, so every instance shares one current swatch colour.
    /// </summary>
    public class TimeBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so the colour outlives each edit and PaintValue shows whatever EditValue last
        /// stored. It is white until the first pick.
        /// </summary>
        private static Color objCurrColor = Color.White;

        /// <summary>
        /// Static accessor that lets EditValue seed the dialog with the current pick and lets other
        /// code preset or read it.
        /// </summary>
        public static Color ColorEditorColor
        {
            get
            {
                return TimeBGColorEditor.objCurrColor;
            }
            set
            {
                TimeBGColorEditor.objCurrColor = value;
            }
        }
        /// <summary>
        /// Returning true makes the designer call PaintValue to draw a swatch beside the value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Paints the swatch from the shared static colour rather than from e.Value. It fills a
        /// bitmap the size of the bounds one pixel at a time and draws it once, so 20 by 14 bounds
        /// means 280 SetPixel calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle bound = e.Bounds;
            Bitmap bitmap1 = new Bitmap(bound.Width, bound.Height);
            for(int i1 = 0; i1 < e.Bounds.Width; i1++)
            {
                for(int i2 = 0; i2 < e.Bounds.Height; i2++)
                {
                    bitmap1.SetPixel(i1, i2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(bitmap1, bound);
        }
        /// <summary>
        /// Modal makes the property grid show a button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Without an editor service the incoming value comes back untouched. Otherwise the dialog
        /// receives the palette row count, this editor's colour and the screen background editor's
        /// colour, and the result is a palette index as text, not a Color.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
           IWindowsFormsEditorService editorService1 = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
           if (editorService1 != null)
            {
               ColorDialog form = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
               form.WindowFormEdService = editorService1;
               editorService1.ShowDialog(form);               
               // The property receives the selected index as a string, such as "3".
               value = form.SelectedColorIndex.ToString();
               // Columns 0, 1 and 2 of the chosen palette row become red, green and blue. A row
               // holding 0, 128, 255 gives an opaque Color.FromArgb(0, 128, 255).
               ColorEditorColor = Color.FromArgb((int)CommonConstants.ProductDataInfo.ColorArray[form.SelectedColorIndex, 0], (int)CommonConstants.ProductDataInfo.ColorArray[form.SelectedColorIndex, 1], (int)CommonConstants.ProductDataInfo.ColorArray[form.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
    /// <summary>
    /// Works the same way as TimeBGColorEditor but has its own static colour, so font and
    /// background swatches are tracked separately.
    /// </summary>
    public class TimeFontColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Kept apart from the background editor's field, so picking a font colour leaves the
        /// background swatch unchanged.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get
            {
                return TimeFontColorEditor.objCurrColor;
            }
            set
            {
                TimeFontColorEditor.objCurrColor = value;
            }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle bound = e.Bounds;
            Bitmap bitmap1 = new Bitmap(bound.Width, bound.Height);
            for(int i1 = 0; i1 < e.Bounds.Width; i1++)
            {
                for(int i2 = 0; i2 < e.Bounds.Height; i2++)
                {
                    bitmap1.SetPixel(i1, i2, objCurrColor);
                }
            }
            e.Graphics.DrawImage(bitmap1, bound);
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            IWindowsFormsEditorService editorService1 = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if(editorService1 != null)
            {
                // Like the background editor, this passes the screen background colour as the
                // third argument.
                ColorDialog form = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                form.WindowFormEdService = editorService1;
                editorService1.ShowDialog(form);
                value = form.SelectedColorIndex.ToString();
                ColorEditorColor = Color.FromArgb((int)CommonConstants.ProductDataInfo.ColorArray[form.SelectedColorIndex, 0],
                    (int)CommonConstants.ProductDataInfo.ColorArray[form.SelectedColorIndex, 1], (int)CommonConstants.ProductDataInfo.ColorArray[form.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
    /// <summary>
    /// Holds localized option texts in static arrays that the static constructor fills once, on
    /// first use of the type.
    /// </summary>
    public class TimeValue
    {
        /// <summary>
        /// Static field initializers run before this body, so the arrays already exist at their
        /// fixed sizes. Each SetValue index fixes an option's position, for example _flash holds no
        /// flash at 0 through fast at 3.
        /// </summary>
        static TimeValue()
        {
            // Strings are looked up in the resources tied to the TimeProperties type. GetString
            // returns null for a missing key, which leaves that slot null.
            TimeValue._resMgrTimeObjectProp = new ResourceManager(typeof(TimeProperties));
            InterlockTagName.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strLanguage"), 0);
            InterlockTagAddress.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strS0000"), 0);
            TimeValue._timeformat.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strHH-MM-SS"), 0);
            TimeValue._timeformat.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strHH-MM"), 1);
            TimeValue._borderstyle.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strNoBorder"), 0);
            TimeValue._borderstyle.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strSingleBorder"), 1);
            TimeValue._borderstyle.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strDoubleBorder"), 2);
            TimeValue._flash.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strNoFlash"), 0);
            TimeValue._flash.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strFlash-Slow"), 1);
            TimeValue._flash.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strFlash-Medium"), 2);
            TimeValue._flash.SetValue(TimeValue._resMgrTimeObjectProp.GetString("strFlash-Fast"), 3);
        }

        public static ResourceManager _resMgrTimeObjectProp;
        /// <summary>
        /// Each array size matches the number of SetValue calls for it. Adding an option means
        /// enlarging the array too, otherwise SetValue throws IndexOutOfRangeException.
        /// </summary>
        public static string[] InterlockTagName = new string[1];
        public static string[] InterlockTagAddress = new string[1];
        public static string[] _timeformat = new string[2];
        public static string[] _borderstyle = new string[3];
        public static string[] _flash = new string[4];
    }
}

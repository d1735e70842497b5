/*
 * Design-time property-grid editors that open modal dialogs through the Windows Forms editor
 * service. WordLampStatePropertiesEditor copies WordWizardList.WordLampStatePropertiesList into a
 * shared StatePropertiesBrowser, shows it, and copies the edited entries back only when the
 * browser reports OK; the grid value becomes the entry count as a string. The five color editors
 * share one pattern: a static current color paints the grid swatch, a ColorDialog is seeded with
 * that color and ScreenBGColorEditor.ColorEditorColor, and the chosen palette index is returned as
 * a string while the static color is rebuilt from the matching RGB row of
 * ProductDataInfo.ColorArray.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace ScreenInformation
{

    #region "Properties Editor"
    /// <summary>
    /// Modal editor for the word-lamp state list; the list itself lives in the static
    /// WordWizardList, not in the edited property value.
    /// </summary>
    public class WordLampStatePropertiesEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// One browser is shared by every instance of this editor, so its list keeps entries from
        /// earlier edits and is cleared before each refill.
        /// </summary>
        static StatePropertiesBrowser objStatePropList = new StatePropertiesBrowser(true);
        /// <summary>
        /// Modal style makes the property grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Works on a copy: the browser edits its own list, and WordWizardList's list is replaced
        /// only after the dialog reports OK.
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The service comes from the property grid; when no service is available the method
            // skips all work and returns value as given.
            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            // Routes the browser's word-button query to the handler below, which forwards it to
            // WordWizardList.IsWordButton.
            objStatePropList._adddelegateforwordbutton += objStatePropList__adddelegateforwordbutton;

            if (WindowFormEdService != null)
            {
                // The browser needs the service so its own code can close the modal dialog.
                objStatePropList.WindowFormEdService = WindowFormEdService;
                objStatePropList.WordLampStatePropertiesList.Clear();

                // Copies entries by index; with 3 entries the bound Count - 1 is 2, so indexes 0,
                // 1 and 2 are added.
                for (int i = 0; i <= WordWizardList.WordLampStatePropertiesList.Count - 1; i++)
                    objStatePropList.WordLampStatePropertiesList.Add(WordWizardList.WordLampStatePropertiesList[i]);
                // Blocks until the browser closes.
                WindowFormEdService.ShowDialog(objStatePropList);
                // OK is read from the browser after it closes; when it is false the shared list
                // stays as it was and value is returned unchanged.
                if (objStatePropList.OK)
                {
                    // Clears and refills rather than assigning, so WordWizardList keeps its own
                    // list object and any other holder of it sees the new entries.
                    WordWizardList.WordLampStatePropertiesList.Clear();
                    for (int i = 0; i <= objStatePropList.WordLampStatePropertiesList.Count - 1; i++)
                        WordWizardList.WordLampStatePropertiesList.Add(objStatePropList.WordLampStatePropertiesList[i]);

                    // The grid shows the entry count, e.g. 4 edited entries give the string "4".
                    value = Convert.ToString(WordWizardList.WordLampStatePropertiesList.Count);
                }

            }
            return value;
        }
        /// <summary>
        /// Gives the browser the text that WordWizardList.IsWordButton returns for the given flag.
        /// </summary>
        public string objStatePropList__adddelegateforwordbutton(bool blwordbutton)
        {

            return WordWizardList.IsWordButton(blwordbutton);

        }
    }
    #endregion

    #region "WordLamp  Text  background  color"
    /// <summary>
    /// Color editor for word-lamp text; the property value it returns is a palette index as a
    /// string, not a Color.
    /// </summary>
    public class WordLampStatePropertiesTextColorEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// Static, so every instance of this editor type paints the same swatch; it stays White
        /// until an edit or the ColorEditorColor setter changes it.
        /// </summary>
        static Color objCurrColor = Color.White;
        /// <summary>
        /// First dimension of ColorArray, which is the number of palette rows; read once when the
        /// editor instance is created.
        /// </summary>
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Lets other code set the swatch color, for example to match a loaded value, before the
        /// grid paints it.
        /// </summary>
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        /// <summary>
        /// Returning true makes the property grid call PaintValue to draw a small swatch beside the
        /// value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Fills a bitmap of the swatch size pixel by pixel and draws it; a 20 by 13 swatch takes
        /// 260 SetPixel calls.
        /// </summary>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap b = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    b.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(b, rect);
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Shows the palette dialog, then turns the chosen index into both the returned value and
        /// the new swatch color.
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
            if (WindowFormEdService != null)
            {
                // The dialog gets the palette size, this editor's current color and the screen
                // background color from ScreenBGColorEditor.
                ColorDialog objColorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = WindowFormEdService;
                WindowFormEdService.ShowDialog(objColorDlg);
                // SelectedColorIndex is read after the dialog closes; index 5 gives the value "5".
                value = objColorDlg.SelectedColorIndex.ToString();
                // Columns 0, 1 and 2 of the selected row are used as red, green and blue; FromArgb
                // with three arguments gives an opaque color.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            // Without an editor service the incoming value and the swatch color are left as they
            // were.
            return value;
        }
    }
    #endregion


    #region "WordLamp background color"
    /// <summary>
    /// Background-color editor for word lamps, built on the same pattern as the text color editor
    /// with its own static swatch color.
    /// </summary>
    public class WordLampStatePropertiesBGColorEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// Shared by all instances of this type only; changing it does not affect the text color
        /// editor's swatch.
        /// </summary>
        static Color objCurrColor = Color.White;
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Same per-pixel fill as the text color swatch, using this type's own color.
        /// </summary>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap b = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    b.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(b, rect);
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            if (WindowFormEdService != null)
            {
                // Seeded with this editor's color and the screen background color, so the dialog
                // can show both.
                ColorDialog objColorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = WindowFormEdService;
                WindowFormEdService.ShowDialog(objColorDlg);
                // The returned string is the palette row index, the same form the other color
                // editors return.
                value = objColorDlg.SelectedColorIndex.ToString();
                // Rebuilds the swatch color from the selected palette row so the next PaintValue
                // shows the chosen color.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    #endregion

    #region "WordButton State On TextTopLeft Color Editor"
    /// <summary>
    /// Editor for one of the four word-button state-on text colors, named by corner; each corner
    /// has its own class and static color.
    /// </summary>
    public class WordButtonStateOnTextTopLeftColorEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// Separate static color per corner class, so each corner's swatch can show a different
        /// color in the grid.
        /// </summary>
        static Color objCurrColor = Color.White;
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap b = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    b.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(b, rect);
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Uses the same dialog sequence as the word-lamp color editors, reading and updating this
        /// class's color only.
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            if (WindowFormEdService != null)
            {
                ColorDialog objColorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = WindowFormEdService;
                WindowFormEdService.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Palette row lookup by the selected index; an index of 0 reads row 0's three
                // components.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }

    }
    #endregion

    #region "WordButton State On TextTop Right Color Editor"
    /// <summary>
    /// Top-right corner editor with its own static swatch color.
    /// </summary>
    public class WordButtonStatOnTextTopRightColorEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// Independent of the other corner editors' colors; starts White.
        /// </summary>
        static Color objCurrColor = Color.White;
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap b = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    b.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(b, rect);
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            if (WindowFormEdService != null)
            {
                // The screen background color passed here is read from ScreenBGColorEditor at the
                // moment the dialog opens.
                ColorDialog objColorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = WindowFormEdService;
                WindowFormEdService.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // The swatch color follows the last selected index for this type.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }

    }
    #endregion

    #region "WordButton State On TextBottamRight Color Editor"
    /// <summary>
    /// Bottom-right corner editor with its own static swatch color.
    /// </summary>
    public class WordButtonStateOnTextBottamRightColorEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// Starts White, the same as every other editor in this file, until set.
        /// </summary>
        static Color objCurrColor = Color.White;
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap b = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    b.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(b, rect);
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            if (WindowFormEdService != null)
            {
                // The palette size is read again from ColorArray for each dialog rather than from
                // the instance field.
                ColorDialog objColorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = WindowFormEdService;
                WindowFormEdService.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();
                // Updates this type's static color so all grid rows using this editor repaint with
                // the chosen color.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }

    }
    #endregion

    #region "WordButton State On TextBottamLeft Color Editor"
    /// <summary>
    /// Bottom-left corner editor with its own static swatch color.
    /// </summary>
    public class WordButtonStateOnTextBottamLeftColorEditor : System.Drawing.Design.UITypeEditor
    {

        /// <summary>
        /// Shared by all instances of this class; set through ColorEditorColor or by a completed
        /// edit.
        /// </summary>
        static Color objCurrColor = Color.White;
        int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap b = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    b.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(b, rect);
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            if (WindowFormEdService != null)
            {
                // The dialog starts from this class's current color alongside the screen
                // background color.
                ColorDialog objColorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlg.WindowFormEdService = WindowFormEdService;
                WindowFormEdService.ShowDialog(objColorDlg);
                // Returned as text, so the property that uses this editor stores the palette index
                // string.
                value = objColorDlg.SelectedColorIndex.ToString();
                // Converts the chosen palette row into the color painted in the grid swatch.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            // Returns the original value when no editor service was available.
            return value;
        }

    }
    #endregion
}

/*
 * Two property-grid editors, RegDataEntryBGColorEditor and RegDataEntryTextColorEditor, each draw
 * a color swatch and open a modal palette dialog. Each class keeps its current color in a static
 * field, so every property that uses the same editor shares one swatch color, and outside code can
 * set it through ColorEditorColor before painting. EditValue returns the chosen palette index as a
 * string and sets the static color from the first three columns of that row in
 * ClassList.CommonConstants.ProductDataInfo.ColorArray. Apart from the static field each one reads
 * and writes, the two classes have the same code.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

namespace ScreenInformation
{
    #region class RegDataEntryBGColorEditor

    public class RegDataEntryBGColorEditor : UITypeEditor
    {
        /// <summary>
        /// Because the field is static, all instances of this editor share the color, which starts
        /// as white until it is assigned or edited.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        public static System.Drawing.Color ColorEditorColor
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
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Returning true makes the property grid call PaintValue to draw a small swatch beside the
        /// value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            // The swatch is filled pixel by pixel into a bitmap the size of the cell and then
            // drawn into the same rectangle. The color comes from the static field, not from
            // e.Value, so the swatch shows the last color edited or assigned.
            System.Drawing.Rectangle rect = e.Bounds;
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(rect.Width, rect.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(bmp, rect);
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
            
            // If the provider has no editor service, the dialog is skipped and the incoming value
            // is returned unchanged.
            System.Windows.Forms.Design.IWindowsFormsEditorService edSvc = 
               (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(
                           typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            if (edSvc != null)
            {
                // Create an instance of the editor dialog box,
                ColorDialog colorEditorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                // The dialog is built with the palette row count, this editor's current color and
                // ScreenBGColorEditor's current color, and it is given the service that shows it.
                colorEditorDlg.WindowFormEdService = edSvc;
                // Display the editor dialog box by calling ShowDialog.
                edSvc.ShowDialog(colorEditorDlg);
                // The property value becomes the palette index as text, not a Color. For index 3
                // the result is "3", and the swatch color is taken from row 3 of ColorArray.
                value = colorEditorDlg.SelectedColorIndex.ToString();                
                // Columns 0, 1 and 2 of the row are read as red, green and blue at full opacity.
                // Updating the static field here is what makes the next PaintValue show the new
                // swatch.
                objCurrColor = System.Drawing.Color.FromArgb(
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorEditorDlg.SelectedColorIndex, 0], 
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorEditorDlg.SelectedColorIndex, 1], 
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorEditorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
    #endregion
    
    #region class RegDataEntryTextColorEditor
    public class RegDataEntryTextColorEditor : UITypeEditor
    {
        /// <summary>
        /// This static field is separate from the background editor's, so the text color swatch is
        /// tracked on its own.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        public static System.Drawing.Color ColorEditorColor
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
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Paints the swatch exactly as the background editor does, but from this class's own
        /// static color.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            System.Drawing.Rectangle rect = e.Bounds;
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(rect.Width, rect.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    bmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(bmp, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            System.Windows.Forms.Design.IWindowsFormsEditorService edSvc =
               (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(
                           typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

            // As in the background editor, a missing editor service returns the value unchanged.
            if (edSvc != null)
            {
                // Create an instance of the editor dialog box,
                ColorDialog colorEditorDlg = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                // Like the background editor, this passes ScreenBGColorEditor's color as the
                // dialog's third argument, along with this editor's own current color.
                colorEditorDlg.WindowFormEdService = edSvc;
                // Display the editor dialog box by calling ShowDialog.
                edSvc.ShowDialog(colorEditorDlg);
                // Returns the index string and sets this editor's static color from the same
                // ColorArray row, so only the text swatch changes.
                value = colorEditorDlg.SelectedColorIndex.ToString();
                objCurrColor = System.Drawing.Color.FromArgb(
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorEditorDlg.SelectedColorIndex, 0],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorEditorDlg.SelectedColorIndex, 1],
                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorEditorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
    #endregion
}

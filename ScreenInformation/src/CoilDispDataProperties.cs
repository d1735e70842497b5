namespace ScreenInformation
{    
    #region ClassCoilDispDataTextColorEditor
    /// <summary>
    /// Text color editor class.
    /// In this class get the  Text color and provides ability to select the Text color
    /// displayed Text color and color dialog.
    /// </summary>
    /// For more details of this class press F1 on CoilDispDataProperties.cs.      
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.ComponentModel;
    using ClassList;
using Rectangle = System.Drawing.Rectangle;

    /// <summary>
    /// Class for Text color editor of Disp Data Object.
    /// </summary>
    public class CoilDispDataTextColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// This field is static, so one colour is shared by every instance of this editor.
        /// PaintValue draws it for any text colour swatch, whatever the value being painted.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// Other code can read and set the shared swatch colour through this property. It is also
        /// handed to ColorDialog as the current text colour.
        /// </summary>
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// Indicates whether this editor supports painting a representation of an object's value.
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// true if System.Drawing.Design.UITypeEditor.PaintValue(System.Object,System.Drawing.Graphics,System.Drawing.Rectangle) 
        /// is implemented; otherwise, false.
        /// </returns>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid reserve a small swatch box beside the value
            // and call PaintValue for it.
            return true;
        }

        /// <summary>
        /// Paints a representative value of the specified value to the specified canvas using the specified graphics.
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="e">A System.Drawing.Design.PaintValueEventArgs that indicates what to paint and where to paint it.</param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            // The swatch is drawn into a bitmap the size of the bounds and then scaled onto the
            // grid's Graphics into the same rectangle.
            Rectangle rect = e.Bounds;
            Bitmap bm = new Bitmap(rect.Width, rect.Height);
            int x, y;
            for (x = 0; x < e.Bounds.Width; x++)
            {
                for (y = 0; y < e.Bounds.Height; y++)
                {
                    // Every pixel takes the shared static colour, not anything derived from
                    // e.Value.
                    bm.SetPixel(x, y, objCurrColor);
                }
            }
            e.Graphics.DrawImage(bm, rect);
        }

        /// <summary>
        /// Gets the editor style used by the EditValue method.
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// A UITypeEditorEditStyle value that indicates the style of editor used by the EditValue method. 
        /// If the UITypeEditor does not support this method, then GetEditStyle will return UITypeEditorEditStyle.None.
        /// </returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show a "..." button, and EditValue runs when the user clicks
            // it.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Edits the specified System.ComponentModel.ITypeDescriptorContext using the editor style indicated by GetEditStyle()
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="context">An ITypeDescriptorContext that can be used to gain additional context information.</param>
        /// <param name="provider">An IServiceProvider that this editor can use to obtain services.</param>
        /// <param name="value">The object to edit.</param>
        /// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //here use the Color Editor dialog box and get the color and set as text color
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService))
                                               as IWindowsFormsEditorService;
            // When the host offers no editor service, no dialog is shown and the incoming value is
            // returned unchanged.
            if (edSvc != null)
            {
                // For product IDs 2001, 2002 and 2003 the dialog is skipped and the value is
                // returned as passed.
                if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    // The dialog gets the palette size (the row count of ColorArray), the current
                    // text colour and the current screen background colour.
                    ColorDialog selForm = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                     CoilDispDataTextColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    selForm.WindowFormEdService = edSvc;
                    // ShowDialog blocks until the form closes. SelectedColorIndex is read only
                    // after that.
                    edSvc.ShowDialog(selForm);                    
                    // The property keeps the palette index as a decimal string, not as a Color.
                    // The byte cast keeps only the low 8 bits, so index 260 would be stored as
                    // "4".
                    value = ((byte)selForm.SelectedColorIndex).ToString();
                    // Columns 0, 1 and 2 of the palette row give red, green and blue, and alpha is
                    // 255. The full int index is used here, not the byte that was cast above.
                    objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[selForm.SelectedColorIndex, 0],
                    ClassList.CommonConstants.ProductDataInfo.ColorArray[selForm.SelectedColorIndex, 1],
                    ClassList.CommonConstants.ProductDataInfo.ColorArray[selForm.SelectedColorIndex, 2]);
                }
            }            
            // The returned object becomes the property's new value. On paths that skip the dialog
            // it is the same object that was passed in.
            return value;
        }
    }    
    #endregion

    #region ClassCoilDispDataBGColorEditor
    /// <summary>
    /// Background color editor class.
    /// In this class get the background color and provides ability to select the background color
    /// displayed background color and color dialog.
    /// </summary>
    /// For more details of this class press F1 on CoilDispDataProperties.cs.      
    /// <summary>
    /// Class for BG color editor of Disp Data Object.
    /// </summary>
    public class CoilDispDataBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// This is a separate static colour from the text colour editor's, so background and text
        /// swatches are tracked apart. The value is still shared by every background editor
        /// instance.
        /// </summary>
        private static Color objCurrColor = Color.White;
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// Indicates whether this editor supports painting a representation of an object's value.
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// true if System.Drawing.Design.UITypeEditor.PaintValue(System.Object,System.Drawing.Graphics,System.Drawing.Rectangle) 
        /// is implemented; otherwise, false.
        /// </returns>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the grid call PaintValue to draw the background colour swatch.
            return true;
        }

        /// <summary>
        /// Paints a representative value of the specified value to the specified canvas using the specified graphics.
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="e">A System.Drawing.Design.PaintValueEventArgs that indicates what to paint and where to paint it.</param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bm = new Bitmap(rect.Width, rect.Height);

            int x, y;
            // The loops fill the bitmap with the shared background colour, whatever the value
            // being painted.
            for (x = 0; x < e.Bounds.Width; x++)
            {
                for (y = 0; y < e.Bounds.Height; y++)
                {
                    bm.SetPixel(x, y, objCurrColor);
                }
            }

            // Draws the specified Image at the specified location and with the specified size.
            e.Graphics.DrawImage(bm, rect);
        }

        /// <summary>
        /// Gets the editor style used by the EditValue method.
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// A UITypeEditorEditStyle value that indicates the style of editor used by the EditValue method. 
        /// If the UITypeEditor does not support this method, then GetEditStyle will return UITypeEditorEditStyle.None.
        /// </returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal gives the grid a "..." button that opens the palette dialog through EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Edits the specified System.ComponentModel.ITypeDescriptorContext using the editor style indicated by GetEditStyle()
        /// </summary>
        /// For more details of this method press F1 on CoilDispDataProperties.cs.
        /// <param name="context">An ITypeDescriptorContext that can be used to gain additional context information.</param>
        /// <param name="provider">An IServiceProvider that this editor can use to obtain services.</param>
        /// <param name="value">The object to edit.</param>
        /// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //here use the Color Editor dialog box and get the backcolor and set as backcolor
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService))
                                               as IWindowsFormsEditorService;
            // Without an editor service the value passes through unchanged and the swatch colour
            // stays as it was.
            if (edSvc != null)
            {
                // As with the text colour, these three product IDs get no dialog and keep the
                // passed value.
                if (ClassList.CommonConstants.ProductDataInfo.iProductID != 2001 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2002 && ClassList.CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    // The current background colour and the screen background colour are passed so
                    // the dialog can show both.
                    ColorDialog selForm = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                    CoilDispDataBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    selForm.WindowFormEdService = edSvc;
                    edSvc.ShowDialog(selForm);                    
                    // The palette index is stored as a string after a byte cast, so only indexes 0
                    // to 255 survive intact.
                    value = ((byte)selForm.SelectedColorIndex).ToString();
                    // The swatch colour is opaque RGB taken from the chosen palette row. Because
                    // it is static, the next swatch painted by any instance shows it.
                    objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[selForm.SelectedColorIndex, 0],
                    ClassList.CommonConstants.ProductDataInfo.ColorArray[selForm.SelectedColorIndex, 1],
                    ClassList.CommonConstants.ProductDataInfo.ColorArray[selForm.SelectedColorIndex, 2]);
                }
            }            
            return value;
        }
    }
    #endregion
}

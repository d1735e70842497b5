using System;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using ClassList;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;
using Rectangle = System.Drawing.Rectangle;
using static ClassList.CommonConstants;

#region "Word Wizard TextColor"
namespace ScreenInformation
{
    /// <summary>
    /// Design-time editor for a word-wizard label's text color. It stores the choice as a palette
    /// index, not as a Color.
    /// </summary>
    public class WordWizardLabelTextColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so every label edited with this editor shares one swatch color. It is separate
        /// from the background editor's own field.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// Lets other code set the swatch color, for example when a label is loaded. The setter
        /// does no palette lookup, so any Color can be stored.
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

        /// <summary>
        /// Indicates whether the UITypeEditor provides a painted representation of an object's value for display in the Properties window. 
        /// </summary>
        /// <returns>
        /// true if the System.Drawing.Design.UITypeEditor.PaintValue(System.Object,System.Drawing.Graphics,System.Drawing.Rectangle) method is implemented; otherwise, false. 
        /// The default implementation for this method returns false. 
        /// </returns>
        /// <param name="context">
        /// An indication of the context used to obtain additional information about an editor value's format. 
        /// This context-dependent information is received from an System.ComponentModel.ITypeDescriptorContext implementation and can be queried for more information about the location of the paint value request. 
        /// </param>
        #region "GetPaintValueSupported"
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Always true, so the Properties window calls PaintValue to draw the swatch next to
            // the value.
            return true;
        }
        #endregion
        /// <summary>
        /// Paints a representative value.
        /// </summary>
        /// <param name="e">Provides access to the resources for the color dialog type editor.</param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            // Fills a bitmap the size of the swatch area with the last picked text color, then
            // draws it.
            Rectangle rect = e.Bounds;
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            for (int x = 0; x < e.Bounds.Width; ++x)
            {
                for (int i = 0; i < e.Bounds.Height; ++i)
                    bmp.SetPixel(x, i, objCurrColor);
            }
            e.Graphics.DrawImage(bmp, rect);
        }
        /// <summary>
        /// Indicates the type of user interface element that UITypeEditor creates.
        /// </summary>
        /// <returns> UITypeEditorEditStyle.Modal; which indicates that the UITypeEditor drop-down area is a modal dialog; in other words, its UITypeEditor.EditValue method displays a modal dialog box when it is activated (for example, by clicking the button in the user interface). </returns>
        /// <param name="context"> An indication of the context used to obtain additional information about the circumstance where the UITypeEditor is being activated. </param>        
        #region "GetEditStyle"

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal means EditValue opens a dialog through the editor service rather than a
            // drop-down.
            return UITypeEditorEditStyle.Modal;
        }
        #endregion
        /// <summary>
        /// Edits the value of the specified object using the editor style indicated by the System.Drawing.Design.UITypeEditor.GetEditStyle method.
        /// </summary>        
        /// <returns>The image color value of the UITypeEditor drop-down area.</returns>
		/// <param name="context">An indication of the context used to obtain additional information about the circumstance where the UITypeEditor is being activated. </param>
        /// <param name="provider">An application-supplied context that can obtain a IWindowsFormsEditorService object. Use the services found in components in this context to customize your editor. </param>
        /// <param name="value">The color value to display in the UITypeEditor drop-down area.</param>
        #region "EditValue"

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The service is only present when the editor runs inside a designer host. Without it
            // the value is returned unchanged.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (svc != null)
            {
                // The dialog gets the palette size (rows in ColorArray), the current text color
                // and the screen background color.
                ColorDialog colorDlg = new ColorDialog(ProductDataInfo.ColorArray.GetLength(0),ColorEditorColor ,ScreenBGColorEditor.ColorEditorColor);
                colorDlg.WindowFormEdService = svc;
                svc.ShowDialog(colorDlg);
                // The property holds the palette index as a string. With index 3 the stored value
                // is "3", not a color name or ARGB.
                value = colorDlg.SelectedColorIndex.ToString();

                // Palette rows hold red, green and blue in columns 0, 1 and 2. This updates the
                // static swatch color to match the new index.
                objCurrColor = Color.FromArgb(ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0], ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1], ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }
}
#endregion

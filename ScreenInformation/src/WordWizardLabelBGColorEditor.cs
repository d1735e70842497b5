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
namespace ScreenInformation
{
    /// <summary>
    /// Design-time editor for a word-wizard label's background color. It works like the text color
    /// editor but keeps its own static swatch color.
    /// </summary>
    public class WordWizardLabelBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Static, so all labels edited with this editor share one swatch color, starting as white.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// Settable from outside so the swatch can follow a value loaded elsewhere. No palette
        /// check is done on assignment.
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
            // Always true, so the Properties window draws a swatch through PaintValue.
            return true;
        }
        #endregion
        /// <summary>
        /// Paints a representative value.
        /// </summary>
        /// <param name="e">Provides access to the resources for the color dialog type editor.</param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            // Fills a bitmap the size of the swatch area with the last picked background color.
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
            // Modal tells the designer that EditValue shows a dialog.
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
            // the incoming value is returned as is.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (svc != null)
            {
                // The dialog receives the palette size, this editor's current color and the screen
                // background color.
                ColorDialog colorDlg = new ColorDialog(ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                colorDlg.WindowFormEdService = svc;
                svc.ShowDialog(colorDlg);
                // The stored value is the selected palette index as text, for example "5".
                value = colorDlg.SelectedColorIndex.ToString();

                // Converts the selected palette row (R, G, B in columns 0 to 2) into the swatch
                // color.
                objCurrColor = Color.FromArgb(ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 0], ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 1], ProductDataInfo.ColorArray[colorDlg.SelectedColorIndex, 2]);
            }
            return value;
        }
        #endregion
    }
}

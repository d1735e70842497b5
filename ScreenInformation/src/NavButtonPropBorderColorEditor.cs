using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// Modal property-grid editor for a navigation button's border colour. The value it stores is
    /// the palette index as a string, and the swatch shows the palette colour for that index.
    /// </summary>
    public class NavButtonPropBorderColorEditor : System.Drawing.Design.UITypeEditor
    {

        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so every property using this editor shares one swatch colour: the last colour
        /// picked, or the colour set through ColorEditorColor.
        /// </summary>
        private static Color objCurrColor = Color.White;
        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
 

        /// <summary> 
        /// Describes if this UITypeEditor supports looks like Painting (the value or receive a custom look in them, rectangle where this ITypeDescriptorContext will be drawn)
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Tells the grid to call PaintValue for the small swatch beside the value.
            return true;
        }//public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        /// <summary> 
        /// Paint Value Event
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            //fill the whole rectangle with a color
            Rectangle r = e.Bounds;
            Bitmap b = new Bitmap(r.Width,r.Height);
            for (int _x = 0; _x < e.Bounds.Width; _x++)
            {
                for (int _y = 0; _y < e.Bounds.Height; _y++)
                    b.SetPixel(_x, _y, objCurrColor);
            }
            e.Graphics.DrawImage(b, r);
        }//public override void PaintValue(PaintValueEventArgs e)

        /// <summary> 
        /// Get Edit Style
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }//public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)

        /// <summary> 
        /// Edit Value event, when the editor used  the UI style is modal,   
        /// when the editor is invoked, the current object to be edited is passed as value parameter. 
        /// It returns the edited value using the return statement
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            // Without the editor service no dialog is shown, and the incoming value is returned
            // unchanged.
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                //if FormService is not null let's display the color dialog box 
                ColorDialog dlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                //assign the formservice to the dialog box formservisevariable
                dlg.WindowFormEdService = edSvc;
 
                //open the dialog box as modal
                edSvc.ShowDialog(dlg);
                
                //assign the selected index
                value = dlg.SelectedColorIndex.ToString();

                //for the case of static color list
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[dlg.SelectedColorIndex, 0],
                    CommonConstants.ProductDataInfo.ColorArray[dlg.SelectedColorIndex, 1],
                    CommonConstants.ProductDataInfo.ColorArray[dlg.SelectedColorIndex, 2]);
            }

            return value;
        }//public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    }
}

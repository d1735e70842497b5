using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using ScreenInformation;

namespace ScreenInformation
{
    //********************************************************************
    //This class is used for changing the background color of the selected
    //register text display
    //********************************************************************
    public class RegTextDispDataBGColorEditor : UITypeEditor
    {
        //==================================
        //Object Declarations........
        //==================================
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.
                                                        ColorArray.GetLength(0);

        /// <summary>
        /// Lets other code seed the swatch and the dialog's starting color before the grid paints
        /// or edits.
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
        /// Static, so every instance of this editor and every grid row using it share one swatch
        /// color; the last edit or assignment wins for all of them.
        /// </summary>
        private static Color objCurrColor = Color.White;

        //****************************************************
        //Enables the PaintValue method for a type converter.
        //****************************************************
        public override bool GetPaintValueSupported(
                                ITypeDescriptorContext context)
        {
            // Returning true makes the grid call PaintValue to draw a color swatch beside the
            // value.
            return true;
        }

        //********************************************************
        //Paints a representation of the value of the object, 
        //using the specified Graphics object.
        //********************************************************
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            // The bitmap is sized to the swatch area, so a zero width or height makes this
            // constructor throw.
            Bitmap objColorNodeBmp = new Bitmap(rect.Width, rect.Height);

            // SetPixel takes bitmap-local coordinates, so the loops run from zero to Width and
            // Height.
            for (int x = 0; x < e.Bounds.Width; x++)
                    for (int y = 0; y < e.Bounds.Height; y++)
                        objColorNodeBmp.SetPixel(x, y, objCurrColor);

            e.Graphics.DrawImage(objColorNodeBmp, rect);
            objColorNodeBmp.Dispose();
        }

        //********************************************************
        //Gets the editor style used by the 
        //EditValue((ITypeDescriptorContext, IServiceProvider,
        //Object) method.
        //********************************************************
        public override UITypeEditorEditStyle GetEditStyle
                                    (ITypeDescriptorContext context)
        {
            // Modal style makes the grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        //****************************************************
        //Edits the specified object's value using the 
        //editor style indicated by the 
        //GetEditStyle() method.
        //****************************************************
        public override object EditValue(ITypeDescriptorContext context,
                                        IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objDlgService = provider.GetService
                        (typeof(IWindowsFormsEditorService))
                              as IWindowsFormsEditorService;

            // Without the editor service there is no way to show a modal dialog, so the incoming
            // value is returned unchanged.
            if (objDlgService != null)
            {
                //This is done so that for writing a property in all the
                //three platforms this code need to be modified only once
                if ((ClassList.CommonConstants.ProductDataInfo.iProductID != 2001) &&
                    (ClassList.CommonConstants.ProductDataInfo.iProductID != 2002) &&
                    (ClassList.CommonConstants.ProductDataInfo.iProductID != 2003))
                    // this check was done because in these platforms the dialog name is
                    //'Register Display Background Color'. In the other platforms, the
                    //dialog is named as 'Register Display Text/Background Color'.
                {
                    // The dialog gets the palette size, the current swatch color and the screen
                    // background color, so the choice can be shown against the screen it will be
                    // drawn on.
                    ColorDialog objDialog = new ColorDialog(
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray.GetLength(0),
                    RegTextDispDataBGColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    objDialog.WindowFormEdService = objDlgService;
                    objDlgService.ShowDialog(objDialog);
                    // The property value is stored as the palette index in text form, for example
                    // "5", not as a Color; the swatch color is rebuilt from that index below.
                    value = objDialog.SelectedColorIndex.ToString();

                    // The swatch color is looked up from the same palette row the dialog returned,
                    // taking columns 0, 1 and 2 as red, green and blue. An index outside the
                    // palette's rows throws here, after value has already been set.
                    objCurrColor = Color.FromArgb(
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray[objDialog.SelectedColorIndex, 0],
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray[objDialog.SelectedColorIndex, 1],
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray[objDialog.SelectedColorIndex, 2]);
                }

            }
            // For product IDs 2001, 2002 and 2003, and when no editor service exists, this is the
            // value passed in, so the grid keeps the old setting.
            return value;
        }
    }

    //********************************************************************
    //This class is used for changing the text color
    //********************************************************************
    public class RegTextDispDataTextColorEditor : UITypeEditor
    {
        //==================================
        //Object Declarations........
        //==================================
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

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
        /// Static and separate from the background editor's color, so text and background swatches
        /// can differ but are shared across all grids.
        /// </summary>
        private static Color objCurrColor = Color.White;

        //****************************************************
        //Enables the PaintValue method for a type converter
        //****************************************************
        public override bool GetPaintValueSupported(
                                ITypeDescriptorContext context)
        {
            return true;
        }

        //**************************************************************
        //Paints a representation of the value of the object, using the
        //specified Graphics object.
        //**************************************************************
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap objColorNodeBmp = new Bitmap(rect.Width, rect.Height);

            // Same fill as the background editor: bitmap-local coordinates starting at zero.
            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    objColorNodeBmp.SetPixel(x, y, objCurrColor);

                e.Graphics.DrawImage(objColorNodeBmp, rect);
            objColorNodeBmp.Dispose();
        }

        //********************************************
        //Gets the editor style used by the 
        //EditValue((ITypeDescriptorContext, 
        //IServiceProvider, Object) method.
        //********************************************
        public override UITypeEditorEditStyle GetEditStyle
                                    (ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        //****************************************************
        //Edits the specified object's value using the 
        //editor style indicated by the 
        //GetEditStyle() method.
        //****************************************************
        public override object EditValue(ITypeDescriptorContext context,
                                        IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService objDlgService = provider.GetService
                        (typeof(IWindowsFormsEditorService))
                              as IWindowsFormsEditorService;

            // Without the editor service, the value is returned unchanged.
            if (objDlgService != null)
            {
                //This is done so that for writing a property in all the
                //three platforms this code need to be modified only once
                if ((ClassList.CommonConstants.ProductDataInfo.iProductID
                    != 2001) &&
                    (ClassList.CommonConstants.ProductDataInfo.iProductID
                    != 2002) &&
                    (ClassList.CommonConstants.ProductDataInfo.iProductID
                    != 2003))
                // this check was done because in these platforms the dialog name
                //is 'Register Display Background Color'. In the other
                //platforms, the dialog is named as
                //'Register Display Text/Background Color'.
                {
                    // Same dialog as the background editor, seeded with this editor's own text
                    // color so the two choices are kept apart.
                    ColorDialog objDialog = new ColorDialog(
                        ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                        RegTextDispDataTextColorEditor.ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    objDialog.WindowFormEdService = objDlgService;
                    objDlgService.ShowDialog(objDialog);
                    // The stored value is the palette index as text, for example "3".
                    value = objDialog.SelectedColorIndex.ToString();
                
                    // Columns 0, 1 and 2 of the palette row give red, green and blue; the index
                    // must be a valid row of ColorArray.
                    objCurrColor = Color.FromArgb(
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray[objDialog.SelectedColorIndex, 0],
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray[objDialog.SelectedColorIndex, 1],
                        ClassList.CommonConstants.ProductDataInfo.
                        ColorArray[objDialog.SelectedColorIndex, 2]);
                }
            }
            return value;
        }
    }

    //********************************************************************
    //This class is used for storing and refreshing the flash list   
    //********************************************************************
    class RegTextDispList
    {
        //*******************
        //Object declaration   
        //*******************
        internal static System.Resources.ResourceManager
            _resMgrRegTextDispObjectProp = new System.Resources.ResourceManager(
            typeof(RegisterDisplayDataProperties));

        /// <summary>
        /// The indexes are fixed: 0 is no flash, 1 slow, 2 medium, 3 fast. Code that maps a stored
        /// flash value to this list depends on that order.
        /// </summary>
        internal static string[] _flash = new string[4];
        
        //********************
        //Get Flash List   
        //********************
        static RegTextDispList()
        {
            // These strings come from the resources of RegisterDisplayDataProperties for the
            // current UI culture. A missing key gives null in that slot.
            _flash.SetValue(_resMgrRegTextDispObjectProp.GetString (
                "strNoFlash"), 0);

            _flash.SetValue(_resMgrRegTextDispObjectProp.GetString(
                "strFlash-Slow"), 1);

            _flash.SetValue(_resMgrRegTextDispObjectProp.GetString(
                "strFlash-Medium"), 2);

            _flash.SetValue(_resMgrRegTextDispObjectProp.GetString(
                "strFlash-Fast"), 3);
        }
    }
}

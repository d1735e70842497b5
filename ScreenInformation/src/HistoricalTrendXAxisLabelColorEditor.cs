using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    /// Property editor for the X axis label colour of the historical trend. The value it writes is
    /// a palette index held as a string, and the colour it paints comes from the static field
    /// below.
    /// </summary>
    public class HistoricalTrendXAxisLabelColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Static, so every property that uses this editor shares one remembered colour. Each
        /// editor class keeps its own copy, so the trend colours do not interfere with one another.
        /// </summary>
        private static Color objCurrColor = Color.White;
        /// <summary>
        /// Other code can set this to seed the swatch, for example after loading a saved palette
        /// index, because PaintValue reads only this field and never the property value.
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
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            //Return True to indicate that you would be drawing the image of the value object yourself.
            return true;
        }

        /// <summary>
        /// Fills a bitmap the size of the swatch area with the remembered colour and draws it into
        /// the property grid cell.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            //Create a bitmap to fill the needed spot
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //Tells the .NET framework that the type of editor to use for this type is
            //	a modal editor that spawns a form when the user clicks on the PR (ellipsis)
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Opens the palette dialog modally through the designer's editor service. The dialog gets
        /// the palette size, this editor's current colour and the colour remembered by
        /// ScreenBGColorEditor.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Without the editor service no dialog is shown: the incoming value is returned
            // unchanged and the remembered colour stays as it was.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);
                //storing color index instead of string value (as we were storing earlier) 
                // as string value is not unique
                // e.g. Mediun Orchid and DarkOrchid both have same name  
                // but there different RGB value hence two different color 
                value = _ColorDialog.SelectedColorIndex.ToString();
                // Palette rows hold red, green and blue in columns 0, 1 and 2. FromArgb with three
                // arguments gives an opaque colour, so a row of 255, 0, 0 becomes opaque red.
                // SelectedColorIndex must be a valid row of ColorArray.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }


    /// <summary>
    /// Property editor for the Y axis division colour of the historical trend. It stores a palette
    /// index string and keeps its own remembered colour.
    /// </summary>
    public class HistoricalTrendYAxisDivColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Shared by all properties that use this editor and separate from the other trend editors'
        /// colours.
        /// </summary>
        private static Color objCurrColor = Color.White;

        /// <summary>
        /// Setting this changes what the swatch shows, because painting ignores the property value.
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
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            //Return True to indicate that you would be drawing the image of the value object yourself.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            //Create a bitmap to fill the needed spot
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //Tells the .NET framework that the type of editor to use for this type is
            //	a modal editor that spawns a form when the user clicks on the PR (ellipsis)
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the palette dialog modally and returns the chosen palette index as a string. The
        /// colour it remembers for painting comes from the same row.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // If the editor service is absent, the value passes through untouched.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);
                //storing color index instead of string value (as we were storing earlier) 
                // as string value is not unique
                // e.g. Mediun Orchid and DarkOrchid both have same name  
                // but there different RGB value hence two different color 
                value = _ColorDialog.SelectedColorIndex.ToString();
                // Columns 0 to 2 of the chosen row are red, green and blue, and alpha is always
                // 255.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }

    /// <summary>
    /// Property editor for the label colour of the historical trend. The stored value is the
    /// palette index as text, and the swatch uses the static colour.
    /// </summary>
    public class HistoricalTrendLabelColorEditor : UITypeEditor
    {

        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// One colour per editor class, shared by every property using it.
        /// </summary>
        private static Color objCurrColor = Color.White;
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
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            //Return True to indicate that you would be drawing the image of the value object yourself.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            //Create a bitmap to fill the needed spot
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }

            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //Tells the .NET framework that the type of editor to use for this type is
            //	a modal editor that spawns a form when the user clicks on the PR (ellipsis)
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Modal palette pick. The stored value becomes the index string, and the remembered colour
        /// becomes that row's RGB.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // No editor service means no dialog and no change to value or colour.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);
                //storing color index instead of string value (as we were storing earlier) 
                // as string value is not unique
                // e.g. Mediun Orchid and DarkOrchid both have same name  
                // but there different RGB value hence two different color 
                value = _ColorDialog.SelectedColorIndex.ToString();
                // Converts the chosen palette row to an opaque colour, for example 0, 128, 0 gives
                // opaque green.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }

    /// <summary>
    /// Property editor for the error message colour of the historical trend. It behaves like the
    /// other trend editors but keeps its own remembered colour.
    /// </summary>
    public class HistoricalTrendErrorMessageColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so the last pick or set is what every swatch of this editor shows.
        /// </summary>
        private static Color objCurrColor = Color.White;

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
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            //Return True to indicate that you would be drawing the image of the value object yourself.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            //Create a bitmap to fill the needed spot
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //Tells the .NET framework that the type of editor to use for this type is
            //	a modal editor that spawns a form when the user clicks on the PR (ellipsis)
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Lets the user pick from the shared palette. The result is stored as an index string
        /// because colour names in the palette are not unique.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Returns the original value when no editor service is provided.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);
                //storing color index instead of string value (as we were storing earlier) 
                // as string value is not unique
                // e.g. Mediun Orchid and DarkOrchid both have same name  
                // but there different RGB value hence two different color 
                value = _ColorDialog.SelectedColorIndex.ToString();
                // Row columns 0, 1 and 2 are red, green and blue, combined at full opacity.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }

    /// <summary>
    /// Property editor for the tag colour of the historical trend. It stores a palette index string
    /// and paints its own remembered colour.
    /// </summary>
    public class HistoricalTrendTagColorEditor : UITypeEditor
    {

        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Shared by all properties using this editor, and independent of the other trend colours.
        /// </summary>
        private static Color objCurrColor = Color.White;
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
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            //Return True to indicate that you would be drawing the image of the value object yourself.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            //Create a bitmap to fill the needed spot
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        /// <summary>
        /// Modal makes the grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {

            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Opens the palette dialog and turns the chosen row into both the stored index string and
        /// the remembered colour.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Without an editor service, value and remembered colour are left as they were.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);
                //storing color index instead of string value (as we were storing earlier) 
                // as string value is not unique
                // e.g. Mediun Orchid and DarkOrchid both have same name  
                // but there different RGB value hence two different color 
                value = _ColorDialog.SelectedColorIndex.ToString();
                // Builds an opaque colour from red, green and blue in columns 0 to 2 of the chosen
                // palette row.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }

    /// <summary>
    /// Property editor for the grid background colour of the historical trend. It stores a palette
    /// index string and keeps its own remembered colour.
    /// </summary>
    public class HistoricalTrendGridBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// One remembered colour for every property edited with this class.
        /// </summary>
        private static Color objCurrColor = Color.White;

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
        /// True makes the property grid call PaintValue to draw a swatch beside the value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }

            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        /// <summary>
        /// Modal gives the property an ellipsis button that opens the palette dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the palette dialog and returns the chosen index as a string. The index is kept
        /// instead of a name because two palette entries can share a name while differing in RGB.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // No editor service means the value is returned unchanged.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);

                value = _ColorDialog.SelectedColorIndex.ToString();
                // The chosen row's three columns give red, green and blue, so 255, 255, 255
                // becomes opaque white.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }

    /// <summary>
    /// Property editor for the background colour of the historical trend. It stores a palette index
    /// string and paints from its own static colour.
    /// </summary>
    public class HistoricalTrendBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Static and shared by every property that uses this editor.
        /// </summary>
        private static Color objCurrColor = Color.White;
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
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            //Return True to indicate that you would be drawing the image of the value object yourself.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            //Create a bitmap to fill the needed spot
            Rectangle _Rectangle = e.Bounds;
            Bitmap BMP = new Bitmap(_Rectangle.Width, _Rectangle.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                {
                    BMP.SetPixel(i, j, objCurrColor);
                }
            }
            e.Graphics.DrawImage(BMP, _Rectangle);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //Tells the .NET framework that the type of editor to use for this type is
            //	a modal editor that spawns a form when the user clicks on the PR (ellipsis)
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Modal palette selection. The return value is the index string and the remembered colour
        /// is updated from the same row.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService _IWindowsFormsEditorService;

            _IWindowsFormsEditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // When the editor service is missing, nothing is shown and nothing changes.
            if (_IWindowsFormsEditorService != null)
            {
                ColorDialog _ColorDialog = new ColorDialog(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                _ColorDialog.WindowFormEdService = _IWindowsFormsEditorService;
                _IWindowsFormsEditorService.ShowDialog(_ColorDialog);
                //storing color index instead of string value (as we were storing earlier) 
                // as string value is not unique
                // e.g. Mediun Orchid and DarkOrchid both have same name  
                // but there different RGB value hence two different color 
                value = _ColorDialog.SelectedColorIndex.ToString();
                // Opaque colour from the red, green and blue columns of the chosen palette row.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[_ColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }
    }
}

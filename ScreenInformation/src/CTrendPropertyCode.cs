/*
 * Provides seven property-grid color editors for trend settings and a static holder of tag,
 * data-type and format lists. Each editor keeps one static color per class and paints it as a
 * swatch beside the property. On edit, it opens a palette dialog through the grid's editor
 * service, stores the chosen palette index as a string value, and updates the static color from
 * that palette row. Other code can also set the static color through a public property before the
 * grid paints. TagList fills its arrays from a resource manager during type initialization, and
 * then its static constructor builds the trend data-type list.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing.Design;
using ClassList;

#endregion

namespace ScreenInformation
{
    /// <summary>
    /// Edits a property as a palette index rather than a color. The swatch color lives in a static
    /// field, so every property using this editor shares one preview color. PaintValue draws that
    /// color and does not read the value being painted.
    /// </summary>
    public class TrendXAxisLabelColorEditor : UITypeEditor
    {
        #region 변수
        /// <summary>
        /// Holds the number of rows in the shared palette. EditValue passes the same GetLength(0)
        /// count straight to the dialog.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static, so the last color picked or assigned through any instance of this class is what
        /// every instance paints. It starts as white until EditValue or outside code changes it.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        /// <summary>
        /// Lets other code set the swatch color before the grid paints. EditValue also hands this
        /// value to the dialog constructor.
        /// </summary>
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        /// <summary>
        /// Returning true makes the property grid call PaintValue to draw a small preview box next
        /// to the value.
        /// </summary>
        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Builds a bitmap the size of the preview rectangle, fills it with the static color and
        /// draws it. A zero width or height makes the Bitmap constructor throw ArgumentException
        /// before any drawing.
        /// </summary>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            // Each pixel is filled with the shared color. The loop bounds are the bitmap's own
            // width and height, starting at zero.
            for (int i = 0; i < objRect.Width; i++)
            {
                for (int j = 0; j < objRect.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            // The bitmap was created at objRect's size, so drawing it into objRect needs no
            // scaling.
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        /// <summary>
        /// Modal style makes the grid show a button beside the value, and pressing it calls
        /// EditValue.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the incoming value unchanged when no editor service is available. Otherwise it
        /// returns the chosen palette index as a string and also updates the static swatch color.
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The as cast yields null when the provider offers no such service, and that case
            // skips the dialog. The provider itself must be non-null, since GetService is called
            // on it.
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                // The dialog receives the palette size, this editor's static color and the
                // ScreenBGColorEditor static color. So whatever the screen background editor holds
                // at this moment reaches every trend color dialog.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                // ShowDialog blocks until the dialog closes. Its result is not examined, so
                // SelectedColorIndex is read however the dialog was closed.
                editorservice.ShowDialog(objColorDlg);
                // The property keeps the index, not the color: picking palette row 5 gives the
                // string "5".
                value = objColorDlg.SelectedColorIndex.ToString();

                // Columns 0, 1 and 2 of the chosen row give red, green and blue, so a row holding
                // 255, 0, 0 yields opaque red. An index outside the rows throws
                // IndexOutOfRangeException, and a component outside 0 to 255 makes FromArgb throw
                // ArgumentException.
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Same palette-index editor as TrendXAxisLabelColorEditor, but with its own static color.
    /// Choosing a color here does not change the swatch of the X-axis label editor.
    /// </summary>
    public class TrendYAxisDivColorEditor : UITypeEditor
    {
        #region 변수
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Separate static from the other editors, shared by all instances of this class only.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            // These loops read e.Bounds directly; it is the same rectangle as objRect, so every
            // bitmap pixel is covered.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                // The count is recomputed from the palette on each edit, so it follows the
                // palette's current row count.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                editorservice.ShowDialog(objColorDlg);
                // The returned string replaces the property value, while the RGB conversion below
                // only affects the preview.
                value = objColorDlg.SelectedColorIndex.ToString();

                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Another copy of the palette editor with its own static color. Its preview starts white until
    /// a value is chosen or ColorEditorColor is assigned.
    /// </summary>
    public class TrendLabelColorEditor : UITypeEditor
    {
        #region 변수
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            // With a 20 by 14 preview box, this fills 280 pixels one SetPixel call at a time.
            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                editorservice.ShowDialog(objColorDlg);
                // If the dialog leaves SelectedColorIndex unchanged, the same index string is
                // written back.
                value = objColorDlg.SelectedColorIndex.ToString();

                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Palette editor with its own static swatch color, built the same way as the other trend color
    /// editors.
    /// </summary>
    public class TrendErrorMessageColorEditor : UITypeEditor
    {
        #region 변수
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                // The dialog also receives ScreenBGColorEditor.ColorEditorColor, so it sees
                // whatever that static holds when editing starts.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                editorservice.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();

                // The static color is replaced only when the editor service exists. Without it,
                // the swatch keeps its previous color.
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Palette editor with its own static swatch color. Setting ColorEditorColor here changes the
    /// preview for every property that uses this editor.
    /// </summary>
    public class TrendTagColorEditor : UITypeEditor
    {
        #region 변수
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                // The dialog gets the editor service through WindowFormEdService on the next line,
                // before it is shown.
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                editorservice.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();

                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Palette editor with its own static swatch color, behaving like the other trend editors.
    /// </summary>
    public class TrendGridBGColorEditor : UITypeEditor
    {
        #region 변수
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                editorservice.ShowDialog(objColorDlg);
                // An index such as 0 is stored as "0", so the property holds text rather than a
                // number.
                value = objColorDlg.SelectedColorIndex.ToString();

                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Palette editor with its own static swatch color. Its edit and paint steps match the other
    /// trend editors line for line.
    /// </summary>
    public class TrendBGColorEditor : UITypeEditor
    {
        #region 변수
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;
        #endregion

        #region 속성
        public static System.Drawing.Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }
        #endregion

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
        {
            System.Drawing.Rectangle objRect = e.Bounds;
            System.Drawing.Bitmap colorbmp = new System.Drawing.Bitmap(objRect.Width, objRect.Height);

            for (int i = 0; i < e.Bounds.Width; i++)
            {
                for (int j = 0; j < e.Bounds.Height; j++)
                    colorbmp.SetPixel(i, j, objCurrColor);
            }
            e.Graphics.DrawImage(colorbmp, objRect);

        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorservice = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (editorservice != null)
            {
                ColorDialog objColorDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);

                objColorDlg.WindowFormEdService = editorservice;
                editorservice.ShowDialog(objColorDlg);
                value = objColorDlg.SelectedColorIndex.ToString();

                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 0],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 1],
                                                   CommonConstants.ProductDataInfo.ColorArray[objColorDlg.SelectedColorIndex, 2]);

            }
            return value;
        }
    }
    /// <summary>
    /// Static lists of tag names, addresses, data types, time formats and span choices, shared
    /// program-wide. They are filled once when the type is first used.
    /// </summary>
    public class TagList
    {
        #region 변수
        /// <summary>
        /// Must stay above the array initializers: static fields initialize in textual order, so
        /// moving it below them would leave it null when they call GetString. It reads resources
        /// tied to the TrendProperties type.
        /// </summary>
        private static System.Resources.ResourceManager _TagListMgr = new System.Resources.ResourceManager(typeof(TrendProperties));

        /// <summary>
        /// Holds one entry at index 0, matched by position with the address array below.
        /// </summary>
        public static string[] InterlockTagName = new[] { "Language" };
        public static string[] InterlockTagAddress = new[] { "S0000" };

        /// <summary>
        /// GetString returns null for a key the resources lack, so an entry here can be null rather
        /// than failing.
        /// </summary>
        public static string[] _taglist = new string[] { _TagListMgr.GetString("Tag1"), _TagListMgr.GetString("Tag2"), _TagListMgr.GetString("Tag3"), _TagListMgr.GetString("Tag4") };
        /// <summary>
        /// A separate array built from the same keys. Replacing entries in _taglist leaves these
        /// strings untouched.
        /// </summary>
        public static string[] _taglistBackup = new string[] { _TagListMgr.GetString("Tag1"), _TagListMgr.GetString("Tag2"), _TagListMgr.GetString("Tag3"), _TagListMgr.GetString("Tag4") };
        /// <summary>
        /// Same five keys, in the same order, as the _trendDatatype list filled in the static
        /// constructor. An index into one selects the matching entry in the other.
        /// </summary>
        public static string[] _DataType = new string[] { _TagListMgr.GetString("UnsignedInteger"), _TagListMgr.GetString("SignedInteger"), _TagListMgr.GetString("Hexadecimal"), _TagListMgr.GetString("BCD"), _TagListMgr.GetString("Float") };

        /// <summary>
        /// Starts with the same single address and name pair as the interlock arrays.
        /// </summary>
        public static string[] _trendListTagList = new string[] { "S0000" };
        public static string[] _trendListTagNameList = new string[] { "Language" };
        /// <summary>
        /// Twelve integers, all zero until other code assigns them.
        /// </summary>
        public static int[] _hisTrendStartEndTagIndex = new int[12];
        /// <summary>
        /// Format and span labels are localized through the resources, while _Min and _Max below
        /// use literal strings.
        /// </summary>
        public static string[] _Format = new string[] { _TagListMgr.GetString("HH:MM:SS"), _TagListMgr.GetString("MM:SS") };
        public static string[] _Span = new string[] { _TagListMgr.GetString("Seconds"), _TagListMgr.GetString("Tag") };
        public static string[] _Min = new string[] { "Min", "Tag" };
        public static string[] _Max = new string[] { "Max", "Tag" };

        /// <summary>
        /// Starts empty and untyped, so callers must cast what they read from it.
        /// </summary>
        public static System.Collections.ArrayList _trendTagBrowserList = new System.Collections.ArrayList();
        public static List<string> _trendDatatype = new List<string>();
        /// <summary>
        /// Left empty here; only _trendDatatype is filled in the static constructor.
        /// </summary>
        public static List<string> _histtrendDatatype = new List<string>();

        #endregion
        /// <summary>
        /// Runs once, after all static field initializers and before TagList is first used. This
        /// makes _trendDatatype hold the five type names by the time any caller reads it.
        /// </summary>
        static TagList()
        {
            _trendDatatype.Add(_TagListMgr.GetString("UnsignedInteger"));
            _trendDatatype.Add(_TagListMgr.GetString("SignedInteger"));
            _trendDatatype.Add(_TagListMgr.GetString("Hexadecimal"));
            _trendDatatype.Add(_TagListMgr.GetString("BCD"));
            _trendDatatype.Add(_TagListMgr.GetString("Float"));
        }
    }
}

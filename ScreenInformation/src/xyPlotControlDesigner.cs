/*
 * Gives an XY plot's properties their property-grid support: eight near-identical UITypeEditor
 * classes let a color property be picked from a modal palette dialog and shown as a swatch, and a
 * static class holds localized option lists. Each editor keeps its current color in a static
 * field, so every property edited through the same editor class shares one swatch color until the
 * dialog or ColorEditorColor changes it. EditValue opens the dialog through the grid's editor
 * service, returns the picked palette index as a string, and looks up that index's three
 * components in ColorArray to refresh the swatch. PaintValue then fills the preview box with that
 * stored color. A partial xyPlotProperties declaration adds a delegate type that takes a tag name
 * and an address and returns a bool.
 */
using System;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel; 


namespace ScreenInformation
{
	//creating new Class "xyPlotProperties" i.e. custom property type
	public partial class xyPlotProperties :System.ComponentModel.ICustomTypeDescriptor
	{
		//Create Delegates here
        public delegate bool IsTagAlreadyPresent(string pstrTagName,string pstrTagAddress);

	}

	/// <summary>
	/// Color editor for the X-axis label. Every editor class below repeats this pattern, each with
	/// its own static color, so their swatches stay independent of one another.
	/// </summary>
	public class xyPlotXAxisLabelColorEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Number of rows in the shared palette table, that is, how many colors the dialog can
		/// offer. Each row holds red, green and blue at columns 0, 1 and 2.
		/// </summary>
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength (0);
		/// <summary>
		/// Static, so every instance of this editor and every property that uses it share it. It
		/// stays white until the dialog or ColorEditorColor sets it.
		/// </summary>
		private static Color objCurrColor = Color.White;		
		
		/// <summary>
		/// Lets other code set the swatch color before a property is drawn, because PaintValue
		/// reads only this static value and not the property's own value.
		/// </summary>
		public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }
		

		#region IUITypeEditor Members

		/// <summary>
		/// Returning true makes the property grid call PaintValue to draw a small preview box
		/// beside the value text.
		/// </summary>
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Draws the preview swatch. It ignores e.Value and always uses the class-wide color, so
		/// two properties using this editor show the same swatch.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			// The bitmap is sized to the box the grid supplies, for example 20 by 13 pixels, and
			// the loops below set each of its pixels one at a time.
			Bitmap bmap = new Bitmap(rect.Width, rect.Height);

			for (int x = 0; x < e.Bounds.Width; x++)
			{
				for (int y = 0; y < e.Bounds.Height; y++)
				{
					bmap.SetPixel(x, y,objCurrColor);
				}
			}

			// Draws the filled bitmap into the same rectangle it was sized from, so no scaling
			// takes place.
			e.Graphics.DrawImage(bmap, rect);
		}

		/// <summary>
		/// Modal style makes the grid show an ellipsis button that opens EditValue's dialog.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens the palette dialog and returns the chosen palette index as a string rather than a
		/// Color. It updates the swatch color as a side effect.
		/// </summary>
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Access the Property Browser's UI display service
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			// Without the service, for example outside a property grid, no dialog is shown, the
			// incoming value comes back unchanged and the swatch color stays as it was.
			if (editorService != null)
			{
                // The dialog gets the palette size, this editor's current color and the screen
                // background editor's static color.
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
				// The dialog is handed the same service that will show it, before it is displayed.
				objColorDlgForm.WindowFormEdService = editorService;
				// Blocks until the dialog closes. Whatever index the dialog holds at that point is
				// used below; nothing here checks how the dialog was closed.
				editorService.ShowDialog(objColorDlgForm);
                // The result is the index text; index 5, for example, gives "5", which the grid
                // stores for the property.
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Builds an opaque color from row SelectedColorIndex of ColorArray. With index 5,
                // ColorArray[5,0], [5,1] and [5,2] become red, green and blue. The index must lie
                // between 0 and the row count minus one, and each component must lie between 0 and
                // 255, or this line throws.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
                
			}
			return value;
		}

		#endregion

		
	}


	/// <summary>
	/// Y-axis division color editor. It follows the same flow as the X-axis label editor but keeps
	/// a separate static color, so a pick here leaves the other swatches alone.
	/// </summary>
	public class xyPlotYAxisDivColorEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Each editor instance reads the palette row count when it is constructed.
		/// </summary>
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength (0);
		
		/// <summary>
		/// Shared by every property edited with this class; white until first set.
		/// </summary>
		private static Color objCurrColor = Color.White;		
		
		public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }
		

		#region IUITypeEditor Members

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Ignores the property's own value and fills the box with the class-wide color.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap bmap = new Bitmap(rect.Width, rect.Height);

			for (int x = 0; x < e.Bounds.Width; x++)
			{
				for (int y = 0; y < e.Bounds.Height; y++)
				{
					bmap.SetPixel(x, y, objCurrColor);
				}
			}

			e.Graphics.DrawImage(bmap, rect);
		}

		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Access the Property Browser's UI display service
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (editorService != null)
			{
                // Opens the palette on this editor's color, alongside the screen background
                // editor's color.
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
				objColorDlgForm.WindowFormEdService = editorService;
				editorService.ShowDialog(objColorDlgForm);
                // Returns the palette index as text, not a Color; the caller stores that string.
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Refreshes this class's swatch from the chosen palette row, read as red, green
                // and blue.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
                
			}
			return value;
		}

		#endregion

		
	}

	/// <summary>
	/// Static option lists for the XY plot's properties, built once when the class is first used.
	/// The point and reference line names come from resources; the rest are fixed literals.
	/// </summary>
	public class xyPlotTypeList
	{
		/// <summary>
		/// Looks up resources under the base name taken from xyPlotProperties's type. It is
		/// declared first because static initializers run in textual order and the arrays below
		/// call it.
		/// </summary>
		static System.Resources.ResourceManager _TagListMgr = new System.Resources.ResourceManager(typeof(xyPlotProperties));
		/// <summary>
		/// The two plot type names, held as literal strings.
		/// </summary>
		public static string[] _Type = {"Real", "Historical"};
		/// <summary>
		/// Four point names read from resources. GetString returns null for a key the resources
		/// lack, so an entry can be null.
		/// </summary>
		public static string[] _taglist = { _TagListMgr.GetString("Point1"), _TagListMgr.GetString("Point2"), _TagListMgr.GetString("Point3"), _TagListMgr.GetString("Point4")};
		/// <summary>
		/// A separate array that starts with the same strings as _taglist, so replacing an element
		/// of _taglist leaves this one unchanged.
		/// </summary>
		public static string[] _taglistBackup = { _TagListMgr.GetString("Point1"), _TagListMgr.GetString("Point2"), _TagListMgr.GetString("Point3"), _TagListMgr.GetString("Point4")};
		/// <summary>
		/// Four reference point names, read under the R-Point1 to R-Point4 keys.
		/// </summary>
		public static string[] _taglistRefPoint = { _TagListMgr.GetString("R-Point1"), _TagListMgr.GetString("R-Point2"), _TagListMgr.GetString("R-Point3"), _TagListMgr.GetString("R-Point4")};
		/// <summary>
		/// A separate array with the same starting reference point names, unaffected by edits to
		/// the elements of _taglistRefPoint.
		/// </summary>
		public static string[] _taglistBackupRefPoint = { _TagListMgr.GetString("R-Point1"), _TagListMgr.GetString("R-Point2"), _TagListMgr.GetString("R-Point3"), _TagListMgr.GetString("R-Point4")};
		/// <summary>
		/// Three reference line names, read from resources.
		/// </summary>
		public static string[] _Ref_Line_list = { _TagListMgr.GetString("Ref_Line1"), _TagListMgr.GetString("Ref_Line2"), _TagListMgr.GetString("Ref_Line3")};
		/// <summary>
		/// A separate array with the same starting reference line names as _Ref_Line_list.
		/// </summary>
		public static string[] _Ref_Line_listBackup = { _TagListMgr.GetString("Ref_Line1"), _TagListMgr.GetString("Ref_Line2"), _TagListMgr.GetString("Ref_Line3")};
		/// <summary>
		/// This literal list and the ones after it are not localized, unlike the resource-backed
		/// lists above.
		/// </summary>
		public static string[] _RefLineType = {"Continuous","Dashed"};
        /// <summary>
        /// Empty until the static constructor runs, after which it holds five entries.
        /// </summary>
        public static System.Collections.Generic.List<string> _xyPlotDatatype = new System.Collections.Generic.List<string>();
		public static string[] _style = {"Style1","Style2"};
		public static string[] _actionFroMemory = {"FIFO", "Stop Logging"};
        public static string[] _PointStyle = { "Data Point Only", "Data Point with Line", "Line Only" };
        public static string[] _NewPointRadious = { "Small", "Medium", "Large" };
        /// <summary>
        /// Runs after every static field initializer above, so _TagListMgr already exists. It adds
        /// the five localized data type names in a fixed order: unsigned, signed, hexadecimal, BCD
        /// and float.
        /// </summary>
        static xyPlotTypeList()
        {
            _xyPlotDatatype.Add(_TagListMgr.GetString("UnsignedInteger"));
            _xyPlotDatatype.Add(_TagListMgr.GetString("SignedInteger"));
            _xyPlotDatatype.Add(_TagListMgr.GetString("Hexadecimal"));
            _xyPlotDatatype.Add(_TagListMgr.GetString("BCD"));
            _xyPlotDatatype.Add(_TagListMgr.GetString("Float"));
        }
	}

	/// <summary>
	/// Color editor for plot labels, with its own static swatch color and the same modal palette
	/// flow as the editors above.
	/// </summary>
	public class xyPlotLabelColorEditor : System.Drawing.Design.UITypeEditor
	{
		
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength (0);
		
		/// <summary>
		/// Shared by all properties edited with this class, so picking for one changes the swatch
		/// drawn for the others.
		/// </summary>
		private static Color objCurrColor = Color.White;		
		
		public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }
		

		#region IUITypeEditor Members

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Fills the preview pixel by pixel with this class's stored color.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap bmap = new Bitmap(rect.Width, rect.Height);

			for (int x = 0; x < e.Bounds.Width; x++)
			{
				for (int y = 0; y < e.Bounds.Height; y++)
				{
					bmap.SetPixel(x, y, objCurrColor);
				}
			}

			e.Graphics.DrawImage(bmap, rect);
		}

		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Access the Property Browser's UI display service
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (editorService != null)
			{
                // Starts the dialog from this class's color and the screen background editor's
                // color.
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
				objColorDlgForm.WindowFormEdService = editorService;
				editorService.ShowDialog(objColorDlgForm);
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Uses the chosen row's three columns as red, green and blue; an index outside the
                // palette rows throws here.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
			}
			return value;
		}

		#endregion

		
	}

	/// <summary>
	/// Color editor for error message properties, with the same modal palette flow and its own
	/// static color.
	/// </summary>
	public class xyPlotErrorMessageColorEditor : System.Drawing.Design.UITypeEditor
	{
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength (0);
		
		/// <summary>
		/// Stays white until a dialog pick or a ColorEditorColor assignment changes it.
		/// </summary>
		private static Color objCurrColor = Color.White;		
		
		public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }
		

		#region IUITypeEditor Members

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap bmap = new Bitmap(rect.Width, rect.Height);

			for (int x = 0; x < e.Bounds.Width; x++)
			{
				for (int y = 0; y < e.Bounds.Height; y++)
				{
					bmap.SetPixel(x, y, objCurrColor);
				}
			}

			e.Graphics.DrawImage(bmap, rect);
		}

		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Access the Property Browser's UI display service
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (editorService != null)
			{
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
				objColorDlgForm.WindowFormEdService = editorService;
				editorService.ShowDialog(objColorDlgForm);
                // The property receives the palette index text, such as "0" for the first row.
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Rebuilds this editor's swatch from ColorArray columns 0, 1 and 2 of the picked
                // row.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);

			}
			return value;
		}

		#endregion

		
	}

	/// <summary>
	/// Color editor for tag properties, with its own static swatch color and the same palette
	/// dialog flow.
	/// </summary>
	public class xyPlotTagColorEditor : System.Drawing.Design.UITypeEditor
	{
		
		private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength (0);
		
		/// <summary>
		/// One color per editor class, not per property or per instance.
		/// </summary>
		private static Color objCurrColor = Color.White;		
		
		public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }
		

		#region IUITypeEditor Members

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			Rectangle rect = e.Bounds;
			Bitmap bmap = new Bitmap(rect.Width, rect.Height);

			for (int x = 0; x < e.Bounds.Width; x++)
			{
				for (int y = 0; y < e.Bounds.Height; y++)
				{
					bmap.SetPixel(x, y, objCurrColor);
				}
			}

			e.Graphics.DrawImage(bmap, rect);
		}

		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Access the Property Browser's UI display service
			IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			// With no editor service the value passes through untouched.
			if (editorService != null)
			{
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
				objColorDlgForm.WindowFormEdService = editorService;
				editorService.ShowDialog(objColorDlgForm);
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Opaque color from the chosen palette row; the alpha channel is always 255.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
			}
			return value;
		}

		#endregion

		
	}

	// Show the LineColor Editor
    public class LineColorEditorXY : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Palette size passed to the dialog for line color choices.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Swatch color for line properties, shared by every property that uses this editor.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }


        #region IUITypeEditor Members

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Uses the class-wide color regardless of which property the grid is painting.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmap = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                {
                    bmap.SetPixel(x, y, objCurrColor);
                }
            }

            e.Graphics.DrawImage(bmap, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Access the Property Browser's UI display service
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (editorService != null)
            {
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlgForm.WindowFormEdService = editorService;
                editorService.ShowDialog(objColorDlgForm);
                // Index text becomes the new property value.
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Updates the line swatch from the chosen palette row's red, green and blue.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
            }
            return value;
        }

        #endregion


    }

    // Show the Point Color Editor
    public class LstPointColorEditor: System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Palette size passed to the dialog for point color choices.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Swatch color for point properties, kept apart from the line and reference line editors.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }


        #region IUITypeEditor Members

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmap = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                {
                    bmap.SetPixel(x, y, objCurrColor);
                }
            }

            e.Graphics.DrawImage(bmap, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Access the Property Browser's UI display service
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (editorService != null)
            {
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlgForm.WindowFormEdService = editorService;
                editorService.ShowDialog(objColorDlgForm);
                // The point color property receives the index string, not a Color.
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Refreshes the point swatch from the chosen row of the shared palette table.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
            }
            return value;
        }

        #endregion


    }

    // Show the Reference Line Color Editor
    public class ReferenceLineColorEditor: System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Palette size passed to the dialog for reference line color choices.
        /// </summary>
        private int _colorDlgColorSupportedValue = ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// Swatch color for reference line properties; white until first picked or set.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }

            set { objCurrColor = value; }
        }


        #region IUITypeEditor Members

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = e.Bounds;
            Bitmap bmap = new Bitmap(rect.Width, rect.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                {
                    bmap.SetPixel(x, y, objCurrColor);
                }
            }

            e.Graphics.DrawImage(bmap, rect);
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Access the Property Browser's UI display service
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (editorService != null)
            {
                ColorDialog objColorDlgForm = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                objColorDlgForm.WindowFormEdService = editorService;
                editorService.ShowDialog(objColorDlgForm);
                // The reference line property receives the palette index as text.
                value = objColorDlgForm.SelectedColorIndex.ToString();
                // Sets the reference line swatch from the chosen row's three components; an index
                // outside the palette rows throws.
                objCurrColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objColorDlgForm.SelectedColorIndex), 2]);
            }
            return value;
        }

        #endregion


    }
}

#region Outside Namespace(s)

using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Resources;

#endregion Outside Namespace(s)

namespace ScreenInformation
{
	#region SimpleButton UITypeEditor class(es)
	
	//  UITypeEditors are classes that provide a visual value editing UI 
	//  for properties that are passed to them from the PropertyGrid.

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.TextColor">TextColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropTextColorEditor:UITypeEditor
	{
		/// <summary>
		/// Static, so every instance of this editor shares one color. The preview shows the last
		/// color picked here or set through ColorEditorColor, not the value of the property being
		/// painted.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropTextColorEditor is currently
		/// holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Other code can read this to learn the color last picked for this property.
			get{return objCurrColor;}
			// Setting this changes the preview box without opening the dialog.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropTextColorEditor.
		/// </summary>
		public SimpleButtonPropTextColorEditor()
		{
		}	// Constructor SimpleButtonPropTextColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Returning true makes the PropertyGrid call PaintValue for the swatch beside the
			// value.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// The bitmap is sized from the bounds the grid passes in, so the swatch follows the
			// grid's cell size.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Writes the shared color, not e.Value, so every TextColor swatch in the grid
				// shows the same last-picked color.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// The bitmap is scaled into the grid's bounds; a bitmap with the same size as the
			// bounds draws one to one.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// With no editor service, nothing is shown and the incoming value and preview color
			// are returned unchanged.
			if(editorContext!=null)
			{
				// The dialog gets the palette row count, this editor's last color, and
				// ScreenBGColorEditor's color, so the screen background can be shown next to the
				// choice.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Assigned before ShowDialog so the dialog has the service while it is open.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// Columns 0, 1 and 2 of the palette row are passed as red, green and blue. Each
				// must be 0 to 255, or Color.FromArgb throws. SelectedColorIndex must be below the
				// row count, or the array lookup throws. For example, row {255, 0, 0} gives pure
				// red.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropTextColorEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.TextBackgroundColor">TextBackgroundColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropTextBGColorEditor:UITypeEditor
	{
		/// <summary>
		/// Static and shared by every instance of this editor. The preview follows the last pick,
		/// not the painted value.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropTextBGColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Exposes the color last picked for text background.
			get{return objCurrColor;}
			// Setting this changes the swatch the grid paints next.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropTextBGColorEditor.
		/// </summary>
		public SimpleButtonPropTextBGColorEditor()
		{
		}	// Constructor SimpleButtonPropTextBGColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// True so the grid asks PaintValue for a swatch.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Sized to the grid's bounds, so the swatch matches the cell.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Fills with the shared color; e.Value is not read.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Draws the bitmap scaled into the grid's bounds.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// Without an editor service, the value and preview stay as they were.
			if(editorContext!=null)
			{
				// The second color passed is ScreenBGColorEditor's current color, which is read at
				// the moment the dialog opens.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Handed over before the dialog is shown.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// The index becomes red, green and blue from palette columns 0 to 2. Values
				// outside 0 to 255, or an index past the last row, throw here.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropTextBGColorEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// pattern color property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropPatternColorEditor:UITypeEditor
	{
		/// <summary>
		/// One color for all instances of this editor, kept between edits for the swatch.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropPatternColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Reads the last pattern color picked.
			get{return objCurrColor;}
			// Writing this changes the swatch without a dialog.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue = 
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0)+0;

		/// <summary>
		/// Creates a SimpleButtonPropPatternColorEditor.
		/// </summary>
		public SimpleButtonPropPatternColorEditor()
		{
		}	// Constructor SimpleButtonPropPatternColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Makes the grid draw a swatch through PaintValue.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Same size as the bounds handed in by the grid.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Uses the shared color, so all pattern-color swatches look alike.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Copies the swatch into the grid cell.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// No editor service means no dialog, and the value comes back untouched.
			if(editorContext!=null)
			{
				// Opened with the palette size, this editor's color and the screen background
				// color.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Set before ShowDialog so the dialog holds the service while open.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// Palette row to RGB: columns 0, 1 and 2. Each entry must fit 0 to 255.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropPatternColorEditor

	/// <summary>
	/// Provides a BrushStyle editor for the
	/// <see cref="ScreenInformation.SimpleButton.Pattern">Pattern</see>
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropPatternEditor:UITypeEditor
	{
		/// <summary>
		/// Gets or sets the BrushStyle value that the SimpleButtonPropPatternEditor is
		/// currently holding/using.
		/// </summary>
		public static object BrushValue
		{
			// Holds the pattern number last set or picked in the dialog.
			get{return objBrushValue;}
			// Setting this changes the pattern the dialog opens with.
			set {objBrushValue = value;}
		}	// Public static property declaration for BrushValue
		/// <summary>
		/// Starts at 0, which means no pattern.
		/// </summary>
		private static object objBrushValue = 0;

		/// <summary>
		/// Creates a SimpleButtonPropPatternEditor.
		/// </summary>
		public SimpleButtonPropPatternEditor()
		{
		}	// Constructor SimpleButtonPropPatternEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this BrushEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a BrushEditor box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// True so the grid shows a pattern swatch.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a Brush Style preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			var objBrushValue = e.Value;
			//  the preview box is drawn straight into the given bounds
			var canvasRect = e.Bounds;
			//  outline the box, then fill it white or with the matching hatch pattern
			e.Graphics.DrawRectangle(Pens.Transparent,canvasRect);
			// The outline is drawn first, and the fill that follows covers the inner part of it.
			e.Graphics.DrawRectangle(Pens.Black,canvasRect);
			// Convert.ToByte throws OverflowException for values below 0 or above 255, and
			// FormatException for non-numeric strings. Zero means no pattern, so the box is filled
			// white.
			if(Convert.ToByte(objBrushValue)==0) 
				e.Graphics.FillRectangle(new SolidBrush(Color.White),canvasRect);
			else
			{
				// Any value outside 1 to 7 keeps 0 and is drawn with HatchStyle 0.
				var hatchValue = 0;
				// Pattern numbers 1 to 7 map to these HatchStyle numbers. For example, pattern 3
				// draws HatchStyle 7, and pattern 7 draws HatchStyle 48. EditValue uses the same
				// pairs in reverse.
				if(Convert.ToInt32(objBrushValue)==0) hatchValue = 0;
				else if(Convert.ToInt32(objBrushValue)==1) hatchValue = 14;
				else if(Convert.ToInt32(objBrushValue)==2) hatchValue = 16;
				else if(Convert.ToInt32(objBrushValue)==3) hatchValue = 7;
				else if(Convert.ToInt32(objBrushValue)==4) hatchValue = 12;
				else if(Convert.ToInt32(objBrushValue)==5) hatchValue = 25;
				else if(Convert.ToInt32(objBrushValue)==6) hatchValue = 24;
				else if(Convert.ToInt32(objBrushValue)==7) hatchValue = 48;
				// Black hatch on white, cast from the mapped number to HatchStyle.
				e.Graphics.FillRectangle(new System.Drawing.Drawing2D.HatchBrush
					((System.Drawing.Drawing2D.HatchStyle) Convert.ToInt32(hatchValue),
					Color.Black,Color.White),canvasRect);
			}	// if the current brush style value is not zero...
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a pattern in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the pattern dialog and returns the selected pattern, mapped to its
		/// pattern number where the hatch style is a known one.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected pattern, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// Without the service, the value and the stored brush are not changed.
			if(editorContext!=null)
			{
				// The dialog starts from the stored selection, not from the incoming value.
				var objBrushDialog = new PatternDialog(objBrushValue);
				// Given the service before it is shown.
				objBrushDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objBrushDialog);
				//  Take the selected pattern and map its hatch style to the pattern number.
				value = objBrushDialog.SelectedPattern;
				// This is a separate if, so after "0" the chain below is still tested. None of its
				// numbers match 0, so "0" stays.
				if(Convert.ToInt32(value)==0) value="0";
				// Hatch numbers map back to pattern numbers as strings, for example 16 gives "2"
				// and 25 gives "5". A selection not in this list is returned as the dialog gave
				// it. A non-numeric selection throws in Convert.ToInt32.
				if(Convert.ToInt32(value)==14) value="1";
				else if(Convert.ToInt32(value)==16) value="2";
				else if(Convert.ToInt32(value)==7) value="3";
				else if(Convert.ToInt32(value)==12) value="4";
				else if(Convert.ToInt32(value)==25) value="5";
				else if(Convert.ToInt32(value)==24) value="6";
				else if(Convert.ToInt32(value)==48) value="7";
				objBrushValue = value;
			}	// if the edit context was found to exist...
			//  return the currently held BrushValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropPatternEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.TopLeftColor">TopLeftColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropTopLeftColorEditor:UITypeEditor
	{
		/// <summary>
		/// Shared by all instances of this editor. The swatch shows the last top-left pick.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropTopLeftColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Returns the last top-left color picked.
			get{return objCurrColor;}
			// Writing this repaints the swatch with the new color on the next paint.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropTopLeftColorEditor.
		/// </summary>
		public SimpleButtonPropTopLeftColorEditor()
		{
		}	// Constructor SimpleButtonPropTopLeftColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// True so PaintValue is called for the swatch.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Matches the bounds the grid supplies.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Writes the shared color; the painted value is not used.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Puts the swatch into the grid cell.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// With no editor service, the value is returned unchanged.
			if(editorContext!=null)
			{
				// Gets the palette size, this editor's color and ScreenBGColorEditor's color.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Passed in before ShowDialog.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// Palette columns 0 to 2 become red, green and blue. An index at or past the row
				// count throws.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropTopLeftColorEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.BottomRightColor">BottomRightColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropBottomRightColorEditor:UITypeEditor
	{
		/// <summary>
		/// One shared color across instances, used for the bottom-right swatch.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropBottomRightColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Reads the last bottom-right color.
			get{return objCurrColor;}
			// Sets the color the swatch will show.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropBottomRightColorEditor.
		/// </summary>
		public SimpleButtonPropBottomRightColorEditor()
		{
		}	// Constructor SimpleButtonPropBottomRightColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Turns on the swatch beside the value.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Bitmap matches the grid's bounds.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Fills with the shared color, not e.Value.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Draws the swatch into the cell.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// No service means no dialog and an unchanged value.
			if(editorContext!=null)
			{
				// The screen background color is passed as the third argument.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Set before the dialog opens.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// Each of the three palette columns must be in 0 to 255 for Color.FromArgb.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropBottomRightColorEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.BottomLeftColor">BottomLeftColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropBottomLeftColorEditor:UITypeEditor
	{
		/// <summary>
		/// Static, so one bottom-left color is kept for every instance.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropBottomLeftColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Gives the last bottom-left color.
			get{return objCurrColor;}
			// Changes the swatch color.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropBottomLeftColorEditor.
		/// </summary>
		public SimpleButtonPropBottomLeftColorEditor()
		{
		}	// Constructor SimpleButtonPropBottomLeftColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Asks the grid to paint a swatch.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Sized from the grid's bounds.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Uses the shared color for every pixel written.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Draws into the grid cell.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// Without the service, the value and color stay as they were.
			if(editorContext!=null)
			{
				// Built with the palette size and two current colors.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Given the service before ShowDialog.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// Converts the chosen palette row to RGB, with red, green and blue in columns 0, 1
				// and 2.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropBottomLeftColorEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.TopRightColor">TopRightColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropTopRightColorEditor:UITypeEditor
	{
		/// <summary>
		/// A shared top-right color kept between edits.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropTopRightColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Reads the last top-right color.
			get{return objCurrColor;}
			// Sets the color the swatch uses.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropTopRightColorEditor.
		/// </summary>
		public SimpleButtonPropTopRightColorEditor()
		{
		}	// Constructor SimpleButtonPropTopRightColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Enables the swatch.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Same size as the bounds handed in.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Fills with the shared color.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Copies the swatch into the grid cell.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// With no editor service, nothing changes.
			if(editorContext!=null)
			{
				// The dialog sees this editor's color and the screen background color.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Set before showing the dialog.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// Palette row to RGB. An index past the last row throws IndexOutOfRangeException.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropTopRightColorEditor

	/// <summary>
	/// Provides a <see cref="System.Drawing.Color">Color</see> editor for the
	/// <see cref="ScreenInformation.SimpleButton.BorderColor">BorderColor</see> 
	/// property of a <see cref="ScreenInformation.SimpleButton">SimpleButton</see>.
	/// </summary>
	public class SimpleButtonPropBorderColorEditor:UITypeEditor
	{
		/// <summary>
		/// A single border color is shared by all instances of this editor.
		/// </summary>
		private static Color objCurrColor = Color.White;

		/// <summary>
		/// Gets or sets the Color value that the SimpleButtonPropBorderColorEditor is
		/// currently holding/using.
		/// </summary>
		public static Color ColorEditorColor
		{
			// Reads the last border color.
			get{return objCurrColor;}
			// Setting this changes the border swatch.
			set {objCurrColor = value;}
		}	// Public static property declaration for ColorEditorColor

		//  Supported color value is number of UserColorCount + (not)custom, default, (not)user colors
		private int _colorDlgColorSupportedValue =
			ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) + 0;

		/// <summary>
		/// Creates a SimpleButtonPropBorderColorEditor.
		/// </summary>
		public SimpleButtonPropBorderColorEditor()
		{
		}	// Constructor SimpleButtonPropBorderColorEditor

		/// <summary>
		/// Paint a little 16x16 preview bitmap for this ColorEditor
		/// since we don't want to use a dropdown editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns>True if you should show a color preview box.</returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Turns on the border swatch.
			return true;
		}	// GetPaintValueSupported Override Method

		/// <summary>
		/// Paints a color preview box.
		/// </summary>
		/// <param name="e">PaintValueEventArgs class.</param>
		public override void PaintValue(PaintValueEventArgs e)
		{
			//  compute a tiny rectangle the size of the tye we will draw
			//  into a temporary bitmap that we will draw intoand paint it
			var canvasRect = e.Bounds;
			// Bitmap matches the grid bounds.
			var objBitmap = new Bitmap(canvasRect.Width,canvasRect.Height);
			//  Now whip through a double loop and set all the pixels in the
			//  tiny bitmap so that it contains the color we want
			for(var x=0;x<e.Bounds.Width;x++)
			{
				// Every pixel written uses the shared color.
				for(var y=0;y<e.Bounds.Height;y++) objBitmap.SetPixel(x,y,objCurrColor);
			}	// Proper for loop through the height and width of the bounds
			// Draws the swatch into the cell.
			e.Graphics.DrawImage(objBitmap,canvasRect);
		}	// PaintValue Override Method

		/// <summary>
		/// It implements the federated (cross class boundary)
		/// GetEditStyle() method and returns UITypeEditorEditStyle.Modal
		/// from it to show that we take over the editing of the value for
		/// the type of object we present with this REtype editor.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//  Say that when we are asked to edit this type of data (which
			//  happens to be a Color in our case) we are "Editing it Modally"
			//  or what the .NET doc calls "Pop up our own dialog when we edit".
			return UITypeEditorEditStyle.Modal;
		}	// GetEditStyle Override Method

		/// <summary>
		/// Shows the color dialog and returns the index of the selected color as a string.
		/// </summary>
		/// <param name="context">UITypeEditor interface defined parameter.</param>
		/// <param name="provider">Service provider that supplies the editor service.</param>
		/// <param name="value">The current value of the property.</param>
		/// <returns>The selected color index, or the given value if no editor service is available.</returns>
		public override object EditValue
		(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			//  Get the editor service the PropertyGrid provides for this editing session.
			var editorContext = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// No service, no dialog; the value is returned as given.
			if(editorContext!=null)
			{
				// Receives the palette size, this color and the screen background color.
				var objColorDialog = new ColorDialog
				(_colorDlgColorSupportedValue,ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);
				// Passed in before the dialog is shown.
				objColorDialog.WindowFormEdService = editorContext;
				//  Put up our dialog; its dialog result is not checked.
				editorContext.ShowDialog(objColorDialog);
				//  Return the selected color index and keep its color for the preview box.
				value = objColorDialog.SelectedColorIndex.ToString();
				// The index is returned as a string above, while this stores its RGB for the
				// swatch. Palette entries must be 0 to 255.
				objCurrColor =  Color.FromArgb
					(ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,0],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,1],
					ClassList.CommonConstants.ProductDataInfo.ColorArray[objColorDialog.SelectedColorIndex,2]);
			}	// if the edit context was found to exist...
			//  return the currently held ColorValue
			return value;
		}	// EditValue Override Method
	}	// Public Class SimpleButtonPropBorderColorEditor
	#endregion SimpleButton UITypeEditor class(es)
}	// ScreenInformation namespace

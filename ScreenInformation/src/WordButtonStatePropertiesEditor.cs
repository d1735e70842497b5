using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using ClassList;
using Rectangle = System.Drawing.Rectangle;
namespace ScreenInformation
{
	/// <summary>
	/// User interface type editor class for Text color of WordButton 
	/// </summary>
	public class WordButtonStatePropertiesTextColorEditor : UITypeEditor
	{
		/// <summary>
		/// The palette size is read once per editor instance from the first dimension of
		/// ColorArray, which holds one row per palette entry.
		/// </summary>
		private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
		
		/// <summary>
		/// Static, so every property that uses this editor shares one swatch colour: the last
		/// colour picked for any of them is what all of them paint until the next pick.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// A public static method that sets the color value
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
		///使位图支持颜色
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)         
		{            
			return true;        
		}		        

		/// <summary>
		/// Fills color of a string defined over the whole bitmap
		/// </summary>
		/// <param name="e"></param>
		public override void PaintValue(PaintValueEventArgs e)         
		{            			
			Rectangle objRect = new Rectangle();            

			objRect = e.Bounds;			

			// The swatch is drawn into a bitmap the size of the grid's value box and then copied
			// into place.
			Bitmap objBmpPaint = new Bitmap(objRect.Width, objRect.Height);			

			for (int i1 = 0; i1 < e.Bounds.Width; i1++)			
			{				
				for (int i2 = 0; i2 < e.Bounds.Height; i2++)
					objBmpPaint.SetPixel(i1, i2, objCurrColor);
			}			

			e.Graphics.DrawImage(objBmpPaint, objRect);		
		}        

		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (objEditService != null)
			{
				// The dialog receives the palette size, the colour currently held for this
				// property, and the screen background colour from ScreenBGColorEditor.
				ColorDialog objCD = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
				ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

				objCD.WindowFormEdService = objEditService;

				// ShowDialog blocks until the colour dialog closes, so SelectedColorIndex below
				// holds the user's final pick.
				objEditService.ShowDialog(objCD);

				// The property stores the palette index as a string, not the colour itself; the
				// RGB swatch colour is worked out from that index next.
				value = objCD.SelectedColorIndex.ToString();

				// Columns 0, 1 and 2 of the selected palette row are used as red, green and blue;
				// each must be in 0 to 255, or FromArgb throws.
				objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.
					ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 0],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 1],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 2]);
			}
			// Without an editor service no dialog is shown and the incoming value is returned
			// unchanged.
			return value;
		}		
	}// end class WordButtonStatePropertiesTextColorEditor

	/// <summary>
	/// User interface type editor class for BG color of WordButton 
	/// </summary>
	public class WordButtonStatePropertiesBGColorEditor : UITypeEditor
	{
		private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);		
		/// <summary>
		/// Static, so the background colour picked here is shared by every property that uses this
		/// editor.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// A public static method that sets the color value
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
		///使位图支持颜色
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)         
		{            
			return true;        
		}      

		/// <summary>
		/// Fills color of a string defined over the whole bitmap
		/// </summary>
		/// <param name="e"></param>
		public override void PaintValue(PaintValueEventArgs e)         
		{ 
			Rectangle objRect = new Rectangle();            

			objRect = e.Bounds;

			Bitmap objBmpPaint = new Bitmap(objRect.Width, objRect.Height);

			for (int i1 = 0; i1 < e.Bounds.Width; i1++)
			{
				for (int i2 = 0; i2 < e.Bounds.Height; i2++)
					objBmpPaint.SetPixel(i1, i2, objCurrColor);
			}

			e.Graphics.DrawImage(objBmpPaint, objRect);
		}      

		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (objEditService != null)
			{
				ColorDialog objCD = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
				ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

				objCD.WindowFormEdService = objEditService;

				objEditService.ShowDialog(objCD);

				// Only the palette index is stored; the swatch colour below is rebuilt from the
				// palette rows at that index.
				value = objCD.SelectedColorIndex.ToString();

				objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.
					ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 0],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 1],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 2]);
			}
			return value;
		}
	}// end class WordButtonStatePropertiesBGColorEditor    

	/// <summary>
	/// User interface type editor class for bottom left text color of WordButton 
	/// </summary>
	public class WordButtonStateOffTextBottamLeftColorEditor : UITypeEditor
	{
		private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);		
		
		/// <summary>
		/// Static, so the bottom-left text colour is shared by every property that uses this
		/// editor.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// A public static method that sets the color value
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
		///使位图支持颜色
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)         
		{            
			return true;        
		}      

		/// <summary>
		/// Sets the color of a string
		/// </summary>
		/// <param name="e"></param>
		public override void PaintValue(PaintValueEventArgs e)         
		{

			Rectangle objRect = new Rectangle();            

			objRect = e.Bounds;

			Bitmap objBmpPaint = new Bitmap(objRect.Width, objRect.Height);

			for (int i1 = 0; i1 < e.Bounds.Width; i1++)			
			{				
				for (int i2 = 0; i2 < e.Bounds.Height; i2++)
					objBmpPaint.SetPixel(i1, i2, objCurrColor);
			}			

			e.Graphics.DrawImage(objBmpPaint, objRect);
		}      

		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (objEditService != null)
			{
				ColorDialog objCD = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
					ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

				objCD.WindowFormEdService = objEditService;

				objEditService.ShowDialog(objCD);

				value = objCD.SelectedColorIndex.ToString();

				objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.
					ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 0],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 1],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 2]);
			}
			return value;
		}
	}// end class WordButtonStateOffTextBottamLeftColorEditor

	/// <summary>
	/// User interface type editor class for bottom right text color of WordButton 
	/// </summary>
	public class WordButtonStateOffTextBottamRightColorEditor : UITypeEditor
	{
		private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);		

		/// <summary>
		/// Static, so the bottom-right text colour is shared by every property that uses this
		/// editor.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// A public static method that sets the color value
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
		///使位图支持颜色
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)         
		{            
			return true;        
		}   
		
		/// <summary>
		/// Fills color of a string defined over the whole bitmap
		/// </summary>
		/// <param name="e"></param>
		public override void PaintValue(PaintValueEventArgs e)         
		{

			Rectangle objRect = new Rectangle();            

			objRect = e.Bounds;

			Bitmap objBmpPaint = new Bitmap(objRect.Width, objRect.Height);

			for (int i1 = 0; i1 < e.Bounds.Width; i1++)			
			{				
				for (int i2 = 0; i2 < e.Bounds.Height; i2++)
					objBmpPaint.SetPixel(i1, i2, objCurrColor);
			}			

			e.Graphics.DrawImage(objBmpPaint, objRect);
		}    

		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (objEditService != null)
			{
				ColorDialog objCD = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
				ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

				objCD.WindowFormEdService = objEditService;

				objEditService.ShowDialog(objCD);

				value = objCD.SelectedColorIndex.ToString();

				objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.
					ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 0],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 1],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 2]);
			}
			return value;
		}
	}// end WordButtonStateOffTextBottamRightColorEditor

	/// <summary>
	/// User interface type editor class for Top right text color of WordButton 
	/// </summary>
	public class WordButtonStatOffTextTopRightColorEditor : UITypeEditor
	{
		private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);		
		
		/// <summary>
		/// Static, so the top-right text colour is shared by every property that uses this editor.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// A public static method that sets the color value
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
		///使位图支持颜色
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)         
		{            
			return true;        
		}    

		/// <summary>
		/// Fills color of a string defined over the whole bitmap
		/// </summary>
		/// <param name="e"></param>
		public override void PaintValue(PaintValueEventArgs e)         
		{
			Rectangle objRect = new Rectangle();            

			objRect = e.Bounds;

			Bitmap objBmpPaint = new Bitmap(objRect.Width, objRect.Height);

			for (int i1 = 0; i1 < e.Bounds.Width; i1++)			
			{				
				for (int i2 = 0; i2 < e.Bounds.Height; i2++)
					objBmpPaint.SetPixel(i1, i2, objCurrColor);
			}			

			e.Graphics.DrawImage(objBmpPaint, objRect);
		}

		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (objEditService != null)
			{
				ColorDialog objCD = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
				ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

				objCD.WindowFormEdService = objEditService;

				objEditService.ShowDialog(objCD);

				value = objCD.SelectedColorIndex.ToString();

				objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.
					ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 0],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 1],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 2]);
			}
			return value;
		}
	}// end class WordButtonStatOffTextTopRightColorEditor

	/// <summary>
	/// User interface type editor class for Top left text color of WordButton 
	/// </summary>
	public class WordButtonStateOffTextTopLeftColorEditor : UITypeEditor
	{
		private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
		
		/// <summary>
		/// Static, so the top-left text colour is shared by every property that uses this editor.
		/// </summary>
		private static Color objCurrColor = Color.White;
		/// <summary>
		/// A public static method that sets the color value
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
		///使位图支持颜色
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)         
		{            
			return true;        
		}      

		/// <summary>
		/// Sets the color of a string
		/// </summary>
		/// <param name="e"></param>
		public override void PaintValue(PaintValueEventArgs e)         
		{
			Rectangle objRect = new Rectangle();            

			objRect = e.Bounds;

			Bitmap objBmpPaint = new Bitmap(objRect.Width, objRect.Height);

			for (int i1 = 0; i1 < e.Bounds.Width; i1++)
			{
				for (int i2 = 0; i2 < e.Bounds.Height; i2++)
					objBmpPaint.SetPixel(i1, i2, objCurrColor);
			}

			e.Graphics.DrawImage(objBmpPaint, objRect);
		}       
		
		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (objEditService != null)
			{
				ColorDialog objCD = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
					ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

				objCD.WindowFormEdService = objEditService;

				objEditService.ShowDialog(objCD);
				
				value = objCD.SelectedColorIndex.ToString();

				objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.
					ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 0],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 1],
					CommonConstants.ProductDataInfo.ColorArray[Convert.ToInt32(objCD.SelectedColorIndex), 2]);

			}
			
			return value;
		}
	}// end class WordButtonStateOffTextTopLeftColorEditor  

	/// <summary>
	/// User interface type editor class for wodr button properties
	/// </summary>
	public class WordButtonStatePropertiesEditor : UITypeEditor
	{
		/// <summary>
		/// A single browser instance is kept for all edits, so its list and its delegate
		/// subscriptions carry over from one edit to the next.
		/// </summary>
		private static StatePropertiesBrowser objStatePropList = new StatePropertiesBrowser(false);
        
		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			TouchScreenTasksList objTaskList = new TouchScreenTasksList(); //Object to Tasks List

			//Objct to IWindowsFormsEditoService to do modal invocation of dialog box
			IWindowsFormsEditorService objEditService =
				(provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService);

			// objStatePropList is static, so this handler is added once per edit and the delegate
			// list keeps growing across edits of the same session.
			objStatePropList._adddelegateforwordbutton +=
				new StatePropertiesBrowser.AddDelegateForwordButton(objStatePropList__adddelegateforwordbutton);

			if (objEditService != null)
			{
				objStatePropList.WindowFormEdService = objEditService;
				// The shared browser is cleared before being filled with the wizard's state
				// properties, so it never shows entries left from an earlier edit.
				objStatePropList.WordButtonStatePropertiesList.Clear();

				for (int i = 0; i < WordWizardList.WordButtonStatePropertiesList.Count; i++)
				{
					objStatePropList.WordButtonStatePropertiesList.Add(WordWizardList.WordButtonStatePropertiesList[i]);
				}				

				objEditService.ShowDialog(objStatePropList);
				

				// The wizard list is replaced only when the user confirms; on cancel the incoming
				// value and the stored list stay as they were.
				if (objStatePropList.OK)
				{
					WordWizardList.WordButtonStatePropertiesList.Clear();

					for (int i = 0; i < objStatePropList.WordButtonStatePropertiesList.Count; i++)
						WordWizardList.WordButtonStatePropertiesList.Add(objStatePropList.
							WordButtonStatePropertiesList[i]);

					// The grid value becomes the number of stored state properties, for example
					// "4" after four states are confirmed.
					value = Convert.ToString(WordWizardList.WordButtonStatePropertiesList.Count);
				}
			}
			
			return value;
		}

		/// <summary>
		/// A method that sets whether WordButtonStatePropertues delegate is used for wordbutton or bitButton
		/// </summary>
		/// <param name="blwordbutton"></param>
		/// <returns>result for radio state </returns>
		public string objStatePropList__adddelegateforwordbutton(bool blwordbutton)
		{
			return WordWizardList.IsWordButton(blwordbutton);
		}
	}// end of WordButtonStatePropertiesEditor

	/// <summary>
	/// User interface type editor class for wodr button task list
	/// </summary>
	public class WordButtonTaskListEditor : UITypeEditor
	{
		/// <summary>
		/// A single task dialog is reused for every edit, so its lists are cleared before each fill
		/// and its event handlers build up across edits.
		/// </summary>
		private static TouchScreenTasksList objTasksList = new TouchScreenTasksList();

		/// <summary>
		/// Sets the editing style against the modal
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Opens additional property dialog box from the editing button 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{			
			IWindowsFormsEditorService objEditService =
				provider.GetService(
				typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			// objTasksList is static and these handlers are added on every edit, so each open adds
			// one more copy of every handler, and each raised event then runs its handler once per
			// earlier edit.
			objTasksList._isPrintingTagsPresentforGroup +=
				new TouchScreenTasksList.IsPrintingTagsPresentforGroup(objTasksList__isPrintingTagsPresentforGroup);

			objTasksList._isLoggingModeKeyTask +=
				new TouchScreenTasksList.IsLoggingModeKeyTask(objTasksList__isLoggingModeKeyTask);			
			
			objTasksList._evntUpdateTagList +=
				new TouchScreenTasksList.UpdateTagList(objTasksList__evntUpdateTagList);

			objTasksList._isLoggingModeKeyTaskExternal +=
				new TouchScreenTasksList.IsLoggingModeKeyTaskExternal(objTasksList__isLoggingModeKeyTaskExternal);


			if (objEditService != null)
			{
				objTasksList.WindowFormEdService = objEditService;
				// The dialog instance is shared across edits, so every list is cleared before
				// refilling; without this, entries from an earlier edit would stay and appear
				// twice.
				objTasksList.ScreenNumbersList.Clear();
				objTasksList.ScreenNamesList.Clear();
				objTasksList.PressTaskIDList.Clear();
				objTasksList.PressedTaskIDList.Clear();
				objTasksList.ReleasedTaskIDList.Clear();
                objTasksList.RegisterTagInformationList.Clear();
                objTasksList.BitTagInformationList.Clear();
                objTasksList.InternalTwoByteTagInformationList.Clear();
                objTasksList.RegisterTagIDList.Clear();
                objTasksList.BitTagIDList.Clear();
                objTasksList.InternalTwoByteTagIDList.Clear();
                objTasksList.BlockNameList.Clear();
                objTasksList.BlockDescList.Clear();
                objTasksList.PopUpScreenNamesList.Clear();
                objTasksList.PopUpScreenNumbersList.Clear();                

				for (int i = 0; i < WizardList.ScreenNamesList.Count; i++)
					objTasksList.ScreenNamesList.Add(WizardList.ScreenNamesList[i].ToString());

				// Screen numbers go through Convert.ToInt32, so each entry must be numeric or
				// convertible; a non-numeric entry throws a FormatException and stops the dialog
				// from opening.
				for (int i = 0; i < WizardList.ScreenNumbersList.Count; i++)
					objTasksList.ScreenNumbersList.Add(Convert.ToInt32(WizardList.ScreenNumbersList[i]));

                for (int i = 0; i < WizardList.PopUpScreenNamesList.Count; i++)
                    objTasksList.PopUpScreenNamesList.Add(WizardList.PopUpScreenNamesList[i]);

                for (int i = 0; i < WizardList.PopUpScreenNumbersList.Count; i++)
                    objTasksList.PopUpScreenNumbersList.Add(WizardList.PopUpScreenNumbersList[i]); 

				// The casts to Prizm3TagStructure throw InvalidCastException if the wizard list
				// holds any other type.
				for (int i = 0; i < WizardList.RegisterTagInformationList.Count; i++)
					objTasksList.RegisterTagInformationList.
						Add((CommonConstants.Prizm3TagStructure)WizardList.RegisterTagInformationList[i]);

                for (int i = 0; i < WizardList.BitTagInformationList.Count; i++)
                    objTasksList.BitTagInformationList.
						Add((CommonConstants.Prizm3TagStructure)WizardList.BitTagInformationList[i]);

                for (int i = 0; i < WizardList.InternalTwoByteTagInformationList.Count; i++)
                    objTasksList.InternalTwoByteTagInformationList.
						Add((CommonConstants.Prizm3TagStructure)WizardList.InternalTwoByteTagInformationList[i]);

                for (int i = 0; i < WizardList.RegisterTagIDList.Count; i++)
                    objTasksList.RegisterTagIDList.
						Add(Convert.ToInt32(WizardList.RegisterTagIDList[i]));

                for (int i = 0; i < WizardList.BitTagIDList.Count; i++)
                    objTasksList.BitTagIDList.
						Add(Convert.ToInt32(WizardList.BitTagIDList[i]));

                for (int i = 0; i < WizardList.InternalTwoByteTagIDList.Count; i++)
                    objTasksList.InternalTwoByteTagIDList.
						Add(Convert.ToInt32(WizardList.InternalTwoByteTagIDList[i]));

                for (int i = 0; i < WizardList.BlockNameList.Count; i++)
                    objTasksList.BlockNameList.
						Add(WizardList.BlockNameList[i].ToString());

                for (int i = 0; i < WizardList.BlockDescList.Count; i++)
                    objTasksList.BlockDescList.
						Add(WizardList.BlockDescList[i].ToString());
				
				//object to send the press task Id's as string to be shown in tasks list dialog box
				for (int i = 0; i < WordWizardList.PressTaskIDList[WordWizardList.SelectedIndex].Length; i++)
					objTasksList.PressTaskIDList.Add(WordWizardList.PressTaskIDList[WordWizardList.SelectedIndex][i]);

				//object to send the pressed task Id's as string to be shown in tasks list dialog box
				for (int i = 0; i <WordWizardList.PressedTaskIDList[WordWizardList.SelectedIndex].Length; i++)
					objTasksList.PressedTaskIDList.Add(WordWizardList.PressedTaskIDList[WordWizardList.SelectedIndex][i]);

				//object to send the released task Id's as string to be shown in tasks list dialog box
				for (int i = 0; i < WordWizardList.ReleasedTaskIDList[WordWizardList.SelectedIndex].Length; i++)
					objTasksList.ReleasedTaskIDList.Add(WordWizardList.ReleasedTaskIDList[WordWizardList.SelectedIndex][i]);

				//Data logger group and print tag counts used by the tasks list dialog box
				objTasksList.NoOfDataLoggerGrps = BitButtonList.iLoggerGroupsCount;

				objTasksList.NoOfDataLoggerGrpsExternal = BitButtonList.iLoggerGroupsCountExternal;

				objTasksList.NoOfLoggerPrintTags = BitButtonList.iLoggerPrintTagsCount;

				// ShowDialog blocks until the task dialog closes, so the OK check below reads the
				// user's final choice; the lists were all filled before this call because the
				// dialog reads them when it opens.
				objEditService.ShowDialog(objTasksList);

				if (objTasksList.OK)
				{
					// Each task array is removed and a new one inserted at the same SelectedIndex,
					// so the three lists stay aligned by button index; removing without the
					// matching insert would shift every later button's tasks down by one.
					WordWizardList.PressTaskIDList.RemoveAt(WordWizardList.SelectedIndex);
					WordWizardList.PressedTaskIDList.RemoveAt(WordWizardList.SelectedIndex);
					WordWizardList.ReleasedTaskIDList.RemoveAt(WordWizardList.SelectedIndex);

					// The dialog holds the task IDs in growable lists, while WordWizardList keeps
					// a fixed int array per button, so the lists are copied into arrays sized to
					// the new counts; a count of zero gives an empty array, not null.
					int[] PressTaskID = new int[objTasksList.PressTaskIDList.Count];
					int[] PressedTaskID = new int[objTasksList.PressedTaskIDList.Count];
					int[] ReleasedTaskID = new int[objTasksList.ReleasedTaskIDList.Count];

					for (int i = 0; i < objTasksList.PressTaskIDList.Count; i++)
						PressTaskID[i] = objTasksList.PressTaskIDList[i];

					for (int i = 0; i < objTasksList.PressedTaskIDList.Count; i++)
						PressedTaskID[i] = objTasksList.PressedTaskIDList[i];

					for (int i = 0; i < objTasksList.ReleasedTaskIDList.Count; i++)
						ReleasedTaskID[i] = objTasksList.ReleasedTaskIDList[i];

					WordWizardList.PressTaskIDList.Insert(WordWizardList.SelectedIndex, PressTaskID);

					WordWizardList.PressedTaskIDList.Insert(WordWizardList.SelectedIndex, PressedTaskID);

					WordWizardList.ReleasedTaskIDList.Insert(WordWizardList.SelectedIndex, ReleasedTaskID);
				}				

				// The value shown in the grid is the total task count for the selected button
				// across press, pressed and released, followed by
				// EditScreenPropertiesList._editScrTasksListValue; for example 2 press, 1 pressed
				// and 0 released tasks give "3" plus that suffix. It is rebuilt even when the
				// dialog is cancelled, so it reflects the stored arrays either way.
				value = Convert.ToString(WordWizardList.PressTaskIDList[WordWizardList.SelectedIndex].Length +
					WordWizardList.PressedTaskIDList[WordWizardList.SelectedIndex].Length +
					WordWizardList.ReleasedTaskIDList[WordWizardList.SelectedIndex].Length) + EditScreenPropertiesList._editScrTasksListValue;				
			}
			return value;
		}

		/// <summary>
		/// The data-logger checks are delegated to BitButtonList, so both button types answer them
		/// by the same group numbers.
		/// </summary>
		private bool objTasksList__isLoggingModeKeyTaskExternal(int piGroupNo)
		{
			return BitButtonList.IsExternalLoggingModeKeyTask(piGroupNo);
		}

		/// <summary>
		/// Reloads the tag lists and the selected button's task IDs from the wizard lists when the
		/// dialog raises its tag-update event. The task IDs come from WordWizardList again, so any
		/// task changes made in the dialog but not yet stored are replaced by the stored ones.
		/// </summary>
		private void objTasksList__evntUpdateTagList()
		{
			objTasksList.RegisterTagInformationList.Clear();
            objTasksList.BitTagInformationList.Clear();
            objTasksList.InternalTwoByteTagInformationList.Clear();
            objTasksList.RegisterTagIDList.Clear();
            objTasksList.BitTagIDList.Clear();
            objTasksList.InternalTwoByteTagIDList.Clear();
			objTasksList.PressTaskIDList.Clear();
			objTasksList.PressedTaskIDList.Clear();
			objTasksList.ReleasedTaskIDList.Clear();
			
			for (int i = 0; i < WizardList.RegisterTagInformationList.Count; i++)
				objTasksList.RegisterTagInformationList.
                    Add((CommonConstants.Prizm3TagStructure)WizardList.RegisterTagInformationList[i]);

            for (int i = 0; i < WizardList.BitTagInformationList.Count; i++)
                objTasksList.BitTagInformationList.
                    Add((CommonConstants.Prizm3TagStructure)WizardList.BitTagInformationList[i]);

            for (int i = 0; i < WizardList.InternalTwoByteTagInformationList.Count; i++)
                objTasksList.InternalTwoByteTagInformationList.
                    Add((CommonConstants.Prizm3TagStructure)WizardList.InternalTwoByteTagInformationList[i]);

			for (int i = 0; i < WizardList.RegisterTagIDList.Count; i++)
				objTasksList.RegisterTagIDList.
					Add(Convert.ToInt32(WizardList.RegisterTagIDList[i]));

            for (int i = 0; i < WizardList.BitTagIDList.Count; i++)
                objTasksList.BitTagIDList.
					Add(Convert.ToInt32(WizardList.BitTagIDList[i]));

            for (int i = 0; i < WizardList.InternalTwoByteTagIDList.Count; i++)
                objTasksList.InternalTwoByteTagIDList.
					Add(Convert.ToInt32(WizardList.InternalTwoByteTagIDList[i]));
			
			for (int i = 0; i < WordWizardList.PressTaskIDList[WordWizardList.SelectedIndex].Length; i++)
					objTasksList.PressTaskIDList.Add(WordWizardList.PressTaskIDList[WordWizardList.SelectedIndex][i]);

				//object to send the pressed task Id's as string to be shown in tasks list dialog box
				for (int i = 0; i < WordWizardList.PressedTaskIDList[WordWizardList.SelectedIndex].Length; i++)
					objTasksList.PressedTaskIDList.Add(WordWizardList.PressedTaskIDList[WordWizardList.SelectedIndex][i]);

				//object to send the released task Id's as string to be shown in tasks list dialog box
				for (int i = 0; i < WordWizardList.ReleasedTaskIDList[WordWizardList.SelectedIndex].Length; i++)
					objTasksList.ReleasedTaskIDList.Add(WordWizardList.ReleasedTaskIDList[WordWizardList.SelectedIndex][i]);
		}

		private bool objTasksList__isLoggingModeKeyTask(int piGroupNo)
		{
			return BitButtonList.IsLoggingModeKeyTask(piGroupNo);
		}

		private bool objTasksList__isPrintingTagsPresentforGroup(int piGroupNo)
		{
			return BitButtonList.IsPrintingTagsPresent(piGroupNo);
		}
	}// end of WordButtonTaskListEditor
}

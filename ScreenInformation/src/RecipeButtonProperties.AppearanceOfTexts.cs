/*
 * Prepares a recipe button's tag choices and exposes the appearance settings for its on and off
 * captions in a property grid. UpdateTagATagBBrowserList filters a browser tag list into a read
 * list (B) and a write list (A). The shape ID picks the filter rules for each list. The results go
 * into the RecipeButtonList name and address arrays and into this object's default tag fields.
 * Each colour is kept twice: as a Color in a hidden Value property, and as a string index in a
 * visible property. The string is recomputed from the Color on every read. Each colour and pattern
 * accessor also copies its value into a static field on its editor type. That editor therefore
 * reflects whichever instance was read or written last.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using ClassList;
using ComponentList;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
namespace ScreenInformation
{
	public partial class RecipeButtonProperties:ICustomTypeDescriptor
	{
		/// <summary>
		/// Splits the tag list into a read list (B) and a write list (A), stores the first tag of
		/// each as the default, and fills the name and address arrays of RecipeButtonList. A list
		/// that keeps no tag after filtering leaves its default tag as it was.
		/// </summary>
		public void UpdateTagATagBBrowserList(ArrayList pTagABrowserList)
		{
			System.Collections.ArrayList regTagBArrayList;
			System.Collections.ArrayList regTagAArrayList;
			System.Collections.ArrayList regListBPLCList;
			System.Collections.ArrayList regListBList;
			System.Collections.ArrayList regListAPLCList;
			System.Collections.ArrayList regListAList;
			regTagBArrayList = new ArrayList(); regTagAArrayList=new ArrayList(); regListBPLCList = new ArrayList(); regListBList=new ArrayList();
			regListAPLCList = new ArrayList(); regListAList = new ArrayList();
			regTagBArrayList.Clear(); regTagAArrayList.Clear(); regListBList.Clear(); regListAList.Clear();
			regListBPLCList.Clear();
			// Holds the tags that pass the IEC ladder check. Reassigning pTagABrowserList below
			// only changes the local reference, so the caller's list is never altered.
			ArrayList regStratonDataTypeConList = new ArrayList();
			if (CommonConstants.g_Support_IEC_Ladder)
			{
				// Keeps a tag when its Straton data type is supported or when it has a nonzero PLC
				// code. Other tags are dropped before the read/write split.
				for (int i = 0; i < pTagABrowserList.Count; i++)
				{
					if (IsStratonDataTypeSupported(((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._StratonDataType) ||
						((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._PLCCode != 0)
						regStratonDataTypeConList.Add(pTagABrowserList[i]);
				}
				pTagABrowserList = regStratonDataTypeConList;
			}
			
			// Builds the B candidates from tags with modes modeWriteable or modeWriteableRead, or
			// a tag ID below -1. A modeWriteable tag or a tag with ID -2 or lower also lands in
			// the A candidates below.
			for (int i = 0; i < pTagABrowserList.Count; i++)
			{
				if (((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._ReadWrite == (byte)CommonConstants.Prizm3TagType.modeWriteable
					|| ((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._ReadWrite == (byte)CommonConstants.Prizm3TagType.modeWriteableRead
					|| ((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._TagTagID < -1)
					regTagBArrayList.Add(pTagABrowserList[i]);
			}
			// Builds the A candidates from tags with modes modeWriteable or modeReadWrite, or a
			// tag ID below -1. A modeWriteableRead tag goes only to B, and a modeReadWrite tag
			// goes only to A.
			for (int i = 0; i < pTagABrowserList.Count; i++)
			{
				if (((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._ReadWrite == (byte)CommonConstants.Prizm3TagType.modeWriteable
					|| ((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._ReadWrite == (byte)CommonConstants.Prizm3TagType.modeReadWrite
					|| ((CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._TagTagID < -1)
					regTagAArrayList.Add(pTagABrowserList[i]);
			}
			// An upload button swaps the PLC rules between the lists compared with the else
			// branch. B keeps only PLC tags (nonzero PLC code), and A keeps only non-PLC tags on
			// node 0.
			if (_rButtonsPropShapeID == (byte)DrawingObjects.RecipeUploadButton)
			{
				//Seperate Recipe Read Tags
				for (int i = 0; i < regTagBArrayList.Count; i++)
				{
					// System tags are excluded from B. Node and prefix are not checked here, so
					// PLC tags from any node qualify.
					if (((CommonConstants.Prizm3TagStructure)regTagBArrayList[i])._PLCCode != 0  && !((CommonConstants.Prizm3TagStructure)regTagBArrayList[i])._IsTagSystem)
					{
						regListBList.Add(regTagBArrayList[i]);
					}
				}
				// The first match becomes the default B tag.
				if (regListBList.Count > 0)
				{
					_rButtonPropTagBAdd = ((CommonConstants.Prizm3TagStructure)regListBList[0])._TagAddress;
					_rButtonsPropTagBName = ((CommonConstants.Prizm3TagStructure)regListBList[0])._TagName;
				}
				// The arrays are replaced even when the filtered list is empty, giving zero-length
				// arrays. Index i of the name array and index i of the address array describe the
				// same tag.
				RecipeButtonList.TagNameB = new string[regListBList.Count];
				RecipeButtonList.TagAddressB = new string[regListBList.Count];
				for (int i = 0; i < regListBList.Count; i++)
				{
					RecipeButtonList.TagNameB[i] = ((CommonConstants.Prizm3TagStructure)regListBList[i])._TagName;
					RecipeButtonList.TagAddressB[i] = ((CommonConstants.Prizm3TagStructure)regListBList[i])._TagAddress;
				}
				// Both lists keep the order of regListBList, so a name's position matches its tag
				// structure's position in RegTagBPLcDefList.
				RegTagBPLCNameList = new ArrayList(RecipeButtonList.TagNameB);
				RegTagBPLcDefList = new ArrayList(regListBList);
				//Seperate Recipe Download Tags Node 0 
				for (int i = 0; i < regTagAArrayList.Count; i++)
				{
					// Only node 0 tags are considered for A on an upload button.
					if (((CommonConstants.Prizm3TagStructure)regTagAArrayList[i])._NodeID == 0)
					{
						// A tags here must have PLC code 0, must not be system tags, and must not
						// have the prefix "S". All three conditions must hold.
						if (((CommonConstants.Prizm3TagStructure)regTagAArrayList[i])._PLCCode == 0 && !((CommonConstants.Prizm3TagStructure)regTagAArrayList[i])._IsTagSystem
							&& ((CommonConstants.Prizm3TagStructure)regTagAArrayList[i])._strPrefix != "S" )
						{
							regListAList.Add(regTagAArrayList[i]);
						}
					}
				}
				// The first match becomes the default A tag.
				if (regListAList.Count > 0)
				{
					_rButtonsPropTagAName = ((CommonConstants.Prizm3TagStructure)regListAList[0])._TagName;
					_rButtonPropTagAAdd = ((CommonConstants.Prizm3TagStructure)regListAList[0])._TagAddress;
				}
				RecipeButtonList.TagNameA = new string[regListAList.Count];
				RecipeButtonList.TagAddressA = new string[regListAList.Count];
				for (int i = 0; i < regListAList.Count; i++)
				{
					RecipeButtonList.TagNameA[i] = ((CommonConstants.Prizm3TagStructure)regListAList[i])._TagName.ToString();
					RecipeButtonList.TagAddressA[i] = ((CommonConstants.Prizm3TagStructure)regListAList[i])._TagAddress.ToString();
				}
				// The upload branch stores A results in the Upload lists. The else branch fills
				// RegTagAList and RegTagANamesList instead, so each branch leaves the other's
				// lists unchanged.
				RegTagNameAUploadList = new ArrayList(RecipeButtonList.TagNameA);
				RegTagDefAUploadList = new ArrayList(regListAList);
			}
			else
			{
				//Seperate Recipe Read Tags
				for (int i = 0; i < regTagBArrayList.Count; i++)
				{
					if (((CommonConstants.Prizm3TagStructure)regTagBArrayList[i])._NodeID == 0)
					{
						if (((CommonConstants.Prizm3TagStructure)regTagBArrayList[i])._PLCCode == 0  && !((CommonConstants.Prizm3TagStructure)regTagBArrayList[i])._IsTagSystem
							&& ((CommonConstants.Prizm3TagStructure)regTagBArrayList[i])._strPrefix != "S" )
						{
							regListBList.Add(regTagBArrayList[i]);
						}
					}
				}
				if (regListBList.Count > 0)
				{
					_rButtonPropTagBAdd = ((CommonConstants.Prizm3TagStructure)regListBList[0])._TagAddress;
					_rButtonsPropTagBName = ((CommonConstants.Prizm3TagStructure)regListBList[0])._TagName;
				}
				RecipeButtonList.TagNameB = new string[regListBList.Count];
				RecipeButtonList.TagAddressB = new string[regListBList.Count];
				for (int i = 0; i < regListBList.Count; i++)
				{
					RecipeButtonList.TagNameB[i] = ((CommonConstants.Prizm3TagStructure)regListBList[i])._TagName;
					RecipeButtonList.TagAddressB[i] = ((CommonConstants.Prizm3TagStructure)regListBList[i])._TagAddress;
				}
				// RegTagBList holds the tag structures, and RegTagBNamesList holds the names in
				// the same order.
				RegTagBList = new ArrayList(regListBList);
				RegTagBNamesList = new ArrayList(RecipeButtonList.TagNameB);
				//Seperate Recipe Download Tags
				for (int i = 0; i < regTagAArrayList.Count; i++)
				{
					// A keeps every non-system tag whose prefix is not "S". Node ID and PLC code
					// are not checked, so PLC tags of any node qualify.
					if(!((CommonConstants.Prizm3TagStructure)regTagAArrayList[i])._IsTagSystem && ((CommonConstants.Prizm3TagStructure)regTagAArrayList[i])._strPrefix !="S")
					{
						regListAList.Add(regTagAArrayList[i]);
					}
				}
				if (regListAList.Count > 0)
				{
					_rButtonsPropTagAName = ((CommonConstants.Prizm3TagStructure)regListAList[0])._TagName;
					_rButtonPropTagAAdd = ((CommonConstants.Prizm3TagStructure)regListAList[0])._TagAddress;
				}
				RecipeButtonList.TagNameA = new string[regListAList.Count];
				RecipeButtonList.TagAddressA = new string[regListAList.Count];
				for (int i = 0; i < regListAList.Count; i++)
				{
					RecipeButtonList.TagNameA[i] = ((CommonConstants.Prizm3TagStructure)regListAList[i])._TagName;
					RecipeButtonList.TagAddressA[i] = ((CommonConstants.Prizm3TagStructure)regListAList[i])._TagAddress;
					// These copies are rebuilt on every pass of the loop, and each pass holds the
					// complete list. They are assigned only when at least one A tag exists.
					RegTagAList = new ArrayList(regListAList);
					RegTagANamesList = new ArrayList(RecipeButtonList.TagNameA);
				}
			}
		}
		#region Language
		
		#region Property Language
		[Category("Appearance"),GlobalizedCategoryDescriptor("dscLanguage"), TypeConverter(typeof(LanguageConverter))]
		public string Language
		{
			get
			{
				return _rButtonsLanguage;
			}
			set
			{
				_rButtonsLanguage = value;
			}
		}
		#endregion
		#region Property OnTextBackgroundColor
		/// <summary>
		/// MergableProperty(true) lets the grid show this property when several buttons are
		/// selected together. Every read re-derives the string from _rButtonsBgColorValue via
		/// CommonConstants.GetColorIndex. So after OnTextBackgroundColorValue is set directly, this
		/// property returns the new Color's index, not the string last assigned.
		/// </summary>
		[MergableProperty(true), Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonPropOnTextBGColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextBackgroundColor")]
		public string OnTextBackgroundColor
		{
			get
			{
				BitButtonPropOnTextBGColorEditor.ColorEditorColor = _rButtonsBgColorValue;
				_rButtonsBgColor = CommonConstants.GetColorIndex(_rButtonsBgColorValue).ToString();
				return _rButtonsBgColor;
			}
			set
			{
				// The string is converted to a Color by List.GetLineColor. Routing it through
				// OnTextBackgroundColorValue keeps the Color field and the editor's static colour
				// in step with the stored string.
				Color colorr = List.GetLineColor(value);
				BitButtonPropOnTextBGColorEditor.ColorEditorColor = colorr;
				OnTextBackgroundColorValue = colorr;
				_rButtonsBgColor = value;
			}
		}
		/// <summary>
		/// Holds the actual background Color, hidden from the grid by Browsable(false). Both
		/// accessors refresh the editor's shared static colour, so opening the editor shows this
		/// value.
		/// </summary>
		[Browsable(false)]
		public Color OnTextBackgroundColorValue
		{
			get
			{
				BitButtonPropOnTextBGColorEditor.ColorEditorColor = _rButtonsBgColorValue;
				return _rButtonsBgColorValue;
			}
			set
			{
				BitButtonPropOnTextBGColorEditor.ColorEditorColor = value;
				_rButtonsBgColorValue = value;
			}
		}
		#endregion
		[Category("Appereance-FeedbackTag On"),MergableProperty(true),GlobalizedCategoryDescriptor("dscOnTextBorderStyle")]
		public RectBorderStyle OnTextBorderStyle
		{
			get
			{
				return _rButtonsOnTextBorder3DStyle;
			}
			set
			{
				_rButtonsOnTextBorder3DStyle = value;
			}
		}
		#region Property OnTextColor
		/// <summary>
		/// Uses the same string/Color pairing as OnTextBackgroundColor, with text colour fields and
		/// BitButtonPropOnTextColorEditor.
		/// </summary>
		[Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonPropOnTextColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextColor"),MergableProperty(true)]
		public string OnTextColor
		{
			get
			{
				BitButtonPropOnTextColorEditor.ColorEditorColor = _rButtonsTextColorValue;
				_rButtonsTextColor = CommonConstants.GetColorIndex(_rButtonsTextColorValue).ToString();
				return _rButtonsTextColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonPropOnTextColorEditor.ColorEditorColor = colorr;
				OnTextColorValue = colorr;
				_rButtonsTextColor = value;
			}
		}
		/// <summary>
		/// Hidden Color behind OnTextColor. Reading or writing it updates the static colour shown
		/// by BitButtonPropOnTextColorEditor.
		/// </summary>
		[Browsable(false)]
		public Color OnTextColorValue
		{
			get
			{
				BitButtonPropOnTextColorEditor.ColorEditorColor = _rButtonsTextColorValue;
				return _rButtonsTextColorValue;
			}
			set
			{
				BitButtonPropOnTextColorEditor.ColorEditorColor = value;
				_rButtonsTextColorValue = value;
			}
		}
		#endregion
		#region Property OnTextFont
		/// <summary>
		/// Assignments are silently ignored unless the font is non-null with Size at most 350. For
		/// example, a 400-point font is dropped and the previous font stays, while a 350-point font
		/// is accepted.
		/// </summary>
		[MergableProperty(true), Category("Appereance-FeedbackTag On"),GlobalizedCategoryDescriptor("dscOnTextFont")]
		public Font OnTextFont
		{
			get
			{
				return _rButtonsFont;
			}
			set
			{
				if (value != null)
				{
					if (value.Size <= 350)
					{
						_rButtonsFont = value;
					}
				}
			}
		}
		#endregion
		#region Property OnTextPatternColor
		/// <summary>
		/// Uses the same string/Color pairing as the other colours, backed by
		/// _rButtonsPatternColorValue and BitButtonPropOnTextPatternColorEditor.
		/// </summary>
		[MergableProperty(true), Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonPropOnTextPatternColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextPatternColor")]
		public string OnTextPatternColor
		{
			get
			{
				BitButtonPropOnTextPatternColorEditor.ColorEditorColor = _rButtonsPatternColorValue;
				_rButtonsPatternColor = CommonConstants.GetColorIndex(_rButtonsPatternColorValue).ToString();
				return _rButtonsPatternColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonPropOnTextPatternColorEditor.ColorEditorColor = colorr;
				OnTextPatternColorValue = colorr;
				_rButtonsPatternColor = value;
			}
		}
		/// <summary>
		/// Hidden Color behind OnTextPatternColor. It also updates the static colour of the pattern
		/// colour editor.
		/// </summary>
		[Browsable(false)]
		public Color OnTextPatternColorValue
		{
			get
			{
				BitButtonPropOnTextPatternColorEditor.ColorEditorColor = _rButtonsPatternColorValue;
				return _rButtonsPatternColorValue;
			}
			set
			{
				BitButtonPropOnTextPatternColorEditor.ColorEditorColor = value;
				_rButtonsPatternColorValue = value;
			}
		}
		#endregion
		#region Property OnTextPattern  
		/// <summary>
		/// The pattern is stored as a string unchanged. Both accessors copy it into the static
		/// BrushValue of BitButtonPropOnTextPatternEditor, so the editor opens on this pattern.
		/// </summary>
		[MergableProperty(true),GlobalizedCategoryDescriptor("dscOnTextPattern"), Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonPropOnTextPatternEditor), typeof(UITypeEditor))]
		public string OnTextPattern
		{
			get
			{
				BitButtonPropOnTextPatternEditor.BrushValue = _rButtonsPattern;
				return _rButtonsPattern;
			}
			set
			{
				BitButtonPropOnTextPatternEditor.BrushValue = value;
				_rButtonsPattern = value;
			}
		}
		#endregion
		#region Property OnText
		[Editor(typeof(TextEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscOnText"), MergableProperty(true), Category("Appereance-FeedbackTag On")]
		public string OnText
		{
			get
			{
				return _rButtonsText;
			}
			set
			{
				// The incoming text passes through _rButtonsWhiteSpaceTrimString.ConvertToString
				// before the length and empty checks, so those checks see the converted string.
				value = _rButtonsWhiteSpaceTrimString.ConvertToString(value);
				
				// Text over 255 characters triggers a warning and is cut to its first 255
				// characters. For example, 300 characters gives Remove(255, 45), which keeps
				// characters 0 to 254.
				if (value.Length > 255)
				{
					MessageBox.Show(_bbResourceMgr.GetString("strOnTextChar"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					value = value.Remove(255, value.Length - 255);
				}
				// An empty caption is replaced by a default that depends on the button shape.
				// Download buttons get CopyPrizmToPLC and upload buttons get CopyPLCToPrizm; any
				// other shape keeps the empty string. The default is applied after the length
				// check, so it is not truncated.
				if (value == "")
				{
					 switch(_rButtonsPropShapeID)
					 {
						 case (int)DrawingObjects.RecipeDownloadButton:
							 value = Convert.ToString(CommonConstants.CopyPrizmToPLC);
							 break;
						 case (int)DrawingObjects.RecipeUploadButton:
							 value = Convert.ToString(CommonConstants.CopyPLCToPrizm);
							 break;
						 default:
							 break;
					 }
				}
				_rButtonsText = value;
			}
		}
		#endregion
		#region Property OnTextBottamRightColor
		/// <summary>
		/// Uses the same string/Color pairing, backed by _rButtonsBottomRightColorValue and
		/// BitButtonOnTextBottomRightColorEditor.
		/// </summary>
		[MergableProperty(true), Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonOnTextBottomRightColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextBottomRightColor")]
		public string OnTextBottamRightColor
		{
			get
			{
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = _rButtonsBottomRightColorValue;
				_rButtonsBottomRightColor = CommonConstants.GetColorIndex(_rButtonsBottomRightColorValue).ToString();
				return _rButtonsBottomRightColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = colorr;
				OnTextBottamRightColorValue = colorr;
				_rButtonsBottomRightColor = value;
			}
		}
		/// <summary>
		/// Hidden Color for the bottom-right edge of the on caption. It keeps
		/// BitButtonOnTextBottomRightColorEditor's static colour current.
		/// </summary>
		[Browsable(false)]
		public Color OnTextBottamRightColorValue
		{
			get
			{
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = _rButtonsBottomRightColorValue;
				return _rButtonsBottomRightColorValue;
			}
			set
			{
				BitButtonOnTextBottomRightColorEditor.ColorEditorColor = value;
				_rButtonsBottomRightColorValue = value;
			}
		}
		#endregion
		#region Property OnTextTopLeftColor
		/// <summary>
		/// Uses the same string/Color pairing for the top-left edge colour, backed by
		/// _rButtonsTopLeftColorValue.
		/// </summary>
		[Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonOnTextTopLeftColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextTopLeftColor")]
		public string OnTextTopLeftColor
		{
			get
			{
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = _rButtonsTopLeftColorValue;
				_rButtonsTopLeftColor = CommonConstants.GetColorIndex(_rButtonsTopLeftColorValue).ToString();
				return _rButtonsTopLeftColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = colorr;
				OnTextTopLeftColorValue = colorr;
				
				_rButtonsTopLeftColor = value;
			}
		}
		/// <summary>
		/// Hidden Color for the top-left edge. It updates BitButtonOnTextTopLeftColorEditor's
		/// static colour on read and write.
		/// </summary>
		[Browsable(false)]
		public Color OnTextTopLeftColorValue
		{
			get
			{
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = _rButtonsTopLeftColorValue;
				return _rButtonsTopLeftColorValue;
			}
			set
			{
				BitButtonOnTextTopLeftColorEditor.ColorEditorColor = value;
				_rButtonsTopLeftColorValue = value;
			}
		}
		#endregion
		#region Property OnTextFrameAlligment
		/// <summary>
		/// RefreshProperties.All makes the property grid re-read every property after this value
		/// changes. The FrameAlignment converter supplies how the value is shown and parsed. The
		/// setter stores any string as given.
		/// </summary>
		[RefreshProperties(RefreshProperties.All), Category("Appereance-FeedbackTag On"),GlobalizedCategoryDescriptor("dscOnTextFrameAlignment"), TypeConverter(typeof(FrameAlignment))]
		public string OnTextFrameAlligment
		{
			get
			{
				return _rButtonsFrameAlignment;
			}
			set
			{
				_rButtonsFrameAlignment = value;
			}
		}
		#endregion
		#region Property OnTextFrameWidth
		[Category("Appereance-FeedbackTag On"),GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
		public byte OnTextFrameWidth
		{
			get
			{
				return _rButtonsFrameWidth;
			}
			set
			{
				// Widths above 16 are reset to 0, not capped at 16. For example, 20 becomes 0 and
				// 16 is kept.
				if (value > 16 || value < 0)
					value = 0;
				_rButtonsFrameWidth = value;
			}
		}
		#endregion
		#region Property OnTextTopRightColor
		/// <summary>
		/// Uses the same string/Color pairing for the top-right edge colour, backed by
		/// _rButtonsTopRightColorValue.
		/// </summary>
		[Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonOnTextTopRightColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextTopRightColor")]
		public string OnTextTopRightColor
		{
			get
			{
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = _rButtonsTopRightColorValue;
				_rButtonsTopRightColor = CommonConstants.GetColorIndex(_rButtonsTopRightColorValue).ToString();
				return _rButtonsTopRightColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = colorr;
				OnTextTopRightColorValue = colorr;
				_rButtonsTopRightColor = value;
			}
		}
		/// <summary>
		/// Hidden Color for the top-right edge. It refreshes BitButtonOnTextTopRightColorEditor's
		/// static colour on each access.
		/// </summary>
		[Browsable(false)]
		public Color OnTextTopRightColorValue
		{
			get
			{
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = _rButtonsTopRightColorValue;
				return _rButtonsTopRightColorValue;
			}
			set
			{
				BitButtonOnTextTopRightColorEditor.ColorEditorColor = value;
				_rButtonsTopRightColorValue = value;
			}
		}
		#endregion
		#region  Property OnTextBottamLeftColor
		/// <summary>
		/// Uses the same string/Color pairing for the bottom-left edge colour, backed by
		/// _rButtonsBottomLeftColorValue.
		/// </summary>
		[Category("Appereance-FeedbackTag On"), Editor(typeof(BitButtonOnTextBottomLeftColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOnTextBottomLeftColor")]
		public string OnTextBottamLeftColor
		{
			get
			{
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = _rButtonsBottomLeftColorValue;
				_rButtonsBottomLeftColor = CommonConstants.GetColorIndex(_rButtonsBottomLeftColorValue).ToString();
				return _rButtonsBottomLeftColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = colorr;
				OnTextBottamLeftColorValue = colorr;
				_rButtonsBottomLeftColor = value;
			}
		}
		/// <summary>
		/// Hidden Color for the bottom-left edge. It refreshes
		/// BitButtonOnTextBottomLeftColorEditor's static colour on each access.
		/// </summary>
		[Browsable(false)]
		public Color OnTextBottamLeftColorValue
		{
			get
			{
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = _rButtonsBottomLeftColorValue;
				return _rButtonsBottomLeftColorValue;
			}
			set
			{
				BitButtonOnTextBottomLeftColorEditor.ColorEditorColor = value;
				_rButtonsBottomLeftColorValue = value;
			}
		}
		#endregion
		#region OffTextProperties

		#region Property OffTextBgColor
		/// <summary>
		/// The off-state properties mirror the on-state ones but use their own _rButtonsPropOffText
		/// fields and Off editor types. Changing an off colour leaves the matching on colour
		/// untouched.
		/// </summary>
		[Editor(typeof(BitButtonPropOffTextBGColorEditor), typeof(UITypeEditor)), MergableProperty(true), Category("Appereance-FeedbackTag Off"),GlobalizedCategoryDescriptor("dscOffTextBackgroundColor")]
		public string OffTextBgColor
		{
			get
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = _rButtonsPropOffTextBgColorValue;
				_rButtonsPropOffTextBgColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextBgColorValue).ToString();
				return _rButtonsPropOffTextBgColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = colorr;
				OffTextBgColorValue = colorr;
				_rButtonsPropOffTextBgColor = value;
			}
		}
		/// <summary>
		/// Hidden Color behind OffTextBgColor. Both accessors update
		/// BitButtonPropOffTextBGColorEditor's static colour.
		/// </summary>
		[Browsable(false)]
		public Color OffTextBgColorValue
		{
			get
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = _rButtonsPropOffTextBgColorValue;
				return _rButtonsPropOffTextBgColorValue;
			}
			set
			{
				BitButtonPropOffTextBGColorEditor.ColorEditorColor = value;
				_rButtonsPropOffTextBgColorValue = value;
			}
		}
		#endregion
		#region Property OffTextBorderStyle
		[Category("Appereance-FeedbackTag Off"),MergableProperty(true),GlobalizedCategoryDescriptor("dscOffTextBorderStyle")]
		public RectBorderStyle OffTextBorderStyle
		{
			get
			{
				return _rButtonsOffTextBorder3DStyle;
			}
			set
			{
				_rButtonsOffTextBorder3DStyle = value;
			}
		}
		#endregion
		#region Property OffTextBottamRightColor
		/// <summary>
		/// Uses the same string/Color pairing for the off caption's bottom-right edge. The index
		/// string is recomputed from the Color on every read.
		/// </summary>
		[Editor(typeof(BitButtonOffTextBottomRightColorEditor), typeof(UITypeEditor)), Category("Appereance-FeedbackTag Off"),GlobalizedCategoryDescriptor("dscOffTextBottomRightColor")]
		public string OffTextBottamRightColor
		{
			get
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = _rButtonsPropOffTextBottomRightColorValue;
				_rButtonsPropOffTextBottomRightColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextBottomRightColorValue).ToString();
				return _rButtonsPropOffTextBottomRightColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = colorr;
				OffTextBottamRightColorValue = colorr;
				_rButtonsPropOffTextBottomRightColor = value;
			}
		}
		/// <summary>
		/// Hidden Color for the off caption's bottom-right edge. It keeps its editor's static
		/// colour current.
		/// </summary>
		[Browsable(false)]
		public Color OffTextBottamRightColorValue
		{
			get
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = _rButtonsPropOffTextBottomRightColorValue;
				return _rButtonsPropOffTextBottomRightColorValue;
			}
			set
			{
				BitButtonOffTextBottomRightColorEditor.ColorEditorColor = value;
				_rButtonsPropOffTextBottomRightColorValue = value;
			}
		}
		#endregion
		#region Property OffTextColor
		/// <summary>
		/// Uses the same string/Color pairing for the off caption's text colour. The setter
		/// converts through List.GetLineColor and stores via OffTextColorValue.
		/// </summary>
		[Category("Appereance-FeedbackTag Off"), MergableProperty(true),GlobalizedCategoryDescriptor("dscOffTextColor"), Editor(typeof(BitButtonPropOffTextColorEditor), typeof(UITypeEditor))]
		public string OffTextColor
		{
			get
			{
				BitButtonPropOffTextColorEditor.ColorEditorColor = _rButtonsPropOffTextColorValue;
				_rButtonsPropOffTextColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextColorValue).ToString();
				return _rButtonsPropOffTextColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonPropOffTextColorEditor.ColorEditorColor = colorr;
				OffTextColorValue = colorr;
				_rButtonsPropOffTextColor = value;
			}
		}
		/// <summary>
		/// Hidden Color behind OffTextColor. It updates BitButtonPropOffTextColorEditor's static
		/// colour on each access.
		/// </summary>
		[Browsable(false)]
		public Color OffTextColorValue
		{
			get
			{
				BitButtonPropOffTextColorEditor.ColorEditorColor = _rButtonsPropOffTextColorValue;
				return _rButtonsPropOffTextColorValue;
			}
			set
			{
				BitButtonPropOffTextColorEditor.ColorEditorColor = value;
				_rButtonsPropOffTextColorValue = value;
			}
		}
		#endregion
		#region Property OffTextFont
		/// <summary>
		/// Only null assignments are ignored here. Unlike OnTextFont, no size limit is applied, so
		/// any non-null font replaces the current one.
		/// </summary>
		[Category("Appereance-FeedbackTag Off"),MergableProperty(true),GlobalizedCategoryDescriptor("dscOffTextFont")]
		public Font OffTextFont
		{
			get
			{
				return _rButtonsPropOffTextFont;
			}
			set
			{
				if (value != null)
					_rButtonsPropOffTextFont = value;
			}
		}
		#endregion
		#region Property OffTextFrameAllignment
		/// <summary>
		/// RefreshProperties.All makes the grid re-read all properties after a change. The value is
		/// stored without validation.
		/// </summary>
		[RefreshProperties(RefreshProperties.All), Category("Appereance-FeedbackTag Off"),GlobalizedCategoryDescriptor("dscOffTextFrameAlignment"), TypeConverter(typeof(FrameAlignment))]
		public string OffTextFrameAllignment
		{
			get
			{
				return _rButtonsPropOffTextFrameAlignment;
			}
			set
			{
				_rButtonsPropOffTextFrameAlignment = value;
			}
		}
		#endregion
		#region Property OffTextFrameWidth
		[Category("Appereance-FeedbackTag Off"),GlobalizedCategoryDescriptor("dscOffTextFrameWidth")]
		public byte OffTextFrameWidth
		{
			get
			{
				return _rButtonsPropOffTextFrameWidth;
			}
			set
			{
				// As with the on caption, widths above 16 are reset to 0. For example, 17 becomes
				// 0.
				if (value > 16 || value < 0)
					value = 0;
				_rButtonsPropOffTextFrameWidth = value;
			}
		}
		#endregion
		#region Property OffTextPattern
		/// <summary>
		/// Stored as a string unchanged and mirrored into BitButtonPropOffTextPatternEditor's
		/// static BrushValue on every read and write.
		/// </summary>
		[MergableProperty(true), Category("Appereance-FeedbackTag Off"), Editor(typeof(BitButtonPropOffTextPatternEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOffTextPattern")]
		public string OffTextPattren
		{
			get
			{
				BitButtonPropOffTextPatternEditor.BrushValue = _rButtonsPropOffTextPattern;
				return _rButtonsPropOffTextPattern;
			}
			set
			{
				BitButtonPropOffTextPatternEditor.BrushValue = value;
				_rButtonsPropOffTextPattern = value;
			}
		}
		#endregion
		#region Property OffTextPatternColor
		/// <summary>
		/// Uses the same string/Color pairing for the off pattern colour, backed by
		/// _rButtonsPropOffTextPatternColorValue.
		/// </summary>
		[MergableProperty(true), Category("Appereance-FeedbackTag Off"),Editor( typeof(BitButtonPropOffTextPatternColorEditor), typeof(UITypeEditor)),GlobalizedCategoryDescriptor("dscOffTextPatternColor")]
		public string OffTextPattrenColor
		{
			get
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = _rButtonsPropOffTextPatternColorValue;
				_rButtonsPropOffTextPatternColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextPatternColorValue).ToString();
				return _rButtonsPropOffTextPatternColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = colorr;
				OffTextPattrenColorValue = colorr;
				_rButtonsPropOffTextPatternColor = value;
			}
		}
		/// <summary>
		/// Hidden Color behind OffTextPattrenColor. It updates
		/// BitButtonPropOffTextPatternColorEditor's static colour on each access.
		/// </summary>
		[Browsable(false)]
		public Color OffTextPattrenColorValue
		{
			get
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = _rButtonsPropOffTextPatternColorValue;
				return _rButtonsPropOffTextPatternColorValue;
			}
			set
			{
				BitButtonPropOffTextPatternColorEditor.ColorEditorColor = value;
				_rButtonsPropOffTextPatternColorValue = value;
			}
		}
		#endregion
		#region Property OffTextTopLeftColor
		/// <summary>
		/// Uses the same string/Color pairing for the off caption's top-left edge. The setter
		/// routes through OffTextTopLeftColorValue so the Color field and the editor stay in step.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffTextTopLeftColor"), Category("Appereance-FeedbackTag Off"), Editor(typeof(BitButtonOffTextTopLeftColorEditor), typeof(UITypeEditor))]
		public string OffTextTopLeftColor
		{
			get
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = _rButtonsPropOffTextTopLeftColorValue;
				_rButtonsPropOffTextTopLeftColor = CommonConstants.GetColorIndex(_rButtonsPropOffTextTopLeftColorValue).ToString();
				return _rButtonsPropOffTextTopLeftColor;
			}
			set
			{
				Color colorr = List.GetLineColor(value);
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = colorr;
				OffTextTopLeftColorValue = colorr;
				_rButtonsPropOffTextTopLeftColor = value;
			}
		}
		/// <summary>
		/// Hidden Color for the off caption's top-left edge. It refreshes
		/// BitButtonOffTextTopLeftColorEditor's static colour on each access.
		/// </summary>
		[Browsable(false)]
		public Color OffTextTopLeftColorValue
		{
			get
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = _rButtonsPropOffTextTopLeftColorValue;
				return _rButtonsPropOffTextTopLeftColorValue;
			}
			set
			{
				BitButtonOffTextTopLeftColorEditor.ColorEditorColor = value;
				_rButtonsPropOffTextTopLeftColorValue = value;
			}
		}
		#endregion

		#endregion
		#endregion
	}
}

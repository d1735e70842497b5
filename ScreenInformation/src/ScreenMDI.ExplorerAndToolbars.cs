/*
 * Partial form members that serve the screen editor's explorer tree, status bar, font box and
 * toolbars. GetShapeName turns a shape ID byte into a display name read from _screenMDIResource.
 * The explorer's context-menu handlers use the selected node's position, or its Tag, to find a
 * screen, so the tree's child order is taken to match _screenMDIScreenInfoList. The three
 * data-type helpers map a shown type string back to its DataType index, and the
 * EnableDisableToolbarProduct methods set fixed enabled states on toolbar and menu items for each
 * product.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
	public partial class ScreenMDI : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Maps a shape ID to its localized name. Each case casts a DrawingObjects member to byte,
		/// and C# requires switch case constants to be distinct, so no two listed members can share
		/// a value. Any ID not listed, including new shape kinds, falls to the generic "strShape"
		/// entry.
		/// </summary>
		private string GetShapeName(byte pShapeID)
		{
			
			// Every branch below assigns retVal, so this initial empty string is never returned.
			string retVal = "";
			
			switch (pShapeID) {
				case (byte)DrawingObjects.Alarm:
					retVal = _screenMDIResource.GetString("strAlarm");					
					break;
				
				case (byte)DrawingObjects.Arc:
					retVal = _screenMDIResource.GetString("strArc");					
					break;
				
				case (byte)DrawingObjects.BitButton:
					retVal = _screenMDIResource.GetString("strBitButton");					
					break;
				
				case (byte)DrawingObjects.BitLamp:
					retVal = _screenMDIResource.GetString("strBitLamp");					
					break;
				
				case (byte)DrawingObjects.Bitmap:
					retVal = _screenMDIResource.GetString("strBitMap");					
					break;
				
				case (byte)DrawingObjects.DataEntryCoil:
					retVal = _screenMDIResource.GetString("strDataEntryCoil");					
					break;
				
				case (byte)DrawingObjects.DataEntryRegister:
					retVal = _screenMDIResource.GetString("strDataEntryRegister");					
					break;
				
				case (byte)DrawingObjects.Date:
					retVal = _screenMDIResource.GetString("strDate");	
					break;
				
				case (byte)DrawingObjects.DisplayDataCoil:
					retVal = _screenMDIResource.GetString("strDisplayDataCoil");					
					break;
				
				case (byte)DrawingObjects.DisplayDataRegister:
					retVal = _screenMDIResource.GetString("strDisplayDataRegister");					
					break;
				
				case (byte)DrawingObjects.DisplayText:
					retVal = _screenMDIResource.GetString("strDisplayDataText");					
					break;
				
				case (byte)DrawingObjects.Ellipse:
					retVal = _screenMDIResource.GetString("strEllipse");					
					break;
				
				case (byte)DrawingObjects.Goto:
					retVal = _screenMDIResource.GetString("strGoto");					
					break;
				
				case (byte)DrawingObjects.Group:
					retVal = _screenMDIResource.GetString("strGroup");					
					break;
				
				case (byte)DrawingObjects.HistoricalTrend:
					retVal = _screenMDIResource.GetString("strHistoricalTrends");					
					break;
				
				case (byte)DrawingObjects.HoldOff:
					retVal = _screenMDIResource.GetString("strHoldOff");					
					break;
				
				case (byte)DrawingObjects.HoldOn:
					retVal = _screenMDIResource.GetString("strHoldOn");					
					break;
				
				case (byte)DrawingObjects.Line:
					retVal = _screenMDIResource.GetString("strLine");					
					break;
				
				case (byte)DrawingObjects.MultiBargraph:
					retVal = _screenMDIResource.GetString("strMultiBargraph");					
					break;
				
				case (byte)DrawingObjects.NextScreen:
					retVal = _screenMDIResource.GetString("strNext");					
					break;
				
				case (byte)DrawingObjects.NumericalKeypad:
					retVal = _screenMDIResource.GetString("strNumericalKeypad");					
					break;
				
				case (byte)DrawingObjects.Pie:
					retVal = _screenMDIResource.GetString("strPie");					
					break;
				
				case (byte)DrawingObjects.Chord:
					retVal = _screenMDIResource.GetString("strChord");
					break;
				
				case (byte)DrawingObjects.Polygon:
					retVal = _screenMDIResource.GetString("strPolygon");					
					break;
				
				case (byte)DrawingObjects.Polyline:
					retVal = _screenMDIResource.GetString("strPolyline");					
					break;
				
				case (byte)DrawingObjects.Popup:
					retVal = _screenMDIResource.GetString("strPopup");					
					break;
				
				case (byte)DrawingObjects.PrevScreen:
					retVal = _screenMDIResource.GetString("strPrev");					
					break;
				
				case (byte)DrawingObjects.Rectangle:
					retVal = _screenMDIResource.GetString("strRectangle");					
					break;
				
				case (byte)DrawingObjects.Reset:
					retVal = _screenMDIResource.GetString("strReset");					
					break;
				
				case (byte)DrawingObjects.RoundRectangle:
					retVal = _screenMDIResource.GetString("strRoundRect");					
					break;
				
				case (byte)DrawingObjects.Set:
					retVal = _screenMDIResource.GetString("strSet");					
					break;
				
				case (byte)DrawingObjects.SingleBargraph:
					retVal = _screenMDIResource.GetString("strSingleBargraph");					
					break;
				
				case (byte)DrawingObjects.Text:
					retVal = _screenMDIResource.GetString("strTextObject");					
					break;
				
				case (byte)DrawingObjects.TextWizard:
					retVal = _screenMDIResource.GetString("strTextWizard");	
					break;
				
				case (byte)DrawingObjects.Time:
					retVal = _screenMDIResource.GetString("strTime");					
					break;
				
				case (byte)DrawingObjects.Toggle:
					retVal = _screenMDIResource.GetString("strToggle");					
					break;
				
				case (byte)DrawingObjects.Trend:
					retVal = _screenMDIResource.GetString("strTrend");					
					break;
				
				case (byte)DrawingObjects.WordButton:
					retVal = _screenMDIResource.GetString("strWordButton");					
					break;
				
				case (byte)DrawingObjects.WordLamp:
					retVal = _screenMDIResource.GetString("strWordLamp");					
					break;
				
				case (byte)DrawingObjects.AnalogMeter:
					retVal = _screenMDIResource.GetString("strAnalogMeter");					
					break;
				
				case (byte)DrawingObjects.WriteValueToTag:
					// These keys begin with a capital "Str" and must be looked up with exactly
					// that spelling.
					retVal = _screenMDIResource.GetString("StrWriteValuetoTag");					
					break;
				
				case (byte) DrawingObjects.AddValueToTag:
					retVal = _screenMDIResource.GetString("StrAddValuetoTag");					
					break;
				
				case (byte) DrawingObjects.SubtractValueFromTag:
					retVal = _screenMDIResource.GetString("StrSubtractValuefromTag");					
					break;
				
				case (byte) DrawingObjects.AddTagBToTagA:
					retVal = _screenMDIResource.GetString("StrAddTagBtoTagA");
					break;
				
				case (byte) DrawingObjects.SubtractTagBFromTagA:
					retVal = _screenMDIResource.GetString("StrSubtractTagBfromTagA");
					break;
				
				case (byte) DrawingObjects.PrintData:
					// This shape's name comes from a menu-item key rather than a "str" key.
					retVal = _screenMDIResource.GetString("miSmpBtnPrintData");					
					break;
				
				case (byte) DrawingObjects.NumKeyPad:
					retVal = _screenMDIResource.GetString("strNumKeyPad");
					break;
				
				case (byte) DrawingObjects.Keyboard:
					retVal = _screenMDIResource.GetString("StrAsciiKeyPad");					
					break;

				case (byte) DrawingObjects.SPEEDOMETER:
					retVal = _screenMDIResource.GetString("strSpeedometer");
					break;

				case (byte) DrawingObjects.CUSTOMKEYPAD:
					retVal = _screenMDIResource.GetString("strCustomKeypad");
					break;
				
				// Unknown or unlisted IDs still get a readable name instead of an empty string.
				default:
					retVal = _screenMDIResource.GetString("strShape");
					break;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Stores the colour of one patch on the AnalogMeter at pIndex in _screenMDIObjectList.
		/// pColIndex picks the slot in IndexOfColorPatch, and GetColorIndex turns the patch's
		/// colour value into the palette index kept there. The object at pIndex must be an
		/// AnalogMeter, or the cast throws.
		/// </summary>
		private void SetColorPatchInformation(ColorPatchProperties pColorPatchProperties, int pIndex, int pColIndex)
		{
			((AnalogMeter) _screenMDIObjectList[pIndex]).IndexOfColorPatch[pColIndex] = GetColorIndex(pColorPatchProperties.PatchColorValue);
		}
		
		/// <summary>
		/// Shows the active screen's background colour in the status bar swatch, or neutral control
		/// colours when no screen is active.
		/// </summary>
		private void SetScreenColorOnStatusbar()
		{
			// Starts at the first screen so a failed lookup below still leaves a usable index.
			int intScreenIndex = 0;
			//If the screen is present then display the BG color of that screen ...
			if ((!(CommonConstants.iActiveScreenNumber == - 1))) {
				// iActiveScreenNumber is not -1 here, so it is converted to the unsigned 16-bit
				// screen number GetScreenIndex expects.
				intScreenIndex = GetScreenIndex(Convert.ToUInt16(CommonConstants.iActiveScreenNumber));
				
				// A negative result means no screen with that number was found; the first screen's
				// colour is then shown instead.
				if (intScreenIndex < 0) {
					intScreenIndex = 0;
				}
				
				//Checking if the screen info list is not empty.
				if (_screenMDIScreenInfoList.Count != 0) {
					// The screen's background colour is a palette index. It selects a row of
					// ColorArray whose columns 0, 1 and 2 are passed to Color.FromArgb as red,
					// green and blue. For example, index 3 gives ColorArray[3,0], ColorArray[3,1],
					// ColorArray[3,2].
					byte screenBGcolor = System.Convert.ToByte(_screenMDIScreenInfoList[intScreenIndex].btBGColor);
					ssLblScreenMDI_ScreenColorRect.BackColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[screenBGcolor, 0], CommonConstants.ProductDataInfo.ColorArray[screenBGcolor, 1], CommonConstants.ProductDataInfo.ColorArray[screenBGcolor, 2]);
					// With a screen open, the scratchpad swatch always shows the system
					// inactive-caption text colour.
					ssLblScreenMDI_ScratchpadAreaColorRect.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
				}
			} else {
				//If the screen is not present then display the default color ...
				ssLblScreenMDI_ScreenColorRect.BackColor = System.Drawing.SystemColors.Control;
				// If the screen list is empty while a screen number is active, neither swatch is
				// changed.
				ssLblScreenMDI_ScratchpadAreaColorRect.BackColor = System.Drawing.SystemColors.Control;
			}
		}
		
		/// <summary>
		/// Fills the font combo box. When pPrizmFontName is true it uses a fixed panel font list
		/// chosen by the first selected shape; otherwise it uses the installed system font
		/// families. In both branches the list is rebuilt only when its item count differs from the
		/// source, so a different list of the same length is left in place.
		/// </summary>
		private void LoadFontName(bool pPrizmFontName)
		{
			// Shared loop counter for both branches.
			int i = 0;
			
			if (pPrizmFontName) {
				// A text's, display's or entry's grid lists only the panel's own fonts, so the box offers it no other.
				Shape selected = (Shape) _screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])];
				// TextObject and DataShape shapes get ListofPrizmFontsOld; every other shape gets
				// ListofPrizmFonts.
				string[] fonts = selected is TextObject || selected is DataShape ? List.ListofPrizmFontsOld : List.ListofPrizmFonts;
				//Load the fonts only if the combobox does not already hold them ...
				if ((!(tsCmbx_FontName.Items.Count == fonts.Length)))
				{
					// Clearing before the refill keeps entries from the other list out of the box.
					tsCmbx_FontName.Items.Clear();
					//Load the fonts ...
					for ( i = 0; i <= fonts.Length - 1; i++) {
						tsCmbx_FontName.Items.Add(fonts[i]);
					}
					
					// Both flags are cleared while the selection is set by code and restored
					// afterwards, so any handler that checks them can tell this change from a user
					// pick.
					_screenMDIRefreshProperties = false;
					tsCmbx_FontName.Tag = false;
					
					//Select the font of the selected shape.
					tsCmbx_FontName.SelectedIndex = (int) selected.ShapeFont < fonts.Length ? (int) selected.ShapeFont : -1;
					
					tsCmbx_FontName.Tag = true;
					_screenMDIRefreshProperties = true;
				}
			} else {
				//Load the fonts only if the combobox does not already hold them ...
				if ((!(tsCmbx_FontName.Items.Count == FontFamily.Families.Length)))
				{
					// The system font branch rebuilds the list from FontFamily.Families in the
					// order it returns them.
					tsCmbx_FontName.Items.Clear();
					//Load the fonts ...
					for ( i = 0; i <= FontFamily.Families.Length - 1; i++) {
						tsCmbx_FontName.Items.Add(FontFamily.Families[i].Name);
					}
					
					// A font name is shown only for a single selection, and that object is cast to
					// TextWizard. With several or no objects selected, the text is left blank.
					if (_screenMDISelectedObjList.Count == 1) {
						// Tag is cleared around the text change in the same way as in the
						// panel-font branch.
						tsCmbx_FontName.Tag = false;
						//Show the font of the selected text wizard.
						tsCmbx_FontName.Text = ((TextWizard) _screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).MappedFont.Name;
						tsCmbx_FontName.Tag = true;
					}
				}
			}
		}
		
		/// <summary>
		/// Marks the active screen's node in the explorer tree. A bookmarked screen is drawn red
		/// with image 1; an unbookmarked one is drawn black with image 2. The node is found by its
		/// text, so the label format built here must match the one used when the tree is filled.
		/// </summary>
		private void EditTreeExplorer(bool blBookmarkFlag)
		{
			// If no screen is active, GetScreenIndex gets the converted active number and nothing
			// is changed when it returns -1.
			int intScreenIndex = GetScreenIndex(Convert.ToUInt16(CommonConstants.iActiveScreenNumber));
			int intI = 0;
			
			if ((!(intScreenIndex == - 1))) {
				if (blBookmarkFlag) {
					// Walks the children of the root node, one for each entry in the screen list.
					// The tree must therefore have at least that many children.
					for ( intI = 0; intI <= _screenMDIScreenInfoList.Count - 1; intI++) {
						
						// The label is the padded screen number, the colon resource string and the
						// screen name. For example, screen 5 named "Main" becomes the padded
						// number, the colon text, then "Main".
						if (tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].Text == ManageStringLengthOfScreenNumber(ScreenInformationList[intScreenIndex].usScrNumber) + _screenMDIResource.GetString("strColon") + ScreenInformationList[intScreenIndex].strScrName) {
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].ForeColor = Color.Red;
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].ImageIndex = 1;
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].SelectedImageIndex = 1;
							// Only the first matching node is changed.
							break;
						}
					}
				} else if (!blBookmarkFlag) {
					// This is simply the opposite branch of the flag, undoing the bookmark marking
					// on the matching node.
					for ( intI = 0; intI <= _screenMDIScreenInfoList.Count - 1; intI++) {
						
						if (tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].Text == ManageStringLengthOfScreenNumber(ScreenInformationList[intScreenIndex].usScrNumber) + _screenMDIResource.GetString("strColon") + ScreenInformationList[intScreenIndex].strScrName) {
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].ForeColor = Color.Black;
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].ImageIndex = 2;
							tvScreenMDi_ScrExplorer.Nodes[0].Nodes[intI].SelectedImageIndex = 2;
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Reuses the tree's double-click open logic with null arguments and then refreshes the
		/// property grid, so that handler must not depend on its sender or event arguments.
		/// </summary>
		private void Open_rightclick_Click(System.Object sender, System.EventArgs e)
		{
			tvScreenMDi_ScrExplorer_DoubleClick(null, null);
			RefreshProperties();
		}
		
		private void Delete_rightclick_Click(System.Object sender, System.EventArgs e)
		{
			// The selected node's index is used directly as a position in _screenMDIScreenInfoList
			// to get the screen number to delete.
			DeleteScreen(Convert.ToInt32(_screenMDIScreenInfoList[tvScreenMDi_ScrExplorer.SelectedNode.Index].usScrNumber));
		}
		
		private void Close_rightclick_Click(System.Object sender, System.EventArgs e)
		{
			// Delegates to the main Close menu handler, so closing from the tree and from the menu
			// behave alike.
			msmiClose_Click(null, null);
		}
		
		/// <summary>
		/// Duplicates the screen named in the selected node's Tag.
		/// </summary>
		private void Duplicate_rightclick_Click(System.Object sender, System.EventArgs e)
		{
			//Get the screennumber from the Screenname ...
			int intScreenNumber = GetScreenNumberFromScreenName(tvScreenMDi_ScrExplorer.SelectedNode.Tag.ToString());
			
			// -1 means no screen has that name; nothing is duplicated then.
			if (!(intScreenNumber == - 1)) {
				DuplicateScreen(intScreenNumber);
			}
		}
		
		/// <summary>
		/// Sets the Open and Close items before the context menu shows, based on whether the
		/// clicked screen has an open form and whether it is the active one.
		/// </summary>
		private void cmScreenMdl_rightcllick_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// As in the delete handler, the node index is taken as the position in the screen info
			// list.
			int intScreennumber = Convert.ToInt32(_screenMDIScreenInfoList[tvScreenMDi_ScrExplorer.SelectedNode.Index].usScrNumber);
			// -1 means no form is open for this screen.
			int intScreenFormIndex = GetScreenFormIndex(intScreennumber);
			
			// Open and active: it cannot be opened again, only closed.
			if (intScreenFormIndex > - 1 && intScreennumber == CommonConstants.iActiveScreenNumber) {
				Open_rightclick.Enabled = false;
				Close_rightclick.Enabled = true;
			} else if (intScreenFormIndex > - 1 && intScreennumber != CommonConstants.iActiveScreenNumber) {
				Open_rightclick.Enabled = true;
				Close_rightclick.Enabled = true;
			} else if (intScreenFormIndex == - 1) {
				Open_rightclick.Enabled = true;
				Close_rightclick.Enabled = false;
			}
		}
		
		/// <summary>
		/// TreeNode.BeginEdit requires the tree's LabelEdit to be true, so it is switched on first.
		/// </summary>
		private void cmSMDI_Rename_Click(System.Object sender, System.EventArgs e)
		{
			tvScreenMDi_ScrExplorer.LabelEdit = true;
			tvScreenMDi_ScrExplorer.SelectedNode.BeginEdit();
		}
		
		/// <summary>
		/// Reports whether any screen already has exactly this name. The == test is an ordinal,
		/// case-sensitive comparison, so "Main" and "main" count as different.
		/// </summary>
		public bool ScreenMDI_CheckIfScreenPresent(string pstrScreenName)
		{
			
			// Linear scan; it stops at the first match.
			for (int intI = 0; intI < _screenMDIScreenInfoList.Count; intI++) {
				if (_screenMDIScreenInfoList[intI].strScrName == pstrScreenName) return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Handler for the scratchpad colour swatch; clicking it has no effect.
		/// </summary>
		private void ssLblScreenMDI_ScratchpadAreaColorRect_Click(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Keeps the simple-buttons toolbar's visibility and the second menu item's check mark in
		/// step with this menu item.
		/// </summary>
		private void buttonWizardsToolStripMenuItem_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (buttonWizardsToolStripMenuItem.Checked) {
				tsSimpleButtonsProperties.Visible = true;
				msmiButtonWizardToolbar.Checked = true;
			} else {
				tsSimpleButtonsProperties.Visible = false;
				msmiButtonWizardToolbar.Checked = false;
			}
		}
		
		/// <summary>
		/// Turns a single bar graph's shown data type text back into its DataType index. Each
		/// DataType member is used as an index into ListValue._datatype, and the text at that
		/// position is compared with pDataType. Text that matches none of the five types gives BIT.
		/// </summary>
		private byte GetSinglebarDataTypeIndex(string pDataType)
		{
			// The default is BIT, which is also what an unmatched string returns.
			byte btSingleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.BIT);
			
			// An exact, case-sensitive string match picks the type, testing BIT, UN_SIGNED,
			// SIGNED, BCD and FLOAT in that order.
			if (pDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte((int) DataType.BIT)))) {
				btSingleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.BIT);
			} else if (pDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte((int) DataType.UN_SIGNED)))) {
				btSingleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.UN_SIGNED);
			} else if (pDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte((int) DataType.SIGNED)))) {
				btSingleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.SIGNED);
			} else if (pDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte((int) DataType.BCD)))) {
				btSingleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.BCD);
			} else if (pDataType == Convert.ToString(ListValue._datatype.GetValue(Convert.ToByte((int) DataType.FLOAT)))) {
				btSingleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.FLOAT);
			}
			
			return btSingleBarGraphDataTypeIndex;
		}
		
		/// <summary>
		/// Same lookup as GetSinglebarDataTypeIndex, but against BarList._DataType, the type names
		/// used by multiple bar graphs.
		/// </summary>
		private byte GetMultipleBarGraphDataTypeIndex(string pDataType)
		{
			// Unmatched text falls back to BIT.
			byte btMultipleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.BIT);
			
			if (pDataType == Convert.ToString(BarList._DataType.GetValue(Convert.ToByte((int) DataType.BIT)))) {
				btMultipleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.BIT);
			} else if (pDataType == Convert.ToString(BarList._DataType.GetValue(Convert.ToByte((int) DataType.UN_SIGNED)))) {
				btMultipleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.UN_SIGNED);
			} else if (pDataType == Convert.ToString(BarList._DataType.GetValue(Convert.ToByte((int) DataType.SIGNED)))) {
				btMultipleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.SIGNED);
			} else if (pDataType == Convert.ToString(BarList._DataType.GetValue(Convert.ToByte((int) DataType.BCD)))) {
				btMultipleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.BCD);
			} else if (pDataType == Convert.ToString(BarList._DataType.GetValue(Convert.ToByte((int) DataType.FLOAT)))) {
				btMultipleBarGraphDataTypeIndex = System.Convert.ToByte((int) DataType.FLOAT);
			}
			return btMultipleBarGraphDataTypeIndex;
		}
		
		/// <summary>
		/// Same lookup again, using TagList._DataType for trend objects.
		/// </summary>
		private byte GetTrendDataTypeIndex(string pDataType)
		{
			// Unmatched text falls back to BIT.
			byte btTrendDataTypeIndex = System.Convert.ToByte((int) DataType.BIT);
			
			if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((int) DataType.BIT)))) {
				btTrendDataTypeIndex = System.Convert.ToByte((int) DataType.BIT);
			} else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((int) DataType.UN_SIGNED)))) {
				btTrendDataTypeIndex = System.Convert.ToByte((int) DataType.UN_SIGNED);
			} else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((int) DataType.SIGNED)))) {
				btTrendDataTypeIndex = System.Convert.ToByte((int) DataType.SIGNED);
			} else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((int) DataType.BCD)))) {
				btTrendDataTypeIndex = System.Convert.ToByte((int) DataType.BCD);
			} else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte((int) DataType.FLOAT)))) {
				btTrendDataTypeIndex = System.Convert.ToByte((int) DataType.FLOAT);
			}
			return btTrendDataTypeIndex;
		}
		
		/// <summary>
		/// Forwards a grid configuration, together with this editor's project ID, to the delegate
		/// held in _screenMDISetGridConfiguration.
		/// </summary>
		private void objConfGrid__configureGridSetConfiguration(Size pSzAlphanumericGridSize, Size pSzTouchGridSize)
		{
			// The delegate must be assigned before this event fires, or Invoke throws.
			_screenMDISetGridConfiguration.Invoke(_screenMDIProjectID, pSzAlphanumericGridSize, pSzTouchGridSize);
		}
		
		/// <summary>
		/// Sets the toolbar and menu state for product 230. Compared with 720, polygon, polyline,
		/// both trend types, the ASCII keypad and local keys are off. Buttons, keypad and pop-up
		/// screens stay on.
		/// </summary>
		private void EnableDisableToolbarProduct230()
		{
			tsbLine.Enabled = true;
			tsbRectangle.Enabled = true;
			tsbEllipse.Enabled = true;
			// Polygon and polyline are off for this product, as are pie, arc and chord below.
			tsbPolygon.Enabled = false;
			tsbRoundedRectangle.Enabled = true;
			tsbPolyLine.Enabled = false;
			tsbPie.Enabled = false;
			tsbArc.Enabled = false;
			tsbChord.Enabled = false;
			tsbMultiLingualText.Enabled = true;
			tsbPicture.Enabled = true;
			tsbText.Enabled = true;
			
			if (_screenObjects.Count > 0) {
				tsSimpleButtonsProperties.Enabled = true;
			} else {
				tsSimpleButtonsProperties.Enabled = false;
			}
			
			tssbDataEntry.Enabled = true;
			// Only bit and numerical data entry are offered; text entry stays off.
			tsmiBitDataEntry.Enabled = true;
			tsmiNumericalDataEntry.Enabled = true;
			tsmiTextDataEntry.Enabled = false;
			tssbDisplayData.Enabled = true;
			tsmiNumericalDataDisplay.Enabled = true;
			tsmiMessageDataDisplay.Enabled = true;
			tsmiBitDataDisplay.Enabled = true;
			tsbTime.Enabled = true;
			tsbDate.Enabled = true;
			tssbButtons.Enabled = true;
			tsbBitButton.Enabled = true;
			tsbWordButton.Enabled = true;
			tsbBitLamp.Enabled = true;
			tsbWordLamp.Enabled = true;
			tsbBargraph.Enabled = true;
			tsbMultipleBargraph.Enabled = true;
			tsbAnalogMeter.Enabled = true;
			// Real-time and historical trends are off for this product.
			tsbTrend.Enabled = false;
			tsbHistoricalTrend.Enabled = false;
			tsbAlarm.Enabled = true;
			tsbKeypad.Enabled = true;
			// The thumbwheel switch and ASCII keypad are off, while the numeric keypad is on.
			tsbThumbwheelSwitch.Enabled = false;
			tsbAsciiKeypad.Enabled = false;
			
			tsSimpleButtonsProperties.Enabled = true;
			
			msmiGraphicalObjects.Enabled = true;
			msmiLine.Enabled = true;
			msmiEllipse.Enabled = true;
			msmiRectangle.Enabled = true;
			msmiRoundedRectangle.Enabled = true;
			msmiPolyline.Enabled = false;
			msmiPolygon.Enabled = false;
			msmiPie.Enabled = false;
			msmiArc.Enabled = false;
			msmiChord.Enabled = false;
			msmiMultilingual.Enabled = true;
			msmiPicture.Enabled = true;
			msmiButtons.Enabled = true;
			
			// Setting msmiButtons.Enabled does not change the sub-items' own Enabled values, so
			// each one is set to match the parent.
			for (int intI = 0; intI < msmiButtons.DropDownItems.Count; intI++) {
				msmiButtons.DropDownItems[intI].Enabled = true;
			}
			
			// Control, print and alarm action menus are off.
			msmiControlAction.Enabled = false;
			msmiPrintAction.Enabled = false;
			msmiAlarmActions.Enabled = false;
			msmiInputObjects.Enabled = true;
			msmiDataEntry.Enabled = true;
			msmiBitDataEntry.Enabled = true;
			msmiNumericalDataEntry.Enabled = true;
			msmiTextDataEntry.Enabled = false;
			msmiThumbwheelSwitch.Enabled = false;
			msmiKeypad.Enabled = true;
			msmiAsciiKeypad.Enabled = false;
			msmiDisplayObjects.Enabled = true;
			msmiText.Enabled = true;
			msmiDate.Enabled = true;
			msmiTime.Enabled = true;
			msmiDataDisplay.Enabled = true;
			msmiNumerical.Enabled = true;
			msmiMessage.Enabled = true;
			msmiBitData.Enabled = true;
			msmiBitLamp.Enabled = true;
			msmiWordLamp.Enabled = true;
			msmiBarGraph.Enabled = true;
			msmiMultipleBargraph.Enabled = true;
			// Trend and scale menu items are off, matching the toolbar buttons above.
			msmiRealTimeTrend.Enabled = false;
			msmiHistoricalTrend.Enabled = false;
			msmiScale.Enabled = false;
			msmiMeter.Enabled = true;
			msmiAlarm.Enabled = true;
			msmiShowGrid.Enabled = true;
			msmiTouchGrid.Enabled = true;
			msmiSnapToGrid.Enabled = true;
			msmiConfigureGrid.Enabled = true;
			
			// Local keys are off for this product.
			tsmiScreenMDI_LocalKeys.Enabled = false;
			
			// Pop-up screens can be created on this product.
			tsbNewPopUpScreen.Enabled = true;
			tsmiNewPopUpScreen.Enabled = true;
		}
		
		/// <summary>
		/// Sets the toolbar and menu state for product 140. It matches 230 except that all button
		/// tools, the numeric keypad and pop-up screen creation are turned off.
		/// </summary>
		private void EnableDisableToolbarProduct140()
		{
			tsbLine.Enabled = true;
			tsbRectangle.Enabled = true;
			tsbEllipse.Enabled = true;
			tsbPolygon.Enabled = false;
			tsbRoundedRectangle.Enabled = true;
			tsbPolyLine.Enabled = false;
			tsbPie.Enabled = false;
			tsbArc.Enabled = false;
			tsbChord.Enabled = false;
			tsbMultiLingualText.Enabled = true;
			tsbPicture.Enabled = true;
			tsbText.Enabled = true;
			
			
			// The simple-buttons toolbar is set on here and then off further down, so it ends up
			// disabled.
			tsSimpleButtonsProperties.Enabled = true;
			
			tssbDataEntry.Enabled = true;
			tsmiBitDataEntry.Enabled = true;
			tsmiNumericalDataEntry.Enabled = true;
			tsmiTextDataEntry.Enabled = false;
			tssbDisplayData.Enabled = true;
			tsmiNumericalDataDisplay.Enabled = true;
			tsmiMessageDataDisplay.Enabled = true;
			tsmiBitDataDisplay.Enabled = true;
			tsbTime.Enabled = true;
			tsbDate.Enabled = true;
			// Bit and word buttons and their drop-down are off for this product.
			tssbButtons.Enabled = false;
			tsbBitButton.Enabled = false;
			tsbWordButton.Enabled = false;
			tsbBitLamp.Enabled = true;
			tsbWordLamp.Enabled = true;
			tsbBargraph.Enabled = true;
			tsbMultipleBargraph.Enabled = true;
			tsbAnalogMeter.Enabled = true;
			tsbTrend.Enabled = false;
			tsbHistoricalTrend.Enabled = false;
			tsbAlarm.Enabled = true;
			// The numeric keypad is off for this product as well.
			tsbKeypad.Enabled = false;
			tsbThumbwheelSwitch.Enabled = false;
			tsbAsciiKeypad.Enabled = false;
			
			tsSimpleButtonsProperties.Enabled = false;
			
			msmiGraphicalObjects.Enabled = true;
			msmiLine.Enabled = true;
			msmiEllipse.Enabled = true;
			msmiRectangle.Enabled = true;
			msmiRoundedRectangle.Enabled = true;
			msmiPolyline.Enabled = false;
			msmiPolygon.Enabled = false;
			msmiPie.Enabled = false;
			msmiArc.Enabled = false;
			msmiChord.Enabled = false;
			msmiMultilingual.Enabled = true;
			msmiPicture.Enabled = true;
			// The Buttons menu and every one of its sub-items are disabled.
			msmiButtons.Enabled = false;
			
			for (int intI = 0; intI < msmiButtons.DropDownItems.Count; intI++) {
				msmiButtons.DropDownItems[intI].Enabled = false;
			}
			
			msmiControlAction.Enabled = false;
			msmiPrintAction.Enabled = false;
			msmiAlarmActions.Enabled = false;
			msmiInputObjects.Enabled = true;
			msmiDataEntry.Enabled = true;
			msmiBitDataEntry.Enabled = true;
			msmiNumericalDataEntry.Enabled = true;
			msmiTextDataEntry.Enabled = false;
			msmiThumbwheelSwitch.Enabled = false;
			// The keypad menu item is off to match the toolbar.
			msmiKeypad.Enabled = false;
			msmiAsciiKeypad.Enabled = false;
			msmiDisplayObjects.Enabled = true;
			msmiText.Enabled = true;
			msmiDate.Enabled = true;
			msmiTime.Enabled = true;
			msmiDataDisplay.Enabled = true;
			msmiNumerical.Enabled = true;
			msmiMessage.Enabled = true;
			msmiBitData.Enabled = true;
			msmiBitLamp.Enabled = true;
			msmiWordLamp.Enabled = true;
			msmiBarGraph.Enabled = true;
			msmiMultipleBargraph.Enabled = true;
			msmiRealTimeTrend.Enabled = false;
			msmiHistoricalTrend.Enabled = false;
			msmiScale.Enabled = false;
			msmiMeter.Enabled = true;
			msmiAlarm.Enabled = true;
			msmiShowGrid.Enabled = true;
			msmiTouchGrid.Enabled = true;
			msmiSnapToGrid.Enabled = true;
			msmiConfigureGrid.Enabled = true;
			
			tsmiScreenMDI_LocalKeys.Enabled = false;

			// Pop-up screens cannot be created on this product, on the toolbar or in the menu.
			tsbNewPopUpScreen.Enabled = false;
			tsmiNewPopUpScreen.Enabled = false;
		}
		
		/// <summary>
		/// Sets the toolbar and menu state for product 720, the widest set here. Polygon, polyline,
		/// both trend types, the ASCII keypad and local keys are on. Pie, arc, chord, thumbwheel
		/// switch, text data entry and scale remain off, as they are for 230 and 140.
		/// </summary>
		private void EnableDisableToolbarProduct720()
		{
			tsbLine.Enabled = true;
			tsbRectangle.Enabled = true;
			tsbEllipse.Enabled = true;
			// Polygon and polyline are available only on this product.
			tsbPolygon.Enabled = true;
			tsbRoundedRectangle.Enabled = true;
			tsbPolyLine.Enabled = true;
			tsbPie.Enabled = false;
			tsbArc.Enabled = false;
			tsbChord.Enabled = false;
			tsbMultiLingualText.Enabled = true;
			tsbPicture.Enabled = true;
			tsbText.Enabled = true;
			if (_screenObjects.Count > 0) {
				tsSimpleButtonsProperties.Enabled = true;
			} else {
				tsSimpleButtonsProperties.Enabled = false;
			}
			tssbDataEntry.Enabled = true;
			tsmiBitDataEntry.Enabled = true;
			tsmiNumericalDataEntry.Enabled = true;
			tsmiTextDataEntry.Enabled = false;
			tssbDisplayData.Enabled = true;
			tsmiNumericalDataDisplay.Enabled = true;
			tsmiMessageDataDisplay.Enabled = true;
			tsmiBitDataDisplay.Enabled = true;
			tsbTime.Enabled = true;
			tsbDate.Enabled = true;
			tssbButtons.Enabled = true;
			tsbBitButton.Enabled = true;
			tsbWordButton.Enabled = true;
			tsbBitLamp.Enabled = true;
			tsbWordLamp.Enabled = true;
			tsbBargraph.Enabled = true;
			tsbMultipleBargraph.Enabled = true;
			tsbAnalogMeter.Enabled = true;
			// Real-time and historical trends are on only for this product.
			tsbTrend.Enabled = true;
			tsbHistoricalTrend.Enabled = true;
			tsbAlarm.Enabled = true;
			tsbKeypad.Enabled = true;
			tsbThumbwheelSwitch.Enabled = false;
			// The ASCII keypad is enabled here, but the thumbwheel switch stays off.
			tsbAsciiKeypad.Enabled = true;
			
			tsSimpleButtonsProperties.Enabled = true;
			
			
			msmiGraphicalObjects.Enabled = true;
			msmiLine.Enabled = true;
			msmiEllipse.Enabled = true;
			msmiRectangle.Enabled = true;
			msmiRoundedRectangle.Enabled = true;
			msmiPolyline.Enabled = true;
			msmiPolygon.Enabled = true;
			msmiPie.Enabled = false;
			msmiArc.Enabled = false;
			msmiChord.Enabled = false;
			msmiMultilingual.Enabled = true;
			msmiPicture.Enabled = true;
			msmiButtons.Enabled = true;
			
			// As for 230, each Buttons sub-item is enabled to match the parent.
			for (int intI = 0; intI < msmiButtons.DropDownItems.Count; intI++) {
				msmiButtons.DropDownItems[intI].Enabled = true;
			}
			
			msmiControlAction.Enabled = false;
			msmiPrintAction.Enabled = false;
			msmiAlarmActions.Enabled = false;
			msmiInputObjects.Enabled = true;
			msmiDataEntry.Enabled = true;
			msmiBitDataEntry.Enabled = true;
			msmiNumericalDataEntry.Enabled = true;
			msmiTextDataEntry.Enabled = false;
			msmiThumbwheelSwitch.Enabled = false;
			msmiKeypad.Enabled = true;
			msmiAsciiKeypad.Enabled = true;
			msmiDisplayObjects.Enabled = true;
			msmiText.Enabled = true;
			msmiDate.Enabled = true;
			msmiTime.Enabled = true;
			msmiDataDisplay.Enabled = true;
			msmiNumerical.Enabled = true;
			msmiMessage.Enabled = true;
			msmiBitData.Enabled = true;
			msmiBitLamp.Enabled = true;
			msmiWordLamp.Enabled = true;
			msmiBarGraph.Enabled = true;
			msmiMultipleBargraph.Enabled = true;
			// The trend menu items match the trend toolbar buttons.
			msmiRealTimeTrend.Enabled = true;
			msmiHistoricalTrend.Enabled = true;
			msmiScale.Enabled = false;
			msmiMeter.Enabled = true;
			msmiAlarm.Enabled = true;
			msmiShowGrid.Enabled = true;
			msmiTouchGrid.Enabled = true;
			msmiSnapToGrid.Enabled = true;
			msmiConfigureGrid.Enabled = true;
			
			// Local keys are available on this product only.
			tsmiScreenMDI_LocalKeys.Enabled = true;
			
			// Pop-up screen creation is enabled on the toolbar and in the menu.
			tsbNewPopUpScreen.Enabled = true;
			tsmiNewPopUpScreen.Enabled = true;
		}
	}
}

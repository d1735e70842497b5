/*
 * Handles events from the MDI screen editor's toolbars, error list and screen explorer tree. Most
 * toolbar buttons just call the matching menu handler with null arguments. The color and pattern
 * buttons open a dialog and pass the result to the project through delegate fields, along with
 * _screenMDIProjectID and CommonConstants.iActiveScreenNumber. They then mark the first selected
 * shape dirty and refresh. Creating a popup screen registers a new ScreenInfo first and then
 * inserts a tree node at that record's index in ScreenInformationList, so node positions follow
 * list positions; renaming and double-click navigation depend on that match and on each node's Tag
 * holding the screen name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using ClassList;

namespace ScreenInformation
{
	public partial class ScreenMDI : Form
	{

        #region "Delegates"

		
		
		
		
		
		
		
		
		
		
		
		#endregion

        #region "Event Procedures"

        private void tssbtn_FontColor_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
                // Takes the screen number from the shared active-screen value; every color and
                // pattern change below is applied to that screen.
                int iActiveScreenNum = CommonConstants.iActiveScreenNumber;
                // Turns the screen number into its position in ScreenInformationList, which is
                // needed to read that screen's background color index.
                int iScreenInfoListIndex = GetScreenIndex(Convert.ToUInt16(iActiveScreenNum));
                // Reloads the object and selection lists before index 0 of the selection is read;
                // with nothing selected that read throws, and the catch below shows the message.
                this.GetObjectsList();
                // The dialog opens on the current text color of the first selected object.
                Color InitialColor = ((Shape)(Rectangular)this._screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).ShapeTextColor;
                byte m_btBgColor = this.ScreenInformationList[iScreenInfoListIndex].btBGColor;
                // Palette colors are kept as indexes: row btBGColor of ColorArray gives red, green
                // and blue in columns 0, 1 and 2, and this color is passed to the dialog as the
                // screen background.
                Color BackColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 0], CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 1], CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 2]);
                ColorDialog dlgForeColor = new ColorDialog(this._screenMDIColorSupportedValue, InitialColor, BackColor);
                dlgForeColor.ShowDialog();
                // The dialog returns a palette index rather than a Color; for index 4 the color is
                // built from ColorArray[4,0], ColorArray[4,1] and ColorArray[4,2].
                int iColorIndex = dlgForeColor.SelectedColorIndex;
                InitialColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
				
                // The delegate applies the new text color to the current selection on the active
                // screen.
                _screenMDIChangeTextColor.Invoke(this._screenMDIProjectID, InitialColor, iActiveScreenNum);
				// Recolors a copy of the button icon so it shows the chosen color: x 0 to 15 and y
				// 13 to 15, a 16 by 3 strip of 48 pixels along the bottom.
				Bitmap bmpNewImage = new Bitmap(this.tssbtn_FontColor.Image);
				for (int iRow = 0; iRow < 16; iRow++)
				{
					for (int iCol = 13; iCol < 16; iCol++)
					{
						bmpNewImage.SetPixel(iRow, iCol, InitialColor);
					}
				}
				// The menu item and the toolbar button share one bitmap, so both always show the
				// same color.
				this.msmiTextColor.Image = tssbtn_FontColor.Image = bmpNewImage;
                ((Shape)this._screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).DirtyFlag = true;
				// Repaints so the new color appears on the screen before the property grid is
				// refreshed.
				Refresh();
				RefreshProperties();			
			}
			catch(Exception exp)
			{
				// Any failure, including an empty selection or a bad palette index, becomes an
				// error box and leaves the shape unchanged.
				MessageBox.Show(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
        /// <summary>
        /// Follows the same steps as the text color button, but reads and sets the fill pattern
        /// color.
        /// </summary>
        private void tssbtn_PatternColor_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
                int iActiveScreenNum = CommonConstants.iActiveScreenNumber;
                int iScreenInfoListIndex = GetScreenIndex(Convert.ToUInt16(iActiveScreenNum));
                this.GetObjectsList();
                // The dialog opens on the pattern color of the first selected object.
                Color InitialColor = ((Shape)this._screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).ShapePatternColor;
                byte m_btBgColor = this.ScreenInformationList[iScreenInfoListIndex].btBGColor;
                Color BackColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 0], CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 1], CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 2]);
                ColorDialog dlgForeColor = new ColorDialog(this._screenMDIColorSupportedValue, InitialColor, BackColor);
				dlgForeColor.ShowDialog();
				int iColorIndex = dlgForeColor.SelectedColorIndex;
                InitialColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
				
				// Sends the chosen pattern color to the selection on the active screen.
				_screenMDISetFillPatternColor.Invoke(this._screenMDIProjectID, InitialColor, iActiveScreenNum);
				Bitmap bmpNewImage = new Bitmap(this.tssbtn_PatternColor.Image);
				// This swatch has x running from 0 to 14, a 15 by 3 strip of 45 pixels, one column
				// narrower than the text color swatch.
				for (int iRow = 0; iRow < 15; iRow++)
				{
					for (int iCol = 13; iCol < 16; iCol++)
					{
						bmpNewImage.SetPixel(iRow, iCol, InitialColor);
					}
				}
				// Keeps the menu item icon and the toolbar icon the same.
				msmiPatternColor.Image = tssbtn_PatternColor.Image = bmpNewImage;
				((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).DirtyFlag = true;
				Refresh();
				RefreshProperties();
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
        /// <summary>
        /// Opens the pattern picker on the selected shape's brush value, turns the chosen hatch
        /// style into a pattern code and sends it with a brush type.
        /// </summary>
        private void tssbtn_Pattern_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
                int iActiveScreenNum = CommonConstants.iActiveScreenNumber;
                this.GetObjectsList();
                object InitialPattern = ((Shape)this._screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).ShapeBrushValue;
                PatternDialog dlgPattern = new PatternDialog(InitialPattern);
                dlgPattern.ShowDialog();

                // The dialog picks a hatch style; the shape keeps its pattern code, as the grid's pattern editor stores it.
                InitialPattern = Array.IndexOf(Shape.PatternHatchStyles, (System.Drawing.Drawing2D.HatchStyle)Convert.ToInt32(dlgPattern.SelectedPattern));
                // Pattern code 0 is sent with an Outline brush and any other code with a Solid
                // brush. If the chosen style is not in PatternHatchStyles, IndexOf gives -1,
                // Convert.ToByte throws, and the catch reports it.
                if (Convert.ToByte(InitialPattern) == 0)
                {
                    _screenMDIFillPattern.Invoke(this._screenMDIProjectID, BrushType.Outline, InitialPattern, iActiveScreenNum);
                }
                else
                {
                    _screenMDIFillPattern.Invoke(this._screenMDIProjectID, BrushType.Solid, InitialPattern, iActiveScreenNum);
                }

				((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).DirtyFlag = true;
				Refresh();
				RefreshProperties();
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
        /// <summary>
        /// Sets the enabled state of the font and color controls from one flag per control. Each
        /// color flag drives both the menu item and its toolbar button, so they cannot differ.
        /// </summary>
        private void EnableDisableFontToolbar(bool pFontName, bool pFontSize, bool pBold, bool pItalic, bool pUnderline, bool pLineColor, bool pFillColor, bool pTextColor, bool pPatternColor, bool pPattern)
		{
            // Products with a fixed grid size always disable the font name box, whatever pFontName
            // says.
            if (CommonConstants.IsFixedGridSizeProduct( CommonConstants.ProductDataInfo.iProductID))
            {
                this.tsCmbx_FontName.Enabled = false;
            }
            else
            {
                this.tsCmbx_FontName.Enabled = pFontName;
            }
			this.tsCmbx_FontSize.Enabled = pFontSize;
			this.tsbtn_FontBold.Enabled = pBold;
			this.tsbtn_FontItalic.Enabled = pItalic;
			this.tsbtn_FontUnderline.Enabled = pUnderline;
			this.msmiLineColour.Enabled = tssbtn_LineColor.Enabled = pLineColor;
			this.msmiFillColor.Enabled = tssbtn_FillColor.Enabled = pFillColor;
			this.msmiTextColor.Enabled = tssbtn_FontColor.Enabled = pTextColor;
			this.msmiPatternColor.Enabled = tssbtn_PatternColor.Enabled = pPatternColor;
			this.msmiPattern.Enabled = tssbtn_Pattern.Enabled = pPattern;
		}
		
        private void tsbPreviousBookmark_Click(System.Object sender, System.EventArgs e)
		{
			// Toolbar buttons reuse the menu handlers, passing null for sender and args, so those
			// handlers must not read either argument.
			msmiPreviousBookmark_Click(null, null);
		}
		
        private void tsbNextBookmark_Click(System.Object sender, System.EventArgs e)
		{
			msmiNextBookmark_Click(null, null);
		}
		
        /// <summary>
        /// Creates a new popup screen, registers it with the project, adds it to the explorer tree
        /// and the open-screen list, and gives it its own BitWizard object.
        /// </summary>
        private void tsbNewPopUpScreen_Click(System.Object sender, System.EventArgs e)
		{
            CommonConstants.ScreenInfo objScreenInfo = new CommonConstants.ScreenInfo();
			// The counter goes up first, so the 535th popup request is the first to be refused.
			this._screenMDITotalPopupScreens++;
			if (this._screenMDITotalPopupScreens > 534)
			{
				// When the limit is passed, a warning is shown and no form or record is created.
				MessageBox.Show(this._screenMDIResource.GetString("strMaxpopupscrnlmtrchd"), this._screenMDIResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			ScreenForm objChildForm = new ScreenForm();
			InstantiateScreenFormEvents(objChildForm);
            // Popup screens take their size from the product's popup dimensions; the same values
            // go into the form and into the ScreenInfo record.
            objChildForm.ScreenProductHeight = CommonConstants.ProductDataInfo.iPopUpScreenHeight;
            objChildForm.ScreenProductWidth = CommonConstants.ProductDataInfo.iPopUpScreenWidth;
            objScreenInfo.sHeight = Convert.ToUInt16(CommonConstants.ProductDataInfo.iPopUpScreenHeight);
            objScreenInfo.sWidth = Convert.ToUInt16( CommonConstants.ProductDataInfo.iPopUpScreenWidth);
			// The number is chosen for the PopUpScreen type and is shared by the form and the
			// record; the default name is built from that number.
			objChildForm.ScreeenNumber = objScreenInfo.usScrNumber = Convert.ToUInt16(GetDefaultNewScreenNumber(ClassList.ScreenType.PopUpScreen));
			objChildForm.ScreenName = objScreenInfo.strScrName = GetDefaultNewScreenName(objChildForm.ScreeenNumber);
            // The new screen takes the background color of the last screen in the list. With no
            // screens, it takes the default color index for the product's model series.
            if (this.ScreenInformationList.Count > 0)
            {
                objScreenInfo.btBGColor = this.ScreenInformationList[this.ScreenInformationList.Count - 1].btBGColor;
            }
            else
            {
                int model = CommonConstants.GetModelSeriesProductId(this._screenMDIProductID);
				objScreenInfo.btBGColor = Convert.ToByte(CommonConstants.GetDefaultScreenColorIndex(model));
			}
			// Flags the record as newly created.
			objScreenInfo.btNewlyCreatedScreen = Convert.ToByte(true);
            int icolorindex = CommonConstants.GetInitializationColorIndex(objChildForm.ColorSupportedValue, 26);
            objChildForm.BackColor = SystemColors.InactiveCaptionText;
            // The drawing area color comes from the palette row chosen above; the form's own
            // BackColor is the system color around it.
            objChildForm.ScreenColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[objScreenInfo.btBGColor, 0], CommonConstants.ProductDataInfo.ColorArray[objScreenInfo.btBGColor, 1], CommonConstants.ProductDataInfo.ColorArray[objScreenInfo.btBGColor, 2]);
			objScreenInfo.strDescription = "";
            objScreenInfo.btScrType = Convert.ToByte(ClassList.ScreenType.PopUpScreen);
			objChildForm.MdiParent = this;
			objChildForm.ShowProperties.Checked = this._screenMDIShowPropertiesCheck;
			objChildForm.ShowObjectProperties.Checked = this._screenMDIShowPropertiesCheck;
            // The record has to be added before GetScreenIndex runs, because the index comes from
            // its position in the screen list.
            this._screenMDIAddNewScreen.Invoke(this._screenMDIProjectID, objScreenInfo);
			int iScreenInfoListIndex = GetScreenIndex(objScreenInfo.usScrNumber);
			// -1 means the screen was not found in the list; then no tree node is added, but the
			// form is still opened.
			if (iScreenInfoListIndex != -1)
			{
				// The node goes in at the same index as the record, so tree children stay in the
				// list's order. The text is the formatted number, a colon and the name, while the
				// Tag holds the bare name that rename uses for matching.
				tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Insert(iScreenInfoListIndex, ManageStringLengthOfScreenNumber(objScreenInfo.usScrNumber) + _screenMDIResource.GetString("strColon") + objScreenInfo.strScrName);
				tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenInfoListIndex].Tag = objScreenInfo.strScrName;
				tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenInfoListIndex].ImageIndex = 2;
				tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenInfoListIndex].SelectedImageIndex = 2;
				tvScreenMDi_ScrExplorer.Nodes[0].Nodes[iScreenInfoListIndex].ContextMenuStrip = cmScreenMdl_rightcllick;
			}
			// Records the number among the open screens and notifies any listener of the updated
			// list.
			_screenMDIOpenScreenList.Add(objChildForm.ScreeenNumber);
            this._screenMDIOpenScreenListEvent?.Invoke(this._screenMDIOpenScreenList);
			this._screenObjects.Add(objChildForm);
			// A BitWizard whose first undefined-screen entry is this new screen number gets that
			// list cleared, since the screen now exists.
			for (int iC = 0; iC < this._screenMDIObjectList.Count; iC++)
			{
				if (((Shape)this._screenMDIObjectList[iC])._shapeID == DrawingObjects.BitWizard)
				{
					if (((BitWizard)this._screenMDIObjectList[iC]).ScreenNotDefinedList.Count > 0)
					{
						if (Convert.ToUInt16(((BitWizard)this._screenMDIObjectList[iC]).ScreenNotDefinedList[0]) == objChildForm.ScreeenNumber)
						{
							((BitWizard)this._screenMDIObjectList[iC]).ScreenNotDefinedList.Clear();
						}
					}
				}
			}
			// Loads the object list for the new screen, so the BitWizard added next belongs to it.
			GetObjectsList(System.Convert.ToInt32(objScreenInfo.usScrNumber));
            BitWizard objBitWizard = new BitWizard();
			this._screenMDIObjectList.Add(objBitWizard);
            ((Shape)this._screenMDIObjectList[0])._shapeID = DrawingObjects.ScreenBitWizard;
			objBitWizard.SetDefaultProperties();
            objBitWizard.IncrementObjectCount(Convert.ToByte(DrawingObjects.ScreenBitWizard));
			// The form is shown only after the record, tree node, open list and objects are in
			// place.
			objChildForm.Show();
		}
		
        private void tsbScreenMDI_Close_Click(System.Object sender, System.EventArgs e)
		{
            // Hides the error list panel; its contents stay as they are.
            this.panelScreenMDI_ErrorList.Visible = false;
		}
		
        private void tsbClearBookmark_Click(System.Object sender, System.EventArgs e)
		{
			msmiClearBookmark_Click(null, null);
		}
		
        /// <summary>
        /// Unchecks both property toggles on every open screen form so they match the hidden panel,
        /// then hides the panel and its splitter.
        /// </summary>
        private void tsbScreenMDI_CloseProperties_Click(System.Object sender, System.EventArgs e)
		{
			for (int iCtr = 0; iCtr < this._screenObjects.Count; iCtr++)
			{
				this._screenObjects[iCtr].ShowProperties.Checked = false;
				this._screenObjects[iCtr].ShowObjectProperties.Checked = false;
				this._screenMDIShowPropertiesCheck = false;
			}
            this.panelScreenMDI_Properties.Visible = false;
            this.splitterScreenMDI_Properties.Visible = false;
		}
		
        private void tsbScreenMDI_ScrExpClose_Click(System.Object sender, System.EventArgs e)
		{
			panelScreenMDi_ScrExplorer.Visible = false;
			splitterScreenMDI_SCrExplorer.Visible = false;
		}
        private void tsmiAddValueToTag_Click(System.Object sender, System.EventArgs e)
		{
			msmiAddValueToTag_Click(null, null);
		}
		
        private void tsmiSubstractValueFromTag_Click(System.Object sender, System.EventArgs e)
		{
			msmiSubstractValueFromTag_Click(null, null);
		}
        private void tsmiaddTagBToTagA_Click(System.Object sender, System.EventArgs e)
		{
			msmiAddTagBToTagA_Click(null, null);
		}
		
        private void tsmiSubstractTagBFromTagA_Click(System.Object sender, System.EventArgs e)
		{
			msmiSubstractTagBFromTagA_Click(null, null);
		}
        private void tssbGoToScreen_Click(System.Object sender, System.EventArgs e)
		{
			msmiGotoScreen_Click(null, null);
		}
		
        private void tssbGoToNextScreen_Click(System.Object sender, System.EventArgs e)
		{
			msmiGotoNextScreen_Click(null, null);
		}
		
        private void tssbGoToPreviousScreen_Click(System.Object sender, System.EventArgs e)
		{
			msmiGotoPreviousScreen_Click(null, null);
		}
		
        private void tssbOpenPopupScreen_Click(System.Object sender, System.EventArgs e)
		{
            msmiOpenPopupScreen_Click(null, null);
		}
        private void tssbSetBit_Click(System.Object sender, System.EventArgs e)
		{
			msmiSetBit_Click(null, null);
		}
		
        private void tssbResetBit_Click(System.Object sender, System.EventArgs e)
		{
			msmiResetBit_Click(null, null);
		}
        private void tssbToggleBit_Click(System.Object sender, System.EventArgs e)
		{
			msmiToggleBit_Click(null, null);
		}
		
        private void tssbHoldonBit_Click(System.Object sender, System.EventArgs e)
		{
			msmiHoldOn_Click(null, null);
		}
        private void tssbHoldoffBit_Click(System.Object sender, System.EventArgs e)
		{
			msmiHoldOff_Click(null, null);
		}
        private void tssbWriteValueToTag_Click(System.Object sender, System.EventArgs e)
		{
			msmiWriteValueToTag_Click(null, null);
		}
        private void tssbAddValueToTag_Click(System.Object sender, System.EventArgs e)
		{
			msmiAddValueToTag_Click(null, null);
		}
        private void tssbSubtractValuefromTag_Click(System.Object sender, System.EventArgs e)
		{
			msmiSubstractValueFromTag_Click(null, null);
		}
        private void tssbAddTagBtoTagA_Click(System.Object sender, System.EventArgs e)
		{
			msmiAddTagBToTagA_Click(null, null);
		}
		
        private void tssbSubsTagBfromTagA_Click(System.Object sender, System.EventArgs e)
		{
			msmiSubstractTagBFromTagA_Click(null, null);
		}
		
		
        private void tsbAsciiKeypad_Click(System.Object sender, System.EventArgs e)
		{
			msmiAsciiKeypad_Click(null, null);
		}
        private void tsbAlignwrtShapeMiddleVertical_Click(System.Object sender, System.EventArgs e)
		{
			msmiAlignMiddleVerticalwrtShape_Click(null, null);
		}
		
        private void tsbMakeEqualSize_Click(System.Object sender, System.EventArgs e)
		{
			msmiMakeEqualSize_Click(null, null);
		}
		
        private void tsbAlignwrtShapeMiddleHorizontal_Click(System.Object sender, System.EventArgs e)
		{
			msmiAlignMiddleHorizontalwrtShape_Click(null, null);
		}
		
        /// <summary>
        /// Reads the active screen's local key data through ref lists filled by the get delegate,
        /// hands them to the LocalKeys dialog, and writes back only the key list, only when the
        /// dialog reports OK.
        /// </summary>
        private void tsmiScreenMDI_LocalKeys_Click(System.Object sender, System.EventArgs e)
		{
            LocalKeys frmLocalKeys = new LocalKeys();
            List<string> mlstScreenNamesList = new List<string>();
            List<int> mlstScreenNumberList = new List<int>();
            List<GlobalKeys> mlstScreenKeyList = new List<GlobalKeys>();
			
			ArrayList mlstRegTagInformationList = new ArrayList();
			ArrayList mlstBitTagInformationList = new ArrayList();
			ArrayList mlstTwoByteTagInformationList = new ArrayList();
			
			ArrayList mlstRegTagIDList = new ArrayList();
			ArrayList mlstBitTagIDList = new ArrayList();
            ArrayList mlstTwoByteTagIDList = new ArrayList();

            // All nine lists start empty and are filled by this call; the dialog sees only what it
            // returns.
            _screenMDIGetScreenKeysInfo.Invoke(_screenMDIProjectID, CommonConstants.iActiveScreenNumber, ref mlstScreenNamesList, ref mlstScreenNumberList, ref mlstScreenKeyList, ref mlstRegTagInformationList, ref mlstBitTagInformationList, ref mlstTwoByteTagInformationList, ref mlstRegTagIDList, ref mlstBitTagIDList, ref mlstTwoByteTagIDList);
            frmLocalKeys.ScreenNamesList = mlstScreenNamesList;
            frmLocalKeys.ScreenNumbersList = mlstScreenNumberList;
            frmLocalKeys.ScreenKeysList = mlstScreenKeyList;
            frmLocalKeys.RegisterTagInformationList = mlstRegTagInformationList;
            frmLocalKeys.BitTagInformationList = mlstBitTagInformationList;
            frmLocalKeys.InternalTwoByteTagInformationList = mlstTwoByteTagInformationList;
            frmLocalKeys.RegisterTagIDList = mlstRegTagIDList;
            frmLocalKeys.BitTagIDList = mlstBitTagIDList;
            frmLocalKeys.InternalTwoByteTagIDList = mlstTwoByteTagIDList;
            frmLocalKeys.ShowDialog();
            // If the dialog is cancelled, nothing is written and the project keeps its previous
            // keys.
            if (frmLocalKeys.OK)
            {
                _screenMDISetScreenKeysInfo.Invoke(_screenMDIProjectID, CommonConstants.iActiveScreenNumber, frmLocalKeys.ScreenKeysList);
            } 	 
		}

        private void tsbCmbx_Language_DropDown(System.Object sender, System.EventArgs e)
		{
		}
		
        private void tsbCmbx_Language_DropDownClosed(System.Object sender, System.EventArgs e)
		{
		}
		
        private void tsbCmbx_Language_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen; then no language change is sent.
            if (tsbCmbx_Language.SelectedIndex > -1)
            {
                // The language goes to the project by its index in the combo box, so the combo
                // order has to match the project's language order.
                _screenMDISelectedLanguageChange?.Invoke(_screenMDIProjectID, tsbCmbx_Language.SelectedIndex);

                RefreshProperties();
            }
        }
		
        private void tsbNext_Click(System.Object sender, System.EventArgs e)
		{
			// Moves the selection to another object and then updates the property grid for it.
			SelectNextObject();
			RefreshProperties();
		}
		
        private void tsbPrev_Click(System.Object sender, System.EventArgs e)
		{
			SelectPreviousObject();
			RefreshProperties();
		}
        private void tsSimpleButtonsProperties_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsbOnState_Click(object sender, EventArgs e)
        {
            // Sends the global on state to the project; the off button sends false through the
            // same delegate.
            _screenMDISetGlobalOnOff.Invoke(this._screenMDIProjectID, true);
            RefreshProperties();
        }

        private void tsbOffState_Click(object sender, EventArgs e)
        {
            _screenMDISetGlobalOnOff.Invoke(this._screenMDIProjectID, false);
            RefreshProperties();
        }

        private void tsbPrevState_Click(object sender, EventArgs e)
        {
            // Stops at state 0: pressing Previous at the first state leaves the index as it is and
            // sends the same state again.
            if (tsCmbx_State.SelectedIndex > 0)
            {
                tsCmbx_State.SelectedIndex = tsCmbx_State.SelectedIndex - 1;
            }
            _screenMDISetState?.Invoke(this._screenMDIProjectID, this.tsCmbx_State.SelectedIndex,false);
            RefreshProperties();

        }

        private void tsbNextState_Click(object sender, EventArgs e)
        {
            // States run from 0 to 31. Pressing Next at 31 leaves 31 selected and sends it again;
            // from 5 it selects and sends 6.
            if (tsCmbx_State.SelectedIndex < 31)
            {
                tsCmbx_State.SelectedIndex = tsCmbx_State.SelectedIndex + 1;
            }
            _screenMDISetState?.Invoke(this._screenMDIProjectID, this.tsCmbx_State.SelectedIndex, false);
            RefreshProperties();
        }

        private void tsCmbx_State_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends whichever state the combo box now shows, whether the user picked it or a
            // Previous or Next button set it.
            _screenMDISetState?.Invoke(this._screenMDIProjectID, this.tsCmbx_State.SelectedIndex, false);
            RefreshProperties();
        }
        private void lvScreenMDI_ErrorList_ColumnClick(System.Object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
            // Clicking the column already sorted flips the direction; clicking another column
            // sorts it ascending. For example, two clicks on column 2 give ascending and then
            // descending.
            ListView olvw = (ListView)sender;
            // determine if clicked column is already the column that is being sorted
            if (e.Column == this._screenMDIErrorListLvwColumnSorter.SortColumn)
            {
                // reverse the current sort direction for this column
                if (this._screenMDIErrorListLvwColumnSorter.Order == SortOrder.Ascending)
                {
                    this._screenMDIErrorListLvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    this._screenMDIErrorListLvwColumnSorter.Order =SortOrder.Ascending;
                }
            }
            else
            {
                // set the column number that is to be sorted; default to ascending
                this._screenMDIErrorListLvwColumnSorter.SortColumn =e.Column;
                this._screenMDIErrorListLvwColumnSorter.Order =SortOrder.Ascending;
            }
            // perform the sort with these new sort options
            olvw.Sort();
            // Puts the configured sorter on the list view after the sort column and order have
            // been set.
            lvScreenMDI_ErrorList.ListViewItemSorter = this._screenMDIErrorListLvwColumnSorter;
		}
		
        private void lvScreenMDI_ErrorList_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// Starts from the focused row; if no row has focus, FocusedItem is null and this
			// throws.
			int iSelectedIndex = Convert.ToInt32( lvScreenMDI_ErrorList.FocusedItem.Index);
			// The row's second column holds a 1-based serial number into the error list, so the
			// right record is found even after sorting. A serial of 3 reads
			// _screenMDIErrorListErrorsList[2].
			iSelectedIndex =Convert.ToInt32(lvScreenMDI_ErrorList.Items[iSelectedIndex].SubItems[1].Text);
			// An undefined-tag error opens tag definition for the tag ID stored in the row's Tag;
			// any other error jumps to its source object on its screen.
			if (((CommonConstants.ErrorInfo)_screenMDIErrorListErrorsList[iSelectedIndex - 1]).btErrorType == Convert.ToByte( ErrorType.UndefinedTag))
			{
				if (lvScreenMDI_ErrorList.SelectedItems[0].Tag != null)
				{
                    _screenMDIDefineTag.Invoke(this._screenMDIProjectID, Convert.ToInt32(lvScreenMDI_ErrorList.SelectedItems[0].Tag));
		            // After the tag is defined, its ID is removed from the undefined-tag records.
		            this.RemoveUndefinedTagID(Convert.ToInt32( lvScreenMDI_ErrorList.SelectedItems[0].Tag));
				}
			}
			else
			{
				ushort iScreenNo = ((CommonConstants.ErrorInfo)this._screenMDIErrorListErrorsList[iSelectedIndex - 1]).usScreenNumber;
				uint iObjectID = Convert.ToUInt32( ((CommonConstants.ErrorInfo)this._screenMDIErrorListErrorsList[iSelectedIndex - 1]).uiErrorSourceID);		
				ErrorListShowErrorSource( iObjectID, iScreenNo);
			}
		}
		
        private void lvScreenMDI_ErrorList_MouseEnter(System.Object sender, System.EventArgs e)
		{
			// The column context menu is removed while the pointer is over the list and put back
			// when it leaves.
			this.lvScreenMDI_ErrorList.ContextMenu = null;
		}
		
        private void lvScreenMDI_ErrorList_MouseLeave(System.Object sender, System.EventArgs e)
		{
            this.lvScreenMDI_ErrorList.ContextMenu = this._screenMDIErrorListViewColContext;
		}
		
        private void tvScreenMDi_ScrExplorer_NodeMouseClick(System.Object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			// Right-clicking selects the node, so the context menu and the keys act on the node
			// under the pointer.
			if (e.Button == MouseButtons.Right)
			{
				tvScreenMDi_ScrExplorer.SelectedNode = e.Node;
			}
		}
		
        private void tvScreenMDi_ScrExplorer_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// Root nodes are ignored; only nodes with a parent open a screen.
			if (tvScreenMDi_ScrExplorer.SelectedNode != null && tvScreenMDi_ScrExplorer.SelectedNode.Parent != null)
			{
				// Under any group other than All Screens, the parent's index selects a screen
				// record, and the first screen in that record's associated list is opened.
				if (tvScreenMDi_ScrExplorer.SelectedNode.Parent.Text != _screenMDIResource.GetString("strAllScreens"))
				{
					ShowSelectedScreen(Convert.ToInt32(_screenMDIScreenInfoList[tvScreenMDi_ScrExplorer.SelectedNode.Parent.Index].lstAssociatedScreenList[0]));
				}
				else
				{
					// Under All Screens, the node's own index is its position in the screen list,
					// which holds because nodes are inserted at their list index.
					ShowSelectedScreen(Convert.ToInt32(_screenMDIScreenInfoList[tvScreenMDi_ScrExplorer.SelectedNode.Index].usScrNumber));
				}
			}
		}
		
        private void tvScreenMDi_ScrExplorer_BeforeLabelEdit(System.Object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
		}
		
		
        private void tvScreenMDi_ScrExplorer_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Delete:
                    // Only Delete removes a screen, and only when a node is selected; it deletes
                    // as Screen > Delete Screen does (All Screens: the active screen, if any).
                    if (tvScreenMDi_ScrExplorer.SelectedNode != null)
                    {
                        msmiDeleteScreen_Click(null, null);
                    }
                    break;
                // F2 starts the same rename as the context menu.
                case Keys.F2:
                    cmSMDI_Rename_Click(null, null);
                    break;
                // The keypad plus and minus keys zoom only while another zoom step is left in that
                // direction, judged by _indexofzoom against the zoom combo's item count.
                case Keys.Add:
                    if (this._indexofzoom < (tsbZoomFactor.Items.Count - 1))
                    {
                        tsbZoomIn_Click(null, null);
                    }
                    break;
                case Keys.Subtract:
                    if (_indexofzoom > 0)
                    {
                        tsbZoomOut_Click(null, null);
                    }
                    break;
                // The separator key is caught here and does nothing.
                case Keys.Separator:
                    break;
            }
		}
		
        /// <summary>
        /// Applies a rename typed in the explorer tree. It rejects names already in use, sends the
        /// rename to the project, updates the matching record, the open form if that screen is
        /// active, and the node.
        /// </summary>
        private void tvScreenMDi_ScrExplorer_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // -1 means no open form has been found for the renamed screen.
                int iFormIndex = -1;
                // Label is null when the edit is cancelled; the edit is cancelled here too, so a
                // blank or taken name leaves the node as it was and a new name labels it below.
                if (e.Label != null)
                {
                    // The tree view never applies the typed text itself; the code below relabels
                    // the node in the number-colon-name format once the rename succeeds.
                    e.CancelEdit = true;
                    // A blank or all-space name is dropped without a message.
                    if (e.Label.Trim() != "")
                    {
                        // A name already used by a screen is refused with a message, and the node
                        // keeps its old label.
                        if (ScreenMDI_CheckIfScreenPresent(e.Label))
                        {
                            MessageBox.Show(this, _screenMDIResource.GetString("strScreenRename"),
                                _screenMDIResource.GetString("strErrors"),MessageBoxButtons.OK );
                            e.CancelEdit = true;
                            return;
                        }
                        else
                        {
                            //Call Rename Screen event
                            string strOldName = e.Node.Tag.ToString();
                            // The project is told to rename first, using the old name from the
                            // node's Tag and the trimmed new name.
                            this._screenMDIRenameScreen?.Invoke(this._screenMDIProjectID, strOldName, e.Label.Trim());                            
                            for (int iCtr = 0; iCtr < this._screenMDIScreenInfoList.Count; iCtr++)
                            {
                                // Records are matched by the old name, the node's Tag (its text
                                // carries the number too).
                                if (_screenMDIScreenInfoList[iCtr].strScrName == strOldName)
                                {
                                    // Only when the renamed screen is the active one is its open
                                    // form's caption and ScreenName updated.
                                    if (ClassList.CommonConstants.iActiveScreenNumber == Convert.ToInt32(_screenMDIScreenInfoList[iCtr].usScrNumber))
                                    {
                                        iFormIndex = GetScreenFormIndex(ClassList.CommonConstants.iActiveScreenNumber);
                                        if (iFormIndex != -1)
                                        {
                                            ScreenObjects[iFormIndex].Text = ScreenObjects[iFormIndex].ScreenName = e.Label.Trim();
                                            ScreenObjects[iFormIndex].Refresh();
                                        }
                                    }
                                    CommonConstants.ScreenInfo Info;

                                    Info= new CommonConstants.ScreenInfo();
                                    // The record is copied out, renamed, and put back at the same
                                    // index with RemoveAt and Insert, so list order and node
                                    // positions stay aligned.
                                    Info = this.ScreenInformationList[iCtr];
                                    Info.strScrName = e.Label.Trim();

                                    this.ScreenInformationList.RemoveAt(iCtr);
                                    this.ScreenInformationList.Insert(iCtr, Info);
                                    // The node is labelled as the explorer labels it.
                                    e.Node.Tag = Info.strScrName;
                                    // The node label is rebuilt the same way as at creation, for
                                    // example the formatted number, a colon and the new name.
                                    e.Node.Text = ManageStringLengthOfScreenNumber(Info.usScrNumber) + _screenMDIResource.GetString("strColon") + Info.strScrName;
                                }
                            }

                            // Refreshes the property grid so it shows the new name.
                            RefreshProperties();
                        }
                    }

                }
            }
            catch (Exception err)
            {
                // Any exception during the rename is shown as a plain message box.
                MessageBox.Show(err.Message);
            }
        }

		
		#endregion
	}
}

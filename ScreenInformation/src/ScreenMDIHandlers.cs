/*
 * Routes the window's menu and toolbar events to a small set of actions, so each action has one
 * body. Toolbar buttons forward to a menu handler with null sender and args. Layout commands go
 * through RaiseLayout, which raises a project delegate for the active screen and then repaints.
 * Font and colour commands refresh the object lists with GetObjectsList and act on the first
 * selected object. Drawing tools only set CommonConstants.DRAWOBJECT and DRAWOPERATION. The active
 * screen number, zoom factor and grid settings are static in CommonConstants, so these handlers
 * and every open ScreenForm read the same values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Handlers that InitializeComponent (ScreenMDI.InitializeComponent.cs) wires to menu items and toolbar
    /// buttons. A toolbar button or menu item with a twin runs the twin's handler; the others take
    /// the path that the matching ScreenForm relay or menu handler already uses.
    /// </summary>
    public partial class ScreenMDI
    {
        #region Screen, edit and view

        /// <summary>
        /// Every forwarded call passes null for sender and EventArgs, so the target handlers must
        /// not read either argument.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e) { msmiNew_Click(null, null); }
        private void tsbOpen_Click(object sender, EventArgs e) { msmiOpen_Click(null, null); }
        private void tsbPrint_Click(object sender, EventArgs e) { msmiPrint_Click(null, null); }
        private void tsbPrintPreview_Click(object sender, EventArgs e) { msmiPrintPreview_Click(null, null); }
        private void tsbCut_Click(object sender, EventArgs e) { msmiCut_Click(null, null); }
        private void tsbCopy_Click(object sender, EventArgs e) { msmiCopy_Click(null, null); }
        private void tsbPaste_Click(object sender, EventArgs e) { msmiPaste_Click(null, null); }
        private void tsbDelete_Click(object sender, EventArgs e) { msmiDelete_Click(null, null); }
        private void tsbUndo_Click(object sender, EventArgs e) { msmiUndo_Click(null, null); }
        private void tsbRedo_Click(object sender, EventArgs e) { msmiRedo_Click(null, null); }
        private void tsbProperties_Click(object sender, EventArgs e) { msmiProperties_Click(null, null); }
        private void tsbScreenExplorer_Click(object sender, EventArgs e) { msmiScreenExplorer_Click(null, null); }
        private void tsbBookmark_Click(object sender, EventArgs e) { msmiaddBookmark_Click(null, null); }
        private void msmiShowErrorDialogToolStripMenuItem_Click(object sender, EventArgs e) { msmiErrorList_Click(null, null); }
        /// <summary>
        /// Copies the toolbar item's check state onto the Buttons Wizards menu item; only this
        /// direction is synced here.
        /// </summary>
        private void msmiButtonWizardToolbar_CheckedChanged(object sender, EventArgs e) { buttonWizardsToolStripMenuItem.Checked = msmiButtonWizardToolbar.Checked; }

        /// <summary>
        /// Clears the bookmarks of every screen, the way msmiClearBookmark_Click clears one.
        /// </summary>
        private void msmiClearAllBookmarks_Click(object sender, EventArgs e)
        {
            // The delegate is raised once, with the active screen number and the flags false and
            // true, and is skipped when nothing subscribes; the loop below then clears the marks
            // on the local side.
            int activeScreen = ClassList.CommonConstants.iActiveScreenNumber;
            drp__ScrAddOrClearBookmarker?.Invoke(_screenMDIProjectID, activeScreen, false, true);
            for (int i = 0; i < ScreenInformationList.Count; i++)
            {
                ClassList.CommonConstants.ScreenInfo screenInfo = ScreenInformationList[i];
                screenInfo.btBookmarks = 0;
                // The changed element is stored back into the list, so the change holds even when
                // ScreenInfo is a value type whose indexer returns a copy.
                ScreenInformationList[i] = screenInfo;
            }
            EditTreeExplorer(false);
        }

        private void msmiScreen_DropDownOpened(object sender, EventArgs e)
        {
            // Runs the same pass as DropDownOpening again, after the menu is open.
            msmiScreen_DropDownOpening(sender, e);
        }

        private void msmiView_DropDownOpening(object sender, EventArgs e)
        {
            // Updates the enabled state of the show-error item each time the View menu opens.
            EnableDisableShowErrorDialogToolStripMenuItem();
        }

        /// <summary>
        /// Every top menu shares this handler; the status text its items' Paint handlers wrote
        /// is cleared once the menu closes.
        /// </summary>
        private void msmiScreen_DropDownClosed(object sender, EventArgs e)
        {
            ssLblScreenMDI_StatusInfoDisp.Text = "";
        }

        #endregion

        #region Zoom

        private void tsbZoomFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are percentages; the screens read the factor from CommonConstants when
            // they paint.
            CommonConstants.ZoomFactorScreen = Convert.ToSingle(tsbZoomFactor.SelectedItem) / 100f;
            CommonConstants.ZoomFactor = CommonConstants.ZoomFactorScreen;
            // The index is kept so that zoom in and zoom out can step from it.
            _indexofzoom = tsbZoomFactor.SelectedIndex;
            ScreenMDIZoom_In_Out_EnableDisable();
            // Only the active screen's form is repainted here; when no form matches the active
            // screen number, nothing is refreshed.
            int _screenFormIndex = GetScreenFormIndex(CommonConstants.iActiveScreenNumber);
            if (_screenFormIndex != -1)
                _screenObjects[_screenFormIndex].Refresh();
        }

        private void tsbZoomIn_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which does the real work. With 5
            // items and index 4, nothing happens; otherwise the index moves up by one.
            if (_indexofzoom < (tsbZoomFactor.Items.Count - 1))
                tsbZoomFactor.SelectedIndex = _indexofzoom + 1;
        }

        private void tsbZoomOut_Click(object sender, EventArgs e)
        {
            // Stops at index 0, the smallest factor in the list.
            if (_indexofzoom > 0)
                tsbZoomFactor.SelectedIndex = _indexofzoom - 1;
        }

        #endregion

        #region Window

        private void msmiCascade_Click(object sender, EventArgs e) { LayoutMdi(MdiLayout.Cascade); }
        private void msmiTileHorizontal_Click(object sender, EventArgs e) { LayoutMdi(MdiLayout.TileHorizontal); }
        private void msmiTileVertical_Click(object sender, EventArgs e) { LayoutMdi(MdiLayout.TileVertical); }

        private void msmiCloseAll_Click(object sender, EventArgs e)
        {
            // CloseScreen removes the form from _screenObjects, so the list is walked from the end.
            for (int i = _screenObjects.Count - 1; i >= 0; i--)
                CloseScreen(_screenObjects[i].ScreeenNumber);
        }

        /// <summary>
        /// Brings up the open screens, as the explorer's multi-selection does.
        /// </summary>
        private void msmiListOfOpenScreens_Click(object sender, EventArgs e)
        {
            // Screen numbers go in the order of _screenObjects, and the array has zero length when
            // no screen is open.
            int[] arrScreenNumber = new int[_screenObjects.Count];
            for (int i = 0; i < _screenObjects.Count; i++)
                arrScreenNumber[i] = _screenObjects[i].ScreeenNumber;
            ShowSelectedScreen(arrScreenNumber);
        }

        // No code of the first commit opens a help index, an about box, a search, or an existing
        // library, or closes one: these items do nothing.
        private void msmiAbout_Click(object sender, EventArgs e) { }
        private void msmiIndex_Click(object sender, EventArgs e) { }
        private void msmiSearch_Click(object sender, EventArgs e) { }

        /// <summary>The New Library dialog creates the .lib file; on OK the library's screen opens.</summary>
        private void msmiNewLibrary_Click(object sender, EventArgs e)
        {
            NewLibrary newLibrary = new NewLibrary();
            // Any result other than OK creates nothing.
            if (newLibrary.ShowDialog() == DialogResult.OK)
                CreateNewLibrary(newLibrary.LibraryName);
        }
        private void msmiOpenLibrary_Click(object sender, EventArgs e) { }
        private void msmiCloseLibrary_Click(object sender, EventArgs e) { }

        #endregion

        #region Grid

        private void msmiConfigureGrid_Click(object sender, EventArgs e)
        {
            // The custom grid first: the mouse sizes the display grid and its release takes the size, as
            // ConfigureGrid's OK does; ConfigureGrid then shows it with the touch grid, and its Cancel
            // puts the grid back as it was.
            Size szOldGrid = ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize;
            CustomGrid objCustomGrid = new CustomGrid();
            // Within ConfigureGrid's display grid range (2 to 40), which its spin boxes take.
            objCustomGrid.MinimumX = objCustomGrid.MinimumY = 2;
            objCustomGrid.MaximumX = objCustomGrid.MaximumY = 40;
            objCustomGrid.GridWidth = ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width;
            objCustomGrid.GridHeight = ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height;
            // The custom grid's DialogResult is not checked, so its width and height are applied
            // however it closes.
            objCustomGrid.ShowDialog();
            // The touch grid size passes through unchanged; only the display grid comes from the
            // custom grid.
            objConfGrid__configureGridSetConfiguration(new Size(objCustomGrid.GridWidth, objCustomGrid.GridHeight), ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize);
            ConfigureGrid objConfGrid = new ConfigureGrid();
            // The subscription lets ConfigureGrid's OK reach the same method that applied the
            // custom grid.
            objConfGrid._configureGridSetConfiguration += objConfGrid__configureGridSetConfiguration;
            if (objConfGrid.ShowDialog() != DialogResult.OK)
                objConfGrid__configureGridSetConfiguration(szOldGrid, ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize);
            Refresh();
        }

        private void msmiShowGrid_Click(object sender, EventArgs e)
        {
            // Each grid toggle flips the static flag first and then passes the new value to the
            // project delegate, so the delegate and the repaint see the same state.
            ClassList.CommonConstants.ProductDataInfo.ShowAlphanumericGrid = !ClassList.CommonConstants.ProductDataInfo.ShowAlphanumericGrid;
            _screenMDIShowAplhanumeriGrid?.Invoke(_screenMDIProjectID, ClassList.CommonConstants.ProductDataInfo.ShowAlphanumericGrid);
            Refresh();
        }

        private void msmiTouchGrid_Click(object sender, EventArgs e)
        {
            ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid = !ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid;
            _screenMDIShowTouchGrid?.Invoke(_screenMDIProjectID, ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid);
            Refresh();
        }

        private void msmiSnapToGrid_Click(object sender, EventArgs e)
        {
            ClassList.CommonConstants.ProductDataInfo.BlSnapToGrid = !ClassList.CommonConstants.ProductDataInfo.BlSnapToGrid;
            // No repaint follows, unlike the two grid toggles above.
            _screenMDISnapToGrid?.Invoke(_screenMDIProjectID, ClassList.CommonConstants.ProductDataInfo.BlSnapToGrid);
        }

        #endregion

        #region Layout

        /// <summary>
        /// Binds the project id and the active screen number for a layout delegate. With no active
        /// screen (-1), nothing is raised, but the window and the properties are still refreshed.
        /// </summary>
        private void RaiseLayout(Action<int, int> pRaise)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            if (_iScreenNo != -1)
                pRaise(_screenMDIProjectID, _iScreenNo);
            Refresh();
            RefreshProperties();
        }

        /// <summary>
        /// Each lambda adds its enum value and raises its delegate only when it has subscribers.
        /// For example, Align Left raises _screenMDIAlign(projectId, activeScreen, AlignTo.Left).
        /// </summary>
        private void msmiAlignToLeft_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlign?.Invoke(p, s, AlignTo.Left)); }
        private void msmiAlignToRight_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlign?.Invoke(p, s, AlignTo.Right)); }
        private void msmiAlignToTop_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlign?.Invoke(p, s, AlignTo.Top)); }
        private void msmiAlignToBottom_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlign?.Invoke(p, s, AlignTo.Bottom)); }
        private void msmiAlignMiddleHorizontal_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlignMiddle?.Invoke(p, s, AlignMiddle.Horizontal)); }
        private void msmiAlignMiddleVertical_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlignMiddle?.Invoke(p, s, AlignMiddle.Vertical)); }
        private void msmiAlignMiddleHorizontalwrtShape_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlignMiddle?.Invoke(p, s, AlignMiddle.HorizontalwrtShape)); }
        private void msmiAlignMiddleVerticalwrtShape_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIAlignMiddle?.Invoke(p, s, AlignMiddle.VerticalwrtShape)); }
        private void msmiMakeEqualHeight_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIMakeEqual?.Invoke(p, s, MakeEqual.Height)); }
        private void msmiMakeEqualWidth_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIMakeEqual?.Invoke(p, s, MakeEqual.Width)); }
        private void msmiMakeEqualSize_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIMakeEqual?.Invoke(p, s, MakeEqual.Size)); }
        private void msmiPlaceEqualHorizontal_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIPlaceEqual?.Invoke(p, s, PlaceEqual.Horizontal)); }
        private void msmiPlaceEqualVertical_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIPlaceEqual?.Invoke(p, s, PlaceEqual.Vertical)); }
        private void msmiFlipHorizontal_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIFlipHorizontal?.Invoke(p, s)); }
        private void msmiFlipVertical_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIFlipVertical?.Invoke(p, s)); }
        private void msmiBringToFront_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIMoveToFront?.Invoke(p, s)); }
        private void msmiSendToBack_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDISendToBack?.Invoke(p, s)); }
        private void msmiBringForward_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIMoveForword?.Invoke(p, s)); }
        private void msmiSendBackward_Click(object sender, EventArgs e) { RaiseLayout((p, s) => _screenMDIMoveBackword?.Invoke(p, s)); }

        /// <summary>
        /// Toolbar layout buttons reuse the menu handlers; no toolbar twin is wired here for the
        /// wrt-shape alignments, equal size, or bring-forward and send-backward.
        /// </summary>
        private void tsbAlignLeft_Click(object sender, EventArgs e) { msmiAlignToLeft_Click(null, null); }
        private void tsbAlignRight_Click(object sender, EventArgs e) { msmiAlignToRight_Click(null, null); }
        private void tsbAlignTop_Click(object sender, EventArgs e) { msmiAlignToTop_Click(null, null); }
        private void tsbAlignBottom_Click(object sender, EventArgs e) { msmiAlignToBottom_Click(null, null); }
        private void tsbAlignMiddleHorizontal_Click(object sender, EventArgs e) { msmiAlignMiddleHorizontal_Click(null, null); }
        private void tsbAlignMiddleVertical_Click(object sender, EventArgs e) { msmiAlignMiddleVertical_Click(null, null); }
        private void tsbMakeEqualHeight_Click(object sender, EventArgs e) { msmiMakeEqualHeight_Click(null, null); }
        private void tsbMakeEqualWidth_Click(object sender, EventArgs e) { msmiMakeEqualWidth_Click(null, null); }
        private void tsbPlaceEqHorizontal_Click(object sender, EventArgs e) { msmiPlaceEqualHorizontal_Click(null, null); }
        private void tsbPlaceEqVertical_Click(object sender, EventArgs e) { msmiPlaceEqualVertical_Click(null, null); }
        private void tsbFlipHorizontal_Click(object sender, EventArgs e) { msmiFlipHorizontal_Click(null, null); }
        private void tsbFlipVertical_Click(object sender, EventArgs e) { msmiFlipVertical_Click(null, null); }
        private void tsbBringToFront_Click(object sender, EventArgs e) { msmiBringToFront_Click(null, null); }
        private void tsbSendToback_Click(object sender, EventArgs e) { msmiSendToBack_Click(null, null); }

        #endregion

        #region Font, colour and pattern

        /// <summary>
        /// Sends the font the font toolbar shows: its name index is the shape font number. A font
        /// box whose Tag is false is being filled from the selected object's grid, not by the user.
        /// A selected multilingual text's font changes only in what was picked: the face in the name
        /// box, the size in the size box (pBox) or the style a B/I/U click toggles (pStyle); boxes
        /// that show its face and size, as its grid fills them, leave it as it is.
        /// </summary>
        private void ChangeFontFromToolbar(ToolStripComboBox pBox, FontStyle pStyle)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            // Nothing is sent when there is no active screen, no font name is chosen,
            // _screenMDIRefreshProperties is false, or either box is marked false in its Tag.
            if (_iScreenNo == -1 || tsCmbx_FontName.SelectedIndex < 0 || !_screenMDIRefreshProperties || false.Equals(tsCmbx_FontName.Tag) || false.Equals(tsCmbx_FontSize.Tag))
                return;
            FontStyle style = FontStyle.Regular;
            if (tsbtn_FontBold.Checked) style |= FontStyle.Bold;
            if (tsbtn_FontItalic.Checked) style |= FontStyle.Italic;
            if (tsbtn_FontUnderline.Checked) style |= FontStyle.Underline;
            float size = 8f;
            // TryParse leaves size at 0 when the text is not a number, so the check below falls
            // back to 8. For example, "abc" gives 8 and "12" gives 12.
            float.TryParse(tsCmbx_FontSize.Text, out size);
            Font objFont = new Font(tsCmbx_FontName.Text, size > 0 ? size : 8f, style);
            // The lists are rebuilt before the first selected index is used.
            GetObjectsList();
            // own is set only when the first selected object is a TextWizard; any other object, or
            // an empty selection, leaves it null and takes the font built above.
            Font own = _screenMDISelectedObjList.Count > 0 && _screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])] is TextWizard ? ((TextWizard)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])]).MappedFont : null;
            if (own != null)
            {
                string name = pBox == tsCmbx_FontName ? tsCmbx_FontName.Text : own.Name;
                // Sizes are compared after rounding. With own.Size 10.4, a box reading 10 keeps
                // 10.4, while a box reading 12 gives 12.
                size = pBox == tsCmbx_FontSize && Math.Round(size) != Math.Round(own.Size) ? objFont.Size : own.Size;
                // When the face, the size and the style toggle all leave the text as it is,
                // nothing is sent.
                if (name == own.Name && size == own.Size && pStyle == FontStyle.Regular)
                    return;
                // XOR flips only the clicked bit of the text's own style. For example, Bold|Italic
                // with a Bold click becomes Italic, and Regular (0) leaves the style unchanged.
                objFont = new Font(name, size, own.Style ^ pStyle);
            }
            // The font number is the name box's index as a byte; an index above 255 makes
            // Convert.ToByte throw OverflowException.
            _screenMDIChangeFont?.Invoke(_screenMDIProjectID, objFont, Convert.ToByte(tsCmbx_FontName.SelectedIndex));
            Refresh();
            RefreshProperties();
        }

        private void tsCmbx_FontName_SelectedIndexChanged(object sender, EventArgs e) { ChangeFontFromToolbar(tsCmbx_FontName, FontStyle.Regular); }
        private void tsCmbx_FontSize_SelectedIndexChanged(object sender, EventArgs e) { ChangeFontFromToolbar(tsCmbx_FontSize, FontStyle.Regular); }
        /// <summary>
        /// The button's Checked state is flipped before the call, so the style built from the three
        /// buttons already shows the new state; pStyle names the bit for a multilingual text.
        /// </summary>
        private void tsbtn_FontBold_Click(object sender, EventArgs e) { tsbtn_FontBold.Checked = !tsbtn_FontBold.Checked; ChangeFontFromToolbar(null, FontStyle.Bold); }
        private void tsbtn_FontItalic_Click(object sender, EventArgs e) { tsbtn_FontItalic.Checked = !tsbtn_FontItalic.Checked; ChangeFontFromToolbar(null, FontStyle.Italic); }
        private void tsbtn_FontUnderline_Click(object sender, EventArgs e) { tsbtn_FontUnderline.Checked = !tsbtn_FontUnderline.Checked; ChangeFontFromToolbar(null, FontStyle.Underline); }

        /// <summary>
        /// Line and fill colour follow tssbtn_FontColor_Click: the colour dialog gives an index
        /// into the product palette and the colour goes to the project for the active screen.
        /// </summary>
        private void ChangeShapeColor(bool pLine)
        {
            try
            {
                int iActiveScreenNum = CommonConstants.iActiveScreenNumber;
                // An active screen number of -1 makes Convert.ToUInt16 throw; the catch below
                // shows that as a message.
                int iScreenInfoListIndex = GetScreenIndex(Convert.ToUInt16(iActiveScreenNum));
                this.GetObjectsList();
                // An empty selection or a selected object that is not a Shape throws here, and the
                // catch shows the message instead of opening the dialog.
                Shape objShape = (Shape)this._screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[0])];
                Color InitialColor = pLine ? objShape.ShapeLineColor : objShape.ShapeFillColor;
                byte m_btBgColor = this.ScreenInformationList[iScreenInfoListIndex].btBGColor;
                // The screen's background is a palette index; row m_btBgColor of ColorArray gives
                // red, green and blue in columns 0, 1 and 2.
                Color BackColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 0], CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 1], CommonConstants.ProductDataInfo.ColorArray[m_btBgColor, 2]);
                ColorDialog dlgColor = new ColorDialog(this._screenMDIColorSupportedValue, InitialColor, BackColor);
                // The dialog's result is not checked, so SelectedColorIndex is read and sent
                // however the dialog closes.
                dlgColor.ShowDialog();
                int iColorIndex = dlgColor.SelectedColorIndex;
                InitialColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[iColorIndex, 2]);
                if (pLine)
                    _screenMDIChangeLineColor?.Invoke(this._screenMDIProjectID, InitialColor, iActiveScreenNum);
                else
                    _screenMDIChangeFillColor?.Invoke(this._screenMDIProjectID, InitialColor, iActiveScreenNum);
                // The shape is marked changed after the delegate is raised.
                objShape.DirtyFlag = true;
                Refresh();
                RefreshProperties();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tssbtn_LineColor_Click(object sender, EventArgs e) { ChangeShapeColor(true); }
        private void tssbtn_FillColor_Click(object sender, EventArgs e) { ChangeShapeColor(false); }
        private void msmiLineColour_Click(object sender, EventArgs e) { tssbtn_LineColor_Click(null, null); }
        private void msmiPatternColor_Click(object sender, EventArgs e) { tssbtn_PatternColor_Click(null, null); }
        private void msmiLinePattern_Click(object sender, EventArgs e) { tssbtn_Pattern_Click(null, null); }

        #endregion

        #region Drawing tools

        /// <summary>
        /// Both values are static in CommonConstants, so the chosen tool is shared by every open
        /// screen. This sets DrawingOperations.None, while the selector sets NoOperation.
        /// </summary>
        private void SelectDrawingTool(DrawingObjects pObject)
        {
            CommonConstants.DRAWOBJECT = pObject;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        // The selector draws nothing: the mouse selects again, as after an object is drawn.
        private void tsbSelector_Click(object sender, EventArgs e) { CommonConstants.DRAWOBJECT = DrawingObjects.NoObject; CommonConstants.DRAWOPERATION = DrawingOperations.NoOperation; }
        /// <summary>
        /// Toolbar drawing tools and the tsmi action items below forward to their menu handlers.
        /// </summary>
        private void tsbLine_Click(object sender, EventArgs e) { msmiLine_Click(null, null); }
        private void tsbEllipse_Click(object sender, EventArgs e) { msmiEllipse_Click(null, null); }
        private void tsbRectangle_Click(object sender, EventArgs e) { msmiRectangle_Click(null, null); }
        private void tsbRoundedRectangle_Click(object sender, EventArgs e) { msmiRoundedRectangle_Click(null, null); }
        private void tsbPolyLine_Click(object sender, EventArgs e) { msmiPolyline_Click(null, null); }
        private void tsbPolygon_Click(object sender, EventArgs e) { msmiPolygon_Click(null, null); }
        private void tsbPie_Click(object sender, EventArgs e) { msmiPie_Click(null, null); }
        private void tsbArc_Click(object sender, EventArgs e) { msmiArc_Click(null, null); }
        private void tsbChord_Click(object sender, EventArgs e) { msmiChord_Click(null, null); }
        private void tsbText_Click(object sender, EventArgs e) { msmiText_Click(null, null); }
        private void tsbMultiLingualText_Click(object sender, EventArgs e) { msmiMultilingual_Click(null, null); }
        private void tsbPicture_Click(object sender, EventArgs e) { msmiPicture_Click(null, null); }
        private void tsbBitButton_Click(object sender, EventArgs e) { msmiAdvancedBitButton_Click(null, null); }
        private void tsbWordButton_Click(object sender, EventArgs e) { msmiWordButton_Click(null, null); }

        private void tsmiGotoScreen_Click(object sender, EventArgs e) { msmiGotoScreen_Click(null, null); }
        private void tsmiGotoNextScreen_Click(object sender, EventArgs e) { msmiGotoNextScreen_Click(null, null); }
        private void tsmiGotoPreviousScreen_Click(object sender, EventArgs e) { msmiGotoPreviousScreen_Click(null, null); }
        private void tsmiOpenPopupScreen_Click(object sender, EventArgs e) { msmiOpenPopupScreen_Click(null, null); }
        private void tsmiSetBit_Click(object sender, EventArgs e) { msmiSetBit_Click(null, null); }
        private void tsmiResetBit_Click(object sender, EventArgs e) { msmiResetBit_Click(null, null); }
        private void tsmiToggleBit_Click(object sender, EventArgs e) { msmiToggleBit_Click(null, null); }
        private void tsmiHoldOnBit_Click(object sender, EventArgs e) { msmiHoldOn_Click(null, null); }
        private void tsmiHoldOffBit_Click(object sender, EventArgs e) { msmiHoldOff_Click(null, null); }
        private void tsmiWriteValueToTag_Click(object sender, EventArgs e) { msmiWriteValueToTag_Click(null, null); }
        private void tsmiPrint_Click(object sender, EventArgs e) { msmiPrintAction_Click(null, null); }
        private void tsmiAlarmAcknowledge_Click(object sender, EventArgs e) { msmiAlarmAcknowledge_Click(null, null); }
        private void tsmiAcknowledgeAll_Click(object sender, EventArgs e) { msmiAcknowledgeAll_Click(null, null); }
        private void tsmiNextAlarm_Click(object sender, EventArgs e) { msmiNextAlarm_Click(null, null); }
        private void tsmiPreviousAlarm_Click(object sender, EventArgs e) { msmiPreviousAlarm_Click(null, null); }

        /// <summary>
        /// The tag arithmetic actions are chosen the same way as a drawing tool.
        /// </summary>
        private void msmiAddTagBToTagA_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.AddTagBToTagA); }
        private void msmiAddValueToTag_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.AddValueToTag); }
        private void msmiSubstractTagBFromTagA_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.SubtractTagBFromTagA); }
        private void msmiSubstractValueFromTag_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.SubtractValueFromTag); }

        // Input, display and alarm objects: the same objects as ScreenForm's own menu handlers
        // (ScreenForm.MenuClicks.cs).
        private void msmiBitDataEntry_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KBitInput); }
        private void msmiNumericalDataEntry_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KNumericalInput); }
        private void msmiKeypad_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KPassWordKeyPad); }
        private void msmiAsciiKeypad_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.AsciiKeypad); }
        private void msmiBitData_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KBitData); }
        private void msmiNumerical_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KNumerical); }
        private void msmiMessage_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KMessageObject); }
        private void msmiBitLamp_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KLampBit); }
        private void msmiWordLamp_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KLampWord); }
        private void msmiBarGraph_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.SingleBargraph); }
        private void msmiMultipleBargraph_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KMultiBarGraph); }
        private void msmiMeter_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KMeterObject); }
        private void msmiRealTimeTrend_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KRealTimeTrend); }
        private void msmiHistoricalTrend_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KHistoricalTrend); }
        private void msmiDate_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KDate); }
        private void msmiTime_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.KTime); }
        private void msmiAlarm_Click(object sender, EventArgs e) { SelectDrawingTool(DrawingObjects.Kalarm); }

        // No code of the first commit draws these objects (ScreenForm's handlers for them are
        // empty too), so these items do nothing; the Draw menu hides Slider to Selection Box.
        private void msmiTextDataEntry_Click(object sender, EventArgs e) { }
        private void msmiThumbwheelSwitch_Click(object sender, EventArgs e) { }
        private void msmiSlider_Click(object sender, EventArgs e) { }
        private void msmiDropdownList_Click(object sender, EventArgs e) { }
        private void msmiRadioButtons_Click(object sender, EventArgs e) { }
        private void msmiSelectionBox_Click(object sender, EventArgs e) { }
        private void msmiScale_Click(object sender, EventArgs e) { }

        private void tsmiBitDataEntry_Click(object sender, EventArgs e) { msmiBitDataEntry_Click(null, null); }
        private void tsmiNumericalDataEntry_Click(object sender, EventArgs e) { msmiNumericalDataEntry_Click(null, null); }
        private void tsmiBitDataDisplay_Click(object sender, EventArgs e) { msmiBitData_Click(null, null); }
        private void tsmiNumericalDataDisplay_Click(object sender, EventArgs e) { msmiNumerical_Click(null, null); }
        private void tsmiMessageDataDisplay_Click(object sender, EventArgs e) { msmiMessage_Click(null, null); }
        private void tsbKeypad_Click(object sender, EventArgs e) { msmiKeypad_Click(null, null); }
        /// <summary>
        /// Forwards to an empty handler, so this button does nothing.
        /// </summary>
        private void tsbThumbwheelSwitch_Click(object sender, EventArgs e) { msmiThumbwheelSwitch_Click(null, null); }
        private void tsbBitLamp_Click(object sender, EventArgs e) { msmiBitLamp_Click(null, null); }
        private void tsbWordLamp_Click(object sender, EventArgs e) { msmiWordLamp_Click(null, null); }
        private void tsbBargraph_Click(object sender, EventArgs e) { msmiBarGraph_Click(null, null); }
        private void tsbMultipleBargraph_Click(object sender, EventArgs e) { msmiMultipleBargraph_Click(null, null); }
        private void tsbAnalogMeter_Click(object sender, EventArgs e) { msmiMeter_Click(null, null); }
        private void tsbTrend_Click(object sender, EventArgs e) { msmiRealTimeTrend_Click(null, null); }
        private void tsbHistoricalTrend_Click(object sender, EventArgs e) { msmiHistoricalTrend_Click(null, null); }
        private void tsbDate_Click(object sender, EventArgs e) { msmiDate_Click(null, null); }
        private void tsbTime_Click(object sender, EventArgs e) { msmiTime_Click(null, null); }
        private void tsbAlarm_Click(object sender, EventArgs e) { msmiAlarm_Click(null, null); }

        #endregion

        #region Screen navigation

        /// <summary>
        /// Selects the screen at the given place in the explorer's list of all screens and opens
        /// it, as a double-click on that node does.
        /// </summary>
        private void ShowScreenAtExplorerIndex(int pIndex)
        {
            // The screens are the children of the explorer's first root node; a tree without a
            // root makes Nodes[0] throw.
            System.Windows.Forms.TreeNodeCollection nodes = tvScreenMDi_ScrExplorer.Nodes[0].Nodes;
            if (nodes.Count == 0)
                return;
            // Clamps the index to the list. With 5 nodes, 7 becomes 4 and -1 becomes 0.
            pIndex = Math.Max(0, Math.Min(pIndex, nodes.Count - 1));
            tvScreenMDi_ScrExplorer.SelectedNode = nodes[pIndex];
            // Runs the double-click handler with null arguments, so the newly selected node
            // decides which screen opens.
            tvScreenMDi_ScrExplorer_DoubleClick(null, null);
        }

        private int SelectedExplorerIndex()
        {
            System.Windows.Forms.TreeNode node = tvScreenMDi_ScrExplorer.SelectedNode;
            // Returns -1 when nothing is selected, or when the selection is the root or a node
            // below a screen.
            return (node != null && node.Parent == tvScreenMDi_ScrExplorer.Nodes[0]) ? node.Index : -1;
        }

        private void tsbFirstScreen_Click(object sender, EventArgs e) { ShowScreenAtExplorerIndex(0); }
        /// <summary>
        /// With no screens the index is -1, but the called method returns on an empty list before
        /// clamping.
        /// </summary>
        private void tsbLastScreen_Click(object sender, EventArgs e) { ShowScreenAtExplorerIndex(tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Count - 1); }
        /// <summary>
        /// With nothing selected, Next gives -1 + 1 = 0, the first screen. Prev gives -2, which is
        /// clamped to 0. On the last screen, Next clamps back to the last.
        /// </summary>
        private void tsbNextScreen_Click(object sender, EventArgs e) { ShowScreenAtExplorerIndex(SelectedExplorerIndex() + 1); }
        private void tsbPrevScreen_Click(object sender, EventArgs e) { ShowScreenAtExplorerIndex(SelectedExplorerIndex() - 1); }

        // No code of the first commit says what the View button shows, so it does nothing.
        private void tsbView_Click(object sender, EventArgs e) { }

        #endregion
    }
}

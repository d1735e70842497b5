using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ScreenInformation;
using System.Resources;
using System.Text.RegularExpressions;
using ClassList;
using ComponentList;
using System.Drawing.Imaging;
using ControlExtenders;

namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {

        private void ScreenMDI_Load(object sender, EventArgs e)
        {
            try
            {
                // To focus on zoom factor combobox
                tsbZoomFactor.SelectedIndex = 2;
                msmiToolbars.CheckOnClick = false;

                // Gets the software name
                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["initdata"].Select("Name='Softwarename'"))
                {
                    _screenMDIstrsoftwarename = dr["Value"].ToString();
                }

                // For Screen Button Styles
                _screenMDIButtonStyleList.Add(_screenMDIResource.GetString("strRectangleStyle"));
                _screenMDIButtonStyleList.Add(_screenMDIResource.GetString("strCircleStyle"));
                _screenMDIButtonStyleList.Add(_screenMDIResource.GetString("strRoundedRectangleStyle"));
                _screenMDIButtonStyleList.Add(_screenMDIResource.GetString("strInvisibleStyle"));
                _screenMDIButtonStyleList.Add(_screenMDIResource.GetString("strBitmapStyle"));

                SetScreenColorOnStatusbar();

                lvScreenMDI_ErrorList.Items.Clear();
                lvScreenMDI_ErrorList.Columns.Clear();
                lvScreenMDI_ErrorList.View = View.Details;
                // Each error list column is followed by a matching menu entry with the same
                // caption, so columns and menu entries are created in the same order.
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strCategory"), 60, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strCategory"));
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strSNo"), 60, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strSNo"));
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strScreenNumber"), 92, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strScreenNumber"));
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strScreenName"), 111, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strScreenName"));
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strErrorSource"), 147, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strErrorSource"));
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strErrorDescription"), 288, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strErrorDescription"));
                lvScreenMDI_ErrorList.Columns.Add(_screenMDIResource.GetString("strErrorHelp"), 261, HorizontalAlignment.Center);
                AddErrorsListMenu(_screenMDIResource.GetString("strErrorHelp"));


                // The font size combo box must contain at least seven items, or this index
                // assignment throws and the catch below skips the rest of the setup.
                tsCmbx_FontSize.SelectedIndex = 6;
                tsbAlarm.Enabled = true;
                // The zoom text is the zoom factor as a percentage, e.g. a factor of 1.5 shows
                // 150.
                tsbZoomFactor.Text = Convert.ToString(CommonConstants.ZoomFactor * 100f);
                _indexofzoom = tsbZoomFactor.SelectedIndex;
                ScreenMDIZoom_In_Out_EnableDisable();
                EnableDisableShowErrorDialogToolStripMenuItem();
                FillStateCombobox();

                // Next is enabled only when there is at least one screen form and more than one
                // object in the object list; Prev always starts disabled.
                if ((_screenObjects != null) && (_screenMDIObjectList != null) && (_screenObjects.Count > 0) && (_screenMDIObjectList.Count > 1))
                {
                    tsbNext.Enabled = true;
                }
                else
                    tsbNext.Enabled = false;
                tsbPrev.Enabled = false;

                // Each panel and toolbar is attached to the dock extender once at load, and the
                // returned floaty objects are kept because the toolbar toggle handlers check
                // IsFloating on them.
                dockExtender = new DockExtender(this);
                floaty = dockExtender.Attach(panelScreenMDI_Properties, lblProperties, spRight);
                floaty.DockOnInside = true;

                floaty1 = dockExtender.Attach(panelScreenMDi_ScrExplorer, lblScreenExplorer, spLeft);
                floaty1.DockOnInside = true;

                floatytsFile = dockExtender.Attach(tsFile, tsFile.Parent);

                floatytsSimpleButtonsProperties = dockExtender.Attach(tsSimpleButtonsProperties, tsSimpleButtonsProperties.Parent);

                floatytsDraw = dockExtender.Attach(tsDraw, tsDraw.Parent);

                floatytsWizards = dockExtender.Attach(tsWizards, tsWizards.Parent);

                floatytsLayout = dockExtender.Attach(tsLayout, tsLayout.Parent);

                floatytsFont = dockExtender.Attach(tsFont, tsFont.Parent);

                floatytsState = dockExtender.Attach(tsState, tsState.Parent);

                // The original positions of the expand and collapse buttons are saved at load so
                // they can be placed back later.
                _screenMDIExpandAllLoc.X = btScreenMDI_ExpandAll.Location.X;
                _screenMDIExpandAllLoc.Y = btScreenMDI_ExpandAll.Location.Y;
                _screenMDIExpandAtFirstLoc.X = btScreenMDI_ExpandAtFirst.Location.X;
                _screenMDIExpandAtFirstLoc.Y = btScreenMDI_ExpandAtFirst.Location.Y;
                _screenMDICollapseAllLoc.X = btScreenMDI_CollapseAll.Location.X;
                _screenMDICollapseAllLoc.Y = btScreenMDI_CollapseAll.Location.Y;

                // Start Toolstripmenu enabled status
                tsbArc.Enabled = true;
                tsbPie.Enabled = true;
                // End Toolstripmenu enabled status
            }
            catch (Exception ex)
            {
                // Any failure during load is only shown as a message, so the setup steps after the
                // failing line do not run.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        #region -------------Click Events of MainMenuStrip and ToolBar menus-------------
        /// <summary>
        /// Performs activities when user clicks on 'New' Sub menu.
        /// CCN 75 -> This function will create new Screen. So it should perform many activities.
        /// If we try to split this function into smaller methods, then it may affect the original functionality.
        /// Hence ignoring this rule.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiNew_Click(object sender, EventArgs e)
        {
            CommonConstants.ScreenInfo p_ScrInfo;
            p_ScrInfo = new CommonConstants.ScreenInfo();

            _screenMDITotalBaseScreens += 1;

            // The screen counter is incremented before the limit check and is not decremented when
            // the limit is hit, so each refused attempt still raises the count. The limit is 65534
            // screens when UnitType is 0 and 65000 for any positive UnitType.
            if ((((CommonConstants.ProductDataInfo.UnitType == 0) && (_screenMDITotalBaseScreens > 65534)) || ((CommonConstants.ProductDataInfo.UnitType > 0) && (_screenMDITotalBaseScreens > 65000))))
            {
                MessageBox.Show(_screenMDIResource.GetString("strMaxScrnLmtRchd"), _screenMDIResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ScreenForm p_Screen = new ScreenForm();
                //for Screen events           
                InstantiateScreenFormEvents(p_Screen);

                //to allow drawing at modified dimensions
                p_Screen.ScreenProductHeight = _screenMDIScreenHeight;
                p_Screen.ScreenProductWidth = _screenMDIScreenWidth;

                p_ScrInfo.sHeight = Convert.ToUInt16(_screenMDIScreenHeight);
                p_ScrInfo.sWidth = Convert.ToUInt16(_screenMDIScreenWidth);
                // The screen number is converted to UInt16, so a default number above 65535 throws
                // OverflowException here rather than wrapping.
                p_Screen.ScreeenNumber = p_ScrInfo.usScrNumber = Convert.ToUInt16(GetDefaultNewScreenNumber(ClassList.ScreenType.BaseScreen));
                p_Screen.ScreenName = p_ScrInfo.strScrName = GetDefaultNewScreenName(p_Screen.ScreeenNumber);

                // A new screen inherits the background color index of the last entry in the screen
                // information list; only the very first screen falls back to the model series
                // default color.
                if (ScreenInformationList.Count > 0)
                    p_ScrInfo.btBGColor = ScreenInformationList[ScreenInformationList.Count - 1].btBGColor;
                else
                {
                    int modelseriesid = CommonConstants.GetModelSeriesProductId(_screenMDIProductID);
                    p_ScrInfo.btBGColor = Convert.ToByte(CommonConstants.GetDefaultScreenColorIndex(modelseriesid));
                }

                p_ScrInfo.btNewlyCreatedScreen = Convert.ToByte(true);

                int _initColorIndex = CommonConstants.GetInitializationColorIndex(p_Screen.ColorSupportedValue, 26);

                p_Screen.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                // btBGColor is used as the row index into ColorArray, whose columns 0, 1 and 2
                // give the red, green and blue parts, so the index must lie inside the product's
                // color table.
                p_Screen.ScreenColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[p_ScrInfo.btBGColor, 0], CommonConstants.ProductDataInfo.ColorArray[p_ScrInfo.btBGColor, 1], CommonConstants.ProductDataInfo.ColorArray[p_ScrInfo.btBGColor, 2]);
                p_ScrInfo.sPassword = 0;

                p_ScrInfo.strDescription = "";
                p_ScrInfo.btScrType = Convert.ToByte(ClassList.ScreenType.BaseScreen); //base screen
                p_ScrInfo.btScrProperties = Convert.ToByte(ClassList.ScreenProperties.NORMAL_SCREEN);

                p_Screen.MdiParent = this;
                p_Screen.ShowProperties.Checked = _screenMDIShowPropertiesCheck;
                p_Screen.ShowObjectProperties.Checked = _screenMDIShowPropertiesCheck;

                // The screen record is inserted before GetScreenIndex runs below, because that
                // lookup finds the new screen's position by its number in the stored list.
                _screenMDIAddNewScreen(_screenMDIProjectID, p_ScrInfo);

                _screenMDIOpenScreenList.Add(p_Screen.ScreeenNumber);
                _screenMDIOpenScreenListEvent?.Invoke(_screenMDIOpenScreenList);
                int insertionindex = GetScreenIndex(p_ScrInfo.usScrNumber);
                // The explorer node is inserted at the same index the screen holds in the
                // information list, which keeps tree order and list order in step; the node text
                // is the padded number, a colon, then the name, e.g. number 5 named Main gives the
                // padded 5 followed by the colon and Main.
                if (insertionindex != -1)
                {
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes.Insert(insertionindex, ManageStringLengthOfScreenNumber(p_ScrInfo.usScrNumber) + _screenMDIResource.GetString("strColon") + p_ScrInfo.strScrName.ToString());
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[insertionindex].Tag = p_ScrInfo.strScrName.ToString();
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[insertionindex].ImageIndex = 2;
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[insertionindex].SelectedImageIndex = 2;
                    tvScreenMDi_ScrExplorer.Nodes[0].Nodes[insertionindex].ContextMenuStrip = cmScreenMdl_rightcllick;
                }

                _screenObjects.Add(p_Screen);

                // Every object in the list is cast to Shape, so the list must hold only Shape
                // instances; a Go to Screen object whose first undefined target equals the new
                // number has that list cleared, since the target now exists.
                for (int i = 0; i < _screenMDIObjectList.Count; i++)
                {
                    if (((Shape)_screenMDIObjectList[i])._shapeID == DrawingObjects.GotoScreen) //* Go to Screen
                        if (((BitWizard)_screenMDIObjectList[i]).ScreenNotDefinedList.Count > 0)
                            if (Convert.ToInt16(((BitWizard)_screenMDIObjectList[i]).ScreenNotDefinedList[0]) == p_Screen.ScreeenNumber)
                                ((BitWizard)_screenMDIObjectList[i]).ScreenNotDefinedList.Clear();
                }

                // Show comes after all setup so the first paint sees the final size, color and
                // number; activating the MDI parent afterwards returns focus to the main window.
                p_Screen.Show();
                this.Activate();
            }
        }

        /// <summary>
        /// Performs activities when user clicks Open sub menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiOpen_Click(object sender, EventArgs e)
        {
            ScreenList scrList = new ScreenList(_screenMDIScreenWidth, _screenMDIScreenHeight, false);
            scrList.ScreenNumber.Clear();
            scrList.ScreenNames.Clear();
            scrList.ScreenInformation = ScreenInformationList;

            for (int i = 0; i < ScreenInformationList.Count; i++)
            {
                scrList.ScreenNumber.Add(ScreenInformationList[i].usScrNumber);
                scrList.ScreenNames.Add(ScreenInformationList[i].strScrName);
            }

            scrList._screenlistDrawShape += new ScreenList.ScreenListDrawShape(scrList__screenlistDrawShape);
            scrList.ShowDialog();

            if (scrList.OpenScreen)
            {
                if (scrList.SelectedScreenNumber > 0)
                {
                    ShowSelectedScreen(scrList.SelectedScreenNumber);
                }
            }
        }

        /// <summary>
        /// Performs activities when user clicks Close sub menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiClose_Click(object sender, EventArgs e)
        {
            int p_iScnID = -1;
            // The screen number is read before the All Screens check, using the selected node's
            // index, so a node must be selected and its index must be valid in the screen info
            // list or this line throws even when the active screen is the one closed.
            p_iScnID = Convert.ToInt32(_screenMDIScreenInfoList[tvScreenMDi_ScrExplorer.SelectedNode.Index].usScrNumber);
            // When the All Screens node is selected and a screen is active, the active screen is
            // closed instead of the one at the selected index.
            if (((CommonConstants.iActiveScreenNumber != -1) && (tvScreenMDi_ScrExplorer.SelectedNode.Text == _screenMDIResource.GetString("strAllScreens"))))
            {
                CloseScreen(CommonConstants.iActiveScreenNumber);
            }
            else
            {
                CloseScreen(p_iScnID);
            }
        }

        /// <summary>
        /// Removes the Screen from the Screen List.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiDeleteScreen_Click(object sender, EventArgs e)
        {
            int p_iScnID = -1;
            // Unless the All Screens node is selected, the number is looked up by the selected
            // node's index, so the selection must map to an existing entry.
            if (tvScreenMDi_ScrExplorer.SelectedNode.Text != _screenMDIResource.GetString("strAllScreens"))
                p_iScnID = Convert.ToInt32(_screenMDIScreenInfoList[tvScreenMDi_ScrExplorer.SelectedNode.Index].usScrNumber);

            // Selecting the All Screens node deletes the currently active screen, not a screen at
            // the node's position.
            if (((CommonConstants.iActiveScreenNumber != -1) && (tvScreenMDi_ScrExplorer.SelectedNode.Text == _screenMDIResource.GetString("strAllScreens"))))
            {
                DeleteScreen(CommonConstants.iActiveScreenNumber);
            }
            else if (p_iScnID != -1)
            {
                DeleteScreen(p_iScnID);
            }
        }

        /// <summary>
        /// Performs activities when user clicks on Duplicate sub menu. It will duplicate current Screen.
        /// If we try to split this function into smaller methods, then it may affect the original functionality. Hence ignoring this rule.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiDuplicate_Click(object sender, EventArgs e)
        {
            // Duplication needs at least one screen and an active screen; -1 marks that no screen
            // is active.
            if ((ScreenInformationList.Count >= 1) && (CommonConstants.iActiveScreenNumber != -1))
                DuplicateScreen(CommonConstants.iActiveScreenNumber);
        }

        /// <summary>
        /// Prepares Compile Errors/Warning grid with errors and warnings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiCompile_Click(object sender, EventArgs e)
        {
            // The compile runs first so that DisplayErrorsAndWarnings and the two counters below
            // reflect this compile and not the previous one.
            _OnCompileClick(_screenMDIProjectID, sender, e);

            DisplayErrorsAndWarnings();

            // The error panel stays open if there is any error or warning; only a run with zero of
            // both hides it and reports success.
            if (((_screenMDIErrorListTotalErrorCount > 0) || (_screenMDIErrorListTotalWarningCount > 0)))
            {
                panelScreenMDI_ErrorList.Visible = true;
            }
            else
            {
                panelScreenMDI_ErrorList.Visible = false;
                MessageBox.Show(_screenMDIResource.GetString("strCompilationSuccessful"), _screenMDIResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Performs Copy activity when propertygrid is active. 
        /// </summary>
        /// <returns> returns true </returns>
        private bool pGridScreenMDI_Properties__CustPGridCopyScreenObject()
        {
            // Copy is forwarded only while the properties panel floats; when docked, the request
            // is dropped and true is still returned.
            if (floaty.IsFloating)
                msmiCopy_Click(null, null);
            return true;
        }

        /// <summary>
        /// Performs paste activity when propertygrid is active.
        /// </summary>
        /// <returns> returns true </returns>
        private bool pGridScreenMDI_Properties__CustPGridPasteScreenObject()
        {
            msmiPaste_Click(null, null);
            return true;
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPrintPreview_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPrintSetup_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Minimises current Screen and navigates to Component or Screen Explorer form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiGotoProjectExplorer_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            gotoScreenOrTagexplorerscreen?.Invoke();
        }

        /// <summary>
        /// Exits from Screen Manager application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Performs activities when user clicks Undo sub menu. It will Undo the actions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiUndo_Click(object sender, EventArgs e)
        {
            // The form index is looked up before the -1 check, and the screen is refreshed again
            // after RefreshProperties so the canvas repaints after any change that refresh makes.
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            int _screenFormIndex = GetScreenFormIndex(Convert.ToInt32(_iScreenNo));
            if (_iScreenNo != -1)
            {
                _OnUndoClick(_screenMDIProjectID, _iScreenNo);
                if (_screenFormIndex != -1)
                    _screenObjects[_screenFormIndex].Refresh();
            }
            RefreshProperties();
            if (_screenFormIndex != -1)
                _screenObjects[_screenFormIndex].Refresh();
        }

        /// <summary>
        /// Performs activities when user clicks Redo sub menu. It will Redo the actions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiRedo_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            int _screenFormIndex = GetScreenFormIndex(Convert.ToInt32(_iScreenNo));
            if (_iScreenNo != -1)
            {
                _OnRedoClick(_screenMDIProjectID, CommonConstants.iActiveScreenNumber);
                if (_screenFormIndex != -1)
                    _screenObjects[_screenFormIndex].Refresh();
            }
            RefreshProperties();
            if (_screenFormIndex != -1)
                _screenObjects[_screenFormIndex].Refresh();
        }

        /// <summary>
        /// Performs activities when user clicks Cut sub menu. It will cut the selected objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiCut_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            // Edit commands are sent as key events through the shapes key handler: the Ctrl+X
            // keystroke performs the cut, and the B keystroke that follows is always sent right
            // after the command.
            KeyEventArgs p_Key = new KeyEventArgs(Keys.X | Keys.Control);
            KeyEventArgs p_Key1 = new KeyEventArgs(Keys.B);
            if (_iScreenNo != -1)
            {
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key, _iScreenNo);
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key1, _iScreenNo);
                Refresh();
            }
            // Properties are refreshed even when no screen is active, unlike Copy, which leaves
            // them untouched.
            RefreshProperties();
        }

        /// <summary>
        /// Performs activities when user clicks Copy sub menu. It will copy the selected objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiCopy_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            KeyEventArgs p_Key = new KeyEventArgs(Keys.C | Keys.Control);
            KeyEventArgs p_Key1 = new KeyEventArgs(Keys.B);
            if (_iScreenNo != -1)
            {
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key, _iScreenNo);
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key1, _iScreenNo);
                Refresh();
            }
        }

        /// <summary>
        /// Performs activities when user clicks Paste sub menu. It will paste the copied objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPaste_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            int _screenFormIndex = GetScreenFormIndex(Convert.ToInt32(_iScreenNo));
            KeyEventArgs p_Key = new KeyEventArgs(Keys.V | Keys.Control);
            KeyEventArgs p_Key1 = new KeyEventArgs(Keys.B);
            if (_iScreenNo != -1)
            {
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key, _iScreenNo);
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key1, _iScreenNo);
                if (_screenFormIndex != -1)
                    _screenObjects[_screenFormIndex].Refresh();
                RefreshProperties();
            }
        }

        /// <summary>
        /// Performs activities when user clicks Delete sub menu. It will delete the selected objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiDelete_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            int _screenFormIndex = GetScreenFormIndex(Convert.ToInt32(_iScreenNo));
            // Delete is sent as Ctrl+Delete followed by the same B keystroke as the other edit
            // commands.
            KeyEventArgs p_Key = new KeyEventArgs(Keys.Delete | Keys.Control);
            KeyEventArgs p_Key1 = new KeyEventArgs(Keys.B);
            if (_iScreenNo != -1)
            {
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key, _iScreenNo);
                _ShapesKeyDown(_screenMDIProjectID, sender, p_Key1, _iScreenNo);
                if (_screenFormIndex != -1)
                    _screenObjects[_screenFormIndex].Refresh();
                RefreshProperties();
            }
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiTagAddress_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects all single select drawing objects on the Screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiSelectAll_Click(object sender, EventArgs e)
        {
            if (CommonConstants.iActiveScreenNumber != -1)
            {
                int index = GetScreenIndex(Convert.ToUInt16(CommonConstants.iActiveScreenNumber));
                if (index != -1)
                {
                    // The object list is reloaded from the active screen before selecting, so the
                    // stored indices refer to that screen's current objects.
                    _screenMDIObjectList = _screenMDIGetObjectList(_screenMDIProjectID, Convert.ToInt32(ScreenInformationList[index].usScrNumber));
                    _screenMDISelectedObjList.Clear();
                    for (int i = 0; i < _screenMDIObjectList.Count; i++)
                    {
                        // Close Popup Screen objects are left out of Select All; every other
                        // object index is added.
                        if (((Shape)_screenMDIObjectList[i])._shapeID == DrawingObjects.ClosePopupScreen)
                        { }
                        else
                        {
                            _screenMDISelectedObjList.Add(i);
                        }
                    }
                    RefreshProperties();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Refreshes Properties panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiProperties_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            if (_iScreenNo != -1)
            {
                RefreshProperties();
            }
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiAnimations_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Performs activity to make Group on single select or multiple select drawing objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiMakeGroup_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            // Refresh and property update run even when no screen is active, unlike Break Group,
            // which does both only for an active screen.
            if (_iScreenNo != -1)
                _OnGroupMenuClick(_screenMDIProjectID, _iScreenNo);
            Refresh();
            RefreshProperties();
        }

        /// <summary>
        /// Performs activity to Break Group on single select or multiple select drawing objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiBreakGroup_Click(object sender, EventArgs e)
        {
            int _iScreenNo = CommonConstants.iActiveScreenNumber;
            if (_iScreenNo != -1)
            {
                _OnUnGroupMenuClick(_screenMDIProjectID, _iScreenNo);
                Refresh();
                RefreshProperties();
            }
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiMakeComponent_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiBreakComponent_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Visible disable or hide status bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiStatusBar_CheckedChanged(object sender, EventArgs e)
        {
            sStripScreenMDI.Visible = msmiStatusBar.Checked;
        }
        /// <summary>
        /// Visible enable or hide filetoolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiFileToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (msmiFileToolbar.Checked)
            {
                // A docked toolbar is shown or hidden through its Visible property, while a
                // floating one is shown or hidden through its floating host; the context menu
                // check mark is kept in step either way. The same pattern is used by the toolbar
                // handlers below.
                if (!(floatytsFile.IsFloating))
                {
                    tsFile.Visible = true;
                    cmsmiFile.Checked = true;
                }
                else
                {
                    floatytsFile.Show();
                    cmsmiFile.Checked = true;
                }
            }
            else
            {
                if (!(floatytsFile.IsFloating))
                {
                    tsFile.Visible = false;
                    cmsmiFile.Checked = false;
                }
                else
                {
                    floatytsFile.Hide();
                    cmsmiFile.Checked = false;
                }
            }
        }

        /// <summary>
        /// Visible enable or hide Layouttoolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiLayoutToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (msmiLayoutToolbar.Checked)
            {
                if (!(floatytsLayout.IsFloating))
                {
                    tsLayout.Visible = true;
                    cmsmiLayout.Checked = true;
                }
                else
                {
                    floatytsLayout.Show();
                    cmsmiLayout.Checked = true;
                }
            }
            else
            {
                if (!(floatytsLayout.IsFloating))
                {
                    tsLayout.Visible = false;
                    cmsmiLayout.Checked = false;
                }
                else
                {
                    floatytsLayout.Hide();
                    cmsmiLayout.Checked = false;
                }
            }
        }

        /// <summary>
        /// Visible enable or hide Fonttoolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiFontToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (msmiFontToolbar.Checked)
            {
                if (!(floatytsFont.IsFloating))
                {
                    tsFont.Visible = true;
                    csmsiFontToolbar.Checked = true;
                }
                else
                {
                    floatytsFont.Show();
                    csmsiFontToolbar.Checked = true;
                }
            }
            else
            {
                if (!(floatytsFont.IsFloating))
                {
                    tsFont.Visible = false;
                    csmsiFontToolbar.Checked = false;
                }
                else
                {
                    floatytsFont.Hide();
                    csmsiFontToolbar.Checked = false;
                }
            }
        }

        /// <summary>
        /// Visible enable or hide Drawtoolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiDrawToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (msmiDrawToolbar.Checked)
            {
                if (!(floatytsDraw.IsFloating))
                {
                    tsDraw.Visible = true;
                    cmsmiDraw.Checked = true;
                }
                else
                {
                    floatytsDraw.Show();
                    cmsmiDraw.Checked = true;
                }
            }
            else
            {
                if (!(floatytsDraw.IsFloating))
                {
                    tsDraw.Visible = false;
                    cmsmiDraw.Checked = false;
                }
                else
                {
                    floatytsDraw.Hide();
                    cmsmiDraw.Checked = false;
                }
            }
        }

        /// <summary>
        /// Visible enable or hide Wizardstoolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiWizardsToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (msmiWizardsToolbar.Checked)
            {
                if (!(floatytsWizards.IsFloating))
                {
                    tsWizards.Visible = true;
                    cmsmiWizards.Checked = true;
                }
                else
                {
                    floatytsWizards.Show();
                    cmsmiWizards.Checked = true;
                }
            }
            else
            {
                if (!(floatytsWizards.IsFloating))
                {
                    tsWizards.Visible = false;
                    cmsmiWizards.Checked = false;
                }
                else
                {
                    floatytsWizards.Hide();
                    cmsmiWizards.Checked = false;
                }
            }
        }

        /// <summary>
        /// Reserved; performs no action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiAlphanumericObjectsToolbar_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Performs activity to change the text color of selected drawing object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiTextColor_Click(object sender, EventArgs e)
        {
            tssbtn_FontColor_Click(null, null);
        }

        /// <summary>
        /// Performs activity to change the Fill color of selected drawing object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiFillColor_Click(object sender, EventArgs e)
        {
            tssbtn_FillColor_Click(null, null);
        }

        /// <summary>
        /// To Display object description on hovering the menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiFontToolbar_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStripMenuItem)sender).Selected)
            {
                ssLblScreenMDI_StatusInfoDisp.Text = _screenMDIResource.GetString(ResourceStrings.EMPTY);
            }
        }

        /// <summary>
        /// To change the Drawing tool to Line tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiLine_Click(object sender, EventArgs e)
        {
            // Choosing a tool sets the global draw object and resets the pending operation to
            // None, so a half-finished operation is not carried over to the new tool. Each tool
            // handler below follows this pattern.
            CommonConstants.DRAWOBJECT = DrawingObjects.Line;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Ellipse tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiEllipse_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Ellipse;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Rectangle tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiRectangle_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Rectangle;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to RoundedRectangle tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiRoundedRectangle_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.RoundedRectangle;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Polyline tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPolyline_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Polyline;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Polygon tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPolygon_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Polygon;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Pie tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPie_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Pie;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Arc tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiArc_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Arc;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to Chord tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiChord_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.Chord;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
        private void msmiMultilingual_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.MultilingualText;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
        /// <summary>
        /// To change the Drawing tool to Picture tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPicture_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.KPicture;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to GotoScreen wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiGotoScreen_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.GotoScreen;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
        
        /// <summary>
        /// To change the Drawing tool to GotoNextScreen wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiGotoNextScreen_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.GoToNextScreen;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to GotoPrevScreen wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiGotoPreviousScreen_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.GotoPrevScreen;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to OpenPopupScreen wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiOpenPopupScreen_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.OpenPopupScreen;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to ClosePopupScreen wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiClosePopupScreen_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.ClosePopupScreen;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to SetBit wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiSetBit_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.SetBit;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to ResetBit wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiResetBit_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.ResetBit;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to ToggleBit wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiToggleBit_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.ToggleBit;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to HoldOn wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiHoldOn_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.HoldOn;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to HoldOff wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiHoldOff_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.HoldOff;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to PopUpandMessageDialog wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiWriteValueToTag_Click(object sender, EventArgs e)
        {   
            CommonConstants.DRAWOBJECT = DrawingObjects.PopUpandMessageDialog;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
 
        /// <summary>
        /// To change the Drawing tool to PrintScreen wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPrintAction_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.PrintScreen;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
        
        /// <summary>
        /// To change the Drawing tool to the alarm acknowledge button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiAlarmAcknowledge_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.KjumpObjectAlarmAck;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to the acknowledge all alarms button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiAcknowledgeAll_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.KjumpObjectAlarmAllAck;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to the next alarm button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiNextAlarm_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.KjumpObjectAlarmNext;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
        
        /// <summary>
        /// To change the Drawing tool to the previous alarm button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiPreviousAlarm_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.KjumpObjectAlarmPrev;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to advanced button wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiAdvancedBitButton_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.AdvancedBitTool;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

        /// <summary>
        /// To change the Drawing tool to advanced word button wizard tool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msmiWordButton_Click(object sender, EventArgs e)
        {
            CommonConstants.DRAWOBJECT = DrawingObjects.AdvancedWordTool;
            CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }
        private void msmiText_Click(object sender, EventArgs e)
        {
          CommonConstants.DRAWOBJECT = DrawingObjects.Text;
          CommonConstants.DRAWOPERATION = DrawingOperations.None;
        }

       
        #endregion ----------------------------------------------------------------------
    }
}

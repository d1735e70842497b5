using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ClassList;


namespace ScreenInformation
{
    /// <summary>
    /// Screen MDI
    /// </summary>
    public partial class ScreenMDI : Form
    {        
        /// <summary>
        /// Tools the strip button make group _ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void tsbMakeGroup_Click(object sender, EventArgs e)
        {
            // Toolbar buttons reuse the menu handlers with null arguments, so those handlers must
            // not read sender or e.
            msmiMakeGroup_Click(null, null);
        }

        /// <summary>
        /// Tools the strip button break group _ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void tsbBreakGroup_Click(object sender, EventArgs e)
        {
            msmiBreakGroup_Click(null, null);
        }

        /// <summary>
        /// Tools the strip button make component _ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void tsbMakeComponent_Click(object sender, EventArgs e)
        {
            msmiMakeComponent_Click(null, null);
        }

        /// <summary>
        /// Tools the strip button break component _ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void tsbBreakComponent_Click(object sender, EventArgs e)
        {
            msmiBreakComponent_Click(null, null);
        }
        /// <summary>
        /// Handles the DropDownOpening event of the msmiEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void msmiEdit_DropDownOpening(object sender, EventArgs e)
        {
            // Bookmark items follow the active screen; next, previous and clear-all depend on
            // whether any screen has a bookmark.
            int index = GetScreenIndex(CommonConstants.iActiveScreenNumber);
            ResourceManager _resources = new ResourceManager(typeof(ScreenMDI));
            ActionID _68K500_105_11pActionID = ActionID.NULL;
            ActionID _68K500_105_11pRedoActionID = ActionID.NULL;
            if (index != -1)
            {
                // btBookmarks equal to 1 marks a bookmarked screen; one bookmark per screen, so
                // adding is offered only when none is set.
                if (_screenMDIScreenInfoList[index].btBookmarks == 1)
                {
                    msmiBookmarks.Enabled = true;
                    msmiClearBookmark.Enabled = true;
                    msmiaddBookmark.Enabled = false;
                }
                else
                {
                    msmiBookmarks.Enabled = true;
                    msmiClearBookmark.Enabled = false;
                    msmiaddBookmark.Enabled = true;
                }

                int flag = 0;
                // The scan stops at the first bookmarked screen; flag stays 0 only when none is
                // bookmarked.
                for (int i = 0; i < _screenMDIScreenInfoList.Count; i++)
                {

                    if (_screenMDIScreenInfoList[i].btBookmarks == 1)
                    {
                        msmiNextBookmark.Enabled = true;
                        msmiPreviousBookmark.Enabled = true;
                        msmiClearAllBookmarks.Enabled = true;
                        flag = 1;
                        break;
                    }

                    else
                    {
                        if (flag == 1)
                        {
                            break;
                        }

                        continue;
                    }

                }
                if (flag == 0)
                {
                    msmiNextBookmark.Enabled = false;
                    msmiPreviousBookmark.Enabled = false;
                    msmiClearAllBookmarks.Enabled = false;
                }



            }
            else
            {
                msmiNextBookmark.Enabled = false;
                msmiPreviousBookmark.Enabled = false;
            }

            // Undo and redo IDs are fetched only with an active screen; otherwise both stay NULL
            // and the two items are disabled.
            if (CommonConstants.iActiveScreenNumber != -1)
            { 
            _68K500_105_11pActionID = _screenMDIGetActionID(_screenMDIProjectID, CommonConstants.iActiveScreenNumber);
            _68K500_105_11pRedoActionID = _screenMDIGetRedoActionID(_screenMDIProjectID, CommonConstants.iActiveScreenNumber);
            Refresh();
            }
            else
            msmiBookmarks.Enabled = false;
                
            // The undo caption is looked up in this form's resources under the ActionID name, so
            // each ID needs a matching resource string.
            if (_68K500_105_11pActionID != ActionID.NULL)
                msmiUndo.Text = (String)_resources.GetObject(_68K500_105_11pActionID.ToString());
            if (_68K500_105_11pActionID == ActionID.NULL)
                msmiUndo.Enabled = false;
            else
                msmiUndo.Enabled = true;
            if (_68K500_105_11pRedoActionID == ActionID.NULL)
                msmiRedo.Enabled = false;
            else
                msmiRedo.Enabled = true;

            if (_screenMDISelectedObjList.Count > 0 && CommonConstants.iActiveScreenNumber!=-1)
            {
                msmiCopy.Enabled = true;
                msmiCut.Enabled = true;
                msmiDelete.Enabled = true;
            }
            else
            {
                msmiCopy.Enabled = false;
                msmiCut.Enabled = false;
                msmiDelete.Enabled = false;
            }
            // A library screen needs more than one object before Select All is offered, a standard
            // screen only one.
            if (_screenMDIObjectList.Count > 0 && _screenMDIScrProp.ScreenType == EditScreenPropertiesList._editScrPropListScrType[(int)ClassList.ScreenType.STANDARD_SCREEN])
                msmiSelectAll.Enabled = true;
            else if (_screenMDIObjectList.Count > 1 && _screenMDIScrProp.ScreenType == (ClassList.ScreenType.APP_LIBRARY.ToString()))
                msmiSelectAll.Enabled = true;
            else
                msmiSelectAll.Enabled = false;

            if (_screenMDISelectedObjList.Count > 1 && CommonConstants.iActiveScreenNumber!=-1)
            {
                msmiMakeGroup.Enabled = true;
                msmiBreakGroup.Enabled = false;
            }
            else if (_screenMDISelectedObjList.Count == 1 && CommonConstants.iActiveScreenNumber!=-1)
            {
                msmiMakeGroup.Enabled = false;
                // Break Group is offered only when the single selected object is a group. The
                // selected list holds positions into the object list.
                if ((ushort)((Shape)_screenMDIObjectList[(int)_screenMDISelectedObjList[0]])._shapeID == (ushort)DrawingObjects.GROUP_OBJ)
                    msmiBreakGroup.Enabled = true;
                else
                    msmiBreakGroup.Enabled = false;
            }
            else
            {
                msmiMakeGroup.Enabled = false;
                msmiBreakGroup.Enabled = false;
            }

            if (CommonConstants.iActiveScreenNumber != -1)
            {
                // Paste depends on ArrayList data on the clipboard, the format Copy is expected to
                // place there.
                if (!Clipboard.ContainsData("System.Collections.ArrayList"))
                {
                    msmiPaste.Enabled = false;
                }
                else
                    msmiPaste.Enabled = true;
            }
            else
                msmiPaste.Enabled = false;

        }
        /// <summary>
        /// Handles the Click event of the tsmiSingleLine control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsmiSingleLine_Click(object sender, EventArgs e)
        {
            msmiLineWidth_Click(null, null);
        }
        /// <summary>
        /// Handles the FormClosed event of the ScreenMDI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void ScreenMDI_FormClosed(object sender, FormClosedEventArgs e)
        {
            CancelEventArgs cancelEvent = new CancelEventArgs();
            cancelEvent.Cancel = true;
        }

        /// <summary>
        /// Handles the FormClosing event of the ScreenMDI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void ScreenMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All open screens are closed through the project before the form hides.
            int[] arrScreenNumber = new int[_screenObjects.Count];
            for (int i = 0; i < _screenObjects.Count; i++)
                arrScreenNumber.SetValue(_screenObjects[i].ScreeenNumber, i);
            _screenMDICloseScreens?.Invoke(_screenMDIProjectID, arrScreenNumber);
            // Hosted, the close is cancelled and the form is only hidden, so the form and its
            // floating tool windows stay alive for reuse; on its own, the program ends.
            e.Cancel = !_screenMDIIsApplication;
		    // Each tool window's hidden state is saved only when all nine exist, so
		    // ShowHideFloaties can restore just those that were visible.
		    if (floaty != null && floaty1 != null && floatytsFile != null && floatytsSimpleButtonsProperties != null && floatytsDraw != null &&
                floatytsWizards != null && floatytsLayout != null && floatytsFont!=null && floatytsState!=null)
            {
                floaty.PrevState = floaty.IsHide;
                floaty1.PrevState = floaty1.IsHide;

                floatytsDraw.PrevState = floatytsDraw.IsHide;
                floatytsFile.PrevState = floatytsFile.IsHide;
                floatytsFont.PrevState = floatytsFont.IsHide;
                floatytsLayout.PrevState = floatytsLayout.IsHide;
                floatytsSimpleButtonsProperties.PrevState = floatytsSimpleButtonsProperties.IsHide;
                floatytsState.PrevState = floatytsState.IsHide;
                floatytsWizards.PrevState = floatytsWizards.IsHide;
            }
            if (floaty != null && floaty1 != null && floatytsFile != null && floatytsSimpleButtonsProperties != null && floatytsDraw != null &&
                floatytsWizards != null && floatytsLayout != null && floatytsFont != null && floatytsState != null)
            {
                if ((floaty != null) && (floaty.IsFloating))
                    floaty.Hide();
                if ((floaty1 != null) && (floaty1.IsFloating))
                    floaty1.Hide();
                if ((floatytsFile != null) && (floatytsFile.IsFloating))
                    floatytsFile.Hide();
                if ((floatytsSimpleButtonsProperties != null) && (floatytsSimpleButtonsProperties.IsFloating))
                    floatytsSimpleButtonsProperties.Hide();
                if ((floatytsDraw != null) && (floatytsDraw.IsFloating))
                    floatytsDraw.Hide();
                if ((floatytsWizards != null) && (floatytsWizards.IsFloating))
                    floatytsWizards.Hide();
                if ((floatytsLayout != null) && (floatytsLayout.IsFloating))
                    floatytsLayout.Hide();
                if ((floatytsFont != null) && (floatytsFont.IsFloating))
                    floatytsFont.Hide();
                if ((floatytsState != null) && (floatytsState.IsFloating))
                    floatytsState.Hide();
            }
            this.Hide();
        }
        /// <summary>
        /// Handles the Click event of the msmiErrorList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void msmiErrorList_Click(object sender, EventArgs e)
        {
            msmiCompile_Click(null, null);
        }
        /// <summary>
        /// Shows the hide floaties.
        /// </summary>
        private void ShowHideFloaties()
        {
             // Restores only tool windows whose saved state was not hidden; nothing happens unless
             // all nine exist.
             if (floaty!=null && floaty1 != null && floatytsFile != null && floatytsSimpleButtonsProperties != null && floatytsDraw != null && floatytsLayout != null && floatytsWizards != null && floatytsFont != null && floatytsState != null )
            {
                if (floaty.PrevState == false)
                    floaty.Show();
                if (floaty1.PrevState == false)
                    floaty1.Show();
                if (floatytsFile.PrevState == false)
                    floatytsFile.Show();
                if (floatytsSimpleButtonsProperties.PrevState == false)
                    floatytsSimpleButtonsProperties.Show();
                if (floatytsDraw.PrevState == false)
                    floatytsDraw.Show();
                if (floatytsWizards.PrevState == false)
                    floatytsWizards.Show();
                if (floatytsLayout.PrevState == false)
                    floatytsLayout.Show();
                if (floatytsFont.PrevState == false)
                    floatytsFont.Show();
                if (floatytsState.PrevState == false)
                    floatytsState.Show();
            }
        }
        /// <summary>
        /// Handles the Activated event of the ScreenMDI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ScreenMDI_Activated(object sender, EventArgs e)
        {
            // The language list is rebuilt only after a language change and when something is
            // selected.
            if (tsbCmbx_Language.SelectedIndex < 0 || CommonConstants.blLanguageChanged == false)
                return;
            List.UpdateLanguageList(CommonConstants.LanguageIdList);
            // The selected position is kept across the rebuild and reset to the first language if
            // the new list is shorter.
            Int32 index = tsbCmbx_Language.SelectedIndex;
            tsbCmbx_Language.Items.Clear();
            for (int iIndex = 0; iIndex < List._listofLanguages.Length; iIndex++)
                tsbCmbx_Language.Items.Add(List._listofLanguages[iIndex]);
            if (tsbCmbx_Language.Items.Count > index && index >= 0)
            {
                tsbCmbx_Language.SelectedIndex = index;
            }
            else
                tsbCmbx_Language.SelectedIndex = 0;
            // Clearing the flag keeps later activations from rebuilding the list again.
            CommonConstants.blLanguageChanged = false;
        }
        /// <summary>
        /// Handles the CheckedChanged event of the cmsmiFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmsmiFile_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsmiFile.Checked == true)
            {
                tsFile.Visible = true;
                msmiFileToolbar.Checked = true;
            }
            else
            {
                tsFile.Visible = false;
                msmiFileToolbar.Checked = false;
            }
        }
        /// <summary>
        /// Handles the CheckedChanged event of the cmsmiLayout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmsmiLayout_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsmiLayout.Checked == true)
            {
                tsLayout.Visible = true;
                msmiLayoutToolbar.Checked = true;
            }
            else
            {
                tsLayout.Visible = false;
                msmiLayoutToolbar.Checked = false;
            }
        }
        /// <summary>
        /// Handles the CheckedChanged event of the csmsiFontToolbar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void csmsiFontToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (csmsiFontToolbar.Checked == true)
            {
                tsFont.Visible = true;
                msmiFontToolbar.Checked = true;
            }
            else
            {
                tsFont.Visible = false;
                msmiFontToolbar.Checked = false;
            }
        }
        /// <summary>
        /// Handles the CheckedChanged event of the cmsmiDraw control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmsmiDraw_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsmiDraw.Checked == true)
            {
                tsDraw.Visible = true;
                msmiDrawToolbar.Checked = true;
            }
            else
            {
                tsDraw.Visible = false;
                msmiDrawToolbar.Checked = false;
            }
        }
        /// <summary>
        /// Handles the CheckedChanged event of the cmsmiWizards control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmsmiWizards_CheckedChanged(object sender, EventArgs e)
        {
            if (cmsmiWizards.Checked == true)
            {
                tsWizards.Visible = true;
                msmiWizardsToolbar.Checked = true;
            }
            else
            {
                tsWizards.Visible = false;
                msmiWizardsToolbar.Checked = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the cmsmiAlphanumericObjects control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmsmiAlphanumericObjects_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the PropertyValueChanged event of the pGridScreenMDI_Properties control.
        /// </summary>
        /// <param name="s">The s.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PropertyValueChangedEventArgs"/> instance containing the event data.</param>
        private void pGridScreenMDI_Properties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Lists are reloaded first, so an edit applies to the selected objects or, with
            // nothing selected, to the active screen's properties.
            GetObjectsList();
            if (_screenMDISelectedObjList.Count > 0)
            {
                SetObjectProperties();
            }
            else
            {
                if (CommonConstants.iActiveScreenNumber != -1)
                {
                    /* Get the screen index from the screen number */
                    int index = GetScreenIndex(Convert.ToUInt16(CommonConstants.iActiveScreenNumber));
                    if (index != -1)
                    {
                        int iScreenNumber = Convert.ToInt32(ScreenInformationList[index].usScrNumber);
                        SetScreenProperties(iScreenNumber, index);
                        bool isBookmarkPresent;
                        // The explorer tree is refreshed with the screen's bookmark state after
                        // its properties change.
                        if (_screenMDIScreenInfoList[index].btBookmarks == 1)
                            isBookmarkPresent = true;
                        else isBookmarkPresent = false;
                        EditTreeExplorer(isBookmarkPresent);
                        RefreshProperties();
                    }
                }
            }
            pGridScreenMDI_Properties.Refresh();
        }


        /// <summary>
        /// Handles the DrawShape event of the scrList_ control.
        /// </summary>
        /// <param name="pG">The p G.</param>
        /// <param name="pScreenNumber">The p screen number.</param>
        /// <param name="pFormObject">The p form object.</param>
        private void scrList__screenlistDrawShape(Graphics pG, int pScreenNumber, Form pFormObject)
        {
            _screenMDIDrawShape(_screenMDIProjectID, pG, pScreenNumber, pFormObject);
        }
        /// <summary>
        /// Error lists the show error source.
        /// </summary>
        /// <param name="pErrorSourceID">The error source identifier.</param>
        /// <param name="pScreenNumber">The screen number.</param>
        private void ErrorListShowErrorSource(UInt32 pErrorSourceID, UInt16 pScreenNumber)
        {
            // The screen is brought up before the error source is shown, so the source is shown on
            // that screen.
            ShowSelectedScreen(pScreenNumber);
            _screenMDIShowErrorSource(_screenMDIProjectID, pErrorSourceID, pScreenNumber); 
            RefreshProperties();
            Refresh();
        }
        /// <summary>
        /// Adds the errors to list view.
        /// </summary>
        /// <param name="pIndex">Index of the p.</param>
        /// <param name="pErrorType">Type of the p error.</param>
        /// <param name="pErrorNo">The p error no.</param>
        /// <param name="pScreenNumber">The p screen number.</param>
        /// <param name="pScreenName">Name of the p screen.</param>
        /// <param name="pErrorSource">The p error source.</param>
        /// <param name="pErrorDescription">The p error description.</param>
        /// <param name="pErrorHelp">The p error help.</param>
        private void AddErrorsToListView(Int32 pIndex, string pErrorType, string pErrorNo,
            string pScreenNumber, string pScreenName, string pErrorSource, string pErrorDescription, string pErrorHelp)
        {
            // The subitems go to the row just added, in column order.
            ListViewItem lviRow = lvScreenMDI_ErrorList.Items.Add(pErrorType, 0);
            lviRow.SubItems.Add(pErrorNo);
            lviRow.SubItems.Add(pScreenNumber);
            lviRow.SubItems.Add(pScreenName);
            lviRow.SubItems.Add(pErrorSource);
            lviRow.SubItems.Add(pErrorDescription);
            lviRow.SubItems.Add(pErrorHelp);
        }

        /// <summary>
        /// Adds the errors list menu.
        /// </summary>
        /// <param name="strMenuName">Name of the string menu.</param>
        private void AddErrorsListMenu(string strMenuName)
        {
            // Each column gets two menu items with the same text: a checked one in the column
            // context menu and an arrange-by one. Their positions in the menus must match the
            // column index.
            _screenMDIErrorListMenuItem = new MenuItem(strMenuName);
            _screenMDIErrorListMenuItem.Checked = true;
            _screenMDIErrorListMenuItem.Click += new EventHandler(_errorListMenuItem_Click);
            _screenMDIErrorListViewColContext.MenuItems.Add(_screenMDIErrorListMenuItem);

            _screenMDIErrorListArrangeByMenuItem = new MenuItem(strMenuName);
            _screenMDIErrorListArrangeByMenuItem.Click += new EventHandler(_errorListArrangeByMenuItem_Click);
        }
        /// <summary>
        /// _error list menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void _errorListMenuItem_Click(object sender, EventArgs e)
        {
            if (((MenuItem)sender).Checked == true)
            {
                ((MenuItem)sender).Checked = false;
                // Hiding a column sets its width to 0; showing it sets a fixed 100 rather than the
                // old width.
                lvScreenMDI_ErrorList.Columns[((MenuItem)sender).Index].Width = 0;
            }
            else
            {
                ((MenuItem)sender).Checked = true;
                lvScreenMDI_ErrorList.Columns[((MenuItem)sender).Index].Width = 100;
            }
        }
        /// <summary>
        /// _error list arrange by menu item_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void _errorListArrangeByMenuItem_Click(object sender, EventArgs e)
        {
            if (((MenuItem)sender).Checked == true)
            {
                // The context-menu item at the same position is kept in step, so both menus show
                // the same column state.
                _screenMDIErrorListViewColContext.MenuItems[((MenuItem)sender).Index].Checked = false;
                ((MenuItem)sender).Checked = false;
                lvScreenMDI_ErrorList.Columns[((MenuItem)sender).Index].Width = 0;
            }
            else
            {
                _screenMDIErrorListViewColContext.MenuItems[((MenuItem)sender).Index].Checked = true;
                ((MenuItem)sender).Checked = true;
                lvScreenMDI_ErrorList.Columns[((MenuItem)sender).Index].Width = 100;
            }
        }
        /// <summary>
        /// Shows the screen task list.
        /// </summary>
        public void ShowScreenTaskList()
        {
            List<string> lstScreenName = new List<string>();
            List<int> lstScrNumber = new List<int>();
            List<int> lstBeforeShowingTaskId = new List<int>();
            List<int> lstWhileShowingTaskId = new List<int>();
            List<int> lstAfterHidingTaskId = new List<int>();
            ArrayList lstRegTagInformation = new ArrayList();
            ArrayList lstBitTagInformation = new ArrayList();
            ArrayList lstBitInternalTagInformation = new ArrayList();
            ArrayList lstTwoByteInternalTagInformation = new ArrayList();
            ArrayList lstRegTagIDInformation = new ArrayList();
            ArrayList lstBitTagIDInformation = new ArrayList();
            ArrayList lstInternalBitTagIDInformation = new ArrayList();
            ArrayList lstTwoByteInternalTagIDInformation = new ArrayList();
            ArrayList lstBlockNames = new ArrayList();
            ArrayList lstBlockDesc = new ArrayList();

            ScreenTasksList objScreenTasksList = new ScreenTasksList();
            // The project fills every list through ref parameters; each list is then handed
            // unchanged to the dialog.
            _screenMDIGetScreenTaskList(_screenMDIProjectID, CommonConstants.iActiveScreenNumber, ref lstScreenName, ref lstScrNumber, ref lstBeforeShowingTaskId, ref lstWhileShowingTaskId, ref lstAfterHidingTaskId, ref lstRegTagInformation,
                                                                       ref lstBitTagInformation, ref lstBitInternalTagInformation, ref lstTwoByteInternalTagInformation, ref lstRegTagIDInformation, ref lstBitTagIDInformation, ref lstInternalBitTagIDInformation,
                                                                       ref lstTwoByteInternalTagIDInformation, ref lstBlockNames, ref lstBlockDesc);

            objScreenTasksList.ScreenNamesList = lstScreenName;
            objScreenTasksList.ScreenNumbersList = lstScrNumber;
            objScreenTasksList.BeforeShowingTaskIDList = lstBeforeShowingTaskId;
            objScreenTasksList.WhileShowingTaskIDList = lstWhileShowingTaskId;
            objScreenTasksList.AfterHidingTaskIDList = lstAfterHidingTaskId;
            objScreenTasksList.RegisterTagInformationList = lstRegTagInformation;
            objScreenTasksList.BitTagInformationList = lstBitTagInformation;
            objScreenTasksList.InternalBitTagInformationList = lstBitInternalTagInformation;
            objScreenTasksList.InternalTwoByteTagInformationList = lstTwoByteInternalTagInformation;
            objScreenTasksList.RegisterTagIDList = lstRegTagIDInformation;
            objScreenTasksList.BitTagIDList = lstBitTagIDInformation;
            objScreenTasksList.InternalBitTagIDList = lstInternalBitTagIDInformation;
            objScreenTasksList.InternalTwoByteTagIDList = lstTwoByteInternalTagIDInformation;
            objScreenTasksList.BlockNameList = lstBlockNames;
            objScreenTasksList.BlockDescList = lstBlockDesc;

            objScreenTasksList.AddEnableControlTagInfo();
            objScreenTasksList.ShowDialog();
        }

        /// <summary>
        /// Creates the new library.
        /// </summary>
        /// <param name="pLibName">Name of the p lib.</param>
        private void CreateNewLibrary(string pLibName)
        {
            // The library's screen takes the next screen number no screen uses, as a new screen does
            // (the running total may name a screen that exists).
            TotalScreens = TotalScreens + 1;
            ScreenForm screenMDIScreen = new ScreenForm();
            screenMDIScreen.ScreeenNumber = GetDefaultNewScreenNumber(ClassList.ScreenType.BaseScreen);
            InstantiateScreenFormEvents(screenMDIScreen);

            // The screen must be an MDI child before it is shown.
            screenMDIScreen.MdiParent = this;

            screenMDIScreen.Height = _screenMDIScreenHeight;
            screenMDIScreen.Width = _screenMDIScreenWidth;
            screenMDIScreen.MaximizeBox = true;
            screenMDIScreen.MinimizeBox = true;
            screenMDIScreen.AutoScroll = true;
            screenMDIScreen.SizeGripStyle = SizeGripStyle.Show;
            screenMDIScreen.ControlBox = true;
            screenMDIScreen.FormBorderStyle = FormBorderStyle.Sizable;
            screenMDIScreen.Tag = "Library";
            screenMDIScreen.ShowProperties.Checked = _screenMDIShowPropertiesCheck;
            screenMDIScreen.ShowObjectProperties.Checked = _screenMDIShowPropertiesCheck;
            CommonConstants.ScreenInfo objScreenInfo = new CommonConstants.ScreenInfo();
            objScreenInfo.usScrNumber = Convert.ToUInt16(screenMDIScreen.ScreeenNumber);
            objScreenInfo.strScrName = "Library " + pLibName;
            // The screen info is registered with the project before the explorer node is added and
            // the form is shown.
            _screenMDIAddNewScreen(_screenMDIProjectID, objScreenInfo);
            tvScreenMDi_ScrExplorer.Nodes.Add("Library " + pLibName);
            // The form takes its caption from ScreenName when it loads.
            screenMDIScreen.Text = screenMDIScreen.ScreenName = "Library " + pLibName;
            _screenObjects.Add(screenMDIScreen);
            screenMDIScreen.Show();

            int index = 0; 

            // 16 and 26 are entries in the initialization color table; each index selects an RGB
            // row of ColorArray for the screen's color support.
            index = ClassList.CommonConstants.GetInitializationColorIndex(screenMDIScreen.ColorSupportedValue, 16);
            screenMDIScreen.ScreenColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[index, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[index, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[index, 2]);

            index = ClassList.CommonConstants.GetInitializationColorIndex(screenMDIScreen.ColorSupportedValue, 26); //26 is applicationcolor in initialization XML
            screenMDIScreen.BackColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[index, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[index, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[index, 2]);
        }



        /// <summary>
        /// Gets the prizm font.
        /// </summary>
        /// <param name="pFont">The p font.</param>
        /// <returns></returns>
        private byte GetPrizmFontIndex(string pFont)
        {
            // Each comparison reads the display list at the enum value's position, so the list
            // order must follow the PrizmFont values; any unmatched font becomes TimeRoman.
            byte bPrizmFontIndex = Convert.ToByte(PrizmFont.Lucida);

            if (pFont == Convert.ToString(List.ListofPrizmFonts.GetValue((int)PrizmFont.Lucida)))
                bPrizmFontIndex = Convert.ToByte(PrizmFont.Lucida);
            else if (pFont == Convert.ToString(List.ListofPrizmFonts.GetValue((int)PrizmFont.Courier)))
                bPrizmFontIndex = Convert.ToByte(PrizmFont.Courier);
            else if (pFont == Convert.ToString(List.ListofPrizmFonts.GetValue((int)PrizmFont.MSSansSerif)))
                bPrizmFontIndex = Convert.ToByte(PrizmFont.MSSansSerif);
            else
                bPrizmFontIndex = Convert.ToByte(PrizmFont.TimeRoman);
            return bPrizmFontIndex;
        }
        /// <summary>
        /// Gets the border.
        /// </summary>
        /// <param name="pBorder">The p border.</param>
        /// <returns></returns>
        private byte GetBorderIndex(string pBorder)
        {
            // Any text other than the no-border or inner-border entries maps to OUTER_BORDER.
            byte bBorderIndex = Convert.ToByte(BorderType.NO_BORDER);

            if (pBorder == Convert.ToString(DisplayDataList.ListofBorders.GetValue((int)BorderType.NO_BORDER)))
                bBorderIndex = Convert.ToByte(BorderType.NO_BORDER);
            else if (pBorder == Convert.ToString(DisplayDataList.ListofBorders.GetValue((int)BorderType.INNER_BORDER)))
                bBorderIndex = Convert.ToByte(BorderType.INNER_BORDER);
            else
                bBorderIndex = Convert.ToByte(BorderType.OUTER_BORDER);
            return bBorderIndex;
        }

        /// <summary>
        /// Gets the operation.
        /// </summary>
        /// <param name="pOperation">The p operation.</param>
        /// <returns></returns>
        private byte GetOperationIndex(string pOperation)
        {
            // Unmatched text maps to OPERATION_NONE.
            byte bOperationIndex = Convert.ToByte(OperationType.OPERATION_NONE);

            if (pOperation == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)OperationType.ADD)))
                bOperationIndex = Convert.ToByte(OperationType.ADD);
            else if (pOperation == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)OperationType.SUB)))
                bOperationIndex = Convert.ToByte(OperationType.SUB);
            else if (pOperation == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)OperationType.TOG)))
                bOperationIndex = Convert.ToByte(OperationType.TOG);
            else if (pOperation == Convert.ToString(DisplayDataList.RegOperationList.GetValue((int)OperationType.RAMP)))
                bOperationIndex = Convert.ToByte(OperationType.RAMP);
            else
                bOperationIndex = Convert.ToByte(OperationType.OPERATION_NONE);
            return bOperationIndex;
        }
        /// <summary>
        /// Gets the name of the tag.
        /// </summary>
        /// <param name="pTagID">The p tag ID.</param>
        /// <returns></returns>
        private String GetTagName(int pTagID)
        {
            // A tag ID of -1 means no tag, so the first entry of the tag information list is
            // returned; this and the not-found fallback both assume the list holds at least one
            // entry.
            if (pTagID == -1) //For -1
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagName;
            int index;
            for (index = 0; index < _screenMDITagInformation.Count; index++)
            {
                if (pTagID == ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagTagID)
                    break;
            }
            // An unknown tag ID falls back to the name of the first entry, so callers cannot tell
            // a missing tag from the first tag.
            if (index >= _screenMDITagInformation.Count)
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagName;
            return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagName;
        }

        /// <summary>
        /// Gets the node id.
        /// </summary>
        /// <param name="piTagId">The pi tag id.</param>
        /// <returns></returns>
        private Int32 GetNodeId(int piTagId)
        {
            int index;
            for (index = 0; index < _screenMDITagInformation.Count; index++)
            {
                if (piTagId == ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagTagID)
                    break;
            }
            // An unknown tag ID yields the node of the first entry rather than an error value.
            if (index >= _screenMDITagInformation.Count)
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._NodeID;
            return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._NodeID;
        }

        /// <summary>
        /// Gets the type of the reg coil.
        /// </summary>
        /// <param name="piNodeId">The pi node id.</param>
        /// <param name="pstrTagAddress">The PSTR tag address.</param>
        /// <param name="plstRegCoilType">Type of the PLST reg coil.</param>
        /// <returns></returns>
        private string GetRegCoilType(Int32 piNodeId, string pstrTagAddress,
                                                  List<CommonConstants.PropertyGridRegCoilType> plstRegCoilType)
        {
            // The first node entry whose prefix occurs anywhere in the address wins, so prefix
            // order matters where one prefix contains another. Returns an empty string when no
            // node or prefix matches.
            for (int iRegCoilIndex = 0; iRegCoilIndex < plstRegCoilType.Count; iRegCoilIndex++)
            {
                if (plstRegCoilType[iRegCoilIndex]._iNodeId == piNodeId)
                {
                    for (int iRegCoilPrefixindex = 0; iRegCoilPrefixindex < plstRegCoilType[iRegCoilIndex]._lstStrPrefix.Count; iRegCoilPrefixindex++)
                    {
                        // Prefixes and reg/coil types are read by the same index, so both lists of
                        // an entry must stay the same length and order.
                        if (pstrTagAddress.Contains(plstRegCoilType[iRegCoilIndex]._lstStrPrefix[iRegCoilPrefixindex]))
                            return plstRegCoilType[iRegCoilIndex]._lstStrRegCoilType[iRegCoilPrefixindex];
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Gets the address of the tag.
        /// </summary>
        /// <param name="pTagID">The p tag ID.</param>
        /// <returns></returns>
        private String GetTagAddress(int pTagID)
        {
            int index;
            // A tag ID of -1 means none and returns the address of the first entry.
            if (pTagID == -1) //For none:
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagAddress;
            for (index = 0; index < _screenMDITagInformation.Count; index++)
            {
                if (pTagID == ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagTagID)
                    break;
            }
            // As in GetTagName, an unknown tag ID falls back to the address of the first entry.
            if (index >= _screenMDITagInformation.Count)
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagAddress;
            return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagAddress;
        }

        /// <summary>
        /// Gets the tag ID.
        /// </summary>
        /// <param name="pTagNameAddress">Name of the tag address.</param>
        /// <returns></returns>
        private int GetTagID(string pTagNameAddress)
        {
            int index = 0;
            // Text from the opening parenthesis on is cut off before matching, so "X(Name)" is
            // looked up by its address "X".
            index = pTagNameAddress.IndexOf('(');
            if (index != -1)
                pTagNameAddress = pTagNameAddress.Substring(0, pTagNameAddress.IndexOf('('));
            for (index = 0; index < _screenMDITagInformation.Count; index++)
            {
                if (pTagNameAddress == ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagAddress)
                    break;
            }
            // An address with no match returns the ID of the first entry.
            if (index == _screenMDITagInformation.Count)
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID;
            return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagTagID;
        }
        /// <summary>
        /// Gets the tag identifier by tagname.
        /// </summary>
        /// <param name="pstrTagname">The PSTR tagname.</param>
        /// <returns></returns>
        private int GetTagIdByname(string pstrTagname)
        {
            int index = 0;
            // The tag list is refetched on every call, replacing the cached
            // _screenMDITagInformation that the other tag lookups read.
            _screenMDITagInformation = _screenMDIGetTagInformation(_screenMDIProjectID, false, false);
            for (index = 0; index < _screenMDITagInformation.Count; index++)
            {
                if (pstrTagname == ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagName)
                    break;
            }
            // A name with no match returns the ID of the first entry.
            if (index == _screenMDITagInformation.Count)
                return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID;
            return ((CommonConstants.Prizm3TagStructure)_screenMDITagInformation[index])._TagTagID;
        }
        /// <summary>
        /// determines if tag Is bit tag.
        /// </summary>
        /// <param name="pTagName">The p tag.</param>
        /// <returns>
        ///   <c>true</c> if [is bit tag] [the specified p tag]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsBitTag(string pTagName)
        {
            int index = 0;
            // For "Addr (Name)" the text between the parentheses is kept and trimmed, giving
            // "Name"; the substring length assumes the closing parenthesis is the last character,
            // so "A(B)" gives "B".
            index = pTagName.IndexOf('(');
            if (index != -1)
                pTagName = pTagName.Substring(index + 1, pTagName.Length - (index + 2)).Trim();
            for (index = 0; index < _screenMDIBitTagInformation.Count; index++)
            {
                if (pTagName == (((CommonConstants.Prizm3TagStructure)_screenMDIBitTagInformation[index])._TagName).ToString())
                    break;
            }
            // Returns true only when the name matches an entry in the bit tag list.
            if (index >= _screenMDIBitTagInformation.Count)
                return false;
            return true;
        }
        /// <summary>
        /// Gets the flash speed.
        /// </summary>
        /// <param name="pFlashSpeed">The p flash speed.</param>
        /// <returns></returns>
        private byte GetFlashSpeed(string pFlashSpeed)
        {
            // Text matching neither OFF nor HALF_FLASH becomes FULL_FLASH, including empty or
            // unknown text.
            byte bFlashSpeed = Convert.ToByte(FlashSpeed.OFF);

            if (pFlashSpeed == Convert.ToString(AnimationList._flashAnimListSpeedList.GetValue((int)FlashSpeed.OFF)))
                bFlashSpeed = Convert.ToByte(FlashSpeed.OFF);
            else if (pFlashSpeed == Convert.ToString(AnimationList._flashAnimListSpeedList.GetValue((int)FlashSpeed.HALF_FLASH)))
                bFlashSpeed = Convert.ToByte(FlashSpeed.HALF_FLASH);
            else
                bFlashSpeed = Convert.ToByte(FlashSpeed.FULL_FLASH);
            return bFlashSpeed;
        }
        /// <summary>
        /// Sets the flash speed.
        /// </summary>
        /// <param name="pFlashSpeeed">The p flash speeed.</param>
        /// <returns></returns>
        private string SetFlashSpeed(byte pFlashSpeeed)
        {
            // The byte is used directly as an index into Flashs, so it must be below its length;
            // this is the inverse of GetFlashSpd.
            return RectangularShapeList.Flashs.GetValue(Convert.ToInt32(pFlashSpeeed)).ToString();
        }

        /// <summary>
        /// Gets the flash spd.
        /// </summary>
        /// <param name="pFlashSpeed">The p flash speed.</param>
        /// <returns></returns>
        private byte GetFlashSpd(string pFlashSpeed)
        {
            // An unmatched text falls back to index 0, the first entry of Flashs.
            int iFlashIndex = 0;
            for (int i = 0; i < (RectangularShapeList.Flashs).Length; i++)
            {
                if (pFlashSpeed == RectangularShapeList.Flashs[i].ToString())
                {
                    iFlashIndex = i;
                    break;
                }
            }
            return Convert.ToByte(iFlashIndex);
        }
        /// <summary>
        /// _screen MDI_ obj B_ BB_ prop_ is undefined tag present essential.
        /// </summary>
        /// <param name="pstrTagName">Name of the PSTR tag.</param>
        /// <param name="pstrTagAddress">The PSTR tag address.</param>
        /// <returns></returns>
        private bool tempObjBBProp__isUndefinedTagPresent(string pstrTagName,string pstrTagAddress)
        {
            return false;
        }
        /// <summary>
        /// _screen MDI_ simple button prop__sb add def tag.
        /// </summary>
        /// <param name="objAddTagData">The object add tag data.</param>
        /// <returns></returns>
        private AddDefaultTagError _screenMDISimpleButtonProp__sbAddDefTag(CommonConstants.PropertyGridAddTagData objAddTagData)
        {
            AddDefaultTagError returnResult = AddDefaultTagError.ADD_DEFAULT_FAILED;
            returnResult = _screenMDIAddDefaultTag(objAddTagData,_screenMDIProjectID);
            return returnResult;
        }
        /// <summary>
        /// _screen MDI_ simple button prop__sb quick tag data.
        /// </summary>
        /// <param name="piNodeId">The pi node identifier.</param>
        /// <returns></returns>
        private List<CommonConstants.Prizm3TagStructure> _screenMDISimpleButtonProp__sbQuickTagData(int piNodeId)
        {
            List<CommonConstants.Prizm3TagStructure> error = new List<CommonConstants.Prizm3TagStructure>();
            error = _screenMDIGetQuickTagData(_screenMDIProjectID, piNodeId);
            return error;
        }
        /// <summary>
        /// Enables the disable bookmarks.
        /// </summary>
        private void EnableDisableBookmarks()
        {
            // Toolbar counterpart of the Edit-menu bookmark logic; clear-all is not handled here.
            int index = GetScreenIndex(CommonConstants.iActiveScreenNumber);

            if (index != -1)
            {

                if (_screenMDIScreenInfoList[index].btBookmarks == 1)
                {

                    tsbClearBookmark.Enabled = true;
                    tsbBookmark.Enabled = false;
                }
                else
                {
                    tsbClearBookmark.Enabled = false;
                    tsbBookmark.Enabled = true;
                }

                int flag = 0;
                for (int i = 0; i < _screenMDIScreenInfoList.Count; i++)
                {
                    if (_screenMDIScreenInfoList[i].btBookmarks == 1)
                    {
                        tsbNextBookmark.Enabled = true;
                        tsbPreviousBookmark.Enabled = true;
                        flag = 1;
                        break;
                    }

                    else
                    {
                        if (flag == 1)
                        {
                            break;
                        }

                        continue;
                    }

                }
                if (flag == 0)
                {
                    tsbNextBookmark.Enabled = false;
                    tsbPreviousBookmark.Enabled = false;
                }
            }
            else
            {
                tsbNextBookmark.Enabled = false;
                tsbPreviousBookmark.Enabled = false;
            }
        }
        /// <summary>
        /// Gets the type of the screen.
        /// </summary>
        /// <param name="pScreenType">Type of the p screen.</param>
        /// <returns></returns>
        private byte GetScreenTypeID(string pScreenType)
        {
            // Any text other than the standard-screen entry is treated as an application library.
            if (pScreenType == EditScreenPropertiesList._editScrPropListScrType[Convert.ToInt32(ClassList.ScreenType.STANDARD_SCREEN)])
                return Convert.ToByte(ClassList.ScreenType.STANDARD_SCREEN);
            else
                return Convert.ToByte(ClassList.ScreenType.APP_LIBRARY);
        }
        /// <summary>
        /// Gets the index of the screen.
        /// </summary>
        /// <param name="pScreenName">Name of the p screen.</param>
        /// <returns></returns>
        private int GetScreenIndexFromScreenName(string pScreenName)
        {
            // Returns the position of the first screen with this name in the info list, or -1; a
            // duplicate name is never reached.
            int index = 0;
            for (index = 0; index < _screenMDIScreenInfoList.Count; index++)
            {
                if (Convert.ToString(_screenMDIScreenInfoList[index].strScrName) == pScreenName)
                    return index;
            }
            return -1;
        }

        /// <summary>
        /// Gets the index of the screen.
        /// </summary>
        /// <param name="pstrScreenName">Name of the PSTR screen.</param>
        /// <returns></returns>
        private int GetScreenNumberFromScreenName(string pstrScreenName)
        {
            // Returns the screen number, not the list position, of the first screen with this
            // name, or -1.
            for (int i = 0; i < _screenMDIScreenInfoList.Count; i++)
            {
                if (Convert.ToString(_screenMDIScreenInfoList[i].strScrName) == pstrScreenName)
                    return Convert.ToInt32(_screenMDIScreenInfoList[i].usScrNumber);
            }
            return -1;
        }
        /// <summary>
        /// Reloads the object list and selection for the given screen number; when the number maps
        /// to no screen, both lists keep their previous contents.
        /// </summary>
        private void GetObjectsList(int pScreenNumber)
        {
            int index = GetScreenIndex(pScreenNumber);

            if (index != -1)
            {
                _screenMDIObjectList = _screenMDIGetObjectList(_screenMDIProjectID, Convert.ToInt32(ScreenInformationList[index].usScrNumber));
                _screenMDISelectedObjList = _screenMDIGetSelectedObjList(_screenMDIProjectID, Convert.ToInt32(ScreenInformationList[index].usScrNumber));
            }
        }
        /// <summary>
        /// Gets the objects list.
        /// </summary>
        private void GetObjectsList()
        {
            int index = GetScreenIndex(CommonConstants.iActiveScreenNumber);
            if (index != -1)
            {
                _screenMDIObjectList = _screenMDIGetObjectList(_screenMDIProjectID, Convert.ToInt32(ScreenInformationList[index].usScrNumber));
                _screenMDISelectedObjList = _screenMDIGetSelectedObjList(_screenMDIProjectID, Convert.ToInt32(ScreenInformationList[index].usScrNumber));
            }
            else
                // A deleted screen's objects are no longer selected.
                _screenMDISelectedObjList = new System.Collections.ArrayList();
        }

    }
}

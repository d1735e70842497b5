/*
 * Event handlers for the DataLogger configuration control, which move tags between a defined-tags
 * list and the selected group's logged-tags list, edit per-group logging settings and hand print
 * settings to a PrintProperties dialog. Every group setting is read from and written back to
 * _LogGrpinfo at the index selected in lbDataLogger_Groups, so most handlers first check that a
 * group is selected and that the index is inside the list. After any change to the logged tags,
 * the handlers call SetDataLoggerGroupsInfo, set the data-type box's enabled state and call
 * AddTagsinTagList to rebuild the tag list. Ok validates cyclic start and stop times, trims
 * surplus groups and invokes _setDataloggerInformation; Cancel invokes _discardDataloggerChanges
 * instead. The tag-picker buttons share one _tagselectionGUI and swap its default lists before
 * each ShowDialog.
 */
namespace ComponentList
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using ClassList;

    public partial class DataLogger : UserControl
    {
        #region Private Members

        #region Delete Button

        /// <summary>
        /// Moves each selected logged tag back to the defined-tags list unless the tag is used for
        /// printing or by an event. Each pass of the loop reads SelectedItems[0], because the pass
        /// either removes that item or deselects it, so the next selected item becomes the first.
        /// For example, with three tags selected where the second is an event tag: pass one removes
        /// the first, pass two deselects the event tag, and pass three removes the third.
        /// </summary>
        private void btDataLogger_Delete_Click(object sender, EventArgs e)
        {
            int iCount, j;
            bool bArrFound = false;
            bool bFlag = false;
            bool bLoggedTagFlag = false;

            //If loggedtag index is not less than 0, i.e an element is selected
            if (this.lbDataLogger_LogTags.SelectedIndex > -1)
            {
                // The selection count is taken once before the loop; the loop removes or deselects
                // one item per pass, so it ends with no selection left.
                iCount = lbDataLogger_LogTags.SelectedItems.Count;

                //check for all selection
                for (int i = 0; i < iCount; i++)
                {
                    // Print tags exist only once print properties have been created for some
                    // group. Each print tag of the selected group is matched against _addTagList
                    // by tag ID, and the tag found there is compared with the selected entry by
                    // its display text.
                    if (_PrintPropInfo.Count > 0)
                    {
                        try
                        {
                            //This for compaing the Tags which are part of PrintTags.
                            for (int iprint = 0; iprint < _PrintPropInfo[lbDataLogger_Groups.SelectedIndex].NoofTagstobePrinted; iprint++)
                            {
                                for (int j1 = 0; j1 < _addTagList.Count; j1++)
                                {
                                    if (_PrintTagsInfo[iprint].TagId == ((CommonConstants.Prizm3TagStructure)_addTagList[j1])._TagTagID)
                                    {
                                        // In IEC mode the list shows the plain tag name; otherwise
                                        // it shows "address(name)", so both comparisons rebuild
                                        // the display text the same way the list holds it.
                                        if (CommonConstants.g_Support_IEC_Ladder)
                                        {
                                            if (lbDataLogger_LogTags.SelectedItems[0].ToString() == ((CommonConstants.Prizm3TagStructure)_addTagList[j1])._TagName.ToString())
                                                bArrFound = true;
                                        }
                                        else
                                        {
                                            if (lbDataLogger_LogTags.SelectedItems[0].ToString() ==
                                                ((CommonConstants.Prizm3TagStructure)_addTagList[j1])._TagAddress.ToString() + "(" +
                                                ((CommonConstants.Prizm3TagStructure)_addTagList[j1])._TagName.ToString() + ")")
                                                bArrFound = true;
                                        }
                                        
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception here is logged, and the item is then judged on
                            // whatever bArrFound holds at that point.
                            ExceptionLogger.Operationslog(ex, "Error occurred while deleting tags from the group", "Datalogger Error");
                        }
                    }
                    // Only tags that are not print tags are checked against the event tags; the
                    // break stops at the first _addTagList entry whose display text matches and
                    // whose tag ID is used in an event.
                    if (!bArrFound)
                    {
                        for (j = 0; j < _addTagList.Count; j++)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (lbDataLogger_LogTags.SelectedItems[0].ToString() == ((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagName.ToString())
                                    if (IsLoggedTagsPresentInEventTags(((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagTagID))
                                    {
                                        bLoggedTagFlag = true;
                                        break;
                                    }
                            }
                            else
                            {
                                if (lbDataLogger_LogTags.SelectedItems[0].ToString() ==
                                    ((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagAddress.ToString() + "(" +
                                    ((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagName.ToString() + ")")
                                    if (IsLoggedTagsPresentInEventTags(((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagTagID))
                                    {
                                        bLoggedTagFlag = true;
                                        break;
                                    }
                            }
                        }
                    }

                    // A tag leaves the logged list only when it is neither a print tag nor an
                    // event tag. It goes back to the defined list unless it is already there, so
                    // repeated deletes never create duplicates.
                    if ((!bArrFound) && !bLoggedTagFlag)
                    {
                        if (!this.lbDataLogger_DefinedTags.Items.Contains(this.lbDataLogger_LogTags.SelectedItems[0]))
                            this.lbDataLogger_DefinedTags.Items.Add(this.lbDataLogger_LogTags.SelectedItems[0]);

                        // The entry is removed from the _arrLoggedTagsList store as well as from
                        // the list box, so both stay in step. The same object is removed from both
                        // lists.
                        _arrLoggedTagsList.Remove(this.lbDataLogger_LogTags.SelectedItems[0]);
                        this.lbDataLogger_LogTags.Items.Remove(this.lbDataLogger_LogTags.SelectedItems[0]);
                    }
                    else
                    {
                        // A blocked tag is deselected rather than removed, which moves the next
                        // selected item to position 0 for the next pass; bFlag records that at
                        // least one tag stayed.
                        bFlag = true;
                        this.lbDataLogger_LogTags.SetSelected(this.lbDataLogger_LogTags.SelectedIndices[0], false);
                    }
                    // Both flags are reset so that one blocked tag does not block the tags after
                    // it.
                    bArrFound = false;
                    bLoggedTagFlag = false;
                }

                // The logged-tags text box is set to DEFAULTTEXT while the group info is saved and
                // the tag list is rebuilt, and its text is restored afterwards.
                string strLoggedText = this.txtbxLoggedTags.Text;
                txtbxLoggedTags.Text = DEFAULTTEXT;
                SetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);

                //Data Type Combobox is enabled / Disabled based on the tags prsence in any groups
                if (IsLoggedTagsPresentInAnyGroups())
                    this.gbDataLogger_DataType.Enabled = false;
                else
                    this.gbDataLogger_DataType.Enabled = true;

                // Rebuilds the tag list for the current data type, since the removed tags are
                // available again.
                AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);

                txtbxLoggedTags.Text = strLoggedText;
            }
            else
            {
                // With nothing selected in the logged list, the tag checks are skipped and only
                // the error is shown; the button states are still refreshed below.
                ShowErrorMessage(6);  //No Logged tags selected for removing
            }

            // One message covers every blocked tag, whether it was blocked as a print tag or as an
            // event tag.
            if (bFlag)
                ShowErrorMessage(4); // Deleting a logged tag, present in Eventsh

            DeleteButtonEnableDisable();
            llPrintPropertiesEnableDisable();
        }

        #endregion Delete Button

        //On clicking Ok all the changes made on the Datalogger GUI is saved to the Respective dataloggerinfo structure files.
        private void btDataLogger_Ok_Click(object sender, EventArgs e)
        {
            // dr starts as Yes and changes only when the no-tags warning is shown, where it takes
            // that box's result.
            DialogResult dr = DialogResult.None;
            dr = System.Windows.Forms.DialogResult.Yes;
            txtbxDefinedTags.Text = DEFAULTTEXT;
            txtbxLoggedTags.Text = DEFAULTTEXT;

            // Time validation and saving of the memory settings run only when some group has
            // logged tags.
            if (IsLoggedTagsPresentInAnyGroups())
            {
                bool blFlag = false;
                List<int> loggerInvalidGroupList = new List<int>();

                // Only the first nudDataLogger_NoofGroups.Value entries are checked; entries
                // beyond that are trimmed further down. Start and stop are compared hour first,
                // then minute, then second, so 10:30:00 to 10:29:59 fails on the minute, while
                // equal times pass.
                for (int i = 0; i < this.nudDataLogger_NoofGroups.Value; i++)
                {
                    if (_LogGrpinfo[i].LoggerMode == (int)CommonConstants.LoggerMode.Cyclic)
                    {
                        if (_LogGrpinfo[i].LoggerStartTimeHour > _LogGrpinfo[i].LoggerStopTimeHour)
                        {
                            blFlag = true;
                            // Groups are stored one-based for the message, so index 0 is reported
                            // as Group1.
                            loggerInvalidGroupList.Add(i + 1);
                        }
                        else if (_LogGrpinfo[i].LoggerStartTimeHour == _LogGrpinfo[i].LoggerStopTimeHour)
                        {
                            if (_LogGrpinfo[i].LoggerStartTimeMinute > _LogGrpinfo[i].LoggerStopTimeMinute)
                            {
                                blFlag = true;
                                loggerInvalidGroupList.Add(i + 1);
                            }
                            else if (_LogGrpinfo[i].LoggerStartTimeMinute == _LogGrpinfo[i].LoggerStopTimeMinute)
                            {
                                if (_LogGrpinfo[i].LoggerStartTimeSecond > _LogGrpinfo[i].LoggerStopTimeSecond)
                                {
                                    blFlag = true;
                                    loggerInvalidGroupList.Add(i + 1);
                                }
                            }
                        }
                    }
                }
                //Invalid Time Validation

                if (blFlag)
                {
                    // The first group gets a plain " GroupN", the last one " and GroupN" and any
                    // in between ", GroupN". For groups 1, 3 and 4 the text ends "defined for
                    // Group1, Group3 and Group4."; for group 2 alone it ends "defined for
                    // Group2.".
                    string errorMsg = "Logger Start time cannot be greater than Logger Stop time defined for";
                    for (int i = 0; i < loggerInvalidGroupList.Count; i++)
                    {
                        if (!errorMsg.Contains("Group"))
                            errorMsg += " Group" + loggerInvalidGroupList[i];
                        else if (i == (loggerInvalidGroupList.Count - 1))
                            errorMsg += " and Group" + loggerInvalidGroupList[i];
                        else
                            errorMsg += ", Group" + loggerInvalidGroupList[i];
                    }
                    errorMsg += ".";

                    MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves everything unsaved: no memory settings, no trimming of
                    // groups and no _saveDatalogger flag, so the user can correct the times.
                    return;
                }

                // The memory size is stored as the combo box index, not as the displayed text.
                _memSize = Convert.ToByte(cbDataLogger_MemSize.SelectedIndex);

                // _memFull is 0 when logging stops on a full memory and 1 otherwise.
                if (this.rbDataLogger_StopLog.Checked)
                    _memFull = 0;
                else
                    _memFull = 1;

                // Saves the controls of the selected group into its group info before the time
                // tags are set.
                if (this.lbDataLogger_Groups.SelectedIndex > -1)
                 SetDataLoggerGroupsInfo(this.lbDataLogger_Groups.SelectedIndex);

                this.gbDataLogger_DataType.Enabled = false;

                SetTimeTags();

            }
            else
            {
                // The warning box offers only OK, so any later check of dr against No does not
                // match after this.
                dr = MessageBox.Show(this,
                    _DataLoggerResMngr.GetString("strNoTagsPresent1"),
                    _DataLoggerResMngr.GetString("strWarning"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);  //No Tags Present

                if (dr == DialogResult.OK)
                {
                    if (this.lbDataLogger_Groups.SelectedIndex > -1)
                    {
                        this.gbDataLogger_DataType.Enabled = false;
                    }
                    // With no logged tags the information is saved here, before surplus groups are
                    // trimmed; with logged tags it is saved further down, after trimming.
                    _setDataloggerInformation.Invoke();
                }
            }

            //Removing the Unwanted _LogGroupInfo structure from the List
            if (_LogGrpinfo.Count > this.nudDataLogger_NoofGroups.Value)
            {
                // Surplus entries are dropped from the end of _LogGrpinfo. With 5 entries and 3
                // groups in the numeric box, iExtraGroups is 2 and the last two entries are
                // removed.
                int iExtraGroups = (int)(_LogGrpinfo.Count - this.nudDataLogger_NoofGroups.Value);
                for (int i = 0; i < iExtraGroups; i++)
                {
                    _LogGrpinfo.RemoveAt(_LogGrpinfo.Count - 1);
                }
            }

            // Marks the changes as accepted; Cancel clears this flag.
            _saveDatalogger = true;

            // This call sees _LogGrpinfo after trimming.
            if (IsLoggedTagsPresentInAnyGroups())
                _setDataloggerInformation.Invoke();

            if (dr == DialogResult.No)
            {
                _LogGrpinfo.Clear();
                DataLogger_Load(sender, e);
                lbDataLogger_Groups.Items.Clear();
                this.nudDataLogger_NoofGroups.Value = 0;
            }

            // The retentive-register note is informational and is shown after everything is saved.
            if (RetentiveTagValidation())
            {
                MessageBox.Show("If you want to log Retentive register, please make sure that logging frequency does not go below 1 sec.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns true as soon as any logged tag of any group is a retentive register, and false
        /// when there are no groups or none is selected. In IEC mode a tag counts when
        /// _IsRetentiveRegister is 1; otherwise it must have _PLCCode 0 and prefix "R".
        /// </summary>
        private bool RetentiveTagValidation()
        {
            // The check runs only while the groups list has items and a selection, although it
            // then scans every group, not just the selected one.
            if (this.lbDataLogger_Groups.Items.Count > 0 && this.lbDataLogger_Groups.SelectedItem != null)
            {
                int iTagTagID;

                for (int k = 0; k < _LogGrpinfo.Count; k++)
                {
                    for (int i = 0; i < _LogGrpinfo[k].LoggedTags; i++)
                    {

                        // _tagList holds tag IDs per group, indexed as [group, position], and
                        // LoggedTags gives how many positions of group k are filled.
                        iTagTagID = _tagList[k, i];

                        for (int j = 0; j < _addTagList.Count; j++)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                // Each tag ID is looked up in _addTagList to read its retentive
                                // properties.
                                if (iTagTagID == ((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagTagID && ((CommonConstants.Prizm3TagStructure)_addTagList[j])._IsRetentiveRegister == 1)
                                    return true;
                            }
                            else
                            {
                                if (iTagTagID == ((CommonConstants.Prizm3TagStructure)_addTagList[j])._TagTagID && ((CommonConstants.Prizm3TagStructure)_addTagList[j])._PLCCode == 0)
                                {
                                    if (((CommonConstants.Prizm3TagStructure)_addTagList[j])._strPrefix == "R")
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }


        //On clicking Cancel all the changes made on the Datalogger GUI is discardeding the Respective dataloggerinfo structure files.
        private void btDataLogger_Cancel_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the discard delegate runs, so that delegate sees the
            // changes as not to be saved.
            _saveDatalogger = false;

            _discardDataloggerChanges.Invoke();
        }

        /// <summary>
        /// Refreshes the print-properties controls for the new group and resets both search texts
        /// and their Input properties to DEFAULTTEXT before loading the group through its click
        /// handler.
        /// </summary>
        private void lbDataLogger_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            llPrintPropertiesEnableDisable();
            txtbxDefinedTags.Text = InputDefinedTagname = DEFAULTTEXT;
            txtbxLoggedTags.Text = InputLoggedTagname = DEFAULTTEXT;
            lbDataLogger_Groups_Click(sender, e);
        }

        #region Log Time Frequency Start Stop
        private void dtpDataLogger_LogEvery_ValueChanged(object sender, EventArgs e)
        {
            // A zero logging interval is not allowed; 00:00:00 is replaced by 00:00:01, the
            // smallest interval the picker gives.
            bool blnerr = dtpDataLogger_LogEvery.Value.Hour == 0 && dtpDataLogger_LogEvery.Value.Minute == 0 && dtpDataLogger_LogEvery.Value.Second == 0 ? false : true;
            if (blnerr == false) dtpDataLogger_LogEvery.Text = "00:00:01";
                //Started
                ClassList.CommonConstants.LoggerGroupInfo LSinfo;
                LSinfo = new ClassList.CommonConstants.LoggerGroupInfo();
                // Changes are stored only when a group is selected and its index lies inside
                // _LogGrpinfo.
                if (this.lbDataLogger_Groups.Items.Count > 0)
                    if (this.lbDataLogger_Groups.SelectedIndex < _LogGrpinfo.Count && this.lbDataLogger_Groups.SelectedIndex > -1)
                    {
                        LSinfo = _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                        // Event-based groups keep their stored frequency; the picker value is then
                        // not saved.
                        if (LSinfo.LoggerMode != (int)CommonConstants.LoggerMode.EventBased)
                        {
                            LSinfo.LoggerFrequencyHour = Convert.ToByte(dtpDataLogger_LogEvery.Value.Hour);
                            LSinfo.LoggerFrequencyMinute = Convert.ToByte(dtpDataLogger_LogEvery.Value.Minute);
                            LSinfo.LoggerFrequencySecond = Convert.ToByte(dtpDataLogger_LogEvery.Value.Second);
                            // The changed group info is written back at the same index so the list
                            // holds the new values.
                            _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = LSinfo;
                        }
                    }
        }

        /// <summary>
        /// Stores the start time of the selected group, seconds included, unless the group is
        /// event-based; Ok later checks these against the stop time for cyclic groups.
        /// </summary>
        private void dtpDataLogger_LogStart_ValueChanged(object sender, EventArgs e)
        {
            //Started
            ClassList.CommonConstants.LoggerGroupInfo LSinfo;
            LSinfo = new ClassList.CommonConstants.LoggerGroupInfo();
            if (this.lbDataLogger_Groups.Items.Count > 0)
                if (this.lbDataLogger_Groups.SelectedIndex < _LogGrpinfo.Count && this.lbDataLogger_Groups.SelectedIndex > -1)
                {
                    LSinfo = _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                    if (LSinfo.LoggerMode != (int)CommonConstants.LoggerMode.EventBased)
                    {
                        LSinfo.LoggerStartTimeHour = Convert.ToByte(dtpDataLogger_LogStart.Value.Hour);
                        LSinfo.LoggerStartTimeMinute = Convert.ToByte(dtpDataLogger_LogStart.Value.Minute);
                        LSinfo.LoggerStartTimeSecond = Convert.ToByte(dtpDataLogger_LogStart.Value.Second);
                        _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = LSinfo;
                    }
                }
        }

        /// <summary>
        /// Stores the stop time of the selected group in the same way as the start time; the two
        /// handlers write different fields of the same entry.
        /// </summary>
        private void dtpDataLogger_LogStop_ValueChanged(object sender, EventArgs e)
        {
            //Started
            ClassList.CommonConstants.LoggerGroupInfo LSinfo;
            LSinfo = new ClassList.CommonConstants.LoggerGroupInfo();
            if (this.lbDataLogger_Groups.Items.Count > 0)
                if (this.lbDataLogger_Groups.SelectedIndex < _LogGrpinfo.Count && this.lbDataLogger_Groups.SelectedIndex > -1)
                {
                    LSinfo = _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                    if (LSinfo.LoggerMode != (int)CommonConstants.LoggerMode.EventBased)
                    {
                        LSinfo.LoggerStopTimeHour = Convert.ToByte(dtpDataLogger_LogStop.Value.Hour);
                        LSinfo.LoggerStopTimeMinute = Convert.ToByte(dtpDataLogger_LogStop.Value.Minute);
                        LSinfo.LoggerStopTimeSecond = Convert.ToByte(dtpDataLogger_LogStop.Value.Second);
                        _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = LSinfo;
                    }
                }
        }

        
        #endregion  Log Time Frequency Start Stop

        #region Print Proper Clicked

        /// <summary>
        /// Opens the print-properties dialog for the selected group and takes its results back only
        /// when the dialog reports SavePrintProp.
        /// </summary>
        private void llDataLogger_PrintProperties_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintProperties objPrintProper = new PrintProperties();
            objPrintProper.GroupIndex = lbDataLogger_Groups.SelectedIndex;
            txtbxLoggedTags.Text = DEFAULTTEXT;

            // A group with no print settings yet gets one default entry appended to
            // _PrintPropInfo, and the dialog is told the settings are new.
            if (lbDataLogger_Groups.SelectedIndex >= _PrintPropInfo.Count)
            {
                CommonConstants.PrintPropertiesInfo PrintPropInfo = new CommonConstants.PrintPropertiesInfo();
                PrintPropInfo.TimeColumnDisplay = 1;
                PrintPropInfo.TimeColumnWidth = 10;
                PrintPropInfo.LeftMargin = 10;
                PrintPropInfo.RightMargin = 4;
                PrintPropInfo.TopMargin = 4;
                PrintPropInfo.BottomMargin = 4;
                PrintPropInfo.HeaderDateDisplay = 1;
                PrintPropInfo.PaperSize = 0;//Default

                _PrintPropInfo.Add(PrintPropInfo);
                _isNewPrintPropCreated = true;
                objPrintProper.IsNewPrintProperties = _isNewPrintPropCreated;
            }
            else
            {
                _isNewPrintPropCreated = false;
                objPrintProper.IsNewPrintProperties = _isNewPrintPropCreated;
            }

            // The dialog gets the same _PrintPropInfo list, so a newly appended default entry
            // stays in the list even when the dialog is not saved.
            objPrintProper.PrintPropInfo = _PrintPropInfo;

            // The logged tags are passed as their display texts taken from the list box.
            for (int i = 0; i < lbDataLogger_LogTags.Items.Count; i++)
            {
                objPrintProper.LoggedTags.Add(lbDataLogger_LogTags.Items[i].ToString());
            }

            objPrintProper.Taglist = _addTagList;

            try
            {
                // Existing print tags of the group are loaded; otherwise the dialog gets one empty
                // PrintTagsInformation per logged tag. An exception here is logged and the dialog
                // still opens.
                if (_PrintPropInfo[lbDataLogger_Groups.SelectedIndex].NoofTagstobePrinted > 0)
                    objPrintProper.PrintTagsInfo = LoadPageLinesTagsInformation(lbDataLogger_Groups.SelectedIndex);
                else
                {
                    for (int i = 0; i < lbDataLogger_LogTags.Items.Count; i++)
                    {
                        objPrintProper.PrintTagsInfo.Add(new CommonConstants.PrintTagsInformation());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, "Error occurred while loading print properties", "Datalogger Error");
            }

            objPrintProper.LoggingMode = Convert.ToByte(GetLoggingMode(cbDataLogger_LogMode.Text));

            objPrintProper.PageLinesTagInformation = _addTagList;
            objPrintProper.FormText = gbDataLogger_Groups.Text;
            objPrintProper.DataLoggerDataType = Convert.ToByte(GetDataTypeGUIToCore(cbDataLogger_DataType.SelectedIndex));

            //Show the Print Properties form  
            objPrintProper.ShowDialog();
            // Only a saved dialog replaces the print lists and writes the page-line tag
            // information back for the group.
            if (objPrintProper.SavePrintProp)
            {
                _PrintPropInfo = objPrintProper.PrintPropInfo;
                _PrintTagsInfo = objPrintProper.PrintTagsInfo;

                UpdatePageLinesTagsInformation(lbDataLogger_Groups.SelectedIndex, _PrintTagsInfo);
            }
            // Runs whether or not the dialog was saved.
            EnableDisableStartEndPrintingTags();
        }     
        #endregion Print Proper Clicked

        #region Start and End Printing Tags

        //When the Radio Button Single Day is clicked
        private void rbPrintTags_SingleDay_Click(object sender, EventArgs e)
        {
            StartAndEndTags_EnableDisable(false);
        }

        // Radio Ouput_More_days is clicked
        private void rbPrintingTags_MoreDay_Click(object sender, EventArgs e)
        {
            StartAndEndTags_EnableDisable(true);
        }

        #endregion Start and End Printing Tags

        #region SelectingColor

        /// <summary>
        /// Clearing the logged-tags selection keeps a selection in only one of the two lists at a
        /// time, so Add and Delete never act together.
        /// </summary>
        private void lbDataLogger_DefinedTags_Click(object sender, EventArgs e)
        {
            if (lbDataLogger_LogTags.SelectedItems.Count > 0)
                lbDataLogger_LogTags.SelectedItems.Clear();

            this.btDataLogger_Delete.Enabled = false;
            this.btDataLogger_Add.Enabled = true;
        }

        /// <summary>
        /// Mirror of the defined-tags click, and also sets the Up and Down buttons for the
        /// logged-tags order.
        /// </summary>
        private void lbDataLogger_LogTags_Click(object sender, EventArgs e)
        {
            if (lbDataLogger_DefinedTags.SelectedItems.Count > 0)
                lbDataLogger_DefinedTags.SelectedItems.Clear();

            this.btDataLogger_Add.Enabled = false;
            this.btDataLogger_Delete.Enabled = true;

            // Up is disabled when the first selected item is already at the top; with no selection
            // both Up and Down are enabled.
            if (lbDataLogger_LogTags.SelectedItems.Count > 0 && lbDataLogger_LogTags.SelectedIndices[0] == 0)
                btnLoggedTgs_Up.Enabled = false;
            else
                btnLoggedTgs_Up.Enabled = true;

            // Down is disabled when the last selected index is the last item of the list.
            if (lbDataLogger_LogTags.SelectedItems.Count > 0 && lbDataLogger_LogTags.SelectedIndices[lbDataLogger_LogTags.SelectedIndices.Count - 1] == lbDataLogger_LogTags.Items.Count - 1)
                btnLoggedTgs_Down.Enabled = false;
            else
                btnLoggedTgs_Down.Enabled = true;
        }
        #endregion

        #region Comboboxes

        /// <summary>
        /// Shows the hovered combo box's current text as a tooltip, so a long item can be read.
        /// Tooltips are shown only when an item is selected.
        /// </summary>
        private void cbStart_DD_MouseHover(object sender, EventArgs e)
        {
            System.Drawing.Graphics graphics;
            {
                graphics = this.cbDataLogger_LogMode.CreateGraphics();
                // The type name must be exactly "ComboBox"; for the log-mode combo only the
                // tooltip is set, while other combo boxes also get their drop-down width set to
                // _iStrWidth.
                if (sender.GetType().Name == "ComboBox")
                {
                    if (((ComboBox)sender).Name == "cbDataLogger_LogMode")
                    {
                        if (((ComboBox)sender).SelectedIndex > -1)
                        {
                            _ttText.RemoveAll();
                            _ttText.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
                        }

                    }
                    else
                    {
                        if (((ComboBox)sender).SelectedIndex > -1)
                        {
                            _ttText.RemoveAll();
                            _ttText.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
                            ((ComboBox)sender).DropDownWidth = _iStrWidth;
                        }
                    }
                }
                graphics.Dispose();
            }
        }
        #endregion

        #region Drag Drop

        /// <summary>
        /// Runs the click handler first so the logged-tags selection is cleared, then starts a drag
        /// that carries the selected defined tags.
        /// </summary>
        private void lbDataLogger_DefinedTags_MouseDown(object sender, MouseEventArgs e)
        {
            lbDataLogger_DefinedTags_Click(null, null);
            ListBox lstBox = (ListBox)sender;
            // The handler returns only after the drag ends, because DoDragDrop runs the drag loop.
            this.DoDragDrop(lstBox.SelectedItems, DragDropEffects.All);
        }

        /// <summary>
        /// Gives a mouse press on the logged list the same selection and button handling as a
        /// click.
        /// </summary>
        private void lbDataLogger_LogTags_MouseDown(object sender, MouseEventArgs e)
        {
            lbDataLogger_LogTags_Click(null, null);
        }

        /// <summary>
        /// Any drag entering the logged list is accepted as a copy, whatever data it carries.
        /// </summary>
        private void lbDataLogger_LogTags_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void lbDataLogger_DefinedTags_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The error flagged by a drop without a defined-tag selection is shown here, once, and the
        /// flag is then cleared.
        /// </summary>
        private void lbDataLogger_LogTags_DragLeave(object sender, EventArgs e)
        {
            if (_dataLoggerShowErrorMessage)
            {
                ShowErrorMessage(5);
                _dataLoggerShowErrorMessage = false;
            }
        }

        /// <summary>
        /// The drop ignores the dragged data and adds whatever is selected in the defined-tags
        /// list. Without such a selection it only sets the flag that the next DragLeave reports.
        /// </summary>
        private void lbDataLogger_LogTags_DragDrop(object sender, DragEventArgs e)
        {
            if (this.lbDataLogger_DefinedTags.SelectedIndex > -1)
            {
                // After the tags are added, the same updates as after a delete follow: the group
                // info is saved, the data-type box is enabled or disabled, and the tag list is
                // rebuilt.
                AddDefinedTagsToLoggedTags();

                SetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);

                //Data Type Combobox is enabled / Disabled based on the tags prsence in any groups
                if (IsLoggedTagsPresentInAnyGroups())
                    this.gbDataLogger_DataType.Enabled = false;
                else
                    this.gbDataLogger_DataType.Enabled = true;
                AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
            }
            else
                _dataLoggerShowErrorMessage = true;

            DeleteButtonEnableDisable();
            llPrintPropertiesEnableDisable();
        }

        #endregion Drag Drop

        #region Print Properties Enable and Disable

        /// <summary>
        /// The print-properties link is always hidden; the button is shown only when a group is
        /// selected, it has logged tags and the product is not a PLC. For a PLC product with logged
        /// tags, the button keeps its current visibility.
        /// </summary>
        private void llPrintPropertiesEnableDisable()
        {
            this.llDataLogger_PrintProperties.Visible = false;

            if (lbDataLogger_Groups.SelectedIndex > -1)
            {
                if (this.lbDataLogger_LogTags.Items.Count != 0)
                {
                    if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) == false)
                        this.btDataLogger_PrintProperties.Visible = true;

                    // The data type stays locked while the selected group has logged tags, since
                    // those tags were chosen for that type.
                    this.gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    this.btDataLogger_PrintProperties.Visible = false;

                    //Data Type Combobox is enabled / Disabled based on the tags prsence in any groups
                    this.gbDataLogger_DataType.Enabled = true;
                }
                // The group box caption names the selected group, joined to _dataType by " of ".
                this.gbDataLogger_DataType.Text = _dataType + " of " + Convert.ToString(lbDataLogger_Groups.SelectedItem);
            }
            else
                btDataLogger_PrintProperties.Visible = false;
        }
        #endregion

        private void cbDataLogger_MemSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the tag ID of the chosen logging-bit tag for the selected group. The combo index
        /// is used directly as an index into _dataLogger_LoggingBitTags, so the combo items and
        /// that list must stay in the same order.
        /// </summary>
        private void cbDataLogger_LoggingBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDataLogger_Groups.Items.Count > 0)
            {
                if (lbDataLogger_Groups.SelectedItems.Count > 0)
                    _dataLoggerLoggingBitTagId[this.lbDataLogger_Groups.SelectedIndex] = ((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[cbDataLogger_LoggingBit.SelectedIndex])._TagTagID;
            }
        }

        /// <summary>
        /// Stores the selected logging-event index in Reserved3 of the selected group.
        /// </summary>
        private void cbDatalogger_LoggingEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClassList.CommonConstants.LoggerGroupInfo LSinfo;
            LSinfo = new ClassList.CommonConstants.LoggerGroupInfo();
            if (this.lbDataLogger_Groups.Items.Count > 0)
                if (this.lbDataLogger_Groups.SelectedItems.Count > 0 && this._LogGrpinfo.Count > 0)
                {
                    LSinfo = _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                    LSinfo.Reserved3 = Convert.ToByte(this.cbDatalogger_LoggingEvent.SelectedIndex);
                    _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = LSinfo;
                }
        }

        private void cbDataLogger_LoggingBit_MouseHover(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                _ttText.RemoveAll();
                _ttText.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
                ((ComboBox)sender).DropDownWidth = _iStrWidth;
            }
        }

        /// <summary>
        /// Rebuilds the tag list for the new data type first, then stores the type's core code in
        /// the selected group.
        /// </summary>
        private void cbDataLogger_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);

            ClassList.CommonConstants.LoggerGroupInfo LSinfo;
            LSinfo = new ClassList.CommonConstants.LoggerGroupInfo();
            if (this.lbDataLogger_Groups.Items.Count > 0)
                if (this.lbDataLogger_Groups.SelectedIndex < _LogGrpinfo.Count && this.lbDataLogger_Groups.SelectedIndex > -1)
                {
                    LSinfo = _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex];
                    // The combo index goes through GetDataTypeGUIToCore, because the stored value
                    // is the core code, not the GUI position.
                    LSinfo.DataType = Convert.ToByte(GetDataTypeGUIToCore(cbDataLogger_DataType.SelectedIndex));
                    _LogGrpinfo[this.lbDataLogger_Groups.SelectedIndex] = LSinfo;
                }
        }

        /// <summary>
        /// Same flow as the print-properties link, except that the logged tags come from
        /// _arrLoggedTagsList and not from the list box, and the logged-tags text box is not reset.
        /// </summary>
        private void btDataLogger_PrintProperties_Click(object sender, EventArgs e)
        {
            PrintProperties objPrintProper = new PrintProperties();
            objPrintProper.GroupIndex = lbDataLogger_Groups.SelectedIndex;

            if (lbDataLogger_Groups.SelectedIndex >= _PrintPropInfo.Count)
            {
                CommonConstants.PrintPropertiesInfo PrintPropInfo = new CommonConstants.PrintPropertiesInfo();
                PrintPropInfo.TimeColumnDisplay = 1;
                PrintPropInfo.TimeColumnWidth = 10;
                PrintPropInfo.LeftMargin = 10;
                PrintPropInfo.RightMargin = 4;
                PrintPropInfo.TopMargin = 4;
                PrintPropInfo.BottomMargin = 4;
                PrintPropInfo.HeaderDateDisplay = 1;
                PrintPropInfo.PaperSize = 0; //Default

                _PrintPropInfo.Add(PrintPropInfo);
                _isNewPrintPropCreated = true;
                objPrintProper.IsNewPrintProperties = _isNewPrintPropCreated;
            }
            else
            {
                _isNewPrintPropCreated = false;
                objPrintProper.IsNewPrintProperties = _isNewPrintPropCreated;
            }

            objPrintProper.PrintPropInfo = _PrintPropInfo;

            // One display text per entry in _arrLoggedTagsList; with no print tags yet, the dialog
            // gets one empty print entry per entry here.
            for (int i = 0; i < _arrLoggedTagsList.Count; i++)
            {
                objPrintProper.LoggedTags.Add(_arrLoggedTagsList[i].ToString());
            }

            objPrintProper.Taglist = _addTagList;

            try
            {
                if (_PrintPropInfo[lbDataLogger_Groups.SelectedIndex].NoofTagstobePrinted > 0)
                    objPrintProper.PrintTagsInfo = LoadPageLinesTagsInformation(lbDataLogger_Groups.SelectedIndex);
                else
                {
                    for (int i = 0; i < _arrLoggedTagsList.Count; i++)
                    {
                        objPrintProper.PrintTagsInfo.Add(new CommonConstants.PrintTagsInformation());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, "Error occurred while loading print information", "Datalogger Error");
            }

            objPrintProper.LoggingMode = Convert.ToByte(GetLoggingMode(cbDataLogger_LogMode.Text));

            objPrintProper.PageLinesTagInformation = _addTagList;
            objPrintProper.FormText = gbDataLogger_Groups.Text;
            objPrintProper.DataLoggerDataType = Convert.ToByte(GetDataTypeGUIToCore(cbDataLogger_DataType.SelectedIndex));

            //Show the Print Properties form
            objPrintProper.ShowDialog();
            if (objPrintProper.SavePrintProp)
            {
                _PrintPropInfo = objPrintProper.PrintPropInfo;
                _PrintTagsInfo = objPrintProper.PrintTagsInfo;

                UpdatePageLinesTagsInformation(lbDataLogger_Groups.SelectedIndex, _PrintTagsInfo);
            }
            EnableDisableStartEndPrintingTags();
        }

        /// <summary>
        /// Opens the shared tag picker preset to the selected defined tag, then selects the tag the
        /// picker returns.
        /// </summary>
        private void btnDefinedTag_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {

                if (this.lbDataLogger_DefinedTags.SelectedItem == null)
                {
                    _tagselectionGUI.SelectedTagName = string.Empty;
                }
                else
                {
                    _tagselectionGUI.SelectedTagName = this.lbDataLogger_DefinedTags.SelectedItem.ToString();
                }
            }
            else
            {
                // Outside IEC mode the list entry goes through getTagNameFromAnimation before the
                // picker gets it; the picker's result goes through getTagNameForAnimation before
                // it is used to select a list entry.
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.lbDataLogger_DefinedTags.SelectedItem));
            }
            // The picker's default lists are swapped to the defined-tag lists before it opens,
            // since the same picker serves the logging-bit and frequency buttons.
            _tagselectionGUI.DefaultTagList = this.DefaulDefinedTagsList;
            _tagselectionGUI.DefaultTagNamesList = this.DefaulDefinedTagsNameList;
            // The handler subscribed here refreshes the tag lists while the picker is open.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_DefinedTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = this.DefaulDefinedTagsList;
            if (CommonConstants.g_Support_IEC_Ladder)
                this.lbDataLogger_DefinedTags.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string TagNamewithAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.lbDataLogger_DefinedTags.SelectedItem = TagNamewithAddress;
            }
        }

        /// <summary>
        /// Called by the picker when its tags change: refreshes tag info, rebuilds every dependent
        /// tag list, then hands the picker the new defined-tag lists so it shows the current tags.
        /// </summary>
        private void _tagselectionGUI_DefinedTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
            AddTagsInStartEndTimeTagsforPrinting();
            AddDefaultTagsinStartEndTags();
            AddLoggingBitTags();

            _tagselectionGUI.DefaultTagList = this.DefaulDefinedTagsList;
            _tagselectionGUI.DefaultTagNamesList = this.DefaulDefinedTagsNameList;
        }

        /// <summary>
        /// Opens the shared picker for the logging-bit tag with the logging-bit lists as its
        /// defaults.
        /// </summary>
        private void btnLogingBitTag_Click(object sender, EventArgs e)
        {
            // In IEC mode an empty selection gives an empty tag name.
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cbDataLogger_LoggingBit.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbDataLogger_LoggingBit.SelectedItem));
            _tagselectionGUI.DefaultTagList = this.LoggingBitTagList;
            _tagselectionGUI.DefaultTagNamesList = this.LoggingBitTagNameList;
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_LogingBitTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = this.LoggingBitTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cbDataLogger_LoggingBit.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // The logging-bit result goes through getTagNameForAnimation1, not the
                // getTagNameForAnimation used by the other picker buttons.
                string TagNamewithAddress = getTagNameForAnimation1(_tagselectionGUI.SelectedTagName);
                this.cbDataLogger_LoggingBit.SelectedItem = TagNamewithAddress.ToString();
            }
        }

        /// <summary>
        /// Same refresh as for the defined tags, but it hands the picker the logging-bit lists
        /// again.
        /// </summary>
        private void _tagselectionGUI_LogingBitTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
            AddTagsInStartEndTimeTagsforPrinting();
            AddDefaultTagsinStartEndTags();
            AddLoggingBitTags();

            _tagselectionGUI.DefaultTagList = this.LoggingBitTagList;
            _tagselectionGUI.DefaultTagNamesList = this.LoggingBitTagNameList;
        }

        /// <summary>
        /// Opens the shared picker for the frequency tag with the frequency lists as its defaults
        /// and selects the returned tag in the frequency combo box.
        /// </summary>
        private void btnDataLogger_FrequencyTag_Click(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cbDataLogger_FrequencyTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbDataLogger_FrequencyTag.SelectedItem));
            _tagselectionGUI.DefaultTagList = this.FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = this.FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_FrequencyTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = this.FrequencyTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cbDataLogger_FrequencyTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string TagNamewithAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cbDataLogger_FrequencyTag.SelectedItem = TagNamewithAddress;
            }
        }

        /// <summary>
        /// Refreshes the tag lists after a change in the picker and gives it back the frequency
        /// lists.
        /// </summary>
        private void _tagselectionGUI_FrequencyTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
            AddTagsInStartEndTimeTagsforPrinting();
            // Unlike the defined-tag and logging-bit refreshes, this one does not call
            // AddDefaultTagsinStartEndTags.
            AddLoggingBitTags();
            _tagselectionGUI.DefaultTagList = this.FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = this.FrequencyTagnAMEList;
        }
        #endregion Private Members
    }
}

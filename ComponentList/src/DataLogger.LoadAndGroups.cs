/*
 * Drives the data logger settings control: it loads the saved or default settings, manages the
 * list of logging groups and their per-group logging and print properties, and keeps the log mode,
 * memory size, logging bit and print-tag controls consistent. DataLogger_Load fills the combo
 * boxes and tag lists, copies each group's logged tag ids into _tagList, sets defaults and can
 * open a requested group or tab. After that, the group count spinner grows or shrinks _LogGrpinfo
 * and _PrintPropInfo together, a group click loads that group's settings into the controls, and a
 * log mode change writes the chosen mode back into the selected group's entry. _LogGrpinfo,
 * _PrintPropInfo and the rows of _tagList are all indexed by the position of the group in
 * lbDataLogger_Groups, so they must stay in step with that list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using System.Collections;
using System.Resources;

namespace ComponentList
{
    public partial class DataLogger : UserControl
    {
        #region DataLogger_LoggingBitTag

        /// <summary>
        /// Print-tag controls are enabled only when _isPrintTagsPresent reports print tags. In
        /// frequency-tag mode both the single-day and more-day choices are offered. In any other
        /// mode the single-day choice is disabled and more-day is forced on. With no print tags,
        /// every one of these controls is disabled.
        /// </summary>
        private void EnableDisableStartEndPrintingTags()
        {
            if (_isPrintTagsPresent())
            {
                if (cbDataLogger_LogMode.Text == _DataLoggerResMngr.GetString("strFrequencyTag"))
                {
                    rbPrintTags_SingleDay.Enabled = true;
                    rbPrintingTags_MoreDay.Enabled = true;
                    cbStart_MM.Enabled = true;
                    cbStart_DD.Enabled = true;
                    cbStart_YY.Enabled = true;
                    btnStartDD.Enabled = true;
                    btnStartMM.Enabled = true;
                    btnStartYY.Enabled = true;
                    btnStartHH.Enabled = true;
                    btnStartMMM.Enabled = true;
                    btnStartSS.Enabled = true;
                    btnEndDD.Enabled = true;
                    btnEndMM.Enabled = true;
                    btnEndYY.Enabled = true;
                    btnEndHH.Enabled = true;
                    btnEndMMM.Enabled = true;
                    btnEndSS.Enabled = true;
                    // Single day needs no start/end tag selection, so those boxes are disabled;
                    // more than one day enables them.
                    if (rbPrintTags_SingleDay.Checked) StartAndEndTags_EnableDisable(false);
                    else StartAndEndTags_EnableDisable(true);
                }
                else
                {
                    rbPrintTags_SingleDay.Enabled = false;
                    rbPrintingTags_MoreDay.Enabled = true;
                    // Single day is offered only in frequency-tag mode, so other modes switch to
                    // more-day here, which makes the start/end tag boxes enabled below.
                    rbPrintingTags_MoreDay.Checked = true;
                    cbStart_MM.Enabled = true;
                    cbStart_DD.Enabled = true;
                    btnStartDD.Enabled = true;
                    btnStartMM.Enabled = true;
                    btnStartYY.Enabled = true;
                    btnStartHH.Enabled = true;
                    btnStartMMM.Enabled = true;
                    btnStartSS.Enabled = true;
                    btnEndDD.Enabled = true;
                    btnEndMM.Enabled = true;
                    btnEndYY.Enabled = true;
                    btnEndHH.Enabled = true;
                    btnEndMMM.Enabled = true;
                    btnEndSS.Enabled = true;
                    cbStart_YY.Enabled = true;
                    StartAndEndTags_EnableDisable(true);
                }
            }
            else
            {
                rbPrintTags_SingleDay.Enabled = false;
                rbPrintingTags_MoreDay.Enabled = false;
                cbStart_MM.Enabled = false;
                cbStart_DD.Enabled = false;
                btnStartDD.Enabled = false;
                btnStartMM.Enabled = false;
                btnStartYY.Enabled = false;
                btnStartHH.Enabled = false;
                btnStartMMM.Enabled = false;
                btnStartSS.Enabled = false;
                btnEndDD.Enabled = false;
                btnEndMM.Enabled = false;
                btnEndYY.Enabled = false;
                btnEndHH.Enabled = false;
                btnEndMMM.Enabled = false;
                btnEndSS.Enabled = false;
                cbStart_YY.Enabled = false;
                StartAndEndTags_EnableDisable(false);
            }
        }

        /// <summary>
        /// Rebuilds the logging bit combo and the two parallel lists from
        /// _dataLogger_LoggingBitTags, keeping only tags whose _NodeID is 0. Combo item i,
        /// LoggingBitTagList[i] and LoggingBitTagNameList[i] describe the same tag, so the combo's
        /// selected index can be used directly on either list.
        /// </summary>
        private void AddLoggingBitTags()
        {
            LoggingBitTagList.Clear();
            LoggingBitTagNameList.Clear();
            cbDataLogger_LoggingBit.Items.Clear();
            LoggingBitTagList.Clear();
            LoggingBitTagNameList.Clear();
            ArrayList arrLogBitTags = new ArrayList();
            for (int iCount = 0; iCount < _dataLogger_LoggingBitTags.Count; iCount++)
            {
                // Every element is cast to Prizm3TagStructure, so an element of any other type
                // throws InvalidCastException.
                if (((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount])._NodeID == 0)
                {
                    arrLogBitTags.Add(_dataLogger_LoggingBitTags[iCount]);
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        // With IEC ladder support the combo shows only the tag name; otherwise it
                        // shows the address followed by the name in brackets, so address A with
                        // name N reads "A (N)".
                        cbDataLogger_LoggingBit.Items.Add(((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount])._TagName);
                        LoggingBitTagList.Add((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount]);
                        LoggingBitTagNameList.Add((((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount])._TagName));
                    }
                    else
                    {
                        cbDataLogger_LoggingBit.Items.Add(((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount])._TagName + ")");
                        LoggingBitTagList.Add((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount]);
                        LoggingBitTagNameList.Add((((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[iCount])._TagName));
                    }
                }
            }
            // The source list is replaced by the filtered tags only when at least one tag had node
            // 0; if none did, it keeps its old contents while the combo stays empty.
            if (arrLogBitTags.Count > 0)
            {
                _dataLogger_LoggingBitTags.Clear();
                _dataLogger_LoggingBitTags.AddRange(arrLogBitTags);
            }
            // The first logging bit is preselected; an empty combo is left with no selection.
            if (cbDataLogger_LoggingBit.Items.Count > 0) cbDataLogger_LoggingBit.SelectedIndex = 0;

        }
        /// <summary>
        /// Maps the displayed, localized mode text to its LoggingMode value by comparing it with
        /// each resource string in turn. Text that matches none of them, including an empty string,
        /// returns 0, the initial value.
        /// </summary>
        private int GetLoggingMode(string pstrLoggingMode)
        {
            int ilogmode = 0;
            if (pstrLoggingMode == _DataLoggerResMngr.GetString("strPowerUp"))
                ilogmode = (Int32)LoggingMode.LOG_POWER_UP;
            else if (pstrLoggingMode == _DataLoggerResMngr.GetString("strStartStopTime"))
                ilogmode = (Int32)LoggingMode.LOG_START_STOP_TIME;
            else if (pstrLoggingMode == _DataLoggerResMngr.GetString("strKeyTask"))
                ilogmode = (Int32)LoggingMode.LOG_KEY_TASK;
            else if (pstrLoggingMode == _DataLoggerResMngr.GetString("strFrequencyTag"))
                ilogmode = (Int32)LoggingMode.LOG_RUN_TIME;
            else if (pstrLoggingMode == _DataLoggerResMngr.GetString("strBitTask"))
                ilogmode = (Int32)LoggingMode.LOG_BIT_TASK;
            else if (pstrLoggingMode == _DataLoggerResMngr.GetString("strEventBased"))
                ilogmode = (Int32)LoggingMode.LOG_EVENT_BASED;

            return ilogmode;
        }

        #endregion DataLogger_StartTime

        /// <summary>
        /// Returns the first item with the greatest length, so ties keep the earlier item; for
        /// example "ab", "cde", "xyz" gives "cde". An empty combo gives an empty string.
        /// </summary>
        private string GetLongestString(ComboBox pCombobox)
        {
            string strLongestString = "";
            int iStringLength = 0;
            if (pCombobox.Items.Count > 0)
                strLongestString = pCombobox.Items[0].ToString();
            for (int iCount = 0; iCount < pCombobox.Items.Count; iCount++)
            {
                if (pCombobox.Items[iCount].ToString().Length > iStringLength)
                {
                    iStringLength = pCombobox.Items[iCount].ToString().Length;
                    strLongestString = pCombobox.Items[iCount].ToString();
                }
            }
            return strLongestString;

        }
        /// <summary>
        /// Sets the drop-down width to the measured width of the longest item in the combo's own
        /// font, rounded up, plus 10 pixels of padding; a measured 87.3 gives 88 + 10 = 98.
        /// </summary>
        private void CalculateWidth(ComboBox pCombobox)
        {
            Graphics objGraphics = pCombobox.CreateGraphics();
            int iDropDownWidth = 0;
            string strLongestString = "";
            strLongestString = GetLongestString(pCombobox);
            iDropDownWidth = Convert.ToInt32(Math.Ceiling(objGraphics.MeasureString(strLongestString, pCombobox.Font).Width)) + 10;
            pCombobox.DropDownWidth = iDropDownWidth;
            // The Graphics object from CreateGraphics is released once the measuring is done.
            objGraphics.Dispose();
        }


        /// <summary>
        /// The tag list exposed here is filtered by AddTagsinTagList, and its Count sets the column
        /// count of _tagList when the control loads.
        /// </summary>
        public ArrayList GetTagAdderess
        {
            get
            {
                return _addTagList;
            }
            set
            {
                _addTagList = value;
            }
        }
        /// <summary>
        /// Entry n describes group n+1 as shown in lbDataLogger_Groups; the group count handler
        /// adds and removes entries to match the spinner.
        /// </summary>
        public List<CommonConstants.LoggerGroupInfo> GetLoggerGrpInfo
        {
            get
            {
                return _LogGrpinfo;
            }
            set
            {
                _LogGrpinfo = value;
            }
        }
        public byte MemoryFull { get { return _memFull; } set { _memFull = value; } }
        public byte LoggingType { get { return _loggingType; } set { _loggingType = value; } }
        /// <summary>
        /// Index into cbDataLogger_MemSize's items, which MemorySizeKB reads as text.
        /// </summary>
        public byte MemorySize { get { return _memSize; } set { _memSize = value; } }
        /// <summary>The size in KB that the memory size list of ProductID offers at MemorySize ("512 KB", "2 MB").</summary>
        public int MemorySizeKB
        {
            get
            {
                // The memory size items are refilled first so that the index is applied to the
                // current product's list; an index outside that list throws
                // ArgumentOutOfRangeException.
                AddMemSizeAndLogModeItems();
                string[] strParts = cbDataLogger_MemSize.Items[_memSize].ToString().Split(' ');
                // The text must be a number, a space and a unit. "MB" multiplies by 1024 and any
                // other unit counts as KB, so "512 KB" gives 512 and "2 MB" gives 2048.
                return Convert.ToInt32(strParts[0]) * (strParts[1] == "MB" ? 1024 : 1);
            }
        }
        public List<int> LoggedTags { get { return _LogTags; } set { _LogTags = value; } }
        /// <summary>
        /// Row index is the group and column index the position in that group's logged tags; Load
        /// creates it with 4 rows and one column per entry of GetTagAdderess.
        /// </summary>
        public int[,] Taglist { get { return _tagList; } set { _tagList = value; } }
        public bool IsDataLoggerSaved
        {
            get { return _saveDatalogger; }
            set { _saveDatalogger = value; }
        }
        public List<CommonConstants.PrintPropertiesInfo> PrintPropInfo
        {
            set { _PrintPropInfo = value; }
            get { return _PrintPropInfo; }
        }
        public List<CommonConstants.PrintTagsInformation> PrintTagsInfo
        {
            set { _PrintTagsInfo = value; }
            get { return _PrintTagsInfo; }
        }
        public int[] TimeTags { get { return _btTimeTags; } set { _btTimeTags = value; } }
        public byte PrintDuration { get { return _btPrintDuration; } set { _btPrintDuration = value; } }
        public int FrequencyTag { get { return _iFrequencyTag; } set { _iFrequencyTag = value; } }
        /// <summary>
        /// Write-only; together with TagUsageGroupNo it tells Load whether to open a specific group
        /// (a 1-based number) or, with -1, the second tab page.
        /// </summary>
        public bool TagUsage
        {
            set { _dataLoggerBlTagUsage = value; }
        }
        public int TagUsageGroupNo
        {
            set { _dataLoggeriTagUsageGroupId = value; }
        }
        public int ProductID
        {
            get
            {
                return _pProductID;
            }
            set
            {
                _pProductID = value;
            }
        }

        /// <summary>
        /// AddLoggingBitTags filters this list in place at load, so afterwards it holds only the
        /// node-0 tags whenever any existed.
        /// </summary>
        public ArrayList LoggingBitTags
        {
            get
            {
                return _dataLogger_LoggingBitTags;
            }
            set
            {
                _dataLogger_LoggingBitTags = value;
            }
        }
        public int[] LoggingBitTagId
        {
            get
            {
                return _dataLoggerLoggingBitTagId;
            }
            set
            {
                _dataLoggerLoggingBitTagId = value;
            }
        }
        /// <summary>
        /// Runs in a fixed order: first two checks that can veto a shrink, then the group names are
        /// rebuilt, then both per-group lists are resized to the new count, and finally the logged
        /// tag display is cleared and the defined tag list is refreshed.
        /// </summary>
        private void nudDataLogger_NoofGroups_ValueChanged(object sender, EventArgs e)
        {
            int iMaxGroupsin1Product = 0;
            string strGroupName;
            CommonConstants.LoggerGroupInfo objLogGrpInfo = new CommonConstants.LoggerGroupInfo();
            CommonConstants.PrintPropertiesInfo objPrintPropInfo = new CommonConstants.PrintPropertiesInfo();
            if (nudDataLogger_NoofGroups.Value < _LogGrpinfo.Count)
            {
                // Only the entry at index Count - 1, the current last group, is checked for a
                // logging task.
                if (_isLoggingTaskPresentForGroup(_LogGrpinfo.Count - 1))
                {
                    MessageBox.Show(_DataLoggerResMngr.GetString("strEraseGroupMessage"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Putting the spinner back to the current count raises ValueChanged again, and
                    // that second run finds the count unchanged and only rebuilds the display.
                    nudDataLogger_NoofGroups.Value = _LogGrpinfo.Count;
                    return;
                }
            }
            if (nudDataLogger_NoofGroups.Value < _LogGrpinfo.Count)
            {
                // Walks the groups that would be removed, from the highest down. Shrinking from 3
                // to 1 checks groups 3 and 2, that is, rows 2 and 1 of _tagList, up to each
                // group's LoggedTags count.
                for (int iCntGrp = _LogGrpinfo.Count; iCntGrp > nudDataLogger_NoofGroups.Value; iCntGrp--)
                {
                    for (int iCntTag = 0; iCntTag < _LogGrpinfo[iCntGrp - 1].LoggedTags; iCntTag++)
                    {
                        if (_isTagPresentInHistoricalTrend(_tagList[iCntGrp - 1, iCntTag]))
                        {
                            MessageBox.Show("Tag belong to this group present in Historical Trend", _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            nudDataLogger_NoofGroups.Value = _LogGrpinfo.Count;
                            return;
                        }
                    }
                }
            }
            // Names are the localized "Group" text followed by a 1-based number. Clearing the
            // items drops any selection, so SelectedIndex becomes -1 below.
            if (nudDataLogger_NoofGroups.Value > 0)
            {
                lbDataLogger_Groups.Enabled = true;
                lbDataLogger_Groups.Items.Clear();
                for (int iCntGrpNo = 0; iCntGrpNo < nudDataLogger_NoofGroups.Value; iCntGrpNo++)
                {
                    strGroupName = _DataLoggerResMngr.GetString("strGroup") + Convert.ToString(iCntGrpNo + 1);
                    lbDataLogger_Groups.Items.Add(strGroupName);
                }
            }
            else
            {
                // With zero groups the list is disabled and the group controls return to their
                // default values.
                lbDataLogger_Groups.Enabled = false;
                lbDataLogger_Groups.Items.Clear();
                DefaultValueofGroups();
            }

            // iMaxGroupsin1Product stays 0 here, so this branch always disables the group box and
            // resets the group defaults, once the refilled list has no selection for the
            // time pickers' handlers to write them into.
            if (lbDataLogger_Groups.SelectedIndex < 0 || iMaxGroupsin1Product == 0)
            {
                this.gbDataLogger_Groups.Enabled = false;
                DefaultValueofGroups();
            }
            else this.gbDataLogger_Groups.Enabled = true;

            // Growing adds groups with default logging and print properties until the lists
            // reach the count, so a typed jump of several adds each of them.
            while (nudDataLogger_NoofGroups.Value > _LogGrpinfo.Count)
            {
                // Each added group gets its own fresh instance rather than reusing the objects
                // created at the top of the method.
                objLogGrpInfo = new CommonConstants.LoggerGroupInfo();
                objPrintPropInfo = new CommonConstants.PrintPropertiesInfo();
                if (_iGroupIndex > -1 && _iGroupIndex < lbDataLogger_Groups.Items.Count)
                    GetDataLoggerGroupsInfo(_iGroupIndex);

                // New groups default to a logger frequency of 10, and the print defaults below
                // give 10 page lines, a time column 10 wide, margins of 10, 4, 4 and 4, and empty
                // header, footer and status texts.
                objLogGrpInfo.LoggerFrequencySecond = Convert.ToByte(10);
                objPrintPropInfo.PrintingStatus = 0;
                objPrintPropInfo.TagTypeForPageLines = 0;
                objPrintPropInfo.PageLines = 10;
                objPrintPropInfo.GroupBytes = 1;
                objPrintPropInfo.TimeColumnDisplay = 1;
                objPrintPropInfo.TimeColumnWidth = 10;
                objPrintPropInfo.LeftMargin = 10;
                objPrintPropInfo.RightMargin = 4;
                objPrintPropInfo.TopMargin = 4;
                objPrintPropInfo.BottomMargin = 4;
                objPrintPropInfo.HeaderDateDisplay = 1;
                objPrintPropInfo.PaperSize = 0;
                objPrintPropInfo.HeaderLine1 = "";
                objPrintPropInfo.HeaderLine2 = "";
                objPrintPropInfo.HeaderLine3 = "";
                objPrintPropInfo.HeaderLine4 = "";
                objPrintPropInfo.FooterLine1 = "";
                objPrintPropInfo.FooterLine2 = "";
                objPrintPropInfo.FooterLine3 = "";
                objPrintPropInfo.FooterLine4 = "";
                objPrintPropInfo.CommBreak = "";
                objPrintPropInfo.PowerFailure = "";
                objPrintPropInfo.PowerUp = "";
                // Only the very first group takes its data type from the data type combo, which
                // must then have a selection, because -1 cannot convert to a byte. Later groups
                // keep the DataType of a new LoggerGroupInfo.
                if (_LogGrpinfo.Count == 0)
                    objLogGrpInfo.DataType = Convert.ToByte(cbDataLogger_DataType.SelectedIndex);
                objLogGrpInfo.LoggingFileName = "";
                _LogGrpinfo.Add(objLogGrpInfo);
                _PrintPropInfo.Add(objPrintPropInfo);
            }
            // Shrinking drops the groups past the count from the end of both lists, one or several.
            while (nudDataLogger_NoofGroups.Value < _LogGrpinfo.Count)
                _LogGrpinfo.RemoveAt(_LogGrpinfo.Count - 1);
            while (nudDataLogger_NoofGroups.Value < _PrintPropInfo.Count)
                _PrintPropInfo.RemoveAt(_PrintPropInfo.Count - 1);
            // After the refill no group is selected, so the print properties button and that
            // group's logged tag display are cleared.
            btDataLogger_PrintProperties.Visible = false;
            lbDataLogger_LogTags.Items.Clear();
            _arrLoggedTagsList.Clear();

            // The caption is restored from _dataType, which Load sets to "Data Type".
            if (nudDataLogger_NoofGroups.Value == 0)
            {
                gbDataLogger_DataType.Enabled = false;
                gbDataLogger_DataType.Text = _dataType;
            }
            if (lbDataLogger_Groups.SelectedIndex == -1)
            {
                gbDataLogger_DataType.Enabled = false;
                gbDataLogger_DataType.Text = _dataType;
            }
            // Re-filters the defined tag list for the data type currently shown in the combo.
            AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
        }


        /// <summary>
        /// Load method for Datalogger Usercontrol,that loads the Usercontrol with the 
        /// previous settings if any exists & if no settings exists the user control screen
        /// is loaded with minimum default settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataLogger_Load(object sender, EventArgs e)
        {
            // Reused inside the data type loop below to read, change and write back each group
            // entry.
            CommonConstants.LoggerGroupInfo objLoggerinfo = new CommonConstants.LoggerGroupInfo();
            // An exception anywhere below is logged through ExceptionLogger, and the steps after
            // the failing one do not run.
            try
            {
                _arrLoggedTagsList = new ArrayList();
                // One ToolTip instance carries the same hint for every tag picker button.
                ToolTip _objToolTip = new ToolTip();
                _objToolTip.SetToolTip(this.btnLogingBitTag, "Select Tag");
                _objToolTip.SetToolTip(this.btnDataLogger_FrequencyTag, "Select Tag");
                _objToolTip.SetToolTip(this.btnStartDD, "Select Tag");
                _objToolTip.SetToolTip(this.btnStartMM, "Select Tag");
                _objToolTip.SetToolTip(this.btnStartYY, "Select Tag");
                _objToolTip.SetToolTip(this.btnStartHH, "Select Tag");
                _objToolTip.SetToolTip(this.btnStartMMM, "Select Tag");
                _objToolTip.SetToolTip(this.btnStartSS, "Select Tag");
                _objToolTip.SetToolTip(this.btnEndDD, "Select Tag");
                _objToolTip.SetToolTip(this.btnEndMM, "Select Tag");
                _objToolTip.SetToolTip(this.btnEndYY, "Select Tag");
                _objToolTip.SetToolTip(this.btnEndHH, "Select Tag");
                _objToolTip.SetToolTip(this.btnEndMMM, "Select Tag");
                _objToolTip.SetToolTip(this.btnEndSS, "Select Tag");
                this.llDataLogger_PrintProperties.Visible = false;
                this.btDataLogger_PrintProperties.Visible = false;
                this.tcDataLogger_GroupInfo.SelectedTab = tcDataLogger_GroupInfo.TabPages[0];
                this.tcDataLogger_GroupInfo.SelectedTab.Show();
                this.tcDataLogger_GroupInfo.Refresh();
                this.rbDataLogger_Fifo.Visible = true;

                // The normal and fast logging choices are shown only for MX257-based or
                // special-case products and for product IDs 970 and 920. Elsewhere they stay
                // hidden, and the log mode handler enables them only in event-based mode.
                if (CommonConstants.IsProductMX257_Based(CommonConstants.ProductDataInfo.iProductID) ||
                    CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductDataInfo.iProductID) ||
                    CommonConstants.ProductDataInfo.iProductID == 970 ||
                    CommonConstants.ProductDataInfo.iProductID == 920)
                {
                    this.rbNormalLogging.Visible = true;
                    this.rbFastLogging.Visible = true;
                }
                else
                {
                    this.rbNormalLogging.Visible = false;
                    this.rbFastLogging.Visible = false;
                }
                tpGroupInfo.Show();
                gbDataLogger_DataType.Enabled = true;
                // Rows 0 to 3 hold the logged tag ids of up to four groups; each row has one
                // column per available tag.
                _tagList = new int[4, GetTagAdderess.Count];
                tpGroupInfo.BackColor = Color.Transparent;
                tpPrintTags.BackColor = Color.Transparent;

                // The placeholder is written both to each search box and to the stored input text.
                InputDefinedTagname = txtbxDefinedTags.Text = DEFAULTTEXT;

                InputLoggedTagname = txtbxLoggedTags.Text = DEFAULTTEXT;

                this.EmptyItems();
                // Single day is checked here, so the next branch disables the start/end tag boxes.
                this.rbPrintTags_SingleDay.Checked = true;
                if (rbPrintingTags_MoreDay.Checked)
                    StartAndEndTags_EnableDisable(true);
                else StartAndEndTags_EnableDisable(false);
                this.AddTagsInStartEndTimeTagsforPrinting();
                this.AddDefaultTagsinStartEndTags();


                AddLoggingBitTags();
                AddMemSizeAndLogModeItems();
                if (nudDataLogger_NoofGroups.Value == 0 || lbDataLogger_Groups.SelectedIndex == -1)
                {
                    this.gbDataLogger_Groups.Enabled = false;
                }
                if (nudDataLogger_NoofGroups.Value == 0) this.lbDataLogger_Groups.Enabled = false;

                for (int iCntGrp = 0; iCntGrp < _LogGrpinfo.Count; iCntGrp++)
                {
                    // Copies each group's logged tag ids into that group's row of _tagList,
                    // calling _addLoggedTags again for the count and for each element.
                    if (_addLoggedTags(iCntGrp) != null)
                    {
                        for (int iTagCnt = 0; iTagCnt < _addLoggedTags(iCntGrp).Count; iTagCnt++)
                            _tagList[iCntGrp, iTagCnt] = _addLoggedTags(iCntGrp)[iTagCnt];
                    }
                }
                DefaultValueofGroups();
                dtpLogStartLogStopEnableDisable(false);
                this.cbDataLogger_MemSize.SelectedIndex = 0;
                // Selecting the first log mode raises cbDataLogger_LogMode_SelectedIndexChanged,
                // which updates the print-tag and start/stop controls and stores the mode in the
                // selected group, if there is one.
                this.cbDataLogger_LogMode.SelectedIndex = 0;
                gbDataLogger_MemFull.Enabled = true;
                rbDataLogger_StopLog.Enabled = true;
                rbDataLogger_Fifo.Enabled = true;
                gbDataLogger_MemSize.Enabled = true;
                cbDataLogger_MemSize.Enabled = true;
                _loggingType = 0;
                DeleteButtonEnableDisable();
                GetDataLoggerGeneralInfo();
                GetLongestString();
                CalculateWidth(cbDataLogger_LogMode);
                // A positive group number is 1-based, so it is converted to a list index.
                // _iGroupIndex is cleared before the click handler is called with null arguments,
                // so it loads that group as though the user had clicked it.
                if (_dataLoggerBlTagUsage && _dataLoggeriTagUsageGroupId != -1)
                {
                    lbDataLogger_Groups.SelectedIndex = _dataLoggeriTagUsageGroupId - 1;
                    _iGroupIndex = -1;
                    lbDataLogger_Groups_Click(null, null);
                    tcDataLogger_GroupInfo.SelectedTab = tcDataLogger_GroupInfo.TabPages[0];
                    tcDataLogger_GroupInfo.SelectedTab.Show();
                    tcDataLogger_GroupInfo.Refresh();

                }
                else if (_dataLoggerBlTagUsage && _dataLoggeriTagUsageGroupId == -1)
                {
                    // Group id -1 opens the second tab page (index 1) instead of a group.
                    tcDataLogger_GroupInfo.SelectedTab = tcDataLogger_GroupInfo.TabPages[1];
                    tcDataLogger_GroupInfo.TabPages[1].Focus();
                    tcDataLogger_GroupInfo.SelectTab(tcDataLogger_GroupInfo.TabPages[1].Name);
                    tcDataLogger_GroupInfo.SelectedTab.Focus();
                }
                // Cleared again so that the next real group click has no earlier group index to
                // act on.
                _iGroupIndex = -1;
                // The print-tag controls start disabled whatever the log mode handler did above,
                // until the next mode change recomputes them through
                // EnableDisableStartEndPrintingTags.
                this.rbPrintTags_SingleDay.Enabled = false;
                this.rbPrintingTags_MoreDay.Enabled = false;
                this.cbStart_MM.Enabled = false;
                this.cbStart_DD.Enabled = false;
                this.btnStartDD.Enabled = false;
                this.btnStartMM.Enabled = false;
                this.btnStartYY.Enabled = false;
                this.btnStartHH.Enabled = false;
                this.btnStartMMM.Enabled = false;
                this.btnStartSS.Enabled = false;
                this.btnEndDD.Enabled = false;
                this.btnEndMM.Enabled = false;
                this.btnEndYY.Enabled = false;
                this.btnEndHH.Enabled = false;
                this.btnEndMMM.Enabled = false;
                this.btnEndSS.Enabled = false;
                this.cbStart_YY.Enabled = false;
                StartAndEndTags_EnableDisable(false);
                gbDataLogger_DataType.Enabled = false;
                gbDataLogger_DataType.Text = "Data Type";
                // Saved so the group count handler can restore this caption when no group is
                // selected.
                _dataType = gbDataLogger_DataType.Text;
                // Converts each group's stored DataType from the core form to the GUI form. The
                // condition does not depend on the loop index, so either every group is converted
                // or none is, depending on whether a group is selected.
                for (int iCntGrp = 0; iCntGrp < _LogGrpinfo.Count; iCntGrp++)
                {
                    if (lbDataLogger_Groups.SelectedItem != null)
                    {
                        objLoggerinfo = _LogGrpinfo[iCntGrp];
                        objLoggerinfo.DataType = Convert.ToByte(GetDataTypeCoreToGUI(_LogGrpinfo[iCntGrp].DataType));
                        _LogGrpinfo[iCntGrp] = objLoggerinfo;
                    }
                }

                // Attached once per Load call.
                this.txtbxDefinedTags.GotFocus += new EventHandler(txtbxDefinedTags_GotFocus);

                this.txtbxLoggedTags.GotFocus += new EventHandler(txtbxLoggedTags_GotFocus);

            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, "Error occurred while loading data logger information", "Datalogger Error");
            }
        }

        #region Group Form Events

        /// <summary>
        /// Resets both search boxes and loads the selected group into the controls. The log mode
        /// list is adjusted so that only the first group offers the frequency-tag mode, the group
        /// box caption becomes the group name, and the group's print tags are loaded when it has
        /// any to print.
        /// </summary>
        private void lbDataLogger_Groups_Click(object sender, EventArgs e)
        {
            txtbxLoggedTags.Text = DEFAULTTEXT;

            txtbxDefinedTags.Text = DEFAULTTEXT;
            if (lbDataLogger_Groups.SelectedIndex > -1)
            {
                // Only Load sets _iGroupIndex, to -1, so this does not run: the group being left
                // was stored as it was edited (Add, Delete, Up, Down and the boxes' handlers).
                if (_iGroupIndex > -1 && _iGroupIndex < lbDataLogger_Groups.Items.Count)
                {
                    GetDataLoggerGroupsInfo(_iGroupIndex);
                    SetDataLoggerGroupsInfo(_iGroupIndex);
                }
                lbDataLogger_LogTags.Items.Clear();
                _arrLoggedTagsList.Clear();
                // The first group gets the full mode list and logging devices back if an earlier
                // group removed the frequency-tag entry. Other groups lose that entry whenever
                // more than three modes are listed.
                if (lbDataLogger_Groups.SelectedIndex == 0 && cbDataLogger_LogMode.Items.Count < 6)
                {
                    AddDataLoggerLogModes();
                    AddDataLoggerLoggingDevices();
                }
                else
                {
                    if (cbDataLogger_LogMode.Items.Count > 3 && lbDataLogger_Groups.SelectedIndex != 0)
                        cbDataLogger_LogMode.Items.Remove(_DataLoggerResMngr.GetString("strFrequencyTag"));
                }
                txtbxLoggedTags.Text = DEFAULTTEXT;
                GetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);

                SetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);

                gbDataLogger_Groups.Enabled = true;
                groupBox1.Enabled = true;
                gbDataLogger_Groups.Text = Convert.ToString(lbDataLogger_Groups.SelectedItem);
                try
                {
                    // The print properties list is read only within its bounds and only when the
                    // group has tags to print; otherwise _PrintTagsInfo keeps its previous
                    // contents.
                    if (_PrintPropInfo.Count > 0 && lbDataLogger_Groups.SelectedIndex < _PrintPropInfo.Count)
                    {
                        if (_PrintPropInfo[lbDataLogger_Groups.SelectedIndex].NoofTagstobePrinted > 0)
                            _PrintTagsInfo = _printTagsInformation(lbDataLogger_Groups.SelectedIndex);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Operationslog(ex, "Error occurred while displaying group information", "Datalogger Error");
                }
            }
            else
            {
                gbDataLogger_Groups.Enabled = false;
                gbDataLogger_Groups.Text = "";
            }
            // The Add button stays off until a defined tag is selected again, since that selection
            // is cleared next; DeleteButtonEnableDisable recomputes the delete state.
            btDataLogger_Add.Enabled = false;
            lbDataLogger_DefinedTags.SelectedItems.Clear();
            lbDataLogger_LogTags.SelectedItems.Clear();
            DeleteButtonEnableDisable();
        }

        private void cbDataLogger_LogMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No mode selected (Mono raises this when the selected Frequency Tag entry is removed
            // for another group): the group's mode is set when its own settings load.
            if (cbDataLogger_LogMode.SelectedIndex == -1) return;
            // Index 1 is the start/stop time mode, which is the only mode that enables the start
            // and stop time pickers.
            EnableDisableStartEndPrintingTags();
            if (cbDataLogger_LogMode.SelectedIndex == 1)
            {
                dtpLogStartLogStopEnableDisable(true);
            }
            else
            {
                dtpLogStartLogStopEnableDisable(false);
            }
            // The run-time warning appears the first time frequency-tag mode is chosen at index 3,
            // and _dataLoggerShowWarningFrequencyTag then suppresses it while it stays true.
            if (cbDataLogger_LogMode.SelectedIndex == 3 && cbDataLogger_LogMode.Text == _DataLoggerResMngr.GetString("strFrequencyTag"))
            {
                if (!_dataLoggerShowWarningFrequencyTag)
                {
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strLogWithRunTimeWarning"), _DataLoggerResMngr.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _dataLoggerShowWarningFrequencyTag = true;
                }

            }
            // Event-based mode hides the hh:mm:ss label and is the only mode that enables the
            // normal and fast logging choices.
            if (cbDataLogger_LogMode.Text == _DataLoggerResMngr.GetString("strEventBased"))
            {
                laDataLogger_hhmmss1.Visible = false;
                rbNormalLogging.Enabled = true;
                rbFastLogging.Enabled = true;
            }
            else
            {
                laDataLogger_hhmmss1.Visible = true;
                rbNormalLogging.Enabled = false;
                rbFastLogging.Enabled = false;
            }
            llPrintPropertiesEnableDisable();
            CommonConstants.LoggerGroupInfo objLoggerGroupInfo = new CommonConstants.LoggerGroupInfo();
            if (lbDataLogger_Groups.Items.Count > 0)
            {
                // Writes the mode only for a valid selected group, reading the entry, changing
                // LoggerMode and storing it back at the same index.
                if (lbDataLogger_Groups.SelectedIndex < _LogGrpinfo.Count && lbDataLogger_Groups.SelectedIndex > -1)
                {
                    objLoggerGroupInfo = _LogGrpinfo[lbDataLogger_Groups.SelectedIndex];
                    // With six log modes, or on the products SetDataLoggerGroupsInfo stores the
                    // index for, the combo index equals the stored mode; with fewer (the
                    // frequency-tag entry removed for groups other than the first) indices from 3
                    // upward are shifted by one, so index 3 stores mode 4.
                    if (cbDataLogger_LogMode.Items.Count == 6 || CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier)
                        || 970 == CommonConstants.ProductIdentifier || 920 == CommonConstants.ProductIdentifier)
                        objLoggerGroupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex);
                    else
                    {
                        if (cbDataLogger_LogMode.SelectedIndex <= 2)
                            objLoggerGroupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex);
                        else
                        {
                            objLoggerGroupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex + 1);
                        }
                    }
                    _LogGrpinfo[lbDataLogger_Groups.SelectedIndex] = objLoggerGroupInfo;
                }
            }
        }

        /// <summary>
        /// A defined tag must be selected, otherwise error message 5 is shown. After adding, the
        /// group's settings are stored, the data type is locked once any group logs tags, the
        /// defined list is refreshed, and the logged list scrolls to its last item so that the new
        /// tags are visible.
        /// </summary>
        private void btDataLogger_Add_Click(object sender, EventArgs e)
        {
            txtbxLoggedTags.Text = DEFAULTTEXT;
            if (lbDataLogger_DefinedTags.SelectedIndex > -1)
            {
                AddDefinedTagsToLoggedTags();
                SetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);
                if (IsLoggedTagsPresentInAnyGroups()) gbDataLogger_DataType.Enabled = false;
                else gbDataLogger_DataType.Enabled = true;
                AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
                if (lbDataLogger_LogTags.Items.Count > 0)
                    lbDataLogger_LogTags.TopIndex = lbDataLogger_LogTags.Items.Count - 1;
            }
            else ShowErrorMessage(5);
            DeleteButtonEnableDisable();
            llPrintPropertiesEnableDisable();
        }

        #endregion Group Form Events
    }
}

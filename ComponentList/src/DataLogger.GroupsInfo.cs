/*
 * Moves data-logger group settings between the stored group list _LogGrpinfo, the tag-ID table
 * _tagList (row = group, column = slot) and the WinForms controls of this user control.
 * GetDataLoggerGeneralInfo and GetDataLoggerGroupsInfo copy stored values into the controls, and
 * SetDataLoggerGroupsInfo reads the controls back into a LoggerGroupInfo and one _tagList row.
 * AddTagsinTagList fills the defined-tags list box with candidate tags that match the chosen data
 * type and byte size, start with the typed filter text, and are not yet logged in any group. Tags
 * are matched between list boxes and _addTagList by display text: the bare tag name under IEC
 * ladder support, "address(name)" otherwise, so every place that builds that text must use the
 * same format. Index helpers translate positions between parallel CommonConstants lists by
 * matching item text.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using ClassList;
using System.Resources;

namespace ComponentList
{
    public partial class DataLogger : System.Windows.Forms.UserControl
    {
        #region Functions
        /// <summary>
        /// This function is used to add the tags in the defined tags list box
        /// </summary>
        private void AddTagsinTagList(string pstrDataType, ArrayList pTagList)
        {
            // Rebuilds the defined-tags list box and its two parallel lists from scratch, so entry
            // k of the list box, DefaulDefinedTagsList and DefaulDefinedTagsNameList all describe
            // the same tag. Every element of pTagList is cast to Prizm3TagStructure, so the list
            // must hold only that type.
            DefaulDefinedTagsList.Clear();
            DefaulDefinedTagsNameList.Clear();
            lbDataLogger_DefinedTags.Items.Clear();
            DefaulDefinedTagsList.Clear();

            DefaulDefinedTagsNameList.Clear(); 
            // A tag already logged in any group is skipped before any type test, so it is not
            // offered again. An empty pTagList leaves all three collections empty.
            for (int iIndex = 0; iIndex < pTagList.Count; iIndex++)
            {                
                if (!IsTagAlreadyPresentinDataLogger(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagTagID))
                {
                    String strTagName;
                    // The requested type is compared against localized resource strings, so
                    // pstrDataType must come from the same resource manager. Both two-byte types
                    // are handled for both ladder modes; every other type falls to the later
                    // branches.
                    if (pstrDataType == _DataLoggerResMngr.GetString("strTwoByteint"))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // Under IEC ladder support a two-byte tag qualifies when its Straton
                            // type is UINT or WORD, or when it has a nonzero PLC code whatever its
                            // Straton type.
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 2 && (
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "UINT" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "WORD" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._PLCCode != 0))
                            {
                                // The filter is a case-insensitive prefix match on the tag name;
                                // DEFAULTTEXT or an empty filter lets every type-matching tag
                                // through. For example, filter "Mot" accepts "MOTOR1" but not
                                // "AMotor".
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    // Under IEC ladder support the list box shows the bare tag
                                    // name, the same text GetDataLoggerGroupsInfo and
                                    // SetDataLoggerGroupsInfo build for matching.
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }
                        }
                        else
                        {
                            // Without IEC ladder support the byte count alone decides, so the same
                            // two-byte tags are offered for both the signed and the unsigned
                            // two-byte type.
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 2)
                            {
                                strTagName = ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName;
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || strTagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    // Display text is "address(name)"; for example address 40001
                                    // and name Speed give "40001(Speed)". The group get and set
                                    // methods build the same text to match entries.
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagAddress.ToString() +
                                                                       "(" + ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToString() + ")");  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }                            
                        }                        
                    }
                    else if (pstrDataType == _DataLoggerResMngr.GetString("strTwoByteSint"))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // Signed two-byte tags need Straton type INT, or any nonzero PLC code.
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 2 && (
                               ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "INT" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._PLCCode != 0))
                            {
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }
                        }
                        else
                        {
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 2)
                            {
                                strTagName = ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName;
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || strTagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagAddress.ToString() +
                                                                       "(" + ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToString() + ")");  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }                            
                        }                        
                    }
                    else if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        // Reached only with IEC ladder support and a type other than the two-byte
                        // ones; a type string matching none of the three four-byte resources adds
                        // nothing.
                        if (pstrDataType == _DataLoggerResMngr.GetString("strFourByteint"))
                        {
                            // Unsigned four-byte tags need Straton type UDINT or DWORD, or a
                            // nonzero PLC code.
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 4 && (
                               ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "UDINT" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "DWORD" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._PLCCode != 0))
                            {
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }
                        }
                        if (pstrDataType == _DataLoggerResMngr.GetString("strFourByteSint"))
                        {
                            // Signed four-byte tags need Straton type DINT, or a nonzero PLC code.
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 4 && (
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "DINT" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._PLCCode != 0))
                            {
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }
                        }
                        else if (pstrDataType == _DataLoggerResMngr.GetString("strFourByteFloat"))
                        {
                            // A four-byte tag is offered as float when its Straton type is REAL,
                            // when its retentive-register flag is 1, or when its PLC code is
                            // nonzero.
                            if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 4 && (
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._StratonDataType == "REAL" ||
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._IsRetentiveRegister == 1 || 
                                ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._PLCCode != 0))
                            {
                                if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                                {
                                    lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);  
                                    DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                    DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without IEC ladder support any four-byte tag is accepted for whichever
                        // non-two-byte type was requested.
                        if (((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._NoOfBytes == 4)
                        {
                            // The prefix filter is tested against the name returned by
                            // getTagNameFromAnimation, while the list box still shows the raw
                            // _TagName, so the filtered and the displayed name can differ.
                            strTagName = (getTagNameFromAnimation(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName));                                                   
                           
                            if (InputDefinedTagname == DEFAULTTEXT || InputDefinedTagname == "" || strTagName.ToLower().StartsWith(InputDefinedTagname.ToLower()))
                            {
                                lbDataLogger_DefinedTags.Items.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagAddress.ToString() +
                                                                   "(" + ((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName.ToString() + ")");  
                                DefaulDefinedTagsList.Add((CommonConstants.Prizm3TagStructure)pTagList[iIndex]);
                                DefaulDefinedTagsNameList.Add(((CommonConstants.Prizm3TagStructure)pTagList[iIndex])._TagName);
                            }
                        }
                    }
                }
            }
       
        }

        //Checks if the selected tags are already present in data logger
        private bool IsTagAlreadyPresentinDataLogger(int pTagID)
        {
            // Searches only the first LoggedTags slots of each group's _tagList row, since only
            // those count as logged for the group. Returns false when either the group list or the
            // tag table is null.
            if (_LogGrpinfo != null && _tagList != null)
            {
                for (int iIndex = 0; iIndex < _LogGrpinfo.Count; iIndex++)
                {
                    for (int jIndex = 0; jIndex < _LogGrpinfo[iIndex].LoggedTags; jIndex++)
                    {
                        //selected variable present in datalogger logged variables
                        if (_tagList[iIndex, jIndex] == pTagID)
                            return true;
                    }
                }
            }
            return false;
        }      
        //Adding log modes to combo box
        private void AddDataLoggerLogModes()
        {
            // Builds the log-mode combo: six entries normally, four when the product is a PLC,
            // which drops the strKeyTask and strFrequencyTag entries. The Items.Count == 6 checks
            // in GetDataLoggerGroupsInfo and SetDataLoggerGroupsInfo use this count to decide
            // whether stored mode numbers are shifted.
            cbDataLogger_LogMode.Items.Clear();
            cbDataLogger_LogMode.Items.Add(_DataLoggerResMngr.GetString("strPowerUp"));
            cbDataLogger_LogMode.Items.Add(_DataLoggerResMngr.GetString("strStartStopTime"));
            if (!CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
            {
                cbDataLogger_LogMode.Items.Add(_DataLoggerResMngr.GetString("strKeyTask"));
                cbDataLogger_LogMode.Items.Add(_DataLoggerResMngr.GetString("strFrequencyTag"));
            }
            cbDataLogger_LogMode.Items.Add(_DataLoggerResMngr.GetString("strBitTask"));
            cbDataLogger_LogMode.Items.Add(_DataLoggerResMngr.GetString("strEventBased"));
        }
        private void AddDataLoggerLoggingDevices()
        {

        }
        //This function gets group information and based on values it makes descisions to display data
        private void GetDataLoggerGeneralInfo()
        {
            // With no groups stored, the controls get defaults: first data type and stop-logging
            // on memory full. Otherwise the group count, memory size index and memory-full policy
            // come from the fields _memSize and _memFull.
            if (_LogGrpinfo.Count > 0)
            {
                nudDataLogger_NoofGroups.Value = _LogGrpinfo.Count;
                cbDataLogger_MemSize.SelectedIndex = _memSize;

                // A _memFull of 1 selects FIFO overwrite; any other value selects stop logging.
                // Both radio buttons are set so neither keeps a stale state.
                if (_memFull == 1)
                {
                    rbDataLogger_Fifo.Checked = true;
                    rbDataLogger_StopLog.Checked = false;
                }
                else
                {
                    rbDataLogger_StopLog.Checked = true;
                    rbDataLogger_Fifo.Checked = false;
                }

                // The data type shown comes from group 0 only, translated from its
                // ListofLogModDataType position to its ListofLogModDataType_New position.
                cbDataLogger_DataType.SelectedIndex = Convert.ToInt16(GetDataTypeCoreToGUI(_LogGrpinfo[0].DataType));

                //If every log group has logged tags then data type group box is made disabled
                if (IsLoggedTagsPresentInAnyGroups())
                {
                    // Disabled only when every group has one or more logged tags; a single group
                    // with none re-enables the data type choice.
                    gbDataLogger_DataType.Enabled = false;
                }
                else
                {
                    gbDataLogger_DataType.Enabled = true;
                }
                GetTimeTags();
            }
            else
            {
                cbDataLogger_DataType.SelectedIndex = 0;                
                rbDataLogger_StopLog.Checked = true;
            }
        }

        /// <summary>
        /// Converts a position in ListofLogModDataType_New to the position of the item with the
        /// same text in ListofLogModDataType. For example, if item 1 of the New list has the same
        /// text as item 3 of the other list, passing 1 returns 3. When the groups list box is empty
        /// or no text matches, the input index is returned unchanged, so translation depends on
        /// lbDataLogger_Groups being filled first.
        /// </summary>
        private int GetDataTypeGUIToCore(int index)
        {
            string strItemText = "";
            if (lbDataLogger_Groups.Items.Count > 0)
            {
                strItemText = CommonConstants.ListofLogModDataType_New[index].ToString();
                for (int iIndex = 0; iIndex < CommonConstants.ListofLogModDataType.Length; iIndex++)
                {
                    if (strItemText == (CommonConstants.ListofLogModDataType[iIndex]).ToString())
                    {
                        index = iIndex;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Inverse of GetDataTypeGUIToCore: takes a position in ListofLogModDataType and returns
        /// the position of the same text in ListofLogModDataType_New, again unchanged when the
        /// groups list box is empty or no text matches. An index outside ListofLogModDataType
        /// throws from the array access.
        /// </summary>
        private int GetDataTypeCoreToGUI(int index)
        {
            string strItemText = "";
            if (lbDataLogger_Groups.Items.Count > 0)
            {
                strItemText = CommonConstants.ListofLogModDataType[index].ToString();
                for (int iIndex = 0; iIndex < CommonConstants.ListofLogModDataType_New.Length; iIndex++)
                {
                    if (strItemText == (CommonConstants.ListofLogModDataType_New[iIndex]).ToString())
                    {
                        index = iIndex;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Maps a logger mode from its position in ListofLogMod to the position of the same text in
        /// ListofLogModFL100, returning the input unchanged when the groups list box is empty or
        /// nothing matches.
        /// </summary>
        private int GetFLLoggerModeIndex(int index)
        {
            string strItemText = "";
            if (lbDataLogger_Groups.Items.Count > 0)
            {
                strItemText = CommonConstants.ListofLogMod[index].ToString();
                for (int iIndex = 0; iIndex < CommonConstants.ListofLogModFL100.Length; iIndex++)
                {
                    if (strItemText == (CommonConstants.ListofLogModFL100[iIndex]).ToString())
                    {
                        index = iIndex;
                        break;
                    }
                }
            }
            return index;
        }
        
        //This function Gets Data logger Group information and updates the controls
        private void GetDataLoggerGroupsInfo(Int32 iIndex)
        {
            // Loads group iIndex into the controls when it exists, otherwise resets them through
            // DefaultValueofGroups; either way the print-property links are refreshed at the end.
            // Logged tags are appended to lbDataLogger_LogTags and _arrLoggedTagsList without
            // clearing them here, so the caller decides whether earlier entries stay.
            int i;
            int x;
            int y;
            CommonConstants.LoggerGroupInfo newTemp = new CommonConstants.LoggerGroupInfo();
            // For products where IsProductMXSpecialCase_Based is true or whose identifier is 970
            // or 920, the stored LoggerMode is translated through GetFLLoggerModeIndex and written
            // back into _LogGrpinfo, so the stored group itself changes, not only the display.
            if (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || 970 == CommonConstants.ProductIdentifier
                || 920 == CommonConstants.ProductIdentifier)
            {
                if (lbDataLogger_Groups.Items.Count > 0 && lbDataLogger_Groups.SelectedItem != null)
                {
                    if (IsDataLoggerGroupsNew(iIndex))
                    {
                        newTemp = _LogGrpinfo[iIndex];
                        newTemp.LoggerMode = Convert.ToByte(GetFLLoggerModeIndex(newTemp.LoggerMode));
                        _LogGrpinfo[iIndex] = newTemp;
                    }
                }
            }
            if (IsDataLoggerGroupsNew(iIndex))
            {
                if (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || 970 == CommonConstants.ProductIdentifier
                    || 920 == CommonConstants.ProductIdentifier)
                {
                    cbDataLogger_LogMode.SelectedIndex = _LogGrpinfo[iIndex].LoggerMode;
                }
                else
                {
                    // For other products the combo index equals the stored mode when six modes are
                    // listed; with fewer entries stored modes above 2 are shifted down by one,
                    // e.g. stored mode 4 selects combo index 3. SetDataLoggerGroupsInfo applies
                    // the reverse shift.
                    if (cbDataLogger_LogMode.Items.Count == 6)
                        cbDataLogger_LogMode.SelectedIndex = _LogGrpinfo[iIndex].LoggerMode;
                    else
                    {
                        if (_LogGrpinfo[iIndex].LoggerMode <= 2)
                            cbDataLogger_LogMode.SelectedIndex = _LogGrpinfo[iIndex].LoggerMode;
                        else
                            cbDataLogger_LogMode.SelectedIndex = _LogGrpinfo[iIndex].LoggerMode - 1;
                    }
                }
                // The data type is taken from this group, whereas GetDataLoggerGeneralInfo uses
                // group 0.
                cbDataLogger_DataType.SelectedIndex = Convert.ToByte(GetDataTypeCoreToGUI(_LogGrpinfo[iIndex].DataType));
                // For ordinary products stored mode 3 skips the time, event and logging-bit
                // fields, matching SetDataLoggerGroupsInfo, which does not fill them for that
                // mode; the listed special products load them for every mode. The pickers receive
                // unpadded "h:m:s" text, e.g. 1, 5 and 0 give "1:5:0".
                if (_LogGrpinfo[iIndex].LoggerMode != 3 || CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) 
                    || 970 == CommonConstants.ProductIdentifier || 920 == CommonConstants.ProductIdentifier)
                {
                    //Get frequency info
                    dtpDataLogger_LogEvery.Text = Convert.ToString(_LogGrpinfo[iIndex].LoggerFrequencyHour) + ":" +
                                                  Convert.ToString(_LogGrpinfo[iIndex].LoggerFrequencyMinute) + ":" +
                                                  Convert.ToString(_LogGrpinfo[iIndex].LoggerFrequencySecond);

                    //Get start time
                    dtpDataLogger_LogStart.Text = Convert.ToString(_LogGrpinfo[iIndex].LoggerStartTimeHour) + ":" +
                                                  Convert.ToString(_LogGrpinfo[iIndex].LoggerStartTimeMinute) + ":" +
                                                  Convert.ToString(_LogGrpinfo[iIndex].LoggerStartTimeSecond);

                    //Get stop time
                    dtpDataLogger_LogStop.Text = Convert.ToString(_LogGrpinfo[iIndex].LoggerStopTimeHour) + ":" +
                                                 Convert.ToString(_LogGrpinfo[iIndex].LoggerStopTimeMinute) + ":" +
                                                 Convert.ToString(_LogGrpinfo[iIndex].LoggerStopTimeSecond);

                    // Reserved3 holds the logging event index; values above 2 leave the event
                    // combo as it was.
                    if (_LogGrpinfo[iIndex].Reserved3 <= 2)
                        cbDatalogger_LoggingEvent.SelectedIndex = Convert.ToInt32(_LogGrpinfo[iIndex].Reserved3);

                    // LoggingMode 0 means normal logging; any other value selects fast logging.
                    if (_LogGrpinfo[iIndex].LoggingMode == 0)
                        rbNormalLogging.Checked = true;
                    else
                        rbFastLogging.Checked = true;

                    // The logging-bit combo is indexed by position in _dataLogger_LoggingBitTags;
                    // GetTagIndex falls back to 0 when the stored id is -1 or not found, so the
                    // first bit tag is shown in those cases.
                    if (cbDataLogger_LoggingBit.Items.Count > 0)
                        cbDataLogger_LoggingBit.SelectedIndex = GetTagIndex(_dataLogger_LoggingBitTags,_dataLoggerLoggingBitTagId[iIndex]);
                }

                // When _btPrintDuration is 0 and group 0, not the loaded group, uses mode 3, the
                // single-day print option is selected and the start and end tag controls are
                // disabled.
                if (_btPrintDuration == 0)
                {
                    if (_LogGrpinfo.Count > 0)
                    {
                        if (_LogGrpinfo[0].LoggerMode == 3)
                        {
                            rbPrintTags_SingleDay.Checked = true;
                            StartAndEndTags_EnableDisable(false);
                        }
                    }

                }
                // Each stored tag id of the group is looked up in _addTagList; every entry with
                // that id adds its display text, unless the list box already shows identical text.
                for (i = 0; i < _LogGrpinfo[iIndex].LoggedTags; i++)
                {
                    y = _tagList[iIndex, i];
                    for (x = 0; x < _addTagList.Count; x++)
                    {
                        if (y == ((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagTagID)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                // The display text is built exactly as in AddTagsinTagList so
                                // SetDataLoggerGroupsInfo can match it back to a tag id.
                                if (IsItemInlbLoggedTagsAlreadyPresent(((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagName.ToString()) == false)
                                {
                                    lbDataLogger_LogTags.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagName.ToString());
                                    _arrLoggedTagsList.Add(((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagName.ToString());
                                }
                            }
                            else
                            {
                                if (IsItemInlbLoggedTagsAlreadyPresent(((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagName.ToString() + ")") == false)
                                {
                                    lbDataLogger_LogTags.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagName.ToString() + ")");
                                    _arrLoggedTagsList.Add(((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[x])._TagName.ToString() + ")");
                                }
                            }

                           
                        }
                    }
                }
            }
            else
            {
                // An index at or past the stored group count means the group is not saved yet, so
                // the controls get default values.
                DefaultValueofGroups();
            }
            llPrintPropertiesEnableDisable();
        }
        //Get index of the tag in the list
        private int GetTagIndex(ArrayList parrList,int pTagId)
        {
            // Returns the position of the first tag with id pTagId in parrList; both a missing id
            // and -1 return 0, so a result of 0 does not prove a match.
            if (pTagId != -1)
            {
                for (int iIndex = 0; iIndex < parrList.Count; iIndex++)
                {
                    if (((CommonConstants.Prizm3TagStructure)parrList[iIndex])._TagTagID == pTagId)
                        return iIndex;
                }
            }
            return 0;
        }

        //This function is used to prevent duplicate names of Logged tags
        private bool IsItemInlbLoggedTagsAlreadyPresent(string Item)
        {
            // Exact, case-sensitive comparison against each list box item's text; an empty list
            // box returns false.
            for (int iIndex = 0; iIndex < lbDataLogger_LogTags.Items.Count; iIndex++)
                if (Item == Convert.ToString(lbDataLogger_LogTags.Items[iIndex]))
                    return true;
            return false;
        }

        //This function sets groups properties
        private void SetDataLoggerGroupsInfo(int pGroupIndex)
        {
            // Builds a fresh LoggerGroupInfo from the controls and stores it at pGroupIndex, or
            // appends it when the index is past the last stored group, then rewrites that group's
            // row in _tagList. Fields not set below keep the values of a newly constructed
            // LoggerGroupInfo.
            int iCount = 0;
            CommonConstants.LoggerGroupInfo groupInfo = new CommonConstants.LoggerGroupInfo();
            // LoggedTags is the list box count; Convert.ToByte throws OverflowException above 255.
            groupInfo.LoggedTags = Convert.ToByte(lbDataLogger_LogTags.Items.Count);         
            // An unselected log mode is forced to the first entry, which also changes the visible
            // selection.
            if (cbDataLogger_LogMode.SelectedIndex == -1)
                cbDataLogger_LogMode.SelectedIndex = 0;

            if (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) || 970 == CommonConstants.ProductIdentifier
                    || 920 == CommonConstants.ProductIdentifier)
            {
                groupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex);
            }
            else
            {
                // Reverse of the shift in GetDataLoggerGroupsInfo: with fewer than six modes
                // listed, combo indexes above 2 are stored one higher, e.g. combo index 3 is
                // stored as mode 4.
                if (cbDataLogger_LogMode.Items.Count == 6)
                    groupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex);
                else
                {
                    if (cbDataLogger_LogMode.SelectedIndex <= 2)
                        groupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex);
                    else
                    {
                        groupInfo.LoggerMode = Convert.ToByte(cbDataLogger_LogMode.SelectedIndex + 1);
                    }
                }
            }
              
            // For ordinary products mode 3 stores no times, event or logging mode; the listed
            // special products store them for every mode.
            if (groupInfo.LoggerMode != 3 || CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) ||
                970 == CommonConstants.ProductIdentifier || 920 == CommonConstants.ProductIdentifier)
            {
                groupInfo.LoggerFrequencyHour = Convert.ToByte(dtpDataLogger_LogEvery.Value.Hour);
                groupInfo.LoggerFrequencyMinute = Convert.ToByte(dtpDataLogger_LogEvery.Value.Minute);
                groupInfo.LoggerFrequencySecond = Convert.ToByte(dtpDataLogger_LogEvery.Value.Second);
                groupInfo.LoggerStartTimeHour = Convert.ToByte(dtpDataLogger_LogStart.Value.Hour);
                groupInfo.LoggerStartTimeMinute = Convert.ToByte(dtpDataLogger_LogStart.Value.Minute);
                groupInfo.LoggerStartTimeSecond = Convert.ToByte(dtpDataLogger_LogStart.Value.Second);
                groupInfo.LoggerStopTimeHour = Convert.ToByte(dtpDataLogger_LogStop.Value.Hour);
                groupInfo.LoggerStopTimeMinute = Convert.ToByte(dtpDataLogger_LogStop.Value.Minute);
                groupInfo.LoggerStopTimeSecond = Convert.ToByte(dtpDataLogger_LogStop.Value.Second);
               
                // Event index and logging mode are stored for mode 5, or for mode 3 when the
                // selected combo text equals the strEventBased resource.
                if (groupInfo.LoggerMode == 5 || (groupInfo.LoggerMode == 3 && cbDataLogger_LogMode.Text == _DataLoggerResMngr.GetString("strEventBased")))
                {
                    groupInfo.Reserved3 = Convert.ToByte(cbDatalogger_LoggingEvent.SelectedIndex);
                    if (rbNormalLogging.Checked)
                        groupInfo.LoggingMode = 0;
                    else
                        groupInfo.LoggingMode = 1;
                }
                else if (groupInfo.LoggerMode == 3 && CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) ||
                970 == CommonConstants.ProductIdentifier || 920 == CommonConstants.ProductIdentifier)//for event based
                {
                    // Because && binds tighter than ||, this branch is entered for mode 3 on
                    // IsProductMXSpecialCase_Based products and for any mode on products 970 and
                    // 920 that did not take the branch above.
                    groupInfo.Reserved3 = Convert.ToByte(cbDatalogger_LoggingEvent.SelectedIndex);
                    if (rbNormalLogging.Checked)
                        groupInfo.LoggingMode = 0;
                    else
                        groupInfo.LoggingMode = 1;
                }
            }

            // The data type is translated from its combo position to its ListofLogModDataType
            // position before storing.
            groupInfo.DataType = Convert.ToByte(GetDataTypeGUIToCore(cbDataLogger_DataType.SelectedIndex));
            // Appending puts the group at index Count-1, and the logging-bit id is stored under
            // that index; replacing keeps pGroupIndex. A combo with no selection leaves the stored
            // logging-bit id untouched.
            if (pGroupIndex >= _LogGrpinfo.Count)
            {
                _LogGrpinfo.Add(groupInfo);
                if(cbDataLogger_LoggingBit.SelectedIndex > -1)
                    _dataLoggerLoggingBitTagId[_LogGrpinfo.Count-1] = ((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[cbDataLogger_LoggingBit.SelectedIndex])._TagTagID;
            }
            else
            {
                _LogGrpinfo[pGroupIndex] = groupInfo;
                if (cbDataLogger_LoggingBit.SelectedIndex > -1)
                    _dataLoggerLoggingBitTagId[pGroupIndex] = ((CommonConstants.Prizm3TagStructure)_dataLogger_LoggingBitTags[cbDataLogger_LoggingBit.SelectedIndex])._TagTagID;
            }

            // Rebuilds row pGroupIndex of _tagList in list box order: each item is compared with
            // the display text of every _addTagList entry, and each match fills the next slot,
            // e.g. items "A" and "B" each matching one entry fill slots 0 and 1. Slots past the
            // final iCount keep old values; LoggedTags bounds how many are read.
            iCount = 0;
            string btnText = "";
            for (int x = 0; x < lbDataLogger_LogTags.Items.Count; x++)
            {
                for (int y = 0; y < _addTagList.Count; y++)
                {
                    // This text format must be the one used when the list boxes were filled,
                    // otherwise no item matches and the row is not written.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        btnText = ((CommonConstants.Prizm3TagStructure)_addTagList[y])._TagName;
                    }
                    else
                    {
                        btnText = ((CommonConstants.Prizm3TagStructure)_addTagList[y])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[y])._TagName.ToString() + ")";
                    }
                    if (lbDataLogger_LogTags.Items[x].ToString() == btnText)
                    {
                        _tagList[pGroupIndex, iCount] = GetTagId(_addTagList, btnText);
                        iCount++;
                    }
                }
            }
        }

        //This function is used to Check if every group has logged tags
        private bool IsLoggedTagsPresentInAnyGroups()
        {
            // Returns false as soon as a group has zero logged tags, so true means every group has
            // at least one; an empty group list also returns true.
            for (int i = 0; i < _LogGrpinfo.Count; i++)
            {
                if (Convert.ToInt32(_LogGrpinfo[i].LoggedTags) == 0)
                    return false;
            }
            return true;
        }

        //This function is used to check if data group is already there or we need to add the same
        private bool IsDataLoggerGroupsNew(int pIndex)
        {
            // Returns true when pIndex refers to a group already stored in _LogGrpinfo and false
            // when it is at or past Count, the case in which callers fall back to defaults or
            // append.
            if (pIndex >= _LogGrpinfo.Count)
                return false;
            else
                return true;
        }
        #endregion
    }
}

/*
 * Builds and maintains the alarm editor's grid of numbered alarm rows. It lays out the columns and
 * default rows for the configured alarm type, imports alarms from a CSV file, restores column
 * headers after a property change, and keeps the grid's current row in step with the alarm-number
 * controls. LoadAlmProjectProperties adds rows so that each row's index equals its alarm number,
 * and the import reset, ShowSelectedAlarm and the alarm-number handlers all index the grid by that
 * number. The configuration it stores in _alarmProjectConfigProperties is read again by the import
 * and property handlers to pick the discrete layout or the word-and-bit layout. The compare-with
 * handlers store the chosen tag's address bytes and a digit-only copy of the typed constant in
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Resources;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using ClassList;
 
namespace ComponentList
{
    public partial class UCNewAlarm : UserControl
    {
        #region Public/Internal Functions

            #region Import Alarm

            /// <summary>
            /// Description: Importing Alarm selected.
            /// </summary>
            /// <returns></returns>
            private void btnPrizmMDI_ImportAlarm_Click(object sender, EventArgs e)
            {
                #region Import Alarms

                    // The working directory is saved because the file dialog can change it. It is
                    // restored before the grid is reloaded and again at the end of the handler,
                    // whatever the dialog result was.
                    string aa = Directory.GetCurrentDirectory();

                    OpenFileDialog oFileDial = new OpenFileDialog();

                    string strImportFileName;

                    oFileDial.Title = "Select a File";
                    // The filter offers CSV and all files, but the extension test below still
                    // rejects anything that does not end in .csv or .CSV.
                    oFileDial.Filter = "CSV Files(*.csv)|*.CSV|All Files|*.*";
                    oFileDial.FileName = "";
                    // Both checks make the dialog itself refuse names that do not exist, so an OK
                    // result normally carries an existing path.
                    oFileDial.CheckFileExists = true;
                    oFileDial.CheckPathExists = true;

                    DialogResult result = oFileDial.ShowDialog();
                    
                    strImportFileName = oFileDial.FileName.ToString();

                    if (result == DialogResult.OK)
                        {
                            // The test is case-sensitive on two spellings only. A name such as
                            // data.Csv fails it and gets the strErrText warning even though the
                            // CSV filter listed it.
                            if ((oFileDial.FileName.EndsWith(".csv") == true) || (oFileDial.FileName.EndsWith(".CSV")== true))
                            {
                                // The dialog's existence check does not cover the time after it
                                // closes. A file that is missing at this point gets the strFileErr
                                // warning instead of an import.
                                if (File.Exists(strImportFileName))
                                {
                                    #region .CSV file

                                    #region Alarm List

                                    List<CommonConstants.LanguageInformation> LangList = new List<CommonConstants.LanguageInformation>();

                                    // alarmDataInfo supplies the alarms configured so far. Only
                                    // their numbers are used below, to find the rows that must be
                                    // reset.
                                    _alarmInfoList = alarmDataInfo();  //Get Available Alarm Information

                                    // Sorting on column 1, which holds the alarm number, puts each
                                    // row back at the index equal to its number, so alarm 12 sits
                                    // at row 12. RemoveAt and Insert below address rows by that
                                    // number and would hit the wrong row without this sort.
                                    dgAlarmsInfo.Sort(dgAlarmsInfo.Columns[1], ListSortDirection.Ascending);

                                    if (_alarmInfoList.Count > 0)
                                    {
                                        #region Remove Available Alarm Word And Bit Number Information

                                            string strNo = _addAlarmResources.GetString("strNo");
                                            string strTag = _addAlarmResources.GetString("strTag");
                                            string strAlarmText = _addAlarmResources.GetString("strAlarmText");

                                            for (int m = 0; m < _alarmInfoList.Count; m++)
                                            {
                                                // Each configured alarm's row is replaced by a fresh
                                                // default row at the same index, so the import
                                                // writes into rows with no earlier content. The
                                                // replacement must match the column layout
                                                // LoadAlmProjectProperties built for the current
                                                // alarm type.
                                                dgAlarmsInfo.Rows.RemoveAt(_alarmInfoList[m].AlarmNumber);

                                                if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.DISCRETE_ALARM))
                                                {
                                                    // Discrete layout, 17 values: marker, alarm number,
                                                    // tag, condition, nine language texts each ending in
                                                    // the alarm number, then the four trailing defaults.
                                                    // For alarm 7 every text cell reads the strAlarmText
                                                    // resource followed by 7.
                                                    dgAlarmsInfo.Rows.Insert(_alarmInfoList[m].AlarmNumber, new object[] { strNo, _alarmInfoList[m].AlarmNumber, strTag, _addAlarmResources.GetString("strCondition"),
                                                            strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber,
                                                            strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber,
                                                            strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber,
                                                            strNo, 0, strNo, strNo });
                                                }
                                                else
                                                {
                                                    // Word-and-bit layout, 18 values: "Alarm Word " and
                                                    // the tag come before a repeat of the alarm number
                                                    // in the bit number column, matching the default
                                                    // rows LoadAlmProjectProperties adds. For alarm 3
                                                    // the bit number is 3 and every text ends in 3.
                                                    dgAlarmsInfo.Rows.Insert(_alarmInfoList[m].AlarmNumber, new object[] { strNo, _alarmInfoList[m].AlarmNumber, "Alarm Word ", strTag, _alarmInfoList[m].AlarmNumber,
                                                            strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber,
                                                            strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber,
                                                            strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber, strAlarmText + _alarmInfoList[m].AlarmNumber,
                                                            strNo, 0, strNo, strNo });
                                                }
                                            }
                                        
                                        #endregion
                                    }
                                    
                                    // The flag is cleared before import runs, so only a flag set
                                    // during this import suppresses the error-log check below.
                                    CommonConstants.blFileErrMsgFlag = false;
                                    import(strImportFileName);
                                    // Acknowledge all: the imported alarms take the tag shown, as an alarm made here does.
                                    cmbAckAllAlarmOnTag_SelectedIndexChanged(cmbAckAllAlarmOnTag, EventArgs.Empty);

                                    // The error log is examined only when the import left the flag
                                    // clear. Its length is read from disk and the log is opened
                                    // only if it holds something, so an import that wrote nothing
                                    // to it opens no window.
                                    if (CommonConstants.blFileErrMsgFlag == false)
                                    {
                                        FileInfo aInfo = new FileInfo(CommonConstants.strImportAlarmLogErrFile);
                                        long Flen = aInfo.Length;

                                        if (Flen > 0)
                                        {
                                            OpenAlarmLogFile(CommonConstants.strImportAlarmLogErrFile);
                                        }
                                    }
                                    
                        
                                    // Load_AlarmFlag is cleared and the working directory restored
                                    // before LoadAlarmInformation runs, so that call starts from
                                    // the original directory with the flag off.
                                    Load_AlarmFlag = false;
                                    Directory.SetCurrentDirectory(aa);
                                    LoadAlarmInformation();
                                    
                                #endregion

                                    #endregion
                                }
                                else
                                {
                                    // The warning text is the strFileErr resource followed by the
                                    // full path of the file that could not be found.
                                    MessageBox.Show(_addAlarmResources.GetString("strFileErr") + strImportFileName, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                            else
                            {
                                // Reached for any OK result whose name lacks a .csv or .CSV
                                // ending. Nothing is imported and the grid is left untouched.
                                MessageBox.Show(_addAlarmResources.GetString("strErrText"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                                                        
                        }

                   // Runs on cancel and on both warning paths as well, so the directory the dialog
                   // may have changed is always put back.
                   Directory.SetCurrentDirectory(aa);
                
                #endregion
            }

            private void OpenAlarmLogFile(String pstrFileNmae)
            {
                #region Open File with application assigned

                // The log path itself is the file to start, which relies on shell execution to
                // open it in the program associated with its extension. No arguments are passed.
                System.Diagnostics.Process Process_Obj = new System.Diagnostics.Process();
                Process_Obj.EnableRaisingEvents = true;
                Process_Obj.StartInfo.FileName = pstrFileNmae;
                Process_Obj.Start();
                // Close frees this Process object's resources only. The program that opened the
                // log keeps running.
                Process_Obj.Close();

                #endregion
            }

            #endregion

            #region Change Alarm Configuration Properties

            /// <summary>
            /// Description: Invoke call to perform Change Properties.
            /// </summary>
            /// <returns></returns>
            private void btnChangeProperty_Click(object sender, EventArgs e)
            {
                #region Change Property
                // Restores the placeholder headers that LoadAlmProjectProperties compares with
                // when placing the language columns. In the word-and-bit layout the extra alarm
                // word and bit number columns push language 2 to column 6; in the other layout it
                // sits at column 5, as in the discrete layout.
                if (_alarmProjectConfigProperties.almType != 2)
                {
                    dgAlarmsInfo.Columns[6].HeaderText = "Alarm Text Language2";
                    dgAlarmsInfo.Columns[7].HeaderText = "Alarm Text Language3";
                    dgAlarmsInfo.Columns[8].HeaderText = "Alarm Text Language4";
                    dgAlarmsInfo.Columns[9].HeaderText = "Alarm Text Language5";
                    dgAlarmsInfo.Columns[10].HeaderText = "Alarm Text Language6";
                    dgAlarmsInfo.Columns[11].HeaderText = "Alarm Text Language7";
                    dgAlarmsInfo.Columns[12].HeaderText = "Alarm Text Language8";
                    dgAlarmsInfo.Columns[13].HeaderText = "Alarm Text Language9";
                }
                else
                {
                    dgAlarmsInfo.Columns[5].HeaderText = "Alarm Text Language2";
                    dgAlarmsInfo.Columns[6].HeaderText = "Alarm Text Language3";
                    dgAlarmsInfo.Columns[7].HeaderText = "Alarm Text Language4";
                    dgAlarmsInfo.Columns[8].HeaderText = "Alarm Text Language5";
                    dgAlarmsInfo.Columns[9].HeaderText = "Alarm Text Language6";
                    dgAlarmsInfo.Columns[10].HeaderText = "Alarm Text Language7";
                    dgAlarmsInfo.Columns[11].HeaderText = "Alarm Text Language8";
                    dgAlarmsInfo.Columns[12].HeaderText = "Alarm Text Language9";
                }
                // Any failure in changeAlarmConfigInformation or alarmDataInfo is logged and not rethrown, so the button state below is
                // still updated.
                try
                {
                    changeAlarmConfigInformation();
                    _alarmInfoList = alarmDataInfo();
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.Operationslog(ex);
                }
                
                // A zero flag re-enables description editing and export. A nonzero flag, set
                // outside this method, locks description editing, accept, delete and export, and
                // is consumed here by resetting it to 0.
                if (changeProp_Flag == 0)
                {
                    gbxAlarmDescription.Enabled = true;
                    btnExportAlarm.Enabled = true;
                }
                else
                {
                    gbxAlarmDescription.Enabled = false;
                    btnAccept.Enabled = false;
                    btnDelete.Enabled = false;
                    btnExportAlarm.Enabled = false;
                    Load_AlarmFlag = false;
                    changeProp_Flag = 0;
                }
                #endregion
            }

            #endregion

            #region Compare with

            /// <summary>
            /// Description: On change of Compare with Tag in Tag combo box,
            /// value of the tag is fetched
            /// </summary>
            /// <returns></returns>
            private void cmbComparewithTag_SelectedIndexChanged_1(object sender, EventArgs e)
            {
                #region Compare with

                // -1 means no tag is selected. Nothing is looked up, and the stored address fields
                // keep their earlier values.
                if (cmbComparewithTag.SelectedIndex != -1)
                {
                    try
                    {
                        TagManager objTagManager = new TagManager();
                        objTagManager = tagManagerInfo();

                        NodeManager objNodeManager = new NodeManager();
                        objNodeManager = nodeManagerInfo();

                        int intNodeID = 0;
                        int intTagID = 0;
                        for (int index = 0; index < _alarmTagList.Count; index++)
                        {
                            // The combo is filled in the order of _alarmTagList, so the selected
                            // index gives the tag (nodes' tags may share an address).
                            if (index == cmbComparewithTag.SelectedIndex)
                            {
                                intTagID = _alarmTagList[index]._TagTagID;
                                // The tag's node supplies the communication setting and node
                                // address that the direct address needs, so the node ID is found
                                // first.
                                intNodeID = objTagManager.GetNodeID(intTagID);

                                // The indirect address is stored before the direct one is
                                // computed. If the direct lookup throws, the exception is logged
                                // and only the indirect field holds the new tag's bytes.
                                _CompareWithTagInDirectAddress = objTagManager.GetTagIndirectAddressBytes(intTagID, intNodeID);

                                // Convert.ToInt16 throws OverflowException for a node address
                                // outside the Int16 range. That exception ends in the catch below,
                                // which logs it.
                                _CompareWithTagDirectAddress = objTagManager.GetTagDirectAddressBytes(intTagID, objNodeManager.GetNodeCom(intNodeID), System.Convert.ToInt16(objNodeManager.GetNodeAddress(intNodeID)), intNodeID);
                                break;
                            }
                        }
                    }

                    catch (System.Exception ex)
                    {
                        ExceptionLogger.Operationslog(ex);
                    }
                }

                #endregion
            }

            #endregion    

            private void cmbAlarmNo_SelectedIndexChanged(object sender, EventArgs e)
            {
                #region Alarm No selection change

                // Only the discrete layout uses this combo to choose a grid row. For other alarm
                // types a selection change leaves the grid's current cell where it is.
                if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.DISCRETE_ALARM))
                {
                    int RowIndex = cmbAlarmNo.SelectedIndex;

                    try
                    {
                        // Skipped while RowEnter_Flag is nonzero. A cleared combo gives index -1,
                        // for which the grid indexer throws; the exception is logged and the
                        // current cell stays put.
                        if (RowEnter_Flag == 0)
                            dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, System.Convert.ToInt32(RowIndex)];
                    }
                    catch (System.Exception ex)
                    {
                        ExceptionLogger.Operationslog(ex);
                    }
                }

                #endregion
            }

            private void nudBitNumber_ValueChanged(object sender, EventArgs e)
            {
                #region Set Datagrid Cell According to Bit Number value

                    // The label always shows the new value, even when moving the grid fails below.
                    lblAlarmnumber.Text = System.Convert.ToString(nudBitNumber.Value);

                    try
                    {
                        // The bit number is used directly as the row index, so 5 selects row 5,
                        // which holds alarm 5. A value past the last row throws and is only
                        // logged. Skipped while RowEnter_Flag is nonzero.
                        if (RowEnter_Flag == 0)
                            dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, System.Convert.ToInt32(nudBitNumber.Value)];
                    }
                    catch (System.Exception ex)
                    {
                        ExceptionLogger.Operationslog(ex);
                    }

                #endregion
            }

            private void txtCompareWithValue_KeyPress(object sender, KeyPressEventArgs e)
            {
                #region Compare with value enter

                // Stays empty unless backspace is pressed; in that case it collects the tracked
                // value minus its last character.
                string strValue = "";    

                // Flag 1 follows a double-click and flag 4 follows a drag ended by mouse-up. In
                // both cases the text is cleared and the tracked value reset, so the key typed now
                // starts a new value. The flag returns to 0, so only the first key after such a
                // selection clears the box.
                if ((MouseClick_Flag == 1) || (MouseClick_Flag == 4))
                {
                    txtCompareWithValue.Clear();
                    _strConditionalConstValue = strValue; 
                    MouseClick_Flag = 0;
                }

                // An empty box resets the tracked value, so text removed by other means does not
                // count toward the length limit.
                if (txtCompareWithValue.Text == "")
                    _strConditionalConstValue = "";

                // _strConditionalConstValue mirrors the box and decides whether another digit
                // fits. Below MaxLength, digits and backspace are accepted and any other key is
                // rejected.
                if (_strConditionalConstValue.Length != txtCompareWithValue.MaxLength)
                {
                    if (e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        // The tracked value is the current text plus the new digit, which assumes
                        // typing at the end: with "12" shown, pressing 3 gives "123".
                        _strConditionalConstValue = txtCompareWithValue.Text + e.KeyChar;
                    }
                    else if (e.KeyChar == 8)
                    {
                        // Backspace (char 8) drops the tracked value's last character by copying
                        // all the others, so "123" becomes "12". An empty value stays empty
                        // because the loop does not run.
                        for (short i = 0; i <= _strConditionalConstValue.Length - 2; i++)
                        {
                            strValue = strValue + _strConditionalConstValue[i];
                        }

                        _strConditionalConstValue = strValue;
                    }
                    else
                    {
                        // Replacing the key with '\0' keeps the rejected character out of the box
                        // before the error is shown.
                        e.KeyChar = '\0';

                        MessageBox.Show(_addAlarmResources.GetString("strConstantError"),
                                        _addAlarmResources.GetString("strErrorCaption"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // At MaxLength only backspace is accepted. With MaxLength 5 and "12345"
                    // tracked, a sixth digit gets the exceeded-length message and a letter gets
                    // the constant error.
                    if (e.KeyChar == 8)
                    {
                        for (short i = 0; i <= _strConditionalConstValue.Length - 2; i++)
                        {
                            strValue = strValue + _strConditionalConstValue[i];
                        }

                        _strConditionalConstValue = strValue;
                    }
                    else if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                    {
                        e.KeyChar = '\0';

                        MessageBox.Show(_addAlarmResources.GetString("strConstantError"),
                                        _addAlarmResources.GetString("strErrorCaption"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                    }
                    else
                    {
                        e.KeyChar = '\0';

                        MessageBox.Show(_addAlarmResources.GetString("strConstantValueExeedMsg"),
                                        _addAlarmResources.GetString("strErrorCaption"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                    }
                }

                #endregion
            }

            #region Restriction for Compare with value text box 

            /// <summary>
            /// The mouse handlers form a small state machine: mouse-down sets 2, a move while at 2
            /// sets 3, mouse-up after a move sets 4, and a double-click sets 1. Only 1 and 4 make
            /// the next key clear the box. A plain click leaves 2 and clears nothing.
            /// </summary>
            private void txtCompareWithValue_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                // The mouse-up that follows a double-click only changes 3, so this 1 lasts until
                // the next key press or mouse-down.
                MouseClick_Flag = 1;
            }

            private void txtCompareWithValue_MouseDown(object sender, MouseEventArgs e)
            {
                MouseClick_Flag = 2;
            }

            private void txtCompareWithValue_MouseMove(object sender, MouseEventArgs e)
            {
                // Moving without a prior mouse-down leaves the flag unchanged, so hovering over
                // the box never marks a drag.
                if (MouseClick_Flag == 2)
                    MouseClick_Flag = 3;
            }

            private void txtCompareWithValue_MouseUp(object sender, MouseEventArgs e)
            {
                if (MouseClick_Flag == 3)
                    MouseClick_Flag = 4;
            }
            #endregion

        #endregion

        #region Public Functions

            /// <summary>
            /// Description: This function is used to find and select the alarm data from the list
            /// </summary>
            /// <returns></returns>
            public void ShowSelectedAlarm(int AlarmNumber)
            {
                #region Show Selected Alarm in View
                // The alarm number is used as the row index. Focus comes first so the selection
                // shows in the active grid. A number outside the existing rows throws, and nothing
                // here catches it.
                dgAlarmsInfo.Focus();
                dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, AlarmNumber];
                
                
                #endregion
            }

        #endregion

        #region UI Functions

            /// <summary>
            /// Description: To load the alarm project properties to DataGridView
            /// </summary>
            /// <returns></returns>
            public void LoadAlmProjectProperties(CommonConstants.AlarmConfigInfo objAlarmConfigInfo, List<CommonConstants.LanguageInformation> langList)
            {
                #region Load Alarm Project Properties

                // All rows are dropped because the row count and row shape added below depend on
                // the alarm type and the product. The columns are reshaped in place rather than
                // rebuilt.
                dgAlarmsInfo.Rows.Clear();
                // Stored for the import and property handlers, which read almType again to choose
                // between the discrete and the word-and-bit row shape.
                _alarmProjectConfigProperties = objAlarmConfigInfo;
                _alarmLangList = langList;
                
                languageList(_alarmLangList); 

                // The combo lists the languages in the order of langList.
                cmbLanguage.Items.Clear(); int i = 0;
                for (i = 0; i < _alarmLangList.Count; i++)
                    cmbLanguage.Items.Add(_alarmLangList[i].LanguageName);

                // langList must hold at least one language, because setting SelectedIndex to 0 on
                // an empty combo throws.
                cmbLanguage.SelectedIndex = 0;

                // Language columns 2 to 9 are hidden here, and nothing in this method shows them
                // again.
                AlarmTextLang2.Visible = false;
                AlarmTextLang3.Visible = false;
                AlarmTextLang4.Visible = false;
                AlarmTextLang5.Visible = false;
                AlarmTextLang6.Visible = false;
                AlarmTextLang7.Visible = false;
                AlarmTextLang8.Visible = false;
                AlarmTextLang9.Visible = false;

                // Disabled by default. It is enabled only when the project version is above 60 and
                // the product is compatible with none of 4020, 4030 or FP3035; the second if
                // belongs to the first.
                btnUCNewAlarm_SetParameters.Enabled = false;
                if (ClassList.CommonConstants.ProjectCurrentVersion > 60)
                    if (!(ClassList.CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductIdentifier))
                    && !(ClassList.CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductIdentifier))
                    && !(ClassList.CommonConstants.IsProductCompatibleWithFP3035(CommonConstants.ProductIdentifier)))
                        btnUCNewAlarm_SetParameters.Enabled = true; 

                string strNo = _addAlarmResources.GetString("strNo");
                string strTag = _addAlarmResources.GetString("strTag");
                string strAlarmText = _addAlarmResources.GetString("strAlarmText");

                    // Entry i of CommonConstants.LanguageIdList names the header of column
                    // AlarmTextLang(i+1). Entry 0 is skipped and only entries 1 to 8 have a
                    // column, so a list of three entries renames AlarmTextLang2 and AlarmTextLang3
                    // only.
                    for (i = 1; i < CommonConstants.LanguageIdList.Count; i++)
                    {
                        if (i == 1)
                            AlarmTextLang2.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 2)
                            AlarmTextLang3.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 3)
                            AlarmTextLang4.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 4)
                            AlarmTextLang5.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 5)
                            AlarmTextLang6.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 6)
                            AlarmTextLang7.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 7)
                            AlarmTextLang8.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;

                        if (i == 8)
                            AlarmTextLang9.HeaderText = _addAlarmResources.GetString("strAlarmText") + CommonConstants.LanguageIdList[i].LanguageName;
                    }

                    // Each type value selects its label independently. A value matching none of
                    // the three leaves the label as it was.
                    if (objAlarmConfigInfo.almType == System.Convert.ToByte(AlarmType.CONSECUTIVE_ALARM))
                    {
                        lblAlarmType.Text = _addAlarmResources.GetString("strAlarmType_Consicutive");
                    }
                    if (objAlarmConfigInfo.almType == System.Convert.ToByte(AlarmType.RANDOM_ALARM))
                    {
                        // Random alarms get the Single label on products compatible with 4020,
                        // 4030 or FP3035 and the Random label on all others.
                        if (CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductCompatibleWithFP3035(CommonConstants.ProductDataInfo.iProductID))
                        {
                            lblAlarmType.Text = _addAlarmResources.GetString("strAlarmType_Single");
                        }
                        else
                        {
                            lblAlarmType.Text = _addAlarmResources.GetString("strAlarmType_Random");
                        }
                    }
                    if (objAlarmConfigInfo.almType == System.Convert.ToByte(AlarmType.DISCRETE_ALARM))
                    {
                        lblAlarmType.Text = _addAlarmResources.GetString("strAlarmType_Discrete");
                    }

                    lblAlarmScanTime.Text = objAlarmConfigInfo.almScanTime.ToString();

                    // Only 0 and 1 are mapped. Any other value leaves the acknowledgement label
                    // unchanged.
                    if (objAlarmConfigInfo.almAutoAck == 0)
                    {
                        lblAlarmAck.Text = _addAlarmResources.GetString("strAlarmAck_All");
                    }
                    if (objAlarmConfigInfo.almAutoAck == 1)
                    {
                        lblAlarmAck.Text = _addAlarmResources.GetString("strAlarmAck_Sel");
                    }

                    // Again only 0 and 1 change the label: 0 shows FIFO and 1 shows stop logging.
                    if (objAlarmConfigInfo.almActIfBufferFull == 0)
                    {
                        lblActionTakenIfBuffull.Text = _addAlarmResources.GetString("strAlarmAction_FIFO");
                    }
                    if (objAlarmConfigInfo.almActIfBufferFull == 1)
                    {
                        lblActionTakenIfBuffull.Text = _addAlarmResources.GetString("strAlarmAction_StopLoging");
                    }

                    if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONSECUTIVE_ALARM))
                    {
                        lblAlarmWord_No.Text = _addAlarmResources.GetString("strAlarmFirstWord");
                    }
                    if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.RANDOM_ALARM))
                    {
                        lblAlarmWord_No.Text = _addAlarmResources.GetString("strAlarmSection");
                    }
                    if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.DISCRETE_ALARM))
                    {
                        lblAlarmWord_No.Text = _addAlarmResources.GetString("strAlarmNumber");

                        // Discrete layout: the alarm word and bit number columns are removed, the
                        // tag header drops its bit wording, a condition column goes at 3, and
                        // language 2 starts at 5.
                        dgAlarmsInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Count is read again on each pass, so removals shorten the loop. After
                        // RemoveAt(i), the next column shifts into position i and is the one the
                        // following checks examine.
                        for (i = 0; i < dgAlarmsInfo.Columns.Count; i++)
                        {
                            if (dgAlarmsInfo.Columns[i].HeaderText == _addAlarmResources.GetString("strAlarmWord"))
                                dgAlarmsInfo.Columns.RemoveAt(i);

                            if (dgAlarmsInfo.Columns[i].HeaderText == _addAlarmResources.GetString("strBitNumber"))
                                dgAlarmsInfo.Columns.RemoveAt(i);

                            if (dgAlarmsInfo.Columns[i].HeaderText == _addAlarmResources.GetString("strTag_Bit"))
                                dgAlarmsInfo.Columns[i].HeaderText = _addAlarmResources.GetString("strTag");

                            dgAlarmsInfo.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }

                        // The condition column is inserted only if position 3 does not already
                        // carry its header, so repeated loads do not add it twice.
                        if (dgAlarmsInfo.Columns[3].HeaderText != _addAlarmResources.GetString("strAlarm_Condition"))
                            dgAlarmsInfo.Columns.Insert(3, AlarmCondition);

                        // Each language column is inserted only if its position lacks the matching
                        // placeholder header. A failing Insert, for example for a column already
                        // in the grid, is logged and skips the remaining inserts in this block.
                        try
                        {
                            if (dgAlarmsInfo.Columns[5].HeaderText != "Alarm Text Language2")
                                dgAlarmsInfo.Columns.Insert(5, AlarmTextLang2);

                            if (dgAlarmsInfo.Columns[6].HeaderText != "Alarm Text Language3")
                                dgAlarmsInfo.Columns.Insert(6, AlarmTextLang3);

                            if (dgAlarmsInfo.Columns[7].HeaderText != "Alarm Text Language4")
                                dgAlarmsInfo.Columns.Insert(7, AlarmTextLang4);

                            if (dgAlarmsInfo.Columns[8].HeaderText != "Alarm Text Language5")
                                dgAlarmsInfo.Columns.Insert(8, AlarmTextLang5);

                            if (dgAlarmsInfo.Columns[9].HeaderText != "Alarm Text Language6")
                                dgAlarmsInfo.Columns.Insert(9, AlarmTextLang6);

                            if (dgAlarmsInfo.Columns[10].HeaderText != "Alarm Text Language7")
                                dgAlarmsInfo.Columns.Insert(10, AlarmTextLang7);

                            if (dgAlarmsInfo.Columns[11].HeaderText != "Alarm Text Language8")
                                dgAlarmsInfo.Columns.Insert(11, AlarmTextLang8);

                            if (dgAlarmsInfo.Columns[12].HeaderText != "Alarm Text Language9")
                                dgAlarmsInfo.Columns.Insert(12, AlarmTextLang9);
                        }

                        catch (System.Exception ex)
                        {
                            ExceptionLogger.Operationslog(ex);
                        }


                        // LoadAlarm_Flag is 1 only while the default rows are added and is reset
                        // to 0 right after. The word-and-bit branch does not set it.
                        LoadAlarm_Flag = 1;
                        // The discrete layout always gets 256 rows numbered 0 to 255, so row i
                        // holds alarm i. Each text cell reads strAlarmText followed by i.
                        for (i = 0; i < 256; i++)
                        {
                            dgAlarmsInfo.Rows.Add(new object[] { strNo, i, strTag, _addAlarmResources.GetString("strCondition"),
                            strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i,
                            strAlarmText + i, strAlarmText + i, strAlarmText + i, strNo, 0, strNo, strNo });
                        }
                        LoadAlarm_Flag = 0;

                    }
                    else
                    {
                        // Word-and-bit layout: the condition column is removed, the tag header
                        // gains its bit wording, alarm word goes at 2, bit number at 4, and
                        // language 2 starts at 6.
                        dgAlarmsInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // As in the discrete loop, a removal shifts the next column into position
                        // i and the loop bound is re-read on each pass.
                        for (i = 0; i < dgAlarmsInfo.Columns.Count; i++)
                        {
                            if (dgAlarmsInfo.Columns[i].HeaderText == _addAlarmResources.GetString("strAlarm_Condition"))
                                dgAlarmsInfo.Columns.RemoveAt(i);

                            if (dgAlarmsInfo.Columns[i].HeaderText == _addAlarmResources.GetString("strTag"))
                                dgAlarmsInfo.Columns[i].HeaderText = _addAlarmResources.GetString("strTag_Bit");

                            dgAlarmsInfo.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }

                        // Each column is inserted only if its position lacks the expected header,
                        // so a grid that already has this layout is left as it is.
                        if (dgAlarmsInfo.Columns[2].HeaderText != _addAlarmResources.GetString("strAlarmWord"))
                            dgAlarmsInfo.Columns.Insert(2, AlarmWord);

                        if (dgAlarmsInfo.Columns[4].HeaderText != _addAlarmResources.GetString("strBitNumber"))
                            dgAlarmsInfo.Columns.Insert(4, BitNumber);


                        // The same placeholder-header test as the discrete branch, shifted one
                        // position right by the extra column. A failing Insert is logged and ends
                        // the remaining inserts.
                        try
                        {
                            if (dgAlarmsInfo.Columns[6].HeaderText != "Alarm Text Language2")
                                dgAlarmsInfo.Columns.Insert(6, AlarmTextLang2);

                            if (dgAlarmsInfo.Columns[7].HeaderText != "Alarm Text Language3")
                                dgAlarmsInfo.Columns.Insert(7, AlarmTextLang3);

                            if (dgAlarmsInfo.Columns[8].HeaderText != "Alarm Text Language4")
                                dgAlarmsInfo.Columns.Insert(8, AlarmTextLang4);

                            if (dgAlarmsInfo.Columns[9].HeaderText != "Alarm Text Language5")
                                dgAlarmsInfo.Columns.Insert(9, AlarmTextLang5);

                            if (dgAlarmsInfo.Columns[10].HeaderText != "Alarm Text Language6")
                                dgAlarmsInfo.Columns.Insert(10, AlarmTextLang6);

                            if (dgAlarmsInfo.Columns[11].HeaderText != "Alarm Text Language7")
                                dgAlarmsInfo.Columns.Insert(11, AlarmTextLang7);

                            if (dgAlarmsInfo.Columns[12].HeaderText != "Alarm Text Language8")
                                dgAlarmsInfo.Columns.Insert(12, AlarmTextLang8);

                            if (dgAlarmsInfo.Columns[13].HeaderText != "Alarm Text Language9")
                                dgAlarmsInfo.Columns.Insert(13, AlarmTextLang9);
                        }
                        catch (System.Exception ex)
                        {
                            ExceptionLogger.Operationslog(ex);
                        }

                        // Products compatible with 4020, 4030 or FP3035 get a short list of rows.
                        // All other products get 256 rows.
                        if (CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductDataInfo.iProductID)
                            || CommonConstants.IsProductCompatibleWithFP3035(CommonConstants.ProductDataInfo.iProductID))
                        {
                            // Product IDs 1228 and 1264 get 32 rows and the other compatible
                            // products get 16. In every case the bit number column repeats the
                            // row's alarm number.
                            if (CommonConstants.ProductDataInfo.iProductID == 1228 || CommonConstants.ProductDataInfo.iProductID == 1264)
                            {
                                for (i = 0; i < 32; i++)
                                {
                                    dgAlarmsInfo.Rows.Add(new object[] { strNo, i, "Alarm Word ", strTag, i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i,
                            strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strNo, 0, strNo, strNo });
                                }
                            }
                            else
                            {
                                for (i = 0; i < 16; i++)
                                {
                                    dgAlarmsInfo.Rows.Add(new object[] { strNo, i, "Alarm Word ", strTag, i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i,
                            strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strNo, 0, strNo, strNo });
                                }
                            }
                        }
                        else
                        {
                            // The same 18-value row as above, so row i carries alarm i and bit
                            // number i. The import reset rebuilds rows with this same shape.
                            for (i = 0; i < 256; i++)
                            {
                                dgAlarmsInfo.Rows.Add(new object[] { strNo, i, "Alarm Word ", strTag, i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i,
                            strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strAlarmText + i, strNo, 0, strNo, strNo });
                            }
                        }
                    }

                #endregion
            }
        #endregion
    }
}

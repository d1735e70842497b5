/*
 * Event handlers for a user control that edits alarms, shown as a grid of alarm rows beside a form
 * of detail controls. Entering a grid row finds the matching entry in _alarmInfoList and copies it
 * into the form. The Accept, Delete and Cancel buttons write changes back through UpdateAlarm,
 * editAlarmData and deleteAlarmData, then reload or rebuild the grid. The smaller handlers keep
 * shared fields current: _AlarmAutoAckTagId, _CompareWithFlag and _AlarmCondOpr, which the delete
 * path reads when it builds its record. The configured alarm type (almType) chooses between the
 * CONDITIONAL layout and the WORD/BIT layout throughout.
 */
#region Using Directives
using ClassList;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
#endregion

namespace ComponentList
{
    public partial class UCNewAlarm:UserControl
    {
        /// <summary>
        /// Copies the alarm behind the entered grid row into the detail controls and sets which
        /// buttons are enabled. A row is matched to its _alarmInfoList entry by the alarm number in
        /// column 1. When the list is empty or the row index is negative, only the alarm number
        /// selectors are moved.
        /// </summary>
        private void dgAlarmsInfo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            
           int AlarmTagId  = -1; string HexAlarmTagId = "";
           int rowIndex = 0; int RowByte=e.RowIndex;
           // While LoadAlarm_Flag is 1 the handler returns at once and the form keeps its current
           // contents.
           if (LoadAlarm_Flag == 1) return;
           if ((e.RowIndex >= 0) && (_alarmInfoList.Count > 0))
           {
                // In CONDITIONAL mode, AlarmTagId and the selector index both come from the alarm
                // number in column 1. In other modes, AlarmTagId still comes from column 1, but
                // the selector index is the value in column 4 divided by 16.
                if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL))
                {
                    AlarmTagId = System.Convert.ToInt32(dgAlarmsInfo.Rows[e.RowIndex].Cells[1].Value);
                    HexAlarmTagId = System.Convert.ToString(System.Convert.ToInt32(dgAlarmsInfo.Rows[e.RowIndex].Cells[1].Value));
                }
                else
                {
                    AlarmTagId = System.Convert.ToInt32(dgAlarmsInfo.Rows[e.RowIndex].Cells[1].Value);
                    // Integer division gives the word index: a column 4 value of 37 gives 37 / 16
                    // = 2, so HexAlarmTagId holds the text "2".
                    HexAlarmTagId = System.Convert.ToString(System.Convert.ToInt32(dgAlarmsInfo.Rows[e.RowIndex].Cells[4].Value) / 16);
                }
                

                rowIndex = e.RowIndex + 1;
                // Finds the first entry whose AlarmNumber equals the row's alarm number; the break
                // at the end of the matching branch stops the search there.
                for (int index = 0; index < _alarmInfoList.Count; index++)
                {
                    if (_alarmInfoList[index].AlarmNumber == AlarmTagId)
                    {
                        _SelectedAlarmTagId = _alarmInfoList[index].TagId;
                        _SelectedAlarmNumber = _alarmInfoList[index].AlarmNumber;
                        try
                        {
                            // The entry's first language index becomes the language selection.
                            // Changing it can run cmbLanguage_SelectedIndexChanged, which
                            // reassigns _alarmInfoList and refills txtAlarmText; the text is
                            // overwritten again further down from the grid. An empty array or
                            // out-of-range index is logged and the rest of the form still loads.
                            cmbLanguage.SelectedIndex = _alarmInfoList[index].LanguageIndex[0];
                        }
                        catch (Exception ex)
                        {
                            ExceptionLogger.Operationslog(ex);
                        }
                        // The severity column is found by its header text rather than a fixed
                        // index, so the header must equal the strSeverity resource string or
                        // severity is not loaded.
                        for (int k = 0; k < dgAlarmsInfo.Columns.Count; k++)
                        {

                            if (dgAlarmsInfo.Columns[k].HeaderText == _addAlarmResources.GetString("strSeverity"))
                            {
                                nudAlarmSeverity.Value = System.Convert.ToByte(dgAlarmsInfo.Rows[e.RowIndex].Cells[k].Value);
                                break;
                            }
                        }

                        int TagManID = 0; int DevManID = 0;
                        // Only conditional alarms fill in the operator and the compare target; for
                        // other alarms those controls keep their previous contents.
                        if (_alarmInfoList[index].ConditionAlarmFlag == 1)
                        {
                            // The stored operator code is used directly as the combo index. The
                            // combo items must therefore be in the order of the codes 0 to 5 that
                            // cmbConditionalOpr_SelectedIndexChanged assigns.
                            cmbConditionalOpr.SelectedIndex = _alarmInfoList[index].ConditionalOpretor;
                            if (_alarmInfoList[index].CompareWith == 0)
                            {
                                txtCompareWithValue.Text = System.Convert.ToString(_alarmInfoList[index].CondConstantValue);
                                rbtnComparewithConstValue.Checked = true;
                            }
                            else
                            {
                                rbtnComparewithTag.Checked = true;
                                try
                                {
                                    TagManager tagManager = new TagManager();
                                    tagManager = tagManagerInfo();

                                    NodeManager devManager = new NodeManager();
                                    devManager = nodeManagerInfo();

                                    //Get tag and device id
                                    byte[] TDAddress = new byte[6];
                                    // The six address bytes are split in two. The node id is
                                    // looked up from byte 0 plus the word built from bytes 1 and
                                    // 2. The tag id is then looked up in that node from the word
                                    // built from bytes 3 and 4 plus byte 5.
                                    TDAddress = _alarmInfoList[index].DirectAddressTag;

                                    DevManID = devManager.GetNodeID(CommonConstants.MAKEWORD(TDAddress[1], TDAddress[2]), System.Convert.ToInt32(TDAddress[0]));
                                    // When the node lookup returns -1, TagManID stays 0 and the
                                    // search below looks for a tag id of 0.
                                    if (DevManID != -1)
                                    {
                                        TagManID = tagManager.GetDirectAddressTagID(DevManID, CommonConstants.MAKEWORD(TDAddress[3], TDAddress[4]), System.Convert.ToInt32(TDAddress[5]));
                                    }
                                    // The position of the matching tag in _alarmTagList is used as
                                    // the index into cmbComparewithTag. If no tag matches, the
                                    // selection is left unchanged.
                                    for (int i = 0; i < _alarmTagList.Count; i++)
                                    {
                                        if (_alarmTagList[i]._TagTagID == TagManID)
                                        {
                                            cmbComparewithTag.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogger.Operationslog(ex);
                                }
                            }
                        }
                        // AlarmAttribute 2 means history without acknowledgement and 1 means
                        // history with acknowledgement. Any other value turns history off, which
                        // also disables both radio buttons through chkbxHistory_CheckedChanged.
                        if (_alarmInfoList[index].AlarmAttribute == 2)
                        {
                            chkbxHistory.Checked = true;
                            rbtnHistWithoutAck.Checked = true;
                        }
                        else if (_alarmInfoList[index].AlarmAttribute == 1)
                        {
                            chkbxHistory.Checked = true;
                            rbtnHistWithAck.Checked = true;
                        }
                        else
                        {
                            chkbxHistory.Checked = false;
                        }
                        if (_alarmInfoList[index].Print == 1)
                            chkbxPrint.Checked = true;
                        else
                            chkbxPrint.Checked = false;

                        // Checking the box runs chkbxAckSelect_CheckedChanged, which first selects
                        // item 0. The loop below then moves the selection to the tag equal to
                        // AutoAckTagId. If no tag matches, item 0 stays selected.
                        if (_alarmInfoList[index].AutoAck == 1)
                        {
                            chkbxAckSelect.Checked = true;
                            try
                            {
                                for (int i = 0; i < _alarmReadOnlyTagList.Count; i++)
                                {
                                    if (_alarmReadOnlyTagList[i]._TagTagID == _alarmInfoList[index].AutoAckTagId)
                                    {
                                        cmbAckTagList.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionLogger.Operationslog(ex);
                            }

                        }
                        else
                            chkbxAckSelect.Checked = false;
                        // In WORD mode the tag combo is matched by the text before the first "("
                        // in each item, compared with lblFirstWord.Text. For example, the item
                        // "X10(Pump)" matches the label "X10".
                        if ((_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.WORD)) &&(cmbTagList .Items .Count >0))
                        {
                            try
                            {
                                string strCmbTag = lblFirstWord.Text;
                                for (int i = 0; i < cmbTagList.Items.Count; i++)
                                {
                                    string itemText = ""; string[] itemParts = new string[5];
                                    itemText = System.Convert.ToString(cmbTagList.Items[i]);
                                    itemParts = itemText.Split('(');

                                    if (itemParts[0] == strCmbTag)
                                    {
                                        cmbTagList.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // If matching fails with an exception, the first tag is selected
                                // as a fallback.
                                cmbTagList.SelectedIndex = 0;
                                ExceptionLogger.Operationslog(ex);
                            }
                        }
                        else if(((_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.BIT))
                            ||(_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL)))
                            && (cmbTagList .Items .Count >0))
                        {
                            // The items are rebuilt from _alarmTagList in list order, so list
                            // index i and combo index i refer to the same tag. With IEC ladder
                            // support only the tag name is shown; otherwise the text is
                            // "address(name)".
                            cmbTagList.Items.Clear();
                            for (int i = 0; i < _alarmTagList.Count; i++)
                            {
                                if (CommonConstants.g_Support_IEC_Ladder)
                                    cmbTagList.Items.Add(_alarmTagList[i]._TagName);
                                else
                                    cmbTagList.Items.Add(_alarmTagList[i]._TagAddress + "(" + _alarmTagList[i]._TagName + ")");
                            }

                            // Selects the tag whose id equals the TagId of the entry just found.
                            for (int i = 0; i < _alarmTagList.Count; i++)
                            {
                                if (_alarmTagList[i]._TagTagID == _SelectedAlarmTagId)
                                {
                                    cmbTagList.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        // Leaves the search loop at the first match, so txtCompareWithValue is not
                        // cleared for the matched entry.
                        break;
                    }
                    // Runs once for each entry passed over before a match, so a row with no
                    // matching entry ends with an empty constant box.
                    txtCompareWithValue.Text = "";
                }
                // The constant stored is the one typed (kept by the key handler), so it starts as the one shown.
                _strConditionalConstValue = txtCompareWithValue.Text;

               
                // RowEnter_Flag is held at 1 only while these selectors are changed here and is
                // reset to 0 right after. CONDITIONAL mode selects the alarm number; other modes
                // select the word index and set the bit number to the row's alarm number.
                if ((_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL))&&(cmbAlarmNo.Items.Count >0))
                {
                    RowEnter_Flag = 1;
                    cmbAlarmNo.SelectedIndex = System.Convert.ToInt32(HexAlarmTagId);
                    RowEnter_Flag = 0;
                }
                else if (cmbAlarmWord.Items.Count > 0)
                {
                    RowEnter_Flag = 1;
                    cmbAlarmWord.SelectedIndex = System.Convert.ToInt32(HexAlarmTagId);
                    nudBitNumber.Value = AlarmTagId;
                    RowEnter_Flag = 0;
                }

                // The alarm text shown comes from the grid column headed by the strAlarmText
                // resource, not from the language handler's lookup.
                for (int k = 0; k < dgAlarmsInfo.Columns.Count; k++)
                {
                    if (dgAlarmsInfo.Columns[k].HeaderText == _addAlarmResources.GetString("strAlarmText"))
                    {
                        txtAlarmText.Text = dgAlarmsInfo.Rows[e.RowIndex].Cells[k].Value.ToString();
                        break;
                    }
                }
                gbxAlarmDescription.Enabled = true;
                // The auto-acknowledge group is enabled only when the project's almAutoAck setting
                // is non-zero.
                if (_alarmProjectConfigProperties.almAutoAck == 0)
                    gbxAutoAck.Enabled = false;
                else
                    gbxAutoAck.Enabled = true;

                btnAccept.Enabled = true;

                // The tag cell is column 2 in CONDITIONAL rows and column 3 in other rows,
                // matching the layouts that btnCancel_Click builds. A cell still holding the
                // strTag placeholder marks a row whose tag is not set, so Accept, Delete and the
                // description are all disabled for it.
                int tagColumn = 0;
                if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL)) tagColumn = 2; else tagColumn = 3;

                if (dgAlarmsInfo.Rows[e.RowIndex].Cells[tagColumn].Value.ToString().CompareTo(_addAlarmResources.GetString("strTag")) != 0)
                {
                    btnAccept.Enabled = true;
                    // Column 0 holds strNo for alarms not yet assigned. Those rows offer Accept
                    // with Delete off; assigned rows offer Update with Delete on.
                    if (dgAlarmsInfo.Rows[e.RowIndex].Cells[0].Value.ToString().CompareTo(_addAlarmResources.GetString("strNo")) == 0)
                    {
                        btnAccept.Text = _addAlarmResources.GetString("strAccept");
                        btnDelete.Enabled = false;
                        if(_alarmProjectConfigProperties.almType != System.Convert.ToByte(AlarmType.WORD))
                            gbxAlarmAssignInfo.Enabled = true;
                    }
                    else
                    {
                        btnAccept.Text = _addAlarmResources.GetString("strUpdate");
                        btnDelete.Enabled = true;
                    }
                }
                else
                {
                    btnAccept.Enabled = false;
                    btnDelete.Enabled = false;
                    gbxAlarmDescription.Enabled = false;
                }
            }
            else
            {
                // Reached when the row index is negative or no alarms are loaded. Convert.ToByte
                // throws OverflowException for row indices below 0 or above 255.
                if ((_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL)) && (cmbAlarmNo.Items.Count > 0))
                {
                    RowByte = System.Convert.ToByte(e.RowIndex);
                    RowEnter_Flag = 1;
                    cmbAlarmNo.SelectedIndex = System.Convert.ToByte(RowByte);
                    RowEnter_Flag = 0;
                }
                else if (_alarmProjectConfigProperties.almType != System.Convert.ToByte(AlarmType.CONDITIONAL))
                {
                    if (cmbAlarmWord.Items.Count > 0)
                    {
                        RowByte = System.Convert.ToByte(e.RowIndex);
                        RowEnter_Flag = 1;
                        // Row 37, for example, selects word 37 / 16 = 2 and bit number 37.
                        cmbAlarmWord.SelectedIndex = System.Convert.ToByte(RowByte / 16);
                        nudBitNumber.Value = RowByte;
                        RowEnter_Flag = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The two history radio buttons are usable only while history is checked.
        /// </summary>
        private void chkbxHistory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxHistory.Checked)
            {
                rbtnHistWithAck.Enabled = true;
                rbtnHistWithoutAck.Enabled = true;
            }
            else
            {
                rbtnHistWithoutAck.Enabled = false;
                rbtnHistWithAck.Enabled = false;
            }
        }

        /// <summary>
        /// Checking the box selects the first acknowledge tag when one exists, which runs
        /// cmbAckTagList_SelectedIndexChanged and updates _AlarmAutoAckTagId.
        /// </summary>
        private void chkbxAckSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxAckSelect.Checked)
            {
                cmbAckTagList.Enabled = true;
                btnAckTagList.Enabled = true;
                if(cmbAckTagList.Items.Count >0)
                cmbAckTagList.SelectedIndex = 0;
            }
            else
            {
                cmbAckTagList.Enabled = false;
                btnAckTagList.Enabled = false;
                // An index of -1 is ignored by cmbAckTagList_SelectedIndexChanged, so
                // _AlarmAutoAckTagId keeps its last value after unchecking.
                cmbAckTagList.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Checks that the acknowledge mode has the tag it requires, then saves through UpdateAlarm
        /// and resets the language selection.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // OUTSIDE mode requires a tag for all alarms. SELECTABLE mode requires a tag only when
            // this alarm's own acknowledge box is checked. If the check fails, a warning is shown
            // and nothing is saved.
            if (_alarmProjectConfigProperties.almAutoAck == (byte)AckType.OUTSIDE)
            {
                if (cmbAckAllAlarmOnTag.Text == "")
                {
                    MessageBox.Show(_addAlarmResources.GetString("strAckTagError"), _addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if(_alarmProjectConfigProperties.almAutoAck == (byte)AckType.SELECTABLE)
            {
                if(chkbxAckSelect .Checked &&(cmbAckTagList .Text == ""))
                {
                    MessageBox.Show(_addAlarmResources.GetString("strSelectableAckTagError"), _addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
           
            // Load_AlarmFlag is set to true before UpdateAlarm(1) is called.
            Load_AlarmFlag = true;
            UpdateAlarm(1);
            string ID = "";
            CultureInfo ci;
            // Searches every culture for one whose DisplayName equals the first configured
            // language name. When found, its KeyboardLayoutId is formatted as hexadecimal text
            // into ID. If no culture matches, ID stays empty.
            CultureInfo[] allcultureinfo = CultureInfo.GetCultures(CultureTypes.AllCultures);
            for (int i = 0; i < allcultureinfo.Length; i++)
            {
                ci = allcultureinfo[i];
                if (ci.DisplayName == _alarmLangList[0].LanguageName)
                {
                    ID = Microsoft.VisualBasic.Conversion.Hex(ci.KeyboardLayoutId).ToString();
                    break;
                }
            }
            // Returns the editor to the first language. When the index actually changes,
            // cmbLanguage_SelectedIndexChanged reloads the text for the current alarm.
            cmbLanguage.SelectedIndex = 0;
        }

        /// <summary>
        /// Converts the chosen text for the "acknowledge all alarms" tag into a tag id and, in
        /// OUTSIDE mode, stores that id on every alarm.
        /// </summary>
        private void cmbAckAllAlarmOnTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAckAllAlarmOnTag.SelectedIndex != -1)
            {
                try
                {
                    for (int i = 0; i < _alarmReadOnlyTagList.Count; i++)
                    {
                        // The comparison must use the same display format as the combo: the bare
                        // name with IEC ladder support, otherwise "address(name)". If no tag
                        // matches, _AlarmAutoAckTagId keeps its previous value.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (cmbAckAllAlarmOnTag.Text == _alarmReadOnlyTagList[i]._TagName)
                            {
                                _AlarmAutoAckTagId = _alarmReadOnlyTagList[i]._TagTagID;
                                break;
                            }
                        }
                        else
                        {
                            if (cmbAckAllAlarmOnTag.Text == _alarmReadOnlyTagList[i]._TagAddress + "(" + _alarmReadOnlyTagList[i]._TagName + ")")
                            {
                                _AlarmAutoAckTagId = _alarmReadOnlyTagList[i]._TagTagID;
                                break;
                            }
                        }          
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Operationslog(ex);
                }

                // In OUTSIDE mode the chosen tag applies to every alarm, so each existing alarm is
                // written again through editAlarmData with the new tag id.
                if (_alarmProjectConfigProperties.almAutoAck == (byte)AckType.OUTSIDE)
                {
                    // One AlarmInfo instance is filled from each list entry in turn and passed to
                    // editAlarmData.
                    CommonConstants.AlarmInfo almInfo = new CommonConstants.AlarmInfo();
                    for (int i = 0; i < _alarmInfoList.Count; i++)
                    {
                        almInfo.IsAlarmAssign = _alarmInfoList[i].IsAlarmAssign;
                        almInfo.AlarmNumber = _alarmInfoList[i].AlarmNumber;
                        almInfo.GroupNumber = _alarmInfoList[i].GroupNumber;
                        almInfo.TagId = _alarmInfoList[i].TagId;
                        almInfo.BitAlarmNumber = _alarmInfoList[i].BitAlarmNumber;
                        almInfo.Severity = _alarmInfoList[i].Severity;
                        almInfo.AlarmAttribute = _alarmInfoList[i].AlarmAttribute;
                        almInfo.Print = _alarmInfoList[i].Print;
                        almInfo.NoOfLanguges = _alarmInfoList[i].NoOfLanguges;
                        almInfo.LanguageIndex = new byte[almInfo.NoOfLanguges];
                        almInfo.AlarmText = new string[almInfo.NoOfLanguges];

                         almInfo.LanguageIndex = _alarmInfoList[i].LanguageIndex;
                        almInfo.AlarmText = _alarmInfoList[i].AlarmText;
                        

                        almInfo.AutoAck = _alarmInfoList[i].AutoAck;
                        // The new tag id is written only for alarms whose AutoAck is EXTERNAL or
                        // EXTERNAL_AND_SELECT.
                        if ((almInfo.AutoAck == (byte)(AckType.EXTERNAL)) || (almInfo.AutoAck == (byte)(AckType.EXTERNAL_AND_SELECT)))
                        {
                            almInfo.AutoAckTagId = _AlarmAutoAckTagId;
                        }
                        almInfo.ConditionAlarmFlag = _alarmInfoList[i].ConditionAlarmFlag;
                        if (_alarmInfoList[i].ConditionAlarmFlag == 1)
                        {
                            almInfo.ConditionalOpretor = _alarmInfoList[i].ConditionalOpretor;
                            almInfo.CompareWith = _alarmInfoList[i].CompareWith;
                            if (almInfo.CompareWith == 0)
                            {
                                almInfo.CondConstantValue = _alarmInfoList[i].CondConstantValue;
                            }
                            else
                            {
                                almInfo.DirectAddressTag = _alarmInfoList[i].DirectAddressTag;
                                almInfo.IndirectAddressTag = _alarmInfoList[i].IndirectAddressTag;
                            }
                        }
                        // Each alarm is written under its own AlarmNumber and BitAlarmNumber, with
                        // a final argument of 0.
                        editAlarmData(almInfo, almInfo.AlarmNumber,almInfo.BitAlarmNumber, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the selected per-alarm acknowledge tag text into _AlarmAutoAckTagId. It uses
        /// the same display-format rules as cmbAckAllAlarmOnTag and ignores an empty selection.
        /// </summary>
        private void cmbAckTagList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAckTagList.SelectedIndex != -1)
            {
                try
                {
                    for (int i = 0; i < _alarmReadOnlyTagList.Count; i++)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (cmbAckTagList.Text == _alarmReadOnlyTagList[i]._TagName)
                            {
                                _AlarmAutoAckTagId = _alarmReadOnlyTagList[i]._TagTagID;
                                break;
                            }
                        }
                        else
                        {
                            if (cmbAckTagList.Text == _alarmReadOnlyTagList[i]._TagAddress + "(" + _alarmReadOnlyTagList[i]._TagName + ")")
                            {
                                _AlarmAutoAckTagId = _alarmReadOnlyTagList[i]._TagTagID;
                                break;
                            }
                        }        
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Operationslog(ex);
                }
            }
        }

        /// <summary>
        /// After the user confirms, overwrites the selected alarm with an unassigned default record
        /// through editAlarmData, then reloads the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult boxResult = MessageBox.Show(_addAlarmResources.GetString("strDelete"), _addAlarmResources.GetString("strConfirmationCaption"),MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(boxResult== DialogResult.Yes)
            {
                CommonConstants.AlarmInfo AlarmInfo = new CommonConstants.AlarmInfo();
                AlarmInfo.IsAlarmAssign = System.Convert.ToByte(0);
                // In CONDITIONAL mode the group, alarm and bit numbers all come from the alarm
                // number selector. In other modes the group is the word index and both numbers are
                // the bit number.
                if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL))
                {
                    AlarmInfo.GroupNumber = System.Convert.ToByte(cmbAlarmNo.SelectedIndex);
                    AlarmInfo.AlarmNumber = System.Convert.ToByte(cmbAlarmNo.SelectedIndex);
                    AlarmInfo.BitAlarmNumber = System.Convert.ToByte(cmbAlarmNo.SelectedIndex);

                }
                else
                {
                    AlarmInfo.GroupNumber = System.Convert.ToByte(cmbAlarmWord.SelectedIndex);
                    AlarmInfo.AlarmNumber = System.Convert.ToByte(nudBitNumber.Value);
                    AlarmInfo.BitAlarmNumber = System.Convert.ToByte(nudBitNumber.Value);
                }

                AlarmInfo.NoOfLanguges = System.Convert.ToByte(CommonConstants.LanguageIdList.Count);
                AlarmInfo.LanguageIndex = new byte[AlarmInfo.NoOfLanguges];
                AlarmInfo.AlarmText = new string[AlarmInfo.NoOfLanguges];
                // Every language gets the default text made of the strAlarmText resource plus the
                // alarm number. For alarm 5, for example, each entry is that resource string
                // followed by 5.
                for (int i = 0; i < AlarmInfo.NoOfLanguges; i++)
                {
                    AlarmInfo.LanguageIndex[i] =System.Convert.ToByte(i);
                    AlarmInfo.AlarmText[i] = _addAlarmResources.GetString("strAlarmText")+ AlarmInfo.AlarmNumber;
                }
                // _SelectedAlarmTagId and _SelectedAlarmNumber were set by the last row entry, so
                // they describe the row being deleted.
                AlarmInfo.TagId = _SelectedAlarmTagId;

                AlarmInfo.Severity = 0;
                AlarmInfo.AlarmAttribute = 0;
                AlarmInfo.Print = 0;
                AlarmInfo.AutoAck = System.Convert.ToByte(AckType.NA);

                // A deleted conditional alarm keeps the operator and compare target currently set
                // in the form, from _AlarmCondOpr, _CompareWithFlag and the compare fields.
                if (_alarmProjectConfigProperties.almType ==  System.Convert.ToByte(AlarmType.CONDITIONAL))
                {
                    AlarmInfo.ConditionAlarmFlag = System.Convert.ToByte(1);
                    AlarmInfo.ConditionalOpretor = _AlarmCondOpr;
                    AlarmInfo.CompareWith = _CompareWithFlag;
                    if (AlarmInfo.CompareWith == 0)
                    {
                        // Text that is not a number or lies outside 0 to 65535 leaves the
                        // constant at its default.
                        ushort constValue;
                        if (UInt16.TryParse(txtCompareWithValue.Text, out constValue))
                            AlarmInfo.CondConstantValue = constValue;
                    }
                    else
                    {
                        AlarmInfo.DirectAddressTag = _CompareWithTagDirectAddress;
                        AlarmInfo.IndirectAddressTag = _CompareWithTagInDirectAddress;
                    }
                }
                
                // CONDITIONAL mode writes under the number from the selector; other modes write
                // under _SelectedAlarmNumber from the last row entry.
                if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL))
                    editAlarmData(AlarmInfo, AlarmInfo.AlarmNumber, System.Convert.ToInt32(AlarmInfo.AlarmNumber), 0);
                else
                    editAlarmData(AlarmInfo, _SelectedAlarmNumber, System.Convert.ToInt32(_SelectedAlarmNumber), 0);

                // LoadAlarmInformation is called with Load_AlarmFlag set to true to refresh the
                // grid from the saved data.
                Load_AlarmFlag = true;
                LoadAlarmInformation();
            }
        }

        /// <summary>
        /// After the user confirms, clears the form, deletes every alarm and refills the grid with
        /// unassigned placeholder rows.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult boxResult = MessageBox.Show(_addAlarmResources.GetString("strCancel"), _addAlarmResources.GetString("strConfirmationCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(boxResult== DialogResult.Yes)
            {
                gbxAlarmAssignInfo.Enabled = true;
                gbxAlarmDescription.Enabled = false;
                txtAlarmText.Text = "";
                nudAlarmSeverity.Value = 0;
                chkbxHistory.Checked = false;
                chkbxPrint.Checked = false;
                chkbxAckSelect.Checked = false;
                rbtnHistWithAck.Checked = true;

                // Each alarm number is passed to deleteAlarmData before the local list is cleared, because the
                // numbers are no longer available once it is cleared.
                for (int i = 0; i < _alarmInfoList.Count; i++)
                {
                    uint AlarmNumber = _alarmInfoList[i].AlarmNumber;
                    deleteAlarmData(AlarmNumber);
                }
                _alarmInfoList.Clear();
                SetAlarmDefaultValues();
                dgAlarmsInfo.Rows.Clear();
                btnAccept.Enabled = false;
                btnCancel.Enabled = false;
                btnDelete.Enabled = false;
                btnExportAlarm.Enabled = false;

                string No = _addAlarmResources.GetString("strNo");
                string Tag = _addAlarmResources.GetString("strTag");
                string AlarmText = _addAlarmResources.GetString("strAlarmText");

                // The number of placeholder rows depends on the product. Products compatible with
                // 4020, 4030 or FP3035 get 32 rows for the two SCADA products and 16 rows for the
                // rest. All other products, and CONDITIONAL mode, get 256 rows.
                if (_alarmProjectConfigProperties.almType != System.Convert.ToByte(AlarmType.CONDITIONAL))
                {
                    if (CommonConstants.IsProductCompatibleWith4020(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductCompatibleWith4030(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductCompatibleWithFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if((CommonConstants.ProductDataInfo.iProductID == (int)CommonConstants.Products.PrizmPACUltimateSCADA) || (CommonConstants.ProductDataInfo.iProductID == (int)CommonConstants.Products.PRIZM_SCADA_Suite))
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                    // Word-mode row layout: strNo in column 0, the alarm number in
                                    // columns 1 and 4, and strTag in column 3. The row-entry
                                    // handler reads exactly these columns, for example 4 / 16 for
                                    // the word index.
                                    dgAlarmsInfo.Rows.Add(No, i, "Alarm Word ", Tag, i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, No, 0, No, No);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                    dgAlarmsInfo.Rows.Add(No, i, "Alarm Word ", Tag, i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, No, 0, No, No);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 256; i++)
                        {
                            dgAlarmsInfo.Rows.Add(No, i, "Alarm Word ", Tag, i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, No, 0, No, No);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 256; i++)
                    {
                        // Conditional row layout: strNo in column 0, the alarm number in column 1
                        // and strTag in column 2, as the row-entry handler expects.
                        dgAlarmsInfo.Rows.Add(No, i, Tag, _addAlarmResources.GetString("strCondition"), AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, AlarmText + i, No, 0, No, No);
                    }
                }
            }
        }

        /// <summary>
        /// Switches the keyboard layout to the chosen language and shows the current alarm's text
        /// in that language.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAlarmText.Text = "";

            // A SelectedIndex of -1 makes the Items lookup throw, so this handler assumes a
            // language is selected.
            setKeyboardLayout(cmbLanguage.Items[cmbLanguage.SelectedIndex].ToString());

            int AlarmNumber = 0;
            // _alarmInfoList is replaced by a fresh result from alarmDataInfo each time the
            // language changes.
            _alarmInfoList = alarmDataInfo();
            // The current alarm number comes from the alarm number selector in CONDITIONAL mode
            // and from the bit number otherwise.
            if (_alarmProjectConfigProperties.almType == System.Convert.ToByte(AlarmType.CONDITIONAL)) AlarmNumber = System.Convert.ToInt32(cmbAlarmNo.SelectedIndex); else AlarmNumber = System.Convert.ToInt32(nudBitNumber.Value);
            for (int i = 0; i < _alarmInfoList.Count; i++)
            {
                if (_alarmInfoList[i].AlarmNumber == AlarmNumber)
                {
                    // The text is shown only when the alarm has an entry for this language index;
                    // otherwise the box stays empty.
                    if (_alarmInfoList[i].AlarmText.Length > cmbLanguage.SelectedIndex)
                        txtAlarmText.Text = _alarmInfoList[i].AlarmText[cmbLanguage.SelectedIndex];
                }
            }
        }

        /// <summary>
        /// Only the newly checked radio button acts. Flag 1 means compare with a tag: it shows the
        /// tag combo and hides the constant box.
        /// </summary>
        private void rbtnComparewithTag_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnComparewithTag.Checked)
            {
                _CompareWithFlag = 1;
                cmbComparewithTag.Visible = true;
                txtCompareWithValue.Visible = false;
            }
        }

        /// <summary>
        /// Flag 0 means compare with a constant: it shows the constant box and hides the tag combo.
        /// btnDelete_Click reads this flag as CompareWith.
        /// </summary>
        private void rbtnComparewithConstValue_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnComparewithConstValue.Checked)
            {
                _CompareWithFlag = 0;
                cmbComparewithTag.Visible = false;
                txtCompareWithValue.Visible = true;
            }
        }

        /// <summary>
        /// Maps the operator text to codes 0 to 5 in the order &lt;, &gt;, &lt;=, &gt;=, ==, !=.
        /// Any other text leaves _AlarmCondOpr unchanged.
        /// </summary>
        private void cmbConditionalOpr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbConditionalOpr.Text == "<")
                _AlarmCondOpr = 0;
            if (cmbConditionalOpr.Text == ">")
                _AlarmCondOpr = 1;
            if (cmbConditionalOpr.Text == "<=")
                _AlarmCondOpr = 2;
            if (cmbConditionalOpr.Text == ">=")
                _AlarmCondOpr = 3;
            if (cmbConditionalOpr.Text == "==")
                _AlarmCondOpr = 4;
            if (cmbConditionalOpr.Text == "!=")
                _AlarmCondOpr = 5;
        }
        /// <summary>
        /// Asks for a CSV file name and passes it to export. If the dialog is cancelled, nothing is
        /// written.
        /// </summary>
        private void btnPrizmMDI_ExportAlarm_Click(object sender, EventArgs e)
        {
            string Fpath = System.IO.Directory.GetCurrentDirectory().ToString();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save File";
            saveFileDialog.Filter = "CSV Files(*.csv)|*.CSV|All Files|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.OverwritePrompt = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strSelectedFile = saveFileDialog.FileName.ToString();
                export(strSelectedFile);
            }
            // The SaveFileDialog can change the process's current directory, so the directory
            // saved before the dialog is restored whether or not a file was chosen.
            System.IO.Directory.SetCurrentDirectory(Fpath);
            return;
        }
    }
}

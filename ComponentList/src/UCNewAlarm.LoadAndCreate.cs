/*
 * Fills the alarm grid of the UCNewAlarm control from the list returned by alarmDataInfo, and also
 * measures the tag combo box and creates new alarms. The fill either rebuilds every row or
 * replaces only the row of the currently chosen bit number, and the project's alarm type decides
 * the row layout. LoadAlarmInformation does the loading and uses GetTagIdIndex to turn each
 * alarm's tag id into a position in _alarmTagList, which supplies the tag name and address shown.
 * The shared Load_AlarmFlag field picks between the full load and the single-row load, and the
 * PCWS/SVWS branch clears it when it finishes. CreateAlarm checks the alarm text box, builds an
 * alarm with FillAlarmStructure, hands it to addAlarmData and then calls LoadAlarmInformation so
 * the grid shows the data as it now stands. GetLongestString records the widest tag combo box item
 * in _iStrWidth.
 */
using System;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using static ClassList.CommonConstants;
using System.Drawing;

namespace ComponentList
{
    public partial class UCNewAlarm : UserControl
    {
        #region Declerations
        /// <summary>
        /// Reloads _alarmInfoList and writes it into dgAlarmsInfo. It also sets the auto-ack tag
        /// combo box, the Export and Cancel buttons, the extra language columns and the first-word
        /// label. The grid is never cleared here: rows are replaced in place by removing one and
        /// inserting its new version at a computed index, so the grid must already hold rows at
        /// those indexes. Which index is used depends on the alarm type and on Load_AlarmFlag.
        /// </summary>
        public void LoadAlarmInformation()
        {
            // All four display strings start as the resource "strNo" value and are reassigned for
            // each alarm before use, so these starting values only reach the grid if no alarm is
            // processed.
            string sAlarmAttribute = _addAlarmResources.GetString("strNo");  //Gets the details of Alarm attribute
            string sAlarmAssign = _addAlarmResources.GetString("strNo");     //Gets the details of Alarm assign
            string sStatusPrint = _addAlarmResources.GetString("strNo");    //Gets the details of Alarm print status
            string sAutoAck = _addAlarmResources.GetString("strNo");             //Gets the details of Alarm Autoack status

            // The list is fetched again on every call, and everything below reads only this fresh
            // list, not the grid's previous contents.
            _alarmInfoList = alarmDataInfo();
            // Export and Cancel are usable only when at least one alarm exists; an empty list
            // disables both.
            if (_alarmInfoList.Count > 0)
            {
                btnExportAlarm.Enabled = true;
                btnCancel.Enabled = true;
            }
            else
            {
                btnExportAlarm.Enabled = false;
                btnCancel.Enabled = false;
            }
            if (_alarmInfoList.Count>0)
            {
                // Only the first alarm's AutoAck is checked here; a value of 0 makes the combo box
                // show the tag stored in that alarm's AutoAckTagId.
                if (_alarmInfoList[0].AutoAck == 0) //If simple alarm is selected then automatically ack all alarm on tag will show.
                {
                    try
                    {
                        // The position found in _alarmReadOnlyTagList is used directly as the
                        // combo index, so the combo items must be in the same order as that list.
                        // For example, a matching tag id at list position 2 selects combo item 2.
                        // If no tag matches, the selection is left alone and the default step at
                        // the end of the method picks item 0.
                        for(int ackTagIndex=0;ackTagIndex<_alarmReadOnlyTagList.Count;ackTagIndex++)
                        {
                            if (_alarmReadOnlyTagList[ ackTagIndex]._TagTagID == _alarmInfoList[0].AutoAckTagId)
                            {
                                cmbAckAllAlarmOnTag.SelectedIndex = ackTagIndex;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception here, such as setting SelectedIndex past the end of the
                        // combo items, is logged and swallowed so that the rest of the load still
                        // runs.
                        ExceptionLogger.Operationslog(ex);
                    }
                }
            }
            // Specific format: in the full load a grid row is addressed by the alarm's position in
            // the list, and in the single-row load by its BitAlarmNumber.
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.SPECIFIC_AW_Format)) //Alarm Type is Specific
            {
                // bitNumber is the selected value of nudBitNumber; the single-row path looks for
                // the alarm whose BitAlarmNumber equals it.
                int bitNumber = Convert.ToInt32(nudBitNumber.Value);
                int bAlarmNo = Convert.ToInt32(nudBitNumber.Value);
                for (int iAlarmInfoCount = 0; iAlarmInfoCount < _alarmInfoList.Count; iAlarmInfoCount++)
                {
                    // With Load_AlarmFlag false every alarm in the list is written to the grid.
                    // With it true only the first alarm matching bitNumber is rewritten and the
                    // loop stops. AlarmAttribute greater than zero shows Yes, and zero or below
                    // shows No.
                    if (Load_AlarmFlag == false)
                    {
                        //Load all Alarm
                        if (_alarmInfoList[iAlarmInfoCount].AlarmAttribute > 0)
                            sAlarmAttribute = _addAlarmResources.GetString("strYes");
                        else
                            sAlarmAttribute = _addAlarmResources.GetString("strNo");

                        // Only an IsAlarmAssign value of exactly 1 counts as assigned; any other
                        // value shows No.
                        if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                            sAlarmAssign = _addAlarmResources.GetString("strYes");
                        else
                            sAlarmAssign = _addAlarmResources.GetString("strNo");

                        // Print status is Yes only for a Print value of exactly 1.
                        if (_alarmInfoList[iAlarmInfoCount].Print == 1)
                            sStatusPrint = _addAlarmResources.GetString("strYes");
                        else
                            sStatusPrint = _addAlarmResources.GetString("strNo");

                        // AutoAck values 0 and 1 both show Yes, and every other value shows No.
                        if (_alarmInfoList[iAlarmInfoCount].AutoAck == 0 || _alarmInfoList[iAlarmInfoCount].AutoAck == 1)
                            sAutoAck = _addAlarmResources.GetString("strYes");
                        else
                            sAutoAck = _addAlarmResources.GetString("strNo");

                        // There are nine text slots, one per language column of the row. Each
                        // starts as the resource "strAlarmText" value followed by the alarm
                        // number, so alarm 12 gets that prefix followed by "12" in every slot that
                        // no stored text overwrites.
                        string[] strAlarmText = new string[9];
                        for (int ioutloop = 0; ioutloop < 9; ioutloop++)
                        {
                            strAlarmText[ioutloop] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                        }

                        // With NoOfLanguges at 0 the language loop below does not run, so slot 0
                        // keeps this same default text.
                        if (_alarmInfoList[iAlarmInfoCount].NoOfLanguges == 0)
                        {
                            strAlarmText[0] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                        }

                        // For each configured language, a stored text that is neither null nor
                        // empty replaces the default in the same slot. A null or empty text keeps
                        // the default. NoOfLanguges has to stay within nine and within the lengths
                        // of AlarmText and LanguageIndex, because all three arrays are indexed by
                        // the same counter.
                        for (int iinnerloop = 0; iinnerloop < _alarmInfoList[iAlarmInfoCount].NoOfLanguges; iinnerloop++)
                        {
                            if (_alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != null && _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != "")
                                strAlarmText[iinnerloop] = _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop];
                            try
                            {
                                // Slot 0 never changes column visibility; only slots 1 and up can
                                // reveal the columns AlarmTextLang2 to AlarmTextLang9.
                                if (iinnerloop != 0)
                                {
                                    // A LanguageIndex value k from 1 to 8 shows column
                                    // AlarmTextLang(k+1), provided the slot's text differs from
                                    // the literal "Alarm Text" plus the number plus two spaces.
                                    // For example, LanguageIndex[2] equal to 3 with a custom text
                                    // shows AlarmTextLang4. Columns are only ever shown here, and
                                    // hiding happens only when the list is empty, so a column
                                    // shown once stays visible across later loads.
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 1
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang2.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 2
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang3.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 3
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang4.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 4
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang5.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 5
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang6.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 6
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang7.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 7
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang8.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 8
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang9.Visible = true;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while checking one language is logged, and the loop
                                // moves on to the next language of the same alarm.
                                ExceptionLogger.Operationslog(ex);
                            }
                        }

                        // A row is replaced only when the grid already has rows, and the
                        // replacement targets the row whose index equals the alarm's list
                        // position.
                        if (dgAlarmsInfo.Rows.Count > 0)
                        {
                            // If the alarm's tag id is not in _alarmTagList, GetTagIdIndex gives
                            // -1 and the row is left as it was.
                            int   iTagIndex1 = GetTagIdIndex(_alarmInfoList[iAlarmInfoCount].TagId);
                            if (iTagIndex1 != -1)
                            {
                                // Removing and then inserting at the same index replaces the row
                                // in place. The values go in column order: assigned flag, alarm
                                // number, "Alarm Word" plus group, tag name plus '_' plus the
                                // alarm number mod 16, bit number, nine texts, attribute,
                                // severity, print and auto-ack. Alarm number 35 gives suffix 3,
                                // because 35 % 16 = 3.
                                dgAlarmsInfo.Rows.RemoveAt(iAlarmInfoCount);
                                dgAlarmsInfo.Rows.Insert(iAlarmInfoCount,sAlarmAssign,
                                                   Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber), "Alarm Word " + _alarmInfoList[iAlarmInfoCount].GroupNumber
                                                   , _alarmTagList[iTagIndex1]._TagName + '_' + (Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber) % 16),
                                                   Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].BitAlarmNumber), strAlarmText[0]
                                                   , strAlarmText[1], strAlarmText[2], strAlarmText[3],
                                                   strAlarmText[4], strAlarmText[5], strAlarmText[6],
                                                   strAlarmText[7], strAlarmText[8], sAlarmAttribute, Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].Severity),
                                                   sStatusPrint, sAutoAck);

                                // Focus and the current cell follow the row just written, so after
                                // the loop they sit on the last replaced row until the step after
                                // the loop resets them.
                                dgAlarmsInfo.Focus();
                                dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, iAlarmInfoCount];
                            }
                        }
                        // An assigned alarm has every cell of its row drawn in blue. Unassigned
                        // rows are not recoloured here, so they keep whatever colour they already
                        // had.
                        if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                        {
                            for (int iinnerloop = 0; iinnerloop < dgAlarmsInfo.Rows[iAlarmInfoCount].Cells.Count;
                                iinnerloop++)
                                dgAlarmsInfo.Rows[iAlarmInfoCount].Cells[iinnerloop].Style.ForeColor = Color.Blue;
                        }
                        // This is recomputed on every pass from element 0 of the list, so the
                        // label always ends up showing the address of the first alarm's tag.
                        int iComboIndex = 0;
                        iComboIndex = GetTagIdIndex(_alarmInfoList[0].TagId);
                        lblFirstWord.Text = _alarmTagList[iComboIndex]._TagAddress;
                    }
                    else
                    {
                        //Load all Alarms of the particular bit number
                        if (_alarmInfoList[iAlarmInfoCount].BitAlarmNumber == bitNumber)
                        {
                            // Single-row path: the Yes/No strings come from the same rules as the
                            // full load, with AlarmAttribute above zero shown as Yes.
                            if (_alarmInfoList[iAlarmInfoCount].AlarmAttribute > 0)
                                sAlarmAttribute = _addAlarmResources.GetString("strYes");
                            else
                                sAlarmAttribute = _addAlarmResources.GetString("strNo");

                            if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                                sAlarmAssign = _addAlarmResources.GetString("strYes");
                            else
                                sAlarmAssign = _addAlarmResources.GetString("strNo");

                            if (_alarmInfoList[iAlarmInfoCount].Print == 1)
                                sStatusPrint = _addAlarmResources.GetString("strYes");
                            else
                                sStatusPrint = _addAlarmResources.GetString("strNo");

                            if (_alarmInfoList[iAlarmInfoCount].AutoAck == 0 || _alarmInfoList[iAlarmInfoCount].AutoAck == 1)
                                sAutoAck = _addAlarmResources.GetString("strYes");
                            else
                                sAutoAck = _addAlarmResources.GetString("strNo");

                            // The texts get the same defaults and the same language overrides as
                            // in the full load, but without the try/catch around the visibility
                            // checks.
                            string[] strAlarmText = new string[9];
                            for (int ioutloop = 0; ioutloop < 9; ioutloop++)
                            {
                                strAlarmText[ioutloop] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                            }
                            if (_alarmInfoList[iAlarmInfoCount].NoOfLanguges == 0)
                            {
                                strAlarmText[0] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                            }
                            for (int iinnerloop = 0; iinnerloop < _alarmInfoList[iAlarmInfoCount].NoOfLanguges; iinnerloop++)
                            {
                                if (_alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != null && _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != "")
                                    strAlarmText[iinnerloop] = _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop];
                                if (iinnerloop != 0)
                                {
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 1
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang2.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 2
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang3.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 3
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang4.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 4
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang5.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 5
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang6.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 6
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang7.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 7
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang8.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 8
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang9.Visible = true;
                                    }
                                }
                            }

                            // The tag lookup decides whether the row is rewritten at all; an
                            // unknown tag id leaves the grid untouched for this alarm.
                            int iTagIndex1 = GetTagIdIndex(_alarmInfoList[iAlarmInfoCount].TagId);
                            if (iTagIndex1 != -1)
                            {
                                // The row removed is the grid's current row, while the new row is
                                // inserted at the alarm's BitAlarmNumber. The two match only when
                                // the current row is that bit's row; for example, bit 5 expects
                                // the current row to be row 5.
                                int iLOAlarmNumber = _alarmInfoList[iAlarmInfoCount].BitAlarmNumber;
                                // Refresh repaints the grid between removing the old row and
                                // inserting the new one.
                                dgAlarmsInfo.Rows.RemoveAt(dgAlarmsInfo.CurrentCell.RowIndex);
                                dgAlarmsInfo.Refresh();
                                dgAlarmsInfo.Rows.Insert(
                                    iLOAlarmNumber, sAlarmAssign,
                                    Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber), "Alarm Word " + _alarmInfoList[iAlarmInfoCount].GroupNumber
                                    , _alarmTagList[iTagIndex1]._TagName + '_' + (Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber) % 16),
                                    Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].BitAlarmNumber), strAlarmText[0]
                                    , strAlarmText[1], strAlarmText[2], strAlarmText[3],
                                    strAlarmText[4], strAlarmText[5], strAlarmText[6],
                                    strAlarmText[7], strAlarmText[8], sAlarmAttribute, Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].Severity),
                                    sStatusPrint, sAutoAck);

                                dgAlarmsInfo.Focus();
                                // After the insert, the current cell moves to the row whose index
                                // equals the alarm's list position, not to the row just inserted
                                // at BitAlarmNumber.
                                dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, iAlarmInfoCount];
                            }

                            // Blue colouring here addresses the row by the alarm's list position.
                            if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                            {
                                for (int iinnerloop = 0; iinnerloop < dgAlarmsInfo.Rows[iAlarmInfoCount].Cells.Count;
                                    iinnerloop++)
                                    dgAlarmsInfo.Rows[iAlarmInfoCount].Cells[iinnerloop].Style.ForeColor = Color.Blue;
                            }
                            // Only the first alarm matching the bit number is refreshed; later
                            // alarms with the same BitAlarmNumber are not processed.
                            break;
                        }
                    }
                }
                // After a full load the first cell becomes current. Load_AlarmFlag is not cleared
                // in this branch, so it keeps its value for the next call.
                if (Load_AlarmFlag == false)
                {
                    dgAlarmsInfo.Focus();
                    dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, 0];
                }
            }

            else if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.PCWS_Alarm_Format) || _alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.SVWS_Alarm_Format))//Alarm Type is PCWS and SVWS
            {
                // In the PCWS/SVWS branch the bit to refresh comes from nudBitNumber for PCWS and
                // from the selected index of cmbAlarmNo for SVWS. That index is -1 when nothing is
                // selected.
                int bitNumber = 0;
                int iAlarmNumber = 0;
                if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.PCWS_Alarm_Format))
                {
                    bitNumber = Convert.ToInt32(nudBitNumber.Value);
                    iAlarmNumber = Convert.ToInt32(nudBitNumber.Value);
                }
                if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.SVWS_Alarm_Format))
                {
                    bitNumber = Convert.ToInt32(cmbAlarmNo.SelectedIndex);
                    iAlarmNumber = Convert.ToInt32(cmbAlarmNo.SelectedIndex);
                }

                // Each alarm goes through the same full-load or single-row choice as in the
                // specific branch, but the row addressing differs.
                for (int iAlarmInfoCount = 0; iAlarmInfoCount < _alarmInfoList.Count; iAlarmInfoCount++)
                {
                    if (Load_AlarmFlag == false)
                    {
                        //Load all Alarm
                        if (_alarmInfoList[iAlarmInfoCount].AlarmAttribute > 0)
                            sAlarmAttribute = _addAlarmResources.GetString("strYes");
                        else
                            sAlarmAttribute = _addAlarmResources.GetString("strNo");

                        // Assigned flag is Yes only for IsAlarmAssign exactly 1.
                        if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                            sAlarmAssign = _addAlarmResources.GetString("strYes");
                        else
                            sAlarmAssign = _addAlarmResources.GetString("strNo");

                        if (_alarmInfoList[iAlarmInfoCount].Print == 1)
                            sStatusPrint = _addAlarmResources.GetString("strYes");
                        else
                            sStatusPrint = _addAlarmResources.GetString("strNo");

                        if (_alarmInfoList[iAlarmInfoCount].AutoAck == 0 || _alarmInfoList[iAlarmInfoCount].AutoAck == 1)
                            sAutoAck = _addAlarmResources.GetString("strYes");
                        else
                            sAutoAck = _addAlarmResources.GetString("strNo");

                        // Default texts are built as in the specific branch: the resource prefix
                        // followed by the alarm number, in all nine slots.
                        string[] strAlarmText = new string[9];
                        for (int ioutloop = 0; ioutloop < 9; ioutloop++)
                        {
                            strAlarmText[ioutloop] = _addAlarmResources.GetString("strAlarmText") +
                                                     _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                        }
                        if (_alarmInfoList[iAlarmInfoCount].NoOfLanguges == 0)
                        {
                            strAlarmText[0] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                        }
                        // Stored non-empty texts override the defaults per language, and non-zero
                        // slots can reveal language columns as described for the specific branch.
                        for (int iinnerloop = 0; iinnerloop < _alarmInfoList[iAlarmInfoCount].NoOfLanguges; iinnerloop++)
                        {
                            if (_alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != null && _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != "")
                                strAlarmText[iinnerloop] = _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop];
                            if (iinnerloop != 0)
                            {
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 1
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang2.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 2
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang3.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 3
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang4.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 4
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang5.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 5
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang6.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 6
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang7.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 7
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang8.Visible = true;
                                }
                                if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 8
                                    && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                {
                                    AlarmTextLang9.Visible = true;
                                }
                            }
                        }
                        // For PCWS in the full load, the row index is the AlarmNumber itself, not
                        // the list position, so the grid needs a row at every alarm number in the
                        // list. For example, alarm number 20 replaces row 20.
                        if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.PCWS_Alarm_Format))
                        {
                            int iTagIndex1 = GetTagIdIndex(_alarmInfoList[iAlarmInfoCount].TagId);
                            if (iTagIndex1 != -1)
                            {
                                dgAlarmsInfo.Rows.RemoveAt((int)_alarmInfoList[iAlarmInfoCount].AlarmNumber);
                                dgAlarmsInfo.Rows.Insert((int)_alarmInfoList[iAlarmInfoCount].AlarmNumber,
                                       sAlarmAssign,Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber), "Alarm Word " + _alarmInfoList[iAlarmInfoCount].GroupNumber
                                        ,_alarmTagList[iTagIndex1]._TagName + '_' + (Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber) % 16),
                                        Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].BitAlarmNumber), strAlarmText[0]
                                        , strAlarmText[1], strAlarmText[2], strAlarmText[3],
                                        strAlarmText[4], strAlarmText[5], strAlarmText[6],
                                        strAlarmText[7], strAlarmText[8], sAlarmAttribute, 
                                        Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].Severity), sStatusPrint, sAutoAck);

                                dgAlarmsInfo.Focus();
                                dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, (int)_alarmInfoList[iAlarmInfoCount].AlarmNumber];
                            }
                        }
                        // The SVWS row has a different layout: assigned flag, alarm number, plain
                        // tag name, the string from GetAlarmConditionString for the alarm number,
                        // nine texts, attribute, severity, print and auto-ack. That is 17 values,
                        // where the PCWS row has 18.
                        if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.SVWS_Alarm_Format))
                        {
                            int   iTagIndex1 = GetTagIdIndex(_alarmInfoList[iAlarmInfoCount].TagId);
                            if (iTagIndex1 != -1)
                            {
                                dgAlarmsInfo.Rows.RemoveAt((int)_alarmInfoList[iAlarmInfoCount].AlarmNumber);
                                dgAlarmsInfo.Rows.Insert((int)_alarmInfoList[iAlarmInfoCount].AlarmNumber,
                                                    sAlarmAssign,Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber), 
                                                    _alarmTagList[iTagIndex1]._TagName,GetAlarmConditionString( _alarmInfoList[iAlarmInfoCount].AlarmNumber),
                                                    strAlarmText[0]
                                                    , strAlarmText[1], strAlarmText[2], strAlarmText[3],
                                                    strAlarmText[4], strAlarmText[5], strAlarmText[6],
                                                    strAlarmText[7], strAlarmText[8], sAlarmAttribute,
                                                    Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].Severity), sStatusPrint,
                                                    sAutoAck);

                                dgAlarmsInfo.Focus();
                                dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, (int)_alarmInfoList[iAlarmInfoCount].AlarmNumber];
                            }
                        }
                        // Blue colouring in this branch picks the row by BitAlarmNumber, while the
                        // row itself was written at the index given by AlarmNumber.
                        if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                        {
                            for (int iinnerloop = 0;
                                 iinnerloop <
                                 dgAlarmsInfo.Rows[(int)(_alarmInfoList[iAlarmInfoCount].BitAlarmNumber)].Cells.Count;
                                 iinnerloop++)
                                dgAlarmsInfo.Rows[(int)_alarmInfoList[iAlarmInfoCount].BitAlarmNumber].Cells[iinnerloop].Style.ForeColor = Color.Blue;
                        }
                    }

                    else
                    {
                        // Single-row path: only the first alarm whose BitAlarmNumber equals the
                        // chosen bit is rewritten, and the loop breaks after it.
                        if (_alarmInfoList[iAlarmInfoCount].BitAlarmNumber == bitNumber)
                        {
                            if (_alarmInfoList[iAlarmInfoCount].AlarmAttribute > 0)
                                sAlarmAttribute = _addAlarmResources.GetString("strYes");
                            else
                                sAlarmAttribute = _addAlarmResources.GetString("strNo");

                            if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                                sAlarmAssign = _addAlarmResources.GetString("strYes");
                            else
                                sAlarmAssign = _addAlarmResources.GetString("strNo");

                            if (_alarmInfoList[iAlarmInfoCount].Print == 1)
                                sStatusPrint = _addAlarmResources.GetString("strYes");
                            else
                                sStatusPrint = _addAlarmResources.GetString("strNo");

                            if (_alarmInfoList[iAlarmInfoCount].AutoAck == 0 || _alarmInfoList[iAlarmInfoCount].AutoAck == 1)
                                sAutoAck = _addAlarmResources.GetString("strYes");
                            else
                                sAutoAck = _addAlarmResources.GetString("strNo");

                            string[] strAlarmText = new string[9];
                            for (int ioutloop = 0; ioutloop < 9; ioutloop++)
                            {
                                strAlarmText[ioutloop] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                            }
                            if (_alarmInfoList[iAlarmInfoCount].NoOfLanguges == 0)
                            {
                                strAlarmText[0] = _addAlarmResources.GetString("strAlarmText") + _alarmInfoList[iAlarmInfoCount].AlarmNumber;
                            }
                            // The same per-language override and column-reveal rules apply to the
                            // single alarm being refreshed.
                            for (int iinnerloop = 0; iinnerloop < _alarmInfoList[iAlarmInfoCount].NoOfLanguges; iinnerloop++)
                            {
                                if (_alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != null && _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop] != "")
                                    strAlarmText[iinnerloop] = _alarmInfoList[iAlarmInfoCount].AlarmText[iinnerloop];
                                if (iinnerloop != 0)
                                {
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 1
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang2.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 2
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang3.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 3
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang4.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 4
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang5.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 5
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang6.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 6
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang7.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 7
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang8.Visible = true;
                                    }
                                    if (_alarmInfoList[iAlarmInfoCount].LanguageIndex[iinnerloop] == 8
                                        && strAlarmText[iinnerloop] != "Alarm Text" + _alarmInfoList[iAlarmInfoCount].AlarmNumber + "  ")
                                    {
                                        AlarmTextLang9.Visible = true;
                                    }
                                }
                            }
                            // The target row for both formats is the alarm's BitAlarmNumber; for
                            // example, bit 7 rewrites row 7.
                            int iLOAlarmCount = _alarmInfoList[iAlarmInfoCount].BitAlarmNumber;
                            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.PCWS_Alarm_Format))
                            {
                                int  iTagIndex1 = GetTagIdIndex(_alarmInfoList[iAlarmInfoCount].TagId);
                                if (iTagIndex1 != -1)
                                {
                                    // PCWS removes the grid's current row and inserts at the bit
                                    // number, so the current row is expected to be that bit's row.
                                    dgAlarmsInfo.Rows.RemoveAt(dgAlarmsInfo.CurrentCell.RowIndex);
                                    dgAlarmsInfo.Refresh();
                                    dgAlarmsInfo.Rows.Insert(iLOAlarmCount,
                                                        sAlarmAssign, Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber),
                                                        "Alarm Word " + _alarmInfoList[iAlarmInfoCount].GroupNumber,
                                                         _alarmTagList[iTagIndex1]._TagName + '_' + (Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber) % 16),
                                                         Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].BitAlarmNumber),
                                                        strAlarmText[0], strAlarmText[1], strAlarmText[2],
                                                        strAlarmText[3], strAlarmText[4], strAlarmText[5],
                                                        strAlarmText[6], strAlarmText[7], strAlarmText[8],
                                                        sAlarmAttribute, Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].Severity),
                                                        sStatusPrint, sAutoAck);

                                    dgAlarmsInfo.Focus();
                                    // For PCWS the current cell follows the inserted row at
                                    // BitAlarmNumber.
                                    dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, iLOAlarmCount];
                                }
                            }
                            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.SVWS_Alarm_Format))
                            {
                                int   iTagIndex1 = GetTagIdIndex(_alarmInfoList[iAlarmInfoCount].TagId);
                                if (iTagIndex1 != -1)
                                {
                                    // SVWS removes the row at the bit number itself and reinserts
                                    // there, so this path does not depend on which cell is
                                    // current.
                                    dgAlarmsInfo.Rows.RemoveAt(iLOAlarmCount);

                                    dgAlarmsInfo.Rows.Insert(iLOAlarmCount,
                                                         sAlarmAssign, Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].AlarmNumber),
                                                          _alarmTagList[iTagIndex1]._TagName,
                                                          GetAlarmConditionString(_alarmInfoList[iAlarmInfoCount].AlarmNumber),
                                                          strAlarmText[0], strAlarmText[1], strAlarmText[2],
                                                          strAlarmText[3], strAlarmText[4], strAlarmText[5],
                                                          strAlarmText[6], strAlarmText[7], strAlarmText[8],
                                                          sAlarmAttribute, Convert.ToInt32(_alarmInfoList[iAlarmInfoCount].Severity),
                                                          sStatusPrint, sAutoAck);

                                    dgAlarmsInfo.Focus();
                                    dgAlarmsInfo.CurrentCell = dgAlarmsInfo[0, iLOAlarmCount];
                                }
                            }
                            // An assigned alarm's row at BitAlarmNumber is drawn in blue.
                            if (_alarmInfoList[iAlarmInfoCount].IsAlarmAssign == 1)
                            {
                                for (int iinnerloop = 0;
                                     iinnerloop <
                                     dgAlarmsInfo.Rows[(int) (_alarmInfoList[iAlarmInfoCount].BitAlarmNumber)].Cells.Count;
                                     iinnerloop++)
                                    dgAlarmsInfo.Rows[(int) (_alarmInfoList[iAlarmInfoCount].BitAlarmNumber)].Cells
                                        [iinnerloop].
                                        Style.ForeColor = Color.Blue;
                            }
                            // Stopping here means a second alarm sharing the same bit number is
                            // not refreshed.
                            break;
                        }
                    }
                }
                // Clearing the flag makes the next call a full reload unless the flag is set again
                // before it. Only this branch clears it.
                Load_AlarmFlag = false;
            }
            // An empty list hides all extra language columns; this is the only place in the method
            // where they are hidden.
            if(_alarmInfoList.Count==0)
            {
                AlarmTextLang2.Visible = false;
                AlarmTextLang3.Visible = false;
                AlarmTextLang4.Visible = false;
                AlarmTextLang5.Visible = false;
                AlarmTextLang6.Visible = false;
                AlarmTextLang7.Visible = false;
                AlarmTextLang8.Visible = false;
                AlarmTextLang9.Visible = false;
            }
            // This runs after the auto-ack selection, so a tag matched earlier is kept. If nothing
            // was selected, the first item becomes the default.
            if(cmbAckAllAlarmOnTag.Items.Count>0) //Load default value if there is item in dropdown
                if(cmbAckAllAlarmOnTag.SelectedIndex==-1)
                    cmbAckAllAlarmOnTag.SelectedIndex=0;
        }
        /// <summary>
        /// Linear search of _alarmTagList for the first entry whose _TagTagID equals iTagId;
        /// returns its position, or -1 if there is none. With ids 7, 9, 9, a lookup of 9 returns 1,
        /// and a lookup of 4 returns -1. Callers check for -1 before indexing _alarmTagList.
        /// </summary>
        private int GetTagIdIndex(int iTagId)
        {
            for (int iCount = 0; iCount < _alarmTagList.Count; iCount++)
            {
                if (_alarmTagList[iCount]._TagTagID == iTagId)
                    return iCount;
            }
            return -1;
        }
        /// <summary>
        /// Measures each cmbTagList item in the combo's own font and keeps the widest in the field
        /// _iStrWidth, then adds padding. _iStrWidth is not reset at the start, so the result is
        /// never below the value it already held, plus 10.
        /// </summary>
        private void GetLongestString()
        {
            // The Graphics object comes from the combo box so that measurements match how the
            // combo draws its text; it is disposed after the loop.
            Graphics g = cmbTagList.CreateGraphics();
            int _iStrLength = 0;
            // compute size for all strings in the combobox
            for (int iCount = 0; iCount < cmbTagList.Items.Count; iCount++)
            {
                // Ceiling rounds a fractional width up, so 57.2 becomes 58, and the stored width
                // is never narrower than the drawn text.
                _iStrLength = Convert.ToInt32(Math.Ceiling(g.MeasureString(cmbTagList.Items[iCount].ToString(), cmbTagList.Font).Width));

                // Only a wider item replaces the stored width; an empty combo leaves it unchanged
                // before the padding is added.
                if (_iStrLength > _iStrWidth)
                {
                    _iStrWidth = _iStrLength;
                }
            }

            // Ten extra units give each line some space after its last character.
            _iStrWidth += 10; // add additional width to the calculated value , so that you can have a extra space at the end of the lines 
            g.Dispose();
        }

        #endregion

        #region Functions
        /// <summary>
        /// This methods create the alarms
        /// </summary>
        private void CreateAlarm()
        {
            // Both values are placeholders: alarmInfoItem is replaced by FillAlarmStructure, and
            // operationResult starts as the failure value until addAlarmData returns.
            AlarmInfo alarmInfoItem = new AlarmInfo();
            AddAlarmTag operationResult = AddAlarmTag.FAILED_TO_ADD_ALARM; //By default returning error

            // Text that is empty or only whitespace after Trim is rejected with an error box built
            // from resource strings. Nothing is created and the grid is not reloaded.
            if (txtAlarmText.Text.Trim() == "")
                MessageBox.Show(_addAlarmResources.GetString("strText"), _addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The alarm is built by FillAlarmStructure and passed to addAlarmData. The
                // returned result is kept in operationResult, but the reload below runs whatever
                // that result is.
                alarmInfoItem = FillAlarmStructure();
                operationResult = addAlarmData(alarmInfoItem);
                // Reloading pulls the list again through alarmDataInfo, so the grid shows whatever
                // data is there after the add. The reload takes the full or single-row path
                // depending on Load_AlarmFlag at this moment.
                LoadAlarmInformation();
            }
        }
        #endregion
    }
}

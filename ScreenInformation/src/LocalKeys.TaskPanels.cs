/*
 * Translates between the task controls of the LocalKeys form and stored key and task data. Two
 * readers turn the checked radio buttons into an RTC setting code and a key task code, and
 * AddSetRTCInformation turns a stored RTC code back into checked buttons. The key helpers append
 * new entries to ScreenKeysList or search it for the one or two keys held in _lkQueue. Each
 * Add...Information method refills its combo boxes from screen or tag lists. It then selects the
 * first item for a new task, or restores an existing task's values through TaskManager, using the
 * ID at pSelectedIndex in the Press, Pressed or Released list picked by the task-type buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Linq;

using ClassList;
using Prizm3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;

namespace ScreenInformation
{
    public partial class LocalKeys : Form
    {
        /// <summary>
        /// Combines two radio choices, a direction and a date or time field, into one RTCSettings
        /// value and returns it as a ushort. Example: Increment unchecked with Minute checked gives
        /// Minute_Decrement.
        /// </summary>
        private ushort GetRTCNumber()
        {
            // Fallback kept when no field button is checked, in either branch, so the result is
            // then Year_Increment even with Increment unchecked.
            RTCSettings lRTCSetting = RTCSettings.Year_Increment;

            if (rbtnTasksList_Increment.Checked)
            {
                // Field buttons are tested in a fixed order and the first checked one decides.
                if (rBtnTasksList_Year.Checked)
                    lRTCSetting = RTCSettings.Year_Increment;
                else if (rBtnTasksList_Month.Checked)
                    lRTCSetting = RTCSettings.Month_Increment;
                else if (rBtnTasksList_Date.Checked)
                    lRTCSetting = RTCSettings.Date_Increment;
                else if (rBtnTasksList_Hour.Checked)
                    lRTCSetting = RTCSettings.Hour_Increment;
                else if (rBtnTasksList_Minute.Checked)
                    lRTCSetting = RTCSettings.Minute_Increment;
                else if (rBtnTasksList_Second.Checked)
                    lRTCSetting = RTCSettings.Second_Increment;
                else if (rBtnTasksList_DayOfWeek.Checked)
                    lRTCSetting = RTCSettings.DayofWeek_Increment;
            }
            else
            {
                // Reached whenever Increment is unchecked; the Decrement button itself is never
                // read in this method.
                if (rBtnTasksList_Year.Checked)
                    lRTCSetting = RTCSettings.Year_Decrement;
                else if (rBtnTasksList_Month.Checked)
                    lRTCSetting = RTCSettings.Month_Decrement;
                else if (rBtnTasksList_Date.Checked)
                    lRTCSetting = RTCSettings.Date_Decrement;
                else if (rBtnTasksList_Hour.Checked)
                    lRTCSetting = RTCSettings.Hour_Decrement;
                else if (rBtnTasksList_Minute.Checked)
                    lRTCSetting = RTCSettings.Minute_Decrement;
                else if (rBtnTasksList_Second.Checked)
                    lRTCSetting = RTCSettings.Second_Decrement;
                else if (rBtnTasksList_DayOfWeek.Checked)
                    lRTCSetting = RTCSettings.DayofWeek_Decrement;
            }

            // Convert.ToUInt16 goes through the enum's underlying value; AddSetRTCInformation
            // casts the stored code back to RTCSettings, so the two mappings must stay in step.
            return Convert.ToUInt16(lRTCSetting);
        }

        /// <summary>
        /// Maps the checked task radio button to a KeyTaskCode and returns it as a byte. Buttons
        /// are tested in a fixed order and the first checked one wins; with none checked the result
        /// is ClearDataEntry. Some button names differ from the code they give, such as
        /// PreviousAlarm giving PreviousNonHistoricalAlarm and ClearLogMemory giving
        /// ClearRunningLogMemory.
        /// </summary>
        private byte GetNumericKeyCode()
        {
            KeyTaskCode lKeyTaskCode = KeyTaskCode.ClearDataEntry;

            if (rBtnTasksList_ClearDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.ClearDataEntry;
            else if (rBtnTasksList_CancelDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.CancelDataEntry;
            else if (rBtnTasksList_AcceptDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.AcceptDataEntry;
            else if (rBtnTasksList_SwitchToNextDataEntry.Checked)
                lKeyTaskCode = KeyTaskCode.SwitchToNextDataEntry;
            else if (rBtnTasksList_IncreaseValueby1.Checked)
                lKeyTaskCode = KeyTaskCode.IncreaseValueby1;
            else if (rBtnTasksList_DecreaseValueby1.Checked)
                lKeyTaskCode = KeyTaskCode.DecreaseValueby1;
            else if (rBtnTasksList_IncreaseDigitby1.Checked)
                lKeyTaskCode = KeyTaskCode.IncreaseDigitby1;
            else if (rbtnTasksList_DecreaseDigitby1.Checked)
                lKeyTaskCode = KeyTaskCode.DecreaseDigitby1;
            else if (rbtnTasksList_ShiftValueToLeft.Checked)
                lKeyTaskCode = KeyTaskCode.ShiftValueToLeft;
            else if (rbtnTasksList_MoveCursortoLeft.Checked)
                lKeyTaskCode = KeyTaskCode.MoveCursortoLeft;
            else if (rbtnTasksList_MoveCursortoRight.Checked)
                lKeyTaskCode = KeyTaskCode.MoveCursortoRight;
            else if (rbtnTasksList_SignKey.Checked)
                lKeyTaskCode = KeyTaskCode.SignKey;
            else if (rbtnTasksList_SignKeyAndZero.Checked)
                lKeyTaskCode = KeyTaskCode.SignKeyZero;
            else if (rbtnTasksList_NumericKey0.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey0;
            else if (rbtnTasksList_NumericKey1.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey1;
            else if (rbtnTasksList_NumericKey2.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey2;
            else if (rbtnTasksList_NumericKey3.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey3;
            else if (rbtnTasksList_NumericKey4.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey4;
            else if (rbtnTasksList_NumericKey5.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey5;
            else if (rbtnTasksList_NumericKey6.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey6;
            else if (rbtnTasksList_NumericKey7.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey7;
            else if (rbtnTasksList_NumericKey8.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey8;
            else if (rbtnTasksList_NumericKey9.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKey9;
            else if (rbtnTasksList_NumericKeyA.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyA;
            else if (rbtnTasksList_NumericKeyB.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyB;
            else if (rbtnTasksList_NumericKeyC.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyC;
            else if (rbtnTasksList_NumericKeyD.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyD;
            else if (rbtnTasksList_NumericKeyE.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyE;
            else if (rbtnTasksList_NumericKeyF.Checked)
                lKeyTaskCode = KeyTaskCode.NumericKeyF;
            else if (rbtnTasksList_EditBitOn.Checked)
                lKeyTaskCode = KeyTaskCode.EditBitOn;
            else if (rbtnTasksList_EditBitOff.Checked)
                lKeyTaskCode = KeyTaskCode.EditBitOff;
            else if (rbtnTasksList_AcknowledgeAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.AcknowledgeAlarm;
            else if (rbtnTasksList_AcknowledgeAllAlarms.Checked)
                lKeyTaskCode = KeyTaskCode.AcknowledgeAllAlarms;
            else if (rbtnTasksList_PreviousAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.PreviousNonHistoricalAlarm;
            else if (rbtnTasksList_NextAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.NextNonHistoricalAlarm;
            else if (rbtnTasksList_PreviousHistoricalAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.PreviousHistoricalAlarm;
            else if (rbtnTasksList_NextHistoricalAlarm.Checked)
                lKeyTaskCode = KeyTaskCode.NextHistoricalAlarm;
            else if (rbtnTasksList_RefreshAllTrends.Checked)
                lKeyTaskCode = KeyTaskCode.RefreshAllTrends;
            else if (rbtnTasksList_StartLoggerforAllGroups.Checked)
                lKeyTaskCode = KeyTaskCode.StartLoggerforAllGroups;
            else if (rbtnTasksList_StopLoggerforAllGroups.Checked)
                lKeyTaskCode = KeyTaskCode.StopLoggerforAllGroups;
            else if (rbtnTasksList_StartLoggerofGroup.Checked)
                lKeyTaskCode = KeyTaskCode.StartLoggerofaLogGroup;
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
                lKeyTaskCode = KeyTaskCode.StopLoggerofaLogGroup;
            else if (rbtnTasksList_ClearLogMemory.Checked)
                lKeyTaskCode = KeyTaskCode.ClearRunningLogMemory;
            else if (rbtnTasksList_ClearHistoricalAlarmMemory.Checked)
                lKeyTaskCode = KeyTaskCode.ClearHistoricalAlarmMemory;

            // Convert.ToByte uses the enum's underlying value, so every KeyTaskCode chosen here
            // must fit in 0 to 255 or the conversion throws OverflowException.
            return Convert.ToByte(lKeyTaskCode);
        }

        /// <summary>
        /// Creates a new GlobalKeys entry for the given key pair, appends it to ScreenKeysList and
        /// returns that entry's PressTaskIDList for the caller to work with. No search for an
        /// existing entry with the same keys is made, so a second call for the same pair appends a
        /// second entry.
        /// </summary>
        private List<int> GetPressTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            GlobalKeys lGlobalKey = new GlobalKeys();

            lGlobalKey.FirstKeyNumber = pFirstKey;
            lGlobalKey.SecondKeyNumber = pSecondKey;

            // Appended before returning, so GetKeyIndex can find the entry by its key numbers
            // right after this call.
            ScreenKeysList.Add(lGlobalKey);

            return lGlobalKey.PressTaskIDList;
        }

        /// <summary>
        /// Same steps as GetPressTaskIDListForKey, but returns the new entry's PressedTaskIDList.
        /// </summary>
        private List<int> GetPressedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            GlobalKeys lGlobalKey = new GlobalKeys();

            lGlobalKey.FirstKeyNumber = pFirstKey;
            lGlobalKey.SecondKeyNumber = pSecondKey;

            ScreenKeysList.Add(lGlobalKey);

            return lGlobalKey.PressedTaskIDList;
        }

        /// <summary>
        /// Same steps again, returning ReleasedTaskIDList; each of the three getters adds its own
        /// entry.
        /// </summary>
        private List<int> GetReleasedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            GlobalKeys lGlobalKey = new GlobalKeys();

            lGlobalKey.FirstKeyNumber = pFirstKey;
            lGlobalKey.SecondKeyNumber = pSecondKey;

            ScreenKeysList.Add(lGlobalKey);

            return lGlobalKey.ReleasedTaskIDList;
        }

        /// <summary>
        /// Finds the ScreenKeysList entry for the key or key pair held in _lkQueue and returns its
        /// position, or -1 when none matches. Both out parameters are always set from the buttons'
        /// Tag values, so a caller can create a missing entry with them. Single-key mode reads only
        /// the front button; two-key mode reads the first two array elements, so it needs at least
        /// two buttons.
        /// </summary>
        private int GetKeyIndex(out byte pFirstKeyNumber, out byte pSecondKeyNumber)
        {
            int lIndex = -1;

            if (rbtnGK_SingleKey.Checked)
            {
                // Peek reads the front button without removing it, leaving the queue as it was;
                // its Tag must convert to a byte.
                pFirstKeyNumber = Convert.ToByte(_lkQueue.Peek().Tag);
                // Zero marks "no second key" for a single-key entry, and the single-key search
                // matches only entries with that first key and no second key.
                pSecondKeyNumber = 0;
                for (int i = 0; i < ScreenKeysList.Count; i++)
                {
                    if ((ScreenKeysList[i].FirstKeyNumber == pFirstKeyNumber) && (ScreenKeysList[i].SecondKeyNumber == 0))
                    {
                        lIndex = i;
                        // break keeps the first match, so with duplicate entries the lowest
                        // position is returned.
                        break;
                    }
                }
            }
            else
            {
                // ToArray copies the buttons out without changing the queue.
                Button[] lArray = _lkQueue.ToArray();
                pFirstKeyNumber = Convert.ToByte(lArray[0].Tag);
                pSecondKeyNumber = Convert.ToByte(lArray[1].Tag);
                for (int i = 0; i < ScreenKeysList.Count; i++)
                {
                    // The pair matches in either order. Example: with buttons tagged 3 and 7, an
                    // entry with FirstKeyNumber 7 and SecondKeyNumber 3 is also found.
                    if (((ScreenKeysList[i].FirstKeyNumber == pFirstKeyNumber) && (ScreenKeysList[i].SecondKeyNumber == pSecondKeyNumber)) ||
                        ((ScreenKeysList[i].FirstKeyNumber == pSecondKeyNumber) && (ScreenKeysList[i].SecondKeyNumber == pFirstKeyNumber)))
                    {
                        lIndex = i;
                        break;
                    }
                }
            }
            // -1 means no entry; the out values still hold the key numbers that were searched for.
            return lIndex;
        }

        /// <summary>
        /// Fills the screen number and name combos with the non-ladder screens, in the same order
        /// so the two combos stay parallel. For a new task the first number is selected when there
        /// is one. For an existing task the task's ScreenNumber is found in ScreenNumbersList and
        /// then looked up in the combo by value.
        /// </summary>
        private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            int lScreenNumber = 0;

            // Cleared first so that each call rebuilds the lists instead of adding to them.
            cmbTasksList_ScreenNumber.Items.Clear();
            cmbTasksList_ScreenName.Items.Clear();

            for (int i = 0; i < ScreenNumbersList.Count; i++)
            {
                // ScreenNumbersList and ScreenNamesList are read at the same index, so they must
                // be parallel.
                lScreenNumber = Convert.ToInt32(ScreenNumbersList[i]);

                if (!CommonConstants.IsLadderScreen(lScreenNumber))
                {
                    cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
                    cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[i]));
                }
            }

            if (pNewTask)
            {
                if (cmbTasksList_ScreenNumber.Items.Count > 0)
                    cmbTasksList_ScreenNumber.SelectedIndex = 0;
            }
            else
            {
                // j ends at ScreenNumbersList.Count when no screen matches, which the selection
                // below checks.
                int j = 0;
                int lTaskID = 0;

                // The ID comes from the Press, Pressed or Released list according to the checked
                // task-type button; Released is used when neither of the other two is checked.
                // pSelectedIndex must be valid for the chosen list.
                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                // The returned position is used directly to index TaskManagerTasks in the lines
                // below.
                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                for (j = 0; j < ScreenNumbersList.Count; j++)
                {
                    if (Convert.ToInt32(ScreenNumbersList[j]) == TaskManager.TaskManagerTasks[lTaskIndex].ScreenNumber)
                        break;
                }

                // Skipped ladder screens make list and combo positions differ, so the screen is
                // found again by value with IndexOf rather than reusing j. Example: a list of
                // [ladder, 4, 9] fills the combo with [4, 9]; a task on screen 9 stops at j = 2
                // and IndexOf gives 1. A screen not in the list, or a ladder screen, leaves no
                // selection (-1).
                cmbTasksList_ScreenNumber.SelectedIndex = (j < ScreenNumbersList.Count) ? cmbTasksList_ScreenNumber.Items.IndexOf(Convert.ToInt32(ScreenNumbersList[j])) : -1;
            }
        }

        /// <summary>
        /// Fills the bit-operation tag combo from pTagInfoList and selects a tag. pTagInfoList and
        /// pTagIDList are read at the same index, so they must be parallel. With pBitTask set, tags
        /// marked as system tags are left out of the combo.
        /// </summary>
        private void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            cmbTasksList_BitOperTag.Items.Clear();

            if (pBitTask)
            {
                // With system tags skipped, combo positions can drift from positions in
                // pTagIDList, so the existing-task lookup below counts only the listed tags.
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if (!((Prizm3TagStructure)pTagInfoList[i])._IsTagSystem)
                    {
                        cmbTasksList_BitOperTag.Items.Add(((Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
                }
            }
            else
            {
                // Without pBitTask every tag is listed, so combo positions equal list positions.
                for (int i = 0; i < pTagInfoList.Count; i++)
                    cmbTasksList_BitOperTag.Items.Add(((Prizm3TagStructure)pTagInfoList[i])._TagName);
            }

            if (pNewTask)
            {
                // Guarded because an empty combo cannot take SelectedIndex 0.
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
            }
            else
            {
                int j = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                int lComboIndex = 0;

                // Counts the listed tags before the match, turning a list position into a combo
                // position. Example: with pBitTask set and tags [system, X, Y], a task on Y stops
                // at j = 2 with lComboIndex 1, which is Y's place in the combo.
                for (j = 0; j < pTagIDList.Count; j++)
                {
                    if (Convert.ToInt32(pTagIDList[j]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        break;
                    if (!pBitTask || !((Prizm3TagStructure)pTagInfoList[j])._IsTagSystem)
                        lComboIndex++;
                }

                // The task's Tag1 must be in pTagIDList and among the listed tags; a miss leaves
                // lComboIndex at the item count, outside the combo's range.
                cmbTasksList_BitOperTag.SelectedIndex = lComboIndex;
            }
        }

        /// <summary>
        /// Sets up the tag, number type and constant controls. Only register tags whose _ReadWrite
        /// equals 50 are listed. A new task resets all three controls; an existing task restores
        /// its stored tag, number type and constant.
        /// </summary>
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_Tag.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // The lookup below applies the same _ReadWrite filter; both loops must keep it
                // identical or the counted index will point at the wrong tag.
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    cmbTasksList_Tag.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
            }

            if (pNewTask)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                    cmbTasksList_Tag.SelectedIndex = 0;

                // Not guarded by a count, so the number type combo must already hold its items.
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text = "";
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // Counts the filtered tags passed before the match, which gives the combo position
                // of the task's Tag1. RegisterTagIDList is read at the same index as
                // RegisterTagInformationList, so the two must be parallel.
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        {
                            break;
                        }
                        else
                            lIndex++;
                    }
                }

                // Without a match lIndex ends at the filtered count, outside the combo's range, so
                // the task's Tag1 must be one of the listed tags.
                cmbTasksList_Tag.SelectedIndex = lIndex;

                // The stored NumberType is used as a combo position, so the combo's items must
                // follow the order of that type's values.
                cmbTasksList_NumberType.SelectedIndex = (int)TaskManager.TaskManagerTasks[lTaskIndex].NumberType;

                // Runs after the number type is set, because it compares the combo's current Text
                // with the localized names from _lkResource; unsigned, hexadecimal and binary
                // restore UnsignedNumber, and every other type restores SignedNumber.
                if ((cmbTasksList_NumberType.Text == _lkResource.GetString("strUnsigned")) ||
                    (cmbTasksList_NumberType.Text == _lkResource.GetString("strHexadecimal")) ||
                    (cmbTasksList_NumberType.Text == _lkResource.GetString("strBinary")))
                {
                    SetUnsignedConstantValue(TaskManager.TaskManagerTasks[lTaskIndex].UnsignedNumber);
                }
                else
                    SetSignedConstantValue(TaskManager.TaskManagerTasks[lTaskIndex].SignedNumber);
            }
        }

        /// <summary>
        /// Fills two tag combos: TagA with register tags whose _ReadWrite equals 50, TagB with
        /// every register tag. For an existing task, TagA is found by counting filtered tags and
        /// TagB by its plain list position.
        /// </summary>
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    cmbTasksList_TagA.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);

                cmbTasksList_TagB.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
            }

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                    cmbTasksList_TagA.SelectedIndex = 0;

                if (cmbTasksList_TagB.Items.Count > 0)
                    cmbTasksList_TagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        {
                            break;
                        }
                        else
                            lIndex++;
                    }
                }

                // A miss leaves lIndex at the filtered count, so this guard leaves TagA's
                // selection as it is.
                if (lIndex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = lIndex;

                lIndex = 0;

                // TagB lists every tag in RegisterTagIDList order, so the list position is the
                // combo position; a miss ends at Count and the guard below skips it.
                for (lIndex = 0; lIndex < RegisterTagIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                if (lIndex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = lIndex;
            }
        }

        /// <summary>
        /// TagA gets the register tags whose _ReadWrite equals 50, and TagB gets the tags in
        /// _lkRegBitTaskInfoList. For an existing task each stored tag ID is found in an ID list,
        /// and that position is used directly as the combo position.
        /// </summary>
        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    cmbTasksList_TagA.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
            }

            // TagB comes from its own list, so its positions follow _lkRegBitTaskInfoList rather
            // than the register list.
            for (int i = 0; i < _lkRegBitTaskInfoList.Count; i++)
                cmbTasksList_TagB.Items.Add(((Prizm3TagStructure)_lkRegBitTaskInfoList[i])._TagName);

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                    cmbTasksList_TagA.SelectedIndex = 0;

                if (cmbTasksList_TagB.Items.Count > 0)
                    cmbTasksList_TagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // The position found in _lkRegRWBitTaskIDList becomes TagA's combo position, so
                // that list must follow the order of the filtered register tags that fill TagA.
                for (lIndex = 0; lIndex < _lkRegRWBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_lkRegRWBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                    {
                        break;
                    }
                }

                if (lIndex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = lIndex;

                lIndex = 0;

                // _lkRegBitTaskIDList is searched because its order pairs with
                // _lkRegBitTaskInfoList, which filled TagB.
                for (lIndex = 0; lIndex < _lkRegBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_lkRegBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                if (lIndex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = lIndex;
            }
        }

        /// <summary>
        /// Both combos get the same filtered register tags, and both stored tags are found in
        /// _lkRegRWBitTaskIDList, so each of the task's two tags is picked from the same set.
        /// </summary>
        private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                {
                    cmbTasksList_TagA.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    cmbTasksList_TagB.Items.Add(((Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                }
            }

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                    cmbTasksList_TagA.SelectedIndex = 0;
                if (cmbTasksList_TagB.Items.Count > 0)
                    cmbTasksList_TagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                for (lIndex = 0; lIndex < _lkRegRWBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_lkRegRWBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                    {
                        break;
                    }
                }
                if (lIndex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = lIndex;
                lIndex = 0;
                // Tag2 is searched in the same list as Tag1, because TagB holds the same items as
                // TagA.
                for (lIndex = 0; lIndex < _lkRegRWBitTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_lkRegRWBitTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                if (lIndex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = lIndex;
            }
        }

        /// <summary>
        /// TagA lists _lkRegPrizmPLCTaskInfoList and TagB lists _lkRegPrizmTaskInfoList; each
        /// stored tag is found in the ID list paired with its combo's source. An existing task also
        /// restores its block count.
        /// </summary>
        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagA.Items.Add(((Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);

            for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagB.Items.Add(((Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);

            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;

                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {
                int lIndex = 0;
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // _lkRegPrizmPLCTaskIDList pairs with the info list that filled TagA, so the
                // position found here is TagA's combo position.
                for (lIndex = 0; lIndex < _lkRegPrizmPLCTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_lkRegPrizmPLCTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                    {
                        break;
                    }
                }
                if (lIndex < cmbTasksList_CopyBlockTagA.Items.Count)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = lIndex;

                lIndex = 0;

                for (lIndex = 0; lIndex < _lkRegPrizmTaskIDList.Count; lIndex++)
                {
                    if (Convert.ToInt32(_lkRegPrizmTaskIDList[lIndex]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                    {
                        break;
                    }
                }
                if (lIndex < cmbTasksList_CopyBlockTagB.Items.Count)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = lIndex;

                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
                // Minimum and Maximum, so the stored NumberOfBlocks must fit the control's range.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[lTaskIndex].NumberOfBlocks);
            }
        }

        /// <summary>
        /// Shows an RTC task in the field and direction buttons. A new task starts at Year and
        /// Increment, the same values GetRTCNumber falls back to. For an existing task, each case
        /// checks the field and direction that GetRTCNumber turns into that code. A code matching
        /// no case leaves the buttons unchanged.
        /// </summary>
        private void AddSetRTCInformation(int pSelectedIndex, bool pNewTask)
        {
            if (pNewTask)
            {
                rBtnTasksList_Year.Checked = true;
                rbtnTasksList_Increment.Checked = true;
            }
            else
            {
                int lTaskID = 0;

                if (rbtnTasksList_PressTask.Checked)
                    lTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    lTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    lTaskID = ReleasedTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // Example: a stored Hour_Decrement checks Hour and Decrement; provided checking
                // Decrement clears Increment, GetRTCNumber then returns Hour_Decrement again.
                switch ((RTCSettings)TaskManager.TaskManagerTasks[lTaskIndex].RTCNumber)
                {
                    case RTCSettings.Year_Increment:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Month_Increment:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Date_Increment:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Hour_Increment:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Minute_Increment:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.Second_Increment:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.DayofWeek_Increment:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    // Decrement cases check rbtnTasksList_Decrement, while GetRTCNumber only reads
                    // whether Increment is checked.
                    case RTCSettings.Year_Decrement:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Month_Decrement:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Date_Decrement:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Hour_Decrement:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Minute_Decrement:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.Second_Decrement:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.DayofWeek_Decrement:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                }
            }
        }
    }
}

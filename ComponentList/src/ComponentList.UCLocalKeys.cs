/*
 * Helper methods of the local-keys user control that turn stored task records into display text
 * and turn the control's checked radio buttons back into task codes. The tag lookups search paired
 * ArrayLists (an ID list and a list of CommonConstants.Prizm3TagStructure entries) by position and
 * return the _TagName of the entry at the matching index, so each ID list and its info list must
 * stay aligned item for item. The describers read a task from TaskManager.TaskManagerTasks by
 * index and map its operation type, RTC setting or key task code to text fetched from _lkResource.
 * GetRTCNumber and GetNumericKeyCode produce the ushort and byte encodings that
 * GetRTCTaskInformation and GetKeysSpecificTaskName cast back into their enums. The last three
 * methods each append a new GlobalKeys entry to GlobalKeysList and return one of that entry's task
 * ID lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using ClassList;

namespace ComponentList
{
    /// <summary>
    /// User control for Local Keys.
    /// </summary>
    public partial class UCLocalKeys : UserControl
    {

        #region Local Key Functions

        /// <summary>
        /// Gets the default new screen number.
        /// </summary>
        /// <returns>System.Int16.</returns>
        private short GetDefualtNewScreenNumber()
        {
            // Copies ScreenNumbersList into a new ArrayList so that the sort below reorders only
            // the copy and leaves the order of the shared list untouched.
            ArrayList LocalScreenNumberList = new ArrayList();
            for (int ItemCounter = 0; ItemCounter < ScreenNumbersList.Count; ItemCounter++)
                LocalScreenNumberList.Add(ScreenNumbersList[ItemCounter]);
            // ArrayList.Sort compares elements through their own IComparable, so every screen
            // number must be boxed as the same comparable type; mixing, for example, Int16 and
            // Int32 values makes the sort throw InvalidOperationException.
            LocalScreenNumberList.Sort();
            // After an ascending sort the last element is the largest, so screens 1, 4 and 2 give
            // 4. An empty ScreenNumbersList makes the index -1 and throws
            // ArgumentOutOfRangeException, and a value above 32767 makes Convert.ToInt16 throw
            // OverflowException.
            return Convert.ToInt16(LocalScreenNumberList[LocalScreenNumberList.Count - 1]);
        }

        /// <summary>
        /// Determines whether [is bit tag] [the specified p tag identifier].
        /// </summary>
        /// <param name="pTagID">The p tag identifier.</param>
        /// <returns>
        /// <c>true</c> if [is bit tag] [the specified p tag identifier]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsBitTag(int pTagID)
        {
            // Declared outside the loop so that its final value survives: it is either the index
            // of the first match or BitTagIDList.Count when no entry matches.
            int TagCounter = 0;


            // A linear scan over the whole ID list on every call; no index or dictionary is kept
            // between calls.
            for (TagCounter = 0; TagCounter < BitTagIDList.Count; TagCounter++)
            {
                // Stored IDs go through Convert.ToInt32, so the list may hold any boxed numeric
                // type or numeric string that converts; a non-numeric entry throws
                // FormatException.
                if (pTagID == Convert.ToInt32(BitTagIDList[TagCounter]))
                {
                    break;
                }
            }

            // A counter equal to Count means the loop ran to the end without a break. With IDs 3,
            // 7 and 9, pTagID 7 stops the loop at index 1 and returns true, while pTagID 8 runs it
            // to 3 and returns false.
            if (TagCounter >= BitTagIDList.Count)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the register constant tag address.
        /// </summary>
        /// <param name="pTaskIndex">Index of the p task.</param>
        /// <returns>System.String.</returns>
        private string GetRegisterConstantTagAddress(int pTaskIndex)
        {
            string TagAddr = "";
            int tagCounter = 0;

            // The loop is bounded by the count of the info list but compares against the ID list
            // at the same index, so the two lists are read as a pair and the ID list must be at
            // least as long as the info list.
            for (tagCounter = 0; tagCounter < _lkRegRWBitTaskInfoList.Count; tagCounter++)
            {
                // pTaskIndex indexes TaskManager.TaskManagerTasks directly and must be a valid
                // task position. The task's Tag1 is the ID that is searched for.
                if (Convert.ToInt32(_lkRegRWBitTaskIDList[tagCounter]) == TaskManager.TaskManagerTasks[pTaskIndex].Tag1)
                {
                    // Stops at the first equal ID, so when Tag1 appears twice the info entry
                    // paired with the earlier occurrence is the one used.
                    break;
                }
            }

            // When Tag1 matches no ID, the method falls back to the first entry of the info list
            // and returns its tag name instead of failing; an empty info list makes the [0] access
            // throw ArgumentOutOfRangeException.
            if (tagCounter >= _lkRegRWBitTaskInfoList.Count)
            {
                CommonConstants.Prizm3TagStructure X = (CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[0];
                // An address without an underscore gets a two-digit bit suffix: a one-digit bit
                // number is padded with a zero, so bit 5 gives "_05" and bit 12 gives "_12".
                if (!X._TagAddress.Contains("_"))
                {
                    if (X._BitNumber.ToString().Length == 1)
                        TagAddr = "_0" + X._BitNumber.ToString();
                    else
                        TagAddr = "_" + X._BitNumber.ToString();
                }
                // Both branches of the _TagType test return the entry's _TagName, so the result is
                // the tag name whatever the type value is.
                if (X._TagType == 51)
                    return (X._TagName);
                else
                    return (X._TagName);
            }
            else
            {
                // A match was found, so the info entry at the same position as the matching ID
                // supplies the result.
                CommonConstants.Prizm3TagStructure X = (CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[tagCounter];
                if (!X._TagAddress.Contains("_"))
                {
                    if (X._BitNumber.ToString().Length == 1)
                        TagAddr = "_0" + X._BitNumber.ToString();
                    else
                        TagAddr = "_" + X._BitNumber.ToString();
                }
                if (X._TagType == 51)
                    return (X._TagName);
                else
                    return (X._TagName);
            }
        }

        /// <summary>
        /// Gets the register tag address.
        /// </summary>
        /// <param name="pTagID">The p tag identifier.</param>
        /// <returns>System.String.</returns>
        private string GetRegisterTagAddress(int pTagID)
        {
            string TagAddr = "";
            int tagCounter = 0;


            // Linear search of RegisterTagIDList. After the loop tagCounter holds the first
            // matching position, or Count when nothing matches.
            for (tagCounter = 0; tagCounter < RegisterTagIDList.Count; tagCounter++)
            {
                if (Convert.ToInt32(RegisterTagIDList[tagCounter]) == pTagID)
                {
                    // Breaking on the first equal ID means a duplicated ID always resolves to its
                    // earliest position.
                    break;
                }
            }

            // RegisterTagInformationList is indexed with the search result without a not-found
            // check, so pTagID must be present in RegisterTagIDList; otherwise the index equals
            // Count and, when both lists have the same length, ArrayList throws
            // ArgumentOutOfRangeException.
            if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._TagAddress.Contains("_"))
            {
                // Same suffix rule as the other lookups: a one-digit bit number gains a leading
                // zero, so 3 becomes "_03", while 10 becomes "_10".
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._BitNumber.ToString().Length == 1)
                    TagAddr = "_0" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._BitNumber.ToString();
                else
                    TagAddr = "_" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._BitNumber.ToString();
            }
            // The matched entry's _TagName is returned on both outcomes of the type test.
            if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._TagType == 51)
                return (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._TagName);
            else
                return (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagCounter])._TagName);
        }

        /// <summary>
        /// Gets the bit tag address.
        /// </summary>
        /// <param name="pIndex">The p index.</param>
        /// <returns>System.String.</returns>
        private string GetBitTagAddress(int pIndex)
        {
            // After the loop, indexCounter is the first position whose ID equals the task's Tag1,
            // or BitTagIDList.Count when there is none.
            int indexCounter = 0;

            // pIndex selects a task in TaskManager.TaskManagerTasks, not a position in
            // BitTagIDList; the position is found by matching the task's Tag1.
            for (indexCounter = 0; indexCounter < BitTagIDList.Count; indexCounter++)
                if (Convert.ToInt32(BitTagIDList[indexCounter]) == TaskManager.TaskManagerTasks[pIndex].Tag1)
                {
                    break;
                }

            // If Tag1 is not in BitTagIDList, the index equals Count and the name is empty.
            if (indexCounter == BitTagIDList.Count)
                return string.Empty;
            // BitTagInformationList is read at the index found in BitTagIDList, so the two lists
            // must stay aligned: the ID at position 2 names the tag stored at position 2.
            return (((CommonConstants.Prizm3TagStructure)BitTagInformationList[indexCounter])._TagName);

        }

        /// <summary>
        /// Gets the goto task information.
        /// </summary>
        /// <param name="pTaskIndex">Index of the p task.</param>
        /// <returns>System.UInt16.</returns>
        private ushort GetGotoTaskInformation(int pTaskIndex)
        {
            for (int tagCounter = 0; tagCounter < ScreenNumbersList.Count; tagCounter++)
                if (Convert.ToUInt16(ScreenNumbersList[tagCounter]) == TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                {
                    break;
                }

            // The task's stored ScreenNumber is returned as is, so a goto task pointing at a
            // screen absent from ScreenNumbersList still yields that number.
            return TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;

        }

        /// <summary>
        /// Gets the tag address.
        /// </summary>
        /// <param name="pTagInfoList">The p tag information list.</param>
        /// <param name="pTagName">Name of the p tag.</param>
        /// <returns>System.String.</returns>
        private string GetTagAddress(ArrayList pTagInfoList, string pTagName)
        {
            // Left at Count by the loop when no entry's name matches pTagName.
            int TagCounter = 0;
            string TagAddr = "";

            // Matches by exact, case-sensitive string equality on _TagName. Every element of
            // pTagInfoList must be a Prizm3TagStructure or the cast throws InvalidCastException.
            for (TagCounter = 0; TagCounter < pTagInfoList.Count; TagCounter++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._TagName == pTagName)
                {
                    // First match wins, so when two entries share a name the earlier one is used.
                    break;
                }
            }

            // No not-found check precedes this read: when pTagName matches nothing, TagCounter
            // equals Count and the indexer throws ArgumentOutOfRangeException, so callers must
            // pass a name present in pTagInfoList and a non-empty list.
            if (!((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._TagAddress.Contains("_"))
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._BitNumber.ToString().Length == 1)
                    TagAddr = "_0" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._BitNumber.ToString();
                else
                    TagAddr = "_" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._BitNumber.ToString();
            }
            // Both outcomes of the type test return the matched entry's name.
            if (((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._TagType == 51)
                return (((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._TagName);
            else
                return (((CommonConstants.Prizm3TagStructure)pTagInfoList[TagCounter])._TagName);
        }

        /// <summary>
        /// Gets the delay value.
        /// </summary>
        /// <param name="pIndex">The p index.</param>
        /// <returns>System.String.</returns>
        private string GetDelayValue(int pIndex)
        {
            // Text form of the task's DelayValue; pIndex must be a valid index into
            // TaskManager.TaskManagerTasks or the indexer throws.
            return (Convert.ToString(TaskManager.TaskManagerTasks[pIndex].DelayValue));
        }

        /// <summary>
        /// Gets the wait reg operation type.
        /// </summary>
        /// <param name="pIndex">The p index.</param>
        /// <returns>System.String.</returns>
        private string GetWaitRegOperationType(int pIndex)
        {
            // Stays empty when the task's OperationType matches none of the six comparison members
            // handled below, since the switch has no default branch.
            string OperationTypeString = string.Empty;
            // The task's numeric OperationType is cast to RegisterTagOperationType, so it is
            // matched against that enum's member values. GetWaitBitOperationType reads the same
            // field through the coil enum.
            switch ((RegisterTagOperationType)TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case RegisterTagOperationType.EqualTo:
                    // Each label is fetched from _lkResource by key, so the wording comes from the
                    // resource set and not from this code.
                    OperationTypeString = (_lkResource.GetString("strEqualTo"));
                    break;

                case RegisterTagOperationType.NotEqualTo:
                    OperationTypeString = (_lkResource.GetString("strNotEqualTo"));
                    break;

                case RegisterTagOperationType.GreaterThan:
                    OperationTypeString = (_lkResource.GetString("strGreaterThan"));
                    break;

                case RegisterTagOperationType.GreaterThanEqualTo:
                    OperationTypeString = (_lkResource.GetString("strGreaterThanEqualTo"));
                    break;

                case RegisterTagOperationType.LessThan:
                    OperationTypeString = (_lkResource.GetString("strLessThan"));
                    break;

                case RegisterTagOperationType.LessThanEqualTo:
                    OperationTypeString = (_lkResource.GetString("strLessThanEqualTo"));
                    break;
            }

            return OperationTypeString;
        }

        /// <summary>
        /// Gets the reg bit tag address.
        /// </summary>
        /// <param name="pTagID">The p tag identifier.</param>
        /// <returns>System.String.</returns>
        private string GetRegBitTagAddress(int pTagID)
        {
            string TagAddr = "";
            int TagCounter = 0;


            // Finds the first position in _lkRegBitTaskIDList whose ID equals pTagID; TagCounter
            // ends at Count when none matches.
            for (TagCounter = 0; TagCounter < _lkRegBitTaskIDList.Count; TagCounter++)
                if (Convert.ToInt32(_lkRegBitTaskIDList[TagCounter]) == pTagID)
                {
                    break;
                }

            // A found index is used directly on _lkRegBitTaskInfoList, so that list and
            // _lkRegBitTaskIDList must stay aligned item for item.
            if (TagCounter < _lkRegBitTaskIDList.Count)
            {
                // Same underscore test and two-digit bit suffix as the other lookups, so bit 7
                // gives "_07".
                if (!((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._TagAddress.Contains("_"))
                {
                    if (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._BitNumber.ToString().Length == 1)
                        TagAddr = "_0" + ((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._BitNumber.ToString();
                    else
                        TagAddr = "_" + ((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._BitNumber.ToString();
                }
                // Both type branches return the matched entry's _TagName.
                if (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._TagType == 51)
                    return (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._TagName);
                else
                    return (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[TagCounter])._TagName);
            }
            else
            {
                // No match: the first entry of _lkRegBitTaskInfoList is used instead, so an
                // unknown pTagID yields entry 0's tag name, and an empty info list throws
                // ArgumentOutOfRangeException.
                if (!((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._TagAddress.Contains("_"))
                {
                    if (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._BitNumber.ToString().Length == 1)
                        TagAddr = "_0" + ((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._BitNumber.ToString();
                    else
                        TagAddr = "_" + ((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._BitNumber.ToString();
                }
                // Both type branches return entry 0's _TagName.
                if (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._TagType == 51)
                    return (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._TagName);
                else
                    return (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[0])._TagName);
            }
        }


        /// <summary>
        /// Gets the wait bit operation type.
        /// </summary>
        /// <param name="pIndex">The p index.</param>
        /// <returns>System.String.</returns>
        private string GetWaitBitOperationType(int pIndex)
        {
            // Stays empty unless the task's OperationType equals the On or Off member of
            // CoilTagOperationType; any other stored value returns an empty string.
            string OperationTypeString = string.Empty;
            // The same OperationType field serves register waits and bit waits; here it is read
            // with the coil enum's meanings.
            switch ((CoilTagOperationType)TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case CoilTagOperationType.On:
                    OperationTypeString = (_lkResource.GetString("strCoilOn"));
                    break;

                case CoilTagOperationType.Off:
                    OperationTypeString = (_lkResource.GetString("strCoilOff"));
                    break;

            }

            return OperationTypeString;
        }

        /// <summary>
        /// Gets the RTC task information.
        /// </summary>
        /// <param name="pRTCNumber">The p RTC number.</param>
        /// <returns>System.String.</returns>
        private string GetRTCTaskInformation(ushort pRTCNumber)
        {
            // Stays empty for a number that matches none of the fourteen RTCSettings cases below
            // (seven increment and seven decrement).
            string RTCTask = string.Empty;
            // Accepts the ushort encoding that GetRTCNumber returns, so converting a setting there
            // and passing it back here gives that setting's text.
            switch ((RTCSettings)pRTCNumber)
            {
                case RTCSettings.IncrementYear:
                    // Text is joined from three resource pieces: direction, unit, then step.
                    // IncrementHour, for example, yields the strIncrement, strHour and strByOne
                    // strings concatenated with no separator added by this code.
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strYear") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.IncrementMonth:
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strMonth") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.IncrementDate:
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strDate") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.IncrementHour:
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strHour") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.IncrementMinute:
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strMinute") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.IncrementSecond:
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strSecond") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.IncrementDayOfWeek:
                    RTCTask = (_lkResource.GetString("strIncrement") + _lkResource.GetString("strDayOfWeek") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementYear:
                    // The decrement cases swap the first piece for strDecrement and keep the same
                    // unit and step pieces as the matching increment case.
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strYear") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementMonth:
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strMonth") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementDate:
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strDate") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementHour:
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strHour") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementMinute:
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strMinute") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementSecond:
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strSecond") + _lkResource.GetString("strByOne"));
                    break;

                case RTCSettings.DecrementDayOfWeek:
                    RTCTask = (_lkResource.GetString("strDecrement") + _lkResource.GetString("strDayOfWeek") + _lkResource.GetString("strByOne"));
                    break;
            }
            return RTCTask;
        }

        /// <summary>
        /// Gets the name of the keys specific task.
        /// </summary>
        /// <param name="pNumericKeyCode">The p numeric key code.</param>
        /// <param name="pGroupNumber">The p group number.</param>
        /// <param name="pNewTask">if set to <c>true</c> [p new task].</param>
        /// <param name="pshPortNumber">The PSH port number.</param>
        /// <returns>System.String.</returns>
        private string GetKeysSpecificTaskName(byte pNumericKeyCode, short pGroupNumber, bool pNewTask, short pshPortNumber)
        {
            // Returned unchanged when pNumericKeyCode matches none of the KeyTaskCode cases below.
            string TaskNames = string.Empty;
            // The byte is cast back to KeyTaskCode, the same encoding GetNumericKeyCode produces
            // through Convert.ToByte.
            switch ((KeyTaskCode)pNumericKeyCode)
            {
                case KeyTaskCode.ClearDataEntry:
                    // Fixed-text cases map one code to one resource key; pGroupNumber, pNewTask
                    // and pshPortNumber have no effect on them.
                    TaskNames = (_lkResource.GetString("strClearDataEntry"));
                    break;

                case KeyTaskCode.CancelDataEntry:
                    TaskNames = (_lkResource.GetString("strCancelDataEntry"));
                    break;

                case KeyTaskCode.AcceptDataEntry:
                    TaskNames = (_lkResource.GetString("strAcceptDataEntry"));
                    break;

                case KeyTaskCode.SwitchToNextDataEntry:
                    TaskNames = (_lkResource.GetString("strSwitchToNextDataEntry"));
                    break;

                case KeyTaskCode.SwitchToPrevDataEntry:
                    TaskNames = (_lkResource.GetString("strSwitchToPrevDataEntry"));
                    break;

                case KeyTaskCode.IncreaseValueby1:
                    TaskNames = (_lkResource.GetString("strIncreaseValueByOne"));
                    break;

                case KeyTaskCode.DecreaseValueby1:
                    TaskNames = (_lkResource.GetString("strDecreaseValueByOne"));
                    break;

                case KeyTaskCode.IncreaseDigitby1:
                    TaskNames = (_lkResource.GetString("strIncreaseDigitbyOne"));
                    break;

                case KeyTaskCode.DecreaseDigitby1:
                    TaskNames = (_lkResource.GetString("strDecreaseDigitbyOne"));
                    break;

                case KeyTaskCode.ShiftValueToLeft:
                    TaskNames = (_lkResource.GetString("strShiftValueToLeft"));
                    break;

                case KeyTaskCode.MovecursortoLeft:
                    TaskNames = (_lkResource.GetString("strMoveCursorToLeft"));
                    break;

                case KeyTaskCode.MovecursortoRight:
                    TaskNames = (_lkResource.GetString("strMoveCursorToRight"));
                    break;

                case KeyTaskCode.SignKey:
                    TaskNames = (_lkResource.GetString("strSignKey"));
                    break;

                case KeyTaskCode.SignKeyAndZero:
                    TaskNames = (_lkResource.GetString("strSignKeyAndZero"));
                    break;

                case KeyTaskCode.NumericKey0:
                    TaskNames = (_lkResource.GetString("strNumericKey0"));
                    break;

                case KeyTaskCode.NumericKey1:
                    TaskNames = (_lkResource.GetString("strNumericKey1"));
                    break;

                case KeyTaskCode.NumericKey2:
                    TaskNames = (_lkResource.GetString("strNumericKey2"));
                    break;

                case KeyTaskCode.NumericKey3:
                    TaskNames = (_lkResource.GetString("strNumericKey3"));
                    break;

                case KeyTaskCode.NumericKey4:
                    TaskNames = (_lkResource.GetString("strNumericKey4"));
                    break;

                case KeyTaskCode.NumericKey5:
                    TaskNames = (_lkResource.GetString("strNumericKey5"));
                    break;

                case KeyTaskCode.NumericKey6:
                    TaskNames = (_lkResource.GetString("strNumericKey6"));
                    break;

                case KeyTaskCode.NumericKey7:
                    TaskNames = (_lkResource.GetString("strNumericKey7"));
                    break;

                case KeyTaskCode.NumericKey8:
                    TaskNames = (_lkResource.GetString("strNumericKey8"));
                    break;

                case KeyTaskCode.NumericKey9:
                    TaskNames = (_lkResource.GetString("strNumericKey9"));
                    break;

                case KeyTaskCode.NumericKeyA:
                    TaskNames = (_lkResource.GetString("strNumericKeyA"));
                    break;

                case KeyTaskCode.NumericKeyB:
                    TaskNames = (_lkResource.GetString("strNumericKeyB"));
                    break;

                case KeyTaskCode.NumericKeyC:
                    TaskNames = (_lkResource.GetString("strNumericKeyC"));
                    break;

                case KeyTaskCode.NumericKeyD:
                    TaskNames = (_lkResource.GetString("strNumericKeyD"));
                    break;

                case KeyTaskCode.NumericKeyE:
                    TaskNames = (_lkResource.GetString("strNumericKeyE"));
                    break;

                case KeyTaskCode.NumericKeyF:
                    TaskNames = (_lkResource.GetString("strNumericKeyF"));
                    break;

                case KeyTaskCode.EditBitOn:
                    TaskNames = (_lkResource.GetString("strEditBitOn"));
                    break;

                case KeyTaskCode.EditBitOff:
                    TaskNames = (_lkResource.GetString("strEditBitOff"));
                    break;

                case KeyTaskCode.AcknowledgeAllAlarms:
                    TaskNames = (_lkResource.GetString("strAcknowledgeAllAlarms"));
                    break;

                case KeyTaskCode.AcknowledgeAlarm:
                    TaskNames = (_lkResource.GetString("strAcknowledgeAlarm"));
                    break;

                case KeyTaskCode.PreviousAlarm:
                    TaskNames = (_lkResource.GetString("strPreviousAlarm"));
                    break;

                case KeyTaskCode.NextAlarm:
                    TaskNames = (_lkResource.GetString("strNextAlarm"));
                    break;

                case KeyTaskCode.PreviousHistoricalAlarm:
                    TaskNames = (_lkResource.GetString("strPreviousHistoricalAlarm"));
                    break;

                case KeyTaskCode.NextHistoricalAlarm:
                    TaskNames = (_lkResource.GetString("strNextHistoricalAlarm"));
                    break;

                case KeyTaskCode.RefreshAllTrends:
                    TaskNames = (_lkResource.GetString("strRefreshAllTrends"));
                    break;

                case KeyTaskCode.StartLoggerforAllGroups:
                    TaskNames = (_lkResource.GetString("strStartLoggerForAllGroups"));
                    break;

                case KeyTaskCode.StopLoggerforAllGroups:
                    TaskNames = (_lkResource.GetString("strStopLoggerForAllGroups"));
                    break;

                case KeyTaskCode.StartLoggerofGroup:
                    {
                        // pNewTask selects where the group number comes from: true appends
                        // pGroupNumber supplied by the caller, false appends the current value of
                        // nudTasksList_StartLoggerOfGroup on this control. A new task for group 3
                        // appends "3" to the strStartLoggerOfGroup text.
                        if (pNewTask)
                            TaskNames = (_lkResource.GetString("strStartLoggerOfGroup") + pGroupNumber.ToString());
                        else
                            TaskNames = (_lkResource.GetString("strStartLoggerOfGroup") + nudTasksList_StartLoggerOfGroup.Value.ToString());
                        break;
                    }

                case KeyTaskCode.StopLoggerofGroup:
                    {
                        // Same choice as the start case, reading nudTasksList_StopLoggerOfGroup
                        // when pNewTask is false.
                        if (pNewTask)
                            TaskNames = (_lkResource.GetString("strStopLoggerOfGroup") + pGroupNumber.ToString());
                        else
                            TaskNames = (_lkResource.GetString("strStopLoggerOfGroup") + nudTasksList_StopLoggerOfGroup.Value.ToString());
                        break;
                    }

                case KeyTaskCode.ClearLogMemory:
                    TaskNames = (_lkResource.GetString("strClearLogMemory"));
                    break;

                case KeyTaskCode.ClearHistoricalAlarmMemory:
                    TaskNames = (_lkResource.GetString("strClearHistoricalAlarmMemory"));
                    break;

                case KeyTaskCode.MovetoLatestAlarms:
                    TaskNames = (_lkResource.GetString("strMoveToLatestAlarms"));
                    break;

                case KeyTaskCode.MovetoOldestAlarms:
                    TaskNames = (_lkResource.GetString("strMoveToOldestAlarms"));
                    break;

                case KeyTaskCode.MovetoLatestHisAlarms:
                    TaskNames = (_lkResource.GetString("strMoveToLatestHisAlarms"));
                    break;

                case KeyTaskCode.MovetoOldestHisAlarms:
                    TaskNames = (_lkResource.GetString("strMoveToOldestHisAlarms"));
                    break;

                case KeyTaskCode.StartPrintGroups:
                    {
                        // The print cases build literal English text instead of using _lkResource,
                        // always take the group from pGroupNumber whatever pNewTask is, and are
                        // the only cases that read pshPortNumber.
                        TaskNames = ("Start printing of group:" + pGroupNumber.ToString() + "with port:" + pshPortNumber.ToString());
                        break;
                    }

                case KeyTaskCode.StopPrintGroups:
                    {
                        // Mirrors the start-printing case with the stop wording.
                        TaskNames = ("Stop printing of group:" + pGroupNumber.ToString() + "with port:" + pshPortNumber.ToString());
                        break;
                    }

                case KeyTaskCode.ShowEthernetConfiguration:
                    TaskNames = (_lkResource.GetString("strShowEthernetConfigurationScreen"));
                    break;

                case KeyTaskCode.ShowLoginScreen:
                    TaskNames = (_lkResource.GetString("strShowLoginScreen"));
                    break;

                case KeyTaskCode.Logout:
                    TaskNames = (_lkResource.GetString("strLogout"));
                    break;

                case KeyTaskCode.CopyUSB:
                    TaskNames = (_lkResource.GetString("strCopyUSB"));
                    break;

                case KeyTaskCode.ChangePassword:
                    TaskNames = (_lkResource.GetString("strChangePassword"));
                    break;

            }

            return TaskNames;
        }

        /// <summary>
        /// Gets the RTC number.
        /// </summary>
        /// <returns>System.UInt16.</returns>
        private ushort GetRTCNumber()
        {
            // Value kept when no unit button is checked. This also happens when the decrement side
            // is selected, so a blank unit always gives IncrementYear.
            RTCSettings RTCNumber = RTCSettings.IncrementYear;
            // Any state other than the Increment button being checked is read as decrement, so
            // this single button decides the direction.
            if (rbtnTasksList_Increment.Checked)
            {
                // Unit buttons are tested in the order Year, Month, Date, Hour, Minute, Second,
                // DayOfWeek, and the first checked one decides the result.
                if (rBtnTasksList_Year.Checked)
                {
                    RTCNumber = RTCSettings.IncrementYear;
                }
                else if (rBtnTasksList_Month.Checked)
                {
                    RTCNumber = RTCSettings.IncrementMonth;
                }
                else if (rBtnTasksList_Date.Checked)
                {
                    RTCNumber = RTCSettings.IncrementDate;
                }
                else if (rBtnTasksList_Hour.Checked)
                {
                    RTCNumber = RTCSettings.IncrementHour;
                }
                else if (rBtnTasksList_Minute.Checked)
                {
                    RTCNumber = RTCSettings.IncrementMinute;
                }
                else if (rBtnTasksList_Second.Checked)
                {
                    RTCNumber = RTCSettings.IncrementSecond;
                }
                else if (rBtnTasksList_DayOfWeek.Checked)
                {
                    RTCNumber = RTCSettings.IncrementDayOfWeek;
                }
            }
            else
            {
                // Same unit order as the increment branch, mapped to the decrement members.
                if (rBtnTasksList_Year.Checked)
                {
                    RTCNumber = RTCSettings.DecrementYear;
                }
                else if (rBtnTasksList_Month.Checked)
                {
                    RTCNumber = RTCSettings.DecrementMonth;
                }
                else if (rBtnTasksList_Date.Checked)
                {
                    RTCNumber = RTCSettings.DecrementDate;
                }
                else if (rBtnTasksList_Hour.Checked)
                {
                    RTCNumber = RTCSettings.DecrementHour;
                }
                else if (rBtnTasksList_Minute.Checked)
                {
                    RTCNumber = RTCSettings.DecrementMinute;
                }
                else if (rBtnTasksList_Second.Checked)
                {
                    RTCNumber = RTCSettings.DecrementSecond;
                }
                else if (rBtnTasksList_DayOfWeek.Checked)
                {
                    RTCNumber = RTCSettings.DecrementDayOfWeek;
                }
            }

            // Converts the enum's underlying value to ushort; GetRTCTaskInformation casts the same
            // number back to RTCSettings.
            return Convert.ToUInt16(RTCNumber);

        }

        /// <summary>
        /// Gets the numeric key code.
        /// </summary>
        /// <returns>System.Byte.</returns>
        private byte GetNumericKeyCode()
        {
            // Code returned when none of the radio buttons tested below is checked.
            KeyTaskCode TaskCodeID = KeyTaskCode.ClearDataEntry;
            // Buttons are tested in this fixed order and the first checked one decides the code;
            // no later button is examined once one matches.
            if (rBtnTasksList_ClearDataEntry.Checked)
            {
                TaskCodeID = KeyTaskCode.ClearDataEntry;
            }
            else if (rBtnTasksList_CancelDataEntry.Checked)
            {
                TaskCodeID = KeyTaskCode.CancelDataEntry;
            }
            else if (rBtnTasksList_AcceptDataEntry.Checked)
            {
                TaskCodeID = KeyTaskCode.AcceptDataEntry;
            }
            else if (rBtnTasksList_SwitchToNextDataEntry.Checked)
            {
                TaskCodeID = KeyTaskCode.SwitchToNextDataEntry;
            }
            else if (rBtnTasksList_SwitchToPrevDataEntry.Checked)
            {
                TaskCodeID = KeyTaskCode.SwitchToPrevDataEntry;
            }
            else if (rBtnTasksList_IncreaseValueby1.Checked)
            {
                TaskCodeID = KeyTaskCode.IncreaseValueby1;
            }
            else if (rBtnTasksList_DecreaseValueby1.Checked)
            {
                TaskCodeID = KeyTaskCode.DecreaseValueby1;
            }
            else if (rBtnTasksList_IncreaseDigitby1.Checked)
            {
                TaskCodeID = KeyTaskCode.IncreaseDigitby1;
            }
            else if (rbtnTasksList_DecreaseDigitby1.Checked)
            {
                TaskCodeID = KeyTaskCode.DecreaseDigitby1;
            }
            else if (rbtnTasksList_ShiftValueToLeft.Checked)
            {
                TaskCodeID = KeyTaskCode.ShiftValueToLeft;
            }
            else if (rbtnTasksList_MoveCursortoLeft.Checked)
            {
                TaskCodeID = KeyTaskCode.MovecursortoLeft;
            }
            else if (rbtnTasksList_MoveCursortoRight.Checked)
            {
                TaskCodeID = KeyTaskCode.MovecursortoRight;
            }
            else if (rbtnTasksList_SignKey.Checked)
            {
                TaskCodeID = KeyTaskCode.SignKey;
            }
            else if (rbtnTasksList_SignKeyAndZero.Checked)
            {
                TaskCodeID = KeyTaskCode.SignKeyAndZero;
            }
            else if (rbtnTasksList_NumericKey0.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey0;
            }
            else if (rbtnTasksList_NumericKey1.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey1;
            }
            else if (rbtnTasksList_NumericKey2.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey2;
            }
            else if (rbtnTasksList_NumericKey3.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey3;
            }
            else if (rbtnTasksList_NumericKey4.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey4;
            }
            else if (rbtnTasksList_NumericKey5.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey5;
            }
            else if (rbtnTasksList_NumericKey6.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey6;
            }
            else if (rbtnTasksList_NumericKey7.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey7;
            }
            else if (rbtnTasksList_NumericKey8.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey8;
            }
            else if (rbtnTasksList_NumericKey9.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKey9;
            }
            else if (rbtnTasksList_NumericKeyA.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKeyA;
            }
            else if (rbtnTasksList_NumericKeyB.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKeyB;
            }
            else if (rbtnTasksList_NumericKeyC.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKeyC;
            }
            else if (rbtnTasksList_NumericKeyD.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKeyD;
            }
            else if (rbtnTasksList_NumericKeyE.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKeyE;
            }
            else if (rbtnTasksList_NumericKeyF.Checked)
            {
                TaskCodeID = KeyTaskCode.NumericKeyF;
            }
            else if (rbtnTasksList_EditBitOn.Checked)
            {
                TaskCodeID = KeyTaskCode.EditBitOn;
            }
            else if (rbtnTasksList_EditBitOff.Checked)
            {
                TaskCodeID = KeyTaskCode.EditBitOff;
            }
            else if (rbtnTasksList_AcknowledgeAlarm.Checked)
            {
                // AcknowledgeAlarm is tested before AcknowledgeAllAlarms, so if both were checked
                // the single-alarm code would win.
                TaskCodeID = KeyTaskCode.AcknowledgeAlarm;
            }
            else if (rbtnTasksList_AcknowledgeAllAlarms.Checked)
            {
                TaskCodeID = KeyTaskCode.AcknowledgeAllAlarms;
            }
            else if (rbtnTasksList_PreviousAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.PreviousAlarm;
            }
            else if (rbtnTasksList_NextAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.NextAlarm;
            }
            else if (rbtnTasksList_PreviousHistoricalAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.PreviousHistoricalAlarm;
            }
            else if (rbtnTasksList_NextHistoricalAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.NextHistoricalAlarm;
            }
            else if (rbtnTasksList_RefreshAllTrends.Checked)
            {
                TaskCodeID = KeyTaskCode.RefreshAllTrends;
            }
            else if (rbtnTasksList_StartLoggerforAllGroups.Checked)
            {
                TaskCodeID = KeyTaskCode.StartLoggerforAllGroups;
            }
            else if (rbtnTasksList_StopLoggerforAllGroups.Checked)
            {
                TaskCodeID = KeyTaskCode.StopLoggerforAllGroups;
            }
            else if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                TaskCodeID = KeyTaskCode.StartLoggerofGroup;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                TaskCodeID = KeyTaskCode.StopLoggerofGroup;

            }
            else if (rbtnTasksList_ClearLogMemory.Checked)
            {
                TaskCodeID = KeyTaskCode.ClearLogMemory;
            }
            else if (rbtnTasksList_ClearHistoricalAlarmMemory.Checked)
            {
                TaskCodeID = KeyTaskCode.ClearHistoricalAlarmMemory;
            }
            else if (rbtnTasksList_MoveToLatestAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.MovetoLatestAlarms;
            }
            else if (rbtnTasksList_MoveToOldestAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.MovetoOldestAlarms;
            }
            else if (rbtnTasksList_MoveToLatestHisAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.MovetoLatestHisAlarms;
            }
            else if (rbtnTasksList_MoveToOldestHisAlarm.Checked)
            {
                TaskCodeID = KeyTaskCode.MovetoOldestHisAlarms;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                // Stop printing is tested ahead of start printing, so that order decides the
                // result only when both buttons are checked.
                TaskCodeID = KeyTaskCode.StopPrintGroups;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                TaskCodeID = KeyTaskCode.StartPrintGroups;
            }
            else if (rbtnTasksList_ShowEthernetConfiguretionScreen.Checked)
            {
                TaskCodeID = KeyTaskCode.ShowEthernetConfiguration;
            }
            else if (rbtnTasksList_ShowLoginScreen.Checked)
            {
                TaskCodeID = KeyTaskCode.ShowLoginScreen;
            }
            else if (rbtnTasksList_Logout.Checked)
            {
                TaskCodeID = KeyTaskCode.Logout;
            }
            else if (rbtnTasksList_CopyScreenToUSB.Checked)
            {
                TaskCodeID = KeyTaskCode.CopyUSB;
            }
            else if (rbtnTasksList_ChangePwd.Checked)
            {
                TaskCodeID = KeyTaskCode.ChangePassword;
            }
            // Convert.ToByte takes the enum's underlying value and throws OverflowException above
            // 255, so the KeyTaskCode values used here must fit a byte to round-trip through
            // GetKeysSpecificTaskName.
            return Convert.ToByte(TaskCodeID);
        }


        /// <summary>
        /// This function gets Press Task list For a Particular Key.
        /// </summary>
        /// <param name="pIndex">Contains the Key Index Number.</param>
        /// <param name="pFirstKey">The p first key.</param>
        /// <param name="pSecondKey">The p second key.</param>
        /// <returns>System.Collections.Generic.List{System.Int32}.</returns>
        private List<int> GetPressTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            // Each call creates and registers a new GlobalKeys entry and does not look for an
            // existing entry with the same key pair, so two calls with keys 1 and 2 add two
            // entries.
            GlobalKeys GlobalKey = new GlobalKeys();
            GlobalKey.FirstKeyNumber = pFirstKey;
            GlobalKey.SecondKeyNumber = pSecondKey;

            // The entry is appended to GlobalKeysList before returning, so it stays on the control
            // even if the caller discards the returned list.
            GlobalKeysList.Add(GlobalKey);
            return GlobalKey.PressTaskIDList;
        }

        /// <summary>
        /// This function gets Pressed Task list For a Particular Key.
        /// </summary>
        /// <param name="pIndex">Contains the Key Index NUmber.</param>
        /// <param name="pFirstKey">The p first key.</param>
        /// <param name="pSecondKey">The p second key.</param>
        /// <returns>System.Collections.Generic.List{System.Int32}.</returns>
        private List<int> GetPressedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            // Builds and registers a new GlobalKeys entry the same way as
            // GetPressTaskIDListForKey, but returns the entry's PressedTaskIDList.
            GlobalKeys GlobalKey = new GlobalKeys();
            GlobalKey.FirstKeyNumber = pFirstKey;
            GlobalKey.SecondKeyNumber = pSecondKey;

            GlobalKeysList.Add(GlobalKey);
            return GlobalKey.PressedTaskIDList;
        }

        /// <summary>
        /// This function gets Released Task list For a Particular Key.
        /// </summary>
        /// <param name="pIndex">Contains the Key Index Number.</param>
        /// <param name="pFirstKey">The p first key.</param>
        /// <param name="pSecondKey">The p second key.</param>
        /// <returns>System.Collections.Generic.List{System.Int32}.</returns>
        private List<int> GetReleasedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            // Builds and registers a new GlobalKeys entry like the two methods above, but returns
            // the entry's ReleasedTaskIDList.
            GlobalKeys GlobalKey = new GlobalKeys();
            GlobalKey.FirstKeyNumber = pFirstKey;
            GlobalKey.SecondKeyNumber = pSecondKey;

            // Appending here means that calling the press, pressed and released getters for one
            // key pair leaves three separate entries in GlobalKeysList.
            GlobalKeysList.Add(GlobalKey);
            return GlobalKey.ReleasedTaskIDList;
        }

        #endregion
    }
}

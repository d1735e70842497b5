/*
 * Builds the text and codes behind the global key task editor, and tracks which hardware key
 * buttons are selected. The lookup methods read a task from TaskManager.TaskManagerTasks by index
 * and turn its fields into display text: tag names from parallel ID and tag-structure lists,
 * comparison or coil wording, RTC descriptions and key task names, mostly through _gkResource
 * strings. GetRTCNumber and GetNumericKeyCode go the other way and turn the checked radio buttons
 * into the numeric codes that GetRTCTaskInformation and GetKeysSpecificTaskName read back. Clicked
 * key buttons are queued in _gkQueue by AssignColorToPrizm10Buttons, which keeps one or two of
 * them highlighted. GetKeyIndex then reads that queue to find a matching entry in GlobalKeysList,
 * so a key must be clicked before it is looked up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        #region -- Private functions --

        /// <summary>
        /// Gets the name of the bit tag used by the task at pIndex. It finds Tag1 in BitTagIDList
        /// and reads the entry at the same position in BitTagInformationList, so the two lists must
        /// stay the same length and order. For example, with BitTagIDList holding 5 and 9 and Tag1
        /// equal to 9, the loop stops at 1 and the name comes from BitTagInformationList[1]. If no
        /// ID matches, the result is an empty string.
        /// </summary>
        private string GetBitTagAddress(int pIndex)
        {
            int i = 0;
            for (i = 0; i < BitTagIDList.Count; i++)
            {
                // The ArrayList holds objects, so each entry goes through Convert.ToInt32 and is
                // compared as a number; an entry stored as the string "9" matches a Tag1 of 9 as
                // well.
                if (Convert.ToInt32(BitTagIDList[i]) == TaskManager.TaskManagerTasks[pIndex].Tag1)
                {
                    break;
                }
            }
            // The index left by the loop is the first matching position, or Count when no ID
            // matches.
            if (i == BitTagIDList.Count)
                return string.Empty;
            // The position found in the ID list is used as-is in the information list, and the
            // entry must be a Prizm3TagStructure or the cast throws.
            return ((CommonConstants.Prizm3TagStructure)BitTagInformationList[i])._TagName;
        }

        /// <summary>
        /// Returns the ScreenNumber stored on the task at pTaskIndex, which must be a valid index
        /// into TaskManager.TaskManagerTasks.
        /// </summary>
        private ushort GetGotoTaskInformation(int pTaskIndex)
        {
            for (int i = 0; i < ScreenNumbersList.Count; i++)
            {
                if (Convert.ToUInt16(ScreenNumbersList[i]) == TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                {
                    break;
                }
            }
            return TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
        }

        /// <summary>
        /// Returns the _TagName of the first Prizm3TagStructure in pTagInfoList whose name equals
        /// pTagName. After the loop the list is read at the loop's final position, so pTagName has
        /// to be present in the list for that read to land on a real entry.
        /// </summary>
        private string GetTagAddress(ArrayList pTagInfoList, string pTagName)
        {
            int i = 0;
            string strTagAdd = "";

            for (i = 0; i < pTagInfoList.Count; i++)
            {
                // String == compares by ordinal value, so the match is case-sensitive, and only
                // the first of any duplicate names is used.
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName == (pTagName))
                    break;
            }
            if (!(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.Contains("_")))
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._BitNumber.ToString().Length == 1)
                {

                    strTagAdd = "_0" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._BitNumber;
                }
                else
                {

                    strTagAdd = "_" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._BitNumber;
                }

            }
            if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagType == (byte)PLCTagType.TYPEPOINTER)
                return ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName;
            else
                return ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName;
        }

        /// <summary>
        /// Gives the task's DelayValue as text, using the current culture's number format.
        /// </summary>
        private string GetDelayValue(int pIndex)
        {
            return Convert.ToString(TaskManager.TaskManagerTasks[pIndex].DelayValue);
        }

        /// <summary>
        /// Turns the task's OperationType into localized comparison wording, such as the
        /// strGreaterThan text for MoreThan. A value that matches none of the six cases gives an
        /// empty string.
        /// </summary>
        private string GetWaitRegOperationType(int pIndex)
        {
            string strWaitRegOpType = string.Empty;
            // The OperationType field is read here as a RegisterTagOperationType, while
            // GetWaitBitOperationType reads the same field as a CoilTagOperationType, so what the
            // number means depends on which kind of wait task holds it.
            switch ((RegisterTagOperationType)TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case RegisterTagOperationType.Equal:
                    strWaitRegOpType = _gkResource.GetString("strEqualTo");
                    break;

                case RegisterTagOperationType.NotEqual:
                    strWaitRegOpType = _gkResource.GetString("strNotEqualTo");
                    break;

                case RegisterTagOperationType.MoreThan:
                    strWaitRegOpType = _gkResource.GetString("strGreaterThan");
                    break;

                case RegisterTagOperationType.MoreThanOrEqual:
                    strWaitRegOpType = _gkResource.GetString("strGreaterThanEqualTo");
                    break;

                case RegisterTagOperationType.LessThan:
                    strWaitRegOpType = _gkResource.GetString("strLessThan");
                    break;

                case RegisterTagOperationType.LessThanOrEqual:
                    strWaitRegOpType = _gkResource.GetString("strLessThanEqualTo");
                    break;
            }
            return strWaitRegOpType;
        }

        /// <summary>
        /// Gets the name of a register-bit tag by finding pTagID in _gkRegBitTaskIDList and reading
        /// the entry at the same position in _gkRegBitTaskInfoList. When the ID is not found, it
        /// returns the first entry's name instead. For example, with IDs 3 and 7 and a pTagID of 4,
        /// the loop ends at 2, which equals Count, and the name comes from index 0. That fallback
        /// needs _gkRegBitTaskInfoList to have at least one entry.
        /// </summary>
        private string GetRegBitTagAddress(int pTagID)
        {

            int i = 0;
            string strTagAdd = "";
            for (i = 0; i < _gkRegBitTaskIDList.Count; i++)
            {
                if (Convert.ToInt32(_gkRegBitTaskIDList[i]) == pTagID)
                {
                    break;
                }
            }
            // The loop stops early only on a match, so an index below Count means the ID was
            // found.
            if (i < _gkRegBitTaskIDList.Count)
            {
                if (!(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagAddress.Contains("_")))
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._BitNumber.ToString().Length == 1)
                    {

                        strTagAdd = "_0" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._BitNumber;
                    }
                    else
                    {

                        strTagAdd = "_" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._BitNumber;
                    }
                }
                if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagType == (byte)PLCTagType.TYPEPOINTER)
                    return ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName;
                else
                    return ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName;
            }
            else
            {
                // Fallback path for an unknown ID: the first tag structure stands in for the
                // result.
                if (!(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._TagAddress.Contains("_")))
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._BitNumber.ToString().Length == 1)
                    {

                        strTagAdd = "_0" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._BitNumber;
                    }
                    else
                    {

                        strTagAdd = "_" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._BitNumber;
                    }
                }
                if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._TagType == (byte)PLCTagType.TYPEPOINTER)
                    return ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._TagName;
                else
                    return ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[0])._TagName;
            }
        }

        /// <summary>
        /// Turns the task's OperationType into coil wording: Set gives the strCoilOn text and Reset
        /// gives strCoilOff. Any other value gives an empty string.
        /// </summary>
        private string GetWaitBitOperationType(int pIndex)
        {
            string strWaitBitOpType = string.Empty;
            switch ((CoilTagOperationType)TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case CoilTagOperationType.Set:
                    strWaitBitOpType = _gkResource.GetString("strCoilOn");
                    break;

                case CoilTagOperationType.Reset:
                    strWaitBitOpType = _gkResource.GetString("strCoilOff");
                    break;
            }
            return strWaitBitOpType;
        }

        /// <summary>
        /// Builds the description of an RTC adjust task by joining three resource strings: the
        /// action (increment or decrement), the time field, and the strByOne text. For example,
        /// DecHour gives strDecrement + strHour + strByOne. Nothing is inserted between the parts,
        /// so any spacing has to come from the resource strings. This reads back the codes that
        /// GetRTCNumber produces, and a number outside the fourteen cases gives an empty string.
        /// </summary>
        private string GetRTCTaskInformation(ushort pRTCNumber)
        {
            string strRTCDescription = string.Empty;
            switch ((RTCSettings)pRTCNumber)
            {
                case RTCSettings.IncYear:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strYear") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.IncMonth:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strMonth") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.IncDate:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strDate") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.IncHour:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strHour") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.IncMinute:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strMinute") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.IncSecond:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strSecond") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.IncDayOfWeek:
                    strRTCDescription = _gkResource.GetString("strIncrement") + _gkResource.GetString("strDayOfWeek") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecYear:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strYear") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecMonth:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strMonth") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecDate:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strDate") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecHour:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strHour") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecMinute:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strMinute") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecSecond:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strSecond") + _gkResource.GetString("strByOne");
                    break;

                case RTCSettings.DecDayOfWeek:
                    strRTCDescription = _gkResource.GetString("strDecrement") + _gkResource.GetString("strDayOfWeek") + _gkResource.GetString("strByOne");
                    break;
            }
            return strRTCDescription;
        }


        /// <summary>
        /// Maps a key task code, the byte that GetNumericKeyCode returns, to its display name. Most
        /// codes map to a single resource string. The logger-group codes add a group number, and
        /// the print codes are built from fixed English text with the group and port numbers added.
        /// pshPortNumber is only used by the two print cases. A code with no case gives an empty
        /// string.
        /// </summary>
        private string GetKeysSpecificTaskName(byte pNumericKeyCode, short pGroupNumber, bool pNewTask, short pshPortNumber)
        {
            string strTaskName = string.Empty;
            // The byte is cast straight to KeyTaskCode, so the byte values must match the enum's
            // underlying values.
            switch ((KeyTaskCode)pNumericKeyCode)
            {
                case KeyTaskCode.ClearDE:
                    strTaskName = _gkResource.GetString("strClearDataEntry");
                    break;

                case KeyTaskCode.CancelDE:
                    strTaskName = _gkResource.GetString("strCancelDataEntry");
                    break;

                case KeyTaskCode.AcceptDE:
                    strTaskName = _gkResource.GetString("strAcceptDataEntry");
                    break;

                case KeyTaskCode.SwitchNextDE:
                    strTaskName = _gkResource.GetString("strSwitchToNextDataEntry");
                    break;

                case KeyTaskCode.SwitchPrevDE:
                    strTaskName = _gkResource.GetString("strSwitchToPrevDataEntry");
                    break;

                case KeyTaskCode.IncreaseValueByOne:
                    strTaskName = _gkResource.GetString("strIncreaseValueByOne");
                    break;

                case KeyTaskCode.DecreaseValueByOne:
                    strTaskName = _gkResource.GetString("strDecreaseValueByOne");
                    break;

                case KeyTaskCode.IncreaseDigitByOne:
                    strTaskName = _gkResource.GetString("strIncreaseDigitbyOne");
                    break;

                case KeyTaskCode.DecreaseDigitByOne:
                    strTaskName = _gkResource.GetString("strDecreaseDigitbyOne");
                    break;

                case KeyTaskCode.ShiftValueToLeft:
                    strTaskName = _gkResource.GetString("strShiftValueToLeft");
                    break;

                case KeyTaskCode.MoveCursorLeft:
                    strTaskName = _gkResource.GetString("strMoveCursorToLeft");
                    break;

                case KeyTaskCode.MoveCursorRight:
                    strTaskName = _gkResource.GetString("strMoveCursorToRight");
                    break;

                case KeyTaskCode.SignKey:
                    strTaskName = _gkResource.GetString("strSignKey");
                    break;

                case KeyTaskCode.SignKeyZero:
                    strTaskName = _gkResource.GetString("strSignKeyAndZero");
                    break;

                case KeyTaskCode.NumericKey0:
                    strTaskName = _gkResource.GetString("strNumericKey0");
                    break;

                case KeyTaskCode.NumericKey1:
                    strTaskName = _gkResource.GetString("strNumericKey1");
                    break;

                case KeyTaskCode.NumericKey2:
                    strTaskName = _gkResource.GetString("strNumericKey2");
                    break;

                case KeyTaskCode.NumericKey3:
                    strTaskName = _gkResource.GetString("strNumericKey3");
                    break;

                case KeyTaskCode.NumericKey4:
                    strTaskName = _gkResource.GetString("strNumericKey4");
                    break;

                case KeyTaskCode.NumericKey5:
                    strTaskName = _gkResource.GetString("strNumericKey5");
                    break;

                case KeyTaskCode.NumericKey6:
                    strTaskName = _gkResource.GetString("strNumericKey6");
                    break;

                case KeyTaskCode.NumericKey7:
                    strTaskName = _gkResource.GetString("strNumericKey7");
                    break;

                case KeyTaskCode.NumericKey8:
                    strTaskName = _gkResource.GetString("strNumericKey8");
                    break;

                case KeyTaskCode.NumericKey9:
                    strTaskName = _gkResource.GetString("strNumericKey9");
                    break;

                case KeyTaskCode.NumericKeyA:
                    strTaskName = _gkResource.GetString("strNumericKeyA");
                    break;

                case KeyTaskCode.NumericKeyB:
                    strTaskName = _gkResource.GetString("strNumericKeyB");
                    break;

                case KeyTaskCode.NumericKeyC:
                    strTaskName = _gkResource.GetString("strNumericKeyC");
                    break;

                case KeyTaskCode.NumericKeyD:
                    strTaskName = _gkResource.GetString("strNumericKeyD");
                    break;

                case KeyTaskCode.NumericKeyE:
                    strTaskName = _gkResource.GetString("strNumericKeyE");
                    break;

                case KeyTaskCode.NumericKeyF:
                    strTaskName = _gkResource.GetString("strNumericKeyF");
                    break;

                case KeyTaskCode.EditBitOn:
                    strTaskName = _gkResource.GetString("strEditBitOn");
                    break;

                case KeyTaskCode.EditBitOff:
                    strTaskName = _gkResource.GetString("strEditBitOff");
                    break;

                case KeyTaskCode.AckAllAlarms:
                    strTaskName = _gkResource.GetString("strAcknowledgeAllAlarms");
                    break;

                case KeyTaskCode.AckAlarm:
                    strTaskName = _gkResource.GetString("strAcknowledgeAlarm");
                    break;

                case KeyTaskCode.PrevAlarm:
                    strTaskName = _gkResource.GetString("strPreviousAlarm");
                    break;

                case KeyTaskCode.NextAlarm:
                    strTaskName = _gkResource.GetString("strNextAlarm");
                    break;

                case KeyTaskCode.PrevHisAlarm:
                    strTaskName = _gkResource.GetString("strPreviousHistoricalAlarm");
                    break;

                case KeyTaskCode.NextHisAlarm:
                    strTaskName = _gkResource.GetString("strNextHistoricalAlarm");
                    break;
                    
                case KeyTaskCode.ReqAllTrendsSamples:
                    strTaskName = _gkResource.GetString("strRefreshAllTrends");
                    break;

                case KeyTaskCode.StartLog:
                    strTaskName = _gkResource.GetString("strStartLoggerForAllGroups");
                    break;

                case KeyTaskCode.StopLog:
                    strTaskName = _gkResource.GetString("strStopLoggerForAllGroups");
                    break;

                case KeyTaskCode.StartLogGrp:
                    // For a new task the group number comes from pGroupNumber. Otherwise it is
                    // read from the nudTasksList_StartLoggerOfGroup control's current Value, so
                    // the text follows the control and not the stored task. For example, group 3
                    // gives the strStartLoggerOfGroup text followed by 3.
                    if (pNewTask)
                        strTaskName = _gkResource.GetString("strStartLoggerOfGroup") + pGroupNumber;
                    else
                        strTaskName = _gkResource.GetString("strStartLoggerOfGroup") + nudTasksList_StartLoggerOfGroup.Value;
                    break;

                case KeyTaskCode.StopLogGrp:
                    // Same choice as StartLogGrp, but it reads nudTasksList_StopLoggerOfGroup for
                    // tasks that are not new.
                    if (pNewTask)
                        strTaskName = _gkResource.GetString("strStopLoggerOfGroup") + pGroupNumber;
                    else
                        strTaskName = _gkResource.GetString("strStopLoggerOfGroup") + nudTasksList_StopLoggerOfGroup.Value;
                    break;

                case KeyTaskCode.ClrLog:
                    strTaskName = _gkResource.GetString("strClearLogMemory");
                    break;

                case KeyTaskCode.ClrHisAlarm:
                    strTaskName = _gkResource.GetString("strClearHistoricalAlarmMemory");
                    break;

                case KeyTaskCode.LatestAlm:
                    strTaskName = _gkResource.GetString("strMoveToLatestAlarms");
                    break;

                case KeyTaskCode.OldestAlm:
                    strTaskName = _gkResource.GetString("strMoveToOldestAlarms");
                    break;

                case KeyTaskCode.LatestHisAlm:
                    strTaskName = _gkResource.GetString("strMoveToLatestHisAlarms");
                    break;

                case KeyTaskCode.OldestHisAlm:
                    strTaskName = _gkResource.GetString("strMoveToOldestHisAlarms");
                    break;

                case KeyTaskCode.StartPrint:
                    // Unlike the other cases, the print text does not come from _gkResource, and
                    // pGroupNumber is used whether or not pNewTask is set.
                    strTaskName = "Start printing of group:" + pGroupNumber + "with port:" + pshPortNumber;
                    break;

                case KeyTaskCode.StopPrint:
                    strTaskName = "Stop printing of group:" + pGroupNumber + "with port:" + pshPortNumber;
                    break;

                ////Ethernet Code
                case KeyTaskCode.ShowEtherConfigScreen:
                    strTaskName = _gkResource.GetString("strShowEthernetConfigurationScreen");
                    break;
                ///Login code
                case KeyTaskCode.ShowLoginScreen:
                    strTaskName = _gkResource.GetString("strShowLoginScreen");
                    break;
                case KeyTaskCode.LogOut:
                    strTaskName = _gkResource.GetString("strLogout");
                    break;
                case KeyTaskCode.ChangePassword:
                    strTaskName = _gkResource.GetString("strChangePassword");
                    break;
            }
            return strTaskName;
        }

        /// <summary>
        /// Works out the RTC task code from the radio buttons. The increment button chooses the Inc
        /// or Dec group, and the field buttons are checked in order from Year to DayOfWeek, with
        /// the first checked one deciding the result. For example, with increment unchecked and
        /// Hour checked, the result is DecHour. If no field button is checked, the result stays
        /// IncYear even in the decrement branch.
        /// </summary>
        private ushort GetRTCNumber()
        {
            RTCSettings RTCNumber = RTCSettings.IncYear;

            if (rbtnTasksList_Increment.Checked)
            {
                if (rBtnTasksList_Year.Checked)
                {
                    RTCNumber = RTCSettings.IncYear;
                }
                else if (rBtnTasksList_Month.Checked)
                {
                    RTCNumber = RTCSettings.IncMonth;
                }
                else if (rBtnTasksList_Date.Checked)
                {
                    RTCNumber = RTCSettings.IncDate;
                }
                else if (rBtnTasksList_Hour.Checked)
                {
                    RTCNumber = RTCSettings.IncHour;
                }
                else if (rBtnTasksList_Minute.Checked)
                {
                    RTCNumber = RTCSettings.IncMinute;
                }
                else if (rBtnTasksList_Second.Checked)
                {
                    RTCNumber = RTCSettings.IncSecond;
                }
                else if (rBtnTasksList_DayOfWeek.Checked)
                {
                    RTCNumber = RTCSettings.IncDayOfWeek;
                }
            }
            else
            {
                // Any state other than increment checked is treated as decrement; there is no
                // separate check of a decrement button.
                if (rBtnTasksList_Year.Checked)
                {
                    RTCNumber = RTCSettings.DecYear;
                }
                else if (rBtnTasksList_Month.Checked)
                {
                    RTCNumber = RTCSettings.DecMonth;
                }
                else if (rBtnTasksList_Date.Checked)
                {
                    RTCNumber = RTCSettings.DecDate;
                }
                else if (rBtnTasksList_Hour.Checked)
                {
                    RTCNumber = RTCSettings.DecHour;
                }
                else if (rBtnTasksList_Minute.Checked)
                {
                    RTCNumber = RTCSettings.DecMinute;
                }
                else if (rBtnTasksList_Second.Checked)
                {
                    RTCNumber = RTCSettings.DecSecond;
                }
                else if (rBtnTasksList_DayOfWeek.Checked)
                {
                    RTCNumber = RTCSettings.DecDayOfWeek;
                }
            }
            // Convert.ToUInt16 on the enum gives its underlying numeric value, which
            // GetRTCTaskInformation casts back to RTCSettings.
            return Convert.ToUInt16(RTCNumber);
        }

        /// <summary>
        /// Works out the key task code from the key task radio buttons. They are tested in a fixed
        /// order and the first checked one decides the code. If none is checked, the result stays
        /// ClearDE. The byte returned is the code that GetKeysSpecificTaskName later turns back
        /// into a name.
        /// </summary>
        private byte GetNumericKeyCode()
        {
            KeyTaskCode keyCode = KeyTaskCode.ClearDE;
            if (rBtnTasksList_ClearDataEntry.Checked)
            {
                keyCode = KeyTaskCode.ClearDE;
            }
            else if (rBtnTasksList_CancelDataEntry.Checked)
            {
                keyCode = KeyTaskCode.CancelDE;
            }
            else if (rBtnTasksList_AcceptDataEntry.Checked)
            {
                keyCode = KeyTaskCode.AcceptDE;
            }
            else if (rBtnTasksList_SwitchToNextDataEntry.Checked)
            {
                keyCode = KeyTaskCode.SwitchNextDE;
            }
            else if (rBtnTasksList_IncreaseValueby1.Checked)
            {
                keyCode = KeyTaskCode.IncreaseValueByOne;
            }
            else if (rBtnTasksList_DecreaseValueby1.Checked)
            {
                keyCode = KeyTaskCode.DecreaseValueByOne;
            }
            else if (rBtnTasksList_IncreaseDigitby1.Checked)
            {
                keyCode = KeyTaskCode.IncreaseDigitByOne;
            }
            else if (rbtnTasksList_DecreaseDigitby1.Checked)
            {
                keyCode = KeyTaskCode.DecreaseDigitByOne;
            }
            else if (rbtnTasksList_ShiftValueToLeft.Checked)
            {
                keyCode = KeyTaskCode.ShiftValueToLeft;
            }
            else if (rbtnTasksList_MoveCursortoLeft.Checked)
            {
                keyCode = KeyTaskCode.MoveCursorLeft;
            }
            else if (rbtnTasksList_MoveCursortoRight.Checked)
            {
                keyCode = KeyTaskCode.MoveCursorRight;
            }
            else if (rbtnTasksList_SignKey.Checked)
            {
                keyCode = KeyTaskCode.SignKey;
            }
            else if (rbtnTasksList_SignKeyAndZero.Checked)
            {
                keyCode = KeyTaskCode.SignKeyZero;
            }
            else if (rbtnTasksList_NumericKey0.Checked)
            {
                keyCode = KeyTaskCode.NumericKey0;
            }
            else if (rbtnTasksList_NumericKey1.Checked)
            {
                keyCode = KeyTaskCode.NumericKey1;
            }
            else if (rbtnTasksList_NumericKey2.Checked)
            {
                keyCode = KeyTaskCode.NumericKey2;
            }
            else if (rbtnTasksList_NumericKey3.Checked)
            {
                keyCode = KeyTaskCode.NumericKey3;
            }
            else if (rbtnTasksList_NumericKey4.Checked)
            {
                keyCode = KeyTaskCode.NumericKey4;
            }
            else if (rbtnTasksList_NumericKey5.Checked)
            {
                keyCode = KeyTaskCode.NumericKey5;
            }
            else if (rbtnTasksList_NumericKey6.Checked)
            {
                keyCode = KeyTaskCode.NumericKey6;
            }
            else if (rbtnTasksList_NumericKey7.Checked)
            {
                keyCode = KeyTaskCode.NumericKey7;
            }
            else if (rbtnTasksList_NumericKey8.Checked)
            {
                keyCode = KeyTaskCode.NumericKey8;
            }
            else if (rbtnTasksList_NumericKey9.Checked)
            {
                keyCode = KeyTaskCode.NumericKey9;
            }
            else if (rbtnTasksList_NumericKeyA.Checked)
            {
                keyCode = KeyTaskCode.NumericKeyA;
            }
            else if (rbtnTasksList_NumericKeyB.Checked)
            {
                keyCode = KeyTaskCode.NumericKeyB;
            }
            else if (rbtnTasksList_NumericKeyC.Checked)
            {
                keyCode = KeyTaskCode.NumericKeyC;
            }
            else if (rbtnTasksList_NumericKeyD.Checked)
            {
                keyCode = KeyTaskCode.NumericKeyD;
            }
            else if (rbtnTasksList_NumericKeyE.Checked)
            {
                keyCode = KeyTaskCode.NumericKeyE;
            }
            else if (rbtnTasksList_NumericKeyF.Checked)
            {
                keyCode = KeyTaskCode.NumericKeyF;
            }
            else if (rbtnTasksList_EditBitOn.Checked)
            {
                keyCode = KeyTaskCode.EditBitOn;
            }
            else if (rbtnTasksList_EditBitOff.Checked)
            {
                keyCode = KeyTaskCode.EditBitOff;
            }
            else if (rbtnTasksList_AcknowledgeAlarm.Checked)
            {
                keyCode = KeyTaskCode.AckAlarm;
            }
            else if (rbtnTasksList_AcknowledgeAllAlarms.Checked)
            {
                keyCode = KeyTaskCode.AckAllAlarms;
            }
            else if (rbtnTasksList_PreviousAlarm.Checked)
            {
                keyCode = KeyTaskCode.PrevAlarm;
            }
            else if (rbtnTasksList_NextAlarm.Checked)
            {
                keyCode = KeyTaskCode.NextAlarm;
            }
            else if (rbtnTasksList_PreviousHistoricalAlarm.Checked)
            {
                keyCode = KeyTaskCode.PrevHisAlarm;
            }
            else if (rbtnTasksList_NextHistoricalAlarm.Checked)
            {
                keyCode = KeyTaskCode.NextHisAlarm;
            }
            else if (rbtnTasksList_RefreshAllTrends.Checked)
            {
                keyCode = KeyTaskCode.ReqAllTrendsSamples;
            }
            else if (rbtnTasksList_StartLoggerforAllGroups.Checked)
            {
                keyCode = KeyTaskCode.StartLog;
            }
            else if (rbtnTasksList_StopLoggerforAllGroups.Checked)
            {
                keyCode = KeyTaskCode.StopLog;
            }
            else if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                keyCode = KeyTaskCode.StartLogGrp;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                keyCode = KeyTaskCode.StopLogGrp;
            }
            else if (rbtnTasksList_ClearLogMemory.Checked)
            {
                keyCode = KeyTaskCode.ClrLog;
            }
            else if (rbtnTasksList_ClearHistoricalAlarmMemory.Checked)
            {
                keyCode = KeyTaskCode.ClrHisAlarm;
            }
            else if (rbtnTasksList_MoveToLatestAlarm.Checked)
            {
                keyCode = KeyTaskCode.LatestAlm;
            }
            else if (rbtnTasksList_MoveToOldestAlarm.Checked)
            {
                keyCode = KeyTaskCode.OldestAlm;
            }
            else if (rbtnTasksList_MoveToLatestHisAlarm.Checked)
            {
                keyCode = KeyTaskCode.LatestHisAlm;
            }
            else if (rbtnTasksList_MoveToOldestHisAlarm.Checked)
            {
                keyCode = KeyTaskCode.OldestHisAlm;
            }
            else if (rBtnTasksList_SwitchToPrevDataEntry.Checked)
            {
                keyCode = KeyTaskCode.SwitchPrevDE;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                keyCode = KeyTaskCode.StopPrint;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                keyCode = KeyTaskCode.StartPrint;
            }
            else if (rbtnTasksList_ShowEthernetConfiguratiobScreen.Checked)
            {
                keyCode = KeyTaskCode.ShowEtherConfigScreen;
            }
            else if (rbtnTasksList_ShowLoginScreen.Checked)
            {
                keyCode = KeyTaskCode.ShowLoginScreen;
            }
            else if (rbtnTasksList_Logout.Checked)
            {
                keyCode = KeyTaskCode.LogOut;
            }
            else if (rbtnTasksList_ChangePwd.Checked)
            {
                keyCode = KeyTaskCode.ChangePassword;
            }
            // Convert.ToByte uses the enum's numeric value and throws OverflowException if that
            // value is above 255, so every KeyTaskCode used here must fit in a byte.
            return Convert.ToByte(keyCode);
        }
        #endregion -- End of Private functions --

        #region -- Key selection functions --
        /// <summary>
        /// Creates a GlobalKeys entry for the given key pair, adds it to GlobalKeysList and returns
        /// that entry's PressTaskIDList. pSecondKey of 0x00 marks a single-key entry, which matches
        /// how GetKeyIndex searches. Each call adds a new entry and does not check for an existing
        /// one with the same keys, while GetKeyIndex returns only the first match. pIndex is not
        /// read.
        /// </summary>
        private List<int> GetPressTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            GlobalKeys _gkKeyNumber = new GlobalKeys();

            _gkKeyNumber.FirstKeyNumber = pFirstKey;
            _gkKeyNumber.SecondKeyNumber = pSecondKey;

            //Add both the key numbers to the list.
            GlobalKeysList.Add(_gkKeyNumber);

            //Return the press task ID list.
            return _gkKeyNumber.PressTaskIDList;
        }

        /// <summary>
        /// Works the same way as GetPressTaskIDListForKey, including adding a new GlobalKeysList
        /// entry on each call, but returns the new entry's PressedTaskIDList.
        /// </summary>
        private List<int> GetPressedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            GlobalKeys _gkKeyNumber = new GlobalKeys();

            _gkKeyNumber.FirstKeyNumber = pFirstKey;
            _gkKeyNumber.SecondKeyNumber = pSecondKey;

            //Add both the key numbers to the list.
            GlobalKeysList.Add(_gkKeyNumber);

            //Return the pressed task ID list.
            return _gkKeyNumber.PressedTaskIDList;
        }

        /// <summary>
        /// Works the same way as GetPressTaskIDListForKey, including adding a new GlobalKeysList
        /// entry on each call, but returns the new entry's ReleasedTaskIDList.
        /// </summary>
        private List<int> GetReleasedTaskIDListForKey(int pIndex, byte pFirstKey, byte pSecondKey)
        {
            GlobalKeys _gkKeyNumber = new GlobalKeys();

            _gkKeyNumber.FirstKeyNumber = pFirstKey;
            _gkKeyNumber.SecondKeyNumber = pSecondKey;

            //Add both the key numbers to the list.
            GlobalKeysList.Add(_gkKeyNumber);

            //Return the released task ID list.
            return _gkKeyNumber.ReleasedTaskIDList;
        }

        /// <summary>
        /// Finds the GlobalKeysList entry for the keys queued in _gkQueue, gives the key numbers
        /// back through the out parameters, and returns the entry's index, or -1 if there is none.
        /// In single-key mode it matches the first queued key with a second key of 0x00. In
        /// double-key mode it matches the first two queued keys in either order. Each key number is
        /// read from the button's Tag with Convert.ToByte, so tags must hold values from 0 to 255.
        /// </summary>
        private int GetKeyIndex(out byte pFirstKeyNumber, out byte pSecondKeyNumber)
        {
            //Select first key only
            int i, index = -1;
            pSecondKeyNumber = 0x00;
            Button[] btnArr;
            if (rbtnGK_SingleKey.Checked)
            {
                btnArr = _gkQueue.ToArray();
                // btnArr[0] needs a queued button, so single-key mode needs at least one key
                // clicked before this is called, or the array index throws.
                pFirstKeyNumber = Convert.ToByte(btnArr[0].Tag);
                for (i = 0; i < GlobalKeysList.Count; i++)
                {
                    if ((GlobalKeysList[i].FirstKeyNumber == pFirstKeyNumber) && (GlobalKeysList[i].SecondKeyNumber == 0x00))
                    {
                        index = i;
                        break;
                    }
                }
            }
            else//Select double key
            {
                btnArr = _gkQueue.ToArray();
                // Fewer than two queued keys in double-key mode means the pair is not complete
                // yet. Both out values become 0x00 and the result stays -1.
                if (_gkQueue.Count > 1)
                {
                    pFirstKeyNumber = Convert.ToByte(btnArr[0].Tag);
                    // AssignColorToPrizm10Buttons keeps at most the two most recent clicks in
                    // double-key mode, so btnArr[0] is the older click and btnArr[1] the newer
                    // one.
                    pSecondKeyNumber = Convert.ToByte(btnArr[1].Tag);
                    for (i = 0; i < GlobalKeysList.Count; i++)
                    {
                        // && binds tighter than ||, so the reversed pair is grouped correctly. For
                        // example, with queued tags 4 then 7, an entry stored as (7, 4) also
                        // matches.
                        if (((GlobalKeysList[i].FirstKeyNumber == pFirstKeyNumber) &&
                            (GlobalKeysList[i].SecondKeyNumber == pSecondKeyNumber)) ||
                             (GlobalKeysList[i].FirstKeyNumber == pSecondKeyNumber) &&
                             (GlobalKeysList[i].SecondKeyNumber == pFirstKeyNumber))
                        {
                            index = i;
                            break;
                        }
                    }
                }
                else
                {
                    pFirstKeyNumber = 0x00;
                    pSecondKeyNumber = 0x00;
                }
            }
            return index;
        }


        /// <summary>
        /// Records a click on a key button and updates the highlight colors. The clicked button is
        /// queued in _gkQueue and painted white with ActiveCaption text. Single-key mode keeps one
        /// button in the queue. Double-key mode keeps the two most recent. For example, clicking A,
        /// B, then C leaves B and C queued and highlighted, and A goes back to its normal colors.
        /// The queue is what GetKeyIndex later reads.
        /// </summary>
        private void AssignColorToPrizm10Buttons(object sender)
        {
            Button KeyButton = (Button)sender;
            // The button is queued before the mode check, so the queue count below already
            // includes this click.
            _gkQueue.Enqueue(KeyButton);

            if (rbtnGK_SingleKey.Checked)//To select only one key
            {
                KeyButton.BackColor = Color.White;
                KeyButton.ForeColor = SystemColors.ActiveCaption;
                // In single-key mode a second entry means an older selection exists, so the oldest
                // is dequeued, keeping the queue at one button.
                if (_gkQueue.Count > 1) // Input numbers queue 
                {
                    //Take one button from queue and if its not exist then change color.
                    Button btnColor = _gkQueue.Dequeue();
                    // If the same button was clicked again, it is still in the queue after the
                    // dequeue, so it keeps its highlight and is not repainted.
                    if (!_gkQueue.Contains(btnColor))
                    {
                        //Change the color of previous selected key
                        byte keyTag = Convert.ToByte(btnColor.Tag);
                        // These tags mark the function-key style buttons, which go back to
                        // ActiveCaption on ButtonHighlight. All other keys go back to ControlDark
                        // with black text.
                        if ((keyTag == (byte)KeyTypes.GK_NumberFNKeyNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberFNKeyClickOnceNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberFNKeyHoldNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberFNKeyReleaseNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberPressFNKeysNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberSingleKeyNumber))
                        {
                            btnColor.BackColor = SystemColors.ActiveCaption;
                            btnColor.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            btnColor.BackColor = SystemColors.ControlDark;
                            btnColor.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else//Double key mode to assign two hardware keys
            {
                // The first click of a pair is only highlighted. Nothing is dequeued until a third
                // click arrives.
                if (_gkQueue.Count == 1) // First key selection
                {
                    KeyButton.BackColor = Color.White;
                    KeyButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_gkQueue.Count == 2) // 2nd key selection
                {
                    // Both queued buttons are repainted. If the same button was clicked twice, it
                    // is queued twice, and GetKeyIndex then reads it as both the first and the
                    // second key.
                    foreach (Button btnColor in _gkQueue)
                    {
                        btnColor.BackColor = Color.White;
                        btnColor.ForeColor = SystemColors.ActiveCaption;
                    }
                }
                else if (_gkQueue.Count > 2) // 3 keys Input numbers queue
                {
                    //Take one button from queue and if its not exist then change color.
                    Button btnColor = _gkQueue.Dequeue();
                    // As in single-key mode, a dequeued button that is still in the queue through
                    // a repeat click keeps its highlight.
                    if (!_gkQueue.Contains(btnColor))
                    {
                        //Change the color of previous selected key
                        byte keyTag = Convert.ToByte(btnColor.Tag);
                        if ((keyTag == (byte)KeyTypes.GK_NumberFNKeyNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberFNKeyClickOnceNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberFNKeyHoldNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberFNKeyReleaseNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberPressFNKeysNumber) ||
                            (keyTag == (byte)KeyTypes.GK_NumberSingleKeyNumber))
                        {
                            btnColor.BackColor = SystemColors.ActiveCaption;
                            btnColor.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            btnColor.BackColor = SystemColors.ControlDark;
                            btnColor.ForeColor = Color.Black;
                        }
                    }
                    // After the oldest button is dropped, the two remaining queued buttons are
                    // painted as selected again, which also covers a button whose colors were just
                    // reset but that was clicked again.
                    foreach (Button btnQueued in _gkQueue)
                    {
                        btnQueued.BackColor = Color.White;
                        btnQueued.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }

        }
        #endregion -- End of Key selection functions --
    }
}

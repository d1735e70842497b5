/*
 * Keeps the project's tasks in one static list that every caller shares, and turns them into
 * binary records and text. AddTask builds a Task from a code and loosely typed operands, gives it
 * the next ID and stores its record size; lookups and setters then find the task by that ID.
 * GetTaskRecordBytes builds the record that both WriteTask and GetTotalSize use. The Read* helpers
 * take the same layouts back field by field, and the add/subtract reader reads its control block
 * only for newer record versions. TaskToString and TaskFromString carry tasks through DataSet
 * tables, and each read adds new tasks with new IDs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace ClassList
{
    /// <summary>
    /// The project's task list: tasks are added with AddTask and referred to by their ID;
    /// WriteTask writes a task record in the layout ReadTask reads.
    /// </summary>
    public partial class TaskManager
    {
        /// <summary>
        /// NextTaskID reads the last element of this list, so the list order decides which ID comes
        /// next.
        /// </summary>
        private static List<Task> _taskManagerTasks = new List<Task>();
        /// <summary>Record version WriteTask writes and ReadTask expects.</summary>
        private static int _taskVerNo = (int)TaskVersion.TaskProjectVer51;
        private static byte _taskFactoryScreensFlag = 0;

        public static List<Task> TaskManagerTasks
        {
            get { return _taskManagerTasks; }
            // Replacing the list changes what every lookup, setter and NextTaskID work on.
            set { _taskManagerTasks = value; }
        }

        /// <summary>Version of the task records being read.</summary>
        public static int TaskVersionNumber
        {
            get { return _taskVerNo; }
            // ReadAddSubTagBToTagA_Version2 tests this value, so it must hold the version of the
            // file being read before any of its records are read.
            set { _taskVerNo = value; }
        }

        /// <summary>Set while the factory screens are read (their screen 2 becomes 64951).</summary>
        public static byte FactoryScreensFlag
        {
            get { return _taskFactoryScreensFlag; }
            set { _taskFactoryScreensFlag = value; }
        }

        #region Lookup
        /// <summary>Position of the task with this ID in TaskManagerTasks, or -1.</summary>
        public static int GetTaskIDIndex(int pTaskID)
        {
            // Linear search by ID; when IDs repeat, the first match wins.
            return _taskManagerTasks.FindIndex(t => t.TaskID == pTaskID);
        }

        public static TaskCode GetTaskCode(int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            // An unknown ID gives code 0, the same value the name lookup gives for an unknown
            // name.
            if (index == -1)
                return 0;
            // The stored short is cast straight to the enum, so a code with no named member comes
            // back as its plain number.
            return (TaskCode)_taskManagerTasks[index].TaskCode;
        }

        /// <summary>
        /// Code of the task named pTaskName: a task name as the task lists show it (the
        /// CommonConstants task-name constants, "Set", "Reset", "Key's Specific Task", ...);
        /// 0 for a name that is no task.
        /// </summary>
        public static TaskCode GetTaskCode(string pTaskName)
        {
            // Only exact, case-sensitive names match. Because case labels must be compile-time
            // constants, the CommonConstants names used here are const strings.
            switch (pTaskName)
            {
                case CommonConstants.TASKGOTOSCREEN: return TaskCode.GoToScreen;
                case CommonConstants.TASKNEXTSCREEN: return TaskCode.GoToNextScreen;
                case CommonConstants.TASKPREVIOUSSCREEN: return TaskCode.GoToPreviousScreen;
                case CommonConstants.SETTAG: return TaskCode.TurnBitOn;
                case CommonConstants.RESETTAG: return TaskCode.TurnBitOff;
                case CommonConstants.TASKTOGGLETAG: return TaskCode.ToggleBit;
                case CommonConstants.WriteValueToTag: return TaskCode.WriteValueToTag;
                case CommonConstants.AddAConstantValueToATag: return TaskCode.AddaConstValueToTag;
                case CommonConstants.SubtractAConstantValueFromATag: return TaskCode.SubaConstValueFromTag;
                case CommonConstants.AddTagBToTagA: return TaskCode.AddTagBToTagA;
                case CommonConstants.SubtractTagBFromTagA: return TaskCode.SubTagBFromTagA;
                case CommonConstants.CopyTagBToTagA: return TaskCode.CopyTagBToTagA;
                case CommonConstants.SwapTagAAndTagB: return TaskCode.SwapTagAandTagBBoth;
                case CommonConstants.CopyTagToLED: return TaskCode.CopyTagToLED;
                case CommonConstants.CopyTagToSTR: return TaskCode.CopyTagToSTR;
                case CommonConstants.CopyPLCToPrizm: return TaskCode.CopyPLCToPrizm;
                case CommonConstants.CopyPrizmToPLC: return TaskCode.CopyPrizmToPLC;
                case CommonConstants.CopyRTCToPLC: return TaskCode.CopyRTCToPLCBlock;
                case CommonConstants.ExecutePLCLogicBlock: return TaskCode.ExecutePLCLogicBlock;
                case CommonConstants.SDCardUpload: return TaskCode.SDCardUpload;
                case CommonConstants.USBHostUpload: return TaskCode.USBHostUpload;
                case CommonConstants.USBDataLogUpload: return TaskCode.USBDataLogUpload;
                // These names have no constant and are matched as literal text.
                case "Set RTC": return TaskCode.SetRTC;
                case "Print Data": return TaskCode.PrintData;
                case "Key's Specific Task": return TaskCode.KeySpecificTask;
                case "Wait": return TaskCode.Wait;
                case "Delay": return TaskCode.Delay;
                case "Goto Popup Screen": return TaskCode.GoToPopUpScreen;
                default: return 0;
            }
        }

        /// <summary>
        /// The setters share this lookup; a null result for an unknown ID makes each of them do
        /// nothing.
        /// </summary>
        private static Task FindTask(int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            return index == -1 ? null : _taskManagerTasks[index];
        }

        /// <summary>Name of the PLC logic block the task runs.</summary>
        public static string GetBlockName(int pTaskID)
        {
            Task task = FindTask(pTaskID);
            // An unknown ID gives an empty name rather than null.
            return task == null ? "" : task.BlockName;
        }

        public static void SetTagID1(int pTaskID, int pTagID)
        {
            Task task = FindTask(pTaskID);
            if (task != null)
                task.Tag1 = pTagID;
        }

        public static void SetAddTagsSubTagsData(int pTaskID, int pTagA, int pTagB)
        {
            Task task = FindTask(pTaskID);
            if (task != null)
            {
                task.Tag1 = pTagA;
                task.Tag2 = pTagB;
            }
        }

        /// <summary>
        /// A button's write task: it writes pValue (a number, taken as it is, or its text in
        /// the base of number type pNumberType) as number type pNumberType to tag pTagID.
        /// </summary>
        public static void SetWriteValueToTag(int pTagID, string pNumberType, object pValue, int pTaskID)
        {
            Task task = FindTask(pTaskID);
            if (task == null)
                return;
            task.Tag1 = pTagID;
            // pNumberType is parsed as a byte, so it must be a decimal number from 0 to 255.
            task.NumberType = Convert.ToByte(pNumberType);
            // The value is turned into invariant text first, so "1.5" parses the same on machines
            // that use comma decimals; null or an empty string becomes "0".
            string text = Convert.ToString(pValue, System.Globalization.CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(text))
                text = "0";
            // Only the field the number type selects is changed. For HEXADECIMAL and BINARY, a
            // string is read in that base ("FF" gives 255, "101" gives 5), while a number is taken
            // as it is. UNSIGNED and BCD parse decimal text, and any other type goes to
            // SignedNumber.
            if (task.NumberType == (byte)NumberType.FLOAT)
                task.FloatNumber = Convert.ToSingle(text, System.Globalization.CultureInfo.InvariantCulture);
            else if (task.NumberType == (byte)NumberType.Long_FLOAT)
                task.FloatNumber_double = Convert.ToDouble(text, System.Globalization.CultureInfo.InvariantCulture);
            else if (task.NumberType == (byte)NumberType.HEXADECIMAL)
                task.UnsignedNumber = pValue is string ? Convert.ToUInt32(text, 16) : Convert.ToUInt32(pValue);
            else if (task.NumberType == (byte)NumberType.BINARY)
                task.UnsignedNumber = pValue is string ? Convert.ToUInt32(text, 2) : Convert.ToUInt32(pValue);
            else if (task.NumberType == (byte)NumberType.UNSIGNED || task.NumberType == (byte)NumberType.BCD)
                task.UnsignedNumber = Convert.ToUInt32(text, System.Globalization.CultureInfo.InvariantCulture);
            else
                task.SignedNumber = Convert.ToInt32(text, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The keypad popup task pTaskID of a data entry: the popup it opens and the entry's screen and object number.</summary>
        public static void SetDataEntryInofrmation(int pTaskID, ushort pPopUpScreenNumber, ushort pScreenNumber, ushort pObjectNumber)
        {
            Task task = FindTask(pTaskID);
            if (task != null)
            {
                // ScreenNumber holds the popup to open. The data entry's own screen and object
                // numbers follow it in the popup record, in that order.
                task.ScreenNumber = pPopUpScreenNumber;
                task.DataEntryScreenNumber = pScreenNumber;
                task.DataEntryObjectNumber = pObjectNumber;
            }
        }

        /// <summary>A task that still exists in the list.</summary>
        public static bool IsValidTaskForGlobalBlockList(int pTaskID)
        {
            // Only presence in the list is checked, whatever the task's code.
            return GetTaskIDIndex(pTaskID) != -1;
        }

        public static int GetTagID1(int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            // Returns -1, the unset tag ID, for an unknown task.
            return index == -1 ? -1 : _taskManagerTasks[index].Tag1;
        }

        public static int GetTagID2(int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            return index == -1 ? -1 : _taskManagerTasks[index].Tag2;
        }

        public static bool IsTaskContainTagID(int piTagID, int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            if (index == -1)
                return false;
            Task task = _taskManagerTasks[index];
            // All nine tag ID fields are checked, so the enable, done, error and data log tags
            // count as well as tags A and B.
            return task.Tag1 == piTagID || task.Tag2 == piTagID || task.EnableTag == piTagID || task.DoneTag == piTagID
                || task.ErrorTag == piTagID || task.StartEndDateTimeTag == piTagID || task.DataLoggerGroupTag == piTagID
                || task.StatusRegisterTag == piTagID || task.StartRegisterFilenameTag == piTagID;
        }

        private static bool IsKeyTaskOfGroup(int piGroupNo, int pTaskID, KeyTaskCode pStart, KeyTaskCode pStop)
        {
            int index = GetTaskIDIndex(pTaskID);
            if (index == -1)
                return false;
            Task task = _taskManagerTasks[index];
            // All three conditions must hold: a key-specific task, one of the two given key codes,
            // and the same group number. For example, a start-logger key task of group 2 matches
            // IsLoggingTask(2, id) but not IsLoggingTask(3, id) or IsExternalLoggingTask(2, id).
            return task.TaskCode == (short)TaskCode.KeySpecificTask
                && (task.NumericKeyCode == (byte)pStart || task.NumericKeyCode == (byte)pStop)
                && task.GroupNumber == piGroupNo;
        }

        /// <summary>A key task that starts or stops logging of group piGroupNo.</summary>
        public static bool IsLoggingTask(int piGroupNo, int pTaskID)
        {
            return IsKeyTaskOfGroup(piGroupNo, pTaskID, KeyTaskCode.StartLoggerOfGroupNo, KeyTaskCode.StopLoggerOfGroupNo);
        }

        public static bool IsExternalLoggingTask(int piGroupNo, int pTaskID)
        {
            return IsKeyTaskOfGroup(piGroupNo, pTaskID, KeyTaskCode.StartExternalLoggerOfGroupNo, KeyTaskCode.StopExternalLoggerOfGroupNo);
        }
        #endregion

        #region Add
        private static int NextTaskID()
        {
            // The new ID is one more than the last task's ID, not the largest ID. With IDs 0, 1, 5
            // in that order the next is 6; with IDs 7, 2 it is 3. An empty list starts at 0.
            return _taskManagerTasks.Count != 0 ? _taskManagerTasks[_taskManagerTasks.Count - 1].TaskID + 1 : 0;
        }

        private static void SetNumber(Task pTask, object pValue)
        {
            // Both integer fields get the same number, so whichever one WriteValue picks by number
            // type holds it; 5u stores 5 in both. Floats and doubles go only to their own field,
            // and a null value changes nothing. Any other value goes through Convert.ToInt32, so a
            // string such as "12" is parsed.
            if (pValue is float)
                pTask.FloatNumber = (float)pValue;
            else if (pValue is double)
                pTask.FloatNumber_double = (double)pValue;
            else if (pValue is uint)
                pTask.SignedNumber = (int)(pTask.UnsignedNumber = (uint)pValue);
            else if (pValue != null)
                pTask.UnsignedNumber = (uint)(pTask.SignedNumber = Convert.ToInt32(pValue));
        }

        private static void SetControl(Task pTask, object[] pArgs, int pFirst)
        {
            // The control operands come as a group of four or not at all: the enable flag text,
            // then the enable, done and error tag IDs. With pFirst 3 the call needs at least seven
            // arguments; with fewer, the fields keep "No" and -1.
            if (pArgs.Length >= pFirst + 4)
            {
                pTask.EnableControl = Convert.ToString(pArgs[pFirst]);
                pTask.EnableTag = Convert.ToInt32(pArgs[pFirst + 1]);
                pTask.DoneTag = Convert.ToInt32(pArgs[pFirst + 2]);
                pTask.ErrorTag = Convert.ToInt32(pArgs[pFirst + 3]);
            }
        }

        /// <summary>
        /// Adds a task and returns its ID. The operands follow the code, in the order CopyTask
        /// passes them: screen tasks (screen number, ...), tag tasks (tag A[, tag B], number type,
        /// value) followed by the optional enable control and enable/done/error tags, delay (type,
        /// value), wait (tag, operation, operand type, value or tag B, number type), key tasks
        /// (group number[, port number], key code), data log upload (file name or tag, date-time
        /// tag, group tag, file name or its tag, status tag).
        /// </summary>
        public static int AddTask(TaskCode pTaskCode, params object[] pArgs)
        {
            // A new Task starts with -1 tag IDs, "No" flags and six-zero address arrays. AddTask
            // fills only IDs and values from pArgs, so the address arrays keep their zeros until
            // something assigns them.
            Task task = new Task();
            task.TaskCode = (short)pTaskCode;
            switch (pTaskCode)
            {
                case TaskCode.GoToScreen:
                case TaskCode.GoToPopUpScreen:
                    // Each operand is taken only when present, so missing trailing operands keep
                    // the Task defaults.
                    if (pArgs.Length > 0) task.ScreenNumber = Convert.ToUInt16(pArgs[0]);
                    break;
                case TaskCode.SetRTC:
                    if (pArgs.Length > 0) task.RTCNumber = Convert.ToByte(pArgs[0]);
                    break;
                case TaskCode.WriteValueToTag:
                case TaskCode.AddaConstValueToTag:
                case TaskCode.SubaConstValueFromTag:
                case TaskCode.USBHostUpload:
                case TaskCode.SDCardUpload:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    if (pArgs.Length > 1) task.NumberType = Convert.ToByte(pArgs[1]);
                    if (pArgs.Length > 2) SetNumber(task, pArgs[2]);
                    // Tag, number type and value take positions 0 to 2, so the control group
                    // starts at 3.
                    SetControl(task, pArgs, 3);
                    break;
                case TaskCode.AddTagBToTagA:
                case TaskCode.SubTagBFromTagA:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    if (pArgs.Length > 1) task.Tag2 = Convert.ToInt32(pArgs[1]);
                    if (pArgs.Length > 2) task.NumberType = Convert.ToByte(pArgs[2]);
                    SetControl(task, pArgs, 3);
                    break;
                case TaskCode.SwapTagAandTagBBoth:
                case TaskCode.CopyTagBToTagA:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    if (pArgs.Length > 1) task.Tag2 = Convert.ToInt32(pArgs[1]);
                    // There is no number type here, so the control group starts right after the
                    // two tags.
                    SetControl(task, pArgs, 2);
                    break;
                case TaskCode.TurnBitOn:
                case TaskCode.TurnBitOff:
                case TaskCode.ToggleBit:
                case TaskCode.CopyTagToSTR:
                case TaskCode.CopyTagToLED:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    SetControl(task, pArgs, 1);
                    break;
                case TaskCode.Delay:
                    if (pArgs.Length > 0) task.TypeOfDelayValue = Convert.ToByte(pArgs[0]);
                    if (pArgs.Length > 1) task.DelayValue = Convert.ToUInt32(pArgs[1]);
                    break;
                case TaskCode.CopyRTCToPLCBlock:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    if (pArgs.Length > 1) task.DownloadTime = Convert.ToUInt32(pArgs[1]);
                    break;
                case TaskCode.CopyPrizmToPLC:
                case TaskCode.CopyPLCToPrizm:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    if (pArgs.Length > 1) task.Tag2 = Convert.ToInt32(pArgs[1]);
                    if (pArgs.Length > 2) task.NumberOfBlocks = Convert.ToUInt16(pArgs[2]);
                    SetControl(task, pArgs, 3);
                    break;
                case TaskCode.KeySpecificTask:
                    // The argument count alone tells the forms apart: three are group, port and
                    // key code; two are group and key code; one is the key code. Any other count
                    // leaves all three fields at 0.
                    if (pArgs.Length == 3)
                    {
                        task.GroupNumber = Convert.ToInt16(pArgs[0]);
                        task.PortNumber = Convert.ToByte(pArgs[1]);
                        task.NumericKeyCode = Convert.ToByte(pArgs[2]);
                    }
                    else if (pArgs.Length == 2)
                    {
                        task.GroupNumber = Convert.ToInt16(pArgs[0]);
                        task.NumericKeyCode = Convert.ToByte(pArgs[1]);
                    }
                    else if (pArgs.Length == 1)
                        task.NumericKeyCode = Convert.ToByte(pArgs[0]);
                    break;
                case TaskCode.Wait:
                    if (pArgs.Length > 0) task.Tag1 = Convert.ToInt32(pArgs[0]);
                    if (pArgs.Length > 1) task.OperationType = Convert.ToByte(pArgs[1]);
                    if (pArgs.Length > 2) task.OperandType = Convert.ToByte(pArgs[2]);
                    // The operand type decides what argument 3 is: tag B's ID for a tag operand,
                    // otherwise a constant whose number type is argument 4.
                    if (task.OperandType == (byte)OperandType.TAG)
                    {
                        if (pArgs.Length > 3) task.Tag2 = Convert.ToInt32(pArgs[3]);
                    }
                    else
                    {
                        if (pArgs.Length > 4) task.NumberType = Convert.ToByte(pArgs[4]);
                        if (pArgs.Length > 3) SetNumber(task, pArgs[3]);
                    }
                    break;
                case TaskCode.ExecutePLCLogicBlock:
                    if (pArgs.Length > 0) task.BlockName = Convert.ToString(pArgs[0]);
                    break;
                case TaskCode.USBDataLogUpload:
                    if (pArgs.Length > 0) task.FilenameOrTag = Convert.ToString(pArgs[0]);
                    if (pArgs.Length > 1) task.StartEndDateTimeTag = Convert.ToInt32(pArgs[1]);
                    if (pArgs.Length > 2) task.DataLoggerGroupTag = Convert.ToInt32(pArgs[2]);
                    if (pArgs.Length > 3)
                    {
                        // "Yes" means argument 3 is the file name itself; anything else means it
                        // is the ID of the tag that holds the name.
                        if (task.FilenameOrTag == "Yes")
                            task.Filename = Convert.ToString(pArgs[3]);
                        else
                            task.StartRegisterFilenameTag = Convert.ToInt32(pArgs[3]);
                    }
                    if (pArgs.Length > 4) task.StatusRegisterTag = Convert.ToInt32(pArgs[4]);
                    break;
                default:
                    break;
            }
            // The ID is taken from the list before this task joins it, so it is one more than the
            // current last task's ID.
            task.TaskID = NextTaskID();
            // The record length includes the 4 header bytes. A WriteValueToTag task with a 4-byte
            // value gives 4 + 6 + 6 + 37 = 53, and 57 with a Long_FLOAT value.
            task.TaskBytes = Convert.ToByte(GetTaskRecordBytes(task).Length);
            _taskManagerTasks.Add(task);
            return task.TaskID;
        }
        #endregion

        #region Write
        /// <summary>Bytes of the task's record: the size of what WriteTask writes for it.</summary>
        public static int GetTotalSize(int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            if (index == -1)
                return 0;
            // The record is built only to be measured, so the size always matches what WriteTask
            // would write; an unknown ID gives 0.
            return GetTaskRecordBytes(_taskManagerTasks[index]).Length;
        }

        /// <summary>Writes the record of a task in the layout ReadTask reads.</summary>
        public static void WriteTask(FileStream pFileStream, int pTaskID)
        {
            int index = GetTaskIDIndex(pTaskID);
            // An unknown ID writes nothing.
            if (index == -1)
                return;
            byte[] record = GetTaskRecordBytes(_taskManagerTasks[index]);
            pFileStream.Write(record, 0, record.Length);
        }

        private static void WriteControl(MemoryStream pStream, Task pTask)
        {
            // The control block is 37 bytes: a flag that is 1 only for the exact text "Yes", then
            // the direct and indirect addresses of the enable, done and error tags, 6 bytes each.
            pStream.WriteByte((byte)(pTask.EnableControl == "Yes" ? 1 : 0));
            pStream.Write(pTask.EnableTagDirectAddBytes, 0, 6);
            pStream.Write(pTask.EnableTagInDirectAddBytes, 0, 6);
            pStream.Write(pTask.DoneTagDirectAddBytes, 0, 6);
            pStream.Write(pTask.DoneTagInDirectAddBytes, 0, 6);
            pStream.Write(pTask.ErrorTagDirectAddBytes, 0, 6);
            pStream.Write(pTask.ErrorTagInDirectAddBytes, 0, 6);
        }

        private static void WriteValue(MemoryStream pStream, Task pTask)
        {
            // Writes the number type, then a zero byte that ReadValue skips, then the value. The
            // value is 8 bytes for Long_FLOAT and 4 for every other type, so this part is 6 or 10
            // bytes.
            pStream.WriteByte(pTask.NumberType);
            pStream.WriteByte(0);
            byte[] value;
            // The number type picks the field, the same split SetWriteValueToTag and ReadValue
            // use; hexadecimal, binary and BCD count as unsigned and write UnsignedNumber.
            if (pTask.NumberType == (byte)NumberType.FLOAT)
                value = BitConverter.GetBytes(pTask.FloatNumber);
            else if (pTask.NumberType == (byte)NumberType.Long_FLOAT)
                value = BitConverter.GetBytes(pTask.FloatNumber_double);
            else if (pTask.NumberType == (byte)NumberType.UNSIGNED || pTask.NumberType == (byte)NumberType.HEXADECIMAL
                || pTask.NumberType == (byte)NumberType.BINARY || pTask.NumberType == (byte)NumberType.BCD)
                value = BitConverter.GetBytes(pTask.UnsignedNumber);
            else
                value = BitConverter.GetBytes(pTask.SignedNumber);
            pStream.Write(value, 0, value.Length);
        }

        /// <summary>
        /// The record: byte count, adjusting byte, Prizm task code, sub-code, then the body of the
        /// code as the Read* methods of ReadTask take it.
        /// </summary>
        private static byte[] GetTaskRecordBytes(Task pTask)
        {
            MemoryStream body = new MemoryStream();
            // TaskCode packs both header bytes: its high byte is the code the record carries and
            // its low byte the sub-code. A value of 0x0203, for example, gives 2 and 3.
            byte prizmCode = (byte)((ushort)pTask.TaskCode >> 8);
            byte subCode = (byte)(pTask.TaskCode & 0xFF);
            // Each case writes the body its Read* helper reads, in the same order. Codes without a
            // case, such as going to the next or previous screen, get a header-only record of 4
            // bytes.
            switch ((TaskCode)pTask.TaskCode)
            {
                case TaskCode.GoToScreen:
                    // The screen number goes low byte first, the order BitConverter gives on a
                    // little-endian machine in the other cases.
                    body.Write(new byte[] { (byte)(pTask.ScreenNumber & 0xFF), (byte)(pTask.ScreenNumber >> 8) }, 0, 2);
                    break;
                case TaskCode.WriteValueToTag:
                    // Only tag A's direct address is written here, unlike the add and subtract
                    // cases below, which also write its indirect address.
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    WriteValue(body, pTask);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.USBHostUpload:
                case TaskCode.SDCardUpload:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    WriteValue(body, pTask);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.AddaConstValueToTag:
                case TaskCode.SubaConstValueFromTag:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(pTask.TagAIndirectAddBytes, 0, 6);
                    WriteValue(body, pTask);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.AddTagBToTagA:
                case TaskCode.SubTagBFromTagA:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(pTask.TagAIndirectAddBytes, 0, 6);
                    body.Write(pTask.TagBDirectAddBytes, 0, 6);
                    body.Write(pTask.TagBIndirectAddBytes, 0, 6);
                    // A bare number-type byte, with no value, sits between the addresses and the
                    // control block.
                    body.WriteByte(pTask.NumberType);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.SwapTagAandTagBBoth:
                case TaskCode.CopyTagBToTagA:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(pTask.TagAIndirectAddBytes, 0, 6);
                    body.Write(pTask.TagBDirectAddBytes, 0, 6);
                    body.Write(pTask.TagBIndirectAddBytes, 0, 6);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.TurnBitOn:
                case TaskCode.TurnBitOff:
                case TaskCode.ToggleBit:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(pTask.TagAIndirectAddBytes, 0, 6);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.CopyTagToSTR:
                case TaskCode.CopyTagToLED:
                    // Two addresses and no control block, even though AddTask still fills the
                    // control fields from the arguments.
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(pTask.TagAIndirectAddBytes, 0, 6);
                    break;
                case TaskCode.CopyPrizmToPLC:
                case TaskCode.CopyPLCToPrizm:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(pTask.TagBDirectAddBytes, 0, 6);
                    // The 2-byte block count sits between the two direct addresses and the control
                    // block, the layout ReadCopyBlock reads.
                    body.Write(BitConverter.GetBytes(pTask.NumberOfBlocks), 0, 2);
                    WriteControl(body, pTask);
                    break;
                case TaskCode.Delay:
                    body.WriteByte(pTask.TypeOfDelayValue);
                    body.Write(BitConverter.GetBytes(pTask.DelayValue), 0, 4);
                    break;
                case TaskCode.Wait:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.WriteByte(pTask.OperationType);
                    body.WriteByte(pTask.OperandType);
                    // A tag operand writes tag B's direct address; any other operand writes number
                    // type, pad byte and value as WriteValue lays them out.
                    if (pTask.OperandType == (byte)OperandType.TAG)
                        body.Write(pTask.TagBDirectAddBytes, 0, 6);
                    else
                        WriteValue(body, pTask);
                    break;
                case TaskCode.CopyRTCToPLCBlock:
                    body.Write(pTask.TagADirectAddBytes, 0, 6);
                    body.Write(BitConverter.GetBytes(pTask.DownloadTime), 0, 4);
                    break;
                case TaskCode.SetRTC:
                    // The RTC number replaces the sub-code and is also written in the body.
                    subCode = pTask.RTCNumber;
                    body.WriteByte(pTask.RTCNumber);
                    break;
                case TaskCode.GoToPopUpScreen:
                    body.Write(BitConverter.GetBytes(pTask.ScreenNumber), 0, 2);
                    body.Write(BitConverter.GetBytes(pTask.DataEntryScreenNumber), 0, 2);
                    body.Write(BitConverter.GetBytes(pTask.DataEntryObjectNumber), 0, 2);
                    break;
                case TaskCode.ExecutePLCLogicBlock:
                    // Writes the name length as one byte, then the ASCII text, where characters
                    // outside ASCII become '?'. A name longer than 255 bytes makes Convert.ToByte
                    // throw OverflowException.
                    byte[] block = System.Text.Encoding.ASCII.GetBytes(pTask.BlockName ?? "");
                    body.WriteByte(Convert.ToByte(block.Length));
                    body.Write(block, 0, block.Length);
                    break;
                case TaskCode.KeySpecificTask:
                    // The key code replaces the sub-code. Group number and port follow only for
                    // the six group key codes IsGroupKeyCode lists, so other key tasks have an
                    // empty body.
                    subCode = pTask.NumericKeyCode;
                    if (IsGroupKeyCode(pTask.NumericKeyCode))
                    {
                        body.Write(BitConverter.GetBytes(pTask.GroupNumber), 0, 2);
                        body.WriteByte(pTask.PortNumber);
                    }
                    break;
                case TaskCode.USBDataLogUpload:
                    // Writes flag 1 for a literal file name, then the date-time and group tag IDs
                    // as 4-byte ints; tag IDs are written here, not addresses.
                    body.WriteByte((byte)(pTask.FilenameOrTag == "Yes" ? 1 : 0));
                    body.Write(BitConverter.GetBytes(pTask.StartEndDateTimeTag), 0, 4);
                    body.Write(BitConverter.GetBytes(pTask.DataLoggerGroupTag), 0, 4);
                    // A literal name is stored as a length byte plus ASCII text; otherwise the
                    // record holds the 4-byte ID of the tag that holds the name.
                    if (pTask.FilenameOrTag == "Yes")
                    {
                        byte[] name = System.Text.Encoding.ASCII.GetBytes(pTask.Filename ?? "");
                        body.WriteByte(Convert.ToByte(name.Length));
                        body.Write(name, 0, name.Length);
                    }
                    else
                        body.Write(BitConverter.GetBytes(pTask.StartRegisterFilenameTag), 0, 4);
                    body.Write(BitConverter.GetBytes(pTask.StatusRegisterTag), 0, 4);
                    break;
                default:
                    break;
            }
            byte[] bodyBytes = body.ToArray();
            byte[] record = new byte[4 + bodyBytes.Length];
            // The length byte counts the whole record, header included. Convert.ToByte throws
            // OverflowException past 255, so a body can be at most 251 bytes.
            record[0] = Convert.ToByte(record.Length);
            // TaskAdjByte is copied from the task as it stands.
            record[1] = pTask.TaskAdjByte;
            record[2] = prizmCode;
            record[3] = subCode;
            Array.Copy(bodyBytes, 0, record, 4, bodyBytes.Length);
            return record;
        }

        /// <summary>
        /// The start/stop logger, printing and external logger codes are the six whose record
        /// carries a group and a port.
        /// </summary>
        private static bool IsGroupKeyCode(byte pKeyCode)
        {
            return pKeyCode == (byte)KeyTaskCode.StartLoggerOfGroupNo || pKeyCode == (byte)KeyTaskCode.StopLoggerOfGroupNo
                || pKeyCode == (byte)KeyTaskCode.StartPrintingOfGroupNo || pKeyCode == (byte)KeyTaskCode.StopPrintingOfGroupNo
                || pKeyCode == (byte)KeyTaskCode.StartExternalLoggerOfGroupNo || pKeyCode == (byte)KeyTaskCode.StopExternalLoggerOfGroupNo;
        }
        #endregion

        #region Read helpers of ReadTask
        private static byte[] ReadBytes(FileStream pFileStream, int pCount)
        {
            byte[] buffer = new byte[pCount];
            pFileStream.Read(buffer, 0, pCount);
            return buffer;
        }

        private static void ReadControl(FileStream pFileStream, Task pTask)
        {
            // Mirrors WriteControl: any flag byte other than 1 reads as "No", then six 6-byte
            // addresses follow in the same order.
            pTask.EnableControl = pFileStream.ReadByte() == 1 ? "Yes" : "No";
            pTask.EnableTagDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.EnableTagInDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.DoneTagDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.DoneTagInDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.ErrorTagDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.ErrorTagInDirectAddBytes = ReadBytes(pFileStream, 6);
        }

        private static void ReadValue(FileStream pFileStream, Task pTask)
        {
            // Reads the number type, skips the zero byte WriteValue writes, then reads 8 value
            // bytes for Long_FLOAT and 4 otherwise.
            pTask.NumberType = Convert.ToByte(pFileStream.ReadByte());
            pFileStream.ReadByte();
            if (pTask.NumberType == (byte)NumberType.FLOAT)
                pTask.FloatNumber = BitConverter.ToSingle(ReadBytes(pFileStream, 4), 0);
            else if (pTask.NumberType == (byte)NumberType.Long_FLOAT)
                pTask.FloatNumber_double = BitConverter.ToDouble(ReadBytes(pFileStream, 8), 0);
            else if (pTask.NumberType == (byte)NumberType.UNSIGNED || pTask.NumberType == (byte)NumberType.HEXADECIMAL
                || pTask.NumberType == (byte)NumberType.BINARY || pTask.NumberType == (byte)NumberType.BCD)
                pTask.UnsignedNumber = BitConverter.ToUInt32(ReadBytes(pFileStream, 4), 0);
            else
                pTask.SignedNumber = BitConverter.ToInt32(ReadBytes(pFileStream, 4), 0);
        }

        /// <summary>
        /// Direct and indirect addresses have the same 6-byte form; the caller must read the direct
        /// one first, because the writers put it first.
        /// </summary>
        private static byte[] ReadDirectAddTurnToggleBit(FileStream pFileStream)
        {
            return ReadBytes(pFileStream, 6);
        }

        private static byte[] ReadIndirectAddTurnToggleBit(FileStream pFileStream)
        {
            return ReadBytes(pFileStream, 6);
        }

        private static void ReadAddSubTagBToTagA_Version2(FileStream pFileStream, Task pTask)
        {
            pTask.TagADirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.TagAIndirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.TagBDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.TagBIndirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.NumberType = Convert.ToByte(pFileStream.ReadByte());
            // The control block is read only for record version TaskProjectVer49 or later,
            // compared against the shared TaskVersionNumber; older records end after the number
            // type.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer49)
                ReadControl(pFileStream, pTask);
        }

        private static void ReadCopyTagBToTagA(FileStream pFileStream, Task pTask)
        {
            // Copy records share the layout that ReadAddSubCopySwapTagBToTagA reads.
            ReadAddSubCopySwapTagBToTagA(pFileStream, pTask);
        }

        private static void ReadCopyTagToSTRorLED(FileStream pFileStream, Task pTask, byte pSubCode)
        {
            // Only tag A's two addresses; these records have no control block.
            pTask.TagADirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.TagAIndirectAddBytes = ReadBytes(pFileStream, 6);
        }

        private static void ReadCopyBlock(FileStream pFileStream, Task pTask)
        {
            // Both copy directions use this layout, matching their single writer case: two direct
            // addresses, a 2-byte block count, then the control block.
            pTask.TagADirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.TagBDirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.NumberOfBlocks = BitConverter.ToUInt16(ReadBytes(pFileStream, 2), 0);
            ReadControl(pFileStream, pTask);
        }

        private static void ReadCopyPrizmToPLC(FileStream pFileStream, Task pTask)
        {
            ReadCopyBlock(pFileStream, pTask);
        }

        private static void ReadCopyPLCToPrizm(FileStream pFileStream, Task pTask)
        {
            ReadCopyBlock(pFileStream, pTask);
        }

        private static void ReadDelay(FileStream pFileStream, Task pTask)
        {
            // Reads the delay type byte, then the 4-byte delay value.
            pTask.TypeOfDelayValue = Convert.ToByte(pFileStream.ReadByte());
            pTask.DelayValue = BitConverter.ToUInt32(ReadBytes(pFileStream, 4), 0);
        }

        private static void ReadWait(FileStream pFileStream, Task pTask)
        {
            pTask.TagADirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.OperationType = Convert.ToByte(pFileStream.ReadByte());
            pTask.OperandType = Convert.ToByte(pFileStream.ReadByte());
            // This must branch on the same operand-type byte the writer used, or the rest of the
            // record is read at the wrong offsets.
            if (pTask.OperandType == (byte)OperandType.TAG)
                pTask.TagBDirectAddBytes = ReadBytes(pFileStream, 6);
            else
                ReadValue(pFileStream, pTask);
        }

        private static void ReadCopyRTCToPLC(FileStream pFileStream, Task pTask)
        {
            // Reads tag A's direct address, then the 4-byte download time.
            pTask.TagADirectAddBytes = ReadBytes(pFileStream, 6);
            pTask.DownloadTime = BitConverter.ToUInt32(ReadBytes(pFileStream, 4), 0);
        }

        private static void ReadSetRTC(FileStream pFileStream, Task pTask, byte pSubCode)
        {
            // Reads the body byte; the same RTC number also sits in the record's sub-code.
            pTask.RTCNumber = Convert.ToByte(pFileStream.ReadByte());
        }

        private static void ReadGoToPopUpScreen(FileStream pFileStream, Task pTask)
        {
            // Reads the popup screen, then the data entry's screen and object number, 2 bytes
            // each.
            pTask.ScreenNumber = BitConverter.ToUInt16(ReadBytes(pFileStream, 2), 0);
            pTask.DataEntryScreenNumber = BitConverter.ToUInt16(ReadBytes(pFileStream, 2), 0);
            pTask.DataEntryObjectNumber = BitConverter.ToUInt16(ReadBytes(pFileStream, 2), 0);
        }

        private static void ReadKeySpecificTask(FileStream pFileStream, Task pTask)
        {
            // These are the group and port bytes WriteTask writes only for group key codes; the
            // key code itself sits in the sub-code.
            pTask.GroupNumber = BitConverter.ToInt16(ReadBytes(pFileStream, 2), 0);
            pTask.PortNumber = Convert.ToByte(pFileStream.ReadByte());
        }

        private static void ReadExecutePlcBlock(FileStream pFileStream, Task pTask)
        {
            // Reads a length byte, then that many ASCII bytes. At end of file ReadByte gives -1
            // and allocating the buffer throws.
            int length = pFileStream.ReadByte();
            pTask.BlockName = System.Text.Encoding.ASCII.GetString(ReadBytes(pFileStream, length));
        }

        private static void ReadUSBDataLogUpload(FileStream pFileStream, Task pTask)
        {
            // Uses the same flag test as the writer: 1 means a literal file name follows the two
            // tag IDs; anything else means a 4-byte tag ID follows.
            pTask.FilenameOrTag = pFileStream.ReadByte() == 1 ? "Yes" : "No";
            pTask.StartEndDateTimeTag = BitConverter.ToInt32(ReadBytes(pFileStream, 4), 0);
            pTask.DataLoggerGroupTag = BitConverter.ToInt32(ReadBytes(pFileStream, 4), 0);
            if (pTask.FilenameOrTag == "Yes")
            {
                int length = pFileStream.ReadByte();
                pTask.Filename = System.Text.Encoding.ASCII.GetString(ReadBytes(pFileStream, length));
            }
            else
                pTask.StartRegisterFilenameTag = BitConverter.ToInt32(ReadBytes(pFileStream, 4), 0);
            // The status tag ID always closes the record.
            pTask.StatusRegisterTag = BitConverter.ToInt32(ReadBytes(pFileStream, 4), 0);
        }
        #endregion
    }
}

namespace ClassList
{
    public partial class TaskManager
    {
        #region XML
        /// <summary>
        /// A task's fields as "name=value" pairs joined by '|'; address arrays as hex.
        /// </summary>
        public static string TaskToString(Task pTask)
        {
            List<string> parts = new List<string>();
            // Every public instance field is written out by name, so TaskFromString can match
            // fields in whatever order GetFields returns them.
            foreach (System.Reflection.FieldInfo field in typeof(Task).GetFields())
            {
                // TaskID is left out so that reading the string gives the task a new ID.
                if (field.Name == "TaskID")
                    continue;
                object value = field.GetValue(pTask);
                // Byte arrays become hex with no separators: { 1, 2, 0, 0, 0, 0 } gives
                // "010200000000". Other values use invariant text, so floats keep '.' decimals.
                string text = value is byte[] ? BitConverter.ToString((byte[])value).Replace("-", "") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                // Escaping keeps any '|', '=' or ';' inside a value from being taken as a
                // separator.
                parts.Add(field.Name + "=" + Uri.EscapeDataString(text ?? ""));
            }
            return string.Join("|", parts.ToArray());
        }

        /// <summary>Adds the task TaskToString described and returns its new ID.</summary>
        public static int TaskFromString(string pText)
        {
            Task task = new Task();
            foreach (string part in pText.Split('|'))
            {
                int eq = part.IndexOf('=');
                // Parts with no '=' or with an empty name are skipped.
                if (eq <= 0)
                    continue;
                System.Reflection.FieldInfo field = typeof(Task).GetField(part.Substring(0, eq));
                // Unknown field names are ignored, and fields missing from the text keep their
                // Task defaults.
                if (field == null)
                    continue;
                string text = Uri.UnescapeDataString(part.Substring(eq + 1));
                // Byte arrays are rebuilt from hex. Every other field goes through
                // Convert.ChangeType with the invariant culture, which throws for text that does
                // not fit the field's type.
                if (field.FieldType == typeof(byte[]))
                {
                    // Two hex digits per byte: "0102" gives { 1, 2 }, and an odd last digit is
                    // dropped.
                    byte[] bytes = new byte[text.Length / 2];
                    for (int i = 0; i < bytes.Length; i++)
                        bytes[i] = Convert.ToByte(text.Substring(2 * i, 2), 16);
                    field.SetValue(task, bytes);
                }
                else
                    field.SetValue(task, Convert.ChangeType(text, field.FieldType, System.Globalization.CultureInfo.InvariantCulture));
            }
            // TaskBytes and the other values are kept from the text, but the ID is new: one more
            // than the last task's.
            task.TaskID = NextTaskID();
            _taskManagerTasks.Add(task);
            return task.TaskID;
        }

        public static string TaskListToString(List<int> pTaskIDList)
        {
            List<string> tasks = new List<string>();
            foreach (int id in pTaskIDList)
            {
                // IDs with no task are skipped, so the string can hold fewer tasks than
                // pTaskIDList.
                int index = GetTaskIDIndex(id);
                if (index != -1)
                    tasks.Add(Uri.EscapeDataString(TaskToString(_taskManagerTasks[index])));
            }
            // Each task string is escaped again before the parts are joined with ';', and
            // TaskListFromString unescapes each part before parsing it.
            return string.Join(";", tasks.ToArray());
        }

        public static List<int> TaskListFromString(string pText)
        {
            List<int> ids = new List<int>();
            // A null or empty string gives no tasks rather than one default task.
            if (string.IsNullOrEmpty(pText))
                return ids;
            // Each part adds a new task, so the IDs returned are new ones, not the IDs the list
            // was written from.
            foreach (string task in pText.Split(';'))
                ids.Add(TaskFromString(Uri.UnescapeDataString(task)));
            return ids;
        }

        /// <summary>Writes the tasks of pTaskIDList as rows of table pTableName (column "Task").</summary>
        public static void WriteTaskXML(FileStream pFileStream, System.Data.DataSet pTaskSet, List<int> pTaskIDList, string pTableName, string pPath)
        {
            // The table and its column are created when missing, and existing rows are cleared, so
            // each call replaces the table's tasks.
            if (!pTaskSet.Tables.Contains(pTableName))
                pTaskSet.Tables.Add(pTableName);
            System.Data.DataTable table = pTaskSet.Tables[pTableName];
            if (!table.Columns.Contains("Task"))
                table.Columns.Add("Task", typeof(string));
            table.Rows.Clear();
            foreach (int id in pTaskIDList)
            {
                int index = GetTaskIDIndex(id);
                // IDs with no task in the list add no row.
                if (index == -1)
                    continue;
                System.Data.DataRow row = table.NewRow();
                row["Task"] = TaskToString(_taskManagerTasks[index]);
                table.Rows.Add(row);
            }
        }

        /// <summary>Adds the tasks of table pCategory and returns their IDs.</summary>
        public static List<int> ReadTaskXML(FileStream pFileStream, System.Data.DataSet pTaskSet, string pCategory)
        {
            List<int> ids = new List<int>();
            // A missing table gives an empty list; otherwise each row adds a new task with a new
            // ID.
            if (!pTaskSet.Tables.Contains(pCategory))
                return ids;
            foreach (System.Data.DataRow row in pTaskSet.Tables[pCategory].Rows)
                ids.Add(TaskFromString(Convert.ToString(row["Task"])));
            return ids;
        }
        #endregion
    }
}

/*
 * Reads task records from a project file stream into the shared static list _taskManagerTasks, and
 * duplicates stored tasks by ID. ReadTask reads a four-byte header, builds a task code from the
 * second and fourth bytes, and switches on the second byte to a private reader. Each reader fills
 * the Task's fields in exact file order; its trailing control fields are read only when the shared
 * _taskVerNo is at or above a version threshold. New tasks get an ID one past the last stored
 * task. CopyTask finds a task through GetTaskIDIndex and rebuilds it through the AddTask overload
 * that fits its code and number type. GetTagName_FromSymbolTable turns a symbol index into a tag
 * name by scanning a text file found from CommonConstants.g_ProjectPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace ClassList
{
    public partial class TaskManager
    {
        /// <summary>
        /// Nothing is set up per instance, because every method in this class works only through
        /// static members and the shared task list.
        /// </summary>
        public TaskManager()
        {
            
        }

        #region "Copy"

        /// <summary>
        /// Appends a copy of the task with the given ID through the AddTask overload that fits its
        /// code, and returns AddTask's result. Returns 0 when the ID is absent or the code is not
        /// handled.
        /// </summary>
        public static int CopyTask(int pTaskID)
        {
            // retValue carries AddTask's result out of the switch; it stays 0 when the lookup
            // fails or the code reaches the default case.
            int retValue = 0;
            int index = 0;
            // This placeholder is replaced by the stored task once the ID is found; when the ID is
            // absent it is never read.
            Task _task = new Task();
            // Both stay 0 and only fill the two trailing ushort parameters in the GoToScreen,
            // SetRTC and GoToPopUpScreen calls, which share one overload shape.
            ushort screenNo = 0;
            ushort dummyNumber = 0;

            // GetTaskIDIndex gives -1 for an unknown ID. Assigning inside the condition keeps the
            // index for the list lookup that follows.
            if ((index = GetTaskIDIndex(pTaskID)) != -1)
            {
                // The stored task is only read here. Every field of the copy is taken from it, so
                // the original entry in the list is left as it was.
                _task = ClassList.TaskManager._taskManagerTasks[index];

                // Each code passes only the fields its AddTask overload stores; a new field on a
                // task must be added here or copies lose it.
                switch ((TaskCode)_task.TaskCode)
                {
                    // Only the screen number is carried over; the two zero ushorts complete the
                    // argument list.
                    case TaskCode.GoToScreen:
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.ScreenNumber, screenNo, dummyNumber);
                        break;


                    // Next and previous screen tasks have no data beyond their code, so the code
                    // alone is enough to rebuild them.
                    case TaskCode.GoToNextScreen:
                        retValue = AddTask((TaskCode)_task.TaskCode);
                        break;
                    case TaskCode.GoToPreviousScreen:
                        retValue = AddTask((TaskCode)_task.TaskCode);
                        break;
                    case TaskCode.WriteValueToTag:
                        #region "WriteValueToTag"

                        // UNSIGNED, HEXADECIMAL, BINARY and BCD all keep their value in
                        // UnsignedNumber; any type not listed falls to SignedNumber.
                        if (_task.NumberType == Convert.ToByte(NumberType.UNSIGNED)
                            || _task.NumberType == Convert.ToByte(NumberType.HEXADECIMAL)
                            || _task.NumberType == Convert.ToByte(NumberType.BINARY)
                            || _task.NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            // For the four integer-like types the value travels as UnsignedNumber,
                            // along with the enable flag and the enable, done and error tags.
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.UnsignedNumber
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);
                        }
                        else if (_task.NumberType == Convert.ToByte(NumberType.FLOAT))
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.FloatNumber
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);
                        else if (_task.NumberType == Convert.ToByte(NumberType.Long_FLOAT))
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.FloatNumber_double
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);
                        else
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.SignedNumber
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);

                        #endregion
                        break;
                    // Add and subtract share one body because they store the same fields; the code
                    // passed on is what keeps the two distinct in the copy.
                    case TaskCode.AddaConstValueToTag:
                        case TaskCode.SubaConstValueFromTag:
                        #region "AddaConstValueToTag | SubaConstValueFromTag"

                        // The number type picks the value field as in WriteValueToTag, but this
                        // overload takes only the tag, type and value, with no control tags.
                        if (_task.NumberType == Convert.ToByte(NumberType.UNSIGNED)
                            || _task.NumberType == Convert.ToByte(NumberType.HEXADECIMAL)
                            || _task.NumberType == Convert.ToByte(NumberType.BINARY)
                            || _task.NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            // Example: an add of 10 to an UNSIGNED tag passes Tag1, the type byte
                            // and UnsignedNumber 10; SignedNumber is not passed on this branch.
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1
                                                , _task.NumberType
                                                , _task.UnsignedNumber);
                        }
                        else if (_task.NumberType == Convert.ToByte(NumberType.FLOAT))
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1
                                                , _task.NumberType
                                                , _task.FloatNumber);
                        else if (_task.NumberType == Convert.ToByte(NumberType.Long_FLOAT))
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1
                                                , _task.NumberType
                                                , _task.FloatNumber_double);
                        else
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1
                                                , _task.NumberType
                                                , _task.SignedNumber);

                        #endregion
                        break;
                    // Tag-to-tag add and subtract share one overload. Tag1 is tag A, the tag that
                    // changes, and Tag2 is tag B.
                    case TaskCode.AddTagBToTagA:
                        case TaskCode.SubTagBFromTagA:
                        #region "AddTagBToTagA | SubTagBFromTagA"

                        // The number type is passed with both tags because there is no constant
                        // value to select a field for.
                        retValue = AddTask((TaskCode)_task.TaskCode
                            , _task.Tag1
                            , _task.Tag2
                            , _task.NumberType);

                        #endregion
                        break;
                    // A swap needs only the two tags; no number type or control fields are passed.
                    case TaskCode.SwapTagAandTagBBoth:
                        #region "SwapTagAandTagBBoth"

                        // Tag order is kept so that tag A and tag B stay in the same places in the
                        // copy.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1, _task.Tag2);

                        #endregion
                        break;
                    // A copy from tag B to tag A carries the control fields, unlike swap, so the
                    // enable flag and the three control tags go with it.
                    case TaskCode.CopyTagBToTagA:
                        #region "CopyTagBToTagA"

                        // The four control arguments follow the same order as in WriteValueToTag:
                        // enable flag, enable tag, done tag, error tag.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1, _task.Tag2
                            , _task.EnableControl
                            , _task.EnableTag
                            , _task.DoneTag
                            , _task.ErrorTag);

                        #endregion
                        break;
                    // On, off and toggle all store one tag plus control fields, so one overload
                    // covers all three, and the code keeps them apart.
                    case TaskCode.TurnBitOn:
                        case TaskCode.TurnBitOff:
                        case TaskCode.ToggleBit:
                        #region "TurnBitOn | TurnBitOff | ToggleBit"

                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1
                            , _task.EnableControl
                            , _task.EnableTag
                            , _task.DoneTag
                            , _task.ErrorTag);

                        #endregion
                        break;
                    case TaskCode.CopyTagToSTR:
                        #region "CopyTagToSTR"

                        // Only the source tag is carried. The STR and LED variants differ only by
                        // code, shown in the next case.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1);

                        #endregion
                        break;
                    case TaskCode.CopyTagToLED:
                        #region "CopyTagToLED"

                        // Same single-tag shape as CopyTagToSTR.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1);

                        #endregion
                        break;
                    case TaskCode.Delay:
                        #region "Delay"

                        // The delay kind and its value are passed in that order.
                        retValue = AddTask((TaskCode)_task.TaskCode
                            , _task.TypeOfDelayValue
                            , _task.DelayValue);

                        #endregion
                        break;
                    case TaskCode.SetRTC:
                        #region "SetRTC"

                        // The RTC number takes the place the screen number has in GoToScreen,
                        // padded with the same two zero ushorts.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.RTCNumber, screenNo, dummyNumber);
                        #endregion
                        break;
                    case TaskCode.Wait:
                        #region "Wait"

                        // A Wait compares tag A with a number, another tag, or nothing; for a
                        // number the stored field depends on the number type, and Long_FLOAT is
                        // not a case here, so it falls to SignedNumber.
                        if (_task.OperandType == System.Convert.ToByte(OperandType.NUMBER))
                        {
                            // Inside the NUMBER branch, the four integer-like types use
                            // UnsignedNumber and FLOAT uses FloatNumber; every other type,
                            // Long_FLOAT included, uses SignedNumber.
                            if (_task.NumberType == Convert.ToByte(NumberType.UNSIGNED)
                                    || _task.NumberType == Convert.ToByte(NumberType.HEXADECIMAL)
                                    || _task.NumberType == Convert.ToByte(NumberType.BINARY)
                                    || _task.NumberType == Convert.ToByte(NumberType.BCD))
                            {
                                // In this overload the value comes before the number type, the
                                // reverse of the WriteValueToTag order.
                                retValue = AddTask((TaskCode)_task.TaskCode
                                , _task.Tag1
                                , _task.OperationType
                                , _task.OperandType
                                , _task.UnsignedNumber
                                , _task.NumberType);
                            }
                            else if (_task.NumberType == Convert.ToByte(NumberType.FLOAT))
                                retValue = AddTask((TaskCode)_task.TaskCode
                                    , _task.Tag1
                                    , _task.OperationType
                                    , _task.OperandType
                                    , _task.FloatNumber
                                    , _task.NumberType);
                            else
                                retValue = AddTask((TaskCode)_task.TaskCode
                                    , _task.Tag1
                                    , _task.OperationType
                                    , _task.OperandType
                                    , _task.SignedNumber
                                    , _task.NumberType); 
                        }
                        else if (_task.OperandType == Convert.ToByte(OperandType.TAG))
                            retValue = AddTask((TaskCode)_task.TaskCode
                                , _task.Tag1
                                , _task.OperationType
                                , _task.OperandType
                                , _task.Tag2);
                        else
                            retValue = AddTask((TaskCode)_task.TaskCode
                                , _task.Tag1
                                , _task.OperationType
                                , _task.OperandType); 

                        #endregion
                        break;
                    case TaskCode.PrintData:
                        #region "PrintData"

                        // Print tasks keep nothing beyond their code.
                        retValue = AddTask((TaskCode)_task.TaskCode);

                        #endregion
                        break;
                    case TaskCode.CopyRTCToPLCBlock:
                        #region "CopyRTCToPLCBlock"

                        // The tag and DownloadTime are copied together, with nothing else.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1, _task.DownloadTime);

                        #endregion
                        break;
                    case TaskCode.ExecutePLCLogicBlock:
                        #region "ExecutePLCLogicBlock"

                        // Executing a PLC logic block needs only the code.
                        retValue = AddTask((TaskCode)_task.TaskCode);

                        #endregion
                        break;
                    // Recipe-to-PLC and PLC-to-recipe copies share one layout, so they share one
                    // call.
                    case TaskCode.CopyRecipeToPLCBlock:
                    case TaskCode.CopyPLCBlockToRecipe:
                        #region "CopyRecipeToPLCBlock | CopyPLCBlockToRecipe"

                        // The argument order is two tags, then the block count, then the four
                        // control values.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1, _task.Tag2, _task.NumberOfBlocks, _task.EnableControl, _task.EnableTag, _task.DoneTag, _task.ErrorTag);

                        #endregion
                        break;
                    case TaskCode.KeySpecificTask:
                        #region "KeySpecificTask"

                        // Group-number key codes carry group and port; other key codes pass the
                        // group as int and the code as short to pick a different overload.
                        if (_task.NumericKeyCode == Convert.ToByte(KeyTaskCode.StartPrintingOfGroupNo)
                            || _task.NumericKeyCode == Convert.ToByte(KeyTaskCode.StopPrintingOfGroupNo)
                            || _task.NumericKeyCode == Convert.ToByte(KeyTaskCode.StartLoggerOfGroupNo)
                            || _task.NumericKeyCode == Convert.ToByte(KeyTaskCode.StopLoggerOfGroupNo)
                            || _task.NumericKeyCode == Convert.ToByte(KeyTaskCode.StartExternalLoggerOfGroupNo)
                            || _task.NumericKeyCode == Convert.ToByte(KeyTaskCode.StopExternalLoggerOfGroupNo))
                        {
                            // The group-number sub-codes pass the group, the port and the sub-code
                            // byte, so printer and logger start or stop tasks keep their port.
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.GroupNumber, _task.PortNumber, _task.NumericKeyCode);
                        }
                        else
                            retValue = AddTask((TaskCode)_task.TaskCode, (int)_task.GroupNumber, (short)_task.NumericKeyCode);

                        #endregion
                        break;
                    case TaskCode.GoToPopUpScreen:
                        #region "GoToPopUpScreen"

                        // A pop-up screen copy has the same shape as GoToScreen: the stored screen
                        // number plus two zero ushorts.
                        retValue = AddTask((TaskCode)_task.TaskCode, _task.ScreenNumber, screenNo, dummyNumber);

                        #endregion
                        break;
                    case TaskCode.HidePopUpScreen:
                        #region "HidePopUpScreen"

                        // Hiding a pop-up needs no data beyond the code.
                        retValue = AddTask((TaskCode)_task.TaskCode);

                        #endregion
                        break;
                    case TaskCode.USBDataLogUpload:
                        #region "USBDataLogUpload"

                        // FilenameOrTag "Yes" copies the literal file name; any other value copies
                        // the tag holding the file name.
                        if (_task.FilenameOrTag == "Yes")
                        {
                            // FilenameOrTag itself is passed as the first argument, so the copy
                            // keeps the same file-name-or-tag choice as the source task.
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.FilenameOrTag, _task.StartEndDateTimeTag, _task.DataLoggerGroupTag, _task.Filename, _task.StatusRegisterTag);
                        }
                        else
                        {
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.FilenameOrTag, _task.StartEndDateTimeTag, _task.DataLoggerGroupTag, _task.StartRegisterFilenameTag, _task.StatusRegisterTag);
                        }

                        #endregion
                        break;
                    // USB host and SD card uploads share one body, and the code passed on keeps
                    // them apart.
                    case TaskCode.USBHostUpload:
                        case TaskCode.SDCardUpload:
                        #region "USBHostUpload | SDCardUpload"

                        // No Long_FLOAT case here, matching ReadUSBHostUpload, which never reads
                        // 8-byte values.
                        if (_task.NumberType == Convert.ToByte(NumberType.UNSIGNED)
                            || _task.NumberType == Convert.ToByte(NumberType.HEXADECIMAL)
                            || _task.NumberType == Convert.ToByte(NumberType.BINARY)
                            || _task.NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.UnsignedNumber
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);
                        }
                        else if (_task.NumberType == Convert.ToByte(NumberType.FLOAT))
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.FloatNumber
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);
                        else
                            retValue = AddTask((TaskCode)_task.TaskCode, _task.Tag1,
                                _task.NumberType
                                , _task.SignedNumber
                                , _task.EnableControl
                                , _task.EnableTag
                                , _task.DoneTag
                                , _task.ErrorTag);

                        #endregion
                        break;
                    // Any code not listed here adds nothing, and the method returns 0.
                    default:
                        break;
                }
            }

            // The result is whatever AddTask returned, or 0 when no copy was made.
            return retValue;
        }

        #endregion

        #region "Read"

        /// <summary>
        /// Reads one task record at the stream's position and appends it to the task list,
        /// returning its new ID. Layout: byte count, high task byte, task code, 4th byte, then a
        /// body that depends on the code and file version. The stream is left just past the bytes
        /// this method knows; nothing seeks to the stated byte count.
        /// </summary>
        public static int ReadTask(FileStream pFileStream)
        {
            // Stays 0 unless a GoToScreen task with a zero 4th byte reads a screen number.
            ushort _screenNo = 0;
            Task _task = new Task();
            short taskCode;
            // Holds the second header byte. The switch below dispatches on this byte alone, not on
            // the merged taskCode.
            byte _taskCodePrizm3 = 0;
            byte _bits9_15_numeric;
            // Holds the fourth header byte, which is a variant selector, a sub-code or an RTC
            // number, depending on the code.
            byte _bit8_non_nueric = 0;
            // The first byte is the task's total byte count; it is kept as TaskBytes and is not
            // used to bound the reads below.
            int _fileStreamPointer = pFileStream.ReadByte(); //adjBytes is 1 means read few more bytes and 2 means skip this number by adding code as 0
            // ScreenNumber starts at 0 for every task, so only the GoToScreen branch can change
            // it.
            _task.ScreenNumber = _screenNo;
            // Each header read passes through Convert.ToByte. A -1 from ReadByte at end of stream
            // throws here, before any task is added to the list.
            _bits9_15_numeric = System.Convert.ToByte(pFileStream.ReadByte()); //Task code 8 bit to 15 bit
            _taskCodePrizm3 = System.Convert.ToByte(pFileStream.ReadByte()); //Task Code
            _bit8_non_nueric = System.Convert.ToByte(pFileStream.ReadByte()); //Task 8th bit

            // KeySpecificTask and SetRTC use the 4th byte as a sub-code or RTC number, not as part
            // of the task code, so their low byte is forced to 0; every other task merges it in,
            // so GoToScreen with 0 and 1 become distinct codes.
            if (_taskCodePrizm3 == System.Convert.ToByte(TaskCodePrizm.KeySpecificTask) || _taskCodePrizm3 == System.Convert.ToByte(TaskCodePrizm.SetRTC))
                taskCode = CommonConstants.MAKEWORD(0, _taskCodePrizm3); //For keyspecifictask and set RTC the loword is in 4th byte
            else
                taskCode = CommonConstants.MAKEWORD(_bit8_non_nueric, _taskCodePrizm3); //Merge the task code and task bit including the following bit alone, i.e. for GoToScreen, we take screen ID

            // Each case reads only the body bytes for its code. A wrong reader choice misaligns
            // every record that follows, because records are read back to back.
            switch (_taskCodePrizm3)
            {
                // For a GoToScreen task, a zero 4th byte means a numbered screen. Because the 4th
                // byte is merged into taskCode, variants with a nonzero byte are stored under
                // different codes.
                case (byte)TaskCodePrizm.GoToScreen:
                    // A nonzero 4th byte means no screen number follows, so nothing more is read
                    // for this task.
                    if (_bit8_non_nueric == 0)
                    {
                        // The two bytes read here form the screen number through MAKEWORD.
                        _screenNo = ReadGotoScreenTask(pFileStream);
                        // When the flag is anything other than 1, the screen number read from the
                        // file is stored as it is.
                        if (_taskFactoryScreensFlag == 1)
                        {
                            // Under the factory-screens flag only screen 2 is remapped, to 64951;
                            // any other number leaves ScreenNumber at 0.
                            if (_screenNo == (ushort)2)
                                _task.ScreenNumber = 64951;
                        }
                        else
                            _task.ScreenNumber = _screenNo;
                    }
                    break;
                // WriteValueToTag has one layout whatever the 4th byte is, so the reader is called
                // unconditionally.
                case (byte)TaskCodePrizm.WriteValueToTag:
                    // The version gate inside ReadWriteValueToTag decides whether the control
                    // fields follow the value.
                    ReadWriteValueToTag(pFileStream, _task);
                    break;
                // A 4th byte of 0 means a constant operand and 1 means tag B. Any other value
                // reads no body, so the stream stays just after the header.
                case (byte)TaskCodePrizm.AddaConstValueToTag:
                    if (_bit8_non_nueric == 0)
                    {
                        ReadAddSubConstantValueToTag(pFileStream, _task);
                    }
                    else if (_bit8_non_nueric == 1)
                    {
                        // From TaskProjectVer47 the tag-to-tag add or subtract has its own layout;
                        // older files share the copy/swap layout.
                        if (_taskVerNo >= (int)TaskVersion.TaskProjectVer47)// Change for Add Tag B To Tag A
                        {
                            // This call reads the newer tag-to-tag layout.
                            ReadAddSubTagBToTagA_Version2(pFileStream, _task);
                        }
                        else
                        {
                            // Older files store tag-to-tag add in the same byte layout that copy
                            // and swap use.
                            ReadAddSubCopySwapTagBToTagA(pFileStream, _task);
                        }
                    }
                    break;
                // Subtract follows exactly the same 4th-byte and version rules as add, so the two
                // branches must be changed together.
                case (byte)TaskCodePrizm.SubaConstValueFromTag:
                    if (_bit8_non_nueric == 0)
                    {
                        ReadAddSubConstantValueToTag(pFileStream, _task);
                    }
                    else if (_bit8_non_nueric == 1)
                    {
                        if (_taskVerNo >= (int)TaskVersion.TaskProjectVer47)// Change for Add Tag B To Tag A
                        {
                            ReadAddSubTagBToTagA_Version2(pFileStream, _task);
                        }
                        else
                        {
                            ReadAddSubCopySwapTagBToTagA(pFileStream, _task);
                        }
                    }
                    break;
                // Copy has its own reader, while swap below uses the shared older layout in every
                // file version.
                case (byte)TaskCodePrizm.CopyTagBToTagA:
                    ReadCopyTagBToTagA(pFileStream, _task);
                    break;
                case (byte)TaskCodePrizm.SwapTagAandTagBBoth:
                    // Swap is read with the shared layout at every version, unlike add and
                    // subtract from TaskProjectVer47 on.
                    ReadAddSubCopySwapTagBToTagA(pFileStream, _task);
                    break;
                // Byte values 0 and 1 are on and off and share one layout; any other value is a
                // toggle, whose trailing fields depend on a later version than on/off.
                case (byte)TaskCodePrizm.TurnBitOnOrOff:
                    if (_bit8_non_nueric == 0)
                    {
                        ReadTurnBit(pFileStream, _task);
                    }
                    else if (_bit8_non_nueric == 1)
                    {
                        ReadTurnBit(pFileStream, _task);
                    }
                    else
                    {
                        ReadToggleBit(pFileStream, _task);
                    }
                    break;
                // The 4th byte is handed to the reader together with the stream.
                case (byte)TaskCodePrizm.CopyTagToSTROrLEDRW:
                    ReadCopyTagToSTRorLED(pFileStream, _task, _bit8_non_nueric);
                    break;
                // Copying from the panel to the PLC and from the PLC to the panel each have a
                // dedicated reader.
                case (byte)TaskCodePrizm.CopyPrizmToPLC:
                    ReadCopyPrizmToPLC(pFileStream, _task);
                    break;
                case (byte)TaskCodePrizm.CopyPLCToPrizm:
                    ReadCopyPLCToPrizm(pFileStream, _task);
                    break;
                // The delay body is read entirely by ReadDelay.
                case (byte)TaskCodePrizm.Delay:
                    ReadDelay(pFileStream, _task);
                    break;
                // The Wait body, with its operand and number type, is read by ReadWait.
                case (byte)TaskCodePrizm.Wait:
                    ReadWait(pFileStream, _task);
                    break;
                // The RTC-to-PLC body is read by its own reader.
                case (byte)TaskCodePrizm.CopyRTCToPLC:
                    ReadCopyRTCToPLC(pFileStream, _task);
                    break;
                case (byte)TaskCodePrizm.SetRTC:
                    // ReadSetRTC receives the 4th byte. This is one of the two codes whose low
                    // byte was forced to 0 in taskCode above.
                    ReadSetRTC(pFileStream, _task, _bit8_non_nueric);

                    // The RTC number comes from the 4th byte only for this model and project read
                    // version 11; otherwise ReadSetRTC's value stands.
                    if (CommonConstants.Show_PRIZM_710_S0)
                    {
                        if (CommonConstants.ProjectReadVersion == 11) // new code added in 11 version. so, we are checking this condition.
                        {
                            // Example: with the flag set and read version 11, a header whose 4th
                            // byte is 3 gives RTCNumber 3, whatever ReadSetRTC stored.
                            _task.RTCNumber = _bit8_non_nueric;
                        }
                    }
                    break;
                case (byte)TaskCodePrizm.GoToPopUpScreen:
                    ReadGoToPopUpScreen(pFileStream, _task);
                    break;
                case (byte)TaskCodePrizm.KeySpecificTask:
                    // Every key-specific task keeps its sub-code, but only the group-number codes
                    // have extra bytes in the file; the others end after the header.
                    _task.NumericKeyCode = _bit8_non_nueric;
                    // For sub-codes outside these six, no bytes are read after the header.
                    if (_bit8_non_nueric == Convert.ToByte(KeyTaskCode.StartLoggerOfGroupNo)
                        || _bit8_non_nueric == Convert.ToByte(KeyTaskCode.StopLoggerOfGroupNo)
                        || _bit8_non_nueric == Convert.ToByte(KeyTaskCode.StartPrintingOfGroupNo)
                        || _bit8_non_nueric == Convert.ToByte(KeyTaskCode.StopPrintingOfGroupNo)
                        || _bit8_non_nueric == System.Convert.ToByte(KeyTaskCode.StartExternalLoggerOfGroupNo)
                        || _bit8_non_nueric == System.Convert.ToByte(KeyTaskCode.StopExternalLoggerOfGroupNo))
                       ReadKeySpecificTask(pFileStream, _task);
                    break;
                case (byte)TaskCodePrizm.ExecutePLCBlock:
                    // The body for executing a PLC block is read by ReadExecutePlcBlock.
                    ReadExecutePlcBlock(pFileStream, _task);
                    break;

                case (byte)TaskCodePrizm.USBDataLogUpload:
                    // The upload body, with its file name or tag choice, is read by
                    // ReadUSBDataLogUpload.
                    ReadUSBDataLogUpload(pFileStream, _task);
                    break;

                case (byte)TaskCodePrizm.USBHostUpload:
                    ReadUSBHostUpload(pFileStream, _task);
                    break;
                case (byte)TaskCodePrizm.SDCardUpload:
                    // SD card uploads reuse the USB host reader, so a layout change for either one
                    // changes both.
                    ReadUSBHostUpload(pFileStream, _task);
                    break;

                // For an unknown code no body is read, but the task is still stored with its
                // header fields and still gets an ID.
                default:
                    break;
            }

            // Convert.ToByte throws if ReadByte returned -1 at end of stream, so a truncated file
            // stops loading here.
            _task.TaskBytes = Convert.ToByte(_fileStreamPointer);
            // The merged code is stored, not the raw second byte, so CopyTask and other code see
            // the variant-specific value.
            _task.TaskCode = taskCode;
            // The second header byte is kept apart as TaskAdjByte and does not take part in
            // taskCode.
            _task.TaskAdjByte = _bits9_15_numeric;

            // IDs run one past the last stored task rather than by list count, so they stay unique
            // if tasks were removed; an empty list starts at 0.
            if (_taskManagerTasks.Count != 0)
                _task.TaskID = _taskManagerTasks[_taskManagerTasks.Count - 1].TaskID + 1;
            else
                _task.TaskID = 0;
            // The task is appended to the shared list only after all of its reads have succeeded.
            _taskManagerTasks.Add(_task);

            // The returned ID is the one just assigned, so callers can look the task up by it
            // later.
            return _task.TaskID;
        }

        /// <summary>
        /// Reads a two-byte numeric-key record: the first byte is skipped and the second becomes
        /// the low byte of the task code with a zero high byte.
        /// </summary>
        public static int ReadNumericTask(FileStream pFileStream)
        {
            // This record type has no body; only its code is stored, along with a new ID.
            Task _task = new Task();
            short taskCode;
            byte _taskCodePrizm3 = 0;
            byte _bits8_14_numeric = 0;
            // The first byte of the two-byte record is consumed and thrown away.
            pFileStream.ReadByte();
            // Like the full header reads, this throws at end of stream before a task is added.
            _taskCodePrizm3 = System.Convert.ToByte(pFileStream.ReadByte());
            // Example: a second byte of 5 gives code 5, with nothing in the upper byte.
            taskCode = CommonConstants.MAKEWORD(_taskCodePrizm3, _bits8_14_numeric);

            _task.TaskCode = taskCode;

            // IDs come from the same list and the same rule as in ReadTask, so numeric and full
            // records share one unbroken ID sequence.
            if (_taskManagerTasks.Count != 0)
                _task.TaskID = _taskManagerTasks[_taskManagerTasks.Count - 1].TaskID + 1;
            else
                _task.TaskID = 0;
            _taskManagerTasks.Add(_task);

            // The ID of the task just appended is returned.
            return _task.TaskID;
        }

        /// <summary>
        /// Screen number is two bytes combined by MAKEWORD.
        /// </summary>
        private static ushort ReadGotoScreenTask(FileStream _projectprizm3filestream)
        {
            // Two bytes are read in file order, and MAKEWORD joins them into the screen number.
            byte[] _data = new byte[2];
            _projectprizm3filestream.Read(_data, 0, _data.Length);
            return CommonConstants.MAKEWORD(_data);
        }

        private static void ReadGotoNextScreenTask(FileStream _projectprizm3filestream)
        {
        }

        private static void ReadGotoPreviousScreenTask(FileStream _projectprizm3filestream)
        {
        }

        /// <summary>
        /// Body: 6-byte tag A address, number type, one skipped byte, then the value, whose size
        /// follows the type: 4 bytes for FLOAT, 8 for Long_FLOAT, else 4 raw bytes taken as
        /// unsigned or signed. The order must match the writer exactly, since every later field is
        /// read by position.
        /// </summary>
        private static void ReadWriteValueToTag(FileStream pFileStream, Task pTask)
        {
            // This layout stores only a direct address for tag A. ReadAddSubConstantValueToTag
            // reads an indirect address as well.
            byte[] _TagADirectAddBytes = new byte[6];
            // This buffer is filled only for the integer-like and other non-float types. For FLOAT
            // and Long_FLOAT it stays all zero and is never read.
            byte[] _UnsignedBytes = new byte[sizeof(uint)];

            //byte float deserialization
            float _floatTemp = 0;
            // Marshal.SizeOf of a float is 4, so this buffer holds exactly one single-precision
            // value.
            byte[] _buffer = new byte[Marshal.SizeOf(_floatTemp)];
            double _floatTemp_double = 0;

            // The tag A address comes first in the body and always takes 6 bytes.
            pFileStream.Read(_TagADirectAddBytes, 0, _TagADirectAddBytes.Length);
            pTask.TagADirectAddBytes = _TagADirectAddBytes;
            // The number type byte decides how many value bytes follow: 4 or 8.
            pTask.NumberType = System.Convert.ToByte(pFileStream.ReadByte());
            // Skipped separator byte; dropping this read shifts every later field by one.
            pFileStream.ReadByte(); //for CR in writevaluetotag
            //for 32bit manipulation
            if(pTask.NumberType == System.Convert.ToByte(NumberType.FLOAT))
                pFileStream.Read(_buffer, 0, _buffer.Length);
            else if (pTask.NumberType == System.Convert.ToByte(NumberType.Long_FLOAT))
            {
                // For Long_FLOAT the buffer is replaced with an 8-byte one, the size of a double,
                // so one Read takes the whole value.
                _buffer = new Byte[Marshal.SizeOf(_floatTemp_double)];
                pFileStream.Read(_buffer, 0, _buffer.Length);
            }
            else
            {
                // Four single-byte reads fill the integer buffer in file order. Each throws at end
                // of stream through Convert.ToByte.
                _UnsignedBytes[0] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[1] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[2] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[3] = System.Convert.ToByte(pFileStream.ReadByte());
            }
            // UNSIGNED, HEXADECIMAL, BINARY and BCD are all stored as unsigned; any unlisted type
            // falls to signed.
            if (pTask.NumberType == System.Convert.ToByte(NumberType.UNSIGNED)
                || pTask.NumberType == System.Convert.ToByte(NumberType.HEXADECIMAL)
                || pTask.NumberType == System.Convert.ToByte(NumberType.BINARY)
                || pTask.NumberType == System.Convert.ToByte(NumberType.BCD))
            {
                // MAKEUINT builds the unsigned value from the four bytes in their file order.
                pTask.UnsignedNumber = CommonConstants.MAKEUINT(_UnsignedBytes);
            }
            else if (pTask.NumberType == Convert.ToByte(NumberType.FLOAT))
            {
                // RawDeserialize reinterprets the four raw bytes as a float, with no numeric
                // conversion.
                _floatTemp = (float)(CommonConstants.RawDeserialize(_buffer, typeof(float)));
                pTask.FloatNumber = _floatTemp;
            }
            else if (pTask.NumberType == Convert.ToByte(NumberType.Long_FLOAT))
            {
                // The eight raw bytes are reinterpreted as a double in the same way.
                _floatTemp_double = (double)(CommonConstants.RawDeserialize(_buffer, typeof(double)));
                pTask.FloatNumber_double = _floatTemp_double;
            }
            else
                pTask.SignedNumber = CommonConstants.MAKEINT(_UnsignedBytes);


            // Fresh arrays are made on every call, so each task owns its own address buffers.
            byte[] EnableTagDirectAddBytes = new byte[6];
            byte[] DoneTagDirectAddBytes = new byte[6];
            byte[] ErrorTagDirectAddBytes = new byte[6];
            byte[] EnableTagInDirectAddBytes = new byte[6];
            byte[] DoneTagInDirectAddBytes = new byte[6];
            byte[] ErrorTagInDirectAddBytes = new byte[6];

            // Files before TaskProjectVer43 end the body here; from it on, an enable flag (1 means
            // Yes, else No) and six 6-byte addresses follow in the order enable, done, error, each
            // direct then indirect.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer43)
            {

                // Only a byte of exactly 1 turns control on. Every other value, 0 included, is
                // stored as "No".
                byte temp = 0;
                temp = System.Convert.ToByte(pFileStream.ReadByte());
                if (temp == 1)
                    pTask.EnableControl = "Yes";
                else
                    pTask.EnableControl = "No";
                // Each address is 6 bytes, so this version-gated tail is 1 + 6 × 6 = 37 bytes
                // long.
                pFileStream.Read(EnableTagDirectAddBytes, 0, EnableTagDirectAddBytes.Length);
                pTask.EnableTagDirectAddBytes = EnableTagDirectAddBytes;


                pFileStream.Read(EnableTagInDirectAddBytes, 0, EnableTagInDirectAddBytes.Length);
                pTask.EnableTagInDirectAddBytes = EnableTagInDirectAddBytes;

                pFileStream.Read(DoneTagDirectAddBytes, 0, DoneTagDirectAddBytes.Length);
                pTask.DoneTagDirectAddBytes = DoneTagDirectAddBytes;

                pFileStream.Read(DoneTagInDirectAddBytes, 0, DoneTagInDirectAddBytes.Length);
                pTask.DoneTagInDirectAddBytes = DoneTagInDirectAddBytes;

                pFileStream.Read(ErrorTagDirectAddBytes, 0, ErrorTagDirectAddBytes.Length);
                pTask.ErrorTagDirectAddBytes = ErrorTagDirectAddBytes;

                pFileStream.Read(ErrorTagInDirectAddBytes, 0, ErrorTagInDirectAddBytes.Length);
                pTask.ErrorTagInDirectAddBytes = ErrorTagInDirectAddBytes;
            }
        }

        /// <summary>
        /// Same layout as WriteValueToTag, except no Long_FLOAT case: any type other than FLOAT
        /// reads 4 bytes.
        /// </summary>
        private static void ReadUSBHostUpload(FileStream pFileStream, Task pTask)
        {
            // As in ReadWriteValueToTag, tag A has only a direct address in this layout.
            byte[] _TagADirectAddBytes = new byte[6];
            byte[] _UnsignedBytes = new byte[sizeof(uint)];

            //byte float deserialization
            float _floatTemp = 0;
            // The 4-byte float buffer is never resized here, because this reader has no 8-byte
            // branch.
            byte[] _buffer = new byte[Marshal.SizeOf(_floatTemp)];

            // The field order matches ReadWriteValueToTag up to the value: address, type, then a
            // skipped byte.
            pFileStream.Read(_TagADirectAddBytes, 0, _TagADirectAddBytes.Length);
            pTask.TagADirectAddBytes = _TagADirectAddBytes;
            pTask.NumberType = System.Convert.ToByte(pFileStream.ReadByte());
            // This separator byte is skipped exactly as in ReadWriteValueToTag.
            pFileStream.ReadByte(); //for CR in writevaluetotag
            //for 32bit manipulation
            if (pTask.NumberType == System.Convert.ToByte(NumberType.FLOAT))
                pFileStream.Read(_buffer, 0, _buffer.Length);
            else
            {
                // Every type except FLOAT, Long_FLOAT included, reads 4 bytes here.
                _UnsignedBytes[0] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[1] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[2] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[3] = System.Convert.ToByte(pFileStream.ReadByte());
            }
            // The type selection matches ReadWriteValueToTag, minus the double branch.
            if (pTask.NumberType == System.Convert.ToByte(NumberType.UNSIGNED)
                || pTask.NumberType == System.Convert.ToByte(NumberType.HEXADECIMAL)
                || pTask.NumberType == System.Convert.ToByte(NumberType.BINARY)
                || pTask.NumberType == System.Convert.ToByte(NumberType.BCD))
            {
                // MAKEUINT combines the four bytes just as in the other readers.
                pTask.UnsignedNumber = CommonConstants.MAKEUINT(_UnsignedBytes);
            }
            else if (pTask.NumberType == Convert.ToByte(NumberType.FLOAT))
            {
                // The float bytes are reinterpreted as in ReadWriteValueToTag.
                _floatTemp = (float)(CommonConstants.RawDeserialize(_buffer, typeof(float)));
                pTask.FloatNumber = _floatTemp;
            }
            else
                pTask.SignedNumber = CommonConstants.MAKEINT(_UnsignedBytes);


            // New arrays each call keep one task's control addresses separate from another's.
            byte[] EnableTagDirectAddBytes = new byte[6];
            byte[] DoneTagDirectAddBytes = new byte[6];
            byte[] ErrorTagDirectAddBytes = new byte[6];
            byte[] EnableTagInDirectAddBytes = new byte[6];
            byte[] DoneTagInDirectAddBytes = new byte[6];
            byte[] ErrorTagInDirectAddBytes = new byte[6];

            // The control fields follow from TaskProjectVer43, the same threshold
            // ReadWriteValueToTag uses.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer43)
            {

                // 1 is stored as "Yes" and any other value as "No".
                byte temp = 0;
                temp = System.Convert.ToByte(pFileStream.ReadByte());
                if (temp == 1)
                    pTask.EnableControl = "Yes";
                else
                    pTask.EnableControl = "No";
                pFileStream.Read(EnableTagDirectAddBytes, 0, EnableTagDirectAddBytes.Length);
                pTask.EnableTagDirectAddBytes = EnableTagDirectAddBytes;


                pFileStream.Read(EnableTagInDirectAddBytes, 0, EnableTagInDirectAddBytes.Length);
                pTask.EnableTagInDirectAddBytes = EnableTagInDirectAddBytes;

                pFileStream.Read(DoneTagDirectAddBytes, 0, DoneTagDirectAddBytes.Length);
                pTask.DoneTagDirectAddBytes = DoneTagDirectAddBytes;

                pFileStream.Read(DoneTagInDirectAddBytes, 0, DoneTagInDirectAddBytes.Length);
                pTask.DoneTagInDirectAddBytes = DoneTagInDirectAddBytes;

                pFileStream.Read(ErrorTagDirectAddBytes, 0, ErrorTagDirectAddBytes.Length);
                pTask.ErrorTagDirectAddBytes = ErrorTagDirectAddBytes;

                pFileStream.Read(ErrorTagInDirectAddBytes, 0, ErrorTagInDirectAddBytes.Length);
                pTask.ErrorTagInDirectAddBytes = ErrorTagInDirectAddBytes;
            }
        }

        /// <summary>
        /// Body: tag A direct then indirect address, and from TaskProjectVer43 the enable flag and
        /// six control-tag addresses.
        /// </summary>
        private static void ReadTurnBit(FileStream pFileStream, Task pTask)
        {
            // The tag A direct and indirect addresses come from helper readers, in that order, and
            // both must run before the control fields.
            pTask.TagADirectAddBytes = ReadDirectAddTurnToggleBit(pFileStream);
            pTask.TagAIndirectAddBytes = ReadIndirectAddTurnToggleBit(pFileStream);

            byte[] EnableTagDirectAddBytes = new byte[6];
            byte[] DoneTagDirectAddBytes = new byte[6];
            byte[] ErrorTagDirectAddBytes = new byte[6];
            byte[] EnableTagInDirectAddBytes = new byte[6];
            byte[] DoneTagInDirectAddBytes = new byte[6];
            byte[] ErrorTagInDirectAddBytes = new byte[6];


            // Turn on and off gain their control fields at TaskProjectVer43, while toggle waits
            // until TaskProjectVer51.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer43)
            {
                // The enable flag comes first, then the six addresses, as in the other readers.
                byte temp = 0;
                temp = System.Convert.ToByte(pFileStream.ReadByte());
                if (temp == 1)
                    pTask.EnableControl = "Yes";
                else
                    pTask.EnableControl = "No";
                // The addresses are read in the order enable, done, error, each direct before
                // indirect.
                pFileStream.Read(EnableTagDirectAddBytes, 0, EnableTagDirectAddBytes.Length);
                pTask.EnableTagDirectAddBytes = EnableTagDirectAddBytes;

                pFileStream.Read(EnableTagInDirectAddBytes, 0, EnableTagInDirectAddBytes.Length);
                pTask.EnableTagInDirectAddBytes = EnableTagInDirectAddBytes;

                pFileStream.Read(DoneTagDirectAddBytes, 0, DoneTagDirectAddBytes.Length);
                pTask.DoneTagDirectAddBytes = DoneTagDirectAddBytes;

                pFileStream.Read(DoneTagInDirectAddBytes, 0, DoneTagInDirectAddBytes.Length);
                pTask.DoneTagInDirectAddBytes = DoneTagInDirectAddBytes;

                pFileStream.Read(ErrorTagDirectAddBytes, 0, ErrorTagDirectAddBytes.Length);
                pTask.ErrorTagDirectAddBytes = ErrorTagDirectAddBytes;

                pFileStream.Read(ErrorTagInDirectAddBytes, 0, ErrorTagInDirectAddBytes.Length);
                pTask.ErrorTagInDirectAddBytes = ErrorTagInDirectAddBytes;
            }
        }

        /// <summary>
        /// Looks up the tag name for a symbol index in APPLI.SYB beside the project file. The index
        /// is formatted as "0x" plus 8 lower-case hex digits, e.g. 255 becomes "0x000000ff", and
        /// the first line containing it gives the text after its first "=". Returns an empty string
        /// when the file or line is absent.
        /// </summary>
        public static string GetTagName_FromSymbolTable(uint ui32, FileStream pfilestream)
        {
            // The index is copied and then used only to build the hex key.
            uint symboltableindex = 0;
            string sngettagText = "";
            string symbolTablePath = "";

            symboltableindex = ui32;

            // The length of the project extension is taken from CommonConstants so that the right
            // number of characters is stripped from the path.
            int l_i32positionchar = CommonConstants.ProjectExtension.Length;
            // Strips the project extension from the path to build the sibling symbol file path.
            symbolTablePath = CommonConstants.g_ProjectPath.Remove(CommonConstants.g_ProjectPath.Length - l_i32positionchar, l_i32positionchar);
            // Example: if g_ProjectPath is D:\Work\Line1 followed by the extension, the file
            // searched is D:\Work\Line1\APPLI.SYB.
            symbolTablePath += "\\APPLI.SYB";

            string snfoundlinetext = "";
            bool l_booreadkeydata = false;
            int i_ibytecount = 0;
            // Conversion.Hex gives upper-case digits with no leading zeros, for example 255 gives
            // "FF".
            string strhextoint = Conversion.Hex(symboltableindex);
            // Pads to 8 hex digits so a short index cannot match inside a longer one on the same
            // line.
            i_ibytecount = 8 - strhextoint.Length;
            // The key is built from "0x" plus the zeros that bring the digits up to 8.
            string sninisectionname = "0x";
            // For "FF" the count is 8 - 2 = 6, so six zeros are added.
            for (int l_i32index = 0; l_i32index < i_ibytecount; l_i32index++)
            {
                sninisectionname += "0";
            }
            sninisectionname += strhextoint;

            // The key is lower-cased after padding, and the search is case-sensitive, so the
            // file's keys must be in lower case to match.
            strhextoint = sninisectionname.ToLower();
            // If the symbol file is missing, the method returns the empty string it started with.
            if (File.Exists(symbolTablePath))
            {
                // The file is read line by line from its first line.
                StreamReader pszstreadrdr = new StreamReader(symbolTablePath);
                while ((sngettagText = pszstreadrdr.ReadLine()) != null)
                {
                    snfoundlinetext = sngettagText;
                    // Only the first line that contains the key counts; later lines with the same
                    // key are ignored.
                    if (snfoundlinetext.Contains(strhextoint))
                    {
                        l_booreadkeydata = true;
                        break;
                    }
                }
                if (l_booreadkeydata)
                {
                    // If the matched line has no "=", IndexOf gives -1, so nothing is removed and
                    // the whole line is returned.
                    snfoundlinetext = snfoundlinetext.Remove(0, snfoundlinetext.IndexOf("=") + 1);
                }
                else
                {
                    // A file with no matching line also gives an empty string.
                    snfoundlinetext = "";
                }
                // The reader is closed after the search, whether or not a line matched.
                pszstreadrdr.Close();
            }
            return snfoundlinetext;
        }

        /// <summary>
        /// Same as ReadTurnBit, but the control fields only exist from TaskProjectVer51.
        /// </summary>
        private static void ReadToggleBit(FileStream pFileStream, Task pTask)
        {
            // The address reads match ReadTurnBit, so on, off and toggle records agree up to the
            // control fields.
            pTask.TagADirectAddBytes = ReadDirectAddTurnToggleBit(pFileStream);
            pTask.TagAIndirectAddBytes = ReadIndirectAddTurnToggleBit(pFileStream);

            byte[] EnableTagDirectAddBytes = new byte[6];
            byte[] DoneTagDirectAddBytes = new byte[6];
            byte[] ErrorTagDirectAddBytes = new byte[6];
            byte[] EnableTagInDirectAddBytes = new byte[6];
            byte[] DoneTagInDirectAddBytes = new byte[6];
            byte[] ErrorTagInDirectAddBytes = new byte[6];

            
            // Below TaskProjectVer51 a toggle ends after its two tag A addresses, even where an on
            // or off task in the same file carries control fields.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer51)  //Change for Timeout in ToggleBit  
            {
                // As in the other readers, only 1 gives "Yes".
                byte temp = 0;
                temp = System.Convert.ToByte(pFileStream.ReadByte());
                if (temp == 1)
                    pTask.EnableControl = "Yes";
                else
                    pTask.EnableControl = "No";
                pFileStream.Read(EnableTagDirectAddBytes, 0, EnableTagDirectAddBytes.Length);
                pTask.EnableTagDirectAddBytes = EnableTagDirectAddBytes;

                pFileStream.Read(EnableTagInDirectAddBytes, 0, EnableTagInDirectAddBytes.Length);
                pTask.EnableTagInDirectAddBytes = EnableTagInDirectAddBytes;

                pFileStream.Read(DoneTagDirectAddBytes, 0, DoneTagDirectAddBytes.Length);
                pTask.DoneTagDirectAddBytes = DoneTagDirectAddBytes;

                pFileStream.Read(DoneTagInDirectAddBytes, 0, DoneTagInDirectAddBytes.Length);
                pTask.DoneTagInDirectAddBytes = DoneTagInDirectAddBytes;

                pFileStream.Read(ErrorTagDirectAddBytes, 0, ErrorTagDirectAddBytes.Length);
                pTask.ErrorTagDirectAddBytes = ErrorTagDirectAddBytes;

                pFileStream.Read(ErrorTagInDirectAddBytes, 0, ErrorTagInDirectAddBytes.Length);
                pTask.ErrorTagInDirectAddBytes = ErrorTagInDirectAddBytes;
            }
        }

        /// <summary>
        /// Body: tag A direct and indirect addresses, number type, a skipped byte, the value, then
        /// from TaskProjectVer49 the enable flag and control-tag addresses.
        /// </summary>
        private static void ReadAddSubConstantValueToTag(FileStream pFileStream, Task pTask)
        {
            // Unlike the write-value layout, this one stores an indirect address for tag A after
            // the direct one.
            byte[] _TagADirectAddBytes = new byte[6];
            byte[] _TagAIndirectAddBytes = new byte[6];
            byte[] _UnsignedBytes = new byte[sizeof(uint)];

            //byte float deserialization
            float _floatTemp = 0;
            byte[] _buffer = new byte[Marshal.SizeOf(_floatTemp)];
            double _floatTemp_double = 0;

            // Tag A direct, then tag A indirect, each 6 bytes, open the body.
            pFileStream.Read(_TagADirectAddBytes, 0, _TagADirectAddBytes.Length);
            pTask.TagADirectAddBytes = _TagADirectAddBytes;

            pFileStream.Read(_TagAIndirectAddBytes, 0, _TagAIndirectAddBytes.Length);
            pTask.TagAIndirectAddBytes = _TagAIndirectAddBytes;

            // The type byte follows the two addresses, then the separator byte.
            pTask.NumberType = System.Convert.ToByte(pFileStream.ReadByte());
            // This byte is skipped, as in ReadWriteValueToTag; removing the read would shift the
            // value and every later field by one.
            pFileStream.ReadByte(); //for CR
            //for float manipulation
            if (pTask.NumberType == System.Convert.ToByte(NumberType.FLOAT))
                pFileStream.Read(_buffer, 0, _buffer.Length);
            // For FLOAT only the 4 float bytes above are read; Long_FLOAT reads 8 bytes below and
            // any other type reads 4 bytes into the integer buffer.
            else if (pTask.NumberType == System.Convert.ToByte(NumberType.Long_FLOAT))
            {
                _buffer = new Byte[Marshal.SizeOf(_floatTemp_double)];
                pFileStream.Read(_buffer, 0, _buffer.Length);
            }
            else//for 32bit manipulation
            {
                // The integer path reads 4 bytes here, the same as ReadWriteValueToTag.
                _UnsignedBytes[0] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[1] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[2] = System.Convert.ToByte(pFileStream.ReadByte());
                _UnsignedBytes[3] = System.Convert.ToByte(pFileStream.ReadByte());
            }
            // The type selection is the same as in ReadWriteValueToTag, so both readers store a
            // given type in the same field.
            if (pTask.NumberType == System.Convert.ToByte(NumberType.UNSIGNED)
                || pTask.NumberType == System.Convert.ToByte(NumberType.HEXADECIMAL)
                || pTask.NumberType == System.Convert.ToByte(NumberType.BINARY)
                || pTask.NumberType == System.Convert.ToByte(NumberType.BCD))
            {
                pTask.UnsignedNumber = CommonConstants.MAKEUINT(_UnsignedBytes);
            }
            else if (pTask.NumberType == Convert.ToByte(NumberType.FLOAT))
            {
                _floatTemp = (float)(CommonConstants.RawDeserialize(_buffer, typeof(float)));
                pTask.FloatNumber = _floatTemp;
            }
            else if (pTask.NumberType == Convert.ToByte(NumberType.Long_FLOAT))
            {
                _floatTemp_double = (double)(CommonConstants.RawDeserialize(_buffer, typeof(double)));
                pTask.FloatNumber_double = _floatTemp_double;
            }
            else
                pTask.SignedNumber = CommonConstants.MAKEINT(_UnsignedBytes);

            // Nulling the locals does not affect the task, which already holds references to the
            // arrays.
            _TagADirectAddBytes = null;
            _TagAIndirectAddBytes = null;

            byte[] EnableTagDirectAddBytes = new byte[6];
            byte[] DoneTagDirectAddBytes = new byte[6];
            byte[] ErrorTagDirectAddBytes = new byte[6];
            byte[] EnableTagInDirectAddBytes = new byte[6];
            byte[] DoneTagInDirectAddBytes = new byte[6];
            byte[] ErrorTagInDirectAddBytes = new byte[6];

            // The control fields of a constant add or subtract follow from TaskProjectVer49, later
            // than the write-value threshold of TaskProjectVer43.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer49)//Change for Add/Sub Time Out
            {
                // A flag byte of 1 gives "Yes"; any other value gives "No".
                byte temp = 0;
                temp = System.Convert.ToByte(pFileStream.ReadByte());
                if (temp == 1)
                    pTask.EnableControl = "Yes";
                else
                    pTask.EnableControl = "No";
                pFileStream.Read(EnableTagDirectAddBytes, 0, EnableTagDirectAddBytes.Length);
                pTask.EnableTagDirectAddBytes = EnableTagDirectAddBytes;


                pFileStream.Read(EnableTagInDirectAddBytes, 0, EnableTagInDirectAddBytes.Length);
                pTask.EnableTagInDirectAddBytes = EnableTagInDirectAddBytes;

                pFileStream.Read(DoneTagDirectAddBytes, 0, DoneTagDirectAddBytes.Length);
                pTask.DoneTagDirectAddBytes = DoneTagDirectAddBytes;

                pFileStream.Read(DoneTagInDirectAddBytes, 0, DoneTagInDirectAddBytes.Length);
                pTask.DoneTagInDirectAddBytes = DoneTagInDirectAddBytes;

                pFileStream.Read(ErrorTagDirectAddBytes, 0, ErrorTagDirectAddBytes.Length);
                pTask.ErrorTagDirectAddBytes = ErrorTagDirectAddBytes;

                pFileStream.Read(ErrorTagInDirectAddBytes, 0, ErrorTagInDirectAddBytes.Length);
                pTask.ErrorTagInDirectAddBytes = ErrorTagInDirectAddBytes;
            }

        }

        /// <summary>
        /// Body: tag A and tag B addresses, each direct then indirect, then from TaskProjectVer49
        /// the enable flag and six control-tag addresses.
        /// </summary>
        private static void ReadAddSubCopySwapTagBToTagA(FileStream pFileStream, Task pTask)
        {
            // Four 6-byte buffers hold tag A and tag B, each with a direct and an indirect
            // address.
            byte[] _TagADirectAddBytes = new byte[6];
            byte[] _TagAIndirectAddBytes = new byte[6];
            byte[] _TagBDirectAddBytes = new byte[6];
            byte[] _TagBIndirectAddBytes = new byte[6];

            // The order is tag A direct, tag A indirect, tag B direct, tag B indirect, 24 bytes in
            // all.
            pFileStream.Read(_TagADirectAddBytes, 0, _TagADirectAddBytes.Length);
            pTask.TagADirectAddBytes = _TagADirectAddBytes;

            pFileStream.Read(_TagAIndirectAddBytes, 0, _TagAIndirectAddBytes.Length);
            pTask.TagAIndirectAddBytes = _TagAIndirectAddBytes;

            pFileStream.Read(_TagBDirectAddBytes, 0, _TagBDirectAddBytes.Length);
            pTask.TagBDirectAddBytes = _TagBDirectAddBytes;

            pFileStream.Read(_TagBIndirectAddBytes, 0, _TagBIndirectAddBytes.Length);
            pTask.TagBIndirectAddBytes = _TagBIndirectAddBytes;

            // These locals are cleared after assignment; the task keeps the arrays.
            _TagADirectAddBytes = null;
            _TagAIndirectAddBytes = null;
            _TagBDirectAddBytes = null;
            _TagBIndirectAddBytes = null;

            byte[] EnableTagDirectAddBytes = new byte[6];
            byte[] DoneTagDirectAddBytes = new byte[6];
            byte[] ErrorTagDirectAddBytes = new byte[6];
            byte[] EnableTagInDirectAddBytes = new byte[6];
            byte[] DoneTagInDirectAddBytes = new byte[6];
            byte[] ErrorTagInDirectAddBytes = new byte[6];

            // Before TaskProjectVer49 the record ends after the 24 address bytes; from it on, 37
            // more bytes follow.
            if (_taskVerNo >= (int)TaskVersion.TaskProjectVer49)//Change for Add/Sub/Copy/Swap TagB To TagA Time Out
            {
                byte temp = 0;
                temp = System.Convert.ToByte(pFileStream.ReadByte());
                if (temp == 1)
                    pTask.EnableControl = "Yes";
                else
                    pTask.EnableControl = "No";

                // The control addresses are read in the order enable, done, error, each direct
                // before indirect, as in every other reader here.
                pFileStream.Read(EnableTagDirectAddBytes, 0, EnableTagDirectAddBytes.Length);
                pTask.EnableTagDirectAddBytes = EnableTagDirectAddBytes;

                pFileStream.Read(EnableTagInDirectAddBytes, 0, EnableTagInDirectAddBytes.Length);
                pTask.EnableTagInDirectAddBytes = EnableTagInDirectAddBytes;


                pFileStream.Read(DoneTagDirectAddBytes, 0, DoneTagDirectAddBytes.Length);
                pTask.DoneTagDirectAddBytes = DoneTagDirectAddBytes;

                pFileStream.Read(DoneTagInDirectAddBytes, 0, DoneTagInDirectAddBytes.Length);
                pTask.DoneTagInDirectAddBytes = DoneTagInDirectAddBytes;

                pFileStream.Read(ErrorTagDirectAddBytes, 0, ErrorTagDirectAddBytes.Length);
                pTask.ErrorTagDirectAddBytes = ErrorTagDirectAddBytes;

                pFileStream.Read(ErrorTagInDirectAddBytes, 0, ErrorTagInDirectAddBytes.Length);
                pTask.ErrorTagInDirectAddBytes = ErrorTagInDirectAddBytes;
            }

        }

        #endregion

    }
}

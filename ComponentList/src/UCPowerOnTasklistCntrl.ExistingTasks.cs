/*
 * Builds localized text lines that describe configured tasks and fills a list box with them, and
 * converts numeric constants between the number-type combo box, the number text box and stored
 * task values. AddExistingTasks walks a list of task IDs, asks TaskManager for each task's code
 * and position, and composes a sentence from resource strings plus tag addresses and constants
 * formatted by the helpers below. The Get*ConstantValue and GetUnsignedStringValue methods read
 * the text box according to the selected number type, and the Set* methods write a value back.
 * SetUnsignedConstantValue also returns the suffixed text used inside the list messages. The tag
 * lookup helpers scan parallel ArrayLists by tag name, and ExecuteEditPLCBlock passes the focused
 * block's name to an external editor through a file before starting it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.IO;


using ClassList;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        #region AddExistingTasks

        /// <summary>
        /// Rebuilds pTaskType from scratch so that item i describes the task whose ID is
        /// pTaskTypeIDList[i]. Each loop pass adds exactly one item, so list box positions line up
        /// with positions in the ID list.
        /// </summary>
        private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
        {
            // Clearing first means repeated calls replace the display instead of appending
            // duplicates.
            pTaskType.Items.Clear();
            TaskCode _taskCode;
            int _taskID;
            int _index;
            string _msg = string.Empty, _blockName = "";

            for (int i = 0; i < pTaskTypeIDList.Count; i++)
            {
                _taskID = pTaskTypeIDList[i];
                // The task code picks the sentence template. _index is the task's position in
                // TaskManager.TaskManagerTasks, and every operand lookup below reads from that
                // entry.
                _taskCode = TaskManager.GetTaskCode(_taskID);
                _index = TaskManager.GetTaskIDIndex(_taskID);

                switch (_taskCode)
                {
                    case TaskCode.chGotoScreen:
                        _msg = _tasksListResource.GetString("strGotoScreen") + GetGotoTaskInformation(_index).ToString();
                        break;
                    case TaskCode.chNextScreen:
                        _msg = _tasksListResource.GetString("strNextScreen");
                        break;
                    case TaskCode.chPreviousScreen:
                        _msg = _tasksListResource.GetString("strPreviousScreen");
                        break;
                    case TaskCode.chWriteToTag:
                        // Unsigned, hexadecimal, binary and BCD constants share one stored field
                        // (UnsignedNumber) and differ only in how SetUnsignedConstantValue renders
                        // them. For example, a BCD task holding 0x1234 shows as 1234D.
                        if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Unsigned) ||
                            TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                                TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Binary) ||
                                    TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            // SetUnsignedConstantValue also writes the plain digits into
                            // tbxTasksList_Number, so after the loop that text box holds the value
                            // of the last unsigned-type task listed.
                            _msg = _tasksListResource.GetString("strWriteToTag") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index) +
                                _tasksListResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            // A signed constant is appended with int's own ToString, so a value of
                            // -5 reads as "-5" with no suffix.
                            _msg = _tasksListResource.GetString("strWriteToTag")+ TaskManager.TaskManagerTasks[_index].SignedNumber + _tasksListResource.GetString("strValueToTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.FloatDouble))
                        {
                            // The double is appended with its own default ToString, so the current
                            // culture's separator and its full digits appear here.
                            _msg = _tasksListResource.GetString("strWriteToTag") + TaskManager.TaskManagerTasks[_index].FloatNumber_double + _tasksListResource.GetString("strValueToTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else
                            _msg = _tasksListResource.GetString("strWriteToTag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[_index].FloatNumber) + _tasksListResource.GetString("strValueToTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        break;
                    case TaskCode.chAdd:
                        if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Unsigned) ||
                            TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                                TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Binary) ||
                                    TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            _msg = _tasksListResource.GetString("strAddAConstantToATag") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index) +
                                _tasksListResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            _msg = _tasksListResource.GetString("strAddAConstantToATag") + TaskManager.TaskManagerTasks[_index].SignedNumber + _tasksListResource.GetString("strValueToTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.FloatDouble))
                        {
                            // In the add case the double goes through GetDoubleToStringValue, so
                            // 2.50000 reads as "2.5" with an en-US decimal point.
                            _msg = _tasksListResource.GetString("strAddAConstantToATag") + GetDoubleToStringValue(TaskManager.TaskManagerTasks[_index].FloatNumber_double) + _tasksListResource.GetString("strValueToTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else
                            _msg = _tasksListResource.GetString("strAddAConstantToATag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[_index].FloatNumber) + _tasksListResource.GetString("strValueToTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        break;
                    case TaskCode.chSubtract:
                        if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Unsigned) ||
                            TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                                TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Binary) ||
                                    TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            // Subtract uses the same four-way number-type split as add, but joins
                            // the operands with the "from tag" resource text instead of "to tag".
                            _msg = _tasksListResource.GetString("strSubtractAConstantFromATag") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index) +
                                _tasksListResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            _msg = _tasksListResource.GetString("strSubtractAConstantFromATag") + TaskManager.TaskManagerTasks[_index].SignedNumber + _tasksListResource.GetString("strValueFromTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.FloatDouble))
                        {
                            _msg = _tasksListResource.GetString("strSubtractAConstantFromATag") + GetDoubleToStringValue(TaskManager.TaskManagerTasks[_index].FloatNumber_double) + _tasksListResource.GetString("strValueFromTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else
                            _msg = _tasksListResource.GetString("strSubtractAConstantFromATag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[_index].FloatNumber) + _tasksListResource.GetString("strValueFromTag") +
                                GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        break;
                    case TaskCode.chAddTagToALaw:
                        // For tag-to-tag arithmetic, Tag2 is the source operand named first and
                        // Tag1 is the destination. Tag2 is looked up with GetRegisterTagAddress,
                        // and Tag1 with GetRegisterConstantTagAddress.
                        _msg = _tasksListResource.GetString("strAddTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + _tasksListResource.GetString("strValueToTag") +
                            GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        break;
                    case TaskCode.chSubtractTagFromALaw:
                        _msg = _tasksListResource.GetString("strSubtractTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + _tasksListResource.GetString("strValueFromTag") +
                            GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        break;
                    case TaskCode.chTurnBitOnInTheTagWord:
                        // The bit operand comes from the task position rather than a single tag
                        // field, because GetBitTagAddress takes _index and reads the task itself.
                        _msg = _tasksListResource.GetString("strTurnBit") + GetBitTagAddress(_index) + _tasksListResource.GetString("strBitON");
                        break;
                    case TaskCode.chTurnBitOffInTheTagWord:
                        _msg = _tasksListResource.GetString("strTurnBit") + GetBitTagAddress(_index) + _tasksListResource.GetString("strBitOFF");
                        break;
                    case TaskCode.chToggleBitInTheTagWord:
                        // A toggle needs no ON or OFF word, so the sentence ends at the bit
                        // address.
                        _msg = _tasksListResource.GetString("strToggleBit") + GetBitTagAddress(_index);
                        break;
                    case TaskCode.chAssignTagValueToTag:
                        // Copy has the same operand order as tag addition: Tag2 is read and Tag1
                        // receives the value.
                        _msg = _tasksListResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + _tasksListResource.GetString("strValueToTag") +
                            GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        break;
                    case TaskCode.chSwapBitToAnotherBit:
                        // Both operands go through GetRegBitTagAddress, which looks them up in
                        // the register and bit tag list.
                        _msg = _tasksListResource.GetString("strSwapTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) + _tasksListResource.GetString("strAndTag") +
                            GetRegBitTagAddress(TaskManager.TaskManagerTasks[_index].Tag2);
                        break;
                    case TaskCode.chSwitchScreensFromTagValue:
                        // Only Tag1 is used. Its value picks the screen, so no constant or second
                        // tag appears in the text.
                        _msg = _tasksListResource.GetString("strSwitchScreenfromTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) + _tasksListResource.GetString("strTag");
                        break;
                    case TaskCode.chAssignTagValueToTagDeviceLed:
                        // The LED copy names a single source tag, Tag1, and ends with a fixed "to
                        // LED" phrase.
                        _msg = _tasksListResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) + _tasksListResource.GetString("strToLED");
                        break;
                    case TaskCode.chCopyPrizmBlockFLToDeviceAddress:
                        // The product ID chooses between two sets of resource keys for the block
                        // wording. Both sets lay the sentence out as label, source Tag2, "of",
                        // NumberOfBlocks, "to", target label, destination Tag1, with a single
                        // space between parts.
                        if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                        {
                            _msg = _tasksListResource.GetString("strCopyPrizmBlockFL") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + " " + _tasksListResource.GetString("strof") + " "
                                + TaskManager.TaskManagerTasks[_index].NumberOfBlocks + " " + _tasksListResource.GetString("strto") + " " +
                                    _tasksListResource.GetString("strPrizm/PLCBlockFL") + " " + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else
                        {
                            _msg = _tasksListResource.GetString("strCopyPrizmBlock") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + " " + _tasksListResource.GetString("strof") + " "
                                + TaskManager.TaskManagerTasks[_index].NumberOfBlocks + " " + _tasksListResource.GetString("strto") + " " +
                                    _tasksListResource.GetString("strPrizm/PLC Block") + " " + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        break;
                    case TaskCode.chCopyDeviceAddressToPrizmBlockFL:
                        // This is the reverse-direction copy. It uses the same product check and
                        // the same part order, with different resource labels.
                        if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                        {
                            _msg = _tasksListResource.GetString("strCopyPrizm/PLCBlockFL") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + " " + _tasksListResource.GetString("strof") + " "
                                + TaskManager.TaskManagerTasks[_index].NumberOfBlocks + " " + _tasksListResource.GetString("strto") + " " +
                                    _tasksListResource.GetString("strPrizmBlockFL") + " " + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        else
                        {
                            _msg = _tasksListResource.GetString("strCopy Prizm/PLC Block") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag2) + " " + _tasksListResource.GetString("strof") + " "
                                + TaskManager.TaskManagerTasks[_index].NumberOfBlocks + " " + _tasksListResource.GetString("strto") + " " +
                                    _tasksListResource.GetString("strPrizm Block") + " " + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1);
                        }
                        
                        break;
                    case TaskCode.chExecutePlcBlock:
                        // The block name is looked up by task ID rather than by _index, unlike the
                        // other cases.
                        _blockName = TaskManager.GetBlockName(_taskID);
                        _msg = _tasksListResource.GetString("strExecute") + _blockName + _tasksListResource.GetString("strPlc");
                        break;
                    case TaskCode.chCopyRTCToPLCBlock:
                        // This sentence is built from literal English text, so it does not change
                        // with the resource language.
                        _msg = "COPY RTC TO " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) + " PLC Block";
                        break;
                    case TaskCode.chUploadSDCardDataLog:
                        // Each number-type branch of this upload case builds the text from Tag1
                        // and SetUnsignedConstantValue, so the stored unsigned field is rendered
                        // in the task's chosen format.
                        if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Unsigned) ||
                            TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                                TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Binary) ||
                                    TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            _msg = _tasksListResource.GetString("strSDCardUploadWithTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) +
                                _tasksListResource.GetString("strWithValue") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            _msg = _tasksListResource.GetString("strSDCardUploadWithTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) +
                                _tasksListResource.GetString("strWithValue") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index);
                        }
                        else
                        {
                            _msg = _tasksListResource.GetString("strSDCardUploadWithTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) +
                                _tasksListResource.GetString("strWithValue") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index);
                        }
                        break;
                    case TaskCode.chUploadUSBDataLog:
                        // The product decides whether this task is described as an SD-card or a
                        // USB data-log upload. The task record itself is not read.
                        if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                        {
                            _msg = _tasksListResource.GetString("strSDCardDataLogUpload");
                        }
                        else
                        {
                            _msg = _tasksListResource.GetString("strUSBDataLogUpload");
                        }
                        break;

                    case TaskCode.chUploadSDCardDataLogWithStatus:
                        // The upload-with-status case has the same shape as the SD-card upload
                        // above and differs only in its leading resource text.
                        if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Unsigned) ||
                            TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                                TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Binary) ||
                                    TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.BCD))
                        {
                            _msg = _tasksListResource.GetString("strUSBUploadWithTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) +
                                _tasksListResource.GetString("strWithValue") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index);
                        }
                        else if (TaskManager.TaskManagerTasks[_index].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            _msg = _tasksListResource.GetString("strUSBUploadWithTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) +
                                _tasksListResource.GetString("strWithValue") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index);
                        }
                        else
                        {
                            _msg = _tasksListResource.GetString("strUSBUploadWithTag") + GetRegisterConstantTagAddress(TaskManager.TaskManagerTasks[_index].Tag1) +
                                _tasksListResource.GetString("strWithValue") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_index].UnsignedNumber, _index);
                        }
                        break;
                    default:
                        break;
                }
                // The add happens after the switch for every ID, so a task code with no case still
                // produces an item.
                pTaskType.Items.Add(_msg);
            }
        }

        #endregion

        #region GetUnsignedStringValue

        /// <summary>
        /// Returns the text box digits with a one-letter suffix that marks their base: none for
        /// unsigned, H for hexadecimal, B for binary, D for BCD. For example, hexadecimal "1F"
        /// becomes "1FH". Any other selected type returns an empty string.
        /// </summary>
        private String GetUnsignedStringValue()
        {
            string _Str = "";
            string _Format = cmbTasksList_NumberType.Text;
            // Number types are compared against localized resource strings, so the combo box text
            // must match the current resource language exactly.
            if (_Format == _tasksListResource.GetString("strUnsigned"))
            {
                _Str = tbxTasksList_Number.Text;
            }
            else if (_Format == _tasksListResource.GetString("strHexadecimal"))
            {
                _Str = tbxTasksList_Number.Text + "H";
            }
            else if (_Format == _tasksListResource.GetString("strBinary"))
            {
                _Str = tbxTasksList_Number.Text + "B";
            }
            else if (_Format == _tasksListResource.GetString("strBCD"))
            {
                _Str = tbxTasksList_Number.Text + "D";
            }
            return _Str;
        }

        #endregion

        #region GetTagID

        /// <summary>
        /// Looks up a tag's ID by name. pTagInfoList and pTagIDList are parallel, so the match
        /// position in the info list is used as an index into the ID list.
        /// </summary>
        private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            int index = 0;
            // This is a linear scan that stops at the first match, so with duplicate names the
            // earliest entry wins.
            for (index = 0; index < pTagInfoList.Count; index++)
            {
                if (((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagName == pTagName)
                {
                    break;
                }
            }
            // The name must be present. If the loop finishes without a match, index equals
            // pTagInfoList.Count, which is past the end of the list.
            return Convert.ToInt32(pTagIDList[index]);
        }

        #endregion

        #region GetTagInfo

        /// <summary>
        /// Does the same name scan as GetTagID but returns the matching tag structure itself.
        /// pTagIDList is not read. The name must be present for the same reason as in GetTagID.
        /// </summary>
        private CommonConstants.Prizm3TagStructure GetTagInfo(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            int index = 0;
            for (index = 0; index < pTagInfoList.Count; index++)
            {
                if (((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagName == pTagName)
                {
                    break;
                }
            }
            return (CommonConstants.Prizm3TagStructure)pTagInfoList[index];
        }

        #endregion

        #region GetTagAddress

        /// <summary>
        /// Finds the first entry whose _TagName equals pTagName and returns that entry's _TagName.
        /// The name must exist in the list, because a failed scan leaves index at Count.
        /// </summary>
        private String GetTagAddress(ArrayList pTagInfoList, string pTagName)
        {
            int index = 0;
            string _Str = "";
            

            for (index = 0; index < pTagInfoList.Count; index++)
            {
                if (((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagName == pTagName)
                {
                    break;
                }
            }

            if (!((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagAddress.Contains("_"))
            {
                if (((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._BitNumber.ToString().Length == 1)
                {
                    _Str = "_0" + ((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._BitNumber.ToString();
                }
                else
                {
                    _Str = "_" + ((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._BitNumber.ToString();
                }
            }

            if (((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagType == (byte)RegisterType.Word)
                return ((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagName;
            else
                return ((CommonConstants.Prizm3TagStructure)(pTagInfoList[index]))._TagName;
        }

        #endregion

        #region GetSignedConstantValue

        /// <summary>
        /// Reads the text box as a decimal Int32 when the type is Signed or BCD, and returns 0 for
        /// any other type.
        /// </summary>
        private int GetSignedConstantValue()
        {
            int _Num = 0;
            string _Format = cmbTasksList_NumberType.Text;
            if (_Format == _tasksListResource.GetString("strSigned"))
            {
                // A lone minus sign is what the box holds partway through typing a negative
                // number, and Convert.ToInt32 would throw on it. It is replaced by 0 in the text
                // box itself before parsing.
                if (tbxTasksList_Number.Text == "-")
                    tbxTasksList_Number.Text = "0";
                _Num = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            else if (_Format == _tasksListResource.GetString("strBCD"))
            {
                // Under this method, BCD text is parsed as plain decimal, so "1234" gives 1234.
                _Num = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            return _Num;
        }

        #endregion

        #region GetUnsignedConstantValue

        /// <summary>
        /// Parses the text box in the base implied by the selected number type and returns 0 for an
        /// unmatched type. Text that does not fit the base, or exceeds UInt32, raises the Convert
        /// exception.
        /// </summary>
        private UInt32 GetUnsignedConstantValue()
        {
            UInt32 _Num = 0;
            string _Format = cmbTasksList_NumberType.Text;
            if (_Format == _tasksListResource.GetString("strUnsigned"))
            {
                // Unsigned text is read as decimal, so "255" gives 255.
                _Num = Convert.ToUInt32(tbxTasksList_Number.Text);
            }
            else if (_Format == _tasksListResource.GetString("strHexadecimal"))
            {
                // Hexadecimal "FF" is read in base 16 and gives 255.
                _Num = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            else if (_Format == _tasksListResource.GetString("strBinary"))
            {
                // Binary "1010" is read in base 2 and gives 10.
                _Num = Convert.ToUInt32(tbxTasksList_Number.Text, 2);
            }
            else if (_Format == _tasksListResource.GetString("strBCD"))
            {
                // BCD digits are read as hexadecimal so each decimal digit fills one 4-bit nibble.
                // For example, "1234" gives 0x1234 (4660), and SetUnsignedConstantValue shows it
                // back as "1234" with "X" formatting.
                _Num = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            return _Num;
        }

        #endregion

        #region SetSignedConstantValue

        /// <summary>
        /// Writes pConstValue into the text box as decimal when the type is Signed or BCD. For any
        /// other type the text box is left unchanged.
        /// </summary>
        private void SetSignedConstantValue(int pConstValue)
        {
            string _Format = cmbTasksList_NumberType.Text;
            if (_Format == _tasksListResource.GetString("strSigned"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
            else if (_Format == _tasksListResource.GetString("strBCD"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
        }

        #endregion

        #region GetFloatToStringValue

        /// <summary>
        /// Formats a float with at most four decimals and an en-US decimal point, regardless of the
        /// machine culture. For example, 3.14159f becomes "3.1416", 2f becomes "2", and 0.5f
        /// becomes "0.5".
        /// </summary>
        private string GetFloatToStringValue(float f)
        {            
            // Widening to double can add trailing binary noise: 0.1f becomes 0.100000001490116.
            // The four-decimal format rounds this back to "0.1".
            double afAmt = Convert.ToSingle(f);
            return String.Format(afAmt.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));
        } 
        #endregion

        /// <summary>
        /// This is the double version of GetFloatToStringValue, with the same "#0.####" en-US
        /// formatting. For example, 12.345678 becomes "12.3457".
        /// </summary>
        private string GetDoubleToStringValue(double f)
        {
            double afAmt = Convert.ToDouble(f);
            return String.Format(afAmt.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));
        }

        #region SetUnsignedConstantValue

        /// <summary>
        /// Renders a stored unsigned constant in the number type of the task at pIndex, and returns
        /// it with its base suffix for use in list messages. As a side effect it also writes the
        /// suffix-free digits into tbxTasksList_Number. _Format is read but does not affect the
        /// result.
        /// </summary>
        private string SetUnsignedConstantValue(uint pConstValue, int pIndex)
        {
            string _Format = cmbTasksList_NumberType.Text;
            string badata = "";
            // The choice here comes from the task record's NumberType, not from the combo box, so
            // existing tasks show in the format they were saved with.
            if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.Unsigned))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
                badata = pConstValue.ToString();
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.Hexadecimal))
            {
                // Uppercase hexadecimal with no leading zeros: 255 becomes "FF" in the box and
                // "FFH" in the returned text.
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                badata = pConstValue.ToString("X") + "H";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.Binary))
            {
                tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
                // For zero, the text box is set to "0" in place of the DecimalToBinary result. The
                // returned text still uses DecimalToBinary followed by "B".
                if (pConstValue == 0)
                {
                    tbxTasksList_Number.Text = pConstValue.ToString();
                }
                badata = CommonConstants.DecimalToBinary(pConstValue).ToString() + "B";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.BCD))
            {
                // BCD values are held with one decimal digit per nibble, so hex formatting
                // reproduces the decimal digits: 0x1234 becomes "1234" and "1234D".
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                badata = pConstValue.ToString("X") + "D";
            }
            return badata;
        }

        #endregion

        #region GetDefualtNewScreenNumber

        /// <summary>
        /// Returns the largest entry of ScreenNumbersList by copying it, sorting the copy and
        /// taking the last element. For example, [3, 1, 7] gives 7. The list must hold at least one
        /// entry, and its entries must be mutually comparable for the sort.
        /// </summary>
        private Int16 GetDefualtNewScreenNumber()
        {
            Int16 Num;
            ArrayList _List = new ArrayList();
            // Sorting a copy leaves ScreenNumbersList in its original order.
            for (int _Index = 0; _Index < ScreenNumbersList.Count; _Index++)
                _List.Add(ScreenNumbersList[_Index]);
            _List.Sort();
            // The largest value must fit Int16, or Convert.ToInt16 throws an OverflowException.
            Num = Convert.ToInt16(_List[_List.Count - 1]);
            return Num;
        }

        #endregion

        #region ExecuteEditPLCBlock

        /// <summary>
        /// Hands the focused block's name to the external HIO.exe editor. It writes a small message
        /// into Comm.hio, then starts the process without waiting for it.
        /// </summary>
        private void ExecuteEditPLCBlock()
        {
            ASCIIEncoding _asiiEncoding = new ASCIIEncoding();
            // FileMode.Open requires Comm.hio to already exist in the working directory. The file
            // is not truncated, so writing starts at byte 0 and any later bytes stay in place.
            FileStream _TXStream = new FileStream("Comm.hio", FileMode.Open);
            // The message layout is a byte of value 2, a length byte, then the ASCII name. For
            // example, "MAIN" is written as 02 04 4D 41 49 4E.
            _TXStream.WriteByte((byte)2);
            // The length must fit in one byte. A name longer than 255 ASCII bytes makes
            // Convert.ToByte throw before anything after the first byte is written.
            _TXStream.WriteByte(Convert.ToByte(_asiiEncoding.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length));
            _TXStream.Write(_asiiEncoding.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text), 0, _asiiEncoding.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length);
            // The stream is closed before the editor starts, so the written bytes are flushed when
            // HIO.exe opens the file.
            _TXStream.Close();
            System.Diagnostics.Process _ProcessEditor = new System.Diagnostics.Process();
            _ProcessEditor.EnableRaisingEvents = false;
            _ProcessEditor.StartInfo.FileName = "HIO.exe";
            // EnableRaisingEvents is false, so no Exited event is raised. The editor runs
            // independently of this control.
            _ProcessEditor.Start();
            _asiiEncoding = null;
        }

        #endregion

        /// <summary>
        /// This click handler is empty, so clicking the block list triggers no action here.
        /// </summary>
        private void lvTasksList_BlockDesc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This leave handler is empty, so moving focus off the block list triggers no action here.
        /// </summary>
        private void lvTasksList_BlockDesc_Leave(object sender, EventArgs e)
        {

        }

        

    }
}

/*
 * Builds runtime tasks from the task-editing controls. Each successful call normally appends two
 * things: the ID returned by TaskManager.AddTask goes into pTaskTypeIDList, and a readable
 * description goes into the pTaskType list box. Each Add method first reads the selected tag text
 * from its combo boxes. Unless IEC ladder mode is on, it cuts that text down to the part between
 * the parentheses. It then checks the inputs and picks an AddTask overload. When the while-showing
 * option is checked, the overload also carries strEnableControl and the enable, done and error
 * internal bit tag IDs. Finally it composes the description from _stlResource strings. Missing or
 * mismatched input shows a message box, and nothing is added. All methods share the tag
 * information/ID list pairs read by GetTagID and GetTagAddress. AddBitTagTask may replace
 * RegisterTagInformationList in IEC mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ClassList;
/*-----------------------------------------------------------------------------
 * Module Name       :  TasksControl.cs
 *                    
 * Description       :  for configure the tasks
 *-----------------------------------------------------------------------------
 */

namespace ComponentList
{
    /// <summary>
    /// TasksControl is a user control for Adding and Modifying a task from the TasksList. 
    /// </summary>
    public partial class TasksControl : UserControl
    {
        /// <summary>
        /// Creates a task that writes, adds or subtracts a typed constant on a register tag, taken
        /// from cmbTasksList_Tag and tbxTasksList_Number. The number type text picks the branch:
        /// unsigned, hexadecimal, binary and BCD share one path, signed has its own, and any other
        /// type goes to the float/Long Float path. pTaskCode picks the description wording. A code
        /// outside the three RegConstValue cases still adds its ID, together with an empty
        /// description line.
        /// </summary>
        private void AddRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTask = string.Empty;

            // Raw combo text. It is reduced to a tag name before the emptiness check below, which
            // is harmless because empty text yields an empty name.
            string strTagTemp = cmbTasksList_Tag.Text;

            // Extract Tag Name from 'TagName(TagAddress)' otherwise arise error.
            string _refStrTagName;
            // In IEC ladder mode the whole combo text is the tag name.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _refStrTagName = strTagTemp;
            }
            else
            {
                // Keeps the text between the first "(" and the last ")". For "Motor(D0001)" the
                // start is 5+1=6 and the end is 11, so the length is 5 and the result is "D0001".
                // Text without parentheses gives start 0 and length Max(-1,0)=0, that is an empty
                // name. Math.Max keeps Substring from throwing when ")" is missing or comes before
                // "(".
                int intTemp = strTagTemp.IndexOf("(") + 1;
                _refStrTagName = strTagTemp.Substring(intTemp, Math.Max(strTagTemp.LastIndexOf(")") - intTemp, 0));
            }

            // Only emptiness is checked here. Whether the number text is numeric is left to the
            // conversions below; the float path's Convert calls throw FormatException on
            // non-numeric text.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                //Add the Number to Tag for unsigned,hex,bin,bcd
                if (cmbTasksList_NumberType.Text == _stlResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _stlResource.GetString("strHexadecimal")
                    || cmbTasksList_NumberType.Text == _stlResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBCD"))
                {
                    // The extended overload with strEnableControl and the three internal bit tag
                    // IDs is used only when while-showing is checked and the selected task is one
                    // of the three constant-value tasks; otherwise the short overload is used. The
                    // number type is sent as its combo index converted to byte, so a type must be
                    // selected: index -1 makes Convert.ToByte throw OverflowException.
                    if(rbtnTasksList_WhileShowingTask.Checked && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") ||
                        cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                    else
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue()));
                    // The description is a resource prefix, then the value as text from
                    // GetUnsignedStringValue (a different method from the GetUnsignedConstantValue
                    // sent to AddTask), then a connector, then the tag address from GetTagAddress.
                    switch (pTaskCode)
                    {
                        case TaskCode.RegConstValue_WriteToTag:
                            strTask = _stlResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                            break;

                        case TaskCode.RegConstValue_AddToTag:
                            strTask = _stlResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                            break;

                        case TaskCode.RegConstValue_SubtractToTag:
                            // Subtract uses the "strValueFromTag" connector where write and add
                            // use "strValueToTag".
                            strTask = _stlResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                            break;
                    }
                }
                //Add the Number to Tag for signed,float
                else
                {

                    // Only text equal to the "strSigned" resource selects this path. Every other
                    // type not in the unsigned group falls through to the float path below.
                    if (cmbTasksList_NumberType.Text == _stlResource.GetString("strSigned"))
                    {
                        // Same overload rule as the unsigned path, with the value taken from
                        // GetSignedConstantValue.
                        if (rbtnTasksList_WhileShowingTask.Checked && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") ||
                        cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                        else
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));

                        // For signed values the description calls GetSignedConstantValue again and
                        // concatenates its result, instead of using a separate string-formatting
                        // method.
                        switch (pTaskCode)
                        {
                            case TaskCode.RegConstValue_WriteToTag:
                                strTask = _stlResource.GetString("strWriteToTag") + GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                break;

                            case TaskCode.RegConstValue_AddToTag:
                                strTask = _stlResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                break;

                            case TaskCode.RegConstValue_SubtractToTag:
                                strTask = _stlResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                break;
                        }
                    }
                    else
                    {
                        //Add the Number to Tag for float
                        float fTemp = (float)Convert.ToDouble(tbxTasksList_Number.Text);
                        // dTemp keeps full double precision for Long Float. fTemp and doubleTemp
                        // both hold the text rounded to single precision; doubleTemp is only
                        // widened back to double. All three parse with the current culture.
                        double dTemp = Convert.ToDouble(tbxTasksList_Number.Text);
                        // Example: "0.1" becomes 0.1f, which widens to about 0.100000001490116;
                        // the "#0.####" format below still prints it as "0.1".
                        double doubleTemp = Convert.ToSingle(tbxTasksList_Number.Text);

                        // "#0.####" prints at least one integer digit and at most four rounded
                        // decimals, for example 12.345678 gives "12.3457" and 5 gives "5". The
                        // en-us culture forces "." as the separator whatever the machine culture.
                        string strFloatValue = string.Format(doubleTemp.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));
                        // The Long Float text starts from the double, so it avoids
                        // single-precision rounding. Example: "123456789.5" shows as "123456789.5"
                        // here, but as "123456792" in strFloatValue.
                        string strLongFloatValue = string.Format(dTemp.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));

                        // Same selection rule as the other branches decides between the extended
                        // and short overloads.
                        if (rbtnTasksList_WhileShowingTask.Checked && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") ||
                        cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                        {
                            //MN-Add Else if Condition to check wheteher it is Long Float
                            if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                            {
                                // Long Float is matched by the literal item text "Long Float", not
                                // by a resource string. It is sent as type code SelectedIndex + 4
                                // with the double value; an item at index 5, for example, would be
                                // sent as 9. Plain float sends its index unchanged and the
                                // single-precision fTemp.
                                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName),
                                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex + 4), Convert.ToDouble(dTemp), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                                
                            }
                            //MN-Else - For Float
                            else
                                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), fTemp, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                        }
                        else
                        {
                            //MN-Add Condition to check wheteher it is Long Float
                            if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                            {
                                // Same Long Float / float split as above, using the short overload
                                // without enable, done and error tags.
                                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName),
                                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex + 4), Convert.ToDouble(dTemp)));
                            }
                            else //MN-Add else for Float
                                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), fTemp));
                        }
                        // The description uses the same "Long Float" test as the AddTask call, so
                        // the text shows the precision that was actually sent.
                        switch (pTaskCode)
                        {
                            case TaskCode.RegConstValue_WriteToTag:
                                //MN-Add Condition to check wheteher it is Long Float
                                if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                                {
                                    strTask = _stlResource.GetString("strWriteToTag") + strLongFloatValue + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                }
                                else //MN-FOR Flaot
                                    strTask = _stlResource.GetString("strWriteToTag") + strFloatValue + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                break;

                            case TaskCode.RegConstValue_AddToTag:
                                //MN-Add Condition to check wheteher it is Long Float
                                if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                                {
                                    strTask = _stlResource.GetString("strAddAConstantToATag") + strLongFloatValue + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                }
                                else //MN-foe Float
                                    strTask = _stlResource.GetString("strAddAConstantToATag") + strFloatValue + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                break;

                            case TaskCode.RegConstValue_SubtractToTag:
                                //MN-Add Condition to check wheteher it is Long Float
                                if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                                {
                                    strTask = _stlResource.GetString("strSubtractAConstantFromATag") + strLongFloatValue + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                }
                                else //MN-for Float
                                    strTask = _stlResource.GetString("strSubtractAConstantFromATag") + strFloatValue + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName);
                                break;
                        }
                    }
                }
                

                // In this method each successful path appends one ID and then one line. This keeps
                // the list box and pTaskTypeIDList growing in step, index for index.
                pTaskType.Items.Add(strTask);
            }
            else
            {
                // When both fields are empty, the tag warning wins. The number warning appears
                // only when a tag is set.
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_stlResource.GetString("strRegConstValueTagWarning"),
                        _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_stlResource.GetString("strRegConstValueNumberWarning"),
                            _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// AddRegTask adds Register Tasks(Write,Add,Subtract)
        /// </summary>
        private void AddRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTask = string.Empty;
            // The descriptions below name tag B first and tag A after the connector. For example,
            // copy reads as copying B's value to A.
            string strTagA = cmbTasksList_TagA.Text;

            // Extraxt Tag Name from 'TagName(TagAddress)' otherwise arise error.
            string _refStrTagATagName;
            // Same parenthesis extraction and IEC rule as in AddRegConstValueTask, applied to each
            // tag.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _refStrTagATagName = strTagA;
            }
            else
            {
                Int32 intTagTemp = strTagA.IndexOf("(") + 1;
                _refStrTagATagName = strTagA.Substring(intTagTemp, Math.Max(strTagA.LastIndexOf(")") - intTagTemp, 0));
            }

            // Tag B is reduced exactly like tag A, before the emptiness check.
            string strTagB = cmbTasksList_TagB.Text;

            // Extraxt Tag Name from 'TagName(TagAddress)' otherwise arise error.
            string _refStrTagBTagName;
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _refStrTagBTagName = strTagB;
            }
            else
            {
                Int32 intTagTemp = strTagB.IndexOf("(") + 1;
                _refStrTagBTagName = strTagB.Substring(intTagTemp, Math.Max(strTagB.LastIndexOf(")") - intTagTemp, 0));
            }

            // Only emptiness of the raw combo texts is checked. In non-IEC mode, text without
            // parentheses passes here with an empty extracted name.
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {
                // Three paths: Copy, Swap, and any other code (add/subtract). Only the last path
                // checks data sizes.
                if (pTaskCode == TaskCode.Reg_Copy)
                {
                    // Copy looks tag A up in _stlRegRWBitTaskInfoList and tag B in
                    // _stlRegBitTaskInfoList, and IsCopyTagTypeSame must accept the pair.
                    if (IsCopyTagTypeSame(GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagATagName), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, _refStrTagBTagName)))
                    {
                        // Copy and Swap use the extended overload whenever while-showing is
                        // checked, without the selected-task test used for constants.
                        if (rbtnTasksList_WhileShowingTask.Checked)
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagATagName), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, _refStrTagBTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                        else
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagATagName), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, _refStrTagBTagName)));
                        
                        // The description uses addresses, B's first and A's after the "to"
                        // connector.
                        strTask = _stlResource.GetString("strCopyTag") + GetTagAddress(_stlRegBitTaskInfoList, _refStrTagBTagName) + _stlResource.GetString("strValueToTag") + GetTagAddress(_stlRegRWBitTaskInfoList, _refStrTagATagName);

                        pTaskType.Items.Add(strTask);
                    }
                    else
                    {
                        // A type mismatch shows an error and adds neither an ID nor a line.
                        MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                    }
                }
                else if (pTaskCode == TaskCode.Reg_Swap)
                {
                    // Swap looks both tags up in _stlRegRWBitTaskInfoList and compares them with
                    // IsTagTypeSame rather than IsCopyTagTypeSame.
                    if (IsTagTypeSame(GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagATagName), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagBTagName)))
                    {
                        if (rbtnTasksList_WhileShowingTask.Checked)
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagATagName), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagBTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                        else
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagATagName), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, _refStrTagBTagName)));

                        // The swap text lists A's address, then B's, joined by "strAndTag".
                        strTask = _stlResource.GetString("strSwapTag") + GetTagAddress(_stlRegRWBitTaskInfoList, _refStrTagATagName) + _stlResource.GetString("strAndTag") + GetTagAddress(_stlRegRWBitTaskInfoList, _refStrTagBTagName);

                        pTaskType.Items.Add(strTask);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                    }
                }
                else
                {
                    //Check whether both tags are of same length or not
                    byte nCurrentDataType = 0;
                    // The data type is the CBDataType index cast to byte. With no selection, -1
                    // becomes 255 under default unchecked arithmetic, so neither size check runs.
                    nCurrentDataType = (byte)CBDataType.SelectedIndex;
                    if (nCurrentDataType == 5)//floating point
                    {
                        // For index 5, both tags must be 4 bytes in RegisterTagInformationList. On
                        // failure the method returns before any ID or line is added.
                        if (!CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, _refStrTagATagName, _refStrTagBTagName))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else if (nCurrentDataType == 6 && CBDataType.SelectedItem.ToString() == "Long Float")
                    {
                        if (!CommonConstants.IsBothTagOf8Bytes(RegisterTagInformationList, _refStrTagATagName, _refStrTagBTagName))
                        {
                            MessageBox.Show("For Long float data type both tag must be of 8 bytes.", _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // After the size checks, Long Float replaces the type code with 9. For
                    // example, Long Float at index 6 is sent as 9, while float at index 5 is sent
                    // as 5. The checks above still see the original index.
                    if (rbtnTasksList_WhileShowingTask.Checked)
                    {
                        if (CBDataType.SelectedItem.ToString() == "Long Float")
                        {
                            nCurrentDataType = 9;
                        }
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagATagName),
                            GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagBTagName), nCurrentDataType, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                    }
                    else
                    {
                        if (CBDataType.SelectedItem.ToString() == "Long Float")
                        {
                            nCurrentDataType = 9;
                        }
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagATagName),
                            GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagBTagName), nCurrentDataType));
                    }
                    
                    // Only Reg_Add and Reg_Subtract set text. Any other code reaching here appends
                    // its ID with an empty line.
                    switch (pTaskCode)
                    {
                        case TaskCode.Reg_Add:
                            // Add text uses the extracted names directly, while Subtract looks up
                            // addresses with GetTagAddress. Both put B first. Example:
                            // "Motor(D0001)" appears as "D0001" here.
                            strTask = _stlResource.GetString("strAddTag") + _refStrTagBTagName + _stlResource.GetString("strValueToTag") + _refStrTagATagName;
                            break;

                        case TaskCode.Reg_Subtract:
                            strTask = _stlResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, _refStrTagBTagName) + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _refStrTagATagName);
                            break;
                    }

                    pTaskType.Items.Add(strTask);
                }
            }
            else
            {
                // Shown when either tag combo is empty; nothing is added.
                MessageBox.Show(_stlResource.GetString("strRegTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// AddBitTagTask adds bittagtasks(switchscreen,copy,bitoff,bitoff,toggle)
        /// </summary>
        private void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strBitTask = string.Empty;
            // Raw text of the bit operation tag. It is reduced to a name before the emptiness
            // check below.
            string strTag = cmbTasksList_BitOperTag.Text;
            string _refStrTagName;

            // Extraxt Tag Name from 'TagName(TagAddress)' otherwise arise error.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                // IEC mode uses the whole text as the tag name.
                _refStrTagName = strTag;
            }
            else
            {
                // Same first-"(" to last-")" extraction, clamped so that text without parentheses
                // gives an empty name.
                int intTemp = strTag.IndexOf("(") + 1;
                _refStrTagName = strTag.Substring(intTemp, Math.Max(strTag.LastIndexOf(")") - intTemp, 0));
            }

            // The check is on the raw combo text, not the extracted name.
            if (cmbTasksList_BitOperTag.Text != "")
            {
                //If IEC then support Tasks IEC tag name
                // DPS 307 Fix
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    // In IEC mode the RegisterTagInformationList field itself is replaced by
                    // IECTasksTagValidation's result on every call with a non-empty tag. Later
                    // lookups in any method of this control use the replaced list.
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                }

                // Switch-screen and LED copy look the tag up in the register lists; bit on, off
                // and toggle use BitTagInformationList.
                if (pTaskCode == TaskCode.BitTag_SwitchScreenBit)
                {
                    // Switch-screen always uses the short overload, even when while-showing is
                    // checked.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName)));

                    strBitTask = _stlResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName) + _stlResource.GetString("strTag");
                }
                else if(pTaskCode == TaskCode.BitTag_BitCopyLED)
                {
                    // LED copy uses the extended overload whenever while-showing is checked.
                    if (rbtnTasksList_WhileShowingTask.Checked)
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                    else
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _refStrTagName)));
                    strBitTask = _stlResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, _refStrTagName) + _stlResource.GetString("strToLED");
                }
                else
                {
                    // The code test here repeats the switch cases below. Any other code gets the
                    // short overload and no text, so an empty line is added.
                    if (rbtnTasksList_WhileShowingTask.Checked && (pTaskCode == TaskCode.BitTag_BitOn || pTaskCode == TaskCode.BitTag_BitOff ||
                        pTaskCode == TaskCode.BitTag_Toggle))
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, _refStrTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                    else
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, _refStrTagName)));

                    switch (pTaskCode)
                    {
                        case TaskCode.BitTag_BitOn:
                            // On and off share the "strTurnBit" prefix and differ only in the
                            // suffix.
                            strBitTask = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, _refStrTagName) + _stlResource.GetString("strBitON");
                            break;

                        case TaskCode.BitTag_BitOff:
                            strBitTask = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, _refStrTagName) + _stlResource.GetString("strBitOFF");
                            break;

                        case TaskCode.BitTag_Toggle:
                            // Toggle text has no suffix after the tag address.
                            strBitTask = _stlResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, _refStrTagName);
                            break;
                    }
                }

                // Appended once per successful call, matching the single ID added above.
                pTaskType.Items.Add(strBitTask);
            }
            else
            {
                // Shown only when the bit tag combo is empty.
                MessageBox.Show(_stlResource.GetString("strBitTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Creates a block copy between two tags from _stlRegPrizmPLCTaskInfoList, with the block
        /// size taken from nudTasksList_CopyBlockBlockSize. Unlike the other methods, it checks for
        /// empty combos before extracting names.
        /// </summary>
        private void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                //MN-Commented code to extract Tagname from string.
                string _refStrTagAName;
                string strTagA = cmbTasksList_CopyBlockTagA.Text;
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    _refStrTagAName = strTagA;
                }
                else
                {
                    Int32 intTagTemp = strTagA.IndexOf("(") + 1;
                    // Requires text with "(" and a later ")". Without the Math.Max clamp used
                    // elsewhere, a negative length makes Substring throw
                    // ArgumentOutOfRangeException.
                    _refStrTagAName = strTagA.Substring(intTagTemp, strTagA.LastIndexOf(")") - intTagTemp);
                }

                string _refStrTagBName;
                string strTagB = cmbTasksList_CopyBlockTagB.Text;
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    _refStrTagBName = strTagB;
                }
                else
                {
                    Int32 intTagTemp = strTagB.IndexOf("(") + 1;
                    // Same parenthesis requirement applies to tag B.
                    _refStrTagBName = strTagB.Substring(intTagTemp, strTagB.LastIndexOf(")") - intTagTemp);
                }

                // Both IDs come from the same list, and IsTagTypeSameForBlockCopy must accept the
                // pair before anything is added.
                if (IsTagTypeSameForBlockCopy(GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagAName), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagBName)))
                {
                    CommonConstants.Prizm3TagStructure pPrizm3Info;
                    if (rbtnTasksList_WhileShowingTask.Checked == true)
                    {
                        // With while-showing checked, tag A's structure is fetched first. When its
                        // _PLCCode is 0 and its address starts with 'R', a plain message box is
                        // shown and the method returns with nothing added.
                        pPrizm3Info = GetTagInfo(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagAName);
                        if (pPrizm3Info._PLCCode == 0)
                        {
                            if (pPrizm3Info._TagAddress[0] == 'R')
                            {
                                MessageBox.Show("While showing Block copy task with Retentive at destination is not supported.");
                                return;
                            }
                        }
                        // The up-down's decimal value is converted to Int16 for the block size.
                        // The extended overload carries the enable, done and error tags.
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagAName), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagBName), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                    }
                    else
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagAName), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, _refStrTagBName), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

                    //MN-Called to get address of tag from TagName and returned it internally
                    // DPS-271 Fix
                    string strPrizmTagAdd = GetTagAddressByTagName(_refStrTagAName);
                    string strPLCTagAdd = GetTagAddressByTagName(_refStrTagBName);

                    // The description depends on the selected task text. For the HMI-to-HMI/PLC
                    // task, B is labelled the HMI block and A the HMI/PLC block; for the
                    // PLC-to-HMI task the labels swap. Both show tag names, not addresses, plus
                    // the block size as set.
                    if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                        pTaskType.Items.Add("Copy HMI Block " + _refStrTagBName + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + _refStrTagAName);
                    else if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyPLCToPrizm"))
                        pTaskType.Items.Add("Copy HMI/PLC Block " + _refStrTagBName + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + _refStrTagAName);
                    
                }
                else
                    MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Shown when either block tag combo is empty.
                MessageBox.Show(_stlResource.GetString("strPrizmPLCTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// MN-Added method to get Tag's address from tag name
        /// </summary>
        /// <param name="pstrTagAName">Tag Name</param>
        /// <returns>Tag address</returns>
        private string GetTagAddressByTagName(string pstrTagAName)
        {
            // Linear scan by exact, case-sensitive name. The loop does not stop at a match, so
            // with duplicate names the last matching entry sets the result.
            for (int nTempInd = 0; nTempInd < _stlRegPrizmPLCTaskInfoList.Count; nTempInd++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[nTempInd])._TagName == pstrTagAName)
                {
                    // _TagAddress is turned into text with ToString.
                    strTagadd = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[nTempInd])._TagAddress.ToString();
                }
            }
            // The result is kept in the strTagadd field rather than a local. A call with no match
            // returns whatever that field already holds.
            return strTagadd;
        }


        /// <summary>
        /// Creates a delay task from the unit chosen in cmbTaskList_DelayUnit and the amount typed
        /// in tbxTaskList_Delay.
        /// </summary>
        private void AddDelayTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strDelayTask = string.Empty;

            // Accepts only non-empty text that parses as an integer, is not 0 and is at most 3600.
            // Non-numeric text shows the warning. The 3600 cap keeps the value inside
            // Int16 for the call below.
            int nDelayValue;
            // Negative input such as "-5" also passes, since only 0 and values above 3600 are
            // rejected. int.TryParse accepts surrounding white space as well.
            if (tbxTaskList_Delay.Text != "" && int.TryParse(tbxTaskList_Delay.Text, out nDelayValue) && nDelayValue != 0 && nDelayValue <= 3600)
            {
                // The description shows the box text exactly as typed. " 050" keeps its space and
                // leading zero, while 50 is what gets sent.
                strDelayTask = _stlResource.GetString("strDelayOf") + tbxTaskList_Delay.Text + _stlResource.GetString("strDelayTime");

                // The unit index must be selected for Convert.ToByte to succeed. The delay text is
                // converted again with Convert.ToInt16, which accepts the same text TryParse did.
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, Convert.ToByte(cmbTaskList_DelayUnit.SelectedIndex), Convert.ToInt16(tbxTaskList_Delay.Text)));

                pTaskType.Items.Add(strDelayTask);
            }
            else
            {
                // Shown for empty, non-numeric, zero or over-3600 input; no ID or line is added.
                MessageBox.Show(_stlResource.GetString("strDelayTaskWarning"),
                        _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

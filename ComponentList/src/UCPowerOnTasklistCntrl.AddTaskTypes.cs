/*
 * Turns the task-list editor's current selections into power-on tasks. Each Add method reads the
 * tag combo boxes, the number or data-type fields and the task choice, and takes the tag name out
 * of its parentheses unless IEC ladder support is on. It then checks the input, registers the task
 * through TaskManager.AddTask and appends the returned ID to the caller's ID list and a readable
 * description to the caller's list box. When the Global Task radio button is checked, most tasks
 * use an AddTask overload that also takes strEnableControl and the enable, done and error internal
 * bit tags. GetTagAddressByTagName looks up an address in the PLC-block tag list and keeps it in
 * the strTagadd field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ClassList;
using System.IO.Ports;
using System.Globalization;

namespace ComponentList
{
  public partial class UCPowerOnTasklistCntrl : UserControl
  {
    /// <summary>
    /// Adds a task that writes, adds or subtracts a constant on a register tag, or starts a USB or
    /// SD card upload with a value. The number text is read in one of three ways, chosen by the
    /// selected number type: as unsigned (unsigned, hexadecimal, binary or BCD), as signed, or as
    /// floating point. Each way registers the task and then builds its own description.
    /// </summary>
    private void AddRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
    {
      String str = String.Empty;
      // With IEC ladder support the combo text is already the tag name. Otherwise the name is the
      // text between the first "(" and the last ")", so "Speed(Tag1)" gives "Tag1". In that case
      // the text is expected to contain both brackets.
      String tempTagName = cmbTasksList_Tag.Text;
      String TagName = tempTagName;
      if (ClassList.CommonConstants.g_Support_IEC_Ladder)
      {
        TagName = tempTagName;
      }
      else if (tempTagName != "")
      {
        int TagSubStrIndex = tempTagName.IndexOf("(") + 1;
        TagName = tempTagName.Substring(TagSubStrIndex, tempTagName.LastIndexOf(")") - TagSubStrIndex);
      }

      // Both the tag and the number must be filled in. If not, nothing is registered and the else
      // branch shows a warning.
      if ((cmbTasksList_Tag.Text != "") && (tbxTasksList_Number.Text != ""))
      {
        // These four number types all go through GetUnsignedConstantValue, and the number type is
        // passed as the combo's SelectedIndex.
        if ((cmbTasksList_NumberType.Text == _tasksListResource.GetString("strUnsigned")) ||
          (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strHexadecimal")) ||
          (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBinary")) ||
          (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBCD")))
        {
          // The enable, done and error bit tags are attached only for a global task, and only when
          // the selected task text is one of these five entries. Any other case uses the
          // three-argument overload.
          if ((rbtnTasksList_GlobalTask.Checked) &&
            ((cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strWriteValueToTag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSubtractAConstantValueFromATag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSDCardUpload"))))
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
              Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
              GetUnsignedConstantValue(),
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
          else
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
              Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
              GetUnsignedConstantValue()));

          // The description is chosen by task code rather than by combo text. A code not listed
          // here leaves str empty, so an empty line is still added to the list box.
          switch (pTaskCode)
          {
            case ClassList.TaskCode.RegisterTagWriteConstantValue:
              str = _tasksListResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
              break;
            case ClassList.TaskCode.RegisterTagAddConstantValue:
              str = _tasksListResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
              break;
            case ClassList.TaskCode.RegisterTagSubtractConstantValue:
              str = _tasksListResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, TagName);
              break;
            // Upload descriptions put the tag first and the value second, unlike the write, add
            // and subtract forms.
            case ClassList.TaskCode.USBHostUpload:
              str = _tasksListResource.GetString("strUSBUploadWithTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
              break;
            case ClassList.TaskCode.SDCardUpload:
              str = _tasksListResource.GetString("strSDCardUploadWithTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
              break;
          }
        }
        else
        {
          // Signed constants are read through GetSignedConstantValue. Any number type that is
          // neither unsigned-style nor signed falls through to the float branch below.
          if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strSigned"))
          {
            if ((rbtnTasksList_GlobalTask.Checked) &&
              ((cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strWriteValueToTag")) ||
                (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag")) ||
                (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSubtractAConstantValueFromATag")) ||
                (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload")) ||
                (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSDCardUpload"))))
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
              Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
              GetSignedConstantValue(),
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
            else
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
                GetSignedConstantValue()));

            switch (pTaskCode)
            {
              case ClassList.TaskCode.RegisterTagWriteConstantValue:
                // The signed branch puts the signed value itself into the description, while the
                // upload cases below still use GetUnsignedStringValue.
                str = _tasksListResource.GetString("strWriteToTag") + GetSignedConstantValue() + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
                break;
              case ClassList.TaskCode.RegisterTagAddConstantValue:
                str = _tasksListResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
                break;
              case ClassList.TaskCode.RegisterTagSubtractConstantValue:
                str = _tasksListResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, TagName);
                break;
              case ClassList.TaskCode.USBHostUpload:
                str = _tasksListResource.GetString("strUSBUploadWithTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                break;
              case ClassList.TaskCode.SDCardUpload:
                str = _tasksListResource.GetString("strSDCardUploadWithTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                break;
            }
          }
          else
          {
            // Float
            float fNumber = (float)Convert.ToDouble(tbxTasksList_Number.Text);
            // The text is parsed with the current culture three ways: as a float (fNumber) for
            // normal float tasks, as a double (dbNumber) for Long Float, and as a single widened
            // to double (decNumber) for the float description. For example, "0.1" gives a
            // decNumber of about 0.100000001490116, which still shows as "0.1".
            double dbNumber = Convert.ToDouble(tbxTasksList_Number.Text);
            double decNumber = Convert.ToSingle(tbxTasksList_Number.Text);
            // The next conversion makes sure that no localization stuff interferes
            String sNumberForList = String.Format(decNumber.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
            String sNumberForListL = String.Format(dbNumber.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));

            // This condition lists the add entry twice. It otherwise matches the set of five tasks
            // used in the unsigned and signed branches.
            if ((rbtnTasksList_GlobalTask.Checked) &&
              ((cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strWriteValueToTag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSubtractAConstantValueFromATag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload")) ||
              (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSDCardUpload"))))
            {
              // Long Float is detected by the selected item's text and sends the double value. Its
              // number-type code is the combo index plus 4, so an index of 5 would be sent as 9,
              // while all other float types send fNumber with the plain index.
              if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
              {
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
              Convert.ToByte(cmbTasksList_NumberType.SelectedIndex + 4),
              dbNumber,
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
              }
              else
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
              Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
              fNumber,
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
            }
            else
            {
              
              // This is the same Long Float split for tasks without enable, done and error tags:
              // dbNumber with index plus 4, otherwise fNumber with the plain index.
              if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
              {
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex+4),
                dbNumber));
              }
              else
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
                fNumber));
            }
            // For float write, add and subtract, the description uses sNumberForListL (the double
            // text) for Long Float and sNumberForList (the single-precision text) otherwise, so
            // the list matches the precision that was stored.
            switch (pTaskCode)
            {
              case ClassList.TaskCode.RegisterTagWriteConstantValue:
                if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                {
                  str = _tasksListResource.GetString("strWriteToTag") + sNumberForListL + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
                }
                else
                {
                  str = _tasksListResource.GetString("strWriteToTag") + sNumberForList + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
                }
                break;
              case ClassList.TaskCode.RegisterTagAddConstantValue:
                if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                {
                  str = _tasksListResource.GetString("strAddAConstantToATag") + sNumberForListL + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
                }
                else
                {
                  str = _tasksListResource.GetString("strAddAConstantToATag") + sNumberForList + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagName);
                }
                break;
              case ClassList.TaskCode.RegisterTagSubtractConstantValue:
                if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                {
                  str = _tasksListResource.GetString("strSubtractAConstantFromATag") + sNumberForListL + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, TagName);
                }
                else
                {
                  str = _tasksListResource.GetString("strSubtractAConstantFromATag") + sNumberForList + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, TagName);
                }
                break;
              case ClassList.TaskCode.USBHostUpload:
                str = _tasksListResource.GetString("strUSBUploadWithTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                break;
              case ClassList.TaskCode.SDCardUpload:
                str = _tasksListResource.GetString("strSDCardUploadWithTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                break;
            }
          }
        }
        // The description is added after the ID, in the same call. This keeps the caller's ID list
        // and list box growing together one entry at a time.
        pTaskType.Items.Add(str);
      }
      else
      {
        // When both fields are empty, the tag warning is the one shown, because the tag is checked
        // first.
        if (cmbTasksList_Tag.Text == "")
          MessageBox.Show(_tasksListResource.GetString("strRegConstValueTagWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        else
          MessageBox.Show(_tasksListResource.GetString("strRegConstValueNumberWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Adds a task that works on two register tags, A and B: copy B into A, exchange A and B, or
    /// add or subtract B with A as the target. Both tag names are taken from their combo text in
    /// the same way as in AddRegConstValueTask.
    /// </summary>
    private void AddRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
    {
      String str = String.Empty;
      String tempTagNameA = cmbTasksList_TagA.Text;
      String TagNameA = tempTagNameA;
      if (ClassList.CommonConstants.g_Support_IEC_Ladder)
      {
        TagNameA = tempTagNameA;
      }
      else if (tempTagNameA != "")
      {
        int TagSubStrIndex = tempTagNameA.IndexOf("(") + 1;
        TagNameA = tempTagNameA.Substring(TagSubStrIndex, tempTagNameA.LastIndexOf(")") - TagSubStrIndex);
      }

      String tempTagNameB = cmbTasksList_TagB.Text;
      String TagNameB = tempTagNameB;
      if (ClassList.CommonConstants.g_Support_IEC_Ladder)
      {
        TagNameB = tempTagNameB;
      }
      else if (tempTagNameB != "")
      {
        int TagSubStrIndex = tempTagNameB.IndexOf("(") + 1;
        TagNameB = tempTagNameB.Substring(TagSubStrIndex, tempTagNameB.LastIndexOf(")") - TagSubStrIndex);
      }

      // Both tags must be chosen. Otherwise a single warning is shown and nothing is registered.
      if ((cmbTasksList_TagA.Text != "") && (cmbTasksList_TagB.Text != ""))
      {
        // For a copy, tag A is looked up in _tasksListRegRWBitTaskInfoList and tag B in
        // _tasksListRegBitTaskInfoList. IsCopyTagTypeSame must accept the pair before anything is
        // registered.
        if (pTaskCode == TaskCode.CopyRegisterTagToRegisterTag)
        {
          if (IsCopyTagTypeSame(GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameA), GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, TagNameB)))
          {
            if (rbtnTasksList_GlobalTask.Checked)
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameA),
              GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, TagNameB),
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
            else
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameA),
              GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, TagNameB)));
            // The description reads "copy B to A", matching the argument order in which A comes
            // before B.
            str = _tasksListResource.GetString("strCopyTag") + GetTagAddress(_tasksListRegBitTaskInfoList, TagNameB) + _tasksListResource.GetString("strValueToTag") + GetTagAddress(_tasksListRegRWBitTaskInfoList, TagNameA);
            pTaskType.Items.Add(str);
          }
          else
            MessageBox.Show(_tasksListResource.GetString("strSameDataTypeError"), _tasksListResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (pTaskCode == TaskCode.ExchangeRegisterTagWithRegisterTag)
        {
          // For an exchange, both tags are looked up in _tasksListRegRWBitTaskInfoList for the
          // type check. The description also uses that list for both tags.
          if (IsTagTypeSame(GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameA), GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameB)))
          {
            if (rbtnTasksList_GlobalTask.Checked)
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameA),
              GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, TagNameB),
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
            else
              pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameA),
              GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, TagNameB)));

            str = _tasksListResource.GetString("strSwapTag") + GetTagAddress(_tasksListRegRWBitTaskInfoList, TagNameA) + _tasksListResource.GetString("strAndTag") + GetTagAddress(_tasksListRegRWBitTaskInfoList, TagNameB);
            pTaskType.Items.Add(str);
          }
          else
            MessageBox.Show(_tasksListResource.GetString("strSameDataTypeError"), _tasksListResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          // Add and subtract carry a data-type byte taken from CBDataType.SelectedIndex. Indexes 5
          // and 6 get a size check before the task is registered.
          Byte usTagType = 0;
         
            usTagType = (Byte)CBDataType.SelectedIndex;
       
          // When index 5 is selected, both tags must be 4-byte tags in RegisterTagInformationList.
          // Otherwise an error box is shown and the method returns without adding anything.
          if (usTagType == 5)
          {

          if (ClassList.CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, TagNameA,TagNameB))
          {
            // Do nothing
          }
          else
          {
              MessageBox.Show("For float data type both tag must be of 4 bytes.", _tasksListResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
          }
        }
          else if (usTagType == 6 && CBDataType.SelectedItem.ToString() == "Long Float")
          {

          // When index 6 is selected and its text is "Long Float", both tags must be 8 bytes.
          // Otherwise the method returns after the message.
          if (ClassList.CommonConstants.IsBothTagOf8Bytes(RegisterTagInformationList, TagNameA,TagNameB))
            {
              // Do nothing
            }
            else
            {
              MessageBox.Show("For Long float data type both tag must be of 8 bytes.", _tasksListResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
          }
          // Whenever the selected item is "Long Float", the code sent is replaced with 9, whatever
          // its index. This is done in both the global and the local branch, just before AddTask.
          if (rbtnTasksList_GlobalTask.Checked)
          {
          if (CBDataType.SelectedItem.ToString() == "Long Float")
          {
            usTagType = 9;
          }
          pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagNameA),
              GetTagID(RegisterTagInformationList, RegisterTagIDList, TagNameB),
              usTagType,
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text
              )));
          }
          else
          {
          if (CBDataType.SelectedItem.ToString() == "Long Float")
          {
            usTagType = 9;
          }
          pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagNameA),
              GetTagID(RegisterTagInformationList, RegisterTagIDList, TagNameB),
                usTagType));
          }
          // Subtract uses a different connecting word ("from") than add. Task codes other than add
          // and subtract leave str empty.
          switch (pTaskCode)
          {
            case ClassList.TaskCode.RegisterTagAdd:
              str = _tasksListResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, TagNameB) + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, TagNameA);
              break;
            case ClassList.TaskCode.RegisterTagSubtract:
              str = _tasksListResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, TagNameB) + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, TagNameA);
              break;
          }
          pTaskType.Items.Add(str);
        }

      }
      else
        MessageBox.Show(_tasksListResource.GetString("strRegTaskWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Adds a task on one tag chosen in cmbTasksList_BitOperTag. Switching screens and copying
    /// screen state look the tag up in the register list, while set, clear and toggle use the bit
    /// tag list.
    /// </summary>
    private void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
    {
      String str = String.Empty;

      String tempTagName = cmbTasksList_BitOperTag.Text;
      String TagName = tempTagName;
      if (ClassList.CommonConstants.g_Support_IEC_Ladder)
      {
        TagName = tempTagName;
      }
      else if (tempTagName != "")
      {
        int TagSubStrIndex = tempTagName.IndexOf("(") + 1;
        TagName = tempTagName.Substring(TagSubStrIndex, tempTagName.LastIndexOf(")") - TagSubStrIndex);
      }

      if (cmbTasksList_BitOperTag.Text != "")
      {
        // With IEC ladder support, the shared RegisterTagInformationList field is replaced by the
        // result of IECTasksTagValidation before the lookup. The later calls in this method, and
        // any other code that reads the field, see the replaced list.
        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
        {
          RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);
        }
        // Switching screens from a function key always uses the one-argument AddTask, even when
        // the Global Task radio button is checked.
        if (pTaskCode == ClassList.TaskCode.SwitchScreenFromFunctionalKey)
        {
          pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName)));
          str = _tasksListResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strTag");
        }
        else if (pTaskCode == ClassList.TaskCode.CopyScreenStateToBitTag)
        {
          // Copying screen state gets the enable, done and error tags whenever the task is global.
          if (rbtnTasksList_GlobalTask.Checked)
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName),
            strEnableControl,
            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text
            )));
          else
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, TagName)));
          str = _tasksListResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, TagName) + _tasksListResource.GetString("strToLED");
        }
        else
        {
          // Set, Clear and Toggle take the extended overload only when the task is global. Any
          // other task code reaching this branch uses the plain overload.
          if ((rbtnTasksList_GlobalTask.Checked) &&
              ((pTaskCode == ClassList.TaskCode.Set) ||
              (pTaskCode == ClassList.TaskCode.Clear) ||
              (pTaskCode == ClassList.TaskCode.Toggle)))
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, TagName),
            strEnableControl,
            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text
            )));
          else
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, TagName)));

          switch (pTaskCode)
          {
            case ClassList.TaskCode.Set:
              str = _tasksListResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, TagName) + _tasksListResource.GetString("strBitON");
              break;
            case ClassList.TaskCode.Clear:
              str = _tasksListResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, TagName) + _tasksListResource.GetString("strBitOFF");
              break;
            case ClassList.TaskCode.Toggle:
              str = _tasksListResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, TagName);
              break;
          }
        }
        // One description line is added for every task registered here. For a code outside the
        // three cases above, that line is empty.
        pTaskType.Items.Add(str);
      }
      else
        MessageBox.Show(_tasksListResource.GetString("strBitTagTaskWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
    /// <summary>
    /// Adds a block-copy task between HMI, PLC or external-device tags. It copies a run of
    /// nudTasksList_CopyBlockBlockSize items from tag B into tag A, after IsTagTypeSameForBlockCopy
    /// accepts the pair.
    /// </summary>
    private void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
    {
      // The empty check comes before the name extraction here, so the bracket parsing below only
      // runs on text that is not empty.
      if ((cmbTasksList_CopyBlockTagA.Text != "") && (cmbTasksList_CopyBlockTagB.Text != ""))
      {
        String tempTagNameA = cmbTasksList_CopyBlockTagA.Text;
        String TagNameA;
        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
        {
          TagNameA = tempTagNameA;
        }
        else
        {
          int TagSubStrIndex = tempTagNameA.IndexOf("(") + 1;
          TagNameA = tempTagNameA.Substring(TagSubStrIndex, tempTagNameA.LastIndexOf(")") - TagSubStrIndex);
        }

        String tempTagNameB = cmbTasksList_CopyBlockTagB.Text;
        String TagNameB;
        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
        {
          TagNameB = tempTagNameB;
        }
        else
        {
          int TagSubStrIndex = tempTagNameB.IndexOf("(") + 1;
          TagNameB = tempTagNameB.Substring(TagSubStrIndex, tempTagNameB.LastIndexOf(")") - TagSubStrIndex);
        }
        if (IsTagTypeSameForBlockCopy(GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameA), GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameB)))
        {
          if (rbtnTasksList_GlobalTask.Checked)
          {
            // For a global task, the destination (tag A) is inspected first. If its _PLCCode is 0
            // and its address starts with 'R', a message is shown and the method returns before
            // any ID is added.
            CommonConstants.Prizm3TagStructure DestTagInfo = GetTagInfo(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameA);
            if(DestTagInfo._PLCCode == 0)
            {
              if (DestTagInfo._TagAddress[0] == 'R')
              {
                MessageBox.Show("Global Block copy task with Retentive at destination is not supported.");
                return;
              }
            }
            // The block size is converted with Convert.ToInt16, so the numeric control's value
            // must fit in a short.
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameA),
              GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameB),Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value),
              strEnableControl,
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
          }
          else
            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameA),
              GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, TagNameB), Convert.ToInt16( nudTasksList_CopyBlockBlockSize.Value)));
          String SourceAdd = GetTagAddressByTagName( TagNameA);
          String DestAdd = GetTagAddressByTagName( TagNameB);
          // The description is chosen from the selected task text. If the text matches none of the
          // four entries, an ID is still added but no list-box line is added.
          if ((cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock")) || (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL")))
          {
            // The "FL" variants of each entry name a PLC and an external device instead of the
            // HMI.
            if (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"))
            {
              pTaskType.Items.Add("Copy PLC Block " + TagNameB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to External device Block " + TagNameA);
            }
            else
            {
            pTaskType.Items.Add("Copy HMI Block " + TagNameB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + TagNameA);
          }
          }
          else if ((cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPLCToPrizm")) || (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPLCToPrizmFL")))
          {
            if (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPLCToPrizmFL"))
            {
              pTaskType.Items.Add("Copy External device Block " + TagNameB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to PLC Block " + TagNameA);
            }
            else
            {
            pTaskType.Items.Add("Copy HMI/PLC Block " + TagNameB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to  HMI Block " + TagNameA);
          }
         }
        }
        else
          MessageBox.Show(_tasksListResource.GetString("strSameDataTypeError"), _tasksListResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
        MessageBox.Show(_tasksListResource.GetString("strPrizmPLCTagTaskWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

    }
    /// <summary>
    /// Looks up a tag address by exact name in _tasksListRegPrizmPLCTaskInfoList and returns it as
    /// text through the strTagadd field.
    /// </summary>
    private String GetTagAddressByTagName(String pstrTagAName)
    {
      // The loop does not stop at the first match, so if names repeat, the last matching entry's
      // address wins.
      for (int Index = 0; Index < _tasksListRegPrizmPLCTaskInfoList.Count; Index++)
      {
        if (((ClassList.CommonConstants.Prizm3TagStructure)(_tasksListRegPrizmPLCTaskInfoList[Index]))._TagName == pstrTagAName)
        {
          strTagadd = (((ClassList.CommonConstants.Prizm3TagStructure)(_tasksListRegPrizmPLCTaskInfoList[Index]))._TagAddress).ToString();
        }
      }

      // If nothing matches, whatever strTagadd held from an earlier call is returned, because the
      // value lives in a field rather than a local.
      return strTagadd;
    }
  }
}

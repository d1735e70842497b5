/*
 * Turns the task records kept by TaskManager into localized text and sets up the task editor
 * controls of the key form. AddExistingTasks takes each task ID, gets its code and record index
 * from TaskManager, and builds a line from _lkResource strings plus tag addresses. Those addresses
 * come from linear searches over parallel lists, where an ID list and an information list must
 * stay index-aligned. DisplaySelectedTask matches a task-type name against resource strings,
 * enables one control group, relabels it and passes the work to a filler method. The constant
 * helpers convert between the number text box and numeric values according to the number-type
 * combo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
  public partial class LocalKeys : Form
  {
    /// <summary>
    /// Rebuilds pTaskType as one description line per task ID, built by composing localized
    /// fragments with values and tag addresses read from the task's record in
    /// TaskManager.TaskManagerTasks.
    /// </summary>
    private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
    {
      // Clearing first leaves exactly one item per entry of pTaskTypeIDList, in the same order, so
      // a selected index in the box is also an index into that ID list.
      pTaskType.Items.Clear();
      for (int index = 0; index < pTaskTypeIDList.Count; ++index)
      {
        int taskId = Convert.ToInt32(pTaskTypeIDList[index]);
        // The ID is resolved twice: the code chooses the description branch, and the index chooses
        // the record in TaskManagerTasks that each branch reads from.
        TaskCode taskCode = TaskManager.GetTaskCode(taskId);
        int taskIdIndex = TaskManager.GetTaskIDIndex(taskId);
        // Starts empty so that a code with no case below still adds an empty item, which keeps the
        // list box aligned with the ID list.
        string str = string.Empty;
        switch (taskCode)
        {
          case TaskCode.TC_GOTO:
            // The screen number is appended right after the label, so a task for screen 5 shows
            // the go-to label followed by 5.
            str = this._lkResource.GetString("strGotoScreen") + this.GetGotoTaskInformation(taskIdIndex);
            break;
          case TaskCode.TC_NEXT_SCR:
            str = this._lkResource.GetString("strNextScreen");
            break;
          case TaskCode.TC_PREVIOUS_SCR:
            str = this._lkResource.GetString("strPreviousScreen");
            break;
          case TaskCode.TC_WRTHEX2REG:
            // If the stored NumberType is none of NT_INT, NT_BCD or NT_BIN, the text shows
            // UnsignedNumber; if it is any of those three, it shows SignedNumber. The destination
            // address comes from the record's Tag1 through GetRegisterConstantTagAddress.
            str = TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_INT) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_BCD) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_BIN) ? this._lkResource.GetString("strWriteToTag") + TaskManager.TaskManagerTasks[taskIdIndex].UnsignedNumber + this._lkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex) : this._lkResource.GetString("strWriteToTag") + TaskManager.TaskManagerTasks[taskIdIndex].SignedNumber + this._lkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_ADD_CONST2REG:
            // Same signed or unsigned choice as the write case, with only the leading label
            // changed.
            str = TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_INT) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_BCD) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_BIN) ? this._lkResource.GetString("strAddAConstantToATag") + TaskManager.TaskManagerTasks[taskIdIndex].UnsignedNumber + this._lkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex) : this._lkResource.GetString("strAddAConstantToATag") + TaskManager.TaskManagerTasks[taskIdIndex].SignedNumber + this._lkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_SUB_CONST2REG:
            // Uses the "from tag" joining text instead of "to tag", while keeping the same signed
            // or unsigned rule.
            str = TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_INT) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_BCD) && TaskManager.TaskManagerTasks[taskIdIndex].NumberType != Convert.ToByte(NumberType.NT_BIN) ? this._lkResource.GetString("strSubtractAConstantFromATag") + TaskManager.TaskManagerTasks[taskIdIndex].UnsignedNumber + this._lkResource.GetString("strValueFromTag") + this.GetRegisterConstantTagAddress(taskIdIndex) : this._lkResource.GetString("strSubtractAConstantFromATag") + TaskManager.TaskManagerTasks[taskIdIndex].SignedNumber + this._lkResource.GetString("strValueFromTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_ADDREG2REG:
            // Tag2 is looked up by ID as the added operand, and Tag1 is looked up through
            // GetRegisterConstantTagAddress as the destination, so Tag1 must match a register
            // entry whose _ReadWrite is 50.
            str = this._lkResource.GetString("strAddTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2) + this._lkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_SUBREG2REG:
            str = this._lkResource.GetString("strSubtractTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2) + this._lkResource.GetString("strValueFromTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_BIN_ON:
            // Bit tasks read Tag1 from the bit tag lists through the task index; ON and OFF share
            // the lead text and differ only in the suffix.
            str = this._lkResource.GetString("strTurnBit") + this.GetBitTagAddress(taskIdIndex) + this._lkResource.GetString("strBitON");
            break;
          case TaskCode.TC_BIN_OFF:
            str = this._lkResource.GetString("strTurnBit") + this.GetBitTagAddress(taskIdIndex) + this._lkResource.GetString("strBitOFF");
            break;
          case TaskCode.TC_BIN_TOGL:
            str = this._lkResource.GetString("strToggleBit") + this.GetBitTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_REG_MOV_REG:
            // Copy uses the same layout as add: Tag2 is the source looked up by plain ID, and Tag1
            // is the destination looked up with the _ReadWrite filter.
            str = this._lkResource.GetString("strCopyTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2) + this._lkResource.GetString("strValueToTag") + this.GetRegisterConstantTagAddress(taskIdIndex);
            break;
          case TaskCode.TC_REG_MOV_REG_EXCH:
            // Swap looks up both tags in the _lkRegBit lists, not in the register lists, so both
            // IDs must appear there.
            str = this._lkResource.GetString("strSwapTag") + this.GetRegBitTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag1) + this._lkResource.GetString("strAndTag") + this.GetRegBitTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag2);
            break;
          case TaskCode.TC_REG_2_STR_TYPE:
            // Only Tag1 is shown; the suffix tells a copy to the STR display apart from a copy to
            // the LED display.
            str = this._lkResource.GetString("strCopyTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag1) + this._lkResource.GetString("strToSTR");
            break;
          case TaskCode.TC_REG_2_LED_TYPE:
            str = this._lkResource.GetString("strCopyTag") + this.GetRegisterTagAddress(TaskManager.TaskManagerTasks[taskIdIndex].Tag1) + this._lkResource.GetString("strToLED");
            break;
          case TaskCode.TC_SET_RTC:
            // The text depends only on RTCNumber; see GetRTCTaskInformation for how the number
            // maps to a field and a direction.
            str = this.GetRTCTaskInformation(TaskManager.TaskManagerTasks[taskIdIndex].RTCNumber);
            break;
          case TaskCode.TC_PRINTER:
            str = this._lkResource.GetString("strPrintData");
            break;
          case TaskCode.TC_KEYS_SPECIFIC:
            // Passing true makes the group-specific logger cases use the GroupNumber stored in the
            // record rather than the values in the form's up-down controls.
            str = this.GetKeysSpecificTaskName(TaskManager.TaskManagerTasks[taskIdIndex].NumericKeyCode, TaskManager.TaskManagerTasks[taskIdIndex].GroupNumber, true);
            break;
          case TaskCode.TC_COPY_PRIZM_PLC_BLOCK:
            str = this._lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
            break;
          case TaskCode.TC_COPY_PLC_TO_PRIZM:
            str = this._lkResource.GetString("strCopyPLCToPrizm");
            break;
        }
        pTaskType.Items.Add(str);
      }
    }

    /// <summary>
    /// Shows the editor for a task type by matching pSelectedTask against localized task-type
    /// names, then calls the matching filler with pSelectedIndex and pNewTask. The comparison is
    /// against whole resource strings, so only an exact name selects a branch.
    /// </summary>
    private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
    {
      // Resource strings are fetched on each comparison, so the match follows the current
      // localized text; a name from another language falls through to the final else, which
      // disables every group.
      if (pSelectedTask == this._lkResource.GetString("strGotoScreen"))
      {
        // Each branch sets at most one of the seven flags. The flag's position follows the task
        // kind: go-to screen, constant operation, two-tag operation, single-tag operation, block
        // copy, RTC, then key-specific task.
        this.EnableDisableControlsForTaskList(true, false, false, false, false, false, false);
        this.AddGotoScreenInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strPreviousScreen") || pSelectedTask == this._lkResource.GetString("strNextScreen") || pSelectedTask == this._lkResource.GetString("strPrintData"))
      {
        // These tasks have no parameters, so every editor group stays off.
        this.EnableDisableControlsForTaskList(false, false, false, false, false, false, false);
      }
      else if (pSelectedTask == this._lkResource.GetString("strWriteValueToTag"))
      {
        this.EnableDisableControlsForTaskList(false, true, false, false, false, false, false);
        // The operation label is set before the constant fields are filled, and the three constant
        // operations share one filler and differ only in this text.
        this.lblTasksList_RegisterOperation.Text = this._lkResource.GetString("strRegOperTagEqNumber");
        this.AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strAddAConstantValueToATag"))
      {
        this.EnableDisableControlsForTaskList(false, true, false, false, false, false, false);
        this.lblTasksList_RegisterOperation.Text = this._lkResource.GetString("strRegOperAddConstValToTag");
        this.AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strSubtractAConstantValueFromATag"))
      {
        this.EnableDisableControlsForTaskList(false, true, false, false, false, false, false);
        this.lblTasksList_RegisterOperation.Text = this._lkResource.GetString("strRegOperSubConstValFromTag");
        this.AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strAddTagBToTagA"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        // The copy and swap branches hide this label, so the add and subtract branches must make
        // it visible again before setting its text.
        this.lblTasksList_TagOperation.Visible = true;
        this.lblTasksList_TagOperation.Text = this._lkResource.GetString("strTagOperAddTag");
        // The add and subtract branches use the source/destination label texts, and the copy
        // branch uses its own copy label texts.
        this.lblTasksList_TagA.Text = this._lkResource.GetString("strSourceLable");
        this.lblTasksList_TagB.Text = this._lkResource.GetString("strDestinationLable");
        this.AddRegTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strSubtractTagBFromTagA"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        this.lblTasksList_TagOperation.Visible = true;
        this.lblTasksList_TagOperation.Text = this._lkResource.GetString("strTagOperSubTag");
        this.lblTasksList_TagA.Text = this._lkResource.GetString("strSourceLable");
        this.lblTasksList_TagB.Text = this._lkResource.GetString("strDestinationLable");
        this.AddRegTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strTurnBitON") || pSelectedTask == this._lkResource.GetString("strTurnBitOFF") || pSelectedTask == this._lkResource.GetString("strToggleBit"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, true, false, false, false);
        // Bit tasks fill the single-tag group from the bit tag lists, with the last argument true.
        this.AddBitInformation(this.BitTagInformationList, this.BitTagIDList, pSelectedIndex, pNewTask, true);
      }
      else if (pSelectedTask == this._lkResource.GetString("strCopyTagBToTagA"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        // Copy and swap have no operation label, so it is hidden here even though the two-tag
        // group is enabled.
        this.lblTasksList_TagOperation.Visible = false;
        this.lblTasksList_TagA.Text = this._lkResource.GetString("strCopySourceLable");
        this.lblTasksList_TagB.Text = this._lkResource.GetString("strCopyDestinationLable");
        this.AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strSwapTagAAndTagB"))
      {
        this.EnableDisableControlsForTaskList(false, false, true, false, false, false, false);
        this.lblTasksList_TagOperation.Visible = false;
        this.lblTasksList_TagA.Text = this._lkResource.GetString("strSourceText");
        this.lblTasksList_TagB.Text = this._lkResource.GetString("strDestinationText");
        this.AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strCopyTagToSTR") || pSelectedTask == this._lkResource.GetString("strCopyTagToLED"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, true, false, false, false);
        // Copy-to-STR and copy-to-LED reuse the single-tag group, fed from the register lists with
        // the last argument false.
        this.AddBitInformation(this.RegisterTagInformationList, this.RegisterTagIDList, pSelectedIndex, pNewTask, false);
      }
      else if (pSelectedTask == this._lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, true, false, false);
        // In a block copy from Prizm, tag A may be Prizm or PLC and tag B is Prizm.
        this.lblTasksList_CopyBlockTagA.Text = this._lkResource.GetString("strTagPrizmOrPLC");
        this.lbl_TasksListCopyBlockTagB.Text = this._lkResource.GetString("strTagPrizm");
        this.AddCopyPrizmPLCBlockInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strCopyPLCToPrizm"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, true, false, false);
        // For a copy from PLC to Prizm the label sides are reversed compared with the block copy
        // above: B is PLC and A is Prizm.
        this.lbl_TasksListCopyBlockTagB.Text = this._lkResource.GetString("strTagPLC");
        this.lblTasksList_CopyBlockTagA.Text = this._lkResource.GetString("strTagPrizm");
        this.AddCopyPrizmPLCBlockInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strSetRTC"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, false, true, false);
        this.AddSetRTCInformation(pSelectedIndex, pNewTask);
      }
      else if (pSelectedTask == this._lkResource.GetString("strKeysSpecificTask"))
      {
        this.EnableDisableControlsForTaskList(false, false, false, false, false, false, true);
        this.AddKeysSpecificTaskInformation(pSelectedIndex, pNewTask);
      }
      else
        this.EnableDisableControlsForTaskList(false, false, false, false, false, false, false);
    }

    /// <summary>
    /// Finds the ID of the tag named pTagName by a linear search of pTagInfoList, then reads
    /// pTagIDList at the same position, so the two lists must be index-aligned. The name must be
    /// present: otherwise index ends at Count and the indexer throws.
    /// </summary>
    private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
    {
      int index;
      // The loop has an empty body and stops at the first entry whose _TagName matches, so when
      // names repeat the earliest one wins.
      for (index = 0; index < pTagInfoList.Count && ((CommonConstants.Prizm3TagStructure) pTagInfoList[index])._TagName != pTagName; ++index)
        ;
      return Convert.ToInt32(pTagIDList[index]);
    }

    /// <summary>
    /// Reads the number text box as a 16-bit signed value when the type is Signed or BCD, widened
    /// to int. For example "-5" gives -5. Any other type returns 0, and text outside the Int16
    /// range makes Convert throw OverflowException.
    /// </summary>
    private int GetSignedConstantValue()
    {
      int constantValue = 0;
      string numberType = this.cmbTasksList_NumberType.Text;
      if (numberType == this._lkResource.GetString("strSigned"))
        constantValue = Convert.ToInt16(this.tbxTasksList_Number.Text);
      else if (numberType == this._lkResource.GetString("strBCD"))
        constantValue = Convert.ToInt16(this.tbxTasksList_Number.Text);
      return constantValue;
    }

    /// <summary>
    /// Reads the number text box as a 16-bit unsigned value in the base chosen by the type combo:
    /// decimal for Unsigned, base 16 for Hexadecimal ("1F" gives 31), and base 2 for Binary ("101"
    /// gives 5). Any other type returns 0, and invalid or out-of-range text makes Convert throw.
    /// </summary>
    private ushort GetUnsignedConstantValue()
    {
      ushort constantValue = 0;
      string numberType = this.cmbTasksList_NumberType.Text;
      if (numberType == this._lkResource.GetString("strUnsigned"))
        constantValue = Convert.ToUInt16(this.tbxTasksList_Number.Text);
      else if (numberType == this._lkResource.GetString("strHexadecimal"))
        constantValue = Convert.ToUInt16(this.tbxTasksList_Number.Text, 16);
      else if (numberType == this._lkResource.GetString("strBinary"))
        constantValue = Convert.ToUInt16(this.tbxTasksList_Number.Text, 2);
      return constantValue;
    }

    /// <summary>
    /// Writes a signed constant into the text box as plain decimal for Signed or BCD. For any other
    /// type the box is left unchanged.
    /// </summary>
    private void SetSignedConstantValue(int pConstValue)
    {
      string str = this.cmbTasksList_NumberType.Text;
      if (str == this._lkResource.GetString("strSigned"))
        this.tbxTasksList_Number.Text = pConstValue.ToString();
      else if (str == this._lkResource.GetString("strBCD"))
        this.tbxTasksList_Number.Text = pConstValue.ToString();
    }

    /// <summary>
    /// Writes an unsigned constant in the format chosen by the type combo: decimal, uppercase
    /// hexadecimal through "X" (31 gives "1F"), or text from CommonConstants.DecimalToBinary. For
    /// any other type the box is left unchanged.
    /// </summary>
    private void SetUnsignedConstantValue(uint pConstValue)
    {
      string str = this.cmbTasksList_NumberType.Text;
      if (this.cmbTasksList_NumberType.Text == this._lkResource.GetString("strUnsigned"))
        this.tbxTasksList_Number.Text = pConstValue.ToString();
      else if (str == this._lkResource.GetString("strHexadecimal"))
        this.tbxTasksList_Number.Text = pConstValue.ToString("X");
      else if (str == this._lkResource.GetString("strBinary"))
        this.tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
    }

    /// <summary>
    /// Returns the largest screen number by copying ScreenNumbersList into a new ArrayList, sorting
    /// the copy and taking its last element. For example {3, 1, 7} sorts to {1, 3, 7} and gives 7.
    /// ScreenNumbersList must hold at least one entry, because Count - 1 is -1 when it is empty.
    /// </summary>
    private short GetDefualtNewScreenNumber()
    {
      ArrayList arrayList = new ArrayList();
      for (int index = 0; index < this.ScreenNumbersList.Count; ++index)
        arrayList.Add(this.ScreenNumbersList[index]);
      // Sorting the copy leaves the order of ScreenNumbersList unchanged. ArrayList.Sort needs all
      // elements to compare with each other, so they must be of one comparable type.
      arrayList.Sort();
      return Convert.ToInt16(arrayList[arrayList.Count - 1]);
    }

    /// <summary>
    /// Reports whether pTagID appears in BitTagIDList, using a linear scan; an empty list gives
    /// false.
    /// </summary>
    private bool IsBitTag(int pTagID)
    {
      int index = 0;
      while (index < this.BitTagIDList.Count && pTagID != Convert.ToInt32(this.BitTagIDList[index]))
        ++index;
      // The scan stops early only on a match, so an index below Count means the ID was found.
      return index < this.BitTagIDList.Count;
    }

    /// <summary>
    /// Returns the address of the register tag named by the Tag1 of the task at pTaskIndex,
    /// considering only entries whose _ReadWrite is 50. A matching entry must exist, or index
    /// reaches Count and the indexer throws.
    /// </summary>
    private string GetRegisterConstantTagAddress(int pTaskIndex)
    {
      int index;
      // Both conditions must hold at the same position, so a tag with the right ID but a different
      // _ReadWrite value is skipped.
      for (index = 0; index < this.RegisterTagInformationList.Count && (((CommonConstants.Prizm3TagStructure) this.RegisterTagInformationList[index])._ReadWrite != 50 || Convert.ToInt32(this.RegisterTagIDList[index]) != TaskManager.TaskManagerTasks[pTaskIndex].Tag1); ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this.RegisterTagInformationList[index])._TagAddress;
    }

    /// <summary>
    /// Finds pTagID in RegisterTagIDList and returns _TagAddress from RegisterTagInformationList at
    /// the same index. This relies on the two register lists being index-aligned and on the ID
    /// being present.
    /// </summary>
    private string GetRegisterTagAddress(int pTagID)
    {
      int index;
      for (index = 0; index < this.RegisterTagIDList.Count && Convert.ToInt32(this.RegisterTagIDList[index]) != pTagID; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this.RegisterTagInformationList[index])._TagAddress;
    }

    /// <summary>
    /// Takes a task index, not a tag ID. It looks up that task's Tag1 in BitTagIDList and returns
    /// the address from BitTagInformationList at the matching position.
    /// </summary>
    private string GetBitTagAddress(int pIndex)
    {
      int index;
      for (index = 0; index < this.BitTagIDList.Count && Convert.ToInt32(this.BitTagIDList[index]) != TaskManager.TaskManagerTasks[pIndex].Tag1; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this.BitTagInformationList[index])._TagAddress;
    }

    /// <summary>
    /// Returns the ScreenNumber stored in the task record at pTaskIndex; AddExistingTasks appends
    /// this value to the go-to label.
    /// </summary>
    private ushort GetGotoTaskInformation(int pTaskIndex)
    {
      for (int index = 0; index < this.ScreenNumbersList.Count; ++index)
      {
        if (Convert.ToInt16(this.ScreenNumbersList[index]) == TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
          break;
      }
      return TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
    }

    /// <summary>
    /// Returns the _TagAddress of the first entry in pTagInfoList whose _TagName equals pTagName.
    /// The name must be present, because the search leaves index at Count when nothing matches.
    /// </summary>
    private string GetTagAddress(ArrayList pTagInfoList, string pTagName)
    {
      int index;
      for (index = 0; index < pTagInfoList.Count && ((CommonConstants.Prizm3TagStructure) pTagInfoList[index])._TagName != pTagName; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) pTagInfoList[index])._TagAddress;
    }

    /// <summary>
    /// Returns the task's DelayValue as text in the default format of Convert.ToString.
    /// </summary>
    private string GetDelayValue(int pIndex)
    {
      return Convert.ToString(TaskManager.TaskManagerTasks[pIndex].DelayValue);
    }

    /// <summary>
    /// Maps the record's OperationType, cast to RegisterTagOperationType, to a localized comparison
    /// phrase such as "equal to" or "less than".
    /// </summary>
    private string GetWaitRegOperationType(int pIndex)
    {
      string str = string.Empty;
      // A value that is not one of the six listed comparisons leaves the result as the empty
      // string.
      switch ((RegisterTagOperationType) TaskManager.TaskManagerTasks[pIndex].OperationType)
      {
        case RegisterTagOperationType.BT_EQUAL:
          str = this._lkResource.GetString("strEqualTo");
          break;
        case RegisterTagOperationType.BT_NOT_EQUAL:
          str = this._lkResource.GetString("strNotEqualTo");
          break;
        case RegisterTagOperationType.BT_GREATER:
          str = this._lkResource.GetString("strGreaterThan");
          break;
        case RegisterTagOperationType.BT_GREATER_OR_EQUAL:
          str = this._lkResource.GetString("strGreaterThanEqualTo");
          break;
        case RegisterTagOperationType.BT_LESS:
          str = this._lkResource.GetString("strLessThan");
          break;
        case RegisterTagOperationType.BT_LESS_OR_EQUAL:
          str = this._lkResource.GetString("strLessThanEqualTo");
          break;
      }
      return str;
    }

    /// <summary>
    /// Looks up pTagID in _lkRegBitTaskIDList and returns the address at the same index of
    /// _lkRegBitTaskInfoList. AddExistingTasks uses it for both tags of a swap task, so both IDs
    /// must be present there.
    /// </summary>
    private string GetRegBitTagAddress(int pTagID)
    {
      int index;
      for (index = 0; index < this._lkRegBitTaskIDList.Count && Convert.ToInt32(this._lkRegBitTaskIDList[index]) != pTagID; ++index)
        ;
      return ((CommonConstants.Prizm3TagStructure) this._lkRegBitTaskInfoList[index])._TagAddress;
    }

    /// <summary>
    /// Maps OperationType, cast to CoilTagOperationType, to the localized coil ON or OFF text; any
    /// other value gives an empty string.
    /// </summary>
    private string GetWaitBitOperationType(int pIndex)
    {
      string str = string.Empty;
      switch ((CoilTagOperationType) TaskManager.TaskManagerTasks[pIndex].OperationType)
      {
        case CoilTagOperationType.CT_ON:
          str = this._lkResource.GetString("strCoilOn");
          break;
        case CoilTagOperationType.CT_OFF:
          str = this._lkResource.GetString("strCoilOff");
          break;
      }
      return str;
    }

    /// <summary>
    /// Builds "increment/decrement + field + by one" from pRTCNumber. Values 0 to 6 increment year,
    /// month, date, hour, minute, second and day of week in that order, and values 7 to 13
    /// decrement the same fields in the same order.
    /// </summary>
    private string GetRTCTaskInformation(ushort pRTCNumber)
    {
      string str = string.Empty;
      // Example: 9 is 7 + 2, so it decrements the date field. Values above 13 match no case and
      // give an empty string.
      switch (pRTCNumber)
      {
        case 0:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strYear") + this._lkResource.GetString("strByOne");
          break;
        case 1:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strMonth") + this._lkResource.GetString("strByOne");
          break;
        case 2:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strDate") + this._lkResource.GetString("strByOne");
          break;
        case 3:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strHour") + this._lkResource.GetString("strByOne");
          break;
        case 4:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strMinute") + this._lkResource.GetString("strByOne");
          break;
        case 5:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strSecond") + this._lkResource.GetString("strByOne");
          break;
        case 6:
          str = this._lkResource.GetString("strIncrement") + this._lkResource.GetString("strDayOfWeek") + this._lkResource.GetString("strByOne");
          break;
        case 7:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strYear") + this._lkResource.GetString("strByOne");
          break;
        case 8:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strMonth") + this._lkResource.GetString("strByOne");
          break;
        case 9:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strDate") + this._lkResource.GetString("strByOne");
          break;
        case 10:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strHour") + this._lkResource.GetString("strByOne");
          break;
        case 11:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strMinute") + this._lkResource.GetString("strByOne");
          break;
        case 12:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strSecond") + this._lkResource.GetString("strByOne");
          break;
        case 13:
          str = this._lkResource.GetString("strDecrement") + this._lkResource.GetString("strDayOfWeek") + this._lkResource.GetString("strByOne");
          break;
      }
      return str;
    }

    /// <summary>
    /// Turns a key task code into its localized name. The logger-group cases also append a group
    /// number; any code not listed gives an empty string.
    /// </summary>
    private string GetKeysSpecificTaskName(byte pNumericKeyCode, short pGroupNumber, bool pNewTask)
    {
      string str = string.Empty;
      // pNumericKeyCode is a byte cast straight to KeyTaskCode, so the byte value must equal the
      // enum member's value for a case to match.
      switch ((KeyTaskCode) pNumericKeyCode)
      {
        case KeyTaskCode.KTC_CLEAR_DATA_ENTRY:
          str = this._lkResource.GetString("strClearDataEntry");
          break;
        case KeyTaskCode.KTC_CANCEL_DATA_ENTRY:
          str = this._lkResource.GetString("strCancelDataEntry");
          break;
        case KeyTaskCode.KTC_ACCEPT_DATA_ENTRY:
          str = this._lkResource.GetString("strAcceptDataEntry");
          break;
        case KeyTaskCode.KTC_SWITCH_TO_NEXT_DATA_ENTRY:
          str = this._lkResource.GetString("strSwitchToNextDataEntry");
          break;
        case KeyTaskCode.KTC_INCREASE_VALUE_BY_ONE:
          str = this._lkResource.GetString("strIncreaseValueByOne");
          break;
        case KeyTaskCode.KTC_DECREASE_VALUE_BY_ONE:
          str = this._lkResource.GetString("strDecreaseValueByOne");
          break;
        case KeyTaskCode.KTC_INCREASE_DIGIT_BY_ONE:
          str = this._lkResource.GetString("strIncreaseDigitbyOne");
          break;
        case KeyTaskCode.KTC_DECREASE_DIGIT_BY_ONE:
          str = this._lkResource.GetString("strDecreaseDigitbyOne");
          break;
        case KeyTaskCode.KTC_SHIFT_VALUE_TO_LEFT:
          str = this._lkResource.GetString("strShiftValueToLeft");
          break;
        case KeyTaskCode.KTC_MOVE_CURSOR_TO_LEFT:
          str = this._lkResource.GetString("strMoveCursorToLeft");
          break;
        case KeyTaskCode.KTC_MOVE_CURSOR_TO_RIGHT:
          str = this._lkResource.GetString("strMoveCursorToRight");
          break;
        case KeyTaskCode.KTC_SIGN_KEY:
          str = this._lkResource.GetString("strSignKey");
          break;
        case KeyTaskCode.KTC_SIGN_KEY_AND_ZERO:
          str = this._lkResource.GetString("strSignKeyAndZero");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_0:
          str = this._lkResource.GetString("strNumericKey0");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_1:
          str = this._lkResource.GetString("strNumericKey1");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_2:
          str = this._lkResource.GetString("strNumericKey2");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_3:
          str = this._lkResource.GetString("strNumericKey3");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_4:
          str = this._lkResource.GetString("strNumericKey4");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_5:
          str = this._lkResource.GetString("strNumericKey5");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_6:
          str = this._lkResource.GetString("strNumericKey6");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_7:
          str = this._lkResource.GetString("strNumericKey7");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_8:
          str = this._lkResource.GetString("strNumericKey8");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_9:
          str = this._lkResource.GetString("strNumericKey9");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_A:
          str = this._lkResource.GetString("strNumericKeyA");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_B:
          str = this._lkResource.GetString("strNumericKeyB");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_C:
          str = this._lkResource.GetString("strNumericKeyC");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_D:
          str = this._lkResource.GetString("strNumericKeyD");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_E:
          str = this._lkResource.GetString("strNumericKeyE");
          break;
        case KeyTaskCode.KTC_NUMERIC_KEY_F:
          str = this._lkResource.GetString("strNumericKeyF");
          break;
        case KeyTaskCode.KTC_EDIT_BIT_ON:
          str = this._lkResource.GetString("strEditBitOn");
          break;
        case KeyTaskCode.KTC_EDIT_BIT_OFF:
          str = this._lkResource.GetString("strEditBitOff");
          break;
        case KeyTaskCode.KTC_ACKNOWLEDGE_ALL_ALARMS:
          str = this._lkResource.GetString("strAcknowledgeAllAlarms");
          break;
        case KeyTaskCode.KTC_ACKNOWLEDGE_ALARM:
          str = this._lkResource.GetString("strAcknowledgeAlarm");
          break;
        case KeyTaskCode.KTC_PREVIOUS_ALARM:
          str = this._lkResource.GetString("strPreviousAlarm");
          break;
        case KeyTaskCode.KTC_NEXT_ALARM:
          str = this._lkResource.GetString("strNextAlarm");
          break;
        case KeyTaskCode.KTC_PREVIOUS_HISTORICAL_ALARM:
          str = this._lkResource.GetString("strPreviousHistoricalAlarm");
          break;
        case KeyTaskCode.KTC_NEXT_HISTORICAL_ALARM:
          str = this._lkResource.GetString("strNextHistoricalAlarm");
          break;
        case KeyTaskCode.KTC_REFRESH_ALL_TRENDS:
          str = this._lkResource.GetString("strRefreshAllTrends");
          break;
        case KeyTaskCode.KTC_START_LOGGER_ALL_GROUPS:
          str = this._lkResource.GetString("strStartLoggerForAllGroups");
          break;
        case KeyTaskCode.KTC_STOP_LOGGER_ALL_GROUPS:
          str = this._lkResource.GetString("strStopLoggerForAllGroups");
          break;
        case KeyTaskCode.KTC_START_LOGGER_SPECIFIC_GROUP:
          // When pNewTask is true the group comes from pGroupNumber, so group 3 gives the
          // start-logger label followed by 3. When it is false the current value of the
          // start-logger up-down control is used instead.
          str = !pNewTask ? this._lkResource.GetString("strStartLoggerOfGroup") + this.nudTasksList_StartLoggerOfGroup.Value.ToString() : this._lkResource.GetString("strStartLoggerOfGroup") + pGroupNumber.ToString();
          break;
        case KeyTaskCode.KTC_STOP_LOGGER_SPECIFIC_GROUP:
          // Same rule as the start case: pGroupNumber when pNewTask is true, otherwise the
          // stop-logger up-down control's value.
          str = !pNewTask ? this._lkResource.GetString("strStopLoggerOfGroup") + this.nudTasksList_StopLoggerOfGroup.Value.ToString() : this._lkResource.GetString("strStopLoggerOfGroup") + pGroupNumber.ToString();
          break;
        case KeyTaskCode.KTC_CLEAR_LOG_MEMORY:
          str = this._lkResource.GetString("strClearLogMemory");
          break;
        case KeyTaskCode.KTC_CLEAR_HISTORICAL_ALARM_MEMORY:
          str = this._lkResource.GetString("strClearHistoricalAlarmMemory");
          break;
      }
      return str;
    }
  }
}

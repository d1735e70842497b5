/*
 * Builds the tag choices for the task editor's combo boxes from register tag lists. When an
 * existing task is being edited, it also preselects the tags and values stored for that task. Each
 * builder walks a tag list and keeps entries whose _ReadWrite code and _NoOfBytes suit the target
 * box. It adds a display string for each entry and appends the same structure and name to parallel
 * lists, so that combo position and list position match. The Add methods then apply defaults or
 * load the saved task through TaskManager. The Update methods rebuild the choices and reselect the
 * earlier text. In IEC mode, IECTasksTagValidation filters the list first and the ID list is
 * rebuilt to stay index-aligned.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ClassList;
using System.Resources;


namespace ScreenInformation
{
	public partial class ScreenTasksList : Form
	{
        /// <summary>
        /// Refills cmbTasksList_BitOperTag from pTagInfoList and reselects the previously chosen
        /// text. A bit task gets zero-byte code-50 tags; any other task gets non-zero-byte code-50
        /// or code-48 tags. The matching structures and names land in _TempTagList and
        /// _TempTagNameList in the same order as the combo items.
        /// </summary>
        void UpdateBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pBitTask)
        {
            // Cleared first because the loops below refill these lists to mirror the combo box
            // being rebuilt; leftover entries would break the pairing between item i and list
            // entry i.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // The selection text is saved before Items.Clear() discards it, so it can be reapplied
            // at the end; it stays empty when nothing was selected.
            string sTag = "";
            if (cmbTasksList_BitOperTag.SelectedItem != null)
            {
                sTag = cmbTasksList_BitOperTag.SelectedItem.ToString();
            }
            cmbTasksList_BitOperTag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Reassigning the parameter changes only this method's reference. pTagIDList,
                // however, is cleared and refilled in place, so the caller's ID list afterwards
                // follows the validated list.
                pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                pTagIDList.Clear();
                for (int iCnt = 0; iCnt < pTagInfoList.Count; iCnt++)
                {
                    // IDs are re-added in list order so that pTagIDList[i] keeps describing
                    // pTagInfoList[i].
                    pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagTagID);
                }
            }

            // A code-50 tag with 0 bytes is listed only in this branch. A code-50 tag with 2 bytes
            // is listed only in the else branch.
            if (pBitTask == true)
            {
                for (int iCnt = 0; iCnt < pTagInfoList.Count; iCnt++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._ReadWrite == 50 & ((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._NoOfBytes == 0)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // In IEC mode the item text is the bare tag name; otherwise it is
                            // "address (name)". Any later SelectedItem assignment must build the
                            // text in the same format to find the item.
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagName + ")");
                        }

                        // Added inside the same filter as the combo item, so _TempTagList[i] is
                        // the structure shown as item i.
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagName);
                    }
                }
            }
            else
            {
                for (int iCnt = 0; iCnt < pTagInfoList.Count; iCnt++)
                {
                    // && binds tighter than ||, so this reads as (code 50 and non-zero bytes) or
                    // (code 48 and non-zero bytes). Zero-byte bit tags are therefore never listed
                    // for a non-bit task.
                    if (((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._ReadWrite == 50 && ((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._NoOfBytes != 0 || ((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._ReadWrite == 48 && ((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._NoOfBytes != 0)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagName + ")");
                        }

                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagName);
                    }
                }
            }

            // Selects the same tag again when its saved text is still among the rebuilt items.
            cmbTasksList_BitOperTag.SelectedItem = sTag;
        }

        /// <summary>
        /// For stand alone program, using tag ID to match the task, because the data will be stored in two different array list
        /// </summary>
        void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Lists register tags with code 50 or 49 and a non-zero byte count in
            // cmbTasksList_Tag, mirroring them into the temp lists. It then either applies
            // defaults for a new task or reloads the saved task's tag, number type, constant,
            // enable choice and enable/done/error tags.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_Tag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // The validated list replaces the field, and RegisterTagIDList is rebuilt right
                // after so that index lookups against it still line up. The contents are replaced
                // again at the end of the method.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagTagID);
                }
            }

            for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
            {
                // For example, a code-49 tag of 4 bytes is offered, while a code-49 tag of 0 bytes
                // or a code-48 tag of any size is skipped.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50 | ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 49)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._NoOfBytes != 0)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName + ")");
                        }

                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                    }
                }
            }



            // _cmbWidth is zeroed before GetLongestString measures this combo box, and its
            // resulting value becomes the drop-down width, so a width measured for another box is
            // not reused.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;

            // For a new task, the first listed tag is preselected when one exists, the number type
            // goes to index 0 and the constant to "0".
            if (pNewTask == true)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                {
                    cmbTasksList_Tag.SelectedIndex = 0;
                }
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text = "0";
            }
            else
            {
                int iTaskID = 0;
                // The checked radio button decides which ID list pSelectedIndex indexes. When
                // neither before-showing nor while-showing is checked, the after-hiding list is
                // used.
                if (rbtnTasksList_BeforeShowingTask.Checked == true)
                {
                    iTaskID = BeforeShowingTaskIDList[pSelectedIndex];
                }
                else if (rbtnTasksList_WhileShowingTask.Checked == true)
                {
                    iTaskID = WhileShowingTaskIDList[pSelectedIndex];
                }
                else
                {
                    iTaskID = AfterHidingTaskIDList[pSelectedIndex];
                }

                // Converts the task ID into a position in TaskManager.TaskManagerTasks; every read
                // of the saved task below goes through this index.
                int iTaskIDIndex = TaskManager.GetTaskIDIndex(iTaskID);


                int iCnt = 0;
                int iIndex = 0;

                // read display driver information for register tag, because two controller may have same tag id
                for (; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 49)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[iCnt]) == ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].Tag1)
                        {
                            iIndex = iCnt;
                            break;
                        }
                    }
                }

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // The text is built in the same format the combo items were added with, since
                    // SelectedItem finds the item by value.
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagName;
                }
                else
                {
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagName + ")";
                }

                // A stored type outside the list falls back to index 0. For example, with four
                // entries a stored NumberType of 6 selects entry 0.
                if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].NumberType < cmbTasksList_NumberType.Items.Count)
                {
                    cmbTasksList_NumberType.SelectedIndex = (int)ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].NumberType;
                }
                else
                {
                    cmbTasksList_NumberType.SelectedIndex = 0;
                }

                // The branch is picked by comparing the displayed type text with localized
                // _stlResource strings, so it only matches when the combo items come from the same
                // resource entries. Unsigned, hexadecimal, binary and BCD all load UnsignedNumber,
                // signed loads SignedNumber, and any other text formats FloatNumber.
                if (cmbTasksList_NumberType.Text == _stlResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _stlResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBCD"))
                {
                    SetUnsignedConstantValue(ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].UnsignedNumber, iTaskIDIndex);
                }
                else if (cmbTasksList_NumberType.Text == _stlResource.GetString("strSigned"))
                {
                    SetSignedConstantValue(ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].SignedNumber);
                }
                else
                {
                    tbxTasksList_Number.Text = GetFloatToStringValue(ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].FloatNumber);
                }

                iCnt = 0;
                int iIndex2 = 0;
                int iIndex3 = 0;
                int iIndex4 = 0;

                // Only the exact string "Yes" checks the Yes button; any other value checks No.
                // Both buttons are set explicitly so neither keeps a state from an earlier task.
                if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // The three loops below find the saved enable, done and error tag IDs in
                // InternalBitTagIDList, which must stay parallel to InternalBitTagInformationList.
                // A missing ID leaves its index at 0, which selects the first internal bit tag.
                for (iCnt = 0; iCnt < InternalBitTagInformationList.Count; iCnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[iCnt]))
                    {
                        iIndex2 = iCnt;
                        break;
                    }
                }

                iCnt = 0;
                for (; iCnt < InternalBitTagInformationList.Count; iCnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[iCnt]))
                    {
                        iIndex3 = iCnt;
                        break;
                    }
                }

                iCnt = 0;
                for (; iCnt < InternalBitTagInformationList.Count; iCnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[iCnt]))
                    {
                        iIndex4 = iCnt;
                        break;
                    }
                }

                // These three combo boxes are matched by tag name alone, in both IEC and non-IEC
                // mode.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iIndex2])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iIndex3])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iIndex4])._TagName;
            }

            // In IEC mode, the register list gets the contents of TempRegisterTagInformationList
            // in place of the validated entries. Its ID list is rebuilt to match, so the next
            // method starts from that set rather than the filtered one.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList.Clear();
                RegisterTagInformationList.AddRange(TempRegisterTagInformationList);


                RegisterTagIDList.Clear();
                for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagTagID);
                }
            }
        }

        /// <summary>
        /// Rebuilds cmbTasksList_Tag with the same filter used when adding a register-constant
        /// task: code 50 or 49 with a non-zero byte count. It refills the temp lists in step and
        /// reselects the earlier text. The validated register list stays in the field afterwards.
        /// </summary>
        void UpdateRegConstantTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // Captured before Items.Clear() discards it; empty when nothing was selected.
            string sTag = "";
            if (cmbTasksList_Tag.SelectedItem != null)
            {
                sTag = cmbTasksList_Tag.SelectedItem.ToString();
            }
            cmbTasksList_Tag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagTagID);
                }
            }

            for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50 | ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 49)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._NoOfBytes != 0)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName + ")");
                        }

                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                    }
                }
            }

            // Reselects the earlier tag when its text is still among the rebuilt items.
            cmbTasksList_Tag.SelectedItem = sTag;
        }

        /// <summary>
        /// For stand alone program, using tag ID to match the task, because the data will be stored in two different array list
        /// </summary>
        void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Fills TagA with non-zero-byte code-50 tags and TagB with non-zero-byte code-50 or
            // code-48 tags, so a code-50 tag appears in both. It then applies defaults for a new
            // task, or the saved task's Tag1, Tag2 and enable/done/error settings.
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            _TempTagList.Clear();
            _TempTagNameList.Clear();
            // The TagA and TagB default lists are cleared with the temp lists because the loop
            // below appends one entry per item of the matching combo box.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagTagID);
                }
            }

            for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
            {
                // Zero-byte tags are excluded from both boxes before the code checks are made.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName + ")");
                        }

                        // TagA's structures and names go to their own lists, separate from TagB's,
                        // so each list pairs with its own combo box.
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                    }

                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 48)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName + ")");
                        }

                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                    }
                }
            }


            // Each combo box is measured separately, with _cmbWidth reset in between, so TagB's
            // drop-down width reflects only its own items.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // For a new task, the first item of each box is selected when that box is not empty.
            // No number or enable settings are touched here.
            if (pNewTask == true)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                {
                    cmbTasksList_TagA.SelectedIndex = 0;
                }
                if (cmbTasksList_TagB.Items.Count > 0)
                {
                    cmbTasksList_TagB.SelectedIndex = 0;
                }
            }
            else
            {
                int iTaskID = 0;
                if (rbtnTasksList_BeforeShowingTask.Checked == true)
                {
                    iTaskID = BeforeShowingTaskIDList[pSelectedIndex];
                }
                else if (rbtnTasksList_WhileShowingTask.Checked == true)
                {
                    iTaskID = WhileShowingTaskIDList[pSelectedIndex];
                }
                else
                {
                    iTaskID = AfterHidingTaskIDList[pSelectedIndex];
                }

                int iTaskIDIndex = TaskManager.GetTaskIDIndex(iTaskID);

                int iCnt = 0;
                int iIndex = 0;

                // read display driver information for register tag, because two controller may have same tag id

                for (; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    // Tag1 is matched only among code-50 entries, the same code TagA was filtered
                    // on; without a match iIndex stays 0.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[iCnt]) == ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].Tag1)
                        {
                            iIndex = iCnt;
                            break;
                        }
                    }
                }

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagName;
                }
                else
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagName + ")";
                }

                iIndex = 0;
                // Tag2 is searched across every ID regardless of code. When the loop runs off the
                // end, for example 5 IDs and no match leaves iIndex at 5, it is reset to 0 so the
                // count itself is not used as an index.
                for (; iIndex < RegisterTagIDList.Count; iIndex++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[iIndex]) == ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].Tag2)
                    {
                        break;
                    }
                }
                if (iIndex == RegisterTagIDList.Count)
                {
                    iIndex = 0;
                }

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagName;
                }
                else
                {
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._TagName + ")";
                }

                // The enable choice and the enable, done and error tags are restored as for a
                // register-constant task, with index 0 as the fallback for IDs not found.
                iCnt = 0;
                int iIndex2 = 0;
                int iIndex3 = 0;
                int iIndex4 = 0;

                if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                for (iCnt = 0; iCnt < InternalBitTagInformationList.Count; iCnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[iCnt]))
                    {
                        iIndex2 = iCnt;
                        break;
                    }
                }

                iCnt = 0;
                for (; iCnt < InternalBitTagInformationList.Count; iCnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[iCnt]))
                    {
                        iIndex3 = iCnt;
                        break;
                    }
                }

                iCnt = 0;
                for (; iCnt < InternalBitTagInformationList.Count; iCnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[iTaskIDIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[iCnt]))
                    {
                        iIndex4 = iCnt;
                        break;
                    }
                }

                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iIndex2])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iIndex3])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iIndex4])._TagName;

            }
        }

        /// <summary>
        /// Rebuilds TagA and TagB with the same filters as AddRegTagTaskInformation and refreshes
        /// their default lists, then restores both earlier selections by text. _TempTagList and
        /// _TempTagNameList are cleared here but not refilled.
        /// </summary>
        void UpdateRegTagTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // Both texts are saved before the items are cleared; each stays empty if its box had
            // no selection.
            string sTag1 = "";
            string sTag2 = "";
            if (cmbTasksList_TagA.SelectedItem != null)
            {
                sTag1 = cmbTasksList_TagA.SelectedItem.ToString();
            }
            if (cmbTasksList_TagB.SelectedItem != null)
            {
                sTag2 = cmbTasksList_TagB.SelectedItem.ToString();
            }

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagTagID);
                }
            }

            for (int iCnt = 0; iCnt < RegisterTagInformationList.Count; iCnt++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName + ")");
                        }

                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                    }

                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._ReadWrite == 48)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName + ")");
                        }

                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCnt])._TagName);
                    }
                }
            }

            // Each box reselects its earlier tag only when that same text was rebuilt,
            // independently of the other box.
            cmbTasksList_TagA.SelectedItem = sTag1;
            cmbTasksList_TagB.SelectedItem = sTag2;
        }



	}
}

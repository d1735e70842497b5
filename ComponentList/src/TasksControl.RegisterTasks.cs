/*
 * Fills and restores the tag-selection controls of a task editor for two kinds of register task:
 * one that works with a single register tag and a constant value, and one that works with a Tag A
 * and a Tag B. Each Add method rebuilds its combo boxes from RegisterTagInformationList, filtering
 * tags by _ReadWrite and _NoOfBytes. For a new task it then selects defaults; for an existing task
 * it reads the stored task from ClassList.TaskManager.TaskManagerTasks and restores the tags,
 * number type, value and enable, done and error bit tags. Each Update method rebuilds the same
 * lists but saves the user's current selection as text and reselects it afterwards. With IEC
 * ladder support on, the register list first goes through IECTasksTagValidation, and
 * RegisterTagIDList is rebuilt so both lists stay in the same order. Parallel lists (_TempTagList,
 * TagADefaulTagList, TagBDefaultTagList and their name lists) hold the tag objects behind the
 * combo items, in item order.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;

namespace ComponentList
{
    public partial class TasksControl
    {
        #region Reg_Constant

        /// <summary>
        /// Task information for Reg Constant
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // The parallel lists and the combo box are cleared together so that they are rebuilt
            // from the same starting point and stay aligned item for item.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_Tag.Items.Clear();

            // if only IEC Application
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                //validate tag and convert into IEC name
                RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);

                //update regInformationID
                RegisterTagIDList.Clear();
                // RegisterTagIDList is rebuilt from the validated list in the same order, because
                // later lookups read RegisterTagIDList[k] as the ID of
                // RegisterTagInformationList[k]; an ID list left over from before validation would
                // pair IDs with the wrong tags.
                for (int tagcnt = 0; tagcnt < RegisterTagInformationList.Count; tagcnt++)
                {
                    RegisterTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._TagTagID);
                }
            }

            // Only tags whose _ReadWrite is 50 or 49 and whose _NoOfBytes is nonzero become
            // choices. Skipped tags leave no gap, so a combo index generally differs from the
            // tag's index in RegisterTagInformationList.
            for (int loop = 0; loop < RegisterTagInformationList.Count; loop++)
            {
                if ((((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 50 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 49) &&
                    ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._NoOfBytes != 0)
                {
                    if(ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        // With IEC support the item is the bare tag name; the restore code below
                        // builds the same bare name so it can be matched.
                        cmbTasksList_Tag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                    }
                    else 
                    {
                        // Non-IEC items read as the address followed by the name in parentheses,
                        // e.g. address 40001 and name Speed give "40001 (Speed)"; the restore code
                        // builds this exact text, so both formats must be kept identical.
                        cmbTasksList_Tag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName + ")");
                    }
                    
                    // The tag object and its name are added at the same position as the combo
                    // item, so cmbTasksList_Tag.Items[k] corresponds to _TempTagList[k] and
                    // _TempTagNameList[k].
                    _TempTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop]);
                    _TempTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                }
            }

            // _cmbWidth is reset to 0 before GetLongestString and read afterwards as the drop-down
            // width, so a width left over from another combo box is not reused.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;

            // A new task gets the first listed tag if there is one, the first number type and a
            // value of 0. The number type index is set unconditionally, so cmbTasksList_NumberType
            // must already hold items.
            if (pNewTask)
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

                int taskid = 0;
                int tag1ID = 0;

                // The checked radio button decides which of the three ID lists pSelectedIndex
                // indexes; when neither of the first two is checked, the after-hiding list is
                // used.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    taskid = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    taskid = WhileShowingTaskIDList[pSelectedIndex];
                else
                    taskid = AfterHidingTaskIDList[pSelectedIndex];

                // GetTaskIDIndex maps the task ID to its position in TaskManagerTasks, and every
                // read of the stored task below goes through taskindex.
                int taskindex = ClassList.TaskManager.GetTaskIDIndex(taskid);
                // Finds the stored Tag1 among tags with _ReadWrite 50 or 49, without the
                // _NoOfBytes check used for the combo list; if nothing matches, tag1ID stays 0 and
                // the first register tag is used.
                for (int tagcnt = 0; tagcnt < RegisterTagInformationList.Count; tagcnt++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._ReadWrite == 50 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._ReadWrite == 49)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[tagcnt]) == ClassList.TaskManager.TaskManagerTasks[taskindex].Tag1)
                        {
                            tag1ID = tagcnt;
                            break;
                        }
                    }
                }

                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    // SelectedItem is matched against the item text, so the string is built
                    // exactly as the items were: the bare name for IEC, "address (name)"
                    // otherwise.
                    cmbTasksList_Tag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tag1ID])._TagName;
                }
                else 
                {
                    cmbTasksList_Tag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tag1ID])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tag1ID])._TagName + ")";
                }                
                // Chooses the number type index. An 8-byte tag with stored NumberType 9 selects
                // index 5, a NumberType at or beyond the item count falls back to 0, and otherwise
                // the NumberType is used as the index; e.g. with six items, 3 selects index 3 and
                // 7 selects 0.
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tag1ID])._NoOfBytes == 8 && ClassList.TaskManager.TaskManagerTasks[taskindex].NumberType == 9)
                {
                    cmbTasksList_NumberType.SelectedIndex = 5;
                }
                else if(ClassList.TaskManager.TaskManagerTasks[taskindex].NumberType >= cmbTasksList_NumberType.Items.Count)                    
                {
                    cmbTasksList_NumberType.SelectedIndex = 0;
                }
                else
                {
                    cmbTasksList_NumberType.SelectedIndex = (int)ClassList.TaskManager.TaskManagerTasks[taskindex].NumberType;
                }

                // The stored value that is shown depends on the displayed number type, compared as
                // text with localized resource strings: UnsignedNumber for unsigned, hexadecimal,
                // binary and BCD; SignedNumber for signed; FloatNumber_double for long float; and
                // FloatNumber for any other type.
                if (cmbTasksList_NumberType.Text == _stlResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _stlResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBCD"))
                {
                    SetUnsignedConstantValue(ClassList.TaskManager.TaskManagerTasks[taskindex].UnsignedNumber, taskindex);
                }
                else if (cmbTasksList_NumberType.Text == _stlResource.GetString("strSigned"))
                    SetSignedConstantValue(ClassList.TaskManager.TaskManagerTasks[taskindex].SignedNumber);
                else if (cmbTasksList_NumberType.SelectedItem.ToString() == _stlResource.GetString("strLongFloat"))
                {
                    // Long float values go through GetDoubleToStringValue, e.g. 12.345678 is shown
                    // as 12.3457.
                    tbxTasksList_Number.Text = GetDoubleToStringValue(ClassList.TaskManager.TaskManagerTasks[taskindex].FloatNumber_double);
                }
                else
                    tbxTasksList_Number.Text = GetFloatToStringValue(ClassList.TaskManager.TaskManagerTasks[taskindex].FloatNumber);



                int enbltagid = 0;
                int donetagid = 0;
                int errortagid = 0;
                // Only the exact string "Yes" checks the Yes button; any other stored value checks
                // No. Both buttons are set explicitly, so the result does not depend on their
                // previous state.
                if (ClassList.TaskManager.TaskManagerTasks[taskindex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }
                
                 // Each of these three loops finds the first internal bit tag whose ID equals the
                 // stored enable, done or error tag. An unmatched ID leaves its index at 0, so the
                 // first bit tag gets selected instead.
                 for (int bittaginfocnt = 0; bittaginfocnt < InternalBitTagInformationList.Count; bittaginfocnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[taskindex].EnableTag == Convert.ToInt32(InternalBitTagIDList[bittaginfocnt]))
                    {
                        enbltagid = bittaginfocnt;
                        break;
                    }
                }

                for (int bittaginfocnt = 0; bittaginfocnt < InternalBitTagInformationList.Count; bittaginfocnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[taskindex].DoneTag == Convert.ToInt32(InternalBitTagIDList[bittaginfocnt]))
                    {
                        donetagid = bittaginfocnt;
                        break;
                    }
                }

                for (int bittaginfocnt = 0; bittaginfocnt < InternalBitTagInformationList.Count; bittaginfocnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[taskindex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[bittaginfocnt]))
                    {
                        errortagid = bittaginfocnt;
                        break;
                    }
                }

                // Selection is by tag name, so InternalBitTagInformationList must share its order
                // with InternalBitTagIDList, and the three bit-tag combo boxes must list plain tag
                // names for a match.
                cmbxTaskList_EnableTag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enbltagid])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[donetagid])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errortagid])._TagName;
            }

            // if only IEC Application
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                // After the controls are filled, RegisterTagInformationList is reset from
                // TempRegisterTagInformationList and RegisterTagIDList is rebuilt to match, so the
                // validated list used for display does not remain in place after this method.
                RegisterTagInformationList.Clear();
                RegisterTagInformationList.AddRange(TempRegisterTagInformationList);

                //update regInformationID
                RegisterTagIDList.Clear();
                for (int tagcnt = 0; tagcnt < RegisterTagInformationList.Count; tagcnt++)
                {
                    RegisterTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._TagTagID);
                }
            }
        }

        /// <summary>
        /// Formats with "#0.####" under the en-US culture: at least one integer digit, at most four
        /// rounded decimals, trailing zeros dropped and '.' as the separator whatever the user's
        /// culture; e.g. 3.14159 gives "3.1416", 2.0 gives "2" and -0.5 gives "-0.5".
        /// </summary>
        private string GetDoubleToStringValue(double pRegConstant)
        {
            double tmp = Convert.ToDouble(pRegConstant);
            return string.Format(tmp.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
        }

        /// <summary>
        /// Update Task information for Reg Constant
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        private void UpdateRegConstantTaskInformation(int pSelectedIndex)
        {            
            // _TempTagList and _TempTagNameList are rebuilt in step with the combo items, as in
            // AddRegConstantTaskInformation.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // The current tag is saved as text before Items.Clear, which would otherwise drop the
            // selection; if nothing was selected, the saved text stays empty.
            string tagvalue = "";

            if (cmbTasksList_Tag.SelectedItem != null)
                tagvalue = cmbTasksList_Tag.SelectedItem.ToString();

            cmbTasksList_Tag.Items.Clear();

            // if only IEC Application
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                //validate tag and convert into IEC name
                RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);

                //update regInformationID
                RegisterTagIDList.Clear();
                for (int tagcnt = 0; tagcnt < RegisterTagInformationList.Count; tagcnt++)
                {
                    RegisterTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._TagTagID);
                }
            }

            // Uses the same filter and item text as AddRegConstantTaskInformation, so a text saved
            // from either method can be found again.
            for (int loop = 0; loop < RegisterTagInformationList.Count; loop++)
            {
                if ((((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 50 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 49) &&
                    ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._NoOfBytes != 0)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName + ")");
                    }

                    _TempTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop]);
                    _TempTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                }
            }

            // The saved text is reselected by equality with the rebuilt items; if that tag is no
            // longer listed or its text has changed, no item matches.
            cmbTasksList_Tag.SelectedItem = tagvalue;
        }

        #endregion

        #region Reg Tag

        /// <summary>
        /// Task information for Reg Tag
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Tag A and Tag B each have their own pair of parallel lists, kept in the order of
            // their combo items; _TempTagList and _TempTagNameList are only cleared here, not
            // refilled.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // if only IEC Application
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                //validate tag and convert into IEC name
                RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);

                //update regInformationID
                RegisterTagIDList.Clear();
                for (int tagcnt = 0; tagcnt < RegisterTagInformationList.Count; tagcnt++)
                {
                    RegisterTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._TagTagID);
                }
            }

            for (int loop = 0; loop < RegisterTagInformationList.Count; loop++)
            {
                // Tags with zero _NoOfBytes are skipped. Tag A offers only _ReadWrite 50, while
                // Tag B offers 50 or 48, so a tag with 50 appears in both lists and one with 48
                // appears only in Tag B.
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._NoOfBytes != 0)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 50)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName + ")");
                        }

                        // TagADefaulTagList and TagADefaulTagNameList receive the tag at the same
                        // position as its cmbTasksList_TagA item.
                        TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop]);
                        TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                    }                    

                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 50 ||
                        ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 48)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName + ")");
                        }

                        // TagBDefaultTagList and TagBDefaultTagNameList receive the tag at the
                        // same position as its cmbTasksList_TagB item.
                        TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop]);
                        TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                    }
                }
            }
            // Each box's width is computed separately, resetting _cmbWidth before each call so the
            // Tag B width is not widened by Tag A's items.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                {
                    cmbTasksList_TagA.SelectedIndex = 0;
                }
                if (cmbTasksList_TagB.Items.Count > 0)
                {
                    cmbTasksList_TagB.SelectedIndex = 0;
                }
                // For a new task, the enable/disable group is turned on only when the selected
                // task text is exactly one of these two strings; for other tasks its state is left
                // unchanged. SelectedItem must be non-null here.
                if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Add Tag B to Tag A" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Subtract Tag B from Tag A")
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }
            }
            else
            {

                int taskid = 0;
                int taskindex = 0;
                int i = 0;
                int tagAID = 0;

                // As in AddRegConstantTaskInformation, the checked radio button picks the ID list
                // that pSelectedIndex indexes.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    taskid = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    taskid = WhileShowingTaskIDList[pSelectedIndex];
                else
                    taskid = AfterHidingTaskIDList[pSelectedIndex];

                taskindex = ClassList.TaskManager.GetTaskIDIndex(taskid);


                // Tag A is searched only among _ReadWrite 50 tags, matching the Tag A list; tagAID
                // is the match or stays 0. The variable i is reused for the Tag B search below.
                for (i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == ClassList.TaskManager.TaskManagerTasks[taskindex].Tag1)
                        {
                            tagAID = i;
                            break;
                        }
                    }
                }
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagAID])._TagName;
                }
                else
                {
                    cmbTasksList_TagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagAID])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagAID])._TagName + ")";
                }

                // Tag B is searched across all register tag IDs, with no _ReadWrite filter. After
                // the loop, i holds the index of the match, or 0 when nothing matches.
                i = 0;
                for (; i < RegisterTagIDList.Count; i++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[i]) == ClassList.TaskManager.TaskManagerTasks[taskindex].Tag2)
                    {
                        break;
                    }
                }
                if (i >= RegisterTagIDList.Count)
                    i = 0;
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName;
                }
                else
                {
                    cmbTasksList_TagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")";
                }

                // Restores the enable control and bit tags the same way as
                // AddRegConstantTaskInformation: only "Yes" checks Yes, and unmatched bit tag IDs
                // fall back to index 0.
                int enbltagid = 0;
                int donetagid = 0;
                int errortagid = 0;
                if (ClassList.TaskManager.TaskManagerTasks[taskindex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                for (int bittaginfocnt = 0; bittaginfocnt < InternalBitTagInformationList.Count; bittaginfocnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[taskindex].EnableTag == Convert.ToInt32(InternalBitTagIDList[bittaginfocnt]))
                    {
                        enbltagid = bittaginfocnt;
                        break;
                    }
                }

                for (int bittaginfocnt = 0; bittaginfocnt < InternalBitTagInformationList.Count; bittaginfocnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[taskindex].DoneTag == Convert.ToInt32(InternalBitTagIDList[bittaginfocnt]))
                    {
                        donetagid = bittaginfocnt;
                        break;
                    }
                }

                for (int bittaginfocnt = 0; bittaginfocnt < InternalBitTagInformationList.Count; bittaginfocnt++)
                {
                    if (ClassList.TaskManager.TaskManagerTasks[taskindex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[bittaginfocnt]))
                    {
                        errortagid = bittaginfocnt;
                        break;
                    }
                }

                cmbxTaskList_EnableTag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enbltagid])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[donetagid])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errortagid])._TagName;
            }
        }

        /// <summary>
        /// Update Task information for Reg Tag
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        private void UpdateRegTagTaskInformation(int pSelectedIndex)
        {            
            // The parallel lists are cleared first so that they are rebuilt in step with the new
            // Tag A and Tag B items.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            string tagAvalue = "";
            string tagBvalue = "";

            // Both selections are saved as text before the items are cleared, because clearing
            // drops them; a box with nothing selected saves an empty string.
            if (cmbTasksList_TagA.SelectedItem != null)
                tagAvalue = cmbTasksList_TagA.SelectedItem.ToString();

            if (cmbTasksList_TagB.SelectedItem != null)
                tagBvalue = cmbTasksList_TagB.SelectedItem.ToString();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // if only IEC Application
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                //validate tag and convert into IEC name
                RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);

                //update regInformationID
                RegisterTagIDList.Clear();
                // The ID list is rebuilt in the validated order so that RegisterTagIDList[k] keeps
                // pairing with RegisterTagInformationList[k].
                for (int tagcnt = 0; tagcnt < RegisterTagInformationList.Count; tagcnt++)
                {
                    RegisterTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[tagcnt])._TagTagID);
                }
            }

            // Uses the same filters and item text as AddRegTagTaskInformation: Tag A for
            // _ReadWrite 50, Tag B for 50 or 48, with nonzero _NoOfBytes for both.
            for (int loop = 0; loop < RegisterTagInformationList.Count; loop++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._NoOfBytes != 0)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 50)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName + ")");
                        }

                        TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop]);
                        TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                    }

                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 50 ||
                        ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._ReadWrite == 48)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName + ")");
                        }

                        TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop]);
                        TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[loop])._TagName);
                    }
                }
            }

            // Each saved text is reselected by equality with the rebuilt items; a tag no longer
            // offered in its box, e.g. one whose _NoOfBytes is now 0, is not selected.
            cmbTasksList_TagA.SelectedItem = tagAvalue;
            cmbTasksList_TagB.SelectedItem = tagBvalue;
        }

        #endregion
    }
}

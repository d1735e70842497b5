/*
 * Fills the tag drop-downs of the touch-screen task editor for bit, register-constant,
 * register-to-register and copy tasks. Each combo is offered a subset of tags chosen by read/write
 * mode and byte size. Each Add method rebuilds its combos from scratch. For a new task it picks
 * the first entries; when editing, it reads the stored task from TaskManager.TaskManagerTasks and
 * reselects its tags and values. Each Update method rebuilds the same combos but keeps the current
 * choice by matching its display text. When IEC ladder support is on, every method first passes
 * its tag list through CommonConstants.IECTasksTagValidation and rebuilds the matching ID list, so
 * IDs and tag entries stay index-aligned.
 */
using ClassList;
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;


namespace ScreenInformation
{
    public partial class TouchScreenTasksList : Form
    {
        //Adding Code Regarding Tasks Manager.
        #region "Tasks Manager"
        //#################################Common_Functions_Starts#######################################
        private void UpdateBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pBitTask)
        {
            // The temp lists are emptied because the loops below refill them in the same order as
            // the combo items, so index n in the combo matches index n in _TempTagList and
            // _TempTagNameList.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // The current display text is saved before Items.Clear, which drops the selection, and
            // is put back at the end by matching the rebuilt strings. If nothing was selected, the
            // saved text stays empty.
            string _strCurrentTag = "";
            if (cmbTasksList_BitOperTag.SelectedItem != null)
                _strCurrentTag = cmbTasksList_BitOperTag.SelectedItem.ToString();

            cmbTasksList_BitOperTag.Items.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC mode the validated result replaces the list only in the parameter, so the
                // caller's own variable still refers to the list it passed. pTagIDList is the same
                // object the caller holds, so the caller sees its clear-and-refill, which keeps it
                // aligned with the validated list.
                pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);

                pTagIDList.Clear();
                for (int _i = 0; _i < pTagInfoList.Count; _i++)
                {
                    pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagTagID);
                }
            }

            // Bit tasks list only READWRITE tags with a zero byte count, which are single bits.
            // The other branch lists tags with a nonzero byte count.
            if (pBitTask == true)
            {
                for (int _i = 0; _i < pTagInfoList.Count; _i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        && (((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._NoOfBytes == 0))
                    {
                        // In IEC mode an entry is just the tag name; otherwise it is the address
                        // followed by the name in brackets. For example, address 100 and name
                        // Speed give "100 (Speed)".
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagName + ")");
                        }
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[_i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagName);
                    }
                }
            }
            else
            {
                for (int _i = 0; _i < pTagInfoList.Count; _i++)
                {
                    // Because && binds tighter than ||, the test reads as (READWRITE and sized) or
                    // (READONLY and sized). WRITEONLY tags are therefore never offered for
                    // register-sized bit operations.
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        && (((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._NoOfBytes != 0)
                        || ((((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READONLY))
                        && (((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._NoOfBytes != 0)))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagName + ")");
                        }
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[_i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[_i])._TagName);
                    }
                }
            }
            // Restores the earlier choice by its display text, which depends on the rebuilt entry
            // having exactly the same text as before.
            cmbTasksList_BitOperTag.SelectedItem = _strCurrentTag;
        }
        /////////////////////////////////////Common_Functions_Ends//////////////////////////////////////////
        //####################################ADD_TASK_STARTS####################################################
        //This Is to add register constant task information  
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Nothing is saved first, unlike the Update variant. A new task takes the first entry,
            // and an edited task is reselected from the stored task further down.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            cmbTasksList_Tag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Rebuilding RegisterTagIDList from the validated list keeps RegisterTagIDList[i]
                // describing RegisterTagInformationList[i], which the edit-path lookup below
                // relies on.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            for (int _i = 0; _i < RegisterTagInformationList.Count; _i++)
            {
                // A tag qualifies for a constant write only if it can be written (READWRITE or
                // WRITEONLY) and has a nonzero byte count, so bit tags and READONLY tags never
                // appear here.
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE)
                    || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.WRITEONLY))
                    && ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName + ")");
                    }
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                }
                
            }
            // GetLongestString reports through the shared _cmbWidth field, so it is zeroed first
            // so that an earlier combo's width does not carry over. Only the open drop-down list
            // is widened, not the closed box.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;

            if (pNewTask == true)
            {
                // The guard matters because setting SelectedIndex to 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException.
                if (cmbTasksList_Tag.Items.Count > 0)
                {
                    cmbTasksList_Tag.SelectedIndex = 0;
                }

                cmbTasksList_NumberType.SelectedIndex = 0;
                // A new constant starts at 0 with the first number type.
                tbxTasksList_Number.Text = "0";
            }
            else
            {
                // _TagIndex starts at 0, so if no writable tag matches Tag1, the first entry of
                // RegisterTagInformationList is used for the selection.
                int _TaskID = 0;
                int _TagIndex = 0;
                // pSelectedIndex indexes the ID list of whichever event radio button is checked:
                // press, pressed, or otherwise released. The ID is then turned into a position in
                // TaskManager.TaskManagerTasks by GetTaskIDIndex, and every later read of the
                // stored task uses that position.
                if (rbtnTasksList_PressTask.Checked == true)
                    _TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked == true)
                    _TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    _TaskID = ReleasedTaskIDList[pSelectedIndex];

                int _TaskIDIndex = TaskManager.GetTaskIDIndex(_TaskID);
                // The search tests write mode but not byte count and stops at the first ID equal
                // to Tag1. It reads RegisterTagIDList with the same i as
                // RegisterTagInformationList, relying on the two lists staying aligned.
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE)
                    || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.WRITEONLY))
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[_TaskIDIndex].Tag1)
                        {
                            _TagIndex = i;
                            break;
                        }
                    }
                }
                // The selection is made by text built in the same format as the items added above,
                // so it lands on that entry only when the found tag passed the combo filter.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagName;
                }
                else
                {
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagName + ")";
                }

                // An 8-byte tag stored as BCD is shown under the FLOAT entry. Otherwise the stored
                // number type is used as the combo index when it is in range, and 0 when it is
                // not; for example, a stored type of 9 with only 6 items falls back to index 0.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._NoOfBytes == 8 && TaskManager.TaskManagerTasks[_TaskIDIndex].NumberType == (byte)ClassList.NumberType.BCD)
                {
                    cmbTasksList_NumberType.SelectedIndex = (int)(ClassList.NumberType.FLOAT);
                }
                else if (TaskManager.TaskManagerTasks[_TaskIDIndex].NumberType < cmbTasksList_NumberType.Items.Count)
                    cmbTasksList_NumberType.SelectedIndex = TaskManager.TaskManagerTasks[_TaskIDIndex].NumberType;
                else
                    cmbTasksList_NumberType.SelectedIndex = 0;

                    // Which stored value field is shown depends on the selected entry's text
                    // compared with localized resource strings, not on its index, so the combo
                    // items and these resources must match exactly. Unsigned, hexadecimal, binary
                    // and BCD all read UnsignedNumber; signed reads SignedNumber; long float reads
                    // the double; anything else reads the single float.
                    if ((cmbTasksList_NumberType.Text == _tstlResource.GetString("strUnsigned"))
                    || (cmbTasksList_NumberType.Text == _tstlResource.GetString("strHexadecimal"))
                    || (cmbTasksList_NumberType.Text == _tstlResource.GetString("strBinary"))
                    || (cmbTasksList_NumberType.Text == _tstlResource.GetString("strBCD")))
                {
                        SetUnsignedConstantValue(TaskManager.TaskManagerTasks[_TaskIDIndex].UnsignedNumber, _TaskIDIndex);
                }
                else if (cmbTasksList_NumberType.Text == _tstlResource.GetString("strSigned"))
                    SetSignedConstantValue(TaskManager.TaskManagerTasks[_TaskIDIndex].SignedNumber);
                else if (cmbTasksList_NumberType.Text == _tstlResource.GetString("strLongFloat"))
                {
                    tbxTasksList_Number.Text = GetFloatDoubleToStringValue(TaskManager.TaskManagerTasks[_TaskIDIndex].FloatNumber_double);
                }
                else
                    tbxTasksList_Number.Text = GetFloatToStringValue(TaskManager.TaskManagerTasks[_TaskIDIndex].FloatNumber);
            }
        }
        //This is to update register constant task information
        private void UpdateRegConstantTaskInformation(int pSelectedIndex)
        {
            // Same rebuild as the Add variant but with no reselection from the stored task and no
            // width change, so the drop-down width set earlier is kept.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // Saved before clearing, since Items.Clear drops the selection that is restored at the
            // end.
            string _strCurrentTag = "";
            if (cmbTasksList_Tag.SelectedItem != null)
                _strCurrentTag = cmbTasksList_Tag.SelectedItem.ToString();

            cmbTasksList_Tag.Items.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Validation and the ID rebuild repeat here so that RegisterTagIDList stays
                // aligned with the list the combo is built from.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            for(int _i=0;_i<RegisterTagInformationList.Count;_i++)
            {
                // This filter must match the one in AddRegConstantTaskInformation, or a tag chosen
                // after one rebuild could vanish after the other.
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE)
                    || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.WRITEONLY))
                    && ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName + ")");
                    }
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                }
                
            }

            // The earlier choice comes back only if an entry with the same display text was
            // rebuilt.
            cmbTasksList_Tag.SelectedItem = _strCurrentTag;
        }

        //
        //This Is to add register tag task information //RegTag Like Read 1 register and write in another register
        //
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // The temp lists are emptied but not refilled by this task; the tags behind the two
            // combos go to the TagA and TagB lists instead.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // TagADefaulTagList and TagBDefaultTagList hold the tags behind each combo in item
            // order, so entry n of each list is the tag shown at index n of its combo.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            // Zero-byte bit tags are skipped for both combos. TagA takes only READWRITE tags,
            // while TagB takes READWRITE or READONLY, so a READWRITE tag appears in both and a
            // WRITEONLY tag in neither.
            for (int _i = 0; _i < RegisterTagInformationList.Count; _i++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                    }

                    if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        || ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READONLY))))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName + ")");
                        }
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                    }
                }
            }

            // Each combo gets its own width, with _cmbWidth zeroed before each measurement so that
            // TagA's width does not leak into TagB.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // A new task starts on the first entry of each combo, and an empty combo is left with
            // no selection.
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
                int _TaskID = 0;
                int _TagIndex = 0;
                if (rbtnTasksList_PressTask.Checked == true)
                    _TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked == true)
                    _TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    _TaskID = ReleasedTaskIDList[pSelectedIndex];

                int _TaskIDIndex = TaskManager.GetTaskIDIndex(_TaskID);
                // The Tag1 search accepts only READWRITE entries, matching TagA's mode test but
                // not its byte-count test. If nothing matches, _TagIndex stays 0.
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                    {
                        if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[_TaskIDIndex].Tag1)
                        {
                            _TagIndex = i;
                            break;
                        }
                    }
                }
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagName;
                }
                else
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagName + ")"; 
                }
                
                // _TagIndex is reset so that a missing Tag2 falls back to the first tag of the
                // list rather than to Tag1's position. This search checks neither mode nor size
                // and walks RegisterTagIDList alone.
                _TagIndex=0;
                for (int i = 0; i < RegisterTagIDList.Count; i++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[_TaskIDIndex].Tag2)
                    {
                        _TagIndex = i;
                        break;
                    }
                }
                // As with TagA, the selection is made by display text built in the same format as
                // the items.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagName;
                }
                else
                {
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_TagIndex])._TagName+")";
                }
            }
        }

        //
        //This is to update  register tag task information //RegTag Like Read 1 register and write in another register
        //
        private void UpdateRegTagTaskInformation(int pSelectedIndex)
        {
            // The side lists are cleared here because the loop below appends to them again;
            // without this, entries would pile up on each refresh.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // Both texts are saved before the combos are cleared, since clearing drops the
            // selections.
            string _strCurrentTagA = "";
            string _strCurrentTagB = "";
            if (cmbTasksList_TagA.SelectedItem != null)
                _strCurrentTagA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null)
                _strCurrentTagB = cmbTasksList_TagB.SelectedItem.ToString();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);

                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            // The mode and size tests mirror AddRegTagTaskInformation, so both methods offer the
            // same TagA and TagB entries.
            for (int _i = 0; _i < RegisterTagInformationList.Count; _i++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                    }

                    if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        || ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READONLY))))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName + ")");
                        }
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[_i])._TagName);
                    }
                }
            }

            // Each combo is restored by its own saved text; either one loses its choice if its
            // entry was not rebuilt.
            cmbTasksList_TagA.SelectedItem = _strCurrentTagA;
            cmbTasksList_TagB.SelectedItem = _strCurrentTagB;
        }

        //
        //This Is to add COPY tag task information //copy Bit of data from 1 register into another register
        //
        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // The copy task takes TagA entries from _tstlRegRWBitTaskInfoList and TagB entries
            // from _tstlRegBitTaskInfoList, not from RegisterTagInformationList.
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Both source lists are validated and both ID lists rebuilt, keeping each ID list
                // aligned with its info list. The index-counting search in the edit path depends
                // on that alignment.
                _tstlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tstlRegRWBitTaskInfoList);
                _tstlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tstlRegBitTaskInfoList);

                _tstlRegRWBitTaskIDList.Clear();
                _tstlRegBitTaskIDList.Clear();

                for (int i = 0; i < _tstlRegRWBitTaskInfoList.Count; i++)
                {
                    _tstlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagTagID);
                }

                for (int i = 0; i < _tstlRegBitTaskInfoList.Count; i++)
                {
                    _tstlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagTagID);
                }
            }
            _TempTagList.Clear();
            _TempTagNameList.Clear();

            // The TagA side lists are emptied right before the loop that refills them in combo
            // order.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();


            for (int i = 0; i < _tstlRegRWBitTaskInfoList.Count; i++)
            {
                // TagA accepts tags that can be written (READWRITE or WRITEONLY), with no
                // byte-count test, unlike the register tasks.
                if ((((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                    || ((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.WRITEONLY))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        // Outside IEC mode, bool tags show their bit number after the address. For
                        // example, address 100, bit 3 and name Flag give "100_3 (Flag)"; other
                        // tags use the plain "address (name)" form.
                        if (((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagType == (byte)CommonConstants.TagTypeValues.BOOLTAGS)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._TagName);
                }
            }
            // The TagB side lists are emptied right before they are refilled in TagB item order.
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            for (int i = 0; i < _tstlRegBitTaskInfoList.Count; i++)
            {
                // TagB accepts tags that can be read (READWRITE or READONLY), so a WRITEONLY tag
                // may be a TagA target but never a TagB source.
                if ((((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        || ((((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READONLY))))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagType == (byte)CommonConstants.TagTypeValues.BOOLTAGS)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._TagName);
                }
            }

            // The width of each combo is measured separately, with _cmbWidth zeroed before each
            // call.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // A new copy task starts on the first entry of each combo, where one exists.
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
                // This edit path selects by position rather than by display text, so it does not
                // depend on the entry format and works the same for bool and non-bool tags.
                int _iIndex = 0;
                int _TaskID = 0;
                if (rbtnTasksList_PressTask.Checked == true)
                    _TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked == true)
                    _TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    _TaskID = ReleasedTaskIDList[pSelectedIndex];

                // Both searches below read the stored task at this position.
                int _TaskIDIndex = TaskManager.GetTaskIDIndex(_TaskID);

                // The search counts only entries that pass the same test used when filling TagA,
                // so _iIndex is a combo position. With no match it ends at the item count.
                for (int i = 0; i < _tstlRegRWBitTaskIDList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        || ((CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.WRITEONLY))
                    {
                        if (Convert.ToInt32(_tstlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[_TaskIDIndex].Tag1)
                        {
                            break;
                        }
                        _iIndex++;
                    }
                }
                // A missing Tag1 falls back to the first TagA item, if any.
                cmbTasksList_TagA.SelectedIndex = (_iIndex < cmbTasksList_TagA.Items.Count) ? _iIndex : (cmbTasksList_TagA.Items.Count > 0 ? 0 : -1);
                // The counter is reset for the Tag2 search. Its counting test mirrors the TagB
                // fill test, so a change to one must be made to the other, or the counted position
                // will point at the wrong entry.
                _iIndex = 0;
                for (int i = 0; i < _tstlRegBitTaskIDList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READWRITE))
                        || ((((CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[i])._ReadWrite == (byte)(CommonConstants.eTagReadWrite.READONLY))))
                    {
                        if (Convert.ToInt32(_tstlRegBitTaskIDList[i]) == TaskManager.TaskManagerTasks[_TaskIDIndex].Tag2)
                        {
                            break;
                        }
                        _iIndex++;
                    }
                    
                }
                // If Tag2 is not found, the first TagB item is selected, if any.
                cmbTasksList_TagB.SelectedIndex = (_iIndex < cmbTasksList_TagB.Items.Count) ? _iIndex : (cmbTasksList_TagB.Items.Count > 0 ? 0 : -1);
            } 
        }
        #endregion
    }
}

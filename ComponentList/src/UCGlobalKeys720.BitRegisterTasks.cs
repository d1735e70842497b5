/*
 * Fills the tag drop-downs of the task editor in this global keys control for bit,
 * register-constant and register-to-register tasks, filtering the register tag lists by _ReadWrite
 * and _NoOfBytes. Each Add method rebuilds its boxes, sizes each drop-down through
 * GetLongestString and the shared _cmbWidth field, and then does one of two things: for a new task
 * it picks the first entry, and otherwise it reselects the tag stored in TaskManager for the task
 * chosen under the press, pressed or released radio button. Each Update method rebuilds the same
 * boxes but keeps the user's current choice by its display text. With IEC ladder support the
 * register lists first go through CommonConstants.IECTasksTagValidation, the ID lists are rebuilt
 * to match, and entries show only the tag name instead of "address (name)". The _TempTag and
 * TagA/TagB lists are filled in step with the box items, so index n of a box matches index n of
 * its list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using ClassList;
using Microsoft.VisualBasic;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Supplies the localized strings (strToggleBit, strUnsigned, strSigned and others) that
        /// are compared against combo box text to choose filters and number handling; it starts
        /// null, so it must be assigned before the bit or constant paths call GetString on it.
        /// </summary>
        private ResourceManager _gkResource = null;
        /// <summary>
        /// Selects how the value in tbxTasksList_Number is read; its index is loaded from the
        /// stored task's NumberType.
        /// </summary>
        private ComboBox cmbTasksList_NumberType;
        private TextBox tbxTasksList_Number;
        private ComboBox cmbTasksList_Tag;
        /// <summary>
        /// Its text is compared with the strToggleBit resource to narrow the bit tag filter in
        /// AddBitInformation.
        /// </summary>
        private ComboBox cmbTasksList_SelectTask;
        private ComboBox cmbTasksList_TagB;
        private ComboBox cmbTasksList_TagA;
        /// <summary>
        /// Holds the tag for bit and register-bit tasks, built by AddBitInformation and
        /// UpdateBitInformation.
        /// </summary>
        private ComboBox cmbTasksList_BitOperTag;
        /// <summary>
        /// Together with rbtnTasksList_PressTask, decides which task ID list a selected index
        /// refers to; when neither is checked the released list is used.
        /// </summary>
        private RadioButton rbtnTasksList_PressedTask;
        private RadioButton rbtnTasksList_PressTask;

        /// <summary>
        /// Rebuilds cmbTasksList_BitOperTag from pTagInfoList, with pTagIDList as the parallel list
        /// of tag IDs used to find an existing task's tag. When pBitTask is true, it lists tags
        /// whose _NoOfBytes is zero; when false, it lists tags with non-zero _NoOfBytes and
        /// _ReadWrite 50 or 48. When pNewTask is true, it picks the first entry; otherwise
        /// pSelectedIndex indexes the task ID list of the checked radio button.
        /// </summary>
        private void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            // The temp lists are cleared along with the box items so that their indexes stay
            // aligned with the box.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_BitOperTag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (pBitTask)
                {
                    // Only the local pTagInfoList reference receives the validated result; the
                    // caller's variable still refers to the list it passed, while pTagIDList is
                    // cleared and refilled in place, so the caller sees the new IDs.
                    pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                    // The ID list is rebuilt from the validated tags so that index i of both lists
                    // names the same tag, which the edit lookup at the end depends on.
                    pTagIDList.Clear();
                    for (int i = 0; i < pTagInfoList.Count; i++)
                    {
                        pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
                    }
                }
                else
                {
                    // For register-bit tasks in IEC mode, the passed lists are not used: the
                    // shared RegisterTagInformationList and RegisterTagIDList are validated and
                    // rebuilt, then copied into new ArrayLists that replace the parameters for the
                    // rest of the method.
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                    RegisterTagIDList.Clear();
                    for (int i = 0; i < RegisterTagInformationList.Count; i++)
                    {
                        RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                    }
                    pTagInfoList = new ArrayList(RegisterTagInformationList);
                    pTagIDList = new ArrayList(RegisterTagIDList);
                }
            }

            // Bit tasks take tags whose _NoOfBytes is zero; the register branch below takes tags
            // with non-zero _NoOfBytes.
            if (pBitTask)
            {
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    // When the selected task is the toggle-bit task, only _ReadWrite 50 is
                    // accepted; any other task also accepts 49. The comparison uses localized
                    // text, so it depends on the box showing the resource string.
                    if (cmbTasksList_SelectTask.Text != _gkResource.GetString("strToggleBit"))
                    {
                        if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 ||
                            ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 49) &&
                            ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0)
                        {
                            // IEC mode shows the bare tag name; otherwise the entry is address
                            // then name in brackets, so address 100 and name Start give "100
                            // (Start)". The edit branch rebuilds the same text to select the item,
                            // so the two formats must stay identical.
                            if (CommonConstants.g_Support_IEC_Ladder)
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                            else
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
                            ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                            else
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                    }
                }
            }
            else
            {
                // Register-bit tasks need a tag with non-zero _NoOfBytes and _ReadWrite 50 or 48.
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0) ||
                        (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 48 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        else
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
                }
            }

            // _cmbWidth is zeroed before GetLongestString and read right after, so it carries the
            // width for this one box only.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_BitOperTag);
            cmbTasksList_BitOperTag.DropDownWidth = _cmbWidth;
            // For a new task, an empty box is left with no selection instead of setting index 0,
            // which would throw.
            if (pNewTask)
            {
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                {
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
                }
            }
            else
            {
                int j, i = 0;
                int pTaskID = 0;
                // pSelectedIndex indexes whichever task ID list matches the checked radio button;
                // released is the fallback when neither press button is checked.
                if (rbtnTasksList_PressTask.Checked)
                    pTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    pTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    pTaskID = ReleasedTaskIDList[pSelectedIndex];

                // j indexes TaskManager.TaskManagerTasks, whose Tag1 holds the stored tag ID.
                j = TaskManager.GetTaskIDIndex(pTaskID);

                // The search runs over the full pTagIDList, not over the filtered box items, and
                // the found index is then used on pTagInfoList, so both lists must have the same
                // length and order.
                for (i = 0; i < pTagIDList.Count; i++)
                    if (Convert.ToInt32(pTagIDList[i]) == TaskManager.TaskManagerTasks[j].Tag1) break;

                // When no ID matches, i ends equal to Count and the box is left with nothing
                // selected.
                if (i >= pTagIDList.Count)
                    cmbTasksList_BitOperTag.SelectedIndex = -1;
                else if (CommonConstants.g_Support_IEC_Ladder)
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName;
                else
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")";
            }           
        }

        /// <summary>
        /// Rebuilds the bit tag box without changing the user's pick: the current item's text is
        /// saved before clearing and assigned back after refilling. Unlike the add path, the bit
        /// filter here accepts only _ReadWrite 50 whatever task is selected, pSelectedIndex is not
        /// read, and the drop-down width is not recomputed.
        /// </summary>
        private void UpdateBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pBitTask)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            string pSelectedItem = "";

            // Saved before Items.Clear, because clearing drops the selection.
            if (cmbTasksList_BitOperTag.SelectedItem != null)
                pSelectedItem = cmbTasksList_BitOperTag.SelectedItem.ToString();
            cmbTasksList_BitOperTag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC mode the passed lists are validated for both the bit and register cases,
                // whereas AddBitInformation switches to the shared register lists when pBitTask is
                // false.
                pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                pTagIDList.Clear();
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
                }
            }

            if (pBitTask)
            {
                for (int i = 0; i < pTagInfoList.Count; i++)
                    if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        else
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
            }
            else
            {
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0) ||
                        (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 48 &&
                        ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        else
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
                }
            }
            // Matching is by display text, so a tag that no longer passes the filter, or whose
            // text changed, is not reselected.
            cmbTasksList_BitOperTag.SelectedItem = pSelectedItem;
        }

        /// <summary>
        /// Prepares the register-constant editor: cmbTasksList_Tag lists tags from the shared
        /// RegisterTagInformationList with _ReadWrite 50 or 49 and non-zero _NoOfBytes, and the
        /// number type box and value text box are either reset or loaded from the stored task.
        /// </summary>
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_Tag.Items.Clear();

            // RegisterTagIDList is rebuilt after validation so that it stays parallel to
            // RegisterTagInformationList, which the edit lookup below indexes with the same x.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }
           
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49) &&
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    else
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                }
            }
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;
            // A new task starts with the first tag, number type index 0 and an empty value.
            if (pNewTask)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                {
                    cmbTasksList_Tag.SelectedIndex = 0;
                }
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text ="";
            }
            else
            {
                int i = 0;
                int j;
                int k = -1;
                if (rbtnTasksList_PressTask.Checked)
                    i = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    i = PressedTaskIDList[pSelectedIndex];
                else
                    i = ReleasedTaskIDList[pSelectedIndex];

                j = TaskManager.GetTaskIDIndex(i);
                
                // The stored tag is found by scanning for an entry with _ReadWrite 50 or 49 whose
                // ID equals Tag1; k stays -1 if none matches.
                for (int x = 0; x < RegisterTagInformationList.Count; x++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[x])._ReadWrite == 50 ||
                        ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[x])._ReadWrite == 49)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[x]) == TaskManager.TaskManagerTasks[j].Tag1)
                        {
                            k = x;
                            break;
                        }
                    }
                }
                if (k < 0)
                    cmbTasksList_Tag.SelectedIndex = -1;
                else if (CommonConstants.g_Support_IEC_Ladder)
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._TagName;
                else
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._TagName + ")";
                // The number type index comes straight from the stored NumberType. It must be set
                // before Text is compared below, because the branch depends on the text this
                // selection produces.
                cmbTasksList_NumberType.SelectedIndex = (int)TaskManager.TaskManagerTasks[j].NumberType;
                // Unsigned, hexadecimal, binary and BCD all use the stored UnsignedNumber, and
                // SetUnsignedConstantValue also receives the task index j. Signed uses
                // SignedNumber, and any other type falls through to FloatNumber formatted by
                // GetFloatToStringValue.
                if (cmbTasksList_NumberType.Text == _gkResource.GetString("strUnsigned") ||
                    cmbTasksList_NumberType.Text == _gkResource.GetString("strHexadecimal") ||
                    cmbTasksList_NumberType.Text == _gkResource.GetString("strBinary") ||
                    cmbTasksList_NumberType.Text == _gkResource.GetString("strBCD"))
                {
                    SetUnsignedConstantValue(TaskManager.TaskManagerTasks[j].UnsignedNumber, j);
                }
                else if (cmbTasksList_NumberType.Text == _gkResource.GetString("strSigned"))
                    SetSignedConstantValue(TaskManager.TaskManagerTasks[j].SignedNumber);
                else
                {
                    tbxTasksList_Number.Text = GetFloatToStringValue(TaskManager.TaskManagerTasks[j].FloatNumber);
                }                
            }
        }

        /// <summary>
        /// Refills the constant task tag box with the same filter as AddRegConstantTaskInformation
        /// while keeping the current selection by its text; pSelectedIndex is not read and the
        /// drop-down width is not recomputed.
        /// </summary>
        private void UpdateRegConstantTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            string pSelectedItem = "";

            if (cmbTasksList_Tag.SelectedItem != null)
                pSelectedItem = cmbTasksList_Tag.SelectedItem.ToString();
            cmbTasksList_Tag.Items.Clear();

            // The shared register lists are revalidated here too, so the refilled box reflects the
            // current IEC tag set.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49) &&
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    else
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                }
            }
            // The selection is restored by text; a saved entry that is no longer listed is not
            // reselected.
            cmbTasksList_Tag.SelectedItem = pSelectedItem;
        }  

        /// <summary>
        /// Fills the two boxes for a tag-to-tag register task from the shared register lists. Only
        /// tags with non-zero _NoOfBytes are considered: Tag A takes those with _ReadWrite 50, and
        /// Tag B takes those with 50 or 48, so a tag with 50 appears in both. TagADefaulTagList and
        /// TagBDefaultTagList are filled in step with each box.
        /// </summary>
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Both boxes and their parallel lists are cleared together so that their indexes stay
            // matched.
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

            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // The two checks below are independent ifs, not else-if, so one tag can be added
                // to both boxes.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        else
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                        ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 48)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        else
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                }
            }
            // Each box is measured on its own, with _cmbWidth reset in between so that Tag A's
            // width does not leak into Tag B.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;
            // For a new task each box picks its first entry if it has one; either box may end up
            // with no selection.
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
            }
            else
            {
                int i = 0;
                int j;
                int k = -1;
                if (rbtnTasksList_PressTask.Checked)
                    i = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    i = PressedTaskIDList[pSelectedIndex];
                else
                    i = ReleasedTaskIDList[pSelectedIndex];

                j = TaskManager.GetTaskIDIndex(i);
                // The Tag A lookup only considers entries with _ReadWrite 50, matching the Tag A
                // filter, and compares against the stored Tag1.
                for (int x = 0; x < RegisterTagInformationList.Count; x++)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[x])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(RegisterTagIDList[x]) == TaskManager.TaskManagerTasks[j].Tag1)
                        {
                            k = x;
                            break;
                        }
                    }
                }
                if (k < 0)
                    cmbTasksList_TagA.SelectedIndex = -1;
                else if (CommonConstants.g_Support_IEC_Ladder)
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._TagName;
                else
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._TagName + ")";
                
                // Tag B is matched against Tag2 over the whole RegisterTagIDList with no
                // _ReadWrite or _NoOfBytes check. The variable i, which held the task ID, is
                // reused and ends as the matching index, or Count when none matches.
                for (i = 0; i < RegisterTagIDList.Count; i++)
                {
                    if (Convert.ToInt32(RegisterTagIDList[i]) == TaskManager.TaskManagerTasks[j].Tag2)
                    {
                        break;
                    }
                }             
                if (i >= RegisterTagIDList.Count)
                    cmbTasksList_TagB.SelectedIndex = -1;
                else if (CommonConstants.g_Support_IEC_Ladder)
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName;
                else
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")";
            }
        }

        /// <summary>
        /// Rebuilds both Tag A and Tag B boxes with the same filters as AddRegTagTaskInformation,
        /// saving each box's selected text first and restoring it afterwards; pSelectedIndex is not
        /// read.
        /// </summary>
        private void UpdateRegTagTaskInformation(int pSelectedIndex)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            string pSelectedItemA = "";
            string pSelectedItemB = "";

            if (cmbTasksList_TagA.SelectedItem != null)
                pSelectedItemA = cmbTasksList_TagA.SelectedItem.ToString();

            if (cmbTasksList_TagB.SelectedItem != null)
                pSelectedItemB = cmbTasksList_TagB.SelectedItem.ToString();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // Revalidating the shared lists keeps RegisterTagIDList parallel to
            // RegisterTagInformationList for later edit lookups.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                RegisterTagIDList.Clear();
                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            // Tag A takes entries with _ReadWrite 50 and Tag B takes entries with 50 or 48, both
            // only when _NoOfBytes is non-zero.
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0)
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50)
                    {
                        if(CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        else
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                    }
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 ||
                        ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 48)
                    {
                        if(CommonConstants.g_Support_IEC_Ladder)
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName);
                        else
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName + ")");
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagName); 
                    }
                }
            }
            // Each box is restored independently by text, so one can keep its pick while the other
            // ends up with none.
            cmbTasksList_TagA.SelectedItem = pSelectedItemA;
            cmbTasksList_TagB.SelectedItem = pSelectedItemB;
        }     
    }
}

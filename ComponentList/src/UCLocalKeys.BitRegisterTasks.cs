/*
 * Fills the local-keys task editor's combo boxes with the screens or tags a chosen task may use,
 * and selects the entry stored for an existing task. Each Add method rebuilds its combos from the
 * screen lists or the tag lists, then either picks the first entry for a new task or finds the
 * stored task through TaskManager.GetTaskIDIndex and the Press, Pressed or Released task ID list
 * chosen by the radio buttons. The Add methods that fill tag combos also size each combo's
 * drop-down. Each Update method rebuilds the same tag combos but keeps the current choice by
 * saving its display text before clearing and selecting that text again afterwards. When IEC
 * ladder support is on, tag lists are first passed through CommonConstants.IECTasksTagValidation
 * and the matching ID list is rebuilt, so info and ID lists stay index-aligned.
 */
#region Using directives

using System;
using System.Collections;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using Microsoft.VisualBasic;
#endregion

namespace ComponentList
{
    //// <summary>
    //// This is used to create local keys user control.
    //// </summary>
    public partial class UCLocalKeys : UserControl
    {

        //// <summary>
        //// This will update goto screen
        //// </summary>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        //// <param name="pNewTask">flag to check whether the task is new task or existing task added for update</param>
        private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            // screenNumber holds each ScreenNumbersList entry as an int for the ladder and web
            // checks; ScreenNamesList is read at the same index, so it must have at least as many
            // entries, in matching order.
            int screenNumber = 0;
            // Both combos are rebuilt from scratch on every call, so no screen from an earlier
            // call stays listed.
            cmbTasksList_ScreenNumber.Items.Clear();
            cmbTasksList_ScreenName.Items.Clear();
            // When the active screen number is 64901 or more, every screen that is neither a
            // ladder nor a web screen is listed, whatever its number.
            if (CommonConstants.iActiveScreenNumber>= 64901)
            {
                for (int i = 0; i < ScreenNumbersList.Count; i++)
                {
                    screenNumber = Convert.ToInt32(ScreenNumbersList[i]);
                    if (!CommonConstants.IsLadderScreen(screenNumber) && !CommonConstants.IsWebScreen(screenNumber))
                    {
                        // Name and number are added at the same point, so item k of each combo
                        // describes the same screen.
                        cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
                        cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[i]));
                    }
                }
            }
            else
            {
                // Otherwise web screens are not filtered out, but only numbers below 64901 are
                // kept; for example 64905 is dropped here, while the branch above would list it if
                // it is neither a ladder nor a web screen.
                for (int i = 0; i < ScreenNumbersList.Count; i++)
                {
                    screenNumber = Convert.ToInt32(ScreenNumbersList[i]);
                    if (!CommonConstants.IsLadderScreen(screenNumber))
                    {
                        // Together the two bounds admit only numbers below 64901, because 64901 is
                        // the tighter of the two.
                        if (Convert.ToInt32(ScreenNumbersList[i]) < 64991 && Convert.ToInt32(ScreenNumbersList[i]) < 64901)
                        {
                            cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
                            cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[i]));
                        }
                    }
                }
            }
            // A new task defaults to the first listed screen; with an empty list nothing is
            // selected.
            if (pNewTask)
            {
                if (cmbTasksList_ScreenNumber.Items.Count > 0)
                    cmbTasksList_ScreenNumber.SelectedIndex = 0;
            }
            else
            {
                // For an existing task, the checked radio button decides which task ID list
                // pSelectedIndex indexes, so pSelectedIndex must be in range for that list.
                int j = 0;
                int tempInteger = 0;
                if (rbtnTasksList_PressTask.Checked)
                    tempInteger = this.PressTaskIDList[pSelectedIndex];
                else if (this.rbtnTasksList_PressedTask.Checked)
                    tempInteger = this.PressedTaskIDList[pSelectedIndex];
                else
                    tempInteger = this.ReleasedTaskIDList[pSelectedIndex];
                // GetTaskIDIndex turns the task ID into a position in
                // TaskManager.TaskManagerTasks, whose ScreenNumber the search below compares
                // against.
                int i = TaskManager.GetTaskIDIndex(tempInteger);
                // The search runs over the screen number combo items, and the index it stops at
                // becomes the combo selection. If no screen matches, the selection is cleared.
                for (j = 0; j < cmbTasksList_ScreenNumber.Items.Count; j++)
                    if (Convert.ToInt32(cmbTasksList_ScreenNumber.Items[j]) == TaskManager.TaskManagerTasks[i].ScreenNumber)
                        break;

                // For example, with three screens listed and none matching, j ends at 3 and the
                // selection becomes -1.
                cmbTasksList_ScreenNumber.SelectedIndex = j < cmbTasksList_ScreenNumber.Items.Count ? j : -1;
            }
        }


        //// <summary>
        //// This will update bit information.
        //// </summary>
        //// <param name="pTagInfoList">tag info list to add</param>
        //// <param name="pTagIDList">tag id list to add</param>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        //// <param name="pNewTask">flag to check whether the task is new task or existing task added for update</param>
        //// <param name="pBitTask">flag to check whether the task is bit task or register task</param>
        private void AddBitInformation(System.Collections.ArrayList pTagInfoList, System.Collections.ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            // The temp lists and the combo are emptied together because entries are added to all
            // three in the same order below, keeping _TempTagList[k] and _TempTagNameList[k] tied
            // to combo item k.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_BitOperTag.Items.Clear();

            // Under IEC ladder support the tags are first passed through IECTasksTagValidation for
            // the task named by strIECTaskName, and the ID list is rebuilt from the result so both
            // lists stay index-aligned.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (pBitTask == true) // bit task
                {
                    // Reassigning pTagInfoList only changes the local reference, while pTagIDList
                    // is cleared and refilled in place, so the caller's ID list object changes but
                    // the caller's info list does not.
                    pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                    pTagIDList.Clear();

                    for (int i = 0; i < pTagInfoList.Count; i++)
                    {
                        pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
                    }
                }
                else //// Register task
                {
                    // For a register task the incoming lists are not used: the shared
                    // RegisterTagInformationList field is validated and RegisterTagIDList is
                    // rebuilt from it.
                    this.RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, this.RegisterTagInformationList);
                    this.RegisterTagIDList.Clear();

                    int i = 0;
                    while (i < RegisterTagInformationList.Count)
                    {
                        this.RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                        i++;
                    }

                    // New copies of the register lists replace both parameters, so the filtering
                    // and lookup below read register tags while the caller's arguments are left as
                    // they were.
                    pTagInfoList = new System.Collections.ArrayList(this.RegisterTagInformationList);
                    pTagIDList = new System.Collections.ArrayList(this.RegisterTagIDList);

                }
            }

            int lintCount1 = 0;

            // A bit task lists only tags with _NoOfBytes 0; which ReadWrite values count depends
            // on whether the chosen task is Toggle Bit.
            if (pBitTask == true)//-----> Bit Task
            {
                for (lintCount1 = 0; lintCount1 < pTagInfoList.Count; lintCount1++)
                {
                    // The task name is compared with the strToggleBit text from _lkResource, so
                    // the test follows whatever that resource returns; tasks other than Toggle Bit
                    // accept ReadWrite 50 or 49.
                    if (cmbTasksList_SelectTask.Text != _lkResource.GetString("strToggleBit"))// Task Name
                    {
                        //-------Bit Operation (0) or Bit Operation (1) -  BO/BI
                        if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 50 /*BO */ ||
                                ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 49 /*BI*/) &&
                             ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes == 0)
                        {
                            // IEC mode shows the bare tag name; otherwise the item reads the
                            // address then the name in brackets, e.g. address M10 and name Run
                            // give "M10 (Run)". The same format is rebuilt later to select an item
                            // by its text, so the two must stay identical.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                            }
                            else
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName + ")");
                            }

                            // The tag and its name are stored at the index of the combo item just
                            // added.
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                        }
                    }
                    else //// Toggle Bit
                    {
                        // Toggle Bit accepts only ReadWrite 50 with _NoOfBytes 0, so a ReadWrite
                        // 49 tag that other bit tasks list is left out here.
                        if (((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 50 /*BO */
                            && ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes == 0)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                            }
                            else
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName + ")");
                            }
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                        }
                    }
                }
            }
            else //// Register test
            {
                // A register task takes tags with non-zero _NoOfBytes whose ReadWrite is 50 or 48;
                // for example a 2-byte tag with ReadWrite 49 is skipped.
                for (lintCount1 = 0; lintCount1 < pTagInfoList.Count; lintCount1++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 50 /*BO */
                            && ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes != 0) /*Registers */
                         || (((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 48 /*NA */
                            && ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes != 0))/*Registers */
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName + ")");
                        }
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                    }
                }
            }

            // _cmbWidth is zeroed, then read back after GetLongestString runs on this combo, and
            // is applied as the drop-down width.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_BitOperTag);
            cmbTasksList_BitOperTag.DropDownWidth = _cmbWidth;

            // A new task defaults to the first listed tag when there is one.
            if (pNewTask == true)
            {
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                {
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
                }
            }
            else
            {
                // As in the screen lookup, the checked radio button picks which task ID list
                // pSelectedIndex reads, and GetTaskIDIndex gives the TaskManagerTasks position j.
                int i = 0;
                int tempInteger = 0;
                if (rbtnTasksList_PressTask.Checked)
                    tempInteger = this.PressTaskIDList[pSelectedIndex];
                else if (this.rbtnTasksList_PressedTask.Checked)
                    tempInteger = this.PressedTaskIDList[pSelectedIndex];
                else
                    tempInteger = this.ReleasedTaskIDList[pSelectedIndex];
                int j = TaskManager.GetTaskIDIndex(tempInteger);
                // The search runs over the unfiltered ID list, so i is a position in pTagInfoList,
                // not in the combo; i ends at the match or at pTagIDList.Count when none matches.
                for (i = 0; i < pTagIDList.Count; i++)
                    if (Convert.ToInt32(pTagIDList[i]) == TaskManager.TaskManagerTasks[j].Tag1)
                        break;
                // The else belongs to the inner IEC test, so nothing is selected when no ID
                // matched. The guard uses pTagInfoList.Count for an index found in pTagIDList,
                // which relies on both lists having equal length.
                if (i < pTagInfoList.Count)
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // Selection is by equal display text, so a stored tag that did not pass the
                    // filter above has no matching item and the combo stays unselected.
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName;
                }
                else
                {
                    cmbTasksList_BitOperTag.SelectedItem = (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                }
            }
        }


        //// <summary>
        //// This will update bit information.
        //// </summary>
        //// <param name="pTagInfoList">tag info list to update</param>
        //// <param name="pTagIDList">tag id list to update</param>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        //// <param name="pBitTask">flag to check whether the task is bit task or register task</param>
        private void UpdateBitInformation(System.Collections.ArrayList pTagInfoList, System.Collections.ArrayList pTagIDList, int pSelectedIndex, bool pBitTask)
        {
            // The saved selection text is taken before the combo is cleared, because clearing
            // removes the item it refers to; it is selected again at the end.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            string tmpbit = "";
            if (cmbTasksList_BitOperTag.SelectedItem != null)
                tmpbit = cmbTasksList_BitOperTag.SelectedItem.ToString();
            cmbTasksList_BitOperTag.Items.Clear();

            // Here the IEC step validates the passed list for both bit and register tasks, and
            // refills the caller's pTagIDList object in place.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                pTagIDList.Clear();

                int i = 0;
                while (i < pTagInfoList.Count)
                {
                    pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
                    i++;
                }

            }

            int lintCount1 = 0;

            // Here a bit task lists only ReadWrite 50 tags with _NoOfBytes 0, with no separate
            // case for ReadWrite 49 or for Toggle Bit.
            if (pBitTask == true)
            {
                for (lintCount1 = 0; lintCount1 < pTagInfoList.Count; lintCount1++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 50 /*BO */
                            && ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes == 0))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName + ")");
                        }
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                    }
                }
            }
            else
            {
                // The register filter matches AddBitInformation: non-zero _NoOfBytes with
                // ReadWrite 50 or 48.
                for (lintCount1 = 0; lintCount1 < pTagInfoList.Count; lintCount1++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 50 /*BO */
                            && ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes != 0) /*Registers */
                         || (((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._ReadWrite == 48 /*NA */
                            && ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._NoOfBytes != 0))/*Registers */
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName + ")");
                        }
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[lintCount1])._TagName);
                    }
                }
            }
            // The saved text is matched against the new items by equality; if that display string
            // is no longer produced, the freshly cleared combo keeps no selection. The drop-down
            // width is not recomputed here.
            cmbTasksList_BitOperTag.SelectedItem = tmpbit;
        }


        //// <summary>
        //// This will update register constant task.
        //// </summary>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        //// <param name="pNewTask">flag to check whether the task is new task or existing task added for update</param>
        private void AddRegConstantTaskInformation(int pSelectedIndex, bool pNewTask)
        {

            // The combo and its parallel temp lists are emptied together so item k of
            // cmbTasksList_Tag stays tied to _TempTagList[k] and _TempTagNameList[k].
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_Tag.Items.Clear();

            // In IEC mode the shared register lists are revalidated and the ID list rebuilt;
            // otherwise RegisterTagIDList is used as already filled, and the index k below assumes
            // it lines up with RegisterTagInformationList.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, this.RegisterTagInformationList);
                this.RegisterTagIDList.Clear();

                for (int i = 0; i < RegisterTagInformationList.Count; i++)
                {
                    this.RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                }
            }

            // Register constant targets are tags with non-zero _NoOfBytes whose ReadWrite is 50 or
            // 49, unlike the register branch of AddBitInformation, which takes 50 or 48.
            for (int lintCount = 0; lintCount < RegisterTagInformationList.Count; lintCount++)
            {
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._ReadWrite == 50 /*BO */
                        || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._ReadWrite == 49) && /*BI*/
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._NoOfBytes != 0) /*Registers */
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._TagName + ")");
                    }
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[lintCount])._TagName);
                }
            }
            // Same width step as in AddBitInformation: zero _cmbWidth, measure this combo, apply
            // the result.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;

            // A new task starts with the first tag, the first number type and an empty number box.
            if (pNewTask == true)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                {
                    cmbTasksList_Tag.SelectedIndex = 0;
                }
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text = "";
            }
            else
            {
                // pSelectedIndex indexes the task ID list of the checked radio button, and i
                // becomes the task's position in TaskManagerTasks.
                int tempInteger = 0;
                if (rbtnTasksList_PressTask.Checked)
                    tempInteger = this.PressTaskIDList[pSelectedIndex];
                else if (this.rbtnTasksList_PressedTask.Checked)
                    tempInteger = this.PressedTaskIDList[pSelectedIndex];
                else
                    tempInteger = this.ReleasedTaskIDList[pSelectedIndex];
                int i = TaskManager.GetTaskIDIndex(tempInteger);
                int j = -1;

                for (int k = 0; k < RegisterTagInformationList.Count; k++)
                {
                    // This search tests only ReadWrite 50 or 49 and leaves out the NoOfBytes check
                    // used to fill the combo. When no tag matches, j stays -1 and no tag is
                    // selected.
                    if (((CommonConstants.Prizm3TagStructure) RegisterTagInformationList[k])._ReadWrite == 50 /*BO */
                        || ((CommonConstants.Prizm3TagStructure) RegisterTagInformationList[k])._ReadWrite == 49) //BI
                    {
                        if (Convert.ToInt32(RegisterTagIDList[k]) == TaskManager.TaskManagerTasks[i].Tag1)
                        {
                            j = k;
                            break;
                        }
                    }
                }

                // Because the else binds to the inner if, neither branch runs when j is still -1.
                if (j >= 0)
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName;
                }
                else
                {
                    cmbTasksList_Tag.SelectedItem = (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                }

                // The stored NumberType is cast to int and used as the combo index, so the combo's
                // entries must follow that value's numbering; the text compared below is read from
                // the item just selected.
                cmbTasksList_NumberType.SelectedIndex = (int)TaskManager.TaskManagerTasks[i].NumberType;
                // Unsigned, hexadecimal, binary and BCD all take UnsignedNumber, passed to
                // SetUnsignedConstantValue with the task index i; the signed type takes
                // SignedNumber; any other text falls through to FloatNumber formatted by
                // GetFloatToStringValue.
                if (cmbTasksList_NumberType.Text == _lkResource.GetString("strUnsigned") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strHexadecimal") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strBinary") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strBCD"))
                {
                    SetUnsignedConstantValue(TaskManager.TaskManagerTasks[i].UnsignedNumber, i);
                }
                else if (cmbTasksList_NumberType.Text == _lkResource.GetString("strSigned"))
                    SetSignedConstantValue(TaskManager.TaskManagerTasks[i].SignedNumber);
                else
                    tbxTasksList_Number.Text = GetFloatToStringValue(TaskManager.TaskManagerTasks[i].FloatNumber);
            }
        }


        //// <summary>
        //// This will update register constant task.
        //// </summary>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        private void UpdateRegConstantTaskInformation(int pSelectedIndex)
        {
            // Rebuilds cmbTasksList_Tag with the same filter as AddRegConstantTaskInformation,
            // keeping the current tag by its display text.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            string rawvalue;
            if (cmbTasksList_Tag.SelectedItem != null)
                rawvalue = cmbTasksList_Tag.SelectedItem.ToString();
            else
                rawvalue = "";
            // Clearing comes after the text is read, so the saved value still names the old
            // choice.
            cmbTasksList_Tag.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, this.RegisterTagInformationList);
                this.RegisterTagIDList.Clear();

                int i = 0;
                while (i < RegisterTagInformationList.Count)
                {
                    this.RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                    i++;
                }
            }

            // Same filter as the Add method: non-zero _NoOfBytes with ReadWrite 50 or 49.
            for (int j = 0; j < RegisterTagInformationList.Count; j++)
            {
                if ((((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 50 /*BO */
                        || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 49) /*BI*/
                        && ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._NoOfBytes != 0) /*Registers */
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                    }
                    else
                    {
                        cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                    }
                    _TempTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j]);
                    _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                }
            }
            // Only the tag selection is restored; the number type and number box are left
            // untouched.
            cmbTasksList_Tag.SelectedItem = rawvalue;
        }


        //// <summary>
        //// This will update register tag task.
        //// </summary>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        //// <param name="pNewTask">flag to check whether the task is new task or existing task added for update</param>
        private void AddRegTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {

            // _TempTagList and _TempTagNameList are emptied but not refilled here; this method
            // keeps its tags in the TagA and TagB default lists, each parallel to its own combo.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();


            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, this.RegisterTagInformationList);
                this.RegisterTagIDList.Clear();

                int i = 0;
                while (i < RegisterTagInformationList.Count)
                {
                    this.RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                    i++;
                }
            }

            // Only tags with non-zero _NoOfBytes are considered; a ReadWrite 50 tag goes into both
            // TagA and TagB, a ReadWrite 48 tag only into TagB, and a ReadWrite 49 register into
            // neither.
            for (int j = 0; j < RegisterTagInformationList.Count; j++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._NoOfBytes != 0) /*Registers */
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 50) /*BO */
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                    }

                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 50 /*BO */
                            || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 48) /*NA*/
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                        }
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                    }
                }
            }
            // Each combo gets its own width, so _cmbWidth is zeroed before each measurement.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // Each combo picks its first entry on its own, so one may be set while the other stays
            // empty.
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
                // The checked radio button picks the task ID list for pSelectedIndex, and i is the
                // task's TaskManagerTasks position used for both Tag1 and Tag2.
                int tempInteger = 0;
                if (rbtnTasksList_PressTask.Checked)
                    tempInteger = this.PressTaskIDList[pSelectedIndex];
                else if (this.rbtnTasksList_PressedTask.Checked)
                    tempInteger = this.PressedTaskIDList[pSelectedIndex];
                else
                    tempInteger = this.ReleasedTaskIDList[pSelectedIndex];
                int i = TaskManager.GetTaskIDIndex(tempInteger);
                int j = -1;

                for (int k = 0; k < RegisterTagInformationList.Count; k++)
                {
                    // Tag1 is looked up only among tags with ReadWrite 50, the same filter as
                    // TagA. When nothing matches, j stays -1 and no tag is selected.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[k])._ReadWrite == 50) //BO
                    {
                        if (Convert.ToInt32(RegisterTagIDList[k]) == TaskManager.TaskManagerTasks[i].Tag1)
                        {
                            j = k;
                            break;
                        }
                    }
                }

                if (j >= 0)
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName;
                }
                else
                {
                    cmbTasksList_TagA.SelectedItem = (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                }

                // Tag2 is searched over the whole RegisterTagIDList with no ReadWrite filter; j
                // stops at the match or at the list's length.
                j = 0;
                while (j < RegisterTagIDList.Count)
                {
                    if (Convert.ToInt32(RegisterTagIDList[j]) == TaskManager.TaskManagerTasks[i].Tag2)
                    {
                        break;
                    }
                    j++;
                }

                // The bound uses RegisterTagInformationList, which shares indexes with
                // RegisterTagIDList; with the else bound to the inner if, no TagB item is chosen
                // when nothing matched. A Tag2 whose tag has ReadWrite 49 is found here but has no
                // matching combo item.
                if (j < RegisterTagInformationList.Count)
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName;
                }
                else
                {
                    cmbTasksList_TagB.SelectedItem = (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                }
            }
        }

        //// <summary>
        //// This will update register tag task.
        //// </summary>
        //// <param name="pSelectedIndex">selected index in taskmanager for local keys task </param> 
        private void UpdateRegTagTaskInformation(int pSelectedIndex)
        {
            // Rebuilds TagA and TagB with the same filters as AddRegTagTaskInformation while
            // keeping both current choices by their display text.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            string tmpvalA, tmpvalB;
            // Each selection is read before the combos are cleared, since clearing removes the
            // items they refer to.
            if (cmbTasksList_TagA.SelectedItem != null)
                tmpvalA = cmbTasksList_TagA.SelectedItem.ToString();
            else
                tmpvalA = "";
            if (cmbTasksList_TagB.SelectedItem != null)
                tmpvalB = cmbTasksList_TagB.SelectedItem.ToString();
            else
                tmpvalB = "";
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();


            // In IEC mode the register lists are revalidated first, so a tag that validation drops
            // can no longer be reselected.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                this.RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, this.RegisterTagInformationList);
                this.RegisterTagIDList.Clear();

                int i = 0;
                while (i < RegisterTagInformationList.Count)
                {
                    this.RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                    i++;
                }
            }

            // Same split over registers with non-zero _NoOfBytes: TagA takes ReadWrite 50, TagB
            // takes 50 or 48.
            for (int j = 0; j < RegisterTagInformationList.Count; j++)
            {
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._NoOfBytes != 0) /*Registers */
                {
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 50) /*BO */
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                    }

                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 50 /*BO */
                            || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._ReadWrite == 48) /*NA*/
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName + ")");
                        }
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagName);
                    }
                }
            }
            // Each saved text is reselected on its own combo; a text whose tag no longer passes
            // the filter leaves that combo without a selection. Drop-down widths are not
            // recomputed here.
            cmbTasksList_TagA.SelectedItem = tmpvalA;
            cmbTasksList_TagB.SelectedItem = tmpvalB;
        }

    }//UCLocalKeys
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using Microsoft.VisualBasic;
using System.Resources;
using System.Linq;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        #region Upper Section

        /// <summary>
        /// Function to move the selected task up by one position in Press Task list
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_PressUp_Click(object sender, System.EventArgs e)
        {
            // Walks the selection from first to last. Each move only touches the item and the one
            // above it, so selected items further down keep their indices.
            for (int iSelectedCount = lbxTasksList_PressTask.SelectedIndices.Count, i = 0; i < iSelectedCount; i++)
            {
                // A move only happens when the list has more than one task, the Press radio button
                // is checked, and the item is not already at the top. Items at index 0 are
                // skipped.
                if (PressTaskIDList.Count > 1 && rbtnTasksList_PressTask.Checked == true && lbxTasksList_PressTask.SelectedIndices[i] > 0)
                {
                    // The move inserts a copy one slot above and then removes the original. The
                    // original sits two slots below the copy once the copy is in. For example,
                    // [A,B,C] with C at 2: insert C at 1 gives [A,C,B,C], then removing at 3 gives
                    // [A,C,B].
                    int iPreviousIndex = (lbxTasksList_PressTask.SelectedIndices[i] - 1);
                    // The ID is read before the insert, because the insert shifts every later
                    // index by one.
                    int iCurrentTaskId = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i]];
                    int iPreviousTaskId = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i] - 1];

                    // The list box and PressTaskIDList must get the same insert and remove at the
                    // same positions. Position i in the list box is how the other handlers find
                    // its task ID.
                    lbxTasksList_PressTask.Items.Insert(iPreviousIndex, lbxTasksList_PressTask.SelectedItems[i]);
                    PressTaskIDList.Insert(iPreviousIndex, iCurrentTaskId);

                    lbxTasksList_PressTask.Items.RemoveAt(iPreviousIndex + 2);
                    PressTaskIDList.RemoveAt(iPreviousIndex + 2);

                    // Reselects the moved item so that repeated clicks keep moving the same task.
                    lbxTasksList_PressTask.SelectedIndex = iPreviousIndex;
                }

            } // end of for

            // Pushes the reordered lists out straight away, the same way as the OK button.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to move the selected task down by one position in Press Task list.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_PressDown_Click(object sender, System.EventArgs e)
        {
            // Holds the number of selected items, not an index. The loop below uses it as a count.
            int iSelectedIndex = lbxTasksList_PressTask.SelectedIndices.Count;

            // for multiple selection- count of selected indices to be traversed from last to first-appending each item moves each index position towards the last index number

            for (int i = (iSelectedIndex - 1); i >= 0; i--)
            {
                // The last item cannot move down, so it is skipped. SelectedItem being non-null
                // also stops the loop from doing anything when nothing is selected.
                if (PressTaskIDList.Count > 1 && lbxTasksList_PressTask.SelectedItem != null && rbtnTasksList_PressTask.Checked == true && lbxTasksList_PressTask.SelectedIndices[i] < (lbxTasksList_PressTask.Items.Count - 1))
                {
                    // The copy goes two slots below the original so that it lands after the next
                    // item. For example, [A,B,C] with A at 0: insert A at 2 gives [A,B,A,C],
                    // removing at 0 gives [B,A,C], and A ends up selected at 1.
                    int iNextIndex = (lbxTasksList_PressTask.SelectedIndices[i] + 2);
                    // Read before the insert, because the insert and remove shift positions.
                    int iCurrentTaskId = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i]];
                    int iNextTaskId = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i] + 1];

                    // The list box and the ID list get the same edits so their indices stay
                    // paired.
                    lbxTasksList_PressTask.Items.Insert(iNextIndex, lbxTasksList_PressTask.SelectedItems[i]);
                    PressTaskIDList.Insert(iNextIndex, iCurrentTaskId);
                    lbxTasksList_PressTask.Items.RemoveAt(iNextIndex - 2);
                    PressTaskIDList.RemoveAt(iNextIndex - 2);
                    // After the original above is removed, the moved copy sits at iNextIndex - 1.
                    lbxTasksList_PressTask.SelectedIndex = iNextIndex - 1;
                }

            }// end of for

            // Applies the new order immediately, like the OK button.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to delete the selected task from Press Task list.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_PressDelete_Click(object sender, System.EventArgs e)
        {
            // Defaults to No, so the later steps do not run unless the user confirms.
            DialogResult iChoice = DialogResult.No;

            // Nothing happens unless an item is selected and the Press list is the active one. The
            // OK call at the end still runs.
            if (lbxTasksList_PressTask.SelectedItem != null)
            {
                if (rbtnTasksList_PressTask.Checked == true)
                {
                    iChoice = MessageBox.Show(_lkResource.GetString("strDeleteTask"), _lkResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iChoice == DialogResult.Yes)
                    {
                        int i = 0; //selected index in the list
                        int index = 0;

                        // The count is taken once, before the loop. Each pass removes one item,
                        // which changes SelectedIndices as it goes.
                        int iSelectedIndex = lbxTasksList_PressTask.SelectedIndices.Count;

                        // multiple selection

                        for (int iCount = 0; iCount < iSelectedIndex; iCount++)
                        {
                            // Always reads the first remaining selected index. Removing the item
                            // at that index shifts the remaining selections down, so index 0
                            // reaches each of them in turn.
                            i = lbxTasksList_PressTask.SelectedIndices[0];
                            // index is the item to select after the deletion. It is normally the
                            // slot the deleted item held.
                            index = i;

                            // When the last item is deleted, selection moves back one, so it stays
                            // inside the shortened list. For example, deleting index 4 of 5 items
                            // leaves the selection on index 3.
                            if (lbxTasksList_PressTask.Items.Count > 1 && i == (lbxTasksList_PressTask.Items.Count - 1))
                            {
                                index = i - 1;
                            }

                            // Removes the deleted task's ID from the shared copy list, so that
                            // list holds no IDs of tasks that are gone.
                            if (CommonConstants.lstCopyTaskIDs.Contains(PressTaskIDList[i]))
                                CommonConstants.lstCopyTaskIDs.Remove(PressTaskIDList[i]);

                            // The ID and the list box entry are removed at the same index so the
                            // two stay aligned.
                            PressTaskIDList.RemoveAt(i);
                            lbxTasksList_PressTask.Items.RemoveAt(i);
                            
                        }

                        byte keyvalue;
                        byte keylocation;

                        // get the pressedTask and releasedTask ID Lists for the selected key
                        int iKeyIndex = GetKeyIndex(out keyvalue, out keylocation);

                        // The key lookup signals an absent key with -1. In that case the Pressed
                        // and Released fields are left as they were.
                        if (iKeyIndex != -1)
                        {
                            // Reloads the other two event lists from the stored key, so the
                            // emptiness check below sees the key's current state.
                            PressedTaskIDList = GlobalKeysList[iKeyIndex].PressedTaskIDList;
                            ReleasedTaskIDList = GlobalKeysList[iKeyIndex].ReleasedTaskIDList;
                        }

                        // check if the lists are empty and remove the object
                        if (PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0)
                            GlobalKeysList.RemoveAt(iKeyIndex);

                        // When the list is now empty, the task combo box goes back to its first
                        // entry. Otherwise the item next to the deleted one is selected.
                        if (lbxTasksList_PressTask.Items.Count == 0)
                        {
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                        else
                            lbxTasksList_PressTask.SelectedIndex = index;

                        // Called directly so the combo box and task display match the new
                        // selection.
                        lbxTasksList_PressTask_SelectedIndexChanged(null, null);
                        lbxTasksList_PressTask.Focus();
                    }
                }
            }

            // Applies the change through the same path as the OK button. This runs whether or not
            // anything was deleted.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to move the selected task up by one position in Pressed Task list
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_PressedUp_Click(object sender, System.EventArgs e)
        {
            // Same move-up scheme as the Press list, applied to the Pressed list box and
            // PressedTaskIDList.
            for (int iSelectedCount = lbxTasksList_PressedTask.SelectedIndices.Count, i = 0; i < iSelectedCount; i++)
            {
                // Skipped when the item is already first, the list has one task, or the Pressed
                // radio button is not checked.
                if (PressedTaskIDList.Count > 1 && rbtnTasksList_PressedTask.Checked == true && lbxTasksList_PressedTask.SelectedIndices[i] > 0)
                {
                    // The copy goes in one slot up and the original is removed two slots below it.
                    // For example, [A,B] with B at 1: insert at 0 gives [B,A,B], remove at 2 gives
                    // [B,A].
                    int iPreviousIndex = (lbxTasksList_PressedTask.SelectedIndices[i] - 1);
                    int iCurrentTaskId = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i]];
                    int iPreviousTaskId = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i] - 1];

                    // The list box and the ID list are edited in step so their indices stay
                    // paired.
                    lbxTasksList_PressedTask.Items.Insert(iPreviousIndex, lbxTasksList_PressedTask.SelectedItems[i]);
                    PressedTaskIDList.Insert(iPreviousIndex, iCurrentTaskId);

                    lbxTasksList_PressedTask.Items.RemoveAt(iPreviousIndex + 2);
                    PressedTaskIDList.RemoveAt(iPreviousIndex + 2);

                    lbxTasksList_PressedTask.SelectedIndex = iPreviousIndex;
                }

            } // end of for

            // Applies the new order straight away.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to move the selected task down by one position in Pressed Task list.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_PressedDown_Click(object sender, System.EventArgs e)
        {
            // Holds the count of selected items. The loop walks them last to first.
            int iSelectedIndex = lbxTasksList_PressedTask.SelectedIndices.Count;

            // for multiple selection- count of selected indices to be traversed from last to first-appending each item moves each index position towards the last index number

            for (int i = (iSelectedIndex - 1); i >= 0; i--)
            {
                // The last item is skipped because it cannot move further down.
                if (PressedTaskIDList.Count > 1 && lbxTasksList_PressedTask.SelectedItem != null && rbtnTasksList_PressedTask.Checked == true && lbxTasksList_PressedTask.SelectedIndices[i] < (lbxTasksList_PressedTask.Items.Count - 1))
                {
                    // The insert goes two below the original, so that after the original is
                    // removed the copy sits one slot lower.
                    int iNextIndex = (lbxTasksList_PressedTask.SelectedIndices[i] + 2);
                    int iCurrentTaskId = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i]];
                    int iNextTaskId = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i] + 1];

                    // Kept in step with PressedTaskIDList at the same positions.
                    lbxTasksList_PressedTask.Items.Insert(iNextIndex, lbxTasksList_PressedTask.SelectedItems[i]);
                    PressedTaskIDList.Insert(iNextIndex, iCurrentTaskId);
                    lbxTasksList_PressedTask.Items.RemoveAt(iNextIndex - 2);
                    PressedTaskIDList.RemoveAt(iNextIndex - 2);
                    lbxTasksList_PressedTask.SelectedIndex = iNextIndex - 1;
                }

            }// end of for

            // Applies the new order straight away.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to delete the selected task from Pressed Task list.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_PressedDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult iChoice = DialogResult.No;

            if (lbxTasksList_PressedTask.SelectedItem != null)
            {
                if (rbtnTasksList_PressedTask.Checked == true)
                {
                    iChoice = MessageBox.Show(_lkResource.GetString("strDeleteTask"), _lkResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iChoice == DialogResult.Yes)
                    {
                        int i = 0; //selected index in the list
                        int index = 0;

                        // Taken before the loop, because each removal shrinks SelectedIndices.
                        int iSelectedIndex = lbxTasksList_PressedTask.SelectedIndices.Count;

                        // multiple selection

                        for (int iCount = 0; iCount < iSelectedIndex; iCount++)
                        {
                            // Index 0 of the remaining selection is always the next item to
                            // remove.
                            i = lbxTasksList_PressedTask.SelectedIndices[0];
                            index = i;

                            // After deleting the last entry, the next selection moves back one
                            // slot.
                            if (lbxTasksList_PressedTask.Items.Count > 1 && i == (lbxTasksList_PressedTask.Items.Count - 1))
                            {
                                index = i - 1;
                            }

                            // Drops the deleted ID from the shared copy list.
                            if (CommonConstants.lstCopyTaskIDs.Contains(PressedTaskIDList[i]))
                                CommonConstants.lstCopyTaskIDs.Remove(PressedTaskIDList[i]);

                            // The ID and the list box entry are removed together to keep indices
                            // paired.
                            PressedTaskIDList.RemoveAt(i);
                            lbxTasksList_PressedTask.Items.RemoveAt(i);
                        }

                        byte keyvalue;
                        byte keylocation;

                        // get the pressedTask and releasedTask ID Lists for the selected key
                        int iKeyIndex = GetKeyIndex(out keyvalue, out keylocation);
                        
                        // Reads the key's current event lists when the key is found.
                        if (iKeyIndex != -1)
                        {
                            PressedTaskIDList = GlobalKeysList[iKeyIndex].PressedTaskIDList;
                            ReleasedTaskIDList = GlobalKeysList[iKeyIndex].ReleasedTaskIDList;
                        }

                        // check if the lists are empty and remove the object
                        if (PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0)
                            GlobalKeysList.RemoveAt(iKeyIndex);

                        // An empty list resets the combo box. Otherwise the neighbouring item is
                        // selected.
                        if (lbxTasksList_PressedTask.Items.Count == 0)
                        {
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                        else
                            lbxTasksList_PressedTask.SelectedIndex = index;

                        lbxTasksList_PressedTask_SelectedIndexChanged(null, null);
                        lbxTasksList_PressedTask.Focus();
                    }
                }
            }

            // Applies the change like the OK button, whether or not anything was deleted.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to move the selected task up by one position in Released Task list
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_ReleasedUp_Click(object sender, System.EventArgs e)
        {
            // Same move-up scheme, applied to the Released list box and ReleasedTaskIDList.
            for (int iSelectedCount = lbxTasksList_ReleasedTask.SelectedIndices.Count, i = 0; i < iSelectedCount; i++)
            {
                // Only moves an item that is not already at the top, and only while the Released
                // radio button is checked.
                if (ReleasedTaskIDList.Count > 1 && rbtnTasksList_ReleasedTask.Checked == true && lbxTasksList_ReleasedTask.SelectedIndices[i] > 0)
                {
                    // Insert one slot up, then remove the original, which now sits two slots below
                    // the copy.
                    int iPreviousIndex = (lbxTasksList_ReleasedTask.SelectedIndices[i] - 1);
                    int iCurrentTaskId = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i]];
                    int iPreviousTaskId = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i] - 1];

                    // Edited in step with ReleasedTaskIDList at the same positions.
                    lbxTasksList_ReleasedTask.Items.Insert(iPreviousIndex, lbxTasksList_ReleasedTask.SelectedItems[i]);
                    ReleasedTaskIDList.Insert(iPreviousIndex, iCurrentTaskId);

                    lbxTasksList_ReleasedTask.Items.RemoveAt(iPreviousIndex + 2);
                    ReleasedTaskIDList.RemoveAt(iPreviousIndex + 2);

                    lbxTasksList_ReleasedTask.SelectedIndex = iPreviousIndex;
                }

            } // end of for

            // Applies the new order straight away.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to move the selected task down by one position in Released Task list.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_ReleasedDown_Click(object sender, System.EventArgs e)
        {
            // Count of selected items. The loop walks them last to first.
            int iSelectedIndex = lbxTasksList_ReleasedTask.SelectedIndices.Count;

            // for multiple selection- count of selected indices to be traversed from last to first-appending each item moves each index position towards the last index number

            for (int i = (iSelectedIndex - 1); i >= 0; i--)
            {
                // Skips the last item, and does nothing when there is no selection.
                if (ReleasedTaskIDList.Count > 1 && lbxTasksList_ReleasedTask.SelectedItem != null && rbtnTasksList_ReleasedTask.Checked == true && lbxTasksList_ReleasedTask.SelectedIndices[i] < (lbxTasksList_ReleasedTask.Items.Count - 1))
                {
                    // The copy lands after the next item. Once the original is removed, the copy
                    // sits at iNextIndex - 1.
                    int iNextIndex = (lbxTasksList_ReleasedTask.SelectedIndices[i] + 2);
                    int iCurrentTaskId = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i]];
                    int iNextTaskId = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i] + 1];

                    // Edited in step with ReleasedTaskIDList so the indices stay paired.
                    lbxTasksList_ReleasedTask.Items.Insert(iNextIndex, lbxTasksList_ReleasedTask.SelectedItems[i]);
                    ReleasedTaskIDList.Insert(iNextIndex, iCurrentTaskId);
                    lbxTasksList_ReleasedTask.Items.RemoveAt(iNextIndex - 2);
                    ReleasedTaskIDList.RemoveAt(iNextIndex - 2);
                    lbxTasksList_ReleasedTask.SelectedIndex = iNextIndex - 1;
                }

            }// end of for

            // Applies the new order straight away.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to delete the selected task from Released list.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_ReleasedDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult iChoice = DialogResult.No;

            if (lbxTasksList_ReleasedTask.SelectedItem != null)
            {
                if (rbtnTasksList_ReleasedTask.Checked == true)
                {
                    iChoice = MessageBox.Show(_lkResource.GetString("strDeleteTask"), _lkResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iChoice == DialogResult.Yes)
                    {
                        int i = 0; //selected index in the list
                        int index = 0;

                        // Taken once, because each removal shrinks the selection.
                        int iSelectedIndex = lbxTasksList_ReleasedTask.SelectedIndices.Count;

                        // multiple selection

                        for (int iCount = 0; iCount < iSelectedIndex; iCount++)
                        {
                            // Removal shifts the remaining selections down, so index 0 is always
                            // the next target.
                            i = lbxTasksList_ReleasedTask.SelectedIndices[0];
                            index = i;

                            // Deleting the last entry moves the next selection back one slot.
                            if (lbxTasksList_ReleasedTask.Items.Count > 1 && i == (lbxTasksList_ReleasedTask.Items.Count - 1))
                            {
                                index = i - 1;
                            }

                            // Keeps the shared copy list free of the deleted ID.
                            if (CommonConstants.lstCopyTaskIDs.Contains(ReleasedTaskIDList[i]))
                                CommonConstants.lstCopyTaskIDs.Remove(ReleasedTaskIDList[i]);

                            // The ID and the list box entry are removed at the same index.
                            ReleasedTaskIDList.RemoveAt(i);
                            lbxTasksList_ReleasedTask.Items.RemoveAt(i);

                        }

                        byte keyvalue;
                        byte keylocation;

                        // get the pressedTask and releasedTask ID Lists for the selected key
                        int iKeyIndex = GetKeyIndex(out keyvalue, out keylocation);

                        // Reloads the key's Pressed and Released lists when the key is found.
                        if (iKeyIndex != -1)
                        {
                            PressedTaskIDList = GlobalKeysList[iKeyIndex].PressedTaskIDList;
                            ReleasedTaskIDList = GlobalKeysList[iKeyIndex].ReleasedTaskIDList;
                        }

                        // check if the lists are empty and remove the object
                        if (PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0)
                            GlobalKeysList.RemoveAt(iKeyIndex);

                        // An empty list resets the combo box. Otherwise the neighbouring item is
                        // selected.
                        if (lbxTasksList_ReleasedTask.Items.Count == 0)
                        {
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                        else
                            lbxTasksList_ReleasedTask.SelectedIndex = index;

                        lbxTasksList_ReleasedTask_SelectedIndexChanged(null, null);
                        lbxTasksList_ReleasedTask.Focus();
                    }
                }
            }

            // Applies the change like the OK button.
            btnTasksList_OK_Click(null, null);
        }

        #endregion

        #region Lower Section

        /// <summary>
        /// Function to show the corresponding Tasklist (Pressed/Released) on click of the Press Task Radio button and disable add button.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void rbtnTasksList_PressTask_Click(object sender, System.EventArgs e)
        {
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();

            // Switching event lists clears the selections, so only Add applies until a task is
            // picked.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;

            // Rebuilds the task choices for the newly selected event list.
            AddItemsToTaskList();
        }

        /// <summary>
        /// Function to show the corresponding Tasklist (Pressed/Released) on click of the Pressed Task Radio button and disable add button.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void rbtnTasksList_PressedTask_Click(object sender, System.EventArgs e)
        {
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();

            // With no task selected, only Add is available.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;

            AddItemsToTaskList();
        }

        /// <summary>
        /// Function to show the corresponding Tasklist (Pressed/Released) on click of the Released Task Radio button and disable add button.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void rbtnTasksList_ReleasedTask_Click(object sender, System.EventArgs e)
        {
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();

            // With no task selected, only Add is available.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;

            AddItemsToTaskList();
        }

        /// <summary>
        /// Function to update the ComboBox selection and the highlighted task in the task list box when an item is selected in the Press Task list
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void lbxTasksList_PressTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only acts while the Press list is active. Otherwise the buttons are left in Add
                // mode.
                if (rbtnTasksList_PressTask.Checked == true)
                {
                    // SelectedIndex is -1 when nothing is selected. The ID lookup below needs a
                    // real index.
                    if (lbxTasksList_PressTask.SelectedIndex != -1)
                    {
                        // To get the task id corresponding to seleted task in the listbox
                        int _taskId = PressTaskIDList[lbxTasksList_PressTask.SelectedIndex];

                        // function returns the task name (key's specific task, max, min .. etc) corresponding to the taskid passed to  it
                        string strftskname = GetTaskName(TaskManager.GetTaskCode(_taskId));

                        // Shows the selected task's type in the combo box.
                        cmbTasksList_SelectTask.Text = strftskname;

                        // false is passed here, while the combo-box handler passes true.
                        DisplaySelectedTask(strftskname, lbxTasksList_PressTask.SelectedIndex, false);
                        // With an existing task selected, the panel switches from Add mode to Edit
                        // mode.
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception PressTasks_SelectedIndexChanged_exc)
            {
                // Any failure while showing the task is logged rather than raised.
                string _relPath = (CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + @"\");
                //If Any exception occur while reading file
                //We are catching it here
                ExceptionLogger.Operationslog(PressTasks_SelectedIndexChanged_exc, CmnDlgConstStrings.ExTsksDispInfo,
                    CmnDlgConstStrings.ExScrnPressTsksDispHdr, _relPath);
            }
        }

        /// <summary>
        /// Function to update the ComboBox selection and the highlighted task in the task list box when an item is selected in the Pressed Task list
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void lbxTasksList_PressedTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only acts while the Pressed list is active.
                if (rbtnTasksList_PressedTask.Checked == true)
                {
                    // Skipped when nothing is selected, so the ID list is never indexed with -1.
                    if (lbxTasksList_PressedTask.SelectedIndex != -1)
                    {
                        // To get the task id corresponding to seleted task in the listbox
                        int _taskId = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndex];

                        // function returns the task name (key's specific task, max, min .. etc) corresponding to the taskid passed to  it
                        string strftskname = GetTaskName(TaskManager.GetTaskCode(_taskId));

                        cmbTasksList_SelectTask.Text = strftskname;

                        // Loads the selected task's settings into the panel and switches to Edit
                        // mode.
                        DisplaySelectedTask(strftskname, lbxTasksList_PressedTask.SelectedIndex, false);
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception PressedTasks_SelectedIndexChanged_exc)
            {
                // Any failure while showing the task is logged rather than raised.
                string _relPath = (CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + @"\");
                //If Any exception occur while reading file
                //We are catching it here
                ExceptionLogger.Operationslog(PressedTasks_SelectedIndexChanged_exc, CmnDlgConstStrings.ExTsksDispInfo,
                    CmnDlgConstStrings.ExScrnPressedTsksDispHdr, _relPath);
            }
        }

        /// <summary>
        /// Function to update the ComboBox selection and the highlighted task in the task list box when an item is selected in the Released Task list
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void lbxTasksList_ReleasedTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only acts while the Released list is active.
                if (rbtnTasksList_ReleasedTask.Checked == true)
                {
                    // Skipped when nothing is selected.
                    if (lbxTasksList_ReleasedTask.SelectedIndex != -1)
                    {
                        // To get the task id corresponding to seleted task in the listbox
                        int _taskId = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndex];

                        // function returns the task name (key's specific task, max, min .. etc) corresponding to the taskid passed to  it
                        string strftskname = GetTaskName(TaskManager.GetTaskCode(_taskId));

                        cmbTasksList_SelectTask.Text = strftskname;

                        // Loads the selected task's settings and switches to Edit mode.
                        DisplaySelectedTask(strftskname, lbxTasksList_ReleasedTask.SelectedIndex, false);
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception ReleasedTasks_SelectedIndexChanged_exc)
            {
                // Any failure while showing the task is logged rather than raised.
                string _relPath = (CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + @"\");
                //If Any exception occur while reading file
                //We are catching it here
                ExceptionLogger.Operationslog(ReleasedTasks_SelectedIndexChanged_exc, CmnDlgConstStrings.ExTsksDispInfo,
                    CmnDlgConstStrings.ExScrnReleasedTsksDispHdr, _relPath);
            }
        }

        //Save the changes to global variables
        private void btnTasksList_OK_Click(object sender, System.EventArgs e)
        {
            // Every add, edit, move and delete ends here, so GlobalKeysList is handed on after
            // each change.
            _lkOK = true;
            bm.Invoke(GlobalKeysList);
        }

        //Cancel the changes
        private void btnTasksList_Cancel_Click(object sender, System.EventArgs e)
        {
            // Clears the OK flag before handing off.
            _lkOK = false;
            bn.Invoke(true);
            btnTasksList_AddTask.Enabled = true;
        }

        /// <summary>
        /// Test the Local keys and display the settings on change of the task
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void cmbTasksList_SelectTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Shows the settings for the newly chosen task type, then narrows which key tasks are
            // offered.
            DisplaySelectedTask(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true);
            DisableTasksForPressedkeyTaskList();
            // The copy block size resets to 1 on every task change.
            nudTasksList_CopyBlockBlockSize.Value = 1;
        }

        /// <summary>
        /// Disables Copy Screen to USB for pressed Key's Specific Task List
        /// Disables Log file Tasks for all the Key's
        /// (Key's specific of Pressed Task List)
        /// </summary>
        private void DisableTasksForPressedkeyTaskList()
        {
            // Key's Specific Task in the Pressed list allows only the value, digit and alarm
            // stepping tasks.
            if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked == true)
            {
                //Disable all the Key's except Increase/Decrease value and index for pressed list
                //Enable only the above Increase/Decrease value and index Key's for pressed list
                for (int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++)
                {
                    if ((panelTasksList_KeysSpecificTasks.Controls[i].Name == "rBtnTasksList_IncreaseValueby1") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rBtnTasksList_DecreaseValueby1") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rBtnTasksList_IncreaseDigitby1") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_DecreaseDigitby1") || 
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousHistoricalAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextHistoricalAlarm"))
                    {
                        panelTasksList_KeysSpecificTasks.Controls[i].Enabled = true;
                    }
                    else
                        panelTasksList_KeysSpecificTasks.Controls[i].Enabled = false;
                }
            }
            else
            {
                //Enable all the Key's
                for (int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++)
                    panelTasksList_KeysSpecificTasks.Controls[i].Enabled = true;
            }

            // The logger tasks are adjusted after the enable pass above, so that pass does not
            // undo their state.
            EnableDisableLoggerTasks();

            // This runs after the enable pass so that, on models without a real-time clock, the
            // alarm, log and trend tasks stay disabled.
            if (CommonConstants.IsProductWithoutRTC(CommonConstants.ProductDataInfo.iProductID))
            {
                if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task")
                {
                    //Disable the alarm, log and trend related Key's for products without RTC
                    for (int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++)
                    {
                        if ((panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousHistoricalAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextHistoricalAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_AcknowledgeAllAlarms") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_ClearHistoricalAlarmMemory") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_ClearLogMemory") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_RefreshAllTrends") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_AcknowledgeAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToLatestAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToOldestAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToLatestHisAlarm") ||
                        (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToOldestHisAlarm"))
                        {
                            panelTasksList_KeysSpecificTasks.Controls[i].Enabled = false;
                        }
                    }
                }
            }

            // The login, logout and change-password tasks are hidden for the Pressed list, and are
            // only shown or hidden on models that support access levels.
            if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID))
            {
                if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked == true)
                {
                    rbtnTasksList_ShowLoginScreen.Visible = false;
                    rbtnTasksList_Logout.Visible = false;
                    rbtnTasksList_ChangePwd.Visible = false;
                }
                else
                {
                    rbtnTasksList_ShowLoginScreen.Visible = true;
                    rbtnTasksList_Logout.Visible = true;
                    rbtnTasksList_ChangePwd.Visible = true;
                }
            }

            // Copy Screen to USB is disabled last, so none of the steps above can re-enable it for
            // the Pressed list.
            if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked == true)
            {
                rbtnTasksList_CopyScreenToUSB.Enabled = false;            
            }
        }

        /// <summary>
        /// Adds the task to the corresponding listbox
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_AddTask_Click(object sender, System.EventArgs e)
        {
            // A disabled list box is re-enabled and emptied before a task is added to it.
            if (lbxTasksList_PressedTask.Enabled == false)
            {
                lbxTasksList_PressedTask.Enabled = true;
                lbxTasksList_PressedTask.Items.Clear();
            }

            if (lbxTasksList_PressTask.Enabled == false)
            {
                lbxTasksList_PressTask.Enabled = true;
                lbxTasksList_PressTask.Items.Clear();
            }

            if (lbxTasksList_ReleasedTask.Enabled == false)
            {
                lbxTasksList_ReleasedTask.Enabled = true;
                lbxTasksList_ReleasedTask.Items.Clear();
            }

            byte keyvalue;
            byte keylocation;
            // -1 means the key has no entry yet, and the branches below then create one.
            int iKeyIndex = GetKeyIndex(out keyvalue, out keylocation);

            if (rbtnTasksList_PressTask.Checked == true)
            {
                // check if key exists in the list
                if (iKeyIndex != -1)
                {
                    // Takes the key's stored list, adds to it, and writes it back to the same key.
                    PressTaskIDList = GlobalKeysList[iKeyIndex].PressTaskIDList;
                    AddTask(lbxTasksList_PressTask, PressTaskIDList);
                    GlobalKeysList[iKeyIndex].PressTaskIDList = PressTaskIDList;
                }
                // create a new key
                else
                {
                    // Builds the list for a new key. The result is written to the last entry of
                    // GlobalKeysList, which assumes the new key was appended there.
                    PressTaskIDList = GetPressTaskIDListForKey(iKeyIndex, keyvalue, keylocation);                    
                    AddTask(lbxTasksList_PressTask, PressTaskIDList);
                    GlobalKeysList[GlobalKeysList.Count - 1].PressTaskIDList = PressTaskIDList;                                       
                }
            }

            else if (rbtnTasksList_PressedTask.Checked == true)
            {
                //check if the key already exists
                if (iKeyIndex != -1)
                {
                    PressedTaskIDList = GlobalKeysList[iKeyIndex].PressedTaskIDList;
                    AddTask(lbxTasksList_PressedTask, PressedTaskIDList);
                    GlobalKeysList[iKeyIndex].PressedTaskIDList = PressedTaskIDList;
                }
                else // create a new key
                {
                    // New key: the list is written to the last entry of GlobalKeysList.
                    PressedTaskIDList = GetPressedTaskIDListForKey(iKeyIndex, keyvalue, keylocation);                    
                    AddTask(lbxTasksList_PressedTask, PressedTaskIDList);
                    GlobalKeysList[GlobalKeysList.Count - 1].PressedTaskIDList = PressedTaskIDList;                    
                }
            }

            else
            {
                if (iKeyIndex != -1)
                {
                    ReleasedTaskIDList = GlobalKeysList[iKeyIndex].ReleasedTaskIDList;
                    AddTask(lbxTasksList_ReleasedTask, ReleasedTaskIDList);
                    GlobalKeysList[iKeyIndex].ReleasedTaskIDList = ReleasedTaskIDList;
                }
                else
                {
                    // New key: the list is written to the last entry of GlobalKeysList.
                    ReleasedTaskIDList = GetReleasedTaskIDListForKey(iKeyIndex, keyvalue, keylocation);                    
                    AddTask(lbxTasksList_ReleasedTask, ReleasedTaskIDList);
                    GlobalKeysList[GlobalKeysList.Count - 1].ReleasedTaskIDList = ReleasedTaskIDList;
                }
            }

            // apply the new tasks to UI
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Save the edited task in the corresponding listbox
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void btnTasksList_EditTask_Click(object sender, System.EventArgs e)
        {
            byte keyvalue;
            byte keylocation;
            // Editing needs a selected task, and every branch below then indexes GlobalKeysList
            // with this value.
            int iKeyIndex = GetKeyIndex(out keyvalue, out keylocation);
            
            if (rbtnTasksList_PressTask.Checked == true)
            {
                if (lbxTasksList_PressTask.SelectedIndex != -1)
                {
                    PressTaskIDList = GlobalKeysList[iKeyIndex].PressTaskIDList;
                    EditTask(lbxTasksList_PressTask, PressTaskIDList);
                    GlobalKeysList[iKeyIndex].PressTaskIDList = PressTaskIDList;
                }
                // The selection is cleared after the edit, so the panel returns to Add mode.
                lbxTasksList_PressTask.SelectedIndex = -1;
            }

            else if (rbtnTasksList_PressedTask.Checked == true)
            {
                if (lbxTasksList_PressedTask.SelectedIndex != -1)
                {
                    PressedTaskIDList = GlobalKeysList[iKeyIndex].PressedTaskIDList;
                    EditTask(lbxTasksList_PressedTask, PressedTaskIDList);
                    GlobalKeysList[iKeyIndex].PressedTaskIDList = PressedTaskIDList;
                }
                lbxTasksList_PressedTask.SelectedIndex = -1;
            }

            else
            {
                if (lbxTasksList_ReleasedTask.SelectedIndex != -1)
                {
                    ReleasedTaskIDList = GlobalKeysList[iKeyIndex].ReleasedTaskIDList;
                    EditTask(lbxTasksList_ReleasedTask, ReleasedTaskIDList);
                    GlobalKeysList[iKeyIndex].ReleasedTaskIDList = ReleasedTaskIDList;
                }
                lbxTasksList_ReleasedTask.SelectedIndex = -1;
            }

            // Back in Add mode after the edit.
            btnTasksList_EditTask.Enabled = false;
            btnTasksList_AddTask.Enabled = true;
       
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Function to highlight the corresponding radio button and display the tasks in the Press Task List box when an item is clicked in that list box
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void lbxTasksList_PressTask_Click(object sender, System.EventArgs e)
        {
            // Clicking a list makes its radio button current, so the handlers below act on this
            // list.
            if (rbtnTasksList_PressTask.Checked == false)
                rbtnTasksList_PressTask.Checked = true;
            AddItemsToTaskList();
            lbxTasksList_PressTask_SelectedIndexChanged(null, null);            

            // Only one list keeps a selection at a time.
            lbxTasksList_PressedTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// Function to highlight the corresponding radio button and display the tasks in the Pressed Task List box when an item is clicked in that list box
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void lbxTasksList_PressedTask_Click(object sender, System.EventArgs e)
        {
            // Makes the Pressed radio button current before the task choices are rebuilt.
            if (rbtnTasksList_PressedTask.Checked == false)
                rbtnTasksList_PressedTask.Checked = true;
            AddItemsToTaskList();
            lbxTasksList_PressedTask_SelectedIndexChanged(null, null);            

            lbxTasksList_PressTask.ClearSelected();            
            lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// Function to highlight the corresponding radio button and display the tasks in the Released Task List box when an item is clicked in that list box
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void lbxTasksList_ReleasedTask_Click(object sender, System.EventArgs e)
        {
            // Makes the Released radio button current before the task choices are rebuilt.
            if (rbtnTasksList_ReleasedTask.Checked == false)
                rbtnTasksList_ReleasedTask.Checked = true;
            AddItemsToTaskList();
            lbxTasksList_ReleasedTask_SelectedIndexChanged(null, null);
            
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressedTask.ClearSelected();            
        }

        /// <summary>
        /// Function to enable Add button when the combo box is clicked
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void cmbTasksList_SelectTask_Click(object sender, System.EventArgs e)
        {
            // Choosing from the combo box starts a new task, so the list selections are cleared
            // and Add mode is restored.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;

            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressedTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
        }
        
        #endregion
    }
}

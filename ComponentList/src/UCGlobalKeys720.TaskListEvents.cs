namespace ComponentList
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Windows.Forms;
    using ClassList;

    /// <summary>
    /// Usercontrol used to add the tasks for the keys and bit LEDs
    /// </summary>
    public partial class UCGlobalKeys720 : UserControl
    {
        /// <summary>
        /// Method to move up the selected task in the list
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_PressUp_Click(object sender, EventArgs e)
        {
            // Walks the selections from first to last so that each item is moved up before the one
            // below it, which keeps one item from jumping over another.
            int vtrIndx = lbxTasksList_PressTask.SelectedIndices.Count;
            for (int Indx = 0; Indx < vtrIndx; Indx++)
            {
                // Reordering needs at least two tasks. With one or none the click only runs the
                // final OK call.
                if (this.PressTaskIDList.Count > 1)
                {
                    // An item already at index 0 cannot move up and is left where it is.
                    if (this.rbtnTasksList_PressTask.Checked && this.lbxTasksList_PressTask.SelectedIndices[Indx] > 0)
                    {
                        // Moves up by inserting a copy one slot higher and then removing the
                        // original, which has shifted down by one. For example, with A,B,C and C
                        // selected (index 2), inserting at 1 gives A,C,B,C, and removing index 3
                        // gives A,C,B.
                        int newindex = this.lbxTasksList_PressTask.SelectedIndices[Indx] - 1;
                        // The task ID is read before the insert, because the insert shifts the
                        // indices in PressTaskIDList.
                        int temppresstaskidSrc = this.PressTaskIDList[this.lbxTasksList_PressTask.SelectedIndices[Indx]];
                        int temppresstaskidDst = this.PressTaskIDList[this.lbxTasksList_PressTask.SelectedIndices[Indx] - 1];

                        // The list box items and PressTaskIDList are parallel by position. Every
                        // insert and remove here is done on both at the same index so that row n
                        // always shows task ID n.
                        this.lbxTasksList_PressTask.Items.Insert(newindex, this.lbxTasksList_PressTask.SelectedItems[Indx]);
                        this.PressTaskIDList.Insert(newindex, temppresstaskidSrc);

                        // After the insert at newindex, the original item sits at its old index
                        // plus one, which is newindex + 2.
                        this.lbxTasksList_PressTask.Items.RemoveAt(newindex + 2);
                        this.PressTaskIDList.RemoveAt(newindex + 2);

                        // Keeps the moved task selected so that repeated clicks keep moving the
                        // same task.
                        this.lbxTasksList_PressTask.SelectedIndex = newindex;
                    }
                }
            }

            // Pushes the reordered key list on, as every other change on this panel does.
            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to move down the selected task in the list
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_PressDown_Click(object sender, EventArgs e)
        {
            // Walks the selections from last to first, so the lowest selected item moves down
            // before the one above it.
            int vtrIndx = this.lbxTasksList_PressTask.SelectedIndices.Count;
            for (int Indx = vtrIndx - 1; Indx >= 0; Indx--)
            {
                if (this.PressTaskIDList.Count > 1)
                {
                    // The last item cannot move further down. A null SelectedItem means nothing is
                    // selected.
                    if (this.lbxTasksList_PressTask.SelectedItem != null && this.rbtnTasksList_PressTask.Checked && this.lbxTasksList_PressTask.SelectedIndices[Indx] < this.lbxTasksList_PressTask.Items.Count - 1)
                    {
                        // Moves down by inserting a copy two slots on, past the next item, and
                        // then removing the original, which stays at its old index. For example,
                        // with A,B,C and A selected (index 0), inserting at 2 gives A,B,A,C, and
                        // removing index 0 gives B,A,C.
                        int newindex = this.lbxTasksList_PressTask.SelectedIndices[Indx] + 2;
                        int temppresstaskidSrc = this.PressTaskIDList[this.lbxTasksList_PressTask.SelectedIndices[Indx]];
                        int temppresstaskidDst = this.PressTaskIDList[this.lbxTasksList_PressTask.SelectedIndices[Indx] + 1];

                        this.lbxTasksList_PressTask.Items.Insert(newindex, this.lbxTasksList_PressTask.SelectedItems[Indx]);
                        this.PressTaskIDList.Insert(newindex, temppresstaskidSrc);

                        // The original was not shifted by an insert made after it, so it is still
                        // at newindex - 2.
                        this.lbxTasksList_PressTask.Items.RemoveAt(newindex - 2);
                        this.PressTaskIDList.RemoveAt(newindex - 2);

                        // Once the original is removed, the moved task sits at newindex - 1, the
                        // old index plus one.
                        this.lbxTasksList_PressTask.SelectedIndex = newindex - 1;
                    }
                }
            }

            // Pushes the reordered key list on.
            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to delete the selected list from the task list in key press tasks page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_PressDelete_Click(object sender, EventArgs e)
        {
            // Starts as No, so that without a selection or a confirmation nothing is deleted.
            DialogResult DeleteMessgResult = System.Windows.Forms.DialogResult.No;

            if (this.lbxTasksList_PressTask.SelectedItem != null)
            {
                if (this.rbtnTasksList_PressTask.Checked)
                {
                    // Asks for confirmation once for the whole multi-selection, not once per task.
                    DeleteMessgResult = MessageBox.Show(this._gkResource.GetString("strDeleteTask"),
                                                        this._gkResource.GetString("strConfirmation"),
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question);

                    if (DeleteMessgResult == DialogResult.Yes)
                    {
                        int selectedtaskID = 0, index = 0;
                        int vtrIndx = this.lbxTasksList_PressTask.SelectedIndices.Count;
                        // The loop runs once for each item selected when it started. It always
                        // takes the current first selected index, because each removal shifts the
                        // items that follow and drops that entry from SelectedIndices.
                        for (int delItemindx = 0; delItemindx < vtrIndx; delItemindx++)
                        {
                            // Despite its name, this holds a list position, not a task ID.
                            selectedtaskID = this.lbxTasksList_PressTask.SelectedIndices[0];

                            // Set the current index to the first selection which will be selected by default when the item is deleted
                            index = selectedtaskID;

                            // If the item to be deleted is the last in the list, then the default selection will be the item above it
                            if (this.lbxTasksList_PressTask.Items.Count > 1 && selectedtaskID == this.lbxTasksList_PressTask.Items.Count - 1)
                            {
                                index = selectedtaskID - 1;
                            }

                            // Drops the deleted task from the shared copy list so that a later
                            // paste does not refer to a task that has been removed.
                            if (CommonConstants.lstCopyTaskIDs.Contains(this.PressTaskIDList[selectedtaskID]))
                                CommonConstants.lstCopyTaskIDs.Remove(this.PressTaskIDList[selectedtaskID]);
                            // Deleting the Task ID from the Keys presstaskid list.
                            this.PressTaskIDList.RemoveAt(selectedtaskID);

                            // Deleting the Task from the taskslist
                            this.lbxTasksList_PressTask.Items.RemoveAt(selectedtaskID);
                        }

                        // Looks the key up again so that the held and release lists are taken from
                        // the stored key entry before the emptiness test.
                        byte pPageId, keyID;
                        int keyIndex = this.GetKeyIndex(out pPageId, out keyID);

                        // A result of -1 means the key has no entry in GlobalKeysList.
                        if (keyIndex != -1)
                        {
                            // Refreshes the other two lists from the key entry so that the test
                            // below sees the stored state and not a stale copy.
                            this.PressedTaskIDList = this.GlobalKeysList[keyIndex].PressedTaskIDList;
                            this.ReleasedTaskIDList = this.GlobalKeysList[keyIndex].ReleasedTaskIDList;
                        }

                        //// if no tasks are available, remove key from the list
                        if (this.PressTaskIDList.Count == 0 && this.PressedTaskIDList.Count == 0 && this.ReleasedTaskIDList.Count == 0)
                            this.GlobalKeysList.RemoveAt(keyIndex);

                        // Setting the focus to the tasks list so that the next item will be selected automatically in the tasklist if there is any item to select
                        if (this.lbxTasksList_PressTask.Items.Count == 0)
                        {
                            // When the list is now empty, there is nothing to select, so the task
                            // combo box goes back to its first entry.
                            this.cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                        else
                            this.lbxTasksList_PressTask.SelectedIndex = index;

                        // Called directly to refresh the task details and the Add/Edit buttons for
                        // the new selection.
                        this.lbxTasksList_PressTask_SelectedIndexChanged(null, null);

                        this.lbxTasksList_PressTask.Focus();
                    }
                }
            }

            // Runs even when nothing was deleted or the user chose No.
            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to move up the selected task in the list
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_PressedUp_Click(object sender, EventArgs e)
        {
            // Same up-move as the press list, applied to the key-held list and PressedTaskIDList.
            // The list box and the ID list are kept parallel by position.
            int vtrIndx = lbxTasksList_PressedTask.SelectedIndices.Count;
            for (int Indx = 0; Indx < vtrIndx; Indx++)
            {
                if (this.PressedTaskIDList.Count > 1)
                {
                    if (this.rbtnTasksList_PressedTask.Checked && this.lbxTasksList_PressedTask.SelectedIndices[Indx] > 0)
                    {
                        // Inserts at s - 1; the original then sits at s + 1, which is newindex +
                        // 2, and is removed there.
                        int newindex = this.lbxTasksList_PressedTask.SelectedIndices[Indx] - 1;
                        int temppresstaskidSrc = this.PressedTaskIDList[this.lbxTasksList_PressedTask.SelectedIndices[Indx]];
                        int temppresstaskidDst = this.PressedTaskIDList[this.lbxTasksList_PressedTask.SelectedIndices[Indx] - 1];

                        this.lbxTasksList_PressedTask.Items.Insert(newindex, this.lbxTasksList_PressedTask.SelectedItems[Indx]);
                        this.PressedTaskIDList.Insert(newindex, temppresstaskidSrc);

                        this.lbxTasksList_PressedTask.Items.RemoveAt(newindex + 2);
                        this.PressedTaskIDList.RemoveAt(newindex + 2);

                        this.lbxTasksList_PressedTask.SelectedIndex = newindex;
                    }
                }
            }

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to move down the selected task in the list
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_PressedDown_Click(object sender, EventArgs e)
        {
            // Same down-move as the press list, applied to the key-held list. It works from the
            // last selection back so that lower items move first.
            int vtrIndx = this.lbxTasksList_PressedTask.SelectedIndices.Count;
            for (int Indx = vtrIndx - 1; Indx >= 0; Indx--)
            {
                if (this.PressedTaskIDList.Count > 1)
                {
                    if (this.lbxTasksList_PressedTask.SelectedItem != null && this.rbtnTasksList_PressedTask.Checked && this.lbxTasksList_PressedTask.SelectedIndices[Indx] < this.lbxTasksList_PressedTask.Items.Count - 1)
                    {
                        // Inserts at s + 2, past the next item, then removes the original, which
                        // is still at s.
                        int newindex = this.lbxTasksList_PressedTask.SelectedIndices[Indx] + 2;
                        int temppresstaskidSrc = this.PressedTaskIDList[this.lbxTasksList_PressedTask.SelectedIndices[Indx]];
                        int temppresstaskidDst = this.PressedTaskIDList[this.lbxTasksList_PressedTask.SelectedIndices[Indx] + 1];

                        this.lbxTasksList_PressedTask.Items.Insert(newindex, this.lbxTasksList_PressedTask.SelectedItems[Indx]);
                        this.PressedTaskIDList.Insert(newindex, temppresstaskidSrc);

                        this.lbxTasksList_PressedTask.Items.RemoveAt(newindex - 2);
                        this.PressedTaskIDList.RemoveAt(newindex - 2);

                        this.lbxTasksList_PressedTask.SelectedIndex = newindex - 1;
                    }
                }
            }

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to delete the selected list from the task list in key pressed tasks page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_PressedDelete_Click(object sender, EventArgs e)
        {
            // Starts as No, so nothing is deleted without a selection and a Yes answer.
            DialogResult pressDeleteMessgResult = System.Windows.Forms.DialogResult.No;

            if (this.lbxTasksList_PressedTask.SelectedItem != null)
            {
                if (this.rbtnTasksList_PressedTask.Checked)
                {
                    pressDeleteMessgResult = MessageBox.Show(this._gkResource.GetString("strDeleteTask"),
                                                             this._gkResource.GetString("strConfirmation"),
                                                             MessageBoxButtons.YesNo,
                                                             MessageBoxIcon.Question); 

                    if (pressDeleteMessgResult == DialogResult.Yes)
                    {
                        int selectedtaskID = 0, index = 0;
                        int vtrIndx = this.lbxTasksList_PressedTask.SelectedIndices.Count;
                        // The count is taken once and index 0 of SelectedIndices is removed each
                        // time, because every removal shifts the later items up.
                        for (int delItemindx = 0; delItemindx < vtrIndx; delItemindx++)
                        {
                            selectedtaskID = this.lbxTasksList_PressedTask.SelectedIndices[0];

                            // Set the current index to the first selection which will be selected by default when the item is deleted
                            index = selectedtaskID;

                            // If the item to be deleted is the last in the list, then the default selection will be the item above it
                            if (this.lbxTasksList_PressedTask.Items.Count > 1 && selectedtaskID == this.lbxTasksList_PressedTask.Items.Count - 1)
                            {
                                index = selectedtaskID - 1;
                            }

                            // Drops the deleted task from the shared copy list so that it cannot
                            // be pasted again.
                            if (CommonConstants.lstCopyTaskIDs.Contains(this.PressedTaskIDList[selectedtaskID]))
                                CommonConstants.lstCopyTaskIDs.Remove(this.PressedTaskIDList[selectedtaskID]);

                            // Deleting the Task ID from the Keys presstaskid list.
                            this.PressedTaskIDList.RemoveAt(selectedtaskID);

                            // Deleting the Task from the taskslist
                            this.lbxTasksList_PressedTask.Items.RemoveAt(selectedtaskID);
                        }

                        // Looks the key up again so that the emptiness test below sees the stored
                        // key lists.
                        byte pPageId, keyID;
                        int keyIndex = this.GetKeyIndex(out pPageId, out keyID);

                        if (keyIndex != -1)
                        {
                            // Reloads the held and release lists from the key entry before the
                            // test that all three are empty.
                            this.PressedTaskIDList = this.GlobalKeysList[keyIndex].PressedTaskIDList;
                            this.ReleasedTaskIDList = this.GlobalKeysList[keyIndex].ReleasedTaskIDList;
                        }

                        //// if no tasks are available, remove key from the list
                        if (this.PressTaskIDList.Count == 0 && this.PressedTaskIDList.Count == 0 && this.ReleasedTaskIDList.Count == 0)
                            this.GlobalKeysList.RemoveAt(keyIndex);

                        // Setting the focus to the tasks list so that the next item will be selected automatically in the tasklist if there is any item to select
                        if (this.lbxTasksList_PressedTask.Items.Count == 0)
                        {
                            // The list is empty, so the task combo box goes back to its first
                            // entry.
                            this.cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                        else
                            this.lbxTasksList_PressedTask.SelectedIndex = index;

                        // Refreshes the task details and the Add/Edit buttons for the new
                        // selection.
                        this.lbxTasksList_PressedTask_SelectedIndexChanged(null, null);

                        this.lbxTasksList_PressedTask.Focus();
                    }
                }
            }

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to move up the selected task in the list
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_ReleasedUp_Click(object sender, EventArgs e)
        {
            // Same up-move as the press list, applied to the key-release list and
            // ReleasedTaskIDList.
            int vtrIndx = lbxTasksList_ReleasedTask.SelectedIndices.Count;
            for (int Indx = 0; Indx < vtrIndx; Indx++)
            {
                if (this.ReleasedTaskIDList.Count > 1)
                {
                    if (this.rbtnTasksList_ReleasedTask.Checked && this.lbxTasksList_ReleasedTask.SelectedIndices[Indx] > 0)
                    {
                        // Inserts at s - 1; the original shifts to newindex + 2 and is removed
                        // there.
                        int newindex = this.lbxTasksList_ReleasedTask.SelectedIndices[Indx] - 1;
                        int temppresstaskidSrc = this.ReleasedTaskIDList[this.lbxTasksList_ReleasedTask.SelectedIndices[Indx]];
                        int temppresstaskidDst = this.ReleasedTaskIDList[this.lbxTasksList_ReleasedTask.SelectedIndices[Indx] - 1];

                        this.lbxTasksList_ReleasedTask.Items.Insert(newindex, this.lbxTasksList_ReleasedTask.SelectedItems[Indx]);
                        this.ReleasedTaskIDList.Insert(newindex, temppresstaskidSrc);

                        this.lbxTasksList_ReleasedTask.Items.RemoveAt(newindex + 2);
                        this.ReleasedTaskIDList.RemoveAt(newindex + 2);

                        this.lbxTasksList_ReleasedTask.SelectedIndex = newindex;
                    }
                }
            }

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to move down the selected task in the list
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_ReleasedDown_Click(object sender, EventArgs e)
        {
            // Same down-move as the press list, applied to the key-release list, from the last
            // selection back.
            int vtrIndx = this.lbxTasksList_ReleasedTask.SelectedIndices.Count;
            for (int Indx = vtrIndx - 1; Indx >= 0; Indx--)
            {
                if (this.ReleasedTaskIDList.Count > 1)
                {
                    if (this.lbxTasksList_ReleasedTask.SelectedItem != null && this.rbtnTasksList_ReleasedTask.Checked && this.lbxTasksList_ReleasedTask.SelectedIndices[Indx] < this.lbxTasksList_ReleasedTask.Items.Count - 1)
                    {
                        // Inserts at s + 2, past the next item; the original stays at newindex - 2
                        // and is removed there.
                        int newindex = this.lbxTasksList_ReleasedTask.SelectedIndices[Indx] + 2;
                        int temppresstaskidSrc = this.ReleasedTaskIDList[this.lbxTasksList_ReleasedTask.SelectedIndices[Indx]];
                        int temppresstaskidDst = this.ReleasedTaskIDList[this.lbxTasksList_ReleasedTask.SelectedIndices[Indx] + 1];

                        this.lbxTasksList_ReleasedTask.Items.Insert(newindex, this.lbxTasksList_ReleasedTask.SelectedItems[Indx]);
                        this.ReleasedTaskIDList.Insert(newindex, temppresstaskidSrc);

                        this.lbxTasksList_ReleasedTask.Items.RemoveAt(newindex - 2);
                        this.ReleasedTaskIDList.RemoveAt(newindex - 2);

                        this.lbxTasksList_ReleasedTask.SelectedIndex = newindex - 1;
                    }
                }
            }

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Method to delete the selected list from the task list in the released Tasks page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_ReleasedDelete_Click(object sender, EventArgs e)
        {
            // Starts as No, so nothing is deleted without a selection and a Yes answer.
            DialogResult releaseDeleteMessgResult = System.Windows.Forms.DialogResult.No;

            if (this.lbxTasksList_ReleasedTask.SelectedItem != null)
            {
                if (this.rbtnTasksList_ReleasedTask.Checked)
                {
                    releaseDeleteMessgResult = MessageBox.Show(this._gkResource.GetString("strDeleteTask"), 
                                                               this._gkResource.GetString("strConfirmation"), 
                                                               MessageBoxButtons.YesNo, 
                                                               MessageBoxIcon.Question);

                    if (releaseDeleteMessgResult == DialogResult.Yes)
                    {
                        int selectedtaskID = 0, index = 0;
                        int vtrIndx = this.lbxTasksList_ReleasedTask.SelectedIndices.Count;

                        // Always removes the current first selected index, once for each item
                        // selected at the start, because removals shift the later items.
                        for (int delItemindx = 0; delItemindx < vtrIndx; delItemindx++)
                        {
                            selectedtaskID = this.lbxTasksList_ReleasedTask.SelectedIndices[0];

                            // Set the current index to the first selection which will be selected by default when the item is deleted
                            index = selectedtaskID;

                            // If the item to be deleted is the last in the list, then the default selection will be the item above it
                            if (this.lbxTasksList_ReleasedTask.Items.Count > 1 && selectedtaskID == this.lbxTasksList_ReleasedTask.Items.Count - 1)
                            {
                                index = selectedtaskID - 1;
                            }

                            // Drops the deleted task from the shared copy list so that it cannot
                            // be pasted again.
                            if (CommonConstants.lstCopyTaskIDs.Contains(this.ReleasedTaskIDList[selectedtaskID]))
                                CommonConstants.lstCopyTaskIDs.Remove(this.ReleasedTaskIDList[selectedtaskID]);

                            // Deleting the Task ID from the Keys presstaskid list.
                            this.ReleasedTaskIDList.RemoveAt(selectedtaskID);

                            // Deleting the Task from the taskslist
                            this.lbxTasksList_ReleasedTask.Items.RemoveAt(selectedtaskID);
                        }

                        // Looks the key up again before checking whether all three of its lists
                        // are empty.
                        byte pPageId, keyID;
                        int keyIndex = this.GetKeyIndex(out pPageId, out keyID);

                        if (keyIndex != -1)
                        {
                            // Takes the held and release lists from the stored key entry for the
                            // emptiness test.
                            this.PressedTaskIDList = this.GlobalKeysList[keyIndex].PressedTaskIDList;
                            this.ReleasedTaskIDList = this.GlobalKeysList[keyIndex].ReleasedTaskIDList;
                        }

                        //// if no tasks are available, remove key from the list
                        if (this.PressTaskIDList.Count == 0 && this.PressedTaskIDList.Count == 0 && this.ReleasedTaskIDList.Count == 0)
                            this.GlobalKeysList.RemoveAt(keyIndex);

                        // Setting the focus to the tasks list so that the next item will be selected automatically in the tasklist if there is any item to select
                        if (this.lbxTasksList_ReleasedTask.Items.Count == 0)
                        {
                            // The list is empty, so the task combo box goes back to its first
                            // entry.
                            this.cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                        else
                            this.lbxTasksList_ReleasedTask.SelectedIndex = index;

                        // Refreshes the task details and the Add/Edit buttons for the new
                        // selection.
                        this.lbxTasksList_ReleasedTask_SelectedIndexChanged(null, null);

                        this.lbxTasksList_ReleasedTask.Focus();
                    }
                }
            }

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Event triggers while clicking the key press Task Radio option.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void rbtnTasksList_PressTask_Click(object sender, EventArgs e)
        {
            // Switching the key state clears the selection in all three lists, so that Edit cannot
            // act on a task from another state and the panel goes back to add mode.
            this.lbxTasksList_PressTask.ClearSelected();
            this.lbxTasksList_PressedTask.ClearSelected();
            this.lbxTasksList_ReleasedTask.ClearSelected();

            this.btnTasksList_AddTask.Enabled = true;
            this.btnTasksList_EditTask.Enabled = false;

            // Refills the task choices, since which tasks are offered depends on the key state now
            // selected.
            this.AddItemsToTaskList();
        }

        /// <summary>
        /// Event triggers while clicking the Pressed key Key Task Radio option.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void rbtnTasksList_PressedTask_Click(object sender, EventArgs e)
        {
            // Clears all three selections and goes back to add mode for the key-held state.
            this.lbxTasksList_PressTask.ClearSelected();
            this.lbxTasksList_PressedTask.ClearSelected();
            this.lbxTasksList_ReleasedTask.ClearSelected();

            this.btnTasksList_AddTask.Enabled = true;
            this.btnTasksList_EditTask.Enabled = false;

            this.AddItemsToTaskList();
        }

        /// <summary>
        /// Event triggers while clicking the Released key Key Task Radio option.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void rbtnTasksList_ReleasedTask_Click(object sender, EventArgs e)
        {
            // Clears all three selections and goes back to add mode for the key-release state.
            this.lbxTasksList_PressTask.ClearSelected();
            this.lbxTasksList_PressedTask.ClearSelected();
            this.lbxTasksList_ReleasedTask.ClearSelected();

            this.btnTasksList_AddTask.Enabled = true;
            this.btnTasksList_EditTask.Enabled = false;

            this.AddItemsToTaskList();
        }

        /// <summary>
        /// Event triggers while selecting an item from the tasks list found in key press Task
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void lbxTasksList_PressTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Task details are shown only while this list's state is the active one. Otherwise
                // the panel stays in add mode.
                if (this.rbtnTasksList_PressTask.Checked)
                {
                    if (this.lbxTasksList_PressTask.SelectedIndex != -1)
                    {
                        // The selected row maps to the task ID at the same position in
                        // PressTaskIDList.
                        int selectedKeyTaskId = PressTaskIDList[this.lbxTasksList_PressTask.SelectedIndex];
                        string selectedKeyTaskName = GetTaskName(TaskManager.GetTaskCode(selectedKeyTaskId));
                        this.cmbTasksList_SelectTask.Text = selectedKeyTaskName;

                        // false marks this as showing an existing task from the list, where the
                        // combo box handler passes true.
                        DisplaySelectedTask(selectedKeyTaskName, this.lbxTasksList_PressTask.SelectedIndex, false);

                        // With a task selected, only Edit applies, so Add is turned off.
                        this.btnTasksList_AddTask.Enabled = false;
                        this.btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    this.btnTasksList_AddTask.Enabled = true;
                    this.btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors while showing a task are logged to the project data folder instead of
                // being raised out of the event.
                string sStorePath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\";
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.ExTsksDispInfo, CmnDlgConstStrings.ExGblScrnPressTaskHdr, sStorePath);
            }
        }

        /// <summary>
        /// Event triggers while selecting an item from the tasks list found in key pressed Task
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void lbxTasksList_PressedTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the task details only while the key-held state is the active one.
                if (this.rbtnTasksList_PressedTask.Checked)
                {
                    if (this.lbxTasksList_PressedTask.SelectedIndex != -1)
                    {
                        // The selected row maps to the task ID at the same position in
                        // PressedTaskIDList.
                        int selectedKeyTaskId = this.PressedTaskIDList[this.lbxTasksList_PressedTask.SelectedIndex];
                        string selectedKeyTaskName = this.GetTaskName(TaskManager.GetTaskCode(selectedKeyTaskId));
                        this.cmbTasksList_SelectTask.Text = selectedKeyTaskName;

                        this.DisplaySelectedTask(selectedKeyTaskName, this.lbxTasksList_PressedTask.SelectedIndex, false);

                        this.btnTasksList_AddTask.Enabled = false;
                        this.btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    this.btnTasksList_AddTask.Enabled = true;
                    this.btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors while showing a task are logged to the project data folder instead of
                // being raised.
                string sStorePath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\";
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.ExTsksDispInfo, CmnDlgConstStrings.ExGblScrnPressedTaskHdr, sStorePath);
            }
        }

        /// <summary>
        /// Event triggers while selecting an item from the tasks list found in key released Task
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void lbxTasksList_ReleasedTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the task details only while the key-release state is the active one.
                if (this.rbtnTasksList_ReleasedTask.Checked)
                {
                    if (this.lbxTasksList_ReleasedTask.SelectedIndex != -1)
                    {
                        // The selected row maps to the task ID at the same position in
                        // ReleasedTaskIDList.
                        int selectedKeyTaskId = this.ReleasedTaskIDList[this.lbxTasksList_ReleasedTask.SelectedIndex];
                        string selectedKeyTaskName = this.GetTaskName(TaskManager.GetTaskCode(selectedKeyTaskId));
                        this.cmbTasksList_SelectTask.Text = selectedKeyTaskName;

                        this.DisplaySelectedTask(selectedKeyTaskName, this.lbxTasksList_ReleasedTask.SelectedIndex, false);

                        this.btnTasksList_AddTask.Enabled = false;
                        this.btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    this.btnTasksList_AddTask.Enabled = true;
                    this.btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors while showing a task are logged to the project data folder instead of
                // being raised.
                string sStorePath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\";
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.ExTsksDispInfo, CmnDlgConstStrings.ExGblScrnReleasedTaskHdr, sStorePath);
            }
        }

        /// <summary>
        /// Raises when OK button is clicked
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_OK_Click(object sender, EventArgs e)
        {
            // Also called with null arguments after every add, edit, move and delete, so changes
            // are pushed on at once and not only when OK is clicked.
            this._gkOK = true;
            this._GlobalKeysList(this.GlobalKeysList);
        }

        /// <summary>
        /// Raises when Cancel button is clicked
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_Cancel_Click(object sender, EventArgs e)
        {
            // Clears the OK flag and puts the panel back in add mode.
            this._gkOK = false;
            this._cancelGlobalKeysList(true);
            this.btnTasksList_AddTask.Enabled = true;
        }

        /// <summary>
        /// Method to call when the user selects the Combobox either by changing the selected index or by choosing the default index
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void cmbTasksList_SelectTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // true marks this as a task picked from the combo box, not one loaded from a list.
            this.DisplaySelectedTask(this.cmbTasksList_SelectTask.Text, this.cmbTasksList_SelectTask.SelectedIndex, true);
            // Must run after the task is shown, so that the enable rules for the key state and
            // device apply to the panel just filled.
            this.DisableTasksForPressedkeyTaskList();
            // Resets the copy block size to 1 each time a different task is picked.
            this.nudTasksList_CopyBlockBlockSize.Value = new decimal(1); //Default Value                       
        }

        /// <summary>
        /// To Disable the tasks other than Keys specific tasks for pressed key
        /// </summary>
        private void DisableTasksForPressedkeyTaskList()
        {
            // For the key-held state, only the step and alarm-navigation options are enabled,
            // because these can repeat while the key is held. Every other key-specific option is
            // turned off.
            if (this.cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && this.rbtnTasksList_PressedTask.Checked)
            {
                for (int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++)
                {
                    if (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rBtnTasksList_IncreaseValueby1"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rBtnTasksList_DecreaseValueby1"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rBtnTasksList_IncreaseDigitby1"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_DecreaseDigitby1"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousHistoricalAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextHistoricalAlarm")
                    {
                        panelTasksList_KeysSpecificTasks.Controls[i].Enabled = true;
                    }
                    else
                        panelTasksList_KeysSpecificTasks.Controls[i].Enabled = false;
                }
            }
            else
            {
                // For every other state or task group, all key-specific options are enabled again,
                // which undoes a restriction left from the held state.
                for (int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++)
                    panelTasksList_KeysSpecificTasks.Controls[i].Enabled = true;
            }
            // Runs after the held-state rules and before the device rules, so each later step can
            // only narrow what is offered.
            EnableDisableLoggerTasks();

            // On models without a real-time clock, alarm, historical alarm, log and trend options
            // are disabled, even if the held-state rule enabled them.
            if (CommonConstants.IsProductWithoutRTC(CommonConstants.ProductDataInfo.iProductID))
            {
                if (this.cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task")
                {
                    for (int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++)
                    {
                        if (panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_PreviousHistoricalAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_NextHistoricalAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_AcknowledgeAllAlarms"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_ClearHistoricalAlarmMemory"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_ClearLogMemory"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_RefreshAllTrends"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_AcknowledgeAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToLatestAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToOldestAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToLatestHisAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[i].Name == "rbtnTasksList_MoveToOldestHisAlarm")
                        {
                            panelTasksList_KeysSpecificTasks.Controls[i].Enabled = false;
                        }
                    }
                }
            }
            // On models with access levels, the login, logout and change-password options are
            // hidden for the key-held state and shown for the others.
            if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID))
            {
                if (this.cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && this.rbtnTasksList_PressedTask.Checked)
                {
                    this.rbtnTasksList_ShowLoginScreen.Visible = false;
                    this.rbtnTasksList_Logout.Visible = false;
                    this.rbtnTasksList_ChangePwd.Visible = false;
                }
                else
                {
                    this.rbtnTasksList_ShowLoginScreen.Visible = true;
                    this.rbtnTasksList_Logout.Visible = true;
                    this.rbtnTasksList_ChangePwd.Visible = true;
                }
            }
        }

        /// <summary>
        /// Event triggers while clicking the Add Task Button to add a new task
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_AddTask_Click(object sender, EventArgs e)
        {
            // A result of -1 means this key has no entry in GlobalKeysList yet.
            byte pPageId, keyID;
            int keyIndex = this.GetKeyIndex(out pPageId, out keyID);

            if (this.rbtnTasksList_PressTask.Checked)
            {
                if (keyIndex != -1)
                {
                    // The panel's list is taken from the key entry, changed, and written back, so
                    // the key entry holds the result.
                    this.PressTaskIDList = this.GlobalKeysList[keyIndex].PressTaskIDList;
                    this.AddTask(this.lbxTasksList_PressTask, this.PressTaskIDList);
                    this.GlobalKeysList[keyIndex].PressTaskIDList = this.PressTaskIDList;
                }
                else
                {
                    // For a key with no entry, the code writes to the last entry of
                    // GlobalKeysList, so it relies on this call having appended the new key.
                    this.PressTaskIDList = this.GetPressTaskIDListForKey(keyIndex, pPageId, keyID);
                    this.AddTask(this.lbxTasksList_PressTask, this.PressTaskIDList);
                    this.GlobalKeysList[this.GlobalKeysList.Count - 1].PressTaskIDList = this.PressTaskIDList;
                }
            }
            else if (this.rbtnTasksList_PressedTask.Checked)
            {
                if (keyIndex != -1)
                {
                    // Same load, add and write-back order for the key-held list.
                    this.PressedTaskIDList = this.GlobalKeysList[keyIndex].PressedTaskIDList;
                    this.AddTask(this.lbxTasksList_PressedTask, this.PressedTaskIDList);
                    this.GlobalKeysList[keyIndex].PressedTaskIDList = this.PressedTaskIDList;
                }
                else
                {
                    // For a new key, the result is stored in the last entry of GlobalKeysList,
                    // which relies on this call having appended the key.
                    this.PressedTaskIDList = this.GetPressedTaskIDListForKey(keyIndex, pPageId, keyID);
                    this.AddTask(this.lbxTasksList_PressedTask, this.PressedTaskIDList);
                    this.GlobalKeysList[this.GlobalKeysList.Count - 1].PressedTaskIDList = this.PressedTaskIDList;
                }
            }
            else
            {
                if (keyIndex != -1)
                {
                    // Same load, add and write-back order for the key-release list.
                    this.ReleasedTaskIDList = this.GlobalKeysList[keyIndex].ReleasedTaskIDList;
                    this.AddTask(this.lbxTasksList_ReleasedTask, this.ReleasedTaskIDList);
                    this.GlobalKeysList[keyIndex].ReleasedTaskIDList = this.ReleasedTaskIDList;
                }
                else
                {
                    // For a new key, the result is stored in the last entry of GlobalKeysList,
                    // which relies on this call having appended the key.
                    this.ReleasedTaskIDList = this.GetReleasedTaskIDListForKey(keyIndex, pPageId, keyID);
                    this.AddTask(this.lbxTasksList_ReleasedTask, this.ReleasedTaskIDList);
                    this.GlobalKeysList[this.GlobalKeysList.Count - 1].ReleasedTaskIDList = this.ReleasedTaskIDList;
                }
            }

            // Pushes the updated key list on straight away.
            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Event triggers while clicking Edit Task Button to edit the corresponding task.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void btnTasksList_EditTask_Click(object sender, EventArgs e)
        {
            byte pPageId, keyID;
            int keyIndex = this.GetKeyIndex(out pPageId, out keyID);

            if (this.rbtnTasksList_PressTask.Checked)
            {
                // Edit needs both a selected task and an existing key entry, because keyIndex is
                // used here without a check for -1.
                if (this.lbxTasksList_PressTask.SelectedIndex != -1)
                {
                    this.PressTaskIDList = this.GlobalKeysList[keyIndex].PressTaskIDList;
                    this.EditTask(this.lbxTasksList_PressTask, this.PressTaskIDList);
                    this.GlobalKeysList[keyIndex].PressTaskIDList = this.PressTaskIDList;
                }

                // Clears the selection after an edit so that the panel goes back to add mode.
                this.lbxTasksList_PressTask.SelectedIndex = -1;
            }
            else if (this.rbtnTasksList_PressedTask.Checked)
            {
                if (this.lbxTasksList_PressedTask.SelectedIndex != -1)
                {
                    // Load, edit and write-back for the key-held list.
                    this.PressedTaskIDList = this.GlobalKeysList[keyIndex].PressedTaskIDList;
                    this.EditTask(this.lbxTasksList_PressedTask, this.PressedTaskIDList);
                    this.GlobalKeysList[keyIndex].PressedTaskIDList = this.PressedTaskIDList;
                }

                this.lbxTasksList_PressedTask.SelectedIndex = -1;
            }
            else
            {
                if (this.lbxTasksList_ReleasedTask.SelectedIndex != -1)
                {
                    // Load, edit and write-back for the key-release list.
                    this.ReleasedTaskIDList = this.GlobalKeysList[keyIndex].ReleasedTaskIDList;
                    this.EditTask(this.lbxTasksList_ReleasedTask, this.ReleasedTaskIDList);
                    this.GlobalKeysList[keyIndex].ReleasedTaskIDList = this.ReleasedTaskIDList;
                }

                this.lbxTasksList_ReleasedTask.SelectedIndex = -1;
            }

            // After an edit the panel is always back in add mode.
            this.btnTasksList_AddTask.Enabled = true;
            this.btnTasksList_EditTask.Enabled = false;

            this.btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// To avoid the continious selection of index as -1 in the tasks, when the user clicks on the listbox item after the value in listbox is selected.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void lbxTasksList_PressTask_Click(object sender, EventArgs e)
        {
            // Clicking a list makes its state the active one first, because the selection handler
            // shows task details only for the checked state.
            if (!this.rbtnTasksList_PressTask.Checked)
                this.rbtnTasksList_PressTask.Checked = true;

            // Refills the task choices for this state before the selected task is shown.
            this.AddItemsToTaskList();

            this.lbxTasksList_PressTask_SelectedIndexChanged(null, null);
            // Only one list may hold a selection, so that Edit acts on a single state.
            this.lbxTasksList_PressedTask.ClearSelected();
            this.lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// To avoid the continious selection of index as -1 in the tasks, when the user clicks on the listbox item after the value in listbox is selected.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void lbxTasksList_PressedTask_Click(object sender, EventArgs e)
        {
            // Makes the key-held state the active one before showing the selected task.
            if (!this.rbtnTasksList_PressedTask.Checked)
                this.rbtnTasksList_PressedTask.Checked = true;

            this.AddItemsToTaskList();
            this.lbxTasksList_PressedTask_SelectedIndexChanged(null, null);
            // Clears the other two lists so that only the key-held list holds a selection.
            this.lbxTasksList_PressTask.ClearSelected();
            this.lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// To avoid the continious selection of index as -1 in the tasks, when the user clicks on the listbox item after the value in listbox is selected.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void lbxTasksList_ReleasedTask_Click(object sender, EventArgs e)
        {
            // Makes the key-release state the active one before showing the selected task.
            if (!this.rbtnTasksList_ReleasedTask.Checked)
                this.rbtnTasksList_ReleasedTask.Checked = true;

            this.AddItemsToTaskList();
            this.lbxTasksList_ReleasedTask_SelectedIndexChanged(null, null);
            // Clears the other two lists so that only the key-release list holds a selection.
            this.lbxTasksList_PressTask.ClearSelected();
            this.lbxTasksList_PressedTask.ClearSelected();
        }

        /// <summary>
        /// To avoid the continious selection of index as -1 in the tasks, when the user clicks on the combobox item after the value in combobox is selected.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event argument</param>
        private void cmbTasksList_SelectTask_Click(object sender, EventArgs e)
        {
            // Opening the task combo box starts a new task, so all list selections are cleared and
            // the panel goes to add mode.
            this.btnTasksList_AddTask.Enabled = true;
            this.btnTasksList_EditTask.Enabled = false;
            this.lbxTasksList_PressTask.ClearSelected();
            this.lbxTasksList_PressedTask.ClearSelected();
            this.lbxTasksList_ReleasedTask.ClearSelected();
        }
    }
}

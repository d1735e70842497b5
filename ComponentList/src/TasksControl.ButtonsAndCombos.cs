/*
 * Handles the buttons and combo boxes of a task panel that keeps three ordered task lists: before
 * showing, while showing and after hiding. Each list is a listbox whose rows stay paired by index
 * with an ID list. The move-up, move-down, delete, add and edit handlers change a listbox and its
 * ID list together. They then call btnTasksList_OK_Click, which sets _stlOK and passes the screen
 * number and all three ID lists to addTasks, so every change is applied at once. Other handlers
 * filter keys in the number box by the chosen number format, reset its value and limits when the
 * format changes, keep the screen number and screen name combos on the same index, start an
 * external program for a new block, and switch the wait operand controls between tag entry and
 * number entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using ClassList;

namespace ComponentList
{
    public partial class TasksControl : UserControl
    {
        private void btnTasksList_BeforeShowingUp_Click(object sender, EventArgs e)
        {
            // Moves every selected task one place up. Each listbox row and the ID at the same
            // index in BeforeShowingTaskIDList must stay paired, so every insert and remove is
            // done on both.
            int SelectCount = lbxTasksList_BeforeShowingTask.SelectedIndices.Count;
            // SelectCount is read once before the loop, so the number of passes stays fixed while
            // the inserts and removals below change the listbox.
            for (int i = 0; i < SelectCount; i++)
            {
                // A task already at the top (index 0) stays put. The move only runs while the
                // before-showing radio button is checked and the list holds more than one task.
                if ((BeforeShowingTaskIDList.Count > 1) && (rbtnTasksList_BeforeShowingTask.Checked == true) && (lbxTasksList_BeforeShowingTask.SelectedIndices[i] > 0))
                {
                    // A copy goes in one slot above the task, and then the original is removed.
                    // For a task at 3, the copy goes in at 2, the original shifts to 4 (SelectNo +
                    // 2) and is removed, so the task ends up at 2.
                    int SelectNo = lbxTasksList_BeforeShowingTask.SelectedIndices[i] - 1;
                    // The ID is read before the insert because the insert shifts the indices.
                    int SelectTaskID = BeforeShowingTaskIDList[lbxTasksList_BeforeShowingTask.SelectedIndices[i]];
                    // The selected item object itself is inserted again, so the row text does not
                    // change, and only its position moves.
                    lbxTasksList_BeforeShowingTask.Items.Insert(SelectNo, lbxTasksList_BeforeShowingTask.SelectedItems[i]);

                    // The ID goes in at the same index as the row, so the pairing between listbox
                    // and ID list still holds between the insert and the removal.
                    BeforeShowingTaskIDList.Insert(SelectNo, SelectTaskID);
                    lbxTasksList_BeforeShowingTask.Items.RemoveAt(SelectNo + 2); BeforeShowingTaskIDList.RemoveAt(SelectNo + 2);
                    // Setting SelectedIndex keeps the moved row selected, but it also replaces any
                    // multi-selection with this single row.
                    lbxTasksList_BeforeShowingTask.SelectedIndex = SelectNo;
                }
            }
            // Every change is committed straight away rather than waiting for the OK button.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Moves each selected before-showing task one place down. It uses the same radio button
        /// and list size conditions as the up move and also needs SelectedItem to be non-null.
        /// </summary>
        private void btnTasksList_BeforeShowingDown_Click(object sender, EventArgs e)
        {
            // The count is read once, since each move changes SelectedIndices while the loop runs.
            int DeleteCount = lbxTasksList_BeforeShowingTask.SelectedIndices.Count;
            // Selections are walked from the last to the first, so a lower task moves before the
            // task above it can land on it.
            for (int i = DeleteCount - 1; i >= 0; i--)
            {
                // A task already in the last row stays put.
                if ((BeforeShowingTaskIDList.Count > 1) && (lbxTasksList_BeforeShowingTask.SelectedItem != null) && (rbtnTasksList_BeforeShowingTask.Checked == true) && (lbxTasksList_BeforeShowingTask.SelectedIndices[i] < (lbxTasksList_BeforeShowingTask.Items.Count) - 1))
                {
                    // The copy is inserted two slots below because inserting at index + 1 would
                    // place it in front of the next task. For a task at 3, the copy goes in at 5,
                    // the original at 3 (SelectNo - 2) is removed, and the task ends up at 4
                    // (SelectNo - 1).
                    int SelectNo = lbxTasksList_BeforeShowingTask.SelectedIndices[i] + 2;
                    // The ID is read at the original index. Inserting two slots below does not
                    // shift that index, so the later removal at SelectNo - 2 hits the original row
                    // in both lists.
                    int SelectTaskID = BeforeShowingTaskIDList[lbxTasksList_BeforeShowingTask.SelectedIndices[i]];
                    // Insert accepts an index equal to Items.Count, so with five rows and a task
                    // at 3 the copy at 5 is simply appended. A task in the last row never gets
                    // here because of the condition above.
                    lbxTasksList_BeforeShowingTask.Items.Insert(SelectNo, lbxTasksList_BeforeShowingTask.SelectedItems[i]);

                    BeforeShowingTaskIDList.Insert(SelectNo, SelectTaskID);
                    lbxTasksList_BeforeShowingTask.Items.RemoveAt(SelectNo - 2); BeforeShowingTaskIDList.RemoveAt(SelectNo - 2);
                    lbxTasksList_BeforeShowingTask.SelectedIndex = SelectNo - 1;
                }
            }
            // This runs outside the loop and its checks, so addTasks is called on every click,
            // even when no row moved.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Deletes every selected before-showing task after a Yes/No confirmation. Nothing is
        /// removed unless a row is selected and the before-showing radio button is checked.
        /// </summary>
        private void btnTasksList_BeforeShowingDelete_Click(object sender, EventArgs e)
        {
            DialogResult Choice = DialogResult.No;
            if (lbxTasksList_BeforeShowingTask.SelectedItem != null)
            {
                if (rbtnTasksList_BeforeShowingTask.Checked == true)
                {
                    // The prompt and title are read from _stlResource by key. Only a Yes answer
                    // leads to any removal.
                    Choice = MessageBox.Show(_stlResource.GetString("strDeleteTask"), _stlResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Choice == DialogResult.Yes)
                    {
                        int SelectedNo = 0;
                        int NextSelectNo = 0;
                        // The count is taken before the loop because each removal shrinks
                        // SelectedIndices by one.
                        int DeleteCount = lbxTasksList_BeforeShowingTask.SelectedIndices.Count;
                        for (int i = 0; i < DeleteCount; i++)
                        {
                            // This always reads the first selected index, because each removal
                            // shifts the rows below it and drops that row from SelectedIndices.
                            // The loop counter only limits how many deletions run.
                            SelectedNo = lbxTasksList_BeforeShowingTask.SelectedIndices[0];
                            // Take four rows with rows 1 and 3 selected. The first pass deletes
                            // row 1, and the old row 3 becomes row 2, still selected. On the
                            // second pass row 2 is the last row, so NextSelectNo becomes 1. After
                            // that removal, row 1 of the two rows left is selected.
                            NextSelectNo = SelectedNo;
                            // If the last row is deleted, the selection moves up one row.
                            // Otherwise the next task slides into the same index and stays
                            // selected.
                            if ((lbxTasksList_BeforeShowingTask.Items.Count > 1) && (SelectedNo == (lbxTasksList_BeforeShowingTask.Items.Count - 1)))
                            {
                                NextSelectNo = SelectedNo - 1;
                            }
                            // The ID is also removed from the shared copy list, so a deleted task
                            // cannot be pasted later.
                            if(CommonConstants.lstCopyTaskIDs.Contains(BeforeShowingTaskIDList[SelectedNo]))CommonConstants.lstCopyTaskIDs.Remove(BeforeShowingTaskIDList[SelectedNo]);
                            // The ID and the row are removed at the same index in the same pass,
                            // so the two lists never go out of step.
                            BeforeShowingTaskIDList.RemoveAt(SelectedNo);
                            lbxTasksList_BeforeShowingTask.Items.RemoveAt(SelectedNo);
                        }
                        // If the list is now empty, nothing in it can be selected, so the task
                        // picker resets to its first entry instead.
                        if (NextSelectNo < lbxTasksList_BeforeShowingTask.Items.Count) lbxTasksList_BeforeShowingTask.SelectedIndex = NextSelectNo; else cmbTasksList_SelectTask.SelectedIndex = 0;
                        // The selection handler is called directly so the buttons and details
                        // reflect the new selection.
                        lbxTasksList_BeforeShowingTask_SelectedIndexChanged(null, null);
                        // Focus goes back to the listbox after the selection has been set or the
                        // picker reset.
                        lbxTasksList_BeforeShowingTask.Focus();
                    }
                }
            }
            // The commit sits outside every check, so a declined or empty delete still hands the
            // current lists to addTasks.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Uses the same move-up steps as the before-showing list, applied to the while-showing
        /// listbox and WhileShowingTaskIDList under the while-showing radio button.
        /// </summary>
        private void btnTasksList_WhileShowingUp_Click(object sender, EventArgs e)
        {
            int SelectCount = lbxTasksList_WhileShowingTask.SelectedIndices.Count;
            for (int i = 0; i < SelectCount; i++)
            {
                // A task at index 0 is skipped, and nothing moves when the ID list holds one task
                // or fewer.
                if ((WhileShowingTaskIDList.Count > 1) && (rbtnTasksList_WhileShowingTask.Checked == true) && (lbxTasksList_WhileShowingTask.SelectedIndices[i] > 0))
                {
                    // For a task at 3, the copy goes in at 2 and the original, now at 4, is
                    // removed.
                    int SelectNo = lbxTasksList_WhileShowingTask.SelectedIndices[i] - 1;
                    // The ID is read before the insert, because the insert at SelectNo shifts the
                    // original row down by one.
                    int SelectTaskID = WhileShowingTaskIDList[lbxTasksList_WhileShowingTask.SelectedIndices[i]];
                    lbxTasksList_WhileShowingTask.Items.Insert(SelectNo, lbxTasksList_WhileShowingTask.SelectedItems[i]);

                    WhileShowingTaskIDList.Insert(SelectNo, SelectTaskID);
                    // The original row now sits two below the insertion point, so SelectNo + 2
                    // removes it from both lists.
                    lbxTasksList_WhileShowingTask.Items.RemoveAt(SelectNo + 2); WhileShowingTaskIDList.RemoveAt(SelectNo + 2);
                    lbxTasksList_WhileShowingTask.SelectedIndex = SelectNo;
                }
            }
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Uses the same move-down steps as the before-showing list, applied to the while-showing
        /// listbox and its ID list.
        /// </summary>
        private void btnTasksList_WhileShowingDown_Click(object sender, EventArgs e)
        {
            int DeleteCount = lbxTasksList_WhileShowingTask.SelectedIndices.Count;
            // Selections are walked from last to first, so a lower selected task moves out of the
            // way before the one above it moves down.
            for (int i = DeleteCount - 1; i >= 0; i--)
            {
                if ((WhileShowingTaskIDList.Count > 1) && (lbxTasksList_WhileShowingTask.SelectedItem != null) && (rbtnTasksList_WhileShowingTask.Checked == true) && (lbxTasksList_WhileShowingTask.SelectedIndices[i] < (lbxTasksList_WhileShowingTask.Items.Count) - 1))
                {
                    // For a task at 3, the copy goes in at 5, the original at 3 is removed, and
                    // the task ends up at 4.
                    int SelectNo = lbxTasksList_WhileShowingTask.SelectedIndices[i] + 2;
                    int SelectTaskID = WhileShowingTaskIDList[lbxTasksList_WhileShowingTask.SelectedIndices[i]];
                    lbxTasksList_WhileShowingTask.Items.Insert(SelectNo, lbxTasksList_WhileShowingTask.SelectedItems[i]);

                    WhileShowingTaskIDList.Insert(SelectNo, SelectTaskID);
                    // The copy sits two below the original, so the original is still at SelectNo -
                    // 2 and is removed there from both lists.
                    lbxTasksList_WhileShowingTask.Items.RemoveAt(SelectNo - 2); WhileShowingTaskIDList.RemoveAt(SelectNo - 2);
                    lbxTasksList_WhileShowingTask.SelectedIndex = SelectNo - 1;
                }
            }
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Uses the same confirm-then-delete steps as the before-showing list, applied to the
        /// while-showing listbox and its ID list.
        /// </summary>
        private void btnTasksList_WhileShowingDelete_Click(object sender, EventArgs e)
        {
            DialogResult Choice = DialogResult.No;
            if (lbxTasksList_WhileShowingTask.SelectedItem != null)
            {
                if (rbtnTasksList_WhileShowingTask.Checked == true)
                {
                    Choice = MessageBox.Show(_stlResource.GetString("strDeleteTask"), _stlResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Choice == DialogResult.Yes)
                    {
                        int SelectedNo = 0;
                        int NextSelectNo = 0;
                        int DeleteCount = lbxTasksList_WhileShowingTask.SelectedIndices.Count;
                        for (int i = 0; i < DeleteCount; i++)
                        {
                            // This always takes the first selected index, because each removal
                            // shifts the remaining rows up.
                            SelectedNo = lbxTasksList_WhileShowingTask.SelectedIndices[0];
                            NextSelectNo = SelectedNo;
                            // Only when the deleted row is the last of several does the next
                            // selection move up one row. Otherwise the row that slides into this
                            // index is selected.
                            if ((lbxTasksList_WhileShowingTask.Items.Count > 1) && (SelectedNo == (lbxTasksList_WhileShowingTask.Items.Count - 1)))
                            {
                                NextSelectNo = SelectedNo - 1;
                            }
                            // A deleted ID is dropped from the shared copy list as well.
                            if (CommonConstants.lstCopyTaskIDs.Contains(WhileShowingTaskIDList[SelectedNo])) CommonConstants.lstCopyTaskIDs.Remove(WhileShowingTaskIDList[SelectedNo]);
                            // The ID list and the listbox lose the same index, which keeps the
                            // pairing for the next pass.
                            WhileShowingTaskIDList.RemoveAt(SelectedNo);
                            lbxTasksList_WhileShowingTask.Items.RemoveAt(SelectedNo);                            
                        }
                        // If the list became empty, NextSelectNo is not below Items.Count, so the
                        // task picker resets to its first entry instead.
                        if (NextSelectNo < lbxTasksList_WhileShowingTask.Items.Count) lbxTasksList_WhileShowingTask.SelectedIndex = NextSelectNo; else cmbTasksList_SelectTask.SelectedIndex = 0;
                        // The handler is called directly so the buttons and details follow the new
                        // selection.
                        lbxTasksList_WhileShowingTask_SelectedIndexChanged(null, null);
                        lbxTasksList_WhileShowingTask.Focus();
                    }
                }
            }
            // As in the other delete handlers, the commit runs whether or not anything was
            // removed.
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Uses the same move-up steps as the before-showing list, applied to the after-hiding
        /// listbox and AfterHidingTaskIDList.
        /// </summary>
        private void btnTasksList_AfterHidingUp_Click(object sender, EventArgs e)
        {
            int SelectCount = lbxTasksList_AfterHidingTask.SelectedIndices.Count;
            for (int i = 0; i < SelectCount; i++)
            {
                // The move runs only with the after-hiding radio button checked, more than one
                // task in the list, and the row not already at the top.
                if ((AfterHidingTaskIDList.Count > 1) && (rbtnTasksList_AfterHidingTask.Checked == true) && (lbxTasksList_AfterHidingTask.SelectedIndices[i] > 0))
                {
                    // For a task at 3, the copy goes in at 2, the original shifts to 4 and is
                    // removed, and the task ends up at 2.
                    int SelectNo = lbxTasksList_AfterHidingTask.SelectedIndices[i] - 1;
                    // The ID is taken before the insert shifts the indices.
                    int SelectTaskID = AfterHidingTaskIDList[lbxTasksList_AfterHidingTask.SelectedIndices[i]];
                    lbxTasksList_AfterHidingTask.Items.Insert(SelectNo, lbxTasksList_AfterHidingTask.SelectedItems[i]);

                    AfterHidingTaskIDList.Insert(SelectNo, SelectTaskID);
                    // The original row is removed at SelectNo + 2 from both lists.
                    lbxTasksList_AfterHidingTask.Items.RemoveAt(SelectNo + 2); AfterHidingTaskIDList.RemoveAt(SelectNo + 2);
                    lbxTasksList_AfterHidingTask.SelectedIndex = SelectNo;
                }
            }
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Uses the same move-down steps as the before-showing list, applied to the after-hiding
        /// listbox and its ID list.
        /// </summary>
        private void btnTasksList_AfterHidingDown_Click(object sender, EventArgs e)
        {
            int DeleteCount = lbxTasksList_AfterHidingTask.SelectedIndices.Count;
            // The walk runs from the last selection to the first, as in the other down handlers.
            for (int i = DeleteCount - 1; i >= 0; i--)
            {
                if ((AfterHidingTaskIDList.Count > 1) && (lbxTasksList_AfterHidingTask.SelectedItem != null) && (rbtnTasksList_AfterHidingTask.Checked == true) && (lbxTasksList_AfterHidingTask.SelectedIndices[i] < (lbxTasksList_AfterHidingTask.Items.Count) - 1))
                {
                    // For a task at 3, the copy goes in at 5, the original at 3 is removed, and
                    // the task lands at 4.
                    int SelectNo = lbxTasksList_AfterHidingTask.SelectedIndices[i] + 2;
                    int SelectTaskID = AfterHidingTaskIDList[lbxTasksList_AfterHidingTask.SelectedIndices[i]];
                    lbxTasksList_AfterHidingTask.Items.Insert(SelectNo, lbxTasksList_AfterHidingTask.SelectedItems[i]);

                    AfterHidingTaskIDList.Insert(SelectNo, SelectTaskID);
                    // The removal at SelectNo - 2 is applied to both lists, so the row and its ID
                    // stay at the same index.
                    lbxTasksList_AfterHidingTask.Items.RemoveAt(SelectNo - 2); AfterHidingTaskIDList.RemoveAt(SelectNo - 2);
                    lbxTasksList_AfterHidingTask.SelectedIndex = SelectNo - 1;
                }
            }
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Uses the same confirm-then-delete steps as the before-showing list, applied to the
        /// after-hiding listbox and its ID list.
        /// </summary>
        private void btnTasksList_AfterHidingDelete_Click(object sender, EventArgs e)
        {
            DialogResult Choice = DialogResult.No;
            if (lbxTasksList_AfterHidingTask.SelectedItem != null)
            {
                if (rbtnTasksList_AfterHidingTask.Checked == true)
                {
                    Choice = MessageBox.Show(_stlResource.GetString("strDeleteTask"), _stlResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Choice == DialogResult.Yes)
                    {
                        int SelectedNo = 0;
                        int NextSelectNo = 0;
                        int DeleteCount = lbxTasksList_AfterHidingTask.SelectedIndices.Count;
                        for (int i = 0; i < DeleteCount; i++)
                        {
                            // This always takes the first selected index, because removals shift
                            // the remaining rows up.
                            SelectedNo = lbxTasksList_AfterHidingTask.SelectedIndices[0];
                            NextSelectNo = SelectedNo;
                            // If the last row of several is deleted, the selection moves up one
                            // row. Otherwise the next row slides into the same index.
                            if ((lbxTasksList_AfterHidingTask.Items.Count > 1) && (SelectedNo == (lbxTasksList_AfterHidingTask.Items.Count - 1)))
                            {
                                NextSelectNo = SelectedNo - 1;
                            }
                            // The deleted ID is also dropped from the shared copy list, so it
                            // cannot be pasted later.
                            if (CommonConstants.lstCopyTaskIDs.Contains(AfterHidingTaskIDList[SelectedNo])) CommonConstants.lstCopyTaskIDs.Remove(AfterHidingTaskIDList[SelectedNo]);
                            AfterHidingTaskIDList.RemoveAt(SelectedNo);
                            lbxTasksList_AfterHidingTask.Items.RemoveAt(SelectedNo);
                        }
                        // An emptied list resets the task picker to its first entry. Otherwise the
                        // computed row is selected.
                        if (NextSelectNo < lbxTasksList_AfterHidingTask.Items.Count) lbxTasksList_AfterHidingTask.SelectedIndex = NextSelectNo; else cmbTasksList_SelectTask.SelectedIndex = 0;
                        // The selection handler is called directly so the rest of the panel
                        // follows the new selection.
                        lbxTasksList_AfterHidingTask_SelectedIndexChanged(null, null);
                        lbxTasksList_AfterHidingTask.Focus();
                    }
                }
            }
            // The commit runs even when the delete was declined or nothing was selected.
            btnTasksList_OK_Click(null, null);
        }        

        /// <summary>
        /// Every list change ends here. It sets _stlOK to true and passes SelScreenNo with the
        /// three ID lists to addTasks in the order before showing, after hiding, while showing.
        /// </summary>
        private void btnTasksList_OK_Click(object sender, EventArgs e)
        {
            _stlOK = true;
            addTasks(SelScreenNo, BeforeShowingTaskIDList, AfterHidingTaskIDList, WhileShowingTaskIDList);
        }

        /// <summary>
        /// Sets _stlOK to false, calls cancelTaskControl with true, and enables the add button
        /// again.
        /// </summary>
        private void btnTasksList_Cancel_Click(object sender, EventArgs e)
        {
            _stlOK = false;
            cancelTaskControl( true );
            btnTasksList_AddTask.Enabled = true;
        }

        private void btnTasksList_Help_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The checked radio button picks the target list. The final else covers the after-hiding
        /// list whenever neither of the other two buttons is checked.
        /// </summary>
        private void btnTasksList_AddTask_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked == true)
            {
                // With 254 tasks one more can still be added, reaching 255. At 255 an error box is
                // shown and nothing is added.
                if (BeforeShowingTaskIDList.Count >= 255)
                {
                    MessageBox.Show(_stlResource.GetString("strBeforeshowingtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else AddTask(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList);
            }
            else if (rbtnTasksList_WhileShowingTask.Checked == true)
            {
                // The while-showing list has a higher cap, 32767 entries, checked the same way.
                if (WhileShowingTaskIDList.Count >= 32767)
                {
                    MessageBox.Show(_stlResource.GetString("strWhileshowingtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else AddTask(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList);
            }
            else
            {
                 // The after-hiding list shares the 255 cap of the before-showing list.
                 if (AfterHidingTaskIDList.Count >= 255)
                {
                    MessageBox.Show(_stlResource.GetString("strAfterHidtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
                else                    
                    AddTask(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList);
            }
            // This commit runs even when the add was refused at a cap.
            btnTasksList_OK_Click(null, null); 
        }

        /// <summary>
        /// EditTask runs only when a row is selected in the list that matches the checked radio
        /// button. The selection is then cleared either way, Edit is disabled and Add enabled, and
        /// the lists are committed.
        /// </summary>
        private void btnTasksList_EditTask_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked == true)
            {
                if (lbxTasksList_BeforeShowingTask.SelectedIndex != -1)
                {
                    EditTask(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList);
                }
                lbxTasksList_BeforeShowingTask.SelectedIndex = -1;  // unselect the listbox  
            }
            else if (rbtnTasksList_WhileShowingTask.Checked == true)
            {
                if (lbxTasksList_WhileShowingTask.SelectedIndex != -1)
                {
                    EditTask(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList);
                }
                lbxTasksList_WhileShowingTask.SelectedIndex = -1;   // unselect the listbox
            }
            else
            {
                if (lbxTasksList_AfterHidingTask.SelectedIndex != -1)
                {
                    EditTask(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList);
                }
                lbxTasksList_AfterHidingTask.SelectedIndex = -1;    // unselect the listbox
            }
            // After an edit nothing is selected, so the buttons are set to their no-selection
            // state.
            btnTasksList_EditTask.Enabled = false;
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_OK_Click(null, null);
        }

        /// <summary>
        /// Clicking the task picker clears the selection in all three lists and sets the buttons to
        /// their no-selection state: Add on, Edit off.
        /// </summary>
        private void cmbTasksList_SelectTask_Click(object sender, EventArgs e)
        {
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            lbxTasksList_BeforeShowingTask.ClearSelected();
            lbxTasksList_WhileShowingTask.ClearSelected();
            lbxTasksList_AfterHidingTask.ClearSelected();
        }

        /// <summary>
        /// Filters each key by the number format chosen in cmbTasksList_NumberType. Setting
        /// e.KeyChar to '\0' makes the text box ignore the key. Besides the allowed characters,
        /// every branch lets through backspace (8), delete (127) and the ASCII control codes for
        /// Ctrl+X (24), Ctrl+V (22), Ctrl+A (1), Ctrl+C (3) and Ctrl+Z (26).
        /// </summary>
        private void tbxTasksList_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The format is matched by comparing the combo text with resource strings, so the
            // combo entries must equal those strings exactly.
            string operand = cmbTasksList_NumberType.Text;
            byte tagByteCount = 0;
            tagByteCount = GetTypeOfTag(strTag);
            try
            {
                if (operand == _stlResource.GetString("strUnsigned"))
                {
                    // Unsigned accepts only the digits '0'-'9' (48-57).
                    if ((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 1 && e.KeyChar != 3 && e.KeyChar != 26) //026 is ctrl+z
                        e.KeyChar = '\0';
                }
                else if (operand == _stlResource.GetString("strSigned"))
                {
                    // Signed accepts digits and '-' (45).
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 45 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 26)
                    {
                        // The minus check runs on every allowed key, not only on '-'.
                        if (tbxTasksList_Number.Text.Contains("-"))
                        {
                            // isminusrepeated persists between key presses and is reset to 0
                            // whenever the text has no minus. Only whether it is above zero
                            // matters.
                            isminusrepeated++;
                        }
                        else isminusrepeated = 0;
                        // A second minus is refused once the text already contains one.
                        if (isminusrepeated > 0 && e.KeyChar == 45) e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (operand == _stlResource.GetString("strHexadecimal"))
                {
                    // Hexadecimal accepts 'A'-'F' (65-70), '0'-'9' and 'a'-'f' (97-102).
                    if ((e.KeyChar > 64 && e.KeyChar < 71) || (e.KeyChar > 47 && e.KeyChar < 58) || (e.KeyChar > 96 && e.KeyChar < 103) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 26)
                    {
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (operand == _stlResource.GetString("strBCD"))
                {
                    // BCD accepts only decimal digits. The 0-9999 range is checked when the format
                    // changes.
                    if ((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 1 && e.KeyChar != 3 && e.KeyChar != 26) //026 is ctrl+z
                        e.KeyChar = '\0';
                }
                else if (operand == _stlResource.GetString("strBinary"))
                {
                    // Binary accepts only '0' and '1' (48-49).
                    if ((e.KeyChar <= 47 || e.KeyChar >= 50) && e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 1 && e.KeyChar != 3 && e.KeyChar != 26) //026 is ctrl+z
                        e.KeyChar = '\0';
                }
                else if (operand == _stlResource.GetString("strFloat"))
                {
                    // Float accepts the codes 46-57 and '-'.
                    if ((e.KeyChar >= 46 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 26 || e.KeyChar == '-')//026 is ctrl+z
                    {
                        // The dot check works like the minus check: it looks at the whole current
                        // text before the key is added.
                        if (tbxTasksList_Number.Text.Contains("."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;
                        // A second '.' is refused once the text already contains one.
                        if (isdotrepeated > 0 && e.KeyChar == 46)
                            e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
            catch (Exception exception)
            {
                // If anything fails while checking, the key is dropped rather than let through.
                e.KeyChar = '\0';
                // The failure is logged with a fixed message and the resource string "strTaskEr".
                ExceptionLogger.Operationslog(exception, "Error occurred while changing Number value", _stlResource.GetString("strTaskEr"));
            }
        }

        /// <summary>
        /// Stores the new format in strCurrNumberTypeSel, resets the current value to "0" if it
        /// does not fit that format, and then sets the max-value label and MaxLength from the
        /// format and the tag size returned by GetTypeOfTag(strTag).
        /// </summary>
        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            byte tagByteCount = 0;
            tagByteCount = GetTypeOfTag(strTag);
            try
            {
                Int16 validvalue;
                // The text must first parse as an Int16, so anything outside -32768..32767 or
                // non-numeric resets to "0" before the per-format range checks run.
                if (tbxTasksList_Number.Text != " ")
                {
                    // Trace for "-5" under Unsigned: TryParse succeeds, Convert.ToUInt64 throws on
                    // the negative text, and the catch below sets the text to "0".
                    if (Int16.TryParse(tbxTasksList_Number.Text, out validvalue))
                    {
                        if (strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
                        {
                            if (Convert.ToUInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToUInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
                        {
                            // For signed values, any text that passed the Int16 parse already lies
                            // in this range.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= -32768 && Convert.ToInt64(tbxTasksList_Number.Text) <= 32767)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
                        {
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
                        {
                            // BCD is limited to 0-9999 here, which is four decimal digits.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 9999)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
                        {
                            // Binary only keeps the values 0 or 1.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) == 0 || Convert.ToInt64(tbxTasksList_Number.Text) == 1)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                    }
                    else
                        tbxTasksList_Number.Text = "0";
                }
            }
            catch (Exception)
            {
                // A conversion failure also resets the value to "0".
                tbxTasksList_Number.Text = "0";
            }
            // The 1-byte cases leave the text unchanged, while the 2-byte and 4-byte cases reset
            // it to "0".
            if (strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
            {
                // MaxLength matches the widest value for the tag size. For example, a 4-byte
                // unsigned value up to 4294967295 is 10 digits.
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 10;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteUnsigned");
                    // Three digits cover a 1-byte unsigned value up to 255.
                    tbxTasksList_Number.MaxLength = 3;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedVal");
                    // Five digits cover a 2-byte unsigned value up to 65535.
                    tbxTasksList_Number.MaxLength = 5;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
            {
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedValFor4ByteTag");
                    // Eleven characters leaves room for a minus sign plus ten digits.
                    tbxTasksList_Number.MaxLength = 11;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneBytesigned");
                    // Four characters leave room for a minus sign and three digits.
                    tbxTasksList_Number.MaxLength = 4;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedVal");
                    // Six characters fit the widest 2-byte signed value, -32768.
                    tbxTasksList_Number.MaxLength = 6;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
            {
                // Each hex digit is 4 bits, so 8 digits fill 4 bytes, 4 digits fill 2 bytes, and 2
                // digits fill 1 byte. Upper casing shows A-F consistently.
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteHexadecimal");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
            {
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDValFor4ByteTag");
                    // Each BCD digit takes 4 bits, so a 4-byte tag holds 8 digits, a 1-byte tag
                    // holds 2, and any other size is given 4.
                    tbxTasksList_Number.MaxLength = 8;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteBCD");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
            {
                // Binary allows one character per bit: 8 for a 1-byte tag and 16 for any other
                // size.
                if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                    tbxTasksList_Number.MaxLength = 8;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBinaryVal");
                    tbxTasksList_Number.MaxLength = 16;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
            {
                // Both float branches set the same label and a 9-character limit, whatever the
                // byte count.
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
            {
                // Long float also ends with the same label and 9-character limit in both branches.
                if (tagByteCount == 8)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
            }
        }

        /// <summary>
        /// Keeps the screen name combo on the same index as the screen number combo. The inequality
        /// check ends the back-and-forth: setting the other combo fires its handler, which finds
        /// the indices equal and changes nothing.
        /// </summary>
        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        /// <summary>
        /// This mirrors the screen number handler, so a change in either combo moves the other to
        /// the same index.
        /// </summary>
        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// A block row must be selected in lvTasksList_BlockDesc before the edit runs. Otherwise an
        /// information box asks for one.
        /// </summary>
        private void btnTasksList_ExecuteEditBlock_Click(object sender, EventArgs e)
        {
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                ExecuteEditPLCBlock();
            else
            {
                MessageBox.Show(_stlResource.GetString("strSelectBlock"), _stlResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the existing file Comm.hio in the working directory, writes the byte 1 at its
        /// start, closes it, and then starts HIO.exe. FileMode.Open throws if the file is absent,
        /// so the program is not started and the error is logged instead.
        /// </summary>
        private void btnTasksList_ExecuteNewBlock_Click(object sender, EventArgs e)
        {
            try
            {
                FileStream fs = new FileStream("Comm.hio", FileMode.Open);
                fs.WriteByte(1);
                fs.Close();
                Process hio = new Process();
                hio.EnableRaisingEvents = false;
                hio.StartInfo.FileName = "HIO.exe";
                hio.Start();
            }
            catch (Exception exception)
            {
                ExceptionLogger.Operationslog(exception, "Error occurred while executing new block", _stlResource.GetString("strTaskEr"));
            }
        }

        /// <summary>
        /// Double-clicking a block row runs the block edit directly.
        /// </summary>
        private void lvTasksList_BlockDesc_DoubleClick(object sender, EventArgs e)
        {
            ExecuteEditPLCBlock();
        }

        private void cmbTasksList_ScreenName_Validating(object sender, CancelEventArgs e)
        {
        }

        private void cmbTasksList_ScreenNumber_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Switches the wait operand to tag entry: the tag combo is shown and reset to its first
        /// entry, and the number box, data type combo and their labels are hidden.
        /// </summary>
        private void rbtnTaskList_WaitOperandTypeTag_Click(object sender, EventArgs e)
        {
            tbxTaskList_WaitOperandNumber.Visible = false;
            cmbTasksList_WaitDataType.Visible = false;
            cmbTaskList_WaitOperandTag.Visible = true;
            cmbTaskList_WaitOperandTag.SelectedIndex = 0;
            lblTaskList_WaitMaxValOperand.Visible = false;
            lblTaskList_WaitType.Visible = false;
        }

        /// <summary>
        /// Switches the wait operand to number entry: the number box is shown and reset to "0", the
        /// data type combo and labels are shown, and the tag combo is hidden.
        /// </summary>
        private void rbtnTaskList_WaitOperandTypeNumber_Click(object sender, EventArgs e)
        {
            tbxTaskList_WaitOperandNumber.Visible = true;
            tbxTaskList_WaitOperandNumber.Text = "0";
            cmbTaskList_WaitOperandTag.Visible = false;
            cmbTasksList_WaitDataType.Visible = true;
            lblTaskList_WaitMaxValOperand.Visible = true;
            lblTaskList_WaitType.Visible = true;
        }
    }
}

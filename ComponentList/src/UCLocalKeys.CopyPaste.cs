/*
 * Copies, pastes and selects tasks among a key's three task list boxes: press, pressed and
 * released. It also sets which group spinners are enabled for the task radio buttons, and disposes
 * the control. Copy stores the selected task IDs in the shared CommonConstants.lstCopyTaskIDs.
 * Paste, from the context menu or Ctrl+V, checks each stored task's code against the codes in
 * cmbTasksList_SelectTask and duplicates accepted tasks with TaskManager.CopyTask. It appends the
 * new IDs to the current key's entry in GlobalKeysList, then calls bm with GlobalKeysList and
 * refreshes the target list box. MouseDown keeps only one list box selected and checks its radio
 * button, which tells copy which list to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        /// <summary>
        /// Retrieves actual tag name out of tagged animation tag
        /// </summary>
        /// <returns>string, Tag name</returns>
        /// <param name="pstrTagName">Parameter string</param>
        private string getTagNameFromAnimation (string pstrTagName)
		{
			string str;

			str = pstrTagName;
			// LastIndexOf pairs the first '(' with the last ')', so nested brackets survive:
			// "A(B(C))" yields "B(C)".
			int openParanInx = pstrTagName.IndexOf('(');
			int endParanInx = pstrTagName.LastIndexOf(')');
			// If either bracket is missing, or ')' comes before '(', the input is returned
			// unchanged and untrimmed. A null input throws at IndexOf above.
			if ((openParanInx != -1) && (endParanInx != -1) && (endParanInx > openParanInx)) {
				// Worked example with "Blink( Tag1 )": open is 5 and end is 12, so len is 12 - 6 =
				// 6. Substring(6, 6) gives " Tag1 ", which Trim turns into "Tag1".
				int len = endParanInx - (1 + openParanInx);
				openParanInx = openParanInx + 1;
				//Extracting tag name from tag and animation string
				pstrTagName = pstrTagName.Substring(openParanInx, len);
				str = pstrTagName.Trim();
			}
			else {
				str = pstrTagName;
			}

			return str;
		}

        /// <summary>
        /// Action performed on radio button click
        /// </summary>
        /// <param name="sender">control object</param>
        /// <param name="e">arguments</param>
        private void rbtnTasksList_ShowEthernetConfiguretionScreen_Click (object sender, EventArgs e)
		{
			// At most one spinner among the group start/stop logger and start/stop print spinners
			// is enabled, matching the checked radio button. The port spinner is enabled only with
			// the two print choices. Any other selection disables all five.
			if (rbtnTasksList_StartLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = true;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StartPrintGroups.Checked) {
				nudTasksList_StartPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopPrintGroups.Checked) {
				nudTasksList_StopPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StartPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
        }

        /// <summary>
        /// Action performed on radio button click
        /// </summary>
        /// <param name="sender">Control object</param>
        /// <param name="e">Arguments</param>
        private void rbtnTasksList_ShowLoginScreen_Click (object sender, EventArgs e)
		{
			// Applies the same radio-to-spinner mapping as the Ethernet configuration handler
			// above, so the spinners stay consistent whichever of these buttons was clicked.
			if (rbtnTasksList_StartLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = true;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StartPrintGroups.Checked) {
				nudTasksList_StartPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopPrintGroups.Checked) {
				nudTasksList_StopPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StartPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
        }

        /// <summary>
        /// Action performed on radio button click
        /// </summary>
        /// <param name="sender">Control object</param>
        /// <param name="e">Arguments</param>
        private void rbtnTasksList_Logout_Click (object sender, EventArgs e)
		{
			// Same spinner mapping again. Any change to which spinners belong to which choice has
			// to be made in all four of these handlers.
			if (rbtnTasksList_StartLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = true;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StartPrintGroups.Checked) {
				nudTasksList_StartPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopPrintGroups.Checked) {
				nudTasksList_StopPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StartPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
        }
		
		#region Copy/Paste

		/// <summary>
		/// Reads only the list box whose radio button is checked. lbxTasksList_MouseDown keeps that
		/// radio button in step with the list that was clicked.
		/// </summary>
		private void tsmi_copy_Click (object sender, EventArgs e)
		{
			int tskID = 0;

			try {
				// Each branch clears the shared list before filling it, so a copy replaces
				// whatever was copied before. When nothing is selected the earlier copy is kept
				// and only a message is shown.
				if (rbtnTasksList_PressTask.Checked && lbxTasksList_PressTask.SelectedIndex > -1) {
					CommonConstants.lstCopyTaskIDs.Clear ();

					for (int index = 0; index < lbxTasksList_PressTask.SelectedIndices.Count; index++) {
						// Selected positions are mapped through PressTaskIDList, so that list must
						// hold IDs in the same order as the list box items. For example, selected
						// index 2 copies PressTaskIDList[2].
						tskID = PressTaskIDList [lbxTasksList_PressTask.SelectedIndices [index]];
						CommonConstants.lstCopyTaskIDs.Add (tskID);
					}
				}
				else if (rbtnTasksList_PressedTask.Checked && lbxTasksList_PressedTask.SelectedIndex > -1) {
					CommonConstants.lstCopyTaskIDs.Clear ();

					for (int index = 0; index < lbxTasksList_PressedTask.SelectedIndices.Count; index++) {
						tskID = PressedTaskIDList [lbxTasksList_PressedTask.SelectedIndices [index]];
						CommonConstants.lstCopyTaskIDs.Add (tskID);
					}
				}
				else if (rbtnTasksList_ReleasedTask.Checked && lbxTasksList_ReleasedTask.SelectedIndex > -1) {
					CommonConstants.lstCopyTaskIDs.Clear ();

					for (int index = 0; index < lbxTasksList_ReleasedTask.SelectedIndices.Count; index++) {
						tskID = ReleasedTaskIDList [lbxTasksList_ReleasedTask.SelectedIndices [index]];
						CommonConstants.lstCopyTaskIDs.Add (tskID);
					}
				}
				else {
					MessageBox.Show (CmnDlgConstStrings.CpyTskNoItemMsg);
				}
			}
			catch (Exception ex) {
				// Any exception during copying, such as an index outside the ID list, is logged
				// with the copy error text rather than raised.
				ExceptionLogger.Operationslog (ex, CmnDlgConstStrings.CpyTskError, CmnDlgConstStrings.CpyTskErrorHdr);
			}
		}

		/// <summary>
		/// From context menu, It pastes copied tasks into the tasklist
		/// </summary>
		private void tsmi_paste_Click (object sender, EventArgs e)
		{
			try {
				// The menu item's Owner is the context menu, and its SourceControl is the list box
				// that was right-clicked, which becomes the paste target.
				ToolStripDropDownItem tsmenuitem = (ToolStripDropDownItem)sender;
				if (tsmenuitem == null)
					return;
				ContextMenuStrip cms = (ContextMenuStrip)tsmenuitem.Owner;
				if (cms == null)
					return;

				// Paste does nothing but show a message when no task IDs have been copied.
				if (CommonConstants.lstCopyTaskIDs.Count > 0) {
					Control ctrlObj = cms.SourceControl;
					PasteTask (ctrlObj);
				}
				else {
					MessageBox.Show (CmnDlgConstStrings.CpyTskNoItemMsg);
				}
			}
			catch (Exception ex) {
				ExceptionLogger.Operationslog (ex, CmnDlgConstStrings.PasteTskError, CmnDlgConstStrings.CpyTskErrorHdr);
			}
		}

		/// <summary>
		/// Pastes the copied task into the selected task list
		/// </summary>
		/// <param name="pLbx">Task list control object</param>
		private void PasteTask (Control pLbx)
		{
			// Acts only when pLbx is one of the three task list boxes; any other control is
			// ignored. Each branch selects the matching radio button, pastes and returns focus to
			// the list.
			bool bIsDataPost = false;
			TaskCode tskcd;
			bool bIsTskcdFound;
			int index;
			byte idx1, idx2;

			//From Press Task 
			if (pLbx == lbxTasksList_PressTask) {
				rbtnTasksList_PressTask.Select ();

				// Each copied task is accepted at the first combo item whose GetNewTaskCode equals
				// its own task code. A task with no matching item is reported by name and skipped,
				// while the rest are still pasted.
				for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++) {
					tskcd = (TaskCode)TaskManager.GetTaskCode (CommonConstants.lstCopyTaskIDs [i]);
					bIsTskcdFound = false;

					for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++) {
						TaskCode newTskcd = GetNewTaskCode (cmbTasksList_SelectTask.Items [j].ToString ());

						if (tskcd == newTskcd) {
							// The source task is duplicated, so the pasted entry gets a new ID and
							// does not share the original task.
							int newTaskId = TaskManager.CopyTask (CommonConstants.lstCopyTaskIDs [i]);

							idx1 = idx2 = 0;
							// GetKeyIndex is called once per accepted task. A result of -1 means
							// the key is not in GlobalKeysList yet. In that case the list from
							// GetPressTaskIDListForKey is stored on the last entry of
							// GlobalKeysList.
							index = GetKeyIndex (out idx1, out idx2);
							if (index != -1) {
								PressTaskIDList = GlobalKeysList [index].PressTaskIDList;
								PressTaskIDList.Add (newTaskId);
								GlobalKeysList [index].PressTaskIDList = PressTaskIDList;
							}
							else {
								PressTaskIDList = GetPressTaskIDListForKey (index, idx1, idx2);
								PressTaskIDList.Add (newTaskId);
								GlobalKeysList [GlobalKeysList.Count - 1].PressTaskIDList = PressTaskIDList;
							}

							bIsDataPost = true;
							bIsTskcdFound = true;
							break;
						}
						else {
							bIsTskcdFound = false;
						}
					}

					if (bIsTskcdFound == false) {
						string tskName = CommonConstants.GetTaskName (tskcd);
						MessageBox.Show ("Invalid task '" + tskName + "' for destination");
					}
				}

				// bm and AddExistingTasks run once after the loop, and only if at least one task
				// was pasted. A paste that rejects every task leaves GlobalKeysList unreported and
				// the list box unchanged.
				if (bIsDataPost) {
					bm.Invoke (GlobalKeysList);
					AddExistingTasks (PressTaskIDList, lbxTasksList_PressTask);
				}
				lbxTasksList_PressTask.Focus ();
			}

			//From Pressed Task
			else if (pLbx == lbxTasksList_PressedTask) {
				rbtnTasksList_PressedTask.Select ();

				for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++) {
					tskcd = (TaskCode)TaskManager.GetTaskCode (CommonConstants.lstCopyTaskIDs [i]);
					bIsTskcdFound = false;

					for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++) {
						idx1 = idx2 = 0;
						TaskCode newTskcd = GetNewTaskCode (cmbTasksList_SelectTask.Items [j].ToString ());

						if (tskcd == newTskcd) {
							// Only the pressed list checks KEYCODE tasks further. The task's
							// NumericKeyCode is passed to IsValidPressedKeyTask, and the task is
							// taken only if that returns true.
							if (tskcd == TaskCode.KEYCODE) {
								index = TaskManager.GetTaskIDIndex (CommonConstants.lstCopyTaskIDs [i]);
								if (index != -1) {
									if (CommonConstants.IsValidPressedKeyTask ((KeyTaskCode)(int)TaskManager.TaskManagerTasks [index].NumericKeyCode) == false) {
										bIsTskcdFound = false;
										// continue moves to the next combo item, not the next
										// copied task. The rejected task is reported unless a
										// later item matches and passes. If GetTaskIDIndex returns
										// -1, the check is skipped and the task is copied.
										continue;
									}
								}
							}
							int newTaskId = TaskManager.CopyTask (CommonConstants.lstCopyTaskIDs [i]);
							index = GetKeyIndex (out idx1, out idx2);
							if (index != -1) {
								PressedTaskIDList = GlobalKeysList [index].PressedTaskIDList;
								PressedTaskIDList.Add (newTaskId);
								GlobalKeysList [index].PressedTaskIDList = PressedTaskIDList;
							}
							else {
								// The fallback has the same shape as in the press branch: the new
								// ID goes onto the last entry of GlobalKeysList.
								PressedTaskIDList = GetPressedTaskIDListForKey (index, idx1, idx2);
								PressedTaskIDList.Add (newTaskId);
								GlobalKeysList [GlobalKeysList.Count - 1].PressedTaskIDList = PressedTaskIDList;
							}
							bIsDataPost = true;
							bIsTskcdFound = true;
							break;
						}
						else {
							bIsTskcdFound = false;
						}
					}

					if (bIsTskcdFound == false) {
						string tskName = CommonConstants.GetTaskName (tskcd);
						MessageBox.Show ("Invalid task '" + tskName + "' for destination");
					}
				}

				if (bIsDataPost) {
					bm.Invoke (GlobalKeysList);
					AddExistingTasks (PressedTaskIDList, lbxTasksList_PressedTask);
				}
				lbxTasksList_PressedTask.Focus ();
			}

			//From Released Task
			else if (pLbx == lbxTasksList_ReleasedTask) {
				rbtnTasksList_ReleasedTask.Select ();

				for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++) {
					tskcd = (TaskCode)TaskManager.GetTaskCode (CommonConstants.lstCopyTaskIDs [i]);
					bIsTskcdFound = false;

					for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++) {
						idx1 = idx2 = 0;
						TaskCode newTskcd = GetNewTaskCode (cmbTasksList_SelectTask.Items [j].ToString ());

						if (tskcd == newTskcd) {
							// The released list does no extra key-code check; every task whose
							// code appears in the combo is accepted.
							int newTaskId = TaskManager.CopyTask (CommonConstants.lstCopyTaskIDs [i]);
							index = GetKeyIndex (out idx1, out idx2);
							if (index != -1) {
								ReleasedTaskIDList = GlobalKeysList [index].ReleasedTaskIDList;
								ReleasedTaskIDList.Add (newTaskId);
								GlobalKeysList [index].ReleasedTaskIDList = ReleasedTaskIDList;
							}
							else {
								ReleasedTaskIDList = GetReleasedTaskIDListForKey (index, idx1, idx2);
								ReleasedTaskIDList.Add (newTaskId);
								GlobalKeysList [GlobalKeysList.Count - 1].ReleasedTaskIDList = ReleasedTaskIDList;
							}
							bIsDataPost = true;
							bIsTskcdFound = true;
							break;
						}
						else {
							bIsTskcdFound = false;
						}
					}

					if (bIsTskcdFound == false) {
						string tskName = CommonConstants.GetTaskName (tskcd);
						MessageBox.Show ("Invalid task '" + tskName + "' for destination");
					}
				}

				if (bIsDataPost) {
					// The released list is reported to bm and redrawn once for the whole paste, as
					// in the other two branches.
					bm.Invoke (GlobalKeysList);
					AddExistingTasks (ReleasedTaskIDList, lbxTasksList_ReleasedTask);
				}
				lbxTasksList_ReleasedTask.Focus ();
			}
		}

		/// <summary>
		/// Select all listbox items
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tsmi_selectAll_Click (object sender, EventArgs e)
		{
			// Acts on the list box the context menu was opened on, not on the one tied to the
			// checked radio button.
			selectAllListBoxItems ((ListBox)cms_Tsks.SourceControl);
		}

		/// <summary>
		/// Select all listbox items.
		/// </summary>
		/// <param name="lstBx"></param>
		private void selectAllListBoxItems (ListBox lstBx)
		{
			// The list is hidden while items are selected one by one, so the selection changes are
			// not drawn item by item and the list appears at once when shown again.
			lstBx.Visible = false;
			for (int i = 0; i < lstBx.Items.Count; i++) {
				lstBx.SetSelected (i, true);
			}
			lstBx.Visible = true;
		}

		#endregion

		#region Listbox MouseDown/Key operations

		/// <summary>
		/// Task List Mouse down event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_MouseDown (object sender, MouseEventArgs e)
		{
			ListBox lstBx = (ListBox)sender;

			// A right click moves focus to the clicked list, so the context menu and keyboard
			// shortcuts act on it.
			if (e.Button == MouseButtons.Right) {
				lstBx.Select ();
			}

			// Clearing the other two lists and checking this list's radio button means copy reads
			// only from the list the user clicked.
			if (lstBx == lbxTasksList_PressTask) {
				rbtnTasksList_PressTask.Checked = true;
				lbxTasksList_PressedTask.ClearSelected ();
				lbxTasksList_ReleasedTask.ClearSelected ();
			}
			else if (lstBx == lbxTasksList_PressedTask) {
				rbtnTasksList_PressedTask.Checked = true;
				lbxTasksList_PressTask.ClearSelected ();
				lbxTasksList_ReleasedTask.ClearSelected ();
			}
			else if (lstBx == lbxTasksList_ReleasedTask) {
				rbtnTasksList_ReleasedTask.Checked = true;
				lbxTasksList_PressTask.ClearSelected ();
				lbxTasksList_PressedTask.ClearSelected ();
			}
		}

		/// <summary>
		/// Task List key up event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_lstbxTask_KeyUp (object sender, KeyEventArgs e)
		{
			// Ctrl+C goes through the copy handler, which uses the radio button state rather than
			// sender. Ctrl+V calls PasteTask directly, so an empty copy list gives no message. It
			// still selects the radio button and refocuses the list.
			if (e.Control) {
				if (e.KeyCode == Keys.C)
					tsmi_copy_Click (sender, e);
				else if (e.KeyCode == Keys.V)
					PasteTask ((Control)sender);
				else if (e.KeyCode == Keys.A) {
					selectAllListBoxItems ((ListBox)sender);
				}
			}
		}

		#endregion

		#region ContextMenustrip opening event

		/// <summary>
		/// Context menu opening event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cms_Tsks_Opening (object sender, CancelEventArgs e)
		{
			// Copy is enabled only when the list has a selection, paste only when task IDs have
			// been copied, and select-all only when the list has items. This assumes the menu is
			// opened on a ListBox.
			if (((ListBox)cms_Tsks.SourceControl).SelectedItems.Count == 0)
				tsmi_copy.Enabled = false;
			else
				tsmi_copy.Enabled = true;

			if (CommonConstants.lstCopyTaskIDs.Count == 0)
				tsmi_paste.Enabled = false;
			else
				tsmi_paste.Enabled = true;

			if (((ListBox)cms_Tsks.SourceControl).Items.Count == 0)
				tsmi_selectAll.Enabled = false;
			else
				tsmi_selectAll.Enabled = true;
		}

		#endregion

		/// <summary>
		/// Action performed on radio button click
		/// </summary>
		/// <param name="sender">Control object</param>
		/// <param name="e">argument</param>
		private void rbtnTasksList_ChangePwd_Click (object sender, EventArgs e)
		{
			// The same spinner mapping is used here as for the other task radio buttons.
			if (rbtnTasksList_StartLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = true;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopLoggerofGroup.Checked) {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StartPrintGroups.Checked) {
				nudTasksList_StartPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else if (rbtnTasksList_StopPrintGroups.Checked) {
				nudTasksList_StopPrintOfGroup.Enabled = true;
				nudTasksList_Port.Enabled = true;
				nudTasksList_StartPrintOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
			}
			else {
				nudTasksList_StartLoggerOfGroup.Enabled = false;
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StopPrintOfGroup.Enabled = false;
				nudTasksList_Port.Enabled = false;
				nudTasksList_StartPrintOfGroup.Enabled = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call (disposing is
			// true), not on the finalizer path. The base Control cleanup then runs in both cases.
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
	}
}

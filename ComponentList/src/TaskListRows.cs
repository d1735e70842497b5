using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// The rows of a task list box and the task IDs at the same index of its list, moved and
    /// deleted together, for the task lists of the tasks and keys dialogs.
    /// </summary>
    public static class TaskListRows
    {
        /// <summary>Moves every selected task one place up. A task at the top stays put.</summary>
        public static void MoveUp(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            int SelectCount = pTaskType.SelectedIndices.Count;
            for (int i = 0; i < SelectCount; i++)
            {
                if (pTaskTypeIDList.Count > 1 && pTaskType.SelectedIndices[i] > 0)
                {
                    // A copy goes in one slot above the task, then the original (now two below)
                    // is removed; the ID is read before the insert shifts the indices.
                    int SelectNo = pTaskType.SelectedIndices[i] - 1;
                    int SelectTaskID = pTaskTypeIDList[pTaskType.SelectedIndices[i]];
                    pTaskType.Items.Insert(SelectNo, pTaskType.SelectedItems[i]);
                    pTaskTypeIDList.Insert(SelectNo, SelectTaskID);
                    pTaskType.Items.RemoveAt(SelectNo + 2);
                    pTaskTypeIDList.RemoveAt(SelectNo + 2);
                    pTaskType.SelectedIndex = SelectNo;
                }
            }
        }

        /// <summary>
        /// Moves every selected task one place down, the last selected first. A task in the last
        /// row stays put.
        /// </summary>
        public static void MoveDown(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            int SelectCount = pTaskType.SelectedIndices.Count;
            for (int i = SelectCount - 1; i >= 0; i--)
            {
                if (pTaskTypeIDList.Count > 1 && pTaskType.SelectedIndices[i] < pTaskType.Items.Count - 1)
                {
                    int SelectNo = pTaskType.SelectedIndices[i] + 2;
                    int SelectTaskID = pTaskTypeIDList[pTaskType.SelectedIndices[i]];
                    pTaskType.Items.Insert(SelectNo, pTaskType.SelectedItems[i]);
                    pTaskTypeIDList.Insert(SelectNo, SelectTaskID);
                    pTaskType.Items.RemoveAt(SelectNo - 2);
                    pTaskTypeIDList.RemoveAt(SelectNo - 2);
                    pTaskType.SelectedIndex = SelectNo - 1;
                }
            }
        }

        /// <summary>
        /// Deletes the selected tasks; a deleted task also leaves the list of copied tasks, so it
        /// cannot be pasted later. The row that takes the place of the last deleted one is
        /// selected; false when the list is left empty (nothing to select).
        /// </summary>
        public static bool DeleteSelected(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            int NextSelectNo = 0;
            int DeleteCount = pTaskType.SelectedIndices.Count;
            for (int i = 0; i < DeleteCount; i++)
            {
                // Each removal drops the row from SelectedIndices, so the first one is read again.
                int SelectedNo = pTaskType.SelectedIndices[0];
                NextSelectNo = SelectedNo;
                if (pTaskType.Items.Count > 1 && SelectedNo == pTaskType.Items.Count - 1)
                    NextSelectNo = SelectedNo - 1;
                if (CommonConstants.lstCopyTaskIDs.Contains(pTaskTypeIDList[SelectedNo]))
                    CommonConstants.lstCopyTaskIDs.Remove(pTaskTypeIDList[SelectedNo]);
                pTaskTypeIDList.RemoveAt(SelectedNo);
                pTaskType.Items.RemoveAt(SelectedNo);
            }
            if (NextSelectNo < pTaskType.Items.Count)
            {
                pTaskType.SelectedIndex = NextSelectNo;
                return true;
            }
            return false;
        }
    }
}

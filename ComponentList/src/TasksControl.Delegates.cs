/*
 * Declares delegate types nested in TasksControl, fixing the signatures its handlers for adding
 * tasks and cancelling must match.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentList
{
    public partial class TasksControl : UserControl
    {
        /// <summary>
        /// Three separate task-id lists, grouped as before, after and while, accompany one screen
        /// number.
        /// </summary>
        public delegate void AddTasks(int iScreenNo, List<int> lstBeforeTaskIds, List<int> lstAfterTaskIds, List<int> lstWhileTaskIds);
        public delegate void CancelTaskControl(bool IsCancelClick);
    }
}

/*
 * Sets which context-menu items are enabled each time the menu opens, based on the ListBox that
 * opened it and a static list of copied task IDs, and releases the component container on dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace ComponentList
{
    public partial class TasksControl : UserControl
    {
        private void cms_Tsks_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Assumes the menu was opened from a ListBox; any other source control makes this cast
            // throw.
            if (((ListBox)cms_Tsks.SourceControl).SelectedItems.Count == 0)
                tsmi_copy.Enabled = false;
            else
                tsmi_copy.Enabled = true;

            // Paste reads a static list on ClassList.CommonConstants, not state on this control.
            if (ClassList.CommonConstants.lstCopyTaskIDs.Count == 0)
                tsmi_paste.Enabled = false;
            else
                tsmi_paste.Enabled = true;

            if (((ListBox)cms_Tsks.SourceControl).Items.Count == 0)
                tsmi_selectAll.Enabled = false;
            else
                tsmi_selectAll.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always does its own
            // cleanup.
            base.Dispose(disposing);
        }
    }
}

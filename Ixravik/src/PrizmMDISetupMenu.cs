using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>The setup menu of the unit (SetupMenu); builds together with SetupMenu.</summary>
    public partial class PrizmMDI
    {
        /// <summary>The lists of the setup menu: the menus, then the entries of each menu.</summary>
        private static readonly string[] SetupMenuLists = { "chklbxSetupMenu_MenuOptions", "chklbxSetupMenu_FileOptions", "chklbxSetupMenu_UsersOptions",
            "chklbxSetupMenu_LoggerOptions", "chklbxSetupMenu_ToolsOptions", "chklbxSetupMenu_WindowsOptions", "chklbxSetupMenu_HelpOptions" };

        /// <summary>Checked menus and entries of the unit's menu ("list:index"), its access level and full screen choice.</summary>
        public List<string> SetupMenuChecked = new List<string>();
        public decimal SetupMenuAccessLevel;
        public bool SetupMenuFullScreen;

        partial void OpenSetupMenu(ref bool pblOpened)
        {
            pblOpened = true;
            using (SetupMenu frmSetup = new SetupMenu())
            {
                // After the dialog's own Load has filled its lists: the project's choices.
                frmSetup.Load += delegate
                {
                    foreach (string strList in SetupMenuLists)
                    {
                        CheckedListBox chklbx = (CheckedListBox)frmSetup.Controls.Find(strList, true)[0];
                        for (int i = 0; i < chklbx.Items.Count; i++)
                            chklbx.SetItemChecked(i, SetupMenuChecked.Contains(strList + ":" + i));
                    }
                    ((NumericUpDown)frmSetup.Controls.Find("nudSetupMenu_AL", true)[0]).Value = SetupMenuAccessLevel;
                    ((CheckBox)frmSetup.Controls.Find("cbxSetupMenu_FullScreen", true)[0]).Checked = SetupMenuFullScreen;
                };
                if (frmSetup.ShowDialog(this) != DialogResult.OK)
                    return;
                SetupMenuChecked.Clear();
                foreach (string strList in SetupMenuLists)
                {
                    foreach (int i in ((CheckedListBox)frmSetup.Controls.Find(strList, true)[0]).CheckedIndices)
                        SetupMenuChecked.Add(strList + ":" + i);
                }
                SetupMenuAccessLevel = ((NumericUpDown)frmSetup.Controls.Find("nudSetupMenu_AL", true)[0]).Value;
                SetupMenuFullScreen = ((CheckBox)frmSetup.Controls.Find("cbxSetupMenu_FullScreen", true)[0]).Checked;
            }
        }
    }
}

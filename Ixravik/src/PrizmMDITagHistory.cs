using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>Where a tag is used (TagHistory); builds together with TagHistory.</summary>
    public partial class PrizmMDI
    {
        /// <summary>Lets the user pick one of the project's tags (the user's, then the system tags); null when there is none or on cancel.</summary>
        private CommonConstants.Prizm3TagStructure ChooseTag(string pstrTitle)
        {
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTags();
            lstTags.AddRange(ProjectSystemTags());
            if (lstTags.Count == 0)
            {
                MessageBox.Show(this, "The project has no tags yet: add one with Tags, Add tag.", ApplicationData.StrProductName);
                return null;
            }
            using (Form frmChoose = new Form())
            {
                frmChoose.Text = pstrTitle;
                frmChoose.StartPosition = FormStartPosition.CenterParent;
                frmChoose.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmChoose.MinimizeBox = frmChoose.MaximizeBox = false;
                frmChoose.ClientSize = new Size(320, 80);
                ComboBox cmbTags = new ComboBox();
                cmbTags.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbTags.SetBounds(10, 10, 300, 24);
                foreach (CommonConstants.Prizm3TagStructure objTag in lstTags)
                    cmbTags.Items.Add(objTag._TagName + " (" + objTag._TagAddress + ")");
                cmbTags.SelectedIndex = 0;
                Button btnOK = new Button();
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(150, 45, 75, 25);
                Button btnCancel = new Button();
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(235, 45, 75, 25);
                frmChoose.Controls.AddRange(new Control[] { cmbTags, btnOK, btnCancel });
                frmChoose.AcceptButton = btnOK;
                frmChoose.CancelButton = btnCancel;
                if (frmChoose.ShowDialog(this) != DialogResult.OK)
                    return null;
                return lstTags[cmbTags.SelectedIndex];
            }
        }

        /// <summary>The external data logger's settings that hold a tag on its general page, with the page the logger opens on for the use.</summary>
        private static readonly Dictionary<string, int> LoggerSettingTags = new Dictionary<string, int> { { "MemoryUesdRegTag", 0x33 }, { "DataLogClearBitTag", 0x34 }, { "DeviceSafeRemovelBitTag", 0x35 } };

        /// <summary>
        /// The entities (the group, or the page, the logger opens on) whose use of tag piTagID a logger's settings hold, counted
        /// only where the logger takes them (the loggers fill the boxes they disable with the first tag too). By the loggers' own
        /// tests of a group's stored mode: the frequency tag is a use of a group in Frequency Tag mode (3; a PLC's shorter list
        /// has none), a group's logging bit of a group in Event Based mode (5, or 3 on a PLC) and the external data logger's group
        /// control bit of a group in Bit Task mode (4, or 2 on a PLC); the start and end time tags are a use -1 while the data
        /// logger prints (print tags chosen): all of them over more days, the start date's on a single day (PrintDuration 0).
        /// </summary>
        private List<int> LoggerSettingUses(Dictionary<string, object> pSettings, int piTagID)
        {
            List<int> lstEntities = new List<int>();
            bool blPLC = CommonConstants.IsProductPLC(GetSelectedProductID());
            object objValue;
            IList lstGroups = pSettings.TryGetValue("GetLoggerGrpInfo", out objValue) ? (IList)objValue : new object[0];
            for (int iGroup = 0; iGroup < lstGroups.Count; iGroup++)
            {
                int iMode = (int)lstGroups[iGroup].GetType().GetField("LoggerMode").GetValue(lstGroups[iGroup]);
                if (iMode == 3 && !blPLC && pSettings.TryGetValue("FrequencyTag", out objValue) && (int)objValue == piTagID)
                    lstEntities.Add(iGroup + 1);
                string strBit = iMode == 5 || iMode == 3 && blPLC ? "LoggingBitTagId" : iMode == 4 || iMode == 2 && blPLC ? "GroupControlBitTag" : null;
                if (strBit != null && pSettings.TryGetValue(strBit, out objValue) && ((int[])objValue)[iGroup] == piTagID)
                    lstEntities.Add(iGroup + 1);
            }
            if (pSettings == DataLoggerSettings && PrintTags.Values.Any(lst => lst.Count > 0) && pSettings.TryGetValue("TimeTags", out objValue)
                && ((int[])objValue).Take(Equals(pSettings["PrintDuration"], (byte)0) ? 3 : 12).Contains(piTagID))
                lstEntities.Add(-1);
            foreach (KeyValuePair<string, int> kvpSetting in LoggerSettingTags)
            {
                if (pSettings.TryGetValue(kvpSetting.Key, out objValue) && (int)objValue == piTagID)
                    lstEntities.Add(kvpSetting.Value);
            }
            return lstEntities;
        }

        /// <summary>
        /// Uses of the tag at pstrAddress (on node pstrNodeName, when given: tags of two nodes may share an address):
        /// screens (objects, tasks, keys), power-on and global tasks, global keys, alarms, data logger groups and settings, FTP settings.
        /// A system tag is found by its id piTagID (Language and Carry bit share S0001).
        /// </summary>
        private ArrayList GetTagUsage(string pstrAddress, string pstrNodeName = null, int piTagID = 0)
        {
            ArrayList alUsage = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true))
            {
                if (objTag._IsTagSystem ? objTag._TagTagID != piTagID : objTag._TagAddress != pstrAddress || pstrNodeName != null && objTag._NodeName != pstrNodeName)
                    continue;
                foreach (ClassList.Screen objScreen in ProjectScreens)
                    objScreen.GetTagUsageInformation(alUsage, objTag._TagTagID);
                AddTaskUsage(alUsage, ClassIdentification.TASKS, TaskIdentification.POWERON_TASK, PowerOnTaskIDs, objTag._TagTagID);
                AddTaskUsage(alUsage, ClassIdentification.TASKS, TaskIdentification.GLOBAL_TASK, GlobalTaskIDs, objTag._TagTagID);
                foreach (ClassList.GlobalKeys objKey in ProjectGlobalKeys)
                {
                    AddTaskUsage(alUsage, ClassIdentification.APPLIC_KEY, TaskIdentification.KEY_PRESS_TASKS, objKey.PressTaskIDList, objTag._TagTagID);
                    AddTaskUsage(alUsage, ClassIdentification.APPLIC_KEY, TaskIdentification.KEY_PRESSED_TASKS, objKey.PressedTaskIDList, objTag._TagTagID);
                    AddTaskUsage(alUsage, ClassIdentification.APPLIC_KEY, TaskIdentification.KEY_RELEASED_TASKS, objKey.ReleasedTaskIDList, objTag._TagTagID);
                }
                foreach (CommonConstants.AlarmInfo objAlarm in ProjectAlarms)
                {
                    if (objAlarm.TagId == objTag._TagTagID)
                        alUsage.Add(new CommonConstants.TagUsageInformation { iClassIdentification = ClassIdentification.ALARM, iEntityId = objAlarm.AlarmNumber });
                }
                // Logger groups (of the data logger, then of the external data logger, named) are numbered from 1 as the loggers list them.
                foreach (KeyValuePair<int, List<int>> kvpGroup in LoggedTags.Concat(ExternalLoggedTags))
                {
                    if (kvpGroup.Value.Contains(objTag._TagTagID))
                        alUsage.Add(new CommonConstants.TagUsageInformation { iClassIdentification = ClassIdentification.DATALOGGER, iEntityId = kvpGroup.Key + 1, strEntityName = ExternalLoggedTags.Contains(kvpGroup) ? "External data logger" : null });
                }
                // The tags the loggers' settings hold where the loggers take them: the frequency tag, logging bits and group control
                // bits their groups', the print time tags -1 (the start and end time tags), the external data logger's memory-used
                // register, log-clear and safe-removal bits 0x33 to 0x35 (its general page).
                foreach (Dictionary<string, object> dicSettings in new[] { DataLoggerSettings, ExternalLoggerSettings })
                {
                    foreach (int iEntity in LoggerSettingUses(dicSettings, objTag._TagTagID))
                        alUsage.Add(new CommonConstants.TagUsageInformation { iClassIdentification = ClassIdentification.DATALOGGER, iEntityId = iEntity, strEntityName = dicSettings == ExternalLoggerSettings ? "External data logger" : null });
                }
                ProjectFTP.GetTagUsageInformation(alUsage, objTag._TagTagID);
            }
            return alUsage;
        }

        /// <summary>A use of the tag by the first of plstTaskIDs that names it (the task id as the entity name, as TagHistory reads it).</summary>
        private static void AddTaskUsage(ArrayList palUsage, ClassIdentification pClass, TaskIdentification pTasks, List<int> plstTaskIDs, int piTagID)
        {
            int iIndex = plstTaskIDs.FindIndex(iID => TaskManager.IsTaskContainTagID(piTagID, iID));
            if (iIndex >= 0)
                palUsage.Add(new CommonConstants.TagUsageInformation { iClassIdentification = pClass, iEntityId = (int)pTasks, strEntityName = plstTaskIDs[iIndex].ToString() });
        }

        partial void OpenTagHistory(ref bool pblOpened)
        {
            pblOpened = true;
            CommonConstants.Prizm3TagStructure objTag = ChooseTag("Tag history");
            if (objTag == null)
                return;
            // The categories the usage tree lists the uses under, by the names TagHistory files them.
            if (CommonConstants.tagHistroy.Count == 0)
                CommonConstants.tagHistroy.AddRange(new[] { "All Screen", "Project Tasks", "Alarm", "Data Logger" });
            using (TagHistory frmHistory = new TagHistory())
            {
                frmHistory.TagName = objTag._TagName;
                frmHistory.TagAddress = objTag._TagAddress;
                frmHistory.TagUsageInformation = GetTagUsage(objTag._TagAddress, objTag._NodeName, objTag._TagTagID);
                frmHistory._tagHistoryRefreshTagUsageInfo += pstrAddress => GetTagUsage(pstrAddress, objTag._NodeName, objTag._TagTagID);
                frmHistory._tagHistoryShowScreen += delegate(int piScreenNumber) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowScreenShape += delegate(int piScreenNumber, int piShapeNumber, string pstrValue) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowScreenTasks += delegate(int piScreenNumber, int piType, int piTaskID) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowFTPInfo += delegate(string pstrEntity) { ShowFTPSettings(); };
                frmHistory._tagHistoryRefreshTagUsageInfoIEC += delegate(string pstrName)
                {
                    CommonConstants.Prizm3TagStructure objNamed = ProjectTags().Find(t => t._TagName == pstrName);
                    return objNamed == null ? new ArrayList() : GetTagUsage(objNamed._TagAddress, objNamed._NodeName);
                };
                // Each use opens where it is made.
                frmHistory._tagHistoryShowAppTask += delegate(int piEntity, int piTaskID) { ShowFresh("UCPowerOnTasklistCntrl", "Power-on tasks", NewPowerOnTasks); };
                frmHistory._tagHistoryShowAppKeyTask += delegate(int piEntity, int piTaskID) { ShowFresh("UCGlobalKeys720", "Global keys", NewGlobalKeys720); };
                frmHistory._tagHistoryShowScreenKeyTasks += delegate(int piScreenNumber, int piEntity, int piTaskID) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowAlarmInfo += delegate(int piAlarm) { ShowFresh("UCNewAlarm", "Alarms", NewAlarms); };
                // A use the external data logger makes is named by it; the logger opens on the use's group or page.
                frmHistory._tagHistoryShowDataLoggerInfo += delegate(int piGroup, string pstrLogger)
                {
                    if (pstrLogger == null)
                        ShowFresh("DataLogger", "Data logger", delegate { ComponentList.DataLogger ctlLogger = (ComponentList.DataLogger)NewDataLogger(); ctlLogger.TagUsage = true; ctlLogger.TagUsageGroupNo = piGroup; return ctlLogger; });
                    else
                        ShowFresh("DataLoggerExternal", "External data logger", delegate { ComponentList.DataLoggerExternal ctlLogger = (ComponentList.DataLoggerExternal)NewDataLoggerExternal(); ctlLogger.TagUsage = true; ctlLogger.TagUsageGroupNo = piGroup; return ctlLogger; });
                };
                frmHistory.ShowDialog(this);
            }
        }
    }
}

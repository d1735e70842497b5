using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace Ixravik
{
    /// <summary>
    /// The controls of ComponentList the main window hosts, with the handlers of their events: what
    /// the user enters is kept in the open project, OK and Cancel close the host window.
    /// </summary>
    public partial class PrizmMDI
    {
        /// <summary>The window hosting the control shown now.</summary>
        private Form _hostForm;

        private void CloseHost()
        {
            if (_hostForm != null && !_hostForm.IsDisposed)
                _hostForm.Close();
        }

        #region Project data the controls change

        public List<int> PowerOnTaskIDs = new List<int>();
        public List<int> GlobalTaskIDs = new List<int>();
        /// <summary>Tasks of each screen: before showing, while showing, after hiding.</summary>
        public Dictionary<int, List<int>[]> ScreenTaskIDs = new Dictionary<int, List<int>[]>();
        public List<ClassList.GlobalKeys> ProjectGlobalKeys = new List<ClassList.GlobalKeys>();
        public List<ClassList.GlobalKeys> ProjectLocalKeys = new List<ClassList.GlobalKeys>();
        public List<CommonConstants.AlarmInfo> ProjectAlarms = new List<CommonConstants.AlarmInfo>();
        /// <summary>Tags logged by each data logger group.</summary>
        public Dictionary<int, List<int>> LoggedTags = new Dictionary<int, List<int>>();
        public Dictionary<int, List<CommonConstants.PrintTagsInformation>> PrintTags = new Dictionary<int, List<CommonConstants.PrintTagsInformation>>();

        /// <summary>All task ids of the project (power-on, global and screen tasks).</summary>
        private List<int> ProjectTaskIDs()
        {
            List<int> lstIDs = new List<int>(PowerOnTaskIDs);
            lstIDs.AddRange(GlobalTaskIDs);
            foreach (List<int>[] arrLists in ScreenTaskIDs.Values)
            {
                foreach (List<int> lst in arrLists)
                    lstIDs.AddRange(lst);
            }
            foreach (ClassList.GlobalKeys objKey in ProjectGlobalKeys)
            {
                lstIDs.AddRange(objKey.PressTaskIDList);
                lstIDs.AddRange(objKey.PressedTaskIDList);
                lstIDs.AddRange(objKey.ReleasedTaskIDList);
            }
            return lstIDs;
        }

        private bool IsLoggingTaskPresent(int piGroupNo)
        {
            foreach (int iTaskID in ProjectTaskIDs())
            {
                if (TaskManager.IsLoggingTask(piGroupNo, iTaskID))
                    return true;
            }
            return false;
        }

        private bool IsExternalLoggingTaskPresent(int piGroupNo)
        {
            foreach (int iTaskID in ProjectTaskIDs())
            {
                if (TaskManager.IsExternalLoggingTask(piGroupNo, iTaskID))
                    return true;
            }
            return false;
        }

        private bool IsTagInHistoricalTrend(int piTagID)
        {
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                if (objScreen.IsTagPresentInHistoricalTrend(piTagID))
                    return true;
            }
            return false;
        }

        private bool IsPrintTagsPresent(int piGroupNo)
        {
            List<CommonConstants.PrintTagsInformation> lst;
            return PrintTags.TryGetValue(piGroupNo, out lst) && lst.Count > 0;
        }

        #endregion

        #region Tasks and keys

        private Control NewTasksControl()
        {
            TasksControl ctlTasks = new TasksControl();
            ctlTasks.ScreenNamesList = GetScreenNames();
            ctlTasks.ScreenNumbersList = GetScreenNumbers();
            ctlTasks._addTasks += delegate(int piScreenNo, List<int> lstBefore, List<int> lstAfter, List<int> lstWhile)
            {
                ScreenTaskIDs[piScreenNo] = new List<int>[] { lstBefore, lstWhile, lstAfter };
                CloseHost();
            };
            ctlTasks._cancelTaskControl += delegate(bool pblCancel) { CloseHost(); };
            return ctlTasks;
        }

        private Control NewPowerOnTasks()
        {
            UCPowerOnTasklistCntrl ctlTasks = new UCPowerOnTasklistCntrl();
            ctlTasks.PowerOnTask = true;
            ctlTasks.ScreenNamesList = GetScreenNames();
            ctlTasks.ScreenNumbersList = GetScreenNumbers();
            ctlTasks.PowerOnTaskIDList = PowerOnTaskIDs;
            ctlTasks.GlobalTaskIDList = GlobalTaskIDs;
            ctlTasks._addGlobalPowerOnTask += delegate(List<int> lstPowerOn, List<int> lstGlobal)
            {
                PowerOnTaskIDs = lstPowerOn;
                GlobalTaskIDs = lstGlobal;
                CloseHost();
            };
            ctlTasks._cancelGlobalPowerOnTask += delegate(bool pblCancel) { CloseHost(); };
            return ctlTasks;
        }

        private Control NewGlobalKeys720()
        {
            UCGlobalKeys720 ctlKeys = new UCGlobalKeys720(GetSelectedProductID());
            ctlKeys._GlobalKeysList += delegate(List<ClassList.GlobalKeys> lstKeys)
            {
                ProjectGlobalKeys = lstKeys;
                CloseHost();
            };
            ctlKeys._cancelGlobalKeysList += delegate(bool pblCancel) { CloseHost(); };
            ctlKeys._isLoggingModeKeyTask += IsLoggingTaskPresent;
            ctlKeys._isPrintingTagsPresentforGroup += IsPrintTagsPresent;
            return ctlKeys;
        }

        private Control NewLocalKeys()
        {
            UCLocalKeys ctlKeys = new UCLocalKeys(GetSelectedProductID());
            ctlKeys._LocalKeysList += delegate(List<ClassList.GlobalKeys> lstKeys)
            {
                ProjectLocalKeys = lstKeys;
                CloseHost();
            };
            ctlKeys._cancelLocalKeysList += delegate(bool pblCancel) { CloseHost(); };
            ctlKeys._isLoggingModeKeyTask += IsLoggingTaskPresent;
            ctlKeys._isPrintingTagsPresentforGroup += IsPrintTagsPresent;
            return ctlKeys;
        }

        #endregion

        #region Data logger

        private Control NewDataLogger()
        {
            DataLogger ctlLogger = new DataLogger();
            ctlLogger.GetTagAdderess = new ArrayList(ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true));
            ctlLogger._addLoggedTags += delegate(int piGroup)
            {
                List<int> lst;
                return LoggedTags.TryGetValue(piGroup, out lst) ? lst : null;
            };
            ctlLogger._printTagsInformation += delegate(int piGroup)
            {
                List<CommonConstants.PrintTagsInformation> lst;
                return PrintTags.TryGetValue(piGroup, out lst) ? lst : new List<CommonConstants.PrintTagsInformation>();
            };
            ctlLogger._setPrintTagsInformation += delegate(int piGroup, List<CommonConstants.PrintTagsInformation> lst) { PrintTags[piGroup] = lst; };
            ctlLogger._isPrintTagsPresent += delegate
            {
                foreach (List<CommonConstants.PrintTagsInformation> lst in PrintTags.Values)
                {
                    if (lst.Count > 0)
                        return true;
                }
                return false;
            };
            ctlLogger._isTagPresentInHistoricalTrend += IsTagInHistoricalTrend;
            ctlLogger._isLoggingTaskPresentForGroup += IsLoggingTaskPresent;
            ctlLogger._setDataloggerInformation += delegate { CloseHost(); };
            ctlLogger._discardDataloggerChanges += delegate { CloseHost(); };
            return ctlLogger;
        }

        private Control NewDataLoggerExternal()
        {
            DataLoggerExternal ctlLogger = new DataLoggerExternal();
            ctlLogger.GetTagAdderess = new ArrayList(ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true));
            ctlLogger._addLoggedTags += delegate(int piGroup)
            {
                List<int> lst;
                return LoggedTags.TryGetValue(piGroup, out lst) ? lst : null;
            };
            ctlLogger._isTagPresentInHistoricalTrend += IsTagInHistoricalTrend;
            ctlLogger._isLoggingTaskPresentForGroupExternal += IsExternalLoggingTaskPresent;
            ctlLogger._setDataloggerInformation += delegate { CloseHost(); };
            ctlLogger._discardDataloggerChanges += delegate { CloseHost(); };
            return ctlLogger;
        }

        #endregion

        #region Alarms and languages

        private int FindAlarm(uint puiAlarmNumber)
        {
            return ProjectAlarms.FindIndex(a => a.AlarmNumber == puiAlarmNumber);
        }

        private Control NewAlarms()
        {
            UCNewAlarm ctlAlarms = new UCNewAlarm();
            ctlAlarms._alarmDataInfo += delegate { return ProjectAlarms; };
            ctlAlarms._tagManagerInfo += delegate { return new TagManager(); };
            ctlAlarms._nodeManagerInfo += delegate { return new NodeManager(); };
            ctlAlarms._addAlarmData += delegate(CommonConstants.AlarmInfo pAlarm)
            {
                if (FindAlarm(pAlarm.AlarmNumber) >= 0)
                    return AddAlarmTag.AlarmExists;
                ProjectAlarms.Add(pAlarm);
                return AddAlarmTag.ADDALARM_SUCCESS;
            };
            ctlAlarms._editAlarmData += delegate(CommonConstants.AlarmInfo pAlarm, uint puiSelAlarm, int piPrevBit, int piButton)
            {
                int iIndex = FindAlarm(puiSelAlarm);
                if (pAlarm.AlarmNumber != puiSelAlarm && FindAlarm(pAlarm.AlarmNumber) >= 0)
                    return AddAlarmTag.AlarmExists;
                if (iIndex >= 0)
                    ProjectAlarms[iIndex] = pAlarm;
                else
                    ProjectAlarms.Add(pAlarm);
                return AddAlarmTag.ADDALARM_SUCCESS;
            };
            ctlAlarms._deleteAlarmData += delegate(uint puiAlarm)
            {
                int iIndex = FindAlarm(puiAlarm);
                if (iIndex >= 0)
                    ProjectAlarms.RemoveAt(iIndex);
            };
            ctlAlarms._languageList += delegate(List<CommonConstants.LanguageInformation> lstLanguages) { CommonConstants.LanguageIdList = lstLanguages; };
            return ctlAlarms;
        }

        private Control NewLanguageConfig()
        {
            UCLanguageConfig ctlLanguages = new UCLanguageConfig();
            ctlLanguages.SelectedLangaugeList = CommonConstants.LanguageIdList;
            ctlLanguages._langaugeConfigLanguageInfolist += delegate(List<CommonConstants.LanguageInformation> lstLanguages, bool pblFlag)
            {
                CommonConstants.LanguageIdList = lstLanguages;
                CloseHost();
            };
            return ctlLanguages;
        }

        #endregion
    }
}

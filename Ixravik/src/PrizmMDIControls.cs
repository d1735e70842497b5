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
        public List<ClassList.GlobalKeys> ProjectGlobalKeys = new List<ClassList.GlobalKeys>();
        public List<CommonConstants.AlarmInfo> ProjectAlarms = new List<CommonConstants.AlarmInfo>();
        /// <summary>Tags logged by each data logger group.</summary>
        public Dictionary<int, List<int>> LoggedTags = new Dictionary<int, List<int>>();
        public Dictionary<int, List<CommonConstants.PrintTagsInformation>> PrintTags = new Dictionary<int, List<CommonConstants.PrintTagsInformation>>();

        /// <summary>All task ids of the project (power-on, global and screen tasks).</summary>
        private List<int> ProjectTaskIDs()
        {
            List<int> lstIDs = new List<int>(PowerOnTaskIDs);
            lstIDs.AddRange(GlobalTaskIDs);
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                lstIDs.AddRange(objScreen.BeforeShowingTaskIDList);
                lstIDs.AddRange(objScreen.WhileShowingTaskIDList);
                lstIDs.AddRange(objScreen.AfterHidingTaskIDList);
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

        /// <summary>The tasks of the screen the designer shows (or the project's first screen).</summary>
        private Control NewTasksControl()
        {
            ClassList.Screen objScreen = TasksScreen();
            TasksControl ctlTasks = new TasksControl();
            ctlTasks.ScreenNamesList = GetScreenNames();
            ctlTasks.ScreenNumbersList = GetScreenNumbers();
            ctlTasks.SelScreenNo = objScreen.ScreenNumber;
            ctlTasks.SelProductID = GetSelectedProductID();
            ctlTasks.BeforeShowingTaskIDList = new List<int>(objScreen.BeforeShowingTaskIDList);
            ctlTasks.WhileShowingTaskIDList = new List<int>(objScreen.WhileShowingTaskIDList);
            ctlTasks.AfterHidingTaskIDList = new List<int>(objScreen.AfterHidingTaskIDList);
            new ProjectTaskTags().HandTo(ctlTasks);
            ctlTasks._addTasks += delegate(int piScreenNo, List<int> lstBefore, List<int> lstAfter, List<int> lstWhile)
            {
                // Handed on after every change (each add, delete and move runs the control's OK): the window stays open.
                objScreen.BeforeShowingTaskIDList = lstBefore;
                objScreen.WhileShowingTaskIDList = lstWhile;
                objScreen.AfterHidingTaskIDList = lstAfter;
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
            ctlTasks.PowerOnTaskIDList = new List<int>(PowerOnTaskIDs);
            ctlTasks.GlobalTaskIDList = new List<int>(GlobalTaskIDs);
            ctlTasks.SelProductID = GetSelectedProductID();
            new ProjectTaskTags().HandTo(ctlTasks);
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
            ctlKeys.ScreenNamesList = GetScreenNames();
            ctlKeys.ScreenNumbersList = GetScreenNumbers();
            new ProjectTaskTags().HandTo(ctlKeys);
            ctlKeys.GlobalKeysList = CopyKeys(ProjectGlobalKeys);
            ctlKeys._GlobalKeysList += delegate(List<ClassList.GlobalKeys> lstKeys)
            {
                // Handed on after every change (the control hides its OK): the window stays open.
                ProjectGlobalKeys = lstKeys;
            };
            ctlKeys._cancelGlobalKeysList += delegate(bool pblCancel) { CloseHost(); };
            ctlKeys._isLoggingModeKeyTask += IsLoggingTaskPresent;
            ctlKeys._isPrintingTagsPresentforGroup += IsPrintTagsPresent;
            ctlKeys.SetDefaultValues();
            return ctlKeys;
        }

        /// <summary>Keys > Local keys: the keys of a screen of the project, as the designer's Edit > Local Keys keeps them.</summary>
        private Control NewLocalKeys()
        {
            ClassList.Screen objScreen = TasksScreen();
            UCLocalKeys ctlKeys = new UCLocalKeys(GetSelectedProductID());
            ctlKeys.ScreenNamesList = GetScreenNames();
            ctlKeys.ScreenNumbersList = GetScreenNumbers();
            new ProjectTaskTags().HandTo(ctlKeys);
            ctlKeys.GlobalKeysList = objScreen.GetScreenKeysList();
            ctlKeys.DisableGlobalKeysList = CopyKeys(ProjectGlobalKeys);
            ctlKeys._LocalKeysList += delegate(List<ClassList.GlobalKeys> lstKeys)
            {
                // Handed on after every change (the control hides its OK): the window stays open.
                objScreen.SetScreenKeysList(lstKeys);
            };
            ctlKeys._cancelLocalKeysList += delegate(bool pblCancel) { CloseHost(); };
            ctlKeys._isLoggingModeKeyTask += IsLoggingTaskPresent;
            ctlKeys._isPrintingTagsPresentforGroup += IsPrintTagsPresent;
            ctlKeys.SetDefaultValues();
            return ctlKeys;
        }

        #endregion

        #region Data logger

        /// <summary>Settings of the data logger and of the external data logger, by the control property that holds them.</summary>
        public Dictionary<string, object> DataLoggerSettings = new Dictionary<string, object>();
        public Dictionary<string, object> ExternalLoggerSettings = new Dictionary<string, object>();
        /// <summary>Tags logged by each group of the external data logger.</summary>
        public Dictionary<int, List<int>> ExternalLoggedTags = new Dictionary<int, List<int>>();

        private static readonly string[] DataLoggerProperties = { "GetLoggerGrpInfo", "MemoryFull", "MemorySize", "LoggingType", "TimeTags", "PrintDuration", "FrequencyTag", "PrintPropInfo", "LoggingBitTagId" };
        private static readonly string[] ExternalLoggerProperties = { "GetLoggerGrpInfo", "MemoryFull", "MemorySize", "LoggingType", "TimeTags", "PrintDuration", "FrequencyTag", "LoggingBitTagId", "GroupControlBitTag", "MemoryUesdRegTag", "DataLogClearBitTag", "DeviceSafeRemovelBitTag" };

        /// <summary>A copy of a setting, so the project and the control hold lists and arrays of their own.</summary>
        private static object CopySetting(object pValue)
        {
            Array arrValue = pValue as Array;
            if (arrValue != null)
                return arrValue.Clone();
            if (pValue is ICollection && pValue.GetType().IsGenericType)
                return Activator.CreateInstance(pValue.GetType(), pValue);
            return pValue;
        }

        /// <summary>Puts the kept settings into a logger control, or takes them from it.</summary>
        private static void CopyLoggerSettings(Control pctlLogger, Dictionary<string, object> pSettings, string[] parrProperties, bool pblToControl)
        {
            foreach (string strProperty in parrProperties)
            {
                System.Reflection.PropertyInfo pi = pctlLogger.GetType().GetProperty(strProperty);
                if (!pblToControl)
                    pSettings[strProperty] = CopySetting(pi.GetValue(pctlLogger, null));
                else if (pSettings.ContainsKey(strProperty))
                    pi.SetValue(pctlLogger, CopySetting(pSettings[strProperty]), null);
            }
        }

        /// <summary>The tag ids of each group: the first LoggedTags entries of its row of the control's tag table.</summary>
        private static void StoreLoggedTags(Dictionary<int, List<int>> pLoggedTags, int[,] parrTagList, IList pGroups)
        {
            pLoggedTags.Clear();
            for (int iGroup = 0; iGroup < pGroups.Count; iGroup++)
            {
                int iCount = (int)pGroups[iGroup].GetType().GetField("LoggedTags").GetValue(pGroups[iGroup]);
                List<int> lstTags = new List<int>();
                for (int i = 0; i < iCount && i < parrTagList.GetLength(1); i++)
                    lstTags.Add(parrTagList[iGroup, i]);
                pLoggedTags[iGroup] = lstTags;
            }
        }

        private ArrayList ProjectBitTags()
        {
            return new ArrayList(ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, false, true));
        }

        /// <summary>
        /// The loggers' tags are the project's tags, the user's first, then the unit's system tags (all a new project
        /// has; its print pages pick their time tags from them); logging (and external logger control) bits the project's bits.
        /// </summary>
        private void SetLoggerTagLists(Control pctlLogger)
        {
            ArrayList arrUserTags = new ArrayList(ProjectTags());
            arrUserTags.AddRange(ProjectSystemTags());
            DataLogger ctlLogger = pctlLogger as DataLogger;
            if (ctlLogger != null)
            {
                ctlLogger.GetTagAdderess = arrUserTags;
                ctlLogger.LoggingBitTags = ProjectBitTags();
                return;
            }
            DataLoggerExternal ctlExternal = (DataLoggerExternal)pctlLogger;
            ctlExternal.GetTagAdderess = arrUserTags;
            ctlExternal.LoggingBitTags = ProjectBitTags();
            ctlExternal.GroupControlBitTags = ProjectBitTags();
            ctlExternal.DataLogClearBitTags = ProjectBitTags();
            ctlExternal.DeviceSafeRemovelBitTags = ProjectBitTags();
            ctlExternal.MemoryUesdRegTags = new ArrayList(ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, false));
        }

        /// <summary>Tags added from a logger's tag selection reach its lists while it lives.</summary>
        private void RefreshLoggerTagsOnTagAdded(Control pctlLogger)
        {
            TagSelectionDelegateClass.UpdateTagInformation updateTags = delegate { SetLoggerTagLists(pctlLogger); };
            TagSelectionDelegateClass.UpdateTagInfoDataloggerHandler += updateTags;
            pctlLogger.Disposed += delegate { TagSelectionDelegateClass.UpdateTagInfoDataloggerHandler -= updateTags; };
        }

        private Control NewDataLogger()
        {
            DataLogger ctlLogger = new DataLogger();
            ctlLogger.ProductID = GetSelectedProductID();
            SetLoggerTagLists(ctlLogger);
            RefreshLoggerTagsOnTagAdded(ctlLogger);
            CopyLoggerSettings(ctlLogger, DataLoggerSettings, DataLoggerProperties, true);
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
            ctlLogger._setDataloggerInformation += delegate
            {
                CopyLoggerSettings(ctlLogger, DataLoggerSettings, DataLoggerProperties, false);
                StoreLoggedTags(LoggedTags, ctlLogger.Taglist, ctlLogger.GetLoggerGrpInfo);
                CloseHost();
            };
            ctlLogger._discardDataloggerChanges += delegate { CloseHost(); };
            return ctlLogger;
        }

        private Control NewDataLoggerExternal()
        {
            DataLoggerExternal ctlLogger = new DataLoggerExternal();
            ctlLogger.ProductID = GetSelectedProductID();
            SetLoggerTagLists(ctlLogger);
            RefreshLoggerTagsOnTagAdded(ctlLogger);
            CopyLoggerSettings(ctlLogger, ExternalLoggerSettings, ExternalLoggerProperties, true);
            ctlLogger._addLoggedTags += delegate(int piGroup)
            {
                List<int> lst;
                return ExternalLoggedTags.TryGetValue(piGroup, out lst) ? lst : null;
            };
            ctlLogger._isTagPresentInHistoricalTrend += IsTagInHistoricalTrend;
            ctlLogger._isLoggingTaskPresentForGroupExternal += IsExternalLoggingTaskPresent;
            ctlLogger._setDataloggerInformation += delegate
            {
                CopyLoggerSettings(ctlLogger, ExternalLoggerSettings, ExternalLoggerProperties, false);
                StoreLoggedTags(ExternalLoggedTags, ctlLogger.Taglist, ctlLogger.GetLoggerGrpInfo);
                CloseHost();
            };
            ctlLogger._discardDataloggerChanges += delegate { CloseHost(); };
            return ctlLogger;
        }

        #endregion

        #region Alarms and languages

        private int FindAlarm(uint puiAlarmNumber)
        {
            return ProjectAlarms.FindIndex(a => a.AlarmNumber == puiAlarmNumber);
        }

        /// <summary>
        /// The alarm settings of the project configuration, as the alarm panel reads them; its alarm
        /// kind (almType) is the one chosen there: 16 consecutive words (0), 16 words (1) or 256 alarms (2).
        /// </summary>
        private CommonConstants.AlarmConfigInfo ProjectAlarmConfig()
        {
            CommonConstants.AlarmConfigInfo objConfig = new CommonConstants.AlarmConfigInfo();
            objConfig.almType = ApplicationData.NewProjectConfigureData.nAlarmType;
            int.TryParse(ApplicationData.NewProjectConfigureData.Scantime, out objConfig.almScanTime);
            objConfig.almAutoAck = (int)(ApplicationData.NewProjectConfigureData.bAutoAcknowledgementAll ? AckType.OUTSIDE : AckType.SELECTABLE);
            objConfig.almActIfBufferFull = ApplicationData.NewProjectConfigureData.AlarmStopLog ? 1 : 0;
            return objConfig;
        }

        /// <summary>A copy of an alarm: the panel fills one AlarmInfo again for each alarm it raises.</summary>
        private static CommonConstants.AlarmInfo CopyAlarm(CommonConstants.AlarmInfo pAlarm)
        {
            CommonConstants.AlarmInfo objCopy = new CommonConstants.AlarmInfo();
            foreach (System.Reflection.FieldInfo fi in typeof(CommonConstants.AlarmInfo).GetFields())
            {
                object objValue = fi.GetValue(pAlarm);
                Array arrValue = objValue as Array;
                fi.SetValue(objCopy, arrValue != null ? arrValue.Clone() : objValue);
            }
            return objCopy;
        }

        /// <summary>Puts the alarm at its number in the project, or adds it.</summary>
        private void StoreAlarm(CommonConstants.AlarmInfo pAlarm, uint puiAlarmNumber)
        {
            int iIndex = FindAlarm(puiAlarmNumber);
            if (iIndex >= 0)
                ProjectAlarms[iIndex] = CopyAlarm(pAlarm);
            else
                ProjectAlarms.Add(CopyAlarm(pAlarm));
        }

        /// <summary>Alarm tags are the project's registers, acknowledge tags its bits.</summary>
        private void SetAlarmTagLists(UCNewAlarm pctlAlarms)
        {
            pctlAlarms.GetTagAdressesAndNames = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, false);
            pctlAlarms.GetReadOnlyTagAdressesAndNames = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, false, true);
        }

        /// <summary>Answer texts of the alarms (Y/N, Yes/No), one entry per language that has them.</summary>
        private List<CommonConstants.AlarmParameters> GetAlarmParameters()
        {
            List<CommonConstants.AlarmParameters> lstParameters = new List<CommonConstants.AlarmParameters>();
            for (int i = 0; i < CommonConstants.LanguageIdList.Count && i < AlarmTextY.Length && AlarmTextY[i] != null; i++)
            {
                CommonConstants.AlarmParameters objParameters = new CommonConstants.AlarmParameters();
                objParameters._strY = AlarmTextY[i];
                objParameters._strN = AlarmTextN[i];
                objParameters._strYes = AlarmTextYes[i];
                objParameters._strNo = AlarmTextNo[i];
                lstParameters.Add(objParameters);
            }
            return lstParameters;
        }

        private void SetAlarmParameters(string[] arrY, string[] arrN, string[] arrYes, string[] arrNo)
        {
            AlarmTextY = (string[])arrY.Clone();
            AlarmTextN = (string[])arrN.Clone();
            AlarmTextYes = (string[])arrYes.Clone();
            AlarmTextNo = (string[])arrNo.Clone();
        }

        /// <summary>Switches the keyboard to the installed input language of that name.</summary>
        private void SetAlarmKeyboardLayout(string pstrLanguage)
        {
            AlarmKeyboardLayout = pstrLanguage;
            foreach (InputLanguage objLanguage in InputLanguage.InstalledInputLanguages)
            {
                if (objLanguage.Culture.DisplayName == pstrLanguage)
                {
                    InputLanguage.CurrentInputLanguage = objLanguage;
                    break;
                }
            }
        }

        /// <summary>The project's nodes, each with its id (a tag's _NodeID) and address, as the alarm panel looks them up.</summary>
        private NodeManager AlarmNodes()
        {
            return new NodeManager(ProjectNodes.ConvertAll(n => new Node(n) { NodeID = n._iNodeId, NodeAddress = n._usAddress }));
        }

        /// <summary>
        /// The names of an alarm's tag, compare-with tag (found by its direct address, as the panel finds it)
        /// and acknowledge tag, "" for none: an alarm file names its tags, whose numbers are this project's.
        /// </summary>
        private static string[] AlarmTagNames(CommonConstants.AlarmInfo pAlarm, NodeManager pNodes)
        {
            string strCompare = "";
            byte[] arrAddress = pAlarm.DirectAddressTag;
            if (pAlarm.CompareWith == 1)
            {
                int iNode = pNodes.GetNodeID(CommonConstants.MAKEWORD(arrAddress[1], arrAddress[2]), arrAddress[0]);
                if (iNode != -1)
                    strCompare = ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, new TagManager().GetDirectAddressTagID(iNode, CommonConstants.MAKEWORD(arrAddress[3], arrAddress[4]), arrAddress[5]));
            }
            string strAck = pAlarm.AutoAck == CommonConstants.AlarmAutoAknowledge.eNone ? "" : ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, pAlarm.AutoAckTagId);
            return new[] { ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, pAlarm.TagId), strCompare, strAck };
        }

        /// <summary>
        /// Gives an imported alarm this project's tags of the names its file gives (a file without them keeps
        /// the numbers); the compare-with tag's addresses are the panel's (cmbComparewithTag). Throws when the
        /// project lacks a named tag.
        /// </summary>
        private static void SetAlarmTags(CommonConstants.AlarmInfo pAlarm, Dictionary<string, string> pNames, NodeManager pNodes)
        {
            List<CommonConstants.Prizm3TagStructure> lstRegisters = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, false);
            Func<List<CommonConstants.Prizm3TagStructure>, string, int> funcTagId = delegate(List<CommonConstants.Prizm3TagStructure> plstTags, string pstrName)
            {
                CommonConstants.Prizm3TagStructure objTag = plstTags.Find(t => t._TagName == pstrName);
                if (objTag == null)
                    throw new KeyNotFoundException("alarm " + pAlarm.AlarmNumber + ": the project has no tag " + pstrName);
                return objTag._TagTagID;
            };
            string strName;
            if (pNames.TryGetValue("TagName", out strName))
                pAlarm.TagId = funcTagId(lstRegisters, strName);
            if (pNames.TryGetValue("CompareWithTagName", out strName) && strName != "")
            {
                TagManager objTags = new TagManager();
                int iTag = funcTagId(lstRegisters, strName);
                int iNode = objTags.GetNodeID(iTag);
                pAlarm.IndirectAddressTag = objTags.GetTagIndirectAddressBytes(iTag, iNode);
                pAlarm.DirectAddressTag = objTags.GetTagDirectAddressBytes(iTag, pNodes.GetNodeCom(iNode), Convert.ToInt16(pNodes.GetNodeAddress(iNode)), iNode);
            }
            if (pNames.TryGetValue("AutoAckTagName", out strName) && strName != "")
                pAlarm.AutoAckTagId = funcTagId(ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, false, true), strName);
        }

        /// <summary>
        /// Writes the project's alarms to a CSV file: a header naming the AlarmInfo fields and the
        /// alarm's tags (TagName, CompareWithTagName, AutoAckTagName), then one line per alarm, each
        /// value quoted, the entries of a list joined by '|'.
        /// </summary>
        private void ExportAlarms(string pstrFile)
        {
            System.Reflection.FieldInfo[] arrFields = typeof(CommonConstants.AlarmInfo).GetFields();
            NodeManager objNodes = AlarmNodes();
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(pstrFile))
            {
                sw.WriteLine(string.Join(",", Array.ConvertAll(arrFields, fi => fi.Name)) + ",TagName,CompareWithTagName,AutoAckTagName");
                foreach (CommonConstants.AlarmInfo objAlarm in ProjectAlarms)
                {
                    string[] arrValues = Array.ConvertAll(arrFields, delegate(System.Reflection.FieldInfo fi)
                    {
                        object objValue = fi.GetValue(objAlarm);
                        Array arrValue = objValue as Array;
                        return arrValue == null ? Convert.ToString(objValue) : string.Join("|", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(arrValue), o => Convert.ToString(o)));
                    });
                    string[] arrNames = AlarmTagNames(objAlarm, objNodes);
                    sw.WriteLine(string.Join(",", Array.ConvertAll(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(arrValues, arrNames)), v => "\"" + v.Replace("\"", "\"\"") + "\"")));
                }
            }
        }

        /// <summary>The values of one CSV line; quoted values may hold commas and doubled quotes.</summary>
        private static List<string> SplitCsvLine(string pstrLine)
        {
            List<string> lstValues = new List<string>();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool blQuoted = false;
            for (int i = 0; i < pstrLine.Length; i++)
            {
                char c = pstrLine[i];
                if (c == '"' && blQuoted && i + 1 < pstrLine.Length && pstrLine[i + 1] == '"')
                    sb.Append(pstrLine[++i]);
                else if (c == '"')
                    blQuoted = !blQuoted;
                else if (c == ',' && !blQuoted)
                {
                    lstValues.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                    sb.Append(c);
            }
            lstValues.Add(sb.ToString());
            return lstValues;
        }

        /// <summary>
        /// Reads alarms written by ExportAlarms into the project (an alarm of the same number is
        /// replaced), on the project's tags of the names the file gives. Lines that cannot be read,
        /// and alarms whose tag the project lacks, are listed in the import log the panel shows.
        /// </summary>
        private void ImportAlarms(string pstrFile)
        {
            NodeManager objNodes = AlarmNodes();
            using (System.IO.StreamWriter swLog = new System.IO.StreamWriter(CommonConstants.strImportAlarmLogErrFile))
            {
                string[] arrLines = System.IO.File.ReadAllLines(pstrFile);
                if (arrLines.Length == 0)
                    return;
                List<string> lstHeader = SplitCsvLine(arrLines[0]);
                for (int iLine = 1; iLine < arrLines.Length; iLine++)
                {
                    if (arrLines[iLine].Trim() == "")
                        continue;
                    try
                    {
                        List<string> lstValues = SplitCsvLine(arrLines[iLine]);
                        CommonConstants.AlarmInfo objAlarm = new CommonConstants.AlarmInfo();
                        Dictionary<string, string> dicNames = new Dictionary<string, string>();
                        for (int i = 0; i < lstHeader.Count && i < lstValues.Count; i++)
                        {
                            System.Reflection.FieldInfo fi = typeof(CommonConstants.AlarmInfo).GetField(lstHeader[i]);
                            if (fi == null)
                            {
                                dicNames[lstHeader[i]] = lstValues[i];
                                continue;
                            }
                            if (fi.FieldType.IsArray)
                            {
                                string[] arrParts = lstValues[i] == "" ? new string[0] : lstValues[i].Split('|');
                                Type typElement = fi.FieldType.GetElementType();
                                Array arrValue = Array.CreateInstance(typElement, arrParts.Length);
                                for (int j = 0; j < arrParts.Length; j++)
                                    arrValue.SetValue(Convert.ChangeType(arrParts[j], typElement), j);
                                fi.SetValue(objAlarm, arrValue);
                            }
                            else
                                fi.SetValue(objAlarm, Convert.ChangeType(lstValues[i], fi.FieldType));
                        }
                        SetAlarmTags(objAlarm, dicNames, objNodes);
                        // The project's acknowledge mode, as Project configuration gives it: acknowledge all on the
                        // tag of the alarms there (the panel then writes the tag it shows on them all); acknowledge
                        // selected without acknowledge-all (the tag kept).
                        CommonConstants.AlarmInfo objAckAll = ProjectAlarms.Find(a => a.AutoAck == CommonConstants.AlarmAutoAknowledge.eForce);
                        if (ApplicationData.NewProjectConfigureData.bAutoAcknowledgementAll)
                        {
                            objAlarm.AutoAck = CommonConstants.AlarmAutoAknowledge.eForce;
                            objAlarm.AutoAckTagId = (objAckAll ?? objAlarm).AutoAckTagId;
                        }
                        else if (objAlarm.AutoAck == CommonConstants.AlarmAutoAknowledge.eForce)
                            objAlarm.AutoAck = CommonConstants.AlarmAutoAknowledge.eNone;
                        StoreAlarm(objAlarm, objAlarm.AlarmNumber);
                    }
                    catch (Exception ex)
                    {
                        swLog.WriteLine("Line " + (iLine + 1) + ": " + ex.Message);
                    }
                }
            }
        }

        private Control NewAlarms()
        {
            UCNewAlarm ctlAlarms = new UCNewAlarm();
            ctlAlarms._alarmDataInfo += delegate { return ProjectAlarms; };
            ctlAlarms._tagManagerInfo += delegate { return new TagManager(); };
            ctlAlarms._nodeManagerInfo += delegate { return AlarmNodes(); };
            ctlAlarms._addAlarmData += delegate(CommonConstants.AlarmInfo pAlarm)
            {
                if (FindAlarm(pAlarm.AlarmNumber) >= 0)
                    return AddAlarmTag.AlarmExists;
                ProjectAlarms.Add(CopyAlarm(pAlarm));
                return AddAlarmTag.ADDALARM_SUCCESS;
            };
            ctlAlarms._editAlarmData += delegate(CommonConstants.AlarmInfo pAlarm, uint puiSelAlarm, int piPrevBit, int piButton)
            {
                if (pAlarm.AlarmNumber != puiSelAlarm && FindAlarm(pAlarm.AlarmNumber) >= 0)
                    return AddAlarmTag.AlarmExists;
                StoreAlarm(pAlarm, puiSelAlarm);
                return AddAlarmTag.ADDALARM_SUCCESS;
            };
            ctlAlarms._replacePreviousAlarmsWithCurrentTag += delegate(CommonConstants.AlarmInfo pAlarm, string pstrReplace, uint puiSelAlarm) { StoreAlarm(pAlarm, puiSelAlarm); };
            ctlAlarms._deleteAlarmData += delegate(uint puiAlarm)
            {
                int iIndex = FindAlarm(puiAlarm);
                if (iIndex >= 0)
                    ProjectAlarms.RemoveAt(iIndex);
            };
            ctlAlarms._languageList += delegate(List<CommonConstants.LanguageInformation> lstLanguages) { CommonConstants.LanguageIdList = lstLanguages; };
            ctlAlarms._setKeyboardLayout += SetAlarmKeyboardLayout;
            ctlAlarms._setAlarmParamKeyboardLayout += SetAlarmKeyboardLayout;
            ctlAlarms._getAlarmParameters += GetAlarmParameters;
            ctlAlarms._setAlarmParameters += SetAlarmParameters;
            ctlAlarms._export += ExportAlarms;
            ctlAlarms._import += ImportAlarms;
            // Change property: the alarm settings are edited in the project configuration; when
            // they changed, the page closes and its next opening is made with them.
            ctlAlarms._changeAlarmConfigInformation += delegate
            {
                CommonConstants.AlarmConfigInfo objBefore = ProjectAlarmConfig();
                ShowProjectConfiguration();
                CommonConstants.AlarmConfigInfo objAfter = ProjectAlarmConfig();
                if (objBefore.almScanTime != objAfter.almScanTime || objBefore.almAutoAck != objAfter.almAutoAck || objBefore.almActIfBufferFull != objAfter.almActIfBufferFull)
                    CloseHost();
            };
            // Tags added from the panel's tag selection reach its lists while it lives.
            TagSelectionDelegateClass.UpdateTagInformation updateTags = delegate { SetAlarmTagLists(ctlAlarms); };
            TagSelectionDelegateClass.UpdateTagInfoAlarmHandler += updateTags;
            ctlAlarms.Disposed += delegate { TagSelectionDelegateClass.UpdateTagInfoAlarmHandler -= updateTags; };
            SetAlarmTagLists(ctlAlarms);
            ctlAlarms.LoadAlmProjectProperties(ProjectAlarmConfig(), CommonConstants.LanguageIdList);
            ctlAlarms.SetAlarmDefaultValues();
            return ctlAlarms;
        }

        private Control NewLanguageConfig()
        {
            UCLanguageConfig ctlLanguages = new UCLanguageConfig();
            ctlLanguages.SelectedLangaugeList = new List<CommonConstants.LanguageInformation>(CommonConstants.LanguageIdList);
            ctlLanguages.GetLanguageList = new List<CommonConstants.LanguageInformation>(CommonConstants.LanguageIdList);
            ctlLanguages._langaugeConfigLanguageInfolist += delegate(List<CommonConstants.LanguageInformation> lstLanguages, bool pblFlag)
            {
                CommonConstants.LanguageIdList = lstLanguages;
                CloseHost();
            };
            ctlLanguages.SetDefaultValues();
            return ctlLanguages;
        }

        #endregion
    }
}

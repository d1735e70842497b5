using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The tag database of the open project (TagForm); builds together with TagForm. The tags are
    /// the project's tags of ProjectTagInformation.
    /// </summary>
    public partial class PrizmMDI
    {
        /// <summary>User tags of the open project.</summary>
        private List<CommonConstants.Prizm3TagStructure> ProjectTags()
        {
            return ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true);
        }

        /// <summary>The unit's system tags the project has (Language, Carry bit, ...).</summary>
        private List<CommonConstants.Prizm3TagStructure> ProjectSystemTags()
        {
            return ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true).FindAll(t => t._IsTagSystem);
        }

        /// <summary>
        /// A tag's address as the tag dialog keeps it: a bit of a register (or any tag with a bit) with
        /// "_" and its bit in two digits (R0010_03), as the dialog's address label shows it.
        /// </summary>
        private static string TagAddressText(CommonConstants.Prizm3TagStructure pTag)
        {
            return pTag._BitNumber != 0 || pTag._TagType == 51 ? pTag._TagAddress + "_" + pTag._BitNumber.ToString("00") : pTag._TagAddress;
        }

        /// <summary>
        /// The node's tag at an address as the tag database lists it (a bit tag's with its bit), else its first
        /// tag at that register (the edit dialog asks for a bit tag's register by its address alone).
        /// </summary>
        private CommonConstants.Prizm3TagStructure FindTagByAddress(string pstrAddress, string pstrNodeName)
        {
            return ProjectTags().Find(t => TagAddressText(t) == pstrAddress && t._NodeName == pstrNodeName) ?? ProjectTags().Find(t => t._TagAddress == pstrAddress && t._NodeName == pstrNodeName);
        }

        /// <summary>Port name of the node a tag belongs to.</summary>
        private string NodePortName(int piNodeID)
        {
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
            {
                if (objNode._iNodeId == piNodeID)
                    return objNode._strPortName;
            }
            return string.Empty;
        }

        /// <summary>Whether the project uses the tag anywhere (as Tag history lists its uses).</summary>
        private bool IsTagUsed(CommonConstants.Prizm3TagStructure pTag)
        {
            return GetTagUsage(pTag._TagAddress, pTag._NodeName, pTag._TagTagID).Count > 0;
        }

        private static bool IsTagUsedOnScreen(ClassList.Screen pScreen, CommonConstants.Prizm3TagStructure pTag)
        {
            return pScreen.GetTagUsageInformation(new ArrayList(), pTag._TagTagID).Count > 0;
        }

        /// <summary>The project's tags the objects of a screen use, by object name (as the screen's tag usage names them).</summary>
        private Dictionary<string, List<CommonConstants.Prizm3TagStructure>> ObjectTags(string pstrScreenName)
        {
            Dictionary<string, List<CommonConstants.Prizm3TagStructure>> dctObjects = new Dictionary<string, List<CommonConstants.Prizm3TagStructure>>();
            ClassList.Screen objScreen = ProjectScreens.Find(s => s.ScreenName == pstrScreenName);
            if (objScreen == null)
                return dctObjects;
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                foreach (CommonConstants.TagUsageInformation objUse in objScreen.GetTagUsageInformation(new ArrayList(), objTag._TagTagID))
                {
                    if (objUse.iClassIdentification != ClassIdentification.SCREENSHAPE)
                        continue;
                    List<CommonConstants.Prizm3TagStructure> lstTags;
                    if (!dctObjects.TryGetValue(objUse.strEntityName, out lstTags))
                        dctObjects[objUse.strEntityName] = lstTags = new List<CommonConstants.Prizm3TagStructure>();
                    lstTags.Add(objTag);
                }
            }
            return dctObjects;
        }

        /// <summary>
        /// Rows of the tag database's information pane (used screen, used object, tag type, tag group):
        /// one for each place the tag is used.
        /// </summary>
        private void ShowTagUse(ListView plvInfo, CommonConstants.Prizm3TagStructure pTag)
        {
            plvInfo.Items.Clear();
            string strReadWrite = pTag._ReadWrite == 48 ? "ReadOnly" : pTag._ReadWrite == 49 ? "WriteOnly" : "ReadWrite";
            stTagGroup objGroup = null;
            foreach (stTagGroup objEach in ProjectTagGroups)
            {
                if (objEach.GroupID == pTag._TagGroup)
                    objGroup = objEach;
            }
            string strScreen = "";
            foreach (CommonConstants.TagUsageInformation objUse in GetTagUsage(pTag._TagAddress, pTag._NodeName, pTag._TagTagID))
            {
                string strPlace = strScreen, strObject;
                switch (objUse.iClassIdentification)
                {
                    case ClassIdentification.SCREEN:
                        strScreen = objUse.strEntityName;
                        continue;
                    case ClassIdentification.SCREENSHAPE:
                        strObject = objUse.strEntityName;
                        break;
                    case ClassIdentification.SCREEN_KEY:
                        strObject = "Key task " + objUse.strEntityName;
                        break;
                    case ClassIdentification.TASKS:
                        if (objUse.iEntityId == (int)TaskIdentification.POWERON_TASK || objUse.iEntityId == (int)TaskIdentification.GLOBAL_TASK)
                            strPlace = objUse.iEntityId == (int)TaskIdentification.POWERON_TASK ? "Power-on tasks" : "Global tasks";
                        strObject = "Task " + (strPlace == strScreen ? objUse.screenTaskID.ToString() : objUse.strEntityName);
                        break;
                    case ClassIdentification.APPLIC_KEY:
                        strPlace = "Global keys";
                        strObject = "Task " + objUse.strEntityName;
                        break;
                    case ClassIdentification.ALARM:
                        strPlace = "Alarms";
                        strObject = "Alarm " + objUse.iEntityId;
                        break;
                    case ClassIdentification.DATALOGGER:
                        strPlace = objUse.strEntityName ?? "Data logger";
                        strObject = objUse.iEntityId == -1 ? "Start and End Time Tags" : "Group " + objUse.iEntityId;
                        break;
                    default:
                        strPlace = "FTP settings";
                        strObject = objUse.strEntityName;
                        break;
                }
                ListViewItem lvi = new ListViewItem(strPlace);
                lvi.SubItems.Add(strObject);
                lvi.SubItems.Add(strReadWrite);
                lvi.SubItems.Add(objGroup == null ? "" : objGroup.GroupName);
                plvInfo.Items.Add(lvi);
            }
        }

        /// <summary>
        /// The project's tasks that use tags, named as Tag history names them under Project Tasks: the power-on
        /// and global tasks, the press, pressed and released tasks of the global keys.
        /// </summary>
        private ArrayList GetTaskNamesUsingTags()
        {
            System.Resources.ResourceManager rmHistory = new System.Resources.ResourceManager(typeof(TagHistory));
            Dictionary<TaskIdentification, string> dctNames = new Dictionary<TaskIdentification, string>
            {
                { TaskIdentification.POWERON_TASK, "strPowerOnTask" }, { TaskIdentification.GLOBAL_TASK, "strGlobalTask" },
                { TaskIdentification.KEY_PRESS_TASKS, "strKeyPress" }, { TaskIdentification.KEY_PRESSED_TASKS, "strKeyPressed" },
                { TaskIdentification.KEY_RELEASED_TASKS, "strKeyReleased" },
            };
            ArrayList alNames = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                foreach (CommonConstants.TagUsageInformation objUse in GetTagUsage(objTag._TagAddress))
                {
                    string strKey;
                    // Tasks of screens (their own ids under TASKS) are listed with their screens.
                    bool blProjectTask = objUse.iClassIdentification == ClassIdentification.APPLIC_KEY || (objUse.iClassIdentification == ClassIdentification.TASKS
                        && (objUse.iEntityId == (int)TaskIdentification.POWERON_TASK || objUse.iEntityId == (int)TaskIdentification.GLOBAL_TASK));
                    if (blProjectTask && dctNames.TryGetValue((TaskIdentification)objUse.iEntityId, out strKey) && !alNames.Contains(rmHistory.GetString(strKey)))
                        alNames.Add(rmHistory.GetString(strKey));
                }
            }
            return alNames;
        }

        /// <summary>
        /// The element tags of the IEC array tag named pstrArray: their _ArrTagInfo is "array name,index" (IsArrayElement:
        /// a first field names the array).
        /// </summary>
        private List<CommonConstants.Prizm3TagStructure> ArrayElementTags(string pstrArray)
        {
            return ProjectTags().FindAll(t => t._ArrTagInfo != null && t._ArrTagInfo.StartsWith(pstrArray + ","));
        }

        /// <summary>
        /// Brings the element tags of an IEC array tag to its dimension ("n", "a,b" or "a,b,c"; "0" no array): one element
        /// "name[i]" ("name[i,j]", ...) of the array's type for each index, and none beyond the dimension.
        /// </summary>
        private void UpdateArrayElementTags(CommonConstants.Prizm3TagStructure pArray)
        {
            List<string> lstIndices = new List<string> { "" };
            foreach (string strSize in (pArray._Dimension ?? "0").Split(','))
            {
                List<string> lstNext = new List<string>();
                foreach (string strIndex in lstIndices)
                {
                    for (int i = 0; i < Convert.ToInt32(strSize); i++)
                        lstNext.Add(strIndex.Length == 0 ? i.ToString() : strIndex + "," + i);
                }
                lstIndices = lstNext;
            }
            foreach (CommonConstants.Prizm3TagStructure objElement in ArrayElementTags(pArray._TagName))
            {
                if (!lstIndices.Remove(objElement._ArrTagInfo.Substring(pArray._TagName.Length + 1)))
                    ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objElement._TagTagID);
            }
            foreach (string strIndex in lstIndices)
            {
                CommonConstants.Prizm3TagStructure objElement = pArray.Copy();
                objElement._TagTagID = 0;
                objElement._TagName = pArray._TagName + "[" + strIndex + "]";
                objElement._TagAddress = pArray._TagAddress + "[" + strIndex + "]";
                objElement._Dimension = "0";
                objElement._ArrTagInfo = pArray._TagName + "," + strIndex;
                AddProjectTag(objElement);
            }
        }

        partial void OpenTagForm(ref bool pblOpened)
        {
            pblOpened = true;
            TagForm frmTags = new TagForm();
            ArrayList alNodeNames, alProtocols, alModels;
            GetNodeLists(out alNodeNames, out alProtocols, out alModels);
            frmTags.NodeNames = alNodeNames;
            frmTags.Protocol = alProtocols;
            frmTags.ModelName = alModels;
            frmTags.TagFormProjectType = ProjectKind;
            frmTags.ScreenNameList = new ArrayList(GetScreenNames());
            frmTags.TaskNameList = GetTaskNamesUsingTags();

            frmTags._tagFormAddTagData += delegate(CommonConstants.Prizm3TagStructure pTag, CommonConstants.Prizm3BlockStructure pBlock)
            {
                AddProjectTag(pTag);
                UpdateArrayElementTags(pTag);
            };
            frmTags._tagFormIsTagAddPresent += IsTagAddressPresent;
            // The node of the row the form handles (Delete, Delete All, Replace All), else of the listed tag at an address (a
            // selected row's first): tags of two nodes may share an address.
            Func<string, string> fnRowNode = delegate(string pstrAddress)
            {
                if (frmTags.HandledRow != null)
                    return frmTags.HandledRow.SubItems[5].Text;
                ListView lvTags = (ListView)frmTags.Controls.Find("lvTagForm_TagList", true)[0];
                ArrayList alRows = new ArrayList(lvTags.SelectedItems);
                alRows.AddRange(lvTags.Items);
                foreach (ListViewItem lvi in alRows)
                {
                    if (lvi.SubItems[3].Text.Trim('\0') == pstrAddress)
                        return lvi.SubItems[5].Text;
                }
                return null;
            };
            frmTags._tagformIsTagNamePresent += IsTagNamePresent;
            frmTags._tagformRefreshTag += delegate(ListView pListView)
            {
                pListView.Items.Clear();
                int iNumber = 1;
                foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
                {
                    ListViewItem lvi = new ListViewItem(iNumber.ToString());
                    lvi.SubItems.Add(objTag._TagName);
                    lvi.SubItems.Add(NodePortName(objTag._NodeID));
                    lvi.SubItems.Add(TagAddressText(objTag));
                    lvi.SubItems.Add(objTag._NoOfBytes.ToString());
                    lvi.SubItems.Add(objTag._NodeName);
                    // Alarm, Script and Log: whether an alarm, a task (of a screen, key or the project) or a data logger uses the tag.
                    List<ClassIdentification> lstUses = new List<ClassIdentification>();
                    foreach (CommonConstants.TagUsageInformation objUse in GetTagUsage(objTag._TagAddress, objTag._NodeName))
                        lstUses.Add(objUse.iClassIdentification);
                    lvi.SubItems.Add(lstUses.Contains(ClassIdentification.ALARM) ? "Yes" : "No");
                    lvi.SubItems.Add(lstUses.Exists(c => c == ClassIdentification.TASKS || c == ClassIdentification.SCREEN_KEY || c == ClassIdentification.APPLIC_KEY) ? "Yes" : "No");
                    lvi.SubItems.Add(lstUses.Contains(ClassIdentification.DATALOGGER) ? "Yes" : "No");
                    pListView.Items.Add(lvi);
                    iNumber++;
                }
            };
            frmTags._tagformDeleteTag += delegate(string pstrAddress, string pstrName)
            {
                // A row shows a tag without a name or address (an older project's) as empty texts.
                CommonConstants.Prizm3TagStructure objTag = ProjectTags().Find(t => (TagAddressText(t) ?? "") == pstrAddress && (t._TagName ?? "") == pstrName);
                if (objTag != null)
                    ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objTag._TagTagID);
                // An IEC tag's variable goes with it, from its group as the open makes it: its program's, (Retain) or (Global).
                if (objTag != null && CommonConstants.g_Support_IEC_Ladder && objTag._NodeName == UnitNodeName())
                {
                    uint hGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objTag._TagName.Contains("/") ? objTag._TagName.Remove(objTag._TagName.IndexOf('/'))
                        : objTag._StratonBlockType == 1 ? CommonConstants.strGroupName_Retain : CommonConstants.strGroupName_Global);
                    K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient,
                        CommonConstants.g_hDBProject, hGroup, objTag._TagName.Substring(objTag._TagName.IndexOf('/') + 1)));
                }
            };
            frmTags._tagformIsSystemTag += delegate(string pstrAddress)
            {
                CommonConstants.Prizm3TagStructure objTag = FindTagByAddress(pstrAddress, fnRowNode(pstrAddress));
                return objTag != null && objTag._IsTagSystem;
            };
            frmTags._tagformIsUsedTag += delegate(string pstrAddress)
            {
                CommonConstants.Prizm3TagStructure objTag = FindTagByAddress(pstrAddress, fnRowNode(pstrAddress));
                return objTag != null && IsTagUsed(objTag);
            };
            // The edit dialog changes the tag it is given before it asks whether the new name or address is
            // taken: it gets a copy, and the project's tag changes only through _tagformUpdateTag.
            frmTags._tagFormEditTag += delegate(string pstrAddress) { return FindTagByAddress(pstrAddress, fnRowNode(pstrAddress)).Copy(); };
            frmTags._tagformUpdateTag += delegate(CommonConstants.Prizm3TagStructure pTag, string pstrPrevAddress)
            {
                CommonConstants.Prizm3TagStructure objOld = FindTagByAddress(pstrPrevAddress, pTag._NodeName);
                if (objOld != null)
                {
                    ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objOld._TagTagID);
                    pTag._TagTagID = objOld._TagTagID;
                    // A renamed array's element tags keep naming it.
                    if (objOld._TagName != pTag._TagName)
                    {
                        foreach (CommonConstants.Prizm3TagStructure objElement in ArrayElementTags(objOld._TagName))
                        {
                            objElement._TagName = pTag._TagName + objElement._TagName.Substring(objOld._TagName.Length);
                            objElement._ArrTagInfo = pTag._TagName + objElement._ArrTagInfo.Substring(objOld._TagName.Length);
                        }
                    }
                }
                AddProjectTag(pTag);
            };
            frmTags._tagformIsTagUsedInDataLogger += IsTagLogged;
            frmTags._tagformGetLadderScreenName += delegate(ref ArrayList palNames) { palNames.AddRange(GetBlockNames()); };
            frmTags._tagformGetTagInfo += delegate(ref ArrayList palTags) { palTags = new ArrayList(ProjectTags()); return palTags; };
            frmTags._tagformImportTags += delegate { ShowKept("ImportTagData", NewImportTagData); };
            frmTags._tagformIsTagUsedByID += IsTagIDUsed;
            // An IEC array tag is used where it or one of its element tags is used.
            frmTags._tagformIsArrayElementTagUsed += pTag => IsTagUsed(pTag) || ArrayElementTags(pTag._TagName).Exists(IsTagUsed);
            frmTags._tagformUpdateArrayElementTags += UpdateArrayElementTags;
            frmTags._tagformUsedTagCount += delegate { return ProjectTags().FindAll(t => IsTagUsed(t)).Count; };
            frmTags._tagformShowTagData += delegate(ListView pListView, string pstrScreenName)
            {
                pListView.Items.Clear();
                foreach (ClassList.Screen objScreen in ProjectScreens)
                {
                    if (objScreen.ScreenName != pstrScreenName)
                        continue;
                    foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
                    {
                        if (!IsTagUsedOnScreen(objScreen, objTag))
                            continue;
                        ListViewItem lvi = new ListViewItem(objTag._TagName);
                        lvi.SubItems.Add(objTag._TagAddress);
                        pListView.Items.Add(lvi);
                    }
                }
            };
            frmTags._tagformTagObjectList += delegate(string pstrScreenName) { return new ArrayList(ObjectTags(pstrScreenName).Keys); };
            frmTags._tagformShowObjectTagData += delegate(ListView pListView, string pstrScreenName, string pstrObjectName)
            {
                pListView.Items.Clear();
                List<CommonConstants.Prizm3TagStructure> lstTags;
                if (!ObjectTags(pstrScreenName).TryGetValue(pstrObjectName, out lstTags))
                    return;
                foreach (CommonConstants.Prizm3TagStructure objTag in lstTags)
                {
                    ListViewItem lvi = new ListViewItem(objTag._TagName);
                    lvi.SubItems.Add(objTag._TagAddress);
                    pListView.Items.Add(lvi);
                }
            };
            // The information pane shows where the tag selected in the list is used (the form's own Load,
            // which runs first, gives it sample rows).
            frmTags.Load += delegate
            {
                ListView lvInfo = (ListView)frmTags.Controls.Find("lvTagForm_TagInfo", true)[0];
                ListView lvTags = (ListView)frmTags.Controls.Find("lvTagForm_TagList", true)[0];
                lvInfo.Items.Clear();
                lvTags.SelectedIndexChanged += delegate
                {
                    lvInfo.Items.Clear();
                    CommonConstants.Prizm3TagStructure objTag = lvTags.SelectedItems.Count == 0 ? null : FindTagByAddress(lvTags.SelectedItems[0].SubItems[3].Text, lvTags.SelectedItems[0].SubItems[5].Text);
                    if (objTag != null)
                        ShowTagUse(lvInfo, objTag);
                };
            };
            frmTags.ShowDialog(this);
            frmTags.Dispose();
        }
    }
}

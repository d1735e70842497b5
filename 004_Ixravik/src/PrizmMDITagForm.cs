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

        private CommonConstants.Prizm3TagStructure FindTagByAddress(string pstrAddress)
        {
            return ProjectTags().Find(t => t._TagAddress == pstrAddress);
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

        /// <summary>Whether a screen object of the project uses the tag.</summary>
        private bool IsTagUsed(CommonConstants.Prizm3TagStructure pTag)
        {
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                if (IsTagUsedOnScreen(objScreen, pTag))
                    return true;
            }
            return ProjectFTP.IsTagUsedinFTP(pTag._TagTagID);
        }

        private static bool IsTagUsedOnScreen(ClassList.Screen pScreen, CommonConstants.Prizm3TagStructure pTag)
        {
            return pScreen.GetTagUsageInformation(new ArrayList(), pTag._TagTagID).Count > 0;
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
            frmTags.TaskNameList = new ArrayList();

            frmTags._tagFormAddTagData += delegate(CommonConstants.Prizm3TagStructure pTag, CommonConstants.Prizm3BlockStructure pBlock)
            {
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, pTag);
            };
            frmTags._tagFormIsTagAddPresent += delegate(string pstrAddress) { return FindTagByAddress(pstrAddress) != null; };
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
                    lvi.SubItems.Add(objTag._TagAddress);
                    lvi.SubItems.Add(objTag._NoOfBytes.ToString());
                    lvi.SubItems.Add(objTag._NodeName);
                    lvi.SubItems.Add(IsTagUsed(objTag) ? "Yes" : "No");
                    pListView.Items.Add(lvi);
                    iNumber++;
                }
            };
            frmTags._tagformDeleteTag += delegate(string pstrAddress, string pstrName)
            {
                CommonConstants.Prizm3TagStructure objTag = FindTagByAddress(pstrAddress);
                if (objTag != null)
                    ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objTag._TagTagID);
            };
            frmTags._tagformIsSystemTag += delegate(string pstrAddress)
            {
                CommonConstants.Prizm3TagStructure objTag = FindTagByAddress(pstrAddress);
                return objTag != null && objTag._IsTagSystem;
            };
            frmTags._tagformIsUsedTag += delegate(string pstrAddress)
            {
                CommonConstants.Prizm3TagStructure objTag = FindTagByAddress(pstrAddress);
                return objTag != null && IsTagUsed(objTag);
            };
            // The edit dialog changes the tag it is given before it asks whether the new name or address is
            // taken: it gets a copy, and the project's tag changes only through _tagformUpdateTag.
            frmTags._tagFormEditTag += delegate(string pstrAddress) { return FindTagByAddress(pstrAddress).Copy(); };
            frmTags._tagformUpdateTag += delegate(CommonConstants.Prizm3TagStructure pTag, string pstrPrevAddress)
            {
                CommonConstants.Prizm3TagStructure objOld = FindTagByAddress(pstrPrevAddress);
                if (objOld != null)
                {
                    ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objOld._TagTagID);
                    pTag._TagTagID = objOld._TagTagID;
                }
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, pTag);
            };
            frmTags._tagformIsTagUsedInDataLogger += IsTagLogged;
            frmTags._tagformGetLadderScreenName += delegate(ref ArrayList palNames) { palNames.AddRange(GetBlockNames()); };
            frmTags._tagformIsTagUsedByID += delegate(int piTagID)
            {
                CommonConstants.Prizm3TagStructure objTag = ProjectTags().Find(t => t._TagTagID == piTagID);
                return objTag != null && IsTagUsed(objTag);
            };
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
            frmTags.ShowDialog(this);
            frmTags.Dispose();
        }
    }
}

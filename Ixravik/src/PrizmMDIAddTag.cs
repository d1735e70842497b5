using System;
using System.Collections;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>The add tag dialog (AddTag); builds together with AddTag and PrizmMDINodeList.cs.</summary>
    public partial class PrizmMDI
    {
        /// <summary>Name of the unit itself, the first node of the tag dialogs (its own registers).</summary>
        private string UnitNodeName()
        {
            return CommonConstants.GetProductName(GetSelectedProductID());
        }

        /// <summary>
        /// Node names, protocols and models as the tag dialogs list them: first the unit itself (index 0,
        /// the IBM node whose registers come from its device ranges file), then the project's nodes.
        /// </summary>
        private void GetNodeLists(out ArrayList palNames, out ArrayList palProtocols, out ArrayList palModels)
        {
            palNames = new ArrayList { UnitNodeName() };
            palProtocols = new ArrayList { CommonConstants.IBMComm };
            palModels = new ArrayList { "" };
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
            {
                palNames.Add(objNode._strName);
                palProtocols.Add(objNode._strProtocol);
                palModels.Add(objNode._strModel);
            }
        }

        /// <summary>Whether a tag of the project has this name.</summary>
        private bool IsTagNamePresent(string pstrName)
        {
            return ProjectTags().Exists(t => t._TagName == pstrName);
        }

        /// <summary>Replaces the tag at pstrPrevAddress on pTag's node by pTag (keeping its id); an IEC array gets its element tags.</summary>
        private void UpdateProjectTag(CommonConstants.Prizm3TagStructure pTag, string pstrPrevAddress)
        {
            CommonConstants.Prizm3TagStructure objOld = FindTagByAddress(pstrPrevAddress, pTag._NodeName);
            if (objOld != null)
            {
                ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objOld._TagTagID);
                pTag._TagTagID = objOld._TagTagID;
            }
            AddProjectTag(pTag);
            UpdateArrayElementTags(pTag);
        }

        partial void OpenAddTag(ref bool pblOpened)
        {
            pblOpened = true;
            using (AddTag frmTag = new AddTag())
            {
                ArrayList alNames, alProtocols, alModels;
                GetNodeLists(out alNames, out alProtocols, out alModels);
                frmTag.NodeName = alNames;
                frmTag.Protocol = alProtocols;
                frmTag.ModelName = alModels;
                frmTag.AddTagProjectType = ProjectKind;
                frmTag.lstTagGroup = ProjectTagGroups;
                frmTag._addTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => { AddProjectTag(pTag); UpdateArrayElementTags(pTag); };
                frmTag._addTagIsTagAddPresent += (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress, pTag);
                frmTag._addTagIsTagNamePresent += IsTagNamePresent;
                frmTag._addTagUpdateInformation += (pTag, pstrPrevAddress, pstrPrevName) => UpdateProjectTag(pTag, pstrPrevAddress);
                frmTag._addTagAddGroup += AddProjectTagGroup;
                frmTag._addTagGetTagGroups += delegate { return ProjectTagGroups; };
                frmTag._isTagUsedInDataLogger += IsTagLogged;
                frmTag._GETtaginfo += delegate(ref ArrayList palTags)
                {
                    palTags = new ArrayList(ProjectTags());
                    return palTags;
                };
                frmTag._getLadderScreenName += delegate(ref ArrayList palNames) { palNames.AddRange(GetBlockNames()); };
                // Import: the tags of a file, as Tags > Import tags reads them.
                frmTag._importLogixTags += delegate { ShowKept("ImportTagData", NewImportTagData); };
                frmTag.ShowDialog(this);
            }
        }
    }
}

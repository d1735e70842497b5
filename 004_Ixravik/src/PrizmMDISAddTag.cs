using System;
using System.Collections;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>The system tag dialog (SAddTag); builds together with SAddTag and PrizmMDIAddTag.cs.</summary>
    public partial class PrizmMDI
    {
        partial void OpenSAddTag(ref bool pblOpened)
        {
            pblOpened = true;
            using (SAddTag frmTag = new SAddTag())
            {
                ArrayList alNames, alProtocols, alModels;
                GetNodeLists(out alNames, out alProtocols, out alModels);
                frmTag.NodeName = alNames;
                frmTag.Protocol = alProtocols;
                frmTag.ModelName = alModels;
                frmTag.AddTagProjectType = ProjectKind;
                frmTag._addTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => AddProjectTag(pTag);
                frmTag._addTagIsTagAddPresent += (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress);
                frmTag._addTagIsTagNamePresent += delegate(string pstrName)
                {
                    return ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true).Exists(t => t._TagName == pstrName);
                };
                frmTag._addTagUpdateInformation += (pTag, pstrPrevAddress, pstrPrevName) => UpdateProjectTag(pTag, pstrPrevAddress);
                frmTag.ShowDialog(this);
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>Where a tag is used (TagHistory); builds together with TagHistory.</summary>
    public partial class PrizmMDI
    {
        /// <summary>Lets the user pick one of the project's tags; null when there is none or on cancel.</summary>
        private CommonConstants.Prizm3TagStructure ChooseTag(string pstrTitle)
        {
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTags();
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

        /// <summary>Uses of the tag at pstrAddress: screens (objects, tasks, keys) and FTP settings.</summary>
        private ArrayList GetTagUsage(string pstrAddress)
        {
            ArrayList alUsage = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                if (objTag._TagAddress != pstrAddress)
                    continue;
                foreach (ClassList.Screen objScreen in ProjectScreens)
                    objScreen.GetTagUsageInformation(alUsage, objTag._TagTagID);
                ProjectFTP.GetTagUsageInformation(alUsage, objTag._TagTagID);
            }
            return alUsage;
        }

        partial void OpenTagHistory(ref bool pblOpened)
        {
            pblOpened = true;
            CommonConstants.Prizm3TagStructure objTag = ChooseTag("Tag history");
            if (objTag == null)
                return;
            using (TagHistory frmHistory = new TagHistory())
            {
                frmHistory.TagName = objTag._TagName;
                frmHistory.TagAddress = objTag._TagAddress;
                frmHistory.TagUsageInformation = GetTagUsage(objTag._TagAddress);
                frmHistory._tagHistoryRefreshTagUsageInfo += GetTagUsage;
                frmHistory._tagHistoryShowScreen += delegate(int piScreenNumber) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowScreenShape += delegate(int piScreenNumber, int piShapeNumber, string pstrValue) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowScreenTasks += delegate(int piScreenNumber, int piType, int piTaskID) { ShowScreenDesigner(); };
                frmHistory._tagHistoryShowFTPInfo += delegate(string pstrEntity) { ShowFTPSettings(); };
                frmHistory.ShowDialog(this);
            }
        }
    }
}

using System;

namespace Ixravik
{
    /// <summary>The e-mail contact groups of the project (EmailContactGroup); builds together with EmailContactGroup.</summary>
    public partial class PrizmMDI
    {
        partial void OpenEmailContactGroup(ref bool pblOpened)
        {
            pblOpened = true;
            using (EmailContactGroup frmGroups = new EmailContactGroup())
            {
                frmGroups._getEmailContactGroup += delegate { return ProjectEmailGroups; };
                // OK accepts the group edits; what Cancel leaves unaccepted is discarded.
                ProjectEmailGroups.AcceptChanges();
                frmGroups.ShowDialog(this);
                ProjectEmailGroups.RejectChanges();
            }
        }
    }
}

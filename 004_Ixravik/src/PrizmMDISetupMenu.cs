using System;

namespace Ixravik
{
    /// <summary>The setup menu of the unit (SetupMenu); builds together with SetupMenu.</summary>
    public partial class PrizmMDI
    {
        partial void OpenSetupMenu(ref bool pblOpened)
        {
            pblOpened = true;
            ShowKept("SetupMenu", delegate { return new SetupMenu(); });
        }
    }
}

using System;
using ClassList;

namespace Ixravik
{
    /// <summary>Hardware interrupts of the project's programs (HWIntr_Config); builds together with HWIntr_Config and ClassList.Application.</summary>
    public partial class PrizmMDI
    {
        /// <summary>The ladder application of the open project.</summary>
        public ClassList.Application ProjectApplication = new ClassList.Application();

        partial void OpenHWIntrConfig(ref bool pblOpened)
        {
            pblOpened = true;
            using (HWIntr_Config frmInterrupts = new HWIntr_Config(ProjectApplication, CommonConstants.SelectedProjectID))
                frmInterrupts.ShowDialog(this);
        }
    }
}

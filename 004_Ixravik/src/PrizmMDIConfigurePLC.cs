using System;
using System.Collections;
using System.Windows.Forms;
using ClassList;
using ExpansionConfiguration;

namespace Ixravik
{
    /// <summary>The PLC and expansion modules of the project (ConfigurePLC); builds together with ConfigurePLC.</summary>
    public partial class PrizmMDI
    {
        /// <summary>Expansion configuration of the open project, kept between openings of the dialog.</summary>
        public CommonConstants.PlcModuleHeaderInfo PlcHeaderInfo = new CommonConstants.PlcModuleHeaderInfo();
        public ArrayList PlcModuleList = new ArrayList();
        public IOConfigurationSetting PlcExpansionData = new IOConfigurationSetting();
        public ArrayList PlcExpansionDataInfo = new ArrayList();
        public ArrayList PlcIOConfig = new ArrayList();
        public CommonConstants.ExpansionSlotsCheckBox PlcExpansionSlots = new CommonConstants.ExpansionSlotsCheckBox();

        partial void ResetPlcConfiguration()
        {
            PlcHeaderInfo = new CommonConstants.PlcModuleHeaderInfo();
            PlcModuleList = new ArrayList();
            PlcExpansionData = new IOConfigurationSetting();
            PlcExpansionDataInfo = new ArrayList();
            PlcIOConfig = new ArrayList();
            PlcExpansionSlots = new CommonConstants.ExpansionSlotsCheckBox();
        }

        partial void OpenConfigurePLC(ref bool pblOpened)
        {
            pblOpened = true;
            using (ConfigurePLC frmPLC = new ConfigurePLC(this, PlcHeaderInfo, PlcModuleList, PlcExpansionData, PlcExpansionDataInfo, 0, string.Empty, PlcExpansionSlots))
            {
                frmPLC.ArrayIOConfig = PlcIOConfig;
                frmPLC.ShowDialog(this);
                PlcIOConfig = frmPLC.ArrayIOConfig;
                if (frmPLC.ArrListSlotsCheckbox.Count > 0)
                    PlcExpansionSlots = (CommonConstants.ExpansionSlotsCheckBox)frmPLC.ArrListSlotsCheckbox[frmPLC.ArrListSlotsCheckbox.Count - 1];
            }
        }
    }
}

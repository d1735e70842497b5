using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// Expansion slots of the unit: column ExpansionSlot of its UnitInformation row holds their
        /// number, or "Yes" for as many as the unit reports in one device information frame
        /// (ProductInfo: 8 slots a frame).
        /// </summary>
        private int GetExpansionSlotCount()
        {
            System.Data.DataRow drUnit = GetUnitRow(GetSelectedProductID());
            if (drUnit == null || !drUnit.Table.Columns.Contains("ExpansionSlot"))
                return 0;
            string strSlots = drUnit["ExpansionSlot"].ToString();
            int iSlots;
            if (int.TryParse(strSlots, out iSlots))
                return Math.Max(0, Math.Min(iSlots, 16));
            return strSlots == "Yes" ? 8 : 0;
        }

        /// <summary>Name of the expansion module with product id piModuleID in the catalogue (Slot_One).</summary>
        private string GetExpansionModuleName(int piModuleID)
        {
            DataSet dsCatalog = new DataSet();
            dsCatalog.ReadXml(CommonConstants.IOExpansionFile);
            DataTable dtSlot = dsCatalog.Tables["Slot_One"];
            if (dtSlot != null)
            {
                foreach (DataRow dr in dtSlot.Select("ExpProduct_ID='" + piModuleID + "'"))
                    return dr["Module_Name"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// The rows of the module with product id psModuleID in the tag definitions (one a tag; the PLCs' file
        /// for psModuleType 1, as ConfigurePLC passes it), or null when it has none.
        /// </summary>
        private DataTable GetExpansionModuleTags(short psModuleID, short psModuleType)
        {
            string strModule = GetExpansionModuleName(psModuleID);
            string strFile = psModuleType == 1 ? "LdrDefTagWizLH7A400_FL_IEC.xml" : (CommonConstants.g_Support_IEC_Ladder ? "LdrDefTagWizLH7A400_IEC.xml" : "LdrDefTagWizLH7A400.xml");
            if (strModule == string.Empty || !File.Exists(strFile))
                return null;
            DataSet dsTags = new DataSet();
            dsTags.ReadXml(strFile);
            return dsTags.Tables[strModule];
        }

        /// <summary>The address of a module's tag definition row in a slot: prefix + two-digit slot + register address.</summary>
        private static string ExpansionTagAddress(DataRow pdrTag, int piSlot)
        {
            return pdrTag["Prefix"].ToString() + piSlot.ToString("00") + pdrTag["RegisterAddress"].ToString();
        }

        /// <summary>
        /// The tags of the module put in a slot (ConfigurePLC.addExpantionTag), when the user chose
        /// to add them automatically: one tag a row of the module's table in the tag definitions,
        /// at prefix + two-digit slot + register address (as ConfigurePLC reads the slot back).
        /// Addresses that already have a tag are left as they are.
        /// </summary>
        private void AddExpansionTags(short psSlot, short psModuleID, short psModuleType)
        {
            if (!CommonConstants.AutoAddTagForExpansion)
                return;
            DataTable dtModule = GetExpansionModuleTags(psModuleID, psModuleType);
            if (dtModule == null)
                return;
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true);
            foreach (DataRow dr in dtModule.Rows)
            {
                string strPrefix = dr["Prefix"].ToString();
                string strAddress = ExpansionTagAddress(dr, psSlot);
                if (lstTags.Exists(t => t._TagAddress == strAddress))
                    continue;
                CommonConstants.Prizm3TagStructure objTag = new CommonConstants.Prizm3TagStructure();
                objTag._TagAddress = objTag._nativeAddress = strAddress;
                objTag._strPrefix = objTag._nativePrefix = strPrefix;
                objTag._TagName = "Slot" + psSlot + "_" + (dtModule.Columns.Contains("TagName") ? dr["TagName"].ToString() : strAddress);
                objTag._NoOfBytes = Convert.ToByte(dr["Byte"].ToString());
                objTag._slotNo = psSlot;
                objTag._IsExpansionTag = 1;
                bool blInput = strPrefix.StartsWith("X");
                objTag._TagType = (byte)(objTag._NoOfBytes != 0 ? CommonConstants.Prizm3TagStructure.PLCTagTypes.enmRegister
                    : blInput ? CommonConstants.Prizm3TagStructure.PLCTagTypes.enmInput : CommonConstants.Prizm3TagStructure.PLCTagTypes.enmOutput);
                objTag._ReadWrite = (int)(blInput ? CommonConstants.Prizm3TagStructure.enmReadWriteType.rwtReadOnly : CommonConstants.Prizm3TagStructure.enmReadWriteType.rwtReadWrite);
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, objTag);
                lstTags.Add(objTag);
            }
        }

        /// <summary>The tag ids the data logger and the external data logger log.</summary>
        private List<int> LoggedTagIDs()
        {
            List<int> lstLogged = new List<int>();
            foreach (List<int> lstGroup in LoggedTags.Values.Concat(ExternalLoggedTags.Values))
                lstLogged.AddRange(lstGroup);
            return lstLogged;
        }

        /// <summary>Whether the data logger or the external data logger logs the tag.</summary>
        private bool IsTagLogged(int piTagID)
        {
            foreach (List<int> lstGroup in LoggedTags.Values.Concat(ExternalLoggedTags.Values))
            {
                if (lstGroup != null && lstGroup.Contains(piTagID))
                    return true;
            }
            return false;
        }

        /// <summary>Whether a screen object, task or FTP setting of the project uses the tag.</summary>
        private bool IsTagIDUsed(int piTagID)
        {
            CommonConstants.Prizm3TagStructure objTag = ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, piTagID);
            return objTag != null && IsTagUsed(objTag);
        }

        /// <summary>The K5 variable of an IEC project named like the tag (group and variable handles), or false.</summary>
        private bool FindIECVariable(string pstrName, ref uint phGroup, ref uint phVar)
        {
            if (!CommonConstants.g_Support_IEC_Ladder || string.IsNullOrEmpty(pstrName))
                return false;
            uint nGroups = K5.DBSrv.GetNbGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject);
            uint[] ahGroups = new uint[nGroups];
            if (nGroups > 0)
                K5.DBSrv.GetGroups(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, ahGroups);
            foreach (uint hGroup in ahGroups)
            {
                uint hVar = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, pstrName);
                if (hVar != 0)
                {
                    phGroup = hGroup;
                    phVar = hVar;
                    return true;
                }
            }
            return false;
        }

        partial void OpenConfigurePLC(ref bool pblOpened)
        {
            pblOpened = true;
            // A new configuration: one (empty) module entry for each slot of the unit.
            if (PlcModuleList.Count == 0)
            {
                PlcHeaderInfo.intNoModules = GetExpansionSlotCount();
                for (int i = 0; i < PlcHeaderInfo.intNoModules; i++)
                    PlcModuleList.Add(new CommonConstants.PlcModuleInfo());
            }
            // The settings of the base unit (0) and of each slot, at the position of its tab.
            for (int i = PlcIOConfig.Count; i <= PlcHeaderInfo.intNoModules; i++)
            {
                IOConfigurationSetting objSetting = new IOConfigurationSetting();
                objSetting.btSlotNumber = (byte)i;
                PlcIOConfig.Add(objSetting);
            }
            using (ConfigurePLC frmPLC = new ConfigurePLC(this, PlcHeaderInfo, PlcModuleList, PlcExpansionData, PlcExpansionDataInfo, 0, string.Empty, PlcExpansionSlots))
            {
                frmPLC._GETtaginfo += delegate(ref ArrayList alTags) { alTags = new ArrayList(ProjectTags()); return alTags; };
                frmPLC.addExpantionTag += AddExpansionTags;
                frmPLC._setIOInfo += delegate(ArrayList alIOConfig) { PlcIOConfig = alIOConfig; return true; };
                frmPLC._TagUsageTag += IsTagIDUsed;
                frmPLC._isTaguseindatawindow += IsTagLogged;
                frmPLC._isTaguseinstraton += delegate(int piTagID)
                {
                    uint hGroup = 0, hVar = 0;
                    return FindIECVariable(ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, piTagID), ref hGroup, ref hVar);
                };
                frmPLC._DeleteTagsVMDB += delegate(string pstrTagName)
                {
                    uint hGroup = 0, hVar = 0;
                    if (FindIECVariable(pstrTagName, ref hGroup, ref hVar))
                        K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, hVar);
                };
                frmPLC.ArrayIOConfig = PlcIOConfig;
                frmPLC.ShowDialog(this);
                PlcIOConfig = frmPLC.ArrayIOConfig;
                if (frmPLC.ArrListSlotsCheckbox.Count > 0)
                    PlcExpansionSlots = (CommonConstants.ExpansionSlotsCheckBox)frmPLC.ArrListSlotsCheckbox[frmPLC.ArrListSlotsCheckbox.Count - 1];
            }
        }
    }
}

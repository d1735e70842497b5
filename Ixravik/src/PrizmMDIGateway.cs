using System.Collections.Generic;
using System.Data;
using System.IO;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The gateway of the open project (Gwy_ControlWord, Gwy_ErrorBit): the nodes it maps from
    /// COM1 (source) to COM2 (destination), the register and bit types of their protocols, the
    /// control word of each block of sixteen mappings and the error bits of the two ports.
    /// </summary>
    public partial class PrizmMDI
    {
        /// <summary>
        /// Register and bit types of a node's model (table RegisterInformation of its protocol
        /// file, the rows of the model: Type Bit or Reg, Type1 ReadOnly or ReadWrite).
        /// </summary>
        private List<CommonConstants.GwyRegCoilInfo> ReadRegCoil(CommonConstants.NodeInfo pNode)
        {
            List<CommonConstants.GwyRegCoilInfo> lstRegCoil = new List<CommonConstants.GwyRegCoilInfo>();
            DataTable dtPLC = CommonConstants.PLCInformation.Tables["PrizmPLC"];
            if (dtPLC == null)
                return lstRegCoil;
            foreach (DataRow drPLC in dtPLC.Rows)
            {
                string strFile = Path.Combine(strPrizmPath, drPLC["FileName"].ToString());
                if (drPLC["PLCName"].ToString() != pNode._strProtocol || !File.Exists(strFile))
                    continue;
                DataSet ds = new DataSet();
                ds.ReadXml(strFile);
                DataTable dtModels = ds.Tables["ModelInformation"], dtRegisters = ds.Tables["RegisterInformation"];
                if (dtModels == null || dtRegisters == null)
                    break;
                foreach (DataRow drModel in dtModels.Select("ModelName='" + pNode._strModel.Replace("'", "''") + "'"))
                {
                    foreach (DataRow drRegister in dtRegisters.Select("ModelNo='" + drModel["ModelNo"] + "'"))
                    {
                        CommonConstants.GwyRegCoilInfo objRegCoil = new CommonConstants.GwyRegCoilInfo();
                        objRegCoil.strType = drRegister["Type"].ToString();
                        objRegCoil.strRWType = drRegister["Type1"].ToString();
                        lstRegCoil.Add(objRegCoil);
                    }
                }
                break;
            }
            return lstRegCoil;
        }

        /// <summary>The gateway's nodes as the project has them now: COM1 nodes map to COM2 nodes.</summary>
        private void UpdateGatewayPLC()
        {
            GatewayPLC = new GwyMapping_PLCInfo();
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
            {
                if (objNode._btPort == 1)
                {
                    GatewayPLC.listNodes_Source.Add(objNode);
                    GatewayPLC.listRegCoil_Source.AddRange(ReadRegCoil(objNode));
                }
                else if (objNode._btPort == 2)
                {
                    GatewayPLC.listNodes_Dest.Add(objNode);
                    GatewayPLC.listRegCoil_Dest.AddRange(ReadRegCoil(objNode));
                }
            }
        }

        /// <summary>
        /// The control words of the gateway, one per block of sixteen mappings: the dialog edits a
        /// copy of the project's list (with the first block's word when it has none yet), which OK
        /// makes the project's.
        /// </summary>
        private void ShowGatewayControlWord()
        {
            UpdateGatewayPLC();
            if (GatewayControlWords.Count == 0)
                GatewayControlWords.Add(new GwyContolWordInfo());
            List<GwyContolWordInfo> lstWords = GatewayControlWords.ConvertAll(w => new GwyContolWordInfo { iComPort = w.iComPort, iNodeAddress = w.iNodeAddress,
                iPlc_Code = w.iPlc_Code, strAddress = w.strAddress, strPrefix = w.strPrefix, strSuffix = w.strSuffix });
            using (Gwy_ControlWord frmControlWord = new Gwy_ControlWord(GatewayPLC, lstWords))
            {
                frmControlWord.ShowDialog(this);
                if (frmControlWord.m_b_RetValue)
                    GatewayControlWords = lstWords;
            }
        }

        /// <summary>The error bits of the gateway's ports (COM1 and COM2): the dialog edits a copy, which OK makes the project's.</summary>
        private void ShowGatewayErrorBit()
        {
            UpdateGatewayPLC();
            using (Gwy_ErrorBit frmErrorBit = new Gwy_ErrorBit(GatewayErrorBit, GatewayPLC))
            {
                frmErrorBit.ShowDialog(this);
                if (frmErrorBit.m_b_RetValue)
                    GatewayErrorBit = frmErrorBit.objErrorInfo;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Converting the open project to another unit (ConvertApplication): after Finish the project
    /// is made for the destination unit, its nodes move to the ports the wizard's port actions
    /// name, and it is saved under the wizard's Save As name (CommonConstants.ModelSaveAsFileName).
    /// </summary>
    public partial class PrizmMDI
    {
        /// <summary>Port byte of a node (1 COM1, 2 COM2, 3 Ethernet) a port name of a port action stands for.</summary>
        private static byte PortOfAction(string pstrPort)
        {
            if (pstrPort.StartsWith("COM1") || pstrPort == "1")
                return 1;
            if (pstrPort.StartsWith("COM2") || pstrPort == "2")
                return 2;
            return 3;
        }

        /// <summary>
        /// Source and destination port of a port action (COM1CoybToCOM2: 1 to 2, CopyTag_2To3:
        /// 2 to 3).
        /// </summary>
        private static void GetActionPorts(PortActions pAction, out byte pbtSource, out byte pbtDest)
        {
            string strAction = pAction.ToString();
            if (strAction.StartsWith("CopyTag_"))
            {
                string[] astrPorts = strAction.Substring("CopyTag_".Length).Split(new string[] { "To" }, StringSplitOptions.None);
                pbtSource = PortOfAction(astrPorts[0]);
                pbtDest = PortOfAction(astrPorts[1]);
                return;
            }
            int iTo = strAction.IndexOf("To");
            pbtSource = PortOfAction(strAction.Substring(0, iTo));
            pbtDest = PortOfAction(strAction.Substring(iTo + 2));
        }

        /// <summary>Makes the open project the converted one the wizard describes and saves it.</summary>
        private void ConvertProject(ConvertApplication pfrmConvert)
        {
            int iDestProductID = CommonConstants.DestProductDataInfo.iProductID;
            DataRow drUnit = GetUnitRow(iDestProductID);
            if (pfrmConvert.CancelClick || drUnit == null || CommonConstants.ModelSaveAsFileName == string.Empty)
                return;

            // Nodes: those of a port that an action copies go to its destination port; serial
            // nodes taken to Ethernet get the protocol and model chosen for them.
            List<CommonConstants.NodeInfo> lstNodes = new List<CommonConstants.NodeInfo>();
            List<PortActions> lstActions = pfrmConvert.PortValuesObject != null ? pfrmConvert.PortValuesObject._lstPortActions : new List<PortActions>();
            foreach (CommonConstants.NodeInfo objSourceNode in ProjectNodes)
            {
                CommonConstants.NodeInfo objNode = objSourceNode;
                foreach (PortActions action in lstActions)
                {
                    byte btSource, btDest;
                    GetActionPorts(action, out btSource, out btDest);
                    if (btSource != objNode._btPort)
                        continue;
                    objNode._btPort = btDest;
                    objNode._strPortName = btDest == 1 ? Port.COM1.ToString() : btDest == 2 ? Port.COM2.ToString() : Port.Ethernet.ToString();
                    string[] astrDest;
                    if (btDest == 3 && btSource != 3 && pfrmConvert.NodeDestinations.TryGetValue(objNode._strName, out astrDest))
                    {
                        objNode._strProtocol = astrDest[0];
                        objNode._strModel = astrDest[1];
                    }
                    lstNodes.Add(objNode);
                    break;
                }
            }
            ProjectNodes = lstNodes;

            ModelName = drUnit["ModelName"].ToString();
            SubModelName = drUnit["SubModel"].ToString();
            ProductSeries = drUnit["ProductSeries"].ToString();
            SetProduct(iDestProductID);
            ApplicationData.NewProjectConfigureData.strModelSelectedItems[0] = ProductSeries;
            ApplicationData.NewProjectConfigureData.strModelSelectedItems[1] = ModelName;
            ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] = SubModelName;
            ApplicationData.NewProjectConfigureData.nModelSelected = iDestProductID;
            // The expansion modules were those of the source unit.
            ResetPlcConfiguration();

            string strFile = CommonConstants.ModelSaveAsFileName;
            if (!strFile.EndsWith(CommonConstants.ProjectExtension, StringComparison.OrdinalIgnoreCase))
                strFile += CommonConstants.ProjectExtension;
            ProjectFileName = strFile;
            SaveProject(false);
        }

        private void OpenConvertApplication()
        {
            using (ConvertApplication frmConvert = new ConvertApplication(ProjectNodes))
            {
                frmConvert.StartPosition = FormStartPosition.CenterParent;
                frmConvert.ShowDialog(this);
                ConvertProject(frmConvert);
            }
        }
    }
}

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
    /// is made for the destination unit with its tags, PLC set-up, screens and tasks, its nodes
    /// move to the ports the wizard's port actions name, and it is saved under the wizard's Save
    /// As name (CommonConstants.ModelSaveAsFileName).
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
        /// 2 to 3; an action's name is either of its two).
        /// </summary>
        internal static void GetActionPorts(PortActions pAction, out byte pbtSource, out byte pbtDest)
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

        /// <summary>
        /// The communication settings Add node gives a new node of the node's protocol on its port
        /// (AddNodeDlgNew.SetCommParameters: tables PLCTypes and PortPLCData).
        /// </summary>
        private static void SetDefaultCommParameters(ref CommonConstants.NodeInfo pNode)
        {
            foreach (DataRow dr in CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCName='" + (pNode._strProtocol ?? "").Replace("'", "''") + "'"))
            {
                pNode._btRetryCount = Convert.ToByte(dr["RetryCount"].ToString());
                pNode._usInterframeDelay = Convert.ToUInt16(dr["InterframeDelay"].ToString());
                pNode._usResponseTime = Convert.ToUInt16(dr["ResponseTime"].ToString());
            }
            foreach (DataRow dr in CommonConstants.PLCInformation.Tables["PortPLCData"].Select("PLCCode='" + pNode._btPLCCode + "' and PortID='" + pNode._btPort + "'"))
            {
                pNode._btBaudRate = Convert.ToByte(dr["BaudRate"].ToString());
                pNode._btParity = Convert.ToByte(dr["Parity"].ToString());
                pNode._btDataBits = Convert.ToByte(dr["DataBit"].ToString());
                pNode._btStopBits = Convert.ToByte(dr["StopBit"].ToString());
            }
        }

        /// <summary>Makes the open project the converted one the wizard describes and saves it.</summary>
        private void ConvertProject(ConvertApplication pfrmConvert)
        {
            int iDestProductID = CommonConstants.DestProductDataInfo.iProductID;
            DataRow drUnit = GetUnitRow(iDestProductID);
            if (pfrmConvert.CancelClick || drUnit == null || CommonConstants.ModelSaveAsFileName == string.Empty)
                return;

            // Nodes: those of a port that an action copies go to its destination port; serial
            // nodes taken to Ethernet get the protocol (and its PLC code) and model chosen for them.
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
                        foreach (DataRow drPLC in CommonConstants.PLCInformation.Tables["LH7A400PLC"].Select("PLCName='" + astrDest[0].Replace("'", "''") + "'"))
                            objNode._btPLCCode = Convert.ToByte(drPLC["PLCCode"]);
                    }
                    // "Set default" of the Ports page: the protocol's settings on the new port; "Copy" keeps the node's.
                    if (pfrmConvert.PortValuesObject._blSetDefaultParameters)
                        SetDefaultCommParameters(ref objNode);
                    lstNodes.Add(objNode);
                    break;
                }
            }
            ProjectNodes = lstNodes;
            // What is on a port (PortProtocolTypes) goes with it to the action's destination port.
            Dictionary<byte, byte> dctSourceProtocols = new Dictionary<byte, byte>(PortProtocolTypes);
            PortProtocolTypes.Clear();
            foreach (PortActions action in lstActions)
            {
                byte btSource, btDest, btProtocol;
                GetActionPorts(action, out btSource, out btDest);
                if (dctSourceProtocols.TryGetValue(btSource, out btProtocol))
                    PortProtocolTypes[btDest] = btProtocol;
            }

            // The project's tags go with it to the project id of the destination unit (SetProduct).
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTags();
            foreach (CommonConstants.Prizm3TagStructure objTag in lstTags)
                ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objTag._TagTagID);
            CommonConstants.ProductConversionParameters objConversion = new CommonConstants.ProductConversionParameters();
            objConversion.source = ConversionInfo();
            ModelName = drUnit["Product"].ToString();
            SubModelName = drUnit["SubModel"].ToString();
            ProductSeries = drUnit["ProductSeries"].ToString();
            SetProduct(iDestProductID);
            // The menus follow the new unit, and so do the expansion modules: a unit of other slots starts with none
            // (Configure PLC makes its slots).
            UpdateMenuState();
            if (PlcModuleList.Count != GetExpansionSlotCount())
                ResetPlcConfiguration();
            foreach (CommonConstants.Prizm3TagStructure objTag in lstTags)
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, objTag);
            objConversion.destination = ConversionInfo();
            // An open screen designer keeps the old unit's sizes in its screen records, which the save takes: its
            // screens stay the project's, and it is closed, as closing a project closes it.
            ProjectScreens.AddRange(ProjectScreenList().FindAll(s => !ProjectScreens.Contains(s)));
            CloseScreenDesigner();
            ConvertScreens(pfrmConvert, objConversion);
            ApplicationData.NewProjectConfigureData.strModelSelectedItems[0] = ProductSeries;
            ApplicationData.NewProjectConfigureData.strModelSelectedItems[1] = ModelName;
            ApplicationData.NewProjectConfigureData.strModelSelectedItems[2] = SubModelName;
            ApplicationData.NewProjectConfigureData.nModelSelected = iDestProductID;

            string strFile = CommonConstants.ModelSaveAsFileName;
            if (!strFile.EndsWith(CommonConstants.ProjectExtension, StringComparison.OrdinalIgnoreCase))
                strFile += CommonConstants.ProjectExtension;
            ProjectFileName = strFile;
            SaveProject(false);
        }

        /// <summary>The unit of the open project and its screen size, as Screen.ConvertApplication reads them.</summary>
        private static CommonConstants.ConversionProductInfo ConversionInfo()
        {
            CommonConstants.ConversionProductInfo objInfo = new CommonConstants.ConversionProductInfo();
            objInfo.ModelNo = CommonConstants.ProductDataInfo.iProductID;
            objInfo.ResolutionX = (int)CommonConstants.ProductDataInfo.ScreenWidth;
            objInfo.ResolutionY = (int)CommonConstants.ProductDataInfo.ScreenHeight;
            return objInfo;
        }

        /// <summary>
        /// The screens made for the destination unit as the wizard's pages chose
        /// (Screen.ConvertApplication): objects scaled to its screen (ScalingType 2), or kept in
        /// size and place (0) and then those outside its screen deleted (1); colours replaced for
        /// its colours; touch buttons made for the screens' local keys (CreateTouchKeys).
        /// </summary>
        private void ConvertScreens(ConvertApplication pfrmConvert, CommonConstants.ProductConversionParameters pConversion)
        {
            CommonConstants.ProductConversionParameters objKeepSize = new CommonConstants.ProductConversionParameters();
            objKeepSize.source = objKeepSize.destination = pConversion.source;
            ClassList.Screen.IsLoggedTagPresent getLoggedTags = LoggedTagIDs;
            ClassList.Screen.IsDataLoggerPresent getLoggerTagCount = delegate { return getLoggedTags().Count; };
            using (System.Drawing.Graphics g = CreateGraphics())
            {
                foreach (ClassList.Screen objScreen in ProjectScreenList())
                {
                    objScreen._getLoggedTagID += getLoggedTags;
                    objScreen._getHistoricaltagId += getLoggerTagCount;
                    // A popup is fitted to the new unit whatever the objects' scaling.
                    objScreen.ConvertApplication(pfrmConvert.ScalingType == 2 || objScreen.ScreenType == Convert.ToByte(ScreenType.Popup).ToString() ? pConversion : objKeepSize, new List<int>());
                    objScreen._getLoggedTagID -= getLoggedTags;
                    objScreen._getHistoricaltagId -= getLoggerTagCount;
                    // The screens open in the new unit's designer with nothing selected (a selected object may be gone).
                    objScreen.SelectedShapes.Clear();
                    for (int i = objScreen.ScreenShapes.Count - 1; pfrmConvert.ScalingType == 1 && i >= 0; i--)
                    {
                        Shape objShape = (Shape)objScreen.ScreenShapes[i];
                        if (objShape.ShapeBR.X > pConversion.destination.ResolutionX || objShape.ShapeBR.Y > pConversion.destination.ResolutionY)
                        {
                            CommonConstants.ConversionLog(objShape.GetShapeType() + " object outside the screen is deleted of " + objScreen.ScreenName);
                            objScreen.ScreenShapes.RemoveAt(i);
                        }
                    }
                    if (pfrmConvert.colorSource != pfrmConvert.colorDest)
                        objScreen.ConvertColorValues(pfrmConvert.colorSource, pfrmConvert.colorDest);
                    if (pfrmConvert.CreateTouchKeys)
                        objScreen.CreateTouchKeysForLocalKeys(pConversion.destination.ResolutionX, pConversion.destination.ResolutionY, g);
                }
            }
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

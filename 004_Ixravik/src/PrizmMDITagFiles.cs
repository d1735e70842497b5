using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Tag and node files (CSV) of the open project: export (ExportTag) and import (ImportTagData),
    /// written and read by ClassList.ImportFileHandler.
    /// </summary>
    public partial class PrizmMDI
    {
        private Form NewExportTag()
        {
            ExportTag frmExport = new ExportTag();
            ArrayList alNodes = new ArrayList { UnitNodeName() };
            foreach (CommonConstants.NodeInfo objNode in ProjectNodes)
                alNodes.Add(objNode._strName);
            frmExport.NodeList = alNodes;
            frmExport._exportFilePath += delegate(string pstrFile) { CommonConstants.g_ProjectPath = System.IO.Path.GetDirectoryName(pstrFile); };
            frmExport._exportTagGetTagInformation += delegate
            {
                return new ArrayList(ProjectTags());
            };
            frmExport._exportTagGetTagInformation_IEC += delegate(string pstrName)
            {
                return new ArrayList(ProjectTags().FindAll(t => t._TagName == pstrName));
            };
            frmExport._exportTagToFile += ExportTagsToFile;
            frmExport._buildStratonProject += BuildIECPrograms;
            return frmExport;
        }

        /// <summary>
        /// Builds the project's IEC programs (their changes saved in the IEC project database) so that the
        /// database holds the variables the export reads; false when a program fails to save.
        /// </summary>
        private bool BuildIECPrograms()
        {
            bool blBuilt = true;
            foreach (string strProgram in GetBlockNames())
            {
                uint hProgram = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, strProgram);
                if (hProgram != 0 && K5.DBSrv.SaveProgramChanges(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram) != 0)
                    blBuilt = false;
            }
            return blBuilt;
        }

        /// <summary>Writes the nodes and the chosen tags of the project to pInfo._FileName.</summary>
        private void ExportTagsToFile(CommonConstants.ExportTagInfo pInfo)
        {
            pInfo._OverWrite = true;
            List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTags()
                .FindAll(t => pInfo._TagId == null || pInfo._TagId.Contains(t._TagTagID));
            ImportFileHandler objFile = new ImportFileHandler(pInfo);
            try
            {
                objFile.TotalTagsTobeExported = lstTags.Count;
                objFile.WriteExportFileHeader();
                objFile.CreateNodeHeader();
                for (int i = 0; i < ProjectNodes.Count; i++)
                    objFile.WriteNodeInformation(ProjectNodes[i], i + 1, GetSelectedProductID());
                objFile.CreateTagHeader();
                for (int i = 0; i < lstTags.Count; i++)
                    objFile.WriteTagInformation(lstTags[i], new CommonConstants.Prizm3BlockStructure(), i + 1, GetSelectedProductID());
            }
            finally
            {
                objFile.CloseTheFiles();
            }
        }

        /// <summary>
        /// The expansion tags of the project whose address lies outside every register range of the
        /// unit's register file (prefix, then a number from MinRange to MaxRange, then an optional bit).
        /// </summary>
        private Form NewIOExpTagAddressErrorList()
        {
            DataSet dsRanges = new DataSet();
            // The unit's registers, by the tag dialogs' rule: a PLC with native ladder has those of MicropLC.xml.
            string strFile = CommonConstants.IsProductPLC(GetSelectedProductID()) && !CommonConstants.g_Support_IEC_Ladder
                ? "MicropLC.xml" : CommonConstants.GetDeviceRangesXMLFileName(GetSelectedProductID());
            if (File.Exists(strFile))
                dsRanges.ReadXml(strFile);
            ArrayList alErrors = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                if (objTag._IsExpansionTag != 0 && !IsAddressInRanges(dsRanges, objTag._TagAddress))
                    alErrors.Add(objTag._TagAddress);
            }
            return new IOExpTagAddressErrorList(alErrors, 0);
        }

        private static bool IsAddressInRanges(DataSet pdsRanges, string pstrAddress)
        {
            if (!pdsRanges.Tables.Contains("RegisterInformation"))
                return false;
            foreach (DataRow drRange in pdsRanges.Tables["RegisterInformation"].Rows)
            {
                string strPrefix = drRange["Prefix"].ToString();
                if (strPrefix.Length == 0 || !pstrAddress.StartsWith(strPrefix))
                    continue;
                int iNumber, iMin, iMax;
                if (int.TryParse(pstrAddress.Substring(strPrefix.Length).Split('_')[0], out iNumber)
                    && int.TryParse(drRange["MinRange"].ToString(), out iMin) && int.TryParse(drRange["MaxRange"].ToString(), out iMax)
                    && iNumber >= iMin && iNumber <= iMax)
                    return true;
            }
            return false;
        }

        private Form NewImportTagData()
        {
            ImportTagData frmImport = new ImportTagData();
            frmImport._setImportTagDataInfo += ImportTagsFromFile;
            return frmImport;
        }

        /// <summary>Reads the nodes and tags of an exported file into the project.</summary>
        private void ImportTagsFromFile(CommonConstants.ImportTagInfo pInfo)
        {
            ImportFileHandler objFile = new ImportFileHandler(pInfo);
            int iNodes = 0, iTags = 0;
            try
            {
                for (int i = 0; i < objFile.TotalNodes; i++)
                {
                    CommonConstants.ImportNodeData objData = objFile.GetNodeInformation();
                    if (objData._NodeError != (int)ImportNodeErrorWarning.NO_ERROR || FindNode(objData._NodeName) >= 0)
                        continue;
                    CommonConstants.NodeInfo objNode = new CommonConstants.NodeInfo();
                    objNode._strName = objData._NodeName;
                    objNode._strProtocol = objData._Protocol;
                    objNode._strModel = objData._Model;
                    objNode._strPortName = objData._Port;
                    objNode._modbusSlaveID = (byte)objData._slaveID;
                    objNode._btModbusBlkSz = (byte)objData._ModbusBlkSz;
                    if (AddProjectNode(objNode) == ClassList.AddNode.ADD_SUCCESSFULL)
                        iNodes++;
                }
                for (int i = 0; i < objFile.TotalTags; i++)
                {
                    CommonConstants.ImportTagData objData = objFile.GetTagInformation();
                    if (objData._TagError != (int)ImportTagErrors.NO_ERROR || IsTagAddressPresent(objData._TagAddress))
                        continue;
                    CommonConstants.Prizm3TagStructure objTag = new CommonConstants.Prizm3TagStructure();
                    objTag._TagName = objData._TagName;
                    objTag._TagAddress = objData._TagAddress;
                    objTag._NodeName = objData._TagNodeName;
                    int iNode = FindNode(objData._TagNodeName);
                    if (iNode >= 0)
                        objTag._NodeID = ProjectNodes[iNode]._iNodeId;
                    objTag._NoOfBytes = (byte)objData._TagBytes;
                    objTag._IsRetentiveRegister = objData._IsRetentive;
                    objTag._Dimension = objData._Dimension;
                    objTag._StratonInitialValue = objData._StratonInitialValue;
                    objTag._StratonDataType = objData._stratonDataType;
                    AddProjectTag(objTag);
                    iTags++;
                }
            }
            finally
            {
                objFile.CloseTheFiles();
            }
            MessageBox.Show(this, iNodes + " nodes and " + iTags + " tags imported.", ApplicationData.StrProductName);
        }
    }
}

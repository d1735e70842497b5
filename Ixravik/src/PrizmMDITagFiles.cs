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
                return new ArrayList(ExportTags());
            };
            frmExport._exportTagGetTagInformation_IEC += delegate(string pstrName)
            {
                return new ArrayList(ProjectTags().FindAll(t => t._TagName == pstrName));
            };
            frmExport._exportTagToFile += ExportTagsToFile;
            frmExport._buildStratonProject += BuildIECPrograms;
            return frmExport;
        }

        /// <summary>The project's tags, user-defined and system, as Export tags lists them: a system tag is the unit's (its node).</summary>
        private List<CommonConstants.Prizm3TagStructure> ExportTags()
        {
            return ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true).ConvertAll(t =>
            {
                CommonConstants.Prizm3TagStructure objTag = t.Copy();
                objTag._NodeName = t._IsTagSystem ? UnitNodeName() : t._NodeName;
                return objTag;
            });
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
            // The dialog's filters: system or user-defined tags, each used (IsTagUsed: a use on its node) or unused;
            // All, or only the tags checked in the list (_TagId), takes every listed tag.
            List<CommonConstants.Prizm3TagStructure> lstTags = ExportTags().FindAll(t =>
                (pInfo._TagId == null || pInfo._TagId.Contains(t._TagTagID)) && (pInfo._AllTags || pInfo._CheckedExportListTags || (t._IsTagSystem
                    ? pInfo._SystemTags && (IsTagUsed(t) ? pInfo._UsedTags : pInfo._UnusedTags)
                    : pInfo._UserdefinedTags && (IsTagUsed(t) ? pInfo._UserdefUsedTags : pInfo._UserdefUnusedTags))));
            List<CommonConstants.NodeInfo> lstNodes = ProjectNodes.FindAll(n => pInfo._NodeName.Contains(n._strName));
            ImportFileHandler objFile = new ImportFileHandler(pInfo);
            try
            {
                objFile.TotalTagsTobeExported = lstTags.Count;
                objFile.WriteExportFileHeader();
                objFile.CreateNodeHeader();
                for (int i = 0; i < lstNodes.Count; i++)
                    objFile.WriteNodeInformation(lstNodes[i], i + 1, GetSelectedProductID());
                objFile.CreateTagHeader();
                for (int i = 0; i < lstTags.Count; i++)
                {
                    if (!CommonConstants.g_Support_IEC_Ladder)
                    {
                        objFile.WriteTagInformation(lstTags[i], new CommonConstants.Prizm3BlockStructure(), i + 1, GetSelectedProductID());
                        continue;
                    }
                    // An IEC row has the columns the IEC header names and the import reads (GetTagInformation_IEC): the
                    // COM mapping addresses (the project maps none), string length, dimension and array tag info.
                    CommonConstants.Prizm3TagStructure objRow = lstTags[i].Copy();
                    objRow._Dimension = objRow._Dimension ?? "0";
                    objRow._ArrTagInfo = objRow._ArrTagInfo ?? "";
                    objFile.WriteTagInformation(objRow, new CommonConstants.Prizm3BlockStructure(), i + 1, GetSelectedProductID(), "", "", "");
                }
            }
            finally
            {
                objFile.CloseTheFiles();
            }
        }

        /// <summary>
        /// The expansion tags of the project that the module configured in their slot (Expansion, Configure PLC) does
        /// not give: its rows in the tag definitions, at prefix + two-digit slot + register address (AddExpansionTags).
        /// </summary>
        private Form NewIOExpTagAddressErrorList()
        {
            List<string> lstAddresses = new List<string>();
            short sModuleType = (short)(CommonConstants.IsProductPLC(GetSelectedProductID()) ? 1 : 0);
            for (int i = 0; i < PlcModuleList.Count; i++)
            {
                DataTable dtModule = GetExpansionModuleTags((short)((CommonConstants.PlcModuleInfo)PlcModuleList[i]).intModuleType, sModuleType);
                foreach (DataRow dr in dtModule == null ? new DataRow[0] : dtModule.Select())
                    lstAddresses.Add(ExpansionTagAddress(dr, i + 1));
            }
            ArrayList alErrors = new ArrayList();
            foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTags())
            {
                if (objTag._IsExpansionTag != 0 && !lstAddresses.Contains(objTag._TagAddress))
                    alErrors.Add(objTag._TagAddress);
            }
            return new IOExpTagAddressErrorList(alErrors, 0);
        }

        /// <summary>The unit's register file, by the tag dialogs' rule: a PLC with native ladder has MicropLC.xml.</summary>
        private string UnitRegisterFile()
        {
            return CommonConstants.IsProductPLC(GetSelectedProductID()) && !CommonConstants.g_Support_IEC_Ladder
                ? "MicropLC.xml" : CommonConstants.GetDeviceRangesXMLFileName(GetSelectedProductID());
        }

        private Form NewImportTagData()
        {
            ImportTagData frmImport = new ImportTagData();
            frmImport._setImportTagDataInfo += ImportTagsFromFile;
            return frmImport;
        }

        /// <summary>
        /// Reads the nodes and tags of an exported file into the project as the import dialog's choices say: a tag the
        /// project has (at the row's address on its node; an IEC variable of the unit, which the export writes without one, by
        /// its name) is replaced (_CreateDuplicates) or skipped, a tag whose name another has gets a generated name
        /// (_AutogenerateTagName) or is skipped; a row of the unit at a system tag's address is that system tag, skipped.
        /// The rows skipped are written to the import log, which the closing message shows when asked (_ViewLogFile).
        /// </summary>
        private void ImportTagsFromFile(CommonConstants.ImportTagInfo pInfo)
        {
            ImportFileHandler objFile = new ImportFileHandler(pInfo);
            int iNodes = 0, iTags = 0, iSkipped = 0;
            try
            {
                for (int i = 0; i < objFile.TotalNodes; i++)
                {
                    CommonConstants.ImportNodeData objData = objFile.GetNodeInformation();
                    if (objData._NodeError != (int)ImportNodeErrorWarning.NO_ERROR || FindNode(objData._NodeName) >= 0)
                    {
                        objFile.WriteNodeErrorWarningToLogFile(objData._NodeError != (int)ImportNodeErrorWarning.NO_ERROR
                            ? (ImportNodeErrorWarning)objData._NodeError : ImportNodeErrorWarning.NODE_NAME_PRESENT, objData._NodeName);
                        iSkipped++;
                        continue;
                    }
                    CommonConstants.NodeInfo objNode = new CommonConstants.NodeInfo();
                    objNode._strName = objData._NodeName;
                    objNode._strProtocol = objData._Protocol;
                    objNode._strModel = objData._Model;
                    objNode._strPortName = objData._Port;
                    // The port names the export writes for ports 1-3 (ImportFileHandler.GetNodePortName); the unit's own is 0.
                    objNode._btPort = (byte)(Array.IndexOf(new[] { "COM1", "COM2", "ETHERNET" }, objData._Port.ToUpper()) + 1);
                    objNode._modbusSlaveID = (byte)objData._slaveID;
                    objNode._btModbusBlkSz = (byte)objData._ModbusBlkSz;
                    // What Add node gives a node of its protocol and model (AddNodeDlgNew.SetCommParameters): its PLC code,
                    // type 1 (2 for a special PLC), its model's number and register length, the download parameters box
                    // checked, then its port's default settings.
                    objNode._btType = 1;
                    objNode._dwnldSerialParams = 1;
                    foreach (DataRow drPLC in CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCName='" + objNode._strProtocol.Replace("'", "''") + "'"))
                    {
                        objNode._btPLCCode = Convert.ToByte(drPLC["PLCCode"].ToString());
                        if (Convert.ToByte(drPLC["SpecialPLCData"]) == 1)
                            objNode._btType = 2;
                        DataSet dsModels = new DataSet();
                        dsModels.ReadXml(drPLC["FileName"].ToString());
                        foreach (DataRow drModel in dsModels.Tables["ModelInformation"].Select("ModelName='" + objNode._strModel.Replace("'", "''") + "'"))
                        {
                            objNode._btPLCModel = Convert.ToByte(drModel["ModelNo"].ToString());
                            objNode._btRegLength = Convert.ToByte(drModel["RegisterLength"].ToString());
                        }
                    }
                    SetDefaultCommParameters(ref objNode);
                    // As FillNodeStructure gives codes 9, 67 and 187.
                    if (objNode._btPLCCode == 9 || objNode._btPLCCode == 67 || objNode._btPLCCode == 187)
                        objNode._btSpecialData2 = 20;
                    // The file gives no address: the next one, as the add node dialogs offer it, which the log names.
                    objNode._usAddress = (ushort)(LastNodeAddress() + 1);
                    if (AddProjectNode(objNode) == ClassList.AddNode.ADD_SUCCESSFULL)
                    {
                        iNodes++;
                        // Its port's entry, as Add node records it (AddNodeDlgNew.AddNodeData): 2, a PLC.
                        SetPortProtocol(objNode._btPort, 2);
                        objFile.WriteNodeErrorWarningToLogFile(ImportNodeErrorWarning.NODE_ADDRESS_AUTOGENERATED, objNode._usAddress.ToString());
                    }
                    else
                    {
                        // A node the project refuses beside another node of its port (AddProjectNode: another protocol) is a row skipped.
                        objFile.WriteNodeErrorWarningToLogFile(ImportNodeErrorWarning.PROTOCOL_DEFINED_ON_PORT, objData._NodeName);
                        iSkipped++;
                    }
                }
                // The addresses of the unit's system tags: a row of the unit at one of them is that system tag.
                List<string> lstSystemAddresses = ProjectSystemTags().ConvertAll(t => t._TagAddress);
                for (int i = 0; i < objFile.TotalTags; i++)
                {
                    CommonConstants.ImportTagData objData = CommonConstants.g_Support_IEC_Ladder ? objFile.GetTagInformation_IEC() : objFile.GetTagInformation();
                    bool blIECVariable = objData._TagAddress == "-";
                    // A bit of a register is kept as Add tag keeps it: its register's address and its bit apart ("R0010_03": R0010, bit 3).
                    int iBit = objData._TagType == "bit-addressed register" ? objData._TagAddress.LastIndexOf('_') : -1;
                    string strAddress = iBit > 0 ? objData._TagAddress.Substring(0, iBit) : objData._TagAddress;
                    byte btBit = 0;
                    if (iBit > 0)
                        byte.TryParse(objData._TagAddress.Substring(iBit + 1), out btBit);
                    List<CommonConstants.Prizm3TagStructure> lstTags = ProjectTags();
                    CommonConstants.Prizm3TagStructure objOld = lstTags.Find(t => blIECVariable
                        ? t._TagName == objData._TagName && t._NodeName == objData._TagNodeName : t._TagAddress == strAddress && t._BitNumber == btBit && t._NodeName == objData._TagNodeName);
                    ImportTagErrors eSkip = objData._TagError != (int)ImportTagErrors.NO_ERROR ? (ImportTagErrors)objData._TagError
                        : objData._TagNodeName != UnitNodeName() && FindNode(objData._TagNodeName) < 0 ? ImportTagErrors.WRONG_TAG_ADDRESS
                        : objOld != null && !pInfo._CreateDuplicates || objData._TagNodeName == UnitNodeName() && lstSystemAddresses.Contains(objData._TagAddress) ? ImportTagErrors.DUPLICATE_TAG_ADDRESS : ImportTagErrors.NO_ERROR;
                    string strName = eSkip == ImportTagErrors.NO_ERROR ? FreeTagName(objData._TagName, lstTags.FindAll(t => t != objOld)) : objData._TagName;
                    if (strName != objData._TagName && !pInfo._AutogenerateTagName)
                        eSkip = ImportTagErrors.DUPLICATE_TAG_NAME;
                    if (eSkip != ImportTagErrors.NO_ERROR)
                    {
                        objFile.WriteTagErrorWarningToLogFile(eSkip, objData._TagName, objData._TagNodeName);
                        iSkipped++;
                        continue;
                    }
                    if (strName != objData._TagName)
                        objFile.WriteTagErrorWarningToLogFile(ImportTagErrors.TAG_ADDED_WITH_AUTOGENERATED_TAG_NAME, strName, objData._TagNodeName);
                    CommonConstants.Prizm3TagStructure objTag = new CommonConstants.Prizm3TagStructure();
                    objTag._TagName = strName;
                    objTag._TagAddress = strAddress;
                    objTag._BitNumber = btBit;
                    objTag._strPrefix = objData._TagPrefix;
                    objTag._NodeName = objData._TagNodeName;
                    // What Add tag gives the same tag: no structure ("0"), its register number (the address after its prefix)
                    // and its node's PLC code (the unit's 0).
                    objTag._StructureName = objTag._StructureObjName = "0";
                    if (!blIECVariable && strAddress.StartsWith(objTag._strPrefix ?? ""))
                        int.TryParse(strAddress.Substring((objTag._strPrefix ?? "").Length), out objTag._TagValue);
                    int iNode = FindNode(objTag._NodeName);
                    objTag._PLCCode = iNode < 0 ? 0 : ProjectNodes[iNode]._btPLCCode;
                    objTag._TagType = (byte)(objData._TagType == "Coil" ? 49 : objData._TagType == "bit-addressed register" ? 51 : 50);
                    objTag._ReadWrite = ReadWriteByte(objTag);
                    objTag._NoOfBytes = (byte)objData._TagBytes;
                    objTag._LowHigh = (byte)objData._LowHigh;
                    objTag._IsRetentiveRegister = objData._IsRetentive;
                    objTag._Dimension = objData._Dimension;
                    objTag._ArrTagInfo = objData._ArrTagInfo;
                    objTag._StratonBlockType = objData._StratonBlockType;
                    objTag._StratonInitialValue = objData._StratonInitialValue;
                    objTag._StratonDataType = objData._stratonDataType;
                    if (blIECVariable)
                    {
                        objTag._TagBy = 1;
                        int.TryParse(objData._StringLength, out objTag._StratonDataTypeStringLength);
                        SetIECAddress(objTag, objOld);
                        // An element tag is part of its array's variable.
                        if (!(objTag._ArrTagInfo ?? "").Contains(","))
                            CreateIECVariable(objTag, objData._StratonBlockName, objOld != null);
                    }
                    if (objOld != null)
                    {
                        ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, objOld._TagTagID);
                        objTag._TagTagID = objOld._TagTagID;
                    }
                    AddProjectTag(objTag);
                    iTags++;
                }
                // The element tags of an array are those of its dimension, at its address and their index, as
                // UpdateArrayElementTags gives them (the file may list them before their array; a replaced array's
                // elements beyond its new dimension go).
                foreach (CommonConstants.Prizm3TagStructure objArray in ProjectTags().FindAll(t => t._Dimension != null && t._Dimension != "0"))
                {
                    UpdateArrayElementTags(objArray);
                    foreach (CommonConstants.Prizm3TagStructure objElement in ArrayElementTags(objArray._TagName))
                        objElement._TagAddress = objArray._TagAddress + "[" + objElement._ArrTagInfo.Substring(objArray._TagName.Length + 1) + "]";
                }
            }
            finally
            {
                objFile.CloseTheFiles();
            }
            string strMessage = iNodes + " nodes and " + iTags + " tags imported, " + iSkipped + " rows skipped.";
            if (pInfo._ViewLogFile && File.Exists(CommonConstants.strImportLogFileName))
                strMessage += Environment.NewLine + Environment.NewLine + File.ReadAllText(CommonConstants.strImportLogFileName);
            MessageBox.Show(this, strMessage, ApplicationData.StrProductName);
        }

        /// <summary>
        /// The name an imported tag named pstrName takes beside pTags: its own while none of them has it, else the
        /// first of pstrName_00001, pstrName_00002, ... that none has.
        /// </summary>
        private static string FreeTagName(string pstrName, List<CommonConstants.Prizm3TagStructure> pTags)
        {
            string strName = pstrName;
            for (int iName = 1; pTags.Exists(t => t._TagName == strName); iName++)
                strName = pstrName + "_" + iName.ToString("00000");
            return strName;
        }

        /// <summary>
        /// The read/write byte the add tag dialog gives a tag (AddTag.GetReadWriteByte of its register's Type1): the row of
        /// its prefix in the register file of its node, the unit's by the tag dialogs' rule, else its protocol's (of its model).
        /// </summary>
        private byte ReadWriteByte(CommonConstants.Prizm3TagStructure pTag)
        {
            int iNode = FindNode(pTag._NodeName);
            string strFilter = "Prefix='" + pTag._strPrefix.Replace("'", "''") + "'";
            DataSet dsRanges = new DataSet();
            if (iNode < 0)
                dsRanges.ReadXml(UnitRegisterFile());
            else
            {
                DataRow[] drPLC = CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCName='" + ProjectNodes[iNode]._strProtocol.Replace("'", "''") + "'");
                if (drPLC.Length == 0)
                    return 0;
                dsRanges.ReadXml(drPLC[0]["FileName"].ToString());
                foreach (DataRow drModel in dsRanges.Tables["ModelInformation"].Select("ModelName='" + ProjectNodes[iNode]._strModel.Replace("'", "''") + "'"))
                    strFilter += " and ModelNo='" + drModel["ModelNo"] + "'";
            }
            DataRow[] drRows = dsRanges.Tables["RegisterInformation"].Select(strFilter);
            return AddTag.GetReadWriteByte(drRows.Length == 0 ? "" : drRows[0]["Type1"].ToString());
        }

        /// <summary>
        /// Makes an IEC variable of the unit read from a file a variable of the IEC project, as the add tag dialog makes one
        /// (AddTag.AddTagInStratonVMDB): in its block's group, of its type and dimension (the product of its sizes), with its
        /// initial value. A replaced tag's variable, which the IEC project has, takes them as the Tag database's edit gives
        /// them (AddTag.EditTaginStratonVMDB: SetVarDesc and the dimension property).
        /// </summary>
        private static void CreateIECVariable(CommonConstants.Prizm3TagStructure pTag, string pstrGroup, bool pblReplaced)
        {
            uint hGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, pstrGroup);
            uint uiDim = 1;
            foreach (string strSize in (pTag._Dimension ?? "0").Split(','))
                uiDim *= Convert.ToUInt32(strSize);
            uint hType = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, pTag._StratonDataType);
            uint uiLength = pTag._StratonDataType == "STRING" ? (uint)pTag._StratonDataTypeStringLength : 0;
            string strName = pTag._TagName.Substring(pTag._TagName.IndexOf('/') + 1);
            uint hVar = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, uint.MaxValue, hType, uiDim, uiLength, 0, strName);
            if (hVar == 0 && pblReplaced)
            {
                hVar = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, strName);
                K5.DBSrv.SetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, hVar, hType, uiDim, uiLength, 0);
            }
            if (hVar == 0)
                return;
            K5.DBSrv.SetVarInitValue(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, hVar, pTag._StratonInitialValue);
            K5.DBSrv.SetProperty(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVar, 3, pTag._Dimension);
        }

        /// <summary>
        /// The address of an IEC variable of the unit read from a file (the export writes none): a replaced tag's own,
        /// else the next free number of its type's prefix (upper case for an array, as the add tag dialog gives it).
        /// </summary>
        private void SetIECAddress(CommonConstants.Prizm3TagStructure pTag, CommonConstants.Prizm3TagStructure pOld)
        {
            if (pOld != null)
            {
                pTag._TagAddress = pOld._TagAddress;
                return;
            }
            if (pTag._Dimension != null && pTag._Dimension != "0")
                pTag._strPrefix = pTag._strPrefix.ToUpper();
            pTag._TagValue = CommonFunctions.AddTagGetNextSTTagAddress(pTag._strPrefix);
            pTag._TagAddress = pTag._strPrefix + pTag._TagValue.ToString("00000");
        }
    }
}

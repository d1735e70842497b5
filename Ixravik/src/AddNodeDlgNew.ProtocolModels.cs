/*
 * Builds the add-node dialog's protocol and model choices, and turns the dialog's selections into
 * node records. Protocol lists come from the LH7A400PLC table of CommonConstants.PLCInformation.
 * That table is filtered by a per-port boolean column and by product checks, and sub-model lists
 * are read from XML files named in each PLC row. SetCommParameters loads a PLC's defaults from the
 * PLCTypes and PortPLCData tables into the dialog's fields and combo boxes. FillNodeStructure and
 * FillG9SPNodeStructure later copy those fields and the text boxes into the node records, so the
 * fields must be set before either fill method runs. IsDriverFilePresent uses
 * GetPLCCode_FromPlcName to check for a driver object file named from the PLC code and the port
 * number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using ClassList;
using ScreenInformation;
using IPAddressControlLib;
using System.Drawing.Text;
namespace Ixravik
{
    public partial class AddNodeDlgNew : Form
    {
        #region Functions

        #region public bool IsDriverFilePresent(string pstrSelPLCName)
        /// <summary>
        /// Checks if the Port & Plc Selected have object.
        /// </summary>
        /// <param name="strSelPLCName"></param>
        /// <returns>True if the body file is preset, false ottherwise.</returns>
        public bool IsDriverFilePresent(string strSelPLCName)
        {
            int iSelectedPort = 0;
            int iSelectedPlc = 0;
            string strPLCcode = "";
            string strSelectedPort = "";
            string strLoop = "";
            string strPort = "";
            string strPlc = "";
            string strCurrentDir = "";
            int iLoop;

            // SelectedIndex is -1 when no port is chosen, which gives 0 here and makes the method
            // return false; a chosen port gives its fixed number (cmbPort_SelectedIndexChanged).
            iSelectedPort = cmbAddNode_Port.SelectedIndex < 0 ? 0 : _addNodebtPort;
            // Looks the name up in ModelInformation.xml. A result of 0 means the name was not
            // found or the file could not be opened, and that also leads to false below.
            iSelectedPlc = GetPLCCode_FromPlcName(strSelPLCName);

            if (iSelectedPort > 0)
            {
                strLoop = "";
                strSelectedPort = iSelectedPort.ToString();
                // Pads the port number to two digits, so port 3 becomes "03". Ports past 99
                // are not padded and not cut.
                iLoop = 2 - strSelectedPort.Length;

                for (int i = 0; i < iLoop; i++)
                    strLoop += "0";
                strLoop += strSelectedPort;

                strSelectedPort = strLoop;
                // A PLC code of 0 skips the file search entirely.
                if (iSelectedPlc > 0)
                {
                    strLoop = "";
                    strPLCcode = iSelectedPlc.ToString();
                    // Pads the PLC code to three digits the same way, so code 7 becomes "007".
                    // Codes above 999 keep all their digits.
                    iLoop = 3 - strPLCcode.Length;

                    for (int i = 0; i < iLoop; i++)
                        strLoop += "0";
                    strLoop += strPLCcode;

                    strPLCcode = strLoop;
                    // The expected file stem is the PLC code followed by the port. For example,
                    // PLC code 7 on port 3 gives "00703", which is compared with the stem of a
                    // file named "00703.o".
                    strPort = strPLCcode + strSelectedPort;

                    // The driver folder is found from the process's current working directory, not
                    // from the executable's folder. If the working directory changes, the search
                    // looks somewhere else.
                    strCurrentDir = Directory.GetCurrentDirectory();

                    // GetFiles throws DirectoryNotFoundException if the LPC folder does not exist,
                    // and nothing in this method catches it, so it reaches the caller.
                    DirectoryInfo objDirInfo = new DirectoryInfo(strCurrentDir + "\\HIO\\Object\\Drivers\\LPC");

                    // Get all the object files below the LPC folder.
                    FileInfo[] SubFile = objDirInfo.GetFiles("*.o");
                    // The first file whose stem matches ends the search. The comparison is ordinal
                    // and case-sensitive.
                    foreach (FileInfo checkFile in SubFile)
                    {
                        // Remove the extension of the file to compare.
                        strPlc = checkFile.Name.Remove(checkFile.Name.Length - 2, 2);

                        // Compare whether the driver object file is present below LPC foder or not.
                        if (strPort == strPlc)
                            return true;
                    }
                }
            }

            // Reached when no port is chosen, when the PLC code is 0, or when no object file stem
            // matched.
            return false;

        }
        #endregion

        #region public int GetPLCCode_FromPlcName(string strSelPlcName)
        /// <summary>
        /// Gets the plccode from the plcname.
        /// </summary>
        /// <param name="strSelPlcName"></param>
        /// <returns>The plccode.</returns>
        public int GetPLCCode_FromPlcName(string strSelPlcName)
        {
            // Stays 0 when the file cannot be opened or no row matches. IsDriverFilePresent treats
            // 0 as no PLC.
            int iPlcCode = 0;
            string strPlccode = "";
            // A bare file name, so it is resolved against the current working directory.
            string strFileName = "ModelInformation.xml";
            FileStream fileStream = null;
            DataSet sourceDataSet = new DataSet();
            try
            {
                fileStream = new System.IO.FileStream(strFileName, FileMode.Open, FileAccess.Read);
            }
            catch (Exception ex)
            {
                //Catch any exception which might occured in modelInformation file
                ExceptionLogger.Operationslog(ex, ProjectGUIConstStrings.ExNodeModelOpen, ProjectGUIConstStrings.ExGlobalErrorHdr);
                // Returns 0 after logging, without reading any data.
                return iPlcCode;
            }

            // ReadXml makes one table for each repeated element, and the LH7A400PLC table is then
            // taken from the data set by name.
            sourceDataSet.ReadXml(fileStream);
            DataTable objDataTable = sourceDataSet.Tables["LH7A400PLC"];
            // Columns are read by position: column 0 holds the PLC name and column 2 its numeric
            // code.
            for (int i = 0; i < objDataTable.Rows.Count; i++)
            {
                strPlccode = objDataTable.Rows[i][0].ToString().Trim();
                // Only the stored name is trimmed, so the argument must match exactly, including
                // case. The first matching row wins.
                if (strPlccode == strSelPlcName)
                {
                    // The code text must be a whole number; Convert.ToInt32 throws on anything
                    // else.
                    iPlcCode = Convert.ToInt32(objDataTable.Rows[i][2].ToString().Trim());
                    break;
                }
            }

            fileStream.Close();
            return (iPlcCode);
        }
        #endregion

        #region private void AddProtocolModelInTree()
        /// <summary>
        /// Populate all the protocols in the form treeview control.
        /// </summary>
        private void AddProtocolModelInTree()	// protocol models are plc models or any other device models
        {
            // Rebuilds the tree from scratch on each call. The fixed entries (communication and
            // serial printer) are tagged 0, while PLC roots and their model children are tagged 1,
            // which lets the tree tell built-in entries from PLC entries.
            tvAddNode_ProtocolList.Nodes.Clear();
            TreeNode nodeIBMcom = new TreeNode(_addnodeResMgr.GetString("strIBMCommunication"));
            nodeIBMcom.Tag = 0;

            tvAddNode_ProtocolList.Nodes.Add(nodeIBMcom);

            TreeNode node;

            // The serial printer is considered only when the port-protocol delegate has been set.
            // Without the delegate, only the communication node and the PLCs appear.
            if (_getHWStructProtocolOnPortValue != null)
            {
                if (EditNode)
                {
                    // When editing, the printer is offered only if the delegate reports protocol
                    // value 1 on the current port. When adding, the port's protocol is not
                    // checked.
                    if (_getHWStructProtocolOnPortValue.Invoke(_addNodebtPort) == Convert.ToByte(1))
                    {
                        // The seven product IDs listed here never get the serial printer entry;
                        // the same list is applied in the adding branch below.
                        if (CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik030X_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik030E_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik130X_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik130E_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.EOValve4X30_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.EOValve4030_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.EOValve4130_Solutions)
                        {
                            node = new TreeNode(_addnodeResMgr.GetString("strSerialPrinter"));
                            node.Tag = 0;

                            tvAddNode_ProtocolList.Nodes.Add(node);
                        }
                    }
                }
                else
                {
                    if (CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik030X_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik030E_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik130X_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.Ixravik130E_VOP_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.EOValve4X30_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.EOValve4030_Solutions && CommonConstants.ProductDataInfo.iProductID != (int)ClassList.ProductID.EOValve4130_Solutions)
                    {
                        node = new TreeNode(_addnodeResMgr.GetString("strSerialPrinter"));
                        node.Tag = 0;

                        tvAddNode_ProtocolList.Nodes.Add(node);
                    }
                }
            }

            DataTable dtProductMpPLC = new DataTable();
            // The empty table created above is replaced by the shared LH7A400PLC table.
            dtProductMpPLC = CommonConstants.PLCInformation.Tables["LH7A400PLC"];

            if (dtProductMpPLC.Rows.Count != 0)
            {
                foreach (DataRow objRow in dtProductMpPLC.Rows)
                {
                    // _addNodeSelectedPortValue is used as a column index into the PLC row. That
                    // column holds "True" or "False" text saying whether the PLC is offered on the
                    // selected port; any other text makes Convert.ToBoolean throw.
                    if (Convert.ToBoolean(objRow.ItemArray[_addNodeSelectedPortValue].ToString()))
                    {
                        node = new TreeNode(objRow.ItemArray[0].ToString().Trim());

                        if (!tvAddNode_ProtocolList.Nodes.Contains(node))
                        {
                            node.Tag = 1;

                            tvAddNode_ProtocolList.Nodes.Add(node);
                        }
                        // Add the model names
                        if (objRow.ItemArray[1].ToString() != "")
                        {
                            DataSet defDataSet = new DataSet();

                            foreach (DataTable objDataTable in defDataSet.Tables)
                                objDataTable.BeginLoadData();

                            // The model file path is resolved against the current working
                            // directory. Model names are read from column 1 of the file's first
                            // table.
                            defDataSet.ReadXml(objRow.ItemArray[1].ToString());

                            foreach (DataTable objDataTable in defDataSet.Tables)
                                objDataTable.EndLoadData();

                            foreach (DataRow objDataRow in defDataSet.Tables[0].Rows)
                            {
                                // node.Index is the position of the root just added, so each model
                                // row becomes a child of that PLC's node, and the last child added
                                // is the one tagged.
                                tvAddNode_ProtocolList.Nodes[node.Index].Nodes.Add(objDataRow.ItemArray[1].ToString());
                                tvAddNode_ProtocolList.Nodes[node.Index].Nodes[tvAddNode_ProtocolList.Nodes[node.Index].Nodes.Count - 1].Tag = 1;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region private void AddProtocolModels()
        /// <summary>
        /// Populate all the protocols in the form combo box.
        /// </summary>
        private void AddProtocolModels()	// protocol models are plc models or any other device models
        {
            // Fills the protocol combo box in this order: the communication entry, optionally the
            // serial printer, then each PLC enabled for the selected port that
            // CommonConstants.IsPLCSupported accepts. The model combo box is not cleared here;
            // AddPlcSubModels clears it when it fills models.
            cmbAddNode_Protocol.Items.Clear();
            TreeNode nodeIBMcom = new TreeNode(_addnodeResMgr.GetString("strIBMCommunication"));
            nodeIBMcom.Tag = 0;

            tvAddNode_ProtocolList.Nodes.Add(nodeIBMcom);

            // For these three products on Com2, the empty block adds no fixed entries, so only
            // supported PLCs appear.
            if ((CommonConstants.ProductDataInfo.iProductID == (int)ClassList.ProductID.PAQ_FlexiWeb1760_CSoft || CommonConstants.ProductDataInfo.iProductID == (int)ClassList.ProductID.Paq_FlexiWeb1760_CEng || CommonConstants.ProductDataInfo.iProductID == (int)ClassList.ProductID.PAQ_FlexiWeb1760_VSoft) && (cmbAddNode_Port.Text == "Com2"))
            {
            }
            else if (CommonConstants.ProductDataInfo.iProductID == (int)ClassList.ProductID.PAQ_FlexiWeb1760_CSoft && cmbAddNode_Port.Text == "Com1")
            {
                cmbAddNode_Protocol.Items.Add(_addnodeResMgr.GetString("strIBMCommunication"));
                cmbAddNode_Model.Items.Add(_addnodeResMgr.GetString("strIBMCommunication"));
            }
            else
            {
                cmbAddNode_Protocol.Items.Add(_addnodeResMgr.GetString("strIBMCommunication"));
                cmbAddNode_Model.Items.Add(_addnodeResMgr.GetString("strIBMCommunication"));
                if (cmbAddNode_Port.SelectedItem != (object)_addnodeResMgr.GetString("strEthernet"))
                    cmbAddNode_Protocol.Items.Add(_addnodeResMgr.GetString("strSerialPrinter"));
            }
            DataTable dtProductMpPLC = new DataTable();
            dtProductMpPLC = CommonConstants.PLCInformation.Tables["LH7A400PLC"];

            TreeNode node;

            if (dtProductMpPLC.Rows.Count != 0)
            {
                foreach (DataRow objRow in dtProductMpPLC.Rows)
                {
                    // Uses the same per-port boolean column as AddProtocolModelInTree.
                    if(Convert.ToBoolean(objRow.ItemArray[_addNodeSelectedPortValue].ToString()))
                    {
                        node = new TreeNode(objRow.ItemArray[0].ToString().Trim());

                        string pstrPlcName, pstrModelName;
                        int pintProductID, pintPlccode;
                        pstrPlcName = objRow.ItemArray[0].ToString().Trim();
                        pintProductID = CommonConstants.ProductDataInfo.iProductID;

                        // Here the PLC code is read by the column name "PLCCode", where
                        // GetPLCCode_FromPlcName reads column 2 by position.
                        pintPlccode = Convert.ToInt32(objRow["PLCCode"].ToString().Trim());
                        // The port's display text is passed to IsPLCSupported as the model name.
                        // When no port is chosen the text is empty and no PLC is added.
                        pstrModelName = cmbAddNode_Port.Text;  
                      
                       
                        if (!String.IsNullOrEmpty(pstrModelName))
                        {
                            if (CommonConstants.IsPLCSupported(pintProductID, pintPlccode, pstrModelName))
                            {
                                cmbAddNode_Protocol.Items.Add(pstrPlcName);
                            }

                        }
                        
                       }
                }
            }
        }
        #endregion

        #region private void AddPlcSubModels(string pstrPLCName, DataTable pobjdtTable, DataRow pobjdtRow)
        /// <summary>
        /// Adds the submodel of the deviices.
        /// </summary>
        /// <param name="pstrPLCName"></param>
        /// <param name="pobjdtTable"></param>
        /// <param name="pobjdtRow"></param>
        private void AddPlcSubModels(string pstrPLCName, DataTable pobjdtTable, DataRow pobjdtRow)
        {
            // Fills the model combo box for the chosen PLC row. Two PLC codes get a single fixed
            // entry; every other code reads its rows from the XML file named in column 1 of the
            // row and filters them by PLC. The first entry is selected if the list is not empty.
            int iSelPLC = Convert.ToInt32(pobjdtRow["PLCCode"]);
            DataSet objDataSet = new DataSet();
            foreach (DataTable objDataTable in objDataSet.Tables)
                objDataTable.BeginLoadData();
            // These two codes have no model file. Their fixed entries carry the same names that
            // SetCommParameters skips when it loads a PLC data file.
            if (iSelPLC == (int)ClassList.PLCCode.DVModbusMaster)
            {
                cmbAddNode_Model.Items.Clear();
                cmbAddNode_Model.Items.Add("Transparent Gateway");
            }
            else if (iSelPLC == (int)ClassList.PLCCode.SiemensS7)
            {
                cmbAddNode_Model.Items.Clear();
                cmbAddNode_Model.Items.Add("FTP");
            }
            else
            {
                // The path is resolved against the current working directory. Column 1 of the
                // first table is each model's name.
                objDataSet.ReadXml(pobjdtRow.ItemArray[1].ToString());
                foreach (DataTable objDataTable in objDataSet.Tables)
                    objDataTable.EndLoadData();

                cmbAddNode_Model.Items.Clear();
              
                foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
                {
                    // An exception in one row is logged and only that row is skipped, so the
                    // remaining models are still listed.
                    try
                    {
                        string pstrModelName = objDataRow.ItemArray[1].ToString();
                        // The product ID of the model drives the filters below.
                        int nproductId = CommonConstants.GetProductID_FromModelName(pstrModelName);
                        // Column 2 of the PLC row holds the PLC code as text. For the value 187,
                        // each model goes through feature-flag filters: a model whose product ID
                        // appears below is skipped unless its CommonConstants flag is set.
                        if (pobjdtRow.ItemArray[2].ToString() == "187")
                        {
                            // On Ethernet the model must also support Ethernet. If no port is
                            // selected, SelectedItem is null, the call throws, and the catch below
                            // logs it and skips the row.
                            if (cmbAddNode_Port.SelectedItem.ToString() == "Ethernet")
                            {
                                if (CommonConstants.IsProductSupportsEthernet(nproductId))
                                {
                                    // For example, product 1252 is listed only when
                                    // IsSolbetoClient is true. Products 1255 and 917 share the
                                    // IsObriRenClient flag.
                                    if (!CommonConstants.IsSolbetoClient && (Convert.ToInt32(nproductId)) == 1252)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.IsObriRenClient && (Convert.ToInt32(nproductId)) == 1255)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.IsObriRenClient && (Convert.ToInt32(nproductId)) == 917)
                                    {
                                        continue;
                                    }

                                    if (!CommonConstants.FP4020MR_L0808R_S3 && (Convert.ToInt32(nproductId)) == 1154)
                                    {
                                        continue;
                                    }

                                    if (!CommonConstants.FP4030MT_L0808RP_A0201_S0 && (Convert.ToInt32(nproductId)) == 1217)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.FP4030MR_0808R_A0400_S0 && (Convert.ToInt32(nproductId)) == 1228)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.Show_5121N_S0 && (Convert.ToInt32(nproductId)) == 1282)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.Show_5070T_E_S2 && (Convert.ToInt32(nproductId)) == 1274)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.IsLanraroClientFL100S0 && (Convert.ToInt32(nproductId)) == 919)
                                    {
                                        continue;
                                    }
                                    if (!CommonConstants.Show_PRIZM_710_S0 && (Convert.ToInt32(nproductId)) == 1234)
                                    {
                                        continue;
                                    }

                                    cmbAddNode_Model.Items.Add(objDataRow.ItemArray[1].ToString());
                                }
                            }
                            else
                            {
                                // Off Ethernet, the same flag filters apply without the Ethernet
                                // support check.
                                if (!CommonConstants.IsSolbetoClient && (Convert.ToInt32(nproductId)) == 1252)
                                {
                                    continue;
                                }
                                if (!CommonConstants.IsObriRenClient && (Convert.ToInt32(nproductId)) == 1255)
                                {
                                    continue;
                                }
                                if (!CommonConstants.IsObriRenClient && (Convert.ToInt32(nproductId)) == 917)
                                {
                                    continue;
                                }

                                if (!CommonConstants.FP4020MR_L0808R_S3 && (Convert.ToInt32(nproductId)) == 1154)
                                {
                                    continue;
                                }

                                if (!CommonConstants.FP4030MT_L0808RP_A0201_S0 && (Convert.ToInt32(nproductId)) == 1217)
                                {
                                    continue;
                                }
                                if (!CommonConstants.FP4030MR_0808R_A0400_S0 && (Convert.ToInt32(nproductId)) == 1228)
                                {
                                    continue;
                                }
                                if (!CommonConstants.Show_5121N_S0 && (Convert.ToInt32(nproductId)) == 1282)
                                {
                                    continue;
                                }
                                if (!CommonConstants.Show_5070T_E_S2 && (Convert.ToInt32(nproductId)) == 1274)
                                {
                                    continue;
                                }
                                if (!CommonConstants.IsLanraroClientFL100S0 && (Convert.ToInt32(nproductId)) == 919)
                                {
                                    continue;
                                }
                                if (!CommonConstants.Show_PRIZM_710_S0 && (Convert.ToInt32(nproductId)) == 1234)
                                {
                                    continue;
                                }
                                cmbAddNode_Model.Items.Add(objDataRow.ItemArray[1].ToString());
                            }
                        }
                        else if (iSelPLC == (int)ClassList.PLCCode.FX485ADP)
                        {
                            // This PLC lists every model in its file without filtering.
                            cmbAddNode_Model.Items.Add(objDataRow.ItemArray[1].ToString());
                        }
                        else
                        {
                            // While the Modbus-master-edited flag is set, only "1 word" and "16
                            // words" are listed and all other rows are dropped.
                            if (CommonConstants._isNodeModbusMasterEdited)
                            {
                                if (objDataRow.ItemArray[1].ToString() == "1 word" || objDataRow.ItemArray[1].ToString() == "16 words")
                                    cmbAddNode_Model.Items.Add(objDataRow.ItemArray[1].ToString());
                                else
                                {
                                }
                            }
                            else
                                cmbAddNode_Model.Items.Add(objDataRow.ItemArray[1].ToString());

                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.Operationslog(ex);
                    }
                }
            }
            // Setting SelectedIndex raises the combo box's SelectedIndexChanged event whenever the
            // index actually changes.
            if (cmbAddNode_Model.Items.Count > 0)
                cmbAddNode_Model.SelectedIndex = 0;
        }
        #endregion

        #region private byte GetModelNoFromString(string pstrModelNo)
        /// <summary>
        /// Finds a model name in column 1 of the first table of FlexiLogics.xml, resolved against
        /// the current working directory, and returns column 0 of the first matching row. It
        /// returns 0 when nothing matches or on any error, such as a missing file or a value
        /// outside 0–255, which Convert.ToByte rejects.
        /// </summary>
        private byte GetModelNoFromString(string pstrModelNo)
        {
            byte btModelNo = 0;

            try
            {
                DataSet objDataSet = new DataSet();
                objDataSet.ReadXml("FlexiLogics.xml");
                foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
                {
                    if (objDataRow.ItemArray[1].ToString() == pstrModelNo)
                    {
                        btModelNo = Convert.ToByte(objDataRow.ItemArray[0]);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex);
            }
            return btModelNo;
        }
        #endregion

        #region private void SetCommParameters(string pstrPlcName)
        /// <summary>
        /// Sets the communication params to the respective node in the network.
        /// </summary>
        /// <param name="pstrPlcName"></param>
        private void SetCommParameters(string pstrPlcName)
        {
            // PLCTypes supplies the PLC code, data file and timing defaults. PortPLCData, looked
            // up by code and port, then supplies the serial settings. Any exception is logged and
            // the remaining steps are skipped, so the fields may be only partly updated.
            DataRow[] objDataRow;

            try
            {
                // PLCTypeTable.PLCNameColumn will act as unique column will have unique values.
                CommonConstants.PLCInformation.Tables["PLCTypes"].CaseSensitive = true;
                // Doubling single quotes keeps the name a valid Select filter literal; for
                // example, O'X becomes 'O''X'. A null name is turned into an empty string.
                objDataRow = CommonConstants.PLCInformation.Tables["PLCTypes"].Select("PLCName='" + (pstrPlcName ?? "").Replace("'", "''") + "'");
                // If several rows match, the last one's values win. If none match, every field
                // keeps its earlier value, including the PLC code.
                foreach (DataRow objModelRow in objDataRow)
                {
                    _addnodebtPLCCode = Convert.ToByte(objModelRow["PLCCode"].ToString());
                    _addNodePlcFileName = objModelRow["FileName"].ToString();
                    _addNodebtRetryCount = Convert.ToByte(objModelRow["RetryCount"].ToString());
                    _addNodeusInterFrameDelay = Convert.ToUInt16(objModelRow["InterframeDelay"].ToString());
                    _addNodeusResposeTime = Convert.ToUInt16(objModelRow["ResponseTime"].ToString());
                    tbxAddNode_RetryCount.Text = _addNodebtRetryCount.ToString();
                  
                    tbxAddNode_InterframeDelay.Text = _addNodeusInterFrameDelay.ToString();
                    tbxAddNode_ResponseTimeOut.Text = _addNodeusResposeTime.ToString();
                    
                    // A SpecialPLCData value of 1 sets type 2. Any other value leaves _btType as
                    // it was.
                    if (Convert.ToByte(objModelRow["SpecialPLCData"]) == 1)
                        _addNodeNodeInfo._btType = 2;//to get Control Data as in GE90 for special PLC's

                    // Reset removes the data set's tables and schema, so no tables from the
                    // previous PLC's file remain.
                    if (_addNodePlcFileName != "" || _addNodePlcFileName != null)
                        _addNodedsPlcDataSet.Reset();


                    // The two fixed entries have no data file, so the data set stays empty for
                    // them.
                    if (pstrPlcName != "Transparent Gateway" && pstrPlcName != "FTP")
                        _addNodedsPlcDataSet.ReadXml(_addNodePlcFileName);
                }

                // A PLC code still at 0 means no PLCTypes row has set one, and the port settings
                // are skipped.
                if (_addnodebtPLCCode != 0)
                {
                    CommonConstants.PLCInformation.Tables["PortPLCData"].CaseSensitive = true;
                    // PortID is the chosen port's fixed number, the same numbering that
                    // IsDriverFilePresent uses. With no match, the serial fields keep their
                    // earlier values.
                    objDataRow = CommonConstants.PLCInformation.Tables["PortPLCData"].Select("PLCCode='" + _addnodebtPLCCode.ToString() + "' and PortID='" + _addNodebtPort + "'");
                    foreach (DataRow objCommparams in objDataRow)
                    {
                        _addnodebtBaudRate = Convert.ToByte(objCommparams["BaudRate"].ToString());
                        _addnodebtParity = Convert.ToByte(objCommparams["Parity"].ToString());
                        _addnodebtDataBits = Convert.ToByte(objCommparams["DataBit"].ToString());
                        _addnodebtStopBits = Convert.ToByte(objCommparams["StopBit"].ToString());
                    }

                    // The byte values are used directly as combo box indexes. A value outside the
                    // list makes the setter throw ArgumentOutOfRangeException, which the catch
                    // below logs.
                    cmbAddNode_BaudRate.SelectedIndex = _addnodebtBaudRate;
                    cmbAddNode_Parity.SelectedIndex = _addnodebtParity;
                    chckbxDwnldparams.Checked = _addnodeblDwnldParams;
                    // For these product IDs, and for the product families accepted by the helper
                    // checks, data bits and stop bits are forced to indexes 1 and 0 whatever
                    // PortPLCData held.
                    if (CommonConstants.ProductDataInfo.iProductID == 1215
                        || CommonConstants.ProductDataInfo.iProductID == 1216
                        || CommonConstants.ProductDataInfo.iProductID == 1218
                        || CommonConstants.ProductDataInfo.iProductID == 1623
                        || CommonConstants.ProductDataInfo.iProductID == 1219
                        || CommonConstants.ProductDataInfo.iProductID == 1220
                        || CommonConstants.ProductDataInfo.iProductID == 1217
                        || CommonConstants.ProductDataInfo.iProductID == 1624
                        || CommonConstants.ProductDataInfo.iProductID == 1909
                        || CommonConstants.ProductDataInfo.iProductID == 1910
                        || CommonConstants.ProductDataInfo.iProductID == 1221
                        || CommonConstants.ProductDataInfo.iProductID == 1222
                        || CommonConstants.ProductDataInfo.iProductID == 1223
                        || CommonConstants.ProductDataInfo.iProductID == 1224
                        || CommonConstants.ProductDataInfo.iProductID == 1225
                        || CommonConstants.ProductDataInfo.iProductID == 1226
                        || CommonConstants.ProductDataInfo.iProductID == 1227
                        || CommonConstants.ProductDataInfo.iProductID == 1301
                        || CommonConstants.ProductDataInfo.iProductID == 1302
                        || CommonConstants.ProductDataInfo.iProductID == 1303
                        || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID)
                        || CommonConstants.IsProductGWY_K22(CommonConstants.ProductDataInfo.iProductID)
                        || CommonConstants.ProductDataInfo.iProductID == 2003 || CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        _addnodebtDataBits = 1;
                        _addnodebtStopBits = 0;
                        //Default values for FP2020MTA1020 are 1 and 0 , this atatically changes based on selection so added to set back 
                        cmbAddNode_DataBits.SelectedIndex = _addnodebtDataBits;
                        cmbAddNode_StopBits.SelectedIndex = _addnodebtStopBits;
                    }
                    else
                    {
                        cmbAddNode_DataBits.SelectedIndex = _addnodebtDataBits;
                        cmbAddNode_StopBits.SelectedIndex = _addnodebtStopBits;
                    }
                    // For this PLC the serial settings are also copied into the G9SP record.
                    // FillG9SPNodeStructure later copies the same fields again.
                    if (_addnodebtPLCCode == Convert.ToByte(ClassList.PLCCode.FlexiSerial9SP))
                    {
                        //Copy the G9SP Serial Node Info.
                        _addNodeG9SPNodeInfo._btBaudRate = _addnodebtBaudRate;
                        _addNodeG9SPNodeInfo._btDataBits = _addnodebtDataBits;
                        _addNodeG9SPNodeInfo._btParity = _addnodebtParity;
                        _addNodeG9SPNodeInfo._btStopBits = _addnodebtStopBits;
                    }
                    // This PLC replaces the port defaults with per-model values from the data
                    // file's ModelInformation table, keyed by the node's current model number.
                    // With no match, the port defaults stay.
                    if (_addnodebtPLCCode == (int)ClassList.PLCCode.FX485ADP)
                    {
                        objDataRow = _addNodedsPlcDataSet.Tables["ModelInformation"].Select("ModelNo='" + _addNodeNodeInfo._btPLCModel + "'");
                        if (objDataRow.Length > 0)
                        {
                            _addnodebtBaudRate = Convert.ToByte(objDataRow[0]["BaudRate"].ToString());
                            _addnodebtParity = Convert.ToByte(objDataRow[0]["Parity"].ToString());
                            _addnodebtDataBits = Convert.ToByte(objDataRow[0]["DataBit"].ToString());
                            _addnodebtStopBits = Convert.ToByte(objDataRow[0]["StopBit"].ToString());

                            cmbAddNode_BaudRate.SelectedIndex = _addnodebtBaudRate;
                            cmbAddNode_Parity.SelectedIndex = _addnodebtParity;
                            cmbAddNode_DataBits.SelectedIndex = _addnodebtDataBits;
                            cmbAddNode_StopBits.SelectedIndex = _addnodebtStopBits;
                        }
                    }
                    // Updates which communication inputs are enabled for this code. It runs only
                    // when a PLC code is known.
                    EnableDisableCommunicationParameters(_addnodebtPLCCode);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, ProjectGUIConstStrings.ExNodeCommSett, ProjectGUIConstStrings.ExGlobalErrorHdr);
            }
            objDataRow = null;
        }
        #endregion

        #region private void FillNodeStructure()
        /// <summary>
        /// Fills the node strcuture.
        /// </summary>
        private void FillNodeStructure()
        {
            // Copies the dialog's fields and text boxes into _addNodeNodeInfo, so
            // SetCommParameters must have run first. Nothing here catches exceptions: empty or
            // non-numeric address or ID text makes a conversion throw to the caller.
            _addNodeNodeInfo._btBaudRate = _addnodebtBaudRate;
            _addNodeNodeInfo._btDataBits = _addnodebtDataBits;
            _addNodeNodeInfo._btFloatFormat = _addNodebtFloatFormat;
            _addNodeNodeInfo._btIntFormat = _addNodebtIntFormat;
            _addNodeNodeInfo._btIntFourFormat = _addNodebtFourIntFormat;
            _addNodeNodeInfo._btParity = _addnodebtParity;
            _addNodeNodeInfo._btPLCCode = _addnodebtPLCCode;
            _addNodeNodeInfo._btPort = _addNodebtPort;
            _addNodeNodeInfo._btRegLength = _addNodebtRegLength;
            _addNodeNodeInfo._btRetryCount = _addNodebtRetryCount;
            _addNodeNodeInfo._btStopBits = _addnodebtStopBits;
            _addNodeNodeInfo._strModel = _addNodeStrModel;
            _addNodeNodeInfo._strName = tbxAddNode_Name.Text.Trim();
            _addNodeNodeInfo._strPortName = cmbAddNode_Port.Text.Trim();
            _addNodeNodeInfo._strProtocol = _addNodestrProtocol;
            _addNodeNodeInfo._uiEthernetIpAddress = _addNodeuiIPAddress;
            _addNodeNodeInfo._usEthernetPortNumber = _addNodeusEthernetPLCPort;
            // Convert.ToByte on a bool gives 1 for true and 0 for false.
            _addNodeNodeInfo._dwnldSerialParams = Convert.ToByte(_addnodeblDwnldParams);
            _addNodeNodeInfo._btFloatFormatfor8byte = _addNodebtFloatFormatfor8byte;


            _addNodeNodeInfo._btReconnectCntrl = btReconnect;
            // A reconnect value of 1 requires an item selected in cbxReconnect; its tag ID is
            // looked up by name in _lstReconnectBit. With no selection, the ToString call throws.
            if (btReconnect == 1)
                _addNodeNodeInfo._ReconnectTag = GetTagIDFromTagName(cbxReconnect.SelectedItem.ToString(), _lstReconnectBit);
            else
                _addNodeNodeInfo._ReconnectTag = 0;
            // The block size is used only for PLC code 9 with the Micom_P100 model. Empty text
            // gives 0; otherwise the text must be a number from 0 to 255.
            if (_addNodeNodeInfo._btPLCCode == 9 && _addNodeNodeInfo._btPLCModel == (int)ELK_Model.Micom_P100)
            {
                if (tbxModbusBlksz.Text.Trim() == "")
                    _addNodeNodeInfo._btModbusBlkSz = 0;
                else
                    _addNodeNodeInfo._btModbusBlkSz = Convert.ToByte(tbxModbusBlksz.Text.Trim());
            }
            // This PLC always gets address 10 and the address box is ignored. Every other PLC
            // parses the box as a value from 0 to 65535.
            if (_addnodebtPLCCode == Convert.ToByte(ClassList.PLCCode.Opto22_CPSerial))
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(10);
            else
                _addNodeNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Address.Text.Trim());
            // The slave ID is read only on products with the same-node-address support and only
            // for the two codes below; in every other case it is 0.
            if (CommonConstants.IsProductSupportsEthernetSameNodeAddr(CommonConstants.ProductDataInfo.iProductID))
            {
                if (_addnodebtPLCCode == Convert.ToByte(ClassList.PLCCode.FlexiModBusMaster) || _addnodebtPLCCode == Convert.ToByte(132))   // 132: Modbus TCP Client, whose ID Edit node shows
                {
                    _addNodeNodeInfo._modbusSlaveID = Convert.ToByte(tbxAddNode_ModbusSlaveID.Text.Trim());
                }
                else
                {
                    _addNodeNodeInfo._modbusSlaveID = 0;
                }               
            }
            else
                _addNodeNodeInfo._modbusSlaveID = 0;

            // Ethernet is detected by the port's name here, while wifi is detected by the
            // stored port byte. The serial timing fields are overwritten below whichever branch
            // runs.
            if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet"))
            {
                    _addNodeNodeInfo._usEthernetResponseTimeOut = _addNodeusResposeTime;
                    _addNodeNodeInfo._usEthernetScanTime = _addNodeusInterFrameDelay;
            }
            else if (_addNodebtPort == (byte)Port.wifi)
            {
                _addNodeNodeInfo._usEthernetResponseTimeOut = _addNodeusResposeTime;
                _addNodeNodeInfo._usEthernetScanTime = _addNodeusInterFrameDelay;
            }
            else
            {
                _addNodeNodeInfo._usResponseTime = _addNodeusResposeTime;
                _addNodeNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            }
            // These two assignments run after the branch for every port, so the serial timing
            // fields always hold the current values, even on Ethernet and wifi.
            _addNodeNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            _addNodeNodeInfo._usResponseTime = _addNodeusResposeTime;
            // The inter-byte delay is taken from the power-on PLC communication time field.
            _addNodeNodeInfo._btInterByteDelay = _addNodebtPowerOnPLCCommTime;

            //Changes for GE90_PNC
            if (_addNodeNodeInfo._btPLCCode == 9 || _addNodeNodeInfo._btPLCCode == 67 || _addNodeNodeInfo._btPLCCode == 187)
                _addNodeNodeInfo._btSpecialData2 = 20;
            else
                _addNodeNodeInfo._btSpecialData2 = 0;   // the record is the dialog's one for every Add: not a node added before's 20

            // Only the two known expansion types are copied. Any other value becomes 0.
            if (_addNodeExptype == Convert.ToByte(ClassList.ExpansionType.RW_SW))
            {
                _addNodeNodeInfo._btExpansionType = Convert.ToByte(ClassList.ExpansionType.RW_SW);
            }
            else if (_addNodeExptype == Convert.ToByte(ClassList.ExpansionType.SW_ONLY))
            {
                _addNodeNodeInfo._btExpansionType = Convert.ToByte(ClassList.ExpansionType.SW_ONLY);
            }
            else
                _addNodeNodeInfo._btExpansionType = 0;
            // Type 2 is set only when the Prizm flag is on, the product is Prizm_710_S0 and the
            // PLC is CompactLogixFL_S0. Otherwise _btType keeps whatever SetCommParameters or
            // earlier code left in it.
            if (CommonConstants.Show_PRIZM_710_S0)
            {
                if (CommonConstants.ProductDataInfo.iProductID == (int)ClassList.ProductID.Prizm_710_S0 )
                {
                    if (_addNodeNodeInfo._btPLCCode == (int)ClassList.PLCCode.CompactLogixFL_S0)
                    {
                        _addNodeNodeInfo._btType = 2;
                    }

                }
            }
        }
        #endregion
        #region private void FillG9SPNodeStructure()
        /// <summary>
        /// Fills the g9sp nodestrcuture.
        /// </summary>
        private void FillG9SPNodeStructure()
        {
            //Copy the G9SP Node Info.
            _addNodeG9SPNodeInfo._btBaudRate = _addnodebtBaudRate;
            _addNodeG9SPNodeInfo._btDataBits = _addnodebtDataBits;
            _addNodeG9SPNodeInfo._btFloatFormat = _addNodebtFloatFormat;
            _addNodeG9SPNodeInfo._btIntFormat = _addNodebtIntFormat;
            _addNodeG9SPNodeInfo._btParity = _addnodebtParity;
            _addNodeG9SPNodeInfo._btPLCCode = _addnodebtPLCCode;
            // The PLC code is also written into the general node record, so both records agree on
            // it.
            _addNodeNodeInfo._btPLCCode = _addnodebtPLCCode;
            _addNodeG9SPNodeInfo._btPort = _addNodebtPort;
            _addNodeG9SPNodeInfo._btRegLength = _addNodebtRegLength;
            _addNodeG9SPNodeInfo._btRetryCount = _addNodebtRetryCount;
            _addNodeG9SPNodeInfo._btStopBits = _addnodebtStopBits;
            _addNodeG9SPNodeInfo._strModel = _addNodeStrModel;
            _addNodeG9SPNodeInfo._strName = tbxAddNode_Name.Text.Trim();
            _addNodeG9SPNodeInfo._strPortName = cmbAddNode_Port.Text.Trim();
            _addNodeG9SPNodeInfo._strProtocol = _addNodestrProtocol;

            // The IP address is read from the address control at fill time and also stored back
            // into the field. FillNodeStructure, by contrast, uses the field as it stands.
            _addNodeuiIPAddress = GetIpAdderess(IPAddrCntr_AddNodedestIpAddr.GetAddressBytes());
            _addNodeG9SPNodeInfo._uiEthernetIpAddress = _addNodeuiIPAddress;
            _addNodeG9SPNodeInfo._usEthernetPortNumber = _addNodeusEthernetPLCPort;
            // The type comes from the general record, so SetCommParameters must have set it before
            // this runs.
            _addNodeG9SPNodeInfo._btType = _addNodeNodeInfo._btType;
            if (cmbAddNode_Model != null)
            {
                // The model number is the combo index plus 1, so the first entry gives 1 and no
                // selection (index -1) gives 0. The same number goes into both records.
                _addNodeG9SPNodeInfo._btPLCModel = Convert.ToByte(cmbAddNode_Model.SelectedIndex + 1);
                _addNodeNodeInfo._btPLCModel = Convert.ToByte(cmbAddNode_Model.SelectedIndex + 1);
            }

            if (_addnodebtPLCCode == Convert.ToByte(ClassList.PLCCode.Opto22_CPSerial))
                _addNodeG9SPNodeInfo._usAddress = Convert.ToUInt16(10);
            else
                _addNodeG9SPNodeInfo._usAddress = Convert.ToUInt16(tbxAddNode_Address.Text.Trim());
            // On Ethernet and serial ports these timings are written into the general node record;
            // only on wifi are they written into the G9SP record here.
            if (cmbAddNode_Port.Text == _addnodeResMgr.GetString("strEthernet"))
            {
                _addNodeNodeInfo._usEthernetResponseTimeOut = _addNodeusResposeTime;
                _addNodeNodeInfo._usEthernetScanTime = _addNodeusInterFrameDelay;
            }
            else if (_addNodebtPort == (byte)Port.wifi)
            {
                _addNodeG9SPNodeInfo._usEthernetResponseTimeOut = _addNodeusResposeTime;
                _addNodeG9SPNodeInfo._usEthernetScanTime = _addNodeusInterFrameDelay;
            }
            else
            {
                _addNodeNodeInfo._usResponseTime = _addNodeusResposeTime;
                _addNodeNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            }

            // These set the G9SP serial timings and Ethernet timeout for every port. The G9SP scan
            // time is set only on the wifi branch above.
            _addNodeG9SPNodeInfo._usInterframeDelay = _addNodeusInterFrameDelay;
            _addNodeG9SPNodeInfo._usResponseTime = _addNodeusResposeTime;
            _addNodeG9SPNodeInfo._usEthernetResponseTimeOut = _addNodeusResposeTime;
            _addNodeG9SPNodeInfo._btInterByteDelay = _addNodebtPowerOnPLCCommTime;

            // As in FillNodeStructure, only the two known expansion types are kept and any other
            // value becomes 0.
            if (_addNodeExptype == Convert.ToByte(ClassList.ExpansionType.RW_SW))
            {
                _addNodeG9SPNodeInfo._btExpansionType = Convert.ToByte(ClassList.ExpansionType.RW_SW);
            } else
                  if (_addNodeExptype == Convert.ToByte(ClassList.ExpansionType.SW_ONLY))
                {
                    _addNodeG9SPNodeInfo._btExpansionType = Convert.ToByte(ClassList.ExpansionType.SW_ONLY);
                }
                else
                    _addNodeG9SPNodeInfo._btExpansionType = 0;

            _addNodeG9SPNodeInfo._btReconnectCntrl = btReconnect;
            // As in FillNodeStructure, a reconnect value of 1 needs a selected cbxReconnect item,
            // or ToString throws.
            if (btReconnect == 1)
                _addNodeG9SPNodeInfo._ReconnectTag = GetTagIDFromTagName(cbxReconnect.SelectedItem.ToString(), _lstReconnectBit);
            else
                _addNodeG9SPNodeInfo._ReconnectTag = 0;

            // The source and destination network, node and ID values are copied as they are, with
            // no checking.
            _addNodeG9SPNodeInfo._btG9SPSrcNetwork = _addNodeSrcAddrNetwork;
            _addNodeG9SPNodeInfo._btG9SPSrcNode = _addNodeSrcAddrNode;
            _addNodeG9SPNodeInfo._btG9SPSrcID = _addNodeSrcAddrID;
            _addNodeG9SPNodeInfo._btG9SPDestNetwork = _addNodeDestAddrNetwork;
            _addNodeG9SPNodeInfo._btG9SPDestNode = _addNodeDestAddrNode;
            _addNodeG9SPNodeInfo._btG9SPDestID = _addNodeDestAddrID;
        }
        #endregion

        #endregion
       
    }
}

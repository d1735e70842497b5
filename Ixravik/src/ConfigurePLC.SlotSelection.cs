/*
 * Handles slot selection for a PLC's expansion modules. It maps a slot's combo index to an
 * expansion product ID and back through the Slot_One table of an XML configuration file, checks
 * whether a tag exists in the tag table of the module chosen for a slot, and rejects layouts that
 * leave a gap below the highest filled slot. The combo handlers compare each new choice with the
 * stored module list and pass changes to IsExpansionDefineToSlot unless _isIndexSet or _isLoadCal
 * blocks them. Every path ends by refreshing that slot's description pane. The file to read is
 * chosen from the product ID and the IEC ladder flag.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.IO.Ports;
using ClassList;
using IPAddressControlLib;
using System.Net.NetworkInformation;
using System.Linq;

namespace Ixravik
{
    public partial class ConfigurePLC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when the tag wizard table of the module chosen for a slot has a row with
        /// the converted address, the prefix and the byte count. destSelectedIndex is the slot
        /// combo index, used as Module_No in Slot_One. Both XML files are read from disk again on
        /// each call.
        /// </summary>
        private bool IsTagPresentInDestinationModel(string address, string prefix, int destSelectedIndex, byte noofbytes)
        {
            // Index 0 is the "None" entry, so with no module chosen there is nothing to search,
            // and no file is read.
            if (destSelectedIndex == 0)
                return false;

            bool found = false;
            int productid = 0;
            DataSet ds = new DataSet();
            string comboname = "";
            string destaddress = "";
            string filename = "";
            DataRow[] drset1;

            DataSet DS1 = new DataSet();
            string _Expansionfilename = "";

            // The product comes from CommonConstants.ProductDataInfo. The two lookup methods below
            // take it from the parent form instead.
            productid = CommonConstants.ProductDataInfo.iProductID;

            // The raw address goes through Gettagaddress before matching, so the RegisterAddress
            // filter below uses the converted value and not the string passed in.
            destaddress = Gettagaddress(address, prefix);

            // PLC products read the PLC configuration file. All other products read one of the IO
            // Flexi files, chosen by product ID in the else branch.
            if (CommonConstants.IsProductPLC(productid))
            {
                // The IEC ladder flag only switches which Slot_One file is read here. The tag file
                // used later in this branch is fixed.
                if (CommonConstants.g_Support_IEC_Ladder)
                    filename = "LdrConfigPLC_IEC.xml";
                else
                    filename = "LdrConfigPLC.xml";

                // ReadXml with a bare file name resolves the name against the process's current
                // working directory.
                ds.ReadXml(filename);

                // Module_No is matched as quoted text. For example, destSelectedIndex 3 gives the
                // filter "Module_No='3'".
                drset1 = ds.Tables["Slot_One"].Select("Module_No='" + destSelectedIndex + "'");
                if (drset1.Length > 0)
                {
                    // When several rows share a Module_No, the loop keeps overwriting comboname,
                    // so the last matching row decides.
                    foreach (DataRow dro in drset1)
                    {
                        // Column 1 of the Slot_One row holds the name of the table to look up in
                        // the tag wizard file. The whole search depends on that name.
                        comboname = dro[1].ToString();
                    }
                }
              
                // This name is used whether or not g_Support_IEC_Ladder is set.
                _Expansionfilename = "LdrDefTagWizLH7A400_FL_IEC.xml";
                DS1.ReadXml(_Expansionfilename);
                DataRow[] drset;
                // The DataSet table is picked by the name read from Slot_One, so each module type
                // has its own table of register rows.
                DataTable DT1 = DS1.Tables[comboname];
                // The three conditions must all match. For example, a converted address "100",
                // prefix "D" and noofbytes 2 give "RegisterAddress='100' and Prefix='D' and
                // Byte='2'". The byte count is compared as text.
                drset = DT1.Select("RegisterAddress='" + destaddress + "' and Prefix='" + prefix + "' and Byte='" + noofbytes + "'");
                
                // Any number of matching rows counts as present. Duplicates do not matter.
                if (drset.Length > 0)
                    found = true;
                else
                    found = false;
            }
            else
            {
                // These six product IDs share the 3XX IO Flexi slot file. Every other non-PLC
                // product reads LdrIOFlexi.xml here.
                if (productid == 1702 ||
                   productid == 1704 ||
                   productid == 1712 ||
                   productid == 1715 ||
                   productid == 1722 ||
                   productid == 1725)
                    filename = "LdrIOFlexi3XX.xml";
                else
                    filename = "LdrIOFlexi.xml";

                ds.ReadXml(filename);
                // Same lookup as in the PLC branch: the Module_No text match on the combo index,
                // with the last row's column 1 giving the table name.
                drset1 = ds.Tables["Slot_One"].Select("Module_No='" + destSelectedIndex + "'");
                if (drset1.Length > 0)
                {
                    foreach (DataRow dro in drset1)
                    {
                        comboname = dro[1].ToString();
                    }
                }
              
                // In this branch the IEC flag does pick the tag wizard file, unlike the PLC
                // branch.
                if (CommonConstants.g_Support_IEC_Ladder)
                    _Expansionfilename = "LdrDefTagWizLH7A400_IEC.xml";
                else
                    _Expansionfilename = "LdrDefTagWizLH7A400.xml";

                DS1.ReadXml(_Expansionfilename);
                DataRow[] drset;
                DataTable DT1 = DS1.Tables[comboname];
                // The filter is built the same way as in the PLC branch, so a tag matches only
                // when address, prefix and byte count all agree.
                drset = DT1.Select("RegisterAddress='" + destaddress + "' and Prefix='" + prefix + "' and Byte='" + noofbytes + "'");

                if (drset.Length > 0)
                    found = true;
                else
                    found = false;
            }
            // found is set in both branches, so the false it starts with only matters if neither
            // branch sets it.
            return found;
        }


        /// <summary>
        /// Looks up the ExpProduct_ID of the Slot_One row whose Module_No equals the combo index.
        /// It returns 0 when no row matches. GetIndexFromProductID does the reverse lookup against
        /// the same file.
        /// </summary>
        private int GetProductIDFromIndex(int selectedIndex)
        {
            string _strSlotTable = "";
            string _FileName = "";
            int _ProductID = 0;
            int currentProdID=0;
            // The product comes from the parent form here, not from
            // CommonConstants.ProductDataInfo as in IsTagPresentInDestinationModel.
            currentProdID = _objParent.GetSelectedProductID();
            FileStream _fs = null;
         

            if (CommonConstants.IsProductPLC(currentProdID))
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _FileName = "LdrConfigPLC_IEC.xml";
                }
                else
                    _FileName = "LdrConfigPLC.xml";
            }
            else
            {
                // The same six product IDs as in IsTagPresentInDestinationModel select the 3XX
                // file. Other non-PLC products use CommonConstants.IOExpansionFile instead of a
                // fixed name.
                if ((currentProdID == 1702 ||
                currentProdID == 1704 ||
                currentProdID == 1712 ||
                currentProdID == 1715 ||
                currentProdID == 1722 ||
                currentProdID == 1725))
                    _FileName = "LdrIOFlexi3XX.xml";
                else
                    _FileName = CommonConstants.IOExpansionFile;
            }
            // Both lookup directions use the Slot_One table only.
            _strSlotTable = "Slot_One";

            DataSet _objDS = new DataSet();
            try
            {
                // FileShare.Read lets other readers open the file while this stream holds it.
                _fs = new FileStream(_FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                _objDS.ReadXml(_fs);
                _fs.Close();
            }
            catch (Exception exp)
            {
                // A failure to open or parse the file is logged and the method carries on with the
                // DataSet as it is, without returning early.
                ExceptionLogger.Operationslog(exp, "Error occurred while opening file " + _FileName, "Expansion Error");
            }
           
            DataTable _objTable = _objDS.Tables[_strSlotTable];
            // Module_No is matched as quoted text. Index 5 gives "Module_No ='5'".
            DataRow[] dr = _objTable.Select("Module_No ='" + selectedIndex + "'");
            // If no row matches, _ProductID keeps its initial 0. If several match, the last row's
            // value is returned.
            foreach (DataRow objRow in dr)
            {
                // The cell is converted through its string form, so a value that is not an integer
                // makes Convert.ToInt32 throw a FormatException.
                _ProductID = System.Convert.ToInt32(objRow["ExpProduct_ID"].ToString());
            }
            return _ProductID;
        }

        /// <summary>
        /// Inverse of GetProductIDFromIndex. For example, a Slot_One row with Module_No 3 and
        /// ExpProduct_ID 42 makes GetProductIDFromIndex(3) return 42 and this method return 3 for
        /// 42. It returns 0 when no row carries the ID.
        /// </summary>
        private int GetIndexFromProductID(int ExpProductID)
        {
            string _strSlotTable = "";
            string _FileName = "";
            int _ModuleNo = 0;
            int currentProdID = 0;
            // The file is chosen by the same product and IEC rules as GetProductIDFromIndex, so
            // the two methods read the same table.
            currentProdID = _objParent.GetSelectedProductID();
            FileStream _fs = null;

            if (CommonConstants.IsProductPLC(currentProdID))
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _FileName = "LdrConfigPLC_IEC.xml";
                }
                else
                    _FileName = "LdrConfigPLC.xml";
            }
            else
            {
                if ((currentProdID == 1702 ||
                currentProdID == 1704 ||
                currentProdID == 1712 ||
                currentProdID == 1715 ||
                currentProdID == 1722 ||
                currentProdID == 1725))
                    _FileName = "LdrIOFlexi3XX.xml";
                else
                    _FileName = CommonConstants.IOExpansionFile;
            }
            _strSlotTable = "Slot_One";

            DataSet _objDS = new DataSet();
            try
            {
                _fs = new FileStream(_FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                _objDS.ReadXml(_fs);
                _fs.Close();
            }
            catch (Exception exp)
            {
                // As in GetProductIDFromIndex, a load error is only logged and the lookup still
                // runs.
                ExceptionLogger.Operationslog(exp, "Error occurred while opening file " + _FileName, "Expansion Error");
            }

            DataTable _objTable = _objDS.Tables[_strSlotTable];
            // With duplicate ExpProduct_ID values, the loop below keeps the Module_No of the last
            // matching row.
            DataRow[] dr = _objTable.Select("ExpProduct_ID ='" + ExpProductID + "'");
            foreach (DataRow objRow in dr)
            {
                // Module_No is parsed from its string form. It stays 0 when nothing matches, the
                // same value the combos use for "None".
                _ModuleNo = System.Convert.ToInt32(objRow["Module_No"].ToString());
            }
            return _ModuleNo;
        }

        /// <summary>
        /// Returns true, after showing an error and switching to the offending slot's tab, when an
        /// empty slot lies below the highest filled one. Returns false when the filled slots are
        /// contiguous from slot 1.
        /// </summary>
        public bool IsInterMediate_SlotEmpty()
        {
            // selectedindex keeps the value from the previous iteration whenever k has no case in
            // the switch, which happens for k of 16 or more.
            int selectedindex = 0;
            int lastFilledSlot = 0;
            // The first pass walks down from the top configured module to find the highest slot
            // with a module chosen.
            for (int k = _objHeaderInfo.intNoModules - 1; k >= 0; k--)
            {
                // Only k from 0 to 15 map to combos CB_Slot1 to CB_Slot16.
                switch (k)
                {
                    case 0:
                        selectedindex = CB_Slot1.SelectedIndex;
                        break;
                    case 1:
                        selectedindex = CB_Slot2.SelectedIndex;
                        break;
                    case 2:
                        selectedindex = CB_Slot3.SelectedIndex;
                        break;
                    case 3:
                        selectedindex = CB_Slot4.SelectedIndex;
                        break;
                    case 4:
                        selectedindex = CB_Slot5.SelectedIndex;
                        break;
                    case 5:
                        selectedindex = CB_Slot6.SelectedIndex;
                        break;
                    case 6:
                        selectedindex = CB_Slot7.SelectedIndex;
                        break;
                    case 7:
                        selectedindex = CB_Slot8.SelectedIndex;
                        break;
                    case 8:
                        selectedindex = CB_Slot9.SelectedIndex;
                        break;
                    case 9:
                        selectedindex = CB_Slot10.SelectedIndex;
                        break;
                    case 10:
                        selectedindex = CB_Slot11.SelectedIndex;
                        break;
                    case 11:
                        selectedindex = CB_Slot12.SelectedIndex;
                        break;
                    case 12:
                        selectedindex = CB_Slot13.SelectedIndex;
                        break;
                    case 13:
                        selectedindex = CB_Slot14.SelectedIndex;
                        break;
                    case 14:
                        selectedindex = CB_Slot15.SelectedIndex;
                        break;
                    case 15:
                        selectedindex = CB_Slot16.SelectedIndex;
                        break;
                }

                // Index 0 is "None" and -1 means nothing is selected, so only a positive index
                // marks a filled slot.
                if (selectedindex > 0)	// Not none
                {
                    lastFilledSlot = k;
                    break;
                }
            }

            // lastFilledSlot stays 0 when only slot 1 is filled or no slot is filled. In that case nothing
            // below it can be empty, so the check passes.
            if (lastFilledSlot > 0)
            {
                // The second pass scans downward from just below the highest filled slot and stops
                // at the first gap. For example, with slots 1, 3 and 4 filled, lastFilledSlot is 3 and slot
                // 2 is reported. A slot with no selection (-1) is not reported as a gap.
                for (int i = lastFilledSlot - 1; i >= 0; i--)
                {
                    switch (i)
                    {
                        case 0:
                            selectedindex = CB_Slot1.SelectedIndex;
                            break;
                        case 1:
                            selectedindex = CB_Slot2.SelectedIndex;
                            break;
                        case 2:
                            selectedindex = CB_Slot3.SelectedIndex;
                            break;
                        case 3:
                            selectedindex = CB_Slot4.SelectedIndex;
                            break;
                        case 4:
                            selectedindex = CB_Slot5.SelectedIndex;
                            break;
                        case 5:
                            selectedindex = CB_Slot6.SelectedIndex;
                            break;
                        case 6:
                            selectedindex = CB_Slot7.SelectedIndex;
                            break;
                        case 7:
                            selectedindex = CB_Slot8.SelectedIndex;
                            break;
                        case 8:
                            selectedindex = CB_Slot9.SelectedIndex;
                            break;
                        case 9:
                            selectedindex = CB_Slot10.SelectedIndex;
                            break;
                        case 10:
                            selectedindex = CB_Slot11.SelectedIndex;
                            break;
                        case 11:
                            selectedindex = CB_Slot12.SelectedIndex;
                            break;
                        case 12:
                            selectedindex = CB_Slot13.SelectedIndex;
                            break;
                        case 13:
                            selectedindex = CB_Slot14.SelectedIndex;
                            break;
                        case 14:
                            selectedindex = CB_Slot15.SelectedIndex;
                            break;
                        case 15:
                            selectedindex = CB_Slot16.SelectedIndex;
                            break;
                    }

                    // Only an explicit "None" (index 0) is treated as a gap.
                    if (selectedindex == 0) //None
                    {
                        int moduleno = 0;
                        string errmsg = "";
                        // The loop index is zero-based. Adding one gives the slot number shown to
                        // the user, so i of 1 reports Slot2.
                        moduleno = i + 1;
                        errmsg = "Expansion modules for PLC are sequential hence, Slot" + moduleno.ToString() + " can not be empty.";
                        MessageBox.Show(errmsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The tab index equals the slot number, matching the cases in
                        // PLC_ConfigTabControl_SelectedIndexChanged. Changing SelectedIndex raises
                        // that handler, which refreshes the slot's description.
                        PLC_ConfigTabControl.SelectedIndex = moduleno;
                        // The method returns at the first gap found, which is the highest empty
                        // slot below lastFilledSlot, so only one message is shown per call.
                        return true;
                    }
                }
            }
            // false means the layout passed: no slot filled, only slot 1 filled, or no "None"
            // below the highest filled slot.
            return false;
        }
        /// <summary>
        /// When DirtyIOChkBox is set, it copies the base flag and all sixteen slot download flags
        /// from objExpSlotStatus into objExpSlotsChkBox, then closes the form.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // The copy runs only when the IO checkbox state is marked dirty. Otherwise
            // objExpSlotsChkBox is left as it is.
            if (DirtyIOChkBox)
            {
                objExpSlotsChkBox.uiChkBoxBase_DownloadConfigSettings = objExpSlotStatus.uiChkBoxBase_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot1_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot1_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot2_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot2_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot3_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot3_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot4_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot4_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot5_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot5_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot6_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot6_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot7_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot7_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot8_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot8_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot9_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot9_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot10_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot10_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot11_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot11_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot12_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot12_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot13_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot13_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot14_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot14_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot15_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot15_DownloadConfigSettings;
                objExpSlotsChkBox.uiChkBoxSlot16_DownloadConfigSettings = objExpSlotStatus.uiChkBoxSlot16_DownloadConfigSettings;
            }
            // The form closes whether or not the flags were copied.
            this.Close();
        }

        /// <summary>
        /// Compares the new slot 1 choice with the stored module type for that slot. If they
        /// differ, it passes the slot number, the stored module info and the new index to
        /// IsExpansionDefineToSlot. Slots 2 to 16 have handlers of the same shape with their own
        /// offsets.
        /// </summary>
        private void Slot1ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While _isIndexSet is true the comparison is skipped and only the description refresh
            // at the end runs.
            if (!_isIndexSet)
            {
              
                // index starts as the zero-based position of this slot in _objListModuleInfo, 0
                // for slot 1.
                int index = 0;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                // If intNoModules does not reach this slot's position, no iteration matches i ==
                // index and nothing is passed on.
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    // Only the module info at this slot's own position is examined. The other
                    // entries are passed over.
                    if (i == index)
                    {
                        // The stored module type is compared directly with the combo index, so the
                        // two share one numbering. The SelectedIndex >= 0 test skips the
                        // no-selection state.
                        if (_objPLCInfo.intModuleType != CB_Slot1.SelectedIndex && CB_Slot1.SelectedIndex >= 0)
                        {
                            // index is reused as the one-based slot number passed to
                            // IsExpansionDefineToSlot, so slot 1 passes 1.
                            index = 1;

                            // When _isLoadCal is true no call is made and the loop runs on, but a
                            // difference still sets index.
                            if (!_isLoadCal)
                            {
                              IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot1.SelectedIndex);
                              // The break stops the loop once the change has been handed on, so
                              // IsExpansionDefineToSlot is called at most once per event.
                              break;
                            }
                        }
                    }
                }
            }
            // The description pane is refreshed on every selection change, including those made
            // while _isIndexSet or _isLoadCal is set.
            SetTextForDescription(grBoxSlot1, textBoxSlot1, picture_Slot1, CB_Slot1.SelectedIndex);
        }
        /// <summary>
        /// Slot 2 handler: it examines _objListModuleInfo[1] and passes slot number 2. For example,
        /// a stored type of 0 and a new index of 3 call IsExpansionDefineToSlot(2, info, 3).
        /// </summary>
        private void CB_Slot2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                int index = 1;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot2.SelectedIndex && CB_Slot2.SelectedIndex >= 0)
                        {
                            index = 2;

                            if (!_isLoadCal)
                            {
                               IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot2.SelectedIndex);
                               break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(grBoxSlot2, textBoxSlot2, picture_Slot2, CB_Slot2.SelectedIndex);
        }

        /// <summary>
        /// Slot 3 handler: position 2 in the module list, slot number 3 passed on. Its description
        /// uses groupBoxSlot3 rather than the grBox names of slots 1 and 2.
        /// </summary>
        private void CB_Slot3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
               
                int index = 2;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot3.SelectedIndex && CB_Slot3.SelectedIndex >= 0)
                        {
                            index = 3;

                            if (!_isLoadCal)
                            {
                               IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot3.SelectedIndex);
                               break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot3, textBoxSlot3, picture_Slot3, CB_Slot3.SelectedIndex);
        }

        /// <summary>
        /// Slot 4 handler: compares _objListModuleInfo[3] with CB_Slot4 and passes 4 when they
        /// differ and _isLoadCal is false.
        /// </summary>
        private void CB_Slot4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 3;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot4.SelectedIndex && CB_Slot4.SelectedIndex >= 0)
                        {
                            index = 4;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot4.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot4, textBoxSlot4, picture_Slot4, CB_Slot4.SelectedIndex);
        }

        /// <summary>
        /// Slot 5 handler: position 4, slot number 5. It does nothing unless intNoModules is at
        /// least 5.
        /// </summary>
        private void CB_Slot5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
               
                int index = 4;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot5.SelectedIndex && CB_Slot5.SelectedIndex >= 0)
                        {
                            index = 5;

                            if (!_isLoadCal)
                            {
                               IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot5.SelectedIndex);
                               break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot5, textBoxSlot5, picture_Slot5, CB_Slot5.SelectedIndex);
        }

        /// <summary>
        /// Slot 6 handler: position 5, slot number 6, with the same _isIndexSet and _isLoadCal
        /// gates as the others.
        /// </summary>
        private void CB_Slot6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
              
                int index = 5;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot6.SelectedIndex && CB_Slot6.SelectedIndex >= 0)
                        {
                            index = 6;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot6.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot6, textBoxSlot6, picture_Slot6, CB_Slot6.SelectedIndex);
        }

        /// <summary>
        /// Slot 7 handler: position 6, slot number 7. A combo reset to -1 is not passed on but
        /// still refreshes the description.
        /// </summary>
        private void CB_Slot7_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
               
                int index = 6;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot7.SelectedIndex && CB_Slot7.SelectedIndex >= 0)
                        {
                            index = 7;

                            if (!_isLoadCal)
                            {
                               IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot7.SelectedIndex);
                               break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot7, textBoxSlot7, picture_Slot7, CB_Slot7.SelectedIndex);
        }

        /// <summary>
        /// Slot 8 handler: position 7, slot number 8.
        /// </summary>
        private void CB_Slot8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 7;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot8.SelectedIndex && CB_Slot8.SelectedIndex >= 0)
                        {
                            index = 8;

                            if (!_isLoadCal)
                            {
                               IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot8.SelectedIndex);
                               break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot8, textBoxSlot8, picture_Slot8, CB_Slot8.SelectedIndex);
        }
        /// <summary>
        /// Refreshes the description of the slot whose tab is now shown, using that slot's current
        /// combo index. Tab index n maps to slot n, for n from 1 to 16.
        /// </summary>
        private void PLC_ConfigTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (PLC_ConfigTabControl.SelectedIndex)
            {
                case 1://slot1
                    SetTextForDescription(grBoxSlot1, textBoxSlot1, picture_Slot1, CB_Slot1.SelectedIndex);
                    break;
                case 2://slot2
                    SetTextForDescription(grBoxSlot2, textBoxSlot2, picture_Slot2, CB_Slot2.SelectedIndex);
                    break;
                case 3://slot3
                    SetTextForDescription(groupBoxSlot3, textBoxSlot3, picture_Slot3, CB_Slot3.SelectedIndex);
                    break;
                case 4://slot4
                    SetTextForDescription(groupBoxSlot4, textBoxSlot4, picture_Slot4, CB_Slot4.SelectedIndex);
                    break;
                case 5://slot5
                    SetTextForDescription(groupBoxSlot5, textBoxSlot5, picture_Slot5, CB_Slot5.SelectedIndex);
                    break;
                case 6://slot6
                    SetTextForDescription(groupBoxSlot6, textBoxSlot6, picture_Slot6, CB_Slot6.SelectedIndex);
                    break;
                case 7:
                    SetTextForDescription(groupBoxSlot7, textBoxSlot7, picture_Slot7, CB_Slot7.SelectedIndex);
                    break;
                case 8:
                    SetTextForDescription(groupBoxSlot8, textBoxSlot8, picture_Slot8, CB_Slot8.SelectedIndex);
                    break;
                case 9:
                    SetTextForDescription(groupBoxSlot9, textBoxSlot9, picture_Slot9, CB_Slot9.SelectedIndex);
                    break;
                case 10:
                    SetTextForDescription(groupBoxSlot10, textBoxSlot10, picture_Slot10, CB_Slot10.SelectedIndex);
                    break;
                case 11:
                    SetTextForDescription(groupBoxSlot11, textBoxSlot11, picture_Slot11, CB_Slot11.SelectedIndex);
                    break;
                case 12:
                    SetTextForDescription(groupBoxSlot12, textBoxSlot12, picture_Slot12, CB_Slot12.SelectedIndex);
                    break;
                case 13:
                    SetTextForDescription(groupBoxSlot13, textBoxSlot13, picture_Slot13, CB_Slot13.SelectedIndex);
                    break;
                case 14:
                    SetTextForDescription(groupBoxSlot14, textBoxSlot14, picture_Slot14, CB_Slot14.SelectedIndex);
                    break;
                case 15:
                    SetTextForDescription(groupBoxSlot15, textBoxSlot15, picture_Slot15, CB_Slot15.SelectedIndex);
                    break;
                case 16:
                    SetTextForDescription(groupBoxSlot16, textBoxSlot16, picture_Slot16, CB_Slot16.SelectedIndex);
                    break;
                // Tab 0 and any index outside 1 to 16 land here and call
                // EnableDisableIOWizardControls with 0 instead of refreshing a description.
                default:
                    EnableDisableIOWizardControls(0);
                    break;
            }

        }

        private void Slot8TabPage_Click(object sender, System.EventArgs e)
        {

        }

        private void BaseUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Slot 9 handler: position 8, slot number 9. It is reached only when the header declares
        /// at least nine modules.
        /// </summary>
        private void CB_Slot9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 8;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot9.SelectedIndex && CB_Slot9.SelectedIndex >= 0)
                        {
                            index = 9;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot9.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot9, textBoxSlot9, picture_Slot9, CB_Slot9.SelectedIndex);
        }

        /// <summary>
        /// Slot 10 handler: position 9, slot number 10.
        /// </summary>
        private void CB_Slot10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 9;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot10.SelectedIndex && CB_Slot10.SelectedIndex >= 0)
                        {
                            index = 10;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot10.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot10, textBoxSlot10, picture_Slot10, CB_Slot10.SelectedIndex);
        }

        /// <summary>
        /// Slot 11 handler: position 10, slot number 11.
        /// </summary>
        private void CB_Slot11_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 10;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot11.SelectedIndex && CB_Slot11.SelectedIndex >= 0)
                        {
                            index = 11;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot11.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot11, textBoxSlot11, picture_Slot11, CB_Slot11.SelectedIndex);
        }

        /// <summary>
        /// Slot 12 handler: position 11, slot number 12.
        /// </summary>
        private void CB_Slot12_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
               
                int index = 11;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot12.SelectedIndex && CB_Slot12.SelectedIndex >= 0)
                        {
                            index = 12;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot12.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot12, textBoxSlot12, picture_Slot12, CB_Slot12.SelectedIndex);
        }

        /// <summary>
        /// Slot 13 handler: position 12, slot number 13.
        /// </summary>
        private void CB_Slot13_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 12;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot13.SelectedIndex && CB_Slot13.SelectedIndex >= 0)
                        {
                            index = 13;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot13.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot13, textBoxSlot13, picture_Slot13, CB_Slot13.SelectedIndex);
        }

        /// <summary>
        /// Slot 14 handler: position 13, slot number 14.
        /// </summary>
        private void CB_Slot14_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 13;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot14.SelectedIndex && CB_Slot14.SelectedIndex >= 0)
                        {
                            index = 14;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot14.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot14, textBoxSlot14, picture_Slot14, CB_Slot14.SelectedIndex);
        }

        /// <summary>
        /// Slot 15 handler: position 14, slot number 15.
        /// </summary>
        private void CB_Slot15_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
               
                int index = 14;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot15.SelectedIndex && CB_Slot15.SelectedIndex >= 0)
                        {
                            index = 15;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot15.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            SetTextForDescription(groupBoxSlot15, textBoxSlot15, picture_Slot15, CB_Slot15.SelectedIndex);
        }

        /// <summary>
        /// Slot 16 handler: position 15, slot number 16, the last slot covered by the switches in
        /// IsInterMediate_SlotEmpty and the tab handler.
        /// </summary>
        private void CB_Slot16_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_isIndexSet)
            {
                
                int index = 15;
                CommonConstants.PlcModuleInfo _objPLCInfo;
                for (int i = 0; i < _objHeaderInfo.intNoModules; i++)
                {
                    _objPLCInfo = (CommonConstants.PlcModuleInfo)_objListModuleInfo[i];
                    if (i == index)
                    {
                        if (_objPLCInfo.intModuleType != CB_Slot16.SelectedIndex && CB_Slot16.SelectedIndex >= 0)
                        {
                            index = 16;

                            if (!_isLoadCal)
                            {
                                IsExpansionDefineToSlot(index, _objPLCInfo, CB_Slot16.SelectedIndex);
                                break;
                            }
                        }
                    }
                }
            }
            // As in every slot handler, the description refresh runs last whether or not
            // IsExpansionDefineToSlot was called.
            SetTextForDescription(groupBoxSlot16, textBoxSlot16, picture_Slot16, CB_Slot16.SelectedIndex);
        }
    }
}

/*
 * Prepares and updates the add/edit tag dialog and the tag's address and size controls. On load it
 * resets and enables the input controls and fills the node list from the parallel node, protocol
 * and model lists. It then selects a node and, when editing, restores the tag's saved address,
 * byte size and low/high byte. Changing the register/coil type first looks up the part count, then
 * picks the range display, then rebuilds the byte-size options through ShowRegValue, which passes
 * PLC-specific overrides to per-PLC routines chosen by _addTagPlcCode. Each of those routines
 * clears and refills cmbAddTag_Bytes, so a later call replaces an earlier selection and call order
 * matters. XML files in the working directory supply symbol-table data types when IEC ladder
 * support is on, and PLC codes looked up by model name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.Threading;
using ClassList;
using System.IO;

namespace Ixravik
{
    public partial class SAddTag : Form
    {       

        #region OtherFunctions

        /// <summary>
        /// Load handler: puts every input control back into an editable state before applying add
        /// or edit settings. Every step runs inside one try, so an exception anywhere stops the
        /// remaining setup and is reported in the catch at the end.
        /// </summary>
        private void AddTag_Load(object sender, EventArgs e)
        {
            try
            {
                btnAddTag_Ok.Text = _addTagResources.GetString("strOK");
                lblAddTag_RegisterValue.TextAlign = ContentAlignment.MiddleLeft;
                lblAddTag_RegisterValue.AutoSize = true;                

                //clear PLC general information. ie which is stored for posting the signal only once for each PLC
                _addTagListPLCGeneralInfo.Clear();

                // Re-enables every input control, so a control that an earlier type or PLC
                // selection disabled does not stay locked when the dialog is shown again.
                cmbAddTag_NodeName.Enabled = true;
                cmbAddTag_RegisterCoilType.Enabled = true;
                tbxAddTag_TagName.Enabled = true;
                gbxAddTag_TagType.Enabled = true;
                rbtnAddTag_Register.Enabled = true;
                rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                nudAddTag_RegisterRange.Enabled = true;
                nudAddTag_RegisterRange2.Enabled = true;
                nudAddTag_BitNumber.Enabled = true;                
                cmbAddTag_Bytes.Enabled = true;                                
                rbtnAddTag_LowByte.Enabled = true;
                rbtnAddTag_HighByte.Enabled = true;
                btnAddTag_Ok.Enabled = true;

                //Clearing Variable Name Text Box
                tbxAddTag_TagName.Text = "";
               
                //Autoadd Group Box
                gbxAddTag_AutoAdd.Enabled = true;
                // Auto-add starts unchecked, and the tag-count spinner is disabled to match that
                // state.
                cbxAddTag_AutoAdd.Enabled = true;
                cbxAddTag_AutoAdd.Checked = false;
                lblAddTag_NoOfTags.Enabled = true;
                nuAddTag_NoOfTag.Enabled = false;

                //default status is default value.
                nuAddTag_NoOfTag.Minimum = 1;
                // Limits the number of tags that auto-add can create to between 1 and 10000.
                nuAddTag_NoOfTag.Maximum = 10000;
                //Disable error report check box 
                cbxAddTag_ShowErrorReport.Enabled = false;

                _addTagStorePositionOfRange2.X = nudAddTag_BitNumber.Top;
                _addTagStorePositionOfRange2.Y = nudAddTag_BitNumber.Left;

                // Builds one combo entry per node. The entry at index i must stay aligned with
                // _addTagNodeName, _addTagProtocol and _addTagModelName at index i, because later
                // code reads the model list with cmbAddTag_NodeName.SelectedIndex.
                cmbAddTag_NodeName.Items.Clear();
                for (int i = 0; i < _addTagNodeName.Count; i++)
                {
                    // A blank model name or "0" gives an entry with no model suffix, such as "[ N1
                    // ] P". Any other model name is appended in parentheses, such as "[ N1 ] P ( M
                    // ) ".
                    if ((_addTagModelName[i].ToString().Trim().Length == 0) || (_addTagModelName[i].ToString().Trim() == "0"))
                    {

                        cmbAddTag_NodeName.Items.Add("[ " + _addTagNodeName[i] + " ] " + _addTagProtocol[i]);
                    }
                    else
                    {
                        // Overwrites this model name with "-" in the shared list itself.
                        // InitNoOfParts treats "-" the same as a blank model name, so tags for
                        // this node look up register rows without a model number.
                        if (_addTagModelName[i].ToString().Trim() == "simulator-DX")
                        {
                            _addTagModelName[i] = "-";
                        }
                        cmbAddTag_NodeName.Items.Add("[ " + _addTagNodeName[i] + " ] " + _addTagProtocol[i] + " ( " + _addTagModelName[i] + " ) ");
                    }
                }//end for i

                // Applies the normal add/edit tag path. The symbol-table edit flag skips all of
                // it, and only the IEC block further down handles that case.
                if (_stAddTagEditTag == false)
                {
                    // Both branches give the same result as copying _IsSpecialRangePLCTag into the
                    // flag. That flag later decides whether the second range field is shown and
                    // whether the byte-size combo stays enabled.
                    if (_addTagTagStructure._IsSpecialRangePLCTag)
                        _isSpecialNodePresent = _addTagTagStructure._IsSpecialRangePLCTag;
                    else
                        _isSpecialNodePresent = false;

                    // A new tag always starts on the first node. An edited tag is matched by node
                    // name through IndexOf. A name that is not found gives -1, and setting -1
                    // clears the combo's selection.
                    if (_addTagEditTag == false && cmbAddTag_NodeName.Items.Count > 0)
                        cmbAddTag_NodeName.SelectedIndex = 0;
                    else if (_addTagEditTag == true && cmbAddTag_NodeName.Items.Count > 0)
                    {
                        // A status tag, whose name starts with the resource prefix, is always
                        // placed on the first node, whatever node name it carries.
                        if (_addTagTagStructure._TagName.StartsWith(_addTagResources.GetString("strStatusTag")))
                            cmbAddTag_NodeName.SelectedIndex = 0;
                        else
                            cmbAddTag_NodeName.SelectedIndex = _addTagNodeName.IndexOf(_addTagTagStructure._NodeName);
                    }


                    // Shows the second range field only for special-range nodes. Nothing here
                    // hides it again for other nodes.
                    if (_isSpecialNodePresent)
                    {
                        nudAddTag_RegisterRange2.Visible = true;
                        lbAddTag_Range2.Visible = true;
                    }

                    // Tag names are limited to 40 characters.
                    lblAddTag_MaxTagNameChar.Text = _addTagResources.GetString("strPrizmTagNameValString");
                    tbxAddTag_TagName.MaxLength = 40;

                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));

                    
                    // EditTagInformation runs first, and then the tag's current name, size,
                    // low/high byte and address are saved. The saved values let an edit compare
                    // against the tag's previous state.
                    if (_addTagEditTag == true)
                    {
                        EditTagInformation();
                        
                        _addTagPrevTagName = _addTagTagStructure._TagName;
                        _addTagbtPrevNoOfBytes = _addTagTagStructure._NoOfBytes;
                        _addTagbtPrevLowHigh = _addTagTagStructure._LowHigh;
                        // A nonzero bit number, or the AMCORACC tag type, stores the address as
                        // "<address>_<bit string>" and sets the size label to one bit. Otherwise
                        // the plain address is stored and the size label reads two bytes.
                        if (_addTagTagStructure._BitNumber != 0 || _addTagTagStructure._TagType == (int)ClassList.CommonConstants.TagType.AMCORACC)
                        {
                            _addTagPrevTagAddress = _addTagTagStructure._TagAddress + "_" + GetBitNumStringValue(Convert.ToInt32(_addTagTagStructure._BitNumber));
                            lblAddTag_Size.Text = _addTagResources.GetString("strSize1Bit");
                        }
                        else
                        {
                            _addTagPrevTagAddress = _addTagTagStructure._TagAddress;
                            lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                        }
                        this.Text = _addTagResources.GetString("strEditTagTitle");
                    }
                    else
                    {
                        this.Text = _addTagResources.GetString("strAddTagTitle");
                    }

                    // set the title of the window based on the Define Tags

                    if (_addTagblDefineTag == true)
                        this.Text = this.Text + " [ " + _addTagstrDefineTagAddress + " ] ";
                    
                    // ShowRegValue clears and refills the byte-size list and resets its selection.
                    // The edit branch below must therefore run after this call to bring back the
                    // tag's stored size.
                    ShowRegValue(cmbAddTag_RegisterCoilType.Text);

                    if (_addTagEditTag == true)
                    {
                        // A size of 1 also restores the byte half: _LowHigh 0 checks Low and any
                        // other value checks High. Sizes other than 1, 2 or 4 keep whatever
                        // ShowRegValue selected.
                        if (_addTagTagStructure._NoOfBytes == 1)
                        {
                            cmbAddTag_Bytes.Text = _addTagResources.GetString("strOneByte");

                            if (_addTagTagStructure._LowHigh == 0)
                            {                                
                                rbtnAddTag_LowByte.Checked = true;
                            }
                            else
                                rbtnAddTag_HighByte.Checked = true;
                        }
                        else if (_addTagTagStructure._NoOfBytes == 2)
                        {
                            cmbAddTag_Bytes.Text = _addTagResources.GetString("strTwoBytes");
                        }
                        else if (_addTagTagStructure._NoOfBytes == 4)
                        {
                            cmbAddTag_Bytes.Text = _addTagResources.GetString("strFourBytes");
                        }
                    }

                    // AMCORACC tags have no byte-size choice. The list is emptied, and the empty
                    // list then makes the check below set the size label to one bit.
                    if (_addTagTagStructure._TagType == (int)ClassList.CommonConstants.TagType.AMCORACC)
                    {
                        cmbAddTag_Bytes.Items.Clear();
                        cmbAddTag_Bytes.Enabled = false;
                        gbxAddTag_LowHighByte.Visible = false;
                    }

                    if (cmbAddTag_Bytes.Items.Count == 0)
                        lblAddTag_Size.Text = _addTagResources.GetString("strSize1Bit");

                    // PLC and Ev4 products relabel the buttons with literal English text. On these
                    // products only Add mode renames OK.
                    if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) ||
                        CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID))
                    {
                        btnAddTag_Cancel.Text = "Close";

                        if (_addTagEditTag == false)
                        {
                            btnAddTag_Ok.Text = "Add";
                        }
                    }

                    if (_addTagEditTag)
                    {
                        // For the ASCII string PLC with a "VI" or "V$" prefix, the first six
                        // characters of the stored address are removed and the rest is shown in
                        // the ASCII text box. An address shorter than six characters throws, and
                        // the outer catch reports it.
                        if (_addTagPlcCode == (Int32)(PLCCode.EM_ASCII_STRING))
                        {
                            String address = "";
                            if (_addTagTagStructure._strPrefix == "VI" || _addTagTagStructure._strPrefix == "V$")
                            {
                                address = _addTagTagStructure._TagAddress.Remove(0, 6);
                                textBoxAscii.Text = address;
                            }
                        }
                    }
                    // This product has no retentive registers, so that type is removed from the
                    // list. Removing an item that is not in the list has no effect.
                    if (CommonConstants.ProductDataInfo.iProductID == (int)ClassList.ProductInfo.TH_EV4_20)
                    {
                        cmbAddTag_RegisterCoilType.Items.Remove("Retentive Registers");
                    }
                }

                //Symbol Table Editor
                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    
                    // The relative path is resolved against the process's current working
                    // directory.
                    string strFilePath = "SymbolTable.xml";
                    cmbSTDataType.Items.Clear();

                    try
                    {
                        FileStream fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);

                        DataSet objDsSymbolTypes = new DataSet();
                        objDsSymbolTypes.ReadXml(fs);
                        // Only rows with a non-empty DataType are kept, and the first column of
                        // each kept row becomes a data-type choice.
                        DataRow[] objDrows = objDsSymbolTypes.Tables["Symbols"].Select("DataType<>''");
                        foreach (DataRow r in objDrows)
                        {
                            cmbSTDataType.Items.Add(r[0].ToString());
                        }
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        // A missing or unreadable file shows the full exception text, leaves the
                        // data-type list empty and lets loading continue.
                        MessageBox.Show(ex.ToString());
                    }


                    if (cmbSTDataType.Items.Count > 0)
                        cmbSTDataType.SelectedIndex = 0;

                    // Calls the auto-add handler directly with null arguments so the dependent
                    // controls match the checkbox's current state.
                    chkBxAutoAdd_CheckedChanged(null, null);

                    // When a symbol-table entry is edited, its name, data type and retain flag are
                    // loaded and the node choice is locked to the first node. A data type not
                    // present in the list gives index -1, which clears the selection.
                    // Convert.ToBoolean treats any nonzero retain byte as true.
                    if (_stAddTagEditTag)
                    {
                        cmbAddTag_NodeName.SelectedIndex = 0;
                        tbxAddTag_TagName.Text = _objStTagInfo.strStTagName;
                        cmbSTDataType.SelectedIndex = cmbSTDataType.Items.IndexOf(_objStTagInfo.strStTagDataType);
                        chkBxRetainVariable.Checked = Convert.ToBoolean(_objStTagInfo.btStTagRETGlobal);
                        cmbAddTag_NodeName.Enabled = false;
                        _stratonAddTagPrevName = _objStTagInfo.strStTagName;
                    }
                }
            }

            catch (Exception Ex)
            {
                // Any failure during setup is shown as an error box. The form still opens, with
                // whatever setup had completed before the failure.
                MessageBox.Show(Ex.Message, _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// to select the plc model
        /// </summary>
        /// <param name="strSelPlcName"></param>
        /// <returns></returns>
        public int GetPLCCode_FromPlcName(String strSelPlcName)
        {
            // Starts at 0, so 0 is returned when the file cannot be opened or no model name
            // matches.
            int piPlcName = 0;
            string modelName = "";

            string strFilePath = "ModelInformation.xml";
            FileStream fileStream = null;
            DataSet objDataSet = new DataSet();

            try
            {
                // The file is opened relative to the working directory. Only a failure to open it
                // is caught here. Errors from ReadXml or from parsing the code pass to the caller.
                fileStream = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Error in opening ModelInformation.xml", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return piPlcName;
            }
            objDataSet.ReadXml(fileStream);

            // Reads the "LH7A400PLC" table of this separate file, not the in-memory _addTagDataSet
            // that InitNoOfParts uses.
            DataTable dt = objDataSet.Tables["LH7A400PLC"];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                modelName = dt.Rows[i][0].ToString().Trim();
                // The trimmed first column is compared to the argument with exact, case-sensitive
                // equality. The first matching row wins, and its third column is parsed as the PLC
                // code.
                if (modelName == strSelPlcName)
                {
                    piPlcName = Convert.ToInt32(dt.Rows[i][2].ToString().Trim());
                    break;
                }
            }

            fileStream.Close();
            return piPlcName;
        }

        #endregion OtherFunctions



        #region EventHandlers

        private void btnAddTag_Cancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving anything.
            Close();
        }

        #endregion EventHandlers



        private void cmbAddTag_RegisterCoilType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try            
            {
                // Must run first, because IsSpecialRangeForSeimensS7300Series below reads the
                // _addTagNoofParts value it sets. If no type or node is selected, SelectedItem or
                // the indexing throws, and the catch at the end reports it. The handler also sets
                // the range spinner's step to 2 for types whose text contains "even addresses" and
                // to 1 for all others.
                InitNoOfParts();
                string modelName = "";
                modelName = _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString();
                // Picks the range display, with the first true test winning. Special-range nodes
                // use the single-range layout. Dotted coils, two-part types, the listed S7-300/400
                // types and the Twido step counter use the two-range layout. Everything else uses
                // the single-range layout.
                if (_isSpecialNodePresent)
                    ShowRegisterRange("RegisterInformation", "Name2", "Name1", cmbAddTag_RegisterCoilType.SelectedItem.ToString(), modelName);


                else if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                    ShowRegister2Range("RegisterInformation", "Name2", "Name1", cmbAddTag_RegisterCoilType.SelectedItem.ToString(), modelName);
                else if (IsSpecialRangeForSeimensS7300Series())
                    ShowRegister2Range("RegisterInformation", "Name2", "Name1", cmbAddTag_RegisterCoilType.SelectedItem.ToString(), modelName);
                else
                    ShowRegisterRange("RegisterInformation", "Name2", "Name1", cmbAddTag_RegisterCoilType.SelectedItem.ToString(), modelName);
                // Enables or disables register entry according to the type's row in
                // RegisterInformation.
                EnableRegister("RegisterInformation", "Type", "Name1", cmbAddTag_RegisterCoilType.SelectedItem.ToString());



                //update info for this PLC ie PLC index - cmbAddTag_NodeName.SelectedIndex

                if (cmbAddTag_NodeName.SelectedIndex == 0)
                {
                    // The first node, or a tag type of "Reg" or "Bit", refreshes the byte options
                    // and the coil/bit choice. Any other tag type on a later node disables the
                    // coil/bit radio instead.
                    ShowRegValue(cmbAddTag_RegisterCoilType.Text);
                    EnableDisableCoilBitRegOpt(cmbAddTag_RegisterCoilType.Text);
                }
                else if (_addTagTagType == "Reg")
                {
                    rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                    ShowRegValue(cmbAddTag_RegisterCoilType.Text); 
                    EnableDisableCoilBitRegOpt(cmbAddTag_RegisterCoilType.Text);
                }
                else if (_addTagTagType == "Bit")
                {
                    rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                    ShowRegValue(cmbAddTag_RegisterCoilType.Text);
                    EnableDisableCoilBitRegOpt(cmbAddTag_RegisterCoilType.Text);
                }
                else
                    rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

                //for siemens (LOGO!-0BA7)-LOGO type selected issue
                if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
                    nudAddTag_RegisterRange.Increment = 2;
                else
                    nudAddTag_RegisterRange.Increment = 1;


                if (_addTagTagType == "Bit")
                    gbxAddTag_LowHighByte.Visible = false; 

                // On the ASCII string PLC the ASCII text box is cleared first, so text from the
                // previous type never carries over.
                if (_addTagPlcCode == (Int32)(PLCCode.EM_ASCII_STRING))
                {
                    textBoxAscii.Text = "";

                    // Type indexes 11 and 12 switch from the numeric range spinner to a letter
                    // entry that starts at "A" with range label "[A-Z]". All other indexes return
                    // to the spinner.
                    if ((cmbAddTag_RegisterCoilType.SelectedIndex == 11) || (cmbAddTag_RegisterCoilType.SelectedIndex == 12))
                    {
                        //enable textboxAscii
                        nudAddTag_RegisterRange.Visible = false;
                        textBoxAscii.Visible = true;

                        textBoxAscii.Text = "A";
                        lblAddTag_Range.Text = "[A-Z]";

                    }
                    else
                    {
                        //Disable textboxAscii
                        nudAddTag_RegisterRange.Visible = true;
                        textBoxAscii.Visible = false;
                    }


                    // Indexes 11 and 13 force the third byte-size entry. When ShowRegValue has
                    // built the usual three-item list, that entry is four bytes. Index 11
                    // therefore gets both the letter entry and the four-byte size.
                    if ((cmbAddTag_RegisterCoilType.SelectedIndex == 11) || (cmbAddTag_RegisterCoilType.SelectedIndex == 13))
                    {
                        cmbAddTag_Bytes.SelectedIndex = 2;
                    }
                }
                else
                {
                    //Disable textboxAscii
                    nudAddTag_RegisterRange.Visible = true;
                    textBoxAscii.Visible = false;
                }



            }
            catch (Exception be)
            {
                // Errors in this handler, such as no selection, are shown as a plain message box
                // and leave the controls partly updated.
                MessageBox.Show(be.Message);
            }
        }
        /// <summary>
        /// Sets _addTagNoofParts from the NoofParts column of the RegisterInformation rows whose
        /// Name1 matches the selected type. Single quotes are doubled so a name such as O'Brien
        /// becomes O''Brien in the filter. If no row matches, the previous value is kept. If
        /// several rows match, the last one wins.
        /// </summary>
        public void InitNoOfParts()
        {
            DataRow[] drows;
            int modelNo = 0;
            int Count = 0;

            String tableName = "RegisterInformation";
            String fieldName = "Name1";
            String fieldValue = cmbAddTag_RegisterCoilType.SelectedItem.ToString();

            String strModelname = _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString();//selectedmodel

            // Blank, "0" and "-" all mean no model, so rows are matched by type name alone.
            if ((strModelname == "") || (strModelname == "0") || (strModelname == "-"))
                drows = _addTagDataSet.Tables[tableName].Select(fieldName + "='" + fieldValue.Replace("'", "''") + "'");

            else
            {

                // Looks up the model's number in the first column of ModelInformation. An unknown
                // model leaves modelNo at 0, and the register lookup then filters on ModelNo='0'.
                drows = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + strModelname.Replace("'", "''") + "'");

                if (drows.Length > 0)
                    modelNo = Convert.ToInt32(drows[0].ItemArray.GetValue(0).ToString());
                // Example: type "Data Registers" with model number 5 gives the filter "Name1='Data
                // Registers' and ModelNo='5'".
                drows = _addTagDataSet.Tables[tableName].Select(fieldName + "='" + fieldValue.Replace("'", "''") + "' and ModelNo='" + modelNo.ToString() + "'");
            }
            foreach (DataRow r in drows)
            {
                _addTagNoofParts = Convert.ToInt32(r["NoofParts"].ToString());
            }

        }

        /// <summary>
        /// this function is used to check whether the selected register type has 2 parts ie., to disabled/enabled low/high byte radio button
        /// </summary>
        /// <returns></returns>
        private bool IsSpecialRangeForSeimensS7300Series()
        {
            // A part count of 2, read from the row last found by InitNoOfParts, takes priority.
            // The S7-300/400 names and the Twido step counter are checked only when that count is
            // not 2.
            if (_addTagNoofParts == 2)
            {
                return true;
            }
            else if (_addTagPlcCode == Convert.ToInt32(PLCCode.STEPS7_7300_7400) && (cmbAddTag_RegisterCoilType.Text == "Memory Coil" || cmbAddTag_RegisterCoilType.Text == "Input Coil"
                || cmbAddTag_RegisterCoilType.Text == "Output Coil" || cmbAddTag_RegisterCoilType.Text == "Data Block Words [DBx.DBWy]"))
                    return true;


            else if (IsSpecialRangeForTwidoPlc())
                return true;
            else
                return false;
        }

        /// <summary>
        /// True only for the three PLC codes tested here. Every other code gives false.
        /// </summary>
        public bool IsPLCSupports_2Parts()
        {
            if (_addTagPlcCode == Convert.ToInt32(PLCCode.PANELMATE_IOD) || _addTagPlcCode == Convert.ToInt32(PLCCode.PANELMATE_STD_MMAX) || _addTagPlcCode == Convert.ToInt32(PLCCode.OMRON_CP1_SERIES))
                    return true;
            else
                return false;
        }

        public bool IsPLCsCOil_DotNeeded(string strCoilName)
        {
            // True only for these two PLC codes, and only when the type name contains the
            // lowercase word "bits". "Bits" with a capital B does not match.
            if (_addTagPlcCode == 29 || _addTagPlcCode == 78)
            {
                if (strCoilName.Contains("bits")) //used to identify the Coils
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsSpecialRangeForTwidoPlc()
        {
            if (_addTagPlcCode == Convert.ToInt32(PLCCode.TWIDO) && cmbAddTag_RegisterCoilType.Text == "Step counter")
                return true;
            else
                return false;
        }

        /// <summary>
        /// this function is used check for the plcs which supports coils,
        /// 
        /// </summary>
        /// <returns></returns>
        private bool IsMitushibishiOctaTags()
        { 
            //Mistubishi uses OCTAL coil numbering ,decimal coil numbering must be changed to octal numbers
            if (_addTagPlcCode == Convert.ToInt32(PLCCode.MITSUBISHI_CHN_MEL) && 
                (cmbAddTag_RegisterCoilType.Text == "Input coils" || cmbAddTag_RegisterCoilType.Text == "Output coils"))
                return true;
            else if (_addTagPlcCode == Convert.ToInt32(PLCCode.MITSUBISHI_Q))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Tests only the last decimal digit. For example, 127 ends in '7', gives 7 and returns
        /// true, while 128 ends in '8' and returns false. A negative number's sign is not part of
        /// its last character, so -5 behaves like 5.
        /// </summary>
        private bool IsOctalNumber(int piNumber)
        {
            string palNumberString = piNumber.ToString();
            int cNumber = 0;

            cNumber = Convert.ToInt32(piNumber.ToString()[piNumber.ToString().Length - 1] - '0');
            if (cNumber >= 0 && cNumber <= 7)
                return true;
            else
                return false;
        }
        #region register value information

        /// <summary>
        /// Each named type group clears and refills the byte-size list, sets the size label and
        /// picks a default entry. The list is enabled only on special-range nodes, except for Data
        /// and Retentive Registers, where it is always enabled. Example: "Timer Registers" on an
        /// ordinary node gives one, two and four bytes with two bytes selected and the list
        /// disabled.
        /// </summary>
        private void ShowRegValue(string pstrRegCoilType)
        {
            if (pstrRegCoilType == "Counter Registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize4Byte");
                // With the NOTIFIER ladder type, counters default to two bytes (index 1).
                // Otherwise they default to four bytes (index 2).
                if (CommonConstants.ProjectHMILadderType == HMILadderType.NOTIFIER.ToString())
                    cmbAddTag_Bytes.SelectedIndex = 1;
                else
                    cmbAddTag_Bytes.SelectedIndex = 2;

               if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
                
            }
            else if (pstrRegCoilType == "Input Registers" ||
                    pstrRegCoilType == "Output Registers" ||
                    pstrRegCoilType == "Internal Registers" ||
                    pstrRegCoilType == "Timer Registers" ||
                    pstrRegCoilType == "System Registers"    ||
                    pstrRegCoilType == "Input registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
            }
                         
            else if (pstrRegCoilType == "Data Registers" || pstrRegCoilType == "Retentive Registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
            else if (pstrRegCoilType == "Bit registers" ||
                pstrRegCoilType == "Control registers" ||
                pstrRegCoilType == "Counter Acc. reg." ||
                pstrRegCoilType == "Float registers" ||
                pstrRegCoilType == "Input registers" ||
                pstrRegCoilType == "Integer registers" ||
                pstrRegCoilType == "Output registers" ||
                pstrRegCoilType == "String registers" ||
                pstrRegCoilType == "Timer Acc. reg." ||
                pstrRegCoilType == "Timer Pre. reg.")

            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
            }
            else if (pstrRegCoilType == "Comms ( float )")
            {
                // Float comms offers only four bytes, so index 0 is the only valid selection.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize4Byte");
                cmbAddTag_Bytes.SelectedIndex = 0;
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
            }

            else if (IsPLCsCOil_DotNeeded(pstrRegCoilType))
            {
                // Unrecognised types and dotted coils keep whatever items the list already held,
                // and the list is only disabled.
                cmbAddTag_Bytes.Enabled = false;
            }

            else
                cmbAddTag_Bytes.Enabled = false;

            // When a PLC code is set, the PLC-specific routine runs last, so its list and
            // selection replace what was set above.
            if (_addTagPlcCode != 0)
            {
                ShowPLCRegValue(pstrRegCoilType);
            }
        }
        /// <summary>
        /// Float comms offers only four bytes. Every other type offers two or four bytes with four
        /// selected (index 1). The list is always left enabled.
        /// </summary>
        private void ShowBaldorRegValue(string pstrRegCoilType)
        {
            if (pstrRegCoilType == "Comms ( float )") 
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize4Byte");
                cmbAddTag_Bytes.SelectedIndex = 0;
                cmbAddTag_Bytes.Enabled = true;
            }
            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize4Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
        }
        /// <summary>
        /// Applies PLC-specific byte options only when the tag type is "Reg". For any other tag
        /// type, the generic result from ShowRegValue stays.
        /// </summary>
        private void ShowPLCRegValue(string pstrRegCoilType)
        {
            if (_addTagTagType == "Reg")
            {
                if (_addTagPlcCode == Convert.ToInt32(PLCCode.FRSMITSUBISHI))
                    ShowMitsubishiFRSRegValue(pstrRegCoilType);
                else if (_addTagPlcCode == Convert.ToInt32(PLCCode.SIEMENS_S7_200))
                    ShowSeimensS7200SeriesRegValue(pstrRegCoilType);
                else if (_addTagPlcCode == Convert.ToInt32(PLCCode.TWIDO))
                    ShowTwidoRegValue(pstrRegCoilType);
                else if (_addTagPlcCode == Convert.ToInt32(PLCCode.BALDOR_MAN))
                    ShowBaldorRegValue(pstrRegCoilType);
                else
                    ShowOtherPLCRegValue(pstrRegCoilType);
            }
        }
        /// <summary>
        /// Word types offer one, two or four bytes. Every other type offers only one or two bytes.
        /// Both cases select two bytes and leave the list enabled.
        /// </summary>
        private void ShowTwidoRegValue(string pstrRegCoilType)
        {
            if (pstrRegCoilType == "Internal words" ||
                pstrRegCoilType == "Constant words" ||
                pstrRegCoilType == "System words")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
        }
        /// <summary>
        /// Every branch builds the same three items, so index 0 is one byte, index 1 is two bytes
        /// and index 2 is four bytes. The byte-size list is locked for each named type group and
        /// left enabled only for unlisted types.
        /// </summary>
        private void ShowSeimensS7200SeriesRegValue(string pstrRegCoilType)
        {
            // The low/high radios are re-enabled first, so they are disabled again only by the
            // byte-type branch just below and do not stay locked after a type change.
            rbtnAddTag_LowByte.Enabled = true;
            rbtnAddTag_HighByte.Enabled = true;
            if (pstrRegCoilType == "Variable Memory Bytes" ||
                pstrRegCoilType == "Internal memory Bytes" ||
                pstrRegCoilType == "Input Bytes" ||
                pstrRegCoilType == "Output Bytes" ||
                pstrRegCoilType == "Special memory Bytes")
            {

                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                // Byte types fix the size at one byte and lock both the size and the low/high
                // choice.
                cmbAddTag_Bytes.SelectedIndex = 0;
                cmbAddTag_Bytes.Enabled = false;
                rbtnAddTag_LowByte.Enabled = false;
                rbtnAddTag_HighByte.Enabled = false;
            }
            else if (pstrRegCoilType == "Internal memory Words" ||
                pstrRegCoilType == "Variable Memory Words" ||
                pstrRegCoilType == "Input Words" ||
                pstrRegCoilType == "Output Words" ||
                pstrRegCoilType == "Special memory Words" ||
                pstrRegCoilType == "Analog Input   Words" ||
                pstrRegCoilType == "Analog Output  Words"
                )
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = false;
            }
            else if (pstrRegCoilType == "Variable Memory DWords" ||
                pstrRegCoilType == "Special memory DWords" ||
                pstrRegCoilType == "Input DWords" ||
                pstrRegCoilType == "Output DWords" ||
                pstrRegCoilType == "Internal memory DWords")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                // Double-word types fix the size at four bytes.
                cmbAddTag_Bytes.SelectedIndex = 2;
                cmbAddTag_Bytes.Enabled = false;
            }
            else if (pstrRegCoilType == "Counter registers" ||
                pstrRegCoilType == "Timer registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = false;
                // Counters and timers can only be whole registers. The coil/bit option is disabled
                // and Register is checked.
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                rbtnAddTag_Register.Checked = true;

            }
            else if (pstrRegCoilType == "High speed counter")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                // The high-speed counter is fixed at four bytes and cannot be addressed as a coil
                // or bit. The Register radio is not changed here.
                cmbAddTag_Bytes.SelectedIndex = 2;
                cmbAddTag_Bytes.Enabled = false;                
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
            }
            else
            {
                // Any other S7-200 type defaults to two bytes and leaves the size choice open to
                // the user.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }

        }
        #endregion register information
    }//End class
}//End namespace

/*
 * Sets up the add/edit tag dialog and keeps its controls in step with the selected node and
 * register type. AddTag_Load resets the controls. It fills the node list from the parallel lists
 * _addTagNodeName, _addTagProtocol and _addTagModelName, picks a node, and in edit mode copies the
 * stored values of _addTagTagStructure into the controls and into the _Prev fields. The
 * register-type handler first refreshes _addTagNoofParts through InitNoOfParts, then uses it with
 * _addTagPlcCode to choose a single or two-part range display and to show, hide or enable the
 * related controls. The small predicates read only _addTagPlcCode and the register-type text,
 * while GetPLCCode_FromPlcName reads an XML file on its own.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ClassList;
using ScreenInformation;
using System.Collections.Generic;
using System.Collections;

namespace Ixravik
{
    public partial class AddTag : System.Windows.Forms.Form
    {
        #region Methods

        #region Events
        /// <summary>
        /// Loading of the form and setting few of the control on what is supposed to do on first time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddTag_Load(object sender, EventArgs e)
        {
            // Any exception thrown during setup is caught at the end of the method, logged and
            // closes the form, so a failure partway through never leaves a half-configured dialog
            // on screen.
            try
            {                
                // The OK caption is read from the resource set; later product checks may overwrite
                // it with a fixed "Add".
                btnAddTag_Ok.Text = _addTagResources.GetString("strOK");
                lblAddTag_RegisterValue.TextAlign = ContentAlignment.MiddleLeft;
                lblAddTag_RegisterValue.AutoSize = true;
                // The auto-add label and progress bar start hidden on every load.
                lbAddTag_AutoAdd.Visible =false;
                pbAddTag_AutoAdd.Visible =false;
                // The general info list is emptied each time the form loads.
                _addTagListPLCGeneralInfo.Clear();
                // Every input control is re-enabled here because the edit-mode steps further down
                // disable some of them again; this order lets each load start from a fully enabled
                // state.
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

                // The name is blanked first. In add mode, when opened from the tag selection GUI,
                // it is refilled with the default tag name further down.
                tbxAddTag_TagName.Text = "";

                gbxAddTag_AutoAdd.Enabled = true;
                cbxAddTag_AutoAdd.Enabled = true;
                // Auto add starts unchecked, so the tag-count box and error report option stay
                // disabled; the count is limited to 1 through 10000.
                cbxAddTag_AutoAdd.Checked = false;
                
                lblAddTag_NoOfTags.Enabled = true;                
                nuAddTag_NoOfTag.Enabled = false;
                nuAddTag_NoOfTag.Minimum = 1;
                nuAddTag_NoOfTag.Maximum = 10000;
                cbxAddTag_ShowErrorReport.Enabled = false;
                button1.Visible = false;
                button2.Visible = false;

                // Both coordinates are stored as the code has them: X gets the Top and Y gets the
                // Left of the bit-number box.
                _addTagStorePositionOfRange2.X = nudAddTag_BitNumber.Top;
                _addTagStorePositionOfRange2.Y = nudAddTag_BitNumber.Left;

                // Items are added in the same order as _addTagNodeName, so a combo index equals a
                // list index. The edit branch relies on this when it picks a node with IndexOf.
                // All three lists are read at index i, so each must be at least as long as
                // _addTagNodeName.
                cmbAddTag_NodeName.Items.Clear();
                for (int i = 0; i < _addTagNodeName.Count; i++)
                {                    
                    // An empty or "0" model gives an entry such as "[ N1 ] P"; otherwise the model
                    // is appended, as in "[ N1 ] P ( M ) ".
                    if (_addTagModelName[i].ToString().Trim().Length == 0 || _addTagModelName[i].ToString().Trim() == "0")
                        cmbAddTag_NodeName.Items.Add("[ " + _addTagNodeName[i].ToString() + " ] " + _addTagProtocol[i].ToString() );
                    else
                    {
                        // The model is rewritten in the list itself, not only in the text shown.
                        // InitNoOfParts therefore later treats this node like one with no model,
                        // because "-" skips the model-number filter there.
                        if (_addTagModelName[i].ToString().Trim() == "simulator-DX") //For this seletion in simulator node, the plus buttons will not displayed
                            _addTagModelName[i] = "-";
                        cmbAddTag_NodeName.Items.Add("[ " + _addTagNodeName[i].ToString() + " ] " + _addTagProtocol[i].ToString() +
                        " ( " + _addTagModelName[i].ToString() + " ) ");
                    }
                }

                // Both branches leave _isSpecialNodePresent equal to the tag structure's
                // special-range flag.
                if (_addTagTagStructure._IsSpecialRangePLCTag)
                    _isSpecialNodePresent = _addTagTagStructure._IsSpecialRangePLCTag;
                else
                    _isSpecialNodePresent = false;

                // In add mode the first node is preselected whenever at least one node exists.
                if (!_addTagEditTag) //Add tag
                    if (cmbAddTag_NodeName.Items.Count > 0) cmbAddTag_NodeName.SelectedIndex = 0;
                if (_addTagEditTag && cmbAddTag_NodeName.Items.Count > 0)
                {
                    // An edited tag whose name begins with the status-tag resource string is
                    // always shown under the first node. Other tags are matched by node name, and
                    // a name not in the list gives IndexOf -1, which clears the combo selection.
                    if (_addTagTagStructure._TagName.StartsWith(_addTagResources.GetString("strStatusTag")))
                    {  // For Status Tags.
                        cmbAddTag_NodeName.SelectedIndex = 0;
                    }
                    else                    
                        cmbAddTag_NodeName.SelectedIndex = _addTagNodeName.IndexOf(_addTagTagStructure._NodeName);                        
                }

                // The second range box is only made visible here, never hidden, so it keeps
                // whatever visibility it had when the node is not special.
                if (_isSpecialNodePresent)
                {
                    nudAddTag_RegisterRange2.Visible = true;
                    lbAddTag_Range2.Visible = true;
                }
                lblAddTag_Security.Visible = false;
                cmbAddTag_Security.Visible = false;
                lblAddTag_AccessLevel.Visible = false;
                nudAddTag_AccessLevel.Visible = false;
                cbxAddTag_LogData.Visible = false;                
                // With IEC ladder support a tag name may hold up to 255 characters and the
                // maximum-length label is filled; otherwise names are capped at 40.
                if (CommonConstants.g_Support_IEC_Ladder == true)
                { 
                    lblAddTag_MaxTagNameChar.Text = _addTagResources.GetString("strPrizmTagNameValStringIEC");
                    tbxAddTag_TagName.MaxLength = 255;
                    lbl_Maxlength.Text = _addTagResources.GetString("strPrizmMaxLength");
                }
                else
                {
                    lblAddTag_MaxTagNameChar.Text = _addTagResources.GetString("strPrizmTagNameValString");
                    tbxAddTag_TagName.MaxLength = 40;
                }
                // The byte options are rebuilt on each load in the order one, two, four, and then
                // eight. Index 2 is therefore always four bytes, which the register-type handler
                // depends on when it sets SelectedIndex = 2.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));                
                if (_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder == true)
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strEightBytes"));

                string[] strInfo;

                // EditTagInformation runs before the snapshot. The name, byte count and low/high
                // choice the tag had on opening are then kept in the _Prev fields.
                if (_addTagEditTag)
                {
                    EditTagInformation();                    
                    _addTagPrevTagName = _addTagTagStructure._TagName;//Store PLC tag name
                    _addTagbtPrevNoOfBytes = _addTagTagStructure._NoOfBytes;//Store bytes selected
                    _addTagbtPrevLowHigh = _addTagTagStructure._LowHigh;//Store low high byte 
                    
                    // Only IEC ladder tags with PLC code 0 keep block type, initial value and
                    // string length snapshots. System tags, expansion tags and block type 2 also
                    // lose the global and retentive choices, while local and block type are always
                    // locked while editing.
                    if (CommonConstants.g_Support_IEC_Ladder == true && _addTagTagStructure._PLCCode == 0)
                    {
                        _tagStratonPrevBlockType = _addTagTagStructure._StratonBlockType;
                        _tagStratonPrevInitalValue = _addTagTagStructure._StratonInitialValue;
                        _tagStratonPrevStringLength = _addTagTagStructure._StratonDataTypeStringLength;

                        if (_addTagTagStructure._IsTagSystem || _addTagTagStructure._IsExpansionTag == 1 ||
                            _addTagTagStructure._StratonBlockType == 2)
                        {
                            rbtnAddTag_Global.Enabled = false;
                            rbtnAddTag_Retentive.Enabled = false;
                        }
                        rbtnAddTag_Local.Enabled = false;
                        lblBlockType.Enabled = false;
                        cmbBxBlockType.Enabled = false;
                        // _ArrArrTagInfo is comma-separated. With at least two parts and a
                        // non-empty first part, the tag is treated as an array element and its
                        // name is locked. For example, "A,3" locks the name, while ",3" or "A" do
                        // not. IsArrayElement applies the same test.
                        if (_addTagTagStructure._ArrTagInfo != null)
                        {
                            if (_addTagTagStructure._ArrTagInfo.Length > 0)
                            {
                                strInfo = _addTagTagStructure._ArrTagInfo.Split(',');

                                if (strInfo.Length >= 2)
                                {
                                    if (strInfo[0].Length > 0)
                                    {
                                        tbxAddTag_TagName.Enabled = false;
                                    }
                                }
                            }
                        }
                    }

                    // A non-zero bit number or tag type 51 marks a bit tag. Its previous address
                    // becomes the address, "_" and the bit-number string, and its size shows as
                    // one bit; any other tag keeps the plain address and a two-byte size.
                    if (_addTagTagStructure._BitNumber != 0 || _addTagTagStructure._TagType == 51)
                    {
                        _addTagPrevTagAddress = _addTagTagStructure._TagAddress + "_" + GetBitNumStringValue(Convert.ToInt32(_addTagTagStructure._BitNumber));
                        lblAddTag_Size.Text = _addTagResources.GetString("strSize1Bit");
                    }
                    else
                    {
                        _addTagPrevTagAddress = _addTagTagStructure._TagAddress;//Store PLC tag address
                        lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                    }
                    this.Text = _addTagResources.GetString("strEditTagTitle");
                }
                else //Add tags
                {
                    this.Text = _addTagResources.GetString("strAddTagTitle");
                    // The default tag name is used only when the add dialog was opened from the
                    // tag selection GUI.
                    if (TagSelectionDelegateClass.IsCalledFromTagSelGUI) //Add tag called from tag selection gui                     
                        tbxAddTag_TagName.Text = CommonConstants.TagSelDefaultTagName;                    
                }

                // In define-tag mode the address is appended to the title, giving "Title [ addr ]
                // ".
                if (_addTagblDefineTag == true)
                    this.Text = this.Text + " [ " + _addTagstrDefineTagAddress + " ] ";

                // The register value label is refreshed for whichever register type the combo
                // currently shows.
                ShowRegValue(cmbAddTag_RegisterCoilType.Text);
                if (_addTagEditTag)
                {                    
                    // The byte combo is set by text, so a count other than 1, 2, 4 or 8 leaves it
                    // unchanged. Only the one-byte case picks a half: _LowHigh 0 selects low, and
                    // any other value selects high.
                    if (_addTagTagStructure._NoOfBytes == 1)
                    {
                        cmbAddTag_Bytes.Text = _addTagResources.GetString("strOneByte");//"1 Byte";
                        if (_addTagTagStructure._LowHigh == 0)//Low Byte
                        {
                            rbtnAddTag_LowByte.Checked = true;
                        }
                        else //High Byte
                            rbtnAddTag_HighByte.Checked = true;
                    }
                    else if (_addTagTagStructure._NoOfBytes == 2)
                    {
                        cmbAddTag_Bytes.Text = _addTagResources.GetString("strTwoBytes");//"2 Bytes";
                    }
                    else if (_addTagTagStructure._NoOfBytes == 4)
                    {
                        cmbAddTag_Bytes.Text = _addTagResources.GetString("strFourBytes");//"4 Bytes";
                    }
                    else if (_addTagTagStructure._NoOfBytes == 8)
                    {
                        cmbAddTag_Bytes.Text = _addTagResources.GetString("strEightBytes");
                    }
                }

                // Type 51 removes every byte option and hides the low/high group. The empty list
                // then makes the next check set the size label to one bit.
                if (_addTagTagStructure._TagType == 51)
                {
                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Enabled = false;
                    gbxAddTag_LowHighByte.Visible = false;
                }

                if (cmbAddTag_Bytes.Items.Count == 0)
                    lblAddTag_Size.Text = _addTagResources.GetString("strSize1Bit");
                // For the products these two checks accept, the cancel button reads "Close", and
                // in add mode the OK button reads "Add".
                if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID))
                {
                    btnAddTag_Cancel.Text = "Close";
                    if (!_addTagEditTag)
                    {
                        btnAddTag_Ok.Text = "Add";
                    }
                }
                //To get ASCII chracter
                if (_addTagEditTag)
                {
                    // For prefixes "VI" and "V$", the first six characters of the address are
                    // dropped and the rest is shown as the ASCII part. A seven-character address
                    // leaves one character. An address shorter than six characters throws, and the
                    // outer catch then closes the form.
                    if (_addTagPlcCode == 179)//MIT Q series
                    {
                        string sAscii = "";
                        if ((_addTagTagStructure._strPrefix == "VI" && _addTagTagStructure._strPrefix != null) || (_addTagTagStructure._strPrefix == "V$" && _addTagTagStructure._strPrefix != null))
                        {
                            sAscii = _addTagTagStructure._TagAddress.Remove(0, 6);
                            textBoxAscii.Text = sAscii;
                        }
                    }  
                }

                //Retentive registers are not supported by these products, so the item is removed from the combobox
                if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002)
                {
                    // ComboBox item removal matches by value, so nothing happens when the text is
                    // not in the list.
                    cmbAddTag_RegisterCoilType.Items.Remove("Retentive Registers");
                }                

                //Fill the block types for a new tag
                if (CommonConstants.g_Support_IEC_Ladder == true && !_addTagEditTag)
                {
                    // Only ladder screen names that are not in the default block-name list become
                    // block types. The first one is preselected, and a new tag defaults to global
                    // scope.
                    ArrayList arrBlockNames = new ArrayList();
                    _getLadderScreenName(ref arrBlockNames);
                    for (int i = 0; i < arrBlockNames.Count; i++)
                    {
                        if (!CommonConstants.List_DefBlockNames.Contains(arrBlockNames[i].ToString()))
                            cmbBxBlockType.Items.Add(arrBlockNames[i].ToString());
                    }
                    if (cmbBxBlockType.Items.Count > 0) cmbBxBlockType.SelectedIndex = 0;
                    if (!_addTagEditTag) rbtnAddTag_Global.Checked = true;
                }

                // An edited retentive register keeps its byte size fixed.
                if (CommonConstants.g_Support_IEC_Ladder == true && _addTagEditTag)
                {
                    if (_addTagTagStructure._IsRetentiveRegister == 1)
                        cmbAddTag_Bytes.Enabled = false;
                }

                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    // Program entries are cut at their first '(', so "Main(PRG)" becomes "Main".
                    // An entry without '(' gives IndexOf -1, Remove throws, and the outer catch
                    // closes the form.
                    ArrayList arrAddTagPrograms = new ArrayList();
                    arrAddTagPrograms = GetProgramList();

                    for (int i = 0; i < arrAddTagPrograms.Count; i++)
                    {
                        int itemClass = arrAddTagPrograms[i].ToString().IndexOf('(');
                        arrAddTagPrograms[i] = arrAddTagPrograms[i].ToString().Remove(itemClass);
                    }
                    // When the selected register type names a program, the tag is a program tag,
                    // so auto add and the global scope group are disabled.
                    if (arrAddTagPrograms.Contains(cmbAddTag_RegisterCoilType.SelectedItem.ToString()))//This is For Program Tags
                    {
                        gbxAddTag_AutoAdd.Enabled = false;
                        gbxAddTag_Global.Enabled = false;
                    }
                    else
                    {
                        gbxAddTag_AutoAdd.Enabled = true;
                        gbxAddTag_Global.Enabled = true;
                    }
                }

                if (CommonConstants.g_Support_IEC_Ladder == true)
                    lblInfoMessage.Visible = true;
                else
                    lblInfoMessage.Visible = false;
              }
            catch (Exception ex)
            {
                // The error is logged before closing, since a form that failed to load has nothing
                // it can show.
                ExceptionLogger.Operationslog(ex, ProjectGUIConstStrings.ExAddTagLoad, "Tag Error");
                this.Close();//Close the form as there is no purpose of the form
            }

        }
        /// <summary>
        /// Get the PLC code from PLC name
        /// </summary>
        /// <param name="strSelPlcName"></param>
        /// <returns></returns>
        public int GetPLCCode_FromPlcName(string strSelPlcName)
        {
            // A result of 0 means the file could not be opened or no row matched. Exceptions
            // raised while reading or parsing after the open are not caught here and reach the
            // caller.
            int iPlcCode = 0;
            string strPlcName = "";
            // The path is relative, so the file is looked up in the current working directory.
            string strNodeInfoFile = "ModelInformation.xml";
            FileStream stream = null;
            DataSet dsNodeModelInfo = new DataSet();
            try
            {
                stream = new FileStream(strNodeInfoFile, FileMode.Open, FileAccess.Read);
            }

            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, ProjectGUIConstStrings.ExNodeModelOpen, "Tag Error");
                return iPlcCode;
            }
            // The XML is loaded into a DataSet. The code then uses the table named "LH7A400PLC",
            // reading column 0 as the PLC name and column 2 as the code.
            dsNodeModelInfo.ReadXml(stream);
            DataTable dtSplPlc = dsNodeModelInfo.Tables["LH7A400PLC"];
            for (int i = 0; i < dtSplPlc.Rows.Count; i++)
            {
                // Only the table value is trimmed, so a name passed in with surrounding spaces
                // never matches. The first matching row wins.
                strPlcName = dtSplPlc.Rows[i][0].ToString().Trim();
                if (strPlcName == strSelPlcName)
                {
                    iPlcCode = Convert.ToInt32(dtSplPlc.Rows[i][2].ToString().Trim());
                    break;
                }
            }
            stream.Close();
            return iPlcCode;
        }
        /// <summary>
        /// Close the current window when click the cancel button of Add Tag window
        /// </summary>
        /// <param name="sender">Cancel Button</param>
        /// <param name="e"></param>
        private void btnAddTag_Cancel_Click(object sender, EventArgs e)
        {           
            // Closing is all this handler does; the values typed in are not kept.
            this.Close();
        }

        /// <summary>
        /// Selection Index Change for Register/Coil type
        /// </summary>
        /// <param name="sender">"Register/Coil type" combo box</param>
        /// <param name="e"></param>
        private void cmbAddTag_RegisterCoilType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // InitNoOfParts must run first, because the two-part range check reads the
            // _addTagNoofParts value it sets. The range display is then chosen in order: a special
            // node always uses the single range; otherwise coil types that need a dot, or any
            // two-part special case, use the two-part range; everything else uses the single
            // range. Errors here are only logged and the form stays open, unlike in the load
            // handler.
            try
            {
               //Before doing the below activities we need to get the number of parts
               //This number will give some informations that are required
                //The "Number of Parts" is Database has bean introduced recenlty and its used for the General purpose
                //For General UseCase it is 1 by default and for the special case(We call as "Special Address")
                //This number of parts is 2
                InitNoOfParts();

                //Get the ModelNo
                string ModelName = _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString();

                //Below code activities will take care the Range to get identified and it will be show in the UI
                if (_isSpecialNodePresent)//For TagSelectionSingleRange structure
                    ShowRegisterRange(ProjectGUIConstStrings.RegisterInformation, 
                        ProjectGUIConstStrings.Name2, 
                        ProjectGUIConstStrings.Name1, 
                        cmbAddTag_RegisterCoilType.SelectedItem.ToString(), 
                        ModelName);                
                else if(IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                    ShowRegister2Range(ProjectGUIConstStrings.RegisterInformation,
                        ProjectGUIConstStrings.Name2,
                        ProjectGUIConstStrings.Name1,
                        cmbAddTag_RegisterCoilType.SelectedItem.ToString(),
                        ModelName);
                else if (IsSpecialRangeForSeimensS7300Series())
                    ShowRegister2Range(ProjectGUIConstStrings.RegisterInformation,
                        ProjectGUIConstStrings.Name2,
                        ProjectGUIConstStrings.Name1,
                        cmbAddTag_RegisterCoilType.SelectedItem.ToString(),
                        ModelName);
                else 
                    ShowRegisterRange(ProjectGUIConstStrings.RegisterInformation, 
                        ProjectGUIConstStrings.Name2,
                        ProjectGUIConstStrings.Name1, 
                        cmbAddTag_RegisterCoilType.SelectedItem.ToString(), 
                        ModelName);

                // Register enabling runs after the range display, using the same register-type
                // name as its key.
                EnableRegister(ProjectGUIConstStrings.RegisterInformation, 
                    ProjectGUIConstStrings.Type,
                    ProjectGUIConstStrings.Name1,
                    cmbAddTag_RegisterCoilType.SelectedItem.ToString());

                //For the selelction of Draw tags the below conditions will work
                if (cmbAddTag_NodeName.SelectedIndex == 0)
                {
                    // The first node index always refreshes the register value and coil/bit
                    // options, whatever _addTagTagType holds.
                    ShowRegValue(cmbAddTag_RegisterCoilType.Text);//For draw node, display the coil,bits and reg address as it is
                    EnableDisableCoilBitRegOpt(cmbAddTag_RegisterCoilType.Text);
                }
                else //For exteranl node selection scenario
                {
                    // For external nodes only "Reg" and "Bit" refresh the value and options. With
                    // "Reg", the bit-in-register option is turned off for the three listed model
                    // names and for "Relay registers". Any other tag type leaves the value label
                    // untouched and disables the option.
                    if (_addTagTagType == "Reg")
                    {
                        rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                        ShowRegValue(cmbAddTag_RegisterCoilType.Text);
                        EnableDisableCoilBitRegOpt(cmbAddTag_RegisterCoilType.Text);
                        if (ModelName == "PanasonicFPSeries" || ModelName == "PanasonicFP7Series" || ModelName == "Panasonic FPSeries(Ethernet)")
                            rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                        else                            
                        {
                            if (cmbAddTag_RegisterCoilType.Text == "Relay registers") rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                            else rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                        }
                    }
                    else if (_addTagTagType == "Bit")
                    {
                        rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                        ShowRegValue(cmbAddTag_RegisterCoilType.Text);
                        EnableDisableCoilBitRegOpt(cmbAddTag_RegisterCoilType.Text);
                    }
                    else
                        rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                }

                // The match ignores case through ToLower, so any register type whose name mentions
                // even addresses steps the range box by 2; all other types step by 1.
                if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
                    nudAddTag_RegisterRange.Increment = 2;
                else if (_addTagPlcCode == 201)
                {
                    nudAddTag_RegisterRange.Increment = 1;
                }
                else
                    nudAddTag_RegisterRange.Increment = 1;

                // Bit tags have no low/high byte choice, so the group is hidden.
                if (_addTagTagType == "Bit")
                    gbxAddTag_LowHighByte.Visible = false;

                //For MIT-Qseries, We need to add the Command ASCII register index numbers here               
                if (_addTagPlcCode == 179)
                {
                    // The fixed indices 11, 12 and 13 depend on the order of register types loaded
                    // for PLC code 179. Indices 11 and 12 swap the numeric range box for the ASCII
                    // box, seeded with "A" and labelled "[A-Z]". Indices 11 and 13 select byte
                    // index 2, four bytes, so the byte handler runs.
                    textBoxAscii.Text = "";
                    if (cmbAddTag_RegisterCoilType.SelectedIndex == 11 || cmbAddTag_RegisterCoilType.SelectedIndex == 12)
                    {
                        nudAddTag_RegisterRange.Visible = false;
                        textBoxAscii.Visible = true;
                        //For MIT Q series, the prefix 'VI' and 'V$' will have "[A-Z]", the address will append.
                        textBoxAscii.Text = "A";
                        lblAddTag_Range.Text = "[A-Z]";
                    }
                    else
                    {
                        nudAddTag_RegisterRange.Visible = true;
                        textBoxAscii.Visible = false;
                    }
                    if (cmbAddTag_RegisterCoilType.SelectedIndex == 11 || cmbAddTag_RegisterCoilType.SelectedIndex == 13)
                    {//To work the cmbAddTag_Bytes_selectedindexchange event
                        cmbAddTag_Bytes.SelectedIndex = 2;
                    }
                }
                else
                {
                    nudAddTag_RegisterRange.Visible = true;
                    textBoxAscii.Visible = false;
                }
                // A collapsed first area keeps the register box hidden even if one of the steps
                // above made it visible.
                if(!_addTagShrinkArea.Expanded)
                {
                    nudAddTag_RegisterRange.Visible = false;
                }
                // Under IEC ladder support the global group is only re-enabled for the first node
                // in add mode; in edit mode it keeps the state the load handler left. Any other
                // node disables global, initial value and block type.
                if (cmbAddTag_NodeName.SelectedIndex == 0 && CommonConstants.g_Support_IEC_Ladder == true)
                {
                    if (!_addTagEditTag)  //Before editing the tags we should not enable this again
                        gbxAddTag_Global.Enabled = true; ;
                }
                else
                {
                    gbxAddTag_Global.Enabled = false;
                    lblInitalValue.Enabled = false;
                    txtBxInitalValue.Enabled = false;
                    lblBlockType.Enabled = false;
                    cmbBxBlockType.Enabled = false;
                }

                // Only "STRING" enables the string-length box. For other types the retentive
                // choice is enabled, except on product 2003 when that product supports IEC.
                if (cmbAddTag_RegisterCoilType.Text == "STRING")
                {
                    nuAddTag_StringLength.Enabled = true;
                    lblStringLength.Enabled = true;
                    lbl_Maxlength.Enabled = true;
                }
                else
                {
                    if (CommonConstants.IsProductSupportsIEC(CommonConstants.ProductDataInfo.iProductID) && CommonConstants.ProductDataInfo.iProductID == 2003)
                        rbtnAddTag_Retentive.Enabled = false;
                    else
                        rbtnAddTag_Retentive.Enabled = true;
                    nuAddTag_StringLength.Enabled = false;
                    lblStringLength.Enabled = false;
                    lbl_Maxlength.Enabled = false;
                }

                // The dimension box is re-evaluated after each type change, because its rule
                // depends on the type name.
                EnableDimension();//To enable/disable dimension text box
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    // Each area is toggled only after checking Expanded, since Toggle flips the
                    // state and a blind call would undo an earlier one. The first node with a
                    // non-retentive type shows only the third area. The three radio handlers are
                    // then called with null arguments so their enable rules are applied again.
                    if (cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text != "Retentive Registers")
                    {
                        if (_addTagShrinkArea.Expanded) _addTagShrinkArea.Toggle();
                        if (_addTagShrinkArea2.Expanded) _addTagShrinkArea2.Toggle();
                        if (!_addTagShrinkArea3.Expanded) _addTagShrinkArea3.Toggle();

                        rbtnAddTag_Global_CheckedChanged(null, null);
                        rbtnAddTag_Local_CheckedChanged(null, null);
                        rbtnAddTag_Retentive_CheckedChanged(null, null);
                    }
                    else
                    {
                        // Any other case shows the first two areas and hides the third.
                        if (!_addTagShrinkArea.Expanded) _addTagShrinkArea.Toggle();
                        // Expanding shows every control of the band; the ASCII box, which lies over the register
                        // box, stays only for the register types the MIT-Q block above shows it for.
                        textBoxAscii.Visible = _addTagPlcCode == 179 && (cmbAddTag_RegisterCoilType.SelectedIndex == 11 || cmbAddTag_RegisterCoilType.SelectedIndex == 12);
                        if (!_addTagShrinkArea2.Expanded) _addTagShrinkArea2.Toggle();
                        if (_addTagShrinkArea3.Expanded) _addTagShrinkArea3.Toggle();

                        // Retentive registers on the first node hide the auto-add, log, ASCII, bit
                        // and second-range controls. The byte handler is then run to bring the
                        // size controls up to date.
                        if (cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
                        {
                            
                            lbAddTag_AutoAdd.Visible = false;                                                                                          
                            cbxAddTag_LogData.Visible = false;
                            textBoxAscii.Visible = false ;
                            lblAddTag_BitNumber.Visible = false;
                            nudAddTag_BitNumber.Visible = false;
                            nudAddTag_RegisterRange2.Visible = false;
                            lbAddTag_Range2.Visible = false;
                            cmbAddTag_Bytes_SelectedIndexChanged(null, null);
                        }
                    }
                }
                else
                {
                    // Without IEC ladder support the third area is always collapsed.
                    if (_addTagShrinkArea3.Expanded) _addTagShrinkArea3.Toggle();
                }

                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    // With array support the program-tag check is repeated, because the steps
                    // above may have re-enabled controls that program tags must keep disabled.
                    if (CommonConstants.IsArraySupported(CommonConstants.ProductDataInfo.iProductID))
                    {
                        ArrayList arrAddTagPrograms = new ArrayList();
                        ArrayList arrProgramList = new ArrayList();
                        arrAddTagPrograms = GetProgramList();

                        for (int i = 0; i < arrAddTagPrograms.Count; i++)
                        {
                            // The same cut at the first '(' as in the load handler is applied,
                            // with the same exception when an entry has no '('.
                            int itemClass = arrAddTagPrograms[i].ToString().IndexOf('(');
                            arrAddTagPrograms[i] = arrAddTagPrograms[i].ToString().Remove(itemClass);
                        }
                        if (arrAddTagPrograms.Contains(cmbAddTag_RegisterCoilType.SelectedItem.ToString()))//This is For Program Tags
                        {
                            gbxAddTag_AutoAdd.Enabled = false;
                            txtBxInitalValue.Enabled = false;
                            cmbBxBlockType.Enabled = false;
                            nuAddTag_StringLength.Enabled = false;
                            text_Dim.Enabled = false;
                            lblInitalValue.Enabled = false;
                            lblBlockType.Enabled = false;
                            lblStringLength.Enabled = false;
                            label1.Enabled = false;
                            label2.Enabled = false;
                            lbl_Maxlength.Enabled = false;
                            rbtnAddTag_Local.Enabled = false;
                        }
                        else
                        {
                            gbxAddTag_AutoAdd.Enabled = true;
                            txtBxInitalValue.Enabled = true;
                            nuAddTag_StringLength.Enabled = true;
                            EnableDimension();
                            lblInitalValue.Enabled = true;
                            if (cmbAddTag_RegisterCoilType.Text == "STRING")
                            {
                                nuAddTag_StringLength.Enabled = true;
                                lblStringLength.Enabled = true;
                                lbl_Maxlength.Enabled = true;
                            }
                            else
                            {
                                nuAddTag_StringLength.Enabled = false;
                                lblStringLength.Enabled = false;
                                lbl_Maxlength.Enabled = false;
                            }
                            label1.Enabled = true;
                            label2.Enabled = true;
                            // Local scope and block type are re-enabled only for new tags, so the
                            // locks the load handler set while editing stay in place.
                            if (!_addTagEditTag)
                            {
                                rbtnAddTag_Local.Enabled = true;
                                cmbBxBlockType.Enabled = true;
                                lblBlockType.Enabled = true;
                            }
                        }
                    }
                }

                // PLC code 201 gets its own enable/disable pass based on the register-type text,
                // run last so it has the final say.
                if (_addTagPlcCode == 201)
                {
                    EnableDisableControlsForSiemens_Profinet_EtherDriver(cmbAddTag_RegisterCoilType.Text);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged only, so the dialog stays usable.
                ExceptionLogger.Operationslog(ex, ProjectGUIConstStrings.ExAddTagRegCoilType, "Tag Error");
            }
        }
        /// <summary>
        /// Finds the NoofParts value for the selected register type. When the node's model is "",
        /// "0" or "-", the register table is searched by type name alone; otherwise the model's
        /// number is looked up first and used as a second filter, and an unknown model filters on
        /// number 0. Single quotes are doubled to keep the Select expression valid. With several
        /// rows the last one wins. With none, _addTagNoofParts keeps its previous value.
        /// </summary>
        public void InitNoOfParts()
        {
            DataRow[] dataRow;
            int iModelNo = 0;
            int iNoOfParts = 0;           
            string strTableName = ProjectGUIConstStrings.RegisterInformation;
            string strColumnName = ProjectGUIConstStrings.Name1;
            string strTagType = cmbAddTag_RegisterCoilType.SelectedItem.ToString().Replace("'", "''");
            string strModelName = _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString();
            if ((strModelName == "") || (strModelName == "0") || (strModelName == "-"))
                dataRow = _addTagDataSet.Tables[strTableName].Select(strColumnName + "='" + strTagType + "'");
            else
            {
                
                dataRow = _addTagDataSet.Tables[ProjectGUIConstStrings.ModelInformation].Select("ModelName='" + strModelName.Replace("'", "''") + "'");
                if (dataRow.Length > 0) iModelNo = Convert.ToInt32(dataRow[0].ItemArray.GetValue(0).ToString());
                dataRow = _addTagDataSet.Tables[strTableName].Select(strColumnName + "='" + strTagType + "' and " + ProjectGUIConstStrings.ModelNo + "='" + iModelNo.ToString() + "'");
            }

            foreach (DataRow row in dataRow)
            {
                _addTagNoofParts = Convert.ToInt32(row["NoofParts"].ToString());
            }
        }
        /// <summary>
        /// Acts only with IEC ladder support and only changes a dimension box that is visible. Tags
        /// with a non-zero PLC code, system tags and expansion tags cannot set a dimension.
        /// "STRING", "TIME" and "LREAL" force the dimension to "0" and lock it. Array elements are
        /// locked, and other tags follow the product's array support, which also disables both
        /// labels when missing.
        /// </summary>
        public  void EnableDimension()
        {
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                if (_addTagTagStructure._PLCCode == 0)
                {
                    if (_addTagTagStructure._IsTagSystem || _addTagTagStructure._IsExpansionTag == 1)
                    {
                        if (text_Dim.Visible) text_Dim.Enabled = false;
                    }
                    else
                    {
                        if (text_Dim.Visible)
                        {
                            if (cmbAddTag_RegisterCoilType.Text == "STRING" ||
                                cmbAddTag_RegisterCoilType.Text == "TIME" || cmbAddTag_RegisterCoilType.Text == "LREAL")
                            {
                                text_Dim.Text = "0";
                                text_Dim.Enabled = false;
                            }
                            else
                            {
                                //Check if the selected ARRAY is an element 
                                if (IsArrayElement(_addTagTagStructure))
                                {
                                    text_Dim.Enabled = false;
                                }
                                else //Not an element of an array, Allow to edit.
                                {
                                    if (CommonConstants.IsArraySupported(CommonConstants.ProductDataInfo.iProductID))
                                        text_Dim.Enabled = true;
                                    else
                                    {
                                        text_Dim.Enabled = false;
                                        label1.Enabled = false;
                                        label2.Enabled = false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (text_Dim.Visible) text_Dim.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Reads the comma-separated array info: at least two parts with a non-empty first part
        /// means an element. For example, "A,3" gives true, while null, "", ",3" or "A" give false.
        /// </summary>
        public bool IsArrayElement(CommonConstants.Prizm3TagStructure tagStruct)
        {
            bool blnIsElment = false;
            if (tagStruct._ArrTagInfo != null)
            {
                if (tagStruct._ArrTagInfo.Length > 0)
                {
                    string[] strInfo = tagStruct._ArrTagInfo.Split(',');

                    if (strInfo.Length >= 2)
                    {
                        if (strInfo[0].Length > 0)
                        {
                            blnIsElment = true;
                        }
                    }
                }
            }
            return blnIsElment;
        }
        /// <summary>
        /// A type needs the two-part range when the database gives it two parts, when the PLC code
        /// equals the named PLCCode member and the type is one of the four listed coil or word
        /// names, or when the step-counter check holds. Otherwise it uses one part.
        /// </summary>
        private bool IsSpecialRangeForSeimensS7300Series()
        {
            if (_addTagNoofParts == 2)
            {
                return true;
            }
            else if (_addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.SIEMENS_S7_300_SERIES) && (cmbAddTag_RegisterCoilType.Text == "Memory Coil" || cmbAddTag_RegisterCoilType.Text == "Input Coil" || cmbAddTag_RegisterCoilType.Text == "Output Coil" || cmbAddTag_RegisterCoilType.Text == "Data Block Words [DBx.DBWy]"))
                return true;
            else if (IsSpecialRangeForTwidoPlc()) return true;
            else return false;
        }
        /// <summary>
        /// Returns true only for the three named PLCCode members and depends only on
        /// _addTagPlcCode.
        /// </summary>
        public bool IsPLCSupports_2Parts()
        {
            if (_addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.AUTOMATIONDIRECT) || _addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.ModiconCompact) || _addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.ALLENBRADLEY_ETHERNET))
                return true;
            else return false;
        }
        /// <summary>
        /// True only for PLC codes 29 and 78 when the name contains "bits". The match is
        /// case-sensitive, so "Input bits" passes and "Input Bits" does not.
        /// </summary>
        public bool IsPLCsCOil_DotNeeded(string strCoilName)
        {
            if (_addTagPlcCode == 29 || _addTagPlcCode == 78)
            {
                if (strCoilName.Contains("bits"))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Needs both the named PLCCode member and the exact text "Step counter".
        /// </summary>
        private bool IsSpecialRangeForTwidoPlc()
        {
            if (_addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.TWIDO) && cmbAddTag_RegisterCoilType.Text == "Step counter")
                return true;
            else return false;
        }
        /// <summary>
        /// The named PLCCode member counts only with "Input coils" or "Output coils"; code 23
        /// counts for every register type.
        /// </summary>
        private bool IsMitushibishiOctaTags()
        {
            if (_addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.Melsec_Q_series) && (cmbAddTag_RegisterCoilType.Text == "Input coils" || cmbAddTag_RegisterCoilType.Text == "Output coils"))
                return true;
            else if(_addTagPlcCode == 23)
                return true;
            return false;

        }
        /// <summary>
        /// Only the last decimal digit is examined: subtracting 48, the character code of '0',
        /// turns it into its value, and 0 to 7 returns true.
        /// </summary>
        private bool IsOctalNumber(int piNumber)
        {
            string strNumber = piNumber.ToString();            
            int iSingleValue = 0;
            // For example, 17 ends in '7' and gives true, 18 gives false, and 81 gives true
            // because only the last digit counts. -5 ends in '5' and also gives true.
            iSingleValue = Convert.ToInt32(piNumber.ToString()[piNumber.ToString().Length-1] - 48);
            if (iSingleValue >= 0  && iSingleValue <=7)
                return true;
            return false;
        }
        #endregion
        #endregion
    }
}

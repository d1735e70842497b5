/*
 * Fills in the register part of the add/edit tag dialog from register tables that ReadData loads
 * from XML into the shared _addTagDataSet. ShowRegister and its model overload fill the register
 * type combo. ShowRegisterRange and ShowRegister2Range then read the chosen register row and set
 * the range spinners, range labels, access label, byte-size combo and address preview. They also
 * store the row's prefix, limits and part layout in fields that IsRegisterBitAllowed and
 * GetNumStringValue read afterwards. ReadData must therefore run before any table lookup, and a
 * range method must run before those field readers. The property setters let the caller pass in
 * project, PLC and tag context before the dialog is used.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Resources;
using System.Threading;
namespace Ixravik
{
    public partial class SAddTag : Form
    {
        /// <summary>
        /// Rebuilds the byte-size combo for one register type name. Each branch clears the list
        /// before adding, so repeated calls never pile up entries. The first three names match
        /// case-sensitively, the input-register branch matches in any case, and every other name
        /// falls to the last branch. Every branch sets the same size label text, whichever entry it
        /// selects.
        /// </summary>
        private void ShowOtherPLCRegValue(string pstrRegCoilType)
        {
            // Float registers: SelectedIndex 2 picks the third entry, the four-byte text. The
            // combo is then disabled so the user cannot change it, and the coil/bit option is
            // disabled too.
            if (pstrRegCoilType == "Float registers")
            {
                this.cmbAddTag_Bytes.Items.Clear();
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                // SelectedIndex is set only after the items are added; setting it on an empty list
                // throws ArgumentOutOfRangeException.
                this.cmbAddTag_Bytes.SelectedIndex = 2;
                this.cmbAddTag_Bytes.Enabled = false;
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

            }
            else if (pstrRegCoilType == "Long integer registers")
            {
                // Long integer registers: this list has no one-byte entry, so index 0 selects the
                // two-byte text and the user may switch to four bytes.
                this.cmbAddTag_Bytes.Items.Clear();
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                this.cmbAddTag_Bytes.SelectedIndex = 0;
                this.cmbAddTag_Bytes.Enabled = true;
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

            }
            else if (pstrRegCoilType == "String registers")
            {
                // String registers: all three sizes are offered, two bytes is preselected and the
                // combo stays editable.
                this.cmbAddTag_Bytes.Items.Clear();
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                this.cmbAddTag_Bytes.SelectedIndex = 1;
                this.cmbAddTag_Bytes.Enabled = true;
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

            }
            else if (pstrRegCoilType.ToLower() == "input registers")
            {
                // Reached for "Input Registers" in any case because of ToLower. The size defaults
                // to the second entry, two bytes.
                this.cmbAddTag_Bytes.Items.Clear();
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                this.cmbAddTag_Bytes.SelectedIndex = 1;
                // The enum values are converted to int to compare with the stored PLC code. Only
                // these three codes leave the size editable; for any other code it stays fixed at
                // two bytes.
                if (this._addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.Murata) || this._addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.Danfoss_115U4X) || this._addTagPlcCode == Convert.ToInt32(ClassList.PLCCode.Danfoss_314B0A))
                    this.cmbAddTag_Bytes.Enabled = true;
                else
                    this.cmbAddTag_Bytes.Enabled = false;
            }
            else
            {
                // Fallback for any other type name: all three sizes, two bytes selected, editable.
                // Unlike the other branches, it leaves the coil/bit option as it was.
                this.cmbAddTag_Bytes.Items.Clear();
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                this.cmbAddTag_Bytes.SelectedIndex = 1;
                this.cmbAddTag_Bytes.Enabled = true;
            }
        }
        /// <summary>
        /// Show PLC's values in various form for Mitsubish FR Series
        /// </summary>
        /// <param name="pstrRegCoilType"></param>
        private void ShowMitsubishiFRSRegValue(string pstrRegCoilType)
        {
            // Offers only one and two bytes and preselects two. The register type argument is not
            // read, so every type gets the same list.
            this.cmbAddTag_Bytes.Items.Clear();
            this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
            this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
            this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
            this.cmbAddTag_Bytes.Enabled = true;
            this.cmbAddTag_Bytes.SelectedIndex = 1;

        }
        /// <summary>
        /// Enables/Disable the Coil bit/Regisrer Radio button
        /// </summary>
        /// <param name="pstrRegCoilType">Register/Coil bit ComboBox user preference</param>
        private void EnableDisableCoilBitRegOpt(string pstrRegCoilType)
        {
            // The order of checks decides the result. Any listed register type name (exact case),
            // or a prefix that IsRegisterBitAllowed accepts, disables the coil/bit option.
            // IsRegisterBitAllowed reads the prefix stored by the range methods, so this should
            // run after a range has been shown.
            if (pstrRegCoilType == "Retentive Registers" || pstrRegCoilType == "Internal Registers" || pstrRegCoilType == "Input Registers" || pstrRegCoilType == "Output Registers" || (pstrRegCoilType == "Timer Registers") || (pstrRegCoilType == "Counter Registers") || (pstrRegCoilType == "Float registers") || (pstrRegCoilType == "Long integer registers") || (pstrRegCoilType == "String registers") || IsRegisterBitAllowed())
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
            else if (EnableDisableToshibaInvertersCoilBitReg(pstrRegCoilType))
            {
                // Only this branch disables the plain Register option and forces the coil/bit
                // option on. Nothing in this method turns Register back on; EnableRegister does so
                // for "Reg" rows.
                this.rbtnAddTag_Register.Enabled = false;
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                this.rbtnAddTag_CoilOrBitAddRegister.Checked = true;
            }
            else if (IsPLCsCOil_DotNeeded(pstrRegCoilType.ToLower()))
            {
                // This branch and the final else both enable the coil/bit option, so any type not
                // caught above ends with it enabled.
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
            }
            else
                this.rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
        }

        /// <summary>
        /// Check Register bit is allowd for the range
        /// </summary>
        /// <returns></returns>
        public bool IsRegisterBitAllowed()
        {
            // Returns true only when the PLC code is 0 and the current prefix is exactly "I", "J"
            // or "K" (case-sensitive). The prefix comes from the register row last read by
            // ShowRegisterRange or ShowRegister2Range.
            if (this._addTagPlcCode == 0)
            {
                if (this._addTagstrStartCharacter == "I" ||
                   this._addTagstrStartCharacter == "J" ||
                   this._addTagstrStartCharacter == "K")
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Enables/Disables the Coil bit/register radiobutton for Toshiba Inverters
        /// </summary>
        /// <param name="pstrRegCoilType"></param>
        /// <returns></returns>
        private bool EnableDisableToshibaInvertersCoilBitReg(string pstrRegCoilType)
        {
            // The enum is converted to byte and widened for the comparison. True only for this PLC
            // code together with one of the four exact bit names; every other case falls through
            // to false.
            if (this._addTagPlcCode == Convert.ToByte(ClassList.PLCCode.ToshibaVFAS1))
                if (pstrRegCoilType == "Run/Stop bit" || pstrRegCoilType == "Fwd/Rev bit" || pstrRegCoilType == "Jog bit" || pstrRegCoilType == "Reset Trip bit")
                    return true;
            return false;
        }
        /// <summary>
        /// Nodename for the selected PLC (for eg. MODBUS, ALLEN BRADLEY etc.)
        /// </summary>
        public ArrayList NodeName
        {
            // Write-only: the dialog only receives the node names and stores the caller's list.
            set { this._addTagNodeName = value; }
        }
        /// <summary>
        /// This property is used to set the project type
        /// </summary>
        public ClassList.ProjectType AddTagProjectType
        {
            // Write-only setter for the project type kept in _addTagProjectType.
            set { this._addTagProjectType = value; }
        }
        /// <summary>
        /// type of protocol for the selected PLC.
        /// </summary>
        public ArrayList Protocol
        {
            // Write-only: stores the caller's protocol list.
            set { this._addTagProtocol = value; }
        }
        /// <summary>
        /// Model Name
        /// </summary>
        public ArrayList ModelName
        {
            // Write-only: stores the caller's model list.
            set { this._addTagModelName = value; }
        }
        /// <summary>
        /// Used to know if the current tag is edit tag or new tag(Add tag)
        /// </summary>
        public bool EditTag
        {
            // ShowRegisterRange reads this flag. When it is true and the prefixes match, the
            // stored tag address is parsed back into the range spinners.
            set { this._addTagEditTag = value; }
            get { return this._addTagEditTag; }
        }
        /// <summary>
        /// Used to know if the current tag is edit tag or new tag(Add tag)
        /// </summary>
        public bool StEditTag
        {
            // Separate edit flag kept in _stAddTagEditTag, independent of EditTag.
            set { this._stAddTagEditTag = value; }
            get { return this._stAddTagEditTag; }
        }
        /// <summary>
        /// Tag details.
        /// </summary>
        public ClassList.CommonConstants.Prizm3TagStructure TagStructure
        {
            // The range methods write _TagSize and the register limits into this structure and
            // read _TagAddress and _strPrefix from it in edit mode. The getter therefore returns
            // the structure with those updates.
            set { this._addTagTagStructure = value; }
            get { return this._addTagTagStructure; }
        }
        /// <summary>
        /// Tag details for Straton PLC.
        /// </summary>
        public ClassList.StCommonConstant.StTagInfo StratonTagInfo
        {
            // Holds the tag info given by the caller; nothing in this file reads or changes it.
            set { this._objStTagInfo = value; }
            get { return this._objStTagInfo; }
        }
        /// <summary>
        /// Whether the tag is a system tag or not.
        /// </summary>
        public bool SystemTag
        {
            // Plain get/set over _addTagIsSystemTag.
            set { this._addTagIsSystemTag = value; }
            get { return this._addTagIsSystemTag; }
        }
        /// <summary>
        /// Whether the tag is a defined tag or not.
        /// </summary>
        public bool DefineTag
        {
            // Plain get/set over _addTagblDefineTag.
            set { this._addTagblDefineTag = value; }
            get { return this._addTagblDefineTag; }
        }
        /// <summary>
        /// Get and Set the Tag address
        /// </summary>
        public string DefineTagAddress
        {
            // Plain get/set over _addTagstrDefineTagAddress.
            set { this._addTagstrDefineTagAddress = value; }
            get { return this._addTagstrDefineTagAddress; }
        }

        /// <summary>
        /// Get and Set the ID of the undefined tab
        /// </summary>
        public int UndefinedTagID
        {
            // Plain get/set over _addTagUndefinedTagID.
            set { this._addTagUndefinedTagID = value; }
            get { return this._addTagUndefinedTagID; }
        }

        /// <summary>
        /// Read register infomation from the Xml
        /// </summary>
        /// <param name="pstrXMLFileName"></param>
        private void ReadData(string pstrXMLFileName)
        {
            // Clearing first matters because ReadXml adds to tables already in the DataSet.
            // Without it, a second file's rows would mix with the first file's. A missing or
            // malformed file makes ReadXml throw.
            this._addTagDataSet.Tables.Clear();
            this._addTagDataSet.ReadXml(pstrXMLFileName);

        }

        /// <summary>
        /// Shows register value(s)
        /// </summary>
        /// <param name="strTableName">Table cotaining Register information</param>
        /// <param name="strColName">column containing group  information</param>
        private void ShowRegister(string strTableName, string strColName)
        {
            // The filter keeps only rows whose column is not the empty string. Items are appended
            // without clearing the combo, so the caller must clear it before refilling. An unknown
            // table name makes the indexer return null, and the Select call then fails.
            DataRow[] RegRows = this._addTagDataSet.Tables[strTableName].Select(strColName + "<>''");
            // get column names from dataset table
            foreach (DataRow objRow in RegRows)
                this.cmbAddTag_RegisterCoilType.Items.Add(objRow[strColName].ToString());
            RegRows = null;
        }

        /// <summary>
        /// Shows register value(s) of the given model
        /// </summary>
        /// <param name="pstrTableName">Table cotaining Register information</param>
        /// <param name="pstrColName">column containing group  information</param>
        /// <param name="pstrModelName">Model name</param>
        private void ShowRegister(string pstrTableName, string pstrColName, string pstrModelName)
        {
            // Stays 0 when no ModelInformation row matches, so the second query then looks for
            // ModelNo '0'.
            int iModelNo = 0;
            DataRow[] RegRows = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + pstrModelName + "'");
            foreach (DataRow objRow in RegRows)
            {
                // The model number is the first column of the first matching model row; break
                // ignores any further matches.
                iModelNo = Convert.ToInt32(objRow[0]);
                break;
            }
            // The model number is compared as quoted text. Matching rows are appended in table
            // order without clearing the combo.
            RegRows = this._addTagDataSet.Tables[pstrTableName].Select("ModelNo='" + iModelNo.ToString() + "'");
            foreach (DataRow objRow in RegRows)
                this.cmbAddTag_RegisterCoilType.Items.Add(objRow[pstrColName].ToString());
            RegRows = null;
        }

        /// <summary>
        /// Show PLC's values(the form of Register in specified format)
        /// </summary>
        /// <param name="strTableName">Table cotaining Register information</param>
        /// <param name="strSearchColName">column name </param>
        /// <param name="strCondColname">Condition columnname</param>
        /// <param name="strColValue">Condition columnvalue</param>
        private void ShowRegisterRange(string strTableName, string strSearchColName, string strCondColname, string strColValue, string pstrModel)
        {
            // Applies each matching register row to the dialog. When several rows match, each pass
            // overwrites the same fields and controls, so the last row wins. With no match, only
            // the hiding of the second range below takes effect.
            int iNoofParts = 1;
            string RegName2 = "";
            string szPartType = "";
            // The second range is hidden up front and shown again only for a row with NoofParts 2.
            this.nudAddTag_RegisterRange2.Visible = false;
            this.lbAddTag_Range2.Visible = false;

            DataRow[] RegRow;
            int iModelNo = 0, iRegNo = 0;
            // "", "0" and "-" mean no model filter. iModelNo then stays 0, and the PartInformation
            // lookup below also uses 0.
            if (pstrModel == "" || pstrModel == "0" || pstrModel == "-")
                RegRow = this._addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
            else
            {
                // First column of the first matching model row gives the model number; with no
                // match it stays 0.
                RegRow = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + pstrModel + "'");
                if (RegRow.Length > 0)
                    iModelNo = Convert.ToInt32(RegRow[0].ItemArray.GetValue(0).ToString());
                RegRow = this._addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "' and ModelNo='" + iModelNo.ToString() + "'");
            }
            // get column names from dataset table
            foreach (DataRow objRow in RegRow)
            {
                // Prefix and type are kept in fields; the edit-mode check, the preview and
                // IsRegisterBitAllowed read them later.
                this._addTagstrStartCharacter = objRow["Prefix"].ToString();
                this._addTagTagType = objRow["Type"].ToString();
                // The range text is the search column with its first prefix-length characters cut
                // off. For example, a value "D[0-9999]" with prefix "D" gives "[0-9999]". A value
                // shorter than the prefix makes Substring throw.
                this.lblAddTag_Range.Text = objRow[strSearchColName].ToString().Substring(this._addTagstrStartCharacter.Length);
                // When the table has a Suffix column and the value is not empty, every occurrence
                // of the suffix is removed from the range text.
                if (this._addTagDataSet.Tables[strTableName].Columns.Contains("Suffix"))
                    if (objRow["Suffix"].ToString() != "")
                        this.lblAddTag_Range.Text = this.lblAddTag_Range.Text.Replace(objRow["Suffix"].ToString(), "");
                // Only "ReadWrite" and "ReadOnly" are recognised; any other Type1 value, including
                // empty, is shown as write-only.
                if (objRow["Type1"].ToString() == "ReadWrite")
                {
                    this.lblAddTag_ReadWriteTag.Text = _addTagResources.GetString("strReadWrite");
                }
                else if (objRow["Type1"].ToString() == "ReadOnly")
                {
                    this.lblAddTag_ReadWriteTag.Text = _addTagResources.GetString("strReadOnly");
                }
                else
                {
                    this.lblAddTag_ReadWriteTag.Text = "";
                    this.lblAddTag_ReadWriteTag.Text = _addTagResources.GetString("strWriteOnly");
                }

                // The limits are kept as text because the length of the minimum text later sets
                // the zero padding in GetNumStringValue. Convert.ToInt32 throws on non-numeric
                // text.
                this._addTagstrMinValue = objRow["MinRange"].ToString();
                this._addTagstrMaxValue = objRow["MaxRange"].ToString();
                // Minimum is set before Maximum. Either order works only if the row's minimum does
                // not exceed its maximum, since NumericUpDown adjusts the other bound to keep them
                // ordered.
                this.nudAddTag_RegisterRange.Minimum = Convert.ToInt32(this._addTagstrMinValue);
                this.nudAddTag_RegisterRange.Maximum = Convert.ToInt32(this._addTagstrMaxValue);
                // The spinner is reset to its minimum here; the edit-mode block below may then
                // replace it with the stored address value.
                this.nudAddTag_RegisterRange.Value = this.nudAddTag_RegisterRange.Minimum;

                // The column check looks at the RegisterInformation table, whatever strTableName
                // names. The second range is set up only when that table has MaxRange2.
                if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("MaxRange2"))
                {
                    this._addTagsstrMinValue2 = objRow["MinRange2"].ToString();
                    this._addTagsstrMaxValue2 = objRow["MaxRange2"].ToString();
                    this.nudAddTag_RegisterRange2.Minimum = Convert.ToInt32(this._addTagsstrMinValue2);
                    this.nudAddTag_RegisterRange2.Maximum = Convert.ToInt32(this._addTagsstrMaxValue2);
                    this.nudAddTag_RegisterRange2.Value = this.nudAddTag_RegisterRange2.Minimum;
                }
                /*start stores values*/
                this._addTagNoofParts = iNoofParts = Convert.ToInt32(objRow["NoofParts"].ToString());
                this._addTagTagStructure._TagSize = (UInt16)Convert.ToInt32(objRow["BlockSize"].ToString());
                this._addTagRegNo = iRegNo = Convert.ToInt32(objRow["RegNo"].ToString());
                /*end stores values*/
                if (iNoofParts == 2)
                {
                    this.nudAddTag_RegisterRange2.Visible = true;
                    this.lbAddTag_Range2.Visible = true;


                    // Splits Name2 into its first bracketed group and the text from just after the
                    // first ']' up to the next ']'. For example, "[0-99][0-7]" gives "[0-99]" and
                    // "[0-7]". The i++ skips the first ']' so it is not copied into the second
                    // value.
                    String lsRegName2 = objRow["Name2"].ToString();
                    bool flagFirst = false, flagSecond = false;
                    this._addTagstrSelValue = "";
                    this._addTagstrSelValue2 = "";
                    for (int i = 0; i < lsRegName2.Length; i++)
                    {
                        if (lsRegName2[i] == '[' || flagFirst)
                        {
                            this._addTagstrSelValue += lsRegName2[i].ToString();
                            flagFirst = true;
                            if (lsRegName2[i] == ']')
                            {
                                flagFirst = false;
                                flagSecond = true;
                                i++;
                            }

                        }
                        if (flagSecond)
                        {
                            this._addTagstrSelValue2 += lsRegName2[i].ToString();
                            if (lsRegName2[i] == ']')
                            {
                                break;
                            }
                        }

                    }
                    // These bracket texts replace the range label set from the search column
                    // above.
                    this.lblAddTag_Range.Text = this._addTagstrSelValue;
                    this.lbAddTag_Range2.Text = this._addTagstrSelValue2;
                }
                else if (iNoofParts == 1)
                {
                    this.nudAddTag_RegisterRange2.Visible = false;
                    this.lbAddTag_Range2.Visible = false;
                }
                // Reset for each row; only a part-2 PartInformation row fills it, and it is then
                // appended to the two-part preview.
                RegName2 = "";
                if (this._addTagDataSet.Tables.Contains("PartInformation"))
                {
                    // The lookup uses iModelNo, which is 0 when no model was given. Part 1's
                    // LowLimit text length becomes its digit width, and type "H" switches its
                    // spinner to hex display. Part 2 also stores its LowLimit text as the second
                    // preview value. Without a PartInformation table, the part 1 width falls back
                    // to the length of the minimum text.
                    RegRow = this._addTagDataSet.Tables["PartInformation"].Select("Modelno='" + iModelNo + "' and RegNo='" + iRegNo + "'");
                    foreach (DataRow objRow1 in RegRow)
                    {
                        szPartType = objRow1["PartType"].ToString();
                        if (objRow1["PartNo"].ToString() == "1")
                        {
                            this._addTagPart1Length = objRow1["LowLimit"].ToString().Length;
                            this._addTagPart1Type = szPartType;
                            if (szPartType == "H")
                                this.nudAddTag_RegisterRange.Hexadecimal = true;
                            else
                                this.nudAddTag_RegisterRange.Hexadecimal = false;
                        }
                        else if (objRow1["PartNo"].ToString() == "2")
                        {
                            this._addTagPart2Length = objRow1["LowLimit"].ToString().Length;
                            this._addTagstrSelValue2 = RegName2 = objRow1["LowLimit"].ToString();
                            this._addTagPart2Type = szPartType;
                            if (szPartType == "H")
                                this.nudAddTag_RegisterRange2.Hexadecimal = true;
                            else
                                this.nudAddTag_RegisterRange2.Hexadecimal = false;
                        }
                    }
                }
                else
                    this._addTagPart1Length = this._addTagstrMinValue.Length;
                // Edit mode, run only when the stored tag's prefix equals this row's prefix. Part
                // 1 is the Part1Length characters after the prefix, read as hex for type "H" and
                // otherwise with TryParse, which leaves 0 on failure. For example, "D0123" with
                // prefix "D" and width 4 gives 123. An address shorter than the prefix plus part
                // widths makes Substring throw.
                if (this._addTagEditTag && this._addTagstrStartCharacter == this._addTagTagStructure._strPrefix)
                {
                    string szTagAddress = this._addTagTagStructure._TagAddress;
                    int Value = 0;
                    string partText = "";
                    if (this._addTagPart1Type == "H")
                    {
                        partText = szTagAddress.Substring(this._addTagTagStructure._strPrefix.Length, this._addTagPart1Length);
                        // The hex path uses Convert, so a non-hex character throws instead of
                        // yielding 0.
                        Value = Convert.ToInt32(partText, 16);
                    }
                    else
                    {
                        Int32.TryParse(szTagAddress.Substring(this._addTagTagStructure._strPrefix.Length, this._addTagPart1Length), out Value);
                    }
                    int range1Value = 0;
                    range1Value = (int)Convert.ToDecimal(Value);
                    // The parsed value is applied only inside the spinner's range; otherwise the
                    // spinner stays at its minimum.
                    if (Convert.ToDecimal(range1Value) >= this.nudAddTag_RegisterRange.Minimum && Convert.ToDecimal(range1Value) <= this.nudAddTag_RegisterRange.Maximum)
                        this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(Value);
                    int range2Value = 0;
                    if (this._addTagNoofParts == 2)
                    {
                        if (this._addTagPart2Type == "H")
                        {
                            // Part 2 starts right after part 1 in the stored address and is read
                            // with its own width and hex flag.
                            partText = szTagAddress.Substring(this._addTagTagStructure._strPrefix.Length + this._addTagPart1Length, this._addTagPart2Length);
                            range2Value = Convert.ToInt32(partText, 16);
                            if (Convert.ToDecimal(range2Value) >= this.nudAddTag_RegisterRange2.Minimum && Convert.ToDecimal(range2Value) <= this.nudAddTag_RegisterRange2.Maximum)
                                this.nudAddTag_RegisterRange2.Value = (Decimal)Convert.ToInt32(partText, 16);

                        }
                        else
                        {
                            // Value is reused for the part-2 parse; a failed TryParse sets it to
                            // 0.
                            Int32.TryParse(szTagAddress.Substring(this._addTagTagStructure._strPrefix.Length + this._addTagPart1Length, this._addTagPart2Length), out Value);
                            range2Value = (int)Convert.ToDecimal(Value);
                            if (Convert.ToDecimal(range2Value) >= this.nudAddTag_RegisterRange2.Minimum && Convert.ToDecimal(range2Value) <= this.nudAddTag_RegisterRange2.Maximum)
                                this.nudAddTag_RegisterRange2.Value = Convert.ToDecimal(Value);
                        }
                    }
                }
                // The preview is built from the range minimum, not from any restored spinner
                // value. For example, minimum "0000" gives GetNumStringValue(0) = "0000", so
                // prefix "D" shows "D0000". Two-part rows add the part-2 low limit, and the suffix
                // is added at the end of the pass.
                this._addTagstrSelValue = this.GetNumStringValue(Convert.ToInt32(this._addTagstrMinValue));
                // The bit value starts at the bit spinner's minimum.
                this._addTagstrBitValue = this.nudAddTag_BitNumber.Minimum.ToString();
                if (iNoofParts == 1)
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue;
                else if (iNoofParts == 2)
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + RegName2;

                // The number-of-tags upper bound is one more than the maximum register, e.g.
                // maximum 9999 allows 10000.
                this.nuAddTag_NoOfTag.Maximum = 1 + Convert.ToInt32(this._addTagstrMaxValue);
                // With BlockSize 16, the size combo is enabled and filled with defaults only if
                // empty, so a list chosen earlier by ShowOtherPLCRegValue is kept. Any other block
                // size clears and disables it.
                if (Convert.ToInt32(objRow["BlockSize"]) == 16)
                {
                    this.cmbAddTag_Bytes.Enabled = true;
                    if (this.cmbAddTag_Bytes.Items.Count == 0)
                    {
                        this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                        this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                        this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                        this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                        this.cmbAddTag_Bytes.SelectedIndex = 1;
                    }
                }
                else
                {
                    this.cmbAddTag_Bytes.Items.Clear();
                    this.cmbAddTag_Bytes.Enabled = false;
                }
                // Type2 of 2 overrides the block-size result: the full list is rebuilt, two bytes
                // is selected and the combo is locked.
                if (Convert.ToInt32(objRow["Type2"]) == 2)
                {
                    this.cmbAddTag_Bytes.Enabled = true;
                    this.cmbAddTag_Bytes.Items.Clear();
                    this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                    this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                    this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                    this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                    this.cmbAddTag_Bytes.SelectedIndex = 1;
                    this.cmbAddTag_Bytes.Enabled = false;
                }
                // The suffix is taken only when RegisterInformation has a Suffix column and is
                // appended after the number in the preview.
                if (this._addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                    _addTagSuffix = objRow["Suffix"].ToString();
                else
                    _addTagSuffix = "";
                this.lblAddTag_RegisterValue.Text += _addTagSuffix;
            }
            RegRow = null;
        }
        /// <summary>
        /// Show PLC's values(the form of Register in specified format) for Mitsubishi F700 PLCs, that requires two register to hold value.
        /// </summary>
        /// <param name="strTableName">Table cotaining Register information</param>
        /// <param name="strSearchColName">column name </param>
        /// <param name="strCondColname">Condition columnname</param>
        /// <param name="strColValue">Condition columnvalue</param>
        private void ShowRegister2Range(string strTableName, string strSearchColName, string strCondColname, string strColValue, string pstrModel)
        {
            // Two-part variant that always shows the second spinner. Only when a model is given
            // does it read PartInformation to set part types, widths and the extra range text;
            // otherwise those fields keep their earlier values. As in ShowRegisterRange, the last
            // matching register row wins.
            DataRow[] RegRow, PartInfoRow;
            this.nudAddTag_RegisterRange2.Visible = true;
            this.lbAddTag_Range2.Visible = true;
            int iModelNo = 0;
            // Same model sentinels as in ShowRegisterRange: "", "0" and "-" skip the model filter.
            if (pstrModel == "" || pstrModel == "0" || pstrModel == "-")
                RegRow = this._addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
            else
            {
                RegRow = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + pstrModel + "'");
                if (RegRow.Length > 0)
                {
                    iModelNo = Convert.ToInt32(RegRow[0].ItemArray.GetValue(0).ToString());
                }
                RegRow = this._addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "' and ModelNo='" + iModelNo.ToString() + "'");
                // The RegNo comes from the second column of the first register row. No matching
                // row, or no PartInformation table, makes this line throw.
                PartInfoRow = this._addTagDataSet.Tables["PartInformation"].Select("ModelNo='" + iModelNo + "' and RegNo='" + RegRow[0].ItemArray.GetValue(1).ToString() + "'");

                string szPartType = "";
                string szPartLength = "";
                foreach (DataRow PartRow in PartInfoRow)
                {
                    // A part row whose fifth column is "X" supplies its sixth column as the extra
                    // range text and ends the loop; rows after it are not read.
                    // _addTagsPartInformationRange is assigned only here, so on the no-model path
                    // it keeps its previous text.
                    if (PartRow.ItemArray.GetValue(4).ToString() == "X")
                    {
                        _addTagsPartInformationRange = PartRow.ItemArray.GetValue(5).ToString();
                        break;
                    }
                    szPartType = PartRow["PartType"].ToString();
                    szPartLength = PartRow["PartLength"].ToString();
                    // Unlike ShowRegisterRange, the digit widths here come from the PartLength
                    // column rather than the LowLimit text length.
                    if (PartRow["PartNo"].ToString() == "1")
                    {
                        this._addTagPart1Type = szPartType;
                        this._addTagPart1Length = Convert.ToInt32(szPartLength);
                        if (szPartType == "H")
                            this.nudAddTag_RegisterRange.Hexadecimal = true;
                        else
                            this.nudAddTag_RegisterRange.Hexadecimal = false;
                    }
                    else if (PartRow["PartNo"].ToString() == "2")
                    {
                        this._addTagPart2Type = szPartType;
                        this._addTagPart2Length = Convert.ToInt32(szPartLength);
                        if (szPartType == "H")
                            this.nudAddTag_RegisterRange2.Hexadecimal = true;
                        else
                            this.nudAddTag_RegisterRange2.Hexadecimal = false;
                    }
                }
            }
            // get column names from dataset table
            foreach (DataRow objRow in RegRow)
            {
                this._addTagstrStartCharacter = objRow["Prefix"].ToString();
                this._addTagTagType = objRow["Type"].ToString();
                if (objRow["Type1"].ToString() == "ReadWrite")
                {
                    this.lblAddTag_ReadWriteTag.Text = _addTagResources.GetString("strReadWrite");
                }
                else if (objRow["Type1"].ToString() == "ReadOnly")
                {
                    this.lblAddTag_ReadWriteTag.Text = _addTagResources.GetString("strReadOnly");
                }
                else
                    this.lblAddTag_ReadWriteTag.Text = _addTagResources.GetString("strWriteOnly");
                string RegName2 = objRow["Name2"].ToString();

                bool flagFirst = false, flagSecond = false;
                this._addTagstrSelValue = "";
                this._addTagstrSelValue2 = "";
                // The Name2 bracket split is used only when neither the coil-dot check nor the
                // special-range check applies. Otherwise the labels are built from the row limits,
                // shown in hex for part type "H", e.g. 0 and 255 become "[ 0-FF ]".
                if (!IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) && !IsSpecialRangeForSeimensS7300Series())
                {
                    for (int i = 0; i < RegName2.Length; i++)
                    {
                        if (RegName2[i] == '[' || flagFirst)
                        {
                            this._addTagstrSelValue += RegName2[i].ToString();
                            flagFirst = true;
                            if (RegName2[i] == ']')
                            {
                                flagFirst = false;
                                flagSecond = true;
                                i++;
                            }

                        }
                        if (flagSecond)
                        {
                            this._addTagstrSelValue2 += RegName2[i].ToString();
                            if (RegName2[i] == ']')
                            {
                                break;
                            }
                        }

                    }
                    this.lblAddTag_Range.Text = this._addTagstrSelValue;
                    this.lbAddTag_Range2.Text = this._addTagstrSelValue2;

                }
                else
                {
                    if (this._addTagPart1Type == "H")
                        this.lblAddTag_Range.Text = "[ " + Microsoft.VisualBasic.Conversion.Hex(objRow["MinRange"]) + "-" + Microsoft.VisualBasic.Conversion.Hex(objRow["MaxRange"]) + " ]";
                    else
                        this.lblAddTag_Range.Text = "[ " + objRow["MinRange"].ToString() + "-" + objRow["MaxRange"].ToString() + " ]";
                    if (this._addTagPart2Type == "H")
                        this.lbAddTag_Range2.Text = "[ " + Microsoft.VisualBasic.Conversion.Hex(objRow["MinRange2"]) + "-" + Microsoft.VisualBasic.Conversion.Hex(objRow["MaxRange2"]) + " ]";
                    else
                        this.lbAddTag_Range2.Text = "[ " + objRow["MinRange2"].ToString() + "-" + objRow["MaxRange2"].ToString() + " ]";
                }
                // Each bound is set on its spinner and then copied from the spinner into the tag
                // structure. The second spinner's Value is set to its minimum before its Maximum
                // is assigned below.
                this._addTagstrMinValue = objRow["MinRange"].ToString();
                this.nudAddTag_RegisterRange.Minimum = Convert.ToInt32(this._addTagstrMinValue);
                this._addTagTagStructure._RegMinRange = Convert.ToInt32(this.nudAddTag_RegisterRange.Minimum);
                this._addTagstrMaxValue = objRow["MaxRange"].ToString();
                this.nudAddTag_RegisterRange.Maximum = Convert.ToInt32(this._addTagstrMaxValue);
                this._addTagTagStructure._RegMaxRange = Convert.ToInt32(this.nudAddTag_RegisterRange.Maximum);
                this._addTagsstrMinValue2 = objRow["MinRange2"].ToString();
                this.nudAddTag_RegisterRange2.Minimum = Convert.ToInt32(this._addTagsstrMinValue2);
                this._addTagTagStructure._RegMinRange2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Minimum);
                this.nudAddTag_RegisterRange2.Value = Convert.ToInt32(this._addTagsstrMinValue2);
                this._addTagsstrMaxValue2 = objRow["MaxRange2"].ToString();
                // The part count, tag size and suffix come from this row; the suffix is empty when
                // the table has no Suffix column.
                this._addTagNoofParts = Convert.ToInt32(objRow["NoofParts"].ToString());
                this._addTagTagStructure._TagSize = (UInt16)Convert.ToInt32(objRow["BlockSize"].ToString());
                if (objRow.Table.Columns.Contains("Suffix"))
                    this._addTagSuffix = objRow["Suffix"].ToString();
                else
                    this._addTagSuffix = "";
                this.nudAddTag_RegisterRange.Value = this.nudAddTag_RegisterRange.Minimum;
                this._addTagTagStructure._RegMaxRange2 = Convert.ToInt32(this._addTagsstrMaxValue2);
                this.nudAddTag_RegisterRange2.Maximum = Convert.ToInt32(this._addTagsstrMaxValue2);
                // Unlike ShowRegisterRange, the tag count limit is based on the second range's
                // maximum plus one.
                this.nuAddTag_NoOfTag.Maximum =
                    1 + Convert.ToInt32(this._addTagsstrMaxValue2);

                this._addTagstrBitValue = this.nudAddTag_BitNumber.Minimum.ToString();

                string sz = "";
                // The preview has three forms, chosen in this order: the special-range format, a
                // fixed three-digit layout, or padding taken from the minimum texts.
                if (IsSpecialRangeForSeimensS7300Series())
                {
                    sz = GetFormatedAddress();
                    this.lblAddTag_RegisterValue.Text = objRow["Prefix"].ToString() + sz;
                }
                else if (!IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text))
                {
                    // Each part is left-padded to three digits, so values 5 and 12 give "005012";
                    // values of 1000 or more get no padding. The extra part text is appended after
                    // both parts.
                    for (int j = 0; j < 3 - this.nudAddTag_RegisterRange.Value.ToString().Length; j++)
                        sz += "0";
                    sz += this.nudAddTag_RegisterRange.Value.ToString();
                    for (int j = 0; j < 3 - this.nudAddTag_RegisterRange2.Value.ToString().Length; j++)
                        sz += "0";
                    sz += this.nudAddTag_RegisterRange2.Value.ToString();
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sz + this._addTagsPartInformationRange;
                }
                else
                {
                    // The padding count is the length of each minimum text minus one, whatever the
                    // value. For example, minimum "00" and minimum2 "0" with values 12 and 3 give
                    // "012", then the extra part text, then "3".
                    for (int j = 0; j < this._addTagstrMinValue.Length - 1; j++)
                        sz += "0";
                    sz = sz + this.nudAddTag_RegisterRange.Value.ToString() + this._addTagsPartInformationRange;
                    for (int j = 0; j < this._addTagsstrMinValue2.Length - 1; j++)
                        sz += "0";
                    sz += this.nudAddTag_RegisterRange2.Value.ToString();
                    // Both prefix sources hold the row's Prefix; the suffix is added only when the
                    // table has that column.
                    if (objRow.Table.Columns.Contains("Suffix"))
                        this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sz + objRow["Suffix"].ToString();
                    else
                        this.lblAddTag_RegisterValue.Text = objRow["Prefix"].ToString() + sz;
                }

                // Same size-combo rules as in ShowRegisterRange: BlockSize 16 fills it only if
                // empty, any other size clears and disables it, and Type2 of 2 forces a locked
                // two-byte choice.
                if (Convert.ToInt32(objRow["BlockSize"]) == 16)
                {
                    this.cmbAddTag_Bytes.Enabled = true;
                    if (this.cmbAddTag_Bytes.Items.Count == 0)
                    {
                        this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                        this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                        this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                        this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                        this.cmbAddTag_Bytes.SelectedIndex = 1;
                    }
                }
                else
                {
                    this.cmbAddTag_Bytes.Items.Clear();
                    this.cmbAddTag_Bytes.Enabled = false;
                }
                if (Convert.ToInt32(objRow["Type2"]) == 2)
                {
                    this.cmbAddTag_Bytes.Enabled = true;
                    this.cmbAddTag_Bytes.Items.Clear();
                    this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                    this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                    this.cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                    this.lblAddTag_Size.Text = _addTagResources.GetString("strSize2Byte");
                    this.cmbAddTag_Bytes.SelectedIndex = 1;
                    this.cmbAddTag_Bytes.Enabled = false;
                }
            }
            RegRow = null;
        }
        /// <summary>
        /// Enbales (if http plc) only Register in the coil form and which is selected by the user
        /// </summary>
        /// <param name="strTableName">Table cotaining Register information</param>
        /// <param name="strSearchColName">column name gradno(grad number)</param>
        /// <param name="strCondColname">condition columnname modelname</param>
        /// <param name="strColValue">condition column value(model name)</param>
        private void EnableRegister(string strTableName, string strSearchColName, string strCondColname, string strColValue)
        {
            string RegType = "";
            // Every matching row overwrites RegType, so the last row decides. With no match or any
            // value other than "Reg" or "Bit", no control is changed.
            DataRow[] RegRow = this._addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
            // get column names from dataset table
            foreach (DataRow objRow in RegRow)
                RegType = objRow[strSearchColName].ToString();
            // "Reg" turns on and selects the Register option and records that a register is
            // selected.
            if (RegType == "Reg")
            {
                this.rbtnAddTag_Register.Enabled = true;
                this.rbtnAddTag_Register.Checked = true;
                this._blAddTagIsRegisterSelected = true;
            }
            else if (RegType == "Bit")
            {
                // "Bit" blocks Register, hides the bit number controls, selects the coil/bit
                // option and locks the size combo.
                this._blAddTagIsRegisterSelected = false;
                this.rbtnAddTag_Register.Enabled = false;
                this.lblAddTag_BitNumber.Visible = false;
                this.nudAddTag_BitNumber.Visible = false;
                this.rbtnAddTag_CoilOrBitAddRegister.Checked = true;

                this.cmbAddTag_Bytes.Enabled = false;
            }
            RegRow = null;
        }


        /// <summary>
        /// Gets the Xml FileName from the Xml document based on the ModelName
        /// </summary>
        /// <param name="strTableName">Tablename contains the Model information</param>
        /// <param name="strSearchColName">column containing XML filename</param>
        /// <param name="strCondColName">condition column(ModelName)</param>
        /// <param name="strColValue">condition column value (Model name value)</param>
        /// <returns>XML file Name corresponding to the ModelName</returns>
        private string GetXMLFileName(string strTableName, string strSearchColName, string strCondColName, string strColValue, ref int piPlcCode)
        {
            // Reads ModelInformation.xml by relative path, which resolves against the process's
            // current directory, into a new DataSet separate from _addTagDataSet.
            DataSet DSElement = new DataSet();
            DSElement.ReadXml("ModelInformation.xml");
            string XMLFileName = "";
            // The last matching row supplies both the file name and the PLC code. With no match
            // the result is "" and piPlcCode is left unchanged.
            DataRow[] RegRow = DSElement.Tables[strTableName].Select(strCondColName + "='" + strColValue + "'");
            foreach (DataRow objRow in RegRow)
            {
                XMLFileName = objRow[strSearchColName].ToString();
                piPlcCode = Convert.ToInt32(objRow["PLCCode"]);
            }
            return XMLFileName;
        }

        /// <summary>
        /// Generates the exact PLC's regiter value in the form of string. for eg. if range min is 1 and max is 9999
        /// the register value shoud be 00001, 00012 etc.   
        /// </summary>
        /// <param name="piNumber">number whose string value needs to be generated</param>
        /// <returns>String reptresentation of the number.</returns>
        private string GetNumStringValue(Int32 piNumber)
        {
            // Pads the number to the width of the current minimum text by keeping that text minus
            // as many trailing characters as the number has digits. For example, minimum "00000"
            // and 12 give "000" + "12" = "00012". Numbers of five or more characters are returned
            // unpadded. A minimum text shorter than the number makes Substring throw, and a minus
            // sign counts as a digit. The range methods must set _addTagstrMinValue first.
            string szNum = "";
            if (piNumber.ToString().Length < 2)
                szNum = this._addTagstrMinValue.Substring(0, this._addTagstrMinValue.Length - 1) + piNumber.ToString();
            else if (piNumber.ToString().Length < 3)
                szNum = this._addTagstrMinValue.Substring(0, this._addTagstrMinValue.Length - 2) + piNumber.ToString();
            else if (piNumber.ToString().Length < 4)
                szNum = this._addTagstrMinValue.Substring(0, this._addTagstrMinValue.Length - 3) + piNumber.ToString();
            else if (piNumber.ToString().Length < 5)
                szNum = this._addTagstrMinValue.Substring(0, this._addTagstrMinValue.Length - 4) + piNumber.ToString();
            else
                szNum = piNumber.ToString();
            return szNum;
        }
    }
}

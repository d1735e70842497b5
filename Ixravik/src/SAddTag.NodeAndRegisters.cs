/*
 * Handles the node and register part of the tag-adding form. Picking a node loads a register-range
 * XML file, fills the register/coil type list, rebuilds the prefix/suffix list and enables or
 * disables inputs according to the PLC code found for that node. The numeric up-downs are composed
 * into a displayed address text, using zero padding and either hex or decimal digits.
 * GetRegCoilName reads the range files again to name the register an address falls in. The
 * handlers share form fields, so cmbAddTag_NodeName_SelectedIndexChanged must load the data set
 * and prefix list before SelectRegisterCoilType, ShowHideRange2 or EditRegisterText can read them.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using ClassList;

namespace Ixravik
{
	public partial class SAddTag : Form
	{
		// Methods
        private string GetRegCoilName(int piPLCCode, string strPrefix, string strSuffix)
        {
            // Returns the "name1" of the register row that matches the prefix. For PLC code 0 this
            // is the local device's range file. For any other code it is the ranges file listed
            // for that code in ModelInformation.xml, filtered by model and, if present, suffix,
            // and then range-checked against the tag's address or value. When nothing matches, the
            // result is the empty string. It also writes the min/max range of the rows it visits
            // into _addTagTagStructure.
            int noOfParts;
            int modelNo = 1;
            // Case sensitivity makes the Select filters below treat prefixes that differ only in
            // case, such as "D" and "d", as different registers.
            DataSet dsRanges = new DataSet();
            dsRanges.CaseSensitive = true;
            DataRow[] rowArray = null;
            string regCoilName = "";
            if(piPLCCode == 0)
            {
                if(CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && (!CommonConstants.g_Support_IEC_Ladder))
                {
                    dsRanges.ReadXml("MicropLC.xml");
                }
                else
                {
                    // Which ranges file is read depends on the product being a PLC without IEC
                    // ladder support, the same test the node-change handler uses for index 0.
                    dsRanges.ReadXml(CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID));
                }
                dsRanges.Tables["RegisterInformation"].CaseSensitive = true;
                // Rows are matched by prefix only; this branch applies no model number or range
                // check.
                rowArray = dsRanges.Tables["RegisterInformation"].Select("Prefix='" + strPrefix + "'");
                // When several rows share the prefix, each one overwrites regCoilName, so the last
                // row's name is returned; no rows leaves "".
                foreach(DataRow row in rowArray)
                {
                    regCoilName = row["name1"].ToString();
                }
            }
            else
            {
                dsRanges.ReadXml("ModelInformation.xml");
                string prefix;
                // PLCCode is stored as text with at least two digits, so single-digit codes are
                // padded: 5 becomes "05", while 47 stays "47".
                if(piPLCCode.ToString().Length != 1)
                {
                    prefix = piPLCCode.ToString();
                }
                else
                {
                    prefix = "0" + piPLCCode.ToString();
                }
                rowArray = dsRanges.Tables["PLCTypes"].Select("PLCCode='" + prefix + "'");
                // Exactly one PLCTypes row is required; zero or several matching rows skip the
                // lookup and return "".
                if(rowArray.Length == 1)
                {
                    // The second column of the PLCTypes row is the name of the ranges XML file,
                    // which is read next into a fresh data set.
                    prefix = rowArray[rowArray.Length - 1].ItemArray[1].ToString();
                    rowArray = null;
                    // A new DataSet keeps the ranges file's tables apart from the
                    // ModelInformation.xml tables that were just read.
                    dsRanges = new DataSet();
                    dsRanges.ReadXml(prefix);
                    // The model name comes from the selected node, so _addTagModelName must be
                    // indexed in parallel with cmbAddTag_NodeName's items.
                    rowArray = dsRanges.Tables["ModelInformation"].Select("ModelName='" + this._addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString() + "'");
                    if(rowArray.Length > 0)
                    {
                        // modelNo starts at 1, so a model that is not found, or an unparsable
                        // ModelNo, falls back to model 1.
                        int.TryParse(rowArray[0]["ModelNo"].ToString(), out modelNo);
                    }
                    rowArray = null;
                    // When the ranges file has a Suffix column, the suffix is also filtered on,
                    // which separates register kinds that share a prefix.
                    if(dsRanges.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                    {
                        DataTable table2 = dsRanges.Tables["RegisterInformation"];
                        // The concatenation yields a filter such as Prefix='D' and Suffix='' and
                        // ModelNo='1', with the model number compared as quoted text.
                        object[] objArray1 = new object[] { "Prefix='", strPrefix, "' and Suffix='", strSuffix, "' and ModelNo='", modelNo, "'" };
                        rowArray = table2.Select(string.Concat(objArray1));
                    }
                    else
                    {
                        DataTable table3 = dsRanges.Tables["RegisterInformation"];
                        object[] objArray2 = new object[] { "Prefix='", strPrefix, "' and ModelNo='", modelNo, "'" };
                        rowArray = table3.Select(string.Concat(objArray2));
                    }
                    int minRange = 0;
                    int maxRange = 0;
                    foreach(DataRow row in rowArray)
                    {
                        int partValue;
                        string address;
                        int part1Value;
                        int part2Value;
                        int part1Min;
                        int part2Min;
                        int part1Max;
                        int part2Max;
                        string partText;
                        // Blank or non-numeric range cells parse to 0, whereas a non-numeric
                        // NoofParts cell makes Convert.ToInt32 throw.
                        int.TryParse(row["MinRange"].ToString(), out minRange);
                        int.TryParse(row["MaxRange"].ToString(), out maxRange);
                        noOfParts = Convert.ToInt32(row["NoofParts"].ToString());
                        // The range is written for each row visited. After the loop it holds the
                        // range of the row that ended the loop, or of the last row if none
                        // matched.
                        this._addTagTagStructure._RegMinRange = minRange;
                        this._addTagTagStructure._RegMaxRange = maxRange;
                        // For nodes with special ranges no range check is made: the name of the
                        // last selected row wins.
                        if(this._isSpecialNodePresent)
                        {
                            regCoilName = row["name1"].ToString();
                            continue;
                        }
                        // Only rows whose prefix equals the prefix stored in the tag structure are
                        // checked against the address.
                        if(this._addTagTagStructure._strPrefix == row["Prefix"].ToString())
                        {
                            partValue = 0;
                            part1Value = 0;
                            part2Value = 0;
                            part1Min = 0;
                            part2Min = 0;
                            part1Max = 0;
                            part2Max = 0;
                            // For a two-part address, the text left after removing the prefix is
                            // split. The first _addTagstrMinValue.Length characters form part 1
                            // and the next _addTagPart2Length characters form part 2. Example:
                            // prefix "DB", address "DB0A12", min-value length 2, part-2 length 2,
                            // part 1 hex: "0A" gives 10, and decimal "12" gives 12. Each part is
                            // then checked against MinRange..MaxRange and MinRange2..MaxRange2.
                            if(noOfParts == 2)
                            {
                                int.TryParse(row["MinRange"].ToString(), out part1Min);
                                int.TryParse(row["MaxRange"].ToString(), out part1Max);
                                int.TryParse(row["MinRange2"].ToString(), out part2Min);
                                int.TryParse(row["MaxRange2"].ToString(), out part2Max);
                                address = this._addTagTagStructure._TagAddress;
                                // Replace removes every occurrence of the prefix in the address,
                                // not only the leading one.
                                address = address.Replace(this._addTagTagStructure._strPrefix, "");
                                if(this._addTagPart1Type == "H")
                                {
                                    partText = "";
                                    partText = address.Substring(0, this._addTagstrMinValue.Length);
                                    // Hex parts use Convert.ToInt32 with base 16, which throws on
                                    // non-hex text. Decimal parts use TryParse and fall back to 0.
                                    partValue = Convert.ToInt32(partText, 0x10);
                                    part1Value = partValue;
                                }
                                else
                                {
                                    int.TryParse(address.Substring(0, this._addTagstrMinValue.Length), out partValue);
                                    part1Value = partValue;
                                }
                                if(this._addTagPart2Type == "H")
                                {
                                    partText = "";
                                    partText = address.Substring(this._addTagstrMinValue.Length, this._addTagPart2Length);
                                    partValue = Convert.ToInt32(partText, 0x10);
                                    part2Value = partValue;
                                }
                                else
                                {
                                    int.TryParse(address.Substring(this._addTagstrMinValue.Length, this._addTagPart2Length), out partValue);
                                    part2Value = partValue;
                                }
                                // Bounds are inclusive. The first row whose two ranges both
                                // contain the parts decides the name and records the part count
                                // for EditRegisterText.
                                if((((part1Value >= part1Min) && (part1Value <= part1Max)) && (part2Value >= part2Min)) && (part2Value <= part2Max))
                                {
                                    regCoilName = row["name1"].ToString();
                                    this._addTagNoofParts = noOfParts;
                                    break;
                                }
                            }
                            else
                            {
                                int.TryParse(row["MinRange"].ToString(), out part1Min);
                                int.TryParse(row["MaxRange"].ToString(), out part1Max);
                                // Single-part registers are checked with the tag's numeric value
                                // instead of being parsed from the address text.
                                part1Value = this._addTagTagStructure._TagValue;
                                if((part1Value >= part1Min) && (part1Value <= part1Max))
                                {
                                    regCoilName = row["name1"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Empty when no branch found a matching row.
            return regCoilName;
        }

        /// <summary>
        /// Rebuilds the displayed address from the up-downs. It joins the start character, part 1
        /// zero-padded to _addTagPart1Length, part 2 for two-part registers, the suffix, and "_"
        /// plus a two-digit bit number in bit mode. Example: hex part 1 of length 4 and value 26
        /// gives "1A" padded to "001A"; with start "D", no suffix and bit 3 the label reads
        /// "D001A_03". The padded parts are kept in _addTagstrSelValue and _addTagstrSelValue2 for
        /// other code to read.
        /// </summary>
        private void EditRegisterText()
        {
            this.lblAddTag_RegisterValue.Text = "";
            string str = "";
            if(this._addTagPart1Type == "H")
            {
                // The pad count is the configured length minus the digit count. A value with more
                // digits than the length adds no zeros and is not truncated.
                for(int i = 0; i < (this._addTagPart1Length - Conversion.Hex(this.nudAddTag_RegisterRange.Value).Length); i++)
                {
                    str = str + "0";
                }
                str = str + Conversion.Hex(this.nudAddTag_RegisterRange.Value);
                this._addTagstrSelValue = str;
            }
            else
            {
                for(int i = 0; i < (this._addTagPart1Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                {
                    str = str + "0";
                }
                str = str + this.nudAddTag_RegisterRange.Value.ToString();
                this._addTagstrSelValue = str;
            }
            // Part 2 is rebuilt only for two-part registers; otherwise _addTagstrSelValue2 keeps
            // its earlier text, which the label ignores.
            if(this._addTagNoofParts == 2)
            {
                str = "";
                if(this._addTagPart2Type == "H")
                {
                    for(int j = 0; j < (this._addTagPart2Length - Conversion.Hex(this.nudAddTag_RegisterRange2.Value).Length); j++)
                    {
                        str = str + "0";
                    }
                    str = str + Conversion.Hex(this.nudAddTag_RegisterRange2.Value);
                    this._addTagstrSelValue2 = str;
                }
                else
                {
                    for(int j = 0; j < (this._addTagPart2Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); j++)
                    {
                        str = str + "0";
                    }
                    str = str + this.nudAddTag_RegisterRange2.Value.ToString();
                    this._addTagstrSelValue2 = str;
                }
            }
            // The bit suffix is appended only when bit mode is checked and the bit up-down is
            // visible.
            if(this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
            {
                // Bit numbers below 10 get a leading zero, so 5 shows as "05" and 12 as "12".
                if(this.nudAddTag_BitNumber.Value < 10M)
                {
                    this._addTagstrBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                }
                else
                {
                    this._addTagstrBitValue = this.nudAddTag_BitNumber.Value.ToString();
                }
                this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + ((this._addTagNoofParts.ToString() == "2") ? this._addTagstrSelValue2 : "") + this._addTagSuffix + "_" + this._addTagstrBitValue;
            }
            else
            {
                this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + ((this._addTagNoofParts.ToString() == "2") ? this._addTagstrSelValue2 : "") + this._addTagSuffix;
            }
        }

        /// <summary>
        /// Formats a bit number as at least two characters: 7 gives "07", 12 gives "12".
        /// </summary>
        private string GetBitNumStringValue(int piNumber)
        {
            if(piNumber < 10)
            {
                return ("0" + piNumber.ToString());
            }
            return piNumber.ToString();
        }

        /// <summary>
        /// Collects every letter in the address, not only the leading ones: "DB10X5" gives "DBX",
        /// and an address with no letters gives "".
        /// </summary>
        private string GetStartCharacter(string pstrTagAddress)
        {
            string str = "";
            for(int i = 0; i < pstrTagAddress.Length; i++)
            {
                if(char.IsLetter(pstrTagAddress, i))
                {
                    str = str + pstrTagAddress.Substring(i, 1);
                }
            }
            return str;
        }

        /// <summary>
        /// Reports whether the loaded RegisterInformation table has a column named exactly
        /// "SpecialRange1". Only the column's presence is tested, not its values; the node-change
        /// handler uses the result to set _isSpecialNodePresent.
        /// </summary>
        private bool IsSpecialRangeTagPresent()
        {
            for(int i = 0; i < this._addTagDataSet.Tables.Count; i++)
            {
                if(this._addTagDataSet.Tables[i].TableName == "RegisterInformation")
                {
                    for(int j = 0; j < this._addTagDataSet.Tables[i].Columns.Count; j++)
                    {
                        if(this._addTagDataSet.Tables[i].Columns[j].ColumnName == "SpecialRange1")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs whenever the bit radio button changes, whether it was checked or unchecked. It
        /// resets the bit number to 0, then rebuilds the address label in one of three ways, and
        /// finally sets the size, byte and bit-range controls for bit or register mode.
        /// </summary>
        private void rbtnAddTag_CoilOrBitAddRegister_CheckedChanged(object sender, EventArgs e)
        {
            this.lblAddTag_Register.Text = "Coil";
            this.lblAddTag_BitNumber.Visible = this.rbtnAddTag_CoilOrBitAddRegister.Checked;
            this.nudAddTag_BitNumber.Visible = this.rbtnAddTag_CoilOrBitAddRegister.Checked;
            this.nudAddTag_BitNumber.Value = 0M;
            // When no register is selected, the bit controls stay hidden whatever the radio state.
            if(this._blAddTagIsRegisterSelected)
            {
                if(this._isSpecialNodePresent)
                {
                    // Special-range nodes rebuild the whole label, including both parts, through
                    // EditRegisterText.
                    this.EditRegisterText();
                }
                else if(this.IsSpecialRangeForSeimensS7300Series())
                {
                    this.nudAddTag_RegisterRange2.Visible = true;
                    this.lbAddTag_Range2.Visible = true;
                    // The stored point keeps the top in X and the left in Y, so the bit up-down
                    // moves into the slot beside the second range box.
                    this.nudAddTag_BitNumber.Top = this._addTagStorePositionOfRange2.X;
                    this.nudAddTag_BitNumber.Left = this._addTagStorePositionOfRange2.Y;
                    this.nudAddTag_BitNumber.Width = this.nudAddTag_RegisterRange2.Width;
                    this.lblAddTag_BitNumber.Left = this.nudAddTag_BitNumber.Left;
                    string str = this.GetFormatedAddress();
                    if(this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                    {
                        if(this.nudAddTag_BitNumber.Value < 10M)
                        {
                            this._addTagstrBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                        }
                        else
                        {
                            this._addTagstrBitValue = this.nudAddTag_BitNumber.Value.ToString();
                        }
                        this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + str + this._addTagSuffix + "_" + this._addTagstrBitValue;
                    }
                    else
                    {
                        this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + str + this._addTagSuffix;
                    }
                }
                else
                {
                    // In this path the bit part is appended whatever the radio state; since Value
                    // was just reset to 0, the label ends in "_00".
                    if(this.nudAddTag_BitNumber.Value < 10M)
                    {
                        this._addTagstrBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                    }
                    else
                    {
                        this._addTagstrBitValue = this.nudAddTag_BitNumber.Value.ToString();
                    }
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + this._addTagSuffix + "_" + this._addTagstrBitValue;
                }
            }
            else
            {
                this.lblAddTag_BitNumber.Visible = false;
                this.nudAddTag_BitNumber.Visible = false;
            }
            if(this.rbtnAddTag_CoilOrBitAddRegister.Checked)
            {
                this.cmbAddTag_Bytes.Items.Clear();
                this.cmbAddTag_Bytes.Enabled = false;
                this.lblAddTag_Size.Text = this._addTagResources.GetString("strSize1Bit");
                // PLC code 0x2f allows bits 0 to 31 with the four-byte label; every other code
                // allows 0 to 15.
                if(this._addTagPlcCode == 0x2f)
                {
                    this.lblAddTag_BitNumber.Text = this._addTagResources.GetString("strFourByteBitTag");
                    this.nudAddTag_BitNumber.Maximum = 31M;
                }
                else
                {
                    this.lblAddTag_BitNumber.Text = this._addTagResources.GetString("strTwoByteBitTag");
                    this.nudAddTag_BitNumber.Maximum = 15M;
                }
                if(this.nudAddTag_BitNumber.Visible)
                {
                    // The tag count is capped at one more than the highest bit, for example 16
                    // when bits run to 15, so there is at most one tag per bit position.
                    this.nuAddTag_NoOfTag.Maximum = this.nudAddTag_BitNumber.Maximum + 1M;
                }
                this.gbxAddTag_LowHighByte.Visible = false;
            }
            else
            {
                // Leaving bit mode re-runs the register/coil type handler with null sender and
                // args to reapply register-mode settings.
                this.cmbAddTag_RegisterCoilType_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Shows the second range box for special nodes and for two-part registers, and moves the
        /// bit up-down to its stored position beside it. Otherwise the bit up-down takes the second
        /// box's place and that box and its label are hidden.
        /// </summary>
        private void ShowHideRange2()
        {
            if(this._isSpecialNodePresent || (this._addTagNoofParts == 2))
            {
                this.nudAddTag_RegisterRange2.Visible = true;
                this.lbAddTag_Range2.Visible = true;
                this.nudAddTag_BitNumber.Top = this._addTagStorePositionOfRange2.X;
                this.nudAddTag_BitNumber.Left = this._addTagStorePositionOfRange2.Y;
                this.nudAddTag_BitNumber.Width = this.nudAddTag_RegisterRange2.Width;
                this.lblAddTag_BitNumber.Left = this.nudAddTag_BitNumber.Left;
            }
            else
            {
                this.nudAddTag_BitNumber.Top = this.nudAddTag_RegisterRange2.Top;
                this.nudAddTag_BitNumber.Left = this.nudAddTag_RegisterRange2.Left;
                this.nudAddTag_BitNumber.Width = this.nudAddTag_RegisterRange2.Width;
                this.lblAddTag_BitNumber.Left = this.nudAddTag_BitNumber.Left;
                this.nudAddTag_RegisterRange2.Visible = false;
                this.lbAddTag_Range2.Visible = false;
            }
        }

        /// <summary>
        /// Reloads everything that depends on the chosen node. It clears the type list and data
        /// set, reads the node's ranges file and fills the type list. It then rebuilds the
        /// prefix/suffix list for the node's model, re-selects the edited tag's type, and enables
        /// or disables inputs by PLC code and product. Any exception is caught and shown as a
        /// message box.
        /// </summary>
        private void cmbAddTag_NodeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pstrTagAddress = "";
            try
            {
                this.cmbAddTag_RegisterCoilType.Items.Clear();
                // Clearing the tables means lookups below see only the newly read file, not tables
                // left from the previous node.
                this._addTagDataSet.Tables.Clear();
                this._isSpecialNodePresent = false;
                if(this.cmbAddTag_NodeName.SelectedIndex == 0)
                {
                    // Index 0 is the local device: PLC code 0 and the same ranges-file choice as
                    // GetRegCoilName's code-0 branch.
                    this._addTagPlcCode = 0;
                    if(CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && (!CommonConstants.g_Support_IEC_Ladder))
                    {
                        this.ReadData("MicropLC.xml");
                    }
                    else
                    {
                        this.ReadData(CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID));
                    }
                    this.ShowRegister("RegisterInformation", "Name1");
                    if(this.cmbAddTag_RegisterCoilType.Items.Count > 0)
                    {
                        this.cmbAddTag_RegisterCoilType.SelectedIndex = 0;
                    }
                }
                else if(this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString().Trim().Length != 0)
                {
                    // GetXMLFileName returns the ranges file name and sets _addTagPlcCode through
                    // the ref argument; the code checks later in this handler and the bit-range
                    // choice use that code.
                    pstrTagAddress = this.GetXMLFileName("PLCTypes", "FileName", "PLCName", this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString(), ref this._addTagPlcCode);
                    this.cmbAddTag_RegisterCoilType.Items.Clear();
                    if(pstrTagAddress.Trim().Length != 0)
                    {
                        this.ReadData(pstrTagAddress);
                        if(this.IsSpecialRangeTagPresent())
                        {
                            this._isSpecialNodePresent = true;
                        }
                        else
                        {
                            this._isSpecialNodePresent = false;
                        }
                        // Unlike the index-0 path, the type list is filtered by the selected
                        // node's model name.
                        this.ShowRegister("RegisterInformation", "Name1", this._addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString());
                        if(this.cmbAddTag_RegisterCoilType.Items.Count > 0)
                        {
                            this.cmbAddTag_RegisterCoilType.SelectedIndex = 0;
                        }
                    }
                }
                // This runs after _isSpecialNodePresent has been set for the new node, so the
                // second range box matches it.
                this.ShowHideRange2();
                this._addTagListPLCGeneralInfo.Clear();
                int modelNo = 0;
                string pstrPrefix = "";
                string pstrSuffix = "";
                DataRow[] rowArray = null;
                // The model name "-" is replaced by a fixed model name for the ModelInformation
                // lookup.
                if(this._addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString() == "-")
                {
                    string strModelName = "simulator-DX";
                    rowArray = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + strModelName + "'");
                }
                else
                {
                    rowArray = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + this._addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString() + "'");
                }
                DataRow[] rowArray2 = rowArray;
                // Only the first matching row is read, and its first column is the model number;
                // no match leaves the model number at 0.
                for(int i = 0; i < rowArray2.Length; i++)
                {
                    DataRow row = rowArray2[i];
                    modelNo = Convert.ToInt32(row[0]);
                    break;
                }
                // Every register row of the model adds its prefix and suffix, in table order, to
                // the list that SelectRegisterCoilType scans.
                foreach(DataRow row2 in this._addTagDataSet.Tables["RegisterInformation"].Select("ModelNo='" + modelNo.ToString() + "'"))
                {
                    pstrPrefix = "";
                    pstrSuffix = "";
                    pstrPrefix = row2["Prefix"].ToString();
                    if(this._addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                    {
                        pstrSuffix = row2["Suffix"].ToString();
                    }
                    // For product ID 0x7d1, rows named "Retentive Registers" are left out,
                    // matching their removal from the type list further down.
                    if((CommonConstants.ProductDataInfo.iProductID != 0x7d1) || (row2["Name1"].ToString() != "Retentive Registers"))
                    {
                        this.SetPLCGeneralInfo(pstrPrefix, pstrSuffix);
                    }
                }
                if(this._addTagEditTag)
                {
                    int pdtModelNo = 0;
                    // The model number is looked up again without the "-" substitution, so a node
                    // whose model is "-" passes 0 unless a model is literally named "-".
                    DataRow[] rowArray3 = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + this._addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString() + "'");
                    for(int i = 0; i < rowArray3.Length; i++)
                    {
                        DataRow row3 = rowArray3[i];
                        pdtModelNo = Convert.ToInt32(row3[0]);
                        break;
                    }
                    // This relies on _addTagListPLCGeneralInfo having just been rebuilt for this
                    // node.
                    this.SelectRegisterCoilType(this._addTagTagStructure._TagAddress, this._addTagDataSet, pdtModelNo);
                }
                // This can disable most inputs when the PLC's third column in ModelInformation.xml
                // reads "116"; the add-mode block below can re-enable some of them.
                this.LoadDefaultSerialDriverSettings(this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString().Trim());
                if(!this._addTagEditTag)
                {
                    // PLC code 0x27 locks tag entry, shows the slave-mapping button and a message,
                    // then returns. The product and group-box steps below are skipped for this
                    // node.
                    if(this._addTagPlcCode == 0x27)
                    {
                        this.btSlaveMapping.Visible = true;
                        this.cmbAddTag_RegisterCoilType.Enabled = false;
                        this.cmbAddTag_RegisterCoilType.Items.Clear();
                        this.btnAddTag_Ok.Enabled = false;
                        this.tbxAddTag_TagName.Enabled = false;
                        this.cmbAddTag_Bytes.Enabled = false;
                        this.cbxAddTag_AutoAdd.Enabled = false;
                        this.rbtnAddTag_Register.Enabled = false;
                        this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                        this.lblAddTag_RegisterValue.Enabled = false;
                        this.nudAddTag_RegisterRange.Enabled = false;
                        MessageBox.Show(this._addTagResources.GetString("strSlaveMsg"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // These three codes lock entry the same way but without a message, and they
                    // also return early; btSlaveMapping's visibility is left as it was.
                    if((this._addTagPlcCode == 0x74) || (this._addTagPlcCode == 0xb8) || (this._addTagPlcCode == 0x83))
                    {
                        this.cmbAddTag_RegisterCoilType.Enabled = false;
                        this.cmbAddTag_RegisterCoilType.Items.Clear();
                        this.btnAddTag_Ok.Enabled = false;
                        this.tbxAddTag_TagName.Enabled = false;
                        this.cmbAddTag_Bytes.Enabled = false;
                        this.cbxAddTag_AutoAdd.Enabled = false;
                        this.rbtnAddTag_Register.Enabled = false;
                        this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                        this.lblAddTag_RegisterValue.Enabled = false;
                        this.nudAddTag_RegisterRange.Enabled = false;
                        return;
                    }
                    // Any other code restores the inputs that the two locked cases disable.
                    this.btSlaveMapping.Visible = false;
                    this.cmbAddTag_RegisterCoilType.Enabled = true;
                    this.btnAddTag_Ok.Enabled = true;
                    this.tbxAddTag_TagName.Enabled = true;
                    this.cbxAddTag_AutoAdd.Enabled = true;
                    this.lblAddTag_RegisterValue.Enabled = true;
                    this.nudAddTag_RegisterRange.Enabled = true;
                }
                if(CommonConstants.ProductDataInfo.iProductID == 0x7d1)
                {
                    this.cmbAddTag_RegisterCoilType.Items.Remove("Retentive Registers");
                }
                // For product 0x7d1, a node whose PLC name maps to code 0xba has nearly every
                // input and label disabled.
                if((CommonConstants.ProductDataInfo.iProductID == 0x7d1) && (this.GetPLCCode_FromPlcName(this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString()) == 0xba))
                {
                    this.tbxAddTag_TagName.Enabled = false;
                    this.cmbAddTag_RegisterCoilType.Enabled = false;
                    this.gbxAddTag_TagType.Enabled = false;
                    this.rbtnAddTag_Register.Enabled = false;
                    this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                    this.nudAddTag_RegisterRange.Enabled = false;
                    this.nudAddTag_RegisterRange2.Enabled = false;
                    this.nudAddTag_BitNumber.Enabled = false;
                    this.cbxAddTag_AutoAdd.Enabled = false;
                    this.nuAddTag_NoOfTag.Enabled = false;
                    this.cbxAddTag_ShowErrorReport.Enabled = false;
                    this.cmbAddTag_Bytes.Enabled = false;
                    this.btnAddTag_Ok.Enabled = false;
                    this.nudAddTag_RegisterRange.Enabled = false;
                    this.lblAddTag_NodeName.Enabled = false;
                    this.lblAddTag_TagName.Enabled = false;
                    this.lblAddTag_RegisterCoilType.Enabled = false;
                    this.lblAddTag_ReadWriteTag.Enabled = false;
                    this.lblAddTag_TagType.Enabled = false;
                    this.lblAddTag_Size.Enabled = false;
                    this.lbAddTag_Range2.Enabled = false;
                    this.lblAddTag_Register.Enabled = false;
                    this.lblAddTag_NoOfTags.Enabled = false;
                    this.lblAddTag_Bytes.Enabled = false;
                    this.lblAddTag_ReadWriteTag.Enabled = false;
                    this.lblAddTag_RegisterValue.Enabled = false;
                    this.lblAddTag_MaxTagNameChar.Enabled = false;
                    this.lblAddTag_Range.Enabled = false;
                    this.lblAddTag_ReadWriteTag.Enabled = false;
                    this.lblAddTag_RegisterValue.Enabled = false;
                }
                else
                {
                    // This branch restores labels, the tag-type group box and the bit radio
                    // button; the other inputs are restored by the add-mode block above and by
                    // LoadDefaultSerialDriverSettings.
                    this.lblAddTag_NodeName.Enabled = true;
                    this.lblAddTag_TagName.Enabled = true;
                    this.lblAddTag_RegisterCoilType.Enabled = true;
                    this.lblAddTag_ReadWriteTag.Enabled = true;
                    this.lblAddTag_TagType.Enabled = true;
                    this.lblAddTag_Size.Enabled = true;
                    this.lbAddTag_Range2.Enabled = true;
                    this.lblAddTag_Register.Enabled = true;
                    this.lblAddTag_NoOfTags.Enabled = true;
                    this.lblAddTag_Bytes.Enabled = true;
                    this.lblAddTag_RegisterValue.Enabled = true;
                    this.lblAddTag_MaxTagNameChar.Enabled = true;
                    this.lblAddTag_Range.Enabled = true;
                    this.lblAddTag_ReadWriteTag.Enabled = true;
                    this.lblAddTag_RegisterValue.Enabled = true;
                    this.gbxAddTag_TagType.Enabled = true;
                    this.rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                }
                // The group box shown and the expanded state of the shrink area follow the node.
                // Index 0 of an IEC project gets the Straton group collapsed (OK stores an IEC
                // variable only there), and other nodes get the Flexi group expanded. Toggle is
                // only called when the state differs, because it flips the state.
                if(!this._stAddTagEditTag && !this._addTagEditTag)
                {
                    if(CommonConstants.g_Support_IEC_Ladder && this.cmbAddTag_NodeName.SelectedIndex == 0)
                    {
                        this.grpBoxFlexi.Visible = false;
                        this.grpBoxStraton.Visible = true;
                        if(this.tempShrinkArea.Expanded)
                        {
                            this.tempShrinkArea.Toggle();
                        }
                    }
                    else
                    {
                        this.grpBoxFlexi.Visible = true;
                        this.grpBoxStraton.Visible = false;
                        if(!this.tempShrinkArea.Expanded)
                        {
                            this.tempShrinkArea.Toggle();
                        }
                    }
                }
                else if((this.cmbAddTag_NodeName.SelectedIndex == 0) && this._stAddTagEditTag)
                {
                    this.grpBoxFlexi.Visible = false;
                    this.grpBoxStraton.Visible = true;
                    if(this.tempShrinkArea.Expanded)
                    {
                        this.tempShrinkArea.Toggle();
                    }
                }
                else
                {
                    this.grpBoxFlexi.Visible = true;
                    this.grpBoxStraton.Visible = false;
                    if(!this.tempShrinkArea.Expanded)
                    {
                        this.tempShrinkArea.Toggle();
                    }
                }
            }
            catch(Exception exception)
            {
                // The handler stops at the failing step, so controls keep whatever state earlier
                // steps left.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Reads ModelInformation.xml on each call and looks the PLC up by name. An unknown name
        /// enables the tag inputs, except the byte combo, which is always disabled here. A row
        /// whose third column is "116" disables them all. Any other row leaves the controls
        /// unchanged.
        /// </summary>
        private void LoadDefaultSerialDriverSettings(string pStrPLCName)
        {
            DataSet set = new DataSet();
            set.ReadXml("ModelInformation.xml");
            DataRow[] rowArray = set.Tables["PLCTypes"].Select("PLCName='" + pStrPLCName + "'");
            if(rowArray.Length == 0)
            {
                this.tbxAddTag_TagName.Enabled = true;
                this.cmbAddTag_RegisterCoilType.Enabled = true;
                this.gbxAddTag_TagType.Enabled = true;
                this.nudAddTag_RegisterRange.Enabled = true;
                this.nudAddTag_RegisterRange2.Enabled = true;
                this.nudAddTag_BitNumber.Enabled = true;
                this.gbxAddTag_AutoAdd.Enabled = true;
                this.cmbAddTag_Bytes.Enabled = false;
                this.gbxAddTag_LowHighByte.Enabled = true;
                this.btnAddTag_Ok.Enabled = true;
            }
            else if(rowArray[0].ItemArray[2].ToString() == "116")
            {
                this.tbxAddTag_TagName.Enabled = false;
                this.cmbAddTag_RegisterCoilType.Enabled = false;
                this.gbxAddTag_TagType.Enabled = false;
                this.nudAddTag_RegisterRange.Enabled = false;
                this.nudAddTag_RegisterRange2.Enabled = false;
                this.nudAddTag_BitNumber.Enabled = false;
                this.gbxAddTag_AutoAdd.Enabled = false;
                this.cmbAddTag_Bytes.Enabled = false;
                this.gbxAddTag_LowHighByte.Enabled = false;
                this.btnAddTag_Ok.Enabled = false;
            }
        }

        /// <summary>
        /// Finds the first prefix/suffix entry whose prefix starts the address and whose remaining
        /// text, with prefix and suffix removed, parses as an integer. Example: with entries "D"
        /// and "DB", address "DB12" fails for "D" because "B12" is not a number, and succeeds for
        /// "DB" with 12. The start character and suffix are set from that entry, and the type list
        /// is then selected from its register rows.
        /// </summary>
        private void SelectRegisterCoilType(string pstrTagAddress, DataSet pDataset, int piModelNo)
        {
            DataRow[] rowArray = null;
            int registerNumber = 0;
            string registerText = "";
            int itemIndex = 0;
            int index = 0;
            for(int i = 0; i < this._addTagListPLCGeneralInfo.Count; i++)
            {
                if(pstrTagAddress.StartsWith(this._addTagListPLCGeneralInfo[i]._Prefix))
                {
                    registerText = "";
                    registerText = pstrTagAddress.Replace(this._addTagListPLCGeneralInfo[i]._Prefix, "");
                    if(this._addTagListPLCGeneralInfo[i]._Suffix != "")
                    {
                        registerText = registerText.Replace(this._addTagListPLCGeneralInfo[i]._Suffix, "");
                    }
                    // If no entry parses, index stays 0, so entry 0's prefix is used below and the
                    // start character and suffix keep their earlier values; an empty list makes
                    // the indexer throw.
                    if(int.TryParse(registerText, out registerNumber))
                    {
                        index = i;
                        this._addTagstrStartCharacter = this._addTagListPLCGeneralInfo[i]._Prefix;
                        this._addTagSuffix = this._addTagListPLCGeneralInfo[i]._Suffix;
                        break;
                    }
                }
            }
            pDataset.Tables["RegisterInformation"].CaseSensitive = true;
            if(pDataset.Tables["RegisterInformation"].Columns.Contains("Suffix"))
            {
                DataTable table2 = pDataset.Tables["RegisterInformation"];
                // Here ModelNo is compared as an unquoted number, unlike the quoted text
                // comparison in GetRegCoilName.
                object[] args = new object[] { "Prefix='", this._addTagListPLCGeneralInfo[index]._Prefix, "' and Suffix='", this._addTagListPLCGeneralInfo[index]._Suffix, "' and ModelNo=", piModelNo };
                rowArray = table2.Select(string.Concat(args));
            }
            else
            {
                DataTable table3 = pDataset.Tables["RegisterInformation"];
                object[] objArray2 = new object[] { "Prefix='", this._addTagListPLCGeneralInfo[index]._Prefix, "' and ModelNo=", piModelNo };
                rowArray = table3.Select(string.Concat(objArray2));
            }
            // Each row whose Name1 is in the type list selects it, so the last such row wins.
            // Changing SelectedIndex raises the combo's SelectedIndexChanged event.
            foreach(DataRow row in rowArray)
            {
                itemIndex = this.cmbAddTag_RegisterCoilType.Items.IndexOf(row["Name1"].ToString());
                if(itemIndex != -1)
                {
                    this.cmbAddTag_RegisterCoilType.SelectedIndex = itemIndex;
                }
            }
        }

        /// <summary>
        /// Writes the prefix and suffix into the shared _addTagPLCGeneralInfo field and then adds
        /// that field to the list; the list order follows the order of the calls.
        /// </summary>
        private void SetPLCGeneralInfo(string pstrPrefix, string pstrSuffix)
        {
            this._addTagPLCGeneralInfo._Prefix = pstrPrefix;
            this._addTagPLCGeneralInfo._Suffix = pstrSuffix;
            this._addTagListPLCGeneralInfo.Add(this._addTagPLCGeneralInfo);
        }
    }
}

/*
 * Creates expansion tags for a node inside the AddTag form. It loads the node's register ranges
 * into the shared data set and finds the register row for the chosen register type. It then fills
 * the shared tag and block structures, checks the start address, and walks consecutive addresses,
 * handing each accepted one to the _addTagData delegate. Most rejected addresses, such as
 * duplicates, out-of-range addresses and invalid addresses, are passed to WriteAutoTagErrorWaring
 * while a report file stays open around the loop. With IEC ladder support, each tag's memory is
 * checked against a per-product limit from Configure.xml and a K5 global variable is created for
 * it. State flows through form fields and controls, so the register-range and bit-number controls
 * shape the result as well as the parameters.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.IO;
using System.Data.OleDb;
using ClassList;
namespace Ixravik
{
    public partial class AddTag : Form
    {
      #region | AddExpansionTag |


        /// <summary>
        /// Adds one expansion tag, or ExpansionAutoAdd_NoOfTag tags at consecutive addresses, for
        /// the given node and register type. A node type of 0 reads the device's own range file;
        /// any other value reads the file for the protocol at that index. On an invalid start
        /// address it shows a message, sets _addTagError and returns before any tag is added or the
        /// report file is opened; a node with no range file read returns the same way, without a
        /// message.
        /// </summary>
        public void AddTagInformationforExpansion(short ExpansionNodeType, string ExpansionNodeName, string ExpansionRegType, string ExpansionTagName, string ExpansionTagAddress, short ExpansionAutoAdd_NoOfTag, byte NoOfBytes, bool AutoTagNameFlag)
        {
          
            if (_addTagTagStructure._IsSpecialRangePLCTag)
                _isSpecialNodePresent = _addTagTagStructure._IsSpecialRangePLCTag;
            else
                _isSpecialNodePresent = false;

            string strFileName = "";

            // Emptied first so that the table count check after loading reflects only the file
            // read in this call.
            _addTagDataSet.Tables.Clear();
            // Cleared so that only a protocol range file read below can mark the node as special;
            // node type 0 always leaves it false.
            _isSpecialNodePresent = false;
            if (ExpansionNodeType == 0)
            {
                // Node type 0 is the device itself: the PLC code is set to 0 and the ranges file
                // is chosen by the current product ID.
                _addTagPlcCode = 0;
                ReadData(CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID));
            }
            else
            {
                // _addTagProtocol is indexed by node type; a blank entry means no file is read,
                // which leads to the early return below.
                if (_addTagProtocol[ExpansionNodeType].ToString().Trim().Length != 0)
                {
                    // Looks up the PLCTypes entry whose PLCName matches the protocol and returns
                    // its FileName; _addTagPlcCode is passed by reference, so the lookup can
                    // assign it.
                    strFileName = GetXMLFileName("PLCTypes", "FileName", "PLCName", _addTagProtocol[ExpansionNodeType].ToString(), ref _addTagPlcCode);
                    // The register/coil type list is cleared whenever a protocol is present, even
                    // if no file name is then found.
                    cmbAddTag_RegisterCoilType.Items.Clear();
                    // If no file name is found, the data set stays empty and the method returns below.
                    if (strFileName.Trim().Length != 0)
                    {
                        ReadData(strFileName);
                        // The flag set here later selects the second range columns and is passed
                        // to IsValidTagAdderess for every generated address.
                        if(IsSpecialRangeTagPresent())
                        _isSpecialNodePresent = true;
                        else
                        _isSpecialNodePresent = false;
                    }
                }
            }
            // A node without a protocol or without a range file has no registers to add tags from.
            if (_addTagDataSet.Tables.Count == 0)
            {
                _addTagError = true;
                return;
            }
            string strRegType = "";
            string strTag1Type = "";
            string strTag2Type = "";
            byte bReadWriteType = 0;
            byte bBitNumber = 0;
            string strPrefix = "";
            string strMinValue = "";
            string strSuffix = "";
            string strMaxValue = "";
            string strrSuffix = "";
            string strrMaxValue = "";
            string strBlockSize = "";
            string strAddressValue = "";
            int iNoofParts = 0;
            string strAutoGenerateAddress = "";
            DataRow[] drDataRows;
            int iMaxModelMemory = 0;
            int iModelId = 0;
            int blockSize = 0;
            // Cleared only after the early return, so a node without ranges leaves the error flag
            // set to true.
            _addTagError = false;
            // For the device itself, rows are matched by register name alone; for an expansion
            // node they are also limited to the node's model, found by model name.
            if (ExpansionNodeType == 0)
                drDataRows = _addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + ExpansionRegType + "'");
            else
            {
                drDataRows = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + _addTagModelName[ExpansionNodeType].ToString() + "'");
                // The first column of the first matching model row is taken as the model number;
                // at least one model row must match, or indexing drDataRows[0] throws.
                iModelId = Convert.ToInt32(drDataRows[0].ItemArray.GetValue(0).ToString());
                drDataRows = _addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + ExpansionRegType + "' and ModelNo =" + iModelId);
            }
            // Each matching row overwrites the same variables, so with several matches the last
            // row's values are used; with none, the strings declared above stay empty and the
            // numeric conversions further down cannot parse them.
            foreach (DataRow dRow in drDataRows)
            {
                strRegType = dRow["Type"].ToString();
                strTag1Type = dRow["Type1"].ToString();
                strTag2Type = dRow["Type2"].ToString();
                strBlockSize = dRow["BlockSize"].ToString();
                strMinValue = dRow["MinRange"].ToString();
                // strRegMaxValue is a field, not a local, so it is not reset per call; if no row
                // matches, it keeps the value from an earlier call.
                strRegMaxValue = dRow["MaxRange"].ToString();

                // TryParse leaves 0 in the field when the column is empty or not a number, and 0
                // then behaves like a single-part register in every NoofParts check below.
                Int32.TryParse(dRow["NoofParts"].ToString(), out _addTagNoofParts);
                Int32.TryParse(dRow["RegNo"].ToString(), out _addTagRegNo);

                strPrefix = dRow["Prefix"].ToString();
                // Second-part ranges are read for special-range nodes and the S7-300 special range
                // regardless of NoofParts, otherwise only for two-part registers; if neither
                // applies they keep their empty defaults.
                if (_isSpecialNodePresent || IsSpecialRangeForSeimensS7300Series())
                {
                    strrSuffix = dRow["MinRange2"].ToString();
                    strrMaxValue = dRow["MaxRange2"].ToString();
                }
                else
                {
                    if (_addTagNoofParts == 2)
                    {
                        strrSuffix = dRow["MinRange2"].ToString();
                        strrMaxValue = dRow["MaxRange2"].ToString();
                    }
                }
                // Not every range file has a Suffix column, so its absence gives an empty suffix
                // instead of an exception.
                if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                    strSuffix = dRow["Suffix"].ToString();
                else
                    strSuffix = "";

            }
            _addTagTagStructure._TagBy = 1;
            _addTagTagStructure._TagType = GetTagType(strRegType, false);
            _addTagTagStructure._ReadWrite = GetReadWriteByte(strTag1Type);
            // bBitNumber is never changed, so the bit number starts at 0; only the bit-tag branch
            // below sets it per generated address.
            _addTagTagStructure._BitNumber = bBitNumber;
            _addTagTagStructure._strPrefix = strPrefix;
            _addTagTagStructure._strSuffix = strSuffix;
            _addTagTagStructure._NoOfBytes = NoOfBytes;
            _addTagTagStructure._IsTagSystem = false;
            _addTagTagStructure._LowHigh = 0;

            // The data type follows the byte count: 0 gives BOOL, 1 BYTE, 2 WORD and 4 DWORD; any
            // other count leaves the structure's previous data type in place.
            if (_addTagTagStructure._NoOfBytes == 0)
                _addTagTagStructure._StratonDataType = "BOOL";
            if (_addTagTagStructure._NoOfBytes == 1)
                _addTagTagStructure._StratonDataType = "BYTE";
            if (_addTagTagStructure._NoOfBytes == 2)
                _addTagTagStructure._StratonDataType = "WORD";
            if (_addTagTagStructure._NoOfBytes == 4)
                _addTagTagStructure._StratonDataType = "DWORD";
            if (_addTagTagStructure._StratonInitialValue == null) _addTagTagStructure._StratonInitialValue = "";
            _addTagTagStructure._IsExpansionTag = 1;
            // A block size that parses as 1 is used as the integer; any other text is converted
            // directly, so it must be a whole number from 0 to 255 to fit the block's byte, or the
            // conversion throws.
            Int32.TryParse(strBlockSize, out blockSize);
            if (blockSize == 1)
            {
                _addTagTagStructure._TagSize = Convert.ToUInt16(blockSize);
                _addTagBlockStructure._BlockBlockSize = Convert.ToByte(blockSize);
            }
            else
            {
                _addTagTagStructure._TagSize = Convert.ToUInt16(strBlockSize);
                _addTagBlockStructure._BlockBlockSize = Convert.ToByte(strBlockSize);
            }
            _addTagBlockStructure._BlockPrefix = strPrefix;
            _addTagBlockStructure._BlockSuffix = strSuffix;
            _addTagTagStructure._NodeName = ExpansionNodeName;
            _addTagTagStructure._TagName = ExpansionTagName;
            // Both limits come from the last matching row and must be integer text.
            _addTagTagStructure._RegMinRange = Convert.ToInt32(strMinValue);
            _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);
            _addTagTagStructure._IsSpecialRangePLCTag = _isSpecialNodePresent;

            // The numeric part of the start address follows the prefix: one character is skipped
            // for a one-letter prefix and two for any other length, including an empty prefix. For
            // example, prefix D and address D100 give 100.
            if (strPrefix.Length == 1)
            {

                strAddressValue = ExpansionTagAddress.Substring(1);
            }
            else
            {

                strAddressValue = ExpansionTagAddress.Substring(2);
            }
            _addTagTagStructure._TagValue = Convert.ToInt32(strAddressValue);
            _addTagTagStructure._TagAddress = ExpansionTagAddress;
            // strAutoGenerateAddress holds the length of the address text as a string, for example
            // "4" for D100, and is only passed on to GenrateTagAddForBitTagAddress.
            iMaxModelMemory = _addTagTagStructure._TagAddress.Length;
            strAutoGenerateAddress = Convert.ToString(iMaxModelMemory);
            bool blIsValid;
            // In the S7-300 special range, the start value comes from the two register-range
            // controls, not from ExpansionTagAddress: each is left-padded with zeros to the length
            // of its stored minimum and the two are joined. With a first minimum of length 3,
            // control values 5 and 7, and a second minimum of length 1, this gives 0057, so the
            // tag value is 57.
            if (IsSpecialRangeForSeimensS7300Series())
            {
                string strTagValue = "";
                for (int iRepeatCount = 0; iRepeatCount < _addTagstrMinValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; iRepeatCount++) strTagValue = strTagValue + "0";
                strTagValue = strTagValue + nudAddTag_RegisterRange.Value.ToString();
                for (int iRepeatCount = 0; iRepeatCount < _addTagsstrMinValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; iRepeatCount++) strTagValue = strTagValue + "0";
                strTagValue = strTagValue + nudAddTag_RegisterRange2.Value.ToString();
                _addTagTagStructure._TagValue = Convert.ToInt32(strTagValue);
                // The range limits are joined the same way, as text: a MaxRange of 255 and a
                // MaxRange2 of 7 give a maximum of 2557.
                _addTagTagStructure._RegMinRange = Convert.ToInt32(strMinValue + strrSuffix);
                _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strrMaxValue);
                blIsValid = IsValidTagAdderess(_addTagTagStructure._TagValue, Convert.ToInt32(nudAddTag_RegisterRange2.Value), true, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2);
                if (!(blIsValid))
                {
                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _addTagError = true;
                    return;
                }
            }
            else
            {
                // Outside that range, the value parsed from the address is checked together with
                // the second value already held in the tag structure, with the special flag off.
                blIsValid = IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2);
                if (!(blIsValid))
                {
                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _addTagError = true;
                    return;
                }
            }

            // The block type is 49 only for tag type 49, and 50 for every other type.
            if (_addTagTagStructure._TagType == 49)
                _addTagBlockStructure._BlockBlockTypes = 49;
            else
                _addTagBlockStructure._BlockBlockTypes = 50;
            _addTagTagStructure._RegNo = _addTagRegNo;
            _addTagTagStructure._NoofParts = _addTagNoofParts;
            bool blSpecialRange = IsSpecialRangeForSeimensS7300Series();
            int IValue = 0;
            bool IsVariableAdded = false;
            int I2Address = 0;
            // The numeric part is parsed again because the S7-300 branch may have replaced
            // _TagValue with the joined value; iAddress drives the first part of each generated
            // address, and I2Address starts the second part at 0.
            if (strPrefix.Length == 1)
            {

                strAddressValue = ExpansionTagAddress.Substring(1);
            }
            else
            {

                strAddressValue = ExpansionTagAddress.Substring(2);
            }
            int iAddress = Convert.ToInt32(strAddressValue);
            int iBitCount = 0;
            _addTagCurrentLineNum = 1;
            // StreamWriter with a path creates or overwrites the report file, so each run starts a
            // new report; the writer stays open through the loop and is closed after it.
            _addTagAutoAddTagErrWr = new StreamWriter(_addTagResources.GetString("strFileName"));
            if (ExpansionAutoAdd_NoOfTag > (Convert.ToInt32(strRegMaxValue) + 1))
            {
                IValue = Convert.ToInt32(strRegMaxValue) + 1;
            }

            else
                IValue = ExpansionAutoAdd_NoOfTag;
            // With a count of zero no tag is generated here, yet the report file is still created
            // and closed.
            if (ExpansionAutoAdd_NoOfTag != 0)
            {
                for (int iCount = 1; iCount <= ExpansionAutoAdd_NoOfTag; iCount++)
                {
                    // Each candidate is checked with the current pair of address counters; a
                    // failure goes to the last else, which reports it and still advances the
                    // counter.
                    blIsValid = IsValidTagAdderess(iAddress, I2Address, _isSpecialNodePresent, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2);
                    if (blIsValid)
                    {
                        // Tag type 51 takes the bit path: iAddress never changes there, and
                        // iBitCount steps through bit positions of the register shown in
                        // lblAddTag_RegisterValue, one per iteration.
                        if (_addTagTagStructure._TagType == 51)
                        {
                            // Bits are generated while the count is below the requested number
                            // plus 2; past the bit-number control's maximum, an iteration adds
                            // nothing and writes no report entry.
                            if (iBitCount < Convert.ToInt32(nuAddTag_NoOfTag.Value) + 2)
                            {
                                if (iBitCount <= Convert.ToInt32(nudAddTag_BitNumber.Maximum))
                                {
                                    string strBitAddress = lblAddTag_RegisterValue.Text;
                                    string[] strTestString;
                                    strTestString = strBitAddress.Split('_');
                                    // The text before the first underscore of the label is the
                                    // base address; the generated string carries address and bit
                                    // joined by an underscore, and is split back into those two
                                    // parts.
                                    strGentrateTagadd = GenrateTagAddForBitTagAddress(strTestString[0], iBitCount, strAutoGenerateAddress, strSuffix);
                                    strTestString = strGentrateTagadd.Split('_');
                                    _addTagTagStructure._TagAddress = strTestString[0];
                                    _addTagTagStructure._BitNumber = Convert.ToByte(strTestString[1]);
                                    // The delegate returns true when the generated address already
                                    // exists, in which case the tag is reported instead of added.
                                    IsVariableAdded = _addTagIsTagAddPresent.Invoke(strGentrateTagadd, _addTagTagStructure);
                                    if (!IsVariableAdded)
                                    {
                                        _addTagTagStructure._TagAddress = strTestString[0];
                                        _addTagTagStructure._BitNumber = Convert.ToByte(strTestString[1]);
                                        // Every bit tag passes the same iAddress to
                                        // GenrateTagName, and without AutoTagNameFlag every tag
                                        // gets ExpansionTagName unchanged.
                                        if (AutoTagNameFlag)
                                            strGenrateName = GenrateTagName(ExpansionTagName, iAddress);
                                        else
                                            strGenrateName = ExpansionTagName;
                                        _addTagTagStructure._TagName = strGenrateName;
                                        _addTagData.Invoke(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
                                        TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                    }
                                    else
                                    {
                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                    }
                                }
                            }
                            else
                            {
                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);

                            }
                            // Incremented on added, duplicate and rejected passes alike, so each
                            // loop pass uses up one bit position.
                            iBitCount++;
                        }
                        else
                        {
                            // Addresses are added while they do not exceed the register's maximum,
                            // inclusive, nor a two-part register's second maximum.
                            if (iAddress < Convert.ToInt32(strRegMaxValue) + 1 && (_addTagNoofParts != 2 || I2Address < Convert.ToInt32(strrMaxValue) + 1))
                            {
                                // The tag value is the decimal form of the address: iAddress
                                // left-padded to the width of the maximum range text and then, for
                                // two-part registers, I2Address padded to the width of the second
                                // maximum. With maximums 9999 and 15 and counters 12 and 3, this
                                // gives 001203, stored as 1203.
                                string strDummy = "";
                                for (int iRepeatCount = 0; iRepeatCount < strRegMaxValue.Length - iAddress.ToString().Length; iRepeatCount++) strDummy = strDummy + "0";
                                strDummy = strDummy + iAddress.ToString();
                                if (_addTagNoofParts == 2)
                                {
                                    for (int iRepeatCount = 0; iRepeatCount < strrMaxValue.Length - I2Address.ToString().Length; iRepeatCount++) strDummy = strDummy + "0";
                                    strDummy = strDummy + I2Address.ToString();
                                }
                                Int32.TryParse(strDummy, out _addTagTagStructure._TagValue);
                                strDummy = "";
                                // The address text uses the same widths in decimal, but a part
                                // typed H is written in hexadecimal and padded to that part's
                                // stored length instead.
                                if (_addTagPart1Type == "H")
                                {
                                    for (int iRepeatCount = 0; iRepeatCount < _addTagPart1Length - Microsoft.VisualBasic.Conversion.Hex(iAddress).Length; iRepeatCount++) strDummy = strDummy + "0";
                                    // Padding counts hex digits. With a part length of 4 and
                                    // address 255, two zeros are added before "FF", giving "00FF".
                                    strDummy = strDummy + Microsoft.VisualBasic.Conversion.Hex(iAddress);
                                }
                                else
                                {

                                    for (int iRepeatCount = 0; iRepeatCount < strRegMaxValue.Length - iAddress.ToString().Length; iRepeatCount++) strDummy = strDummy + "0";
                                    strDummy = strDummy + iAddress.ToString();

                                }
                                if (_addTagNoofParts == 2)
                                {
                                    if (_addTagPart2Type == "H")
                                    {
                                        for (int iRepeatCount = 0; iRepeatCount < _addTagPart2Length - Microsoft.VisualBasic.Conversion.Hex(I2Address).Length; iRepeatCount++) strDummy = strDummy + "0";
                                        strDummy = strDummy + Microsoft.VisualBasic.Conversion.Hex(I2Address);
                                    }
                                    else
                                    {
                                        for (int iRepeatCount = 0; iRepeatCount < strrMaxValue.Length - I2Address.ToString().Length; iRepeatCount++) strDummy = strDummy + "0";
                                        strDummy = strDummy + I2Address.ToString();
                                    }
                                }
                                // Prefix, digits and suffix form the final address; for prefix D,
                                // maximum 9999, iAddress 12 and no suffix, this is D0012.
                                strGentrateTagadd = _addTagTagStructure._TagAddress = strPrefix + strDummy + strSuffix;
                                IsVariableAdded = _addTagIsTagAddPresent.Invoke(strGentrateTagadd, _addTagTagStructure);
                                if (!IsVariableAdded)
                                {
                                    _addTagTagStructure._TagAddress = strGentrateTagadd;
                                    // With AutoTagNameFlag set, multi-part registers number names
                                    // by I2Address and others by iAddress; without it, the check
                                    // below names every tag ExpansionTagName.
                                    if (_addTagNoofParts > 1)
                                        strGenrateName = GenrateTagName(ExpansionTagName, I2Address);
                                    else
                                    {
                                        if (AutoTagNameFlag)
                                            strGenrateName = GenrateTagName(ExpansionTagName, iAddress);
                                    }
                                    if (!AutoTagNameFlag)
                                        strGenrateName = ExpansionTagName;
                                    _addTagTagStructure._TagName = strGenrateName;

                                    // For IEC ladder support, spaces and hyphens in the name
                                    // become underscores, so Tank Level-1 becomes Tank_Level_1.
                                    if (CommonConstants.g_Support_IEC_Ladder)
                                    {
                                        string TempStrin = "";
                                        string TagName = _addTagTagStructure._TagName;
                                        for (int i = 0; i < TagName.Length; i++)
                                        {
                                            if (TagName[i] == ' ' || TagName[i] == '-')
                                                TempStrin = TempStrin + '_';
                                            else
                                                TempStrin = TempStrin + TagName[i];
                                        }
                                        _addTagTagStructure._TagName = TempStrin;
                                    }

                                    if (CommonConstants.g_Support_IEC_Ladder)
                                    {
                                        // GetTagtotalSize fills Tagtotalsize from Totaltag, and
                                        // the memory that getAutoaddTagmemory gives for the new
                                        // tag's data type and AutoaddTag_No is added to it;
                                        // AutoaddTag_No is the requested count when auto-add is
                                        // checked and 1 otherwise.
                                        _GETtaginfo(ref Totaltag);
                                        if (cbxAddTag_AutoAdd.Checked)
                                        {
                                            AutoaddTag_No = Convert.ToInt32(nuAddTag_NoOfTag.Value);
                                        }
                                        else
                                        {
                                            AutoaddTag_No = 1;
                                        }
                                        _tagDatatype = cmbAddTag_RegisterCoilType.Text;
                                        GetTagtotalSize(ref Tagtotalsize, Totaltag);
                                        int Tagmemorysize = 0;
                                        _tagDatatype = _addTagTagStructure._StratonDataType;
                                        getAutoaddTagmemory(_tagDatatype, AutoaddTag_No, ref Tagmemorysize);
                                        Tagtotalsize += Tagmemorysize;
                                        // The limit is the TagMemory of the UnitInformation row
                                        // whose column 13 matches the product ID; the file is read
                                        // again for every generated tag, and if no row matches,
                                        // _TempTagTotalsize keeps its previous value.
                                        DataSet CommDataSet = new DataSet();
                                        CommDataSet.ReadXml("Configure.xml");
                                        DataTable TempDataTable = CommDataSet.Tables["UnitInformation"];
                                        for (int i = 0; i < TempDataTable.Rows.Count; i++)
                                        {
                                            if (CommonConstants.ProductDataInfo.iProductID == Convert.ToInt32(TempDataTable.Rows[i][13].ToString()))
                                            {
                                                _TempTagTotalsize = Convert.ToInt32(TempDataTable.Rows[i]["TagMemory"].ToString());
                                                break;
                                            }
                                        }
                                         // The new total must stay strictly below the limit; a
                                         // total equal to it counts as exceeding.
                                         if (Tagtotalsize < _TempTagTotalsize)
                                        {
                                            _addTagData.Invoke(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
                                            TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                           
                                            //Add tag to K5
                                            _TempaddTagTagStructure_ExpansiontagList.Add(_addTagTagStructure);
                                            if (CommonConstants.g_Support_IEC_Ladder)
                                            {
                                                // Each added tag also gets a global K5 variable with
                                                // the same name: 0 bytes gives BOOL, 4 gives DWORD,
                                                // and every other count, including 1, gives WORD.
                                                if (_addTagTagStructure._NoOfBytes == 0)
                                                {
                                                    uint g_groupMemberHandle = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                                                    uint dbTmp = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, g_groupMemberHandle, 4294967295,
                                                                                                                                K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "BOOL"),
                                                                                                                                0, 0, 0, _addTagTagStructure._TagName);
                                                }
                                                else if (_addTagTagStructure._NoOfBytes == 4)
                                                {
                                                    uint g_groupMemberHandle = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                                                    uint dbTmp = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, g_groupMemberHandle, 4294967295,
                                                                                                                                K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "DWORD"),
                                                                                                                                0, 0, 0, _addTagTagStructure._TagName);
                                                }
                                                else
                                                {
                                                    uint g_groupMemberHandle = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                                                    uint dbTmp = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, g_groupMemberHandle, 4294967295,
                                                                                                            K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "WORD"),
                                                                                                                0, 0, 0, _addTagTagStructure._TagName);
                                                }
                                            }
                                        
                                        }
                                        else
                                        {
                                            // Exceeding the limit does not add the current tag and
                                            // deletes every tag recorded in the list, setting
                                            // _ExpansionTagExceed when there is at least one. The
                                            // list is a field that this method does not clear at
                                            // its start, so it can also hold tags from earlier
                                            // calls; the loop continues with the next address.
                                            for (int i = 0; i < _TempaddTagTagStructure_ExpansiontagList.Count; i++)
                                            {
                                                string _tagName = _TempaddTagTagStructure_ExpansiontagList[i]._TagName;
                                                string _TagAddress = _TempaddTagTagStructure_ExpansiontagList[i]._TagAddress;
                                                _DeletetagTagmemoryexceed(_TagAddress, _tagName);
                                                CommonConstants._ExpansionTagExceed = true;
                                            }                                            

                                            _TempaddTagTagStructure_ExpansiontagList.Clear();

                                        }
                                    }
                                    else
                                    {                                        
                                    // Without IEC ladder support there is no memory check and no
                                    // K5 variable; the tag goes straight to the add delegate.
                                    _addTagData.Invoke(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
                                    TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                }
                                
                                }
                                else
                                {
                                    WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                }
                            }
                            else
                            {
                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                            }
                            // Multi-part registers step only the second part, so the first part
                            // stays fixed at the start address; single-part registers step
                            // iAddress. This happens whether or not the address was added.
                            if (_addTagNoofParts > 1)
                                I2Address++;
                            else
                                iAddress++;
                        }

                    }
                    else
                    {
                        // An invalid address is reported and skipped, but its counter still moves
                        // on, so the loop always makes ExpansionAutoAdd_NoOfTag passes.
                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADDERESS_NOTVALID);
                        if (_addTagNoofParts > 1)
                            I2Address++;
                        else
                            iAddress++;
                    }
                }
            }
            // Closed before the report is shown, so the written entries are flushed to the file
            // that FileOpen opens.
            _addTagAutoAddTagErrWr.Close();
            if(cbxAddTag_ShowErrorReport.Checked)
            {
                FileOpen(_addTagResources.GetString("strFileName"));
            }
            drDataRows = null;
        }
        #endregion
    }
}

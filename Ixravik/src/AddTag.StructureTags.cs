/*
 * Creates a structure instance as a project variable and then adds one tag for each member of its
 * structure type. The method runs only when it is given no register rows. It resolves the target
 * group from the Global, Retentive or block-type controls, and creates the variable only if that
 * name is not already in the group. For each member it reads register information, fills the
 * shared _addTagTagStructure and _addTagBlockStructure fields, and validates the address. It then
 * checks that the name and address are unique and passes both structures to _addTagData. Failures
 * show a message box and set _addTagError, and some of them also end the method.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Resources;

using ClassList;

namespace Ixravik
{
	/// <summary>
	/// Summary description for AddTag.
	/// </summary>
	#region "public class AddTag : System.Windows.Forms.Form"

	public partial class AddTag : System.Windows.Forms.Form
	{

		#region AddTagInformationForStructure(DataRow drTagType)

		/// <summary>
		/// Handles only the case of an empty row array; the array is then reused to hold the
		/// RegisterInformation rows that match each member's data type. Per-member state
		/// accumulates in the form-level tag and block structures, so a value not reassigned for
		/// one member carries over from the previous member or from an earlier call.
		/// </summary>
		private void AddTagInformationForStructure(DataRow[] drTagType)
		{
			// Stays "0" for the whole method, so the upper-casing under the dimension test is not
			// reached, and "0" is what gets stored in _Dimension.
			string strDimension = "0";
			string _strType = "";
			string _strType1 = "";
			string _strType2 = "";

			string _strBlockSize = "";
			string _stri = "";
			string _strMaxRange2 = "";
			string _strRangeMax2 = "";
			string _strStringEndAddData = "";
			string _strTagName;
			string _strTemp;
			byte _nLowHigh = 0;
			byte _nBitNumber = 0;

			string _strValue;
			int _nTagAddressLength = 0;
			string _strTagAddressLength = "";
			string _strPrefix = "";

			int _nValue;
			int _nValue4;
			string _strddlValue;
			byte _nStratonBlockType = 0;

			string _strStratonTagValue;
			string _strStratonTagAddress;

			int _nIniTagValue;

			int ii = 0;
			string _strRegSuffix = "";
			bool _addTagSpecialPLC;
			// Cleared first so that after the call the flag reflects only failures from this call.
			_addTagError = false;
			string blockType = "";
			string _strTagNameIn = "";
			// A non-empty array skips the whole body, and the method then does nothing.
			if (drTagType.Length == 0)
			{
				uint nGroupName = 0;
				uint uiGroupID = 0;
				uint uiTypeID = 0;
				uint uiTagID = 0;
				uint uiTagFlags = 0;
				uint nDataFlags = 0;

				string _strCoilRegType = cmbAddTag_RegisterCoilType.Text.Trim();
				string _strTagName1 = tbxAddTag_TagName.Text.Trim();
				// The group name comes from the global or retain constant when those radio buttons
				// are checked; otherwise it is the trimmed text of the selected block-type item.
				if (rbtnAddTag_Global.Checked == true)
					blockType = ClassList.CommonConstants.strGroupName_Global;
				else if (rbtnAddTag_Retentive.Checked == true)
					blockType = ClassList.CommonConstants.strGroupName_Retain;
				else
					blockType = cmbBxBlockType.SelectedItem.ToString().Trim();
				nGroupName = K5.DBSrv.FindGroup(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, blockType);
				// The register/coil type text is used here as the name of the structure type whose
				// members are expanded below.
				uiTypeID = K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, _strCoilRegType);
				uint flg = K5.DBSrv.FindVarInGroup(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, nGroupName, _strTagName1);
				// A zero result from FindVarInGroup is treated as "not present". Any other value
				// skips creation and shows the duplicate-instance message at the end.
				if (flg == 0)
				{
					// If CreateVar returns 0, no members are added and no message is shown.
					uiTagID = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, nGroupName, UInt32.MaxValue, uiTypeID, uiTagFlags, nDataFlags, 0, _strTagName1);

					if (uiTagID != 0)
					{
						ArrayList Structuretag = new ArrayList();
						// Each entry is a comma-separated string. Its first field is the member
						// name used in the tag name, its second is the data type, and its third is
						// the initial value.
						Structuretag = GetVarable(_strCoilRegType);

						for (int i = 0; i < Structuretag.Count; i++)//find datatype of selected tag 
						{
							// String.Split breaks on every comma, so the field positions assume
							// that neither the member name nor the type contains a comma.
							string[] sta = Structuretag[i].ToString().Split(new char[] { ',' });
							if (cmbAddTag_NodeName.SelectedIndex == 0)
								drTagType = _addTagDataSet.Tables["RegisterInformation"].Select("Name1=" + "'" + sta[1] + "'");
							// When several rows match, the values from the last row are the ones
							// kept.
							foreach (DataRow drows in drTagType)
							{
								_strType = drows["Type"].ToString();
								_strType1 = drows["Type1"].ToString();
								_strType2 = drows["Type2"].ToString();
								_strBlockSize = drows["BlockSize"].ToString();
								_stri = drows["MinRange"].ToString();
								strRegMaxValue = drows["MaxRange"].ToString();
								// Non-numeric text leaves the part count and register number at 0.
								Int32.TryParse(drows["NoofParts"].ToString(), out _addTagNoofParts);
								Int32.TryParse(drows["RegNo"].ToString(), out _addTagRegNo);
								_strPrefix = drows["Prefix"].ToString();

								// The second range is read for special nodes, dotted coil types,
								// S7-300 ranges and two-part registers. In every other case the
								// two range strings keep the values they held for an earlier
								// member, or "" at first.
								if (_isSpecialNodePresent || IsPLCsCOil_DotNeeded(sta[1]) || IsSpecialRangeForSeimensS7300Series())
								{
									_strMaxRange2 = drows["MinRange2"].ToString();
									_strRangeMax2 = drows["MaxRange2"].ToString();
								}
								else if (_addTagNoofParts == 2)
								{
									_strMaxRange2 = drows["MinRange2"].ToString();
									_strRangeMax2 = drows["MaxRange2"].ToString();
								}

								//Suffix Information Column may not present in the dataset, so this checking is done
								if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
									_strRegSuffix = drows["Suffix"].ToString();
								else
									_strRegSuffix = "";
							}

							// The button is cleared for every member, so with it unchecked the
							// bit-number copy just below is skipped and the Checked tests further
							// down take their non-bit branches.
							rbtnAddTag_CoilOrBitAddRegister.Checked = false;
							if (rbtnAddTag_CoilOrBitAddRegister.Checked != false)
								_addTagTagStructure._BitNumber = System.Convert.ToByte(nudAddTag_BitNumber.Value);
							_addTagTagStructure._TagBy = 1;
							_addTagTagStructure._TagType = GetTagType(_strType, rbtnAddTag_CoilOrBitAddRegister.Checked);
							_addTagTagStructure._ReadWrite = GetReadWriteByte(_strType1);
							// _nBitNumber is never changed from 0 in this method, so this writes
							// 0.
							_addTagTagStructure._BitNumber = _nBitNumber;
							_addTagTagStructure._strPrefix = _strPrefix;
							_addTagTagStructure._strPrefix = _addTagTagStructure._strPrefix.ToUpper();
							_addTagTagStructure._strSuffix = _strRegSuffix;
							_addTagTagStructure._NoofParts = _addTagNoofParts;
							_addTagTagStructure._DataTypePart1 = _addTagPart1Type;
							_addTagTagStructure._DataTypePart2 = _addTagPart2Type;
							_addTagTagStructure._LengthPart1 = _addTagPart1Length;
							_addTagTagStructure._LengthPart2 = _addTagPart2Length;
							//For Straton Tags ->Byte,Word and Dword
							if (rbtnAddTag_CoilOrBitAddRegister.Checked != false)
								_addTagTagStructure._NoOfBytes = 0;
							else
							{
								// The byte count is chosen by matching the combo text against
								// localized resource strings. If no string matches, _NoOfBytes
								// keeps its earlier value. The low/high selector is set only for
								// one-byte tags: 0 for low and 1 for high.
								if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
								{
									_addTagTagStructure._NoOfBytes = 1; if (rbtnAddTag_LowByte.Checked != false) _nLowHigh = 0; else _nLowHigh = 1;
								}
								else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
									_addTagTagStructure._NoOfBytes = 2;
								else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
									_addTagTagStructure._NoOfBytes = 4;
							}

							_addTagTagStructure._IsTagSystem = false;
							_addTagTagStructure._LowHigh = _nLowHigh;
							// A block size of 1 combined with four bytes becomes a size of 2; for
							// example, BlockSize "1" with four bytes gives a tag size and block
							// size of 2.
							int.TryParse(_strBlockSize, out _nIniTagValue);
							if (_nIniTagValue == 1)
							{
								if (_addTagTagStructure._NoOfBytes == 4)
								{
									_addTagTagStructure._TagSize = 2;
									_addTagBlockStructure._BlockBlockSize = 2;
								}
								else
								{
									_addTagTagStructure._TagSize = Convert.ToUInt16(_nIniTagValue);
									_addTagBlockStructure._BlockBlockSize = Convert.ToByte(_nIniTagValue);
								}
							}
							else
							{
								// Convert throws a FormatException if BlockSize is empty or
								// non-numeric, and an OverflowException if it is outside the
								// target range.
								_addTagTagStructure._TagSize = Convert.ToUInt16(_strBlockSize);
								_addTagBlockStructure._BlockBlockSize = Convert.ToByte(_strBlockSize);
							}
							_addTagBlockStructure._BlockPrefix = _strPrefix;
							_addTagBlockStructure._BlockSuffix = _strRegSuffix;
							// The name starts two characters after '[' and its length is the index
							// of ']' minus 3. For example, "[ Node ]" gives start 2 and length
							// 7-3=4, which yields "Node". The length matches the name only when
							// '[' is the first character.
							_addTagTagStructure._NodeName = cmbAddTag_NodeName.Text.Substring(cmbAddTag_NodeName.Text.IndexOf("[") + 2, cmbAddTag_NodeName.Text.IndexOf("]") - 3);
							// Member tags are named from the instance name and the member name;
							// for example, instance Motor and member Speed give Motor_Speed.
							_addTagTagStructure._TagName = tbxAddTag_TagName.Text.Trim() + "_" + sta[0];

							_strTagName = tbxAddTag_TagName.Text.Trim() + "_" + sta[0];
							if (ClassList.TagSelectionDelegateClass.IsCalledFromTagSelGUI)
								ClassList.CommonConstants.TagSelDefaultTagName = tbxAddTag_TagName.Text.Trim();
							// Global maps to 0, Retentive to 1 and Local to 2. If none of them is
							// checked, the value left from an earlier member is kept, or 0 at
							// first.
							if (rbtnAddTag_Global.Checked == true)
								_nStratonBlockType = 0;
							if (rbtnAddTag_Retentive.Checked == true)
								_nStratonBlockType = 1;
							if (rbtnAddTag_Local.Checked == true)
								_nStratonBlockType = 2;
							// The initial value is formatted by type: a STRING value is quoted,
							// and a TIME value of 500 becomes t#500ms. Other types are used as
							// they stand.
							_strddlValue = sta[2];
							if (sta[1] == "STRING")
								_strddlValue = "'" + sta[2] + "'";
							else if (sta[1] == "TIME")
								_strddlValue = "t#" + sta[2] + "ms";
							_strStringEndAddData = _strddlValue;

							if (sta[1] == "STRING")
							{
								_addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(nuAddTag_StringLength.Value);
							}
							else
							{
								_addTagTagStructure._StratonDataTypeStringLength = 0;
							}

							// Convert.ToInt32 throws if MinRange or MaxRange is empty or
							// non-numeric.
							_addTagTagStructure._RegMinRange = Convert.ToInt32(_stri);
							_addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);
							_addTagTagStructure._IsSpecialRangePLCTag = _isSpecialNodePresent;
							// The flag is only ever set to true here, so once set it stays true on
							// the shared structure.
							if (_addTagsPartInformationRange == ".")
								_addTagTagStructure._IsSpecialCharPresentInTagAddr = true;
							// The address is taken as the label text up to its first underscore.
							// If the label has no underscore, IndexOf returns -1 and Substring
							// throws.
							if (rbtnAddTag_CoilOrBitAddRegister.Checked == true && nudAddTag_BitNumber.Visible == true)
							{

								_nTagAddressLength = lblAddTag_RegisterValue.Text.IndexOf("_", 0, lblAddTag_RegisterValue.Text.Length);
								if (_isSpecialNodePresent)
									_addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text.Substring(0, lblAddTag_RegisterValue.Text.IndexOf("_"));
								else
									_addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text.Substring(0, _nTagAddressLength).ToString();
								_nValue4 = _addTagTagStructure._TagAddress.Length;
								_strTagAddressLength = System.Convert.ToString(_nValue4);
								_nTagAddressLength = lblAddTag_RegisterValue.Text.IndexOf("_", 0, lblAddTag_RegisterValue.Text.Length);
								if (_isSpecialNodePresent || _addTagNoofParts == 2)
								{
									_addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);

									_addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
									_addTagTagStructure._RegMinRange2 = Convert.ToInt32(_strMaxRange2);
									_addTagTagStructure._RegMaxRange2 = Convert.ToInt32(_strRangeMax2);

									_strTemp = nudAddTag_BitNumber.Value.ToString();
									// Padding to two digits does not change the number; for
									// example, "5" becomes "05", which converts to 5.
									if (_strTemp.Length == 1)
										_strTemp = "0" + _strTemp;
									_addTagTagStructure._BitNumber = Convert.ToByte(_strTemp);
								}
								else if (IsSpecialRangeForSeimensS7300Series())
								{
									_strValue = "";

									// The two address parts are left-padded and joined. For
									// example, with minimum strings "000" and "00" and values 12
									// and 3, the result is "012"+"03", and "01203" converts to
									// 1203. The range strings are joined in the same way before
									// conversion.
									for (ii = 0; ii < _addTagstrMinValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; ii++) _strValue = _strValue + "0";
									_strValue = _strValue + nudAddTag_RegisterRange.Value.ToString();
									for (ii = 0; ii < _addTagsstrMinValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; ii++) _strValue = _strValue + "0";
									_strValue = _strValue + nudAddTag_RegisterRange2.Value.ToString();

									_addTagTagStructure._TagValue = Convert.ToInt32(_strValue);
									_addTagTagStructure._RegMinRange = Convert.ToInt32(_stri + _strMaxRange2);
									_addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + _strRangeMax2);
									_strTemp = nudAddTag_BitNumber.Value.ToString();
									if (_strTemp.Length == 1)
										_strTemp = "0" + _strTemp;
									_addTagTagStructure._BitNumber = Convert.ToByte(_strTemp);
								}
								else
								{
									_addTagTagStructure._BitNumber = Convert.ToByte(nudAddTag_BitNumber.Value);
									Int32.TryParse(nudAddTag_RegisterRange.Value.ToString(), out _addTagTagStructure._TagValue);
								}
							}
							else
							{
								// Without a bit number, the full label text is the tag address.
								_addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
								_nValue4 = _addTagTagStructure._TagAddress.Length;
								_strTagAddressLength = System.Convert.ToString(_nValue4);
								// Two-part and dotted addresses are checked part by part against
								// both maximum ranges, and the true argument marks them as
								// two-part.
								if (_isSpecialNodePresent || IsPLCsCOil_DotNeeded(sta[1]) || _addTagNoofParts == 2)
								{
									_addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);

									_addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
									_addTagTagStructure._RegMinRange2 = Convert.ToInt32(_strMaxRange2);
									_addTagTagStructure._RegMaxRange2 = Convert.ToInt32(_strRangeMax2);
									// An out-of-range address ends the method. The instance
									// variable and any members added before this one stay in
									// place.
									if (!IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, true,
										_addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
									{
										MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
										_addTagError = true;
										return;
									}
								}
								else if (IsSpecialRangeForSeimensS7300Series())
								{
                                    _strValue = "";

                                    for (ii = 0; ii < _addTagstrMinValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; ii++) _strValue = _strValue + "0";
                                    _strValue = _strValue + nudAddTag_RegisterRange.Value.ToString();
                                    for (ii = 0; ii < _addTagsstrMinValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; ii++) _strValue = _strValue + "0";
                                    _strValue = _strValue + nudAddTag_RegisterRange2.Value.ToString();
                                 
                                    _addTagTagStructure._TagValue = Convert.ToInt32(_strValue);
									_addTagTagStructure._RegMinRange = Convert.ToInt32(_stri + _strMaxRange2);
									_addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + _strRangeMax2);
									// For S7-300 ranges, the joined value is checked together with
									// the raw second part against the joined maximum.
									if (!IsValidTagAdderess(_addTagTagStructure._TagValue, Convert.ToInt32(nudAddTag_RegisterRange2.Value),
										true, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
									{
										MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
										_addTagError = true;
										return;
									}
								}
								else
								{
                                    _strValue = "";
                                    
                                    // The value is padded to the width of the MaxRange string. For
                                    // example, MaxRange "9999" and value 42 give "0042". With two
                                    // parts, a second max of "15" and value 3 append "03", giving
                                    // 4203. A failed parse leaves 0.
                                    for (ii = 0; ii < strRegMaxValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; ii++) _strValue = _strValue + "0";
                                    _strValue = _strValue + nudAddTag_RegisterRange.Value.ToString();
                                    if (_addTagNoofParts == 2)
                                    {
                                        for (ii = 0; ii < _strRangeMax2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; ii++) _strValue = _strValue + "0";
                                        _strValue = _strValue + nudAddTag_RegisterRange2.Value.ToString();
                                    }
											
									Int32.TryParse(_strValue, out _addTagTagStructure._TagValue);
								
									if (_addTagPlcCode == (int)ClassList.PLCString.enumtag.Straton)
									{
										// On Straton, the VI and VH prefixes skip the range check
										// entirely; the empty block is the accept path.
										if (_addTagTagStructure._strPrefix == "VI" | _addTagTagStructure._strPrefix == "VH")
										{
										}
										else
										{
											if (!IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false,
												 _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
											{
												MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"),
													_addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
												_addTagError = true;
												return;
											}
										}
									}
									else
									{
										if (!IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false,
											_addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
										{
											MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
											_addTagError = true;
											return;
										}
									}
								}
							}
							// Any tag type other than 49 gives block type 50.
							if (_addTagTagStructure._TagType == 49)
								_addTagBlockStructure._BlockBlockTypes = 49;
							else
								_addTagBlockStructure._BlockBlockTypes = 50;
							_addTagTagStructure._RegNo = _addTagRegNo;
							_addTagTagStructure._NoofParts = _addTagNoofParts;
							_addTagSpecialPLC = IsSpecialRangeForSeimensS7300Series();
							// Reset for each member. It is set to 1 below only for Retentive
							// Registers on the first node.
							_addTagTagStructure._IsRetentiveRegister = 0;
							// This four-byte path is taken only when the byte combo is enabled
							// with index 2 selected. The address check here uses the first part's
							// value, the address length worked out above, the prefix, the suffix
							// and the maximum range.
							if (_addTagTagStructure._NoOfBytes == 4
								&& (cmbAddTag_Bytes.Enabled != false && cmbAddTag_Bytes.SelectedIndex == 2))
							{
								_nValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
								if (IsValidTagAdressFor4ByteTag(_strPrefix, _nValue, _strTagAddressLength, _strRegSuffix, Convert.ToInt32(strRegMaxValue)))
								{
									// The name check in this path uses the instance name without
									// the member suffix; the default path further down adds the
									// suffix.
									if (!_addTagIsTagNamePresent(tbxAddTag_TagName.Text.Trim()))
									{
										_addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
										if (!_addTagIsTagAddPresent(lblAddTag_RegisterValue.Text, _addTagTagStructure))
										{
											// With IEC ladder support, a retentive register on the
											// first node also gets a Straton type of BYTE, WORD or
											// DWORD from the byte combo, together with the
											// formatted initial value. Without that support, only
											// the retentive flag is set.
											if (CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
											{
												if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
													_addTagTagStructure._StratonDataType = "BYTE";
												else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
													_addTagTagStructure._StratonDataType = "WORD";
												else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
													_addTagTagStructure._StratonDataType = "DWORD";
												_addTagTagStructure._StratonInitialValue = _strStringEndAddData;
												_addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
											}
											else if (!CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
											{
												_addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
											}
											// The tag is stored only after the address, name and
											// address-uniqueness checks pass, and the selection
											// flag then tells the tag-selection screen that
											// something was added.
											_addTagData(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
											ClassList.TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
										}
										else
										{
											MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
											_addTagError = true;
										}
									}
									else
									{
										MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
										_addTagError = true;
									}
								}
								else
								{
									// A failed four-byte address check ends the method, while the
									// name and address duplicates above only set the error flag
									// and move on to the next member.
									MessageBox.Show(_addTagResources.GetString("strTagAddUsed"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
									_addTagError = true;
									return;
								}

							}
							else if (_addTagTagStructure._NoOfBytes == 8&& (cmbAddTag_Bytes.Enabled != false && cmbAddTag_Bytes.SelectedIndex == 3))
							{
								_nValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
								if (IsValidTagAdressFor4ByteTag(_strPrefix, _nValue, _strTagAddressLength, _strRegSuffix, Convert.ToInt32(strRegMaxValue)))
								{
									if (!_addTagIsTagNamePresent(tbxAddTag_TagName.Text.Trim()))
									{
										_addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
										if (!_addTagIsTagAddPresent(lblAddTag_RegisterValue.Text, _addTagTagStructure))
										{
											if (CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
											{
												if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
													_addTagTagStructure._StratonDataType = "BYTE";
												else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
													_addTagTagStructure._StratonDataType = "WORD";
												else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
													_addTagTagStructure._StratonDataType = "DWORD";
												_addTagTagStructure._StratonInitialValue = _strStringEndAddData;
												_addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
											}
											else if (!CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
											{
												_addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
											}
											_addTagData(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
											ClassList.TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
										}
										else
										{
											MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
											_addTagError = true;
										}
									}
									else
									{
										MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
										_addTagError = true;
									}
								}
								else
								{
									MessageBox.Show(_addTagResources.GetString("strTagAddUsed"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
									_addTagError = true;
									return;
								}

							}
							else
							{
								// In the default path, uniqueness is checked on the full member
								// tag name, which is the instance name, an underscore and the
								// member name.
								if (!_addTagIsTagNamePresent(tbxAddTag_TagName.Text.Trim() + "_" + sta[0]))
								{

									// With IEC ladder support on the first node, the member gets
									// an automatically allocated Straton address rather than the
									// one shown in the label.
									if (CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && sta[1] != "Retentive Registers")
									{
										if (strDimension != "0")
										{
											_addTagTagStructure._strPrefix = _addTagTagStructure._strPrefix.ToUpper();
										}
										// The next free number for the prefix is padded to the
										// width of MaxRange; for example, prefix P, MaxRange
										// "9999" and value 7 give P0007.
										int value = _GetNextStTagAddress(_addTagTagStructure._strPrefix);
										_addTagTagStructure._TagValue = value;
										_strStratonTagValue = "";
										_strStratonTagValue += _addTagTagStructure._strPrefix;
										for (ii = 0; ii < strRegMaxValue.Length - value.ToString().Length; ii++)
											_strStratonTagValue = _strStratonTagValue + "0";
										_strStratonTagValue = _strStratonTagValue + value.ToString();
										_strStratonTagAddress = _strStratonTagValue;
										_addTagTagStructure._TagAddress = _strStratonTagAddress;
										// The byte count is taken from the prefix and replaces the
										// one chosen from the combo.
										_addTagTagStructure._NoOfBytes = GetStratonTagByte(_addTagTagStructure._strPrefix);
										_addTagTagStructure._StratonDataType = sta[1];
										_addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(nuAddTag_StringLength.Value);
										_addTagTagStructure._StratonInitialValue = _strStringEndAddData;
										_addTagTagStructure._StratonBlockType = _nStratonBlockType;
										_addTagTagStructure._IsExpansionTag = 0;
										_addTagTagStructure._IsRetentiveRegister = 0;
										_addTagTagStructure._Dimension = strDimension;

										// For local blocks, the block name becomes a prefix on the
										// stored tag name, separated by "/".
										if (rbtnAddTag_Global.Checked == true)
											_strTagNameIn = "(Global)";
										if (rbtnAddTag_Retentive.Checked == true)
											_strTagNameIn = "(Retain)";
										if (rbtnAddTag_Local.Checked == true)
											_strTagNameIn = cmbBxBlockType.Text;

										if (!_addTagIsTagAddPresent(_strStratonTagAddress, _addTagTagStructure))
										{
											bool isMemoryExceed = false;
											if (CommonConstants.g_Support_IEC_Ladder)
											{
												_tagDatatype = sta[1];
												int autoaddTagMemory = 0;
												// Memory is estimated for the number of auto-added
												// tags, or for one tag when auto-add is off.
												if (cbxAddTag_AutoAdd.Checked)
												{
													AutoaddTag_No = Convert.ToInt32(nuAddTag_NoOfTag.Value);
												}
												else
												{
													AutoaddTag_No = 1;
												}


												/*Memory crunching issue*/
												_GETtaginfo(ref Totaltag);
												// Retentive tags are those with Straton block type
												// 1. Their total size is summed, and the new tags
												// are added to it when Retentive is selected.
												RetentiveTag.Clear();
												for (int i2 = 0; i2 < Totaltag.Count; i2++)
												{
													if (((ClassList.CommonConstants.Prizm3TagStructure)Totaltag[i2])._StratonBlockType == 1)
													{
														RetentiveTag.Add(Totaltag[i2]);
													}
												}
												GetTagtotalSize(ref TotalRetentiveTagsize, RetentiveTag);

												if (rbtnAddTag_Retentive.Checked)
												{
													getAutoaddTagmemory(_tagDatatype, AutoaddTag_No, ref autoaddTagMemory);
													TotalRetentiveTagsize = TotalRetentiveTagsize + autoaddTagMemory;

												}


												RetentiveTagMemory = AvailableRetentiveTagSize();
												// With the total zeroed, the comparison below passes
												// whenever the available retentive size is not
												// negative.
												TotalRetentiveTagsize = 0; //Temporarly removed Retentive tag memory crunching

												if (TotalRetentiveTagsize <= RetentiveTagMemory)
												{

													/*Memory crunching issue*/
													_GETtaginfo(ref Totaltag);
													GetTagtotalSize(ref Tagtotalsize, Totaltag);
													// The total is the size of all existing tags plus
													// the instance memory plus the memory for the tags
													// being added.
													Tagtotalsize = Tagtotalsize + InstanceMemory;
													getAutoaddTagmemory(_tagDatatype, AutoaddTag_No, ref autoaddTagMemory);
													// For StratonInstance//
													Tagtotalsize = Tagtotalsize + autoaddTagMemory;
													DataSet ds = new DataSet();
													// The file name is relative, so it resolves against
													// the process's current directory. Column 13 of
													// UnitInformation is matched against the product id.
													ds.ReadXml("Configure.xml");
													DataTable dt = ds.Tables["UnitInformation"];
													for (int r = 0; r < dt.Rows.Count; r++)
													{
														if (ClassList.CommonConstants.ProductDataInfo.iProductID == Convert.ToInt32(dt.Rows[r][13].ToString()))
														{
															_TempTagTotalsize = Convert.ToInt32(dt.Rows[r]["TagMemory"].ToString());
															break;
														}
													}
													// If no row matches, the limit keeps whatever value
													// it already had. Exceeding the limit only shows a
													// message and does not set _addTagError.
													if (Tagtotalsize <= _TempTagTotalsize)
													{

														if (cmbAddTag_NodeName.SelectedIndex == 0)
														{

														}
														if (rbtnAddTag_Local.Checked == true)
															_addTagTagStructure._TagName = _strTagNameIn + "/" + _addTagTagStructure._TagName;
														_addTagData(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
														ClassList.TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
													}
													else
													{
														MessageBox.Show("Tag Memory Exceed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

													}
												}
												else
												{
													// The retentive limit message also leaves
													// _addTagError unset, and the loop continues with
													// the next member.
													MessageBox.Show("Retentive Tag Memory Exceed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
												}
											}
										}
										else
										{
											MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
											_addTagError = true;
										}
									}

									else
									{
										// Outside the IEC-ladder first-node case, the label
										// address is used and checked for duplicates before the
										// tag is added.
										if (!_addTagIsTagAddPresent(lblAddTag_RegisterValue.Text, _addTagTagStructure))
										{
											if (CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
											{
												if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
													_addTagTagStructure._StratonDataType = "BYTE";
												else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
													_addTagTagStructure._StratonDataType = "WORD";
												else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
													_addTagTagStructure._StratonDataType = "DWORD";
												_addTagTagStructure._StratonInitialValue = _strStringEndAddData;
												_addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
											}
											else if (!CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text == "Retentive Registers")
											{
												_addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
											}
											_addTagData(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
											ClassList.TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
										}
										else
										{
											// A duplicate address is reported and flagged, but the
											// method goes on to the next member without returning.
											MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
											_addTagError = true;
										}
									}
								}
								else
								{
									MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), //This tag name is already present, tag name should be unique
										_addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
									_addTagError = true;
								}
							}
						}
					}
				}
				else
				{
					// The error flag is not set for an existing instance name, only the message is
					// shown.
					MessageBox.Show("Structure instance with this name is already present", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
			#endregion

			
		}
	}

	#endregion
}

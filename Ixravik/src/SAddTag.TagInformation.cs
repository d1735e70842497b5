/*
 * Builds a tag from the add-tag form and adds it to the project, or, when auto-add is checked,
 * adds a run of tags at consecutive addresses. The flow is as follows. Look up the dataset row for
 * the chosen register or coil type, copy its ranges, prefix and suffix into the shared
 * _addTagTagStructure and _addTagBlockStructure fields, then derive and range-check the address
 * from the label and the numeric controls. Every accepted tag goes through
 * AddTagInformation2GenericServerK2Structure_SubRoutine to _addTagData. One structure instance is
 * rewritten and passed again on each auto-add iteration, so any field a branch does not set keeps
 * its earlier value. Failures show a message box and set _addTagError.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.IO;
namespace Ixravik
{
	public partial class SAddTag : System.Windows.Forms.Form
	{
		/// <summary>An automatically added tag goes to the project like any other (_addTagData).</summary>
		private void AddTagInformation2GenericServerK2Structure_SubRoutine(ClassList.CommonConstants.Prizm3TagStructure pTagStructure, ClassList.CommonConstants.Prizm3BlockStructure pBlockStructure, bool pblUndefinedTag, int piUndefinedTagID)
		{
			_addTagData(pTagStructure, pBlockStructure, pblUndefinedTag, piUndefinedTagID);
		}

		/// <summary>
		/// Four kinds of path end in a message box with _addTagError set: a blank tag name, a blank
		/// register type, a failed range or 4-byte check, and a duplicate name or address on the
		/// single-tag path. Only the range and 4-byte failures return early; the other paths simply
		/// run to the end of the method. In auto-add mode, problems are written to the report file
		/// instead of being shown.
		/// </summary>
		private void AddTagInformation()
		{
			string strType = "";
			string strType1 = "";
			string strType2 = "";
			byte tmpBitNumber = 0;
			byte tmpLowHigh = 0;
			string strBlockSize = "";
			string strMinRegValue = "";
			string strMinRegValue2 = "";
			string strMaxRegValue2 = "";
			int strLength = 0;
			string strPrefix = "";
			DataRow[] drSelRow;
			int intModelNo = 0;
			int iRegValue = 0;
			int iRegValue2 = 0;
			int iBitNumber = 0;
			string strRegValue = "";
			// Holds the character count of the tag address as text; the address generators receive
			// it in this form.
			string strRegValeForRegTags = "";
			string strSuffix = "";
			int iSize = 0;
			string[] strParts;
			bool is4ByteTagAddress = false;
			// Cleared at the start so that, once the call ends, the flag reflects only this call.
			_addTagError = false;

			//Checking for blank Name
			if(this.tbxAddTag_TagName.Text.Trim() != "")
			{
				if(this.cmbAddTag_RegisterCoilType.Text.Trim() != "")
				{
					// With the first node selected, rows are matched by register name alone;
					// otherwise they are matched by register name and by the model number of the
					// selected node. Single quotes are doubled because DataTable.Select parses the
					// text as a filter expression.
					if(cmbAddTag_NodeName.SelectedIndex == 0)
						drSelRow = this._addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + this.cmbAddTag_RegisterCoilType.Text.ToString().Replace("'", "''") + "'");

					else
					{
						// If no model row matches, indexing [0] throws. The first column of the
						// matched row is taken as the model number.
						drSelRow = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + _addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString().Replace("'", "''") + "'");
						intModelNo = Convert.ToInt32(((System.Data.DataRow)(drSelRow[0])).ItemArray.GetValue(0).ToString());

						drSelRow = this._addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + this.cmbAddTag_RegisterCoilType.Text.ToString().Replace("'", "''") + "' and ModelNo ='" + intModelNo.ToString() + "'");
					}

					// If several rows match, the values from the last one win. If none match, the
					// strings keep their "" defaults, and the later Convert.ToInt32 calls on the
					// range strings throw FormatException.
					foreach(DataRow drTemp in drSelRow)
					{
						strType = drTemp["Type"].ToString();
						strType1 = drTemp["Type1"].ToString();
						strType2 = drTemp["Type2"].ToString();

						strBlockSize = drTemp["BlockSize"].ToString();
						strMinRegValue = drTemp["MinRange"].ToString();
						// strRegMaxValue is a form field, not a local. It outlives this call and
						// is the value passed to every report entry below.
						strRegMaxValue = drTemp["MaxRange"].ToString();

						// TryParse stores 0 when the column text is not an integer, so a missing
						// part count behaves like a one-part register.
						Int32.TryParse(drTemp["NoofParts"].ToString(), out _addTagNoofParts);
						Int32.TryParse(drTemp["RegNo"].ToString(), out _addTagRegNo);

						strPrefix = drTemp["Prefix"].ToString();

						// Second-part ranges are read for special nodes, dotted coil types, the
						// special S7-300 range and two-part registers. Otherwise both stay "".
						if(_isSpecialNodePresent || IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text.ToString()) || IsSpecialRangeForSeimensS7300Series() )
						{
							strMinRegValue2 = drTemp["MinRange2"].ToString();
							strMaxRegValue2 = drTemp["MaxRange2"].ToString();
						}
						else
						{
							if(_addTagNoofParts == 2)
							{
								strMinRegValue2 = drTemp["MinRange2"].ToString();
								strMaxRegValue2 = drTemp["MaxRange2"].ToString();
							}
						}

						// The Suffix column is optional in the RegisterInformation table; without
						// it no suffix is used.
						if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
							strSuffix = drTemp["Suffix"].ToString();
						else
							strSuffix = "";
					}
						
					if(this.rbtnAddTag_CoilOrBitAddRegister.Checked)
						this._addTagTagStructure._BitNumber = Convert.ToByte(this.nudAddTag_BitNumber.Value);

					this._addTagTagStructure._TagBy = 1;
					// The tag type is compared later with 49 and 51 to pick the block type and the
					// bit-address paths.
					this._addTagTagStructure._TagType = GetTagType(strType, this.rbtnAddTag_CoilOrBitAddRegister.Checked);
					this._addTagTagStructure._ReadWrite = GetReadWriteByte(strType1);
					// This writes 0 to _BitNumber; the bit-address branches below write the bit
					// number again from the bit control.
					this._addTagTagStructure._BitNumber = tmpBitNumber;
					this._addTagTagStructure._strPrefix = strPrefix;
					this._addTagTagStructure._strSuffix = strSuffix;
					this._addTagTagStructure._NoofParts = _addTagNoofParts;
					// The part types and lengths come from form fields, not from the row just
					// read; the hex formatting in the auto-add loop depends on them.
					this._addTagTagStructure._DataTypePart1 = _addTagPart1Type;
					this._addTagTagStructure._DataTypePart2 = _addTagPart2Type;
					this._addTagTagStructure._LengthPart1 = _addTagPart1Length;
					this._addTagTagStructure._LengthPart2 = _addTagPart2Length;

					// Bit tags carry 0 bytes. For registers, the byte count comes from comparing
					// the combo text with localized resource strings. If no string matches,
					// _NoOfBytes keeps the value it already held.
					if(this.rbtnAddTag_CoilOrBitAddRegister.Checked)
						this._addTagTagStructure._NoOfBytes = 0;
					else
					{
						if(this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strOneByte"))
						{
							this._addTagTagStructure._NoOfBytes = 1;
							// Only a one-byte tag chooses a byte half: 0 for the low byte, 1 for
							// the high byte. Every other width keeps 0.
							if(this.rbtnAddTag_LowByte.Checked)
								tmpLowHigh = 0;
							else
								tmpLowHigh = 1;
						}
						else if(this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strTwoBytes"))
							this._addTagTagStructure._NoOfBytes = 2;
						else if(this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strFourBytes"))
							this._addTagTagStructure._NoOfBytes = 4;
					}

					this._addTagTagStructure._IsTagSystem = false;
					this._addTagTagStructure._LowHigh = tmpLowHigh;

					// iSize stays 0 when BlockSize is not numeric.
					Int32.TryParse(strBlockSize, out iSize);

					// A block size of 1 is widened for four-byte tags. For example, BlockSize "1"
					// with four bytes gives tag size 2 and block size 2, while two bytes keeps 1
					// and 1.
					if(iSize == 1)
					{
						if(_addTagTagStructure._NoOfBytes == 4)
						{
							this._addTagTagStructure._TagSize = 2;
							_addTagBlockStructure._BlockBlockSize = 2;
						}
						else
						{
							this._addTagTagStructure._TagSize = Convert.ToUInt16(iSize);
							this._addTagBlockStructure._BlockBlockSize = Convert.ToByte(iSize);
						}
					}
					else
					{
						// Any other block size is converted directly. Text that is not numeric, or
						// that is out of range for ushort or byte, throws here.
						this._addTagTagStructure._TagSize = Convert.ToUInt16(strBlockSize);
						this._addTagBlockStructure._BlockBlockSize = Convert.ToByte(strBlockSize);
					}

					this._addTagBlockStructure._BlockPrefix = strPrefix;
					this._addTagBlockStructure._BlockSuffix = strSuffix;
					// The node name is taken from between the brackets. For "[ N1 ]", the start is
					// 0+2 and the length is 5-3=2, which gives "N1". The length arithmetic holds
					// only when '[' is the first character and one space pads each side.
					this._addTagTagStructure._NodeName = this.cmbAddTag_NodeName.Text.Substring(this.cmbAddTag_NodeName.Text.IndexOf("[") + 2, this.cmbAddTag_NodeName.Text.IndexOf("]") - 3);
		
					this._addTagTagStructure._TagName = this.tbxAddTag_TagName.Text.Trim();
					// The trimmed name is kept as the base from which auto-add builds each
					// generated tag name.
					string ItagName = this.tbxAddTag_TagName.Text.Trim();
				
					// Both range strings must be integer text here; empty text throws
					// FormatException.
					_addTagTagStructure._RegMinRange = Convert.ToInt32(strMinRegValue);
					_addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);

					this._addTagTagStructure._IsSpecialRangePLCTag = _isSpecialNodePresent;
					// The same separator field is inserted between the two parts when dotted coil
					// addresses are built in the auto-add loop.
					if(_addTagsPartInformationRange == ".")
						_addTagTagStructure._IsSpecialCharPresentInTagAddr = true;

					// The bit path applies only when the bit radio button is checked and the bit
					// control is visible. The label text is expected to hold the register address
					// and the bit, separated by '_'.
					if(this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
					{	
						// If the label holds no '_', IndexOf returns -1 and the Substring that
						// follows throws.
						iRegValue = this.lblAddTag_RegisterValue.Text.IndexOf("_",0,this.lblAddTag_RegisterValue.Text.Length);
					
						if(this._isSpecialNodePresent)
						{
						
							// Both branches keep the label text before the first '_' as the
							// register address.
							_addTagTagStructure._TagAddress = this.lblAddTag_RegisterValue.Text.Substring(0,this.lblAddTag_RegisterValue.Text.IndexOf("_"));
						}
						else
						{
						
							this._addTagTagStructure._TagAddress = this.lblAddTag_RegisterValue.Text.Substring(0,iRegValue).ToString();
						}
						// The length of the register address, without the bit part, is what the
						// generators later receive.
						strLength = this._addTagTagStructure._TagAddress.Length;
					
						strRegValeForRegTags = Convert.ToString(strLength);
					
						iRegValue = this.lblAddTag_RegisterValue.Text.IndexOf("_",0, this.lblAddTag_RegisterValue.Text.Length);
					
						// For special nodes and two-part registers, the two parts are stored as
						// separate values with their own ranges. The bit value is zero-padded to
						// two characters and then converted back, so 7 becomes "07" and then 7
						// again.
						if(this._isSpecialNodePresent || this._addTagNoofParts == 2)
						{
							_addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
							_addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);

							_addTagTagStructure._RegMinRange2 = Convert.ToInt32(strMinRegValue2);
							_addTagTagStructure._RegMaxRange2 = Convert.ToInt32(strMaxRegValue2);
						

							strRegValue = this.nudAddTag_BitNumber.Value.ToString();
							if(strRegValue.Length == 1)
							strRegValue = "0" + strRegValue;
							this._addTagTagStructure._BitNumber = Convert.ToByte(strRegValue);
						}
						else if(IsSpecialRangeForSeimensS7300Series())
						{
							// For the special S7-300 range, both parts are zero-padded to the
							// widths of the min-value fields and concatenated into a single
							// number. For example, widths 3 and 1 with values 12 and 5 give "012"
							// + "5" = 125. A value longer than its width is not padded.
							strRegValue = "";
							for(int i = 0; i < (this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length);i++)
								strRegValue += "0";
							strRegValue += this.nudAddTag_RegisterRange.Value.ToString();

							for(int i = 0; i < (this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length);i++)
								strRegValue += "0";

							strRegValue += this.nudAddTag_RegisterRange2.Value.ToString();

							_addTagTagStructure._TagValue = Convert.ToInt32(strRegValue);

							// The range strings are concatenated in the same way, so mins "0" and
							// "0" give 0 and maxes "999" and "7" give 9997.
							this._addTagTagStructure._RegMinRange = Convert.ToInt32(strMinRegValue + strMinRegValue2);
							this._addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strMaxRegValue2);

							strRegValue = this.nudAddTag_BitNumber.Value.ToString();
							if(strRegValue.Length == 1)
							strRegValue = "0" + strRegValue;
							this._addTagTagStructure._BitNumber = Convert.ToByte(strRegValue);
						}
						else
						{
							// For plain bit tags, part 1 is padded to the width of the max-range
							// text. With max "9999" and value 12 this gives "0012". A two-part
							// register appends part 2 padded to its own max width, so with max2
							// "15" and value 3 the result is "001203", which becomes 1203.
							this._addTagTagStructure._BitNumber = Convert.ToByte(this.nudAddTag_BitNumber.Value);
							strRegValue = "";
							for(int i = 0; i < (strRegMaxValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length);i++)
								strRegValue += "0";
							strRegValue += this.nudAddTag_RegisterRange.Value.ToString();

							if(this._addTagNoofParts == 2)
							{
								for(int i = 0; i < (strMaxRegValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length);i++)
									strRegValue += "0";
							
								strRegValue += this.nudAddTag_RegisterRange2.Value.ToString();
							}
							// TryParse leaves _TagValue at 0 if the concatenated digits exceed the
							// int range.
							Int32.TryParse(strRegValue, out this._addTagTagStructure._TagValue);
						}
					}
					else
					{	
						// For registers, the whole label text is the address, and its length is
						// what the generators receive.
						this._addTagTagStructure._TagAddress = this.lblAddTag_RegisterValue.Text;
						strLength = this._addTagTagStructure._TagAddress.Length;
					
						strRegValeForRegTags = Convert.ToString(strLength);

						// Special, dotted and two-part registers keep their two parts separate.
						// The check passes true as its third argument, and a failure returns
						// before anything is added.
						if(this._isSpecialNodePresent || this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text.ToString()) || this._addTagNoofParts == 2)
						{
							_addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
							_addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);

							_addTagTagStructure._RegMinRange2 = Convert.ToInt32(strMinRegValue2);
							_addTagTagStructure._RegMaxRange2 = Convert.ToInt32(strMaxRegValue2);

							if(!IsValidTagAdderess(this._addTagTagStructure._TagValue, this._addTagTagStructure._TagValue2, true, this._addTagTagStructure._NoOfBytes, this._addTagTagStructure._RegMaxRange, this._addTagTagStructure._RegMaxRange2 ))
							{
								MessageBox.Show(this._addTagResources.GetString("strTagAddrOutofRange"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
								this._addTagError = true;
								return;
							}
						}
						else if(this.IsSpecialRangeForSeimensS7300Series())
						{
							// The S7-300 register value and ranges are built by the same
							// concatenation as in the bit path. The check receives the raw part-2
							// control value together with the concatenated maximum.
							strRegValue = "";
							for(int i = 0; i < (this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length);i++)
								strRegValue += "0";
							strRegValue += this.nudAddTag_RegisterRange.Value.ToString();

							for(int i = 0; i < (this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length);i++)
								strRegValue += "0";

							strRegValue += this.nudAddTag_RegisterRange2.Value.ToString();

							_addTagTagStructure._TagValue = Convert.ToInt32(strRegValue);

							this._addTagTagStructure._RegMinRange = Convert.ToInt32(strMinRegValue + strMinRegValue2);
							this._addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strMaxRegValue2);

							if(!IsValidTagAdderess(this._addTagTagStructure._TagValue, Convert.ToInt32(nudAddTag_RegisterRange2.Value), true, this._addTagTagStructure._NoOfBytes, this._addTagTagStructure._RegMaxRange, this._addTagTagStructure._RegMaxRange2 ))
							{
								MessageBox.Show(this._addTagResources.GetString("strTagAddrOutofRange"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
								this._addTagError = true;
								return; 
							}

						}
						else
						{
							// Plain registers get the same zero-padded decimal value as in the bit
							// path.
							strRegValue = "";
							for(int i = 0; i < (strRegMaxValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length);i++)
								strRegValue += "0";
							strRegValue += this.nudAddTag_RegisterRange.Value.ToString();

							if(this._addTagNoofParts == 2)
							{
								for(int i = 0; i < (strMaxRegValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length);i++)
									strRegValue += "0";
							
								strRegValue += this.nudAddTag_RegisterRange2.Value.ToString();
							}
							Int32.TryParse(strRegValue, out this._addTagTagStructure._TagValue);

							// For PLC code 179, the prefixes VI and VH skip the range check
							// entirely. The non-short-circuit | evaluates both comparisons but
							// gives the same result as ||.
							if(this._addTagPlcCode == 179)
							{
								if(this._addTagTagStructure._strPrefix == "VI" | this._addTagTagStructure._strPrefix == "VH")
								{
								}
								else
								{
									if(!IsValidTagAdderess(this._addTagTagStructure._TagValue, this._addTagTagStructure._TagValue2, false, this._addTagTagStructure._NoOfBytes, this._addTagTagStructure._RegMaxRange, this._addTagTagStructure._RegMaxRange2 ))
									{
										MessageBox.Show(this._addTagResources.GetString("strTagAddrOutofRange"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
										this._addTagError = true;
										return;
									}

								}
							}
							else
							{
								if(!IsValidTagAdderess(this._addTagTagStructure._TagValue, this._addTagTagStructure._TagValue2, false, this._addTagTagStructure._NoOfBytes, this._addTagTagStructure._RegMaxRange, this._addTagTagStructure._RegMaxRange2 ))
								{
									MessageBox.Show(this._addTagResources.GetString("strTagAddrOutofRange"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
									this._addTagError = true;
									return;
								}
							}
						}
					}

					// Tag type 49 gets block type 49; every other type, including the 51 used for
					// bit tags, gets 50.
					if(this._addTagTagStructure._TagType == 49)
						this._addTagBlockStructure._BlockBlockTypes = 49;
					else
						this._addTagBlockStructure._BlockBlockTypes = 50;

					this._addTagTagStructure._RegNo = _addTagRegNo;
					this._addTagTagStructure._NoofParts = _addTagNoofParts;
					// The S7-300 test is evaluated once here and reused to choose the auto-add
					// branch.
					is4ByteTagAddress = IsSpecialRangeForSeimensS7300Series();

					int strTotal = 0;
					if(this.cbxAddTag_AutoAdd.Checked)
					{
						// Auto-add starts from the current control values and then advances its
						// own counters: part 1, part 2 or the bit number, depending on the branch.
						iRegValue2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Value);
						iRegValue = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
						iBitNumber = Convert.ToInt32(nudAddTag_BitNumber.Value);

						// The count control's maximum is set to one more than the maximum of the
						// part that varies. For example, max2 "31" allows 32 tags.
						if(this._isSpecialNodePresent || IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text.ToString()) || this._addTagNoofParts == 2)
							this.nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMaxRegValue2) + 1;
						else
							this.nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strRegMaxValue) + 1;

						this._addTagCurrentLineNum = 1;
						// The report file named in the resources is recreated on every auto-add
						// run. It is closed after the loop, before the optional viewer is opened.
						this._addTagAutoAddTagErrWr = new StreamWriter(this._addTagResources.GetString("strFileName"));
						this.nuAddTag_NoOfTag.Enabled = true;
						this.cbxAddTag_ShowErrorReport.Enabled = true;

						// strTotal only scales the progress bar; the number of iterations comes
						// from strNoofTags. Unlike the maximum set above, this test also includes
						// the 4-byte S7-300 case. For example, max "99" with a requested count of
						// 150 gives strTotal 100.
						if(this._isSpecialNodePresent || this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text.ToString()) || is4ByteTagAddress || this._addTagNoofParts == 2)
						{
							if(this.nuAddTag_NoOfTag.Value > (Convert.ToInt32(strMaxRegValue2) + 1))
							{
								strTotal = Convert.ToInt32(strMaxRegValue2) + 1;
							}
							else
								strTotal = Convert.ToInt32(this.nuAddTag_NoOfTag.Value);
						}
						else
						{
							if(this.nuAddTag_NoOfTag.Value > (Convert.ToInt32(strRegMaxValue) + 1))
							{
								strTotal = Convert.ToInt32(strRegMaxValue) + 1;
							}
							else
								strTotal = Convert.ToInt32(this.nuAddTag_NoOfTag.Value);
						}

						// When strNoofTags is empty the loop does not run at all, but the report
						// file has already been created and is still closed and optionally opened.
						// The loop bound is parsed again on every iteration and throws if the text
						// is not numeric.
						if(this.strNoofTags != "")
						{
							for(int i = 1; i <= Convert.ToInt32(this.strNoofTags); i++)
							{
								// Each address is checked against the register limits before
								// anything is generated. If it fails, the address is logged and
								// the counters advance, as the else branch at the end of the loop
								// does.
								if(IsValidTagAdderess(iRegValue, iRegValue2, this._isSpecialNodePresent, this._addTagTagStructure._NoOfBytes, this._addTagTagStructure._RegMaxRange, this._addTagTagStructure._RegMaxRange2 ))
								{
									if(this._isSpecialNodePresent)
									{
										// Bit tags on a special node keep the label's register
										// address and vary only the bit. The generator returns
										// "address_bit", which is split to fill the structure. The
										// bound iBitNumber < count + 2 admits bits 0 to 9 when 8
										// tags are requested from bit 0.
										if(this._addTagTagStructure._TagType == 51)
										{
											if(iBitNumber < (Convert.ToInt32(this.nuAddTag_NoOfTag.Value) + 2))
											{
												strRegValue = lblAddTag_RegisterValue.Text;
												strParts = strRegValue.Split('_');

												this.strGentrateTagadd = this.GenrateTagAddForBitTagAddress(strParts[0], iBitNumber,strRegValeForRegTags,strSuffix);
												strParts = strGentrateTagadd.Split('_');

												this._addTagTagStructure._TagAddress = strParts[0];
												this._addTagTagStructure._BitNumber = Convert.ToByte(strParts[1]);

												// CheckTagInDataSet4Ixravik returns true when the
												// address is already present. Only absent addresses
												// are added; present ones are logged as duplicates.
												if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
												{
													this._addTagTagStructure._TagAddress = strParts[0];
													this._addTagTagStructure._BitNumber = Convert.ToByte(strParts[1]);
													// The generated name combines the base name with the
													// current bit number.
													this.strGenrateName = this.GenrateTagName(ItagName, iBitNumber);
													this._addTagTagStructure._TagName = this.strGenrateName;
													this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, this._addTagUndefinedTagID);
												
												}
												else
												{
													this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
												}
											}
											else
											{
												// Nothing new is generated on this path, so the
												// logged name and address are whatever the two
												// fields last held.
												this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
											}
											this.IncrementProgressBar(strTotal, i);
											// The bit advances even when the tag was skipped, so
											// each iteration uses a new bit.
											iBitNumber++;
										}
										else
										{
											// Non-bit tags on a special node vary part 2 only and
											// are bounded by its maximum.
											this.nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMaxRegValue2) + 1;

											if(iRegValue2 < (Convert.ToInt32(strMaxRegValue2) + 1))
											{
												this._addTagTagStructure._TagValue2 = iRegValue2;
												this.strGentrateTagadd = this.GenrateTagAddAllen(strPrefix, iRegValue, iRegValue2, strRegValeForRegTags, strSuffix);
												_addTagTagStructure._TagAddress = strGentrateTagadd;

												// Four-byte tags with the third byte option selected
												// also need IsValidTagAdressForAllen4ByteTag. If it
												// fails, the address is logged as already used by a
												// 4-byte tag.
												if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled == true && this.cmbAddTag_Bytes.SelectedIndex == 2))
												{
													if(IsValidTagAdressForAllen4ByteTag(strPrefix, iRegValue, iRegValue2, strRegValeForRegTags, strSuffix))
													{
														if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
														{
															_addTagTagStructure._TagAddress = strGentrateTagadd;
															this.strGenrateName = this.GenrateTagName(ItagName, iRegValue2);
															_addTagTagStructure._TagName = this.strGenrateName;
															this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
														}
														else
														{
															this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
														}
													}
													else
													{
														this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
													}
												}
												else
												{
													if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
													{
														_addTagTagStructure._TagAddress = strGentrateTagadd;
														this.strGenrateName = this.GenrateTagName(ItagName, iRegValue2);
														_addTagTagStructure._TagName = this.strGenrateName;
														this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
													}
													else
													{
														this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
													}
												}
											}
											else
											{
												this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
											}
											this.IncrementProgressBar(strTotal, i);
											if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled = (this.cmbAddTag_Bytes.SelectedIndex == 2)))
												iRegValue2 += 2;
											else
												iRegValue2 += 1;
										}
									}
									else
									{
										// Dotted coil addresses are built as prefix + padded part
										// 1 + separator + padded part 2 + suffix. With max "99"
										// and part 1 = 5, separator "." and a two-character max2
										// with part 2 = 3, the address is prefix + "05.03" +
										// suffix. Only part 2 advances.
										if(this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text.ToString()))
										{
											strRegValue = "";
											this.nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMaxRegValue2) + 1;

											if(iRegValue2 < (Convert.ToInt32(strMaxRegValue2) + 1))
											{
												this._addTagTagStructure._TagValue2 = iRegValue2;

												for(int j = 0; j < (strRegMaxValue.Length - iRegValue.ToString().Length);j++)
													strRegValue += "0";
												strRegValue += iRegValue.ToString();

												strRegValue += this._addTagsPartInformationRange;

												for(int j = 0; j < (this._addTagsstrMaxValue2.Length - iRegValue2.ToString().Length);j++)
													strRegValue += "0";

												strRegValue += iRegValue2.ToString();

												strGentrateTagadd = strPrefix + strRegValue + strSuffix;
												_addTagTagStructure._TagAddress = strGentrateTagadd;

												if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
												{
													_addTagTagStructure._TagAddress = strGentrateTagadd;
													this.strGenrateName = this.GenrateTagName(ItagName, iRegValue2);
													_addTagTagStructure._TagName = this.strGenrateName;
													this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
												}
												else
												{
													this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
												}
											}
											else
											{
												this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
											}
											this.IncrementProgressBar(strTotal, i);
											iRegValue2++;
										}
										else if(is4ByteTagAddress)
										{
											// S7-300 bit tags follow the special-node bit path,
											// but the name is built from the register value rather
											// than the bit number.
											if(this._addTagTagStructure._TagType == 51)
											{
												if(iBitNumber < (Convert.ToInt32(this.nuAddTag_NoOfTag.Value) + 2))
												{
													strRegValue = lblAddTag_RegisterValue.Text;
													strParts = strRegValue.Split('_');

													this.strGentrateTagadd = this.GenrateTagAddForBitTagAddress(strParts[0], iBitNumber,strRegValeForRegTags,strSuffix);
													strParts = strGentrateTagadd.Split('_');

													this._addTagTagStructure._TagAddress = strParts[0];
													this._addTagTagStructure._BitNumber = Convert.ToByte(strParts[1]);

													if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
													{
														this._addTagTagStructure._TagAddress = strParts[0];
														this._addTagTagStructure._BitNumber = Convert.ToByte(strParts[1]);
														this.strGenrateName = this.GenrateTagName(ItagName, iRegValue);
														this._addTagTagStructure._TagName = this.strGenrateName;
														this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, this._addTagUndefinedTagID);
												
													}
													else
													{
														this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
													}
												}
												else
												{
													this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
												}
												this.IncrementProgressBar(strTotal, i);
												iBitNumber++;
											}
											else
											{
												this.nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMaxRegValue2) + 1;

												if(iRegValue2 < (Convert.ToInt32(strMaxRegValue2) + 1))
												{
													// S7-300 register addresses are generated from the
													// widths of the two min-range strings. Two-part
													// registers keep separate ranges and store part 2 as
													// _TagValue2. Otherwise the ranges are concatenated,
													// and _TagValue is part 1 padded to the first width
													// followed by part 2 padded to the second; widths 3
													// and 1 with 12 and 5 give 125.
													this.strGentrateTagadd = this.GenerateTagAdderessSeimensSpecialTags(strPrefix, iRegValue, iRegValue2, strMinRegValue.Length, strMinRegValue2.Length);
													_addTagTagStructure._TagAddress = strGentrateTagadd;
													if(_addTagNoofParts == 2)
													{
														this._addTagTagStructure._RegMinRange = Convert.ToInt32(strMinRegValue);
														this._addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);

														this._addTagTagStructure._RegMinRange2 = Convert.ToInt32(strMinRegValue2);
														this._addTagTagStructure._RegMaxRange2 = Convert.ToInt32(strMaxRegValue2);

														this._addTagTagStructure._TagValue2 = iRegValue2;
													}
													else
													{
														this._addTagTagStructure._RegMinRange = Convert.ToInt32(strMinRegValue + strMinRegValue2);
														this._addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strMaxRegValue2);

														this._addTagTagStructure._TagValue = Convert.ToInt32(iRegValue.ToString().PadLeft(strMinRegValue.Length, '0') + iRegValue2.ToString().PadLeft(strMinRegValue2.Length, '0'));
													}
													if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled == true && this.cmbAddTag_Bytes.SelectedIndex == 2))
													{
														// The four-byte check for S7-300 addresses takes the
														// same widths as the generator.
														if(IsValidTagAdressForSeimensSpecialTags4ByteTag(strPrefix, iRegValue, iRegValue2, strMinRegValue.Length, strMinRegValue2.Length))
														{
															if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
															{
																_addTagTagStructure._TagAddress = strGentrateTagadd;
																this.strGenrateName = this.GenrateTagName(ItagName, iRegValue2);
																_addTagTagStructure._TagName = this.strGenrateName;
																this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
															}
															else
															{
																this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
															}
														}
														else
														{
															this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
														}
													}
													else
													{
														if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
														{
															_addTagTagStructure._TagAddress = strGentrateTagadd;
															this.strGenrateName = this.GenrateTagName(ItagName, iRegValue2);
															_addTagTagStructure._TagName = this.strGenrateName;
															this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
														}
														else
														{
															this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
														}
													}
												}
												else
												{
													this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
												}
												this.IncrementProgressBar(strTotal, i);
												// Four-byte tags step part 2 by 2 and others by 1,
												// so a start of 10 yields 10, 12, 14 for four-byte
												// tags.
												if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled && this.cmbAddTag_Bytes.SelectedIndex == 2))
													iRegValue2 += 2;
												else
													iRegValue2 += 1;
											}
										}
										else
										{
											// Plain bit tags are also bounded by the bit control's
											// maximum. A bit above that maximum but still under
											// the count bound is neither added nor logged, yet the
											// progress bar and the bit still advance.
											if(this._addTagTagStructure._TagType == 51)
											{
												if(iBitNumber < (Convert.ToInt32(this.nuAddTag_NoOfTag.Value) + 2))
												{
													if(iBitNumber <= Convert.ToInt32(this.nudAddTag_BitNumber.Maximum))
													{
														strRegValue = lblAddTag_RegisterValue.Text;
														strParts = strRegValue.Split('_');

														this.strGentrateTagadd = this.GenrateTagAddForBitTagAddress(strParts[0], iBitNumber,strRegValeForRegTags,strSuffix);
														strParts = strGentrateTagadd.Split('_');

														this._addTagTagStructure._TagAddress = strParts[0];
														this._addTagTagStructure._BitNumber = Convert.ToByte(strParts[1]);

														if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
														{
															this._addTagTagStructure._TagAddress = strParts[0];
															this._addTagTagStructure._BitNumber = Convert.ToByte(strParts[1]);
															this.strGenrateName = this.GenrateTagName(ItagName, iRegValue);
															this._addTagTagStructure._TagName = this.strGenrateName;
															this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, this._addTagUndefinedTagID);
												
														}
														else
														{
															this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
														}
													}
												}
												else
												{
													this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
												}
												this.IncrementProgressBar(strTotal, i);
												iBitNumber++;
											}
											else
											{
												// Plain registers increment part 1 and are bounded
												// by the part-1 max, and two-part ones also by the
												// part-2 max.
												if(iRegValue < (Convert.ToInt32(strRegMaxValue) + 1) && (_addTagNoofParts != 2 || iRegValue2 < (Convert.ToInt32(strMaxRegValue2) + 1)))
												{
													// _TagValue always holds the decimal concatenation,
													// even when the address text below uses hex.
													strRegValue = "";
													for(int j = 0; j < (strRegMaxValue.Length - iRegValue.ToString().Length);j++)
														strRegValue += "0";
													strRegValue += iRegValue.ToString();

													if(_addTagNoofParts == 2)
													{
														for(int j = 0; j < (strMaxRegValue2.Length - iRegValue2.ToString().Length);j++)
															strRegValue += "0";
							
														strRegValue += iRegValue2.ToString();
													}
													Int32.TryParse(strRegValue, out this._addTagTagStructure._TagValue);
													strRegValue = "";
													// A part whose type is "H" is written in uppercase
													// hex, padded to the part length. With length 4 and
													// value 26 this gives "001A". Decimal parts are
													// padded to the width of their max-range text
													// instead.
													if(this._addTagPart1Type == "H")
													{
														string strTmpNumber = "";
														strTmpNumber = iRegValue.ToString("X");


														for(int j = 0; j < (this._addTagPart1Length - strTmpNumber.Length);j++)
															strRegValue += "0";
														strRegValue += iRegValue.ToString("X");
													}
													else
													{
														for(int j = 0; j < (strRegMaxValue.Length - iRegValue.ToString().Length);j++)
															strRegValue += "0";
														strRegValue += iRegValue.ToString();
													}

													if(_addTagNoofParts == 2)
													{
														if(this._addTagPart2Type == "H")
														{
															string strTmpNumber = "";
															strTmpNumber = iRegValue2.ToString("X");

															for(int j = 0; j < (this._addTagPart2Length - strTmpNumber.Length);j++)
																strRegValue += "0";
															strRegValue += iRegValue2.ToString("X");
														}
														else
														{
															for(int j = 0; j < (strMaxRegValue2.Length - iRegValue2.ToString().Length);j++)
																strRegValue += "0";
							
															strRegValue += iRegValue2.ToString();
														}
													}
													// The chained assignment stores the same generated
													// text in the field and in the structure's address.
													strGentrateTagadd = this._addTagTagStructure._TagAddress = strPrefix + strRegValue + strSuffix;
													// Four-byte plain registers must pass
													// IsValidTagAdressFor4ByteTag against the part-1
													// maximum before the duplicate check.
													if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled == true && this.cmbAddTag_Bytes.SelectedIndex == 2))
													{
														if(IsValidTagAdressFor4ByteTag(strPrefix, iRegValue, strRegValeForRegTags, strSuffix, Convert.ToInt32(strRegMaxValue)))
														{
															if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
															{
																_addTagTagStructure._TagAddress = strGentrateTagadd;
																this.strGenrateName = this.GenrateTagName(ItagName, iRegValue);
																_addTagTagStructure._TagName = this.strGenrateName;
																this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
															}
															else
															{
																this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
															}
														}
														else
														{
															this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
														}
													}
													else
													{
														if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.strGentrateTagadd, this._addTagTagStructure))
														{
															_addTagTagStructure._TagAddress = strGentrateTagadd;
															// Two-part registers take their name number from
															// part 2, which is the part that advances for them.
															if(_addTagNoofParts > 1)
																this.strGenrateName = this.GenrateTagName(ItagName, iRegValue2);
															else
																this.strGenrateName = this.GenrateTagName(ItagName, iRegValue);
															_addTagTagStructure._TagName = this.strGenrateName;
															this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, _addTagUndefinedTagID);
														}
														else
														{
															this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
														}
													}
												}
												else
												{
													this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
												}
												this.IncrementProgressBar(strTotal, i);
												// Part 1 steps by 2 for four-byte tags, so a start
												// of 100 gives 100, 102, 104. Otherwise two-part
												// registers step part 2 and one-part registers step
												// part 1.
												if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled && this.cmbAddTag_Bytes.SelectedIndex == 2))
													iRegValue += 2;
												else
												{
													if(_addTagNoofParts > 1)
														iRegValue2 += 1;
													else
														iRegValue += 1;
												}
											}
										}
									}
								}
								else
								{
									// An invalid address advances the same counter its branch
									// would have advanced. Bit numbers do not advance on this
									// path.
									this.WriteAutoTagErrorWaring(this.strGenrateName, this.strGentrateTagadd, this.strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADDERESS_NOTVALID);
									if(this._isSpecialNodePresent || this.IsSpecialRangeForSeimensS7300Series() || this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text.ToString()))
									{
										if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled && this.cmbAddTag_Bytes.SelectedIndex == 2))
											iRegValue2 += 2;
										else
											iRegValue2 += 1;
									}
									else
									{
										if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled && this.cmbAddTag_Bytes.SelectedIndex == 2))
											iRegValue += 2;
										else if(_addTagNoofParts > 1)
											iRegValue2 += 1;
										else
											iRegValue += 1;
									}
								}
							
							}
						}
						// The report is opened after the writer is closed, so all text is in the file.
						this._addTagAutoAddTagErrWr.Close();
						if(cbxAddTag_ShowErrorReport.Checked)
						{
							// The report file is opened only when the show-report box is checked,
							// and only after the writer has been closed.
							FileOpen(this._addTagResources.GetString("strFileName"));
						}

					}
					else
					{
						// A single four-byte tag with the third byte option must first pass the
						// 4-byte address check; a failure here returns at once.
						if(_addTagTagStructure._NoOfBytes == 4 && (this.cmbAddTag_Bytes.Enabled && this.cmbAddTag_Bytes.SelectedIndex == 2))
						{
							iRegValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
							if(IsValidTagAdressFor4ByteTag(strPrefix, iRegValue, strRegValeForRegTags, strSuffix, Convert.ToInt32(strRegMaxValue)))
							{
								// The name is checked for uniqueness before the address, so a
								// duplicate name is reported even when the address is also taken.
								if(!GlobalStaticProcedures.CheckTagNameInDataSet4Ixravik(this.tbxAddTag_TagName.Text.Trim()))
								{
									// The structure's address is reset to the full label text
									// before the duplicate check on this path.
									this._addTagTagStructure._TagAddress = this.lblAddTag_RegisterValue.Text;
									if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.lblAddTag_RegisterValue.Text, this._addTagTagStructure))
										this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, this._addTagUndefinedTagID);
									else
									{
										MessageBox.Show(this._addTagResources.GetString("strTagAlreadyPresent"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										this._addTagError = true;
									}
								}
								else
								{
									MessageBox.Show(this._addTagResources.GetString("strUniqueTagName"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									this._addTagError = true;
								}
							}
							else
							{
								MessageBox.Show(this._addTagResources.GetString("strTagAddUsed"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
								this._addTagError = true;
								return;
							}
						}
						else
						{
							// The address checked here is the full label text, which for bit tags
							// still includes the '_' bit part, while the structure holds only the
							// register address.
							if(!GlobalStaticProcedures.CheckTagNameInDataSet4Ixravik(this.tbxAddTag_TagName.Text.Trim()))
							{
								if(!GlobalStaticProcedures.CheckTagInDataSet4Ixravik(this.lblAddTag_RegisterValue.Text, this._addTagTagStructure))
									this.AddTagInformation2GenericServerK2Structure_SubRoutine(this._addTagTagStructure, this._addTagBlockStructure, this._addTagblDefineTag, this._addTagUndefinedTagID);
								else
								{
									MessageBox.Show(this._addTagResources.GetString("strTagAlreadyPresent"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									this._addTagError = true;
								}
							}
							else
							{
								MessageBox.Show(this._addTagResources.GetString("strUniqueTagName"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this._addTagError = true;
							}
						}
					}

					drSelRow = null;
				}
				else
				{
					// This and the blank-name message below are the only failure paths that stop
					// before any dataset lookup.
					MessageBox.Show(this._addTagResources.GetString("strBlankRegCoilType"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this._addTagError = true;
				}
			}
			else
			{
				MessageBox.Show(this._addTagResources.GetString("strBlankTagName"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this._addTagError = true;
			}
		}
	}
}

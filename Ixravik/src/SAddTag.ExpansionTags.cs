using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Resources;

using ExpansionConfiguration;
using ClassList;
namespace Ixravik
{
	/// <summary>
	/// Summary description for SAddTag.
	/// </summary>
	public partial class SAddTag : System.Windows.Forms.Form
	{
		#region "Private Variables"
		public enum AddTagAutoAddTagErrorWarning  //Error Setup
			{
				OUT_OF_RANGE=0,
				TAG_ADD_ALLREADY_PRESENT,
				TAG_NAME_AUTO_GENRATED,
			    TAG_ADDERESS_NOTVALID,
			    TAG_USEDFOR_4BYTETAG,
				NONE
			}
		private static Boolean IsMWAutoadd=false;
		private static Boolean IsXWAutoadd=false;
		private  static Boolean IsYWAutoadd=false;
		public delegate bool AddTagIsTagAddPresent(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure);
		public delegate bool AddTagIsTagNamePresent(string pstrTagName);
		public delegate void AddTagUpdateTagInformation(
			CommonConstants.Prizm3TagStructure pTagStructure,
			string pstrPreviousTagAddress,
			string pstrPrevTagName
			);
		public delegate bool IsTagUsedInDataLogger(int piTagId);
		public delegate void StTagAddTag(StCommonConstant.StTagInfo objTagInfo);
		public delegate void StTagEditTag(string prevTagname, StCommonConstant.StTagInfo objTagInfo);
		public delegate void TagAddTag(
			CommonConstants.Prizm3TagStructure pTagStructure,
			CommonConstants.Prizm3BlockStructure pBlockStructure,
			bool pblUndefinedTag,
			int piUndefinedTagID
			);
		#endregion

		/// <summary>
		/// Adds up to ExpansionAutoAdd_NoOfTag tags starting at ExpansionTagAddress. Each problem
		/// goes to the report file instead of stopping the run. It returns early, with _addTagError
		/// set, only when the node has no range file or the start address fails validation.
		/// </summary>
		public void AddTagInformationforExpansion(
			short ExpansionNodeType,
			string ExpansionNodeName,
			string ExpansionRegType,
			string ExpansionTagName,
			string ExpansionTagAddress,
			short ExpansionAutoAdd_NoOfTag,
			byte NoOfBytes,
			bool AutoTagNameFlag)
		{
			if (_addTagTagStructure._IsSpecialRangePLCTag == true)
				_isSpecialNodePresent = _addTagTagStructure._IsSpecialRangePLCTag;
			else
				_isSpecialNodePresent = false;

			int i;
			string FileName="";
			_addTagDataSet.Tables.Clear();
			
			// This resets the special-range flag chosen just above. Only the non-PLC branch below
			// can turn it back on.
			_isSpecialNodePresent=false;
			if (ExpansionNodeType == 0)// PLC
			{
				_addTagPlcCode = 0;
				ReadData(
					CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID)
					);
			}
			else if (_addTagProtocol[(int) ExpansionNodeType].ToString().Trim().Length != 0)
			{
				// _addTagPlcCode is passed by ref and receives the code for the matched protocol.
				// If no file name is found, no ranges are loaded and the method returns below.
				FileName = this.GetXMLFileName("PLCTypes", "FileName", "PLCName",
					_addTagProtocol[(int) ExpansionNodeType].ToString(), ref _addTagPlcCode);
				cmbAddTag_RegisterCoilType.Items.Clear();
				if (FileName.Trim().Length != 0)
				{
					ReadData(FileName);
					if(IsSpecialRangeTagPresent())
						_isSpecialNodePresent=true;
					else												
						_isSpecialNodePresent=false;
				}
			}
			// A node without a protocol or without a range file has no registers to add tags from.
			if (_addTagDataSet.Tables.Count == 0)
			{
				_addTagError = true;
				return;
			}
			string Type="";
			string Type1="";
			string Type2="";
			byte ReadWrite = 0;//For Combining Read and Write Variables
			byte BitNumber = 0;//For Bit Varibale Type
			string BlockSize="";
			string MinRange="";
			string MinRange2="", MaxRange2="";
			string prefix = "";
			int RegNumbe = 0;
			string Suffix = "";

			//Comment: Executor DataRow to iterate through
			DataRow[] foundRows;
			int ModelNumber =0;
			int Range1=0;
			int Range2=0;
			int i1 = 0;
			String strTagKeyIndex;
			String strTagName;
			_addTagError = false;
			if (ExpansionNodeType ==0)
					foundRows = _addTagDataSet.Tables["RegisterInformation"].Select(
						"Name1='" + ExpansionRegType +  "'");
				else
				{ 
					// Expansion nodes filter registers by model number. foundRows[0] throws if the
					// model name has no row in ModelInformation.
					foundRows = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + _addTagModelName[(int) ExpansionNodeType].ToString() + "'");
					ModelNumber =Convert.ToInt32(foundRows[0].ItemArray.GetValue(0).ToString());
					foundRows = _addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + ExpansionRegType +  "'" + " and ModelNo =" + ModelNumber);
				}
			string strMB="";
			string strTagAdd="";
			int Count1 =0;



			// When several rows match, only the last row's values are kept. When none match,
			// MinRange stays empty and Convert.ToInt32(MinRange) below throws.
			foreach (DataRow foundRow in foundRows)//For Searching a specific row in datatable
			{
				Type = foundRow["Type"].ToString();
				Type1 = foundRow["Type1"].ToString();
				Type2 = foundRow["Type2"].ToString();
				BlockSize = foundRow["BlockSize"].ToString();
				MinRange = foundRow["MinRange"].ToString();
				strRegMaxValue = foundRow["MaxRange"].ToString();
				// TryParse leaves 0 in the field when the column is empty or not a number.
				int.TryParse(foundRow["NoofParts"].ToString(), out _addTagNoofParts); 
				int.TryParse(foundRow["RegNo"].ToString(), out _addTagRegNo); 
				prefix = foundRow["Prefix"].ToString();
				if (_isSpecialNodePresent == true || IsSpecialRangeForSeimensS7300Series() == true)
				{
					MinRange2 = foundRow["MinRange2"].ToString();
					MaxRange2 = foundRow["MaxRange2"].ToString();
				}
				else
					if (_addTagNoofParts == 2)
				{
					MinRange2 = foundRow["MinRange2"].ToString();
					MaxRange2 = foundRow["MaxRange2"].ToString();
				}
				if(_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
				Suffix = foundRow["Suffix"].ToString();
				else
				Suffix = "";
			}
		_addTagTagStructure._TagBy = 1;			
		_addTagTagStructure._TagType = GetTagType(Type, false);
		_addTagTagStructure._ReadWrite = GetReadWriteByte(Type1);
		_addTagTagStructure._BitNumber = BitNumber;
		_addTagTagStructure._strPrefix = prefix;
		_addTagTagStructure._strSuffix = Suffix;
		_addTagTagStructure._NoOfBytes = NoOfBytes;
		_addTagTagStructure._IsTagSystem = false;
		_addTagTagStructure._LowHigh = 0;
		int tempBlockSize = 0;
		int.TryParse(BlockSize, out tempBlockSize);
		// Convert.ToUInt16 and Convert.ToByte throw on an empty or too-large BlockSize. Only a
		// block size of 1 goes through TryParse.
		if (tempBlockSize == 1)
		{
			_addTagTagStructure._TagSize = (UInt16) (tempBlockSize);
			_addTagBlockStructure._BlockBlockSize = (byte)(tempBlockSize);
		}
		else
		{
			_addTagTagStructure._TagSize = Convert.ToUInt16(BlockSize);
			_addTagBlockStructure._BlockBlockSize = Convert.ToByte(BlockSize);
		}
		_addTagBlockStructure._BlockPrefix = prefix;
		_addTagBlockStructure._BlockSuffix = Suffix;

		_addTagTagStructure._NodeName = ExpansionNodeName;
		_addTagTagStructure._TagName = ExpansionTagName;
		strTagName = ExpansionTagName;
		_addTagTagStructure._RegMinRange = Convert.ToInt32(MinRange);
		_addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);
		_addTagTagStructure._IsSpecialRangePLCTag = _isSpecialNodePresent;
		
		// The first two characters of the address are taken as its type prefix; the rest must
		// parse as an integer. An address shorter than two characters throws here.
		strMB = ExpansionTagAddress.Substring(2);
		
		{
			_addTagTagStructure._TagValue = Convert.ToInt32(strMB);
			_addTagTagStructure._TagAddress = ExpansionTagAddress;

			int tagaddresslen = _addTagTagStructure._TagAddress.Length;
			strTagAdd = Convert.ToString(tagaddresslen);
		// The two register parts are zero-padded to the widths of the minimum values and then
		// joined. For example, a part-1 minimum of "000" with part 1 = 5 and a part-2 minimum of
		// "00" with part 2 = 3 give "00503", which is 503.
		if (IsSpecialRangeForSeimensS7300Series() == true)
		{
			string specialBlockTag = "";
			for( i =0;
				i<_addTagstrMinValue.Length - nudAddTag_RegisterRange.Value.ToString().Length ;
				i++)
				specialBlockTag = specialBlockTag + "0";
			specialBlockTag = specialBlockTag + nudAddTag_RegisterRange.Value.ToString();
			for( i=0;
				i<_addTagsstrMinValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length ;
				i++)
				specialBlockTag = specialBlockTag + "0";
			specialBlockTag = specialBlockTag + nudAddTag_RegisterRange2.Value.ToString();
			_addTagTagStructure._TagValue = Convert.ToInt32(specialBlockTag);
			// The limits are joined as strings, the same way the address is, so the joined value
			// can be compared against them.
			_addTagTagStructure._RegMinRange = Convert.ToInt32(MinRange + MinRange2);
			_addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + MaxRange2);
			if (IsValidTagAdderess(
					_addTagTagStructure._TagValue,
					Convert.ToInt32(nudAddTag_RegisterRange2.Value),

					true,
					_addTagTagStructure._NoOfBytes,
					_addTagTagStructure._RegMaxRange,
					_addTagTagStructure._RegMaxRange2) == false)
{
				MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				_addTagError = true;
				return;
			}



		}
		else
		{
			if (IsValidTagAdderess(
					_addTagTagStructure._TagValue,
					_addTagTagStructure._TagValue2,
					false,
					_addTagTagStructure._NoOfBytes,
					_addTagTagStructure._RegMaxRange,
					_addTagTagStructure._RegMaxRange2) == false) {
				MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				_addTagError = true;
				return;
			}
		}
		}
			
		//Block
		if (_addTagTagStructure._TagType == 49)
			_addTagBlockStructure._BlockBlockTypes = 49;
		else
			_addTagBlockStructure._BlockBlockTypes = 50;

		_addTagTagStructure._RegNo = _addTagRegNo;
		_addTagTagStructure._NoofParts = _addTagNoofParts;
		
		bool isspecial = false;
		isspecial = IsSpecialRangeForSeimensS7300Series();

		Count1 =0;
		Boolean IsSecondPart = false;
		Range2=0;
		strMB = ExpansionTagAddress.Substring(2);
		Range1 = Convert.ToInt32(strMB);
		i1 = 0;
		_addTagCurrentLineNum=1;
		// The report file is opened for every call and is closed only at the end of this method.
		// The early returns above happen before it is opened.
		_addTagAutoAddTagErrWr=new StreamWriter(_addTagResources.GetString("strFileName"));
		
		// Count1 caps the count at MaxRange + 1, but the loop below runs the full requested count.
		// Extra steps are written to the report as OUT_OF_RANGE.
		if (ExpansionAutoAdd_NoOfTag > Convert.ToInt32(strRegMaxValue) + 1)
		{
			 Count1 = Convert.ToInt32(strRegMaxValue) + 1;
		}
		else
			Count1 =ExpansionAutoAdd_NoOfTag;
			
			if (ExpansionAutoAdd_NoOfTag != 0)
			{			
			for (i = 1; i <= ExpansionAutoAdd_NoOfTag; i++) 
			{			
			if (IsValidTagAdderess(
					Range1,
					Range2,
					_isSpecialNodePresent,
					(_addTagTagStructure._NoOfBytes),
					_addTagTagStructure._RegMaxRange,_addTagTagStructure._RegMaxRange2) == true)
				{
						// Type 51 takes a different path. Each address and bit number come from
						// GenrateTagAddForBitTagAddress and are split on '_'. A result with no '_'
						// throws at tagtokenlist2[1].
						if (_addTagTagStructure._TagType == 51)
						{						
							// Bit tags stop being added after NoOfTag + 2 iterations. Later steps
							// are only logged.
							if (i1 < Convert.ToInt32(nuAddTag_NoOfTag.Value) + 2)
							{							
								strTagKeyIndex = lblAddTag_RegisterValue.Text;
								string[] tagtokenlist = strTagKeyIndex.Split('_');								
								strGentrateTagadd = GenrateTagAddForBitTagAddress(tagtokenlist[0],i1,strTagAdd,Suffix);			
								string[] tagtokenlist2 = strGentrateTagadd.Split('_');
								_addTagTagStructure._TagAddress = tagtokenlist2[0];
								_addTagTagStructure._BitNumber = Convert.ToByte(tagtokenlist2[1]);								
								// iy is the duplicate check. A duplicate is logged and skipped,
								// but i1 still advances.
								if (!this._addTagIsTagAddPresent(strGentrateTagadd,_addTagTagStructure))
								{
									_addTagTagStructure._TagAddress = tagtokenlist2[0];
									_addTagTagStructure._BitNumber = Convert.ToByte(tagtokenlist2[1]);
									if(AutoTagNameFlag==true)
									strGenrateName = GenrateTagName(strTagName, Range1);
									if(AutoTagNameFlag==false)
										strGenrateName = strTagName;
									_addTagTagStructure._TagName = strGenrateName;								
									this._addTagData(_addTagTagStructure, _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
								}									
								else
								{	
									WriteAutoTagErrorWaring(strGenrateName,strGentrateTagadd,strRegMaxValue,
										AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT); 
								}
							}
							else
							{								
									WriteAutoTagErrorWaring(strGenrateName,strGentrateTagadd,strRegMaxValue,
										AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
							}
							i1++;							
						}
						else
						{
							if (Range1 < Convert.ToInt32(strRegMaxValue) + 1 && (_addTagNoofParts != 2 || Range2 < Convert.ToInt32(MaxRange2) + 1))
							{
								string TempRange1="";
								// The number is left-padded with zeros to the width of the
								// MaxRange text. For example, MaxRange "999" with Range1 = 7 gives
								// "007".
								for(int tempIndex =0; tempIndex < strRegMaxValue.Length - Range1.ToString().Length ;tempIndex++)
									TempRange1 = TempRange1 + "0";
								TempRange1 = TempRange1+Range1.ToString();
								
								if (_addTagNoofParts == 2)
								{
									for(int tempIndex =0; tempIndex < MaxRange2.Length - Range2.ToString().Length; tempIndex++)
										TempRange1 = TempRange1 + "0";
									TempRange1 = TempRange1+Range2.ToString();
								}
								Int32.TryParse(TempRange1, out _addTagTagStructure._TagValue);

								//for 4-7
								TempRange1="";
								// A hex part pads to a fixed part length. The pad count uses the
								// hex digit count.
								if(_addTagPart1Type == "H")
								{
									for(int tempIndex =0; tempIndex < _addTagPart1Length - Microsoft.VisualBasic.Conversion.Hex(Range1).Length ;tempIndex++)
										TempRange1 = TempRange1 + "0";
										TempRange1 = TempRange1+Microsoft.VisualBasic.Conversion.Hex(Range1); 
								}
								else
								{
									for(int tempIndex =0; tempIndex < strRegMaxValue.Length - Range1.ToString().Length ;tempIndex++)
										TempRange1 = TempRange1 + "0";
	 									TempRange1 = TempRange1+Range1.ToString(); 
								}
								if (_addTagNoofParts == 2)
								{
									if(_addTagPart2Type == "H")
									{
										for(int tempIndex =0; tempIndex < _addTagPart2Length - Microsoft.VisualBasic.Conversion.Hex(Range2).Length; tempIndex++)
											TempRange1 = TempRange1 + "0";
										TempRange1 = TempRange1+Microsoft.VisualBasic.Conversion.Hex(Range2);
									}
									else
									{
										for(int tempIndex =0; tempIndex < MaxRange2.Length - Range2.ToString().Length;tempIndex++)
											TempRange1 = TempRange1 + "0";
										TempRange1 = TempRange1+Range2.ToString(); 
									}
								}
								
								// The address is prefix + padded number + suffix. The same string
								// is stored in the tag and used for the duplicate check.
								strGentrateTagadd = _addTagTagStructure._TagAddress = prefix + TempRange1 + Suffix;
								
								if (!this._addTagIsTagAddPresent(strGentrateTagadd,_addTagTagStructure))
								{
									_addTagTagStructure._TagAddress = strGentrateTagadd;
									// For two-part registers the name counter is Range2, which is
									// the part that increments. This branch ignores
									// AutoTagNameFlag.
									if(_addTagNoofParts > 1)
										strGenrateName = GenrateTagName(strTagName, Range2);
									else
									if(AutoTagNameFlag==true)
										strGenrateName = GenrateTagName(strTagName, Range1);
									if(AutoTagNameFlag==false)
										strGenrateName = strTagName;

									_addTagTagStructure._TagName = strGenrateName;
									this._addTagData(_addTagTagStructure,_addTagBlockStructure,_addTagblDefineTag,_addTagUndefinedTagID);
									if(CommonConstants.g_Support_IEC_Ladder)
									{
										// With IEC ladder support, a matching BOOL global variable
										// is created for tags where NoOfBytes is 0.
										if(_addTagTagStructure._NoOfBytes == 0)
										{
											UInt32 hVarGrp = 0;
											UInt32 hVar = 0;
											hVarGrp = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
											hVar = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarGrp, 0xffffffff, 
												K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject,"BOOL") ,0,0,0, _addTagTagStructure._TagName);
										}
									}
								
								}
								else
								{	
									WriteAutoTagErrorWaring(strGenrateName,strGentrateTagadd,strRegMaxValue,
										AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT); 
								}
							}
							else
							{
								WriteAutoTagErrorWaring(strGenrateName,strGentrateTagadd,strRegMaxValue,
									AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
							}
							// Two-part registers step only the second part. The first part stays
							// fixed for the whole run.
							if (_addTagNoofParts > 1)
								Range2 = Range2 + 1;
							else
								Range1 = Range1 + 1; 
						}
				}
				else
				{
					WriteAutoTagErrorWaring(strGenrateName,strGentrateTagadd,strRegMaxValue,
						AddTagAutoAddTagErrorWarning.TAG_ADDERESS_NOTVALID);
					// An invalid address still moves the stepped part forward, so the run can
					// get past invalid gaps.
					if (_addTagNoofParts > 1)
						Range2++;
					else
						Range1++;
				}
			}
		}
		_addTagAutoAddTagErrWr.Close();
		//Error shows from Here
		if (cbxAddTag_ShowErrorReport.Checked == true)
		{
			// The report is opened after the writer is closed, so all text is in the file.
			FileOpen(_addTagResources.GetString("strFileName"));
		}
		foundRows = null;
	}
		private void btSlaveMapping_Click(object sender, System.EventArgs e)
		{
			if (File.Exists("Help.chm") == true)
				Help.ShowHelp(this, "Help.chm", @"Modbus-SlaveMapping.html");
		}
		private void textBoxAscii_TextChanged(object sender, System.EventArgs e)
		{
			string val;
			val=textBoxAscii.Text;
			val=val.ToUpper();
			// An empty or non-letter first character is clamped to 'A' or 'Z'. Setting Text raises
			// this handler again with the clamped value.
			if(val.Length==0)
				val="A";
			else
				if(val[0]<'A')
					val="A";
			else
				if(val[0]>'Z')
					val="Z";
			textBoxAscii.Text=val;
			// Indexes 11 and 12 depend on the order in which the combo box is filled.
			if(cmbAddTag_RegisterCoilType.SelectedIndex==11)
			{
				lblAddTag_RegisterValue.Text = "VI0000" + val;
			}
			else
				if(cmbAddTag_RegisterCoilType.SelectedIndex==12)
			{
				lblAddTag_RegisterValue.Text = "V$0000" + val;
			}
		}

		private void chkBxAutoAdd_CheckedChanged(object sender, System.EventArgs e)
		{
			numericUpDownNoOfTags.Enabled = chkBxAutoAdd.Checked;
			lblNoOfTags.Enabled = chkBxAutoAdd.Checked;
			_autoAdd = chkBxAutoAdd.Checked;
		}

		private void chkBxRetainVariable_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}

/*
 * Pushes tag edits into a project variable database and builds register or coil addresses for the
 * AddTag form. The two edit methods turn block type 0, 1 or 2 into the group name "(Global)",
 * "(Retain)" or the block-type combo box text. They then locate the variable through FindGroup and
 * FindVarInGroup and move, rename, retype or resize it. GetRegCoilName and
 * AvailableRetentiveTagSize read XML range and memory tables through DataSet Select filters.
 * EditRegisterText, ShowHideRange2 and the coil/register radio handler rebuild the address label
 * and place the bit-number controls from shared fields such as _addTagPart1Type, _addTagNoofParts
 * and _addTagstrStartCharacter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ClassList;
using Microsoft.VisualBasic;
namespace Ixravik
{
	public partial class AddTag : Form
	{
		// Methods
		private bool EditTaginStratonVMDB(CommonConstants.Prizm3TagStructure objTagStruct, string _stratonPrevName, string strPrevDim, byte btStratonPrevBlockType, ref sbyte errorCode)
		{
			// Applies the differences between the previous tag state and objTagStruct to the
			// database variable in a fixed order: group move, rename, initial value, string
			// length, then dimensions. The previous state comes from the parameters and from
			// fields such as _tagStratonPrevInitalValue and _tagStratonPrevStringLength. It
			// returns false only when RenameVar returns non-zero; every other path returns true,
			// and errorCode is never written.
			uint groupId;
			string groupName = "";
			string varName = "";
			string newVarName = "";
			// Property id passed to SetProperty when the raw dimension text is stored.
			uint dimensionProperty = 3;
			uint dimensionSize = 0;

			// A block type outside 0 to 2 leaves groupName empty, and that empty name is what
			// FindGroup receives.
			if (objTagStruct._StratonBlockType == 0) groupName = "(Global)";
			if (objTagStruct._StratonBlockType == 1) groupName = "(Retain)";
			if (objTagStruct._StratonBlockType == 2) groupName = cmbBxBlockType.Text;
			// varName starts as the full previous name. For block type 2 it is later cut to the
			// text after the first "/", so "Prog1/Speed" becomes "Speed". With no "/", IndexOf
			// gives -1 and Substring(0) keeps the whole name.
			varName = _stratonPrevName;

			// Check if the tag block type has changed
			if (btStratonPrevBlockType != objTagStruct._StratonBlockType)
			{
				uint varDim = 0;
				uint varStringLength = 0;
				uint varFlags = 0;
				uint varType = 0;

				// RetentiveTagMemory is refreshed from RetentiveTagMemory.xml on every block-type
				// change, not only on moves into the retain group.
				RetentiveTagMemory = AvailableRetentiveTagSize();
				// On a move into the retain group, all tags are reloaded and filtered to block
				// type 1, and their total size is computed. The size of one more tag of the new
				// data type is then added. The total is cleared again before the block ends.
				if (objTagStruct._StratonBlockType == 1)
				{
					Totaltag.Clear();
					_GETtaginfo(ref Totaltag);
					// A count of 1 makes getAutoaddTagmemory size exactly one tag.
					AutoaddTag_No = 1;
					RetentiveTag.Clear();
					for (int index = 0; index < Totaltag.Count; index++)
					{
						if (((CommonConstants.Prizm3TagStructure)Totaltag[index])._StratonBlockType == 1)
						{
							RetentiveTag.Add(Totaltag[index]);
						}
					}
					TotalRetentiveTagsize = 0;
					GetTagtotalSize(ref TotalRetentiveTagsize, RetentiveTag);
					int newTagSize = 0;
					getAutoaddTagmemory(objTagStruct._StratonDataType, AutoaddTag_No, ref newTagSize);
					TotalRetentiveTagsize += newTagSize;
					TotalRetentiveTagsize = 0;
				}

				// Move the variable from the old group to the new one
				if (btStratonPrevBlockType == 0) groupName = "(Global)";
				if (btStratonPrevBlockType == 1) groupName = "(Retain)";
				if (btStratonPrevBlockType == 2) groupName = cmbBxBlockType.Text;
				if (btStratonPrevBlockType == 2)
					varName = _stratonPrevName.Substring(_stratonPrevName.IndexOf("/") + 1);
				uint movedVarId = 0;
				groupId = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupName);
				movedVarId = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varName);
				K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, movedVarId, ref varType, ref varDim, ref varStringLength, ref varFlags);
				K5.DBSrv.DeleteVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, movedVarId);

				// After this, groupName names the new group, and the later FindGroup and
				// FindVarInGroup calls use it to reach the recreated variable.
				if (objTagStruct._StratonBlockType == 0) groupName = "(Global)";
				if (objTagStruct._StratonBlockType == 1) groupName = "(Retain)";
				if (objTagStruct._StratonBlockType == 2) groupName = cmbBxBlockType.Text;
				groupId = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupName);
				K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, uint.MaxValue, varType, varDim, varStringLength, varFlags, varName);
			}

			// Work out the total number of elements from the dimension text
			if (objTagStruct._Dimension != null)
			{
				string dimension = objTagStruct._Dimension;
				if (dimension.Length > 0)
				{
					if (!dimension.Contains(","))
					{
						dimensionSize = Convert.ToUInt32(dimension);
					}
					else
					{
						string[] dimensionParts = dimension.Split(new char[] { ',' });
						if (dimensionParts.Length == 2)
						{
							uint dim1 = Convert.ToUInt32(dimensionParts[0]);
							uint dim2 = Convert.ToUInt32(dimensionParts[1]);
							dimensionSize = dim1 * dim2;
						}
						else if (dimensionParts.Length == 3)
						{
							uint dim1 = Convert.ToUInt32(dimensionParts[0]);
							uint dim2 = Convert.ToUInt32(dimensionParts[1]);
							uint dim3 = Convert.ToUInt32(dimensionParts[2]);
							dimensionSize = dim1 * dim2 * dim3;
						}
					}
				}
			}

			// This reads the _tagStratonPrevBlockType field rather than the btStratonPrevBlockType
			// parameter. When it is 2, varName is cut to the text after the first "/".
			if (_tagStratonPrevBlockType == 2)
				varName = _stratonPrevName.Substring(_stratonPrevName.IndexOf("/") + 1);

			// The variable is looked up under its old name, because the rename happens only in the
			// next block.
			groupId = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupName);
			uint varId = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varName);
			uint typeId;

			// A rename sets _addtagIsvmdbparamschanged. For block type 2 the new name drops
			// everything up to the first "/". When both dimension texts are present and differ,
			// the descriptor and dimension property are written here as well as in the final
			// block.
			if (_stratonPrevName != objTagStruct._TagName)
			{
				_addtagIsvmdbparamschanged = true;
				newVarName = objTagStruct._TagName;
				if (objTagStruct._StratonBlockType == 2)
					newVarName = objTagStruct._TagName.Substring(objTagStruct._TagName.IndexOf("/") + 1);

				uint renameResult = K5.DBSrv.RenameVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, newVarName);

				if (objTagStruct._Dimension != null && strPrevDim != null)
				{
					if (objTagStruct._Dimension != strPrevDim)
					{
						typeId = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objTagStruct._StratonDataType);
						K5.DBSrv.SetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, renameResult, typeId, dimensionSize, Convert.ToUInt32(objTagStruct._StratonDataTypeStringLength), 0);
						K5.DBSrv.SetProperty(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, renameResult, dimensionProperty, objTagStruct._Dimension);
					}
				}

				// A non-zero rename result returns before _updateTagName_Controls is called, so
				// the other controls hear only of renames that returned 0. The initial value,
				// string length and dimension steps are then skipped.
				if (renameResult != 0)
					return false;

				// The callback is optional; with none attached, the rename still succeeds.
				if (_updateTagName_Controls != null)
					_updateTagName_Controls(_stratonPrevName, objTagStruct._TagName);
			}

			// Compared against the stored previous value, so an unchanged initial value causes no
			// database write.
			if (_tagStratonPrevInitalValue != objTagStruct._StratonInitialValue)
			{
				_addtagIsvmdbparamschanged = true;
				K5.DBSrv.SetVarInitValue(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, objTagStruct._StratonInitialValue);
			}

			if (_tagStratonPrevStringLength != objTagStruct._StratonDataTypeStringLength)
			{
				typeId = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objTagStruct._StratonDataType);
				// The current dimension and flags are kept here. If the dimensions also changed, the
				// dimension block below runs afterwards and writes the real size back, so that block
				// must stay after this one.
				uint curType = 0;
				uint curDim = 0;
				uint curStringLength = 0;
				uint curFlags = 0;
				// Reading the current descriptor first lets the later SetVarDesc change only the
				// type id and string length. The dimension and flags are kept, and curType and
				// curStringLength are read but not reused.
				K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, ref curType, ref curDim, ref curStringLength, ref curFlags);
				K5.DBSrv.SetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, typeId, curDim, Convert.ToUInt32(objTagStruct._StratonDataTypeStringLength), curFlags);
			}

			// Save new dimensions if they've changed
			if (objTagStruct._Dimension != null && strPrevDim != null)
			{
				if (objTagStruct._Dimension != strPrevDim)
				{
					typeId = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objTagStruct._StratonDataType);
					K5.DBSrv.SetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, typeId, dimensionSize, Convert.ToUInt32(objTagStruct._StratonDataTypeStringLength), 0);
					K5.DBSrv.SetProperty(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, varId, dimensionProperty, objTagStruct._Dimension);
				}
			}

			return true;
		}

		/// <summary>
		/// When the data type name differs from _stratonPrevType, finds the variable by its current
		/// tag name, cut after the first "/" for block type 2. It then rewrites the descriptor with
		/// the new type id, keeping the dimension and flags. The string length comes from
		/// _addTagTagStructure only for "STRING" and is 0 otherwise. The initial value is reset
		/// from _addTagTagStructure. It always returns true and never writes errorCode.
		/// </summary>
		private bool EditTagTypeinStratonVMDB(CommonConstants.Prizm3TagStructure objTagStruct, string _stratonPrevType, ref sbyte errorCode)
		{
			uint groupId;
			string groupName = "";
			string prevType = "";

			if (objTagStruct._StratonBlockType == 0) groupName = "(Global)";
			if (objTagStruct._StratonBlockType == 1) groupName = "(Retain)";
			if (objTagStruct._StratonBlockType == 2) groupName = cmbBxBlockType.Text;
			prevType = _stratonPrevType;

			if (prevType != objTagStruct._StratonDataType)
			{
				uint varDim = 0;
				uint varStringLength = 0;
				uint varFlags = 0;
				uint varType = 0;
				IntPtr initValueBuffer = IntPtr.Zero;
				uint varId = 0;

				groupId = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupName);
				varId = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, objTagStruct._StratonBlockType == 2 ? objTagStruct._TagName.Substring(objTagStruct._TagName.IndexOf("/") + 1) : objTagStruct._TagName);
				K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, ref varType, ref varDim, ref varStringLength, ref varFlags);
				K5.DBSrv.GetVarInitValue(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, initValueBuffer);

				uint newTypeId = K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objTagStruct._StratonDataType);
				if (objTagStruct._StratonDataType == "STRING")
					K5.DBSrv.SetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, newTypeId, varDim, Convert.ToUInt32(_addTagTagStructure._StratonDataTypeStringLength), varFlags);
				else
					K5.DBSrv.SetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, newTypeId, varDim, 0, varFlags);

				K5.DBSrv.SetVarInitValue(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, groupId, varId, _addTagTagStructure._StratonInitialValue);
			}

			return true;
		}

		/// <summary>
		/// Returns true when both names are in the elementary type list or both are "Retentive
		/// Registers". "INT" to "REAL" gives true, "INT" to "Retentive Registers" gives false, and
		/// a null or lower-case name gives false because List.Contains compares exact strings.
		/// </summary>
		private bool IsTypeCompatible(string pPrevType, string pNewType)
		{
			List<string> dataTypeList = new List<string>(new string[]
			{
				"BOOL", "SINT", "USINT", "BYTE", "INT", "UINT", "WORD", "DINT",
				"UDINT", "DWORD", "LINT", "REAL", "LREAL", "TIME", "STRING"
			});
			List<string> retentiveTags = new List<string>(new string[] { "Retentive Registers" });

			// Compatibility checks
			if (dataTypeList.Contains(pPrevType) && dataTypeList.Contains(pNewType))
				return true;
			else if (retentiveTags.Contains(pPrevType) && retentiveTags.Contains(pNewType))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Finds the register or coil name for a prefix. PLC code 0 reads the local ranges file,
		/// and the last row with a matching Prefix wins. Any other code goes through
		/// ModelInformation.xml to a model file and filters by prefix, suffix and model number. It
		/// returns "" when nothing matches. As side effects it sets _RegMinRange and _RegMaxRange
		/// from each row it visits, and _addTagNoofParts on a two-part match.
		/// </summary>
		private string GetRegCoilName(int piPLCCode, string strPrefix, string strSuffix)
		{
			int modelNo = 1;
			DataSet dsRanges = new DataSet();
			// Case-sensitive filtering means Prefix='D' does not match a row whose prefix is "d".
			// The table-level flag is set again after ReadXml for the same reason.
			dsRanges.CaseSensitive = true;
			DataRow[] rows;
			string regCoilName = "";
			int noOfParts = 0;

			if (piPLCCode == 0)
			{
				if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.g_Support_IEC_Ladder)
					dsRanges.ReadXml("MicropLC.xml");
				else
					dsRanges.ReadXml(CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID));

				dsRanges.Tables["RegisterInformation"].CaseSensitive = true;
				rows = dsRanges.Tables["RegisterInformation"].Select("Prefix='" + strPrefix + "'");
				// No break here, so every match overwrites regCoilName and the last matching row
				// decides the result.
				foreach (DataRow row in rows)
				{
					regCoilName = row["name1"].ToString();
				}
			}
			else
			{
				dsRanges.ReadXml("ModelInformation.xml");
				string strPLCCode;
				// Single-digit codes are padded to match the file's two-digit form, so 7 becomes
				// "07" and 39 stays "39".
				if (piPLCCode.ToString().Length != 1)
					strPLCCode = piPLCCode.ToString();
				else
					strPLCCode = "0" + piPLCCode.ToString();

				rows = dsRanges.Tables["PLCTypes"].Select("PLCCode='" + strPLCCode + "'");
				// Zero rows or duplicate rows for the code leave regCoilName empty.
				if (rows.Length == 1)
				{
					string modelFileName = rows[rows.Length - 1]["FileName"].ToString();
					dsRanges = new DataSet();
					dsRanges.ReadXml(modelFileName);

					rows = dsRanges.Tables["ModelInformation"].Select("ModelName='" + _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString() + "'");
					// If ModelNo does not parse, TryParse sets modelNo to 0, not back to 1. The
					// default of 1 survives only when no model row matches.
					if (rows.Length > 0)
						int.TryParse(rows[0]["ModelNo"].ToString(), out modelNo);

					dsRanges.Tables["RegisterInformation"].CaseSensitive = true;
					// The Suffix column is optional in model files. Without it, strSuffix is
					// ignored.
					if (dsRanges.Tables["RegisterInformation"].Columns.Contains("Suffix"))
						rows = dsRanges.Tables["RegisterInformation"].Select("Prefix='" + strPrefix + "' and Suffix='" + strSuffix + "' and ModelNo='" + modelNo.ToString() + "'");
					else
						rows = dsRanges.Tables["RegisterInformation"].Select("Prefix='" + strPrefix + "' and ModelNo='" + modelNo.ToString() + "'");

					int minRange = 0;
					int maxRange = 0;
					foreach (DataRow row in rows)
					{
						int.TryParse(row["MinRange"].ToString(), out minRange);
						int.TryParse(row["MaxRange"].ToString(), out maxRange);
						noOfParts = Convert.ToInt32(row["NoofParts"].ToString());
						_addTagTagStructure._RegMinRange = minRange;
						_addTagTagStructure._RegMaxRange = maxRange;

						// For a special node the ranges are not checked, and the last row read
						// gives the name.
						if (_isSpecialNodePresent)
						{
							regCoilName = row["name1"].ToString();
						}
						else if (_addTagTagStructure._strPrefix == row["Prefix"].ToString())
						{
							int part1Value = 0;
							int part2Value = 0;
							int part1Min = 0;
							int part1Max = 0;
							int part2Min = 0;
							int part2Max = 0;

							// A two-part address has its prefix removed. The first
							// _addTagstrMinValue.Length characters form part 1 and the next
							// _addTagPart2Length characters form part 2, each read as hex when its
							// type is "H". With "DB0A05", prefix "DB" and lengths 2 and 2, a hex
							// part 1 gives "0A", which is 10, and a decimal part 2 gives "05",
							// which is 5. An address that is too short makes Substring throw.
							if (noOfParts == 2)
							{
								int.TryParse(row["MinRange"].ToString(), out part1Min);
								int.TryParse(row["MaxRange"].ToString(), out part1Max);
								int.TryParse(row["MinRange2"].ToString(), out part2Min);
								int.TryParse(row["MaxRange2"].ToString(), out part2Max);

								string address = _addTagTagStructure._TagAddress;
								address = address.Replace(_addTagTagStructure._strPrefix, "");

								if (_addTagPart1Type == "H")
									part1Value = Convert.ToInt32(address.Substring(0, _addTagstrMinValue.Length), 16);
								else
									int.TryParse(address.Substring(0, _addTagstrMinValue.Length), out part1Value);

								if (_addTagPart2Type == "H")
									part2Value = Convert.ToInt32(address.Substring(_addTagstrMinValue.Length, _addTagPart2Length), 16);
								else
									int.TryParse(address.Substring(_addTagstrMinValue.Length, _addTagPart2Length), out part2Value);

								if (part1Value >= part1Min && part1Value <= part1Max && part2Value >= part2Min && part2Value <= part2Max)
								{
									regCoilName = row["name1"].ToString();
									_addTagNoofParts = noOfParts;
									break;
								}
							}
							else
							{
								// A single-part row is checked against _TagValue rather than
								// against digits taken from the address text.
								int.TryParse(row["MinRange"].ToString(), out part1Min);
								int.TryParse(row["MaxRange"].ToString(), out part1Max);
								part1Value = _addTagTagStructure._TagValue;
								if (part1Value >= part1Min && part1Value <= part1Max)
								{
									regCoilName = row["name1"].ToString();
									break;
								}
							}
						}
					}
				}
			}

			return regCoilName;
		}

		/// <summary>
		/// Returns the TagMemory of the first Product row for the current product id. It returns
		/// 200 when the file, the table or the row is missing. The relative path is resolved
		/// against the current working directory, and a TagMemory that is not an integer makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private int AvailableRetentiveTagSize()
		{
			int tagMemory = 200;
			DataSet dsMemory = new DataSet();
			string fileName = "RetentiveTagMemory.xml";

			if (File.Exists(fileName))
			{
				dsMemory.ReadXml("RetentiveTagMemory.xml");
				if (dsMemory.Tables.Contains("Product"))
				{
					DataRow[] rows = dsMemory.Tables["Product"].Select("ProductID='" + CommonConstants.ProductDataInfo.iProductID + "'");
					if (rows.Length > 0)
					{
						tagMemory = Convert.ToInt32(rows[0]["TagMemory"].ToString());
					}
				}
			}

			return tagMemory;
		}

		/// <summary>
		/// Pads numbers below 10 to two characters, so 5 gives "05" and 12 gives "12". A negative
		/// value such as -3 also takes the pad and gives "0-3".
		/// </summary>
		private string GetBitNumStringValue(int piNumber)
		{
			string strValue = "";

			if (piNumber < 10)
				strValue = "0" + piNumber.ToString();
			else
				strValue = piNumber.ToString();

			return strValue;
		}

		/// <summary>
		/// Collects every letter in the address, not only the leading ones, so "DB10.DBX2" gives
		/// "DBDBX" and an address of digits only gives "".
		/// </summary>
		private string GetStartCharacter(string pstrTagAddress)
		{
			string strStartCharacter = "";

			for (int index = 0; index < pstrTagAddress.Length; index++)
			{
				if (char.IsLetter(pstrTagAddress, index))
					strStartCharacter += pstrTagAddress.Substring(index, 1);
			}

			return strStartCharacter;
		}

		/// <summary>
		/// True only when _addTagDataSet has a table named exactly "RegisterInformation" with a
		/// column named exactly "SpecialRange1"; the names are compared case-sensitively.
		/// </summary>
		private bool IsSpecialRangeTagPresent()
		{
			for (int tableIndex = 0; tableIndex < _addTagDataSet.Tables.Count; tableIndex++)
			{
				if (_addTagDataSet.Tables[tableIndex].TableName == "RegisterInformation")
				{
					for (int columnIndex = 0; columnIndex < _addTagDataSet.Tables[tableIndex].Columns.Count; columnIndex++)
					{
						if (_addTagDataSet.Tables[tableIndex].Columns[columnIndex].ColumnName == "SpecialRange1")
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// True for PLC codes 9, 39 and 90 only.
		/// </summary>
		private bool IsIsEightByteTagSupportbyPLC(int PLCCode)
		{
			switch (PLCCode)
			{
				case 9:
				case 39:
				case 90:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Rebuilds the address label and stores the padded parts in _addTagstrSelValue and
		/// _addTagstrSelValue2 for other methods. Each part is left-padded with zeros to its
		/// configured length, using upper-case hex from Conversion.Hex when its type is "H". With
		/// type "H", length 4 and value 26, part 1 is "001A"; start character "D" and bit 3 then
		/// give "D001A_03". A value longer than its length is neither padded nor cut.
		/// </summary>
		private void EditRegisterText()
		{
			lblAddTag_RegisterValue.Text = "";
			string strValue = "";

			if (_addTagPart1Type == "H")
			{
				for (int index = 0; index < _addTagPart1Length - Conversion.Hex(nudAddTag_RegisterRange.Value).Length; index++)
					strValue += "0";
				strValue += Conversion.Hex(nudAddTag_RegisterRange.Value);
				_addTagstrSelValue = strValue;
			}
			else
			{
				for (int index = 0; index < _addTagPart1Length - nudAddTag_RegisterRange.Value.ToString().Length; index++)
					strValue += "0";
				strValue += nudAddTag_RegisterRange.Value.ToString();
				_addTagstrSelValue = strValue;
			}

			if (_addTagNoofParts == 2)
			{
				strValue = "";
				if (_addTagPart2Type == "H")
				{
					for (int index = 0; index < _addTagPart2Length - Conversion.Hex(nudAddTag_RegisterRange2.Value).Length; index++)
						strValue += "0";
					strValue += Conversion.Hex(nudAddTag_RegisterRange2.Value);
					_addTagstrSelValue2 = strValue;
				}
				else
				{
					for (int index = 0; index < _addTagPart2Length - nudAddTag_RegisterRange2.Value.ToString().Length; index++)
						strValue += "0";
					strValue += nudAddTag_RegisterRange2.Value.ToString();
					_addTagstrSelValue2 = strValue;
				}
			}

			// The second part is added only for two-part addresses. _addTagstrSelValue2 is left
			// unchanged otherwise.
			string strSecondPart = _addTagNoofParts == 2 ? _addTagstrSelValue2 : "";
			if (rbtnAddTag_CoilOrBitAddRegister.Checked && nudAddTag_BitNumber.Visible)
			{
				if (nudAddTag_BitNumber.Value < 10)
					_addTagstrBitValue = "0" + nudAddTag_BitNumber.Value.ToString();
				else
					_addTagstrBitValue = nudAddTag_BitNumber.Value.ToString();

				lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue + strSecondPart + _addTagSuffix + "_" + _addTagstrBitValue;
			}
			else
			{
				lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue + strSecondPart + _addTagSuffix;
			}
		}

		/// <summary>
		/// With a special node or a two-part address, the range-2 controls are shown and the
		/// bit-number box moves to the stored position, with X used as Top and Y as Left. Otherwise
		/// the bit box takes the place of range 2, and range 2 is hidden.
		/// </summary>
		private void ShowHideRange2()
		{
			if (_isSpecialNodePresent || _addTagNoofParts == 2)
			{
				nudAddTag_RegisterRange2.Visible = true;
				lbAddTag_Range2.Visible = true;
				nudAddTag_BitNumber.Top = _addTagStorePositionOfRange2.X;
				nudAddTag_BitNumber.Left = _addTagStorePositionOfRange2.Y;
				nudAddTag_BitNumber.Width = nudAddTag_RegisterRange2.Width;
				lblAddTag_BitNumber.Left = nudAddTag_BitNumber.Left;
			}
			else
			{
				nudAddTag_BitNumber.Top = nudAddTag_RegisterRange2.Top;
				nudAddTag_BitNumber.Left = nudAddTag_RegisterRange2.Left;
				nudAddTag_BitNumber.Width = nudAddTag_RegisterRange2.Width;
				lblAddTag_BitNumber.Left = nudAddTag_BitNumber.Left;
				nudAddTag_RegisterRange2.Visible = false;
				lbAddTag_Range2.Visible = false;
			}
		}

		/// <summary>
		/// Handles a change of the coil-or-bit radio button. The bit-number controls are shown only
		/// when the radio is checked and a register is selected. The label is rebuilt for a special
		/// node, a special range or a plain register. When checked, the byte selector is disabled
		/// and the bit maximum is set; when unchecked, the register/coil type handler rebuilds the
		/// controls.
		/// </summary>
		private void rbtnAddTag_CoilOrBitAddRegister_CheckedChanged(object sender, EventArgs e)
		{
			lblAddTag_Register.Text = "Coil";

			string strMultipleTypeValue = "";


			// BitTagArray is visible only when users select coil option or user select single option from register
			lblAddTag_BitNumber.Visible = rbtnAddTag_CoilOrBitAddRegister.Checked;
			nudAddTag_BitNumber.Visible = rbtnAddTag_CoilOrBitAddRegister.Checked;
			// Resetting to 0 before the label is built makes the bit suffix start as "00".
			nudAddTag_BitNumber.Value = 0;

			// if it register checkbox
			if (_blAddTagIsRegisterSelected == false)
			{
				lblAddTag_BitNumber.Visible = false;
				nudAddTag_BitNumber.Visible = false;
			}
			else
			{
				if (_isSpecialNodePresent)
				{
					// For a special node, EditRegisterText rebuilds the whole label, including the
					// bit suffix when the bit box is visible.
					EditRegisterText();

				}
				else
				{
					// for siemens s7-300 series plc

					if (IsSpecialRangeForSeimensS7300Series())
					{
						nudAddTag_RegisterRange2.Visible = true;
						lbAddTag_Range2.Visible = true;
						nudAddTag_BitNumber.Top = _addTagStorePositionOfRange2.X;
						nudAddTag_BitNumber.Left = _addTagStorePositionOfRange2.Y;
						nudAddTag_BitNumber.Width = nudAddTag_RegisterRange2.Width;

						lblAddTag_BitNumber.Left = nudAddTag_BitNumber.Left;

						// The middle of the address comes from GetFormatedAddress instead of the
						// stored padded parts.
						String strMultipletype = "";
						strMultipletype = GetFormatedAddress();

						if (rbtnAddTag_CoilOrBitAddRegister.Checked && nudAddTag_BitNumber.Visible)
						{

							if (nudAddTag_BitNumber.Value < 10)
								this._addTagstrBitValue = "0" + nudAddTag_BitNumber.Value;
							else
								this._addTagstrBitValue = nudAddTag_BitNumber.Value.ToString();

							if (_isSpecialNodePresent)
							{
								lblAddTag_RegisterValue.Text += "_" + _addTagstrBitValue;
							}


							lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + strMultipletype + _addTagSuffix + "_" + _addTagstrBitValue;
						}
						else
						{
							lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + strMultipletype + _addTagSuffix;
						}

					}
					else
					{
						// The plain branch reuses _addTagstrSelValue as last stored, for example
						// by EditRegisterText, and always appends a bit suffix. An empty label
						// makes this Substring throw.
						strMultipleTypeValue = lblAddTag_RegisterValue.Text.Substring(0, 1);

						if (nudAddTag_BitNumber.Value < 10)
							this._addTagstrBitValue = "0" + nudAddTag_BitNumber.Value;
						else
							this._addTagstrBitValue = nudAddTag_BitNumber.Value.ToString();
						this.lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue + _addTagSuffix + "_" + _addTagstrBitValue;
					}

				}

			}
			if (rbtnAddTag_CoilOrBitAddRegister.Checked)
			{
				cmbAddTag_Bytes.Items.Clear();
				cmbAddTag_Bytes.Enabled = false;
				lblAddTag_Size.Text = _addTagResources.GetString("strSize1Bit");


				// PLC 47 allows bits 0 to 31. PLC 188 or the data-block byte type allows bits 0 to
				// 7. Every other code allows bits 0 to 15.
				if (_addTagPlcCode == 47)
				{
					lblAddTag_BitNumber.Text = _addTagResources.GetString("strFourByteBitTag");
					nudAddTag_BitNumber.Maximum = 31;
				}
				else if (_addTagPlcCode == 188 || cmbAddTag_RegisterCoilType.Text == "Data Block Byte[DBx.DBBy]")
				{
					lblAddTag_BitNumber.Text = "[0-7]";
					nudAddTag_BitNumber.Maximum = 7;

				}
				else
				{
					lblAddTag_BitNumber.Text = _addTagResources.GetString("strTwoByteBitTag");
					nudAddTag_BitNumber.Maximum = 15;
				}

				if (nudAddTag_BitNumber.Visible)
				{
					// One tag per bit at most, so a maximum bit of 15 allows 16 tags; it is left
					// unchanged when the bit box is hidden.
					nuAddTag_NoOfTag.Maximum = nudAddTag_BitNumber.Maximum + 1;
				}
				gbxAddTag_LowHighByte.Visible = false;



			}
			else
			{
				// Null arguments are passed because the handler is called directly rather than
				// raised by the combo box.
				cmbAddTag_RegisterCoilType_SelectedIndexChanged(null, null);
			}
		}
	}
}

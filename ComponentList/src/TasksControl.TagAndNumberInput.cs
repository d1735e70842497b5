/*
 * Keeps the task editor's number entry consistent with the selected tag. When a tag is picked, its
 * byte size from the register tag list decides which number types the type combo offers, plus the
 * range label and maximum length of the number box. Typing runs a filter and a validator that
 * clear text that will not parse and trim values past the tag's range. Load helpers format stored
 * constants into the boxes, and save helpers add H, B or D to the entered text. The tag lookups
 * match on the shared strTag field, not on their argument, so the tag handler must set strTag
 * before they return anything but 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
	/// <summary>
	/// Summary description for TasksControl.
	/// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Rebuilds the number-type choices and input limits for the newly selected tag, then sets
		/// whether the enable/disable group box can be used. The float choices depend on the tag
		/// size: Float only for 4-byte tags, LongFloat only for 8-byte tags, and neither for listed
		/// products.
		/// </summary>
		private void cmbTasksList_Tag_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // While _blSkipSettingNumberText is set, nothing here runs, so the type list, range
            // label, max length and group-box state all keep their current values.
            if (_blSkipSettingNumberText)
                return;
            byte nLength;
			//Set Tag Type in Description Field
			if(cmbTasksList_Tag.SelectedIndex != -1)
			{
                // strTag is only updated when an item is selected. With IEC ladder support the
                // whole item text is the tag name; otherwise the helper pulls the name out of the
                // item text. With no selection, strTag keeps its last value and the enable rule
                // below uses it.
                if(CommonConstants.g_Support_IEC_Ladder)
                    strTag = cmbTasksList_Tag.SelectedItem.ToString();
                else
                    strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_Tag.SelectedItem.ToString());

				// nLength is the _NoOfBytes of the first register tag named strTag, or 0 when no
				// tag matches. A 0 or any size other than 4, 8 or 1 takes the last branch, which
				// gives 16-bit limits.
				nLength = GetTypeOfTag(strTag);
				if (nLength == 4)
				{
					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strFloat")) == false)
					{	
						cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strFloat")); 
					}

					// For the listed product IDs and FP3035 products, Float is removed again right
					// after being added, so those products never offer a float type for 4-byte
					// tags.
					if ((CommonConstants.ProductIdentifier == 1215) || (CommonConstants.ProductIdentifier == 1216) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1218) || (CommonConstants.ProductDataInfo.iProductID == 1623) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1219) ||
						(CommonConstants.ProductDataInfo.iProductID == 1220) || 
                        (CommonConstants.ProductDataInfo.iProductID == 1217) ||
						(CommonConstants.ProductDataInfo.iProductID == 1909) ||
						(CommonConstants.ProductDataInfo.iProductID == 1910) ||
						(CommonConstants.ProductDataInfo.iProductID == 1221) || 
						(CommonConstants.ProductDataInfo.iProductID == 1222) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1223) ||
						(CommonConstants.ProductDataInfo.iProductID == 1224) || 
						(CommonConstants.ProductDataInfo.iProductID == 1225) ||
						(CommonConstants.ProductDataInfo.iProductID == 1303) || 
						(CommonConstants.ProductDataInfo.iProductID == 1226) ||
						(CommonConstants.ProductDataInfo.iProductID == 1227) || 
						(CommonConstants.ProductDataInfo.iProductID == 1301) ||
						(CommonConstants.ProductDataInfo.iProductID == 1302) ||
						(CommonConstants.ProductDataInfo.iProductID == 1624) ||
						(CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)))
					{
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat"));
					}

					// LongFloat does not apply to 4-byte tags. Resetting SelectedIndex to 0 moves
					// the combo to its first remaining entry, so it is not left without a valid
					// choice.
					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strLongFloat")) == true)
					{	
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat")); 
						cmbTasksList_NumberType.SelectedIndex = 0;
					}

					// The range comes from strCurrNumberTypeSel, which this handler reads but
					// never sets. Each length fits the largest value, for example 4294967295 is 10
					// digits.
					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "0-4294967295";
						tbxTasksList_Number.MaxLength = 10;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[-2147483648 to 2147483647]";
						tbxTasksList_Number.MaxLength = 10;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						// Eight hex digits cover 32 bits (FFFFFFFF). Upper casing makes typed
						// letters match the label.
						lblTasksList_RegOperNumberMaxVal.Text = "[0000 to FFFFFFFF]";
						tbxTasksList_Number.MaxLength = 8;
						tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[0 to 99999999]";
						tbxTasksList_Number.MaxLength = 8;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						// Binary entry stays at 16 digits for 4-byte tags, the same as for 2-byte
						// tags.
						lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
						tbxTasksList_Number.MaxLength = 16;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					};
				}
				else if (nLength == 8)
				{
					// The 8-byte branch mirrors the 4-byte one: it adds LongFloat, removes it for
					// the same product list, and drops Float.
					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strLongFloat")) == false)
					{	
						cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strLongFloat")); 
					}

					if ((CommonConstants.ProductIdentifier == 1215) || (CommonConstants.ProductIdentifier == 1216) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1218) || (CommonConstants.ProductDataInfo.iProductID == 1623) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1219) ||
						(CommonConstants.ProductDataInfo.iProductID == 1220) || 
                        (CommonConstants.ProductDataInfo.iProductID == 1217) ||
						(CommonConstants.ProductDataInfo.iProductID == 1909) ||
						(CommonConstants.ProductDataInfo.iProductID == 1910) ||
						(CommonConstants.ProductDataInfo.iProductID == 1221) || 
						(CommonConstants.ProductDataInfo.iProductID == 1222) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1223) ||
						(CommonConstants.ProductDataInfo.iProductID == 1224) || 
						(CommonConstants.ProductDataInfo.iProductID == 1225) ||
						(CommonConstants.ProductDataInfo.iProductID == 1303) || 
						(CommonConstants.ProductDataInfo.iProductID == 1226) ||
						(CommonConstants.ProductDataInfo.iProductID == 1227) || 
						(CommonConstants.ProductDataInfo.iProductID == 1301) ||
						(CommonConstants.ProductDataInfo.iProductID == 1302) ||
						(CommonConstants.ProductDataInfo.iProductID == 1624) ||
						(CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)))
					{
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat"));
					}

					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strFloat")) == true)
					{	
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat")); 
						cmbTasksList_NumberType.SelectedIndex = 0;
					}

					// 8-byte tags take the same resource labels and lengths as the 16-bit branch
					// below.
					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedVal");
						tbxTasksList_Number.MaxLength = 5;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedVal");
						tbxTasksList_Number.MaxLength = 6;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalVal");
						tbxTasksList_Number.MaxLength = 4;
						tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDVal");
						tbxTasksList_Number.MaxLength = 4;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
						tbxTasksList_Number.MaxLength = 16;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
				}
				else if (nLength == 1)
				{
					// For 1-byte tags both float types are removed, and the selection is reset to
					// 0 whether or not either type was in the list.
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat")); 
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat")); 
					cmbTasksList_NumberType.SelectedIndex = 0;

					// Lengths fit one byte: 255 is 3 digits, -128 is 4 characters including the
					// sign, and FF is 2 hex digits.
					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteUnsigned");
						tbxTasksList_Number.MaxLength = 3;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneBytesigned");
						tbxTasksList_Number.MaxLength = 4;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteHexadecimal");
						tbxTasksList_Number.MaxLength = 2;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteBCD");
						tbxTasksList_Number.MaxLength = 2;;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						// The label says 8 bits for binary because a 1-byte tag holds 8 bits.
						lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
						// The label reads 8 bits, and MaxLength allows one binary digit per bit.
						tbxTasksList_Number.MaxLength = 8;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
				}
				else
				{
					// This branch covers 2-byte tags and also tags not found in the register list,
					// since GetTypeOfTag returns 0 for them.
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat")); 
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat")); 
					cmbTasksList_NumberType.SelectedIndex = 0;

					// Lengths fit 16 bits: 65535 is 5 digits, -32768 is 6 characters, and FFFF is
					// 4 hex digits.
					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedVal");
						tbxTasksList_Number.MaxLength = 5;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedVal");
						tbxTasksList_Number.MaxLength = 6;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalVal");
						tbxTasksList_Number.MaxLength = 4;
						tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDVal");
						tbxTasksList_Number.MaxLength = 4;;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
						tbxTasksList_Number.MaxLength = 16;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
				}
			}
			// The group box is disabled only when the tag's node ID is 0 and the task is "Write
			// Value to Tag". The four branches cover every pair of cases, so exactly one
			// assignment runs.
			int iTagType = GetTagTypeReg(strTag);
			if (iTagType != 0 && cmbTasksList_SelectTask.SelectedItem.ToString() == "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = true;
			}
			else if (iTagType == 0 && cmbTasksList_SelectTask.SelectedItem.ToString() == "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = false;
			}
			else if (iTagType == 0 && cmbTasksList_SelectTask.SelectedItem.ToString() != "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = true;
			}
			else if (iTagType != 0 && cmbTasksList_SelectTask.SelectedItem.ToString() != "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = true;
			}

            // This check runs after the enable rule, so for FP3035 products the group box and both
            // radio buttons end up disabled whatever the tag or task.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)) //JID_1574: Disable above control for FP-30 or FP-350
            { 
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
		}
		/// <summary>
		/// Returns the _NodeID of the first register tag whose name equals the strTag field, or 0
		/// when none does or the list is empty. The ptagname argument is not used in the
		/// comparison.
		/// </summary>
		private int GetTagTypeReg(string ptagname)
		{
			for(int i=0; i <_stlRegTagInformationList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._TagName == strTag)
					return ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._NodeID;
			}
			return 0;
		}
		/// <summary>
		/// Same lookup as GetTagTypeReg, but over the bit tag list, again keyed on strTag rather
		/// than the argument.
		/// </summary>
		private int GetTagTypeBit(string ptagname)
		{
			for(int i=0; i <_stlBitTagInformationList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlBitTagInformationList[i])._TagName == strTag)
					return ((CommonConstants.Prizm3TagStructure)_stlBitTagInformationList[i])._NodeID;
			}
			return 0;
		}
		/// <summary>
		/// Looks up strTag in TagADefaulTagList and returns the first match's _NodeID, or 0 when no
		/// entry matches.
		/// </summary>
		private int GetTagAType(string ptagname)
		{
			for(int i=0; i <TagADefaulTagList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)TagADefaulTagList[i])._TagName == strTag)
					return ((CommonConstants.Prizm3TagStructure)TagADefaulTagList[i])._NodeID;
			}
			return 0;
		}
		/// <summary>
		/// Looks up strTag in TagBDefaultTagList and returns the first match's _NodeID, or 0 when
		/// no entry matches.
		/// </summary>
		private int GetTagBType(string ptagname)
		{
			for(int i=0; i <TagBDefaultTagList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[i])._TagName == strTag)
					return ((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[i])._NodeID;
			}

			return 0;
		}
		/// <summary>
		/// Counts entries in TagADefaulTagList whose _PLCCode is not zero. An empty list gives 0.
		/// </summary>
		private int GetATagType()
		{
			int iATagType = 0;

			for(int i=0; i <TagADefaulTagList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)TagADefaulTagList[i])._PLCCode != 0)
					iATagType++;
			}
			return iATagType;
		}
		/// <summary>
		/// Counts entries in TagBDefaultTagList whose _PLCCode is not zero. An empty list gives 0.
		/// </summary>
		private int GetBTagType()
		{
			int iBTagType = 0;

			for(int i=0; i <TagBDefaultTagList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[i])._PLCCode != 0)
					iBTagType++;
			}
			return iBTagType;
		}
		/// <summary>
		/// Gives the byte size that drives all range checks in this file: _NoOfBytes of the first
		/// register tag named strTag, or 0 when none matches.
		/// </summary>
		private byte GetTypeOfTag(string ptagname)
		{
			for(int i=0; i <_stlRegTagInformationList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._TagName == strTag)
					return ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._NoOfBytes;
			}
			return 0;	
		}

		/// <summary>
		/// Unlike the lookups above, this compares the given name. It returns true if any register
		/// tag with that name has a positive _PLCCode, so a later duplicate name can still give
		/// true after an earlier entry does not.
		/// </summary>
		public bool IsSelectedTagAPLC(string strSelTagName)
		{
			for(int i=0; i <_stlRegTagInformationList.Count; i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._TagName == strSelTagName)
				{
					if(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._PLCCode > 0)
						return true;	
				}
			}

			return false;
		}
		//if unsigned, binary, BCD, hexadecimal value should get signed value
		private string GetUnsignedStringValue()
		{
			// Builds the save form of the number box text: unsigned stays as typed, and hex,
			// binary and BCD get an H, B or D suffix, for example "1A" becomes "1AH". Signed,
			// float and other types return an empty string.
			string strVal = "";
			string strNumberType = cmbTasksList_NumberType.Text;

			if (strNumberType == _stlResource.GetString("strUnsigned"))
			{
				strVal = tbxTasksList_Number.Text;
			}
			else if (strNumberType == _stlResource.GetString("strHexadecimal"))
			{
				strVal = tbxTasksList_Number.Text + "H";
			}
			else if (strNumberType == _stlResource.GetString("strBinary"))
			{
				strVal = tbxTasksList_Number.Text + "B";
			}
			else if (strNumberType == _stlResource.GetString("strBCD"))
			{
				strVal = tbxTasksList_Number.Text + "D";
			}

			return strVal;
		}

		//if unsigned, binary, BCD, hexadecimal value should get signed value
		private string GetUnsignedStringValueForWaitTask()
		{
			// Same suffixing as GetUnsignedStringValue, but reads the wait-task type combo and
			// operand box.
			string strVal = "";
			string strNumberType = cmbTasksList_WaitDataType.Text;

			if (strNumberType == _stlResource.GetString("strUnsigned"))
			{
				strVal = tbxTaskList_WaitOperandNumber.Text;
			}
			else if (strNumberType == _stlResource.GetString("strHexadecimal"))
			{
				strVal = tbxTaskList_WaitOperandNumber.Text + "H";
			}
			else if (strNumberType == _stlResource.GetString("strBinary"))
			{
				strVal = tbxTaskList_WaitOperandNumber.Text + "B";
			}
			else if (strNumberType == _stlResource.GetString("strBCD"))
			{
				strVal = tbxTaskList_WaitOperandNumber.Text + "D";
			}

			return strVal;
		}

		//Gets the value from file and assign to display Txt in specified format
		//The return type to be changed as String if the strValue is to be byte or int
		private string SetUnsignedConstantValue(UInt32 pConstValue, int pIndex)
		{
			string strNumberType = cmbTasksList_NumberType.Text;
			string strVal = "";

			// Formats by the stored task's NumberType at pIndex, not by the combo text. It fills
			// the number box and returns the same digits with the save suffix. Any other number
			// type leaves the box as it is and returns an empty string.
			if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Unsigned))
			{	
				tbxTasksList_Number.Text = pConstValue.ToString();
				strVal = pConstValue.ToString();
			}
			else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Hexadecimal))
			{
				// Hex uses uppercase digits with no leading zeros, so 255 shows "FF" and returns
				// "FFH".
				tbxTasksList_Number.Text = pConstValue.ToString("X");
				strVal = pConstValue.ToString("X") + "H";
			}
			else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Binary))
			{
				// For a zero value the box shows "0" instead of the DecimalToBinary output. The
				// returned string still uses the DecimalToBinary output plus "B".
				tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
				if (pConstValue == 0)
				{
					tbxTasksList_Number.Text = pConstValue.ToString();
				}
				strVal = (CommonConstants.DecimalToBinary(pConstValue)).ToString() + "B";
			}
			else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.BCD))
			{
				// BCD is shown as the hex digits of the stored value, since each nibble holds one
				// decimal digit. 0x1234 (4660) shows "1234" and returns "1234D".
				tbxTasksList_Number.Text = (pConstValue).ToString("X");

				strVal = (pConstValue).ToString("X") + "D";
			}
			return strVal;
		}

		//Gets the value from file and assign to display Txt in specified format
		//The return type to be changed as String if the strValue is to be byte or int
		private void SetSignedConstantValueForWaitTask(Int32 pConstValue)
		{
			// Fills the wait operand box only when the wait type combo shows Signed; otherwise the
			// box is left alone.
			string strNumberType = cmbTasksList_WaitDataType.Text;

			if (strNumberType == _stlResource.GetString("strSigned"))
			{
				tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString();
			}
		}

		//Gets the value from file and assign to display Txt in specified format
		//The return type to be changed as String if the strValue is to be byte or int
		private string SetUnsignedConstantValueForWaitTask(UInt32 pConstValue, int pIndex)
		{
			string strNumberType = cmbTasksList_WaitDataType.Text;
			string strVal = "";

			// Same formatting as SetUnsignedConstantValue, but for the wait operand box. It has no
			// zero case for binary, so zero shows whatever DecimalToBinary returns.
			if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Unsigned))
			{	
				tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString();
				strVal = pConstValue.ToString();
			}
			else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Hexadecimal))
			{
				tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString("X");
				strVal = pConstValue.ToString("X") + "H";
			}
			else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Binary))
			{
				tbxTaskList_WaitOperandNumber.Text = CommonConstants.DecimalToBinary(pConstValue);
				strVal = (CommonConstants.DecimalToBinary(pConstValue)).ToString() + "B";
			}
			else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.BCD))
			{
				tbxTaskList_WaitOperandNumber.Text = (pConstValue).ToString("X");

				strVal = (pConstValue).ToString("X") + "D";
			}
			return strVal;
		}

		/// <summary>
		/// Checks the number box against the selected tag's size and fixes bad input in place. It
		/// never sets e.Cancel, so focus can always leave the box. Empty text and the hex, BCD,
		/// binary and float types are not checked here.
		/// </summary>
		private void tbxTasksList_Number_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string strNumberType = (cmbTasksList_NumberType.Text).ToString();
			int iTagLength = 0;
			string strNumber = tbxTasksList_Number.Text;
			string strText = "";
	
			iTagLength = GetTypeOfTag(strTag);
			if(tbxTasksList_Number.Text != "")
			{
				if (strNumberType == _stlResource.GetString("strUnsigned"))
				{
					// When the value is over the limit, the last character is dropped. The loop
					// copies all but the final character and writes Text each pass. For a 1-byte
					// tag, "256" becomes "25".
					if (iTagLength == 4)
					{
						if (Convert.ToUInt64(tbxTasksList_Number.Text) > 4294967295)
						{
							char [] iChar = strNumber.ToCharArray();
							for(int j=0;j<strNumber.Length-1;j++)
							{
								strText =  strText + (iChar[j].ToString());
								tbxTasksList_Number.Text = strText;
							}
							tbxTasksList_Number.SelectAll();
						}
					}
					else if (iTagLength == 1)
					{
						if (Convert.ToUInt64(tbxTasksList_Number.Text) > 255)
						{
							char [] iChar = strNumber.ToCharArray();
							for(int j=0;j<strNumber.Length-1;j++)
							{
								strText =  strText + (iChar[j].ToString());
								tbxTasksList_Number.Text = strText;
							}
							tbxTasksList_Number.SelectAll();
						}
					}
					else
					{
						// The 16-bit limit also applies to 8-byte tags and unknown tags. Unlike
						// the 4-byte and 1-byte branches, this one does not select the trimmed
						// text.
						if (Convert.ToUInt64(tbxTasksList_Number.Text)  > 65535)
						{
							char [] iChar = strNumber.ToCharArray();
							for(int j=0;j<strNumber.Length-1;j++)
							{
								strText =  strText + (iChar[j].ToString());
								tbxTasksList_Number.Text = strText;
							}
						}
					}
				}
				else if (strNumberType == _stlResource.GetString("strSigned"))
				{
					int iReturn;
					Int16 iReturn16;
					if (iTagLength == 4)
					{
						iReturn = 0;
						// A lone "-" is allowed through so a negative number can be typed one
						// character at a time.
						if (tbxTasksList_Number.Text != "-")
						{
							if (Int32.TryParse(tbxTasksList_Number.Text, out iReturn))
							{
								if (Convert.ToInt64(tbxTasksList_Number.Text) > 2147483647 || Convert.ToInt64(tbxTasksList_Number.Text) < -2147483648)
								{
									char [] iChar = strNumber.ToCharArray();
									for(int j=0;j<strNumber.Length-1;j++)
									{
										strText =  strText + (iChar[j].ToString());
										tbxTasksList_Number.Text = strText;
									}
								}
							}
							else
							{
								// When parsing fails because a minus sign is not at the start,
								// only the text from the first '-' onward is kept, so "12-5"
								// becomes "-5".
								char[] iChar1 = strNumber.ToCharArray();
								int iIndLast = 0;
								if ((tbxTasksList_Number.Text.Contains("-")) && (iChar1[0] != '-'))
								{
									iIndLast = tbxTasksList_Number.Text.IndexOf('-');
									for (int j = iIndLast; j < strNumber.Length; j++)
									{
										strText = strText + (iChar1[j].ToString());
										tbxTasksList_Number.Text = strText;
									}
								}
							}
						}
					}
					else if (iTagLength == 1)
					{
						iReturn16 = 0;
						if (tbxTasksList_Number.Text != "-")
						{
							// 1-byte values are parsed as Int16 and then held to -128..127, so
							// "200" is trimmed to "20".
							if (Int16.TryParse(tbxTasksList_Number.Text, out iReturn16))
							{
								if (Convert.ToInt64(tbxTasksList_Number.Text) > 127 || Convert.ToInt64(tbxTasksList_Number.Text) < -128)
								{
									char [] iChar = strNumber.ToCharArray();
									for(int j=0;j<strNumber.Length-1;j++)
									{
										strText =  strText + (iChar[j].ToString());
										tbxTasksList_Number.Text = strText;
									}
								}
							}
							else
							{
								char[] iChar1 = strNumber.ToCharArray();
								int iIndLast = 0;
								if ((tbxTasksList_Number.Text.Contains("-")) && (iChar1[0] != '-'))
								{
									iIndLast = tbxTasksList_Number.Text.IndexOf('-');
									for (int j = iIndLast; j < strNumber.Length; j++)
									{
										strText = strText + (iChar1[j].ToString());
										tbxTasksList_Number.Text = strText;
									}
								}
							}
						}
					}
					else
					{
						iReturn = 0;
						if (tbxTasksList_Number.Text != "-")
						{
							if (Int32.TryParse(tbxTasksList_Number.Text, out iReturn))
							{
								if (Convert.ToInt64(tbxTasksList_Number.Text) > 32767 || Convert.ToInt64(tbxTasksList_Number.Text) < -32768)
								{
                                    // In the 16-bit branch an out-of-range value loses its first
                                    // character, not its last, so "40000" becomes "0000".
                                    strText = "";
									char [] iChar = strNumber.ToCharArray();
									for(int j=1;j<strNumber.Length;j++)
									{
										strText =  strText + (iChar[j].ToString());
										tbxTasksList_Number.Text = strText;
									}
								}
							}
							else
							{
								char[] iChar1 = strNumber.ToCharArray();
								int iIndLast = 0;
								if ((tbxTasksList_Number.Text.Contains("-")) && (iChar1[0] != '-'))
								{
									iIndLast = tbxTasksList_Number.Text.IndexOf('-');
									for (int j = iIndLast; j < strNumber.Length; j++)
									{
										strText = strText + (iChar1[j].ToString());
										tbxTasksList_Number.Text = strText;
									}
								}
							}
						}
					}
				}
				else if (strNumberType == _stlResource.GetString("strHexadecimal"))
				{
					//Do nothing
				}
				else if (strNumberType == _stlResource.GetString("strBCD"))
				{
					//Do nothing
				}
				else if (strNumberType == _stlResource.GetString("strBinary"))
				{
					//Do nothing
				}
				else if (strNumberType == _stlResource.GetString("strFloat"))
				{
				}
			}
		}
		//JID_1501:Unable to enter a hex number which is a multiple of 8 in Four Character Edit Boxes
		private void tbxTasksList_Number_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) 
		{
			//Call the same function as validating
			System.ComponentModel.CancelEventArgs eArg = new CancelEventArgs();
			// Runs the same validation on each key release, so out-of-range input is trimmed while
			// typing, not only when focus leaves. The new CancelEventArgs result is ignored.
			this.tbxTasksList_Number_Validating(sender, eArg);
		}
		//Display tooltip on ComboBox
		private void cmbTasksList_Tag_MouseHover(object sender, EventArgs e)
		{
			// Shows the selected item's full text as the combo's tooltip. RemoveAll clears every
			// tooltip set through _ttText first, not only this combo's.
			if(((ComboBox)sender).SelectedIndex > -1)
			{
				_ttText.RemoveAll();				
				_ttText.SetToolTip((ComboBox)sender,((ComboBox)sender).Text);
			}
		}
		//JID_1501:Unable to enter a hex number which is a multiple of 8 in Four Character Edit Boxes
		private void tbxTaskList_WaitOperandNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) 
		{
			//Call the same function as validating
			System.ComponentModel.CancelEventArgs eArg = new CancelEventArgs();
			this.tbxTaskList_WaitOperandNumber_Validating(sender, eArg);
		}
		/// <summary>
		/// Wait-task version of the number validation, using the wait type combo and operand box.
		/// It has no 1-byte branch, so unsigned values on 1-byte tags are held to 65535 and signed
		/// ones to the 16-bit range.
		/// </summary>
		private void tbxTaskList_WaitOperandNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string strNumberType = (cmbTasksList_WaitDataType.Text).ToString();
			int iTagLength = 0;
			string strNumber = tbxTaskList_WaitOperandNumber.Text;
			string strText = "";
	
			iTagLength = GetTypeOfTag(strTag);
			if(tbxTaskList_WaitOperandNumber.Text != "")
			{

				if (strNumberType == _stlResource.GetString("strUnsigned"))
				{
					if (iTagLength == 4)
					{
						if (Convert.ToUInt64(tbxTaskList_WaitOperandNumber.Text) > 4294967295)
						{
							char [] iChar = strNumber.ToCharArray();
							for(int j=0;j<strNumber.Length-1;j++)
							{
								strText =  strText + (iChar[j].ToString());
								tbxTaskList_WaitOperandNumber.Text = strText;
							}
							tbxTaskList_WaitOperandNumber.SelectAll();
						}
					}
					else
					{
						if (Convert.ToUInt64(tbxTaskList_WaitOperandNumber.Text)  > 65535)
						{
							char [] iChar = strNumber.ToCharArray();
							for(int j=0;j<strNumber.Length-1;j++)
							{
								strText =  strText + (iChar[j].ToString());
								tbxTaskList_WaitOperandNumber.Text = strText;
							}
						}
					}
				}
				else if (strNumberType == _stlResource.GetString("strSigned"))
				{
					int iReturn;

					if (iTagLength == 4)
					{
						iReturn = 0;
						if (tbxTaskList_WaitOperandNumber.Text != "-")
						{
							if (Int32.TryParse(tbxTaskList_WaitOperandNumber.Text, out iReturn))
							{
								if (Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) > 2147483647 || Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) < -2147483648)
								{
									char [] iChar = strNumber.ToCharArray();
									for(int j=0;j<strNumber.Length-1;j++)
									{
										strText =  strText + (iChar[j].ToString());
										tbxTaskList_WaitOperandNumber.Text = strText;
									}
								}
							}
							else
							{
								char[] iChar1 = strNumber.ToCharArray();
								int iIndLast = 0;
								if ((tbxTaskList_WaitOperandNumber.Text.Contains("-")) && (iChar1[0] != '-'))
								{
									iIndLast = tbxTaskList_WaitOperandNumber.Text.IndexOf('-');
									for (int j = iIndLast; j < strNumber.Length; j++)
									{
										strText = strText + (iChar1[j].ToString());
										tbxTaskList_WaitOperandNumber.Text = strText;
									}
								}
							}
						}
					}
					else
					{
						iReturn = 0;
						if (tbxTaskList_WaitOperandNumber.Text != "-")
						{
							if (Int32.TryParse(tbxTaskList_WaitOperandNumber.Text, out iReturn))
							{
								if (Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) > 32767 || Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) < -32768)
								{
                                    strText = "";
									char [] iChar = strNumber.ToCharArray();
									for(int j=1;j<strNumber.Length;j++)
									{
										strText =  strText + (iChar[j].ToString());
										tbxTaskList_WaitOperandNumber.Text = strText;
									}
								}
							}
							else
							{
								char[] iChar1 = strNumber.ToCharArray();
								int iIndLast = 0;
								if ((tbxTaskList_WaitOperandNumber.Text.Contains("-")) && (iChar1[0] != '-'))
								{
									iIndLast = tbxTaskList_WaitOperandNumber.Text.IndexOf('-');
									for (int j = iIndLast; j < strNumber.Length; j++)
									{
										strText = strText + (iChar1[j].ToString());
										tbxTaskList_WaitOperandNumber.Text = strText;
									}
								}
							}
						}
					}
				}
				else if (strNumberType == _stlResource.GetString("strHexadecimal"))
				{
					//Do nothing
				}
				else if (strNumberType == _stlResource.GetString("strBCD"))
				{
					//Do nothing
				}
				else if (strNumberType == _stlResource.GetString("strBinary"))
				{
					//Do nothing
				}
				else if (strNumberType == _stlResource.GetString("strFloat"))
				{
				}
			}
		}
		//Add code to avoid invalid characters on Number
		private void tbxTasksList_Number_TextChanged(object sender, System.EventArgs e)
		{
			// Clears the whole box whenever its text does not parse for the selected type, rather
			// than removing just the bad character. It then runs the range validation on what
			// remains.
			int iNum = 0;
			uint iNum_uint = 0;
			float fNum = 0;
			string strNumberType = (cmbTasksList_NumberType.Text).ToString();
			System.Globalization.CultureInfo myCIinfo = System.Globalization.CultureInfo.InstalledUICulture;

			if (strNumberType == _stlResource.GetString("strUnsigned"))
			{
				// uint parsing rejects a minus sign and anything above 4294967295, so such text is
				// cleared.
				if (!(uint.TryParse(((TextBox)(sender)).Text, out iNum_uint)))
					((TextBox)(sender)).Text = "";
			}
			else if (strNumberType == _stlResource.GetString("strSigned"))
			{
				// A lone "-" is kept so typing a negative number can begin; any other text that
				// does not parse as int is cleared.
				if (!(int.TryParse(((TextBox)(sender)).Text, out iNum)))
				{
					if (((TextBox)(sender)).Text != "-")
						((TextBox)(sender)).Text = "";
				}
			}
			else if (strNumberType == _stlResource.GetString("strHexadecimal"))
			{
				//Changed to leave numbers like 845
				if (!(uint.TryParse(((TextBox)(sender)).Text, System.Globalization.NumberStyles.HexNumber, myCIinfo.NumberFormat, out iNum_uint)))
					((TextBox)(sender)).Text = "";
			}
			else if (strNumberType == _stlResource.GetString("strBCD"))
			{
				// BCD text is parsed as a decimal uint, so digits only: "12A" is cleared.
				if (!(uint.TryParse(((TextBox)(sender)).Text, out iNum_uint)))
					((TextBox)(sender)).Text = "";
			}
			else if (strNumberType == _stlResource.GetString("strBinary"))
			{
				// Binary text must be only 0s and 1s and at most 16 characters long.
				if (IsNumberBinary(((TextBox)(sender)).Text) == false)
					((TextBox)(sender)).Text = "";
				else
				{
					if (((TextBox)(sender)).Text.Length > 16)
						((TextBox)(sender)).Text = "";
				}
			}
			else if (strNumberType == _stlResource.GetString("strFloat"))
			{
				// Float text is parsed with the current culture's number format, and a lone "-" is
				// kept.
				if (!(float.TryParse(((TextBox)(sender)).Text, out fNum)))
					if (((TextBox)(sender)).Text != "-")
						((TextBox)(sender)).Text = "";
			}
			// Range validation runs after the character filter, so it only ever sees text that
			// parsed or was cleared.
			System.ComponentModel.CancelEventArgs ce = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, ce);
		}

		//To check whether the Tag is Binary
		private bool IsNumberBinary(string pstrNumber)
		{
			// Returns false at the first character that is not '0' or '1'. An empty string returns
			// true.
			bool TemVar = true;
			for (int i=0;i<pstrNumber.Length;i++)
			{
				if ((pstrNumber[i].ToString().Contains("0") == false) && (pstrNumber[i].ToString().Contains("1") == false))
				{
					TemVar = false;
					break;
				}
			}
			return TemVar;
		}

	}
}

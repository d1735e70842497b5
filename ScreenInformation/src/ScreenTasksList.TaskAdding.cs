/*
 * Turns the task-editor controls of the screen-tasks form into tasks. Each Add method reads combo
 * boxes, text boxes and the while-showing radio button, and checks that the required fields are
 * filled. It then registers the task through ClassList.TaskManager.AddTask, appends the returned
 * ID to pTaskTypeIDList and adds a readable line to the pTaskType list box. When a required field
 * is empty, a warning box is shown and nothing is added. With the radio button checked, several
 * task kinds use a longer AddTask overload that also carries strEnableControl and the IDs of the
 * enable, done and error internal bit tags.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
	public partial class ScreenTasksList : System.Windows.Forms.Form
	{
		//Added for Goto screen task
		private void AddGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
		{
			string strTask = string.Empty;
			// Both positions stay zero, so every goto task is registered at position 0,0 and only
			// the screen number varies.
			ushort bXPos = 0;
			ushort bYPos = 0;

			// Both combo boxes must have text. The single & evaluates both comparisons, which
			// changes nothing here because neither has side effects.
			if ((cmbTasksList_ScreenNumber.Text != "") & (cmbTasksList_ScreenName.Text != ""))
			{
				// The number text is converted with Convert.ToUInt16 for the task and again for
				// the label, so it must be a whole number from 0 to 65535, or a FormatException or
				// OverflowException escapes. The label is built from the converted number, so
				// "007" shows as 7.
				pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.shDISPLAY_GOTO_TASK, System.Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), bXPos, bYPos));
				strTask = _stlResource.GetString("strGotoScreen") + System.Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
				pTaskType.Items.Add(strTask);
			}
			else
			{
				// An empty number box takes priority: it shows the first resource warning and
				// focuses the number combo. The second warning, with focus on the name combo,
				// appears only when the number is present but the name is empty.
				if (cmbTasksList_ScreenNumber.Text == "")
				{
					MessageBox.Show(_stlResource.GetString("strGotoScreenNameWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					cmbTasksList_ScreenNumber.Focus();
				}
				else
				{
					MessageBox.Show(_stlResource.GetString("strGotoScreenNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					cmbTasksList_ScreenName.Focus();
				}
			}
		}

		//Added for Register constant task 
		private void AddRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
		{
			var strTask = string.Empty;
			string strTagConnector = cmbTasksList_Tag.Text;
			string strTagName;
			// In IEC ladder mode, or when the combo is empty, the text is used as the tag name
			// unchanged. Otherwise the name is the text between the first '(' and the last ')':
			// "abc(XY)" gives start 4 and length 6 - 4 = 2, so "XY". Text with no ')' makes the
			// length negative, and Substring throws.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTagConnector == "")
			{
				strTagName = strTagConnector;
			}
			else
			{
				var iConnectorIndex = strTagConnector.IndexOf("(") + 1;
				strTagName = strTagConnector.Substring(iConnectorIndex, strTagConnector.LastIndexOf(")") - iConnectorIndex);
			}
			// Both the tag and the number text must be filled; the else branch below picks which
			// warning to show.
			if (((cmbTasksList_Tag.Text != "")) & ((tbxTasksList_Number.Text != "")))
			{
				// The number type is recognized by comparing the combo text with localized
				// resource strings, and all four of these types send GetUnsignedConstantValue to
				// the task. The combo's SelectedIndex, as a byte, is passed along as the number
				// type code. The while-showing overload is chosen only when the radio button is
				// checked and the selected task is one of the three constant-value tasks.
				if (cmbTasksList_NumberType.Text == _stlResource.GetString("strUnsigned") | cmbTasksList_NumberType.Text == _stlResource.GetString("strHexadecimal") | cmbTasksList_NumberType.Text == _stlResource.GetString("strBinary") | cmbTasksList_NumberType.Text == _stlResource.GetString("strBCD"))
				{
					//Added for Minimized task
					if ((((rbtnTasksList_WhileShowingTask.Checked) && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))))
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
					else
						//Added for normal task
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue()));

					// The label is built with GetUnsignedStringValue, a separate call from the
					// value sent to the task, and its wording follows pTaskCode.
					switch (pTaskCode)
					{
						case ClassList.TaskCode.shWRITE_REGISTER:
							strTask = _stlResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
							break;
						case ClassList.TaskCode.shADD_REGISTER:
							strTask = _stlResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
							break;
						case ClassList.TaskCode.shSUBTRACT_REGISTER:
							strTask = _stlResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strTagName);
							break;
					}
				}
				else
				{
					// Only the exact signed text takes this branch. Every other number type text,
					// including float and an empty selection, falls to the float branch below.
					if (cmbTasksList_NumberType.Text == _stlResource.GetString("strSigned"))
					{
						//Added for Minimized task
						if ((((rbtnTasksList_WhileShowingTask.Checked) && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))))
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
						else
							//Added for normal task
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));

						// GetSignedConstantValue is called again here to build the label text.
						switch (pTaskCode)
						{
							case ClassList.TaskCode.shWRITE_REGISTER:
								strTask = _stlResource.GetString("strWriteToTag") + GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
								break;
							case ClassList.TaskCode.shADD_REGISTER:
								strTask = _stlResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
								break;
							case ClassList.TaskCode.shSUBTRACT_REGISTER:
								strTask = _stlResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strTagName);
								break;
						}
					}
					else
					{
						float fConstantValue;
						// Convert.ToSingle parses with the current culture, so a comma-decimal
						// culture reads "1,5" as 1.5, while the label below is printed with a dot.
						// Text that does not parse throws a FormatException.
						fConstantValue = Convert.ToSingle(tbxTasksList_Number.Text);
						//Changed on 12-06-13, To validate a float value entered by user. 
						double fConstValue = Convert.ToSingle(tbxTasksList_Number.Text);
						// The value is formatted in en-US with at most four decimals and at least
						// one integer digit, so 0.5 shows as "0.5" and 3.14159 as "3.1416". The
						// four-digit cap also hides the extra digits that widening a float to
						// double exposes: 0.1 shows as "0.1" rather than 0.100000001490116.
						// string.Format with no placeholders returns the text unchanged.
						string strVal = string.Format(fConstValue.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));
						//Added for Minimized task
						if ((((rbtnTasksList_WhileShowingTask.Checked) && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))))
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), fConstantValue, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
						else
							//Added for normal task
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), fConstantValue));
						// The label uses the rounded strVal, while the task receives the unrounded
						// fConstantValue.
						switch (pTaskCode)
						{
							case ClassList.TaskCode.shWRITE_REGISTER:
								strTask = _stlResource.GetString("strWriteToTag") + strVal + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
								break;
							case ClassList.TaskCode.shADD_REGISTER:
								strTask = _stlResource.GetString("strAddAConstantToATag") + strVal + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
								break;
							case ClassList.TaskCode.shSUBTRACT_REGISTER:
								strTask = _stlResource.GetString("strSubtractAConstantFromATag") + strVal + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strTagName);
								break;
						}
					}
				}
				// The description is appended in the same branch as the ID, so list box entries
				// follow the order of the IDs in pTaskTypeIDList.
				pTaskType.Items.Add(strTask);
			}
			else
			{
				// An empty tag wins over an empty number. The number warning is shown only when
				// the tag is set.
				if (cmbTasksList_Tag.Text == "")
				{
					MessageBox.Show(_stlResource.GetString("strRegConstValueTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show(_stlResource.GetString("strRegConstValueNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		//Added for register tasks
		private void AddRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
		{
			var strTask = string.Empty;
			string strTagConnectorA = cmbTasksList_TagA.Text;
			string strTagName;
			// Tags A and B each go through the same bracket rule as the constant-value task before
			// the emptiness check, so an empty combo simply yields an empty name.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTagConnectorA == "")
			{
				strTagName = strTagConnectorA;
			}
			else
			{
				var iConnectorIndex = strTagConnectorA.IndexOf("(") + 1;
				strTagName = strTagConnectorA.Substring(iConnectorIndex, strTagConnectorA.LastIndexOf(")") - iConnectorIndex);
			}
			string strTagConnectorB = cmbTasksList_TagB.Text;
			string strTagNameB;
			if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTagConnectorB == "")
			{
				strTagNameB = strTagConnectorB;
			}
			else
			{
				var iConnectorIndex = strTagConnectorB.IndexOf("(") + 1;
				strTagNameB = strTagConnectorB.Substring(iConnectorIndex, strTagConnectorB.LastIndexOf(")") - iConnectorIndex);
			}

			// Both tags are required, and one shared warning covers either of them being empty.
			if (((cmbTasksList_TagA.Text != "")) & ((cmbTasksList_TagB.Text != "")))
			{
				// Copy looks up tag A in _stlRegRWBitTaskInfoList and tag B in
				// _stlRegBitTaskInfoList, and IsCopyTagTypeSame must accept the pair. Otherwise an
				// error box is shown and nothing is added.
				if (pTaskCode == ClassList.TaskCode.shCOPY_REGISTER)
				{
					//Added for Copy Utility task
					if ((IsCopyTagTypeSame(GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagName), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strTagNameB))))
					{
						// Unlike the constant-value tasks, the choice of the while-showing
						// overload here depends only on the radio button.
						if (rbtnTasksList_WhileShowingTask.Checked)
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagName), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strTagNameB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
						else
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagName), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strTagNameB)));

						// The label names tag B first and tag A after strValueToTag, which is the
						// reverse of the order the IDs are passed to AddTask.
						strTask = _stlResource.GetString("strCopyTag") + GetTagAddress(_stlRegBitTaskInfoList, strTagNameB) + _stlResource.GetString("strValueToTag") + GetTagAddress(_stlRegRWBitTaskInfoList, strTagName);
						pTaskType.Items.Add(strTask);
					}
					else
					{
						MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

				}

					//Added for Swap Utility task
				else if (pTaskCode == ClassList.TaskCode.shSWAP_REGISTER)
				{
					// Swap looks up both tags in the same list, and IsTagTypeSame must accept
					// them. The label names A and then B, in argument order.
					if ((IsTagTypeSame(GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagName), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagNameB))))
					{
						if (rbtnTasksList_WhileShowingTask.Checked)
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagName), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagNameB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
						else
							pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagName), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strTagNameB)));

						strTask = _stlResource.GetString("strSwapTag") + GetTagAddress(_stlRegRWBitTaskInfoList, strTagName) + _stlResource.GetString("strAndTag") + GetTagAddress(_stlRegRWBitTaskInfoList, strTagNameB);
						pTaskType.Items.Add(strTask);
					}
					else
					{
						MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					//Made changes on datatype
					byte sDataType = 0;
					sDataType = (byte)CBDataType.SelectedIndex;
					// Index 5 is the entry that the message below treats as float. For it,
					// IsBothTagOf4Bytes must confirm that both tags are 4 bytes; otherwise the
					// method returns before anything is added.
					if (sDataType == 5)
					{
						if (ClassList.CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, strTagName, strTagNameB) == false)
						{
							MessageBox.Show("For float data type both tag must be of 4 bytes.", _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}
					}
					//Added for Normal register tasks
					if ((rbtnTasksList_WhileShowingTask.Checked))
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagNameB), sDataType, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
					else
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagNameB), sDataType));

					// The labels read B into A (add B to A, subtract B from A), while AddTask
					// receives A first.
					switch (pTaskCode)
					{
						case ClassList.TaskCode.shADD_REGISTER_TO_REGISTER:
							strTask = _stlResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, strTagNameB) + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strTagName);
							break;
						case ClassList.TaskCode.shSUBTRACT_REGISTER_FROM_REGISTER:
							strTask = _stlResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, strTagNameB) + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strTagName);
							break;
					}
					pTaskType.Items.Add(strTask);
				}
			}
			else
			{
				MessageBox.Show(_stlResource.GetString("strRegTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		//Added for Bit tag tasks
		private void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
		{
			var strTask = string.Empty;
			string strTagConnector = cmbTasksList_BitOperTag.Text;
			string strTagName;
			// Same bracket rule as the other tag combos; an empty combo yields an empty name.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTagConnector == "")
			{
				strTagName = strTagConnector;
			}
			else
			{
				var iConnectorIndex = strTagConnector.IndexOf("(") + 1;
				strTagName = strTagConnector.Substring(iConnectorIndex, strTagConnector.LastIndexOf(")") - iConnectorIndex);
			}
			if ((cmbTasksList_BitOperTag.Text != ""))
			{
				if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
				{
					// In IEC ladder mode, the shared RegisterTagInformationList field is replaced
					// by the IECTasksTagValidation result for strIECTaskName before any lookup.
					// The replacement stays in place for every later use of the field, in this
					// method and the others.
					RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);
				}

				//REMOVED TASK OF SET BIT TAG 3 FROM HERE FROM HERE AND ADDED NEW LED TASK 4
				if (pTaskCode == ClassList.TaskCode.shCHANGE_LED_ON_CONTROLLER)
				{
					// This task has no while-showing variant, and it uses the register list rather
					// than the bit list for both the ID and the address.
					pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName)));
					strTask = _stlResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, strTagName) + _stlResource.GetString("strTag");
				}
				else if (pTaskCode == ClassList.TaskCode.shCOPY_BIT_TO_LED_ON_CONTROLLER)
				{
					//Added for Minimized task
					if (rbtnTasksList_WhileShowingTask.Checked)
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
					else
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagName)));

					// The label names the register tag's address followed by the strToLED text.
					strTask = _stlResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, strTagName) + _stlResource.GetString("strToLED");
				}
				else
				{
					//Added for Minimized task
					if ((rbtnTasksList_WhileShowingTask.Checked) && (pTaskCode == ClassList.TaskCode.shTURN_COIL_ON || pTaskCode == ClassList.TaskCode.shTURN_COIL_OFF))
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, strTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
					else
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, strTagName)));

					// Only turn-on and turn-off get the while-showing overload. Toggle, and any
					// other code, uses the short form with a BitTagInformationList ID even when
					// the radio button is checked.
					switch (pTaskCode)
					{
						case ClassList.TaskCode.shTURN_COIL_ON:
							strTask = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, strTagName) + _stlResource.GetString("strBitON");
							break;
						case ClassList.TaskCode.shTURN_COIL_OFF:
							strTask = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, strTagName) + _stlResource.GetString("strBitOFF");
							break;
						case ClassList.TaskCode.shTURN_COIL_TOGGLE:
							strTask = _stlResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, strTagName);
							break;
					}
				}
				// Reached for every task code in this branch, so the line is added right after the
				// ID.
				pTaskType.Items.Add(strTask);
			}
			else
			{
				MessageBox.Show(_stlResource.GetString("strBitTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		//Added for Prizm Copy block task  ---start
		private void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
		{
			// Both combos are checked before their names are extracted, so the bracket rule here
			// runs only on non-empty text; in IEC mode the text is the name itself.
			if (((cmbTasksList_CopyBlockTagA.Text != "")) & ((cmbTasksList_CopyBlockTagB.Text != "")))
			{
				string strTagConnector = cmbTasksList_CopyBlockTagA.Text;
				string strTagNameA;
				if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
				{
					strTagNameA = strTagConnector;
				}
				else
				{
					var iConnectorIndex = strTagConnector.IndexOf("(") + 1;
					strTagNameA = strTagConnector.Substring(iConnectorIndex, strTagConnector.LastIndexOf(")") - iConnectorIndex);
				}

				string strTagConnectorA = cmbTasksList_CopyBlockTagB.Text;
				string strTagNameB;
				if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
				{
					strTagNameB = strTagConnectorA;
				}
				else
				{
					var iConnectorIndex = strTagConnectorA.IndexOf("(") + 1;
					strTagNameB = strTagConnectorA.Substring(iConnectorIndex, strTagConnectorA.LastIndexOf(")") - iConnectorIndex);
				}

				// Both tags are looked up in _stlRegPrizmPLCTaskInfoList, and
				// IsTagTypeSameForBlockCopy must accept the pair; otherwise an error box is shown.
				if ((IsTagTypeSameForBlockCopy(GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameA), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameB))))
				{
					if (rbtnTasksList_WhileShowingTask.Checked)
					{   //block writes are not allowed to Retentive area else it sets busy bit and then stops.
						ClassList.CommonConstants.Prizm3TagStructure tDestInfo;
						// Tag A is the one whose structure is fetched and examined here.
						tDestInfo = GetTagInfo(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameA);
						// The check applies only when _PLCCode is 0, and it rejects an address
						// whose first character is 'R'. The method returns before AddTask, so
						// neither an ID nor a label is added.
						if (tDestInfo._PLCCode == 0)//all HMI except PV1000
						{
							if (tDestInfo._TagAddress[0] == 'R')//reentrant address start with R,M,H
							{
								MessageBox.Show("While showing Block copy task with Retentive at destination is not supported.");
								return;
							}
						}
						// The block size comes from the numeric box through Convert.ToInt16, which
						// rounds a fractional decimal to the nearest even whole number and throws
						// above 32767.
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameA), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameB), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
					}
					else
						pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameA), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTagNameB), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

					//Add Tag value in Br.
					var strAddA = GetTagAddressByTagName(strTagNameA);
					var strAddB = GetTagAddressByTagName(strTagNameB);
					// The label is chosen by the selected task text and uses tag names, not
					// addresses. Both wordings name tag B as the source and tag A as the target.
					if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))   //Copy HMI to PLC
					{
						pTaskType.Items.Add("Copy HMI Block " + strTagNameB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + strTagNameA);
					}
					else if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyPLCToPrizm"))  //Copy from PLC
					{
						pTaskType.Items.Add("Copy HMI/PLC Block " + strTagNameB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + strTagNameA);
					}
				}
				else
				{
					MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
			else
			{
				MessageBox.Show(_stlResource.GetString("strPrizmPLCTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Scans every entry of _stlRegPrizmPLCTaskInfoList and writes the address of each entry
		/// whose _TagName equals the argument into the strTagadd field, so the last match wins.
		/// With no match, it returns whatever strTagadd already held from earlier calls.
		/// </summary>
		string GetTagAddressByTagName(string pstrTagAName)
		{
			for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
			{
				if (((ClassList.CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName == pstrTagAName)
				{
					strTagadd = ((ClassList.CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagAddress.ToString();
				}
			}

			return strTagadd;
		}

		//Added for Prizm Copy block task  ---end

		//Added for delay task
		private void AddDelayTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
		{
			// Adds a delay task. A value is accepted when it is non-empty, not zero and at most
			// 3600. Text that is not numeric shows the warning.
			var strTask = string.Empty;
			int nDelayValue;
			// For example, "3600" is accepted, "3601" and "0" are rejected, and "abc" fails
			// TryParse. TryParse also accepts leading and trailing white space and a sign, and it
			// already fails on empty text.
			if (!string.IsNullOrEmpty(tbxTaskList_Delay.Text) && int.TryParse(tbxTaskList_Delay.Text, out nDelayValue) && (nDelayValue != 0) && (nDelayValue <= 3600))
			{
				// The label repeats the raw text, so "0060" is shown as typed while the task gets
				// 60.
				strTask = _stlResource.GetString("strDelayOf") + tbxTaskList_Delay.Text + _stlResource.GetString("strDelayTime");
				// Convert.ToInt16 parses the text again instead of using nDelayValue, and the unit
				// combo's SelectedIndex is passed as a byte.
				pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, Convert.ToByte(cmbTaskList_DelayUnit.SelectedIndex), Convert.ToInt16(tbxTaskList_Delay.Text)));
				pTaskType.Items.Add(strTask);
			}
			else
			{
				MessageBox.Show(_stlResource.GetString("strDelayTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}

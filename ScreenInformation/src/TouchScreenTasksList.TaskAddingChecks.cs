/*
 * Turns the inputs on the touch-screen task form into tasks. Each Add...Task method reads the
 * form's combo boxes, text boxes and numeric boxes, checks them, and registers the task with
 * TaskManager.AddTask. On success it adds the returned ID to the caller's ID list and a readable
 * line to the caller's list box. Tag names are cut out of combo texts by
 * GetSeparateTagNameFromTagList, then turned into IDs and addresses by searching one of the form's
 * tag information lists, and the list chosen depends on the task kind. Two-tag tasks first go
 * through IsTagTypeSame, IsCopyTagTypeSame or IsTagTypeSameForBlockCopy, and a refusal shows an
 * error box instead. In most methods, empty or unparsable input ends in a warning MessageBox and
 * neither list changes.
 */
#region Using directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Resources;

using ClassList;
using ComponentList;
using ScreenInformation;
#endregion

namespace ScreenInformation
{
	#region TouchScreenTasksList
	public partial class TouchScreenTasksList : System.Windows.Forms.Form
	{
		#region AddRegTask
		/// <summary>
		/// Builds a two-tag register task from the Tag A and Tag B combos, and both must be
		/// non-empty or strRegTaskWarning is shown. CopyTag and SwapTags pass only the two tag IDs.
		/// Every other code also passes a data type byte and resolves both tags in
		/// RegisterTagInformationList.
		/// </summary>
		private void AddRegTask(System.Windows.Forms.ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
		{
			if ((this.cmbTasksList_TagA.Text != "") && (this.cmbTasksList_TagB.Text != ""))
			{
                if (pTaskCode == TaskCode.CopyTag)
                {
                    // Tag A is resolved in the read/write list and Tag B in
                    // _tstlRegBitTaskInfoList. These are the same two lists IsCopyTagTypeSame
                    // searches, so the type check and the created task refer to the same entries.
                    if ((IsCopyTagTypeSame(GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text)) , GetTagID(this._tstlRegBitTaskInfoList, this._tstlRegBitTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text)))))
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, this.GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text)), this.GetTagID(this._tstlRegBitTaskInfoList, this._tstlRegBitTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text))));
                        // The text names Tag B first and Tag A after strValueToTag, so B reads as
                        // the source whose value goes to A. AddTask receives them in the order A,
                        // B.
                        string strTask = _tstlResource.GetString("strCopyTag") + GetTagAddress(_tstlRegBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)) + _tstlResource.GetString("strValueToTag") + GetTagAddress(_tstlRegRWBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text));
                        pTaskType.Items.Add(strTask);
                    }
                    else
                    {
                        MessageBox.Show(_tstlResource.GetString("strSameDataTypeError"), _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);                      
                    }
                }
                else if (pTaskCode == TaskCode.SwapTags)
                {
                    // Both swap tags are resolved in the read/write list, the only list
                    // IsTagTypeSame searches. A tag not found there keeps type 0 and the swap is
                    // refused.
                    if ((IsTagTypeSame(GetTagID(this._tstlRegRWBitTaskInfoList, this._tstlRegRWBitTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text)), GetTagID(this._tstlRegRWBitTaskInfoList, this._tstlRegRWBitTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text)))))
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, this.GetTagID(this._tstlRegRWBitTaskInfoList,this._tstlRegRWBitTaskIDList,this.GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text)), this.GetTagID(this._tstlRegRWBitTaskInfoList, this._tstlRegRWBitTaskIDList,this.GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text))));
                        string strTask = _tstlResource.GetString("strSwapTag") + GetTagAddress(_tstlRegRWBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)) + _tstlResource.GetString("strAndTag") + GetTagAddress(_tstlRegRWBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text));
                        pTaskType.Items.Add(strTask);
                    }
                    else
                    {
                        MessageBox.Show(_tstlResource.GetString("strSameDataTypeError"), _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    #region Float data type validation
                    // The data type is the combo's position cast to a byte and compared against
                    // DataType enum values. The byte is then sent with the task.
                    byte l_SelectedIndex = 0;
                    l_SelectedIndex = (byte)this.CBDataType.SelectedIndex;

                    // Float needs both tags to be 4 bytes wide. On failure the method returns
                    // before AddTask, so neither list changes.
                    if (l_SelectedIndex == (byte)DataType.Float)
                    {
                        if (!(CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text), GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text))))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else if (l_SelectedIndex == (byte)DataType.WLDWrd)
                    {
                        // At the WLDWrd position, Long Float is recognised by the item's display
                        // text and not by its index. It then needs both tags to be 8 bytes, and on
                        // failure the method returns without adding anything.
                        if (CBDataType.SelectedItem.ToString() == "Long Float")
                        {
                            if (!(CommonConstants.IsBothTagOf8Bytes(RegisterTagInformationList, GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text), GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text))))
                            {
                                MessageBox.Show("For Long float data type both tag must be of 8 bytes.", _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                    #endregion

                    // This runs after validation and overrides the index. A Long Float item
                    // sitting at the WLDWrd position is therefore stored with type 9 rather than
                    // its combo position.
                    if (CBDataType.SelectedItem.ToString() == "Long Float")
                    {
                        l_SelectedIndex = 9;
                    }

                    // Unlike the copy and swap branches, both tags here come from
                    // RegisterTagInformationList and RegisterTagIDList, and the data type byte is
                    // passed as a third argument.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text)), this.GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text)), l_SelectedIndex));
					string strTask = "";
					switch (pTaskCode)
					{
						case TaskCode.AddToTag :
							// The text puts Tag B first, as the value that is added to Tag A,
							// which is the same reading order as the copy text.
							strTask = _tstlResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text)) + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text));
							break;

						case TaskCode.SubtractFromTag :
							// The text puts Tag B first, as the value subtracted, and Tag A after
							// strValueFromTag, as the tag it is taken from.
							strTask = _tstlResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_TagB.Text)) + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_TagA.Text));
							break;
					}
					pTaskType.Items.Add(strTask);
				}
			}
			else
				MessageBox.Show(_tstlResource.GetString("strRegTaskWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		#endregion

		#region AddBitTagTask
		/// <summary>
		/// Builds a one-tag task from cmbTasksList_BitOperTag: a screen switch driven by a register
		/// tag, or a bit on, bit off or toggle on a bit tag. An empty combo shows
		/// strBitTagTaskWarning.
		/// </summary>
		private void AddBitTagTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
		{
			if (this.cmbTasksList_BitOperTag.Text != "")
			{
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // In IEC ladder mode the shared field RegisterTagInformationList is replaced
                    // by the result of IECTasksTagValidation before any lookup. The replaced list
                    // stays in the field for later calls on this form.
                    RegisterTagInformationList  = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                }
                string strTask = "";
				
				//if taskcode is switch screen, add 'Tag' to taskname else add the bit operation to taskname 
				if(pTaskCode == TaskCode.SwitchScreen)
				{
					// Switch screen resolves its tag in the register lists. The bit operations
					// below use BitTagInformationList and BitTagIDList instead.
					pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.Text))));
					strTask = _tstlResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.Text)) + _tstlResource.GetString("strTag");
				}
				else
				{
					// The ID is added before the switch, so the code decides only the description
					// text.
					pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, this.GetTagID(this.BitTagInformationList,this.BitTagIDList,GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.Text))));
					switch (pTaskCode)
					{
						case TaskCode.BitOn :
							strTask = _tstlResource.GetString("strTurnBit") + this.GetTagAddress(this.BitTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.Text)) + _tstlResource.GetString("strBitON");
							break;

						case TaskCode.BitOff :
							strTask = _tstlResource.GetString("strTurnBit") + this.GetTagAddress(this.BitTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.Text)) + _tstlResource.GetString("strBitOFF");
							break;

						case TaskCode.Toggle :
							strTask = _tstlResource.GetString("strToggleBit") + this.GetTagAddress(this.BitTagInformationList,GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.Text));
							break;
					}
				}
				// The line is added after whichever branch ran, right after its ID.
				pTaskType.Items.Add(strTask);
			}
			else
				MessageBox.Show(_tstlResource.GetString("strBitTagTaskWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		#endregion

        #region AddCopyPrizmPLCBlockTask

        /// <summary>
        /// Builds a block copy between two tags from the PrizmPLC list, with the block length taken
        /// from nudTasksList_CopyBlockBlockSize and converted to Int16. Both block combos must be
        /// non-empty, otherwise strPrizmPLCTagTaskWarning is shown.
        /// </summary>
        private void AddCopyPrizmPLCBlockTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            if ((this.cmbTasksList_CopyBlockTagA.Text != "") && (this.cmbTasksList_CopyBlockTagB.Text != ""))
            {

                // Outside IEC ladder mode this check passes every pair; otherwise the two tags
                // must have compatible sizes or the error box is shown.
                if (IsTagTypeSameForBlockCopy(GetTagID(this._tstlRegPrizmPLCTaskInfoList, this._tstlRegPrizmPLCTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagA.Text)), GetTagID(this._tstlRegPrizmPLCTaskInfoList, this._tstlRegPrizmPLCTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagB.Text))))
                {
                    // AddTask receives Tag A, Tag B and the block size, in that order.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, this.GetTagID(this._tstlRegPrizmPLCTaskInfoList, this._tstlRegPrizmPLCTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagA.Text)), this.GetTagID(this._tstlRegPrizmPLCTaskInfoList, this._tstlRegPrizmPLCTaskIDList, this.GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagB.Text)), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));
                    string l_PrizmAddress = GetTagAddressByTagName(GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagA.Text));
                    string l_PLCAddress = GetTagAddressByTagName(GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagB.Text));

                    // The description depends on which copy task is selected, matched against
                    // resource strings, and shows Tag B as the source and Tag A as the
                    // destination. For example, B "T1", A "T2" and size 10 give "Copy HMI Block T1
                    // of 10 to HMI/PLC Block T2".
                    if (cmbTasksList_SelectTask.Text == _tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                    {
                        pTaskType.Items.Add("Copy HMI Block " + GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagB.Text) + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagA.Text));
                    }
                    else if (cmbTasksList_SelectTask.Text == _tstlResource.GetString("strCopyPLCToPrizm"))
                    {
                        pTaskType.Items.Add("Copy HMI/PLC Block " + GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagB.Text) + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + GetSeparateTagNameFromTagList(this.cmbTasksList_CopyBlockTagA.Text));
                    }
                }
                else
                {
                    MessageBox.Show(_tstlResource.GetString("strSameDataTypeError"), _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                MessageBox.Show(_tstlResource.GetString("strPrizmPLCTagTaskWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
        #region GetPrizmAddress

        /// <summary>
        /// Finds a tag's address by name in the PrizmPLC list. The loop has no break, so if two
        /// entries share a name the later one's address is returned. The result is kept in the
        /// field strTagadd.
        /// </summary>
        private string GetTagAddressByTagName(string pstrTagAName)
        {
            
            for (int l_i = 0; l_i < _tstlRegPrizmPLCTaskInfoList.Count; l_i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[l_i])._TagName == pstrTagAName)
                {
                    strTagadd = ((CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[l_i])._TagAddress.ToString();
                }
            }
            return strTagadd;
        }
        #endregion
        
        #region AddDelayTask
        /// <summary>
        /// Builds a delay task from tbxTaskList_Delay and the unit combo. The unit's position is
        /// sent as a byte and the delay as a short.
        /// </summary>
        private void AddDelayTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
		{
			string strTask = "";
			short l_Delay = 0;
			// For example, "250" gives a delay of 250. "40000" exceeds the Int16 maximum of 32767,
			// so TryParse fails and the warning is shown. The text uses the raw entry, so "0250"
			// displays as "0250" while the task stores 250.
			if(this.tbxTaskList_Delay.Text != "" && Int16.TryParse(this.tbxTaskList_Delay.Text, out l_Delay))
			{
				strTask = _tstlResource.GetString("strDelayOf") + this.tbxTaskList_Delay.Text + _tstlResource.GetString("strDelayTime");
				// The delay text must be non-empty and parse as an Int16. Otherwise the warning
				// is shown and nothing is added.
				pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, Convert.ToByte(this.cmbTaskList_DelayUnit.SelectedIndex), l_Delay ));
				pTaskType.Items.Add(strTask);
			}
			else
				MessageBox.Show(_tstlResource.GetString("strDelayTaskWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		#endregion

		#region AddWaitTask
		/// <summary>
		/// Builds a wait task. IsBitTag decides between waiting on a coil's state and comparing a
		/// tag with a number or with another tag. l_NumType is never changed and is sent as 0 in
		/// both comparison forms.
		/// </summary>
		private void AddWaitTask(System.Windows.Forms.ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
		{
			string strTask = "";
			byte l_NumType = 0;
			ushort l_WaitNumber = 0;

			if(IsBitTag())
			{	
				#region ...  Wait logical or alarm tag verification and action
				// An empty wait tag shows strWaitTaskTagWarning and adds nothing.
				if (this.cmbTaskList_WaitTag.Text != "")
				{
                    // The operation combo text is passed through GetSeparateTagNameFromTagList
                    // like a tag name, so outside IEC mode only the part between its first "(" and
                    // last ")" appears. The task itself gets the operation's combo position as a
                    // byte, with OperandType.Coil.
                    strTask = _tstlResource.GetString("strWaitTill") + _tstlResource.GetString("strCoil") + GetTagAddress(_tstlRegBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTaskList_WaitTag.Text)) + _tstlResource.GetString("strIs") + GetSeparateTagNameFromTagList(cmbTaskList_WaitOperation.Text);
					pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this._tstlRegBitTaskInfoList, this._tstlRegBitTaskIDList, GetSeparateTagNameFromTagList(this.cmbTaskList_WaitTag.Text)), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Coil)));
					pTaskType.Items.Add(strTask);
				}
				else
					MessageBox.Show(_tstlResource.GetString("strWaitTaskTagWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				#endregion
			}
			else
			{	
				    #region Wait number and action
				    // The radio button selects the operand kind: a literal number in this branch,
				    // or a second tag combo in the else branch.
				    if (this.rbtnTaskList_WaitOperandTypeNumber.Checked == true)
				    {
					    // This branch checks the wait tag combo, which the task and its text use,
					    // and the number box.
					    if((this.cmbTaskList_WaitTag.Text != "") && (this.tbxTaskList_WaitOperandNumber.Text != "") && UInt16.TryParse(this.tbxTaskList_WaitOperandNumber.Text, out l_WaitNumber))
					    {
                            // Unlike the coil branch, the operation text here is used as shown in
                            // the combo, with strSpace on each side.
                            strTask = _tstlResource.GetString("strWaitTill") + _tstlResource.GetString("strTag") + GetTagAddress(_tstlRegBitTaskInfoList, GetSeparateTagNameFromTagList(this.cmbTaskList_WaitTag.Text)) + _tstlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _tstlResource.GetString("strSpace") + this.tbxTaskList_WaitOperandNumber.Text;

						    // The number must parse as a UInt16, so values from 0 to 65535.
						    // Anything else shows the number warning and adds nothing.
						    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this._tstlRegBitTaskInfoList, this._tstlRegBitTaskIDList, GetSeparateTagNameFromTagList(this.cmbTaskList_WaitTag.Text)), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Number), l_WaitNumber, l_NumType));
						    pTaskType.Items.Add(strTask);
					    }
					    else
					    {
						    // When both the tag and the number are bad, only the tag warning is
						    // shown.
						    if(this.cmbTaskList_WaitTag.Text == "")
							    MessageBox.Show(_tstlResource.GetString("strWaitTaskTagWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
						    else
							    MessageBox.Show(_tstlResource.GetString("strWaitTaskNumberWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
					    }
				    }
				    else
				    {
					    // Both the wait tag and the operand tag combos must be non-empty;
					    // otherwise the tag warning is shown.
					    if((this.cmbTaskList_WaitTag.Text != "") && (this.cmbTaskList_WaitOperandTag.Text != ""))
					    {
                            // The operand tag's address comes from _tstlRegTagInformationList, a
                            // different list from the one used for the wait tag.
                            strTask = _tstlResource.GetString("strWaitTill") + _tstlResource.GetString("strTag") + GetTagAddress(_tstlRegBitTaskInfoList, GetSeparateTagNameFromTagList(this.cmbTaskList_WaitTag.Text)) + _tstlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _tstlResource.GetString("strTag") + GetTagAddress(_tstlRegTagInformationList, GetSeparateTagNameFromTagList(this.cmbTaskList_WaitOperandTag.Text));

						    // The operand tag's ID takes the slot that holds the number in the
						    // number branch, and OperandType.Tag tells the two forms apart.
						    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this._tstlRegBitTaskInfoList, this._tstlRegBitTaskIDList, GetSeparateTagNameFromTagList(this.cmbTaskList_WaitTag.Text)), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Tag), GetTagID(this._tstlRegTagInformationList, this._tstlRegTagIDList,GetSeparateTagNameFromTagList(this.cmbTaskList_WaitOperandTag.Text)), l_NumType));
						    pTaskType.Items.Add(strTask);
					    }
					    else
					    {
						    MessageBox.Show(_tstlResource.GetString("strWaitTaskTagWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
					    }
				    }
				    #endregion
			}
		}
		#endregion

		#region GetSeparateTagNameFromTagList
		/// <summary>
		/// Returns the tag name held in a combo entry. In IEC ladder mode it returns the entry
		/// unchanged; otherwise it returns the text between the first "(" and the last ")".
		/// </summary>
		private string GetSeparateTagNameFromTagList(string pstrTag)
		{
            string l_separatedText = pstrTag;


            if (CommonConstants.g_Support_IEC_Ladder)
            {
                return l_separatedText;
            }

			// IndexOf gives the position of "(" and the increment skips past it. If there is no
			// "(", -1 becomes 0 and extraction starts at the beginning.
			int l_startIndex = l_separatedText.IndexOf("(");
			l_startIndex++;

			int l_endIndex = l_separatedText.LastIndexOf(")");
			// Worked example for "Pump (T1)": "(" is at 5, so the start is 6. ")" is at 8, so the
			// length is 2 and "T1" is returned.
			int l_calculateLength = l_endIndex-l_startIndex;

			// Outside IEC mode the text must contain a ")" at or after the start. If it does not,
			// the length is negative and Substring throws ArgumentOutOfRangeException.
			string l_tag = l_separatedText.Substring(l_startIndex,l_calculateLength);
			return l_tag;
		}
		#endregion

        #region AddGotoPopUpScreenTask
        /// <summary>
        /// Builds a go-to-popup task from the screen number combo. The number text must be a valid
        /// UInt16 string, since Convert.ToUInt16 throws on anything else.
        /// </summary>
        private void AddGotoPopUpScreenTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList)
		{
			ushort l_ItemIndex = 0;
			ushort l_ItemNumber = 0;
			string strTask = "";
			if(this.cmbTasksList_PopUpScreenNumber.Text != "" && this.cmbTasksList_PopUpScreenName.Text != "")
			{	
				// Item index and item number are always 0 for this task.
				pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.GotoPopUpScreen,Convert.ToUInt16(this.cmbTasksList_PopUpScreenNumber.Text),l_ItemIndex ,l_ItemNumber));
				strTask = _tstlResource.GetString("strGotoPopUpScreen") + Convert.ToUInt16(this.cmbTasksList_PopUpScreenNumber.Text);
				pTaskType.Items.Add(strTask);
			}
			else
			{
				// Focus moves to a combo that needs input: the number combo when its text is
				// empty, otherwise the name combo.
				if(this.cmbTasksList_PopUpScreenNumber.Text == "")
				{
					MessageBox.Show(_tstlResource.GetString("strGotoScreenNameWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.cmbTasksList_PopUpScreenNumber.Focus();
				}
				else
				{
					MessageBox.Show(_tstlResource.GetString("strGotoScreenNumberWarning"),_tstlResource.GetString("strWarning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.cmbTasksList_PopUpScreenName.Focus();
				}
			}
		}
		#endregion

        #region AddSetRTCTask
        /// <summary>
        /// Runs no input checks. The number from GetRTCNumber is used both for the task and for its
        /// description, so the two always match.
        /// </summary>
        private void AddSetRTCTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            ushort l_ItemIndex = 0;
            ushort l_ItemNumber = 0;
            string strTask = "";
            ushort l_RTCNumber = GetRTCNumber();
            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, l_RTCNumber, l_ItemIndex, l_ItemNumber));
            strTask = GetRTCTaskInformation(l_RTCNumber);
            pTaskType.Items.Add(strTask);
        }
        #endregion

		#region AddKeysSpecificTask
		/// <summary>
		/// Builds a key task from the code returned by GetNumericKeyCode. A group number is added
		/// for logger and print codes, and a port only for print codes.
		/// </summary>
		private void AddKeysSpecificTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList)
		{
			string tasktype = "";
			byte l_KeyTksCode = GetNumericKeyCode();
			short l_GroupNumber = 0;
            short l_Port = 0;

			// This chain covers only the internal logger radios. If no group radio is checked, the
			// group stays 0.
			if(rbtnTasksList_StartLoggerofGroup.Checked)
				l_GroupNumber = Convert.ToInt16(this.nudTasksList_StartLoggerOfGroup.Value);
			else if(rbtnTasksList_StopLoggerofGroup.Checked)
				l_GroupNumber = Convert.ToInt16(this.nudTasksList_StopLoggerOfGroup.Value);
			
			// This chain is separate from the one above, so when one of its radios is checked its
			// value replaces any group set there.
			if(rbtnTasksList_StartExternalLoggerofGroup.Checked)
				l_GroupNumber = Convert.ToInt16(this.nudTasksList_StartExternalLoggerOfGroup.Value);
			else if(rbtnTasksList_StopExternalLoggerofGroup.Checked)
				l_GroupNumber = Convert.ToInt16(this.nudTasksList_StopExternalLoggerOfGroup.Value);
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                l_GroupNumber = Convert.ToInt16(this.nudTasksList_StartPrintOfGroup.Value);
                // The port is read only for start and stop print. For every other code it stays 0.
                l_Port = Convert.ToInt16(this.nudTasksList_Port.Value);
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                l_GroupNumber = Convert.ToInt16(this.nudTasksList_StopPrintOfGroup.Value);
                l_Port = Convert.ToInt16(this.nudTasksList_Port.Value);
            }

			//check wether start logger/start ext logger/start print/stop logger/stop ext logger/stop print is selected
			if(IsValidTouchScreenKeyTask(l_KeyTksCode, l_GroupNumber))
			{
				//add task 
				if((l_KeyTksCode == Convert.ToByte(KeyTaskCode.StartLoggerofGroup)) || (l_KeyTksCode == Convert.ToByte(KeyTaskCode.StopLoggerofGroup)) || (l_KeyTksCode == Convert.ToByte(KeyTaskCode.StartExternalLoggerofGroup)) || (l_KeyTksCode == Convert.ToByte(KeyTaskCode.StopExternalLoggerofGroup)) || (l_KeyTksCode == Convert.ToByte(KeyTaskCode.StartPrint)) || (l_KeyTksCode == Convert.ToByte(KeyTaskCode.StopPrint)))
				{
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.KeyTask, Convert.ToInt16(l_GroupNumber), Convert.ToInt16(l_Port), Convert.ToByte(l_KeyTksCode)));
                }
				else
					pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.KeyTask, Convert.ToInt16(l_GroupNumber), Convert.ToByte(l_KeyTksCode)));

				//get key task name
				tasktype = GetKeysSpecificTaskName(l_KeyTksCode, l_GroupNumber, false, l_Port);
				pTaskType.Items.Add(tasktype);
			}
		}
		#endregion

		#region IsTagTypeSame
        /// <summary>
        /// Looks up both IDs in the read/write list and compares their type codes. The loop stops
        /// once both are found, and the same ID passed twice is found in one pass. For example, 49
        /// with 51 or 51 with 51 returns true, 50 with 50 returns true, and 50 with 49 returns
        /// false. An ID not found keeps type 0 and returns false.
        /// </summary>
        private bool IsTagTypeSame(int piTagAId, int piTagBId)
        {
            byte l_first_var_type = 0;
            bool l_first_var_present = false;

            byte l_second_var_type = 0;
            bool l_second_var_present = false;

            for (int l_iLoopCntr = 0; l_iLoopCntr < this._tstlRegRWBitTaskInfoList.Count; l_iLoopCntr++)
            {
                if (((CommonConstants.Prizm3TagStructure)(_tstlRegRWBitTaskInfoList[l_iLoopCntr]))._TagTagID == piTagAId)
                {
                    l_first_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegRWBitTaskInfoList[l_iLoopCntr]))._TagType;
                    l_first_var_present = true;
                }

                if (((CommonConstants.Prizm3TagStructure)(_tstlRegRWBitTaskInfoList[l_iLoopCntr]))._TagTagID == piTagBId)
                {
                    l_second_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegRWBitTaskInfoList[l_iLoopCntr]))._TagType;
                    l_second_var_present = true;
                }


                if (l_first_var_present && l_second_var_present)
                    break;
            }

            //following condition is to allow swap operation only between 
            //read value(0-49) and write value(0-51) 
            //write value(0-51) and write value(0-51)
            //align value(0-50) and align value(0-50)
            if ((l_first_var_type == 49 || l_first_var_type == 51) && (l_second_var_type == 49 || l_second_var_type == 51))
                return true;
            else if (l_first_var_type == 50 && l_second_var_type == 50)
                return true;

            return false;
        }
		#endregion

		#region IsCopyTagTypeSame

		/// <summary>
		/// Same acceptance rule as IsTagTypeSame, but Tag A is looked up in the read/write list and
		/// Tag B in the bit list. Each loop stops at its first match, and a tag not found gives
		/// type 0 and false.
		/// </summary>
		private bool IsCopyTagTypeSame(int piTagAId, int piTagBId)
		{
			byte l_first_var_type = 0;
			byte l_second_var_type = 0;

			
			for(int l_iLoopCntr = 0; l_iLoopCntr <this._tstlRegRWBitTaskInfoList.Count; l_iLoopCntr++)
			{
				if(((CommonConstants.Prizm3TagStructure)(_tstlRegRWBitTaskInfoList[l_iLoopCntr]))._TagTagID  ==  piTagAId)
				{
					l_first_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegRWBitTaskInfoList[l_iLoopCntr]))._TagType;
					break;
				}
			}
			for(int l_iLoopCntr = 0; l_iLoopCntr <this._tstlRegBitTaskInfoList.Count; l_iLoopCntr++)
			{
				if(((CommonConstants.Prizm3TagStructure)(this._tstlRegBitTaskInfoList[l_iLoopCntr]))._TagTagID == piTagBId)
				{
					l_second_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegBitTaskInfoList[l_iLoopCntr]))._TagType;
					break;
				}
			}

			//following condition is to allow copy operation only between 
			//read value(0-49) and write value(0-51) 
			//write value(0-51) and write value(0-51)
			//align value(0-50) and align value(0-50)

            if ((l_first_var_type == 49 || l_first_var_type == 51) && (l_second_var_type == 49 || l_second_var_type == 51))
                return true;
            else if (l_first_var_type == 50 && l_second_var_type == 50)
                return true;

			return false;

		}
		#endregion

        #region IsTagTypeSameForBlockCopy
        /// <summary>
        /// Decides whether two PrizmPLC tags may be block copied, judged by width. A tag whose
        /// NodeID is 0 is judged by its _StratonDataType name, and any other tag by _NoOfBytes.
        /// </summary>
        private bool IsTagTypeSameForBlockCopy(int piTagAId, int piTagBId)
        {
            // Outside IEC ladder mode every pair is accepted before any lookup.
            if (!CommonConstants.g_Support_IEC_Ladder)
                return true;

            byte l_first_var_type = 0;
            bool l_first_var_present = false;

            byte l_second_var_type = 0;
            bool l_second_var_present = false;

            bool l_First_Stratondatatype = false;
            bool l_Second_Stratondatatype = false;
            string l_First_StratonDataType_Present = "";
            string l_Second_StratonDataType_Present = "";
            // These four lists group data type names by width: 1, 2, 4 and 8 bytes.
            List<string> StratonDataType_8bit = new List<string> { "BYTE", "SINT", "USINT" };
            List<string> StratonDataType_16bit = new List<string> { "WORD", "INT", "UINT" };
            List<string> StratonDataType_32bit = new List<string> { "DWORD", "DINT", "UDINT", "REAL", "TIME" };
            List<string> StratonDataType_64bit = new List<string> { "LREAL" };

            for (int l_iLoopCntr = 0; l_iLoopCntr < this._tstlRegPrizmPLCTaskInfoList.Count; l_iLoopCntr++)
            {
                
                if (((CommonConstants.Prizm3TagStructure)(_tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._TagTagID == piTagAId)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (((CommonConstants.Prizm3TagStructure)(_tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._NodeID == 0)
                        {
                            l_First_Stratondatatype = true;
                            l_First_StratonDataType_Present = ((CommonConstants.Prizm3TagStructure)(this._tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._StratonDataType;
                        }
                        else
                        {
                            l_first_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._NoOfBytes;
                        }
                    }
                    else
                    {
                        l_first_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._NoOfBytes;
                    }
                    l_first_var_present = true;
                }



                if (((CommonConstants.Prizm3TagStructure)(_tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._TagTagID == piTagBId)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (((CommonConstants.Prizm3TagStructure)(_tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._NodeID == 0)
                        {
                            l_Second_Stratondatatype = true;
                            l_Second_StratonDataType_Present = ((CommonConstants.Prizm3TagStructure)(this._tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._StratonDataType;
                        }
                        else
                        {
                            l_second_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._NoOfBytes;
                        }
                    }
                    else
                    {
                        l_second_var_type = ((CommonConstants.Prizm3TagStructure)(this._tstlRegPrizmPLCTaskInfoList[l_iLoopCntr]))._NoOfBytes;
                    }
                    l_second_var_present = true;
                }

                // The loop stops once both IDs have been found.
                if (l_first_var_present && l_second_var_present)
                    break;
            }
            // One tag has a data type name and the other a byte count. The count picks the width
            // family the name must belong to. For example, "DINT" with 4 bytes returns true, and
            // "DINT" with 2 bytes returns false.
            if (l_First_Stratondatatype && !l_Second_Stratondatatype)
            {
                switch (l_second_var_type)
                {
                    case 1: if (l_First_StratonDataType_Present == "BYTE" || l_First_StratonDataType_Present == "SINT" || l_First_StratonDataType_Present == "USINT") return true; break;
                    case 2: if (l_First_StratonDataType_Present == "WORD" || l_First_StratonDataType_Present == "INT" || l_First_StratonDataType_Present == "UINT") return true; break;
                    case 4: if (l_First_StratonDataType_Present == "DWORD" || l_First_StratonDataType_Present == "DINT" || l_First_StratonDataType_Present == "UDINT" || l_First_StratonDataType_Present == "REAL" || l_First_StratonDataType_Present == "TIME") return true; break;
                    case 8: if (l_First_StratonDataType_Present == "LREAL") return true; break;
                    default:

                        break;
                }
            }
            else if (!l_First_Stratondatatype && l_Second_Stratondatatype)
            {
                switch (l_first_var_type)
                {
                    case 1: if (l_Second_StratonDataType_Present == "BYTE" || l_Second_StratonDataType_Present == "SINT" || l_Second_StratonDataType_Present == "USINT") return true; break;
                    case 2: if (l_Second_StratonDataType_Present == "WORD" || l_Second_StratonDataType_Present == "INT" || l_Second_StratonDataType_Present == "UINT") return true; break;
                    case 4: if (l_Second_StratonDataType_Present == "DWORD" || l_Second_StratonDataType_Present == "DINT" || l_Second_StratonDataType_Present == "UDINT" || l_Second_StratonDataType_Present == "REAL" || l_Second_StratonDataType_Present == "TIME") return true; break;
                    case 8: if (l_Second_StratonDataType_Present == "LREAL") return true; break;
                    default:

                        break;
                }
            }
            else if (l_First_Stratondatatype && l_Second_Stratondatatype)
            {
                if (StratonDataType_8bit.Contains(l_First_StratonDataType_Present))
                {
                    if (StratonDataType_8bit.Contains(l_Second_StratonDataType_Present)) return true;
                }
                else if (StratonDataType_16bit.Contains(l_First_StratonDataType_Present))
                {
                    if (StratonDataType_16bit.Contains(l_Second_StratonDataType_Present)) return true;
                }
                else if (StratonDataType_32bit.Contains(l_First_StratonDataType_Present))
                {
                    if (StratonDataType_32bit.Contains(l_Second_StratonDataType_Present)) return true;
                }
                else if (StratonDataType_64bit.Contains(l_First_StratonDataType_Present))
                {
                    if (StratonDataType_64bit.Contains(l_Second_StratonDataType_Present)) return true;
                }

            }
            else
            {
                // Neither tag has a data type name, so the byte counts must be equal. For example,
                // 2 and 2 return true, and 2 and 4 return false.
                if (l_first_var_type == l_second_var_type)
                    return true;
            }
            return false;
        }
        #endregion


        }
        #endregion
}

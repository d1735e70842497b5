/*
 * Builds and restores the wait-task editor of the tasks control, turns the chosen task text into a
 * task code, and adds a new task through the matching helper. AddWaitTaskInformation rebuilds the
 * wait-tag and operand-tag combo boxes from the shared tag lists. It then sets defaults for a new
 * task, or selects the values stored in TaskManager for an existing one. UpdateWaitTaskInformation
 * rebuilds the same combos but keeps the current selections by their display text. AddTask reads
 * the task combo text and converts it with GetNewTaskCode. In the cases handled here, it puts the
 * new TaskManager id into the caller's id list and the display text into the list box, in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using ClassList;

namespace ComponentList
{
	public partial class TasksControl : System.Windows.Forms.UserControl
	{
		#region User defined

		#region Method
		/// <summary>
		///  To add Wait Task information.
		/// </summary>
		/// <param name="pSelectedIndex">Index of the Task</param>
		/// <param name="pNewTask">New task or Existing task. To Add/Update the Task.</param>
		private void AddWaitTaskInformation( int pSelectedIndex, bool pNewTask)
		{
			// Every working list and both combo boxes are emptied first, so repeated calls rebuild
			// them from scratch and do not add duplicates.
			_TempTagList.Clear();
			_TempTagNameList.Clear();

			_TempTagList1.Clear();
			_TempTagNameList1.Clear();	

			cmbTaskList_WaitTag.Items.Clear();
			cmbTaskList_WaitOperandTag.Items.Clear();

			_stlWaitTagList.Clear();

			// With IEC ladder support, the bit-tag list is replaced by the result of
			// IECTasksTagValidation. The parallel id list is then rebuilt from it so both stay
			// index-aligned.
			if( CommonConstants.g_Support_IEC_Ladder )
			{
				_stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation( CommonConstants.strIECTaskName, _stlRegBitTaskInfoList );

				_stlRegBitTaskIDList.Clear();
				for ( int i = 0; i < _stlRegBitTaskInfoList.Count; i++ )
				{
					_stlRegBitTaskIDList.Add( ( ( CommonConstants.Prizm3TagStructure )_stlRegBitTaskInfoList[i] )._TagTagID );
				}
			}

			// Write-only tags are dropped because a wait condition has to read its tag. Exactly
			// one combo item is added below for each kept entry, so an index into _stlWaitTagList
			// equals the matching cmbTaskList_WaitTag index.
			for(int i=0;i<_stlRegBitTaskInfoList.Count;i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite!=(byte)Prizm3TagAccess.WriteOnly)
					_stlWaitTagList.Add(_stlRegBitTaskInfoList[i]);
			}

			for(int i=0;i<_stlWaitTagList.Count;i++)
			{
				string temp = "";
				
				// For AsicRealTime tags the bit number is padded to two digits and placed after
				// the address. For example, address 12, bit 3 and name Run give "12_03 (Run)", and
				// bit 15 gives "12_15 (Run)". In IEC mode only the tag name is shown.
				if(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i])._TagType == (byte)TaskTagType.AsicRealTime)
				{
					string strTemp = "";
					byte tempByteNumber = ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i])._BitNumber;
					strTemp = tempByteNumber.ToString();
					if(strTemp.Length == 1)
					{
						temp = temp + "0";
						temp = temp + strTemp;
					}
					else
					{
						temp = temp + strTemp;
					}

					if( CommonConstants.g_Support_IEC_Ladder )
					{
						cmbTaskList_WaitTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName );
					}
					else
					{
						cmbTaskList_WaitTag.Items.Add ( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagAddress.ToString() + "_"
							+ temp + " (" + ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName + ")" );
					}
				}
				else
				{
					// Other tags are shown as "address (name)", or as the name alone in IEC mode.
					// Only these non-AsicRealTime tags go into _TempTagList and _TempTagNameList.
					if( CommonConstants.g_Support_IEC_Ladder )
					{
						cmbTaskList_WaitTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName );
					}
					else
					{
						cmbTaskList_WaitTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagAddress.ToString() + " ("
							+ ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName + ")" );
					}
					_TempTagList.Add((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i]);
					_TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i])._TagName);
				}
			}

			// Operand tags skip entries with zero bytes and write-only entries. The combo item and
			// the _TempTagList1 entries are added together, so their indexes match each other but
			// not the index in _stlRegTagInformationList.
			for(int i=0;i<_stlRegTagInformationList.Count;i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._NoOfBytes!=0)
				{
					if( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._ReadWrite != ( byte )Prizm3TagAccess.WriteOnly)
					{
						if( CommonConstants.g_Support_IEC_Ladder )
						{
							cmbTaskList_WaitOperandTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._TagName );
						}
						else
						{
							cmbTaskList_WaitOperandTag.Items.Add ( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._TagAddress.ToString() + " ("
								+ ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._TagName + ")" );
						}
						_TempTagList1.Add((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i]);
						_TempTagNameList1.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._TagName);
					}
				}
			}

			// GetLongestString leaves its result in the shared _cmbWidth field, so the field is
			// reset to zero before each combo and read straight after as that combo's drop-down
			// width.
			_cmbWidth = 0;
			GetLongestString( cmbTaskList_WaitTag );
			cmbTaskList_WaitTag.DropDownWidth = _cmbWidth;

			_cmbWidth = 0;
			GetLongestString( cmbTaskList_WaitOperandTag );

			cmbTaskList_WaitOperandTag.DropDownWidth = _cmbWidth;

			// New task: each combo that has items selects its first entry, and the operand
			// defaults to a tag rather than a number.
			if(pNewTask)
			{
				if(cmbTaskList_WaitTag.Items.Count>0)					
				{
					cmbTaskList_WaitTag.SelectedIndex=0;
				}

				if(cmbTaskList_WaitOperandTag.Items.Count>0)					
				{
					cmbTaskList_WaitOperandTag.SelectedIndex=0;
				}

				if(cmbTaskList_WaitOperation.Items.Count>0)					
				{
					cmbTaskList_WaitOperation.SelectedIndex=0;
				}
				if(cmbTasksList_WaitDataType.Items.Count>0)
				{
					cmbTasksList_WaitDataType.SelectedIndex=0;
				}

				rbtnTaskList_WaitOperandTypeNumber.Checked=false;
				rbtnTaskList_WaitOperandTypeTag.Checked=true;
			}
			else
			{
				// Existing task: pSelectedIndex is turned into a task id through the id list of
				// whichever event radio button is checked, then into an index into
				// TaskManager.TaskManagerTasks.
				int iWaittagID=0;

				int	lngTaskID = 0;
				int	lngTaskIDIndex = 0;

				if(rbtnTasksList_BeforeShowingTask.Checked)
					lngTaskID = BeforeShowingTaskIDList[pSelectedIndex];
				else if(rbtnTasksList_WhileShowingTask.Checked)
					lngTaskID = WhileShowingTaskIDList[pSelectedIndex];
				else
					lngTaskID = AfterHidingTaskIDList[pSelectedIndex];

				lngTaskIDIndex = TaskManager.GetTaskIDIndex( lngTaskID );

				iWaittagID = 0;

				// Looks for the stored Tag1 in _stlWaitTagList. Because the combo was filled one
				// item per entry, that position is also the combo index. If no tag matches,
				// iWaittagID stays 0 and the first tag is selected.
				for ( int i = 0; i < _stlWaitTagList.Count; i++ )
				{
					if ( System.Convert.ToInt32( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagTagID )
						== TaskManager.TaskManagerTasks[lngTaskIDIndex].Tag1 )
					{
						iWaittagID = i;
						break;
					}
				}

				cmbTaskList_WaitTag.SelectedIndex=iWaittagID;
				// OperationType and NumberType are used directly as combo indexes, so their
				// numeric values must follow the item order of these two combos.
				cmbTaskList_WaitOperation.SelectedIndex=(int)TaskManager.TaskManagerTasks[lngTaskIDIndex].OperationType;
				cmbTasksList_WaitDataType.SelectedIndex=(int)TaskManager.TaskManagerTasks[lngTaskIDIndex].NumberType;

				// The operand fields are restored only when IsBitTag reports that the selected
				// wait tag is not a bit tag. For a bit tag, only the operation is set again in the
				// else branch.
				if(!IsBitTag())
				{
					if(TaskManager.TaskManagerTasks[lngTaskIDIndex].OperandType == (byte)OperandType.Constant)
					{
						rbtnTaskList_WaitOperandTypeNumber.Checked=true;
						rbtnTaskList_WaitOperandTypeTag.Checked=false;

						// Unsigned, hexadecimal, binary and BCD constants are all read from
						// UnsignedNumber. Signed uses SignedNumber, and any other data-type text
						// shows FloatNumber. The tests compare against localized resource strings,
						// so the combo items must come from the same resources.
						if( cmbTasksList_WaitDataType.Text == _stlResource.GetString("strUnsigned")
							|| cmbTasksList_WaitDataType.Text == _stlResource.GetString("strHexadecimal")
							|| cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBinary")
							|| cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBCD") )
						{
							SetUnsignedConstantValueForWaitTask( TaskManager.TaskManagerTasks[lngTaskIDIndex].UnsignedNumber, lngTaskIDIndex );
						}
						else if(cmbTasksList_WaitDataType.Text == _stlResource.GetString("strSigned"))
						{
							SetSignedConstantValueForWaitTask(TaskManager.TaskManagerTasks[lngTaskIDIndex].SignedNumber);
						}
						else
							tbxTaskList_WaitOperandNumber.Text=TaskManager.TaskManagerTasks[lngTaskIDIndex].FloatNumber.ToString();
					}
					else if(TaskManager.TaskManagerTasks[lngTaskIDIndex].OperandType==(byte)OperandType.Tag)
					{
						rbtnTaskList_WaitOperandTypeNumber.Checked=false;
						rbtnTaskList_WaitOperandTypeTag.Checked=true;

						// The search uses the same zero-byte and write-only filters as the combo
						// fill and compares _stlRegTagIDList[i] with Tag2. Here i indexes the
						// unfiltered source list, so the combo item is found by rebuilding its
						// display text rather than by SelectedIndex. If nothing matches, source
						// entry 0 is used.
						iWaittagID = 0;
						for ( int i = 0; i < _stlRegTagInformationList.Count; i++ )
						{
							if ( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._NoOfBytes != 0 )
							{
								if ( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._ReadWrite != ( byte )Prizm3TagAccess.WriteOnly )
								{
									if( System.Convert.ToInt32( _stlRegTagIDList[i] ) == TaskManager.TaskManagerTasks[lngTaskIDIndex].Tag2 )
									{
										iWaittagID = i;
										break;
									}
								}								
							}
						}

						// The text is built exactly as in the fill loop above. Any change to one
						// format must be made in the other, or the item will not match.
						if( CommonConstants.g_Support_IEC_Ladder )
						{	
							cmbTaskList_WaitOperandTag.SelectedItem = ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[iWaittagID] )._TagName;
						}
						else
						{
							cmbTaskList_WaitOperandTag.SelectedItem = ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[iWaittagID] )._TagAddress.ToString() + " ("
								+ ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[iWaittagID] )._TagName + ")";
						}
					}
				}
				else
				{
					cmbTaskList_WaitOperation.SelectedIndex=(int)TaskManager.TaskManagerTasks[lngTaskIDIndex].OperationType;
				}
			}
			// Runs after all selections are set, on both the new-task and existing-task paths.
			this.ShowHideRegisterBitInformation();
		}

		/// <summary>
		/// To update Wait Task information.
		/// </summary>
		/// <param name="pSelectedIndex">Index of the Task</param>
		private void UpdateWaitTaskInformation( int pSelectedIndex)
		{
			_TempTagList.Clear();
			_TempTagNameList.Clear();

			// The current selections are saved as text before the items are cleared. Each stays
			// empty when its combo has nothing selected.
			string selectedBitTag = "";
			string selectedRegTag = "";

			if(cmbTaskList_WaitTag.SelectedItem!=null)
				selectedBitTag = cmbTaskList_WaitTag.SelectedItem.ToString();
			if(cmbTaskList_WaitOperandTag.SelectedItem!=null)
				selectedRegTag = cmbTaskList_WaitOperandTag.SelectedItem.ToString();

			cmbTaskList_WaitTag.Items.Clear();
			cmbTaskList_WaitOperandTag.Items.Clear();

			_stlWaitTagList.Clear();

			// Same IEC revalidation as in AddWaitTaskInformation, keeping _stlRegBitTaskIDList
			// aligned with the refreshed bit-tag list.
			if( CommonConstants.g_Support_IEC_Ladder )
			{
				_stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation( CommonConstants.strIECTaskName, _stlRegBitTaskInfoList );

				_stlRegBitTaskIDList.Clear();
				for ( int i = 0; i < _stlRegBitTaskInfoList.Count; i++ )
				{
					_stlRegBitTaskIDList.Add( ( ( CommonConstants.Prizm3TagStructure )_stlRegBitTaskInfoList[i] )._TagTagID );
				}
			}

			for(int i=0;i<_stlRegBitTaskInfoList.Count;i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite!=(byte)Prizm3TagAccess.WriteOnly)
					_stlWaitTagList.Add(_stlRegBitTaskInfoList[i]);
			}

			// Wait tags are listed with the same filter and display format as in
			// AddWaitTaskInformation, so the saved text can match an item again.
			for(int i=0;i<_stlWaitTagList.Count;i++)
			{
				string temp = "";
				
				if(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i])._TagType == (byte)TaskTagType.AsicRealTime)
				{
					string strTemp = "";
					byte tempByteNumber = ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i])._BitNumber;
					strTemp = tempByteNumber.ToString();
					if(strTemp.Length == 1)
					{
						temp = temp + "0";
						temp = temp + strTemp;
					}
					else
					{
						temp = temp + strTemp;
					}

					if( CommonConstants.g_Support_IEC_Ladder )
					{
						cmbTaskList_WaitTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName );
					}
					else
					{
						cmbTaskList_WaitTag.Items.Add ( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagAddress.ToString() + "_"
							+ temp + " (" + ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName + ")" );
					}
				}
				else
				{
					if( CommonConstants.g_Support_IEC_Ladder )
					{
						cmbTaskList_WaitTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName );
					}
					else
					{
						cmbTaskList_WaitTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagAddress.ToString() + " ("
							+ ( ( CommonConstants.Prizm3TagStructure )_stlWaitTagList[i] )._TagName + ")" );
					}

					_TempTagList.Add((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i]);
					_TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[i])._TagName);
				}
			}

			// Operand tags use the same byte-count and access filters and the same display format
			// as the fill in AddWaitTaskInformation.
			for(int i=0;i<_stlRegTagInformationList.Count;i++)
			{
				if(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._NoOfBytes!=0)
				{
					if( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._ReadWrite != ( byte )Prizm3TagAccess.WriteOnly)
					{
						if( CommonConstants.g_Support_IEC_Ladder )
						{
							cmbTaskList_WaitOperandTag.Items.Add( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._TagName );
						}
						else
						{
							cmbTaskList_WaitOperandTag.Items.Add ( ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._TagAddress.ToString() + " ("
								+ ( ( CommonConstants.Prizm3TagStructure )_stlRegTagInformationList[i] )._TagName + ")" );
						}
						_TempTagList1.Add((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i]);
						_TempTagNameList1.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[i])._TagName);
					}
				}
			}

			// Reselection works by display text. A saved string can only match if the tag is still
			// in the rebuilt list with the same address and name.
			cmbTaskList_WaitTag.SelectedItem = selectedBitTag;
			cmbTaskList_WaitOperandTag.SelectedItem = selectedRegTag;
		}

		#region ExecutePLCBlock

		/// <summary>
		///  To add Execute PLC Block information.
		/// </summary>
		/// <param name="pSelectedIndex">Index of the Task</param>
		/// <param name="pNewTask">New task or Existing task. To Add/Update the Task.</param>
		private void AddExecutePLCBlockInformation( int pSelectedIndex, bool pNewTask )
		{
            // Rebuilds the block list view from BlockNameList and BlockDescList, which are read at
            // the same index. BlockDescList therefore needs at least as many entries as
            // BlockNameList. Each description becomes the first sub-item of its block.
            lvTasksList_BlockDesc.Items.Clear();

            for ( int i = 0; i < BlockNameList.Count; i++ )
            {
                lvTasksList_BlockDesc.Items.Add( Convert.ToString( BlockNameList[i] ) );
                lvTasksList_BlockDesc.Items[i].SubItems.Add( Convert.ToString( BlockDescList[i] ) );
            }

            // When there are blocks, the list gets focus and the first block is selected. This
            // gives AddTask's ExecutePLCLogicBlock case a selected item by default.
            if ( lvTasksList_BlockDesc.Items.Count > 0 )
            {
                this.lvTasksList_BlockDesc.Focus();
                lvTasksList_BlockDesc.Items[0].Selected = true;
            }
		}
		#endregion

		/// <summary>
		/// Compares the localized task text with each resource string and gets the code from
		/// TaskManager.GetTaskCode, using a fixed name or a CommonConstants name. Text that matches
		/// nothing falls back to GotoScreen. Both the USB and SD card data-log upload texts map to
		/// the USBDataLogUpload code.
		/// </summary>
		private TaskCode GetNewTaskCode( string pTaskText )
		{
			TaskCode pTaskCode = TaskCode.GotoScreen;

			if ( pTaskText == _stlResource.GetString( "strGotoScreen" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "GoTo Screen" );
			else if ( pTaskText == _stlResource.GetString( "strNextScreen" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Goto Next Screen" );
			else if ( pTaskText == _stlResource.GetString( "strPreviousScreen" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Goto Previous Screen" );
			else if ( pTaskText == _stlResource.GetString( "strWriteValueToTag" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.WriteValueToTag );
			else if ( pTaskText == _stlResource.GetString( "strAddAConstantValueToATag" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.AddAConstantValueToATag );
			else if ( pTaskText == _stlResource.GetString( "strSubtractAConstantValueFromATag" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.SubtractAConstantValueFromATag );
			else if ( pTaskText == _stlResource.GetString( "strAddTagBToTagA" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.AddTagBToTagA );
			else if ( pTaskText == _stlResource.GetString( "strSubtractTagBFromTagA" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.SubtractTagBFromTagA );
			else if ( pTaskText == _stlResource.GetString( "strTurnBitON" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Set" );
			else if ( pTaskText == _stlResource.GetString( "strTurnBitOFF" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Reset" );
			else if ( pTaskText == _stlResource.GetString( "strToggleBit" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Toggle" );
			else if ( pTaskText == _stlResource.GetString( "strCopyTagBToTagA" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.CopyTagBToTagA );
			else if ( pTaskText == _stlResource.GetString( "strSwapTagAAndTagB" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.SwapTagAAndTagB );
			else if ( pTaskText == _stlResource.GetString( "strCopyTagToSTR" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.CopyTagToSTR );
			else if ( pTaskText == _stlResource.GetString( "strCopyTagToLED" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.CopyTagToLED );
			else if ( pTaskText == _stlResource.GetString( "strCopyPrizmBlockToPrizmOrPLCBlock" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.CopyPrizmToPLC );
			else if ( pTaskText == _stlResource.GetString( "strCopyPLCToPrizm" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.CopyPLCToPrizm );
			else if ( pTaskText == _stlResource.GetString( "strWait" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Wait" );
			else if ( pTaskText == _stlResource.GetString( "strDelay" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( "Delay" );
			else if ( pTaskText == _stlResource.GetString( "strExecutePLCLogicBlock" ) )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.ExecutePLCLogicBlock );
			else if ( pTaskText == _stlResource.GetString("strUSBDataLogUpload") 
						|| pTaskText == _stlResource.GetString("strSDCardDataLogUpload") )
				pTaskCode = ( TaskCode )TaskManager.GetTaskCode( CommonConstants.USBDataLogUpload );
			return pTaskCode;
		}

		private void AddTask( System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList )
		{
			// The Yes/No radio buttons set strEnableControl before dispatch. It is set for every
			// task type, including types whose helper may not read it.
			if ( rbtnTasksList_Yes.Checked )
				strEnableControl = "Yes";
			else
				strEnableControl = "No";

			// The code is taken from the combo text, not its index, so the combo items must be the
			// same resource strings GetNewTaskCode checks.
			TaskCode pTaskCode = this.GetNewTaskCode( cmbTasksList_SelectTask.Text );

			switch ( pTaskCode )
			{
				case TaskCode.GotoScreen : AddGotoTask( pTaskType, pTaskTypeIDList ); break;
				// Next and previous screen need no parameters. The new TaskManager id goes into
				// the id list and the combo text into the list box, keeping both in the same
				// order.
				case TaskCode.NextScreen :
					pTaskTypeIDList.Add( TaskManager.AddTask( TaskCode.NextScreen ) );
					pTaskType.Items.Add( cmbTasksList_SelectTask.Text );
					break;
				case TaskCode.PreviousScreen :
					pTaskTypeIDList.Add( TaskManager.AddTask( TaskCode.PreviousScreen ) );
					pTaskType.Items.Add( cmbTasksList_SelectTask.Text );
					break;
				case TaskCode.WriteValueToTag : AddRegConstValueTask( pTaskType, pTaskTypeIDList, TaskCode.WriteValueToTag ); break;
				case TaskCode.AddConstantToTag : AddRegConstValueTask( pTaskType, pTaskTypeIDList, TaskCode.AddConstantToTag ); break;
				case TaskCode.SubtractConstantFromTag : AddRegConstValueTask( pTaskType, pTaskTypeIDList, TaskCode.SubtractConstantFromTag ); break;
				case TaskCode.AddTagBToTagA : AddRegTask( pTaskType, pTaskTypeIDList, TaskCode.AddTagBToTagA ); break;
				case TaskCode.SubtractTagBFromTagA : AddRegTask( pTaskType, pTaskTypeIDList, TaskCode.SubtractTagBFromTagA ); break;
				case TaskCode.SetBit : AddBitTagTask( pTaskType, pTaskTypeIDList, TaskCode.SetBit ); break;
				case TaskCode.ResetBit : AddBitTagTask( pTaskType, pTaskTypeIDList, TaskCode.ResetBit ); break;
				case TaskCode.ToggleBit : AddBitTagTask( pTaskType, pTaskTypeIDList, TaskCode.ToggleBit ); break;
				case TaskCode.CopyTagBToTagA : AddRegTask( pTaskType, pTaskTypeIDList, TaskCode.CopyTagBToTagA ); break;
				case TaskCode.SwapTagAAndTagB : AddRegTask( pTaskType, pTaskTypeIDList, TaskCode.SwapTagAAndTagB ); break;
				case TaskCode.CopyTagToLED : AddBitTagTask( pTaskType, pTaskTypeIDList, TaskCode.CopyTagToLED ); break;
				case TaskCode.CopyTagToSTR : AddBitTagTask( pTaskType, pTaskTypeIDList, TaskCode.CopyTagToSTR ); break;
				case TaskCode.Wait : AddWaitTask( pTaskType, pTaskTypeIDList, TaskCode.Wait ); break;
				// Only one delay task is allowed per list. GetDelayTaskCount counts the delays
				// already in pTaskTypeIDList, and a second one is refused with a warning, so
				// nothing is added to either list.
				case TaskCode.Delay :
					if ( this.GetDelayTaskCount( pTaskTypeIDList ) < 1 )
						AddDelayTask( pTaskType, pTaskTypeIDList, TaskCode.Delay );
					else
						MessageBox.Show( _stlResource.GetString( "strMoreThanOneDealyTask" ), _stlResource.GetString( "strWarning" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
					break;
				case TaskCode.CopyPLCToPrizm : AddCopyPrizmPLCBlockTask( pTaskType, pTaskTypeIDList, TaskCode.CopyPLCToPrizm ); break;
				case TaskCode.CopyPrizmToPLC : AddCopyPrizmPLCBlockTask( pTaskType, pTaskTypeIDList, TaskCode.CopyPrizmToPLC ); break;
				// If no block is selected in the list view, nothing is added and no message
				// appears. Otherwise the trimmed block name goes to TaskManager and is shown
				// between the two resource strings.
				case TaskCode.ExecutePLCLogicBlock :
					if ( lvTasksList_BlockDesc.SelectedItems.Count > 0 )
					{
						pTaskTypeIDList.Add( TaskManager.AddTask ( TaskCode.ExecutePLCLogicBlock, lvTasksList_BlockDesc.SelectedItems[0].Text.Trim() ) );
						pTaskType.Items.Add( _stlResource.GetString("strExecute")
							+ lvTasksList_BlockDesc.SelectedItems[0].Text.Trim() 
							+ _stlResource.GetString("strPlc") );
					}
					break;
				case TaskCode.USBDataLogUpload : AddUSBDataLogUploadTask( pTaskType, pTaskTypeIDList, TaskCode.USBDataLogUpload ); break;
			}
		}

		/// <summary>
		/// Adds a goto-screen task only when both the screen number and the name are filled in. The
		/// number is parsed with Convert.ToUInt16, so text that is not numeric or is outside 0 to
		/// 65535, such as "70000", throws. The data type and unsigned arguments are passed as zero.
		/// </summary>
		private void AddGotoTask( System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList )
		{
			string strGotoScreen = "";
			ushort DefaultDataType  = 0;
			ushort DefaultUnsigned  = 0;

			if ( cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "" )
			{
				pTaskTypeIDList.Add( TaskManager.AddTask( TaskCode.GotoScreen, Convert.ToUInt16( cmbTasksList_ScreenNumber.Text ),
						DefaultDataType, DefaultUnsigned ) );

				strGotoScreen = _stlResource.GetString( "strGotoScreen" ) + Convert.ToUInt16( cmbTasksList_ScreenNumber.Text );
				pTaskType.Items.Add( strGotoScreen );
			}
			else
			{
				// An empty screen number is checked first: its warning is shown and focus moves to
				// the number combo. Otherwise the name must be empty, and focus moves to the name
				// combo.
				if ( cmbTasksList_ScreenNumber.Text == "" )
				{
					MessageBox.Show( _stlResource.GetString( "strGotoScreenNameWarning" ), _stlResource.GetString( "strWarning" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
					cmbTasksList_ScreenNumber.Focus();
				}
				else
				{
					MessageBox.Show( _stlResource.GetString( "strGotoScreenNumberWarning" ), _stlResource.GetString( "strWarning" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
					cmbTasksList_ScreenName.Focus();
				}
			}
		} 
		#endregion

        #endregion

    }
}

namespace Ixravik {

	/// <summary>
	/// This class is used to create, edit or view the GlobalKeys.
	/// </summary>
	public partial class GlobalKeys : System.Windows.Forms.Form {

		#region FUNCTIONS

		#region EVENTS

		/// <summary>
		/// This function gets called when 2 simultaneous keys are selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtnGK_2SimultaneousKeys_Click ( System.Object sender, System.EventArgs e ) {
			// The key at the head of _gkQueue is read without being removed and is restyled. The
			// queue must not be empty when this option is chosen.
			if ( rbtnGK_2SimultaneousKeys.Checked ) {
				System.Windows.Forms.Button btnGlobalKeys = _gkQueue.Peek ();
				btnGlobalKeys.BackColor = System.Drawing.Color.White;
				btnGlobalKeys.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			}
		}

		/// <summary>
		/// This is the form load function, the below mentioned actions are
		/// performed in this function.
		/// 1. All the tags are filtered.
		/// 2. The keys panel will be displayed based on the product id.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GlobalKeys_Load ( System.Object sender, System.EventArgs e ) {

			// The press list is made the active one before the task combo is filled, because
			// AddItemsToTaskList runs for the current list type.
			rbtnTasksList_PressTask.Checked = true;
			rbtnTasksList_PressedTask.Checked = false;
			rbtnTasksList_ReleasedTask.Checked = false;

			AddItemsToTaskList ();
			AddItemsToNumberType ();
			EnableDisableControlsForTaskList ( true, false, false, false, false, false, false );

			// Register tag info and ID lists are read in parallel by index. Every filtered list
			// adds info and ID together, so its pairs stay aligned.
			for ( int i = 0; i < RegisterTagInformationList.Count; i++ ) {
				// Only register tags whose _ReadWrite equals 50 go into the read-write/bit list.
				if ( ( ( ClassList.CommonConstants.Prizm3TagStructure ) RegisterTagInformationList [ i ] )._ReadWrite == 50 ) {
					_gkRegRWBitTaskInfoList.Add ( RegisterTagInformationList [ i ] );
					_gkRegRWBitTaskIDList.Add ( RegisterTagIDList [ i ] );
				}
				if ( ! ( ( ClassList.CommonConstants.Prizm3TagStructure ) RegisterTagInformationList [ i ] )._IsTagSystem ) {
					// Non-system tags with _NodeID 0 form the Prizm-only list.
					if ( ( ( ClassList.CommonConstants.Prizm3TagStructure ) RegisterTagInformationList [ i ] )._NodeID == 0 ) {
						_gkRegPrizmTaskInfoList.Add ( RegisterTagInformationList [ i ] );
						_gkRegPrizmTaskIDList.Add ( RegisterTagIDList [ i ] );
					}
					// Every non-system register tag also goes into the Prizm-PLC list, whatever
					// its node.
					if ( ! ( ( ClassList.CommonConstants.Prizm3TagStructure ) RegisterTagInformationList [ i ] )._IsTagSystem ) {
						_gkRegPrizmPLCTaskInfoList.Add ( RegisterTagInformationList [ i ] );
						_gkRegPrizmPLCTaskIDList.Add ( RegisterTagIDList [ i ] );
					}
				}
				// Every register tag, including system tags, goes into the register/bit list.
				_gkRegBitTaskInfoList.Add ( RegisterTagInformationList [ i ] );
				_gkRegBitTaskIDList.Add ( RegisterTagIDList [ i ] );
			}

			// All bit tags are added unfiltered to both the read-write/bit list and the
			// register/bit list. They come after the register tags in each list.
			for ( int i = 0; i < BitTagInformationList.Count; i++ ) {
				_gkRegRWBitTaskInfoList.Add ( BitTagInformationList [ i ] );
				_gkRegRWBitTaskIDList.Add ( BitTagIDList [ i ] );
				_gkRegBitTaskInfoList.Add ( BitTagInformationList [ i ] );
				_gkRegBitTaskIDList.Add ( BitTagIDList [ i ] );
			}

			// Each model first selects its default key through the key click handler, then shows
			// only its own panel at a fixed location and size. Each case hides every other panel
			// so that only one layout is visible.
			switch ( iSelProductID ) {
				case 501:
					btnGK_Key1_Click ( btnGK_PanelPrizm10_EntKey, e );
					panelGK_Prizm10.Location = new System.Drawing.Point ( 215, 12 );
					panelGK_Prizm10.Size = new System.Drawing.Size ( 322, 145 );
					panelGK_Prizm10.Visible = true;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				case 502:
					btnGK_Key1_Click ( btnGK_PanelPrizm12_F1Key, e );
					panelGK_Prizm12.Visible = true;
					panelGK_Prizm12.Location = new System.Drawing.Point ( 244, 11 );
					panelGK_Prizm12.Size = new System.Drawing.Size ( 204, 194 );
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				case 503:
					btnGK_Key1_Click ( btnGK_Prizm18_1Key, e );
					panelGK_Prizm18.Visible = true;
					panelGK_Prizm18.Location = new System.Drawing.Point ( 173, 11 );
					panelGK_Prizm18.Size = new System.Drawing.Size ( 417, 194 );
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				case 504:
					btnGK_Key1_Click ( btnGK_PanelPrizm22_F11Key, e );
					panelGK_Prizm22.Visible = true;
					panelGK_Prizm22.Location = new System.Drawing.Point ( 214, 10 );
					panelGK_Prizm22.Size = new System.Drawing.Size ( 377, 194 );
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				case 505:
					btnGK_Key1_Click ( btnGK_Prizm50_F1Key, e );
					panelGK_Prizm50.Visible = true;
					panelGK_Prizm50.Location = new System.Drawing.Point ( 205, 10 );
					panelGK_Prizm50.Size = new System.Drawing.Size ( 382, 194 );
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				case 507:
					btnGK_Key1_Click ( btnGK_Prizm120_F1Key, e );
					panelGK_Prizm120.Visible = true;
					panelGK_Prizm120.Location = new System.Drawing.Point ( 242, 10 );
					panelGK_Prizm120.Size = new System.Drawing.Size ( 259, 194 );
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				// Product IDs 500 and 509 share the Prizm140 layout.
				case 500:
				case 509:
					btnGK_Key1_Click ( btnGK_Prizm140_1Key, e );
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = true;
					panelGK_Prizm720.Visible = false;
					panelGK_Prizm140.Location = new System.Drawing.Point ( 176, 10 );
					panelGK_Prizm140.Size = new System.Drawing.Size ( 417, 194 );
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				case 508:
					btnGK_Key1_Click ( btnGK_PrizmHIO_05_NextKey, e );
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = true;
					panelGK_Prizm720.Visible = false;
					panelGK_PrizmHIO_05.Location = new System.Drawing.Point ( 259, 10 );
					panelGK_PrizmHIO_05.Size = new System.Drawing.Size ( 206, 194 );
					panelGK_Prizm760nk.Visible = false;
					break;
				case 721:
					btnGK_Key1_Click ( btnGK_Prizm720_F1, e );
					panelGK_Prizm720.Visible = true;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm720.Location = new System.Drawing.Point ( 206, 10 );
					panelGK_Prizm720.Size = new System.Drawing.Size ( 326, 194 );
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					break;
				// Unknown product IDs show no key panel, and no key is selected.
				default:
					panelGK_Prizm10.Visible = false;
					panelGK_Prizm12.Visible = false;
					panelGK_Prizm18.Visible = false;
					panelGK_Prizm22.Visible = false;
					panelGK_Prizm50.Visible = false;
					panelGK_Prizm120.Visible = false;
					panelGK_Prizm140.Visible = false;
					panelGK_PrizmHIO_05.Visible = false;
					panelGK_Prizm760nk.Visible = false;
					panelGK_Prizm720.Visible = false;
					break;
			}
			// This check uses the global product ID, not iSelProductID, and runs after the switch.
			// For ID 526 it replaces whatever the switch showed with the Prizm760nk panel.
			if ( ClassList.CommonConstants.ProductDataInfo.iProductID == 526 ) {
				btnGK_Key1_Click ( btnGK_Prizm760nk_F7Key, e );
				panelGK_Prizm760nk.Visible = true;
				panelGK_Prizm720.Visible = false;
				panelGK_Prizm120.Visible = false;
				panelGK_Prizm760nk.Location = new System.Drawing.Point ( 176, 10 );
				panelGK_Prizm760nk.Size = new System.Drawing.Size ( 415, 193 );
				panelGK_Prizm50.Visible = false;
				panelGK_Prizm22.Visible = false;
				panelGK_Prizm18.Visible = false;
				panelGK_Prizm12.Visible = false;
				panelGK_Prizm10.Visible = false;
				panelGK_Prizm140.Visible = false;
				panelGK_PrizmHIO_05.Visible = false;
			}
		}

		/// <summary>
		/// This function will move up the task in the press task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_PressUp_Click ( System.Object sender, System.EventArgs e ) {
			// Runs only when the press list is active, has at least two tasks and the selection is
			// not already first, so selectedIndex - 1 is always a valid index.
			if ( PressTaskIDList.Count > 1 && lbxTasksList_PressTask.SelectedItem != null && rbtnTasksList_PressTask.Checked && lbxTasksList_PressTask.SelectedIndex != 0 ) {
				int selectedIndex = lbxTasksList_PressTask.SelectedIndex;
				// The move is done by taking the task above the selection and reinserting it
				// below. For [A, B, C] with C selected (index 2), B is removed to give [A, C] and
				// then inserted at 2 to give [A, C, B].
				int selectedTaskID = PressTaskIDList [ selectedIndex - 1 ];
				PressTaskIDList.RemoveAt ( selectedIndex - 1 );
				PressTaskIDList.Insert ( selectedIndex, selectedTaskID );
				// The list box is rebuilt from the ID list, so the two stay in the same order. The
				// selection then follows the moved task to selectedIndex - 1.
				AddExistingTasks ( PressTaskIDList, lbxTasksList_PressTask );
				lbxTasksList_PressTask.SetSelected ( selectedIndex - 1, true );
			}
		}

		/// <summary>
		/// This function will move down the task in the press task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_PressDown_Click ( System.Object sender, System.EventArgs e ) {
			// The last-item check keeps selectedIndex + 1 within the list once the task is
			// reinserted.
			if ( PressTaskIDList.Count > 1 && lbxTasksList_PressTask.SelectedItem != null && rbtnTasksList_PressTask.Checked && lbxTasksList_PressTask.SelectedIndex != lbxTasksList_PressTask.Items.Count - 1 ) {
				int selectedIndex = lbxTasksList_PressTask.SelectedIndex;
				// For [A, B, C] with A selected, A is removed to give [B, C] and then inserted at
				// 1 to give [B, A, C]. The selection follows it to index 1.
				int selectedTaskID = PressTaskIDList [ selectedIndex ];
				PressTaskIDList.RemoveAt ( selectedIndex );
				PressTaskIDList.Insert ( selectedIndex + 1, selectedTaskID );
				AddExistingTasks ( PressTaskIDList, lbxTasksList_PressTask );
				lbxTasksList_PressTask.SetSelected ( selectedIndex + 1, true );
			}
		}

		/// <summary>
		/// This function deletes the task in the press task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_PressDelete_Click ( System.Object sender, System.EventArgs e ) {
			if ( lbxTasksList_PressTask.SelectedItem != null ) {
				if ( rbtnTasksList_PressTask.Checked ) {
					int selectedIndex = lbxTasksList_PressTask.SelectedIndex;
					int indexItem = selectedIndex;
					// When the last row is deleted, the previous row becomes the new selection.
					// With 3 items and index 2 selected, indexItem becomes 1. Otherwise the row
					// that moves into the deleted slot is selected.
					if ( lbxTasksList_PressTask.Items.Count > 1 && selectedIndex == lbxTasksList_PressTask.Items.Count - 1 ) {
						indexItem = selectedIndex - 1;
					}
					// The ID list and the list box rows are removed at the same index, so they
					// stay aligned one to one.
					PressTaskIDList.RemoveAt ( selectedIndex );
					lbxTasksList_PressTask.Items.RemoveAt ( selectedIndex );

					// for deleting the keys which does not have tasks in PressedTaskTag, ReleasedTaskTag and PressedTaskTag lists
					byte strMes1, strMes2;
					// The pressed and released lists are reloaded from the current key's entry, so
					// the emptiness check below looks at all three lists of the same key.
					int keyIndex = GetKeyIndex ( out strMes1, out strMes2 );
					if ( keyIndex != -1 ) {
						PressedTaskIDList = GlobalKeysList [ keyIndex ].PressedTaskIDList;
						ReleasedTaskIDList = GlobalKeysList [ keyIndex ].ReleasedTaskIDList;
					}
					// A key whose press, pressed and released lists are all empty is dropped from
					// GlobalKeysList.
					if ( PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0 )
						GlobalKeysList.RemoveAt ( keyIndex );
					// With no rows left, the task combo goes back to its first entry.
					if ( lbxTasksList_PressTask.Items.Count == 0 ) {
						cmbTasksList_SelectTask.SelectedIndex = 0;
					} else
						lbxTasksList_PressTask.SelectedIndex = indexItem;

					// The handler is called directly with null arguments because it reads only the
					// form's controls, and this refreshes the task display and the Add/Edit
					// buttons.
					lbxTasksList_PressTask_SelectedIndexChanged ( null, null );
				}
			}
		}

		/// <summary>
		/// This function will move up the task in the pressed task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_PressedUp_Click ( System.Object sender, System.EventArgs e ) {
			// Same move-up scheme as the press list, applied to the pressed list and its list box.
			if ( PressedTaskIDList.Count > 1 && lbxTasksList_PressedTask.SelectedItem != null && rbtnTasksList_PressedTask.Checked && lbxTasksList_PressedTask.SelectedIndex != 0 ) {
				int selectedIndex = lbxTasksList_PressedTask.SelectedIndex;
				int selectedTaskID = PressedTaskIDList [ selectedIndex - 1 ];
				PressedTaskIDList.RemoveAt ( selectedIndex - 1 );
				PressedTaskIDList.Insert ( selectedIndex, selectedTaskID );
				AddExistingTasks ( PressedTaskIDList, lbxTasksList_PressedTask );
				lbxTasksList_PressedTask.SetSelected ( selectedIndex - 1, true );
			}
		}

		/// <summary>
		/// This function will move down the task in the pressed task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_PressedDown_Click ( System.Object sender, System.EventArgs e ) {
			// Same move-down scheme as the press list, applied to the pressed list.
			if ( PressedTaskIDList.Count > 1 && lbxTasksList_PressedTask.SelectedItem != null && rbtnTasksList_PressedTask.Checked && lbxTasksList_PressedTask.SelectedIndex != lbxTasksList_PressedTask.Items.Count - 1 ) {
				int selectedIndex = lbxTasksList_PressedTask.SelectedIndex;
				int selectedTaskID = PressedTaskIDList [ selectedIndex ];
				PressedTaskIDList.RemoveAt ( selectedIndex );
				PressedTaskIDList.Insert ( selectedIndex + 1, selectedTaskID );
				AddExistingTasks ( PressedTaskIDList, lbxTasksList_PressedTask );
				lbxTasksList_PressedTask.SetSelected ( selectedIndex + 1, true );
			}
		}

		/// <summary>
		/// This function deletes the task in the pressed task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_PressedDelete_Click ( System.Object sender, System.EventArgs e ) {
			if ( lbxTasksList_PressedTask.SelectedItem != null ) {
				if ( rbtnTasksList_PressedTask.Checked ) {
					int selectedIndex = lbxTasksList_PressedTask.SelectedIndex;
					int indexItem = selectedIndex;
					// The last row deleted means the previous row is selected next. For example, 4
					// items with index 3 deleted gives indexItem 2.
					if ( lbxTasksList_PressedTask.Items.Count > 1 && selectedIndex == lbxTasksList_PressedTask.Items.Count - 1 ) {
						indexItem = selectedIndex - 1;
					}
					PressedTaskIDList.RemoveAt ( selectedIndex );
					lbxTasksList_PressedTask.Items.RemoveAt ( selectedIndex );

					// for deleting the keys which does not have tasks in PressedTaskTag, ReleasedTaskTag and PressedTaskTag lists
					byte strMes1, strMes2;
					// The pressed and released lists are reloaded from the key entry, so the check
					// below uses that key's current lists.
					int keyIndex = GetKeyIndex ( out strMes1, out strMes2 );
					if ( keyIndex != -1 ) {
						PressedTaskIDList = GlobalKeysList [ keyIndex ].PressedTaskIDList;
						ReleasedTaskIDList = GlobalKeysList [ keyIndex ].ReleasedTaskIDList;
					}
					// A key left with no tasks in any of its three lists is removed.
					if ( PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0 )
						GlobalKeysList.RemoveAt ( keyIndex );
					if ( lbxTasksList_PressedTask.Items.Count == 0 ) {
						cmbTasksList_SelectTask.SelectedIndex = 0;
					} else
						lbxTasksList_PressedTask.SelectedIndex = indexItem;

					lbxTasksList_PressedTask_SelectedIndexChanged ( null, null );
				}
			}
		}

		/// <summary>
		/// This function will move up the task in the Released task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_ReleasedUp_Click ( System.Object sender, System.EventArgs e ) {
			// Same move-up scheme as the press list, applied to the released list.
			if ( ReleasedTaskIDList.Count > 1 && lbxTasksList_ReleasedTask.SelectedItem != null && rbtnTasksList_ReleasedTask.Checked && lbxTasksList_ReleasedTask.SelectedIndex != 0 ) {
				int selectedIndex = lbxTasksList_ReleasedTask.SelectedIndex;
				int selectedTaskID = ReleasedTaskIDList [ selectedIndex - 1 ];
				ReleasedTaskIDList.RemoveAt ( selectedIndex - 1 );
				ReleasedTaskIDList.Insert ( selectedIndex, selectedTaskID );
				AddExistingTasks ( ReleasedTaskIDList, lbxTasksList_ReleasedTask );
				lbxTasksList_ReleasedTask.SetSelected ( selectedIndex - 1, true );
			}
		}

		/// <summary>
		/// This function will move down the task in the Released task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_ReleasedDown_Click ( System.Object sender, System.EventArgs e ) {
			// Same move-down scheme as the press list, applied to the released list.
			if ( ReleasedTaskIDList.Count > 1 && lbxTasksList_ReleasedTask.SelectedItem != null && rbtnTasksList_ReleasedTask.Checked && lbxTasksList_ReleasedTask.SelectedIndex != lbxTasksList_ReleasedTask.Items.Count - 1 ) {
				int selectedIndex = lbxTasksList_ReleasedTask.SelectedIndex;
				int selectedTaskID = ReleasedTaskIDList [ selectedIndex ];
				ReleasedTaskIDList.RemoveAt ( selectedIndex );
				ReleasedTaskIDList.Insert ( selectedIndex + 1, selectedTaskID );
				AddExistingTasks ( ReleasedTaskIDList, lbxTasksList_ReleasedTask );
				lbxTasksList_ReleasedTask.SetSelected ( selectedIndex + 1, true );
			}
		}

		/// <summary>
		/// This function deletes the task in the Released task list
		/// when pressed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_ReleasedDelete_Click ( System.Object sender, System.EventArgs e ) {
			if ( lbxTasksList_ReleasedTask.SelectedItem != null ) {
				if ( rbtnTasksList_ReleasedTask.Checked ) {
					int selectedIndex = lbxTasksList_ReleasedTask.SelectedIndex;
					int indexItem = selectedIndex;
					// The last row deleted means the previous row is selected next. Any other row
					// keeps its index, which now holds the next task.
					if ( lbxTasksList_ReleasedTask.Items.Count > 1 && selectedIndex == lbxTasksList_ReleasedTask.Items.Count - 1 ) {
						indexItem = selectedIndex - 1;
					}
					ReleasedTaskIDList.RemoveAt ( selectedIndex );
					lbxTasksList_ReleasedTask.Items.RemoveAt ( selectedIndex );

					// for deleting the keys which does not have tasks in PressedTaskTag, ReleasedTaskTag and PressedTaskTag lists
					byte strMes1, strMes2;
					// The pressed and released lists are reloaded from the key entry before the
					// all-empty check.
					int keyIndex = GetKeyIndex ( out strMes1, out strMes2 );
					if ( keyIndex != -1 ) {
						PressedTaskIDList = GlobalKeysList [ keyIndex ].PressedTaskIDList;
						ReleasedTaskIDList = GlobalKeysList [ keyIndex ].ReleasedTaskIDList;
					}
					// The key entry is removed once all three of its task lists are empty.
					if ( PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0 )
						GlobalKeysList.RemoveAt ( keyIndex );
					if ( lbxTasksList_ReleasedTask.Items.Count == 0 ) {
						cmbTasksList_SelectTask.SelectedIndex = 0;
					} else
						lbxTasksList_ReleasedTask.SelectedIndex = indexItem;

					lbxTasksList_ReleasedTask_SelectedIndexChanged ( null, null );
				}
			}
		}

		/// <summary>
		/// Disables the buttons and controls when press task is selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtnTasksList_PressTask_Click ( System.Object sender, System.EventArgs e ) {
			// Switching between press, pressed and released clears all three selections, so no
			// stale row stays tied to the wrong list. The dialog then returns to Add mode.
			lbxTasksList_PressTask.ClearSelected ();
			lbxTasksList_PressedTask.ClearSelected ();
			lbxTasksList_ReleasedTask.ClearSelected ();
			btnTasksList_AddTask.Enabled = true;
			btnTasksList_EditTask.Enabled = false;
			// The task combo is refilled for the newly checked list type.
			AddItemsToTaskList ();
		}

		/// <summary>
		/// Disables the buttons and controls when pressed task is selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtnTasksList_PressedTask_Click ( System.Object sender, System.EventArgs e ) {
			lbxTasksList_PressTask.ClearSelected ();
			lbxTasksList_PressedTask.ClearSelected ();
			lbxTasksList_ReleasedTask.ClearSelected ();
			btnTasksList_AddTask.Enabled = true;
			btnTasksList_EditTask.Enabled = false;
			AddItemsToTaskList ();
		}

		/// <summary>
		/// Disables the buttons and controls when released task is selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtnTasksList_ReleasedTask_Click ( System.Object sender, System.EventArgs e ) {
			lbxTasksList_PressTask.ClearSelected ();
			lbxTasksList_PressedTask.ClearSelected ();
			lbxTasksList_ReleasedTask.ClearSelected ();
			btnTasksList_AddTask.Enabled = true;
			btnTasksList_EditTask.Enabled = false;
			AddItemsToTaskList ();
		}

		/// <summary>
		/// Performs certain funtionality based on the selection of item in press task list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_PressTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
			// The list's own radio button must be checked, because the selected index is read
			// against the press ID list only. Without a selection nothing changes.
			if ( rbtnTasksList_PressTask.Checked ) {
				if ( lbxTasksList_PressTask.SelectedIndex != -1 ) {
					// The list box row index equals the index in PressTaskIDList, because the two
					// are kept in step by every add, move and delete.
					int taskID = PressTaskIDList [ lbxTasksList_PressTask.SelectedIndex ];
					string strTaskName = GetTaskName ( ( ClassList.TaskCode ) ClassList.TaskManager.GetTaskCode ( taskID ) );
					cmbTasksList_SelectTask.Text = strTaskName;
					// The false argument tells DisplaySelectedTask that it is showing an existing
					// task. The combo handler passes true.
					DisplaySelectedTask ( strTaskName, lbxTasksList_PressTask.SelectedIndex, false );
					// Selecting an existing task switches to Edit mode: Add is disabled and Edit
					// is enabled.
					btnTasksList_AddTask.Enabled = false;
					btnTasksList_EditTask.Enabled = true;
				}
			} else {
				btnTasksList_AddTask.Enabled = true;
				btnTasksList_EditTask.Enabled = false;
			}
		}

		/// <summary>
		/// Performs certain funtionality based on the selection of item in pressed task list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_PressedTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
			// Same as the press list handler, but it indexes into PressedTaskIDList.
			if ( rbtnTasksList_PressedTask.Checked ) {
				if ( lbxTasksList_PressedTask.SelectedIndex != -1 ) {
					int taskID = PressedTaskIDList [ lbxTasksList_PressedTask.SelectedIndex ];
					string strTaskName = GetTaskName ( ( ClassList.TaskCode ) ClassList.TaskManager.GetTaskCode ( taskID ) );
					cmbTasksList_SelectTask.Text = strTaskName;
					DisplaySelectedTask ( strTaskName, lbxTasksList_PressedTask.SelectedIndex, false );
					btnTasksList_AddTask.Enabled = false;
					btnTasksList_EditTask.Enabled = true;
				}
			} else {
				btnTasksList_AddTask.Enabled = true;
				btnTasksList_EditTask.Enabled = false;
			}
		}

		/// <summary>
		/// Performs certain funtionality based on the selection of item in released task list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_ReleasedTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
			// Same as the press list handler, but it indexes into ReleasedTaskIDList.
			if ( rbtnTasksList_ReleasedTask.Checked ) {
				if ( lbxTasksList_ReleasedTask.SelectedIndex != -1 ) {
					int taskID = ReleasedTaskIDList [ lbxTasksList_ReleasedTask.SelectedIndex ];
					string strTaskName = GetTaskName ( ( ClassList.TaskCode ) ClassList.TaskManager.GetTaskCode ( taskID ) );
					cmbTasksList_SelectTask.Text = strTaskName;
					DisplaySelectedTask ( strTaskName, lbxTasksList_ReleasedTask.SelectedIndex, false );
					btnTasksList_AddTask.Enabled = false;
					btnTasksList_EditTask.Enabled = true;
				}
			} else {
				btnTasksList_AddTask.Enabled = true;
				btnTasksList_EditTask.Enabled = false;
			}
		}

		/// <summary>
		/// This function updates the list based on the tasks that has been added.
		/// All Global Keys will be recorded if the Ok button is pressed and returned
		/// to the main window.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_OK_Click ( System.Object sender, System.EventArgs e ) {
			// The caller reads _gkOK after the form closes to decide whether the edited key lists
			// are kept.
			_gkOK = true;					// GK_OK is set for OK button action
			Close ();
		}

		/// <summary>
		/// This function cancels all the savings and exits the task list screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_Cancel_Click ( System.Object sender, System.EventArgs e ) {
			// Clearing _gkOK tells the caller to ignore changes made in this session.
			_gkOK = false;					// GK_OK is reset for Cancel button action
			Close ();
		}

		/// <summary>
		/// Help button action; performs no action.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_Help_Click ( System.Object sender, System.EventArgs e ) {
		}

		/// <summary>
		/// This function performs task based on the selected task from list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbTasksList_SelectTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
			// The combo's index is passed with true, so the task panel shows the chosen task type
			// rather than a stored task.
			DisplaySelectedTask ( cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true );
			// This runs after the display step, so the enable states it sets on the key-specific
			// panel are the ones that remain.
			DisableTasksForPressedkeyTaskList ();
		}

		/// <summary>
		/// This function will disble some task in task button list as it is required
		/// only for few radio button checked option.
		/// </summary>
		private void DisableTasksForPressedkeyTaskList () {
			// Only value, digit and alarm navigation tasks stay enabled for the pressed task list.
			if ( cmbTasksList_SelectTask.SelectedItem.ToString () == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked ) {
				// Controls are matched by their Name strings. Renaming any of these radio buttons
				// in the designer silently drops it from the enabled set.
				for ( int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++ ) {
					if ( panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rBtnTasksList_IncreaseValueby1"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rBtnTasksList_DecreaseValueby1"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rBtnTasksList_IncreaseDigitby1"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_DecreaseDigitby1"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_PreviousAlarm"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_NextAlarm"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_PreviousHistoricalAlarm"
						|| panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_NextHistoricalAlarm" ) {
						panelTasksList_KeysSpecificTasks.Controls [ i ].Enabled = true;
					} else
						panelTasksList_KeysSpecificTasks.Controls [ i ].Enabled = false;
				}
			}
		}

		/// <summary>
		/// This function adds the selected or default task based on the radio buttom
		/// to the list box as selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_AddTask_Click ( System.Object sender, System.EventArgs e ) {
			byte bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2;
			// GetKeyIndex returns -1 when the selected key has no entry in GlobalKeysList yet. The
			// two out bytes carry what is needed to create that entry.
			int iEditIndex = GetKeyIndex ( out bToSetKeyMatrixProductType1, out bToSetKeyMatrixProductType2 );
			if ( rbtnTasksList_PressTask.Checked ) {
				if ( iEditIndex != -1 ) {
					// The key's own list is loaded first, so the new task is appended to that
					// key's tasks and not to a list left over from another key.
					PressTaskIDList = GlobalKeysList [ iEditIndex ].PressTaskIDList;
					AddTask ( lbxTasksList_PressTask, PressTaskIDList );
					GlobalKeysList [ iEditIndex ].PressTaskIDList = PressTaskIDList;
				} else {
					// On this path GlobalKeysList has no entry for the key. The result is written
					// to the last element, so the entry for this key must be the one at the end of
					// the list.
					PressTaskIDList = GetPressTaskIDListForKey ( iEditIndex, bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2 );
					AddTask ( lbxTasksList_PressTask, PressTaskIDList );
					GlobalKeysList [ GlobalKeysList.Count - 1 ].PressTaskIDList = PressTaskIDList;
				}
			} else if ( rbtnTasksList_PressedTask.Checked ) {
				if ( iEditIndex != -1 ) {
					PressedTaskIDList = GlobalKeysList [ iEditIndex ].PressedTaskIDList;
					AddTask ( lbxTasksList_PressedTask, PressedTaskIDList );
					GlobalKeysList [ iEditIndex ].PressedTaskIDList = PressedTaskIDList;
				} else {
					// Same creation path as for the press list. The new key entry is expected at
					// the end of GlobalKeysList.
					PressedTaskIDList = GetPressedTaskIDListForKey ( iEditIndex, bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2 );
					AddTask ( lbxTasksList_PressedTask, PressedTaskIDList );
					GlobalKeysList [ GlobalKeysList.Count - 1 ].PressedTaskIDList = PressedTaskIDList;
				}
			} else {
				if ( iEditIndex != -1 ) {
					ReleasedTaskIDList = GlobalKeysList [ iEditIndex ].ReleasedTaskIDList;
					AddTask ( lbxTasksList_ReleasedTask, ReleasedTaskIDList );
					GlobalKeysList [ iEditIndex ].ReleasedTaskIDList = ReleasedTaskIDList;
				} else {
					// Same creation path as for the press list, for released tasks.
					ReleasedTaskIDList = GetReleasedTaskIDListForKey ( iEditIndex, bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2 );
					AddTask ( lbxTasksList_ReleasedTask, ReleasedTaskIDList );
					GlobalKeysList [ GlobalKeysList.Count - 1 ].ReleasedTaskIDList = ReleasedTaskIDList;
				}
			}
		}

		/// <summary>
		/// This function edits the selected task.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTasksList_EditTask_Click ( System.Object sender, System.EventArgs e ) {
			byte bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2;
			// Edit is only enabled when a listed task is selected, and a listed task belongs to an
			// existing key entry, so iEditIndex is used directly.
			int iEditIndex = GetKeyIndex ( out bToSetKeyMatrixProductType1, out bToSetKeyMatrixProductType2 );
			if ( rbtnTasksList_PressTask.Checked ) {
				if ( lbxTasksList_PressTask.SelectedIndex != -1 ) {
					// The key's list is reloaded before editing, so EditTask changes the entry of
					// the key currently shown.
					PressTaskIDList = GlobalKeysList [ iEditIndex ].PressTaskIDList;
					EditTask ( lbxTasksList_PressTask, PressTaskIDList );
					GlobalKeysList [ iEditIndex ].PressTaskIDList = PressTaskIDList;
				}
			} else if ( rbtnTasksList_PressedTask.Checked ) {
				if ( lbxTasksList_PressedTask.SelectedIndex != -1 ) {
					PressedTaskIDList = GlobalKeysList [ iEditIndex ].PressedTaskIDList;
					EditTask ( lbxTasksList_PressedTask, PressedTaskIDList );
					GlobalKeysList [ iEditIndex ].PressedTaskIDList = PressedTaskIDList;
				}
			} else {
				if ( lbxTasksList_ReleasedTask.SelectedIndex != -1 ) {
					ReleasedTaskIDList = GlobalKeysList [ iEditIndex ].ReleasedTaskIDList;
					EditTask ( lbxTasksList_ReleasedTask, ReleasedTaskIDList );
					GlobalKeysList [ iEditIndex ].ReleasedTaskIDList = ReleasedTaskIDList;
				}
			}
		}

		/// <summary>
		/// Selects the press task, and clears the pressed, released list boxes when the user
		/// clicks on touch screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_PressTask_Click ( System.Object sender, System.EventArgs e ) {
			// A click re-runs the selection handler even when the index did not change. This
			// brings back Edit mode after another control cleared it.
			lbxTasksList_PressTask_SelectedIndexChanged ( null, null );
			// Only one of the three lists holds a selection at a time, so the Add/Edit target is
			// unambiguous.
			lbxTasksList_PressedTask.ClearSelected ();
			lbxTasksList_ReleasedTask.ClearSelected ();
		}

		/// <summary>
		/// Selects the pressed task, and clears the press, released list boxes when the user
		/// clicks on touch screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_PressedTask_Click ( System.Object sender, System.EventArgs e ) {
			lbxTasksList_PressedTask_SelectedIndexChanged ( null, null );
			lbxTasksList_PressTask.ClearSelected ();
			lbxTasksList_ReleasedTask.ClearSelected ();
		}

		/// <summary>
		/// Selects the released task, and clears the press, pressed list boxes when the user
		/// clicks on touch screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbxTasksList_ReleasedTask_Click ( System.Object sender, System.EventArgs e ) {
			lbxTasksList_ReleasedTask_SelectedIndexChanged ( null, null );
			lbxTasksList_PressTask.ClearSelected ();
			lbxTasksList_PressedTask.ClearSelected ();
		}

		/// <summary>
		/// This function enables the add button when the user clicks on the task
		/// combo box on the touch screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbTasksList_SelectTask_Click ( System.Object sender, System.EventArgs e ) {
			// Touching the combo means a new task is being chosen, so the dialog switches to Add
			// mode and drops any list selection.
			btnTasksList_AddTask.Enabled = true;
			btnTasksList_EditTask.Enabled = false;
			lbxTasksList_PressTask.ClearSelected ();
			lbxTasksList_PressedTask.ClearSelected ();
			lbxTasksList_ReleasedTask.ClearSelected ();
		}

		/// <summary>
		/// This function will get called  when a key is pressed from the keyboard.
		/// The function checks for the number type of the task any deletions are made,
		/// based on the numeric condition specified.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbxTasksList_Number_KeyPress ( System.Object sender, System.Windows.Forms.KeyPressEventArgs e ) {
			// The filter picks its rules by comparing the combo text with resource strings, so the
			// combo items must come from the same resource entries.
			System.String numberType = cmbTasksList_NumberType.Text;
			System.String numberInput = "";
			try {
				// Setting e.KeyChar to '\0' discards the keystroke. That is how every rejection
				// below works.
				if ( numberType == _gkResource.GetString ( "strUnsigned" ) ) {
					// Accepted keys are the character codes 48 to 57 ('0' to '9'), 8 (backspace)
					// and 127 (delete).
					if ( ( e.KeyChar > 47 && e.KeyChar < 58 ) || e.KeyChar == 8 || e.KeyChar == 127 ) {
						// The candidate value is the current text with the new digit appended at
						// the end. For example, "6553" plus '6' gives 65536, which is over 65535
						// and is rejected.
						if ( e.KeyChar != 8 && e.KeyChar != 127 )
							numberInput = tbxTasksList_Number.Text + e.KeyChar;
						else
							numberInput = tbxTasksList_Number.Text;
						// For backspace or delete, the check runs on the text as it is now, before
						// the deletion.
						if ( numberInput != "" )
							if ( System.Convert.ToInt32 ( numberInput ) > 65535 )
								e.KeyChar = '\0';
					} else
						e.KeyChar = '\0';
				} else if ( numberType == _gkResource.GetString ( "strSigned" ) ) {
					// Same keys as unsigned, plus 45 ('-').
					if ( ( e.KeyChar > 47 && e.KeyChar < 58 ) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 45 ) {
						// A minus sign is accepted only as the first character, when the box is
						// still empty.
						if ( tbxTasksList_Number.Text != "" && e.KeyChar == '-' )
							e.KeyChar = '\0';
						// A lone minus sign is not added to the candidate, since "-" cannot be
						// converted.
						if ( e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != '-' )
							numberInput = tbxTasksList_Number.Text + e.KeyChar;
						else
							numberInput = tbxTasksList_Number.Text;
						// The range is that of a 16-bit signed value. For example, "-3276" plus
						// '9' gives -32769 and is rejected.
						if ( numberInput != "" && numberInput != "-" )
							if ( System.Convert.ToInt32 ( numberInput ) > 32767 || System.Convert.ToInt32 ( numberInput ) < -32768 )
								e.KeyChar = '\0';
					} else {
						e.KeyChar = '\0';
					}
				} else if ( numberType == _gkResource.GetString ( "strHexadecimal" ) ) {
					// Accepted keys are 65 to 70 ('A' to 'F'), 48 to 57 (digits), 97 to 102 ('a'
					// to 'f'), backspace and delete. The value range is not checked here.
					if ( ( e.KeyChar > 64 && e.KeyChar < 71 ) || ( e.KeyChar > 47 && e.KeyChar < 58 ) || ( e.KeyChar > 96 && e.KeyChar < 103 ) || e.KeyChar == 8 || e.KeyChar == 127 ) {
					} else {
						e.KeyChar = '\0';
					}
				} else if ( numberType == _gkResource.GetString ( "strBCD" ) ) {
					// BCD accepts decimal digits only, with a maximum of 9999. For example, "999"
					// plus '9' is accepted, and "9999" plus any digit is rejected.
					if ( ( e.KeyChar > 47 && e.KeyChar < 58 ) || e.KeyChar == 8 || e.KeyChar == 127 ) {
						if ( e.KeyChar != 8 && e.KeyChar != 127 )
							numberInput = tbxTasksList_Number.Text + e.KeyChar;
						else
							numberInput = tbxTasksList_Number.Text;
						if ( numberInput != "" )
							if ( System.Convert.ToInt32 ( numberInput ) > 9999 )
								e.KeyChar = '\0';
					} else
						e.KeyChar = '\0';
				} else if ( numberType == _gkResource.GetString ( "strBinary" ) ) {
					// Binary accepts only '0', '1', backspace and delete, with no length limit.
					if ( e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == 8 || e.KeyChar == 127 ) {
					} else
						e.KeyChar = '\0';
				}
			} catch {
				// Any conversion failure, such as Convert.ToInt32 overflowing on a long digit
				// string, rejects the keystroke instead of raising an exception.
				e.KeyChar = '\0';
			}
		}

		#endregion

		#endregion
	}
}

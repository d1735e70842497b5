/*
 * Filters typing in the number, delay and wait-operand boxes against the type chosen in
 * cmbTasksList_NumberType, keeps the pop-up screen name and number combos in step, switches which
 * filename controls are shown, and maps the Delete key onto the task lists' delete buttons. Each
 * tag button opens a new modal TagSelectionGUI seeded with its combo's current tag and a default
 * tag list, then writes the picked tag back into that combo. While the dialog is open, its
 * _evntUpdateList event runs a matching handler that refreshes tag data and redisplays the
 * selected task. The lists left in the last dialog are kept in _TempTagList and _TempTagNameList,
 * which the bit-operation and operand buttons later hand to their own dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ComponentList;
using ClassList;
using System.Resources;
using System.Globalization;
using System.IO;
using Microsoft.VisualBasic;  //StrConv()
using ScreenInformation;

namespace ScreenInformation
{
	public partial class TouchScreenTasksList : System.Windows.Forms.Form
	{	
		//*********************** Events ********************
		private void cmbTasksList_Tag_MouseHover(object sender, EventArgs e)
		{
			// The tooltip is set only when an item is selected. RemoveAll first drops earlier
			// tooltip text, so the tip shows the combo's current full text rather than an older
			// one.
			if (((ComboBox)sender).SelectedIndex > -1)
			{
				_ttTagList.RemoveAll();
				_ttTagList.SetToolTip((Control)((ComboBox)sender), ((ComboBox)sender).Text);
			}
		}

		private void cmbTasksList_PopUpScreenName_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Keeps the name and number combos on the same index. The inequality check ends the
			// round trip: picking name 3 sets number to 3, and the number handler then sees 3 == 3
			// and stops without setting the name again.
			if (cmbTasksList_PopUpScreenName.SelectedIndex != cmbTasksList_PopUpScreenNumber.SelectedIndex)
				cmbTasksList_PopUpScreenNumber.SelectedIndex = cmbTasksList_PopUpScreenName.SelectedIndex;
		}

		private void cmbTasksList_PopUpScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Mirror of the name handler. Because both handlers stop at equal indexes, a change
			// settles after one round trip.
			if (cmbTasksList_PopUpScreenName.SelectedIndex != cmbTasksList_PopUpScreenNumber.SelectedIndex)
				cmbTasksList_PopUpScreenName.SelectedIndex = cmbTasksList_PopUpScreenNumber.SelectedIndex;
		}       

		private void tbxTasksList_Number_TextChanged(object sender, EventArgs e)
		{
			int ls32Number = 0;
			uint lu32Number = 0;
			float lflNumber = 0;
			// The type is compared against localized resource strings, so the branch taken follows
			// the wording shown in the combo. Text that matches none of them leaves the box as
			// typed, apart from the validation call at the end.
			String lstrNumberType = cmbTasksList_NumberType.Text;

			// Culture built from the installed UI culture's keyboard layout id. Only the
			// hexadecimal branch passes its number format to the parser.
			CultureInfo culture = new CultureInfo(CultureInfo.InstalledUICulture.KeyboardLayoutId);
			if (lstrNumberType == _tstlResource.GetString("strUnsigned"))
			{
				// Any text that is not a whole number from 0 to 4294967295 is wiped, so "12a" or
				// "-5" becomes empty.
				if (!(UInt32.TryParse(((TextBox)sender).Text, out lu32Number)))
					((TextBox)sender).Text = "";
			}
			else if (lstrNumberType == _tstlResource.GetString("strSigned"))
			{
				if (!(Int32.TryParse(((TextBox)sender).Text, out ls32Number)))
				{
					// A lone "-" fails Int32 parsing but is kept, so a negative number can be
					// typed one key at a time; "-7" then parses and stays.
					if (((TextBox)sender).Text != "-")
						((TextBox)sender).Text = "";
				}
			}
			else if (lstrNumberType == _tstlResource.GetString("strHexadecimal"))
			{
				// HexNumber accepts hex digits with surrounding white space but no sign or "0x"
				// prefix. So "1F" stays, "0x1F" is cleared, and anything above FFFFFFFF overflows
				// and is cleared.
				if (!(UInt32.TryParse(((TextBox)sender).Text, NumberStyles.HexNumber, culture.NumberFormat, out lu32Number)))
					((TextBox)sender).Text = "";
			}
			else if (lstrNumberType == _tstlResource.GetString("strBCD"))
			{
				// BCD text gets the same unsigned decimal check as the unsigned type, so "1234" is
				// kept and "12A4" is cleared.
				if (!(UInt32.TryParse(((TextBox)sender).Text, out lu32Number)))
					((TextBox)sender).Text = "";
			}
			else if (lstrNumberType == _tstlResource.GetString("strBinary"))
			{
				// Binary text must hold only 0 and 1 and at most 16 digits: "1010" stays, while
				// "102" and any 17-digit string are cleared.
				if (!(IsNumberBinary(((TextBox)sender).Text)))
					((TextBox)sender).Text = "";
				else
				{
					if (((TextBox)sender).Text.Length > 16)
						((TextBox)sender).Text = "";
				}
			}
			else if (lstrNumberType == _tstlResource.GetString("strFloat"))
			{
				// float.TryParse without a format provider uses the current culture, so the
				// accepted decimal separator follows the thread culture. A lone "-" is kept as
				// with signed input.
				if (!(float.TryParse(((TextBox)sender).Text, out lflNumber)))
				{
					if (!(((TextBox)sender).Text == "-"))
						((TextBox)sender).Text = "";
				}
			}

			// Runs the Validating handler directly after each filtered edit with a new
			// CancelEventArgs. Any Cancel value it sets is not read back here.
			CancelEventArgs ea = new CancelEventArgs();
			tbxTasksList_Number_Validating(sender, ea);
		}

		/// <summary>
		/// Scans each character and stops at the first one that is neither '0' nor '1'. Testing the
		/// one-character string with Contains amounts to comparing the character. "1021" returns
		/// false at index 2, and an empty string returns true, since the loop never runs.
		/// </summary>
		private bool IsNumberBinary(String pstrNumber)
		{
			bool llIsNumberBin = true;
			for (int llIndex = 0; llIndex < pstrNumber.Length; llIndex++)
			{
				if ((pstrNumber[llIndex].ToString()).Contains("0") == false && (pstrNumber[llIndex].ToString()).Contains("1") == false)
				{
					llIsNumberBin = false;
					break;
				}
			}
			return llIsNumberBin;
		}

		private void tbxTaskList_Delay_TextChanged(object sender, EventArgs e)
		{
			uint lu32Number = 0;
			// Only the unsigned type filters the delay. For any other number type the text stays
			// as typed before the delay limit is applied.
			String lstrNumberType = cmbTasksList_NumberType.Text;
			CultureInfo culture = new CultureInfo(CultureInfo.InstalledUICulture.KeyboardLayoutId);

			if (lstrNumberType == _tstlResource.GetString("strUnsigned"))
			{
				if (!(UInt32.TryParse(((TextBox)sender).Text, out lu32Number)))
					((TextBox)sender).Text = "";
			}	

			// Calls the delay's Validated handler directly, so the 3600 cap applies on every
			// keystroke and not only when the box loses focus.
			CancelEventArgs ea = new CancelEventArgs();
			tbxTaskList_Delay_Validated(sender, ea);
		}

		/// <summary>
		/// This follows the same rules as the Number box, a lone "-" before a negative float
		/// included.
		/// </summary>
		private void tbxTaskList_WaitOperandNumber_TextChanged(object sender, EventArgs e)
		{
			int ls32Number = 0;
			uint lu32Number = 0;
			float lflNumber = 0;
			String lstrNumberType = cmbTasksList_NumberType.Text;
			CultureInfo culture = new CultureInfo(CultureInfo.InstalledUICulture.KeyboardLayoutId);

			if (lstrNumberType == _tstlResource.GetString("strUnsigned"))
			{
				if (!(UInt32.TryParse(((TextBox)sender).Text, out lu32Number)))
					((TextBox)sender).Text = "";
			}
			else if (lstrNumberType == _tstlResource.GetString("strSigned"))
			{
				if (!(Int32.TryParse(((TextBox)sender).Text, out ls32Number)))
				{
					if (((TextBox)sender).Text != "-")
						((TextBox)sender).Text = "";
				}
			}
			else if (lstrNumberType == _tstlResource.GetString("strHexadecimal"))
			{
				if (!(UInt32.TryParse(((TextBox)sender).Text, NumberStyles.HexNumber, culture.NumberFormat, out lu32Number)))
					((TextBox)sender).Text = "";
			}
			else if (lstrNumberType == _tstlResource.GetString("strBCD"))
			{
				if (!(UInt32.TryParse(((TextBox)sender).Text, out lu32Number)))
					((TextBox)sender).Text = "";
			}
			else if (lstrNumberType == _tstlResource.GetString("strBinary"))
			{
				if (!(IsNumberBinary(((TextBox)sender).Text)))
					((TextBox)sender).Text = "";
				else
				{
					// Binary operands are capped at 16 digits, so "1111000011110000" is the
					// longest string kept.
					if (((TextBox)sender).Text.Length > 16)
						((TextBox)sender).Text = "";
				}
			}
			else if (lstrNumberType == _tstlResource.GetString("strFloat"))
			{
				if (!(float.TryParse(((TextBox)sender).Text, out lflNumber)))
				{
					if (!(((TextBox)sender).Text == "-"))
						((TextBox)sender).Text = "";
				}
			}

			CancelEventArgs ea = new CancelEventArgs();
			// Filtering is followed by this box's own Validating handler, as the Number box does
			// with its own.
			tbxTaskList_WaitOperandNumber_Validating(sender, ea);
		}
																										
		private void tbxTaskList_Delay_Validated(object sender, EventArgs e)	//Task List Delay
		{
			string delayText = tbxTaskList_Delay.Text;
			string strtemp = "";
			// An empty box is written back as it is; only non-empty text goes on to the numeric
			// check.
			if (tbxTaskList_Delay.Text != "")
			{
				long ls64Delay = 0;
				// Text above 3600 loses its last character, so "36001" becomes "3600" and "5000"
				// becomes "500". Int64 lets long digit strings still reach the comparison; text
				// that fails parsing is written back unchanged.
				if (Int64.TryParse(tbxTaskList_Delay.Text, out ls64Delay) && ls64Delay > 3600)
				{
					int ls32Length = delayText.Length;

					char[] chName = delayText.ToCharArray();

					// Rebuilds the text from every character except the last, writing the growing
					// prefix into the box on each pass. The final write leaves the box exactly one
					// character shorter.
					for (int i = 0; i < delayText.Length-1; i++)
					{
						strtemp = strtemp + chName[i].ToString();
						tbxTaskList_Delay.Text = strtemp;
					}
				}
				else
					tbxTaskList_Delay.Text = delayText;
			}
			else
				tbxTaskList_Delay.Text = delayText;
		}

		private void rbtnTasksList_StopLoggerofGroup_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnTasksList_StopLoggerofGroup_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Finds the widest item text of the combo and stores it, plus padding, in the shared
		/// _cmbWidth field.
		/// </summary>
		private void GetLongestString(ComboBox pcmb)
		{
			// CreateGraphics gives a drawing surface tied to the combo, so text is measured with
			// the combo's own font.
			Graphics gr = pcmb.CreateGraphics();
			int Width = 0;
			for (int k = 0; k < pcmb.Items.Count; k++)
			{
				// MeasureString returns a fractional width, which is rounded up to whole pixels
				// before comparing.
				Width = Convert.ToInt32(Math.Ceiling(gr.MeasureString((pcmb.Items[k]).ToString(), pcmb.Font).Width));
				// The running maximum starts from the current _cmbWidth, so this method can raise
				// the field but never lower it.
				if (Width >= _cmbWidth)
				{
					_cmbWidth = Width;
				}
			}

			// Ten pixels of padding are added once after the loop. Items measuring 80.2 and 94.6
			// pixels, starting from a width of 0, give 81, then 95, then 105.
			_cmbWidth = _cmbWidth + 10;
			gr.Dispose();
		}

		private void TouchScreenTasksList_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Help.chm is a relative path, so it is looked up in the process's current directory.
			// When the file is not there, the help request does nothing.
			if (File.Exists("Help.chm"))
				Help.ShowHelp(this, "Help.chm", "taskgeneral.html");
		}

		private void rbtnTasksList_StartRegisterFileName_CheckedChanged(object sender, EventArgs e)
		{
			// Checking this radio shows the tag combo and hides the typed filename box and its
			// length label; unchecking reverses that. btnTagFilename is toggled only by the
			// filename radio below.
			if (rbtnTasksList_StartRegisterFileName.Checked)
			{
				cmbTasksList_StartRegisterFileName.Visible = true;
				tbxTasksList_Filename.Visible = false;
				lblTSTL_MaxFilenameLength.Visible = false;
			}
			else 
			{
				cmbTasksList_StartRegisterFileName.Visible = false;
				tbxTasksList_Filename.Visible = true;
				lblTSTL_MaxFilenameLength.Visible = true;
			}
		}

		private void rbtnTasksList_Filename_CheckedChanged(object sender, EventArgs e)
		{
			// Typing a filename shows the text box and its length hint and hides both the tag
			// combo and btnTagFilename. When unchecked, the tag combo and its picker button come
			// back.
			if (rbtnTasksList_Filename.Checked)
			{
				cmbTasksList_StartRegisterFileName.Visible = false;
				tbxTasksList_Filename.Visible = true;
				lblTSTL_MaxFilenameLength.Visible = true;
				btnTagFilename.Visible = false;
			}
			else
			{
				cmbTasksList_StartRegisterFileName.Visible = true;
				tbxTasksList_Filename.Visible = false;
				lblTSTL_MaxFilenameLength.Visible = false;
				btnTagFilename.Visible = true;
			}
		}

		//***************FATnEST-273: Keyboard shortcut for delete item box in press, pressed, released, and taken off list tasks **********
		private void lbxTasksList_PressTask_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete reuses the delete button's click handler, passing the KeyEventArgs as its
			// EventArgs; other keys are ignored. The two handlers below follow the same pattern.
			if (e.KeyCode == Keys.Delete)
				btnTasksList_PressTaskDelete_Click(sender, e);
		}
		private void lbxTasksList_PressedTask_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				btnTasksList_PressedDelete_Click(sender, e);
		}
		private void lbxTasksList_ReleasedTask_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				btnTasksList_ReleasedDelete_Click(sender, e);
		}
		//***************End of FATnEST-273: Keyboard shortcut for delete item box in press, pressed, released, and taken off list tasks***********

		// *********************Tag Controls*****************
		//Tag A
		private void btnTagA_Click(object sender, EventArgs e)
		{
			// Each tag button builds a new TagSelectionGUI, so nothing carries over from an
			// earlier dialog except what is copied in here.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			// The names list is replaced with a new ArrayList before it is filled, while the tag
			// list is only cleared, so the dialog keeps its own tag list instance.
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			// With IEC ladder support the combo item is the tag name itself. Otherwise it is a
			// display name, which getTagNameFromAnimation turns into the tag name handed to the
			// dialog.
			if (CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagA.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagA.SelectedItem));

			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			for (int i = 0; i < TagADefaulTagList.Count; i++)
			{
				// Tags and names are copied by the same index, so TagADefaulTagNameList must be at
				// least as long as TagADefaulTagList or the loop throws.
				_tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
			}

			// The handler is attached before ShowDialog so that it can run while the modal dialog
			// is open.
			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagA_evntUpdateList);
			// ShowDialog blocks until the dialog closes, so every line after it reads the dialog's
			// final state.
			_tagselectionGUI.ShowDialog();
			_TempTagList.Clear();
			// The dialog's final lists are copied into _TempTagList and _TempTagNameList, which
			// the bit-operation and operand buttons later use as their defaults.
			_TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
			_TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_TagA.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				// Without IEC ladder support, the chosen tag name is converted back into the
				// display form the combo holds.
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_TagA.SelectedItem = strScreenDisplayName.ToString();
			}
		}



		/// <summary>
		/// Runs when the dialog raises _evntUpdateList. It refreshes tag info, calls lr, reloads
		/// the form's tag data and redisplays the selected task, so changes made in the dialog show
		/// on the form.
		/// </summary>
		private void _tagselectionGUI_btnTagA_evntUpdateList()
		{
			ClassList.TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			// The skip flag is true only for this call. If DisplaySelectedTaskOnUpdate throws,
			// nothing here sets it back to false.
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex); //Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			// Afterwards the dialog's default lists are refilled from Tag A's lists, so whatever
			// the refresh left in them is replaced with this button's defaults.
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			for (int i = 0; i < TagADefaulTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
			}
		}
				
		//Tag B
		private void btnTagB_Click(object sender, EventArgs e)
		{
			// Same flow as the Tag A button, seeded from the Tag B default lists and writing its
			// result to cmbTasksList_TagB.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagB.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagB.SelectedItem));

			// Rev 4.54: Fix -> To move all the default tags to TagSelectionGUI window
			for (int i = 0; i < TagBDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
			}

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagB_evntUpdateList);
			_tagselectionGUI.ShowDialog();
			_TempTagList.Clear();
			_TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
			_TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_TagB.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_TagB.SelectedItem = strScreenDisplayName.ToString();
			}
		}

		/// <summary>
		/// Tag B counterpart of the update handler; it refills the dialog from the Tag B lists
		/// afterwards.
		/// </summary>
		private void _tagselectionGUI_btnTagB_evntUpdateList()
		{
			ClassList.TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			for (int i = 0; i < TagBDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
			}
		}

		//Tag DateTime
		private void btnTagDateTime_Click(object sender, EventArgs e)
		{
			// The date-time picker reuses Tag A's default lists rather than lists of its own, and
			// writes its result to cmbTasksList_StartEndDateTime.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem));

			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			for (int i = 0; i < TagADefaulTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
			}

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagDateTime_evntUpdateList);
			_tagselectionGUI.ShowDialog();
			_TempTagList.Clear();
			_TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
			_TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_StartEndDateTime.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_StartEndDateTime.SelectedItem = strScreenDisplayName.ToString();
			}
		}

		/// <summary>
		/// Update handler for the date-time dialog, refilling from Tag A's lists to match its
		/// button.
		/// </summary>
		private void _tagselectionGUI_btnTagDateTime_evntUpdateList()
		{
			TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			for (int i = 0; i < TagADefaulTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
			}
		}
				
		//Tag Group
		private void btnTagGroup_Click(object sender, EventArgs e)
		{
			// The data-logger group picker takes its defaults from the Tag B lists.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_DataLoggerGrp.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_DataLoggerGrp.SelectedItem));

			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			for (int i = 0; i < TagBDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
			}

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagGroup_evntUpdateList);
			_tagselectionGUI.ShowDialog();
			_TempTagList.Clear();
			_TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
			_TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_DataLoggerGrp.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_DataLoggerGrp.SelectedItem = strScreenDisplayName.ToString();
			}
		}

		/// <summary>
		/// Group update handler, refilling from the Tag B lists like its button.
		/// </summary>
		private void _tagselectionGUI_btnTagGroup_evntUpdateList()
		{
			TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			for (int i = 0; i < TagBDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
			}
		}
				
		//Tag Filename
		private void btnTagFilename_Click(object sender, EventArgs e)
		{
			// The filename tag picker uses the Tag C default lists, and its result goes to
			// cmbTasksList_StartRegisterFileName.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem));


			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			for (int i = 0; i < TagCDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
			}

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagFilename_evntUpdateList);
			_tagselectionGUI.ShowDialog();
			_TempTagList.Clear();
			_TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
			_TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_StartRegisterFileName.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_StartRegisterFileName.SelectedItem = strScreenDisplayName.ToString();
			}

		}

		/// <summary>
		/// Filename update handler; it refills the dialog from the Tag C lists.
		/// </summary>
		private void _tagselectionGUI_btnTagFilename_evntUpdateList()
		{
			ClassList.TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			for (int i = 0; i < TagCDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
			}
		}

		//Tag Statusregister 
		private void btnTagStatusregister_Click(object sender, EventArgs e)
		{
			// The status-register picker uses the Tag D default lists, and its result goes to
			// cmbTasksList_StatusRegister.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear(); 

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StatusRegister.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StatusRegister.SelectedItem));

			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			for (int i = 0; i < TagDDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
			}

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagStatusregister_evntUpdateList);
			_tagselectionGUI.ShowDialog();
			_TempTagList.Clear();
			_TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
			_TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_StatusRegister.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_StatusRegister.SelectedItem = strScreenDisplayName.ToString();
			}
		}

		/// <summary>
		/// Status-register update handler; it refills the dialog from the Tag D lists.
		/// </summary>
		private void _tagselectionGUI_btnTagStatusregister_evntUpdateList()
		{
			ClassList.TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear(); 
			_tagselectionGUI.DefaultTagNamesList.Clear();
			for (int i = 0; i < TagDDefaultTagList.Count; i++)
			{
				_tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
				_tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
			}
		}

		//Tag BitOp
		private void btnTag_Click(object sender, EventArgs e)
		{
			// Unlike the buttons above, this one takes its defaults from _TempTagList and
			// _TempTagNameList, the snapshot left by the most recent of those dialogs. The
			// defaults therefore depend on which tag button was used last.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_BitOperTag.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_BitOperTag.SelectedItem));


			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			_tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
			// Both lists are copied into new ArrayLists, so edits inside this dialog leave the
			// stored snapshot as it was. This button does not copy the dialog's lists back after
			// it closes.
			_tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTag_evntUpdateList);
			_tagselectionGUI.ShowDialog();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_BitOperTag.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_BitOperTag.SelectedItem = strScreenDisplayName.ToString();
			}
		}

		/// <summary>
		/// Refills the dialog from copies of the shared snapshot rather than from a fixed default
		/// list. The Clear calls empty the dialog's current lists before they are replaced.
		/// </summary>
		private void _tagselectionGUI_btnTag_evntUpdateList()
		{
			ClassList.TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			_tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
			_tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
		}

		//Tag Operand
		private void btnTag1_Click(object sender, EventArgs e)
		{
			// Operand tag picker. Like the bit-operation button, it takes its defaults from the
			// shared snapshot, and it writes the result to cmbTasksList_Tag.
			_tagselectionGUI = new TagSelectionGUI();
			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList = new ArrayList();
			_tagselectionGUI.DefaultTagNamesList.Clear();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				_tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_Tag.SelectedItem);
			else
				_tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_Tag.SelectedItem));


			// Rev4.54: Fix -> To move all the default tags to TagSelectionGUI window
			_tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
			_tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

			_tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTag1_evntUpdateList);
			_tagselectionGUI.ShowDialog();

			if (ClassList.CommonConstants.g_Support_IEC_Ladder)	//USER_SCREENS_TAGS
				cmbTasksList_Tag.SelectedItem = _tagselectionGUI.SelectedTagName;
			else
			{
				String strScreenDisplayName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
				cmbTasksList_Tag.SelectedItem = strScreenDisplayName.ToString();
			}
		}

		/// <summary>
		/// Operand update handler. Like the bit-operation one, it refills the dialog from fresh
		/// copies of the shared snapshot.
		/// </summary>
		private void _tagselectionGUI_btnTag1_evntUpdateList()
		{
			ClassList.TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
			lr.Invoke();
			LoadTagInformation_TagSel();

            //***************** FATnEST-494 Selection of Number Type is translated to English in Touch Screen Tasks List form ********************
			_blSkipSettingNumberText = true;	//To avoid modifying FATnEST-250 function
			DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);	//Propagate changes
			_blSkipSettingNumberText = false;	//Turn off skip flag

			_tagselectionGUI.DefaultTagList.Clear();
			_tagselectionGUI.DefaultTagNamesList.Clear();
			_tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
			_tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
		}
	}
}

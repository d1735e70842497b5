/*
 * Converts the task list form's radio-button choices into numeric codes, turns key task codes back
 * into localized display names, and fills the combo boxes used to set up goto-screen and tag
 * tasks. GetNumericKeyCode and GetRTCNumber read the checked radio buttons and return an enum
 * value as a number; GetKeysSpecificTaskName takes a key task code as a byte, the same type
 * GetNumericKeyCode returns, and builds its text from _tstlResource strings, adding group and port
 * numbers for some codes. AddGotoScreenInformation and AddBitInformation each clear and refill
 * their combo boxes. For a new task they then select the first entry; for an existing task they
 * pick an ID from PressTaskIDList, PressedTaskIDList or ReleasedTaskIDList by the event radio
 * button, find the task through TaskManager and select its saved screen or tag.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Media;

using ClassList;
using System.Resources;

using System.Data;
using Microsoft.VisualBasic;
using System.Text;

namespace ScreenInformation
{
	public partial class TouchScreenTasksList : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the display text for a key task code by casting the byte to KeyTaskCode and
		/// reading the matching resource string. pGroupNumber is used by the per-group logger cases
		/// only when pNewTask is true; otherwise those cases read the group from the form's numeric
		/// up-down controls. pGroupNumber and pshPortNumber are both appended by the printing cases
		/// whatever pNewTask is.
		/// </summary>
		private string GetKeysSpecificTaskName(byte pNumericKeyCode, short pGroupNumber, bool pNewTask, short pshPortNumber)
		{
			// Stays empty for every case that only breaks and for any byte that matches no case
			// label, since the switch has no default; callers get string.Empty rather than null
			// for those codes.
			string strNumericKeyCode = string.Empty;

			// The byte is cast straight to the enum, so any value from 0 to 255 is accepted here
			// even if KeyTaskCode names no member for it.
			switch ((KeyTaskCode)pNumericKeyCode) {
				case KeyTaskCode.ClearDataEntry://0
					strNumericKeyCode = _tstlResource.GetString("strClearDataEntry");
					break;
					
				case KeyTaskCode.CancelDataEntry://1
					strNumericKeyCode = _tstlResource.GetString("strCancelDataEntry");
					break;
					
				case KeyTaskCode.AcceptDataEntry://2
						strNumericKeyCode = _tstlResource.GetString("strAcceptDataEntry");
					break;
					
				case KeyTaskCode.SwitchToNextDataEntry://3
						strNumericKeyCode = _tstlResource.GetString("strSwitchToNextDataEntry");
					break;

				// Case labels need not follow numeric order; the switch matches on value, so
				// placing code 58 here beside the other data-entry keys changes nothing.
				case KeyTaskCode.SwitchToPrevDataEntry://58
						strNumericKeyCode = _tstlResource.GetString("strSwitchToPrevDataEntry");
					break;

				case KeyTaskCode.IncreaseValueByOne://4
						strNumericKeyCode = _tstlResource.GetString("strIncreaseValueByOne");
					break;
					
				case KeyTaskCode.DecreaseValueByOne://5
						strNumericKeyCode = _tstlResource.GetString("strDecreaseValueByOne");
					break;
					
				case KeyTaskCode.IncreaseDigitbyOne://6
						strNumericKeyCode = _tstlResource.GetString("strIncreaseDigitbyOne");
					break;
					
				case KeyTaskCode.DecreaseDigitbyOne://7
						strNumericKeyCode = _tstlResource.GetString("strDecreaseDigitbyOne");
					break;
					
				case KeyTaskCode.ShiftValueToLeft://8
						strNumericKeyCode = _tstlResource.GetString("strShiftValueToLeft");
					break;
					
				case KeyTaskCode.MoveCursorToLeft://9
						strNumericKeyCode = _tstlResource.GetString("strMoveCursorToLeft");
					break;
					
				case KeyTaskCode.MoveCursorToRight://10
						strNumericKeyCode = _tstlResource.GetString("strMoveCursorToRight");
					break;
					
				case KeyTaskCode.SignKey://11
						strNumericKeyCode = _tstlResource.GetString("strSignKey");
					break;
					
				case KeyTaskCode.SignKeyAndZero://12
						strNumericKeyCode = _tstlResource.GetString("strSignKeyAndZero");
					break;
					
				case KeyTaskCode.NumericKey0://13
						strNumericKeyCode = _tstlResource.GetString("strNumericKey0");
					break;
					
				case KeyTaskCode.NumericKey1://14
						strNumericKeyCode = _tstlResource.GetString("strNumericKey1");
					break;
					
				case KeyTaskCode.NumericKey2://15
						strNumericKeyCode = _tstlResource.GetString("strNumericKey2");
					break;
					
				case KeyTaskCode.NumericKey3://16
						strNumericKeyCode = _tstlResource.GetString("strNumericKey3");
					break;
					
				case KeyTaskCode.NumericKey4://17
						strNumericKeyCode = _tstlResource.GetString("strNumericKey4");
					break;
					
				case KeyTaskCode.NumericKey5://18
						strNumericKeyCode = _tstlResource.GetString("strNumericKey5");
					break;
					
				case KeyTaskCode.NumericKey6://19
						strNumericKeyCode = _tstlResource.GetString("strNumericKey6");
					break;
					
				case KeyTaskCode.NumericKey7://20
						strNumericKeyCode = _tstlResource.GetString("strNumericKey7");
					break;
					
				case KeyTaskCode.NumericKey8://21
						strNumericKeyCode = _tstlResource.GetString("strNumericKey8");
					break;
					
				case KeyTaskCode.NumericKey9://22
						strNumericKeyCode = _tstlResource.GetString("strNumericKey9");
					break;
					
				case KeyTaskCode.NumericKeyA://23
						strNumericKeyCode = _tstlResource.GetString("strNumericKeyA");
					break;
					
				case KeyTaskCode.NumericKeyB://24
						strNumericKeyCode = _tstlResource.GetString("strNumericKeyB");
					break;
					
				case KeyTaskCode.NumericKeyC://25
						strNumericKeyCode = _tstlResource.GetString("strNumericKeyC");
					break;
					
				case KeyTaskCode.NumericKeyD://26
						strNumericKeyCode = _tstlResource.GetString("strNumericKeyD");
					break;

				case KeyTaskCode.NumericKeyE://27
						strNumericKeyCode = _tstlResource.GetString("strNumericKeyE");
					break;
					
				case KeyTaskCode.NumericKeyF://28
						strNumericKeyCode = _tstlResource.GetString("strNumericKeyF");
					break;
					
				case KeyTaskCode.EditBitOn://29
						strNumericKeyCode = _tstlResource.GetString("strEditBitOn");
					break;
					
				case KeyTaskCode.EditBitOff://30
						strNumericKeyCode = _tstlResource.GetString("strEditBitOff");
					break;
					
				case KeyTaskCode.AcknowledgeAllAlarms://51
					strNumericKeyCode = _tstlResource.GetString("strAcknowledgeAllAlarms");
					break;
					
				case KeyTaskCode.AcknowledgeAlarm://32
					strNumericKeyCode = _tstlResource.GetString("strAcknowledgeAlarm");
					break;
					
				case KeyTaskCode.PreviousAlarm://33
					strNumericKeyCode = _tstlResource.GetString("strPreviousAlarm");
					break;
					
				case KeyTaskCode.NextAlarm://34
					strNumericKeyCode = _tstlResource.GetString("strNextAlarm");
					break;

				case KeyTaskCode.PreviousHistoricalAlarm://38
						strNumericKeyCode = _tstlResource.GetString("strPreviousHistoricalAlarm");
					break;
					
				case KeyTaskCode.NextHistoricalAlarm://39
						strNumericKeyCode = _tstlResource.GetString("strNextHistoricalAlarm");
					break;

				case KeyTaskCode.RefreshAllTrends://48
						strNumericKeyCode = _tstlResource.GetString("strRefreshAllTrends");
					break;
					
				case KeyTaskCode.StartLoggerForAllGroups://35
						strNumericKeyCode = _tstlResource.GetString("strStartLoggerForAllGroups");
					break;
					
				case KeyTaskCode.StopLoggerForAllGroups://36
						strNumericKeyCode = _tstlResource.GetString("strStopLoggerForAllGroups");
					break;

				// A new task has no saved settings yet, so the group comes from the caller. An
				// existing task shows whatever the up-down control holds now, converted from its
				// decimal Value to an int.
				case KeyTaskCode.StartLoggerOfGroup://43
					// No separator is inserted, so the number is joined straight onto the resource
					// text: with pNewTask true and pGroupNumber 3 the result is that text followed
					// directly by "3".
					if (pNewTask)
						strNumericKeyCode = _tstlResource.GetString("strStartLoggerOfGroup") + pGroupNumber;
					else
						strNumericKeyCode = _tstlResource.GetString("strStartLoggerOfGroup") + Convert.ToInt32(this.nudTasksList_StartLoggerOfGroup.Value);
					break;
					
				case KeyTaskCode.StopLoggerOfGroup://44
					if (pNewTask)
						strNumericKeyCode = _tstlResource.GetString("strStopLoggerOfGroup") + pGroupNumber;
					else
						strNumericKeyCode = _tstlResource.GetString("strStopLoggerOfGroup") + Convert.ToInt32(this.nudTasksList_StopLoggerOfGroup.Value);
					break;

				case KeyTaskCode.ClearLogMemory://37
						strNumericKeyCode = _tstlResource.GetString("strClearLogMemory");
					break;

				case KeyTaskCode.ClearHistoricalAlarmMemory://45
						strNumericKeyCode = _tstlResource.GetString("strClearHistoricalAlarmMemory");
					break;

				case KeyTaskCode.MoveToLatestAlarms://55
						strNumericKeyCode = _tstlResource.GetString("strMoveToLatestAlarms");
					break;

				case KeyTaskCode.MoveToOldestAlarms://54
						strNumericKeyCode = _tstlResource.GetString("strMoveToOldestAlarms");
					break;

				case KeyTaskCode.MoveToLatestHisAlarms://57
						strNumericKeyCode = _tstlResource.GetString("strMoveToLatestHisAlarms");
					break;

				case KeyTaskCode.MoveToOldestHisAlarms://56
						strNumericKeyCode = _tstlResource.GetString("strMoveToOldestHisAlarms");
					break;

				// With pGroupNumber 2 and pshPortNumber 1 this yields the resource text followed
				// by " 2 Port: 1". The literal " Port: " is not taken from the resources, so it
				// stays the same in every language.
				case KeyTaskCode.StartPrinting://52
						strNumericKeyCode = _tstlResource.GetString("strStartPrintingOfGroup") + " " + pGroupNumber + " Port: " + pshPortNumber;
					break;

				case KeyTaskCode.StopPrinting://53
						strNumericKeyCode = _tstlResource.GetString("strStopPrintingOfGroup") + " " + pGroupNumber + " Port: " + pshPortNumber;
					break;

				case KeyTaskCode.ShowEthernetConfigurationScreen://67
						strNumericKeyCode = _tstlResource.GetString("strShowEthernetConfigurationScreen");
					break;

				case KeyTaskCode.ConfirmEthernetConfigurationScreen://68
						strNumericKeyCode = _tstlResource.GetString("strConfirmEthernetConfigurationScreen");
					break;

				case KeyTaskCode.CancelEthernetConfigurationScreen://69
						strNumericKeyCode = _tstlResource.GetString("strCancelEthernetConfigurationScreen");
					break;

				case KeyTaskCode.CopyScreenToUSB://73
						strNumericKeyCode = _tstlResource.GetString("strCopyScreenToUSB");
					break;

				case KeyTaskCode.CopyScreenToSDCard://81
						strNumericKeyCode = _tstlResource.GetString("strCopyScreenToSDCard");
					break;

				case KeyTaskCode.ShowLoginScreen://70
						strNumericKeyCode = _tstlResource.GetString("strShowLoginScreen");
					break;

				case KeyTaskCode.Logout://71
						strNumericKeyCode = _tstlResource.GetString("strLogout");
					break;

				case KeyTaskCode.ChangePwd://80
						strNumericKeyCode = _tstlResource.GetString("strChangePassword");
					break;


				// The external logger cases mirror the internal logger cases above, with their own
				// resource strings and up-down controls.
				case KeyTaskCode.StartExternalLoggerForAllGroups://221
						strNumericKeyCode = _tstlResource.GetString("strStartExternalLoggerForAllGroups");
					break;
					
				case KeyTaskCode.StopExternalLoggerForAllGroups://222
						strNumericKeyCode = _tstlResource.GetString("strStopExternalLoggerForAllGroups");
					break;

				// As with StartLoggerOfGroup, pNewTask selects between the parameter and the
				// form's current up-down value.
				case KeyTaskCode.StartExternalLoggerOfGroup://223
					if (pNewTask)
						strNumericKeyCode = _tstlResource.GetString("strStartExternalLoggerOfGroup") + pGroupNumber;
					else
						strNumericKeyCode = _tstlResource.GetString("strStartExternalLoggerOfGroup") + Convert.ToInt32(this.nudTasksList_StartExternalLoggerOfGroup.Value);
					break;
					
				case KeyTaskCode.StopExternalLoggerOfGroup://224
					if (pNewTask)
						strNumericKeyCode = _tstlResource.GetString("strStopExternalLoggerOfGroup") + pGroupNumber;
					else
						strNumericKeyCode = _tstlResource.GetString("strStopExternalLoggerOfGroup") + Convert.ToInt32(this.nudTasksList_StopExternalLoggerOfGroup.Value);
					break;

				// From here to the end of the switch each named code only breaks, so it leaves the
				// result empty; none of them gets a display name from this method.
				case KeyTaskCode.AcknowledgeAll://31
					break;
					
				case KeyTaskCode.NextHistory://40
					break;

				case KeyTaskCode.PreviousHistory://41
					break;

				case KeyTaskCode.RefreshAllHistory://42
					break;

				case KeyTaskCode.ClearLoggedAlarmHistory://46
					break;

				case KeyTaskCode.ClearLoggedSystemHistory://47
					break;
					
				case KeyTaskCode.ResetAllTrends://49
					break;

				case KeyTaskCode.ChangeConfigurationOfAllTrends://50
					break;
					
				case KeyTaskCode.MoveToLatestEvents://59
					break;
					
				case KeyTaskCode.MoveToOldestEvents://60
					break;
					
				case KeyTaskCode.MoveToLatestReports://61
					break;
					
				case KeyTaskCode.MoveToOldestReports://62
					break;
					
				case KeyTaskCode.StartPrintingAllGroups://63
					break;
					
				case KeyTaskCode.StopPrintingAllGroups://64
					break;
					
				case KeyTaskCode.EraseLoggerData://65
					break;
					
				case KeyTaskCode.ClearAllData://66
					break;

				case KeyTaskCode.ShowApplicationMenu://72
					break;

				case KeyTaskCode.FormatSDCard://74
					break;

				case KeyTaskCode.FormatUSB://75
					break;

				case KeyTaskCode.ResetAlarms://76
					break;

				case KeyTaskCode.ResetErrors://77
					break;

				case KeyTaskCode.WirelessConfiguration://78
					break;

				case KeyTaskCode.CopyScreenshotToPC://79
					break;
			}
			
			// Returns the resource text, or string.Empty when no case set it.
			return strNumericKeyCode;
		}

		/// <summary>
		/// Maps the increment/decrement choice and the checked date-time field button to an
		/// RTCSettings member and returns its value as a UInt16. For example, with Increment
		/// unchecked and the Hour button checked the result is RTC_Hour_Decrement.
		/// </summary>
		private UInt16 GetRTCNumber()
		{
			// Fallback when no field button is checked. It applies in both branches, so even with
			// Increment unchecked the method returns RTC_Year_Increment if no field is checked.
			RTCSettings rTCSettingNumber = RTCSettings.RTC_Year_Increment;

			// Any state other than Increment checked, including neither button checked, goes to
			// the decrement branch.
			if (rbtnTasksList_Increment.Checked) {
				// The first checked field in the order Year, Month, Date, Hour, Minute, Second,
				// DayOfWeek wins if more than one is checked.
				if (this.rBtnTasksList_Year.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Year_Increment;
				}
				else if (this.rBtnTasksList_Month.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Month_Increment;
				}
				else if (this.rBtnTasksList_Date.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Date_Increment;
				}
				else if (this.rBtnTasksList_Hour.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Hour_Increment;
				}
				else if (this.rBtnTasksList_Minute.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Minute_Increment;
				}
				else if (this.rBtnTasksList_Second.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Second_Increment;
				}
				else if (this.rBtnTasksList_DayOfWeek.Checked) {
					rTCSettingNumber = RTCSettings.RTC_DayOfWeek_Increment;
				}
			}
			else {
				if (this.rBtnTasksList_Year.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Year_Decrement;
				}
				else if (this.rBtnTasksList_Month.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Month_Decrement;
				}
				else if (this.rBtnTasksList_Date.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Date_Decrement;
				}
				else if (this.rBtnTasksList_Hour.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Hour_Decrement;
				}
				else if (this.rBtnTasksList_Minute.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Minute_Decrement;
				}
				else if (this.rBtnTasksList_Second.Checked) {
					rTCSettingNumber = RTCSettings.RTC_Second_Decrement;
				}
				else if (this.rBtnTasksList_DayOfWeek.Checked) {
					rTCSettingNumber = RTCSettings.RTC_DayOfWeek_Decrement;
				}
			}

			// Convert.ToUInt16 returns the enum's underlying number, and it throws
			// OverflowException if a member's value does not fit in 0 to 65535.
			return Convert.ToUInt16(rTCSettingNumber);
		}

		/// <summary>
		/// Returns the key task code chosen by the form's radio buttons as a byte, the type that
		/// GetKeysSpecificTaskName accepts. The tests run in a fixed order and the first checked
		/// button decides; several codes that GetKeysSpecificTaskName handles have no button here
		/// and are never returned.
		/// </summary>
		private byte GetNumericKeyCode()
		{
			// Returned when no listed button is checked, so "nothing selected" cannot be told
			// apart from an explicit ClearDataEntry choice.
			KeyTaskCode byNumericKeyCode = KeyTaskCode.ClearDataEntry;

			if (rBtnTasksList_ClearDataEntry.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ClearDataEntry;
			}
			else if (rBtnTasksList_CancelDataEntry.Checked)
			{
				byNumericKeyCode = KeyTaskCode.CancelDataEntry;
			}
			else if (rBtnTasksList_AcceptDataEntry.Checked)
			{
				byNumericKeyCode = KeyTaskCode.AcceptDataEntry;
			}
			else if (rBtnTasksList_SwitchToNextDataEntry.Checked)
			{
				byNumericKeyCode = KeyTaskCode.SwitchToNextDataEntry;
			}
			else if (rBtnTasksList_SwitchToPrevDataEntry.Checked)
			{
				byNumericKeyCode = KeyTaskCode.SwitchToPrevDataEntry;
			}
			else if (rBtnTasksList_IncreaseValueby1.Checked)
			{
				byNumericKeyCode = KeyTaskCode.IncreaseValueByOne;
			}
			else if (rBtnTasksList_DecreaseValueby1.Checked)
			{
				byNumericKeyCode = KeyTaskCode.DecreaseValueByOne;
			}
			else if (rBtnTasksList_IncreaseDigitby1.Checked)
			{
				byNumericKeyCode = KeyTaskCode.IncreaseDigitbyOne;
			}
			else if (rbtnTasksList_DecreaseDigitby1.Checked)
			{
				byNumericKeyCode = KeyTaskCode.DecreaseDigitbyOne;
			}
			else if (rbtnTasksList_ShiftValueToLeft.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ShiftValueToLeft;
			}
			else if (rbtnTasksList_MoveCursortoLeft.Checked)
			{
				byNumericKeyCode = KeyTaskCode.MoveCursorToLeft;
			}
			else if (rbtnTasksList_MoveCursortoRight.Checked)
			{
				byNumericKeyCode = KeyTaskCode.MoveCursorToRight;
			}
			else if (rbtnTasksList_SignKey.Checked)
			{
				byNumericKeyCode = KeyTaskCode.SignKey;
			}
			else if (rbtnTasksList_SignKeyAndZero.Checked)
			{
				byNumericKeyCode = KeyTaskCode.SignKeyAndZero;
			}
			else if (rbtnTasksList_NumericKey0.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey0;
			}
			else if (rbtnTasksList_NumericKey1.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey1;
			}
			else if (rbtnTasksList_NumericKey2.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey2;
			}
			else if (rbtnTasksList_NumericKey3.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey3;
			}
			else if (rbtnTasksList_NumericKey4.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey4;
			}
			else if (rbtnTasksList_NumericKey5.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey5;
			}
			else if (rbtnTasksList_NumericKey6.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey6;
			}
			else if (rbtnTasksList_NumericKey7.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey7;
			}
			else if (rbtnTasksList_NumericKey8.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey8;
			}
			else if (rbtnTasksList_NumericKey9.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKey9;
			}
			else if (rbtnTasksList_NumericKeyA.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKeyA;
			}
			else if (rbtnTasksList_NumericKeyB.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKeyB;
			}
			else if (rbtnTasksList_NumericKeyC.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKeyC;
			}
			else if (rbtnTasksList_NumericKeyD.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKeyD;
			}
			else if (rbtnTasksList_NumericKeyE.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKeyE;
			}
			else if (rbtnTasksList_NumericKeyF.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NumericKeyF;
			}
			else if (rbtnTasksList_EditBitOn.Checked)
			{
				byNumericKeyCode = KeyTaskCode.EditBitOn;
			}
			else if (rbtnTasksList_EditBitOff.Checked)
			{
				byNumericKeyCode = KeyTaskCode.EditBitOff;
			}
			else if (rbtnTasksList_AcknowledgeAlarm.Checked)
			{
				// AcknowledgeAlarm is tested before AcknowledgeAllAlarms. The order matters only
				// when more than one button is checked at the same time.
				byNumericKeyCode = KeyTaskCode.AcknowledgeAlarm;
			}
			else if (rbtnTasksList_AcknowledgeAllAlarms.Checked)
			{
				byNumericKeyCode = KeyTaskCode.AcknowledgeAllAlarms;
			}
			else if (rbtnTasksList_PreviousAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.PreviousAlarm;
			}
			else if (rbtnTasksList_NextAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NextAlarm;
			}
			else if (rbtnTasksList_PreviousHistoricalAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.PreviousHistoricalAlarm;
			}
			else if (rbtnTasksList_NextHistoricalAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.NextHistoricalAlarm;
			}
			else if (rbtnTasksList_RefreshAllTrends.Checked)
			{
				byNumericKeyCode = KeyTaskCode.RefreshAllTrends;
			}
			else if (rbtnTasksList_StartLoggerforAllGroups.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StartLoggerForAllGroups;
			}
			else if (rbtnTasksList_StopLoggerforAllGroups.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StopLoggerForAllGroups;
			}
			else if (rbtnTasksList_StartLoggerofGroup.Checked)
			{
				// The per-group logger codes carry no group number; GetKeysSpecificTaskName adds
				// that separately from the up-down controls.
				byNumericKeyCode = KeyTaskCode.StartLoggerOfGroup;
			}
			else if (rbtnTasksList_StopLoggerofGroup.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StopLoggerOfGroup;
			}
			else if (rbtnTasksList_ClearLogMemory.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ClearLogMemory;
			}
			else if (rbtnTasksList_ClearHistoricalAlarmMemory.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ClearHistoricalAlarmMemory;
			}
			else if (rbtnTasksList_MoveToLatestAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.MoveToLatestAlarms;
			}
			else if (rbtnTasksList_MoveToOldestAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.MoveToOldestAlarms;
			}
			else if (rbtnTasksList_MoveToLatestHisAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.MoveToLatestHisAlarms;
			}
			else if (rbtnTasksList_MoveToOldestHisAlarm.Checked)
			{
				byNumericKeyCode = KeyTaskCode.MoveToOldestHisAlarms;
			}
			else if (rbtnTasksList_StartPrintGroups.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StartPrinting;
			}
			else if (rbtnTasksList_StopPrintGroups.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StopPrinting;
			}
			else if (rbtnTasksList_ShowEthernetConfigurationScreen.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ShowEthernetConfigurationScreen;
			}
			else if (rbtnTasksList_CopyScreenToUSB.Checked)
			{
				byNumericKeyCode = KeyTaskCode.CopyScreenToUSB;
			}
			else if (rbtnTasksList_CopyScreenToSDCard.Checked)
			{
				byNumericKeyCode = KeyTaskCode.CopyScreenToSDCard;
			}
			else if (rbtnTasksList_ShowLoginScreen.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ShowLoginScreen;
			}
			else if (rbtnTasksList_Logout.Checked)
			{
				byNumericKeyCode = KeyTaskCode.Logout;
			}
			else if (rbtnTasksList_ChangePwd.Checked)
			{
				byNumericKeyCode = KeyTaskCode.ChangePwd;
			}
			else if (rbtnTasksList_StartExternalLoggerforAllGroups.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StartExternalLoggerForAllGroups;
			}
			else if (rbtnTasksList_StopExternalLoggerforAllGroups.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StopExternalLoggerForAllGroups;
			}
			else if (rbtnTasksList_StartExternalLoggerofGroup.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StartExternalLoggerOfGroup;
			}
			else if (rbtnTasksList_StopExternalLoggerofGroup.Checked)
			{
				byNumericKeyCode = KeyTaskCode.StopExternalLoggerOfGroup;
			}
			
			// Convert.ToByte throws OverflowException for an enum value above 255; the codes
			// listed here all fit in a byte.
			return Convert.ToByte(byNumericKeyCode);
		}

		/// <summary>
		/// Fills the parallel screen-number and screen-name combo boxes for a goto-screen task,
		/// then selects an entry in the number combo. For an existing task, pSelectedIndex must be
		/// a valid index into whichever of the three task ID lists the event radio button selects.
		/// </summary>
		private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
		{
			int lScreenNumber = 0;

			// Both combos are cleared and refilled together so that item i in the number combo and
			// item i in the name combo always describe the same screen.
			cmbTasksList_ScreenNumber.Items.Clear();
			cmbTasksList_ScreenName.Items.Clear();
			
			// ScreenNumbersList and ScreenNamesList are read with the same index, so they must
			// have equal length and matching order.
			for (int i = 0; i < ScreenNumbersList.Count; i++)
			{
				lScreenNumber = Convert.ToInt32(ScreenNumbersList[i]);

				// Ladder and web screens are left out, so such screens are never offered as goto
				// targets.
				if (!CommonConstants.IsLadderScreen(lScreenNumber) && !CommonConstants.IsWebScreen(lScreenNumber)) {
					// Because both bounds must hold, a screen passes only if its number is below
					// 64901. For example, 64950 is below 64991 but not below 64901, so it is
					// skipped.
					if ((Convert.ToInt32(ScreenNumbersList[i]) < 64991) && (Convert.ToInt32(ScreenNumbersList[i]) < 64901))
					{
						cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
						
						cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[i]));
					}
				}
			}
			
			// A new task defaults to the first listed screen; with no eligible screens nothing is
			// selected.
			if (pNewTask) {
				if (cmbTasksList_ScreenNumber.Items.Count > 0) 
					cmbTasksList_ScreenNumber.SelectedIndex = 0;
			}
			else {
				int i = 0;
				int lTaskID = 0;
				
				// The task ID comes from the list for the event type being edited: press, pressed,
				// or released when neither of the first two is checked.
				if (rbtnTasksList_PressTask.Checked)
					lTaskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					lTaskID = PressedTaskIDList[pSelectedIndex];
				else
					lTaskID = ReleasedTaskIDList[pSelectedIndex];
				
				// The returned index is used directly on TaskManagerTasks, so it must refer to an
				// existing task.
				int lIndex = TaskManager.GetTaskIDIndex(lTaskID);

				// Linear search for the saved screen number among the filtered entries. When the
				// loop ends without a break, i equals Items.Count.
				for (i = 0; i < cmbTasksList_ScreenNumber.Items.Count; i++)
				{
					if (Convert.ToInt32(cmbTasksList_ScreenNumber.Items[i]) == TaskManager.TaskManagerTasks[lIndex].ScreenNumber)
					{
						break ;
					}
				}

				// If the saved screen was filtered out or no longer exists, no index is selected
				// here.
				if (i < cmbTasksList_ScreenNumber.Items.Count)
					cmbTasksList_ScreenNumber.SelectedIndex = i;
			}
		}

		/// <summary>
		/// Rebuilds the tag combo box for a bit task (pBitTask true) or a register task, keeping
		/// _TempTagList and _TempTagNameList in step with the combo items. When IEC ladder support
		/// is on, the tag lists are first passed through IECTasksTagValidation, and for register
		/// tasks the RegisterTagInformationList and RegisterTagIDList fields are used instead of
		/// the parameters.
		/// </summary>
		private void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
		{
			// These two lists run parallel to the combo items, so combo index k matches
			// _TempTagList[k] and _TempTagNameList[k]; all three are cleared together to keep that
			// alignment.
			_TempTagList.Clear();
			_TempTagNameList.Clear();
			cmbTasksList_BitOperTag.Items.Clear();
			int i;
			if (CommonConstants.g_Support_IEC_Ladder) {
				if (pBitTask) {
					// Reassigning pTagInfoList changes only this method's local reference, but
					// pTagIDList is cleared and refilled in place. The caller's ID list object is
					// therefore rebuilt to match the validated tags, while the caller's info list
					// object is left as it was.
					pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
					pTagIDList.Clear();
					for (i = 0; i < pTagInfoList.Count; i++) {
						pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
					}
				}
				else {
					// The register fields themselves are overwritten with the validated list, so
					// the filtering persists on the form beyond this call.
					RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
					RegisterTagIDList.Clear();
					for (i = 0; i < RegisterTagInformationList.Count; i++) {
						RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
					}
					// Copies are taken so that later work on the parameters cannot change the
					// fields. The pTagInfoList and pTagIDList values passed in are ignored on this
					// path.
					pTagInfoList = new ArrayList(RegisterTagInformationList);
					pTagIDList = new ArrayList(RegisterTagIDList);
				}
			}

			if (pBitTask)
			{
				for (i = 0; i < pTagInfoList.Count; i++)
				{
					// Tag eligibility depends on the chosen task. For the toggle-bit task,
					// selected by comparing the combo text with the localized resource string,
					// only _ReadWrite 50 is accepted; for other bit tasks both 50 and 49 are. In
					// both cases _NoOfBytes must be 0.
					if (cmbTasksList_SelectTask.Text != _tstlResource.GetString("strToggleBit")) {
						if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 ||
							((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 49) &&
							((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0)
						{
							if (CommonConstants.g_Support_IEC_Ladder) {
								cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
							}
							else {
								// Without IEC support the item shows the address with the name in
								// parentheses; for example, address D10 and name Speed give "D10
								// (Speed)". With IEC support only the name is shown.
								cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
							}
							// Added only when the item was added to the combo, which keeps the
							// parallel lists aligned with the combo indices.
							_TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
							_TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
						}
					}
					else {
						if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
							((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0) {
							if (CommonConstants.g_Support_IEC_Ladder) {
								cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
							}
							else {
								cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
							}
							_TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
							_TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
						}
					}
				}
			}
			else
			{
				for (i = 0; i < pTagInfoList.Count; i++)
				{
					// The && operators bind tighter than ||, so a register tag qualifies when
					// _NoOfBytes is non-zero and _ReadWrite is either 50 or 48.
					if (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 50 &&
						((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0
						|| ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == 48 && ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0)
					{
						if (CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
						}
						else {
							cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
						}
						_TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
						_TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
					}
				}
			}

			// _cmbWidth is zeroed before GetLongestString runs, and whatever value it holds
			// afterwards becomes the drop-down width, so a width from an earlier call does not
			// carry over.
			_cmbWidth = 0;
			GetLongestString(cmbTasksList_BitOperTag);
			cmbTasksList_BitOperTag.DropDownWidth = _cmbWidth;

			// A new task defaults to the first eligible tag; with no eligible tags nothing is
			// selected.
			if (pNewTask) {
				if (cmbTasksList_BitOperTag.Items.Count > 0) {
					cmbTasksList_BitOperTag.SelectedIndex = 0;
				}
			}
			else {
				i = 0;
				int lTaskID = 0;
				// Same press, pressed or released choice as in AddGotoScreenInformation, so
				// pSelectedIndex must be valid for the chosen list.
				if (rbtnTasksList_PressTask.Checked)
					lTaskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					lTaskID = PressedTaskIDList[pSelectedIndex];
				else
					lTaskID = ReleasedTaskIDList[pSelectedIndex];

				int lIndex = TaskManager.GetTaskIDIndex(lTaskID);

				// Searches the full ID list rather than the filtered combo items. This relies on
				// pTagIDList[i] and pTagInfoList[i] describing the same tag, which the IEC paths
				// above guarantee by rebuilding the ID list from the info list.
				for (i = 0; i < pTagIDList.Count; i++)
				{
					if (Convert.ToInt32(pTagIDList[i]) == TaskManager.TaskManagerTasks[lIndex].Tag1)
					{
						break ;
					}
				}

				// If the task's Tag1 is not in the list, the method returns and leaves the
				// selection unset.
				if (i >= pTagIDList.Count)
					return;

				// The selection is made by rebuilding the same display text used for the combo
				// items, because i indexes the unfiltered list and cannot be used as a combo
				// index.
				if (CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName;
				}
				else {
					cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")";
				}
			}
		}
	}
}

using System;
using System.Text;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Diagnostics;

namespace ScreenInformation
{
    public partial class TouchScreenTasksList: Form
    {
        private void FillDataTypeCBList(int pSelectedIndex, bool pNewTask)
        {
            CBDataType.Items.Clear();

            CBDataType.Items.Add(_tstlResource.GetString("strUnsigned"));
            CBDataType.Items.Add(_tstlResource.GetString("strSigned"));
            CBDataType.Items.Add(_tstlResource.GetString("strHexadecimal"));
            CBDataType.Items.Add(_tstlResource.GetString("strBCD"));
            CBDataType.Items.Add(_tstlResource.GetString("strBinary"));

            if (ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
            }
            else
            {
                CBDataType.Items.Add(_tstlResource.GetString("strFloat"));
            }

            if (ClassList.CommonConstants.ProductsupportLREL(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                CBDataType.Items.Add(_tstlResource.GetString("strLongFloat"));
            }

            if (pNewTask)
            {
                CBDataType.SelectedIndex = 0;
            }
            else
            {
                int iID = 0;
                int iTaskIndex = 0;
                if (rbtnTasksList_PressTask.Checked)
                    iID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    iID = PressedTaskIDList[pSelectedIndex];
                else
                    iID = ReleasedTaskIDList[pSelectedIndex]; 
                

                iTaskIndex = ClassList.TaskManager.GetTaskIDIndex(iID);
                if (ClassList.TaskManager.TaskManagerTasks[iTaskIndex].NumberType == (byte)ClassList.NumberType.LongFloat)
                {
                    CBDataType.SelectedIndex = 6;
                }
                else
                    CBDataType.SelectedIndex = (int)ClassList.TaskManager.TaskManagerTasks[iTaskIndex].NumberType;
                    
            }
        }

        private void DisableTasksForPressedkeyTaskList()
        {
            int iLoop;
            if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked)
            {
                for (iLoop = 0; iLoop < panelTasksList_KeysSpecificTasks.Controls.Count; iLoop++)
                {
                    if (panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rBtnTasksList_IncreaseValueby1" 
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rBtnTasksList_DecreaseValueby1"
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rBtnTasksList_IncreaseDigitby1" 
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_DecreaseDigitby1"
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_PreviousAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_NextAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_PreviousHistoricalAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_NextHistoricalAlarm")
                    {
                        panelTasksList_KeysSpecificTasks.Controls[iLoop].Enabled = true;
                    }
                    else
                        panelTasksList_KeysSpecificTasks.Controls[iLoop].Enabled = false;
                 }
            }
            else
            {
                for (iLoop = 0; iLoop < panelTasksList_KeysSpecificTasks.Controls.Count; iLoop++)
                    panelTasksList_KeysSpecificTasks.Controls[iLoop].Enabled = true;
                EnableDisableLoggerTasks();
            }

            if (ClassList.CommonConstants.IsProductWithoutRTC(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task")
                {
                    for (iLoop = 0; iLoop < panelTasksList_KeysSpecificTasks.Controls.Count; iLoop++)
                    {
                        if (panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_PreviousAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_NextAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_PreviousHistoricalAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_NextHistoricalAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_AcknowledgeAllAlarms"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_ClearHistoricalAlarmMemory"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_ClearLogMemory"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_RefreshAllTrends"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_AcknowledgeAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_MoveToLatestAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_MoveToOldestAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_MoveToLatestHisAlarm"
                            || panelTasksList_KeysSpecificTasks.Controls[iLoop].Name == "rbtnTasksList_MoveToOldestHisAlarm")
                        {
                            panelTasksList_KeysSpecificTasks.Controls[iLoop].Enabled = false;
                        }
                    }
                }
            }

            if (ClassList.CommonConstants.IsAccessLvlsupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked)
                {
                    rbtnTasksList_ShowLoginScreen.Visible = false;
                    rbtnTasksList_Logout.Visible = false;
                    rbtnTasksList_ChangePwd.Visible = false;
                }
                else
                {
                    rbtnTasksList_ShowLoginScreen.Visible = true;
                    rbtnTasksList_Logout.Visible = true;
                    rbtnTasksList_ChangePwd.Visible = true;
                }
            }
        }

        private void ShowHideRegisterBitInformation(bool pShow)
        {
            lblTaskList_WaitOperandType.Visible = pShow;
            rbtnTaskList_WaitOperandTypeTag.Visible = pShow;
            rbtnTaskList_WaitOperandTypeNumber.Visible = pShow;
            lblTaskList_WaitOperand.Visible = pShow;
            cmbTaskList_WaitOperandTag.Visible = pShow;
            tbxTaskList_WaitOperandNumber.Visible = pShow;
            lblTaskList_WaitMaxValOperand.Visible = pShow;
        }

        private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            int iTag = 0;

            for (iTag = 0; iTag < pTagInfoList.Count; iTag++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._TagName == pTagName)
                    break;
            }

            return Convert.ToInt32(pTagIDList[iTag]);
        }

        private int GetSignedConstantValue()
        {
            int iReturnValue = 0;
            string sNumberType = cmbTasksList_NumberType.Text;

            if (sNumberType.Equals(_tstlResource.GetString("strSigned"), StringComparison.Ordinal))
            {
                if(tbxTasksList_Number.Text=="-")
                    tbxTasksList_Number.Text="0";

                iReturnValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strBCD"), StringComparison.Ordinal))
            {
                iReturnValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }

            return iReturnValue;
        }

        private UInt32 GetUnsignedConstantValue()
        {
            UInt32 iReturnValue = 0;
            string sNumberType = cmbTasksList_NumberType.Text;

            if (sNumberType.Equals(_tstlResource.GetString("strUnsigned"), StringComparison.Ordinal))
            {
                iReturnValue = Convert.ToUInt32(tbxTasksList_Number.Text);
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strHexadecimal"), StringComparison.Ordinal))
            {
                iReturnValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strBinary"), StringComparison.Ordinal))
            {
                iReturnValue = Convert.ToUInt32(tbxTasksList_Number.Text, 2);
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strBCD"), StringComparison.Ordinal))
            {
                iReturnValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }

            return iReturnValue;
        }

        private string GetUnsignedStringValue()
        {
            string sReturnValue = "";
            string sNumberType = cmbTasksList_NumberType.Text;

            if (sNumberType.Equals(_tstlResource.GetString("strUnsigned"), StringComparison.Ordinal))
            {
                sReturnValue = tbxTasksList_Number.Text;
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strHexadecimal"), StringComparison.Ordinal))
            {
                sReturnValue = tbxTasksList_Number.Text + "H";
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strBinary"), StringComparison.Ordinal))
            {
                sReturnValue = tbxTasksList_Number.Text + "B";
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strBCD"), StringComparison.Ordinal))
            {
                sReturnValue = tbxTasksList_Number.Text + "D";
            }

            return sReturnValue;
        }

        private string GetFloatToStringValue(float f)
        {
            double val;


            val = Convert.ToSingle(f);
            return string.Format(val.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
        }

        private string GetFloatDoubleToStringValue(double f)
        {
            double val;


            val = Convert.ToSingle(f);
            return string.Format(val.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
        }

        private void SetSignedConstantValue(int pConstValue)
        {
            string sNumberType = cmbTasksList_NumberType.Text;

            if (sNumberType.Equals(_tstlResource.GetString("strSigned"), StringComparison.Ordinal))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
            else if (sNumberType.Equals(_tstlResource.GetString("strBCD"), StringComparison.Ordinal))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
        }

        private string SetUnsignedConstantValue(uint pConstValue, int pIndex)
        {
            string sNumberType = cmbTasksList_NumberType.Text;
            string sDisplayLabel = "";

            if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Unsigned))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
                sDisplayLabel = pConstValue.ToString();
            }
            else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Hex))
            {
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                sDisplayLabel = pConstValue.ToString("X") + "H";
            }
            else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.Binary))
            {
                tbxTasksList_Number.Text = ClassList.CommonConstants.DecimalToBinary(pConstValue);
                if (pConstValue==0)
                {
                    tbxTasksList_Number.Text = pConstValue.ToString();
                }
                sDisplayLabel = ClassList.CommonConstants.DecimalToBinary(pConstValue).ToString() + "B";
            }
            else if (ClassList.TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(ClassList.NumberType.BCD))
            {
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                sDisplayLabel = pConstValue.ToString("X") + "D";
            }

            return sDisplayLabel;
        }

        private UInt16 GetDefualtNewScreenNumber()
        {
            ArrayList localScreenNumbersList = new ArrayList();

            for (int iScreenIndex = 0; iScreenIndex < ScreenNumbersList.Count; iScreenIndex++)
                localScreenNumbersList.Add(ScreenNumbersList[iScreenIndex]);
            localScreenNumbersList.Sort();

            return Convert.ToUInt16(localScreenNumbersList[localScreenNumbersList.Count - 1]);
            
        }

        private void ExecuteEditPLCBlock()
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            FileStream fs = new FileStream("Comm.hio", FileMode.Open);

            fs.WriteByte(2);

            fs.WriteByte(Convert.ToByte(encoding.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length));

            fs.Write(encoding.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text), 0, encoding.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length);

            fs.Close();

            Process proc = new Process();
            proc.EnableRaisingEvents = false;
            proc.StartInfo.FileName = "HIO.exe";
            proc.Start();

            encoding = null;
        }

        private bool IsBitTag()
        {
            int iCount = 0;
            string sTagName = "";

            for (iCount = 0; iCount < BitTagInformationList.Count; iCount++)
            {
                if (cmbTaskList_WaitTag.Text == ((ClassList.CommonConstants.Prizm3TagStructure)BitTagInformationList[iCount])._TagName)
                {
                    break;
                }
                sTagName = ((ClassList.CommonConstants.Prizm3TagStructure)BitTagInformationList[iCount])._TagAddress.ToString()
                    + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)BitTagInformationList[iCount])._TagName + ")";

                if (cmbTaskList_WaitTag.Text == sTagName)
                {
                    break;
                }
            }

            if (iCount < BitTagInformationList.Count)
                return true;
            else
                return false;
        }

        private bool IsBitTag(int pTagID)
        {
            int iCount = 0;
            for (iCount = 0; iCount < BitTagIDList.Count; iCount++)
            {
                if(pTagID == Convert.ToInt32(BitTagIDList[iCount]))
                {
                    break;
                }
            }

            if (iCount < BitTagIDList.Count)
                return true;
            else
                return false;
        }

        private string GetRegisterConstantTagAddress(int pTaskIndex)
        {
            string sBitNumber = "00";
            string sTagAddress = "";
            int iCount = 0;

            for (iCount = 0; iCount < RegisterTagInformationList.Count; iCount++)
            {
                if (Convert.ToInt32(RegisterTagIDList[iCount]) == ClassList.TaskManager.TaskManagerTasks[pTaskIndex].Tag1)
                {
                    break;
                }
            }

            if (iCount >=RegisterTagInformationList.Count)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[0])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
                {
                    sBitNumber = (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[0])._BitNumber).ToString();
                    if (sBitNumber.Length == 1)
                        sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[0])._TagName;
                    else
                        sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[0])._TagName;
                }
                else
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[0])._TagName;
                return sTagAddress;
            }

            if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
            {
                sBitNumber = (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._BitNumber).ToString();
                if (sBitNumber.Length == 1)
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagName;
                else
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagName;
            }
            else
                sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagName;
            return sTagAddress;
        }

        private string GetRegisterTagAddress(int pTagID)
        {
            string sBitNumber = "00";
            string sTagAddress = "";
            int iCount = 0;

            for (iCount = 0; iCount < RegisterTagIDList.Count; iCount++)
            {
                if (Convert.ToInt32(RegisterTagIDList[iCount]) == pTagID)
                {
                    break;
                }
            }

            if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
            {
                sBitNumber = (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._BitNumber).ToString();
                if (sBitNumber.Length == 1)
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagName;
                else
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagName;
            }
            else
                sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iCount])._TagName;
            return sTagAddress;
        }

        private string GetBitTagAddress(int pIndex)
        {
            int iCount = 0;
            for (iCount = 0; iCount < BitTagIDList.Count; iCount++)
                if (Convert.ToInt32(BitTagIDList[iCount]) == ClassList.TaskManager.TaskManagerTasks[pIndex].Tag1)
                {
                    break;
                }
            
                return ((ClassList.CommonConstants.Prizm3TagStructure)BitTagInformationList[iCount])._TagName;
        }

        private UInt16 GetGotoTaskInformation(int pTaskIndex)
        {
            int iScreenIndex = 0;
            for (iScreenIndex = 0; iScreenIndex < ScreenNumbersList.Count; iScreenIndex++)
                if (Convert.ToUInt16(ScreenNumbersList[iScreenIndex]) == ClassList.TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                {
                    break;
                }

            return ClassList.TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
        }
 
        private string GetTagAddress(ArrayList pTagInfoList, string pTagName)
        {
            string sTagAddress = "";
            string sBitNumber = "00";
            int iTag = 0;

            for (iTag = 0; iTag < pTagInfoList.Count; iTag++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._TagName == pTagName)
                    break;
            }

            if (((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
            {
                sBitNumber = (((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._BitNumber).ToString();
                if (sBitNumber.Length == 1)
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._TagName;
                else
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._TagName;
            }
            else
                sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)pTagInfoList[iTag])._TagName;
            return sTagAddress;
        }


        private string GetDelayValue(int pIndex)
        {
            return Convert.ToString(ClassList.TaskManager.TaskManagerTasks[pIndex].DelayValue);
        }

        private string GetWaitRegOperationType(int pIndex)
        {
            string sWaitOperator = string.Empty;
            switch ((ClassList.RegisterTagOperationType)ClassList.TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case ClassList.RegisterTagOperationType.EqualTo:
                    sWaitOperator = _tstlResource.GetString("strEqualTo");
                    break;
                case ClassList.RegisterTagOperationType.NotEqualTo:
                    sWaitOperator = _tstlResource.GetString("strNotEqualTo");
                    break;
                case ClassList.RegisterTagOperationType.GreaterThan:
                    sWaitOperator = _tstlResource.GetString("strGreaterThan");
                    break;
                case ClassList.RegisterTagOperationType.GreaterThanEqual:
                    sWaitOperator = _tstlResource.GetString("strGreaterThanEqualTo");
                    break;
                case ClassList.RegisterTagOperationType.LessThan:
                    sWaitOperator = _tstlResource.GetString("strLessThan");
                    break;
                case ClassList.RegisterTagOperationType.LessThanEqual:
                    sWaitOperator = _tstlResource.GetString("strLessThanEqualTo");
                    break;
            }
            return sWaitOperator;
        }

        private string GetRegBitTagAddress(int pTagID)
        {
            string sBitNumber = "00";
            string sTagAddress = "";
            int iCount = 0;

            for (iCount = 0; iCount < _tstlRegBitTaskIDList.Count; iCount++)
            {
                if (Convert.ToInt32(_tstlRegBitTaskIDList[iCount]) == pTagID)
                {
                    break;
                }
            }

            if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[iCount])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
            {
                sBitNumber = (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[iCount])._BitNumber).ToString();
                if (sBitNumber.Length == 1)
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[iCount])._TagName;
                else
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[iCount])._TagName;
            }
            else
                sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[iCount])._TagName;
            return sTagAddress;
        }

        private string GetWaitBitOperationType(int pIndex)
        {
            string sWaitOperator = string.Empty;
            switch ((ClassList.CoilTagOperationType)ClassList.TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case ClassList.CoilTagOperationType.On:
                    sWaitOperator = _tstlResource.GetString("strCoilOn");
                    break;
                case ClassList.CoilTagOperationType.Off:
                    sWaitOperator = _tstlResource.GetString("strCoilOff");
                    break;
             }
           return sWaitOperator;
        }
        
        private UInt16 GetGotoPopUpTaskInformation(int pTaskIndex)
        {
            int iPopUpScreenIndex = 0;

            for (iPopUpScreenIndex = 0; iPopUpScreenIndex < PopUpScreenNumbersList.Count; iPopUpScreenIndex++)
                if (PopUpScreenNumbersList[iPopUpScreenIndex] == ClassList.TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                {
                    break;
                }

            return ClassList.TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
        }

        private string GetRTCTaskInformation(UInt16 pRTCNumber)
        {
            string sRTCTaskInformation = string.Empty;
            switch ((ClassList.RTCSettings)pRTCNumber)
            {
                case ClassList.RTCSettings.IncrementYear:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strYear") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.IncrementMonth:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strMonth") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.IncrementDate:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strDate") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.IncrementHour:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strHour") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.IncrementMinute:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strMinute") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.IncrementSecond:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strSecond") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.IncrementDay:
                    sRTCTaskInformation = _tstlResource.GetString("strIncrement") + _tstlResource.GetString("strDayOfWeek") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementYear:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strYear") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementMonth:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strMonth") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementDate:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strDate") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementHour:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strHour") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementMinute:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strMinute") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementSecond:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strSecond") + _tstlResource.GetString("strByOne");
                    break;
                case ClassList.RTCSettings.DecrementDay:
                    sRTCTaskInformation = _tstlResource.GetString("strDecrement") + _tstlResource.GetString("strDayOfWeek") + _tstlResource.GetString("strByOne");
                    break;
            }
            return sRTCTaskInformation;
        }
    }
}

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ClassList;
using System.Timers;
using System.Globalization;
using System.Threading;
using System.Runtime.InteropServices;

namespace ScreenInformation
{
    /// <summary>
    /// Dialog for viewing and writing one to three monitored addresses through a LadderMonitor.
    /// Failed writes leave it open and show a message.
    /// </summary>
    public class LadderMonitorTagAddressUI : Form
    {
        private int m_i_ShapeID;
        private int m_i_OperandType;
        private int m_i_Datatype;
        private int m_i_DataSize;
        private double m_MaxValue;
        private double m_MinValue;
        private string m_InstType;
        private ArrayList m_i_AddressList;
        private LadderMonitor m_i_LadderMonitorObj;
        private System.Timers.Timer m_objTimer;
        /// <summary>
        /// These are the addresses written during the current btn_SET_Click, used to avoid writing
        /// the upper half of a two-word value twice.
        /// </summary>
        private ArrayList _ListOfAddressWritten;
        /// <summary>
        /// Set when the last SetWriteQuery call failed to write.
        /// </summary>
        private bool m_b_WriteFailed;

        ResourceManager objResourceManager = new ResourceManager(typeof(LadderMonitorTagAddressUI));
        public delegate void WaitForUSBComm();
        public event WaitForUSBComm _waitforusbcomm;

        private System.ComponentModel.IContainer components = null;

        public LadderMonitorTagAddressUI()
        {
            InitializeComponent();
        }

        public LadderMonitorTagAddressUI(int shapeID, int OperandType, int datatype, int dataSize, ArrayList addresslist, LadderMonitor s_LadderMonitorObj, System.Timers.Timer objTimer, string InstType)
        {
            InitializeComponent();
            this.m_i_ShapeID = shapeID;
            this.m_i_OperandType = OperandType;
            this.m_i_Datatype = datatype;
            this.m_i_DataSize =dataSize;
            this.m_InstType = InstType;
            // The list is kept by reference. Entry 0's DataType and DataSize decide how every row
            // is formatted, and only the first three entries are handled.
            this.m_i_AddressList = addresslist;
            this.m_i_LadderMonitorObj = s_LadderMonitorObj;
            this.m_objTimer = objTimer;
        }

        /* LadderMonitorTagAddressUI_Load
         * Event handler for the Load event
         * Prepares the controls for the monitored addresses
         * */
        private void LadderMonitorTagAddressUI_Load(object sender, EventArgs e)
        {
            // With operand type 0 and a single address, the dialog switches to the bit panel (true
            // or false plus force release). Otherwise the value boxes are used.
            if (m_i_OperandType == 0)
            {
                // Enter sends the bit write through btnSet in place of the designer's default,
                // btn_SET.
                AcceptButton = btnSet;
                if (m_i_AddressList.Count == 1)
                {
                    label_lMonitorAddr1.Visible = false;
                    label_lMonitorAddr2.Visible = false;
                    label_lMonitorAddr3.Visible = false;
                    text_lMonitorValue1.Visible = false;
                    text_lMonitorValue2.Visible = false;
                    text_lMonitorValue3.Visible = false;
                    label_lMonitorValue1.Visible = false;
                    label_lMonitorValue2.Visible = false;
                    label_lMonitorValue3.Visible = false;
                    btn_SET.Visible = false;
                    btCancel.Visible = false;
                    panel2.Visible = true;
                    if (((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).value == 1)
                    {
                        rBtnTrue.Checked = true;
                        rBtnFalse.Checked = false;
                    }
                    else
                    {
                        rBtnTrue.Checked = false;
                        rBtnFalse.Checked = true;
                    }
                    string strPrefix = "";
                    strPrefix = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString());
                    string strAddressVal = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress;
                    // Release is offered only when force I/O mode is on, the prefix is exactly X
                    // or Y (word forms such as XW don't count), and the address is already in
                    // objListForceIO.
                    if (CommonConstants.g_ForceIO == true && (strPrefix == "X" || strPrefix == "Y"))
                    {
                        if (CommonConstants.objListForceIO.Contains(strAddressVal))
                        {
                            btnRelease.Enabled = true;
                            btnReleaseAll.Enabled = true;
                        }
                        else
                        {
                            btnRelease.Enabled = false;
                            btnReleaseAll.Enabled = false;
                        }
                    }
                    else
                    {
                        btnRelease.Enabled = false;
                        btnReleaseAll.Enabled = false;
                    }
                }
            }
            else
            {
                panel2.Visible = false;
                InitializeSetting();
                // This is added on top of any widening that InitializeSetting has already done.
                this.Width += 50;
            }
            this.CenterToParent();
        }

        /* btn_SET_Click
         * function to set operand value
         * */
        private void btn_SET_Click(object sender, EventArgs e)
        {
            double nOperand1value = 0;
            double nOperand2value = 0;
            double nOperand3value = 0;
            double ActaulOperandValueToSet = 0;

            if (m_i_AddressList.Count == 1)
            {
                if (m_i_OperandType == 0)
                {
                    SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                    if (IsOperandValueValid(text_lMonitorValue1.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    {
                        nOperand1value = ActaulOperandValueToSet;
                        m_i_LadderMonitorObj.MakeFrame_WriteCoilQuery(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress, (int)nOperand1value);
                        // The owner must subscribe to _waitforusbcomm before any write button can
                        // be used. Raising an event with no subscribers throws
                        // NullReferenceException.
                        _waitforusbcomm();//stop the scanning process
                        m_i_LadderMonitorObj.SendWriteQuery();
                        if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
                        {
                            MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                            return;
                        }
                    }
                }
                else
                {
                    // A new list is made on each click, so the skip check only covers addresses
                    // written during this click.
                    _ListOfAddressWritten = new ArrayList();
                    SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                    if (IsOperandValueValid(text_lMonitorValue1.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    {
                        nOperand1value = ActaulOperandValueToSet;
                        _waitforusbcomm();//stop the scanning process
                        SetWriteQuery(m_i_Datatype, m_i_DataSize, nOperand1value, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress);
                    }
                    else
                        return;
                }
            }
            else if (m_i_AddressList.Count == 2)
            {
                _ListOfAddressWritten = new ArrayList();
                SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                // Every box is checked before anything is sent, so a bad entry in a later box
                // stops the click before any address has been written.
                if (!IsOperandValueValid(text_lMonitorValue1.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    return;

                if (!IsOperandValueValid(text_lMonitorValue2.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    return;

                // The checks above left the last box's value in ActaulOperandValueToSet, so box 1
                // is parsed again to get its own value back before it is written.
                if (IsOperandValueValid(text_lMonitorValue1.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                {
                    nOperand1value = ActaulOperandValueToSet;
                    _waitforusbcomm();//stop the scanning process
                    SetWriteQuery(m_i_Datatype, m_i_DataSize, nOperand1value, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress);
                }
                else
                    return;

                if (m_b_WriteFailed)
                    return;

                // DST value is written as a single unsigned word
                if (m_InstType == InstructionType.DST_INST_DST_VALUE.ToString())
                {
                    // These assignments change the dialog's fields, not locals. Every later check
                    // or write in this instance uses UWORD, one word, with its range.
                    m_i_Datatype = (int)DataTypes.UWORD;
                    m_i_DataSize = (int)OperandDataSize.ONE_WORD;
                    SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                }
                // An address already written as the upper word of a two-word value is skipped. For
                // example, a signed two-word write to D00010 also writes D00011, so a second entry
                // D00011 is not written again from box 2.
                if (!IsAddressExistsInList(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress))
                {
                    if (IsOperandValueValid(text_lMonitorValue2.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    {
                        nOperand2value = ActaulOperandValueToSet;
                        _waitforusbcomm();//stop the scanning process
                        SetWriteQuery(m_i_Datatype, m_i_DataSize, nOperand2value, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress);
                    }
                    else
                        return;
                }
            }
            else if (m_i_AddressList.Count == 3)
            {
                _ListOfAddressWritten = new ArrayList();
                SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                if (!IsOperandValueValid(text_lMonitorValue1.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    return;

                if (!IsOperandValueValid(text_lMonitorValue2.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    return;

                if (!IsOperandValueValid(text_lMonitorValue3.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    return;

                if (IsOperandValueValid(text_lMonitorValue1.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                {
                    nOperand1value = ActaulOperandValueToSet;
                    _waitforusbcomm();//stop the scanning process
                    SetWriteQuery(m_i_Datatype, m_i_DataSize, nOperand1value, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress);
                    if (m_b_WriteFailed)
                        return;
                }
                else 
                    return;

                if (!IsAddressExistsInList(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress))
                {
                    if (IsOperandValueValid(text_lMonitorValue2.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    {
                        nOperand2value = ActaulOperandValueToSet;
                        _waitforusbcomm();//stop the scanning process
                        SetWriteQuery(m_i_Datatype, m_i_DataSize, nOperand2value, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress);
                    }
                    else 
                        return;
                }
                if (m_b_WriteFailed)
                    return;
                if (!IsAddressExistsInList(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[2]).TagAddress))
                {
                    if (IsOperandValueValid(text_lMonitorValue3.Text, m_i_Datatype, m_i_DataSize, ref ActaulOperandValueToSet, m_i_OperandType))
                    {
                        nOperand3value = ActaulOperandValueToSet;
                        _waitforusbcomm();//stop the scanning process
                        SetWriteQuery(m_i_Datatype, m_i_DataSize, nOperand3value, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[2]).TagAddress);
                    }
                    else
                        return;
                }
            }
            if (m_b_WriteFailed)
                return;
            // wait according to the scan time before closing the dialogue box
            if(CommonConstants.g_ScanTime >=100)
            {
                // For example, a scan time of 300 waits 10 + 30 = 40 ms. Any scan time below 100
                // waits a flat 20 ms. The sleep blocks the UI thread.
                int temp = (int)(10 + (CommonConstants.g_ScanTime / 10));
                Thread.Sleep(temp);
            }
            else
            {
                Thread.Sleep(20);
            }
            this.Close();
        }

        /*SetWriteQuery
         * 
         * Parameters
         * DataType: Data type of the Tag.
         * DataSize:Data size of the Tag.
         * TagValue:Value to of the Tag to be written.
         * 
         * Objective:funtion to write address
         * 
         * Return : void
         * 
         * */
        private void SetWriteQuery(int dataType, int dataSize, double value, string TagAddress)
        {

            
            // Writes one value to TagAddress, and to the following address as well when the value
            // is a two-word or REAL type. A failure is reported here with a message box and
            // recorded in m_b_WriteFailed for the caller. A data type and size pair that matches
            // no branch sends nothing.
            m_b_WriteFailed = false;
            byte[] tempMakeDWordByteArr = new byte[4];
            string tempTagAddr = string.Empty;
            uint tempMakeUWordVal1 = 0;
            uint tempMakeUWordVal2 = 0;
            short tempMakeWordVal1 = 0;
            short tempMakeWordVal2 = 0;
            if ((dataType == (int)DataTypes.UWORD) && (dataSize == (int)OperandDataSize.ONE_WORD))
            {
                m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(TagAddress, (int)value);
                m_i_LadderMonitorObj.SendWriteQuery();

                if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
                {
                    MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                    m_b_WriteFailed = true;
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (dataType == (int)DataTypes.UWORD && dataSize == (int)OperandDataSize.TWO_WORD)
            {

                // The value is split into two 16-bit halves. For example, 70000 is 0x00011170, so
                // the lower word carries 4464 (0x1170) and the higher word carries 1.
                CommonConstants.BREAKUINT(tempMakeDWordByteArr, (uint)value);
                tempMakeUWordVal1 = CommonConstants.MAKEUWORD(tempMakeDWordByteArr[0], tempMakeDWordByteArr[1]);   //Lower Word of UW 
                tempMakeUWordVal2 = CommonConstants.MAKEUWORD(tempMakeDWordByteArr[2], tempMakeDWordByteArr[3]);   //Higher Word of UW

                m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(TagAddress, (int)tempMakeUWordVal1);
                m_i_LadderMonitorObj.SendWriteQuery();

                if (!m_i_LadderMonitorObj.GetResponse_WriteQuery()) //lower word
                {
                    MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                    m_b_WriteFailed = true;
                    return;
                }
                else
                {
                    // The higher word is sent only after the lower word is confirmed. If the
                    // second write fails, the lower word stays written on the controller.
                    tempTagAddr = GetNextConsecativeAddressFor4BytesOperand(TagAddress);
                    m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(tempTagAddr, (int)tempMakeUWordVal2);
                    m_i_LadderMonitorObj.SendWriteQuery();
                    if (!m_i_LadderMonitorObj.GetResponse_WriteQuery()) //higher word
                    {
                        MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                        m_b_WriteFailed = true;
                        return;
                    }
                }
            }
            else if (dataType == (int)DataTypes.WORD && dataSize == (int)OperandDataSize.ONE_WORD)
            {
                m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(TagAddress, (int)value);
                m_i_LadderMonitorObj.SendWriteQuery();

                if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
                {
                    MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                    m_b_WriteFailed = true;
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (dataType == (int)DataTypes.WORD && dataSize == (int)OperandDataSize.TWO_WORD)
            {
                // For example, -2 is 0xFFFFFFFE, so the lower word carries 0xFFFE and the higher
                // word carries 0xFFFF.
                CommonConstants.BREAKINT(tempMakeDWordByteArr, (int)value);
                tempMakeWordVal1 = CommonConstants.MAKEWORD(tempMakeDWordByteArr[0], tempMakeDWordByteArr[1]);   //Lower Word of W
                tempMakeWordVal2 = CommonConstants.MAKEWORD(tempMakeDWordByteArr[2], tempMakeDWordByteArr[3]);   //Higher Word of W


                m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(TagAddress, (int)tempMakeWordVal1);
                m_i_LadderMonitorObj.SendWriteQuery();
                if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
                {
                    MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                    m_b_WriteFailed = true;
                    return;
                }
                else
                {
                    // Only this signed two-word branch records addresses in _ListOfAddressWritten,
                    // so the skip in btn_SET_Click applies only to that data type. Both halves are
                    // recorded in the zero-padded form that
                    // GetNextConsecativeAddressFor4BytesOperand builds.
                    _ListOfAddressWritten.Add(TagAddress);
                    tempTagAddr = GetNextConsecativeAddressFor4BytesOperand(TagAddress);
                    m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(tempTagAddr, (int)tempMakeWordVal2);
                    m_i_LadderMonitorObj.SendWriteQuery();
                    if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
                    {
                        MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                        m_b_WriteFailed = true;
                        return;
                    }
                    else
                    {
                        _ListOfAddressWritten.Add(tempTagAddr);
                    }
                }
            }

            else if (dataType == (int)DataTypes.BCD && dataSize == (int)OperandDataSize.ONE_WORD)   //ctr & tmr values in order to set to bcd
            {
                m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery(TagAddress, (int)value);
                m_i_LadderMonitorObj.SendWriteQuery();

                if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
                {
                    MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                    m_b_WriteFailed = true;
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (dataType == (int)DataTypes.REAL)
            {
                float f = 0;  //only for sizeOf()
                byte[] tempByte = new byte[Marshal.SizeOf(f)];
                // The float's four serialized bytes go out in two pairs. Bytes 1 and 0 go to the
                // given address, and bytes 3 and 2 go to the next one.
                tempByte= CommonConstants.RawSerialize((float)value);


                m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery_Float(TagAddress, tempByte[1], tempByte[0]);
                // This branch checks each half with ReadUSBData instead of the SendWriteQuery /
                // GetResponse_WriteQuery pair used by the integer branches.
                if (!m_i_LadderMonitorObj.ReadUSBData())
                {
                    MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                    m_b_WriteFailed = true;
                    return;
                }
                else
                {
                    tempTagAddr = GetNextConsecativeAddressFor4BytesOperand(TagAddress);
                    m_i_LadderMonitorObj.MakeFrame_WriteRegisterQuery_Float(tempTagAddr, tempByte[3], tempByte[2]);
                    if (!m_i_LadderMonitorObj.ReadUSBData())
                    {
                        MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                        m_b_WriteFailed = true;
                        return;
                    }
                    else
                    {
                        return;
                    }

                }
            }

        }

        public bool IsAddressExistsInList(string strAddress)
        {
            // _ListOfAddressWritten is null until btn_SET_Click creates it, so this must not be
            // called before then. The comparison is an exact, case-sensitive string match, so D11
            // does not match D00011.
            for (int i = 0; i < _ListOfAddressWritten.Count; i++)
            {
                if ((string)_ListOfAddressWritten[i] == strAddress)
                    return true;
            }
            return false;
        }
        /*GetNextConsecativeAddressFor4BytesOperand
         * 
         * Parameters
         * TagAddress: Data Register Address.
         * 
         * Objective: funtion to generate  consecutive address
         * 
         * Return : string
         * 
         * */
        private string GetNextConsecativeAddressFor4BytesOperand(string strAddress)
        {
            // Builds the address that holds the upper half of a four-byte operand: the prefix is
            // kept, the number is increased by one, and zeros are padded back in.
            string operandName = string.Empty;
            string sPlaceHolder = string.Empty;
            string sTempAddress = string.Empty;
            int tempAddr;
            int count = 0;
            int numberofZeros = 6;

            // An address starting with I, J or K maps to a fixed address no matter what number it
            // carries. An empty string throws IndexOutOfRangeException here.
            if (strAddress[0] == 'I')           //external areas
            {
                operandName = "J00000";
                return operandName;
            }
            else if (strAddress[0] == 'J')
            {
                operandName = "K00000";
                return operandName;
            }
            else if (strAddress[0] == 'K')
            {
                operandName = "K00000";
                return operandName;
            }
            else
            {

                // The placeholder must match the prefix actually in the address. For X, Y, B, S
                // and M the code assumes the word form (XW, YW and so on), because that many
                // characters are cut off below.
                switch (strAddress[0])
                {
                    case 'D':
                        sPlaceHolder = sPlaceHolder + "D"; // prefix of data registers
                        break;
                    case 'X':
                        sPlaceHolder = sPlaceHolder + "XW"; // prefix of input words
                        break;
                    case 'Y':
                        sPlaceHolder = sPlaceHolder + "YW"; // prefix of output words
                        break;
                    case 'B':
                        sPlaceHolder = sPlaceHolder + "BW"; // prefix of B relay words
                        break;
                    case 'S':
                        sPlaceHolder = sPlaceHolder + "SW"; // prefix of special relay words
                        break;

                    case 'T':
                        sPlaceHolder = sPlaceHolder + "T"; // prefix of Timers
                        break;
                    case 'C':
                        sPlaceHolder = sPlaceHolder + "C"; // prefix of Counters
                        break;
                    case 'M':
                        sPlaceHolder = sPlaceHolder + "MW"; // prefix of memory relay words
                        break;
                    case 'R':
                        sPlaceHolder = sPlaceHolder + "R"; // prefix of R registers
                        break;
                    // For U, V and W the placeholder stays empty, so the whole address must parse
                    // as a decimal number, or Convert.ToInt32 throws FormatException.
                    case 'U':
                        break;
                    case 'V':
                        break;
                    case 'W':
                        break;
                }

                strAddress = strAddress.Remove(0, sPlaceHolder.Length);
                // The number is read and increased in decimal. For example, "XW0015" becomes 15
                // and then 16.
                tempAddr = Convert.ToInt32(strAddress);
                tempAddr++;                         //Address +1
                sTempAddress = tempAddr.ToString();
                operandName = sPlaceHolder;
                // The result is padded to six characters in all. For example, D00010 becomes "D" +
                // "000" + "11" = D00011. When the prefix and number are already longer, no zeros
                // are added, so D99999 becomes D100000.
                count = numberofZeros - (sPlaceHolder.Length + sTempAddress.Length);
                if (count > 0)
                {
                    for (int j = 0; j < count; j++)
                    {
                        operandName = operandName + '0';
                    }
                }
                operandName = operandName + sTempAddress;

                return operandName;
            }
        }

        /* InitializeSetting
         * function to Initialize The setting
         * */
        private void InitializeSetting()
        {
            string OperandType = string.Empty;
            int Height = 0;
            // With a null list, no controls are set up.
            if (m_i_AddressList != null)
            {
                if (m_i_AddressList.Count == 1)
                {

                    text_lMonitorValue1.Enabled = true;
                    text_lMonitorValue2.Enabled = false;
                    text_lMonitorValue3.Enabled = false;
                    label_lMonitorAddr1.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString();
                    SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                    // Hex range labels come from AssignLabelValues, and all other types show
                    // m_MinValue to m_MaxValue.
                    if (m_i_Datatype != (int)DataTypes.HEX)
                    {
                        if (m_i_OperandType == (int)OperandValueType.Type_Address)
                        {
                            label_lMonitorValue1.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                        }
                        else                   //default operand value type is other than address
                        {

                            if (m_i_Datatype == (int)DataTypes.REAL)
                            {
                                label_lMonitorValue1.Text = "(" + 3.4e-38 + "-" + 3.4e+38 + ")";
                            }
                            else
                            {
                                label_lMonitorValue1.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                            }
                        }
                    }
                    else                      //if operand is HEX
                    {
                        AssignLabelValues(m_i_AddressList.Count, m_i_DataSize);
                    }

                    // Uppercase here makes hex digits appear as A to F.
                    text_lMonitorValue1.Text = (FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).value)).ToUpper();   //For Hex 

                    label_lMonitorAddr2.Visible = false;
                    label_lMonitorAddr3.Visible = false;
                    text_lMonitorValue2.Visible = false;
                    text_lMonitorValue3.Visible = false;
                    label_lMonitorValue2.Visible = false;
                    label_lMonitorValue3.Visible = false;

                    // The dialog shrinks by the height of the unused rows, and both buttons move
                    // up by the same amount so they stay at the bottom.
                    Height = 70;
                    this.Height = this.Height - Height;
                    //Change Button positions
                    btn_SET.Location = new System.Drawing.Point(btn_SET.Location.X, btn_SET.Location.Y - Height);
                    btCancel.Location = new System.Drawing.Point(btCancel.Location.X, btCancel.Location.Y - Height);

                    //if X change out controls disabled
                    OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString());
                    // Input addresses (X or XW) are shown but cannot be edited.
                    if (OperandType == "X" || OperandType == "XW")
                    {
                        label_lMonitorAddr1.Enabled = false;
                        text_lMonitorValue1.Enabled = false;
                        label_lMonitorValue1.Enabled = false;
                    }
                }

                else if (m_i_AddressList.Count == 2)
                {
                    text_lMonitorValue1.Enabled = true;
                    label_lMonitorAddr2.Visible = true;
                    label_lMonitorValue2.Visible = true;
                    text_lMonitorValue2.Visible = true;
                    label_lMonitorAddr3.Visible = false;
                    label_lMonitorValue3.Visible = false;
                    text_lMonitorValue3.Visible = false;
                    SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                    if (m_i_Datatype != (int)DataTypes.HEX)
                    {
                        if (m_InstType == InstructionType.DST_INST_DST_VALUE.ToString())
                        {
                            label_lMonitorAddr1.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString();
                            label_lMonitorValue1.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                            text_lMonitorValue1.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).value);
                            OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString());
                            if (OperandType == "X" || OperandType == "XW")
                            {
                                label_lMonitorAddr1.Enabled = false;
                                text_lMonitorValue1.Enabled = false;
                                label_lMonitorValue1.Enabled = false;
                            }
                            label_lMonitorAddr2.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress.ToString();
                            // The DST value row shows 0 to 65535 because btn_SET_Click writes that
                            // address as an unsigned single word.
                            label_lMonitorValue2.Text = "(" + (UInt16)0 + "-" + (UInt16)0xFFFF + ")";
                            // All rows are formatted with entry 0's data type and size, so every
                            // address in the list is expected to share them.
                            text_lMonitorValue2.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).value);
                            OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress.ToString());
                            if (OperandType == "X" || OperandType == "XW")
                            {
                                label_lMonitorAddr2.Enabled = false;
                                text_lMonitorValue2.Enabled = false;
                                label_lMonitorValue2.Enabled = false;
                            }
                        }
                        else
                        {

                            label_lMonitorAddr1.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString();
                            if (m_i_Datatype == (int)DataTypes.REAL)
                            {
                                label_lMonitorValue1.Text = "(" + 3.4e-38 + "-" + 3.4e+38 + ")";
                            }
                            else
                            {
                                label_lMonitorValue1.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                            }
                            text_lMonitorValue1.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).value);
                            OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString());
                            if (OperandType == "X" || OperandType == "XW")
                            {
                                label_lMonitorAddr1.Enabled = false;
                                text_lMonitorValue1.Enabled = false;
                                label_lMonitorValue1.Enabled = false;
                            }
                            label_lMonitorAddr2.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress.ToString();
                            if (m_i_Datatype == (int)DataTypes.REAL)
                            {
                                label_lMonitorValue2.Text = "(" + 3.4e-38 + "-" + 3.4e+38 + ")";
                            }
                            else
                            {
                                label_lMonitorValue2.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                            }
                            text_lMonitorValue2.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).value);       //same size set everywhere 32bits
                            OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress.ToString());
                            if (OperandType == "X" || OperandType == "XW")
                            {
                                label_lMonitorAddr2.Enabled = false;
                                text_lMonitorValue2.Enabled = false;
                                label_lMonitorValue2.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        AssignLabelValues(m_i_AddressList.Count, m_i_DataSize);                                         //hex data
                    }

                    Height = 40;
                    this.Height = this.Height - Height;
                    btn_SET.Location = new System.Drawing.Point(btn_SET.Location.X, btn_SET.Location.Y - Height);
                    btCancel.Location = new System.Drawing.Point(btCancel.Location.X, btCancel.Location.Y - Height);
                }

                else if (m_i_AddressList.Count == 3)
                {
                    text_lMonitorValue1.Enabled = true;
                    label_lMonitorAddr2.Visible = true;
                    label_lMonitorAddr3.Visible = true;
                    text_lMonitorValue2.Visible = true;
                    text_lMonitorValue3.Visible = true;
                    label_lMonitorValue2.Visible = true;
                    label_lMonitorValue3.Visible = true;
                    SetMaxMinValue(m_i_OperandType, m_i_Datatype, m_i_DataSize);
                    if (m_i_Datatype != (int)DataTypes.HEX)
                    {
                        label_lMonitorAddr1.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString();
                        if (m_i_Datatype == (int)DataTypes.REAL)
                        {
                            label_lMonitorValue1.Text = "(" + 3.4e-38 + "-" + 3.4e+38 + ")";
                        }
                        else
                        {
                            label_lMonitorValue1.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                        }
                        text_lMonitorValue1.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).value);
                        OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress.ToString());
                        if (OperandType == "X" || OperandType == "XW")
                        {
                            label_lMonitorAddr1.Enabled = false;
                            text_lMonitorValue1.Enabled = false;
                            label_lMonitorValue1.Enabled = false;
                        }
                        label_lMonitorAddr2.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress.ToString();
                        label_lMonitorValue2.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                        text_lMonitorValue2.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).value);
                        if (m_i_Datatype == (int)DataTypes.REAL)
                        {
                            label_lMonitorValue2.Text = "(" + 3.4e-38 + "-" + 3.4e+38 + ")";
                        }
                        else
                        {
                            label_lMonitorValue2.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                        }
                        OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[1]).TagAddress.ToString());
                        if (OperandType == "X" || OperandType == "XW")
                        {
                            label_lMonitorAddr2.Enabled = false;
                            text_lMonitorValue2.Enabled = false;
                            label_lMonitorValue2.Enabled = false;
                        }
                        label_lMonitorAddr3.Text = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[2]).TagAddress.ToString();
                        if (m_i_Datatype == (int)DataTypes.REAL)
                        {
                            label_lMonitorValue3.Text = "(" + 3.4e-38 + "-" + 3.4e+38 + ")";
                        }
                        else
                        {
                            label_lMonitorValue3.Text = "(" + m_MinValue + "-" + m_MaxValue + ")";
                        }
                        text_lMonitorValue3.Text = FormatTagValueString(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataType, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).DataSize, ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[2]).value);
                        OperandType = GetPrefix(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[2]).TagAddress.ToString());    //Tag Address
                        if (OperandType == "X" || OperandType == "XW")
                        {
                            label_lMonitorAddr3.Enabled = false;
                            text_lMonitorValue3.Enabled = false;
                            label_lMonitorValue3.Enabled = false;
                        }
                    }
                    else
                    {
                        AssignLabelValues(m_i_AddressList.Count, m_i_DataSize);
                    }

                    Height = 30;
                    this.Height = this.Height - Height;
                    btn_SET.Location = new System.Drawing.Point(btn_SET.Location.X, btn_SET.Location.Y - Height);
                    btCancel.Location = new System.Drawing.Point(btCancel.Location.X, btCancel.Location.Y - Height);
                }
                // In the REAL case, Height is reused as a horizontal offset: the buttons move 60
                // right while the form grows by 70.
                if (m_i_Datatype == (int)DataTypes.REAL)
                {
                    this.Width += 70;
                    Height = 60;
                    btn_SET.Location = new System.Drawing.Point(btn_SET.Location.X + Height, btn_SET.Location.Y);
                    btCancel.Location = new System.Drawing.Point(btCancel.Location.X + Height, btCancel.Location.Y);
                }
                else if (m_i_Datatype == (int)DataTypes.WORD)  
                {
                    if (m_i_DataSize == (int)OperandDataSize.TWO_WORD)
                        this.Width += 70;
                }
             }
        }

        /// <summary>
        /// Returns the leading run of uppercase ASCII letters. For example, "XW0010" gives "XW" and
        /// "X001" gives "X". An empty or all-digit address gives "".
        /// </summary>
        public string GetPrefix(string Address)
        {
            string strPrefix = string.Empty;
            for (int i = 0; i < Address.Length; i++)
            {
                if (Address[i] >= 'A' && Address[i] <= 'Z')
                    strPrefix = strPrefix.Insert(i, Address[i].ToString());
                else
                {
                    break;
                }
            }
            return strPrefix;
        }

        public string FormatTagValueString(int DataType, int DataSize, double TagValue)
        {
            string strTagValue = "";
            switch (DataType)
            {
                case (int)DataTypes.UWORD:                                 //decimal value to display
                    if(DataSize == (int)OperandDataSize.ONE_WORD)
                        strTagValue = Convert.ToString((UInt16)TagValue, 10);
                    else
                        strTagValue = Convert.ToString((UInt32)TagValue, 10);
                    break;

                case (int)DataTypes.WORD:  
                    if (DataSize == (int)OperandDataSize.ONE_WORD)
                        strTagValue = Convert.ToString((short)TagValue, 10);
                    else
                        strTagValue = Convert.ToString((Int32)TagValue, 10);
                    break;

                case (int)DataTypes.HEX:               //hex value to display                
                case (int)DataTypes.BCD:                //ctr & tmr  
                    // BCD is shown in hex so that each nibble appears as one decimal digit. For
                    // example, 4660 (0x1234) displays as "1234". Convert gives lowercase letters,
                    // and only the single-address path in InitializeSetting makes them uppercase.
                    strTagValue = Convert.ToString((UInt32)TagValue, 16);
                    break;
                case (int)DataTypes.REAL:
                    // Values inside ±10,000,000 use en-US formatting, so the separator is always
                    // '.'. For example, 3.14159 becomes "3.1416", and 5 becomes "5", which then
                    // gets ".0" added. Larger values use float.ToString in the current culture,
                    // for example 12000000 becomes "1.2E+07".
                    if (TagValue < 10000000 && TagValue > -10000000)
                    {
                        strTagValue = string.Format(TagValue.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));
                    }
                    else
                    {
                        strTagValue = ((float)TagValue).ToString();
                    }

                    if(!(CommonConstants.IsAddressContainsDecimalPoint(strTagValue)))
                    {
                        strTagValue += ".0";
                    }

                    break;
                // An unknown data type returns an empty string.
                default:
                    break;
            }
            return strTagValue;
        }
        private void SetMaxMinValue(int OperandType, int DataType, int DataSize)
        {
            // The checks are made in order of precedence. A return shape always gets 0 to 32767,
            // and SETW/RSTW always get the signed 16-bit range, whatever the operand type or data
            // type.
            if (m_i_ShapeID == (int)ShapeType.SHAPE_RETURN)
            {
                m_MinValue = 0;
                m_MaxValue = 32767;
            }
            else if (m_InstType == InstructionType.SR_INST_SETW.ToString() ||
                m_InstType == InstructionType.SR_INST_RSTW.ToString())//SR
            {
                m_MinValue = short.MinValue;
                m_MaxValue = short.MaxValue;
            }
            else
            {
                switch (OperandType)
                {
                    // An address operand, or any operand type not listed, is treated as a single
                    // bit with range 0 to 1.
                    case (int)OperandValueType.Type_Address:
                    default:
                        m_MinValue = 0;
                        m_MaxValue = 1;
                        break;

                    case (int)OperandValueType.Type_DefaultValue:
                        switch (DataType)
                        {
                            case (int)DataTypes.UWORD:
                                // A data size that is neither one nor two words leaves m_MinValue
                                // and m_MaxValue as the last call set them.
                                switch (DataSize)
                                {
                                    case (int)OperandDataSize.ONE_WORD:
                                        m_MinValue = 0;
                                        m_MaxValue = ushort.MaxValue;
                                        break;
                                    case (int)OperandDataSize.TWO_WORD:
                                        m_MinValue = 0;
                                        m_MaxValue = uint.MaxValue;
                                        break;
                                }
                                break;
                            case (int)DataTypes.WORD:
                                switch (DataSize)
                                {
                                    case (int)OperandDataSize.ONE_WORD:
                                        m_MinValue = short.MinValue;
                                        m_MaxValue = short.MaxValue;
                                        break;
                                    case (int)OperandDataSize.TWO_WORD:
                                        m_MinValue = int.MinValue;
                                        m_MaxValue = int.MaxValue;
                                        break;
                                }
                                break;
                            case (int)DataTypes.HEX:                                        //same as DM
                                switch (DataSize)
                                {
                                    case (int)OperandDataSize.ONE_WORD:
                                        m_MinValue = 0;
                                        m_MaxValue = ushort.MaxValue;
                                        break;
                                    case (int)OperandDataSize.TWO_WORD:
                                        m_MinValue = 0;
                                        m_MaxValue = uint.MaxValue;
                                        break;
                                }
                                break;
                            case (int)DataTypes.BCD:                     // same as ctr value
                                switch (DataSize)
                                {
                                    case (int)OperandDataSize.ONE_WORD:
                                        m_MinValue = 0;
                                        // BCD limits are counted in decimal digits: four digits
                                        // for one word and eight digits for two words.
                                        m_MaxValue = 9999;
                                        break;
                                    case (int)OperandDataSize.TWO_WORD:
                                        m_MinValue = 0;
                                        m_MaxValue = 99999999;
                                        break;
                                }
                                break;
                            case (int)DataTypes.REAL:
                                // For REAL, the range check is ±float.MaxValue.
                                m_MinValue = -float.MaxValue;
                                m_MaxValue = float.MaxValue;
                                break;
                            default:
                                break;
                        }
                        break;
                }

            }
        }
        private void AssignLabelValues(int Count, int DataSize)
        {
            switch (Count)
            {
                case 1:
                    switch (DataSize)
                    {
                        case (int)OperandDataSize.ONE_WORD:
                            // Hex ranges are written out as text. A count outside 1 to 3, or an
                            // unlisted size, leaves the labels unchanged.
                            label_lMonitorValue1.Text = "(0-FFFF)";
                            break;
                        case (int)OperandDataSize.TWO_WORD:
                            label_lMonitorValue1.Text = "(0-FFFFFFFF)";
                            break;
                    }
                    break;
                case 2:
                    switch (DataSize)
                    {
                        case (int)OperandDataSize.ONE_WORD:
                            label_lMonitorValue1.Text = "(0-FFFF)";
                            label_lMonitorValue2.Text = "(0-FFFF)";
                            break;
                        case (int)OperandDataSize.TWO_WORD:
                            label_lMonitorValue1.Text = "(0-FFFFFFFF)";
                            label_lMonitorValue2.Text = "(0-FFFFFFFF)";
                            break;
                    }
                    break;
                case 3:
                    switch (DataSize)
                    {
                        case (int)OperandDataSize.ONE_WORD:
                            label_lMonitorValue1.Text = "(0-FFFF)";
                            label_lMonitorValue2.Text = "(0-FFFF)";
                            label_lMonitorValue3.Text = "(0-FFFF)";
                            break;
                        case (int)OperandDataSize.TWO_WORD:
                            label_lMonitorValue1.Text = "(0-FFFFFFFF)";
                            label_lMonitorValue2.Text = "(0-FFFFFFFF)";
                            label_lMonitorValue3.Text = "(0-FFFFFFFF)";
                            break;
                    }
                    break;
            }
        }
        private double SetHexValue(string HexValue, int DataSize, ref bool IsValidVal)
        {
            string strHexValue = HexValue;
            double nReturnValue = 0;

            try
            {
                switch (DataSize)
                {
                    case (int)OperandDataSize.ONE_WORD:
                        // Both sizes parse the same way as a 64-bit number. The size limit comes
                        // from CheckValueInRange afterwards, so "1FFFF" (131071) parses here and
                        // is rejected there for a one-word value. HexNumber does not accept a "0x"
                        // prefix.
                        nReturnValue = long.Parse(strHexValue, System.Globalization.NumberStyles.HexNumber);
                        break;
                    case (int)OperandDataSize.TWO_WORD:
                        nReturnValue = long.Parse(strHexValue, System.Globalization.NumberStyles.HexNumber);
                        break;
                }
                return nReturnValue;
            }
            catch
            {
                // On failure, this returns 0, which is also a valid value, so callers must check
                // IsValidVal and not the number returned.
                MessageBox.Show(objResourceManager.GetString("strInvalidHexVal"));
                IsValidVal = false;
            }

            return 0;
        }


        private void LadderMonitorTagAddressUI_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /*IsOperandValueValid
         * 
         * Parameters
         * OpValue: Operand Value that has to be validated.
         * DataType: data type of operand.
         * DataSize: data size of operand.
         * RefValue: refernce to the vallue that has been set. 
         * 
         * Objective: To validate the operand value.
         * 
         * Return : bool
         * 
         * */
        private bool IsOperandValueValid(string OpValue, int DataType, int DataSize, ref double RefValue, int OperandType)
        {
            double nOperandValue = 0;
            bool ValidityOfNumber = true;
            // An empty box fails without any message.
            if (OpValue != "")
            {
                try
                {
                    switch (DataType)
                    {
                        case (int)DataTypes.UWORD:
                        case (int)DataTypes.WORD:
                        case (int)DataTypes.BCD:
                            // Integer types are read as decimal in the current culture. A fraction
                            // such as "1.5" throws FormatException and falls into the InvalidVal
                            // message below.
                            nOperandValue = Convert.ToInt64(OpValue);
                            break;
                        case (int)DataTypes.HEX:
                            nOperandValue = SetHexValue(OpValue, DataSize, ref ValidityOfNumber);
                            if (!ValidityOfNumber)
                                return false;
                            break;
                        case (int)DataTypes.REAL:
                            // REAL uses the current culture, so the decimal separator depends on
                            // the user's regional settings.
                            nOperandValue = Convert.ToDouble(OpValue);                  //check for value beyond scope
                            break;
                        default:
                            break;
                    }

                    // RefValue changes only when the value is in range, and it keeps its old value
                    // on any failure.
                    if (CheckValueInRange(nOperandValue, ref RefValue, DataType, DataSize))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(objResourceManager.GetString("InvalidVal"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            else
                return false;
        }
        
        /*CheckValueInRange
         * 
         * Parameters
         * OperandValue: value of the operand. 
         * RefValue: Reference value of the operand that is set.
         * 
         * Objective: to check where the operand value is within the range.
         * 
         * Return : bool
         * 
         * */
        private bool CheckValueInRange(double OperandValue, ref double RefValue, int DataType, int DataSize)
        {
            // Both bounds are inclusive and come from the last SetMaxMinValue call, so
            // SetMaxMinValue must run before this check.
            if (OperandValue >= m_MinValue && OperandValue <= m_MaxValue)
            {
                RefValue = OperandValue;
                return true;
            }
            else
            {
                switch (DataType)
                {
                    // A hex value of any size other than one or two words is rejected without a
                    // message.
                    case (int)DataTypes.HEX:
                        switch (DataSize)
                        {
                            case (int)OperandDataSize.ONE_WORD:
                                MessageBox.Show(objResourceManager.GetString("Hex2Byte"));
                                break;
                            case (int)OperandDataSize.TWO_WORD:
                                MessageBox.Show(objResourceManager.GetString("Hex4Byte"));
                                break;
                        }
                        break;
                    default:
                        MessageBox.Show(objResourceManager.GetString("Minval") + m_MinValue + objResourceManager.GetString("To") + m_MaxValue);
                        break;
                }
                return false;
            }
        }
        private void LadderMonitorTagAddressUI_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void LadderMonitorTagAddressUI_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // A forced address has the selected state forced again rather than written normally.
            if (CommonConstants.g_ForceIO == true)
            {
                string strAddressVal = "";
                strAddressVal = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress;
                if (CommonConstants.objListForceIO.Contains(strAddressVal))
                {
                    btnForce_Click(null, null);
                    return;
                }
            }
            int nCoilData = 0;
            if (rBtnTrue.Checked == true) nCoilData = 1;
            else nCoilData = 0;
            _waitforusbcomm();//stop the scanning process
            m_i_LadderMonitorObj.MakeFrame_WriteCoilQuery(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress, nCoilData);
            m_i_LadderMonitorObj.SendWriteQuery();
            if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
            {
                MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                return;
            }
            this.Close();
        }

        private void btnForce_Click(object sender, EventArgs e)
        {
            int nCoilData = 0;
            if (rBtnTrue.Checked == true) nCoilData = 1;
            else nCoilData = 0;
            _waitforusbcomm();//stop the scanning process
            m_i_LadderMonitorObj.MakeFrame_ForceCoilQuery(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress, nCoilData);
            m_i_LadderMonitorObj.SendWriteQuery();
            if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
            {
                MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                return;
            }
            else
            {
                // The dialog waits half a second after a confirmed force before it closes.
                System.Threading.Thread.Sleep(500);
                this.Close();
            }
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            int nCoilData = 0;
            // The coil data is always 0 for a release.
            _waitforusbcomm();//stop the scanning process
            m_i_LadderMonitorObj.MakeFrame_ReleaseCoilQuery(((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress, nCoilData);
            m_i_LadderMonitorObj.SendWriteQuery();
            if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
            {
                MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                return;
            }
            else
            {
                if (m_i_AddressList.Count > 0)
                {
                    string strAddressVal = ((CommonConstants.LadderMonitorTagInfo)m_i_AddressList[0]).TagAddress;
                    // The address is removed from the force list only after the controller
                    // confirms the release.
                    if (CommonConstants.objListForceIO.Contains(strAddressVal))
                        CommonConstants.objListForceIO.Remove(strAddressVal);
                }
                this.Close();
            }
        }

        private void btnReleaseAll_Click(object sender, EventArgs e)
        {
            _waitforusbcomm();//stop the scanning process
            m_i_LadderMonitorObj.MakeFrame_ReleaseAllQuery();
            m_i_LadderMonitorObj.SendWriteQuery();
            if (!m_i_LadderMonitorObj.GetResponse_WriteQuery())
            {
                MessageBox.Show(objResourceManager.GetString("WriteOperation"));
                return;
            }
            else
            {
                // The whole force list is cleared only after the controller confirms.
                CommonConstants.objListForceIO.Clear();
                this.Close();
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LadderMonitorTagAddressUI));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnReleaseAll = new System.Windows.Forms.Button();
            this.btnRelease = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBtnTrue = new System.Windows.Forms.RadioButton();
            this.rBtnFalse = new System.Windows.Forms.RadioButton();
            this.label_lMonitorAddr2 = new System.Windows.Forms.Label();
            this.label_lMonitorAddr3 = new System.Windows.Forms.Label();
            this.btn_SET = new System.Windows.Forms.Button();
            this.label_lMonitorValue1 = new System.Windows.Forms.Label();
            this.text_lMonitorValue3 = new System.Windows.Forms.TextBox();
            this.label_lMonitorValue2 = new System.Windows.Forms.Label();
            this.text_lMonitorValue2 = new System.Windows.Forms.TextBox();
            this.label_lMonitorValue3 = new System.Windows.Forms.Label();
            this.text_lMonitorValue1 = new System.Windows.Forms.TextBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.label_lMonitorAddr1 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnReleaseAll);
            this.panel2.Controls.Add(this.btnRelease);
            this.panel2.Controls.Add(this.btnSet);
            this.panel2.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btnReleaseAll
            // 
            resources.ApplyResources(this.btnReleaseAll, "btnReleaseAll");
            this.btnReleaseAll.Name = "btnReleaseAll";
            this.btnReleaseAll.UseVisualStyleBackColor = true;
            this.btnReleaseAll.Click += new System.EventHandler(this.btnReleaseAll_Click);
            // 
            // btnRelease
            // 
            resources.ApplyResources(this.btnRelease, "btnRelease");
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.UseVisualStyleBackColor = true;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtnTrue);
            this.groupBox1.Controls.Add(this.rBtnFalse);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rBtnTrue
            // 
            resources.ApplyResources(this.rBtnTrue, "rBtnTrue");
            this.rBtnTrue.Name = "rBtnTrue";
            this.rBtnTrue.TabStop = true;
            this.rBtnTrue.UseVisualStyleBackColor = true;
            // 
            // rBtnFalse
            // 
            resources.ApplyResources(this.rBtnFalse, "rBtnFalse");
            this.rBtnFalse.Name = "rBtnFalse";
            this.rBtnFalse.TabStop = true;
            this.rBtnFalse.UseVisualStyleBackColor = true;
            // 
            // label_lMonitorAddr2
            // 
            resources.ApplyResources(this.label_lMonitorAddr2, "label_lMonitorAddr2");
            this.label_lMonitorAddr2.Name = "label_lMonitorAddr2";
            // 
            // label_lMonitorAddr3
            // 
            resources.ApplyResources(this.label_lMonitorAddr3, "label_lMonitorAddr3");
            this.label_lMonitorAddr3.Name = "label_lMonitorAddr3";
            // 
            // btn_SET
            // 
            resources.ApplyResources(this.btn_SET, "btn_SET");
            this.btn_SET.Name = "btn_SET";
            this.btn_SET.UseVisualStyleBackColor = true;
            this.btn_SET.Click += new System.EventHandler(this.btn_SET_Click);
            // 
            // label_lMonitorValue1
            // 
            resources.ApplyResources(this.label_lMonitorValue1, "label_lMonitorValue1");
            this.label_lMonitorValue1.Name = "label_lMonitorValue1";
            // 
            // text_lMonitorValue3
            // 
            resources.ApplyResources(this.text_lMonitorValue3, "text_lMonitorValue3");
            this.text_lMonitorValue3.Name = "text_lMonitorValue3";
            // 
            // label_lMonitorValue2
            // 
            resources.ApplyResources(this.label_lMonitorValue2, "label_lMonitorValue2");
            this.label_lMonitorValue2.Name = "label_lMonitorValue2";
            // 
            // text_lMonitorValue2
            // 
            resources.ApplyResources(this.text_lMonitorValue2, "text_lMonitorValue2");
            this.text_lMonitorValue2.Name = "text_lMonitorValue2";
            // 
            // label_lMonitorValue3
            // 
            resources.ApplyResources(this.label_lMonitorValue3, "label_lMonitorValue3");
            this.label_lMonitorValue3.Name = "label_lMonitorValue3";
            // 
            // text_lMonitorValue1
            // 
            resources.ApplyResources(this.text_lMonitorValue1, "text_lMonitorValue1");
            this.text_lMonitorValue1.Name = "text_lMonitorValue1";
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // label_lMonitorAddr1
            // 
            resources.ApplyResources(this.label_lMonitorAddr1, "label_lMonitorAddr1");
            this.label_lMonitorAddr1.Name = "label_lMonitorAddr1";
            // 
            // LadderMonitorTagAddressUI
            // 
            this.AcceptButton = this.btn_SET;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.label_lMonitorAddr1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.text_lMonitorValue1);
            this.Controls.Add(this.label_lMonitorValue3);
            this.Controls.Add(this.label_lMonitorAddr2);
            this.Controls.Add(this.text_lMonitorValue2);
            this.Controls.Add(this.label_lMonitorAddr3);
            this.Controls.Add(this.label_lMonitorValue2);
            this.Controls.Add(this.btn_SET);
            this.Controls.Add(this.text_lMonitorValue3);
            this.Controls.Add(this.label_lMonitorValue1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LadderMonitorTagAddressUI";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LadderMonitorTagAddressUI_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LadderMonitorTagAddressUI_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LadderMonitorTagAddressUI_KeyDown);
            this.Load += new System.EventHandler(this.LadderMonitorTagAddressUI_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rBtnTrue;
        private System.Windows.Forms.RadioButton rBtnFalse;
        private System.Windows.Forms.Button btnReleaseAll;
        private System.Windows.Forms.Button btnRelease;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label label_lMonitorAddr2;
        private System.Windows.Forms.Label label_lMonitorAddr3;
        private System.Windows.Forms.Button btn_SET;
        private System.Windows.Forms.Label label_lMonitorValue1;
        private System.Windows.Forms.TextBox text_lMonitorValue3;
        private System.Windows.Forms.Label label_lMonitorValue2;
        private System.Windows.Forms.TextBox text_lMonitorValue2;
        private System.Windows.Forms.Label label_lMonitorValue3;
        private System.Windows.Forms.TextBox text_lMonitorValue1;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Label label_lMonitorAddr1;
    }
}

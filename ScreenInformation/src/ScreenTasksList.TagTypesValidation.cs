/*
 * Looks up tag properties, limits what can be typed into the task form's numeric boxes, and turns
 * groups of controls on and off for the partial ScreenTasksList form. The lookup helpers scan tag
 * lists for the name held in the shared field strTag. They return a node ID, a byte count or a
 * count of entries with a PLC code, and give 0 when nothing matches. Each numeric box is handled
 * in two stages: its TextChanged handler clears text that does not parse for the selected data
 * type, then calls the matching Validating method, which trims unsigned and signed values to the
 * range of the tag's byte size; KeyUp runs the same validator. The copy-block tag handlers set
 * strTag and share enablecntrolflag, so the B handler's last result shapes what the A handler
 * decides.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using System.IO;
using System.Resources;

// 14 Jun 2013
// Add support/resolve issue for IEC programming
// Declaration of class ScreenTasksList
// Enable/Disable Tasks feature when tag used
namespace ScreenInformation
{
    public partial class ScreenTasksList : Form
    {
        #region [98] TYPE OF TAG
        //*********************************************************************************************
        //Descrpiton:  To get type of tag
        //Parameters:  String ptagname
        //Return:      
        //Programmer:  3Aug2009  98    Add support for S98 
        //********************************************************************************************
        private int GetTagTypeReg(string ptagname)
        {
            //Write the code to find type of tag[PRIZM32 ONLY]
            for (int i = 0; i < _stlRegTagInformationList.Count; i++)
            {
                // Scans the register tag list in order and compares each entry with the form field
                // strTag, so strTag must be set before the call. The first entry with that name
                // wins, so with duplicate names the earliest entry's _NodeID is returned.
                if (((CommonConstants.Prizm3TagStructure)(_stlRegTagInformationList[i]))._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)(_stlRegTagInformationList[i]))._NodeID;
            }
            // Zero means no entry matched, but a matching entry whose _NodeID is 0 returns the
            // same value, so callers cannot tell the two cases apart.
            return 0;
        }
        private int GetATagType()
        {
            // Counts the entries of TagADefaulTagList whose _PLCCode is non-zero. For example, a
            // list of three entries with codes 0, 5 and 0 gives 1, and an empty list gives 0, so
            // the result is never negative.
            int iNoOfTagType = 0;
            for(int i = 0; i < TagADefaulTagList.Count; i++)
            {
                // Each item is cast to the tag structure type, and an item of any other type
                // throws InvalidCastException. The copy-block handlers call this inside a try
                // block and catch that exception.
                if(((CommonConstants.Prizm3TagStructure)TagADefaulTagList[i])._PLCCode!=0)
                {
                    iNoOfTagType = iNoOfTagType + 1;
                }
            }

            return iNoOfTagType;
        }
        private int GetBTagType()
        {
            // Counts the entries of TagBDefaultTagList in the same way: entries with a non-zero
            // _PLCCode are counted and all others are skipped.
            int iNoOfTagType = 0;

            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[i])._PLCCode != 0)
                {
                    iNoOfTagType = iNoOfTagType + 1;
                }
            }

            return iNoOfTagType;
        }
        private int GetTagTypeBit(string ptagname)
        {
            //Write the code to find type of tag[PRIZM32 ONLY]
            for (int i = 0; i < _stlBitTagInformationList.Count; i++)
            {
                // Scans the bit tag list for strTag and returns the first match's _NodeID, or 0
                // when there is no match.
                if (((CommonConstants.Prizm3TagStructure)(_stlBitTagInformationList[i]))._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)(_stlBitTagInformationList[i]))._NodeID;
            }
            return 0;
        }
        private int GetTagAType(string ptagname)
        {
            //Write the code to find type of tag[PRIZM32 ONLY]
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                // Returns the _NodeID of the first TagADefaulTagList entry named strTag, or 0. The
                // copy-block A handler treats this 0 as the trigger for disabling the
                // enable/disable group.
                if (((CommonConstants.Prizm3TagStructure)(TagADefaulTagList[i]))._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)(TagADefaulTagList[i]))._NodeID;
            }
            return 0;
        }
        private int GetTagBType(string ptagname)
        {
            //Write the code to find type of tag[PRIZM32 ONLY]
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                // Returns the _NodeID of the first TagBDefaultTagList entry named strTag, or 0.
                // The B handler turns the result into enablecntrolflag.
                if (((CommonConstants.Prizm3TagStructure)(TagBDefaultTagList[i]))._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)(TagBDefaultTagList[i]))._NodeID;
            }
            return 0;
        }
        //*********************************************************************************************
        //Descrpiton:  To get type of tag
        //Parameters:  String ptagname
        //Return:      
        //Programmer:  27Sep2011  Add support for checking no of bytes of tag
        //********************************************************************************************
        private byte GetTypeOfTag(string ptagname)
        {
            // Returns the _NoOfBytes of the register tag named strTag, or 0 when it is absent.
            // Callers test only for 4 and 1, so 0, 2 or any other size falls into their 2-byte
            // branches.
            for (int i = 0; i < _stlRegTagInformationList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)(_stlRegTagInformationList[i]))._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)(_stlRegTagInformationList[i]))._NoOfBytes;
            }
            return 0;
        }
        //*********************************************************************************************
        //Descrpiton:  To get type of tag
        //Parameters:  String ptagname
        //Return:      
        //Programmer:  16Dec2011  Add support for wait task according no of byte of operand tag
        //********************************************************************************************
        private byte GetTypeOfWaitTag(string ptagname)
        {
            for (int i = 0; i < _stlRegTagInformationList.Count; i++)
            {
                // Matches on strWaitTag rather than strTag and returns the first match's
                // _NoOfBytes, or 0.
                if (((CommonConstants.Prizm3TagStructure)(_stlRegTagInformationList[i]))._TagName == strWaitTag)
                    return ((CommonConstants.Prizm3TagStructure)(_stlRegTagInformationList[i]))._NoOfBytes;
            }
            return 0;
        }
        #endregion

        /// [98] Control/Event Method-Proc...
        //******************************************************************************
        //Descrpiton:  To handle cmbTasksList_WaitDataType_SelectedIndexChanged event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  11Dec2009  Add support to select MAX/MIN value of a particuler data type 
        //******************************************************************************
        private void cmbTasksList_WaitDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the chosen wait data type in the field strCurrWaitDataTypeSel.
            strCurrWaitDataTypeSel = cmbTasksList_WaitDataType.Text;
            // The box is cleared first and each branch below then writes "0". If the combo text
            // matches none of the branches, the box stays empty.
            tbxTaskList_WaitOperandNumber.Text = "";
            byte byteval = 0;

            //To get no of byte in tag
            byteval = GetTypeOfTag(strTag);

            // The byte count comes from strTag, not strWaitTag, so the limits follow whichever tag
            // last set strTag. A count of 0 (tag not found) takes the else branches with 2-byte
            // limits. The combo text is compared with localized resource strings, so the combo
            // items must come from the same resource set.
            if (strCurrWaitDataTypeSel == _stlResource.GetString("strUnsigned"))
            {
                if (byteval == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strUnsignedValFor4ByteTag");
                    // MaxLength 10 fits the ten digits of 4294967295. The 1-byte limit of 3 fits
                    // 255, and the other-size limit of 5 fits 65535.
                    tbxTaskList_WaitOperandNumber.MaxLength = 10;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else if (byteval == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteUnsigned");
                    tbxTaskList_WaitOperandNumber.MaxLength = 3;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strUnsignedVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 5;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strSigned"))
            {
                if (byteval == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strSignedValFor4ByteTag");
                    tbxTaskList_WaitOperandNumber.MaxLength = 10;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else if (byteval == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneBytesigned");
                    // Four characters fit "-128". The six characters in the other-size branch fit
                    // "-32768".
                    tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strSignedVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 6;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strHexadecimal"))
            {
                
                if (byteval == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strHexadecimalValFor4ByteTag");
                    // Hexadecimal allows two digits per byte: 8 for 4 bytes, 2 for 1 byte and 4
                    // otherwise. CharacterCasing.Upper is set in these branches and no other
                    // branch sets it back, so the box stays upper-case after the user switches
                    // away from hexadecimal.
                    tbxTaskList_WaitOperandNumber.MaxLength = 8;
                    tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else if (byteval == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteHexadecimal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 2;
                    tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strHexadecimalVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strBCD"))
            {
                
                if (byteval == 4)
                {
                    // BCD uses the same two digits per byte as hexadecimal, giving 8, 2 and 4. It
                    // leaves CharacterCasing as it is.
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strBCDValFor4ByteTag");
                    tbxTaskList_WaitOperandNumber.Text = "0";
                    tbxTaskList_WaitOperandNumber.MaxLength = 8;

                }
                else if (byteval == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteBCD");
                    tbxTaskList_WaitOperandNumber.MaxLength = 2;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strBCDVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strBinary"))
            {
                if (byteval == 4)
                {
                    // A 4-byte tag gets the same 16-digit limit and label as a 2-byte tag, and
                    // only a 1-byte tag is held to 8 digits. The binary labels are literal text,
                    // not resource strings.
                    lblTaskList_WaitMaxValOperand.Text = "[Max 16 Bits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 16;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else if (byteval == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = "[8 Bits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 8;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = "[Max 16 Bits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 16;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strFloat"))
            {
                if (byteval == 4)
                {
                    // Both float branches are identical, so float entry is limited to 9 characters
                    // whatever the tag size.
                    lblTaskList_WaitMaxValOperand.Text = "[Max 9 Digits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 9;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = "[Max 9 Digits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 9;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
        }

        /// <summary>
        /// Left empty, so choosing a wait operand tag does not update strWaitTag or the limits
        /// here.
        /// </summary>
        private void cmbTaskList_WaitOperandTag_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        //******************************************************************************
        //Descrpiton:  To handle tbxTasksList_RegNum_TextChanged event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  11Dec2009  Add support to validate texbox value
        //******************************************************************************
        private void tbxTasksList_Number_Validating(object sender, CancelEventArgs e)
        {
            // Trims the number box to the range of the operand's size. The data type comes from
            // cmbTasksList_NumberType and the size from strTag. e.Cancel is never set, so leaving
            // the box is never blocked, and the only effect is the rewritten Text.
            string _Datatype = cmbTasksList_NumberType.Text;
            int typeofoperand = 0;
            // The text is captured once before any trimming, so the loops below rebuild from the
            // value as it was on entry even though they write Text on every pass.
            string strGetValue = tbxTasksList_Number.Text;
            string strConv = "";

            //To get no of byte in tag
            typeofoperand = GetTypeOfTag(strTag);

            // Empty text skips all checks, which also keeps the Convert calls below from receiving
            // an empty string.
            if (tbxTasksList_Number.Text != "")
            {

                if (_Datatype == _stlResource.GetString("strUnsigned"))
                {
                    if (typeofoperand == 4)
                    {
                        // Convert.ToUInt64 throws FormatException on text that is not an unsigned
                        // integer and OverflowException above UInt64.MaxValue. Neither exception
                        // is caught in this method.
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 4294967295)
                        {

                            char[] OldNum = strGetValue.ToCharArray();

                            // The loop copies every character except the last and writes the
                            // partial result to Text on each pass, so the box ends one character
                            // shorter. For example, "4294967296" becomes "429496729". A
                            // one-character text never enters the loop and stays unchanged.
                            for (int i = 0; i < strGetValue.Length - 1; i++)
                            {
                                strConv = strConv + OldNum[i];
                                tbxTasksList_Number.Text = strConv;
                            }
                            // SelectAll highlights the trimmed value so the next keystroke
                            // replaces it. The other-size branch below does not select.
                            tbxTasksList_Number.SelectAll();

                        }
                    }
                    else if (typeofoperand == 1)
                    {
                        // For a 1-byte tag, "300" is above 255 and becomes "30", which is the last
                        // character dropped.
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 255)
                        {

                            char[] OldNum = strGetValue.ToCharArray();

                            for (int i = 0; i < strGetValue.Length - 1; i++)
                            {
                                strConv = strConv + OldNum[i];
                                tbxTasksList_Number.Text = strConv;
                            }
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else
                    {
                        // Covers 2-byte tags and sizes GetTypeOfTag could not find. For example,
                        // "70000" exceeds 65535 and becomes "7000".
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 65535)
                        {

                            char[] OldNum = strGetValue.ToCharArray();

                            for (int i = 0; i < strGetValue.Length - 1; i++)
                            {
                                strConv = strConv + OldNum[i];
                                tbxTasksList_Number.Text = strConv;
                            }
                        }
                    }
                }
                else if (_Datatype == _stlResource.GetString("strSigned"))
                {
                    if (typeofoperand == 4)
                    {
                        int iresult = 0;
                        // A lone minus sign is left alone so that a negative number can be typed
                        // next. int.TryParse would fail on it.
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // Text that parses as an int goes on to the range test. Any other text
                            // goes to the minus-sign repair in the else branch.
                            if (int.TryParse(tbxTasksList_Number.Text, out iresult))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 21474836471 ||
                                   Convert.ToInt64(tbxTasksList_Number.Text) < -2147483648)
                                {
                                    char[] OldNum = strGetValue.ToCharArray();
                                    for (int i = 0; i < strGetValue.Length - 1; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTasksList_Number.Text = strConv;
                                    }
                                }
                            }
                            else
                            {
                                char[] OldNum = strGetValue.ToCharArray();

                                int indexofminus = 0;
                                // When a minus appears after the first character, the text is cut
                                // so that it starts at the first minus. For example, in "12-5" the
                                // minus is at index 2, so the loop keeps "-5". Text that already
                                // starts with a minus, or has none, is left unchanged.
                                if ((tbxTasksList_Number.Text).Contains("-") && OldNum[0] != '-')
                                {
                                    indexofminus = (tbxTasksList_Number.Text).IndexOf('-');

                                    for (int i = indexofminus; i < strGetValue.Length; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTasksList_Number.Text = strConv;
                                    }
                                }

                            }
                        }
                    }
                    else if (typeofoperand == 1)
                    {
                        short _ioffset = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // For example, "-129" parses as a short, is below -128 and becomes
                            // "-12". Text outside the short range, such as "40000", fails this
                            // parse and reaches only the minus repair.
                            if (short.TryParse(tbxTasksList_Number.Text, out _ioffset))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 127 ||
                                   Convert.ToInt64(tbxTasksList_Number.Text) < -128)
                                {
                                    char[] OldNum = strGetValue.ToCharArray();
                                    for (int i = 0; i < strGetValue.Length - 1; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTasksList_Number.Text = strConv;
                                    }
                                }
                            }
                            else
                            {
                                char[] OldNum = strGetValue.ToCharArray();

                                int indexofminus = 0;
                                if ((tbxTasksList_Number.Text).Contains("-") && OldNum[0] != '-')
                                {
                                    indexofminus = (tbxTasksList_Number.Text).IndexOf('-');

                                    for (int i = indexofminus; i < strGetValue.Length; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTasksList_Number.Text = strConv;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        int iresult = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // For example, "32768" is above 32767 and loses its last digit,
                            // becoming "3276".
                            if ((int.TryParse(tbxTasksList_Number.Text, out iresult)))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 32767 ||
                                   Convert.ToInt64(tbxTasksList_Number.Text) < -32768)
                                {
                                    char[] OldNum = strGetValue.ToCharArray();
                                    for (int i = 0; i < strGetValue.Length - 1; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTasksList_Number.Text = strConv;
                                    }
                                }
                            }
                            else
                            {
                                char[] OldNum = strGetValue.ToCharArray();

                                int indexofminus = 0;
                                if ((tbxTasksList_Number.Text).Contains("-") && OldNum[0] != '-')
                                {
                                    indexofminus = (tbxTasksList_Number.Text).IndexOf('-');

                                    for (int i = indexofminus; i < strGetValue.Length; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTasksList_Number.Text = strConv;
                                    }
                                }

                            }
                        }
                    }
                }
                else if (_Datatype == _stlResource.GetString("strHexadecimal"))
                {
                    
                }
                else if (_Datatype == _stlResource.GetString("strBCD"))
                {
                    
                }
                else if (_Datatype == _stlResource.GetString("strBinary"))
                {
                    
                }
                else if (_Datatype == _stlResource.GetString("strFloat"))
                {
                   
                }
            }
        }
        //******************************************************************************
        //Descrpiton:  To handle tbxTasksList_Number_KeyUp event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  11Dec2009  Add support to validate texbox value
        //******************************************************************************
        private void tbxTasksList_Number_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the validator on each key release with a new CancelEventArgs whose Cancel value
            // is not read afterwards, so trimming happens while typing and not only when focus
            // leaves.
            System.ComponentModel.CancelEventArgs _cea = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, _cea);
        }

        //*********************************************************************************
        //Descrpiton:  cmbTasksList_Tag_MouseHover is to show tool tip
        //Parameters:  Any options
        //Return:      Void
        //Programmer:  16Jun 2010 - Add support tool tip to show full tag name 
        //**********************************************************************************
        private void cmbTasksList_Tag_MouseHover(object sender, EventArgs e)
        {
            // Acts only when an item is selected. RemoveAll clears every tooltip held by
            // _ttTagList, including those on other controls, before the hovered combo gets one
            // showing its full text. The sender cast throws if the handler is attached to anything
            // but a ComboBox.
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                _ttTagList.RemoveAll();
                _ttTagList.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
            }
        }
        //******************************************************************************
        //Descrpiton:  To handle TbxTaskList_WaitOperandNumber_KeyUp event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  16Dec2009  Add support to validate texbox value for TbxTaskList_WaitOperandNumber
        //******************************************************************************
        private void tbxTaskList_WaitOperandNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Like the number box, the wait operand box is checked on each key release with a
            // CancelEventArgs that is discarded afterwards.
            System.ComponentModel.CancelEventArgs _cea = new CancelEventArgs();
            tbxTaskList_WaitOperandNumber_Validating(sender, _cea);
        }
        /// <summary>
        /// This is the validator for the wait operand. It uses the same trimming rules as the
        /// number box: a 1-byte tag is held to 0..255 or -128..127, and any size other than 4 or 1
        /// to 0..65535 or -32768..32767. The size still comes from strTag.
        /// </summary>
        private void tbxTaskList_WaitOperandNumber_Validating(object sender, CancelEventArgs e)
        {
            // Reads the data type from cmbTasksList_WaitDataType. The 1-byte and other-size cases
            // share one branch each, with the limit chosen by a conditional expression.
            string _Datatype = cmbTasksList_WaitDataType.Text;                      //Store the selected Data type
            int typeofoperand = 0;
            string strGetValue = tbxTaskList_WaitOperandNumber.Text;
            string strConv = "";

            //To get no of byte in tag
            typeofoperand = GetTypeOfTag(strTag);

            // An empty box is skipped, so the Convert calls never see an empty string.
            if (tbxTaskList_WaitOperandNumber.Text != "")
            {

                if (_Datatype == _stlResource.GetString("strUnsigned"))
                {
                    if (typeofoperand == 4)
                    {
                        // For a 4-byte tag, the value trims to one character shorter when it is
                        // above 4294967295, and the result is then selected.
                        if (Convert.ToUInt64(tbxTaskList_WaitOperandNumber.Text) > 4294967295)
                        {

                            char[] OldNum = strGetValue.ToCharArray();

                            for (int i = 0; i < strGetValue.Length - 1; i++)
                            {
                                strConv = strConv + OldNum[i];
                                tbxTaskList_WaitOperandNumber.Text = strConv;
                            }
                            tbxTaskList_WaitOperandNumber.SelectAll();

                        }
                    }
                    else
                    {
                        // For a 1-byte tag, "256" becomes "25". For any other size, "65536"
                        // becomes "6553". Unlike the 4-byte branch, the result is not selected.
                        if (Convert.ToUInt64(tbxTaskList_WaitOperandNumber.Text) > (typeofoperand == 1 ? 255UL : 65535UL))
                        {

                            char[] OldNum = strGetValue.ToCharArray();

                            for (int i = 0; i < strGetValue.Length - 1; i++)
                            {
                                strConv = strConv + OldNum[i];
                                tbxTaskList_WaitOperandNumber.Text = strConv;
                            }
                        }
                    }
                }
                else if (_Datatype == _stlResource.GetString("strSigned"))
                {
                    // The 4-byte signed path works the same way as the number box: a lone "-" is
                    // kept, parsed text goes to the range test, and other text goes to the minus
                    // repair.
                    if (typeofoperand == 4)
                    {
                        int iresult = 0;
                        if (tbxTaskList_WaitOperandNumber.Text != "-")
                        {
                            if (int.TryParse(tbxTaskList_WaitOperandNumber.Text, out iresult))
                            {
                                if (Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) > 21474836471 ||
                                   Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) < -2147483648)
                                {
                                    char[] OldNum = strGetValue.ToCharArray();
                                    for (int i = 0; i < strGetValue.Length - 1; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTaskList_WaitOperandNumber.Text = strConv;
                                    }
                                }
                            }
                            else
                            {
                                char[] OldNum = strGetValue.ToCharArray();

                                int indexofminus = 0;
                                if ((tbxTaskList_WaitOperandNumber.Text).Contains("-") && OldNum[0] != '-')
                                {
                                    indexofminus = (tbxTaskList_WaitOperandNumber.Text).IndexOf('-');

                                    for (int i = indexofminus; i < strGetValue.Length; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTaskList_WaitOperandNumber.Text = strConv;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        int iresult = 0;
                        if (tbxTaskList_WaitOperandNumber.Text != "-")
                        {
                            // Values are held to -32768..32767 (-128..127 for a 1-byte tag) by dropping
                            // the last character. For example, "-32769" becomes "-3276".
                            if ((int.TryParse(tbxTaskList_WaitOperandNumber.Text, out iresult)))
                            {
                                // Both sizes use int.TryParse here, so a 1-byte value such as
                                // "300" parses, exceeds 127 and is trimmed to "30".
                                if (Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) > (typeofoperand == 1 ? 127 : 32767) ||
                                   Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) < (typeofoperand == 1 ? -128 : -32768))
                                {
                                    char[] OldNum = strGetValue.ToCharArray();
                                    for (int i = 0; i < strGetValue.Length - 1; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTaskList_WaitOperandNumber.Text = strConv;
                                    }
                                }
                            }
                            else
                            {
                                // Text that is not an int has any minus that appears after the
                                // first character moved to the front by cutting. For example,
                                // "7-3" becomes "-3".
                                char[] OldNum = strGetValue.ToCharArray();

                                int indexofminus = 0;
                                if ((tbxTaskList_WaitOperandNumber.Text).Contains("-") && OldNum[0] != '-')
                                {
                                    indexofminus = (tbxTaskList_WaitOperandNumber.Text).IndexOf('-');

                                    for (int i = indexofminus; i < strGetValue.Length; i++)
                                    {
                                        strConv = strConv + OldNum[i];
                                        tbxTaskList_WaitOperandNumber.Text = strConv;
                                    }
                                }

                            }
                        }
                    }
                }
                else if (_Datatype == _stlResource.GetString("strHexadecimal"))
                {
                    
                }
                else if (_Datatype == _stlResource.GetString("strBCD"))
                {
                    
                }
                else if (_Datatype == _stlResource.GetString("strBinary"))
                {
                    
                }
                else if (_Datatype == _stlResource.GetString("strFloat"))
                {
                    
                }
            }
        }
        //******************************************************************************
        //Descrpiton:  To handle tbxTasksList_Number_TextChanged event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  12Dec2009  Add support to select valid value only
        //******************************************************************************
        private void tbxTasksList_Number_TextChanged(object sender, EventArgs e)
        {
            // Filters the number box by the selected type and clears the whole text when it does
            // not parse, then runs the range trim in tbxTasksList_Number_Validating. Because the
            // filter runs first, the validator's Convert calls usually receive text that has
            // already parsed for the unsigned and signed types.
            int _integer = 0;
            uint _iunsigned = 0;
            float _ifloat = 0;

            string _Datatype = cmbTasksList_NumberType.Text;

            //Get the current CultureInfo for supporting keyboard layout.
            System.Globalization.CultureInfo _culture_Info =
            new System.Globalization.CultureInfo
                    (System.Globalization.CultureInfo.InstalledUICulture.KeyboardLayoutId);
            
            //If selected number type is unsigned then only allow to enter unsinged value
            if (_Datatype == (_stlResource.GetString("strUnsigned")))
            {
              // uint.TryParse also fails on empty text, so an empty box is simply written ""
              // again. A minus sign or a value above 4294967295 clears the whole box instead of
              // trimming it.
              if(!uint.TryParse(((TextBox)sender).Text,out _iunsigned))
                  ((TextBox)sender).Text = "";
            }
                //If selected number type is signed then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strSigned")))
            {
                // "-" alone is kept so that a negative value can be started. Text such as "-x" or
                // "--" clears the box.
                if (!Int32.TryParse(((TextBox)sender).Text, out _integer))
                    if (((TextBox)sender).Text != "-")
                        ((TextBox)sender).Text = "";
            }
                //If selected number type is hexadecimal then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strHexadecimal")))
            {
                // NumberStyles.HexNumber accepts hex digits in either case with surrounding white
                // space, but no sign or 0x prefix. For example, "1F" parses and "-1" clears the
                // box. The culture built above from the keyboard layout ID is used only in this
                // parse.
                if(!uint.TryParse(((TextBox)sender).Text,System.Globalization.NumberStyles.HexNumber,_culture_Info.NumberFormat,out _iunsigned))
                  ((TextBox)sender).Text = "";
            }
                //If selected number type is BCD then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strBCD")))
            {
                // BCD is checked as a plain unsigned decimal. Every decimal digit is a valid BCD
                // digit, so this parse is the only check.
                if (!uint.TryParse(((TextBox)sender).Text,out _iunsigned))
                  ((TextBox)sender).Text = "";
            }
                //If selected number type is Binary then only allow to enter zero and one
            else if (_Datatype == (_stlResource.GetString("strBinary")))
            {
                // Empty text passes IsNumberBinary. A 17th digit clears the whole box instead of
                // being dropped.
                if (!IsNumberBinary(((TextBox)sender).Text))
                    ((TextBox)sender).Text = "";
                else
                {
                    if (((TextBox)sender).Text.Length > 16)
                        ((TextBox)sender).Text = "";
                }

            }
                //If selected number type is float then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strFloat")))
            {
                // float.TryParse uses the current culture, so the decimal separator accepted
                // depends on the machine settings. A lone "-" is kept.
                if (!(float.TryParse(((TextBox)sender).Text, out _ifloat)))
                    if(((TextBox)sender).Text!="-")
                        ((TextBox)sender).Text = "";
            }


            // The validator's branches for hexadecimal, BCD, binary and float are empty, so only
            // the unsigned and signed types get range trimming after this filter.
            System.ComponentModel.CancelEventArgs _cea = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, _cea);
        }
        //******************************************************************************
        //Descrpiton:  To handle IsNumberBinary event
        //Parameters:  string pstrNumber
        //Return:      void
        //Programmer:  15Dec2009  Add support to select only binary(1/0) value
        //******************************************************************************
        private bool IsNumberBinary(string pstrNumber)
        {
            // Starts true and stops at the first character that is not '0' or '1'. An empty string
            // returns true. For example, "1021" fails at index 2. White space and any other
            // character count as invalid.
            bool bresult = true;

            for (int i = 0; i < pstrNumber.Length; i++)
            {
                if (pstrNumber[i].ToString()!="1" && pstrNumber[i].ToString()!="0")
                {
                    bresult = false;
                    break;
                }
            }
            return bresult;
        }
        //******************************************************************************
        //Descrpiton:  To handle TbxTaskList_WaitOperandNumber_TextChanged event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  14Dec2009  Add support to select valid value only for TbxTaskList_WaitOperandNumber
        //******************************************************************************
        private void tbxTaskList_WaitOperandNumber_TextChanged(object sender, EventArgs e)
        {
            // Applies the same filters as the number box, but reads the type from
            // cmbTasksList_WaitDataType and passes the result to the wait operand validator.
            int _integer = 0;
            uint _iunsigned = 0;
            float _ifloat = 0;

            string _Datatype = cmbTasksList_WaitDataType.Text;

            //Get the current CultureInfo for supporting keyboard layout.
            System.Globalization.CultureInfo _culture_Info =
            new System.Globalization.CultureInfo
                    (System.Globalization.CultureInfo.InstalledUICulture.KeyboardLayoutId);

            //If selected number type is unsigned then only allow to enter unsinged value
            if (_Datatype == (_stlResource.GetString("strUnsigned")))
            {
                // A value that does not parse as uint, including one with a minus or one above
                // 4294967295, clears the whole box.
                if (!(uint.TryParse(((TextBox)sender).Text, out _iunsigned)))
                    ((TextBox)sender).Text = "";
            }
            //If selected number type is signed then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strSigned")))
            {
                // Any text other than a lone "-" that fails Int32.TryParse is cleared.
                if (!(Int32.TryParse(((TextBox)sender).Text, out _integer)))
                    if (((TextBox)sender).Text != "-")
                        ((TextBox)sender).Text = "";
            }
            //If selected number type is hexadecimal then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strHexadecimal")))
            {
                // The hex parse allows no sign, so any minus clears the box.
                if (!uint.TryParse(((TextBox)sender).Text, System.Globalization.NumberStyles.HexNumber, _culture_Info.NumberFormat, out _iunsigned))
                    ((TextBox)sender).Text = "";
            }
            //If selected number type is BCD then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strBCD")))
            {
                // Any decimal digits are valid BCD digits, so this is the only check for BCD.
                if (!(uint.TryParse(((TextBox)sender).Text, out _iunsigned)))
                    ((TextBox)sender).Text = "";
            }
                //If selected number type is Binary then only allow to enter zero and one
            else if (_Datatype == (_stlResource.GetString("strBinary")))
            {
                // Any character other than 0 or 1, or more than 16 digits, clears the box. The
                // 1-byte label's limit of 8 comes only from MaxLength.
                if (!IsNumberBinary(((TextBox)sender).Text))
                    ((TextBox)sender).Text = "";
                else
                {
                    if (((TextBox)sender).Text.Length > 16)
                        ((TextBox)sender).Text = "";
                }
            }
            //If selected number type is float then only allow to enter unsinged value
            else if (_Datatype == (_stlResource.GetString("strFloat")))
            {
                // As for the number box, a lone "-" is allowed before a negative float.
                if (!(float.TryParse(((TextBox)sender).Text, out _ifloat)))
                    if(((TextBox)sender).Text!="-")
                        ((TextBox)sender).Text = "";
            }

            // Range trimming runs after filtering, so a value that parsed can still lose its last
            // character if it exceeds the tag's range.
            System.ComponentModel.CancelEventArgs _cea = new CancelEventArgs();
            tbxTaskList_WaitOperandNumber_Validating(sender, _cea);
        }
        //******************************************************************************
        //Descrpiton:  To handle tbxTaskList_Delay_TextChanged event
        //Parameters:  System objects
        //Return:      void
        //Programmer:  12Dec2009  Add support to select valid value only for delay time on tasks
        //******************************************************************************
        private void tbxTaskList_Delay_TextChanged(object sender, EventArgs e)
        {
            // The delay box is filtered only when cmbTasksList_NumberType shows unsigned, which is
            // the number box's type combo. With any other selection, the delay text is kept as
            // typed.
            uint _iunsigned = 0;
            string _Datatype = cmbTasksList_NumberType.Text;
            //Get the current CultureInfo for supporting keyboard layout.
            System.Globalization.CultureInfo _culture_Info =
            new System.Globalization.CultureInfo
                    (System.Globalization.CultureInfo.InstalledUICulture.KeyboardLayoutId);
            //If selected number type is unsigned then only allow to enter unsinged value
            if (_Datatype == (_stlResource.GetString("strUnsigned")))
            {
                if (!uint.TryParse(((TextBox)sender).Text, out _iunsigned))
                    ((TextBox)sender).Text = "";
            }

            // Calls tbxTaskList_Delay_Validated directly, passing a new CancelEventArgs where an
            // EventArgs is expected.
            System.ComponentModel.CancelEventArgs _cea = new CancelEventArgs();
            tbxTaskList_Delay_Validated(sender, _cea);
        }

        #region [316] Code Review
        //*********************************************************************************************
        //Descrpiton:  To get longest string of combobox
        //Parameters:  
        //Return:      none
        //Programmer:  17Apr2010 316
        //            
        //*********************************************************************************************
        private void GetLongestString(ComboBox pcmb)
        {
            // Measures each item in the combo's font, rounds up, and raises the field _cmbWidth to
            // the widest value, then adds 10 pixels. The field is not reset first, so it starts
            // from whatever earlier calls left. For example, starting at 0 with items measuring
            // 57.2 and 80.1, the loop ends at 81 and the result is 91; a second call on the same
            // items gives 101.
            Graphics g = pcmb.CreateGraphics();
            int i = 0;
            for (i = 0; i <= pcmb.Items.Count - 1; i++)
            {
                int tmp = Convert.ToInt32(Math.Ceiling
                                 ((g.MeasureString(pcmb.Items[i].ToString(), pcmb.Font)).Width));
                if (!(tmp < _cmbWidth))
                {
                    _cmbWidth = tmp;
                }
            }
            _cmbWidth = _cmbWidth + 10;
            // CreateGraphics returns a Graphics that the caller owns, so it is released once
            // measuring ends.
            g.Dispose();
        }
#endregion

        //Open the help file for the form
        private void ScreenTasksList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help.chm is looked up relative to the current working directory. If the file is
            // absent, the help request does nothing; if it exists, the screentasks.html topic
            // opens inside it.
            if (File.Exists("Help.chm"))
            Help.ShowHelp(this, "Help.chm", "screentasks.html");
        }

        private void rbtnTasksList_No_CheckedChanged(object sender, EventArgs e)
        {
            // When No is checked, the enable-control group, its three labels and its three tag
            // combos are disabled. When No is unchecked, they are enabled again and each combo
            // with items goes back to its first item, discarding earlier choices.
            if (rbtnTasksList_No.Checked == true)
            {
                gbxTaskList_EnableControl.Enabled = false;
                lblTasksList_EnableTag.Enabled = false;
                lblTasksList_DoneTag.Enabled = false;
                lblTasksList_ErrorTag.Enabled = false;
                cmbxTaskList_EnableTag.Enabled = false;
                cmbxTaskList_DoneTag.Enabled = false;
                cmbxTaskList_ErrorTag.Enabled = false;

            }
            else
            {
                //Enable all the "Enable Control" field
                gbxTaskList_EnableControl.Enabled = true;
                lblTasksList_EnableTag.Enabled = true;
                lblTasksList_DoneTag.Enabled = true;
                lblTasksList_ErrorTag.Enabled = true;
                cmbxTaskList_EnableTag.Enabled = true;
                cmbxTaskList_DoneTag.Enabled = true;
                cmbxTaskList_ErrorTag.Enabled = true;

                // The Items.Count guards keep SelectedIndex = 0 from throwing
                // ArgumentOutOfRangeException on an empty combo.
                if (cmbxTaskList_EnableTag.Items.Count > 0)
                    cmbxTaskList_EnableTag.SelectedIndex = 0;
                if (cmbxTaskList_DoneTag.Items.Count > 0)
                    cmbxTaskList_DoneTag.SelectedIndex = 0;
                if (cmbxTaskList_ErrorTag.Items.Count > 0)
                    cmbxTaskList_ErrorTag.SelectedIndex = 0;
            }
        }

        private void rbtnTasksList_Yes_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the No handler: Yes checked enables the controls and resets each non-empty
            // combo to its first item, and Yes unchecked disables them. When both handlers run on
            // a switch, the state follows which button is checked.
            if (rbtnTasksList_Yes.Checked == true)
            {
              
                //Enable all the "Enable Control" field
                gbxTaskList_EnableControl.Enabled = true;
                lblTasksList_EnableTag.Enabled = true;
                lblTasksList_DoneTag.Enabled = true;
                lblTasksList_ErrorTag.Enabled = true;
                cmbxTaskList_EnableTag.Enabled = true;
                cmbxTaskList_DoneTag.Enabled = true;
                cmbxTaskList_ErrorTag.Enabled = true;

                if (cmbxTaskList_EnableTag.Items.Count > 0)
                    cmbxTaskList_EnableTag.SelectedIndex = 0;
                if (cmbxTaskList_DoneTag.Items.Count > 0)
                    cmbxTaskList_DoneTag.SelectedIndex = 0;
                if (cmbxTaskList_ErrorTag.Items.Count > 0)
                    cmbxTaskList_ErrorTag.SelectedIndex = 0;
            }
            else
            {
               
                // Only the controls are disabled here. The combo selections are kept for when Yes
                // is chosen again, at which point they are reset to the first item.
                gbxTaskList_EnableControl.Enabled = false;
                lblTasksList_EnableTag.Enabled = false;
                lblTasksList_DoneTag.Enabled = false;
                lblTasksList_ErrorTag.Enabled = false;
                cmbxTaskList_EnableTag.Enabled = false;
                cmbxTaskList_DoneTag.Enabled = false;
                cmbxTaskList_ErrorTag.Enabled = false;

            }
        }

        /// <summary>
        /// Sets strTag from the selected item: the whole item text when g_Support_IEC_Ladder is
        /// true, otherwise the name that GetSeparateTagNameFromTagList extracts. strTag is shared,
        /// so this selection also changes the tag whose size GetTypeOfTag reports to the
        /// validators.
        /// </summary>
        private void cmbTasksList_CopyBlockTagA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                strTag = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.SelectedItem.ToString());
            }
            
            try
            {
                // Gets tag A's _NodeID from TagADefaulTagList, or 0 when the tag is not listed.
                int iNoOfTag = GetTagAType(strTag);
                int iNoOfTagTotal = GetATagType();

                // A count cannot be negative, so this block runs whenever the lookups above do not
                // throw.
                if (iNoOfTagTotal >= 0)
                {
                    // Task names are compared as literal text. For this task, the group is
                    // disabled when tag A's node ID is 0 and enablecntrolflag is false. The B
                    // handler sets the flag to false for this task when tag B's node ID is 0, so
                    // after B is chosen for the same task, the group is disabled only when both
                    // node IDs are 0.
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI Block to HMI/PLC Block")
                    {
                        if (iNoOfTag == 0 && enablecntrolflag == false)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = false;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                        }
                    }
                    // For this task the test needs the flag to be true. The B handler sets it true
                    // here when tag B's node ID is 0, so again both node IDs being 0 disables the
                    // group.
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI/PLC Block to HMI Block")
                    {
                        if (iNoOfTag == 0 && enablecntrolflag == true)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = true;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the block, such as a failed cast in the lookups or a null
                // SelectedItem on cmbTasksList_SelectTask, leaves the group enabled.
                gbxTasksList_EnableDisableControl.Enabled = true;
            }
        }

        /// <summary>
        /// Sets strTag from tag B's selection using the same IEC ladder rule as the A handler.
        /// </summary>
        private void cmbTasksList_CopyBlockTagB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                strTag = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.SelectedItem.ToString());
            }
            
            try
            {
                
                // Gets tag B's _NodeID from TagBDefaultTagList, or 0 when the tag is not listed.
                int iNoOfTag = GetTagBType(strTag);
                int iNoOfTagTotal = GetBTagType();

                // This block runs whenever the lookups succeed, because the count is never
                // negative.
                if (iNoOfTagTotal >= 0)
                {
                    // Tag B's node ID alone decides the group here, and the result is stored in
                    // enablecntrolflag for the A handler. For example, with this task and tag B at
                    // node ID 0, the group is disabled and the flag becomes false; a non-zero ID
                    // enables the group and sets the flag to true.
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI Block to HMI/PLC Block")
                    {
                        if (iNoOfTag == 0)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = false;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                            enablecntrolflag = true;
                        }
                    }
                    // The flag values are reversed here: node ID 0 sets the flag to true and a
                    // non-zero ID sets it to false, which matches the opposite test in the A
                    // handler for this task.
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI/PLC Block to HMI Block")
                    {
                        if (iNoOfTag == 0)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = true;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                            enablecntrolflag = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // As in the A handler, any exception leaves the group enabled, and
                // enablecntrolflag keeps its previous value.
                gbxTasksList_EnableDisableControl.Enabled = true;
            }

        }

        /// <summary>
        /// Left empty, so choosing an item in this combo changes no state.
        /// </summary>
        private void cmbTasksList_TagA_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
      }
}

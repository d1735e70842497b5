/*
 * Keeps the task editor's number entry boxes within the character set and range of the chosen
 * number format and tag width, keeps the screen number and screen name pickers in step, and
 * enables task options from the configured logger groups and product features. The format combo
 * cmbTasksList_NumberType drives three paths: its change handler resets rejected text in
 * tbxTasksList_Number to "0" and sets the hint label and MaxLength, while KeyPress and Validating
 * filter and trim tbxTaskList_WaitOperandNumber. KeyUp runs Validating after every key, so range
 * trimming happens while the user types. Tag width comes from GetTypeOfTag on the shared strTag
 * field, compared with Cache.LocalEventTag values. The helpers at the end map task codes to
 * localized names and refill the task selection combo, and both pick SD card or USB wording for
 * the log upload task with the same product test.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using Microsoft.VisualBasic;
namespace ScreenInformation
{
    public partial class TouchScreenTasksList : System.Windows.Forms.Form
    {
         #region Event Handlers

        /// <summary>
        /// Works in two stages: it first checks the text already in tbxTasksList_Number against the
        /// newly chosen format and replaces rejected text with "0", then sets the range hint label
        /// and MaxLength from both the format and the width of strTag's tag.
        /// </summary>
        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Stored in the form-level field rather than a local, so other form code sees the
            // latest format; the KeyPress and Validating handlers below read the combo again into
            // locals of the same name.
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;

            Int16 i;
            try
            {
                i = 0;
                if (tbxTasksList_Number.Text != " ")
                {
                    // Text must parse as a 16-bit signed number before any format check runs; text
                    // beyond -32768..32767, such as "40000", takes the else branch below and
                    // becomes "0".
                    if (Int16.TryParse(tbxTasksList_Number.Text, out i))
                    {
                        if (strCurrNumberTypeSel == _tstlResource.GetString("strUnsigned"))
                        {
                            // Negative text such as "-5" passes the Int16 parse but makes
                            // Convert.ToUInt64 throw an OverflowException, which the catch below
                            // turns into "0".
                            if (Convert.ToUInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToUInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                            {
                                tbxTasksList_Number.Text = "0";
                            }
                        }
                        else if (strCurrNumberTypeSel == _tstlResource.GetString("strSigned"))
                        {
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= -32768 && Convert.ToInt64(tbxTasksList_Number.Text) <= 32767)
                            {
                            }
                            else
                            {
                                tbxTasksList_Number.Text = "0";
                            }
                        }
                        else if (strCurrNumberTypeSel == _tstlResource.GetString("strHexadecimal"))
                        {
                            // Text reaching this check is already decimal, because the Int16 parse
                            // above rejects letters; "1A", for example, never gets here and is
                            // reset to "0" instead.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 0xFFFF)
                            {
                            }
                            else
                            {
                                tbxTasksList_Number.Text = "0";
                            }

                        }
                        else if (strCurrNumberTypeSel == _tstlResource.GetString("strBCD"))
                        {
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 9999)
                            {
                            }
                            else
                            {
                                tbxTasksList_Number.Text = "0";

                            }

                        }
                        else if (strCurrNumberTypeSel == _tstlResource.GetString("strBinary"))
                        {
                            // Binary keeps only the whole values 0 and 1; "10" parses as ten and
                            // is reset to "0".
                            if (Convert.ToInt64(tbxTasksList_Number.Text) == 0 || Convert.ToInt64(tbxTasksList_Number.Text) == 1)
                            {
                            }
                            else
                            {
                                tbxTasksList_Number.Text = "0";

                            }
                        }
                    }
                    else
                    {
                        tbxTasksList_Number.Text = "0";
                    }
                }
            }
            catch (System.Exception)
            {
                // Any conversion exception resets the box to "0", and control still falls through
                // to the label and length setup below.
                tbxTasksList_Number.Text = "0";
            }


            byte BytesForAnalog = 0;
            // The tag width picks the branch in each format below: T_LONGLONGTAG gets the widest
            // limits, T_BYTETAG the narrowest, and any other width the two-byte limits.
            BytesForAnalog = GetTypeOfTag(strTag);

            if (strCurrNumberTypeSel == _tstlResource.GetString("strUnsigned"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strUnsignedValFor4ByteTag");
                    // 10 is the digit count of 4294967295, the largest 32-bit unsigned value.
                    tbxTasksList_Number.MaxLength = 10; // Max no of characters to enter in step for ex
                }
                else if (BytesForAnalog == (byte)Cache.LocalEventTag.T_BYTETAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneByteUnsigned");
                    // 3 digits hold 255, the largest one-byte unsigned value.
                    tbxTasksList_Number.MaxLength = 3;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strUnsignedVal");
                    tbxTasksList_Number.MaxLength = 5;
                }
            }
            else if (strCurrNumberTypeSel == _tstlResource.GetString("strSigned"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strSignedValFor4ByteTag");
                    // 11 characters hold "-2147483648", sign included.
                    tbxTasksList_Number.MaxLength = 11;
                }
                else if (BytesForAnalog == (byte)Cache.LocalEventTag.T_BYTETAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneBytesigned");
                    // 4 characters hold "-128", sign included.
                    tbxTasksList_Number.MaxLength = 4;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strSignedVal");
                    // 6 characters hold "-32768", sign included.
                    tbxTasksList_Number.MaxLength = 6;
                }
            }
            else if (strCurrNumberTypeSel == _tstlResource.GetString("strHexadecimal"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strHexadecimalValFor4ByteTag");
                    // 8 hex digits hold FFFFFFFF; upper casing shows typed a-f keys as A-F.
                    tbxTasksList_Number.MaxLength = 8;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                }
                else if (BytesForAnalog == (byte)Cache.LocalEventTag.T_BYTETAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneByteHexadecimal");
                    // 2 hex digits hold FF.
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    // 4 hex digits hold FFFF.
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strHexadecimalVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                }
            }
            else if (strCurrNumberTypeSel == _tstlResource.GetString("strBCD"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strBCDValFor4ByteTag");
                    // BCD uses one decimal digit per 4 bits, giving 8 digits for four bytes, 2 for
                    // one byte and 4 for two bytes.
                    tbxTasksList_Number.MaxLength = 8;
                }
                else if (BytesForAnalog == (byte)Cache.LocalEventTag.T_BYTETAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneByteBCD");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strBCDVal");
                    tbxTasksList_Number.MaxLength = 4;
                }
            }
            else if (strCurrNumberTypeSel == _tstlResource.GetString("strBinary"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 16 Bits]";
                    // One character per bit; the four-byte branch uses the same 16-character cap
                    // as the default branch.
                    tbxTasksList_Number.MaxLength = 16;
                }
                else if (BytesForAnalog == (byte)Cache.LocalEventTag.T_BYTETAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                    tbxTasksList_Number.MaxLength = 8;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 16 Bits]";
                    tbxTasksList_Number.MaxLength = 16;
                }
            }
            else if (strCurrNumberTypeSel == _tstlResource.GetString("strFloat"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                {
                    // Float and long-float formats allow 9 characters whichever tag width is
                    // found.
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
            }
            else if (strCurrNumberTypeSel == _tstlResource.GetString("strLongFloat"))
            {
                if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGDOUBLETAG)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
            }

        }

        /// <summary>
        /// Keeps the screen number and screen name combos at the same index; the inequality test
        /// stops the pair of handlers from setting each other again once both indexes match.
        /// </summary>
        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// The button and a double-click on the block list both run ExecuteEditPLCBlock, so the two
        /// paths share one edit behavior.
        /// </summary>
        private void btnTasksList_ExecuteEditBlock_Click(object sender, System.EventArgs e)
        {
            ExecuteEditPLCBlock();
        }
        private void btnTasksList_ExecuteNewBlock_Click(object sender, System.EventArgs e)
        {
        }
        private void lvTasksList_BlockDesc_DoubleClick(object sender, System.EventArgs e)
        {
            ExecuteEditPLCBlock();
        }
        /// <summary>
        /// The tag and number operand radio buttons swap which operand input is visible; the
        /// max-value label is shown only with the number box.
        /// </summary>
        private void rbtnTaskList_WaitOperandTypeTag_Click(object sender, System.EventArgs e)
        {
            tbxTaskList_WaitOperandNumber.Visible = false;
            cmbTaskList_WaitOperandTag.Visible = true;
            lblTaskList_WaitMaxValOperand.Visible = false;
        }
        private void rbtnTaskList_WaitOperandTypeNumber_Click(object sender, System.EventArgs e)
        {
            tbxTaskList_WaitOperandNumber.Visible = true;
            cmbTaskList_WaitOperandTag.Visible = false;
            lblTaskList_WaitMaxValOperand.Visible = true;
        }
        /// <summary>
        /// Rebuilds the operation list according to IsBitTag: a non-bit tag gets register
        /// operations and register bit information, while a bit tag gets coil operations with the
        /// register information hidden.
        /// </summary>
        private void cmbTaskList_WaitTag_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsBitTag() == false)
            {
                AddItemsToRegisterOperationType();
                ShowHideRegisterBitInformation(true);
                // Visibility follows the operand radio button, so changing the wait tag keeps the
                // operand choice the user already made.
                if (rbtnTaskList_WaitOperandTypeNumber.Checked)
                {
                    tbxTaskList_WaitOperandNumber.Visible = true;
                    lblTaskList_WaitMaxValOperand.Visible = true;
                    cmbTaskList_WaitOperandTag.Visible = false;
                }
                else
                {
                    tbxTaskList_WaitOperandNumber.Visible = false;
                    lblTaskList_WaitMaxValOperand.Visible = false;
                    cmbTaskList_WaitOperandTag.Visible = true;
                }
            }
            else
            {
                AddItemsToCoilOperationType();
                ShowHideRegisterBitInformation(false);
            }
        }
        /// <summary>
        /// Filters each typed key against the chosen format; setting KeyChar to '\0' makes the text
        /// box drop the key, and 8 (Backspace) and 127 (Delete) pass in every listed format.
        /// </summary>
        private void tbxTaskList_WaitOperandNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            int BytesForAnalog = 0;
            BytesForAnalog = GetTypeOfTag(strTag);
            try
            {
                if (strCurrNumberTypeSel == _tstlResource.GetString("strUnsigned"))
                {
                    // Codes 48..57 are '0'..'9'.
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {

                    }
                    else e.KeyChar = '\0';
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strSigned"))
                {
                    // Only digits, editing keys and '-' get past this test.
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || (e.KeyChar == 8 || e.KeyChar == 127) || e.KeyChar == '-')
                    {
                        //Chcek for '-'s
                        if (tbxTaskList_WaitOperandNumber.Text.Contains("-"))
                        {
                            // isminusrepeated reflects the text before this key: it grows while
                            // the box already holds a '-' and returns to 0 when none is left, so a
                            // second '-' is refused while digits still pass. The position of the
                            // '-' is not checked here; typing "12-" is later cut to "-" by the
                            // Validating handler.
                            isminusrepeated += 1;
                        }
                        else
                            isminusrepeated = 0;
                        //to accept only one '-'
                        if (isminusrepeated > 0 && e.KeyChar == '-')
                            e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strHexadecimal"))
                {
                    // 65..70 are 'A'..'F', 48..57 are '0'..'9' and 97..102 are 'a'..'f'.
                    if ((e.KeyChar > 64 && e.KeyChar < 71) || (e.KeyChar > 47 && e.KeyChar < 58) || (e.KeyChar > 96 && e.KeyChar < 103) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strBCD"))
                {
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {

                    }
                    else e.KeyChar = '\0';
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strBinary"))
                {
                    // Only 48 ('0') and 49 ('1') are accepted as digits.
                    if ((e.KeyChar > 47 && e.KeyChar < 50) || e.KeyChar == 8 || e.KeyChar == 127)
                    {

                    }
                    else e.KeyChar = '\0';
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strFloat"))
                {
                    // 46 is '.' and 57 is '9'.
                    if ((e.KeyChar >= 46 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                        // isdotrepeated works like the minus counter, so a '.' is refused once the
                        // box already contains one.
                        if (tbxTaskList_WaitOperandNumber.Text.Contains("."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;
                        if (isdotrepeated > 0 && e.KeyChar == '.')
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                } 
            }
            catch (System.Exception ex)
            {
                // A failure drops the key and shows the exception message.
                e.KeyChar = '\0';
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Trims the operand box for unsigned and signed formats by dropping its last character
        /// when the parsed value exceeds the tag's width. e.Cancel is never set, so focus is never
        /// held; hex, BCD, binary and float formats change nothing here.
        /// </summary>
        private void tbxTaskList_WaitOperandNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            string strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            int BytesForAnalog = 0;
            string strbxresulttt = tbxTaskList_WaitOperandNumber.Text;
            string strbxresult = "";
            BytesForAnalog = GetTypeOfTag(strTag);

            // Empty text is skipped, so nothing is parsed or trimmed.
            if (tbxTaskList_WaitOperandNumber.Text != "")
            {
                char[] strchar;
                if (strCurrNumberTypeSel == _tstlResource.GetString("strUnsigned"))
                {
                    ulong u = 0;
                    if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                    {
                        // Text that is not a plain unsigned number, such as a "-" left from the
                        // signed format, is not trimmed here.
                        if (UInt64.TryParse(tbxTaskList_WaitOperandNumber.Text, out u) && u > 4294967295)
                        {
                            // 4294967295 is the largest 32-bit unsigned value; "4294967296"
                            // becomes "429496729" and is then selected whole.
                            strchar = strbxresulttt.ToCharArray();
                            // Copies every character but the last and assigns Text on each pass;
                            // the final assignment leaves the shortened string.
                            for (int newvar = 0; newvar < strbxresulttt.Length - 1; newvar++)
                            {
                                strbxresult += strchar[newvar];
                                tbxTaskList_WaitOperandNumber.Text = strbxresult;
                            }
                            tbxTaskList_WaitOperandNumber.SelectAll();
                        }
                    }
                    else
                    {
                        // Every width other than T_LONGLONGTAG, one-byte tags included, is held to
                        // 65535 here; "70000" becomes "7000".
                        if (UInt64.TryParse(tbxTaskList_WaitOperandNumber.Text, out u) && u > 65535)
                        {
                            strchar = strbxresulttt.ToCharArray();
                            for (int newvar = 0; newvar < strbxresulttt.Length - 1; newvar++)
                            {
                                strbxresult += strchar[newvar];
                                tbxTaskList_WaitOperandNumber.Text = strbxresult;
                            }
                        }
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strSigned"))
                {
                    if (BytesForAnalog == (byte)Cache.LocalEventTag.T_LONGLONGTAG)
                    {
                        long f = 0;
                        // A lone "-" is skipped because it cannot parse yet and is how a negative
                        // number starts.
                        if (tbxTaskList_WaitOperandNumber.Text != "-")
                        {
                            if (Int64.TryParse(tbxTaskList_WaitOperandNumber.Text, out f))
                            {
                                // The 32-bit signed range applies; "2147483648" becomes
                                // "214748364".
                                if (f > 2147483647 || f < -2147483648)
                                {
                                    strchar = strbxresulttt.ToCharArray();
                                    for (int newvar = 0; newvar < strbxresulttt.Length - 1; newvar++)
                                    {
                                        strbxresult += strchar[newvar];
                                        tbxTaskList_WaitOperandNumber.Text = strbxresult;
                                    }
                                }
                            }
                            else
                            {
                                // For text that fails to parse, a '-' that is not first keeps only
                                // the text from the first '-' onward, so "12-5" becomes "-5"; text
                                // with no '-', or with '-' already first, is left as it is.
                                strchar = strbxresulttt.ToCharArray();
                                int findMinus = 0;
                                if (tbxTaskList_WaitOperandNumber.Text.Contains("-") && strchar[0] != '-')
                                {
                                    findMinus = tbxTaskList_WaitOperandNumber.Text.IndexOf('-');
                                    for (int newvar = findMinus; newvar < strbxresulttt.Length; newvar++)
                                    {
                                        strbxresult += strchar[newvar];
                                        tbxTaskList_WaitOperandNumber.Text = strbxresult;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        int f = 0;
                        if (tbxTaskList_WaitOperandNumber.Text != "-")
                        {
                            if (Int32.TryParse(tbxTaskList_WaitOperandNumber.Text, out f))
                            {
                                // Text that parsed as Int32 is checked against the 16-bit range;
                                // "32768" becomes "3276".
                                if (Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) > 32767 || Convert.ToInt64(tbxTaskList_WaitOperandNumber.Text) < -32768)
                                {
                                    strchar = strbxresulttt.ToCharArray();
                                    // For a 16-bit signed value out of range, the last character
                                    // is removed. For example, "-40000" becomes "-4000".
                                    for (int newvar = 0; newvar < strbxresulttt.Length - 1; newvar++)
                                    {
                                        strbxresult += strchar[newvar];
                                        tbxTaskList_WaitOperandNumber.Text = strbxresult;
                                    }

                                }

                            }
                            else
                            {
                                // Same handling as the four-byte case: "9-3" becomes "-3".
                                strchar = strbxresulttt.ToCharArray();
                                int findMinus = 0;
                                if (tbxTaskList_WaitOperandNumber.Text.Contains("-") && strchar[0] != '-')
                                {
                                    findMinus = tbxTaskList_WaitOperandNumber.Text.IndexOf('-');
                                    for (int newvar = findMinus; newvar < strbxresulttt.Length; newvar++)
                                    {
                                        strbxresult += strchar[newvar];
                                        tbxTaskList_WaitOperandNumber.Text = strbxresult;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strHexadecimal"))
                {
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strBCD"))
                {
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strBinary"))
                {
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strFloat"))
                {
                }
             
            }
        }
        private void tbxTaskList_WaitOperandNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // A new CancelEventArgs is passed and then discarded, since Validating never reads or
            // sets Cancel.
            System.ComponentModel.CancelEventArgs c = new System.ComponentModel.CancelEventArgs();
            tbxTaskList_WaitOperandNumber_Validating(sender, c);
        }
        /// <summary>
        /// Allows only keys 48..57 ('0'..'9') plus editing keys. The candidate is the delay box's
        /// text with the key appended, and it is refused once it exceeds 3600.
        /// </summary>
        private void tbxTaskList_Delay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strvalue = "";

            if ((e.KeyChar >= 48 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
            {
                // Backspace and Delete add no digit, so the current text is tested instead. "360"
                // plus '1' gives 3601 and is refused, while "360" plus '0' gives exactly 3600 and
                // is accepted.
                if (e.KeyChar != 8 && e.KeyChar != 127)
                    strvalue = tbxTaskList_Delay.Text + e.KeyChar;
                else
                    strvalue = tbxTaskList_Delay.Text;

                // An empty candidate happens on Backspace in an empty box; skipping it keeps
                // Convert.ToInt32 from throwing on "".
                if (strvalue != "")
                    if (Convert.ToInt32(strvalue) > 3600)
                        e.KeyChar = '\0';
            }
            else
                e.KeyChar = '\0';
        }
        #region Trends

        /// <summary>
        /// Enables only the group spin box that matches the checked logger or print option and
        /// disables the other internal ones; with no option checked, all of them are disabled.
        /// </summary>
        private void rBtnTasksList_ClearDataEntry_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                // Print options also enable the port spin box, which the logger options keep
                // disabled.
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartExternalLoggerofGroup.Checked)
            {
                // The external logger branches change only the two external spin boxes and leave
                // the rest as they were.
                nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
            }
            else
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the logger, external logger and print options from the group counts, then
        /// enables or shows the remaining options by product capability checks on
        /// CommonConstants.ProductDataInfo.iProductID.
        /// </summary>
        private void EnableDisableLoggerTasks()
        {
            if (NoOfDataLoggerGrps > 0)
            {
                rbtnTasksList_StartLoggerforAllGroups.Enabled = true;
                rbtnTasksList_StopLoggerforAllGroups.Enabled = true;
                rbtnTasksList_StartLoggerofGroup.Enabled = true;
                rbtnTasksList_StopLoggerofGroup.Enabled = true;
                rbtnTasksList_ClearLogMemory.Enabled = true;
                // The spin box maximum follows the group count, so 3 groups allow choices up to 3;
                // both boxes start disabled until the click handler above enables the one for the
                // checked option.
                nudTasksList_StartLoggerOfGroup.Maximum = NoOfDataLoggerGrps;
                nudTasksList_StopLoggerOfGroup.Maximum = NoOfDataLoggerGrps;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                rbtnTasksList_StartLoggerforAllGroups.Enabled = false;
                rbtnTasksList_StopLoggerforAllGroups.Enabled = false;
                rbtnTasksList_StartLoggerofGroup.Enabled = false;
                rbtnTasksList_StopLoggerofGroup.Enabled = false;
                rbtnTasksList_ClearLogMemory.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }

            if (NoOfDataLoggerGrpsExternal > 0)
            {
                rbtnTasksList_StartExternalLoggerforAllGroups.Enabled = true;
                rbtnTasksList_StopExternalLoggerforAllGroups.Enabled = true;
                rbtnTasksList_StartExternalLoggerofGroup.Enabled = true;
                rbtnTasksList_StopExternalLoggerofGroup.Enabled = true;
                // External groups follow the same pattern with their own count.
                nudTasksList_StartExternalLoggerOfGroup.Maximum = NoOfDataLoggerGrpsExternal;
                nudTasksList_StopExternalLoggerOfGroup.Maximum = NoOfDataLoggerGrpsExternal;
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else
            {
                rbtnTasksList_StartExternalLoggerforAllGroups.Enabled = false;
                rbtnTasksList_StopExternalLoggerforAllGroups.Enabled = false;
                rbtnTasksList_StartExternalLoggerofGroup.Enabled = false;
                rbtnTasksList_StopExternalLoggerofGroup.Enabled = false;
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }

            // Print options need both logger groups and print tags; the port label follows them,
            // while the port box waits until a print option is checked.
            if (NoOfDataLoggerGrps > 0 && NoOfLoggerPrintTags > 0)
            {
                rbtnTasksList_StartPrintGroups.Enabled = true;
                rbtnTasksList_StopPrintGroups.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                lblPort.Enabled = true;
                nudTasksList_Port.Enabled = false;
            }
            else
            {
                rbtnTasksList_StartPrintGroups.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                rbtnTasksList_StopPrintGroups.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                lblPort.Enabled = false;
                nudTasksList_Port.Enabled = false;
            }

            // Refresh-all-trends is disabled for product ID 1218 and for IDs that
            // IsProductSupportedFP3035 accepts, and enabled for all others.
            if (CommonConstants.ProductDataInfo.iProductID == 1218 || CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {
                rbtnTasksList_RefreshAllTrends.Enabled = false;
            }
            else
            {
                rbtnTasksList_RefreshAllTrends.Enabled = true;

            }
            // The Ethernet screen option set here can be changed again by the access-level block
            // below, so this step must stay before it.
            if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
            {
                rbtnTasksList_ShowEthernetConfigurationScreen.Enabled = true;
            }
            else
            {
                rbtnTasksList_ShowEthernetConfigurationScreen.Enabled = false;
            }


            if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID))
            {
                rbtnTasksList_ShowLoginScreen.Visible = true;
                rbtnTasksList_Logout.Visible = true;
                rbtnTasksList_ChangePwd.Visible = true;
                // With access levels supported, product 1282 turns the Ethernet screen option off
                // again.
                if (CommonConstants.ProductDataInfo.iProductID == 1282)
                    rbtnTasksList_ShowEthernetConfigurationScreen.Enabled = false;
            }
            else
            {
                rbtnTasksList_ShowLoginScreen.Visible = false;
                rbtnTasksList_Logout.Visible = false;
                rbtnTasksList_ChangePwd.Visible = false;
                // Without access levels, the same Ethernet test as above is applied once more.
                if (CommonConstants.IsProductSupportsEthernet(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                {
                    rbtnTasksList_ShowEthernetConfigurationScreen.Enabled = true;
                }
            }

            if (CommonConstants.IsUSBHostSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                // Copy-screen-to-USB follows the USB host support test.
                rbtnTasksList_CopyScreenToUSB.Enabled = true;
            }
            else
            {
                rbtnTasksList_CopyScreenToUSB.Enabled = false;
            }
            if(CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                // Copy-screen-to-SD-card follows the same SD card test that selects the log upload
                // wording.
                rbtnTasksList_CopyScreenToSDCard.Enabled = true;
            }
            else
            {
                rbtnTasksList_CopyScreenToSDCard.Enabled = false;
            }
        }

        #endregion

        #endregion Event handlers
        #region Helper Methods

        /// <summary>
        /// Returns the localized name for a task code; the result starts as the go-to-screen text,
        /// so a code without a case, which the default branch leaves alone, also gets that name.
        /// </summary>
        private string GetTaskName(TaskCode pTaskCode)
        {
            string strTaskname = _tstlResource.GetString("strGotoScreen");
            switch (pTaskCode)
            {
                case TaskCode.TASK_TOUCH_GOTO_SCREEN:
                    strTaskname = _tstlResource.GetString("strGotoScreen");
                    break;
                case TaskCode.TASK_TOUCH_NEXT_SCREEN:
                    strTaskname = _tstlResource.GetString("strNextScreen");
                    break;
                case TaskCode.TASK_TOUCH_PREV_SCREEN:
                    strTaskname = _tstlResource.GetString("strPreviousScreen");
                    break;
                case TaskCode.TASK_TOUCH_REGWRITE:
                    strTaskname = _tstlResource.GetString("strWriteValueToTag");
                    break;
                case TaskCode.TASK_TOUCH_ADD_TO_REG:
                    strTaskname = _tstlResource.GetString("strAddAConstantValueToATag");
                    break;
                case TaskCode.TASK_TOUCH_SUBTRACT_FROM_REG:
                    strTaskname = _tstlResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case TaskCode.TASK_TOUCH_ADD_REG_TO_REG:
                    strTaskname = _tstlResource.GetString("strAddTagBToTagA");
                    break;
                case TaskCode.TASK_TOUCH_SUBTRACT_REG_FROM_REG:
                    strTaskname = _tstlResource.GetString("strSubtractTagBFromTagA");
                    break;
                case TaskCode.TASK_TOUCH_SETBIT:
                    strTaskname = _tstlResource.GetString("strTurnBitON");
                    break;
                case TaskCode.TASK_TOUCH_RESETBIT:
                    strTaskname = _tstlResource.GetString("strTurnBitOFF");
                    break;
                case TaskCode.TASK_TOUCH_TOGGLEBIT:
                    strTaskname = _tstlResource.GetString("strToggleBit");
                    break;
                case TaskCode.TASK_TOUCH_COPYREG:
                    strTaskname = _tstlResource.GetString("strCopyTagBToTagA");
                    break;
                case TaskCode.TASK_TOUCH_SWAPREG:
                    strTaskname = _tstlResource.GetString("strSwapTagAAndTagB");
                    break;
                case TaskCode.TASK_TOUCH_PRINT_REPORT:
                    strTaskname = _tstlResource.GetString("strPrintData");
                    break;
                case TaskCode.TASK_TOUCH_LOG_UPLOAD:
                    // The log upload name depends on SD card support, the same test that
                    // AddItemsToPressedTaskList uses, so both places show the same wording.
                    if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                    {
                        strTaskname = _tstlResource.GetString("strSDCardDataLogUpload");
                    }
                    else
                    {
                        strTaskname = _tstlResource.GetString("strUSBDataLogUpload");
                    }
                    break;
                case TaskCode.TASK_TOUCH_COPYTAGTOSTR:
                    strTaskname = _tstlResource.GetString("strCopyTagToSTR");
                    break;
                case TaskCode.TASK_TOUCH_BLOCKCOPY:
                    strTaskname = _tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case TaskCode.TASK_TOUCH_COPY_PLCTOPRIZM:
                    strTaskname = _tstlResource.GetString("strCopyPLCToPrizm");
                    break;
                case TaskCode.TASK_TOUCH_RESET_RTC:
                    strTaskname = _tstlResource.GetString("strCopyRTCToPLC");
                    break;
                case TaskCode.TASK_TOUCH_KEYSPECIFIC:
                    strTaskname = _tstlResource.GetString("strKeysSpecificTask");
                    break;
                case TaskCode.TASK_TOUCH_GOTO_POPUPTEXTSCREEN:
                    strTaskname = _tstlResource.GetString("strGotoPopUpScreen");
                    break;
                case TaskCode.TASK_TOUCH_SET_RTC:
                    strTaskname = _tstlResource.GetString("strSetRTC");
                    break;
                default:
                    break;
            }
            return strTaskname;
        }


        /// <summary>
        /// Clears and refills the task selection combo with a fixed list of tag, block and key
        /// tasks, adds a log upload entry only for products that support it, and selects the first
        /// item.
        /// </summary>
        private void AddItemsToPressedTaskList()
        {
            cmbTasksList_SelectTask.Items.Clear();
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyPLCToPrizm"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strKeysSpecificTask"));
            // The log upload entry needs USB log upload support; SD card support only changes its
            // label, so a product with SD card support but no USB log upload support gets no
            // entry.
            if (CommonConstants.IsUSBLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                if(CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                {
                    cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSDCardDataLogUpload"));
                }else
                {
                    cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strUSBDataLogUpload"));
                }
                
            }
            // After Clear the index is -1, so selecting 0 changes it and raises the combo's
            // SelectedIndexChanged event, choosing the write-value-to-tag task.
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }
        #endregion Helper methods
    }
}

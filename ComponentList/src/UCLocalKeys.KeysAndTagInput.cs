/*
 * Event handlers and helpers for a WinForms user control that sets up key actions. Many per-panel
 * key buttons send their clicks to one shared key handler, and a task-list area edits a numeric
 * operand for a chosen tag. Choosing a tag looks up its byte width in _lkRegTagInformationList,
 * changes which number formats are offered, and sets the range label and maximum length of the
 * number box. Each edit of the number box then runs a parse filter in TextChanged, which clears
 * text that is invalid for the chosen format, and a range check in Validating, which drops the
 * last character when the value is too large for the tag's width. State is shared through fields
 * such as strTag, strCurrNumberTypeSel, strTagadd and _cmbWidth, so the range checks only use the
 * right width after a tag has been selected and strTag is set.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using IO = System.IO;
using Microsoft.VisualBasic;
using ClassList;
using static ClassList.CommonConstants;

#endregion

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        //--------------------------NEWQ1 Key Handlerrs Starts-------------------------

        private void btnGK_Prizm140_UpKey_Click(object sender, EventArgs e)
        {
            // Forwards to btnGK_Key1_Click with the original sender, so the shared handler
            // receives the button that was actually clicked. Every Prizm140 key handler below does
            // the same and adds no logic of its own.
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_DownKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_0Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_Prizm140_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The Enter and Leave handlers of the Prizm18 keys all have empty bodies, so focus moving
        /// onto or off these keys runs no code here.
        /// </summary>
        private void btnGK_Prizm18_0Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_1Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_1Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_0Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_2Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_2Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_3Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_3Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_4Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_4Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_5Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_5Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_6Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_6Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_7Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_7Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_8Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_8Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_9Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_9Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_ClrKey_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_ClrKey_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_EntKey_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_EntKey_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F1Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F1Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F2Key_Enter(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F2Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F3Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F3Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F4Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F4Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F5Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F5Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F6Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F6Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F7Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F7Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm18_F8Key_Enter(object sender, EventArgs e)
        {

        }

        private void btnGK_Prizm18_F8Key_Leave(object sender, EventArgs e)
        {
        }

        private void btnGK_Prizm720_F1_Click(object sender, EventArgs e)
        {
            // The Prizm720 function keys forward to the shared key handler in the same way, each
            // passing its own button as sender.
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm720_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank1Key_Click(object sender, EventArgs e)
        {
            // The Prizm760nk keys, blank keys included, all forward to btnGK_Key1_Click with their
            // own sender, so the shared handler alone tells them apart.
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F6Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F7Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F8Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F9Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F10Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F11Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F12Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F13Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F14Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F15Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F16Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F17Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F18Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F19Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_F20Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_Prizm760nk_Blank4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        //--------------------------NEWQ1 Key Handlerrs Ends-------------------------


        /// <summary>
        /// Selected Product ID for Appying filter
        /// </summary>
        public int SelProductID
        {
            // Plain accessor over iSelProductID. The setter accepts any int with no range check
            // and raises no change notification.
            get
            {
                return iSelProductID;
            }
            set
            {
                iSelProductID = value;
            }
        }
        /// <summary>
        /// Gets or sets the Screen No for task
        /// </summary>
        public int SelScreenNo
        {
            // Plain accessor over iScreenNo. Any int is stored as given.
            get
            {
                return iScreenNo;
            }
            set
            {
                iScreenNo = value;
            }
        }
        /// <summary>
        /// Prizm 7x0 : The no. of DataLogger Groups
        /// </summary>
        public int NoOfDataLoggerGrps
        {
            // Plain accessor over iNoOfDataloggerGrp. The setter stores the value without checking
            // it.
            get
            {
                return iNoOfDataloggerGrp;
            }
            set
            {
                iNoOfDataloggerGrp = value;
            }
        }
        /// <summary>
        /// Prizm7x0 : The no. of Print Tags per DataLogger Group
        /// </summary>
        public int NoOfLoggerPrintTags
        {
            // Plain accessor over iNoOfLoggerPrintTags. The setter stores the value without
            // checking it.
            get
            {
                return iNoOfLoggerPrintTags;
            }
            set
            {
                iNoOfLoggerPrintTags = value;
            }
        }

        private void btnTasksList_Help_Click(object sender, EventArgs e)
        {
            // Reuses the help routine. That routine reads neither argument, so passing null for
            // both opens the same help topic.
            UCLocalKeys_HelpRequested(null, null);
        }

        private void rbtnTasksList_StartPrintGroups_CheckedChanged(object sender, EventArgs e)
        {
            // While start-print is checked, the stop-group spinner is disabled and the port
            // spinner and its label are enabled. When the option is cleared, each of the three
            // takes the opposite state.
            if (rbtnTasksList_StartPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = true;
                lblPort.Enabled = true;
            }
            else
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = false;
                lblPort.Enabled = false;
            }
        }

        private void rbtnTasksList_StopPrintGroups_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the start-print handler. The port spinner and label are enabled while
            // stop-print is checked and disabled when it is cleared, and the start-group spinner
            // always takes the opposite state.
            if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = true;
                lblPort.Enabled = true;
            }
            else
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = false;
                lblPort.Enabled = false;
            }
        }

        private void rbtnTasksList_StartLoggerofGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Checking start-logger enables only the start-group spinner and disables the
            // stop-group one. Clearing it swaps the two, so exactly one of them is enabled after
            // this handler runs.
            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = true;
            }
            else
            {
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
            }
        }

        private void rbtnTasksList_StopLoggerofGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Same swap from the stop-logger side: the stop-group spinner is enabled only while
            // this option is checked.
            if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
            }
            else
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
        }

        private void cmbTasksList_Tag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected. In that case no tag name is read,
            // and the format list, range label and MaxLength all stay as they were.
            if (cmbTasksList_Tag.SelectedIndex != -1)
            {
                // With g_Support_IEC_Ladder set, the list item is used directly as the tag name.
                // Otherwise the item text goes through GetSeparateTagNameFromTagList. The result
                // is stored in the field strTag, which GetTypeOfTag and the number validation read
                // later.
                if (g_Support_IEC_Ladder)
                {
                    strTag = cmbTasksList_Tag.SelectedItem.ToString();
                }
                else
                {
                    strTag = GetSeparateTagNameFromTagList(cmbTasksList_Tag.SelectedItem.ToString());
                }
                // byTypeTag is the tag's byte count from the tag table. Widths 1 and 4 get their
                // own ranges below. Any other value, including 0 for a tag that was not found,
                // falls into the two-byte else branches.
                byte byTypeTag = GetTypeOfTag(strTag);
                // Float is offered only for four-byte tags. The Contains check stops a repeated
                // selection from adding a second Float entry, and Remove on other tags has no
                // effect when Float is not in the list.
                if (byTypeTag == 4)
                {
                    if (!cmbTasksList_NumberType.Items.Contains(_lkResource.GetString("strFloat")))
                    {
                        cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strFloat"));
                    }
                }
                else
                {
                    cmbTasksList_NumberType.Items.Remove(_lkResource.GetString("strFloat"));
                }

                // strCurrNumberTypeSel holds the last chosen format and is compared with localized
                // resource strings. If it matches none of them, the label and MaxLength keep their
                // previous values.
                if (strCurrNumberTypeSel == _lkResource.GetString("strUnsigned"))
                {
                    if (byTypeTag == 4)
                    {
                        // MaxLength equals the digit count of the largest value: 4294967295 has 10
                        // digits. Lengths 3 and 5 in the other branches fit 255 and 65535, the
                        // limits used in validation.
                        lblTasksList_RegOperNumberMaxVal.Text = "0-4294967295";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (byTypeTag == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneByteUnsigned");
                        tbxTasksList_Number.MaxLength = 3;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strUnsignedVal");
                        tbxTasksList_Number.MaxLength = 5;
                    }
                }
                else if (strCurrNumberTypeSel == _lkResource.GetString("strSigned"))
                {
                    if (byTypeTag == 4)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[-2147483648 to 2147483647]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (byTypeTag == 1)
                    {
                        // Lengths 4 and 6 leave room for a minus sign plus the digits of -128 and
                        // -32768, the one-byte and two-byte limits used in validation.
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneBytesigned");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strSignedVal");
                        tbxTasksList_Number.MaxLength = 6;
                    }
                }
                else if (strCurrNumberTypeSel == _lkResource.GetString("strHexadecimal"))
                {
                    if (byTypeTag == 4)
                    {
                        // Hex uses two digits per byte, giving 8 here, 2 for one byte and 4 for
                        // two bytes. Upper casing makes typed letters show as A to F.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0000 to FFFFFFFF]";
                        tbxTasksList_Number.MaxLength = 8;
                        tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (byTypeTag == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneByteHexadecimal");
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strHexadecimalVal");
                        tbxTasksList_Number.MaxLength = 4;
                        tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    }
                }
                else if (strCurrNumberTypeSel == _lkResource.GetString("strBCD"))
                {
                    if (byTypeTag == 4)
                    {
                        // BCD holds one decimal digit per four bits, so its lengths match hex: 8
                        // digits allow up to 99999999, and the others allow 2 and 4 digits.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0 to 99999999]";
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else if (byTypeTag == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneByteBCD");
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strBCDVal");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                }
                else if (strCurrNumberTypeSel == _lkResource.GetString("strBinary"))
                {
                    if (byTypeTag == 4)
                    {
                        // Binary allows one character per bit: 8 for a one-byte tag and 16 in the
                        // other branches, matching the 16-character limit that TextChanged
                        // applies.
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                    else if (byTypeTag == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                }
                else if (strCurrNumberTypeSel == _lkResource.GetString("strFloat"))
                {
                    // Float gets the same 9-character limit in both branches, so the tag width
                    // does not change it.
                    if (byTypeTag == 4)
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
        }

        /// <summary>
        /// Scans _lkRegTagInformationList in order, casting each entry to Prizm3TagStructure. It
        /// returns _NoOfBytes from the first entry whose _TagName equals strTag. With no match it
        /// returns 0, which both callers treat like a two-byte tag.
        /// </summary>
        private byte GetTypeOfTag(string ptagname)
        {
            for (int iindex = 0; iindex < _lkRegTagInformationList.Count; iindex++)
            {
                if (((Prizm3TagStructure)_lkRegTagInformationList[iindex])._TagName == strTag)
                    return ((Prizm3TagStructure)_lkRegTagInformationList[iindex])._NoOfBytes;
            }
            return 0;
        }

        /// <summary>
        /// Range check for the number box. It runs as the Validating handler and is also called
        /// from KeyUp and TextChanged. Only the Unsigned and Signed formats are checked here; hex,
        /// BCD, binary and float rely on TextChanged and MaxLength. An over-range value loses its
        /// last character, and e.Cancel is never set, so focus is never held in the box.
        /// </summary>
        private void tbxTasksList_Number_Validating(object sender, CancelEventArgs e)
        {

            // The format is read from the combo's current text here, while SelectedIndexChanged
            // reads the field strCurrNumberTypeSel.
            string strnumber = cmbTasksList_NumberType.Text;
            int nOneByteTag = 0;
            string str = tbxTasksList_Number.Text;
            string s = "";
            // to Get selected Tag Type
            nOneByteTag = GetTypeOfTag(strTag);
            // Empty text skips every check, so the box may be left blank.
            if (!(tbxTasksList_Number.Text == ""))
            {
                if (strnumber == _lkResource.GetString("strUnsigned"))
                {
                    if (nOneByteTag == 4)
                    {

                        // Convert.ToUInt64 parses the whole text. For example, "4294967296" is
                        // above the four-byte limit and becomes "429496729".
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 4294967295)
                        {
                            // The loop rebuilds the text one character shorter, assigning Text on
                            // each pass. Each change to Text raises TextChanged, which runs this
                            // check again on the shorter value.
                            char[] chars = str.ToCharArray();
                            for (int t = 0; t < str.Length - 1; t++)
                            {
                                s += chars[t].ToString();
                                tbxTasksList_Number.Text = s;
                            }
                            // The whole text is selected after trimming, so the next keystroke
                            // replaces it instead of appending to it.
                            this.tbxTasksList_Number.SelectAll();
                        }
                    }
                    else if (nOneByteTag == 1)
                    {
                        // One-byte unsigned limit is 255, so "256" is trimmed to "25".
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 255)
                        {
                            char[] chars = str.ToCharArray();
                            for (int t = 0; t < str.Length - 1; t++)
                            {
                                s += chars[t].ToString();
                                tbxTasksList_Number.Text = s;
                            }
                            this.tbxTasksList_Number.SelectAll();
                        }
                    }
                    else
                    {
                        // Other widths, including a tag that was not found, use 65535, so "65536"
                        // becomes "6553".
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 65535)
                        {
                            char[] chars = str.ToCharArray();
                            for (int t = 0; t < str.Length - 1; t++)
                            {
                                s += chars[t].ToString();
                                tbxTasksList_Number.Text = s;
                            }
                        }
                    }
                }
                else if (strnumber == _lkResource.GetString("strSigned"))
                {
                    if (nOneByteTag == 4)
                    {
                        int i32OutValue = 0;
                        // A lone "-" is the start of a negative number and is left alone;
                        // int.TryParse would reject it.
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // int.TryParse succeeds only within the Int32 range, and the Int64
                            // comparison then applies the four-byte limits to the parsed text.
                            if (int.TryParse(tbxTasksList_Number.Text, out i32OutValue))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 2147483647L || Convert.ToInt64(tbxTasksList_Number.Text) < -2147483648L)
                                {
                                    char[] chars = str.ToCharArray();
                                    for (int iterate = 0; iterate < str.Length - 1; iterate++)
                                    {
                                        s += chars[iterate].ToString();
                                        tbxTasksList_Number.Text = s;
                                    }
                                }
                            }
                            else
                            {
                                // When parsing fails and a minus appears after the first
                                // character, everything before the first minus is dropped, so
                                // "12-3" becomes "-3". Text with no minus, or that starts with
                                // one, is left unchanged.
                                char[] chars = str.ToCharArray();
                                int iMinPos = 0, iRemoveCharIndex = 0;
                                if (tbxTasksList_Number.Text.Contains("-") && chars[0] != '-')
                                {
                                    iMinPos = tbxTasksList_Number.Text.IndexOf('-');
                                    for (iRemoveCharIndex = iMinPos; iRemoveCharIndex < str.Length; iRemoveCharIndex++)
                                    {
                                        s += chars[iRemoveCharIndex].ToString();
                                        tbxTasksList_Number.Text = s;
                                    }
                                }
                            }
                        }
                    }
                    else if (nOneByteTag == 1)
                    {
                        // One-byte signed parses as Int16 and then enforces -128 to 127. For
                        // example, "200" becomes "20" and "-129" becomes "-12".
                        short i16OutValue = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            if (Int16.TryParse(tbxTasksList_Number.Text, out i16OutValue))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 127 || Convert.ToInt64(tbxTasksList_Number.Text) < -128)
                                {
                                    char[] chars = str.ToCharArray();
                                    for (int iterate = 0; iterate < str.Length - 1; iterate++)
                                    {
                                        s += chars[iterate].ToString();
                                        tbxTasksList_Number.Text = s;
                                    }
                                }
                            }
                            else
                            {
                                // Same handling of a misplaced minus as in the four-byte branch:
                                // the text is cut to start at the first "-".
                                char[] chars = str.ToCharArray();
                                int iMinPos = 0, iRemoveCharIndex = 0;
                                if (tbxTasksList_Number.Text.Contains("-") && chars[0] != '-')
                                {
                                    iMinPos = tbxTasksList_Number.Text.IndexOf('-');
                                    for (iRemoveCharIndex = iMinPos; iRemoveCharIndex < str.Length; iRemoveCharIndex++)
                                    {
                                        s += chars[iRemoveCharIndex].ToString();
                                        tbxTasksList_Number.Text = s;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Two-byte or unknown width enforces -32768 to 32767, so "40000" becomes
                        // "4000". A misplaced minus is handled as in the other signed branches.
                        int i32OutValue = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            if (int.TryParse(tbxTasksList_Number.Text, out i32OutValue))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 32767 || Convert.ToInt64(tbxTasksList_Number.Text) < -32768)
                                {
                                    char[] chars = str.ToCharArray();
                                    for (int t = 0; t < str.Length - 1; t++)
                                    {
                                        s += chars[t].ToString();
                                        tbxTasksList_Number.Text = s;
                                    }
                                }
                            }
                            else
                            {
                                char[] chars = str.ToCharArray();
                                int iMinPos = 0, iRemoveCharIndex = 0;
                                if (tbxTasksList_Number.Text.Contains("-") && chars[0] != '-')
                                {
                                    iMinPos = tbxTasksList_Number.Text.IndexOf('-');
                                    for (iRemoveCharIndex = iMinPos; iRemoveCharIndex < str.Length; iRemoveCharIndex++)
                                    {
                                        s += chars[iRemoveCharIndex].ToString();
                                        tbxTasksList_Number.Text = s;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void tbxTasksList_Number_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-runs the range check after each key release. The validating routine never sets
            // Cancel, so a new CancelEventArgs only fills its parameter.
            CancelEventArgs e1 = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, e1);
        }

        /// <summary>
        /// Walks the whole of _lkRegPrizmPLCTaskInfoList without stopping early, so the last entry
        /// with a matching name wins. The address is kept in the field strTagadd. When nothing
        /// matches, the method returns whatever strTagadd held before, which may come from an
        /// earlier lookup.
        /// </summary>
        private string GetTagAddressByTagName(string pstrTagAName)
        {
            for (int iindex = 0; iindex < _lkRegPrizmPLCTaskInfoList.Count; iindex++)
            {
                if (((Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[iindex])._TagName == pstrTagAName)
                {
                    strTagadd = (((Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[iindex])._TagAddress).ToString();

                }
            }
            return strTagadd;
        }

        //--------------------------NQ3 Key Handlerrs Starts-------------------------
        private void btnGK_PanelNQ3_F1Key_Click(object sender, EventArgs e)
        {
            // The NQ3 function keys forward to btnGK_Key1_Click with their own sender.
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F5Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        //--------------------------NQ3 Key Handlerrs Ends-------------------------

        //--------------------------NQ5 Key Handlerrs Starts-------------------------
        private void btnGK_NQ5_F1_Click(object sender, EventArgs e)
        {
            // The NQ5 function keys forward to btnGK_Key1_Click with their own sender.
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }        

        //--------------------------NQ5  Key Handlerrs Ends-------------------------

        //--------------------------EasyTasknode Key Handlerrs Starts-------------------------
        #region Tasktab node Key Handler
        private void cmbTasksList_BitOperTag_MouseHover(object sender, EventArgs e)
        {
            // Acts only when an item is selected. RemoveAll clears every tooltip held by
            // _ttTagList, and the combo's full text is then set as its tooltip, so a tag name too
            // long for the box can be read on hover.
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                _ttTagList.RemoveAll();
                _ttTagList.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
            }
        }

        private void cmbTasksList_Tag_MouseHover(object sender, EventArgs e)
        {
            // Same tooltip handling for the tag combo. Because _ttTagList is shared, hovering one
            // combo removes the tooltip set on the other.
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                _ttTagList.RemoveAll();
                _ttTagList.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
            }
        }

        /// <summary>
        /// First-stage filter run on every edit: text that does not parse for the chosen format is
        /// cleared, then the range check runs. Setting Text to "" raises TextChanged once more, but
        /// on empty text the parse fails again and assigning "" changes nothing further.
        /// </summary>
        private void tbxTasksList_Number_TextChanged(object sender, EventArgs e)
        {
            int tempvalue = 0;
            uint uvalue = 0;
            float FloatValue = 0;
            string strnumber = cmbTasksList_NumberType.Text;

            // The installed UI culture's number format is used only by the hex parse. The decimal
            // and float parses use the default current culture.
            CultureInfo ci = System.Globalization.CultureInfo.InstalledUICulture;

            //IF REGIS OPERATOR  FOR UNSIGNED
            if (strnumber == _lkResource.GetString("strUnsigned"))
            {
                // Unsigned: any text that uint.TryParse rejects, such as "-" or "12a", empties the
                // box.
                if (!uint.TryParse(((TextBox)sender).Text, out uvalue))
                    ((TextBox)sender).Text = "";
            }
            //IF REGIS OPERATOR  FOR SIGNED
            else if (strnumber == _lkResource.GetString("strSigned"))
            {
                // Signed keeps a lone "-" so that a negative number can be typed one character at
                // a time.
                if (!int.TryParse(((TextBox)sender).Text, out tempvalue) && !(((TextBox)sender).Text == "-"))
                    ((TextBox)sender).Text = "";
            }
            //IF REGIS OPERATOR  FOR HEXADECIMAL
            else if (strnumber == _lkResource.GetString("strHexadecimal"))
            {
                // HexNumber accepts only hex digits, with no "0x" prefix. For example, "FF" passes
                // and "G1" empties the box, and values above FFFFFFFF fail the uint parse.
                if (!uint.TryParse(((TextBox)sender).Text, System.Globalization.NumberStyles.HexNumber, ci.NumberFormat, out uvalue))
                    ((TextBox)sender).Text = "";
            }
            //IF REGIS OPERATOR  FOR BCD
            else if (strnumber == _lkResource.GetString("strBCD"))
            {
                // BCD input is checked here only as an unsigned decimal number. Its length is
                // limited by MaxLength from the tag selection.
                if (!uint.TryParse(((TextBox)sender).Text, out uvalue))
                    ((TextBox)sender).Text = "";
            }
            //IF REGIS OPERATOR  FOR BINARY
            else if (strnumber == _lkResource.GetString("strBinary"))
            {
                // Binary: any character other than 0 or 1, or more than 16 characters, empties the
                // box.
                if (!(IsNumberBinary(((TextBox)sender).Text)))
                    ((TextBox)sender).Text = "";
                else
                {
                    if (((TextBox)sender).Text.Length > 16)
                        ((TextBox)sender).Text = "";
                }
            }
            //IF REGIS OPERATOR  FOR FLOAT
            else if (strnumber == _lkResource.GetString("strFloat"))
            {
                // Float also allows a lone "-". Otherwise the text must parse as a float using the
                // current culture's decimal separator.
                if (!float.TryParse(((TextBox)sender).Text, out FloatValue))
                    if (!(((TextBox)sender).Text == "-"))
                        ((TextBox)sender).Text = "";
            }
            // Runs the range check after filtering, so it sees the text left by this handler.
            CancelEventArgs e1 = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, e1);
        }


        /// <summary>
        /// Returns true when every character is 0 or 1, stopping at the first other character. For
        /// example, "1021" fails at its third character. An empty string returns true.
        /// </summary>
        private bool IsNumberBinary(string pstrNumber)
        {
            bool bIsBinary = true;
            for (int iIndex = 0; iIndex < pstrNumber.Length; iIndex++)
            {
                // Calling Contains on a one-character string acts as an equality test against '0'
                // and '1'.
                if (!pstrNumber[iIndex].ToString().Contains("0") && !pstrNumber[iIndex].ToString().Contains("1"))
                {
                    bIsBinary = false;
                    break;
                }
            }
            return bIsBinary;
        }


        /// <summary>
        /// Grows _cmbWidth to the rounded-up pixel width of the widest item, measured with the
        /// combo's font, then adds 10 pixels of padding. During the loop _cmbWidth only grows, so a
        /// narrower list keeps the earlier width, and the 10 is added again on every call. For
        /// example, starting at 100 with items of 80.3 and 119.2 pixels gives 120, then 130. The
        /// result is left in the field for the caller.
        /// </summary>
        private void GetLongestString(ComboBox pcmb)
        {
            // The Graphics from CreateGraphics is used only for measuring and is disposed after
            // the loop.
            Graphics g = pcmb.CreateGraphics();
            int iLen = 0;
            for (int iCount = 0; iCount < pcmb.Items.Count; iCount++)
            {
                iLen = Convert.ToInt32(Math.Ceiling(g.MeasureString(pcmb.Items[iCount].ToString(), pcmb.Font).Width)); //Used to find the length of string and will be stored in iLen
                //if the string length is greater than normal
                if (iLen >= _cmbWidth)
                {
                    _cmbWidth = iLen;
                }
            }
            _cmbWidth = _cmbWidth + 10;
            g.Dispose();
        }

        private void UCLocalKeys_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the keytasks.html topic of Help.chm. The file is checked relative to the
            // current working directory, and if it is missing nothing happens and no message is
            // shown.
            if (IO.File.Exists("Help.chm"))

                Help.ShowHelp(this, "Help.chm", @"keytasks.html");
        }
        #endregion
        //--------------------------EasyTasknode Key Handlerrs Ends-------------------------

        #region Flexi panels

        public void HideFlexipanels()
        {
            // Hides all eight flexi panels listed here; this method shows none of them again.
            panelGK_FP4020.Visible = false;
            panelGK_FP2020.Visible = false;
            panelGK_FP4030.Visible = false;
            panelGK_FP4084.Visible = false;
            panelKPCL.Visible = false;
            panel_FP5121_S0.Visible = false;
            panel1_FP5070T_E_S2.Visible = false;
            panel1_PRIZM_710_S0.Visible = false;
        }
        #endregion

        private void btnGK_FP4084_F1_Click(object sender, EventArgs e)
        {
            // The FP4084 function keys F1 to F8 forward to btnGK_Key1_Click with their own sender.
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F7_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F8_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F1_Click(object sender, EventArgs e)
        {
            // The FP4030 function keys F1 to F3 forward to the shared key handler in the same way.
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
    }
}

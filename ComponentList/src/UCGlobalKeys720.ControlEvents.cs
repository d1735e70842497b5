/*
 * Handles the task-editing controls of the global key user control. Choosing a tag sets which
 * number formats are offered and how much text the value box takes, and typing in the value box is
 * checked against the tag's byte size. GetTypeOfTag reads the byte count from
 * _gkRegTagInformationList by matching the shared strTag field, which
 * cmbTasksList_Tag_SelectedIndexChanged writes first, so the tag selection has to happen before
 * the size-based limits and range checks mean anything. The Add...TaskItems methods fill
 * cmbTasksList_SelectTask with resource strings, and some entries depend on SelProductID. Two
 * checks compare tag types before copy tasks, one for bit tags and one for block copies that mixes
 * IEC data type names with byte counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data; 
using System.Resources;
using System.Windows.Forms; 
using ClassList; 
using Microsoft.VisualBasic;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        #region All Event Procedures

        #region Event handlers for Combo boxes,Button,Textbox and others
        /// <summary>
        /// Runs when a tag is picked. It stores the tag name in strTag, looks up the tag's byte
        /// size, and then sets the range label and the value box's MaxLength for the number format
        /// held in strCurrNumberTypeSel. It reads that field, not the number type combo's text.
        /// </summary>
        private void cmbTasksList_Tag_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // A cleared selection (-1) leaves strTag, the number type list and the limits
            // unchanged.
            if (cmbTasksList_Tag.SelectedIndex != -1)
            {
                //'Assiging the Selected Tag
                if(CommonConstants.g_Support_IEC_Ladder)
                {
                    // With IEC ladder support the whole item text is the tag name.
                    strTag = cmbTasksList_Tag.SelectedItem.ToString();
                }
                else
                {
                    // Otherwise the bare tag name is extracted from the list entry text before it
                    // is stored.
                    strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_Tag.SelectedItem.ToString());
                }
                // GetTypeOfTag matches on the strTag field just assigned above, so this assignment
                // must come first. A tag not found gives 0, and 0, like any size other than 4 or
                // 1, takes the two-byte branches below.
                Byte tagSize = GetTypeOfTag(strTag);
                
                //'Adding and removing float to numbertype combo depending on Tag type
                if (tagSize == 4)
                {
                    // Float is offered only for four-byte tags. The Contains check keeps repeated
                    // selections of four-byte tags from adding Float twice, and for other sizes it
                    // is removed again.
                    if (!cmbTasksList_NumberType.Items.Contains(_gkResource.GetString("strFloat")))
                        cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strFloat"));
                }
                else
                    cmbTasksList_NumberType.Items.Remove(_gkResource.GetString("strFloat"));

                // Each format branch picks its limits by tag size in the same order: four bytes,
                // one byte, and then everything else treated as two bytes.
                if (strCurrNumberTypeSel == _gkResource.GetString("strUnsigned"))
                {
                    if (tagSize == 4)
                    {
                        // The largest four-byte unsigned value, 4294967295, has 10 digits, which
                        // matches MaxLength 10.
                        lblTasksList_RegOperNumberMaxVal.Text = "0-4294967295";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (tagSize == 1)
                    {
                        // One-byte unsigned tops out at 255, which is 3 digits.
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneByteUnsigned");
                        tbxTasksList_Number.MaxLength = 3;
                    }
                    else
                    {
                        // Two-byte unsigned tops out at 65535, which is 5 digits.
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strUnsignedVal");
                        tbxTasksList_Number.MaxLength = 5;
                    }
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strSigned"))
                {
                    if (tagSize == 4)
                    {
                        // MaxLength 10 counts the minus sign, so it covers values like
                        // "-214748364" but not all eleven characters of the full minimum.
                        lblTasksList_RegOperNumberMaxVal.Text = "[-2147483648 to 2147483647]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (tagSize == 1)
                    {
                        // "-128" is 4 characters, hence MaxLength 4.
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneBytesigned");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                    else
                    {
                        // "-32768" is 6 characters, hence MaxLength 6.
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strSignedVal");
                        tbxTasksList_Number.MaxLength = 6;
                    }
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strHexadecimal"))
                {
                    if (tagSize == 4)
                    {
                        // Four bytes are 8 hex digits, e.g. FFFFFFFF.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0000 to FFFFFFFF]";
                        tbxTasksList_Number.MaxLength = 8;
                        // Forces typed letters to upper case for the hex digits. The one-byte hex
                        // branch below does not set CharacterCasing, so it keeps whatever casing
                        // was set before.
                        tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (tagSize == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneByteHexadecimal");
                        // One byte is 2 hex digits.
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strHexadecimalVal");
                        // Two bytes are 4 hex digits.
                        tbxTasksList_Number.MaxLength = 4;
                        tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    }
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strBCD"))
                {
                    if (tagSize == 4)
                    {
                        // Eight BCD digits fit in four bytes, one digit per nibble.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0 to 99999999]";
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else if (tagSize == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneByteBCD");
                        // One byte holds two BCD digits, 0 to 99.
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strBCDVal");
                        // Two bytes hold four BCD digits, 0 to 9999.
                        tbxTasksList_Number.MaxLength = 4;
                    }
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strBinary"))
                {
                    if (tagSize == 4)
                    {
                        // Four-byte and two-byte tags both get 16 binary digits here, and only
                        // one-byte tags get 8.
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                    else if (tagSize == 1)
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
                else if (strCurrNumberTypeSel == _gkResource.GetString("strFloat"))
                {
                    if (tagSize == 4)
                    {
                        // Both size branches give float the same 9-character limit, so the tag
                        // size makes no difference here.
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


        #endregion

        #endregion

        #region All Procedures
        //'Procedure to get the Tag type from the Tag
        Byte GetTypeOfTag(string ptagname)
        {
            // Linear scan of the registered tag list, cast entry by entry to Prizm3TagStructure.
            int length = _gkRegTagInformationList.Count;
            for (int TempInt = 0; TempInt < length; TempInt++)
            {
                // The comparison uses the strTag field, not the ptagname argument, so the result
                // follows whatever tag was last stored in strTag.
                if (((CommonConstants.Prizm3TagStructure)_gkRegTagInformationList[TempInt])._TagName == strTag)
                {
                    // The first entry with a matching name wins, and its _NoOfBytes is returned as
                    // the size.
                    return (((CommonConstants.Prizm3TagStructure)_gkRegTagInformationList[TempInt])._NoOfBytes);
                }
            }
            // Zero means no entry matched, and callers then fall into their two-byte branches.
            return (0);
        }

        //'Added for the enhanced global key manager
        //'Procedure to Add PressedTask items to ComboBox
        void AddPressedTaskItems()
        {
            // Items are appended to whatever the combo already holds. This list has no screen
            // navigation or bit tasks, unlike AddPressTaskItems and AddRelesedTaskItems.
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));//'copy
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPLCToPrizm"));//'copy
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strKeysSpecificTask"));
            // The USB data log upload entry is added only when the product is not flagged as
            // lacking an RTC and neither MR product check matches.
            if (!CommonConstants.IsProductWithoutRTC(SelProductID))
            {
                // Both MR checks must be false for the upload entry to appear.
                if (!CommonConstants.IsProductSupportedFP4020MR(SelProductID)  && !CommonConstants.IsProductSupportedFP4030MR(SelProductID))
                    cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strUSBDataLogUpload"));
            }
        }
        //'Procedure to Add PressedTask items to ComboBox
        void AddPressTaskItems()
        {
            // Builds the longer task list. It adds screen navigation, value and tag arithmetic,
            // bit tasks, copy, swap, print, set-RTC and copy-to-STR entries, all appended to the
            // combo's existing items.
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strPreviousScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strNextScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSwapTagAAndTagB"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strPrintData"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSetRTC"));
            //'Support of copy tag to str in touch screen also
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagToSTR"));
            //'support of copy tag to LED for selected products
            if (SelProductID == 501 ||
                SelProductID == 502 ||
                SelProductID == 503 ||
                SelProductID == 505 ||
                SelProductID == 507 ||
                SelProductID == 509 || 
                  SelProductID == 500 ||
                  CommonConstants.IsProductFlexiPanels(SelProductID))
                cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagToLED"));

            // These block copy entries come after the optional LED entry, so their position in the
            // list shifts by one depending on SelProductID.
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));//'copy
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPLCToPrizm"));//'copy
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strKeysSpecificTask"));

            // The same RTC and MR product gate as in AddPressedTaskItems decides the last entry.
            if (!CommonConstants.IsProductWithoutRTC(SelProductID))
            {
                if (!CommonConstants.IsProductSupportedFP4020MR(SelProductID) && !CommonConstants.IsProductSupportedFP4030MR(SelProductID))
                    cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strUSBDataLogUpload"));
            }
        }
        //'Procedure to Add Relelsed Task items to ComboBox
        void AddRelesedTaskItems()
        {
            // Adds the same entries in the same order as AddPressTaskItems, including the
            // product-dependent LED and USB upload entries.
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strPreviousScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strNextScreen"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSwapTagAAndTagB"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strPrintData"));
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strSetRTC"));
            //'Support of copy tag to str in touch screen also
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagToSTR"));
            //'support of copy tag to LED for selected products
            if (SelProductID == 501 ||
                SelProductID == 502 ||
                SelProductID == 503 ||
                SelProductID == 505 ||
                SelProductID == 507 ||
                SelProductID == 509 ||
                  SelProductID == 500 ||
                  CommonConstants.IsProductFlexiPanels(SelProductID))
                cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyTagToLED"));

            // As in AddPressTaskItems, these follow the optional LED entry, so their index depends
            // on the product.
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));//'copy
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strCopyPLCToPrizm"));//'copy
            cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strKeysSpecificTask"));

            // The same RTC and MR product gate as in the other two task list builders.
            if (!CommonConstants.IsProductWithoutRTC(SelProductID))
            {
                if (!CommonConstants.IsProductSupportedFP4020MR(SelProductID) && !CommonConstants.IsProductSupportedFP4030MR(SelProductID))
                    cmbTasksList_SelectTask.Items.Add(_gkResource.GetString("strUSBDataLogUpload"));
            }
        }

        //'Function to check whether 'The CopyTag Types' Are Of 'Bit Or BitFromWord' Combination 
        bool IsCopyTagTypeSame(int piTagAId, int piTagBId)
        {
            // Both types start at 0, and 0 stays when an ID is not found, which makes the result
            // false. The method returns true only when both types are in the 49/51 group (any mix
            // of the two), or when both are 50.
            byte TagAType = 0, TagBType = 0;
            //'Considering TagA copying TagBs Data
            //'Finding the Type of TagA
            int TempInt = 0;
            // Tag A is looked up only in _gkRegRWBitTaskInfoList, and the first match is used.
            for (; TempInt < _gkRegRWBitTaskInfoList.Count; TempInt++)
            {
                if (((CommonConstants.Prizm3TagStructure)(_gkRegRWBitTaskInfoList[TempInt]))._TagTagID == piTagAId)
                {
                    TagAType = ((CommonConstants.Prizm3TagStructure)(_gkRegRWBitTaskInfoList[TempInt]))._TagType;
                    break;
                }
            }
            // Tag B is looked up in a different list, _gkRegBitTaskInfoList, and the loop variable
            // is reset to 0 before the second search.
            for (TempInt = 0; TempInt < _gkRegBitTaskInfoList.Count; TempInt++)
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[TempInt])._TagTagID == piTagBId)
                {
                    TagBType = ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[TempInt])._TagType;
                    break;
                }
            }
            //'conditions to check for copy tag task
            if ((TagAType == 49 || TagAType == 51) 
                && (TagBType == 49 || TagBType == 51))
                return (true);
            else if (TagAType == 50 && TagBType == 50)
                return (true);
            else
                return (false);
        }

        /// <summary>
        /// Decides whether tags A and B may be paired in a block copy. It compares IEC data type
        /// names when a tag has node ID 0 and byte counts otherwise, matching a name to a byte
        /// count when the two tags are of different kinds.
        /// </summary>
        bool IsTagTypeSameForBlockCopy(int piTagAId, int piTagBId)
        {
            // Without IEC ladder support no check is made and every pair is accepted.
            if(!CommonConstants.g_Support_IEC_Ladder)
            {
                return (true);
            }
            else
            {
                // Byte counts for tags that are not IEC, plus flags recording that each ID was
                // found.
                byte TagAType = 0;
                bool IsTagA = false;
            
                byte TagBType = 0;
                bool IsTagB = false;

                // These mark tags whose type is read as an IEC data type name instead of a byte
                // count.
                bool TagAFoundInIEC = false;
                bool TagBFoundInIEC = false;
                
                string TagAType_IEC = "";
                string TagBType_IEC = "";

                // Name groups of equal width: one byte, two bytes and four bytes. They are used
                // only when both tags are IEC tags.
                List<string> BYTE_LIST = new List<string>() { "BYTE", "SINT", "USINT" };
            
                List<string> WORD_LIST = new List<string>() { "WORD", "INT", "UINT" };
            
                List<string> DWORD_LIST = new List<string>() { "DWORD", "DINT", "UDINT", "REAL", "TIME"};
            

                int TempInt = 0;
                // Both IDs are searched in one pass over _gkRegPrizmPLCTaskInfoList. If A and B
                // are the same ID, the same entry sets both sides.
                for (; TempInt < _gkRegPrizmPLCTaskInfoList.Count; TempInt++)
                {
                    if (((CommonConstants.Prizm3TagStructure)(_gkRegPrizmPLCTaskInfoList[TempInt]))._TagTagID == piTagAId)
                    {
                        // Node ID 0 marks an IEC tag here, so its _StratonDataType string is used
                        // instead of _NoOfBytes.
                        if(CommonConstants.g_Support_IEC_Ladder && ((CommonConstants.Prizm3TagStructure)(_gkRegPrizmPLCTaskInfoList[TempInt]))._NodeID == 0)
                        {
                            TagAFoundInIEC = true;
                            TagAType_IEC = ((CommonConstants.Prizm3TagStructure)(_gkRegPrizmPLCTaskInfoList[TempInt]))._StratonDataType;
                        }
                        else
                            TagAType = ((CommonConstants.Prizm3TagStructure)(_gkRegPrizmPLCTaskInfoList[TempInt]))._NoOfBytes;
                        
                        // Found flags are set whichever kind of type was read, so the loop can
                        // stop early below.
                        IsTagA = true;
                    }
                    if (((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[TempInt])._TagTagID == piTagBId)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder && ((CommonConstants.Prizm3TagStructure)(_gkRegPrizmPLCTaskInfoList[TempInt]))._NodeID == 0)
                        {
                            TagBFoundInIEC = true;
                            TagBType_IEC = ((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[TempInt])._StratonDataType;
                        }
                        else
                            TagBType = ((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[TempInt])._NoOfBytes;
                        
                        IsTagB = true;
                    }
                    // The loop stops once both IDs are found. If one is never found, its type
                    // stays 0 or empty.
                    if (IsTagA && IsTagB)
                    {
                        break;
                    }
                }
                //check based on datatype for IEC Tags
                if (TagAFoundInIEC && !TagBFoundInIEC)
                {
                    // IEC tag A against byte-sized tag B. For example, A "INT" with B of 2 bytes
                    // matches case 2 and returns true. Sizes other than 1, 2 and 4 match no case
                    // and fall through to false.
                    switch(TagBType)
                    {
                        case 1://BYTE
                            if(TagAType_IEC == "BYTE" || TagAType_IEC == "SINT" || TagAType_IEC == "USINT")
                                return(true);
                            break;
                        case 2://WORD
                            if (TagAType_IEC == "WORD" || TagAType_IEC == "INT" || TagAType_IEC == "UINT")
                                return (true);
                            break;
                        case 4:
                            if (TagAType_IEC == "DWORD" || TagAType_IEC == "DINT" || TagAType_IEC == "UDINT" || TagAType_IEC == "REAL" || TagAType_IEC == "TIME")
                                return (true); 
                            break;
                    }
                }
                else if (!TagAFoundInIEC && TagBFoundInIEC)
                {
                    // The mirror case, a byte-sized tag A against IEC tag B, checked with the same
                    // name groups.
                    switch (TagAType)
                    {
                        case 1://BYTE
                            if (TagBType_IEC == "BYTE" || TagBType_IEC == "SINT" || TagBType_IEC == "USINT")
                                return (true);
                            break;
                        case 2://WORD
                            if (TagBType_IEC == "WORD" || TagBType_IEC == "INT" || TagBType_IEC == "UINT")
                                return (true);
                            break;
                        case 4:
                            if (TagBType_IEC == "DWORD" || TagBType_IEC == "DINT" || TagBType_IEC == "UDINT" || TagBType_IEC == "REAL" || TagBType_IEC == "TIME")
                                return (true);
                            break;
                    }
                }
                else if(TagAFoundInIEC && TagBFoundInIEC)
                {
                    // Both tags are IEC, so they match when both names fall in the same width
                    // group. For example, "REAL" and "DINT" are both in DWORD_LIST and return
                    // true.
                    if(BYTE_LIST.Contains(TagAType_IEC))
                    {
                        if (BYTE_LIST.Contains(TagBType_IEC))
                            return (true);
                    }
                    else if(WORD_LIST.Contains(TagAType_IEC))
                    {
                        if (WORD_LIST.Contains(TagBType_IEC))
                            return (true);
                    }
                    else if (DWORD_LIST.Contains(TagAType_IEC))
                    {
                        if (DWORD_LIST.Contains(TagBType_IEC))
                            return (true);
                    }
                }
                else
                {
                    // Neither tag is IEC, so the byte counts are compared directly. If neither ID
                    // was found, both stay 0 and this returns true.
                    if (TagAType == TagBType)
                        return (true);
                }

                // Every mismatched or unrecognised combination ends here.
                return (false);
            }
        }

     #endregion

        #region Events for NQ3 panel F1-F5 Keys Procedure
        /// <summary>
        /// Each NQ3 and NQ5 function key handler forwards to btnGK_Key1_Click and passes the
        /// original sender and event args unchanged.
        /// </summary>
        private void btnGK_PanelNQ3_F1Key_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F2Key_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F3Key_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F4Key_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_PanelNQ3_F5Key_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// The NQ5 F1 to F6 handlers forward the same way as the NQ3 ones above.
        /// </summary>
        private void btnGK_NQ5_F1_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F2_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F3_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F4_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F5_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_NQ5_F6_Click(object sender, System.EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Trims the value box so that signed and unsigned input stays in range for the tag's byte
        /// size. Hex, BCD, binary and float input gets no check. It reads the number type from the
        /// combo's current text, unlike the tag handler, which uses strCurrNumberTypeSel.
        /// </summary>
        private void tbxTasksList_Number_Validating(object sender, CancelEventArgs e)
        {
            // A local copy of the combo text. It is separate from the strCurrNumberTypeSel field.
            string _strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            int tagSize = 0;
            string OldText = tbxTasksList_Number.Text;
            string strValue = "";
      
            // The size again comes from the strTag field, so it follows the most recently selected
            // tag.
            tagSize = GetTypeOfTag(strTag);
            // Empty text skips every check.
            if (tbxTasksList_Number.Text != "")
            {
                char[] tempArray;
                 int i;
                ulong ulValue;
                // Unsigned text is checked only when it parses as a ulong. Text too large for a
                // ulong also fails the parse and is left alone.
                if (_strCurrNumberTypeSel == _gkResource.GetString("strUnsigned") && ulong.TryParse(tbxTasksList_Number.Text, out ulValue))
                {
                    if (tagSize == 4)
                    {
                        // Text that is not digits, such as a leading minus, is skipped above and
                        // left as it is.
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 4294967295L)
                        {
                            // Out-of-range text is cut back by its last character. For example,
                            // "4294967296" becomes "429496729".
                            tempArray = OldText.ToCharArray();
                            // Text is rewritten on each pass, and after the last pass it holds all
                            // characters except the final one.
                            for (i = 0; i < OldText.Length - 1; i++)
                            {
                                strValue = strValue + tempArray[i];
                                tbxTasksList_Number.Text = strValue;
                            }
                            // The four-byte and one-byte unsigned branches select all of the
                            // trimmed text. The two-byte branch below leaves the selection alone.
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else if (tagSize == 1)
                    {
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 255)
                        {
                            tempArray = OldText.ToCharArray();
                            for (i = 0; i < OldText.Length - 1; i++)
                            {
                                strValue = strValue + tempArray[i];
                                tbxTasksList_Number.Text = strValue;
                            }
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else
                    {
                        // For example, "65536" exceeds 65535 and is cut to "6553".
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 65535)
                        {
                            // The same cut-last-character loop as above, without SelectAll
                            // afterwards.
                            tempArray = OldText.ToCharArray();
                            for (i = 0; i < OldText.Length - 1; i++)
                            {
                                strValue = strValue + tempArray[i];
                                tbxTasksList_Number.Text = strValue;
                            }
                        }
                    }
                }
                else if (_strCurrNumberTypeSel == _gkResource.GetString("strSigned"))
                {
                    int retn;
                    long lRetn;
                    if (tagSize == 4)
                    {
                        retn = 0;
                        // A lone "-" is left untouched so that a negative number can be started.
                        if (this.tbxTasksList_Number.Text != "-")
                        {
                            // Text that is not a number fails TryParse and goes to the minus-sign
                            // branch, not the range check.
                            if (long.TryParse(this.tbxTasksList_Number.Text, out lRetn))
                            {
                                // The value parsed as a long, so Convert.ToInt64 cannot overflow
                                // here. Only the 32-bit bounds are checked.
                                if (Convert.ToInt64(this.tbxTasksList_Number.Text) > 2147483647
                                    || Convert.ToInt64(this.tbxTasksList_Number.Text) < -2147483648)
                                {
                                    tempArray = OldText.ToCharArray();
                                    for (i = 0; i < OldText.Length - 1; i++)
                                    {
                                        strValue = strValue + tempArray[i];
                                        tbxTasksList_Number.Text = strValue;
                                    }
                                }
                            }
                            else
                            {
                                // Text that does not parse is handled only when it contains a
                                // minus that is not the first character.
                                tempArray = OldText.ToCharArray();
                                int minuspos = 0;
                                // The text is rebuilt from the first minus to the end. For
                                // example, "125-" becomes "-", and "12-3" becomes "-3".
                                if (this.tbxTasksList_Number.Text.Contains("-") && tempArray[0] != '-')//'if -ve no like("125-") entered, '-' sign  at last should be removed
                                {
                                    minuspos = this.tbxTasksList_Number.Text.IndexOf('-');
                                    for (i = minuspos; i < OldText.Length; i++)
                                    {
                                        strValue = strValue + tempArray[i];
                                        tbxTasksList_Number.Text = strValue;
                                    }
                                }
                            }
                        }
                    }
                    else if (tagSize == 1)
                    {
                        short RetVal = 0;
                        if (this.tbxTasksList_Number.Text != "-")
                        {
                            // A short parse is used for one-byte tags, so a value like "300"
                            // parses and is then caught by the -128 to 127 bounds below.
                            if (short.TryParse(this.tbxTasksList_Number.Text, out RetVal))
                            {
                                // For example, "128" is above 127 and is cut to "12", and "-129"
                                // is cut to "-12".
                                if (Convert.ToInt64(this.tbxTasksList_Number.Text) > 127 || Convert.ToInt64(this.tbxTasksList_Number.Text) < -128)
                                {
                                    tempArray = OldText.ToCharArray();
                                    for (i = 0; i < OldText.Length - 1; i++)
                                    {
                                        strValue = strValue + tempArray[i];
                                        tbxTasksList_Number.Text = strValue;
                                    }
                                }
                            }
                            else
                            {
                                // The same minus-position handling as the four-byte branch. For
                                // example, "5-" becomes "-".
                                tempArray = OldText.ToCharArray();
                                int minuspos = 0;
                                if (this.tbxTasksList_Number.Text.Contains("-") && tempArray[0] != '-')//'if -ve no like("125-") entered, '-' sign  at last should be removed
                                {
                                    minuspos = this.tbxTasksList_Number.Text.IndexOf('-');
                                    for (i = minuspos; i < OldText.Length; i++)
                                    {
                                        strValue = strValue + tempArray[i];
                                        tbxTasksList_Number.Text = strValue;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        retn = 0;
                        if (this.tbxTasksList_Number.Text != "-")
                        {
                            // Two-byte signed text is parsed as an int and then held to -32768 to
                            // 32767.
                            if (int.TryParse(this.tbxTasksList_Number.Text, out retn))
                            {
                                if (Convert.ToInt64(this.tbxTasksList_Number.Text) > 32767 || Convert.ToInt64(this.tbxTasksList_Number.Text) < -32768)
                                {
                                    tempArray = OldText.ToCharArray();
                                    // This branch drops the last typed character, so "40000"
                                    // becomes "4000".
                                    for (i = 0; i < OldText.Length - 1; i++)
                                    {
                                        strValue = strValue + tempArray[i];
                                        tbxTasksList_Number.Text = strValue;
                                    }
                                }
                            }
                            else
                            {
                                // The same minus-position handling as the other signed sizes.
                                tempArray = OldText.ToCharArray();
                                int minuspos = 0;
                                if (this.tbxTasksList_Number.Text.Contains("-") && tempArray[0] != '-')//'if -ve no like("125-") entered, '-' sign  at last should be removed
                                {
                                    minuspos = this.tbxTasksList_Number.Text.IndexOf('-');
                                    for (i = minuspos;i < OldText.Length; i++)
                                    {
                                        strValue = strValue + tempArray[i];
                                        tbxTasksList_Number.Text = strValue;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_strCurrNumberTypeSel == _gkResource.GetString("strHexadecimal"))
                {
                }
                else if (_strCurrNumberTypeSel == _gkResource.GetString("strBCD"))
                {
                }
                else if (_strCurrNumberTypeSel == _gkResource.GetString("strBinary"))
                {
                }
                else if (_strCurrNumberTypeSel == _gkResource.GetString("strFloat"))
                {
                }
            }
        }

        /// <summary>
        /// Runs the range check after every key release instead of waiting for focus to leave the
        /// box.
        /// </summary>
        private void tbxTasksList_Number_KeyUp(object sender, KeyEventArgs e)
        {
            // A fresh CancelEventArgs is passed, so nothing the check does can cancel a focus
            // change from here.
            CancelEventArgs TempEventArgs = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, TempEventArgs);
        }

        /// <summary>
        /// Enables only the start-group number box while this radio is checked, and only the
        /// stop-group box otherwise.
        /// </summary>
        private void rbtnTasksList_StartLoggerofGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartLoggerofGroup.Checked == true)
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

        /// <summary>
        /// Mirrors the start-logger handler, so the two boxes stay enabled the opposite way from
        /// each other whichever radio fires.
        /// </summary>
        private void rbtnTasksList_StopLoggerofGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StopLoggerofGroup.Checked == true)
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

        /// <summary>
        /// Shows the selected tag's full text as a tooltip. Nothing is shown while no item is
        /// selected.
        /// </summary>
        private void cmbTasksList_Tag_MouseHover(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                // Clears every tooltip on _ttTag before setting the new one, so it holds only the
                // tag text.
                _ttTag.RemoveAll();
                _ttTag.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
            }
        }

        private void rbtnGK_2SimultaneousKeys_CheckedChanged(object sender, EventArgs e)
        {

        }
    }//class
}

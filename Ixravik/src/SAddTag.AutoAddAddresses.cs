/*
 * Builds and checks tag addresses and names for the add-tag form, and applies the form's edits to
 * the shared _addTagTagStructure. The Genrate/Generate helpers compose address strings from a
 * prefix, zero-padded numeric parts and an optional suffix. The three 4-byte checks use these
 * helpers to probe the addresses just below and above a value through _addTagIsTagAddPresent, and
 * each probe writes into the shared structure. IsValidTagAdderess enforces range, octal and
 * even-address rules. GenrateTagName and the other outcomes report through
 * WriteAutoTagErrorWaring, which numbers its report entries. UpdateTagInfo reads the controls,
 * validates them, and uses the remembered previous name, address, size and byte half to decide
 * whether to update the tag, signalling any refusal through _addTagError.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using static ClassList.CommonConstants;
using Microsoft.Win32;
using Microsoft.VisualBasic;
namespace Ixravik
{
    public partial class SAddTag:System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false when a 4-byte tag at pTagValue would meet an existing tag, that is when
        /// the address one below or one above is already present, and true otherwise. Each probe
        /// writes its candidate into _addTagTagStructure._TagAddress before the lookup, so on
        /// return that field holds the last probed address and callers must set it again before
        /// using it.
        /// </summary>
        bool IsValidTagAdressFor4ByteTag(string strPrefix,int pTagValue,string strAddress,string strsuffix,int maxRange)
        {
            bool blTag1Address = false, blTag2Address = false;
            // With the SIMENS_300_ETH_NATIVE protocol, a "VH" prefix passes without any probing.
            if (_addTagPlcCode == (int)TagProtocolType.SIMENS_300_ETH_NATIVE)
            {
                if (_addTagTagStructure._strPrefix == "VH")
                    return true;
            }
            // Example: value 10 probes 9 and 11, and the result is true only if neither address
            // exists.
            if (pTagValue != 0)
            {
                // The zero padding in GenrateTagAdd is sized from the value passed in, so the
                // probe addresses for pTagValue - 1 and pTagValue + 1 keep the full address
                // length.
                string strTag1Address = GenrateTagAdd(strPrefix, pTagValue - 1, strAddress, strsuffix);
                // The structure handed to the lookup carries the same probe address as the string
                // argument.
                _addTagTagStructure._TagAddress = strTag1Address;
                if (_addTagIsTagAddPresent(strTag1Address, _addTagTagStructure) == true)
                    blTag1Address = true;

                string strTag2Address = GenrateTagAdd(strPrefix, pTagValue + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = strTag2Address;
                if (_addTagIsTagAddPresent(strTag2Address, _addTagTagStructure) == true)
                    blTag2Address = true;
                if (blTag1Address == true || blTag2Address == true)//anyone one is present
                    return false;
                else if (blTag1Address == false && blTag2Address == false)
                    return true;

                return false;
            }
            else
            {
              
                // Zero has no lower neighbour to probe, so only the address for value 1 is
                // checked.
                string strTag2Address = GenrateTagAdd(strPrefix, pTagValue + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = strTag2Address;
                if (_addTagIsTagAddPresent(strTag2Address, _addTagTagStructure) == true)
                    blTag2Address = true;
                if (blTag2Address == true)
                    return false;
                return true;
            }
           
        }

        /// <summary>
        /// Two-part counterpart of the check above. The first part stays fixed and the neighbours
        /// are taken on the second part pTagValue1, so the tag is rejected when second part minus
        /// one or plus one is already present. GenrateTagAddAllen builds the first part from
        /// _addTagTagStructure._TagValue, not from pTagValue, so that field must already hold the
        /// first part. As above, every probe overwrites _TagAddress.
        /// </summary>
        bool IsValidTagAdressForAllen4ByteTag(string strPrefix, int pTagValue, int pTagValue1,string strAddress,string strsuffix)
        {
            bool blTag1Address = false, blTag2Address = false;

            
            // Example: second part 5 probes 4 and 6 under the same first part.
            if (pTagValue1 != 0)
            {
                string strTag1Address = GenrateTagAddAllen(strPrefix, pTagValue, pTagValue1 - 1,strAddress,strsuffix);
                _addTagTagStructure._TagAddress = strTag1Address;
                if (_addTagIsTagAddPresent(strTag1Address, _addTagTagStructure) == true)
                    blTag1Address = true;

                string strTag2Address = GenrateTagAddAllen(strPrefix, pTagValue, pTagValue1 + 1,strAddress,strsuffix);
                _addTagTagStructure._TagAddress = strTag2Address;
                if (_addTagIsTagAddPresent(strTag2Address, _addTagTagStructure) == true)
                    blTag2Address = true;
                if (blTag1Address == true || blTag2Address == true)//anyone one is present
                    return false;
                else if (blTag1Address == false || blTag2Address == false)
                    return true;

                return true;
            }
            else
            {

                // With a second part of 0, only the value 1 is probed.
                string strTag2Address = GenrateTagAddAllen(strPrefix, pTagValue, pTagValue1 + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = strTag2Address;
                if (_addTagIsTagAddPresent(strTag2Address, _addTagTagStructure) == true)
                    blTag2Address = true;
                if (blTag2Address == true)
                    return false;
                return true;
            }
            
        }

        /// <summary>
        /// Same neighbour probe for two-part addresses built by
        /// GenerateTagAdderessSeimensSpecialTags, varying the second part. RegMinRange and
        /// RegMaxRange are passed through, but the generator replaces them with _addTagPart1Length
        /// and _addTagPart2Length, so the part widths come from those fields.
        /// </summary>
        bool IsValidTagAdressForSeimensSpecialTags4ByteTag(string strPrefix,int pTagValue, int pTagValue1,int RegMinRange,int RegMaxRange)
        {
            bool blTag1Address = false, blTag2Address = false;
            // Example: second part 8 probes 7 and 9, and a second part of 0 probes only 1.
            if (pTagValue1 != 0)
            {
                string strTag1Address = GenerateTagAdderessSeimensSpecialTags(strPrefix, pTagValue, pTagValue1-1, RegMinRange, RegMaxRange);
                _addTagTagStructure._TagAddress = strTag1Address;
                if (_addTagIsTagAddPresent(strTag1Address, _addTagTagStructure) == true)
                    blTag1Address = true;

                string strTag2Address = GenerateTagAdderessSeimensSpecialTags(strPrefix, pTagValue, pTagValue1 + 1, RegMinRange, RegMaxRange);
                _addTagTagStructure._TagAddress = strTag2Address;
                if (_addTagIsTagAddPresent(strTag2Address, _addTagTagStructure) == true)
                    blTag2Address = true;
                if (blTag1Address == true || blTag2Address == true)//anyone one is present
                    return false;
                else if (blTag1Address == false || blTag2Address == false)
                    return true;

                return true;
            }
            else
            {

                string strTag2Address = GenerateTagAdderessSeimensSpecialTags(strPrefix, pTagValue, pTagValue1 + 1, RegMinRange, RegMaxRange);
                _addTagTagStructure._TagAddress = strTag2Address;
                if (_addTagIsTagAddPresent(strTag2Address, _addTagTagStructure) == true)
                    blTag2Address = true;
                if (blTag2Address == true)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// The first matching rule decides. Special ranges reject only a 4-byte tag whose two parts
        /// both sit at their maxima. Octal-numbered types accept only octal values. "even
        /// addresses" types reject odd values. Any other case rejects a 4-byte tag at the first
        /// part's maximum. Every 4-byte maximum rule applies only while cmbAddTag_Bytes is enabled.
        /// </summary>
        bool IsValidTagAdderess(int piTagValue1, int piTagValue2, bool pblIsspecialRange, byte pbtNoofBytes,int piMaximumRange1,int piMaximumRange2)
        {
            if (pblIsspecialRange == true || IsSpecialRangeForSeimensS7300Series() == true)
            {
                // Example: with maxima 99 and 15, a 4-byte tag at 99/15 gives false and one at
                // 99/14 gives true.
                if (pbtNoofBytes == 4 && piTagValue2 == piMaximumRange2 && piTagValue1 == piMaximumRange1 && cmbAddTag_Bytes.Enabled == true)
                    return false;
                else return true;
            }
            else if (IsMitushibishiOctaTags() == true)
            {
                // No range or byte-count check is made here; the value only has to pass
                // IsOctalNumber.
                if (IsOctalNumber(piTagValue1) == true)
                    return true;
                else return false;
            }
            else if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
            {
                // The type text is lowered before the match, so its case does not matter. Example:
                // value 7 gives false, and value 8 gives true unless it is the maximum of a 4-byte
                // tag.
                if ((piTagValue1 % 2) != 0)
                    return false;
                else if (pbtNoofBytes == 4 && piTagValue1 == piMaximumRange1 && cmbAddTag_Bytes.Enabled == true)
                    return false;
                else return true;
                
            }
            else if (pbtNoofBytes == 4 && piTagValue1 == piMaximumRange1 && cmbAddTag_Bytes.Enabled == true)
                return false;
            else return true;
        }

        /// <summary>
        /// Turns piValue into a percentage of piMaximum using integer division: 25 of 200 gives 12.
        /// A piMaximum of zero throws DivideByZeroException.
        /// </summary>
        void IncrementProgressBar(int piMaximum, int piValue)
        {
            int intProgressBarValue = 0;
            intProgressBarValue = (piValue * 100) / piMaximum;
        }

        /// <summary>
        /// Pads pTagValue with leading zeros so that prefix, digits and suffix together reach the
        /// total length, which is given as a numeric string. Example: prefix "D", length "6", value
        /// 42 and no suffix give 6-1-2-0 = 3 zeros, so "D00042". If the parts are already longer
        /// than the total, the count is negative, no zeros are added and the result exceeds the
        /// length.
        /// </summary>
        string GenrateTagAdd(string pstrPrefix, int pTagValue,string pstrTagAddLength, string  pstrSuffix)
        {
            
            string pstrTagAddress = pstrPrefix;
            int iPrefixLength = pstrPrefix.Length;
            int iSuffixLength = pstrSuffix.Length;
            int iRegValue = pTagValue;
            string strTagAddLength = pstrTagAddLength;
            // A non-numeric length string makes Convert.ToInt32 throw FormatException.
            int iTagAddLength = System.Convert.ToInt32(strTagAddLength);
            // For a negative value, the minus sign counts toward the digit width.
            string strRegMinRange = System.Convert.ToString(pTagValue);
            int iRegMinLength = strRegMinRange.Length;
            string strNoofZeros = System.Convert.ToString(iTagAddLength - iPrefixLength - iRegMinLength - iSuffixLength);
            for (int intZeroIndex = 0; intZeroIndex < System.Convert.ToInt32(strNoofZeros); intZeroIndex++)
            {
                pstrTagAddress = pstrTagAddress +"0";
            }
            pstrTagAddress = pstrTagAddress + iRegValue;
            if (pstrSuffix != "")
                pstrTagAddress += pstrSuffix;
           
            return pstrTagAddress;
        }
        /// <summary>
        /// Forms a bit address from the prefix, an underscore and the value, adding one leading
        /// zero for a single-digit value: prefix "B10" with 3 gives "B10_03", and with 12 gives
        /// "B10_12". pstrSuffix is not appended. The length string is still converted, so it must
        /// be numeric or Convert.ToInt32 throws.
        /// </summary>
        string GenrateTagAddForBitTagAddress(string pstrPrefix, int pTagValue, string pstrTagAddLength, string pstrSuffix)
        {
            string pstrTagAddress = pstrPrefix;
            int iPrefixLength = pstrPrefix.Length;
            int iSuffixLength = pstrSuffix.Length;
            int iRegValue = pTagValue;
            string strTagAddLength = pstrTagAddLength;
            int iTagAddLength = System.Convert.ToInt32(strTagAddLength);
            string strRegMinRange = System.Convert.ToString(_addTagTagStructure._TagValue);
            int iRegMinLength = strRegMinRange.Length;
            string iNum = System.Convert.ToString(iTagAddLength);
            string iRegVal = System.Convert.ToString(iRegValue);
            if(iRegVal.Length<2)
            {
                pstrTagAddress = pstrTagAddress+"_0"+ iRegValue;                
            }
            else pstrTagAddress = pstrTagAddress + "_"+ iRegValue;

            return pstrTagAddress;
        }

        /// <summary>
        /// Builds a two-part address of total length pstrTagAddLength. After the prefix, the first
        /// part, _addTagTagStructure._TagValue, is zero-padded to half the room left by prefix and
        /// suffix. pTagValue2 is then padded to fill what remains before the suffix. _TagValue must
        /// therefore hold the first part before the call, whatever pTagValue is.
        /// </summary>
        string GenrateTagAddAllen(string pstrPrefix, int pTagValue,int pTagValue2,string pstrTagAddLength,string pstrSuffix)
        {
            
            int iRegValue2 = pTagValue2;
            string pstrTagAddress = pstrPrefix;
            int iPrefixLength = pstrTagAddress.Length;
            string iSuffix = pstrSuffix;
            int iSuffixLength =iSuffix.Length;
            int iTagAddLength = System.Convert.ToInt32(pstrTagAddLength);
            string strRegMinRange = System.Convert.ToString(_addTagTagStructure._TagValue);
            int iRegMinLength = strRegMinRange.Length;

            string strRegMaxRange = System.Convert.ToString(_addTagTagStructure._TagValue2);
            int iRegMaxLength = strRegMaxRange.Length;

            // Integer division: with total 8, prefix "N" and no suffix, the half is 3, so
            // _TagValue 7 gives "N007". Then a pTagValue2 of width 2 gets 8-4-0-2 = 2 zeros before
            // it.
            int iAbsLenth = (iTagAddLength-iPrefixLength-iSuffixLength)/2;
            // If the first part is wider than the half, this count is negative and the loop adds
            // no zeros, which lengthens the result.
            string strNoofZerosInitial = System.Convert.ToString(iAbsLenth - iRegMinLength);
            for (int intZeroIndex = 0; intZeroIndex < System.Convert.ToInt32(strNoofZerosInitial); intZeroIndex++)
            {
                pstrTagAddress = pstrTagAddress +"0";
            }
            pstrTagAddress = pstrTagAddress+ strRegMinRange;
            int iAbsLengthString = pstrTagAddress.Length;
            // The zero count uses the width of pTagValue2, so a probe value with a different
            // digit count keeps the total length.
            string strNoofZeros = System.Convert.ToString(iTagAddLength - iAbsLengthString-iSuffixLength-iRegValue2.ToString().Length);
            for (int intZeroIndex = 0; intZeroIndex < System.Convert.ToInt32(strNoofZeros); intZeroIndex++)
            {
                pstrTagAddress = pstrTagAddress+"0";
            }
            pstrTagAddress = pstrTagAddress + iRegValue2;
            if (pstrSuffix != "")
                pstrTagAddress += pstrSuffix;
            return pstrTagAddress;
        }

        /// <summary>
        /// Builds prefix, first part and second part, each zero-padded to its width from
        /// _addTagPart1Length and _addTagPart2Length; the two length arguments are replaced by
        /// those fields before use. Example: prefix "DB", widths 3 and 2, and parts 5 and 12 give
        /// "DB00512", or "DB0050C" when _addTagPart2Type is "H".
        /// </summary>
        string GenerateTagAdderessSeimensSpecialTags(string pstrPrefix, int pTagValue, int pTagValue2,int iTagLenght1,int iTagLenght2)
        {
            string iVal = "";
        
            iTagLenght1 = _addTagPart1Length;
            iTagLenght2 = _addTagPart2Length;
            if (_addTagPart2Type == "H")
            {
                // Padding happens after this conversion, so the second width counts hexadecimal
                // digits.
                iVal = Microsoft.VisualBasic.Conversion.Hex( pTagValue2.ToString());
            }
            else
            {
                iVal = pTagValue2.ToString();
            }

            string strTagAddress1 = "";
            string strTagAddress2 = "";
            // A part already wider than its width gets no zeros and is kept whole.
            for (int intZeroIndex = 0; intZeroIndex < iTagLenght1 - pTagValue.ToString().Length; intZeroIndex++)
                strTagAddress2 += "0";
            strTagAddress2 += pTagValue.ToString();
            for (int intZeroIndex = 0; intZeroIndex < iTagLenght2 - iVal.Length; intZeroIndex++)
                strTagAddress2 += "0";
            strTagAddress2 += iVal;
            strTagAddress1 = pstrPrefix + strTagAddress2;
            return strTagAddress1;
        }

        /// <summary>
        /// Finds a tag name not yet in use. The first candidate is pstrTagName plus "_00000". Each
        /// retry uses the name plus "_" and a counter that starts at 1 and is padded to five
        /// digits, until _addTagIsTagNamePresent reports the name free. Example: with "Pump_00000"
        /// and "Pump_00001" taken, the result is "Pump_00002". The chosen name is also written to
        /// the auto-add report as an information entry.
        /// </summary>
        string GenrateTagName(string pstrTagName,int ptagValue)
        {
            string pstrName = pstrTagName;
            int pstrTagNameLength = pstrTagName.Length;
            
            int i = 1;
            string pstrTagValue = "00000";
            int iRegValueLength = pstrTagValue.Length;
            string pstrOnlyTagName = pstrTagName;

            string strRegMinRange = System.Convert.ToString(ptagValue);
            int iRegMinLength = strRegMinRange.Length;
             // Only the loop reads this count, and it first resets it from the counter's width.
             int  iNoofZeros = iRegValueLength - iRegMinLength;

            string strTagUsedName = "";
             // Only the first candidate is cut to 34 characters; the retries below restart from
             // the full name.
             if (pstrTagNameLength > 34)
             {
                 pstrOnlyTagName = pstrTagName.Substring(0, 34);
                 
                        strTagUsedName = pstrOnlyTagName + "_" + pstrTagValue;
             }
             else strTagUsedName = pstrOnlyTagName + "_" + pstrTagValue;


             while (_addTagIsTagNamePresent(strTagUsedName) == true)//TagName is Present
             {
                 pstrOnlyTagName = pstrName;

                 // Pads the counter to five digits: 1 gets four zeros, 27 gets three and 100 gets
                 // two. A counter of six or more digits matches no case and keeps the previous
                 // count, which is 0 by then.
                 switch (i.ToString().Length)
                 {
                     case 1:
                         iNoofZeros = 4;
                         break;
                     case 2:
                         iNoofZeros = 3;
                         break;
                     case 3:
                         iNoofZeros = 2;
                         break;
                     case 4:
                         iNoofZeros = 1;
                         break;
                     case 5:
                         iNoofZeros = 0;
                         break;
                 }

                 pstrOnlyTagName = pstrOnlyTagName+ "_";
                 for (int intZeroIndex = 0; intZeroIndex < iNoofZeros; intZeroIndex++)
                 {
                     pstrOnlyTagName = pstrOnlyTagName + "0";
                 }

                 strTagUsedName = pstrOnlyTagName + i;
                 i++;
             }
                
             pstrOnlyTagName = strTagUsedName;
            // strGentrateTagadd and strRegMaxValue are form fields passed along; for this kind of
            // entry, only the name is printed.
            WriteAutoTagErrorWaring(pstrOnlyTagName, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_NAME_AUTO_GENRATED);
            return pstrOnlyTagName;
        }

        /// <summary>
        /// Appends one numbered entry to _addTagAutoAddTagErrWr. The entry holds the current
        /// counter, the localized full stop, a space, an Error or Information label, a colon, and
        /// then one value followed by that kind's message text. OUT_OF_RANGE prints pstrRMValue,
        /// TAG_NAME_AUTO_GENRATED prints pstrGName as Information, and the three address kinds
        /// print pstrGTagadd. Example: counter 4 with an already-present "D00042" gives 4, full
        /// stop, space, Error, colon, D00042 and the strTagAdd text.
        /// </summary>
        void WriteAutoTagErrorWaring(string pstrGName,string pstrGTagadd, string pstrRMValue, AddTagAutoAddTagErrorWarning pEAutoTag)
        {
            if (pEAutoTag == AddTagAutoAddTagErrorWarning.OUT_OF_RANGE)
            {
                _addTagAutoAddTagErrWr.WriteLine(_addTagCurrentLineNum + _addTagResources.GetString("strFullstop") + " " + _addTagResources.GetString("strError") + _addTagResources.GetString("strColon") + pstrRMValue + _addTagResources.GetString("strTagValue"));
            }
           
            else if(pEAutoTag == AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT)
            {
                _addTagAutoAddTagErrWr.WriteLine(_addTagCurrentLineNum + _addTagResources.GetString("strFullstop") + " " + _addTagResources.GetString("strError") + _addTagResources.GetString("strColon") + pstrGTagadd + _addTagResources.GetString("strTagAdd"));
            }
            else if (pEAutoTag == AddTagAutoAddTagErrorWarning.TAG_NAME_AUTO_GENRATED)
            {

                _addTagAutoAddTagErrWr.WriteLine(_addTagCurrentLineNum + _addTagResources.GetString("strFullstop") + " " + _addTagResources.GetString("strInformation") + _addTagResources.GetString("strColon") + pstrGName + _addTagResources.GetString("strTagName"));
            }
            else if (pEAutoTag == AddTagAutoAddTagErrorWarning.TAG_ADDERESS_NOTVALID)
            {
                _addTagAutoAddTagErrWr.WriteLine(_addTagCurrentLineNum + _addTagResources.GetString("strFullstop") + " " + _addTagResources.GetString("strError") + _addTagResources.GetString("strColon") + pstrGTagadd + _addTagResources.GetString("strTagAdd"));
            }
            else if (pEAutoTag == AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG)
            {
                _addTagAutoAddTagErrWr.WriteLine(_addTagCurrentLineNum + _addTagResources.GetString("strFullstop") + " " + _addTagResources.GetString("strError") + _addTagResources.GetString("strColon") + pstrGTagadd + _addTagResources.GetString("strTagAddUsed"));
            }
            
            // The counter advances on every call, including for a kind that matches no branch and
            // writes nothing, so such a call leaves a gap in the numbering.
            _addTagCurrentLineNum++;


        }

        /// <summary>
        /// Starts a process for the given file name, with EnableRaisingEvents set before Start.
        /// Close only frees this Process object's resources and does not end the program that was
        /// started.
        /// </summary>
        void FileOpen(string pstrFileNmae)
        {
            System.Diagnostics.Process pFileEditErrorAutoTag = new System.Diagnostics.Process();
            pFileEditErrorAutoTag.EnableRaisingEvents = true;
            pFileEditErrorAutoTag.StartInfo.FileName = pstrFileNmae;
            
            pFileEditErrorAutoTag.Start();
            pFileEditErrorAutoTag.Close();
            
        }

        /// <summary>
        /// Copies the dialog's values into _addTagTagStructure, validates them, and updates the
        /// stored tag when its name, address, byte count or byte half has changed. _addTagError is
        /// cleared at the start and set on every refusal, so callers read it afterwards to learn
        /// whether the update happened. _addTagPrevTagName, _addTagPrevTagAddress,
        /// _addTagbtPrevNoOfBytes and _addTagbtPrevLowHigh hold the last applied values; they
        /// choose the update rule and are advanced only after a successful update.
        /// </summary>
        void UpdateTagInfo()
        {
            string pstrTagAddress = lblAddTag_RegisterValue.Text;
            string pstrTagName = tbxAddTag_TagName.Text.Trim();

            int piUnderScoreIndex;
            
            byte pbtLowHIgh = 0;
            _addTagError = false;
            
            // Coil or bit tags carry 0 bytes. Otherwise the byte text is compared with the
            // localized one-, two- and four-byte texts, and a text matching none leaves _NoOfBytes
            // unchanged.
            if (rbtnAddTag_CoilOrBitAddRegister.Checked == true)
                _addTagTagStructure._NoOfBytes = 0;
            else
            {
                if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                {
                    _addTagTagStructure._NoOfBytes = 1;
                    if (rbtnAddTag_LowByte.Checked == true)
                        pbtLowHIgh = 0;
                    else pbtLowHIgh = 1;
                }
                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                    _addTagTagStructure._NoOfBytes = 2;
                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                    _addTagTagStructure._NoOfBytes = 4;
            }
            // _LowHigh is 1 only for a one-byte tag with the high byte selected, and 0 otherwise.
            _addTagTagStructure._LowHigh = pbtLowHIgh;
            if (tbxAddTag_TagName.Text.Trim().Length != 0)
            {
                _addTagTagStructure._TagName = tbxAddTag_TagName.Text.Trim();
                // For this bit-coil type, the label joins address and bit with '_': "X_3" yields
                // address "X" and bit 3. Convert.ToByte throws unless the text after the
                // underscore is a number from 0 to 255.
                if (_addTagTagStructure._TagType == (int)PLCRegisterTypes.PLCREGISTER_TYPE_SIEMENSS7400_BIT_COIL)
                {
                    string[] arr = lblAddTag_RegisterValue.Text.Split(new char[] {'_'});
                    if (arr.Length > 0)
                        _addTagTagStructure._TagAddress = arr[0];
                    if(arr.Length > 1)
                        _addTagTagStructure._BitNumber = Convert.ToByte(arr[1]);

                }
                else
                    _addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
                if (rbtnAddTag_CoilOrBitAddRegister.Checked == true)
                {
                    // An underscore in the label marks an address with a separate bit, so value
                    // and bit come straight from the up-down controls.
                    piUnderScoreIndex = lblAddTag_RegisterValue.Text.IndexOf("_", 0, lblAddTag_RegisterValue.Text.Length);
                    if (piUnderScoreIndex != -1)
                    {
                        _addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                        _addTagTagStructure._BitNumber = Convert.ToByte(nudAddTag_BitNumber.Value);


                        // The second value is read only for special-node or two-part types;
                        // otherwise _TagValue2 keeps its previous value.
                        if (_isSpecialNodePresent == true || _addTagNoofParts==2)
                            _addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
                    }
                    else if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) == true)
                    {
                        // Types that need a dotted coil address take both values directly, without
                        // padding.
                        _addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                        _addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);

                    }
                    else if (IsSpecialRangeForSeimensS7300Series() == true)
                    {
                        // Joins both parts into one number, each zero-padded to the width of its
                        // minimum string: widths 3 and 2 with values 5 and 7 give "00507", stored
                        // as 507. The range fields set here are replaced by the up-down limits
                        // further down.
                        string strVal = "";

                        for (int intInvalidSymbolIndex = 0; intInvalidSymbolIndex < _addTagstrMinValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; intInvalidSymbolIndex++)
                        {
                            strVal = strVal + "0";
                        }
                        strVal = strVal + nudAddTag_RegisterRange.Value.ToString();
                        for (int intInvalidSymbolIndex = 0; intInvalidSymbolIndex < _addTagsstrMinValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; intInvalidSymbolIndex++)
                        {
                            strVal = strVal + "0";
                        }
                        strVal = strVal + nudAddTag_RegisterRange2.Value.ToString();
                        _addTagTagStructure._TagValue = Convert.ToInt32(strVal);
                        _addTagTagStructure._RegMinRange = Convert.ToInt32(_addTagstrMinValue+_addTagsstrMinValue2);
                        _addTagTagStructure._RegMaxRange = Convert.ToInt32(_addTagstrMaxValue + _addTagsstrMaxValue2);
                        _addTagTagStructure._BitNumber = Convert.ToByte(nudAddTag_BitNumber.Value);
                    }
                    else
                    {
                        // Pads the first part to the width of the maximum string and, for two-part
                        // types, appends the second part padded the same way: widths 3 and 2 with
                        // 12 and 3 give "01203", so 1203.
                        string strFinalRangeValue = "";

                        for (int intInvalidSymbolIndex = 0; intInvalidSymbolIndex < _addTagstrMaxValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; intInvalidSymbolIndex++)
                        {
                            strFinalRangeValue = strFinalRangeValue + "0";
                        }
                        strFinalRangeValue = strFinalRangeValue + nudAddTag_RegisterRange.Value.ToString();

                        if (_addTagNoofParts == 2)
                        {
                            for (int intInvalidSymbolIndex = 0; intInvalidSymbolIndex < _addTagsstrMaxValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; intInvalidSymbolIndex++)
                            {
                                strFinalRangeValue = strFinalRangeValue + "0";
                            }
                            strFinalRangeValue = strFinalRangeValue + nudAddTag_RegisterRange2.Value.ToString();
                        }

                        // If the joined string does not parse as an Int32, TryParse leaves
                        // _TagValue at 0.
                        Int32.TryParse(strFinalRangeValue, out _addTagTagStructure._TagValue);
                    }
                }
                else
                {
                    // Two-part and special-node addresses are checked with the special flag set,
                    // so only the 4-byte both-at-maximum rule applies. Each maximum comes from its
                    // string field when that is non-empty, and otherwise from the structure's
                    // stored range.
                    if (_isSpecialNodePresent == true || _addTagNoofParts==2)
                    {
                            _addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                            _addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
                         
                        if(_addTagPlcCode==(int)TagProtocolType.SIMENS_300_ETH_NATIVE)
                        {
                            // With the SIMENS_300_ETH_NATIVE protocol, "VI" and "VH" prefixes skip
                            // the range check.
                            if (_addTagTagStructure._strPrefix == "VI"|_addTagTagStructure._strPrefix == "VH")
                                {
                                }
                            else
                            {
                                if (IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, true, _addTagTagStructure._NoOfBytes, (_addTagstrMaxValue != "") ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange, (_addTagsstrMaxValue2 != "") ? Convert.ToInt32(_addTagsstrMaxValue2) : _addTagTagStructure._RegMaxRange2) == false)
                                {
                                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    _addTagError = true;
                                    return;
                                }
                            }

                        }
                        else
                        { 
                                if(IsValidTagAdderess(_addTagTagStructure._TagValue,_addTagTagStructure._TagValue2, true,_addTagTagStructure._NoOfBytes,(_addTagstrMaxValue!="")? Convert.ToInt32(_addTagstrMaxValue):_addTagTagStructure._RegMaxRange,(_addTagsstrMaxValue2!="")? Convert.ToInt32(_addTagsstrMaxValue2):_addTagTagStructure._RegMaxRange2)==false)
                                {
                                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    _addTagError = true;
                                  return;
                                }
                        }
                    }
                    else if (IsSpecialRangeForSeimensS7300Series() == true)
                    {
                                // Uses the same zero-padded joining as the coil branch, but the
                                // check then runs on the separate part values, not on the joined
                                // number.
                                string strVal = "";
                                
                                for (int intZeroIndex = 0; intZeroIndex < _addTagstrMinValue.Length - nudAddTag_RegisterRange.Value.ToString().Length; intZeroIndex++)
                                {
                                    strVal = strVal + "0";
                                }
                                
                                strVal = strVal + nudAddTag_RegisterRange.Value.ToString();
                                for (int intZeroIndex = 0; intZeroIndex < _addTagsstrMinValue2.Length - nudAddTag_RegisterRange2.Value.ToString().Length; intZeroIndex++)
                                {
                                    strVal = strVal + "0";
                                }
                                strVal = strVal + nudAddTag_RegisterRange2.Value.ToString();
                                _addTagTagStructure._TagValue = Convert.ToInt32(strVal);
                                _addTagTagStructure._RegMinRange = Convert.ToInt32(_addTagstrMinValue + _addTagsstrMinValue2);
                                _addTagTagStructure._RegMaxRange = Convert.ToInt32(_addTagstrMaxValue + _addTagsstrMaxValue2);
                                if (IsValidTagAdderess(Convert.ToInt32(nudAddTag_RegisterRange.Value), Convert.ToInt32(nudAddTag_RegisterRange2.Value), true, _addTagTagStructure._NoOfBytes, (_addTagstrMaxValue != "") ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange, (_addTagsstrMaxValue2 != "") ? Convert.ToInt32(_addTagsstrMaxValue2) : _addTagTagStructure._RegMaxRange2) == false)
                                {
                                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    _addTagError = true;
                                    return;
                                }
                    }
                    else
                    {
                        // The single-part check passes the special flag as false, so the octal,
                        // even-address and 4-byte-maximum rules apply; _TagValue2 keeps whatever
                        // the structure already held.
                        _addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                       
                        if (IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false,_addTagTagStructure._NoOfBytes, (_addTagstrMaxValue != "") ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2) == false)
                        {
                            MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _addTagError = true;
                            return;
                        }
                    }
                }
                // Whatever was stored above, the ranges end up as the up-down controls' limits.
                _addTagTagStructure._RegMinRange = Convert.ToInt32(nudAddTag_RegisterRange.Minimum);
                _addTagTagStructure._RegMaxRange = Convert.ToInt32(nudAddTag_RegisterRange.Maximum);
                _addTagTagStructure._RegMinRange2 = Convert.ToInt32(nudAddTag_RegisterRange2.Minimum);
                _addTagTagStructure._RegMaxRange2 = Convert.ToInt32(nudAddTag_RegisterRange2.Maximum);

                _addTagTagStructure._NoofParts = _addTagNoofParts;
                _addTagTagStructure._DataTypePart1 = _addTagPart1Type;
                _addTagTagStructure._DataTypePart2 = _addTagPart2Type;
                _addTagTagStructure._LengthPart1 = _addTagPart1Length;
                _addTagTagStructure._LengthPart2 = _addTagPart2Length;

                // k is the address as shown in the label, and comparing it with
                // _addTagPrevTagAddress detects an address change.
                string k = lblAddTag_RegisterValue.Text;
                // A tag referenced by the data logger is never updated, whatever else changed.
                if (_isTagUsedInDataLogger(_addTagTagStructure._TagTagID)== true)
                {
                    MessageBox.Show("This tag is used in datalogger, hence not be updated.", _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _addTagError = true;
                }
                else if (_addTagPrevTagName != _addTagTagStructure._TagName && _addTagPrevTagAddress != k)
                {
                    // Name and address both changed: the new name and the new address must both be
                    // free, and afterwards both are remembered.
                    if (_addTagIsTagNamePresent(_addTagTagStructure._TagName) == false)
                    {
                        if (_addTagIsTagAddPresent(_addTagTagStructure._TagAddress, _addTagTagStructure) == false)
                        {
                            _addTagUpdateInformation(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);

                            _addTagPrevTagName = _addTagTagStructure._TagName.ToString();
                            _addTagPrevTagAddress = _addTagTagStructure._TagAddress.ToString();
                            
                        }
                        else
                        {
                              MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                              _addTagError = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(_addTagResources.GetString("strUniqueTagName"),_addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                           _addTagError = true;
                        return;
                    }
                    
                    
                }
                else if (_addTagPrevTagName != _addTagTagStructure._TagName && _addTagPrevTagAddress == k && _addTagbtPrevNoOfBytes == _addTagTagStructure._NoOfBytes && _addTagbtPrevLowHigh == _addTagTagStructure._LowHigh)
                {
                    // Only the name changed, with the same address, byte count and byte half. The
                    // new name must be free, and the update goes ahead only when the lookup finds
                    // the unchanged address; otherwise the already-present message is shown.
                    if (_addTagIsTagNamePresent(_addTagTagStructure._TagName) == false)
                    {
                        if (_addTagIsTagAddPresent(_addTagTagStructure._TagAddress, _addTagTagStructure) == true)
                        {
                            
                                 _addTagUpdateInformation(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                                
                            _addTagPrevTagName = _addTagTagStructure._TagName.ToString();
                            
                        }
                        else
                        {
                            MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _addTagError = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _addTagError = true;
                        return;
                    }
                    
                    
                }
                else if (_addTagPrevTagAddress != k && _addTagPrevTagName == _addTagTagStructure._TagName)
                {
                    // Only the address changed: the new address must be free, and the remembered
                    // name stays as it is.
                    if (_addTagIsTagAddPresent(_addTagTagStructure._TagAddress, _addTagTagStructure) == false)
                    {
                        
                                _addTagUpdateInformation(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                            

                            _addTagPrevTagAddress = _addTagTagStructure._TagAddress.ToString();
                            
                    }
                    else
                    {
                        MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _addTagError = true;
                    }
                    
                }
                else if (_addTagbtPrevNoOfBytes != _addTagTagStructure._NoOfBytes || _addTagbtPrevLowHigh != _addTagTagStructure._LowHigh)
                {
                    // Name and address are unchanged but the byte count or byte half is new, so
                    // the address is looked up again with the updated structure. When none of
                    // these conditions holds, nothing is updated and _addTagError stays false.
                    if (_addTagIsTagAddPresent(_addTagTagStructure._TagAddress, _addTagTagStructure) == false)
                    {
                      
                                _addTagUpdateInformation(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                           

                            _addTagbtPrevNoOfBytes = _addTagTagStructure._NoOfBytes;
                            _addTagbtPrevLowHigh = _addTagTagStructure._LowHigh;
                           
                    }
                    else
                    {
                        MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _addTagError = true;
                    }
                }
               
            }
            else
            {
                // A blank or whitespace-only name is refused before any lookup, though _NoOfBytes
                // and _LowHigh have already been written to the structure.
                MessageBox.Show(_addTagResources.GetString("strBlankTagName"));
                _addTagError = true;
            }
        }
    }

}

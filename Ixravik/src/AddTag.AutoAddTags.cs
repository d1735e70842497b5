/*
 * Helpers for the form's automatic tag adding. GetVarable reads one structure's variables from the
 * K5.DBSrv project database as comma-separated strings. The GenrateTagAdd family builds
 * zero-padded address strings for several address layouts. The IsValidTagAdress* methods feed
 * those strings to the shared _addTagIsTagAddPresent delegate to check that the addresses next to
 * a multi-byte tag are free, writing each probe into _addTagTagStructure._TagAddress as they go.
 * Name generators retry against _addTagIsTagNamePresent until a free name appears, and log lines
 * are numbered through the shared _addTagCurrentLineNum counter.
 */
#region Namespaces
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using Microsoft.VisualBasic;
using System.Diagnostics;

using ClassList;
#endregion


namespace Ixravik
{
    public partial class AddTag : Form
    {
        #region CodeForGetVarable
        // GetVarable for .Net Project using ClassList.CommonConstants
        public ArrayList GetVarable(string StructureName)
        {
            //Store parameters
            ArrayList tagVariableValue = new ArrayList();
            
            uint uintGroupLenght = K5.DBSrv.GetNbGroup(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject);
            uint[] pGroupIds = new uint[uintGroupLenght];   /* Ptr of group ID         */
            uint uintGID;						            /* Locals          */
            uint uintMinimum;

            uint uintGBaseAddress = 0;
            uint uintNBElements = 0;
            uint uintAttribute1 = 0;
            uint uintAttribute2 = 0;

            IntPtr ptrErrorMsg;
            IntPtr ptrDescriptionField;
            IntPtr strStuctureName;
            string strStructName;
            uint uintVarCount;
            uint[] uintVarIds;
            IntPtr pIeee754Description = default(IntPtr);
            uint uintTypeIdentifier = 0;
            uint uintOffset = 0;
            uint uintBlockSize = 0;
            uint uintVarAttribute = 0;
            uint uintSymbolTypeCode = 0;

            uintGID = K5.DBSrv.GetGroups(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, pGroupIds);
            for (int intLoopCount = 0; intLoopCount < uintGID; intLoopCount++)
            {
                // Each group's description pointer is read as an ANSI string and compared with the
                // structure name; a zero pointer skips that group entirely.
                ptrDescriptionField = K5.DBSrv.GetGroupDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, pGroupIds[intLoopCount], ref uintGBaseAddress, ref uintNBElements, ref uintAttribute1, ref uintAttribute2, ref uintSymbolTypeCode);
                if (ptrDescriptionField != System.IntPtr.Zero)
                {
                    string strGroupName = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptrDescriptionField);

                    //Find the Index of "("
                    int findIndex = StructureName.IndexOf('(');

                    //Chop from the "("
                    if(findIndex != -1) StructureName =  StructureName.Remove(findIndex);

                    // Matching is exact and case-sensitive. Example: StructureName "Motor(2)" is
                    // cut to "Motor" and then matches only a group whose description is exactly
                    // "Motor". After the first cut no '(' remains, so later passes leave the name
                    // unchanged.
                    if (strGroupName == StructureName)
                    {
                        // GetNbVar sets the size of uintVarIds; GetVars fills it, and its return
                        // value, not the array length, bounds the inner loop.
                        uintVarCount = K5.DBSrv.GetNbVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, pGroupIds[intLoopCount]);
                        uintVarIds = new uint[uintVarCount];

                        uintMinimum = K5.DBSrv.GetVars(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, pGroupIds[intLoopCount], uintVarIds);
                        for (int intVarLoop = 0; intVarLoop < uintMinimum; intVarLoop++)
                        {
                            //First Structure its Name
                            ptrErrorMsg = K5.DBSrv.GetVarDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, pGroupIds[intLoopCount], uintVarIds[intVarLoop], ref uintTypeIdentifier, ref uintOffset, ref uintBlockSize, ref uintVarAttribute);
                            // A zero pointer from GetVarDesc skips the variable, so the returned
                            // list holds only variables whose description could be read.
                            if (ptrErrorMsg != System.IntPtr.Zero)
                            {
                                // Name resolves to the form's inherited Name property. The
                                // variable's name is stored there and read back when the entry is
                                // built, so after the call it holds the last added variable's
                                // name.
                                Name = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptrErrorMsg);

                                //Second Type
                                strStuctureName = K5.DBSrv.GetTypeDesc(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uintTypeIdentifier, ref uintOffset);
                                // The type identifier filled in by GetVarDesc picks the type
                                // description that becomes the second field of the entry.
                                strStructName = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(strStuctureName);

                                //Third Value
                                string value = string.Empty;
                                IntPtr res = System.IntPtr.Zero;
                                res = K5.DBSrv.GetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, pGroupIds[intLoopCount], uintVarIds[intVarLoop], pIeee754Description);

                                value = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res);
                                // Boolean initial values become digits: "TRUE" gives "1" and
                                // "FALSE" gives "0". Any other text, such as "25", is kept as
                                // read, and the comparison is case-sensitive.
                                if (value.ToString() == "TRUE")
                                {
                                    value = "1";
                                }
                                else if (value.ToString() == "FALSE")
                                {
                                    value = "0";
                                }

                                //Fourth R/W/RO given 0 for RW and 1 for RO
                                string access = string.Empty;
                                // Only an attribute of exactly 0 counts as read-write. Any
                                // non-zero attribute, for example 1 or 4, yields "Read Only".
                                if (uintVarAttribute == 0)
                                {
                                    access = "Read Write";
                                }
                                else
                                {
                                    access = "Read Only";
                                }

                                //Forth Assing
                                string strStructureName = Name + "," + strStructName + "," + value + "," + access;
                                // Each entry is one string of four fields in the order name, type,
                                // value and access, for example "Speed,INT,0,Read Write".
                                tagVariableValue.Add(strStructureName);
                            }
                        }
                    }
                }
            }
            // The list is empty when no group matches or when the matching group has no variable
            // with a readable description.
            return tagVariableValue;
        }
        #endregion

        #region CodeForAutoAddTagS7200
        private void ShowAvailableTagMemoryForRetentiveTag()
        {
        }

        /// <summary>
        /// Reports whether a 4-byte tag at pTagValue leaves its adjacent addresses free. It builds
        /// the addresses at pTagValue-1 and pTagValue+1 with GenrateTagAdd and returns false if
        /// _addTagIsTagAddPresent finds either one. Example: prefix "D", value 10 and length "5"
        /// probe "D0009" and "D0011". At value 0 only the upper neighbour is probed.
        /// </summary>
        private bool IsValidTagAdressFor4ByteTag(string strPrefix, int pTagValue, string strAddress, string strsuffix, int maxRange)
        {
            bool strtag;
            bool endtag;
            strtag = false;
            endtag = false;

            // On the web-server model, tags whose stored prefix is "VH" pass without any probing.
            // The prefix tested here is the one held in _addTagTagStructure, not the strPrefix
            // argument.
            if (_addTagPlcCode == (int)ClassList.CommonConstants.PrizmModels.PRIZM_TVIEW_WEBSERVER)
            {
                if (_addTagTagStructure._strPrefix == "VH")
                    return true;

            }

            if (pTagValue != 0)
            {
                
                String generatedTagAddress1 = GenrateTagAdd(strPrefix, (pTagValue - 1), strAddress, strsuffix);
                // On the probing paths _TagAddress is overwritten with each probed address. When
                // the method returns it holds the last probe, not the tag's own address.
                _addTagTagStructure._TagAddress = generatedTagAddress1;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress1, _addTagTagStructure))
                    strtag = true;
                
                String generatedTagAddress2 = GenrateTagAdd(strPrefix, pTagValue + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    endtag = true;
                if (strtag || endtag)
                    return false;
                else if (!strtag && !endtag)
                    return true;
                else return false;
            }
            else
            {
                String generatedTagAddress2 = GenrateTagAdd(strPrefix, pTagValue + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    endtag = true;
                if (endtag)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Same check for an 8-byte tag, widened to three addresses on each side. Example: value 10
        /// probes 7, 8, 9, 11, 12 and 13, and any address found present makes the result false.
        /// _TagAddress is again left holding the last probed address.
        /// </summary>
        private bool IsValidTagAdressFor8ByteTag(string strPrefix, int pTagValue, string strAddress, string strsuffix, int maxRange)
        {
            bool strtag;
            bool endtag;
            bool strtag1;
            bool endtag1;
            bool strtag2;
            bool endtag2;
            strtag = false;
            endtag = false;
            strtag1 = false;
            endtag1 = false;
            strtag2 = false;
            endtag2 = false;

            if (_addTagPlcCode == (int)ClassList.CommonConstants.PrizmModels.PRIZM_TVIEW_WEBSERVER)
            {
                if (_addTagTagStructure._strPrefix == "VH")
                    return true;
            }

            // Only the value 0 takes the upper-neighbours-only path (pTagValue+1 to pTagValue+3).
            // Values 1 and 2 still probe negative offsets through GenrateTagAdd.
            if (pTagValue != 0)
            {
               
                String generatedTagAddress1 = GenrateTagAdd(strPrefix, pTagValue - 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress1;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress1, _addTagTagStructure))
                    strtag = true;
                
                String generatedTagAddress2 = GenrateTagAdd(strPrefix, pTagValue - 2, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    strtag1 = true;
               
                String generatedTagAddress3 = GenrateTagAdd(strPrefix, pTagValue - 3, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress3;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress3, _addTagTagStructure))
                    strtag2 = true;
                
                String generatedTagAddress4 = GenrateTagAdd(strPrefix, pTagValue + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress4;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress4, _addTagTagStructure))
                    endtag = true;

                String generatedTagAddress5 = GenrateTagAdd(strPrefix, pTagValue + 2, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress5;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress5, _addTagTagStructure))
                    endtag1 = true;

                String generatedTagAddress6 = GenrateTagAdd(strPrefix, pTagValue + 3, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress6;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress6, _addTagTagStructure))
                    endtag2 = true;
                
                if (strtag || endtag || strtag1 || endtag1 || strtag2 || endtag2)
                    return false;
                else if (!strtag && !endtag && !strtag1 && !endtag1 && !strtag2 && !endtag2)
                    return true;
                else return false;
            }
            else
            {
                
                String generatedTagAddress6 = GenrateTagAdd(strPrefix, pTagValue + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress6;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress6, _addTagTagStructure))
                    endtag = true;

                String generatedTagAddress7 = GenrateTagAdd(strPrefix, pTagValue + 2, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress7;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress7, _addTagTagStructure))
                    endtag1 = true;

                String generatedTagAddress8 = GenrateTagAdd(strPrefix, pTagValue + 3, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress8;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress8, _addTagTagStructure))
                    endtag2 = true;
                if (endtag || endtag1 || endtag2)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Looks up the protocol number for the model of the node selected in cmbAddTag_NodeName.
        /// The selected index picks the model name from _addTagModelName, and that name is searched
        /// in the ModelInformation table.
        /// </summary>
        private int GetProtocolModelNumber()
        {
            string preferredModel = "";

            int ProtocolNumber = 0;

            preferredModel = _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString();

            // Single quotes are doubled so that a quote inside the model name stays part of the
            // string literal in the DataTable.Select filter instead of ending it.
            DataRow[] drModels = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + preferredModel.Replace("'", "''") + "'");
            foreach (DataRow drPLC in drModels)
            {
                // Only the first matching row is used, and its first column is converted to int.
                // With no matching row the method returns 0.
                ProtocolNumber = Convert.ToInt32(drPLC[0]);
                break;
            }
            return ProtocolNumber;
        }


        #endregion

        #region AllenBradly
        /// <summary>
        /// Neighbour check for 4-byte tags with two-part addresses. The second number pTagValue1 is
        /// moved by one in each direction, and false is returned if either resulting address is
        /// present. At pTagValue1 0 only the upper neighbour is probed.
        /// </summary>
        private bool IsValidTagAdressForAllen4ByteTag(string strPrefix, int pTagValue, int pTagValue1, string strAddress, string strsuffix)
        {
            bool strtag = false;
            bool endtag = false;

            if (pTagValue1 != 0)
            {
                
                // GenrateTagAddAllen takes the first number of each probed address from
                // _addTagTagStructure._TagValue, so the probes use whatever that field holds.
                String generatedTagAddress1 = GenrateTagAddAllen(strPrefix, pTagValue, pTagValue1 - 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress1;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress1, _addTagTagStructure))
                    strtag = true;
                
                String generatedTagAddress2 = GenrateTagAddAllen(strPrefix, pTagValue, pTagValue1 + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    endtag = true;
                if (strtag || endtag)
                    return false;
                else if (!strtag || !endtag)
                    return true;
                else return true;
            }
            else
            {
               
                String generatedTagAddress2 = GenrateTagAddAllen(strPrefix, pTagValue, pTagValue1 + 1, strAddress, strsuffix);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    endtag = true;
                if (endtag)
                    return false;
                else
                    return true;
            }
        }
        #endregion

        #region Seimens
        /// <summary>
        /// Neighbour check for 4-byte tags in the two-part special-tag layout. The second number is
        /// moved by one up and down, and an address found present on either side gives false. At
        /// pTagValue1 0 only the upper neighbour is checked.
        /// </summary>
        private bool IsValidTagAdressForSeimensSpecialTags4ByteTag(string strPrefix, int pTagValue, int pTagValue1, int RegMinRange, int RegMaxRange)
        {
            bool strtag = false;
            bool endtag = false;

            if (pTagValue1 != 0)
            {
                
                // The widths of both parts come from _addTagPart1Length and _addTagPart2Length
                // inside the generator, whatever RegMinRange and RegMaxRange hold.
                String generatedTagAddress1 = GenerateTagAdderessSeimensSpecialTags(strPrefix, pTagValue, pTagValue1 - 1, RegMinRange, RegMaxRange);
                _addTagTagStructure._TagAddress = generatedTagAddress1;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress1, _addTagTagStructure))
                    strtag = true;
                
                String generatedTagAddress2 = GenerateTagAdderessSeimensSpecialTags(strPrefix, pTagValue, pTagValue1 + 1, RegMinRange, RegMaxRange);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    endtag = true;
                if (strtag || endtag)
                    return false;
                else if (!strtag || !endtag)
                    return true;
                else return true;
            }
            else
            {
                
                String generatedTagAddress2 = GenerateTagAdderessSeimensSpecialTags(strPrefix, pTagValue, pTagValue1 + 1, RegMinRange, RegMaxRange);
                _addTagTagStructure._TagAddress = generatedTagAddress2;
                if (_addTagIsTagAddPresent.Invoke(generatedTagAddress2, _addTagTagStructure))
                    endtag = true;
                if (endtag)
                    return false;
                else
                    return true;
            }
        }
        #endregion

        #region Generic Allen Tag Address Validations

        /// <summary>
        /// Checks a tag value against model-specific rules, in priority order: special ranges
        /// first, then octal addressing, then even-only register types, then the general case. Only
        /// the first branch that applies decides the result.
        /// </summary>
        private bool IsValidTagAdderess(int piTagValue1, int piTagValue2, bool pblIsspecialRange, byte pbtNoofBytes, int piMaximumRange1, int piMaximumRange2)
        {
            //Checking for special range
            if (pblIsspecialRange || IsSpecialRangeForSeimensS7300Series())
            {
                // In the special-range case a 4-byte tag is refused only when both numbers sit at
                // their maxima and the byte-count combo is enabled. Example: with maxima 255 and
                // 7, the pair 255/7 is refused and 255/6 is accepted.
                if ((pbtNoofBytes == 4) && (piTagValue2 == piMaximumRange2) && (piTagValue1 == piMaximumRange1) && (cmbAddTag_Bytes.Enabled))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (IsMitushibishiOctaTags())
            {
                // On this path only whether the first number is octal decides the result; the byte
                // count and the ranges are not checked.
                if (IsOctalNumber(piTagValue1))
                {
                    return true;
                }
                else
                    return false;
            }
            else if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
            {
                // The register type text is matched on "even addresses" after lowercasing. An odd
                // first number such as 7 is refused before the 4-byte maximum check is reached.
                if (piTagValue1 % 2 != 0)
                {
                    return false;
                }
                else if ((pbtNoofBytes == 4) && (piTagValue1 == piMaximumRange1) && (cmbAddTag_Bytes.Enabled))
                {
                    return false;
                }
                else
                    return true;
            }
            else
            {
                // A 4-byte tag whose first number equals the maximum is refused while
                // cmbAddTag_Bytes is enabled. Example: with maximum 100, the value 100 is refused
                // and 99 is accepted; with the combo disabled both pass.
                if ((pbtNoofBytes == 4) && (piTagValue1 == piMaximumRange1) && (cmbAddTag_Bytes.Enabled))
                {
                    return false;
                }
                else
                    return true;
            }

        }
        #endregion
        #region AutoAddTagProgbarMethods
        /// <summary>
        /// Updates the auto-add progress bar and its percentage label from a running count.
        /// </summary>
        private void IncrementProgressBar(int piMaximum, int piValue)
        {
            int intCompletedPercentage = 0;

            // Setting Value throws ArgumentOutOfRangeException outside the bar's Minimum to
            // Maximum. PerformStep then advances the bar by its Step, capped at Maximum, so the
            // bar shows one step past piValue.
            pbAddTag_AutoAdd.Value = piValue;
            pbAddTag_AutoAdd.PerformStep();
            //calluclate count for label
            intCompletedPercentage = ((piValue * 100) / piMaximum);
            lbAddTag_AutoAdd.Text = intCompletedPercentage.ToString() + " % Completed...";
            // Refresh repaints the label at once instead of waiting for the next paint message.
            lbAddTag_AutoAdd.Refresh();

        }
        #endregion

        #region Globalmethods
        /// <summary>
        /// Builds an address of fixed total width by padding zeros between the prefix and the
        /// number, with the suffix at the end. Example: prefix "D", value 9, length "5" and no
        /// suffix give 5-1-1-0 = 3 zeros, so "D0009".
        /// </summary>
        private string GenrateTagAdd(string pstrPrefix, int pTagValue, string pstrTagAddLength, string pstrSuffix)
        {
            string strPrefix = pstrPrefix;
            int iPrefixLenght = strPrefix.Length;
            int iSuffixLenght = pstrSuffix.Length;
            int iTagValue = pTagValue;

            string stgLenght = pstrTagAddLength;
            // pstrTagAddLength must parse as an integer, or Convert.ToInt32 throws
            // FormatException.
            int iTagLenght = System.Convert.ToInt32(stgLenght);
            string stgTagValue = System.Convert.ToString(pTagValue);
            int iTagTagValue = stgTagValue.Length;
            string stgCalWithbasicTagvalue = System.Convert.ToString(iTagLenght - iPrefixLenght - iTagTagValue - iSuffixLenght);

            // When the number is too wide the count is zero or negative, no zeros are added and
            // the result is longer than the width; for example, 123456 with length "5" gives
            // "D123456". A negative value keeps its sign in place: -1 gives "D00-1".
            for (int intLoopCnt = 0; intLoopCnt < System.Convert.ToInt32(stgCalWithbasicTagvalue); intLoopCnt++)
            {
                strPrefix = strPrefix + 0;
            }


            strPrefix = strPrefix + iTagValue;
            if (pstrSuffix != "")
                strPrefix += pstrSuffix;
            return strPrefix;
        }

        /// <summary>
        /// Builds a bit address as prefix, underscore and the bit number padded to at least two
        /// digits. The result depends only on pstrPrefix and pTagValue, but pstrTagAddLength must
        /// still parse as an integer.
        /// </summary>
        private string GenrateTagAddForBitTagAddress(string pstrPrefix, int pTagValue, string pstrTagAddLength, string pstrSuffix)
        {
            string strPrefix = pstrPrefix;
            int iPrefixLenght = strPrefix.Length;
            int iSuffixLenght = pstrSuffix.Length;
            int iTagValue = pTagValue;
            string stgLenght = pstrTagAddLength;
            int iTagLenght = System.Convert.ToInt32(stgLenght);
            string stgTagValue = System.Convert.ToString(_addTagTagStructure._TagValue);
            int iTagTagValue = stgTagValue.Length;
            string stgCalWithbasicTagvalue = System.Convert.ToString(iTagLenght);

            string stgToRetunzero = System.Convert.ToString(iTagValue);
            // Example: prefix "M" with value 3 gives "M_03", and with value 12 gives "M_12".
            if (stgToRetunzero.Length < 2)
            {
                strPrefix = strPrefix + "_" + 0 + pTagValue;
            }
            else
                strPrefix = strPrefix + "_" + pTagValue;
            return strPrefix;
        }

        /// <summary>
        /// Splits the space left after prefix and suffix in half for the first number. The second
        /// number is then padded to fill the rest. The first number is read from
        /// _addTagTagStructure._TagValue. The width of the second part is based on the digit count
        /// of pTagValue2, the digits appended.
        /// </summary>
        private string GenrateTagAddAllen(string pstrPrefix, int pTagValue, int pTagValue2, string pstrTagAddLength, string pstrSuffix)
        {
            int iTagValueSecond = pTagValue2;
            string strPrefix = pstrPrefix;
            int iPrefixLenght = strPrefix.Length;
            string strsuffix = pstrSuffix;
            int iSuffixLenght = strsuffix.Length;
            int iTagLength = System.Convert.ToInt32(pstrTagAddLength);
            string stgTagValue = System.Convert.ToString(_addTagTagStructure._TagValue);
            int iTagFirstValue = stgTagValue.Length;
            string stgTagSecondValue = System.Convert.ToString(_addTagTagStructure._TagValue2);
            int iTagSecondTagValue = stgTagSecondValue.Length;
            // The space left after prefix and suffix is halved with integer division. Example:
            // prefix "N", length "7", no suffix and _TagValue 5 give (7-1-0)/2 = 3, so 3-1 = 2
            // zeros and the first part "N005".
            int iTotalTagLength = (iTagLength - iPrefixLenght - iSuffixLenght) / 2;
            string stgCalWithbasicTagvalue = System.Convert.ToString(iTotalTagLength - iTagFirstValue);
            for (int intLoopCnt = 0; intLoopCnt < System.Convert.ToInt32(stgCalWithbasicTagvalue); intLoopCnt++)
            {
                strPrefix = strPrefix + 0;
            }
            strPrefix = strPrefix + stgTagValue;

            int iTagAddress2 = strPrefix.Length;
            // Continuing the example: with pTagValue2 = 10, 7-4-0-2 = 1 zero is added, giving
            // "N00510".
            string striToTotalLength = System.Convert.ToString(iTagLength - iTagAddress2 - iSuffixLenght - iTagValueSecond.ToString().Length);
            // If the first part has already used more than its half, this count is zero or
            // negative and the second number is appended with no padding.
            for (int intLoopCnt1 = 0; intLoopCnt1 < System.Convert.ToInt32(striToTotalLength); intLoopCnt1++)
            {
                strPrefix = strPrefix + 0;
            }
            strPrefix = strPrefix + iTagValueSecond;

            if (pstrSuffix != "")
                strPrefix += pstrSuffix;
            return strPrefix;
        }

        /// <summary>
        /// Builds a special-tag address as the prefix, then the first number zero-padded to
        /// _addTagPart1Length, then the second number zero-padded to _addTagPart2Length. Example:
        /// prefix "X", widths 3 and 2, and values 5 and 10 in hex mode give "X" + "005" + "0A" =
        /// "X0050A".
        /// </summary>
        private string GenerateTagAdderessSeimensSpecialTags(string pstrPrefix, int pTagValue, int pTagValue2, int iTagLenght1, int iTagLenght2)
        {
            string strConvertedTagAddress = "";
            // Both widths are replaced by the form's part-length fields, so the values passed in
            // have no effect on the result.
            iTagLenght1 = _addTagPart1Length;
            iTagLenght2 = _addTagPart2Length;

            if (_addTagPart2Type == "H")
            {
                // In hex mode the second number is written in hexadecimal with uppercase letters
                // before padding, so its width is counted in hex digits.
                strConvertedTagAddress = Microsoft.VisualBasic.Conversion.Hex(pTagValue2.ToString());
            }
            else
            {
                strConvertedTagAddress = pTagValue2.ToString();
            }

            string strSeimensSpecialTag = "";
            string strConvertedTagAddress2 = "";

            //First Part

            for (int i = 0; i < (iTagLenght1 - pTagValue.ToString().Length); i++)
                strConvertedTagAddress2 += "0";

            // A number wider than its part is not truncated; the padding loop just runs zero
            // times.
            strConvertedTagAddress2 += pTagValue.ToString();

            //Second Part
            for (int i = 0; i < (iTagLenght2 - strConvertedTagAddress.Length); i++)
                strConvertedTagAddress2 += "0";

            strConvertedTagAddress2 += strConvertedTagAddress;

            //Last Part
            strSeimensSpecialTag = pstrPrefix + strConvertedTagAddress2;

            return strSeimensSpecialTag;
        }

        /// <summary>
        /// Finds a tag name not yet in use. The first candidate is the name plus "_00000". While
        /// _addTagIsTagNamePresent reports a clash, the method tries the name plus a five-digit
        /// counter starting at "_00001", and logs the name it settles on.
        /// </summary>
        private string GenrateTagName(string pstrTagName, int ptagValue)
        {
            string strNameHolder = pstrTagName;
            int tagNamelenght = pstrTagName.Length;
            int tagCount = 1;
            string stgCounter = "00000";
            int stgCounterlenght = stgCounter.Length;
            string tagAddress = pstrTagName;
            string stgCurrentCount = System.Convert.ToString(ptagValue);
            int stgCurrentCountlenght = stgCurrentCount.Length;
            int tagCalculation = stgCounterlenght - stgCurrentCountlenght;
            string tagNameAutoGenrated = "";
            // Only the first candidate is cut to 34 characters. Example: a 40-character name
            // becomes its first 34 characters + "_00000".
            if (tagNamelenght > 34)
            {
                tagAddress = pstrTagName.Substring(0, 34);
                tagNameAutoGenrated = tagAddress + "_" + stgCounter;
            }
            else
                tagNameAutoGenrated = tagAddress + "_" + stgCounter;
            // The loop ends only when the delegate returns false for a candidate, so every
            // returned name was free at the time it was checked.
            while (_addTagIsTagNamePresent.Invoke(tagNameAutoGenrated))
            {
                // Retry candidates start again from the full pstrTagName, not from the
                // 34-character cut.
                tagAddress = strNameHolder;
                // The counter's digit count sets the zero padding to five digits: 1 gives "_00001"
                // and 12 gives "_00012". From 100000 on no case matches, tagCalculation keeps 0
                // from the previous pass, and the counter appears with six digits. Because every
                // pass sets tagCalculation, ptagValue does not affect the name.
                switch (tagCount.ToString().Length)
                {
                    case 1:
                        tagCalculation = 4;
                        break;
                    case 2:
                        tagCalculation = 3;
                        break;
                    case 3:
                        tagCalculation = 2;
                        break;
                    case 4:
                        tagCalculation = 1;
                        break;
                    case 5:
                        tagCalculation = 0;
                        break;
                }
                tagAddress += "_";
                for (int intLoopCnt = 0; intLoopCnt < tagCalculation; intLoopCnt++)
                {
                    tagAddress = tagAddress + 0;
                }
                tagNameAutoGenrated = tagAddress + tagCount;
                tagCount += 1;
            }
            tagAddress = tagNameAutoGenrated;

            // An information line is written on each call, even when the first candidate was
            // already free.
            WriteAutoTagErrorWaring(tagAddress, strGentrateTagadd, strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_NAME_AUTO_GENRATED);
            return tagAddress;
        }

        /// <summary>
        /// Works like GenrateTagName, but when the structure's block type is FUNCTION_TYPE each
        /// candidate is checked in the qualified form "block type text/name". The unqualified name
        /// is returned, and nothing is logged. The _addTagTagStructure parameter hides the form
        /// field of the same name.
        /// </summary>
        private string GenrateSTTagName(string pstrTagName, int ptagValue, ClassList.CommonConstants.Prizm3TagStructure _addTagTagStructure)
        {
            string strNameHolder = pstrTagName;

            int tagNamelenght = pstrTagName.Length;
            int tagCount = 1;
            string stgCounter = "00000";
            int stgCounterlenght = stgCounter.Length;
            string tagAddress = pstrTagName;
            string stgCurrentCount = System.Convert.ToString(ptagValue);
            int stgCurrentCountlenght = stgCurrentCount.Length;
            int tagCalculation = stgCounterlenght - stgCurrentCountlenght;
            string tagNameAutoGenrated = "";
            string fbTagNameAutoGenrated = "";

            if (tagNamelenght > 34)
            {
                tagAddress = pstrTagName.Substring(0, 34);
                tagNameAutoGenrated = tagAddress + "_" + stgCounter;
            }
            else
                tagNameAutoGenrated = tagAddress + "_" + stgCounter;

            // cmbBxBlockType.Text is read again for every candidate, so its current text must
            // describe the block that the tag belongs to.
            if (_addTagTagStructure._StratonBlockType == (int)ClassList.CommonConstants.Straton_BlockType.FUNCTION_TYPE)
                fbTagNameAutoGenrated = cmbBxBlockType.Text + "/" + tagNameAutoGenrated;
            else
                fbTagNameAutoGenrated = tagNameAutoGenrated;

            while (_addTagIsTagNamePresent.Invoke(fbTagNameAutoGenrated))
            {
                tagAddress = strNameHolder;
                switch (tagCount.ToString().Length)
                {
                    case 1:
                        tagCalculation = 4;
                        break;
                    case 2:
                        tagCalculation = 3;
                        break;
                    case 3:
                        tagCalculation = 2;
                        break;
                    case 4:
                        tagCalculation = 1;
                        break;
                    case 5:
                        tagCalculation = 0;
                        break;
                }
                tagAddress += "_";
                for (int intLoopCnt = 0; intLoopCnt < tagCalculation; intLoopCnt++)
                {
                    tagAddress = tagAddress + 0;
                }
                tagNameAutoGenrated = tagAddress + tagCount;

                if (_addTagTagStructure._StratonBlockType == (int)ClassList.CommonConstants.Straton_BlockType.FUNCTION_TYPE)
                    fbTagNameAutoGenrated = cmbBxBlockType.Text + "/" + tagNameAutoGenrated;
                else
                    fbTagNameAutoGenrated = tagNameAutoGenrated;

                tagCount += 1;
            }
            // The returned name is the unqualified candidate, without the "block type/" part used
            // for the presence check.
            tagAddress = tagNameAutoGenrated;

            return tagAddress;
        }

        /// <summary>
        /// Appends one numbered line to _addTagAutoAddTagErrWr. Each line is made of the line
        /// number, the strFullstop resource and a space, the error or information label, the
        /// strColon resource, one argument and a message resource. OUT_OF_RANGE uses pstrRMValue,
        /// TAG_NAME_AUTO_GENRATED uses pstrGName, and the address kinds use pstrGTagadd.
        /// </summary>
        private void WriteAutoTagErrorWaring(string pstrGName, string pstrGTagadd, string pstrRMValue, AddTagAutoAddTagErrorWarning pEAutoTag)
        {
            if (pEAutoTag == AddTagAutoAddTagErrorWarning.OUT_OF_RANGE)
            {
                _addTagAutoAddTagErrWr.WriteLine(_addTagCurrentLineNum + _addTagResources.GetString("strFullstop") + " " + _addTagResources.GetString("strError") + _addTagResources.GetString("strColon") + pstrRMValue + _addTagResources.GetString("strTagValue"));
            }
            else if (pEAutoTag == AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT)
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
            // The counter goes up on every call, including when pEAutoTag matches none of the
            // branches and nothing is written.
            _addTagCurrentLineNum++;
        }

        /// <summary>
        /// Starts a process with the given file name as its target, for the log or file named by
        /// pstrFileNmae.
        /// </summary>
        private void FileOpen(string pstrFileNmae)
        {
            Process openfileTagAddErrors = new Process();
            openfileTagAddErrors.EnableRaisingEvents = true;
            openfileTagAddErrors.StartInfo.FileName = pstrFileNmae;
            openfileTagAddErrors.Start();
            // Close releases the Process component's resources; it does not end the program that
            // was started.
            openfileTagAddErrors.Close();
        }
        #endregion
    }
}

/*
 * Sorts the control's register tags into category lists, turns task tag IDs back into tag names,
 * and fills and validates the task-editing inputs. LoadTagInformation_TagSel builds paired info
 * and ID lists from RegisterTagInformationList, and GetRegBitTagAddress and
 * GetRegisterConstantTagAddress search those lists, so it must run before those lookups.
 * FillTaskListComboBox builds the task menu from the mode and the product ID. The key, text and
 * validation handlers keep the download time and number boxes within their allowed formats. The
 * tag-selection handlers share the strTag and enablecntrolflag fields, so the Tag A handler must
 * run before the Tag B handler gives its final result.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using ClassList;


namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : System.Windows.Forms.UserControl
   {
        /// <summary>
        /// Rebuilds each category as two parallel lists, one of tag info and one of tag IDs, taken
        /// from RegisterTagInformationList and RegisterTagIDList at the same index.
        /// RegisterTagIDList therefore needs at least as many entries as the info list. One tag can
        /// land in several categories.
        /// </summary>
        public void LoadTagInformation_TagSel()
        {
            _tasksListRegBitTaskInfoList.Clear();
            _tasksListRegBitTaskIDList.Clear();
            _tasksListRegRWBitTaskInfoList.Clear();
            _tasksListRegBitTaskInfoList.Clear();
            _tasksListRegRWBitTaskIDList.Clear();
            _tasksListRegBitTaskIDList.Clear();
            _tasksListRegPrizmPLCTaskInfoList.Clear();
            _tasksListRegPrizmPLCTaskIDList.Clear();
            _tasksListRegPrizmTaskInfoList.Clear();
            _tasksListRegPrizmTaskIDList.Clear();
            _tasksListUSBHostRegTaskInfoList.Clear();
            _tasksListUSBHostRegTaskIDList.Clear();
            // TempRegisterTagInformationList is refilled with the same entries as
            // RegisterTagInformationList, in the same order.
            TempRegisterTagInformationList.Clear();
            TempRegisterTagInformationList.AddRange(RegisterTagInformationList);
            for (int iIndex = 0; iIndex < RegisterTagInformationList.Count; iIndex++)
            {
                // The RW lists take tags whose _ReadWrite is 50 or 49, whether or not they are
                // system tags. GetRegisterConstantTagAddress searches these lists.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._ReadWrite == 49)
                {
                    _tasksListRegRWBitTaskInfoList.Add(RegisterTagInformationList[iIndex]);
                    _tasksListRegRWBitTaskIDList.Add(RegisterTagIDList[iIndex]);
                }
                // Only non-system tags can enter the Prizm, PrizmPLC and USB host lists.
                if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._IsTagSystem)
                {
                    // The Prizm lists need both _NodeID and _PLCCode to be zero.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._PLCCode == 0)
                        {
                            _tasksListRegPrizmTaskInfoList.Add(RegisterTagInformationList[iIndex]);
                            _tasksListRegPrizmTaskIDList.Add(RegisterTagIDList[iIndex]);
                        }
                    }
                    // Inside the outer block this test always holds, so every non-system tag
                    // enters the PrizmPLC lists.
                    if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._IsTagSystem)
                    {
                        _tasksListRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[iIndex]);
                        _tasksListRegPrizmPLCTaskIDList.Add(RegisterTagIDList[iIndex]);
                    }
                    // The USB host lists take only tags whose _PLCCode is zero. The filter then
                    // depends on g_Support_IEC_Ladder: with it, the tag is matched by its data
                    // type name; without it, by byte size and address prefix.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._PLCCode == 0)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // The comparison is exact and case-sensitive against these six names.
                            // For example, "UINT" passes, while "INT" or "uint" do not.
                            if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._StratonDataType == "BYTE" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._StratonDataType == "DWORD" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._StratonDataType == "UDINT" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._StratonDataType == "UINT" ||
                                ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._StratonDataType == "USINT" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._StratonDataType == "WORD")
                            {
                                _tasksListUSBHostRegTaskInfoList.Add(RegisterTagInformationList[iIndex]);
                                _tasksListUSBHostRegTaskIDList.Add(RegisterTagIDList[iIndex]);
                            }
                        }
                        else
                        {
                            // Both the size and the prefix must match. For example, a 2-byte tag
                            // with prefix "D" passes, while an 8-byte "D" tag or a 2-byte tag with
                            // prefix "X" is left out.
                            if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._NoOfBytes == 1 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._NoOfBytes == 2 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._NoOfBytes == 4)
                            {
                                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "C" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "D" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "I"
                                    || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "J" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "K" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "BW"
                                    || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "MW" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "YW" || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "R"
                                    || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[iIndex])._strPrefix == "T")
                                {
                                    _tasksListUSBHostRegTaskInfoList.Add(RegisterTagInformationList[iIndex]);
                                    _tasksListUSBHostRegTaskIDList.Add(RegisterTagIDList[iIndex]);
                                }
                            }
                        }
                    }
                }
                // Every tag, system or not, enters the RegBit lists. A RegBit index therefore
                // lines up with the same index in RegisterTagInformationList.
                _tasksListRegBitTaskInfoList.Add(RegisterTagInformationList[iIndex]);
                _tasksListRegBitTaskIDList.Add(RegisterTagIDList[iIndex]);
            }
        }
        /// <summary>
        /// Returns the ScreenNumber stored on the task at pTaskIndex, which must be a valid index
        /// into TaskManagerTasks.
        /// </summary>
        public ushort GetGotoTaskInformation(int pTaskIndex)
        {
            int iIndex;
            for (iIndex = 0; iIndex < ScreenNumbersList.Count; iIndex++)
            {
                // Convert.ToUInt16 throws for an entry that is not numeric or is above 65535. That
                // exception happens before the return.
                if (Convert.ToUInt16(ScreenNumbersList[iIndex]) == TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                {
                    break;
                }
            }
            return TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
        }
        /// <summary>
        /// If no bit tag ID matches Tag1, the first tag in the list is used.
        /// </summary>
        public string GetBitTagAddress(int pIndex)
        {
            int iIndex = 0;
            for (iIndex = 0; iIndex < _tasksListBitTagInformationList.Count; iIndex++)
            {
                // The tag's _TagTagID is converted to Int64 and compared with the task's Tag1.
                if (Convert.ToInt64(((CommonConstants.Prizm3TagStructure)_tasksListBitTagInformationList[iIndex])._TagTagID) == TaskManager.TaskManagerTasks[pIndex].Tag1)
                {
                    break;
                }
            }
            // With an empty list there is no element 0 to read at the return below.
            if (iIndex >= _tasksListBitTagInformationList.Count)
                iIndex = 0;
            return ((CommonConstants.Prizm3TagStructure)_tasksListBitTagInformationList[iIndex])._TagName;
        }
        /// <summary>
        /// With no matching ID, the first tag in the list is used. The "_NN" suffix built
        /// in str is never returned; both branches return _TagName.
        /// </summary>
        public string GetRegBitTagAddress(int pTagID)
        {
            string str = "";
            int iIndex = 0;
            // Searches the RegBit ID list, which holds every register tag once
            // LoadTagInformation_TagSel has run. An entry that cannot convert to Int32 throws.
            for (iIndex = 0; iIndex < _tasksListRegBitTaskIDList.Count; iIndex++)
            {
                if (Convert.ToInt32(_tasksListRegBitTaskIDList[iIndex]) == pTagID)
                {
                    break;
                }
            }
            if (iIndex >= _tasksListRegBitTaskIDList.Count)
                iIndex = 0;
            if (!((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._TagAddress.Contains("_"))
            {
                byte bByte;
                bByte = ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._BitNumber;
                // Pads the bit number to two digits. For example, bit 5 gives "_05" and bit 12
                // gives "_12".
                if (bByte.ToString().Length == 1)
                    str = "_0" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._BitNumber;
                else
                    str = "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._BitNumber;
            }
            if (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._TagType == 51)
                return ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._TagName;
            else
                return ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[iIndex])._TagName;
        }
        /// <summary>
        /// Like GetRegBitTagAddress, an unmatched ID falls back to the first tag in the list.
        /// This still throws when the list is empty.
        /// </summary>
        public string GetRegisterTagAddress(int pTagID)
        {
            string str = "";
            int iIndex = 0;
            // The loop bound comes from the info list but the lookup reads the ID list, so the two
            // lists must be the same length.
            for (iIndex = 0; iIndex < _tasksListRegTagInformationList.Count; iIndex++)
            {
                if (Convert.ToInt32(_tasksListRegTagIDList[iIndex]) == pTagID)
                {
                    break;
                }
            }
            if (iIndex >= _tasksListRegTagIDList.Count)
            {

                // Pads the bit number the same way as the matched branch below. For example, bit 7
                // gives "_07".
                if (!((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._TagAddress.Contains("_"))
                {
                    byte bByte;
                    bByte = ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._BitNumber;
                    if (bByte.ToString().Length == 1)
                        str = "_0" + ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._BitNumber;
                    else
                        str = "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._BitNumber;
                }
                if (((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._TagType == 51)
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._TagName;
                }
                else
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[0])._TagName;
                }
            }
            else
            {
                // Same padding for the matched tag. For example, bit 15 gives "_15".
                if (!((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._TagAddress.Contains("_"))
                {
                    byte bByte;
                    bByte = ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._BitNumber;
                    if (bByte.ToString().Length == 1)
                        str = "_0" + ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._BitNumber;
                    else
                        str = "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._BitNumber;
                }
                if (((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._TagType == 51)
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._TagName;
                }
                else
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iIndex])._TagName;
                }
            }
        }
        /// <summary>
        /// Looks up pTagID in the RW lists, which hold the tags whose _ReadWrite is 50 or 49. An
        /// unmatched ID falls back to element 0, and an empty list has no element 0. The result is
        /// always the tag's _TagName.
        /// </summary>
        public string GetRegisterConstantTagAddress(int pTagID)
        {
            string str = "";
            int iIndex = 0;
            for (iIndex = 0; iIndex < _tasksListRegRWBitTaskInfoList.Count; iIndex++)
            {
                if (Convert.ToInt32(_tasksListRegRWBitTaskIDList[iIndex]) == pTagID)
                {
                    break;
                }
            }
            if (iIndex >= _tasksListRegRWBitTaskInfoList.Count)
            {
                // Pads the bit number to two digits. For example, bit 3 gives "_03".
                if (!((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._TagAddress.Contains("_"))
                {
                    byte bByte;
                    bByte = ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._BitNumber;
                    if (bByte.ToString().Length == 1)
                        str = "_0" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._BitNumber;
                    else
                        str = "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._BitNumber;
                }
                if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._TagType == 51)
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._TagName;
                }
                else
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[0])._TagName;
                }
            }
            else
            {
                // Same padding for the matched entry. For example, bit 10 gives "_10".
                if (!((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._TagAddress.Contains("_"))
                {
                    byte bByte;
                    bByte = ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._BitNumber;
                    if (bByte.ToString().Length == 1)
                        str = "_0" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._BitNumber;
                    else
                        str = "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._BitNumber;
                }
                if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._TagType == 51)
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._TagName;
                }
                else
                {
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[iIndex])._TagName;
                }
            }
        }
        /// <summary>
        /// Rebuilds the task menu. The first ten entries appear in the same order in both modes, so
        /// indexes 0 to 9 mean the same task either way. The entries after those depend on the mode
        /// and the product, so their indexes shift from one product to another.
        /// </summary>
        public void FillTaskListComboBox()
        {
            cmbTasksList_SelectTask.Items.Clear();
            // The power-on mode adds the copy-block entries only in this branch. PLC products get
            // the FL variants, and only for the MX special-case, FL005 or ID 920 products. Non-PLC
            // products get the plain variants.
            if (rbtnTasksList_PowerOnTask.Checked)
            {
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strWriteValueToTag"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strAddAConstantValueToATag"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSubtractAConstantValueFromATag"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strAddTagBToTagA"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSubtractTagBFromTagA"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strTurnBitON"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strTurnBitOFF"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strToggleBit"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyTagBToTagA"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSwapTagAAndTagB"));
                if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.ProductDataInfo.iProductID == 920)
                    {
                        cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"));
                        cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyPLCToPrizmFL"));
                    }
                }
                else
                {
                    cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
                    cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyPLCToPrizm"));
                }

            }
            else
            {
                // The other mode adds USB host upload for MX special-case products and SD card
                // upload where supported, then the FL copy entries for the same PLC subset.
                // Non-PLC products get no copy-block entries here. For example, an MX special-case
                // PLC with SD support gets USB host upload at 10, SD card upload at 11, and the
                // copy entries at 12 and 13.
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strWriteValueToTag"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strAddAConstantValueToATag"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSubtractAConstantValueFromATag"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strAddTagBToTagA"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSubtractTagBFromTagA"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strTurnBitON"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strTurnBitOFF"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strToggleBit"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyTagBToTagA"));
                cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSwapTagAAndTagB"));
                if (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductDataInfo.iProductID))
                {
                    cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strUSBHostUpload"));
                }
                if (CommonConstants.IsSDCardUploadTaskSupported(CommonConstants.ProductDataInfo.iProductID))
                    cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strSDCardUpload"));

                if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.ProductDataInfo.iProductID == 920)
                    {
                        cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"));
                        cmbTasksList_SelectTask.Items.Add(_tasksListResource.GetString("strCopyPLCToPrizmFL"));
                    }
                }
            }
            // After Clear the index is -1, so selecting 0 changes it and raises
            // SelectedIndexChanged.
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }
        /// <summary>
        /// Selects the power-on task whose ID is piTaskID. This assumes the list box rows follow
        /// the order of _tasksListPowerOnTaskIDList. An ID that is not found selects row 0, and if
        /// the list box has no rows, index 0 is out of range.
        /// </summary>
        public void SelectPoweronTask(int piTaskID)
        {
            int iSelectedIndex = 0;
            for (int iIndex = 0; iIndex < _tasksListPowerOnTaskIDList.Count; iIndex++)
            {
                if (_tasksListPowerOnTaskIDList[iIndex] == piTaskID)
                {
                    iSelectedIndex = iIndex;
                    break;
                }
            }
            lbxTasksList_PowerOnTask.Focus();
            lbxTasksList_PowerOnTask.SelectedIndex = iSelectedIndex;
        }
        /// <summary>
        /// Works like SelectPoweronTask for the global list. It also checks the global radio button
        /// first, which raises that button's CheckedChanged handlers before the row is selected.
        /// </summary>
        public void SelectGlobalTask(int piTaskID)
        {
            int iSelectedIndex = 0;
            for (int iIndex = 0; iIndex < _tasksListGlobalTaskIDList.Count; iIndex++)
            {
                if (_tasksListGlobalTaskIDList[iIndex] == piTaskID)
                {
                    iSelectedIndex = iIndex;
                    break;
                }
            }
            rbtnTasksList_GlobalTask.Checked = true;
            lbxTasksList_GlobalTask.Focus();
            lbxTasksList_GlobalTask.SelectedIndex = iSelectedIndex;
        }
        private void cmbTasksList_Tag_MouseHover(object sender, EventArgs e)
        {
            // With nothing selected, the tooltip is left as it is. Otherwise RemoveAll drops the
            // earlier tip so that only the current item's full text is shown.
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                _tttagList.RemoveAll();
                _tttagList.SetToolTip((ComboBox)sender, ((ComboBox)sender).Text);
            }
        }
        private void cmbTasksList_CopyRTCToPLC_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The check happens once per call, so one call removes only one character. For example,
        /// "60000" becomes "6000", which is still above 600, and it needs the next KeyUp to become
        /// "600". Validating never sets e.Cancel, so focus can leave with any text. Empty text is
        /// left as it is.
        /// </summary>
        private void tbxTasksList_DownloadTime_Validating(object sender, CancelEventArgs e)
        {
            string stemp1 = tbxTasksList_DownloadTime.Text;
            string stemp = "";
            if (tbxTasksList_DownloadTime.Text != "")
            {
                // A value above 600 drops its last character, so the text shrinks by one digit
                // rather than being clamped to 600. For example, "601" becomes "60" and "6000"
                // becomes "600". Text that does not parse as UInt64, such as non-digit text or a
                // value above the UInt64 range, is treated as above 600 and trimmed the same way.
                UInt64 ulDownloadTime;
                if (!UInt64.TryParse(tbxTasksList_DownloadTime.Text, out ulDownloadTime) || ulDownloadTime > 600)
                {
                    char[] carray = stemp1.ToCharArray();
                    for (int iTextCount = 0; iTextCount < stemp1.Length - 1; iTextCount++)
                    {
                        stemp = stemp + carray[iTextCount];
                        tbxTasksList_DownloadTime.Text = stemp;
                    }
                    // Selecting all the text means the next key typed replaces the trimmed value.
                    tbxTasksList_DownloadTime.SelectAll();
                }
            }
        }
        private void tbxTasksList_DownloadTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digit characters (codes 48 to 57) and codes 8 and 127 pass through. Any
                // other key is replaced with '\0', which stops it from reaching the box. Pasted
                // text does not go through KeyPress; the Validating parse check still trims it.
                if ((((e.KeyChar > 47) && (e.KeyChar < 58)) || (e.KeyChar == 8)) || (e.KeyChar == 127))
                {
                }
                else
                    e.KeyChar = '\0';
            }
            catch (Exception ex)
            {
                e.KeyChar = '\0';
                ExceptionLogger.Operationslog( ex, "Error occurred while changing download time value", _tasksListResource.GetString("strKyTaskEr"));
            }
        }
        private void tbxTasksList_DownloadTime_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the validation on every key release, so an over-range value is trimmed while
            // typing and not only when focus leaves. The fresh CancelEventArgs is not read
            // afterwards.
            CancelEventArgs ce = new CancelEventArgs();
            tbxTasksList_DownloadTime_Validating(sender, ce);
        }
        /// <summary>
        /// Checks the box text against the format chosen in cmbTasksList_NumberType, compared with
        /// the localized resource strings. Text that fails is cleared completely rather than
        /// trimmed. Every call ends by running tbxTasksList_Number_Validating.
        /// </summary>
        private void tbxTasksList_Number_TextChanged(object sender, EventArgs e)
        {
            Int32 iTempInt32 = 0;
            UInt32 iTempUInt32 = 0;
            float iTempFloat = 0;
            string numtype = cmbTasksList_NumberType.Text;
            CultureInfo cInfo = CultureInfo.InstalledUICulture;
            if (numtype == _tasksListResource.GetString("strUnsigned"))
            {
                if (!UInt32.TryParse(((TextBox)sender).Text, out iTempUInt32))
                    ((TextBox)sender).Text = "";
            }
            else if (numtype == _tasksListResource.GetString("strSigned"))
            {

                // A lone "-" is kept so the user can start typing a negative number. In Unsigned
                // mode the same "-" is cleared.
                if (!Int32.TryParse(((TextBox)sender).Text, out iTempInt32) && ((TextBox)sender).Text != "-")
                    ((TextBox)sender).Text = "";
            }
            else if (numtype == _tasksListResource.GetString("strHexadecimal"))
            {
                // The HexNumber style accepts digits such as "1F" but not a "0x" prefix, so "0x1F"
                // is cleared.
                if (!UInt32.TryParse(((TextBox)sender).Text, System.Globalization.NumberStyles.HexNumber, cInfo.NumberFormat, out iTempUInt32))
                    ((TextBox)sender).Text = "";
            }
            else if (numtype == _tasksListResource.GetString("strBCD"))
            {
                // BCD input is parsed as a plain decimal UInt32. For example, "1234" is kept and
                // "12A" is cleared.
                if (!UInt32.TryParse(((TextBox)sender).Text, out iTempUInt32))
                    ((TextBox)sender).Text = "";
            }
            else if (numtype == _tasksListResource.GetString("strBinary"))
            {

                if (!IsNumberBinary(((TextBox)sender).Text))
                    ((TextBox)sender).Text = "";
                else
                {
                    // Binary text is limited to 16 characters. For example, seventeen "1"s are
                    // cleared, even though every character is binary.
                    if (((TextBox)sender).Text.Length > 16)
                        ((TextBox)sender).Text = "";
                }

            }
            else if (numtype == _tasksListResource.GetString("strFloat"))
            {
                // This parse uses the current culture, so the decimal separator depends on the
                // system settings. A lone "-" is kept here as well.
                if (!float.TryParse(((TextBox)sender).Text, out iTempFloat))
                    if (!(((TextBox)sender).Text == "-"))
                        ((TextBox)sender).Text = "";

            }

            CancelEventArgs ce = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, ce);
        }
        private void numericUpDown_Leave(object sender, System.EventArgs e)
        {
            // Only NumericUpDown senders are handled. Empty text is replaced with Minimum, and
            // otherwise the text is rewritten from Value in its standard form.
            if (sender is System.Windows.Forms.NumericUpDown)
            {
                if (((System.Windows.Forms.Control)sender).Text == "")
                {
                    ((System.Windows.Forms.Control)sender).Text = ((System.Windows.Forms.NumericUpDown)sender).Minimum.ToString();
                }
                else
                {
                    ((System.Windows.Forms.Control)sender).Text = ((System.Windows.Forms.NumericUpDown)sender).Value.ToString();
                }
            }
        }
        /// <summary>
        /// Returns false at the first character that is neither '0' nor '1'. For example, "1021"
        /// fails at '2'. An empty string returns true, so Binary mode keeps an empty box.
        /// </summary>
        private bool IsNumberBinary(String pstrNumber)
        {
            bool bIsBinary = true;
            for (int iIndex = 0; iIndex < pstrNumber.Length; iIndex++)
            {
                if ((!pstrNumber[iIndex].ToString().Contains("0")) &&
                    (!pstrNumber[iIndex].ToString().Contains("1")))
                {
                    bIsBinary = false;
                    break;
                }
            }
            return bIsBinary;

        }

        /// <summary>
        /// Widens _cmbWidth to the widest measured item, rounded up, and then adds 10. _cmbWidth is
        /// not reset first, so the result is the larger of its earlier value and the widest item,
        /// plus 10. For example, with _cmbWidth at 0 and a widest item of 80.3, the result is 91.
        /// </summary>
        private void GetLongestString(ComboBox pcmb)
        {
            Graphics g = pcmb.CreateGraphics();
            int iWidth = 0;
            for (int iIndex = 0; iIndex < pcmb.Items.Count; iIndex++)
            {
                iWidth = Convert.ToInt32(Math.Ceiling(g.MeasureString(pcmb.Items[iIndex].ToString(), pcmb.Font).Width));
                if (iWidth >= _cmbWidth)
                {
                    _cmbWidth = iWidth;
                }
            }
            _cmbWidth += 10;
            g.Dispose();
        }

        private void UCPowerOnTasklistCntrl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file is looked up relative to the current working directory. If it is not
            // found, the help request does nothing.
            if (System.IO.File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "applicationtasks.html");
        }


        private void cmbTasksList_BitOperTag_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // strTag is a field shared with the other tag handlers. With IEC ladder the item
                // text is used as the name. Otherwise GetSeparateTagNameFromTagList extracts the
                // name from the list entry.
                strTag = cmbTasksList_BitOperTag.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.SelectedItem.ToString());
            }
       
            try
            {
                Int32 itemp = GetTagTypeBit(strTag);

                // The task is matched against fixed English text, not against the resource strings
                // used to fill the menu. Only a bit type of 0 together with "Turn Bit ON" or "Turn
                // Bit OFF" disables the group. The two "!= || !=" tests hold for any text, so
                // every other case enables it.
                if (itemp != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }
                else if (itemp == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = false;
                }
                else if (itemp == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }
                else if (itemp != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // Any exception, for example a null SelectedItem on the task menu, leaves the
                // group enabled and logs the error.
                gbxTasksList_EnableDisableControl.Enabled = true;
                ExceptionLogger.Operationslog(ex);
            }
            
            // FP3035 and FL005 products always end with the group and both radio buttons disabled,
            // whatever was decided above.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
            
        }

        private void cmbTasksList_TagA_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records in enablecntrolflag what Tag A's type implies, for the Tag B handler to read.
        /// Nothing changes unless GetATagType returns 0 or more and the task is one of the two
        /// block-copy texts.
        /// </summary>
        private void cmbTasksList_CopyBlockTagA_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strTag = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.SelectedItem.ToString());
            }

      
            try
            {
                Int32 itemp = GetTagAType(strTag);
                Int32 itempA = GetATagType();
                if (itempA >= 0)
                {
                    // For this task, a Tag A type of 0 disables the group and sets the flag false;
                    // any other type enables it and sets the flag true.
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI Block to HMI/PLC Block")
                    {
                        if (itemp == 0)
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

                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI/PLC Block to HMI Block")
                    {
                        // This task reverses the flag: a Tag A type of 0 disables the group and
                        // sets the flag true; any other type enables it and sets the flag false.
                        if (itemp == 0)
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
            catch (Exception ex)
            {
                gbxTasksList_EnableDisableControl.Enabled = true;
                ExceptionLogger.Operationslog(ex);
            }

            // The same product override as in the bit-tag handler is applied last.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
        }
        /// <summary>
        /// Decides the group state from Tag B's type together with the flag left by the Tag A
        /// handler. Under either block-copy task, the group ends up disabled only when both Tag A
        /// and Tag B have type 0. For example, with the second task, Tag A of type 0 sets the flag
        /// true, and then Tag B of type 0 disables the group; any nonzero Tag A leaves Tag B
        /// enabling it.
        /// </summary>
        private void cmbTasksList_CopyBlockTagB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strTag = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.SelectedItem.ToString());
            }



            try
            {
                Int32 itemp = GetTagBType(strTag);
                Int32 itempA = GetBTagType();
                if (itempA >= 0)
                {
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI Block to HMI/PLC Block")
                    {

                        // The flag is false here only when Tag A had type 0 under this task.
                        if (itemp == 0 && enablecntrolflag == false)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = false;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                        }
                    }
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == "Copy HMI/PLC Block to HMI Block")
                    {

                        // The flag is true here only when Tag A had type 0 under this task.
                        if (itemp == 0 && enablecntrolflag == true)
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
            catch (Exception ex)
            {
                // An exception leaves the group enabled and logs the error, as in the Tag A
                // handler.
                gbxTasksList_EnableDisableControl.Enabled = true;
                ExceptionLogger.Operationslog(ex);
            }

            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
        }

        private void rbtnTasksList_StartRegisterFileName_CheckedChanged(object sender, EventArgs e)
        {
            // The start-register choice shows the register combo box and its browse button and
            // hides the free-text file name box.
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                btnFilename.Visible = true;
                tbxTasksList_Filename.Visible = false;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                btnFilename.Visible = false;
                tbxTasksList_Filename.Visible = true;
            }
        }

        private void rbtnTasksList_Filename_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the same two controls as the start-register handler, consistently with it, when
            // exactly one of the two buttons is checked. btnFilename is left to the start-register
            // handler.
            if (rbtnTasksList_Filename.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                tbxTasksList_Filename.Visible = true;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                tbxTasksList_Filename.Visible = false;
            }
        }
    }
}

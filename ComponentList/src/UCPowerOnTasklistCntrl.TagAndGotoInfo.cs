/*
 * In the task list control, this code reacts to a chosen tag by adjusting the number-type choices,
 * the allowed-range label and the input length to the tag's type, and by switching the
 * enable-control group on or off for the current task. A set of lookups either scan tag lists for
 * the node id of the tag held in the field strTag or count entries with a non-zero PLC code.
 * AddGotoScreenInformation and AddBitInformation fill the screen and tag combos from filtered
 * lists. For an existing task, they then select the values stored for it in
 * TaskManager.TaskManagerTasks. The Yes/No handlers enable or disable the enable, done and error
 * tag controls together. The Tag handler sets strTag and the node-id lookups read it, so those
 * lookups reflect the last tag chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ClassList;
namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : System.Windows.Forms.UserControl
	{
        #region Events
        /// <summary>
        /// Event triggered when Tag is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTasksList_Tag_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returns at once while _blSkipSettingNumberText is true, leaving the number-type
            // list, range label, input length and enable group as they were.
            if (_blSkipSettingNumberText)
                return;

            byte type;
            // With no selected tag (index -1) the whole number-type block is skipped and strTag
            // keeps its previous value, which the node-id lookup further down still uses.
            if (cmbTasksList_Tag.SelectedIndex != -1)
            {
                // In IEC ladder mode the combo item is used as the tag name directly; otherwise
                // GetSeparateTagNameFromTagList extracts the name from the item text.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    strTag = cmbTasksList_Tag.SelectedItem.ToString();
                }
                else
                {
                    strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_Tag.SelectedItem.ToString());
                }
                // The value from GetTypeOfTag drives both the Float/LongFloat offer and every
                // range below; values other than 4, 8 and 1 fall into the final else branches.
                type = GetTypeOfTag(strTag);
                // Type 4 offers Float and drops LongFloat, type 8 does the reverse, and any other
                // type offers neither float entry.
                if (type == 4)
                {
                    if (!cmbTasksList_NumberType.Items.Contains(_tasksListResource.GetString("strFloat")))
                    {
                        cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strFloat"));
                    }
                    // For the product ids listed here, or any id that IsProductSupportedFP3035
                    // accepts, Float is removed right after being added, so those products never
                    // get Float for type 4 tags.
                    if ((CommonConstants.ProductIdentifier == 1215) || (CommonConstants.ProductIdentifier == 1216) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1218) || (CommonConstants.ProductDataInfo.iProductID == 1623) || (CommonConstants.ProductDataInfo.iProductID == 1219) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1220) || (CommonConstants.ProductDataInfo.iProductID == 1217)
                        || (CommonConstants.ProductDataInfo.iProductID == 1909) || (CommonConstants.ProductDataInfo.iProductID == 1910)
                         || (CommonConstants.ProductDataInfo.iProductID == 1221) || (CommonConstants.ProductDataInfo.iProductID == 1222) || (CommonConstants.ProductDataInfo.iProductID == 1223)
                         || (CommonConstants.ProductDataInfo.iProductID == 1224)
                         || (CommonConstants.ProductDataInfo.iProductID == 1225) || (CommonConstants.ProductDataInfo.iProductID == 1303) || (CommonConstants.ProductDataInfo.iProductID == 1226) || (CommonConstants.ProductDataInfo.iProductID == 1227) || (CommonConstants.ProductDataInfo.iProductID == 1301) || (CommonConstants.ProductDataInfo.iProductID == 1302) || (CommonConstants.ProductDataInfo.iProductID == 1624)
                         || CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strFloat"));
                    }

                    // Removing LongFloat also resets the selection to the first entry, since the
                    // removed entry may have been the selected one.
                    if (cmbTasksList_NumberType.Items.Contains(_tasksListResource.GetString("strLongFloat")))
                    {
                        cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strLongFloat"));
                        cmbTasksList_NumberType.SelectedIndex = 0;
                    }

                }
                else if (type == 8)
                {
                    if (!cmbTasksList_NumberType.Items.Contains(_tasksListResource.GetString("strLongFloat")))
                    {
                        cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strLongFloat"));
                    }
                    // Same product list as in the type 4 branch; these products lose LongFloat for
                    // type 8 tags.
                    if ((CommonConstants.ProductIdentifier == 1215) || (CommonConstants.ProductIdentifier == 1216) ||
                       (CommonConstants.ProductDataInfo.iProductID == 1218) || (CommonConstants.ProductDataInfo.iProductID == 1623) || (CommonConstants.ProductDataInfo.iProductID == 1219) ||
                       (CommonConstants.ProductDataInfo.iProductID == 1220) || (CommonConstants.ProductDataInfo.iProductID == 1217)
                    || (CommonConstants.ProductDataInfo.iProductID == 1909) || (CommonConstants.ProductDataInfo.iProductID == 1910)
                     || (CommonConstants.ProductDataInfo.iProductID == 1221) || (CommonConstants.ProductDataInfo.iProductID == 1222) || (CommonConstants.ProductDataInfo.iProductID == 1223)
                         || (CommonConstants.ProductDataInfo.iProductID == 1224)
                         || (CommonConstants.ProductDataInfo.iProductID == 1225) || (CommonConstants.ProductDataInfo.iProductID == 1303) || (CommonConstants.ProductDataInfo.iProductID == 1226) || (CommonConstants.ProductDataInfo.iProductID == 1227) || (CommonConstants.ProductDataInfo.iProductID == 1301) || (CommonConstants.ProductDataInfo.iProductID == 1302) || (CommonConstants.ProductDataInfo.iProductID == 1624)
                         || CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strLongFloat"));
                    }

                    // Float is dropped for type 8 tags, with the selection reset to the first
                    // entry as in the type 4 branch.
                    if (cmbTasksList_NumberType.Items.Contains(_tasksListResource.GetString("strFloat")))
                    {
                        cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strFloat"));
                        cmbTasksList_NumberType.SelectedIndex = 0;
                    }

                }
                else
                {
                    // ComboBox Items.Remove does nothing for an absent item, so both removals are
                    // harmless when neither float entry is listed; the selection returns to the
                    // first entry either way.
                    cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strLongFloat"));
                    cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strFloat"));
                    cmbTasksList_NumberType.SelectedIndex = 0;
                }


                // The range label and MaxLength follow the number type last selected
                // (strCurrNumberTypeSel) crossed with the tag type. Types 4 and 8 share the wide
                // limits, type 1 gets the one-byte resource texts and shorter lengths, and all
                // other types get the default ones.
                if (strCurrNumberTypeSel == _tasksListResource.GetString("strUnsigned"))
                {
                    if (type == 4 || type == 8)
                    {
                        // The upper bound 4294967295 has 10 digits, which is where MaxLength 10
                        // comes from.
                        lblTasksList_RegOperNumberMaxVal.Text = "0-4294967295";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (type == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strOneByteUnsigned");
                        tbxTasksList_Number.MaxLength = 3;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strUnsignedVal");
                        tbxTasksList_Number.MaxLength = 5;
                    }
                }
                else if (strCurrNumberTypeSel == _tasksListResource.GetString("strSigned"))
                {
                    if (type == 4 || type == 8)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[-2147483648 to 2147483647]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (type == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strOneBytesigned");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strSignedVal");
                        tbxTasksList_Number.MaxLength = 6;
                    }
                }
                else if (strCurrNumberTypeSel == _tasksListResource.GetString("strHexadecimal"))
                {
                    if (type == 4 || type == 8)
                    {
                        // FFFFFFFF is 8 hex digits, so MaxLength is 8, and upper-case casing turns
                        // typed letters into capitals.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0000 to FFFFFFFF]";
                        tbxTasksList_Number.MaxLength = 8;
                        tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (type == 1)
                    {
                        // The one-byte hex case allows two digits.
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strOneByteHexadecimal");
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strHexadecimalVal");
                        tbxTasksList_Number.MaxLength = 4;
                        tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    }
                }
                else if (strCurrNumberTypeSel == _tasksListResource.GetString("strBCD"))
                {
                    if (type == 4 || type == 8)
                    {
                        // 99999999 has 8 digits, matching MaxLength 8.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0 to 99999999]";
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else if (type == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strOneByteBCD");
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tasksListResource.GetString("strBCDVal");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                }
                else if (strCurrNumberTypeSel == _tasksListResource.GetString("strBinary"))
                {
                    if (type == 4 || type == 8)
                    {
                        // The 4/8 case uses the same 16-digit binary limit as the default case
                        // below.
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                    else if (type == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                        // The label reads 8 bits, and MaxLength allows one binary digit per bit.
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                }
                else if (strCurrNumberTypeSel == _tasksListResource.GetString("strFloat"))
                {
                    // Both branches set the same limit, so Float input is capped at 10 characters
                    // whatever the tag type.
                    if (type == 4 || type == 8)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 10 Digits]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 10 Digits]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                }
                else if (strCurrNumberTypeSel == _tasksListResource.GetString("strLongFloat"))
                {
                    // As with Float, LongFloat input is capped at 10 characters for every tag
                    // type.
                    if (type == 4 || type == 8)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 10 Digits]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 10 Digits]";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                }
            }

            // This check runs whether or not a tag is selected. For USB Host Upload and SD card
            // upload tasks, it removes Float after the type-based additions above.
            if (cmbTasksList_SelectTask.SelectedItem.ToString() == "USB Host Upload" || cmbTasksList_SelectTask.SelectedItem.ToString() == _tasksListResource.GetString("strSDCardUpload"))
            {
                cmbTasksList_NumberType.Items.Remove(_tasksListResource.GetString("strFloat"));
            }
            // tagid is the node id of strTag in the register tag list, or 0 when the name is not
            // found there.
            int tagid = GetTagTypeReg(strTag);
            // Taken together, the four branches disable the enable group only when strTag is not
            // found (tagid 0) and the task is Write Value to Tag, USB Host Upload or SD card
            // upload; every other combination enables it. Example: tagid 0 with Write Value to Tag
            // fails the first test, passes the second and disables the group.
            if (tagid != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Write Value to Tag" || cmbTasksList_SelectTask.SelectedItem.ToString() == "USB Host Upload"
                || cmbTasksList_SelectTask.SelectedItem.ToString() == _tasksListResource.GetString("strSDCardUpload")))
            {
                gbxTasksList_EnableDisableControl.Enabled = true;
            }
            else if (tagid == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Write Value to Tag" || cmbTasksList_SelectTask.SelectedItem.ToString() == "USB Host Upload"
                || cmbTasksList_SelectTask.SelectedItem.ToString() == _tasksListResource.GetString("strSDCardUpload")))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
            }
            else if (tagid == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Write Value to Tag" || cmbTasksList_SelectTask.SelectedItem.ToString() != "USB Host Upload"
                || cmbTasksList_SelectTask.SelectedItem.ToString() == _tasksListResource.GetString("strSDCardUpload")))
            {
                gbxTasksList_EnableDisableControl.Enabled = true;
            }
            else if (tagid != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Write Value to Tag" || cmbTasksList_SelectTask.SelectedItem.ToString() != "USB Host Upload"
                || cmbTasksList_SelectTask.SelectedItem.ToString() == _tasksListResource.GetString("strSDCardUpload")))
            {
                gbxTasksList_EnableDisableControl.Enabled = true;
            }
            // This product check runs last, so for these products the group and both Yes/No
            // buttons end up disabled whatever the branches above set.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
        }

        /// <summary>
        /// Gets the Tag Node id from Tag Name
        /// </summary>
        /// <param name="ptagname"></param>
        /// <returns></returns>
        int GetTagTypeReg(string ptagname)
        {
            // Linear scan comparing each entry's _TagName with the field strTag; the first match's
            // _NodeID is returned, so with duplicate names the earliest entry wins.
            for (int iRow = 0; iRow < _tasksListRegTagInformationList.Count; iRow++)
            {
                if (((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iRow])._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)_tasksListRegTagInformationList[iRow])._NodeID;
            }
            // 0 signals no match, which the Tag handler treats as a tag that is not found.
            return 0;
        }

        /// <summary>
        /// Gets the Tag Node id from Tag Name
        /// </summary>
        /// <param name="ptagname"></param>
        /// <returns></returns>
        int GetTagTypeBit(string ptagname)
        {
            // Same scan over _tasksListBitTagInformationList, also keyed on strTag and also
            // returning the first match.
            for (int iRow = 0; iRow < _tasksListBitTagInformationList.Count; iRow++)
            {
                if (((CommonConstants.Prizm3TagStructure)_tasksListBitTagInformationList[iRow])._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)_tasksListBitTagInformationList[iRow])._NodeID;
            }
            return 0;
        }

        /// <summary>
        /// Returns the _NodeID of the first entry in TagADefaulTagList whose _TagName equals
        /// strTag, or 0 when none does.
        /// </summary>
        int GetTagAType(string ptagname)
        {
            for (int iRow = 0; iRow < TagADefaulTagList.Count; iRow++)
            {
                if (((CommonConstants.Prizm3TagStructure)TagADefaulTagList[iRow])._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)TagADefaulTagList[iRow])._NodeID;
            }
            return 0;
        }

        /// <summary>
        /// Counts the entries of TagADefaulTagList with a non-zero _PLCCode; an empty list gives 0.
        /// Example: codes 0, 3 and 5 give 2.
        /// </summary>
        int GetATagType()
        {
            int arow = 0;
            for (int iRow = 0; iRow < TagADefaulTagList.Count; iRow++)
            {
                if (((CommonConstants.Prizm3TagStructure)TagADefaulTagList[iRow])._PLCCode != 0)
                    arow++;
            }
            return arow;
        }

        /// <summary>
        /// Same count over TagBDefaultTagList: entries with _PLCCode 0 are not counted.
        /// </summary>
        int GetBTagType()
        {
            int arow = 0;
            for (int iRow = 0; iRow < TagBDefaultTagList.Count; iRow++)
            {
                if (((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[iRow])._PLCCode != 0)
                    arow++;
            }
            return arow;
        }

        /// <summary>
        /// Returns the _NodeID of the first entry in TagBDefaultTagList whose _TagName equals
        /// strTag, or 0 when none does.
        /// </summary>
        int GetTagBType(string ptagname)
        {
            for (int iRow = 0; iRow < TagBDefaultTagList.Count; iRow++)
            {
                if (((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[iRow])._TagName == strTag)
                    return ((CommonConstants.Prizm3TagStructure)TagBDefaultTagList[iRow])._NodeID;
            }
            return 0;
        }

        /// <summary>
        /// Checking Yes enables the group, its three labels and its three combos, and moves each
        /// non-empty combo to its first item. Unchecking disables them all. The Count checks are
        /// needed because setting index 0 on an empty combo throws.
        /// </summary>
        void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_Yes.Checked == true)
            {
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
        /// Mirror of the Yes handler driven by rbtnTasksList_No. For a given Yes/No choice both
        /// handlers apply the same enabled state, so their effects agree when both run on one
        /// switch.
        /// </summary>
        void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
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
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Fills the screen name and number combos with one pair per screen, then selects either
        /// the first screen for a new task or the stored screen of the task at pSelectedIndex. With
        /// access levels supported, the pairs come from AccessZeroScreenNameNumbersList, where Key
        /// is the name and Value the number. Otherwise they come from ScreenNamesList and
        /// ScreenNumbersList, which must line up index by index.
        /// </summary>
        void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            int iTempScreenNumber = 0;

            if (CommonConstants.IsAccessLvlsupported(CommonConstants.ProductDataInfo.iProductID))
            {
                iTempScreenNumber = 0;
                // Both combos are cleared and refilled together, so item i of the name combo and
                // item i of the number combo describe the same screen.
                cmbTasksList_ScreenNumber.Items.Clear();
                cmbTasksList_ScreenName.Items.Clear();

                // DropDownList style limits the user to the screens listed.
                cmbTasksList_ScreenName.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbTasksList_ScreenNumber.DropDownStyle = ComboBoxStyle.DropDownList;
                for (int iRow = 0; iRow < AccessZeroScreenNameNumbersList.Count; iRow++)
                {
                    iTempScreenNumber = Convert.ToInt32(AccessZeroScreenNameNumbersList[iRow].Value);
                    // Ladder and web screens are left out of both combos.
                    if (CommonConstants.IsLadderScreen(iTempScreenNumber) || CommonConstants.IsWebScreen(iTempScreenNumber))
                    {
                        continue;
                    }

                    // Numbers of 64901 and above are skipped too; for example, 64950 is dropped,
                    // while 120 is kept unless it is a ladder or web screen.
                    if ((Convert.ToInt32(AccessZeroScreenNameNumbersList[iRow].Value) >= 64991) ||
                       (Convert.ToInt32(AccessZeroScreenNameNumbersList[iRow].Value) >= 64901))
                    {
                        continue;
                    }

                    cmbTasksList_ScreenName.Items.Add(Convert.ToString(AccessZeroScreenNameNumbersList[iRow].Key));
                    cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(AccessZeroScreenNameNumbersList[iRow].Value));
                }
                // A new task gets the first listed screen if any exist; an existing task is
                // located by its id through TaskManager.GetTaskIDIndex.
                if (pNewTask == true)
                {
                    if (cmbTasksList_ScreenNumber.Items.Count > 0)
                        cmbTasksList_ScreenNumber.SelectedIndex = 0;
                }
                else
                {
                    int iRow = 0;
                    int iTaskID = 0;

                    // pSelectedIndex indexes PowerOnTaskIDList, giving the id of the task whose
                    // stored ScreenNumber is selected below.
                    iTaskID = PowerOnTaskIDList[pSelectedIndex];

                    int iIndex = TaskManager.GetTaskIDIndex(iTaskID);

                    // iRow is counted over the unfiltered source list, while the combo holds only
                    // the screens that passed the filter, so the screen found is looked up in the
                    // combo; no match leaves iRow equal to Count and nothing selected.
                    for (iRow = 0; iRow < AccessZeroScreenNameNumbersList.Count; iRow++)
                        if ((Convert.ToInt32(AccessZeroScreenNameNumbersList[iRow].Value) == TaskManager.TaskManagerTasks[iIndex].ScreenNumber))
                            break;
                    // Only the number combo is given a selection here. IndexOf returns -1 when the
                    // stored screen was filtered out, which clears the selection.
                    cmbTasksList_ScreenNumber.SelectedIndex = (iRow < AccessZeroScreenNameNumbersList.Count) ? cmbTasksList_ScreenNumber.Items.IndexOf(Convert.ToInt32(AccessZeroScreenNameNumbersList[iRow].Value)) : -1;
                }
            }
            else
            {
                // Same steps as the branch above, using the parallel ScreenNumbersList and
                // ScreenNamesList.
                iTempScreenNumber = 0;
                cmbTasksList_ScreenNumber.Items.Clear();
                cmbTasksList_ScreenName.Items.Clear();

                cmbTasksList_ScreenName.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbTasksList_ScreenNumber.DropDownStyle = ComboBoxStyle.DropDownList;
                for (int iRow = 0; iRow < ScreenNumbersList.Count; iRow++)
                {
                    iTempScreenNumber = Convert.ToInt32(ScreenNumbersList[iRow]);
                    if (CommonConstants.IsLadderScreen(iTempScreenNumber) || CommonConstants.IsWebScreen(iTempScreenNumber))
                    {
                        continue;
                    }
                    if ((Convert.ToInt32(ScreenNumbersList[iRow]) >= 64991) ||
                    (Convert.ToInt32(ScreenNumbersList[iRow]) >= 64901))
                    {
                        continue;
                    }

                    // The name is taken from ScreenNamesList at the same index as the number, so
                    // the two lists need equal length and order.
                    cmbTasksList_ScreenName.Items.Add(ScreenNamesList[iRow]);
                    cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[iRow]));
                }
                if (pNewTask == true)
                {
                    if (cmbTasksList_ScreenNumber.Items.Count > 0)
                        cmbTasksList_ScreenNumber.SelectedIndex = 0;
                }
                else
                {
                    int iRow = 0;
                    int iTaskID = 0;

                    iTaskID = PowerOnTaskIDList[pSelectedIndex];

                    int iIndex = TaskManager.GetTaskIDIndex(iTaskID);

                    // Finds the stored screen in the unfiltered list; with no match iRow ends at
                    // Count and the selection is set to -1.
                    for (iRow = 0; iRow < ScreenNumbersList.Count; iRow++)
                        if ((Convert.ToInt32(ScreenNumbersList[iRow]) == TaskManager.TaskManagerTasks[iIndex].ScreenNumber))
                            break;
                    cmbTasksList_ScreenNumber.SelectedIndex = (iRow < ScreenNumbersList.Count) ? cmbTasksList_ScreenNumber.Items.IndexOf(Convert.ToInt32(ScreenNumbersList[iRow])) : -1;
                }
            }
        }

        /// <summary>
        /// Fills cmbTasksList_BitOperTag with tags from pTagInfoList that pass a read/write and
        /// size filter, keeping _TempTagList and _TempTagNameList in step with its items so index i
        /// in each refers to the same tag. pBitTask chooses bit tags (_NoOfBytes 0) or register
        /// tags (non-zero _NoOfBytes). For an existing task, it then selects the stored tag, the
        /// Yes/No enable choice and the enable, done and error tags.
        /// </summary>
        void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            // The three collections are cleared together so their parallel indexes restart from 0.
            _TempTagList.Clear();
            _TempTagNameList.Clear();//Added for Nm 10004
            cmbTasksList_BitOperTag.Items.Clear();
            // In IEC ladder mode the candidate tags first pass IECTasksTagValidation for
            // strIECTaskName, and the id list is rebuilt from the validated tags' _TagTagID so ids
            // and tags stay at matching positions.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (pBitTask)
                {
                    pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                    // pTagIDList is cleared and refilled in place, so the caller's ArrayList also
                    // ends up holding the validated ids.
                    pTagIDList.Clear();
                    for (int j = 0; j < pTagInfoList.Count; j++)
                    {
                        pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[j])._TagTagID);
                    }
                }
                else
                {
                    // For register tasks the validation replaces the RegisterTagInformationList
                    // field and rebuilds RegisterTagIDList. The incoming parameters are then
                    // replaced by copies of those fields, so the filtering and selection below use
                    // the validated register tags.
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                    RegisterTagIDList.Clear();
                    for (int j = 0; j < RegisterTagInformationList.Count; j++)
                    {
                        RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[j])._TagTagID);
                    }
                    pTagInfoList = new ArrayList(RegisterTagInformationList);
                    pTagIDList = new ArrayList(RegisterTagIDList);
                }
            }
            if (pBitTask)
            {
                for (int iRow = 0; iRow < pTagInfoList.Count; iRow++)
                {
                    // Tasks other than toggle bit accept _ReadWrite 50 or 49, while toggle bit
                    // accepts only 50; both require _NoOfBytes 0.
                    if (cmbTasksList_SelectTask.Text != _tasksListResource.GetString("strToggleBit"))
                    {
                        if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._ReadWrite == 50 ||
                            ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._ReadWrite == 49) &&
                            ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._NoOfBytes == 0)
                        {
                            // IEC mode shows the bare tag name. Otherwise an entry reads the
                            // address followed by the name in parentheses; for example, address
                            // 40001 and name Speed give "40001 (Speed)". The same text is rebuilt
                            // later to select a stored tag.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);

                                _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow]);
                                _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);
                            }
                            else
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName + ")");

                                _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow]);
                                _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);
                            }
                        }
                    }
                    else
                    {
                        if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._ReadWrite == 50) &&
                            ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._NoOfBytes == 0)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);

                                _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow]);
                                _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);
                            }
                            else
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName + ")");

                                _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow]);
                                _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);
                            }
                        }
                    }
                }
            }
            else
            {
                // Register tags need a non-zero _NoOfBytes together with _ReadWrite 50 or 48.
                for (int iRow = 0; iRow < pTagInfoList.Count; iRow++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._ReadWrite == 50 && ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._NoOfBytes != 0) ||
                        (((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._ReadWrite == 48 && ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._NoOfBytes != 0))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName + ")");
                        }
                        // Adding to both lists after the combo item in either display mode keeps
                        // _TempTagList index i aligned with combo item i.
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName);
                    }
                }
            }
            // _cmbWidth is zeroed before GetLongestString runs, then used as the drop-down width
            // of the tag combo.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_BitOperTag);
            cmbTasksList_BitOperTag.DropDownWidth = _cmbWidth;

            // A new task gets the first tag when any passed the filters; with an empty list
            // nothing is selected.
            if (pNewTask == true)
            {
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                {
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
                }
            }
            else
            {
                int iRow = 0;
                int iTaskID = 0;

                // The task id comes from PowerOnTaskIDList or GlobalTaskIDList depending on
                // rbtnTasksList_PowerOnTask; both lists are indexed by pSelectedIndex.
                if (rbtnTasksList_PowerOnTask.Checked == true)
                    iTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    iTaskID = GlobalTaskIDList[pSelectedIndex];

                int iIndex = TaskManager.GetTaskIDIndex(iTaskID);

                // The selection is found by position in pTagIDList, but the combo holds only
                // filtered tags. If the filter skipped any tag, the built text may not match an
                // item and the selection stays unchanged. If no id matches (the tag was deleted),
                // iRow equals Count and no tag is selected.
                for (iRow = 0; iRow < pTagIDList.Count; iRow++)
                    if (Convert.ToInt32(pTagIDList[iRow]) == TaskManager.TaskManagerTasks[iIndex].Tag1)
                        break;
                // This if governs only the IEC/non-IEC selection pair that follows; the radio and
                // enable/done/error steps below run whether or not the tag was found.
                if (iRow < pTagInfoList.Count)
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName;
                }
                else
                {
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[iRow])._TagName + ")";
                }

                // Each of the three indexes defaults to 0, so a stored tag id missing from
                // InternalBitTagIDList selects the first internal bit tag.
                int iTempEnable = 0;
                int iTempDone = 0;
                int iTempError = 0;

                iRow = 0;

                // EnableControl is compared with the exact string Yes, and any other value,
                // including empty, checks No. The buttons are set before the three tag combos, so
                // a reset to the first item by the Yes/No handlers is then replaced by the stored
                // tags.
                if (TaskManager.TaskManagerTasks[iIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

				// The loop bound is InternalBitTagInformationList.Count while ids are read from
				// InternalBitTagIDList, so the two lists must be parallel; the index found picks
				// the name from the information list.
				for (iRow = 0; iRow < InternalBitTagInformationList.Count; iRow++)
						{
							if (TaskManager.TaskManagerTasks[iIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[iRow]))
							{
								iTempEnable = iRow;
								break;
							}
						}

						// The done and error tags are found with the same search, each stopping at
						// the first matching id.
						for (iRow = 0; iRow < InternalBitTagInformationList.Count; iRow++)
						{
							if (TaskManager.TaskManagerTasks[iIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[iRow]))
							{
								iTempDone = iRow;
								break;
							}
						}

						for (iRow = 0; iRow < InternalBitTagInformationList.Count; iRow++)
						{
							if (TaskManager.TaskManagerTasks[iIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[iRow]))
							{
								iTempError = iRow;
								break;
							}
						}
						// Each combo is matched by tag name text, so the internal bit combos must
						// hold plain tag names for these selections to take effect.
						cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iTempEnable])._TagName;
				cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iTempDone])._TagName;
				cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iTempError])._TagName;
			}
		}

		#endregion Methods
	}
}

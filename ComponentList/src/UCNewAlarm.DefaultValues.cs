/*
 * Fills and lays out the alarm-entry controls of UCNewAlarm from the project's alarm settings and
 * two tag lists: _alarmTagList supplies alarm source tags and _alarmReadOnlyTagList supplies
 * acknowledge tags. SetAlarmDefaultValues resets the panel for the current almType. Word-tag
 * alarms offer only tags that start a run of 16 consecutive addresses, coil-tag alarms offer every
 * tag plus a word selector, and virtual-tag alarms offer every tag with a comparison and an alarm
 * number. UpdateAlarmTagLists later rebuilds the same lists and tries to keep each combo's
 * selected text. When g_Support_IEC_Ladder is set, both methods pass _alarmTagList through
 * IECTasksTagValidation before reading it. Wherever a backing list is filled, it is filled in the
 * same order as its combo, so an item's index also finds its tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using ClassList;
using static ClassList.CommonConstants;
using System.Linq;

namespace ComponentList
{
    /// <summary>
    /// Initialisation of the UCNewAlarm class
    /// </summary>
    public partial class UCNewAlarm : UserControl
    {
        #region Public Functions
        /// <summary>
        /// SetAlarmDefaultValues
        /// </summary>
        public void SetAlarmDefaultValues()
        {            
            // The acknowledge lists are cleared up front because only the almAutoAck branch that
            // matches refills them. With any other almAutoAck value they stay empty.
            AckAllAlarmOnTagList.Clear();
            AckAllAlarmOnTagNameList.Clear();
            CoilBitTagList.Clear();
            coilBitTagNameList.Clear();
            // Hides every virtual-tag comparison control and the first-word label; each almType
            // branch below shows again only the controls it uses.
            cmbAlarmNo.Visible = false;
            cmbComparewithTag.Visible = false;
            cmbConditionalOpr.Visible = false;
            rbtnComparewithConstValue.Visible = false;
            rbtnComparewithTag.Visible = false;
            txtCompareWithValue.Visible = false;
            cmbComparewithTag.Visible = false;
            lblFirstWord.Visible = false;
            // Places the tag label and combo at x 420 and 472, the layout the word and coil
            // branches keep; the virtual-tag branch moves them to 160 and 212. Only X changes, and
            // Y, width and height are passed back unchanged.
            lblTagList.SetBounds(420, lblTagList.Location.Y, lblTagList.Width, lblTagList.Height);
            cmbTagList.SetBounds(472, cmbTagList.Location.Y, cmbTagList.Width, cmbTagList.Height);
            // Emptied here because every branch below appends to cmbTagList rather than replacing
            // its items.
            cmbTagList.Items.Clear();

            if (g_Support_IEC_Ladder)
            {
                // IECTasksTagValidation takes and returns an ArrayList, so the typed list is
                // wrapped and then cast back. The result replaces _alarmTagList for all the code
                // that follows.
                ArrayList arrList = new ArrayList(_alarmTagList);
                arrList = IECTasksTagValidation(strIECAlarmDataLogger,arrList);
                _alarmTagList = arrList.Cast<Prizm3TagStructure>().ToList();
            }

            //To fill Tag list and tagnamelist according to Almtype = 0
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.AlarmWordTag))
            {
                TagList.Clear();
                TagNameList.Clear();
                lblBitNumber.Visible = true;                
                // Setting index 0 needs cmbAlarmWord to already hold at least one item, or
                // WinForms throws. The combo is hidden a few lines below for this alarm type.
                cmbAlarmWord.SelectedIndex = 0;
                lblAlarmnumber.Visible = true;
                nudBitNumber.Value = 0;
                Load_AlarmFlag = false;
                lblFirstWord.Visible = true;
                cmbAlarmWord.Visible = false;
                // State for the run search. startTagValue and startTagValue2 hold the address last
                // matched and are stepped by one before each comparison. The other temps hold the
                // fields every tag in a run must share, tempCounter counts matches after the run's
                // first tag, and flag1 records that at least one run was found.
                int startTagValue = 0, startTagValue2 = 0;
                string tempNodeName = "", tempStrPrefix = "", tempStrSufffix = "";
                int tempCounter = 0;
                bool flag1 = false;
                int tempComID = -1;
                IComparer<Prizm3TagStructure> sortComparer = new Prizm3TagStructureListSortingClass();
                // Sorts _alarmTagList in place, and the sorted order stays in the field. The run
                // search below only finds runs whose tags are adjacent after this sort.
                _alarmTagList.Sort(sortComparer);
                // Walks the list run by run. The inner loop extends a run from ctrTemp while each
                // next tag continues it. The outer index then jumps to the tag that broke the run,
                // so each tag is examined inside exactly one run.
                for (int ctrTemp = 0; ctrTemp < _alarmTagList.Count; )
                {
                    // Fewer than 16 tags cannot form a 16-tag run, so nothing is offered and flag1
                    // stays false.
                    if (_alarmTagList.Count < 16)
                        break;
                    // Captures the run's first tag; each later tag must match its node name,
                    // prefix, suffix and ComID.
                    startTagValue = _alarmTagList[ctrTemp]._TagValue;
                    startTagValue2 = _alarmTagList[ctrTemp]._TagValue2;
                    tempNodeName = _alarmTagList[ctrTemp]._NodeName;
                    tempStrPrefix = _alarmTagList[ctrTemp]._strPrefix;
                    tempStrSufffix = _alarmTagList[ctrTemp]._strSuffix;
                    tempComID = _alarmTagList[ctrTemp]._ComID;

                    int ctrTemp1;
                    for (ctrTemp1 = ctrTemp + 1; ctrTemp1 < _alarmTagList.Count; ctrTemp1++)
                    {
                        // The PLC code of the run's first tag picks the addressing. For
                        // PrizmCpPlus3 and BacNet PLCs, _TagValue must stay equal while _TagValue2
                        // steps by one; for all other PLCs, _TagValue steps by one.
                        if (_alarmTagList[ctrTemp]._PLCCode == Convert.ToByte(PLCCode.PrizmCpPlus3) || _alarmTagList[ctrTemp]._PLCCode == Convert.ToByte(PLCCode.BacNetPLC))
                        {
                            startTagValue2 = startTagValue2 + 1;
                            if (tempNodeName == _alarmTagList[ctrTemp1]._NodeName && startTagValue == _alarmTagList[ctrTemp1]._TagValue && startTagValue2 == _alarmTagList[ctrTemp1]._TagValue2 && tempStrPrefix == _alarmTagList[ctrTemp1]._strPrefix && tempStrSufffix == _alarmTagList[ctrTemp1]._strSuffix && tempComID == _alarmTagList[ctrTemp1]._ComID)
                            {
                                tempCounter++;
                                // Once 15 tags after the start have matched, the tag at ctrTemp1 -
                                // 15 begins a 16-tag run and is offered. The loop does not stop
                                // there, so a longer run adds one entry per extra tag. For
                                // example, with sorted values 100 to 116 (17 tags), the tags at
                                // 100 and 101 are both offered, when ctrTemp1 is 15 and 16.
                                if (tempCounter >= 15)
                                {
                                    flag1 = true;
                                    // IEC projects show the tag name alone; other projects show
                                    // the address followed by the name in brackets. Every combo in
                                    // this file uses this format except cmbComparewithTag.
                                    if (CommonConstants.g_Support_IEC_Ladder)
                                    {
                                        cmbTagList.Items.Add((_alarmTagList[ctrTemp1 - 15]._TagName).ToString());
                                        // TagList and TagNameList grow together with the combo, so
                                        // a combo index finds the same tag in both lists.
                                        TagList.Add(_alarmTagList[ctrTemp1 - 15]);
                                        TagNameList.Add((_alarmTagList[ctrTemp1 - 15]._TagName).ToString());
                                    }
                                    else
                                    {
                                        cmbTagList.Items.Add((_alarmTagList[ctrTemp1 - 15]._TagAddress).ToString() + "(" + (_alarmTagList[ctrTemp1 - 15]._TagName).ToString() + ")");
                                        TagList.Add(_alarmTagList[ctrTemp1 - 15]);
                                        TagNameList.Add((_alarmTagList[ctrTemp1 - 15]._TagName).ToString());
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // A tag that breaks the sequence ends the run: the counter is
                                // reset and the outer loop restarts at this tag. For example,
                                // values 100 to 107 followed by 109 to 124 fail at 109, where 108
                                // was expected. The new run from 109 reaches 15 matches at 124 and
                                // offers the tag at 109.
                                tempCounter = 0;
                                break;
                            }
                        }
                        else
                        {
                            // In this branch only _TagValue is compared, so _TagValue2 plays no
                            // part in the run.
                            startTagValue = startTagValue + 1;
                            if (tempNodeName == _alarmTagList[ctrTemp1]._NodeName && startTagValue == _alarmTagList[ctrTemp1]._TagValue && tempStrPrefix == _alarmTagList[ctrTemp1]._strPrefix && tempStrSufffix == _alarmTagList[ctrTemp1]._strSuffix && tempComID == _alarmTagList[ctrTemp1]._ComID)
                            {
                                tempCounter++;
                                if (tempCounter >= 15)
                                {
                                    flag1 = true;
                                    if (CommonConstants.g_Support_IEC_Ladder)
                                    {
                                        cmbTagList.Items.Add((_alarmTagList[ctrTemp1 - 15]._TagName).ToString());
                                        TagList.Add(_alarmTagList[ctrTemp1 - 15]);
                                        TagNameList.Add((_alarmTagList[ctrTemp1 - 15]._TagName).ToString());
                                    }
                                    else
                                    {
                                        cmbTagList.Items.Add((_alarmTagList[ctrTemp1 - 15]._TagAddress).ToString() + "(" + (_alarmTagList[ctrTemp1 - 15]._TagName).ToString() + ")");
                                        TagList.Add(_alarmTagList[ctrTemp1 - 15]);
                                        TagNameList.Add((_alarmTagList[ctrTemp1 - 15]._TagName).ToString());
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                tempCounter = 0;
                                break;
                            }
                        }
                    }
                    // If the inner loop reached the end without a mismatch, ctrTemp1 equals Count
                    // and the outer loop ends.
                    ctrTemp = ctrTemp1;
                }
                // With no 16-tag run found, the assign group is disabled and the first-word label
                // is blanked. Otherwise index 0 exists because at least one entry was added, and
                // the word and bit inputs are locked.
                if (flag1 == false)
                {
                    gbxAlarmAssignInfo.Enabled = false;
                    lblFirstWord.Text = "";
                }
                else
                {
                    gbxAlarmAssignInfo.Enabled = true;
                    cmbAlarmWord.Enabled = false;
                    nudBitNumber.Enabled = false;
                    cmbTagList.SelectedIndex = 0;
                }
            }

            //To fill Tag list and tagnamelist according to Almtype = 1
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.AlarmCoilTag))
            {
                // Coil-tag alarms offer every tag in the list, possibly IEC-filtered, with no sort
                // and no run search.
                TagList.Clear();
                TagNameList.Clear();
                cmbComparewithTag.Visible = false;
                lblFirstWord.Visible = false;
                lblBitNumber.Visible = true;
                cmbAlarmWord.Visible = true;
                // Selects the first word before the word items may be rebuilt below; like the
                // word-tag branch, this needs at least one item already present.
                cmbAlarmWord.SelectedIndex = 0;
                lblAlarmnumber.Visible = true;
                nudBitNumber.Value = 0;
                Load_AlarmFlag = false;
                cmbAlarmWord.Enabled = true;
                cmbTagList.Enabled = true;
                gbxAlarmAssignInfo.Enabled = true;
                for (int ctr = 0; ctr < _alarmTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTagList.Items.Add((_alarmTagList[ctr]._TagName).ToString());
                        TagList.Add(_alarmTagList[ctr]);
                        TagNameList.Add((_alarmTagList[ctr]._TagName).ToString());
                    }
                    else
                    {
                        cmbTagList.Items.Add((_alarmTagList[ctr]._TagAddress).ToString() + "(" + (_alarmTagList[ctr]._TagName).ToString() + ")");
                        TagList.Add(_alarmTagList[ctr]);
                        TagNameList.Add((_alarmTagList[ctr]._TagName).ToString());
                    }
                }
                // Index 0 is selected only when at least one entry was added above.
                if (cmbTagList.Items.Count > 0)
                    cmbTagList.SelectedIndex = 0;
                // On 4020-, 4030- and FP3035-compatible products, the word selector stays enabled
                // only for the two OPC_4418 codes. Any other product keeps the Enabled = true set
                // above.
                if (ClassList.CommonConstants.IsProductCompatibleWith4020(ProductDataInfo.iProductID)
                    || ClassList.CommonConstants.IsProductCompatibleWith4030(ProductDataInfo.iProductID)
					|| ClassList.CommonConstants.IsProductCompatibleWithFP3035(ProductDataInfo.iProductID))
                {
                    if (ProductDataInfo.iProductID == (int)ControllerProductInfo.ProductCode.OPC_4418_R1D || ProductDataInfo.iProductID == (int)ControllerProductInfo.ProductCode.OPC_4418_R2)
                    {
                        cmbAlarmWord.Enabled = true;
                    }
                    else
                        cmbAlarmWord.Enabled = false;
                }
                // OPC_4418 products get two words covering bits 000-031, and the alarm-type label
                // takes the str2Words resource text. Each item is a word number followed by its
                // bit range at 16 bits per word, so word n covers 16n to 16n+15.
                if (ProductDataInfo.iProductID == (int)ControllerProductInfo.ProductCode.OPC_4418_R1D || ProductDataInfo.iProductID == (int)ControllerProductInfo.ProductCode.OPC_4418_R2)
                {
                    lblAlarmType.Text = _addAlarmResources.GetString("str2Words");
                    cmbAlarmWord.Items.Clear();
                    cmbAlarmWord.Items.Add("00[000-015]");
                    cmbAlarmWord.Items.Add("01[016-031]");
                    cmbAlarmWord.SelectedIndex = 0;
                }  
                else
                {
                    // Other products get 16 words covering 256 bits; for example, word 03 covers
                    // 48-63. The list is rebuilt only when it does not already hold exactly 16
                    // items. A two-word list is therefore replaced, while a full list is kept with
                    // the index 0 chosen above.
                    if (cmbAlarmWord.Items.Count != 16)
                    {
                        cmbAlarmWord.Items.Clear();
                        cmbAlarmWord.Items.Add("00[000-015]");
                        cmbAlarmWord.Items.Add("01[016-031]");
                        cmbAlarmWord.Items.Add("02[032-047]");
                        cmbAlarmWord.Items.Add("03[048-063]");
                        cmbAlarmWord.Items.Add("04[064-079]");
                        cmbAlarmWord.Items.Add("05[080-095]");
                        cmbAlarmWord.Items.Add("06[096-111]");
                        cmbAlarmWord.Items.Add("07[112-127]");
                        cmbAlarmWord.Items.Add("08[128-143]");
                        cmbAlarmWord.Items.Add("09[144-159]");
                        cmbAlarmWord.Items.Add("10[160-175]");
                        cmbAlarmWord.Items.Add("11[176-191]");
                        cmbAlarmWord.Items.Add("12[192-207]");
                        cmbAlarmWord.Items.Add("13[208-223]");
                        cmbAlarmWord.Items.Add("14[224-239]");
                        cmbAlarmWord.Items.Add("15[240-255]");
                        cmbAlarmWord.SelectedIndex = 0;
                    }
                }
                               
            }

            //To fill Tag list according to Almtype = 2
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.AlarmVirtualTag))
            {
                // Virtual-tag alarms hide the bit and word controls. They show instead the alarm
                // number, a comparison operator and the compare-with choice, which defaults to a
                // constant value.
                Load_AlarmFlag = false;
                lblAlarmnumber.Visible = false;
                nudBitNumber.Visible = false;
                lblBitNumber.Visible = false;
                cmbAlarmWord.Visible = false;
                cmbAlarmNo.Visible = true;
                cmbConditionalOpr.Visible = true;
                // Like the other index-0 selections, this needs cmbConditionalOpr to already hold
                // an item.
                cmbConditionalOpr.SelectedIndex = 0;
                rbtnComparewithConstValue.Checked = true;
                rbtnComparewithConstValue.Visible = true;
                rbtnComparewithTag.Visible = true;
                txtCompareWithValue.Visible = true;
                // Moves the tag label and combo left to x 160 and 212, undoing the 420/472
                // placement made at the top.
                lblTagList.SetBounds(160, lblTagList.Location.Y, lblTagList.Width, lblTagList.Height);
                cmbTagList.SetBounds(212, cmbTagList.Location.Y, cmbTagList.Width, cmbTagList.Height);
                gbxAlarmAssignInfo.Enabled = true;
                // Only the combo is filled here. TagList and TagNameList are neither cleared nor
                // added to in this branch, so they keep whatever an earlier call left in them.
                for (int ctr = 0; ctr < _alarmTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTagList.Items.Add((_alarmTagList[ctr]._TagName).ToString());
                    }
                    else
                    {
                        cmbTagList.Items.Add((_alarmTagList[ctr]._TagAddress).ToString() + "(" + (_alarmTagList[ctr]._TagName).ToString() + ")");
                    }                    
                }
                // The same applies here: index 0 is selected only when the list is not empty.
                if (cmbTagList.Items.Count > 0)
                    cmbTagList.SelectedIndex = 0;
                // cmbComparewithTag always lists address(name), even in IEC projects, built from
                // the same tags in the same order.
                cmbComparewithTag.Items.Clear();
                for (int ctr = 0; ctr < _alarmTagList.Count; ctr++)
                {
                    cmbComparewithTag.Items.Add((_alarmTagList[ctr]._TagAddress).ToString() + "(" + (_alarmTagList[ctr]._TagName).ToString() + ")");
                }
                // Alarm numbers 0 to 255 are added as ints, giving 256 entries, and index 0
                // selects number 0.
                cmbAlarmNo.Items.Clear();
                for (int ctr = 0; ctr < 256; ctr++)
                    cmbAlarmNo.Items.Add(ctr);
                cmbAlarmNo.SelectedIndex = 0;                
            }
            // Runs for every almType, after cmbTagList has its final items.
            CalculateWidth(cmbTagList);
            // Both acknowledge combos are emptied before the almAutoAck checks. If almAutoAck is
            // neither 0 nor 1, neither combo is refilled and the visibility of the ack-all
            // controls is left unchanged.
            cmbAckAllAlarmOnTag.Items.Clear();
            //To fill AckAllAlarms list
            if (_alarmProjectConfigProperties.almAutoAck == 0)
            {
                // When almAutoAck is 0, the acknowledge-all combo and button are shown and filled
                // from _alarmReadOnlyTagList. AckAllAlarmOnTagList and AckAllAlarmOnTagNameList
                // are filled in step.
                cmbAckAllAlarmOnTag.Visible = true;
                btnAckAllAlarmOnTag.Visible = true;
                for (int ctr = 0; ctr < _alarmReadOnlyTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbAckAllAlarmOnTag.Items.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                        AckAllAlarmOnTagList.Add(_alarmReadOnlyTagList[ctr]);
                        AckAllAlarmOnTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                    else
                    {
                        cmbAckAllAlarmOnTag.Items.Add((_alarmReadOnlyTagList[ctr]._TagAddress).ToString() + "(" + (_alarmReadOnlyTagList[ctr]._TagName).ToString() + ")");
                        AckAllAlarmOnTagList.Add(_alarmReadOnlyTagList[ctr]);
                        AckAllAlarmOnTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                }
                CalculateWidth(cmbAckAllAlarmOnTag);
            }

            cmbAckTagList.Items.Clear();
            //To fill AckTag names list
            if ((_alarmProjectConfigProperties.almAutoAck) == 1)
            {
                // When almAutoAck is 1, the acknowledge-all controls are hidden and cmbAckTagList
                // is filled, with CoilBitTagList and coilBitTagNameList in step. The visibility of
                // cmbAckTagList itself is not changed here.
                cmbAckAllAlarmOnTag.Visible = false;
                btnAckAllAlarmOnTag.Visible = false;
                for (int ctr = 0; ctr < _alarmReadOnlyTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbAckTagList.Items.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                        CoilBitTagList.Add(_alarmReadOnlyTagList[ctr]);
                        coilBitTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                    else
                    {
                        cmbAckTagList.Items.Add((_alarmReadOnlyTagList[ctr]._TagAddress).ToString() + "(" + (_alarmReadOnlyTagList[ctr]._TagName).ToString() + ")");
                        CoilBitTagList.Add(_alarmReadOnlyTagList[ctr]);
                        coilBitTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                }
                CalculateWidth(cmbAckTagList);
            }
            // If no alarms are defined yet, changeProp_Flag is set to 1 and the description group
            // is disabled. If one or more alarms exist, neither is touched.
            if(AlarmInformation.Count == 0)
            {
                changeProp_Flag = 1;
                gbxAlarmDescription.Enabled = false;
            }
        }
        /// <summary>
        /// This function used to update Alarm Tag lists
        /// </summary>
        private void UpdateAlarmTagLists()
        {
            // Captures the selected text before the combo is cleared, because clearing drops the
            // selection. An empty string means there is nothing to restore.
            string previouslySelectedItemInAlarmTagList = "", previouslySelectedItemInAckTag = "", previouslySelectedItemInCoilBitTagList = "";
            if ((cmbTagList.SelectedItem != null) && (cmbTagList.SelectedItem.ToString() != ""))
                previouslySelectedItemInAlarmTagList = cmbTagList.SelectedItem.ToString();
            // Unlike SetAlarmDefaultValues, this method does not sort _alarmTagList, move controls
            // or touch the word, bit and comparison controls. It only refreshes the lists and the
            // ack-all visibility.
            AckAllAlarmOnTagList.Clear();
            AckAllAlarmOnTagNameList.Clear();
            CoilBitTagList.Clear();
            coilBitTagNameList.Clear();
            // cmbTagList is cleared for every almType but refilled below only for coil-tag alarms.
            // For word-tag and virtual-tag alarms it is left empty after this call.
            cmbTagList.Items.Clear();
            // Applies the same IEC filtering as SetAlarmDefaultValues to the current _alarmTagList
            // and stores the result back.
            if (g_Support_IEC_Ladder)
            {
                ArrayList arrList = new ArrayList(_alarmTagList);
                arrList = IECTasksTagValidation(strIECAlarmDataLogger, arrList);
                _alarmTagList = arrList.Cast<Prizm3TagStructure>().ToList();
            }
            //To fill Tag list and tagnamelist according to Almtype = 1
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.AlarmCoilTag))
            {
                TagList.Clear();
                TagNameList.Clear();
                for (int ctr = 0; ctr < _alarmTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTagList.Items.Add((_alarmTagList[ctr]._TagName).ToString());
                        TagList.Add(_alarmTagList[ctr]);
                        TagNameList.Add((_alarmTagList[ctr]._TagName).ToString());
                    }
                    else
                    {
                        cmbTagList.Items.Add((_alarmTagList[ctr]._TagAddress).ToString() + "(" + (_alarmTagList[ctr]._TagName).ToString() + ")");
                        TagList.Add(_alarmTagList[ctr]);
                        TagNameList.Add((_alarmTagList[ctr]._TagName).ToString());
                    }
                }
                // Restores the earlier choice by matching the saved text against the rebuilt
                // items. If that text is no longer present, the combo keeps the empty selection
                // left by Clear. In IEC mode the saved text is the tag name, otherwise it is
                // address(name), so a changed name or address also loses the selection.
                cmbTagList.SelectedItem = previouslySelectedItemInAlarmTagList;
            }

            // To fill AckAllAlarms list
            if ((cmbAckAllAlarmOnTag.SelectedItem != null) && (cmbAckAllAlarmOnTag.SelectedItem.ToString() != ""))
                previouslySelectedItemInAckTag = cmbAckAllAlarmOnTag.SelectedItem.ToString();
            // The acknowledge-all selection is saved just above, before this clear, for the same
            // reason as the tag list.
            cmbAckAllAlarmOnTag.Items.Clear();
            if (_alarmProjectConfigProperties.almAutoAck == 0)
            {
                cmbAckAllAlarmOnTag.Visible = true;
                btnAckAllAlarmOnTag.Visible = true;
                for (int ctr = 0; ctr < _alarmReadOnlyTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbAckAllAlarmOnTag.Items.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                        AckAllAlarmOnTagList.Add(_alarmReadOnlyTagList[ctr]);
                        AckAllAlarmOnTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                    else
                    {
                        cmbAckAllAlarmOnTag.Items.Add((_alarmReadOnlyTagList[ctr]._TagAddress).ToString() + "(" + (_alarmReadOnlyTagList[ctr]._TagName).ToString() + ")");
                        AckAllAlarmOnTagList.Add(_alarmReadOnlyTagList[ctr]);
                        AckAllAlarmOnTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                    // The restore is attempted after each added item, so it takes effect as soon
                    // as the matching entry has been added.
                    cmbAckAllAlarmOnTag.SelectedItem = previouslySelectedItemInAckTag;
                }
                CalculateWidth(cmbAckAllAlarmOnTag);
            }            

            //To fill Ack Tag list
            if ((cmbAckTagList.SelectedItem != null) && (cmbAckTagList.SelectedItem.ToString() != ""))
                previouslySelectedItemInCoilBitTagList = cmbAckTagList.SelectedItem.ToString();
            // cmbAckTagList follows the same save, clear and restore pattern and is refilled only
            // when almAutoAck is 1.
            cmbAckTagList.Items.Clear();
            if (_alarmProjectConfigProperties.almAutoAck == 1)
            {
                cmbAckAllAlarmOnTag.Visible = false;
                btnAckAllAlarmOnTag.Visible = false;
                for (int ctr = 0; ctr < _alarmReadOnlyTagList.Count; ctr++)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbAckTagList.Items.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                        CoilBitTagList.Add(_alarmReadOnlyTagList[ctr]);
                        coilBitTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                    else
                    {
                        cmbAckTagList.Items.Add((_alarmReadOnlyTagList[ctr]._TagAddress).ToString() + "(" + (_alarmReadOnlyTagList[ctr]._TagName).ToString() + ")");
                        CoilBitTagList.Add(_alarmReadOnlyTagList[ctr]);
                        coilBitTagNameList.Add((_alarmReadOnlyTagList[ctr]._TagName)).ToString();
                    }
                }
                // Restored once after the loop, matched by text like the other combos.
                cmbAckTagList.SelectedItem = previouslySelectedItemInCoilBitTagList;
                CalculateWidth(cmbAckTagList);
            }
        }
        #endregion Public Functions
    }
}

/*
 * Handles the Assign button by building alarm records for the chosen tag, according to the
 * project's alarm type. Bit type creates or re-tags all 256 alarms in 16 groups of 16, moving to
 * another tag with each group. Word type creates or re-tags one 16-alarm group, and every other
 * type is handled as conditional, with one alarm per group. Each branch first reloads
 * _alarmInfoList through alarmDataInfo, sends new records to addAlarmData and existing ones to
 * replacePreviousAlarmsWithCurrentTag. Paths that finish set Load_AlarmFlag and call
 * LoadAlarmInformation.
 */
namespace ComponentList
{
    using ClassList;
    using System;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    public partial class UCNewAlarm : UserControl
    {
        /// <summary>
        /// Every failed check or error box returns early. Only paths that run to the end reach the
        /// Load_AlarmFlag update and LoadAlarmInformation.
        /// </summary>
        private void btnAssign_Click(object sender, EventArgs e)
        {
            // One info value is filled and handed over once per alarm; any field an iteration does
            // not assign keeps whatever the previous iteration left in it.
            CommonConstants.AlarmInfo info;
            byte groupNumber = 0;
            int alarmNumber = 0;
            int index = 0;
            ushort alarmIndex = 0;
            int j = 0;
            int tagIndex = 0;
            int tagCounter = 0;
            int constValue = 0;
            // Tag combo position plus one, so no selection (-1) gives 0; in IEC ladder mode it is
            // the tag-list position handed to the next bit-alarm group.
            this._tempAlarmTagId = this.cmbTagList.SelectedIndex + 1;
            AddAlarmTag addResult = AddAlarmTag.Assigned;
            // Starts as Cancel so the word-type creation loop keeps going until a message box
            // returns OK.
            DialogResult answer = DialogResult.Cancel;
            info = new CommonConstants.AlarmInfo();
            // With manual acknowledge (almAutoAck 0) an acknowledge tag must be chosen before
            // anything is built.
            if (this._alarmProjectConfigProperties.almAutoAck == 0)
            {
                if (this.cmbAckAllAlarmOnTag.Text == "")
                {
                    MessageBox.Show(this._addAlarmResources.GetString("strAckTagError"), this._addAlarmResources.GetString("strInformationCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (this._alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.Bit))
            {
                // Each branch reloads _alarmInfoList first, and its Count then decides whether
                // alarms are created or re-tagged.
                this._alarmInfoList = this.alarmDataInfo();
                if (this.cmbTagList.SelectedIndex != -1)
                {
                    // The first entry in _alarmTagList whose name (IEC ladder mode) or address is
                    // a prefix of the combo text becomes the starting tag; with no match
                    // _AlarmTagId keeps its previous value.
                    for (index = 0; index < this._alarmTagList.Count; index++)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (this.cmbTagList.Text.StartsWith(this._alarmTagList[index]._TagName))
                            {
                                this._AlarmTagId = this._alarmTagList[index]._TagTagID;
                                this.lblFirstWord.Text = this._alarmTagList[index]._TagAddress;
                                break;
                            }
                        }
                        else if (this.cmbTagList.Text.StartsWith(this._alarmTagList[index]._TagAddress))
                        {
                            this._AlarmTagId = this._alarmTagList[index]._TagTagID;
                            this.lblFirstWord.Text = this._alarmTagList[index]._TagAddress;
                            break;
                        }
                    }
                }
                // No alarms stored yet: all 256 bit alarms are built from scratch, 16 to a group,
                // with default texts and settings.
                if (this._alarmInfoList.Count == 0)
                {
                    for (alarmIndex = 0; alarmIndex < 0x100; alarmIndex++)
                    {
                        // A new alarm starts unassigned, and its bit number equals its alarm
                        // number.
                        info.IsAlarmAssign = Convert.ToByte(0);
                        info.AlarmNumber = Convert.ToByte(alarmIndex);
                        info.GroupNumber = groupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = Convert.ToByte(alarmIndex);
                        info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        // Both branches give every language the same default text, the
                        // strAlarmText resource followed by the alarm index, e.g. index 37 gives
                        // that prefix plus "37".
                        for (j = 0; j < info.NoOfLanguges; j++)
                        {
                            if (j == this.cmbLanguage.SelectedIndex)
                            {
                                info.LanguageIndex[j] = Convert.ToByte(j);
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmIndex;
                            }
                            else
                            {
                                info.LanguageIndex[j] = Convert.ToByte(j);
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmIndex;
                            }
                        }
                        info.Severity = 0;
                        info.AlarmAttribute = 0;
                        info.Print = 0;
                        info.ConditionAlarmFlag = 0;
                        // Manual acknowledge stores AutoAck 0 with the acknowledge tag. Under
                        // almAutoAck 1 an alarm gets AutoAck 1 only when it is assigned and the
                        // checkbox is enabled and checked; otherwise it gets AutoAck 2 and the
                        // checkbox is cleared. Any other almAutoAck value leaves both fields as
                        // the previous iteration set them.
                        if (this._alarmProjectConfigProperties.almAutoAck == 0)
                        {
                            info.AutoAck = 0;
                            info.AutoAckTagId = this._AlarmAutoAckTagId;
                        }
                        else if (this._alarmProjectConfigProperties.almAutoAck == 1)
                        {
                            if (((info.IsAlarmAssign == 1) && this.chkbxAckSelect.Enabled) && this.chkbxAckSelect.Checked)
                            {
                                info.AutoAck = 1;
                                info.AutoAckTagId = this._AlarmAutoAckTagId;
                            }
                            else
                            {
                                info.AutoAck = 2;
                                this.chkbxAckSelect.Checked = false;
                            }
                        }
                        // The count rises after this alarm's group and tag were set, so a change
                        // applies from the next alarm: indexes 0-15 land in group 0, 16-31 in
                        // group 1, up to group 15 for 240-255.
                        alarmNumber++;
                        if ((alarmNumber % 0x10) == 0)
                        {
                            groupNumber++;
                            // Outside IEC ladder mode each new group simply takes the next tag ID.
                            // The list rebuilt below holds every known tag's _TagTagID in list
                            // order.
                            this._AlarmTagId++;
                            this._tempAlarmTagList.Clear();
                            for (tagIndex = 0; tagIndex < this._alarmTagList.Count; tagIndex++)
                            {
                                this._tempAlarmTagList.Add(this._alarmTagList[tagIndex]._TagTagID);
                            }
                            // In IEC ladder mode the next group instead takes the tag at list
                            // position _tempAlarmTagId, which wraps to 0 at the end. Example: with
                            // four tags and the third selected, the position starts at 3. Group 1
                            // then uses entry 3, group 2 wraps to entry 0, and group 3 uses entry
                            // 1.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (this._tempAlarmTagId == this._tempAlarmTagList.Count)
                                {
                                    this._tempAlarmTagId = 0;
                                }
                                // The loop repeats the same assignment; with a single tag its body
                                // never runs, and the incremented ID from above is kept.
                                for (tagCounter = 1; tagCounter < this._alarmTagList.Count; tagCounter++)
                                {
                                    this._AlarmTagId = this._tempAlarmTagList[this._tempAlarmTagId];
                                }
                                this._tempAlarmTagId++;
                            }
                        }
                        this.addAlarmData(info);
                    }
                }
                else
                {
                    // Alarms exist: entries 0 to 255 are rewritten in place with the new tag
                    // chain, so _alarmInfoList must hold at least 256 entries here.
                    for (alarmIndex = 0; alarmIndex < 0x100; alarmIndex++)
                    {
                        info.IsAlarmAssign = this._alarmInfoList[alarmIndex].IsAlarmAssign;
                        info.AlarmNumber = this._alarmInfoList[alarmIndex].AlarmNumber;
                        info.GroupNumber = this._alarmInfoList[alarmIndex].GroupNumber;
                        // Only the tag changes here; every other field comes over from the stored
                        // alarm.
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = this._alarmInfoList[alarmIndex].BitAlarmNumber;
                        info.NoOfLanguges = this._alarmInfoList[alarmIndex].NoOfLanguges;
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (j = 0; j < info.NoOfLanguges; j++)
                        {
                            // An empty stored text is replaced with the default text, and that
                            // language's LanguageIndex stays 0 from the fresh array.
                            if (this._alarmInfoList[alarmIndex].AlarmText[j] == "")
                            {
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmIndex;
                            }
                            else
                            {
                                info.LanguageIndex[j] = this._alarmInfoList[alarmIndex].LanguageIndex[j];
                                info.AlarmText[j] = this._alarmInfoList[alarmIndex].AlarmText[j];
                            }
                        }
                        info.Severity = this._alarmInfoList[alarmIndex].Severity;
                        info.AlarmAttribute = this._alarmInfoList[alarmIndex].AlarmAttribute;
                        info.Print = this._alarmInfoList[alarmIndex].Print;
                        info.ConditionAlarmFlag = this._alarmInfoList[alarmIndex].ConditionAlarmFlag;
                        info.AutoAck = this._alarmInfoList[alarmIndex].AutoAck;
                        info.AutoAckTagId = this._alarmInfoList[alarmIndex].AutoAckTagId;
                        alarmNumber++;
                        // Groups and tags advance exactly as in the creation loop, so a re-tagged
                        // table follows the same tag sequence as a freshly built one.
                        if ((alarmNumber % 0x10) == 0)
                        {
                            groupNumber++;
                            this._AlarmTagId++;
                            this._tempAlarmTagList.Clear();
                            for (tagIndex = 0; tagIndex < this._alarmTagList.Count; tagIndex++)
                            {
                                this._tempAlarmTagList.Add(this._alarmTagList[tagIndex]._TagTagID);
                            }
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (this._tempAlarmTagId == this._tempAlarmTagList.Count)
                                {
                                    this._tempAlarmTagId = 0;
                                }
                                for (tagCounter = 1; tagCounter < this._alarmTagList.Count; tagCounter++)
                                {
                                    this._AlarmTagId = this._tempAlarmTagList[this._tempAlarmTagId];
                                }
                                this._tempAlarmTagId++;
                            }
                        }
                        // Existing alarms go to replacePreviousAlarmsWithCurrentTag rather than
                        // addAlarmData, together with the strEdit resource text and the alarm
                        // number.
                        this.replacePreviousAlarmsWithCurrentTag(info, this._addAlarmResources.GetString("strEdit"), info.AlarmNumber);
                    }
                }
            }
            else if (this._alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.Word))
            {
                // Word alarms work on one 16-alarm group chosen by the word combo; Convert.ToByte
                // throws OverflowException when nothing is selected (-1).
                groupNumber = Convert.ToByte(this.cmbAlarmWord.SelectedIndex);
                alarmNumber = Convert.ToByte(this.nudBitNumber.Value);
                this._alarmInfoList = this.alarmDataInfo();
                ushort firstAlarm = 0;
                ushort endAlarm = 0;
                int alarm = 0;
                int groupStart = 0;
                // Group g covers alarm numbers 16g up to but not including 16g+16, e.g. group 5
                // gives 80-95. A group outside 0-15 leaves both bounds 0, so the creation loop
                // below adds nothing.
                switch (groupNumber)
                {
                    case 0:
                        firstAlarm = 0;
                        endAlarm = 0x10;
                        break;

                    case 1:
                        firstAlarm = 0x10;
                        endAlarm = 0x20;
                        break;

                    case 2:
                        firstAlarm = 0x20;
                        endAlarm = 0x30;
                        break;

                    case 3:
                        firstAlarm = 0x30;
                        endAlarm = 0x40;
                        break;

                    case 4:
                        firstAlarm = 0x40;
                        endAlarm = 80;
                        break;

                    case 5:
                        firstAlarm = 80;
                        endAlarm = 0x60;
                        break;

                    case 6:
                        firstAlarm = 0x60;
                        endAlarm = 0x70;
                        break;

                    case 7:
                        firstAlarm = 0x70;
                        endAlarm = 0x80;
                        break;

                    case 8:
                        firstAlarm = 0x80;
                        endAlarm = 0x90;
                        break;

                    case 9:
                        firstAlarm = 0x90;
                        endAlarm = 160;
                        break;

                    case 10:
                        firstAlarm = 160;
                        endAlarm = 0xb0;
                        break;

                    case 11:
                        firstAlarm = 0xb0;
                        endAlarm = 0xc0;
                        break;

                    case 12:
                        firstAlarm = 0xc0;
                        endAlarm = 0xd0;
                        break;

                    case 13:
                        firstAlarm = 0xd0;
                        endAlarm = 0xe0;
                        break;

                    case 14:
                        firstAlarm = 0xe0;
                        endAlarm = 240;
                        break;

                    case 15:
                        firstAlarm = 240;
                        endAlarm = 0x100;
                        break;
                }
                // _GrAssignTag is rebuilt from the stored list on each click. It is cleared for
                // all 16 groups, then each full block of 16 entries marks the group of its first
                // entry. Example: 40 entries mark the groups of entries 0 and 16, and the last 8
                // are not checked.
                for (int group = 0; group < 0x10; group++)
                {
                    this._GrAssignTag[group] = 0;
                }
                if (this._alarmInfoList.Count > 0)
                {
                    for (ushort blockEnd = 0x10; blockEnd <= this._alarmInfoList.Count; blockEnd = (ushort) (blockEnd + 0x10))
                    {
                        this._GrAssignTag[this._alarmInfoList[blockEnd - 0x10].GroupNumber] = 1;
                    }
                }
                // The chosen group already has alarms, so they are re-tagged rather than added.
                if (this._GrAssignTag[groupNumber] == 1)
                {
                    // A tag may drive only one word group: if any alarm outside this group already
                    // uses _AlarmTagId, nothing is changed.
                    for (index = 0; index < this._alarmInfoList.Count; index++)
                    {
                        if (this._alarmInfoList[index].GroupNumber != groupNumber)
                        {
                            if (this._alarmInfoList[index].TagId == this._AlarmTagId)
                            {
                                MessageBox.Show(this._addAlarmResources.GetString("strTagMsg"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }
                    // groupStart becomes the position of the group's first alarm number; with no
                    // match it stays 0, and the first 16 entries are used.
                    for (index = 0; index < this._alarmInfoList.Count; index++)
                    {
                        if (this._alarmInfoList[index].AlarmNumber == firstAlarm)
                        {
                            groupStart = index;
                            break;
                        }
                    }
                    // Walks exactly 16 entries from groupStart, so the list must hold at least
                    // groupStart + 16 of them.
                    for (alarm = groupStart; alarm < groupStart + 0x10; alarm++)
                    {
                        // Giving a group the tag it already has is refused. Records already passed
                        // to replacePreviousAlarmsWithCurrentTag in earlier passes of this loop
                        // are not undone by the return.
                        if ((this._alarmInfoList[alarm].GroupNumber == groupNumber) && (this._alarmInfoList[alarm].TagId == this._AlarmTagId))
                        {
                            answer = MessageBox.Show(this._addAlarmResources.GetString("strAlarmGroupError"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        info.IsAlarmAssign = this._alarmInfoList[alarm].IsAlarmAssign;
                        info.AlarmNumber = this._alarmInfoList[alarm].AlarmNumber;
                        info.GroupNumber = this._alarmInfoList[alarm].GroupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = this._alarmInfoList[alarm].BitAlarmNumber;
                        info.NoOfLanguges = this._alarmInfoList[alarm].NoOfLanguges;
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (j = 0; j < info.NoOfLanguges; j++)
                        {
                            info.LanguageIndex[j] = this._alarmInfoList[alarm].LanguageIndex[j];
                            info.AlarmText[j] = this._alarmInfoList[alarm].AlarmText[j];
                        }
                        info.Severity = this._alarmInfoList[alarm].Severity;
                        info.AlarmAttribute = this._alarmInfoList[alarm].AlarmAttribute;
                        info.Print = this._alarmInfoList[alarm].Print;
                        info.ConditionAlarmFlag = this._alarmInfoList[alarm].ConditionAlarmFlag;
                        info.AutoAck = this._alarmInfoList[alarm].AutoAck;
                        info.AutoAckTagId = this._alarmInfoList[alarm].AutoAckTagId;
                        this.replacePreviousAlarmsWithCurrentTag(info, this._addAlarmResources.GetString("strEdit"), info.AlarmNumber);
                    }
                }
                else
                {
                    // Unused group: one alarm is built for each number from firstAlarm up to
                    // endAlarm, with the same defaults as the bit branch.
                    for (alarm = firstAlarm; alarm < endAlarm; alarm++)
                    {
                        info.IsAlarmAssign = Convert.ToByte(0);
                        info.AlarmNumber = Convert.ToByte(alarm);
                        info.GroupNumber = groupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = Convert.ToByte(alarm);
                        info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (j = 0; j < info.NoOfLanguges; j++)
                        {
                            if (j == this.cmbLanguage.SelectedIndex)
                            {
                                info.LanguageIndex[j] = Convert.ToByte(j);
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarm;
                            }
                            else
                            {
                                info.LanguageIndex[j] = Convert.ToByte(j);
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarm;
                            }
                        }
                        info.Severity = 0;
                        info.AlarmAttribute = 0;
                        info.Print = 0;
                        info.ConditionAlarmFlag = 0;
                        if (this._alarmProjectConfigProperties.almAutoAck == 0)
                        {
                            info.AutoAck = 0;
                            info.AutoAckTagId = this._AlarmAutoAckTagId;
                        }
                        else if (this._alarmProjectConfigProperties.almAutoAck == 1)
                        {
                            if (((info.IsAlarmAssign == 1) && this.chkbxAckSelect.Enabled) && this.chkbxAckSelect.Checked)
                            {
                                info.AutoAck = 1;
                                info.AutoAckTagId = this._AlarmAutoAckTagId;
                            }
                            else
                            {
                                info.AutoAck = 2;
                                this.chkbxAckSelect.Checked = false;
                            }
                        }
                        // addAlarmData reports conflicts through its AddAlarmTag result.
                        // AlarmExists and TagExists show an OK-only box, which stops the loop.
                        // GroupExists offers OK to stop or Cancel to go on with the next alarm
                        // number.
                        addResult = this.addAlarmData(info);
                        if (addResult == AddAlarmTag.AlarmExists)
                        {
                            answer = MessageBox.Show(this._addAlarmResources.GetString("strAlarmError"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        if (addResult == AddAlarmTag.TagExists)
                        {
                            answer = MessageBox.Show(this._addAlarmResources.GetString("strTagMsg"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        if (addResult == AddAlarmTag.GroupExists)
                        {
                            answer = MessageBox.Show(this._addAlarmResources.GetString("strGroup"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                        }
                        // An OK answer ends the method before the view is reloaded; alarms already
                        // added in earlier passes stay.
                        if (answer == DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }
            else
            {
                // Every type other than bit and word is handled as conditional. An empty constant
                // is refused only when comparing against a constant is selected.
                if ((this.txtCompareWithValue.Text == "") && this.rbtnComparewithConstValue.Checked)
                {
                    MessageBox.Show(this._addAlarmResources.GetString("strConstValueError"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Conditional alarms map one to one onto groups: the alarm combo index is both the
                // group and the alarm number, e.g. index 3 gives group 3, alarm 3.
                groupNumber = Convert.ToByte(this.cmbAlarmNo.SelectedIndex);
                alarmNumber = Convert.ToByte(this.cmbAlarmNo.SelectedIndex);
                int groupFound = 0;
                int foundIndex = 0;
                this._alarmInfoList = this.alarmDataInfo();
                if (this._alarmInfoList.Count > 0)
                {
                    // Finds the first stored alarm of that group, and foundIndex records its
                    // position.
                    for (j = 0; j < this._alarmInfoList.Count; j++)
                    {
                        if (this._alarmInfoList[j].GroupNumber == groupNumber)
                        {
                            groupFound = 1;
                            foundIndex = j;
                            break;
                        }
                    }
                    if (groupFound == 1)
                    {
                        // A _CompareWithFlag of 0 compares against a constant, which must fit in
                        // 16 bits: 65535 is stored, while 65536 shows the exceed message and
                        // stops. Non-numeric text makes Convert.ToInt32 throw FormatException. Any
                        // other flag stores the compare tag's direct and indirect addresses
                        // instead.
                        info.CompareWith = this._CompareWithFlag;
                        if (info.CompareWith == 0)
                        {
                            constValue = Convert.ToInt32(this._strConditionalConstValue);
                            if (constValue <= 0xffff)
                            {
                                info.CondConstantValue = Convert.ToUInt16(this._strConditionalConstValue);
                            }
                            else
                            {
                                MessageBox.Show(this._addAlarmResources.GetString("strConstantValueExeedMsg"), this._addAlarmResources.GetString("strErrorCaption"));
                                return;
                            }
                        }
                        else
                        {
                            info.DirectAddressTag = this._CompareWithTagDirectAddress;
                            info.IndirectAddressTag = this._CompareWithTagInDirectAddress;
                        }
                        // The stored alarm keeps its number, texts, severity, attribute, print and
                        // acknowledge settings. It takes the new tag, the conditional flag and the
                        // current operator.
                        info.IsAlarmAssign = this._alarmInfoList[foundIndex].IsAlarmAssign;
                        info.AlarmNumber = this._alarmInfoList[foundIndex].AlarmNumber;
                        info.GroupNumber = groupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = this._alarmInfoList[foundIndex].BitAlarmNumber;
                        info.NoOfLanguges = this._alarmInfoList[foundIndex].NoOfLanguges;
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (j = 0; j < info.NoOfLanguges; j++)
                        {
                            info.LanguageIndex[j] = this._alarmInfoList[foundIndex].LanguageIndex[j];
                            info.AlarmText[j] = this._alarmInfoList[foundIndex].AlarmText[j];
                        }
                        info.Severity = this._alarmInfoList[foundIndex].Severity;
                        info.AlarmAttribute = this._alarmInfoList[foundIndex].AlarmAttribute;
                        info.Print = this._alarmInfoList[foundIndex].Print;
                        info.ConditionAlarmFlag = 1;
                        info.ConditionalOpretor = this._AlarmCondOpr;
                        info.AutoAck = this._alarmInfoList[foundIndex].AutoAck;
                        info.AutoAckTagId = this._alarmInfoList[foundIndex].AutoAckTagId;
                        this.replacePreviousAlarmsWithCurrentTag(info, this._addAlarmResources.GetString("strEdit"), info.AlarmNumber);
                    }
                    else
                    {
                        // No alarm in this group yet: the compare setting is checked the same way,
                        // then a new alarm is built.
                        info.CompareWith = this._CompareWithFlag;
                        if (info.CompareWith == 0)
                        {
                            constValue = Convert.ToInt32(this._strConditionalConstValue);
                            if (constValue <= 0xffff)
                            {
                                info.CondConstantValue = Convert.ToUInt16(this._strConditionalConstValue);
                            }
                            else
                            {
                                MessageBox.Show(this._addAlarmResources.GetString("strConstantValueExeedMsg"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        else
                        {
                            info.DirectAddressTag = this._CompareWithTagDirectAddress;
                            info.IndirectAddressTag = this._CompareWithTagInDirectAddress;
                        }
                        info.IsAlarmAssign = 0;
                        info.AlarmNumber = Convert.ToByte(alarmNumber);
                        info.GroupNumber = groupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = Convert.ToByte(alarmNumber);
                        info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (j = 0; j < info.NoOfLanguges; j++)
                        {
                            if (j == this.cmbLanguage.SelectedIndex)
                            {
                                info.LanguageIndex[j] = Convert.ToByte(j);
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmNumber;
                            }
                            else
                            {
                                info.LanguageIndex[j] = Convert.ToByte(j);
                                info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmNumber;
                            }
                        }
                        info.Severity = 0;
                        info.AlarmAttribute = 0;
                        info.Print = 0;
                        info.ConditionAlarmFlag = 1;
                        info.ConditionalOpretor = this._AlarmCondOpr;
                        // Here the acknowledge mode follows the project setting alone: 0 and 1
                        // store the acknowledge tag, and any other value gives AutoAck 2 and
                        // leaves AutoAckTagId at its default.
                        if (this._alarmProjectConfigProperties.almAutoAck == 0)
                        {
                            info.AutoAck = 0;
                            info.AutoAckTagId = this._AlarmAutoAckTagId;
                        }
                        else if (this._alarmProjectConfigProperties.almAutoAck == 1)
                        {
                            info.AutoAck = 1;
                            info.AutoAckTagId = this._AlarmAutoAckTagId;
                        }
                        else
                        {
                            info.AutoAck = 2;
                        }
                        // The increment comes after the record was filled, so the added alarm
                        // keeps the selected number.
                        alarmNumber++;
                        this.addAlarmData(info);
                    }
                }
                else
                {
                    // With an empty list, the first conditional alarm is built the same way as for
                    // an unused group.
                    info.CompareWith = this._CompareWithFlag;
                    if (info.CompareWith == 0)
                    {
                        constValue = Convert.ToInt32(this._strConditionalConstValue);
                        if (constValue <= 0xffff)
                        {
                            info.CondConstantValue = Convert.ToUInt16(this._strConditionalConstValue);
                        }
                        else
                        {
                            MessageBox.Show(this._addAlarmResources.GetString("strConstantValueExeedMsg"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        info.DirectAddressTag = this._CompareWithTagDirectAddress;
                        info.IndirectAddressTag = this._CompareWithTagInDirectAddress;
                    }
                    info.IsAlarmAssign = 0;
                    info.AlarmNumber = Convert.ToByte(alarmNumber);
                    info.GroupNumber = groupNumber;
                    info.TagId = this._AlarmTagId;
                    info.BitAlarmNumber = Convert.ToByte(alarmNumber);
                    info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                    info.LanguageIndex = new byte[info.NoOfLanguges];
                    info.AlarmText = new string[info.NoOfLanguges];
                    for (j = 0; j < info.NoOfLanguges; j++)
                    {
                        if (j == this.cmbLanguage.SelectedIndex)
                        {
                            info.LanguageIndex[j] = Convert.ToByte(j);
                            info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmNumber;
                        }
                        else
                        {
                            info.LanguageIndex[j] = Convert.ToByte(j);
                            info.AlarmText[j] = this._addAlarmResources.GetString("strAlarmText") + alarmNumber;
                        }
                    }
                    info.Severity = 0;
                    info.AlarmAttribute = 0;
                    info.Print = 0;
                    info.ConditionAlarmFlag = 1;
                    info.ConditionalOpretor = this._AlarmCondOpr;
                    if (this._alarmProjectConfigProperties.almAutoAck == 0)
                    {
                        info.AutoAck = 0;
                        info.AutoAckTagId = this._AlarmAutoAckTagId;
                    }
                    else if (this._alarmProjectConfigProperties.almAutoAck == 1)
                    {
                        info.AutoAck = 1;
                        info.AutoAckTagId = this._AlarmAutoAckTagId;
                    }
                    else
                    {
                        info.AutoAck = 2;
                    }
                    alarmNumber++;
                    this.addAlarmData(info);
                }
            }
            // Only the conditional alarm type sets Load_AlarmFlag to true, and the flag is set
            // before LoadAlarmInformation runs.
            if (this._alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.Conditional))
            {
                this.Load_AlarmFlag = true;
            }
            else
            {
                this.Load_AlarmFlag = false;
            }
            this.LoadAlarmInformation();
        }
    }
}

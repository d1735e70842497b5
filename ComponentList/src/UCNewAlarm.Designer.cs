namespace ComponentList
{
    using ClassList;
    using System;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    public partial class UCNewAlarm : UserControl
    {
        private void btnAssign_Click(object sender, EventArgs e)
        {
            CommonConstants.AlarmInfo info;
            byte num = 0;
            int num2 = 0;
            int index = 0;
            ushort num3 = 0;
            int num5 = 0;
            int num7 = 0;
            int num9 = 0;
            int num15 = 0;
            this._tempAlarmTagId = this.cmbTagList.SelectedIndex + 1;
            AddAlarmTag tag = AddAlarmTag.Assigned;
            DialogResult cancel = DialogResult.Cancel;
            info = new CommonConstants.AlarmInfo();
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
                this._alarmInfoList = this.bu();
                if (this.cmbTagList.SelectedIndex != -1)
                {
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
                if (this._alarmInfoList.Count == 0)
                {
                    for (num3 = 0; num3 < 0x100; num3++)
                    {
                        info.IsAlarmAssign = Convert.ToByte(0);
                        info.AlarmNumber = Convert.ToByte(num3);
                        info.GroupNumber = num;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = Convert.ToByte(num3);
                        info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                        {
                            if (num5 == this.cmbLanguage.SelectedIndex)
                            {
                                info.LanguageIndex[num5] = Convert.ToByte(num5);
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num3;
                            }
                            else
                            {
                                info.LanguageIndex[num5] = Convert.ToByte(num5);
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num3;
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
                        num2++;
                        if ((num2 % 0x10) == 0)
                        {
                            num++;
                            this._AlarmTagId++;
                            this._tempAlarmTagList.Clear();
                            for (num7 = 0; num7 < this._alarmTagList.Count; num7++)
                            {
                                this._tempAlarmTagList.Add(this._alarmTagList[num7]._TagTagID);
                            }
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (this._tempAlarmTagId == this._tempAlarmTagList.Count)
                                {
                                    this._tempAlarmTagId = 0;
                                }
                                for (num9 = 1; num9 < this._alarmTagList.Count; num9++)
                                {
                                    this._AlarmTagId = this._tempAlarmTagList[this._tempAlarmTagId];
                                }
                                this._tempAlarmTagId++;
                            }
                        }
                        this.bv(info);
                    }
                }
                else
                {
                    for (num3 = 0; num3 < 0x100; num3++)
                    {
                        info.IsAlarmAssign = this._alarmInfoList[num3].IsAlarmAssign;
                        info.AlarmNumber = this._alarmInfoList[num3].AlarmNumber;
                        info.GroupNumber = this._alarmInfoList[num3].GroupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = this._alarmInfoList[num3].BitAlarmNumber;
                        info.NoOfLanguges = this._alarmInfoList[num3].NoOfLanguges;
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                        {
                            if (this._alarmInfoList[num3].AlarmText[num5] == "")
                            {
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num3;
                            }
                            else
                            {
                                info.LanguageIndex[num5] = this._alarmInfoList[num3].LanguageIndex[num5];
                                info.AlarmText[num5] = this._alarmInfoList[num3].AlarmText[num5];
                            }
                        }
                        info.Severity = this._alarmInfoList[num3].Severity;
                        info.AlarmAttribute = this._alarmInfoList[num3].AlarmAttribute;
                        info.Print = this._alarmInfoList[num3].Print;
                        info.ConditionAlarmFlag = this._alarmInfoList[num3].ConditionAlarmFlag;
                        info.AutoAck = this._alarmInfoList[num3].AutoAck;
                        info.AutoAckTagId = this._alarmInfoList[num3].AutoAckTagId;
                        num2++;
                        if ((num2 % 0x10) == 0)
                        {
                            num++;
                            this._AlarmTagId++;
                            this._tempAlarmTagList.Clear();
                            for (num7 = 0; num7 < this._alarmTagList.Count; num7++)
                            {
                                this._tempAlarmTagList.Add(this._alarmTagList[num7]._TagTagID);
                            }
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (this._tempAlarmTagId == this._tempAlarmTagList.Count)
                                {
                                    this._tempAlarmTagId = 0;
                                }
                                for (num9 = 1; num9 < this._alarmTagList.Count; num9++)
                                {
                                    this._AlarmTagId = this._tempAlarmTagList[this._tempAlarmTagId];
                                }
                                this._tempAlarmTagId++;
                            }
                        }
                        this.bz(info, this._addAlarmResources.GetString("strEdit"), info.AlarmNumber);
                    }
                }
            }
            else if (this._alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.Word))
            {
                num = Convert.ToByte(this.cmbAlarmWord.SelectedIndex);
                num2 = Convert.ToByte(this.nudBitNumber.Value);
                this._alarmInfoList = this.bu();
                ushort num6 = 0;
                ushort num8 = 0;
                int num10 = 0;
                int num11 = 0;
                switch (num)
                {
                    case 0:
                        num6 = 0;
                        num8 = 0x10;
                        break;

                    case 1:
                        num6 = 0x10;
                        num8 = 0x20;
                        break;

                    case 2:
                        num6 = 0x20;
                        num8 = 0x30;
                        break;

                    case 3:
                        num6 = 0x30;
                        num8 = 0x40;
                        break;

                    case 4:
                        num6 = 0x40;
                        num8 = 80;
                        break;

                    case 5:
                        num6 = 80;
                        num8 = 0x60;
                        break;

                    case 6:
                        num6 = 0x60;
                        num8 = 0x70;
                        break;

                    case 7:
                        num6 = 0x70;
                        num8 = 0x80;
                        break;

                    case 8:
                        num6 = 0x80;
                        num8 = 0x90;
                        break;

                    case 9:
                        num6 = 0x90;
                        num8 = 160;
                        break;

                    case 10:
                        num6 = 160;
                        num8 = 0xb0;
                        break;

                    case 11:
                        num6 = 0xb0;
                        num8 = 0xc0;
                        break;

                    case 12:
                        num6 = 0xc0;
                        num8 = 0xd0;
                        break;

                    case 13:
                        num6 = 0xd0;
                        num8 = 0xe0;
                        break;

                    case 14:
                        num6 = 0xe0;
                        num8 = 240;
                        break;

                    case 15:
                        num6 = 240;
                        num8 = 0x100;
                        break;
                }
                for (int num16 = 0; num16 < 0x10; num16++)
                {
                    this._GrAssignTag[num16] = 0;
                }
                if (this._alarmInfoList.Count > 0)
                {
                    for (ushort num17 = 0x10; num17 <= this._alarmInfoList.Count; num17 = (ushort) (num17 + 0x10))
                    {
                        this._GrAssignTag[this._alarmInfoList[num17 - 0x10].GroupNumber] = 1;
                    }
                }
                if (this._GrAssignTag[num] == 1)
                {
                    for (index = 0; index < this._alarmInfoList.Count; index++)
                    {
                        if (this._alarmInfoList[index].GroupNumber != num)
                        {
                            if (this._alarmInfoList[index].TagId == this._AlarmTagId)
                            {
                                MessageBox.Show(this._addAlarmResources.GetString("strTagMsg"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }
                    for (index = 0; index < this._alarmInfoList.Count; index++)
                    {
                        if (this._alarmInfoList[index].AlarmNumber == num6)
                        {
                            num11 = index;
                            break;
                        }
                    }
                    for (num10 = num11; num10 < num11 + 0x10; num10++)
                    {
                        if ((this._alarmInfoList[num10].GroupNumber == num) && (this._alarmInfoList[num10].TagId == this._AlarmTagId))
                        {
                            cancel = MessageBox.Show(this._addAlarmResources.GetString("strAlarmGroupError"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        info.IsAlarmAssign = this._alarmInfoList[num10].IsAlarmAssign;
                        info.AlarmNumber = this._alarmInfoList[num10].AlarmNumber;
                        info.GroupNumber = this._alarmInfoList[num10].GroupNumber;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = this._alarmInfoList[num10].BitAlarmNumber;
                        info.NoOfLanguges = this._alarmInfoList[num10].NoOfLanguges;
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                        {
                            info.LanguageIndex[num5] = this._alarmInfoList[num10].LanguageIndex[num5];
                            info.AlarmText[num5] = this._alarmInfoList[num10].AlarmText[num5];
                        }
                        info.Severity = this._alarmInfoList[num10].Severity;
                        info.AlarmAttribute = this._alarmInfoList[num10].AlarmAttribute;
                        info.Print = this._alarmInfoList[num10].Print;
                        info.ConditionAlarmFlag = this._alarmInfoList[num10].ConditionAlarmFlag;
                        info.AutoAck = this._alarmInfoList[num10].AutoAck;
                        info.AutoAckTagId = this._alarmInfoList[num10].AutoAckTagId;
                        this.bz(info, this._addAlarmResources.GetString("strEdit"), info.AlarmNumber);
                    }
                }
                else
                {
                    for (num10 = num6; num10 < num8; num10++)
                    {
                        info.IsAlarmAssign = Convert.ToByte(0);
                        info.AlarmNumber = Convert.ToByte(num10);
                        info.GroupNumber = num;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = Convert.ToByte(num10);
                        info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                        {
                            if (num5 == this.cmbLanguage.SelectedIndex)
                            {
                                info.LanguageIndex[num5] = Convert.ToByte(num5);
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num10;
                            }
                            else
                            {
                                info.LanguageIndex[num5] = Convert.ToByte(num5);
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num10;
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
                        tag = this.bv(info);
                        if (tag == AddAlarmTag.AlarmExists)
                        {
                            cancel = MessageBox.Show(this._addAlarmResources.GetString("strAlarmError"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        if (tag == AddAlarmTag.TagExists)
                        {
                            cancel = MessageBox.Show(this._addAlarmResources.GetString("strTagMsg"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        if (tag == AddAlarmTag.GroupExists)
                        {
                            cancel = MessageBox.Show(this._addAlarmResources.GetString("strGroup"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                        }
                        if (cancel == DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }
            else
            {
                if ((this.txtCompareWithValue.Text == "") && this.rbtnComparewithConstValue.Checked)
                {
                    MessageBox.Show(this._addAlarmResources.GetString("strConstValueError"), this._addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                num = Convert.ToByte(this.cmbAlarmNo.SelectedIndex);
                num2 = Convert.ToByte(this.cmbAlarmNo.SelectedIndex);
                int num13 = 0;
                int num14 = 0;
                this._alarmInfoList = this.bu();
                if (this._alarmInfoList.Count > 0)
                {
                    for (num5 = 0; num5 < this._alarmInfoList.Count; num5++)
                    {
                        if (this._alarmInfoList[num5].GroupNumber == num)
                        {
                            num13 = 1;
                            num14 = num5;
                            break;
                        }
                    }
                    if (num13 == 1)
                    {
                        info.CompareWith = this._CompareWithFlag;
                        if (info.CompareWith == 0)
                        {
                            num15 = Convert.ToInt32(this._strConditionalConstValue);
                            if (num15 <= 0xffff)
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
                        info.IsAlarmAssign = this._alarmInfoList[num14].IsAlarmAssign;
                        info.AlarmNumber = this._alarmInfoList[num14].AlarmNumber;
                        info.GroupNumber = num;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = this._alarmInfoList[num14].BitAlarmNumber;
                        info.NoOfLanguges = this._alarmInfoList[num14].NoOfLanguges;
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                        {
                            info.LanguageIndex[num5] = this._alarmInfoList[num14].LanguageIndex[num5];
                            info.AlarmText[num5] = this._alarmInfoList[num14].AlarmText[num5];
                        }
                        info.Severity = this._alarmInfoList[num14].Severity;
                        info.AlarmAttribute = this._alarmInfoList[num14].AlarmAttribute;
                        info.Print = this._alarmInfoList[num14].Print;
                        info.ConditionAlarmFlag = 1;
                        info.ConditionalOpretor = this._AlarmCondOpr;
                        info.AutoAck = this._alarmInfoList[num14].AutoAck;
                        info.AutoAckTagId = this._alarmInfoList[num14].AutoAckTagId;
                        this.bz(info, this._addAlarmResources.GetString("strEdit"), info.AlarmNumber);
                    }
                    else
                    {
                        info.CompareWith = this._CompareWithFlag;
                        if (info.CompareWith == 0)
                        {
                            num15 = Convert.ToInt32(this._strConditionalConstValue);
                            if (num15 <= 0xffff)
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
                        info.AlarmNumber = Convert.ToByte(num2);
                        info.GroupNumber = num;
                        info.TagId = this._AlarmTagId;
                        info.BitAlarmNumber = Convert.ToByte(num2);
                        info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                        info.LanguageIndex = new byte[info.NoOfLanguges];
                        info.AlarmText = new string[info.NoOfLanguges];
                        for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                        {
                            if (num5 == this.cmbLanguage.SelectedIndex)
                            {
                                info.LanguageIndex[num5] = Convert.ToByte(num5);
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num2;
                            }
                            else
                            {
                                info.LanguageIndex[num5] = Convert.ToByte(num5);
                                info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num2;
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
                        num2++;
                        this.bv(info);
                    }
                }
                else
                {
                    info.CompareWith = this._CompareWithFlag;
                    if (info.CompareWith == 0)
                    {
                        num15 = Convert.ToInt32(this._strConditionalConstValue);
                        if (num15 <= 0xffff)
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
                    info.AlarmNumber = Convert.ToByte(num2);
                    info.GroupNumber = num;
                    info.TagId = this._AlarmTagId;
                    info.BitAlarmNumber = Convert.ToByte(num2);
                    info.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
                    info.LanguageIndex = new byte[info.NoOfLanguges];
                    info.AlarmText = new string[info.NoOfLanguges];
                    for (num5 = 0; num5 < info.NoOfLanguges; num5++)
                    {
                        if (num5 == this.cmbLanguage.SelectedIndex)
                        {
                            info.LanguageIndex[num5] = Convert.ToByte(num5);
                            info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num2;
                        }
                        else
                        {
                            info.LanguageIndex[num5] = Convert.ToByte(num5);
                            info.AlarmText[num5] = this._addAlarmResources.GetString("strAlarmText") + num2;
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
                    num2++;
                    this.bv(info);
                }
            }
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

using System.ComponentModel;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class SAddTag : Form
    {
        private byte GetTagType(string pstrTagType, bool pblBitAddressReg)
        {
            byte result = 0;
            if (pstrTagType == "Coil" || pstrTagType == "Bit")
            {
                result = 49;
            }
            else
            {
                if (pstrTagType == "Reg" && !pblBitAddressReg)
                {
                    result = 50;
                }
                else
                {
                    if (pstrTagType == "Reg" && pblBitAddressReg)
                    {
                        result = 51;
                    }
                    else
                    {
                        if (pstrTagType == "BitAddressReg")
                        {
                            result = 51;
                        }
                    }
                }
            }
            return result;
        }

        private byte GetReadWriteByte(string pstrReadWriteByte)
        {
            byte result = 0;
            if (pstrReadWriteByte == "ReadOnly")
            {
                result = 48;
            }
            else
            {
                if (pstrReadWriteByte == "WriteOnly")
                {
                    result = 49;
                }
                else
                {
                    if (pstrReadWriteByte == "ReadWrite")
                    {
                        result = 50;
                    }
                }
            }
            return result;
        }

        private void EditTagInformation()
        {
            this.gbxAddTag_AutoAdd.Enabled = false;
            if ((int)this._addTagTagStructure._TagType == 49 || (int)this._addTagTagStructure._TagType == 51)
            {
                this.rbtnAddTag_CoilOrBitAddRegister.Checked = true;
                this.gbxAddTag_LowHighByte.Visible = false;
            }
            else
            {
                this.rbtnAddTag_Register.Checked = true;
            }
            this.cmbAddTag_NodeName.Text = this._addTagTagStructure._NodeName.ToString();
            this.tbxAddTag_TagName.Text = this._addTagTagStructure._TagName.ToString();
            this.cmbAddTag_RegisterCoilType.Text = this.GetRegCoilName(this._addTagTagStructure._PLCCode, this._addTagTagStructure._strPrefix, (this._addTagTagStructure._strSuffix == null) ? "" : this._addTagTagStructure._strSuffix);
            if (this.cmbAddTag_RegisterCoilType.Items.IndexOf(this.cmbAddTag_RegisterCoilType.Text) != -1)
            {
                this.cmbAddTag_RegisterCoilType.SelectedIndex = this.cmbAddTag_RegisterCoilType.Items.IndexOf(this.cmbAddTag_RegisterCoilType.Text);
            }
            this.DisableControls();
            if (this._addTagTagStructure._BitNumber != 0 || (int)this._addTagTagStructure._TagType == 51)
            {
                this.rbtnAddTag_CoilOrBitAddRegister.Checked = true;
                this.nudAddTag_BitNumber.Visible = true;
                this.nudAddTag_BitNumber.Value = (decimal)this._addTagTagStructure._BitNumber;
                this.lblAddTag_Size.Text = this._addTagResources.GetString("strSize1Bit");
                if (this._isSpecialNodePresent)
                {
                    this.nudAddTag_RegisterRange.Value = (decimal)this._addTagTagStructure._TagValue;
                    this.nudAddTag_RegisterRange2.Value = (decimal)this._addTagTagStructure._TagValue2;
                }
                else
                {
                    if (this.IsSpecialRangeForSeimensS7300Series())
                    {
                        int val = 0;
                        string strTemp = this._addTagTagStructure._TagAddress;
                        strTemp = strTemp.Replace(this._addTagTagStructure._strPrefix, "");
                        if (this._addTagPart1Type == "H")
                        {
                            string strVal = "";
                            strVal = strTemp.Substring(0, this._addTagstrMinValue.Length);
                            val = System.Convert.ToInt32(strVal, 16);
                            this.nudAddTag_RegisterRange.Value = (decimal)val;
                        }
                        else
                        {
                            int.TryParse(strTemp.Substring(0, this._addTagstrMinValue.Length), out val);
                            this.nudAddTag_RegisterRange.Value = (decimal)val;
                        }
                        if (this._addTagPart2Type == "H")
                        {
                            string strVal = "";
                            strVal = strTemp.Substring(this._addTagstrMinValue.Length, this._addTagPart2Length);
                            val = System.Convert.ToInt32(strVal, 16);
                            this.nudAddTag_RegisterRange2.Value = (decimal)val;
                        }
                        else
                        {
                            int.TryParse(strTemp.Substring(this._addTagstrMinValue.Length, this._addTagPart2Length), out val);
                            this.nudAddTag_RegisterRange2.Value = (decimal)val;
                        }
                    }
                    else
                    {
                        if (this._addTagPart1Type == "H")
                        {
                            int val = 0;
                            string strTemp = this._addTagTagStructure._TagAddress;
                            strTemp = strTemp.Replace(this._addTagTagStructure._strPrefix, "");
                            string strVal = "";
                            strVal = strTemp.Substring(0, this._addTagstrMinValue.Length);
                            val = System.Convert.ToInt32(strVal, 16);
                            this.nudAddTag_RegisterRange.Value = (decimal)val;
                        }
                        else
                        {
                            this.nudAddTag_RegisterRange.Value = this.GetTagValue(this._addTagTagStructure._TagAddress, this._addTagListPLCGeneralInfo[this.cmbAddTag_RegisterCoilType.SelectedIndex]._Prefix, this._addTagListPLCGeneralInfo[this.cmbAddTag_RegisterCoilType.SelectedIndex]._Suffix);
                        }
                    }
                }
                this.lblAddTag_RegisterValue.Text = this._addTagTagStructure._TagAddress + "_" + this.GetBitNumStringValue(System.Convert.ToInt32(this._addTagTagStructure._BitNumber));
            }
            else
            {
                this.rbtnAddTag_CoilOrBitAddRegister.Checked = false;
                this.nudAddTag_BitNumber.Visible = false;
                if (this._isSpecialNodePresent || this._addTagTagStructure._TagAddress.Contains("."))
                {
                    this.nudAddTag_RegisterRange.Value = (decimal)this._addTagTagStructure._TagValue;
                    this.nudAddTag_RegisterRange2.Value = (decimal)this._addTagTagStructure._TagValue2;
                }
                else
                {
                    if (this.IsSpecialRangeForSeimensS7300Series())
                    {
                        int val = 0;
                        string strTemp = this._addTagTagStructure._TagAddress;
                        strTemp = strTemp.Replace(this._addTagTagStructure._strPrefix, "");
                        if (this._addTagPart1Type == "H")
                        {
                            string strVal = "";
                            strVal = strTemp.Substring(0, this._addTagstrMinValue.Length);
                            val = System.Convert.ToInt32(strVal, 16);
                            this.nudAddTag_RegisterRange.Value = (decimal)val;
                        }
                        else
                        {
                            int.TryParse(strTemp.Substring(0, this._addTagstrMinValue.Length), out val);
                            this.nudAddTag_RegisterRange.Value = (decimal)val;
                        }
                        if (this._addTagPart2Type == "H")
                        {
                            string strVal = "";
                            strVal = strTemp.Substring(this._addTagstrMinValue.Length, this._addTagPart2Length);
                            val = System.Convert.ToInt32(strVal, 16);
                            this.nudAddTag_RegisterRange2.Value = (decimal)val;
                        }
                        else
                        {
                            int.TryParse(strTemp.Substring(this._addTagstrMinValue.Length, this._addTagPart2Length), out val);
                            this.nudAddTag_RegisterRange2.Value = (decimal)val;
                        }
                    }
                }
                this.lblAddTag_RegisterValue.Text = this._addTagTagStructure._TagAddress;
            }
            if (this._addTagIsSystemTag)
            {
                this.tbxAddTag_TagName.Enabled = false;
                this.lblAddTag_RegisterValue.Enabled = false;
                this.nudAddTag_RegisterRange.Enabled = false;
                this.nudAddTag_BitNumber.Enabled = false;
                this.btnAddTag_Ok.Enabled = false;
            }
            if ((int)this._addTagTagStructure._ReadWrite == 48)
            {
                this.lblAddTag_ReadWriteTag.Text = "Read Only";
            }
            else
            {
                if ((int)this._addTagTagStructure._ReadWrite == 49)
                {
                    this.lblAddTag_ReadWriteTag.Text = "Write Only";
                }
                else
                {
                    this.lblAddTag_ReadWriteTag.Text = "Read Write";
                }
            }
            this._addTagPrevTagAddress = this._addTagTagStructure._TagAddress;
        }

        private decimal GetTagValue(string pstrTagAddress, string pstrPrefix, string pstrSuffix)
        {
            decimal result = default(decimal);
            result = System.Convert.ToDecimal(pstrTagAddress.Substring(pstrPrefix.Length, pstrTagAddress.Length - pstrPrefix.Length - pstrSuffix.Length));
            return result;
        }

        private void DisableControls()
        {
            this.cmbAddTag_NodeName.Enabled = false;
            this.cmbAddTag_RegisterCoilType.Enabled = false;
            this.gbxAddTag_TagType.Enabled = false;
            this.cbxAddTag_AutoAdd.Enabled = false;
            this.lblAddTag_NoOfTags.Enabled = false;
            this.lblAddTag_Bytes.Enabled = false;
            this.cmbAddTag_Bytes.Enabled = false;
            this.gbxAddTag_LowHighByte.Enabled = false;
        }
    }
}

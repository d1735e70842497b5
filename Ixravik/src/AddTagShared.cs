using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The tag dialog's calls to the project's tag store, which go through its events, and the
    /// handlers it shares with SAddTag (same controls).
    /// </summary>
    public partial class AddTag : Form
    {
        private bool TagAddressExists(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure)
        {
            return _addTagIsTagAddPresent(pstrTagAddress, pTagStructure);
        }

        private bool TagDataNameExists(string pstrTagName)
        {
            return _addTagIsTagNamePresent(pstrTagName);
        }

        private void TagAddressAdd(CommonConstants.Prizm3TagStructure pTagStructure, CommonConstants.Prizm3BlockStructure pBlockStructure, bool pblUndefinedTag, int piUndefinedTagID)
        {
            _addTagData(pTagStructure, pBlockStructure, pblUndefinedTag, piUndefinedTagID);
        }

        /// <summary>Next free address number of an ST tag with this prefix.</summary>
        private int UniqueTagName(string pstrPrefix)
        {
            return _GetNextStTagAddress(pstrPrefix);
        }

        /// <summary>All tags of the project, to total their memory.</summary>
        private void UpdateTagtotalMemoryDet(ref ArrayList pTotalTags)
        {
            _GETtaginfo(ref pTotalTags);
        }

		private void btSlaveMapping_Click(object sender, System.EventArgs e)
		{
			if (File.Exists("Help.chm") == true)
				Help.ShowHelp(this, "Help.chm", @"Modbus-SlaveMapping.html");
		}

		private void textBoxAscii_TextChanged(object sender, System.EventArgs e)
		{
			string val;
			val=textBoxAscii.Text;
			val=val.ToUpper();
			// An empty or non-letter first character is clamped to 'A' or 'Z'. Setting Text raises
			// this handler again with the clamped value.
			if(val.Length==0)
				val="A";
			else
				if(val[0]<'A')
					val="A";
			else
				if(val[0]>'Z')
					val="Z";
			textBoxAscii.Text=val;
			// Indexes 11 and 12 depend on the order in which the combo box is filled.
			if(cmbAddTag_RegisterCoilType.SelectedIndex==11)
			{
				lblAddTag_RegisterValue.Text = "VI0000" + val;
			}
			else
				if(cmbAddTag_RegisterCoilType.SelectedIndex==12)
			{
				lblAddTag_RegisterValue.Text = "V$0000" + val;
			}
		}
        /// <summary>
        /// The low/high byte choice is shown only for the one-byte size. System tags keep it shown
        /// but do not have it enabled here.
        /// </summary>
        private void cmbAddTag_Bytes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
            {
                this.gbxAddTag_LowHighByte.Visible = true;
                //For System Tags const Tags we don't want to enable this option.
                //Ex. _SYSTEM.R_Edge and _SYSTEM.F_Edge which in turn uses Double Word.
                if (!_addTagTagStructure._IsTagSystem)
                    this.gbxAddTag_LowHighByte.Enabled = true;
            }
            else 
                this.gbxAddTag_LowHighByte.Visible = false;

            // The captions are matched against localized resource strings, so a caption missing
            // from the resources sets no size text.
            if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                this.lblAddTag_Size.Text = "Size: 1 byte";
            else if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                this.lblAddTag_Size.Text = "Size: 2 bytes";
            else if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                this.lblAddTag_Size.Text = "Size: 4 bytes";
        }

        /// <summary>
        /// Rebuilds the address label whenever the first part changes, as leaving the box does
        /// (nudAddTag_RegisterRange_Leave). Before that, for special nodes, a value inside the gap of a
        /// range label like "[100,200]-..." is moved out of it; after it, register types of even
        /// addresses take only even values.
        /// </summary>
        private void nudAddTag_RegisterRange_ValueChanged(object sender, System.EventArgs e)
        {
            if (this._isSpecialNodePresent)
            {
                string strRange = lblAddTag_Range.Text.Replace("[", "").Replace("]", "");
                string[] strGap = strRange.Substring(0, strRange.IndexOf('-')).Split(',');
                // Stepping up from the lower bound jumps to the upper one, any other value in the gap
                // falls back to the lower one.
                if (strGap.Length > 1 && this.nudAddTag_RegisterRange.Value > Convert.ToDecimal(strGap[0]) && this.nudAddTag_RegisterRange.Value < Convert.ToDecimal(strGap[1]))
                    this.nudAddTag_RegisterRange.Value = this.nudAddTag_RegisterRange.Value == Convert.ToDecimal(strGap[0]) + 1 ? Convert.ToDecimal(strGap[1]) : Convert.ToDecimal(strGap[0]);
            }
            this.nudAddTag_RegisterRange_Leave(this.nudAddTag_RegisterRange, e);
            // An odd value is lowered by one, which raises ValueChanged again for the even number.
            if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses") && this.nudAddTag_RegisterRange.Value % 2 == 1)
                this.nudAddTag_RegisterRange.Value--;
        }

    
        private static void SetEnabled(bool pblEnabled, params Control[] pControls)
        {
            foreach (Control ctl in pControls)
                ctl.Enabled = pblEnabled;
        }

        /// <summary>
        /// Lists the register types of the chosen node and selects the first: for the unit (index 0,
        /// PLC code 0) from its ranges file, the same rule GetRegCoilName uses for code 0; for a node,
        /// from the file of its protocol (GetXMLFileName also gives the PLC code), its model's rows.
        /// Nodes on which no tag can be added then lock the dialog's input.
        /// </summary>
        private void cmbAddTag_NodeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strFile = "";
            int iNode = this.cmbAddTag_NodeName.SelectedIndex;
            try
            {
                this.cmbAddTag_RegisterCoilType.Items.Clear();
                this._addTagDataSet.Tables.Clear();
                this._isSpecialNodePresent = false;
                if(iNode == 0)
                {
                    this._addTagPlcCode = 0;
                    strFile = CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.g_Support_IEC_Ladder ? "MicropLC.xml" : CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID);
                }
                else if(this._addTagProtocol[iNode].ToString().Trim().Length != 0)
                    strFile = this.GetXMLFileName("PLCTypes", "FileName", "PLCName", this._addTagProtocol[iNode].ToString(), ref this._addTagPlcCode);
                if(strFile.Trim().Length != 0)
                {
                    this.ReadData(strFile);
                    this._isSpecialNodePresent = iNode != 0 && this.IsSpecialRangeTagPresent();
                    if(iNode == 0)
                        this.ShowRegister("RegisterInformation", "Name1");
                    else
                        this.ShowRegister("RegisterInformation", "Name1", this._addTagModelName[iNode].ToString());
                    if(this.cmbAddTag_RegisterCoilType.Items.Count > 0)
                        this.cmbAddTag_RegisterCoilType.SelectedIndex = 0;
                }
                // Range 2 visibility is updated after _isSpecialNodePresent is set for the new
                // node, because ShowHideRange2 reads it.
                this.ShowHideRange2();
                // The input controls a node of PLC code 0x27 (with a message and the slave mapping
                // button), 0x74, 0xb8 or 0x83 locks: no tag can be added on it.
                Control[] ctlInput = { this.cmbAddTag_RegisterCoilType, this.btnAddTag_Ok, this.tbxAddTag_TagName, this.cbxAddTag_AutoAdd, this.lblAddTag_RegisterValue, this.nudAddTag_RegisterRange };
                if(!this._addTagEditTag)
                {
                    bool blLocked = (this._addTagPlcCode == 0x27) || (this._addTagPlcCode == 0x74) || (this._addTagPlcCode == 0xb8) || (this._addTagPlcCode == 0x83);
                    SetEnabled(!blLocked, ctlInput);
                    if(!blLocked || this._addTagPlcCode == 0x27)
                        this.btSlaveMapping.Visible = blLocked;
                    if(blLocked)
                    {
                        this.cmbAddTag_RegisterCoilType.Items.Clear();
                        SetEnabled(false, this.cmbAddTag_Bytes, this.rbtnAddTag_Register, this.rbtnAddTag_CoilOrBitAddRegister);
                        if(this._addTagPlcCode == 0x27)
                            MessageBox.Show(this._addTagResources.GetString("strSlaveMsg"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if(CommonConstants.ProductDataInfo.iProductID == 0x7d1)
                {
                    this.cmbAddTag_RegisterCoilType.Items.Remove("Retentive Registers");
                }
                // The prefix and suffix of each listed register type, in the list's order (SAddTag's
                // SetPLCGeneralInfo): the edit of a bit tag reads its register number with its type's.
                this._addTagListPLCGeneralInfo.Clear();
                DataRow[] drModel = iNode == 0 || strFile.Trim().Length == 0 ? new DataRow[0] : this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + this._addTagModelName[iNode].ToString().Replace("'", "''") + "'");
                foreach(string strType in this.cmbAddTag_RegisterCoilType.Items)
                {
                    foreach(DataRow dr in this._addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + strType.Replace("'", "''") + "'" + (drModel.Length == 0 ? "" : " and ModelNo='" + drModel[0]["ModelNo"] + "'")))
                    {
                        this._addTagListPLCGeneralInfo.Add(new CommonConstants.PLCGeneralInfo { _Prefix = dr["Prefix"].ToString(), _Suffix = dr.Table.Columns.Contains("Suffix") ? dr["Suffix"].ToString() : "" });
                        break;
                    }
                }
                // For product 0x7d1 together with PLC code 0xba, almost every control and label is
                // disabled; otherwise the labels and the tag type choice are enabled.
                bool blAllLocked = (CommonConstants.ProductDataInfo.iProductID == 0x7d1) && (this.GetPLCCode_FromPlcName(this._addTagProtocol[iNode].ToString()) == 0xba);
                SetEnabled(!blAllLocked, this.lblAddTag_NodeName, this.lblAddTag_TagName, this.lblAddTag_RegisterCoilType, this.lblAddTag_ReadWriteTag, this.lblAddTag_TagType,
                    this.lblAddTag_Size, this.lbAddTag_Range2, this.lblAddTag_Register, this.lblAddTag_NoOfTags, this.lblAddTag_Bytes, this.lblAddTag_RegisterValue,
                    this.lblAddTag_MaxTagNameChar, this.lblAddTag_Range, this.gbxAddTag_TagType, this.rbtnAddTag_CoilOrBitAddRegister);
                if(blAllLocked)
                {
                    SetEnabled(false, ctlInput);
                    SetEnabled(false, this.rbtnAddTag_Register, this.nudAddTag_RegisterRange2, this.nudAddTag_BitNumber, this.nuAddTag_NoOfTag, this.cbxAddTag_ShowErrorReport, this.cmbAddTag_Bytes);
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
    }
}

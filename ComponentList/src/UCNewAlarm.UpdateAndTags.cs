/*
 * Builds and saves alarm records from the panel's controls, turns a stored conditional alarm into
 * readable text, and runs the tag-selection dialogs behind the tag combo boxes. UpdateAlarm checks
 * the alarm text, then passes the AlarmInfo that FillAlarmStructure assembles from the controls
 * and from fields such as _alarmInfoList, _alarmProjectConfigProperties and the stored condition
 * values to editAlarmData, and finally reloads through LoadAlarmInformation.
 * GetAlarmConditionString reads the same _alarmInfoList and _alarmTagList and resolves a compare
 * tag's six-byte direct address through the node and tag managers. Each tag-selection click sets
 * _TempTagList before getTagNameForAnimation maps the chosen name back to combo text, because that
 * method searches _TempTagList.
 */
using ClassList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ComponentList
{
    //AddAlarm User control class
    public partial class UCNewAlarm : UserControl
    {
        // Gets and sets alarm information on alarm no's and alarm text
        public List<CommonConstants.AlarmInfo> AlarmInformation
        {
            // Hands out the list reference itself. FillAlarmStructure and GetAlarmConditionString
            // search this list by AlarmNumber, so a list assigned through the setter is what they
            // see next.
            get { return _alarmInfoList; }
            set { _alarmInfoList = value; }
        }
        // Gets and sets information relating to Tags
        public List<CommonConstants.Prizm3TagStructure> GetTagAdressesAndNames
        {
            // GetAlarmConditionString searches this list by _TagTagID to turn the alarm's TagId
            // and the resolved compare tag id into _TagAddress text.
            get { return _alarmTagList; }
            set { _alarmTagList = value; }
        }
        // Gets and sets information relating to read only Tags
        public List<CommonConstants.Prizm3TagStructure> GetReadOnlyTagAdressesAndNames
        {
            // The setter stores the reference it is given rather than copying the list.
            get { return _alarmReadOnlyTagList; }
            set { _alarmReadOnlyTagList = value; }
        }

        /// <summary>
        /// Saves the panel's entries through editAlarmData. Empty or blank alarm text only shows an error and
        /// saves nothing.
        /// </summary>
        private void UpdateAlarm(int btnclk)
        {

            AddAlarmTag resAddAlarm = AddAlarmTag.ADDALARM_SUCCESS;

            // A cleared severity box gets its text rewritten from the control's Value, which is
            // what FillAlarmStructure stores as Severity.
            if (nudAlarmSeverity.Text == "")
            {
                nudAlarmSeverity.Text = nudAlarmSeverity.Value.ToString();
            }

            //Message to the user on entering empty alarm text
            if (txtAlarmText.Text.Trim() == "")
                MessageBox.Show(_addAlarmResources.GetString("strText"), _addAlarmResources.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // Bit and word alarms alike pass the structure built from the panel,
                // _SelectedAlarmNumber and its Int32 conversion, and the clicked-button code
                // btnclk to editAlarmData.
                if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.eBit))
                {
                    resAddAlarm = editAlarmData(FillAlarmStructure(), _SelectedAlarmNumber, Convert.ToInt32(_SelectedAlarmNumber), btnclk);
                }
                else
                {
                    resAddAlarm = editAlarmData(FillAlarmStructure(), _SelectedAlarmNumber, Convert.ToInt32(_SelectedAlarmNumber), btnclk);
                }
            }

            // Runs on both paths, including after the empty-text error, so the panel is reloaded
            // whether or not a save happened.
            LoadAlarmInformation();

        }

        /// <summary>
        /// Builds a new AlarmInfo with one text slot per configured language. The selected language
        /// always gets the trimmed text box value. In Update mode the other languages keep their
        /// stored text. In Accept mode they get a default of the strAlarmText resource followed by
        /// the alarm number. The mode comes from comparing btnAccept's caption with resource
        /// strings. The method also has side effects: it can show a message box for an out-of-range
        /// constant, and it makes one language label visible.
        /// </summary>
        private CommonConstants.AlarmInfo FillAlarmStructure()
        {
            CommonConstants.AlarmInfo newAlarm ;

            newAlarm = new CommonConstants.AlarmInfo();

            // Convert.ToByte throws OverflowException if more than 255 languages are configured.
            // Both arrays are sized from this count, so every language index below it has a slot.
            newAlarm.NoOfLanguges = Convert.ToByte(CommonConstants.LanguageIdList.Count);
            newAlarm.LanguageIndex = new byte[newAlarm.NoOfLanguges];
            newAlarm.AlarmText = new string[newAlarm.NoOfLanguges];

            int alarmNumber = 0;

            // alarmNumber is used to find the existing record and to build default text. When
            // almType is eBit it is the cmbAlarmNo index, otherwise the nudBitNumber value. An
            // index of 3 gives default texts ending in "3".
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.eBit))
            {
                alarmNumber = Convert.ToInt32(cmbAlarmNo.SelectedIndex);
            }
            else
            {
                alarmNumber = Convert.ToInt32(nudBitNumber.Value);
            }

            int j;
            int i;
            // If the caption matches neither strUpdate nor strAccept, neither loop runs, and every
            // AlarmText and LanguageIndex slot keeps its default of null or 0.
            if (btnAccept.Text == _addAlarmResources.GetString("strUpdate"))
            {
                for (i = 0; i < newAlarm.NoOfLanguges; i++)
                {
                    // Each non-selected language takes its text from the first record whose
                    // AlarmNumber matches. If no record matches, that slot is left null with index
                    // 0.
                    if (i != cmbLanguage.SelectedIndex)
                    {
                        //Check if the index values already exist for the specified alarm nu
                        for (j = 0; j < _alarmInfoList.Count; j++)
                        {
                            if (_alarmInfoList[j].AlarmNumber == alarmNumber)
                            {


                                try
                                {
                                    // A null stored text falls back to the default text. Any
                                    // exception while reading, such as a stored AlarmText array
                                    // shorter than the current language count, also falls back to
                                    // the default and is logged.
                                    if (((_alarmInfoList[j].AlarmText[i])) == null)
                                    {
                                        newAlarm.LanguageIndex[i] = Convert.ToByte(i);
                                        newAlarm.AlarmText[i] = (this._addAlarmResources.GetString("strAlarmText") + alarmNumber);
                                    }
                                    else
                                    {
                                        newAlarm.LanguageIndex[i] = Convert.ToByte(_alarmInfoList[j].LanguageIndex[i]);
                                        newAlarm.AlarmText[i] = _alarmInfoList[j].AlarmText[i];
                                    }
                                }
                                catch (Exception ex)
                                {
                                    newAlarm.LanguageIndex[i] = Convert.ToByte(i);
                                    newAlarm.AlarmText[i] = this._addAlarmResources.GetString("strAlarmText") + alarmNumber;

                                    ExceptionLogger.Operationslog(ex);
                                }
                                // Stops at the first matching record, so later records with the
                                // same AlarmNumber are ignored.
                                break;


                            }
                        }
                    }
                    else
                    {
                        // This branch needs a selected language. With SelectedIndex -1 no slot
                        // ever equals it, no slot receives the typed text, and the LanguageIndex
                        // lookup near the end throws.
                        newAlarm.LanguageIndex[cmbLanguage.SelectedIndex] = Convert.ToByte(cmbLanguage.SelectedIndex);
                        newAlarm.AlarmText[cmbLanguage.SelectedIndex] = txtAlarmText.Text.Trim();
                       
                    }

                }
            }
            else if (btnAccept.Text == _addAlarmResources.GetString("strAccept"))
            {
                // Accept mode ignores stored records. With alarm number 5, every other language
                // gets the strAlarmText resource text followed by "5".
                for (i = 0; i < newAlarm.NoOfLanguges; i++)
                {
                    if (i != cmbLanguage.SelectedIndex)
                    {
                        newAlarm.LanguageIndex[i] = Convert.ToByte(i);
                        newAlarm.AlarmText[i] = this._addAlarmResources.GetString("strAlarmText") + alarmNumber;
                    
                    }
                    else
                    {
                        newAlarm.LanguageIndex[cmbLanguage.SelectedIndex] = Convert.ToByte(cmbLanguage.SelectedIndex);
                        newAlarm.AlarmText[cmbLanguage.SelectedIndex] = txtAlarmText.Text.Trim();
                       
                    }

                }
            }

            newAlarm.IsAlarmAssign = Convert.ToByte(1);

            // Convert.ToByte throws OverflowException when cmbAlarmNo has no selection (-1) or an
            // index above 255. The operator and the compare target come from _AlarmCondOpr and
            // _CompareWithFlag, which are set outside this method.
            if (_alarmProjectConfigProperties.almType == Convert.ToByte(AlarmType.eBit))
            {
                newAlarm.BitAlarmNumber = Convert.ToByte(cmbAlarmNo.SelectedIndex);
                newAlarm.GroupNumber = Convert.ToByte(cmbAlarmNo.SelectedIndex);
                newAlarm.AlarmNumber = Convert.ToByte(cmbAlarmNo.SelectedIndex);
                newAlarm.ConditionAlarmFlag = Convert.ToByte(1);

                newAlarm.ConditionalOpretor = _AlarmCondOpr;

                newAlarm.CompareWith = _CompareWithFlag;

                // A CompareWith of 0 compares against the constant. Any other value copies the
                // stored direct and indirect address tags instead, and the constant is left unset.
                if (newAlarm.CompareWith == 0)
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text. A value above
                    // 65535 shows the message and stores 0, so 70000 becomes 0 and 65535 is kept.
                    // A negative value also shows the message and stores 0.
                    int tmpStore = Convert.ToInt32(_strConditionalConstValue);
                    if (tmpStore >= 0 && tmpStore <= 65535)
                    {
                        // Parses the same string again, this time as UInt16. The range check above
                        // keeps this conversion from overflowing.
                        newAlarm.CondConstantValue = Convert.ToUInt16(_strConditionalConstValue);
                    }
                    else
                    {
                        MessageBox.Show(_addAlarmResources.GetString("strConstantValueExeedMsg"),_addAlarmResources.GetString("strErrorCaption"));
                        newAlarm.CondConstantValue = 0;
                    }
                }
                else
                {
                    newAlarm.DirectAddressTag = _CompareWithTagDirectAddress;
                    newAlarm.IndirectAddressTag = _CompareWithTagInDirectAddress;
                }
            }
            else
            {
                // Word alarms take the group from cmbAlarmWord and both the bit number and the
                // alarm number from nudBitNumber. Conversion throws above 255. No condition fields
                // are set, so they keep the AlarmInfo defaults.
                newAlarm.GroupNumber = Convert.ToByte(cmbAlarmWord.SelectedIndex);
                newAlarm.BitAlarmNumber = Convert.ToByte(nudBitNumber.Value);
                newAlarm.AlarmNumber = Convert.ToByte(nudBitNumber.Value);
                newAlarm.ConditionAlarmFlag = Convert.ToByte(0);
            }

            newAlarm.TagId = _SelectedAlarmTagId;
            // Convert.ToByte throws OverflowException if the severity control's Value is above
            // 255.
            newAlarm.Severity = Convert.ToByte(nudAlarmSeverity.Value);


            // The with-ack radio button only matters when history is checked. Unchecked history
            // always gives eAttribNoHistory.
            if (chkbxHistory.Checked == true)
            {
                if (rbtnHistWithAck.Checked == true)
                    newAlarm.AlarmAttribute = CommonConstants.AlarmAttriButes.eAttribWithAck;
                else
                    newAlarm.AlarmAttribute = CommonConstants.AlarmAttriButes.eAttribWithoutAck;
            }
            else
                newAlarm.AlarmAttribute = CommonConstants.AlarmAttriButes.eAttribNoHistory;

            if (chkbxPrint.Checked == true)
                newAlarm.Print = 1;
            else
                newAlarm.Print = 0;

            // An almAutoAck of 0 forces acknowledgement through _AlarmAutoAckTagId. A value of 1
            // lets the checkbox choose between eSelect and eNone. Any other value leaves AutoAck
            // and AutoAckTagId at their defaults.
            if (_alarmProjectConfigProperties.almAutoAck == 0)
            {
                newAlarm.AutoAck = CommonConstants.AlarmAutoAknowledge.eForce;
                newAlarm.AutoAckTagId = _AlarmAutoAckTagId;

            }
            else if (_alarmProjectConfigProperties.almAutoAck == 1)
            {
                if (chkbxAckSelect.Checked == true)
                {
                    newAlarm.AutoAck = CommonConstants.AlarmAutoAknowledge.eSelect;
                    newAlarm.AutoAckTagId = _AlarmAutoAckTagId;
                }
                else
                    newAlarm.AutoAck = CommonConstants.AlarmAutoAknowledge.eNone;
            }

            // After either mode loop, LanguageIndex[langIndex] equals langIndex. Index 2 (the
            // third language) therefore shows AlarmTextLang3, and index 0 shows no label. Labels
            // are only made visible here, never hidden.
            int langIndex = 0;
            langIndex = cmbLanguage.SelectedIndex;


            if (newAlarm.LanguageIndex[langIndex] == 1)
            {
                AlarmTextLang2.Visible = true;

            }
            if (newAlarm.LanguageIndex[langIndex] == 2)
            {
                AlarmTextLang3.Visible = true;
            }
            if (newAlarm.LanguageIndex[langIndex] == 3)
            {
                AlarmTextLang4.Visible = true;
            }

            if (newAlarm.LanguageIndex[langIndex] == 4)
            {
                AlarmTextLang5.Visible = true;
            }

            if (newAlarm.LanguageIndex[langIndex] == 5)
            {
                AlarmTextLang6.Visible = true;
            }

            if (newAlarm.LanguageIndex[langIndex] == 6)
            {
                AlarmTextLang7.Visible = true;
            }

            if (newAlarm.LanguageIndex[langIndex] == 7)
            {
                AlarmTextLang8.Visible = true;
            }

            if (newAlarm.LanguageIndex[langIndex] == 8)
            {
                AlarmTextLang9.Visible = true;
            }


            return newAlarm;
        }

        /// <summary>
        /// Returns the first item of greatest string length, so ties keep the earlier item. An
        /// empty combo returns an empty string.
        /// </summary>
        private string GetLongestString(ComboBox pCombobox)
        {
            string lstrOut = "";
            int iLength = 0;
            // Pre-seeding with the first item means a list whose items are all empty strings still
            // returns that first item, because the length test below never passes.
            if (pCombobox.Items.Count > 0)
                lstrOut = pCombobox.Items[0].ToString();
            for (int i = 0; i < pCombobox.Items.Count; i++)
            {
                if (pCombobox.Items[i].ToString().Length > iLength)
                {
                    iLength = pCombobox.Items[i].ToString().Length;
                    lstrOut = pCombobox.Items[i].ToString();
                }
            }
            return lstrOut;
        }
        /// <summary>
        /// Sets the drop-down wide enough for the longest item in the combo's own font. A measured
        /// width of 87.3 is rounded up to 88, and the 10-pixel margin gives 98.
        /// </summary>
        private void CalculateWidth(ComboBox pCombobox)
        {
            Graphics g = pCombobox.CreateGraphics();
            int lWidth = 0;
            string strWidthString = "";
            strWidthString = GetLongestString(pCombobox);

            lWidth = (int)Math.Ceiling(g.MeasureString(strWidthString, pCombobox.Font).Width) + 10;
            pCombobox.DropDownWidth = lWidth;
            g.Dispose();
        }

        /// <summary>
        /// Finds the first alarm with this number, then the first tag whose id equals its TagId,
        /// and builds an English sentence for the alarm condition. Returns an empty string when no
        /// alarm or tag matches or when the operator is not one of the six handled cases.
        /// </summary>
        private string GetAlarmConditionString(UInt16 AlarmNumber)
        {
            string tagCondition = "";
            string alarmTagName = "";
            string compareTagName = "";
            for (int iCount = 0; iCount < _alarmInfoList.Count; iCount++)
            {
                if (_alarmInfoList[iCount].AlarmNumber == AlarmNumber)
                {
                    for (int jCount = 0; jCount < _alarmTagList.Count; jCount++)
                    {
                        if (_alarmTagList[jCount]._TagTagID == _alarmInfoList[iCount].TagId)
                        {
                            alarmTagName = _alarmTagList[jCount]._TagAddress.ToString();
                            //Fetching direct address tag details
                            int nodeID = 0;
                            int compareTagID=0;
                            TagManager tagManagerObj = default(TagManager);
                            NodeManager nodeManagerObj = default(NodeManager);
                            byte[] acDirectAddressTag = new byte[6];
                            try
                            {
                                nodeID = 0;
                                compareTagID = 0;

                                tagManagerObj = new TagManager();
                                tagManagerObj = this.tagManagerInfo();

                                nodeManagerObj = new NodeManager();
                                nodeManagerObj = this.nodeManagerInfo();

                                // Byte 0 together with bytes 1 and 2 (combined by MAKEWORD)
                                // identify the node. Bytes 3 and 4 (combined) together with byte 5
                                // identify the tag on that node. The array needs at least six
                                // entries, or the lookup throws and the exception is logged.
                                acDirectAddressTag = _alarmInfoList[iCount].DirectAddressTag;


                                nodeID = nodeManagerObj.GetNodeID(CommonConstants.MAKEWORD(acDirectAddressTag[1], acDirectAddressTag[2]), acDirectAddressTag[0]);
                                // If GetNodeID returns -1, compareTagID stays 0, and the name
                                // search below looks for a tag with id 0.
                                if (nodeID != -1)
                                {
                                    compareTagID = tagManagerObj.GetDirectAddressTagID(nodeID, CommonConstants.MAKEWORD(acDirectAddressTag[3], acDirectAddressTag[4]), Convert.ToInt32(acDirectAddressTag[5]));

                                }

                                //'Get direct address tag name
                                for (int nCount = 0; nCount < _alarmTagList.Count; nCount++)
                                {
                                    if (_alarmTagList[nCount]._TagTagID == compareTagID)
                                    {
                                        compareTagName = _alarmTagList[nCount]._TagAddress.ToString();
                                        break;
                                    }
                                }


                            }
                            catch (Exception ex)
                            {
                                // On any failure here compareTagName stays empty, and the
                                // condition text is still built below.
                                ExceptionLogger.Operationslog(ex);
                            }

                            // Constant comparisons print CondConstantValue, and tag comparisons
                            // print the resolved compare tag name. With alarm tag address T1,
                            // eLessThan and a constant of 100, the result is "Tag T1 value is <
                            // 100".
                            switch (_alarmInfoList[iCount].ConditionalOpretor)
                            {
                                case (byte)CommonConstants.AlarmConditionalOperator.eLessThan:
                                    if(_alarmInfoList[iCount].CompareWith == (byte)AlarmComparison.eConstValue)
                                        tagCondition = "Tag " + alarmTagName + " value is < " + _alarmInfoList[iCount].CondConstantValue;
                                    else
                                        tagCondition = "Tag " + alarmTagName + " value is < Tag " + compareTagName + " Value";
                                    break;
                                case (byte)CommonConstants.AlarmConditionalOperator.eGreaterThan:
                                    if (_alarmInfoList[iCount].CompareWith == (byte)AlarmComparison.eConstValue)
                                        tagCondition = "Tag " + alarmTagName + " value is > " + _alarmInfoList[iCount].CondConstantValue;
                                    else
                                        tagCondition = "Tag " + alarmTagName + " value is > Tag" + compareTagName + " value";
                                    break;
                                case (byte)CommonConstants.AlarmConditionalOperator.eLessThanOrEqual:
                                    if (_alarmInfoList[iCount].CompareWith == (byte)AlarmComparison.eConstValue)
                                        tagCondition = "Tag " + alarmTagName + " value is <= " + _alarmInfoList[iCount].CondConstantValue;
                                    else
                                        tagCondition = "Tag " + alarmTagName + " value is <= Tag" + compareTagName + " value";
                                    break;
                                case (byte)CommonConstants.AlarmConditionalOperator.eGreaterThanOrEqual:
                                    if (_alarmInfoList[iCount].CompareWith == (byte)AlarmComparison.eConstValue)
                                        tagCondition = "Tag " + alarmTagName + " value is >= " + _alarmInfoList[iCount].CondConstantValue;
                                    else
                                        tagCondition = "Tag " + alarmTagName + " value is >= Tag" + compareTagName + " value";
                                    break;
                                case (byte)CommonConstants.AlarmConditionalOperator.eEqualTo:
                                    if (_alarmInfoList[iCount].CompareWith == (byte)AlarmComparison.eConstValue)
                                        tagCondition = "Tag " + alarmTagName + " value is == " + _alarmInfoList[iCount].CondConstantValue;
                                    else
                                        tagCondition = "Tag " + alarmTagName + " value is == Tag" + compareTagName + " value";
                                    break;
                                case (byte)CommonConstants.AlarmConditionalOperator.eNotEqualTo:
                                    if (_alarmInfoList[iCount].CompareWith == (byte)AlarmComparison.eConstValue)
                                        tagCondition = "Tag " + alarmTagName + " value is != " + _alarmInfoList[iCount].CondConstantValue;
                                    else
                                        tagCondition = "Tag " + alarmTagName + " value is != Tag" + compareTagName + " value";
                                    break;
                            }
                            // Only the first matching tag and the first matching alarm are used.
                            // These breaks end both searches.
                            break;
                        }
                    }
                    break;
                }
            }

            return tagCondition;
        }

        //MouseHover event for acknowledge combo
        private void cmbAckAllAlarmOnTag_MouseHover(object sender, System.EventArgs e)
        {

            // Each hover creates a new ToolTip that shows the combo's selected text. There is no
            // tooltip when nothing is selected.
            System.Windows.Forms.ToolTip comboTooltip = new System.Windows.Forms.ToolTip();

            Graphics g = cmbAckAllAlarmOnTag.CreateGraphics();

            //has the generated sender created an instance that matches ComboBox"? (note: case sensitive!)
            if (sender.GetType().Name == "ComboBox")
            {
                //convert the generic sender to a combobox
                if (((System.Windows.Forms.ComboBox)sender).Name == "cmbAckAllAlarmOnTag")
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                    }
                }
                else
                {
                    // When this handler is attached to a different combo, that combo also has its
                    // DropDownWidth set to _iStrWidth.
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                        ((System.Windows.Forms.ComboBox)sender).DropDownWidth = _iStrWidth;
                    }


                }

            }
            g.Dispose();
        }

        //MouseHover event to generate tooltip on alarm tag combo
        private void cmbTagList_MouseHover(object sender, System.EventArgs e)
        {

            // Works the same way as the acknowledge combo's hover handler. It shows the selected
            // tag text for cmbTagList, and any other combo using this handler also gets the
            // _iStrWidth drop-down width.
            System.Windows.Forms.ToolTip comboTooltip = new ToolTip();

            //'Find The existing Graphics of the combo box
            Graphics g = cmbTagList.CreateGraphics();

            //has the generated sender created an instance that matches ComboBox"? (note: case sensitive!)
            if (sender.GetType().Name == "ComboBox")
            {
                //convert the generic sender to a combobox
                if (((System.Windows.Forms.ComboBox)sender).Name == "cmbTagList")
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                    }
                }

                else
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                        ((System.Windows.Forms.ComboBox)sender).DropDownWidth = _iStrWidth;
                    }
                }
            }
            g.Dispose();
        }

        //MouseHover event to generate tooltip on alarm ack combo
        private void cmbAckTagList_MouseHover(object sender, System.EventArgs e)
        {

            // Works the same way for cmbAckTagList: a fresh tooltip with the selected text, and
            // the _iStrWidth drop-down width only for other combos wired to this handler.
            System.Windows.Forms.ToolTip comboTooltip = new ToolTip();
            //Find The existing Graphics of the combo box
            Graphics g = cmbAckTagList.CreateGraphics();
            //has the generated sender created an instance that matches ComboBox"? (note: case sensitive!)
            if (sender.GetType().Name == "ComboBox")
            {
                //convert the generic sender to a combobox
                if (((System.Windows.Forms.ComboBox)sender).Name == "cmbAckTagList")
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                    }
                }
                else
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                        ((System.Windows.Forms.ComboBox)sender).DropDownWidth = _iStrWidth;
                    }
                }
            }
            g.Dispose();
        }

        //MouseHover event to generate tooltip on alarm Language combo
        private void cmbLanguage_MouseHover(object sender, System.EventArgs e)
        {

            // Works the same way for the language combo, so a long language name can be read in
            // full on hover.
            System.Windows.Forms.ToolTip comboTooltip = new ToolTip();
            //Find The existing Graphics of the combo box
            Graphics g = cmbLanguage.CreateGraphics();
            //has the generated sender created an instance that matches ComboBox"? (note: case sensitive!)
            if (sender.GetType().Name == "ComboBox")
            {
                //convert the generic sender to a combobox
                if (((System.Windows.Forms.ComboBox)sender).Name == "cmbLanguage")
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                    }
                }
                else
                {
                    if (((System.Windows.Forms.ComboBox)sender).SelectedIndex > -1)
                    {
                        comboTooltip.RemoveAll();
                        //Set the tooltip to be displayed
                        comboTooltip.SetToolTip((System.Windows.Forms.ComboBox)sender, ((System.Windows.Forms.ComboBox)sender).Text);
                        ((System.Windows.Forms.ComboBox)sender).DropDownWidth = _iStrWidth;
                    }
                }
            }
            g.Dispose();
        }

        //click event on tag selection button for acknowledge combo
        private void cmbtnAckAllAlarmOnTag_Click(System.Object sender, System.EventArgs e)
        {
            // Each click builds a new dialog and subscribes the refresh handler to that instance
            // only. In IEC ladder mode the combo text is passed as it is; otherwise the name
            // inside the parentheses is extracted first.
            _tagselectionGUI = new TagSelectionGUI();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbAckAllAlarmOnTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbAckAllAlarmOnTag.SelectedItem));

            _tagselectionGUI.DefaultTagList = AckAllAlarmOnTagList;
            _tagselectionGUI.DefaultTagNamesList = AckAllAlarmOnTagNameList;
            // Set before the dialog closes, so getTagNameForAnimation below searches
            // AckAllAlarmOnTagList when rebuilding the combo text.
            _TempTagList = AckAllAlarmOnTagList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_btnAckAll_evntUpdateList;
            // Modal: the selection is read back only after the dialog closes. Meanwhile, list
            // refreshes arrive through the subscribed handler.
            _tagselectionGUI.ShowDialog();

            if (CommonConstants.g_Support_IEC_Ladder)
                cmbAckAllAlarmOnTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // Turns the chosen name back into the combo's address(name) form, which is only
                // possible when the name is found in _TempTagList.
                string tagName1 = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbAckAllAlarmOnTag.SelectedItem = tagName1;
            }

        }

        /// <summary>
        /// Refreshes the shared tag information, rebuilds the alarm tag lists, and then hands the
        /// acknowledge-all lists back to the still-open dialog so it shows the rebuilt entries.
        /// </summary>
        private void _tagselectionGUI_btnAckAll_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoAlarm();
            UpdateAlarmTagLists();
            _tagselectionGUI.DefaultTagList = AckAllAlarmOnTagList;
            _tagselectionGUI.DefaultTagNamesList = AckAllAlarmOnTagNameList;
        }

        //click event on tag selection button for alarm tag combo
        private void btnTagList_Click(System.Object sender, System.EventArgs e)
        {
            // Same flow as the acknowledge-all button, but with TagList and TagNameList.
            _tagselectionGUI = new TagSelectionGUI();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTagList.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTagList.SelectedItem));

            _tagselectionGUI.DefaultTagList = TagList;
            _tagselectionGUI.DefaultTagNamesList = TagNameList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_btnTagList_evntUpdateList;
            _tagselectionGUI.ShowDialog();

            // Assigned after the dialog closes but before getTagNameForAnimation runs, which is
            // the only point in this method that reads it.
            _TempTagList = TagList;

            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTagList.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName1 = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTagList.SelectedItem = tagName1;
            }
        }

        private void _tagselectionGUI_btnTagList_evntUpdateList()
        {
            // Same refresh sequence, re-supplying TagList and TagNameList to the open dialog.
            TagSelectionDelegateClass.UpdateTagInfoAlarm();
            UpdateAlarmTagLists();
            _tagselectionGUI.DefaultTagList = TagList;
            _tagselectionGUI.DefaultTagNamesList = TagNameList;
        }

        //click event on tag selection for alarm ack combo
        private void btnAckTagList_Click(System.Object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            // Unlike the other two buttons, this one passes the selected text unchanged in both
            // modes, without extracting the name from parentheses.
            _tagselectionGUI.SelectedTagName = Convert.ToString(cmbAckTagList.SelectedItem);
            _tagselectionGUI.DefaultTagList = CoilBitTagList;
            _tagselectionGUI.DefaultTagNamesList = coilBitTagNameList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_btnAckTagList_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            _TempTagList = CoilBitTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbAckTagList.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName1 = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbAckTagList.SelectedItem = tagName1;
            }
        }

        private void _tagselectionGUI_btnAckTagList_evntUpdateList()
        {
            // Same refresh sequence, re-supplying the coil-bit lists to the open dialog.
            TagSelectionDelegateClass.UpdateTagInfoAlarm();
            UpdateAlarmTagLists();
            _tagselectionGUI.DefaultTagList = CoilBitTagList;
            _tagselectionGUI.DefaultTagNamesList = coilBitTagNameList;
        }

        /// <summary>
        /// Extracts the trimmed text between the first '(' and the last ')'. "T1 ( Motor )" gives
        /// "Motor", and "A(b(c))" gives "b(c)". Text without a proper pair comes back unchanged. A
        /// null argument throws at IndexOf.
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string strReturnVal = pstrTagName;
            int iIndexofLeft = pstrTagName.IndexOf('(');
            int iIndexofRight = pstrTagName.LastIndexOf(')');

            if (iIndexofLeft != -1 && iIndexofRight != -1 && iIndexofRight > iIndexofLeft)
            {
                int iTagNameSize = iIndexofRight - (iIndexofLeft + 1);
                iIndexofLeft = iIndexofLeft + 1;
                pstrTagName = pstrTagName.Substring(iIndexofLeft, iTagNameSize);
                strReturnVal = pstrTagName.Trim();
            }
            else
                strReturnVal = pstrTagName;

            return strReturnVal;
        }

        /// <summary>
        /// Inverse of getTagNameFromAnimation: it builds address(name) from _TempTagList. For a tag
        /// named Motor at address T1 the result is "T1(Motor)". The whole list is scanned, so the
        /// last matching entry wins. With no match the name is returned unchanged.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            string strReturnVal = pstrTagnm;
            for (int i = 0; i < _TempTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagName == pstrTagnm)
                {
                    strReturnVal = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + "(" + pstrTagnm + ")";
                }
            }

            return strReturnVal;
        }


        //Event fires when set parameter button is clicked
        private void btnUCNewAlarm_SetParameters_Click_1(System.Object sender, System.EventArgs e)
        {

            // A new parameters dialog is built for each click and wired to both callbacks. It
            // receives the current language index and the parameter list, and is shown modally.
            _alarmobjAlarmParameters = new AlarmParameters();
            _alarmobjAlarmParameters._setAlarmParameters += new AlarmParameters.SetAlarmParameters(_alarmobjAlarmParameters__setAlarmParameters);
            _alarmobjAlarmParameters._setAlarmParamKeyboardLayout += new AlarmParameters.SetAlarmParamKeyboardLayout(_alarmobjAlarmParameters__setAlarmParamKeyboardLayout);
            _alarmobjAlarmParameters.SetLanguageIndex = cmbLanguage.SelectedIndex;
            _alarmobjAlarmParameters.lstAlarmParams = getAlarmParameters();
            _alarmobjAlarmParameters.ShowDialog();
            // Applies the keyboard layout for the selected language after the dialog closes. This
            // throws if no language is selected, because SelectedItem is then null.
            _alarmobjAlarmParameters__setAlarmParamKeyboardLayout(cmbLanguage.SelectedItem.ToString());
        }

        private void txtAlarmText_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning the call comes
        /// from Dispose() rather than from finalization. The base control is always disposed after
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}

/*
 * Lets the user pick a base unit and up to sixteen expansion modules for the selected product,
 * then commits the choice to the project's module list and tags. ReadBaseUnit and ReadSlotValues
 * fill the combos from an XML file chosen by IEC-ladder mode and product ID, and
 * CheckIfExpansionSupported filters module names by product ID. IsExpansionDefineToSlot runs when
 * a slot's module changes: it blocks the change while tags on that slot are still in use, and it
 * queues unused tags in tagList. buttonOK_Click then deletes those queued tags for every changed
 * slot through IsExpantionDefine and adds tags for the new modules. Shared state includes the
 * static product and ladder flags in ClassList.CommonConstants, tagList and _objListModuleInfo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class ConfigurePLC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts from true, so any module name not tested below counts as supported. Each block
        /// tests one distinct name (or name group), so at most one block can change the result. For
        /// example, "FLD1616P-S3" returns true only when the current product ID is 917 and false
        /// for any other product.
        /// </summary>
        private bool CheckIfExpansionSupported(string ExpName)
        {
            // Default for names with no product restriction.
            bool result = true;

            if (ExpName == "FPED0413R-A0400L-S0")
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1274)
                    result = true;
                else
                    result = false;
            }

            if (ExpName == "FPED0808P-A0400L-S03")
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1255)
                    result = true;
                else
                    result = false;
            }

            if (ExpName == "FLD1616P-S3")
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 917)
                    result = true;
                else
                    result = false;
            }

            if (ExpName == "FLA0800R")
            {
                // The condition is the negation of the supported case. Working it through,
                // FLA0800R is supported when the product is an MX special case other than 919, an
                // FL005 expandable PLC other than 970 or 920, FL010-compatible, or FL50-compatible
                // other than 920. Every other product gets false.
                if ((!ClassList.CommonConstants.IsProductMXSpecialCase_Based(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 919) &&
                    (!ClassList.CommonConstants.IsProductFL005ExpandablePLCSeries(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 970 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 920) &&
                    !ClassList.CommonConstants.IsProductCompatible_FL010(ClassList.CommonConstants.ProductDataInfo.iProductID) &&
                    (!ClassList.CommonConstants.IsProduct_Compatible_FL50(ClassList.CommonConstants.ProductDataInfo.iProductID) ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 920))
                    result = false;
                else
                    result = true;
            }

            if (ExpName == "FLAD0202P-S0")
            {
                // Supported for MX special-case products other than 919, FL005 expandable PLCs
                // other than 970 and 920, and product 913. Unlike FLA0800R, the FL010 and FL50
                // families are not accepted here.
                if ((ClassList.CommonConstants.IsProductMXSpecialCase_Based(ClassList.CommonConstants.ProductDataInfo.iProductID) && ClassList.CommonConstants.ProductDataInfo.iProductID != 919) ||
                    (ClassList.CommonConstants.IsProductFL005ExpandablePLCSeries(ClassList.CommonConstants.ProductDataInfo.iProductID) && (ClassList.CommonConstants.ProductDataInfo.iProductID != 970 && ClassList.CommonConstants.ProductDataInfo.iProductID != 920)) ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 913)
                    result = true;
                else
                    result = false;
            }

            // All nine names in this group share one product list: 1702, 1704, 1712, 1715, 1722
            // and 1725. ReadBaseUnit and ReadSlotValues use the same six IDs to switch to
            // LdrIOFlexi3XX.xml.
            if (ExpName == "FPEM-1212P-A0200L" || ExpName == "FPEM-1212RP-A0200L" || ExpName == "FPEM-0808P-A0401U" || ExpName == "FPEM-0808RP-A0401U" ||
                ExpName == "FPEM-1616P" || ExpName == "FPEM-1614RP" || ExpName == "FPEM-1210P-A0201L" || ExpName == "FPEM-1210RP-A0201L" || ExpName == "FPEM-1210P-A0200U")
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1702 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1704 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1712 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1715 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1722 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1725)
                    result = true;
                else
                    result = false;
            }

            return result;
        }

        /// <summary>
        /// Runs intNoModules + 1 times. Count 0 targets the base-unit combo and counts 1 to
        /// intNoModules target the slot combos in order. For example, intNoModules = 3 covers the
        /// base, slot 1, slot 2 and slot 3. Counts above 16 match no case and do nothing.
        /// </summary>
        private void FillModuleType_NameList()
        {
            for (int count = 0; count < _objHeaderInfo.intNoModules + 1; count++)
            {
                string _strComboBox = "";
                switch (count)
                {
                    case 0:
                        // The base unit is the only entry that reads from the "Base_Unit" table.
                        _strComboBox = "Base_Unit";
                        AddComboBoxValues(_strComboBox, BaseUnitComboBox);
                        break;
                    case 1:
                        // Every expansion slot, not only slot 1, is filled from the same
                        // "Slot_One" table.
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot1);
                        break;
                    case 2:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot2);
                        break;
                    case 3:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot3);
                        break;
                    case 4:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot4);
                        break;
                    case 5:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot5);
                        break;
                    case 6:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot6);
                        break;
                    case 7:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot7);
                        break;
                    case 8:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot8);
                        break;
                    case 9:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot9);
                        break;
                    case 10:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot10);
                        break;
                    case 11:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot11);
                        break;
                    case 12:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot12);
                        break;
                    case 13:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot13);
                        break;
                    case 14:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot14);
                        break;
                    case 15:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot15);
                        break;
                    case 16:
                        _strComboBox = "Slot_One";
                        AddComboBoxValues(_strComboBox, CB_Slot16);
                        break;
                }
            }
        }
        /// <summary>
        /// Fills BaseUnitComboBox from the "Base_Unit" table of an XML configuration file.
        /// </summary>
        private void ReadBaseUnit()
        {
            string _strConfigFile;
            // Picks the default file by ladder mode. For Flexi panels the choice is then
            // overridden below.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                _strConfigFile = "LdrConfigPLC_IEC.xml";
            }
            else
                _strConfigFile = "LdrConfigPLC.xml";
            // The Flexi-panel test uses the parent's selected project product ID. The choice
            // between the two Flexi files uses the static ProductDataInfo.iProductID.
            if (ClassList.CommonConstants.IsProductFlexiPanels(_objParent.GetSelectedProject_ProductID()) == true)
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1702 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1704 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1712 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1715 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1722 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1725)
                    _strConfigFile = "LdrIOFlexi3XX.xml";
                else
                    _strConfigFile = ClassList.CommonConstants.IOExpansionFile;
            }
            System.IO.FileStream _fsReadXml = null;
            string _arrColHeading = "Base_Unit";
            DataSet _dsReadXml = new DataSet();
            try
            {
                // The file is opened read-only with FileShare.Read, so other readers may keep it
                // open at the same time.
                _fsReadXml = new System.IO.FileStream(_strConfigFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            catch (Exception ex)
            {
                // A failure to open is logged under "Expansion Error" and execution continues with
                // _fsReadXml still null.
                ClassList.ExceptionLogger.Operationslog(ex, "Error occurred while opening file " + _strConfigFile, "Expansion Error");
            }

            _dsReadXml.ReadXml(_fsReadXml);
            // Only column index 1 of each row becomes a combo item, after trimming. The inner loop
            // over columns does nothing for any other column. A table with fewer than two columns
            // adds no items.
            DataTable _dtTable = _dsReadXml.Tables[_arrColHeading];
            for (int _intRow = 0; _intRow < _dtTable.Rows.Count; _intRow++)
            {
                for (int _intCol = 0; _intCol < _dtTable.Columns.Count; _intCol++)
                {
                    if (_intCol == 1)
                    {
                        string _strTemp = _dtTable.Rows[_intRow][_intCol].ToString().Trim();
                        BaseUnitComboBox.Items.Add(_strTemp);
                    }
                }
            }
            _fsReadXml.Close();
        }

        /// <summary>
        /// Works like ReadBaseUnit but reads the "Slot_One" table. Each value goes to all sixteen
        /// slot combos.
        /// </summary>
        private void ReadSlotValues()
        {
            string _strConfigFile;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                _strConfigFile = "LdrConfigPLC_IEC.xml";
            }
            else
                _strConfigFile = "LdrConfigPLC.xml";
            // Same Flexi override as ReadBaseUnit, so the base and slot lists always come from the
            // same file.
            if (ClassList.CommonConstants.IsProductFlexiPanels(_objParent.GetSelectedProject_ProductID()) == true)
            {
                if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1702 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1704 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1712 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1715 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1722 ||
                    ClassList.CommonConstants.ProductDataInfo.iProductID == 1725)
                    _strConfigFile = "LdrIOFlexi3XX.xml";
                else
                    _strConfigFile = ClassList.CommonConstants.IOExpansionFile;
            }
            System.IO.FileStream _fsReadXml = null;
            string _arrColHeading = "Slot_One";
            DataSet _dsReadXml = new DataSet();
            try
            {
                _fsReadXml = new System.IO.FileStream(_strConfigFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            catch (Exception ex)
            {
                ClassList.ExceptionLogger.Operationslog(ex, "Error occurred while opening file " + _strConfigFile, "Expansion Error");
            }

            _dsReadXml.ReadXml(_fsReadXml);
            DataTable _dtTable = _dsReadXml.Tables[_arrColHeading];
            for (int _intRow = 0; _intRow < _dtTable.Rows.Count; _intRow++)
            {
                for (int _intCol = 0; _intCol < _dtTable.Columns.Count; _intCol++)
                {
                    if (_intCol == 1)
                    {
                        string _strTemp = _dtTable.Rows[_intRow][_intCol].ToString().Trim();
                        // Adding each value to every slot combo in the same order keeps the combos
                        // aligned. Item N refers to the same module in every slot, which the
                        // index-to-module-type conversions in this class rely on.
                        CB_Slot1.Items.Add(_strTemp);
                        CB_Slot2.Items.Add(_strTemp);
                        CB_Slot3.Items.Add(_strTemp);
                        CB_Slot4.Items.Add(_strTemp);
                        CB_Slot5.Items.Add(_strTemp);
                        CB_Slot6.Items.Add(_strTemp);
                        CB_Slot7.Items.Add(_strTemp);
                        CB_Slot8.Items.Add(_strTemp);
                        CB_Slot9.Items.Add(_strTemp);
                        CB_Slot10.Items.Add(_strTemp);
                        CB_Slot11.Items.Add(_strTemp);
                        CB_Slot12.Items.Add(_strTemp);
                        CB_Slot13.Items.Add(_strTemp);
                        CB_Slot14.Items.Add(_strTemp);
                        CB_Slot15.Items.Add(_strTemp);
                        CB_Slot16.Items.Add(_strTemp);
                    }
                }
            }
            _fsReadXml.Close();
        }

        /// <summary>
        /// Closes the form without any of the commit steps in buttonOK_Click. Module types, tags
        /// and download flags are left as they were.
        /// </summary>
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Index 0 disables the group and clears the label. A positive index enables the group and
        /// shows the text from ReadModuleInfo for the current tab. A negative index, such as -1
        /// when nothing is selected, changes nothing. This overload passes the raw combo index,
        /// unlike the PictureBox overload.
        /// </summary>
        public void SetTextForDescription(GroupBox objGroup, Label objLabel, int SelectedIndex)
        {
            string _strValue = "";
            string _strToolTip = "";
            if (SelectedIndex == 0)
            {
                objGroup.Enabled = false;
                objLabel.Text = "";
            }
            else if (SelectedIndex > 0)
            {
                objGroup.Enabled = true;
                // _strToolTip receives an out value from ReadModuleInfo that this overload
                // discards.
                _strValue = _objParent.ReadModuleInfo(0, 3, PLC_ConfigTabControl.SelectedIndex, SelectedIndex, ref _strToolTip);
                objLabel.Text = _strValue;
            }
        }
        /// <summary>
        /// Converts the combo index to a module type with GetProductIDFromIndex before asking
        /// ReadModuleInfo for the description. It then updates the IO wizard controls for that
        /// module type in both branches.
        /// </summary>
        public void SetTextForDescription(GroupBox objGroup, TextBox objLabel, PictureBox objPictureBox, int SelectedIndex)
        {
            string _strValue = "";
            string _strToolTip = "";

            if (SelectedIndex > 0)
            {
                objPictureBox.Visible = true;
                // When IEC ladder is active and the expansion tag limit has been exceeded, the
                // picture and text are blanked instead of loading module info.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder && ClassList.CommonConstants._ExpansionTagExceed)
                {
                    objPictureBox.Visible = false;
                    objLabel.Text = "";
                }
                else
                {
                    _strValue = _objParent.ReadModuleInfo(0, 3, PLC_ConfigTabControl.SelectedIndex, GetProductIDFromIndex(SelectedIndex), ref _strToolTip);
                    objLabel.Text = _strValue;
                    if (PLC_ConfigTabControl.SelectedIndex > 0)
                        objPictureBox.Image = Image.FromFile(_strToolTip);
                }
                EnableDisableIOWizardControls(GetProductIDFromIndex(SelectedIndex));
            }
            else
            {
                objPictureBox.Visible = false;
                objLabel.Text = "";
                // With no module selected, the configure button is hidden as well.
                btnConfigure.Visible = false;
                EnableDisableIOWizardControls(GetProductIDFromIndex(SelectedIndex));
            }
        }
        private void Slot2ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void BaseUnitTabPage_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Commits the dialog. It stores the auto-add flag, validates the slots for PLC products,
        /// then updates each slot's module type and tags. Finally it records the download
        /// checkboxes and the IO configuration, then closes the form.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {

            short _ModuleType = 0;
            if (checkBoxAutoAdd.Checked)
            {
                // Stored as a static setting before any slot is processed, so it is already set
                // when the expansion tags are added in the loop below.
                ClassList.CommonConstants.AutoAddTagForExpansion = true;
            }
            else
            {
                ClassList.CommonConstants.AutoAddTagForExpansion = false;
            }
            if (ClassList.CommonConstants.IsProductPLC(_objParent.GetSelectedProductID()))
            {
                // For PLC products, a gap in the slot sequence cancels the whole commit. The
                // method returns before anything is saved and the form stays open.
                if (IsInterMediate_SlotEmpty())
                {
                    return;
                }
                else
                {
                    // _ModuleType is passed to every addExpantionTag call below: 1 for PLC
                    // products, 0 for all others.
                    _ModuleType = 1;
                }
            }
            else
            {
                _ModuleType = 0;
            }
            // The base unit is stored as its raw combo index. Slots are stored as module types
            // converted by GetProductIDFromIndex.
            _objHeaderInfo.BaseModuleType = BaseUnitComboBox.SelectedIndex;
            this.Cursor = Cursors.WaitCursor;
            // Iterates intNoModules times. Count 0 is slot 1 and count 15 is slot 16. Any count of
            // 16 or more matches no case, and its element is written back unchanged.
            for (int count = 0; count < _objHeaderInfo.intNoModules; count++)
            {
                // Each element is written back at the end of the iteration, so edits made to the
                // local copy reach the list even if PlcModuleInfo is a value type.
                ClassList.CommonConstants.PlcModuleInfo _objPlc_ModuleInfo = (ClassList.CommonConstants.PlcModuleInfo)_objListModuleInfo[count];
                switch (count)
                {
                    case 0:
                        // The slot number passed on is count + 1. The same pattern repeats for
                        // every case below.
                        int _Slot1 = 1;
                        int _Index1 = GetProductIDFromIndex(CB_Slot1.SelectedIndex);
                        // The comparison must happen before the assignment on the next line. It
                        // decides with the old module type whether the slot changed, and if so
                        // IsExpantionDefine deletes the slot's tags queued in tagList. For
                        // example, if slot 1 held module type 5 and now maps to 7, its queued tags
                        // are deleted, the type becomes 7, and new tags are added for 7.
                        if (_objPlc_ModuleInfo.intModuleType != _Index1)
                            IsExpantionDefine(_Slot1, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot1.SelectedIndex);
                        // Index 0 means an empty slot: the type is still stored but no expansion
                        // tags are added.
                        if (CB_Slot1.SelectedIndex > 0)
                        {
                            addExpantionTag(1, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 1:
                        int _Slot2 = 2;
                        int _Index2 = GetProductIDFromIndex(CB_Slot2.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index2)
                            IsExpantionDefine(_Slot2, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot2.SelectedIndex);
                        if (CB_Slot2.SelectedIndex > 0)
                        {
                            addExpantionTag(2, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 2:
                        int _Slot3 = 3;
                        int _Index3 = GetProductIDFromIndex(CB_Slot3.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index3)
                            IsExpantionDefine(_Slot3, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot3.SelectedIndex);
                        if (CB_Slot3.SelectedIndex > 0)
                        {
                            addExpantionTag(3, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 3:
                        int _Slot4 = 4;
                        int _Index4 = GetProductIDFromIndex(CB_Slot4.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index4)
                            IsExpantionDefine(_Slot4, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot4.SelectedIndex);
                        if (CB_Slot4.SelectedIndex > 0)
                        {
                            addExpantionTag(4, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 4:
                        int _Slot5 = 5;
                        int _Index5 = GetProductIDFromIndex(CB_Slot5.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index5)
                            IsExpantionDefine(_Slot5, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot5.SelectedIndex);
                        if (CB_Slot5.SelectedIndex > 0)
                        {
                            addExpantionTag(5, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 5:
                        int _Slot6 = 6;
                        int _Index6 = GetProductIDFromIndex(CB_Slot6.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index6)
                            IsExpantionDefine(_Slot6, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot6.SelectedIndex);
                        if (CB_Slot6.SelectedIndex > 0)
                        {
                            addExpantionTag(6, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 6:
                        int _Slot7 = 7;
                        int _Index7 = GetProductIDFromIndex(CB_Slot7.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index7)
                            IsExpantionDefine(_Slot7, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot7.SelectedIndex);
                        if (CB_Slot7.SelectedIndex > 0)
                        {
                            addExpantionTag(7, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 7:
                        int _Slot8 = 8;
                        int _Index8 = GetProductIDFromIndex(CB_Slot8.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index8)
                            IsExpantionDefine(_Slot8, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot8.SelectedIndex);
                        if (CB_Slot8.SelectedIndex > 0)
                        {
                            addExpantionTag(8, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 8:
                        int _Slot9 = 9;
                        int _Index9 = GetProductIDFromIndex(CB_Slot9.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index9)
                            IsExpantionDefine(_Slot9, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot9.SelectedIndex);
                        if (CB_Slot9.SelectedIndex > 0)
                        {
                            addExpantionTag(9, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 9:
                        int _Slot10 = 10;
                        int _Index10 = GetProductIDFromIndex(CB_Slot10.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index10)
                            IsExpantionDefine(_Slot10, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot10.SelectedIndex);
                        if (CB_Slot10.SelectedIndex > 0)
                        {
                            addExpantionTag(10, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 10:
                        int _Slot11 = 11;
                        int _Index11 = GetProductIDFromIndex(CB_Slot11.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index11)
                            IsExpantionDefine(_Slot11, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot11.SelectedIndex);
                        if (CB_Slot11.SelectedIndex > 0)
                        {
                            addExpantionTag(11, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 11:
                        int _Slot12 = 12;
                        int _Index12 = GetProductIDFromIndex(CB_Slot12.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index12)
                            IsExpantionDefine(_Slot12, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot12.SelectedIndex);
                        if (CB_Slot12.SelectedIndex > 0)
                        {
                            addExpantionTag(12, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 12:
                        int _Slot13 = 13;
                        int _Index13 = GetProductIDFromIndex(CB_Slot13.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index13)
                            IsExpantionDefine(_Slot13, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot13.SelectedIndex);
                        if (CB_Slot13.SelectedIndex > 0)
                        {
                            addExpantionTag(13, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 13:
                        int _Slot14 = 14;
                        int _Index14 = GetProductIDFromIndex(CB_Slot14.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index14)
                            IsExpantionDefine(_Slot14, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot14.SelectedIndex);
                        if (CB_Slot14.SelectedIndex > 0)
                        {
                            addExpantionTag(14, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 14:
                        int _Slot15 = 15;
                        int _Index15 = GetProductIDFromIndex(CB_Slot15.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index15)
                            IsExpantionDefine(_Slot15, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot15.SelectedIndex);
                        if (CB_Slot15.SelectedIndex > 0)
                        {
                            addExpantionTag(15, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                    case 15:
                        int _Slot16 = 16;
                        int _Index16 = GetProductIDFromIndex(CB_Slot16.SelectedIndex);
                        if (_objPlc_ModuleInfo.intModuleType != _Index16)
                            IsExpantionDefine(_Slot16, _objPlc_ModuleInfo);
                        _objPlc_ModuleInfo.intModuleType = GetProductIDFromIndex(CB_Slot16.SelectedIndex);
                        if (CB_Slot16.SelectedIndex > 0)
                        {
                            addExpantionTag(16, (short)_objPlc_ModuleInfo.intModuleType, _ModuleType);
                        }
                        break;
                }
                // Stores the possibly changed module info back at the same position.
                _objListModuleInfo[count] = _objPlc_ModuleInfo;
            }
            this.Cursor = Cursors.Arrow;
            // Marks that the dialog was accepted through OK.
            _bRetValue = true;
            // When IEC ladder is on and the tag limit is exceeded, refreshes slot 1's description,
            // which blanks its picture and text.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true && ClassList.CommonConstants._ExpansionTagExceed==true)
            {
                SetTextForDescription(grBoxSlot1, textBoxSlot1, picture_Slot1, CB_Slot1.SelectedIndex );
            }
            // Each download checkbox is recorded as 1 when checked and 0 otherwise, for the base
            // and all sixteen slots, regardless of intNoModules.
            if (chkBoxBaseDownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxBase_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxBase_DownloadConfigSettings = 0;
            if (chkBoxSlot1_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot1_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot1_DownloadConfigSettings = 0;
            if (chkBoxSlot2_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot2_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot2_DownloadConfigSettings = 0;
            if (chkBoxSlot3_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot3_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot3_DownloadConfigSettings = 0;
            if (chkBoxSlot4_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot4_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot4_DownloadConfigSettings = 0;
            if (chkBoxSlot5_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot5_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot5_DownloadConfigSettings = 0;
            if (chkBoxSlot6_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot6_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot6_DownloadConfigSettings = 0;
            if (chkBoxSlot7_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot7_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot7_DownloadConfigSettings = 0;
            if (chkBoxSlot8_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot8_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot8_DownloadConfigSettings = 0;
            if (chkBoxSlot9_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot9_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot9_DownloadConfigSettings = 0;
            if (chkBoxSlot10_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot10_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot10_DownloadConfigSettings = 0;
            if (chkBoxSlot11_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot11_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot11_DownloadConfigSettings = 0;
            if (chkBoxSlot12_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot12_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot12_DownloadConfigSettings = 0;
            if (chkBoxSlot13_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot13_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot13_DownloadConfigSettings = 0;
            if (chkBoxSlot14_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot14_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot14_DownloadConfigSettings = 0;
            if (chkBoxSlot15_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot15_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot15_DownloadConfigSettings = 0;
            if (chkBoxSlot16_DownldSetting.Checked)
                objExpSlotsChkBox.uiChkBoxSlot16_DownloadConfigSettings = 1;
            else
                objExpSlotsChkBox.uiChkBoxSlot16_DownloadConfigSettings = 0;
            // The same objExpSlotsChkBox object is appended once per OK click that reaches this
            // point.
            ArrListSlotsCheckbox.Add(objExpSlotsChkBox);
            // The IO configuration is pushed through _setIOInfo only when dirtyFlag is set.
            if (dirtyFlag)
            {
                _setIOInfo(ArrayIOConfig);
            }
            Close();
        }

        /// <summary>
        /// Deletes from the project every tag in tagList whose address encodes SlotNo. The address
        /// and prefix are read from the native fields in IEC mode and from the regular fields
        /// otherwise. tagList itself is not changed here.
        /// </summary>
        private void IsExpantionDefine(int SlotNo, ClassList.CommonConstants.PlcModuleInfo plcModuleInfo)
        {
            // Refreshes the stored base type from the combo, as buttonOK_Click also does.
            _objHeaderInfo.BaseModuleType = BaseUnitComboBox.SelectedIndex;
            String _strTag = "";
            String ITag;
            string _IEC_Tag = "";
            int _slotnumber = 0;

            for (int cnt = 0; cnt < tagList.Count; cnt++)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    ITag = ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._nativeAddress;
                    _IEC_Tag = ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._nativePrefix;
                    // The tag name is read only in IEC mode, where it is also needed to delete the
                    // tag through _DeleteTagsVMDB.
                    _strTag = ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._TagName;
                  
                }
                else
                {
                    ITag = ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._TagAddress;
                    _IEC_Tag = ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._strPrefix;
                }
                // Tags whose address does not contain the prefix get slot 0, which never equals a
                // slot number from 1 to 16, so they are never deleted here.
                _slotnumber = GetSlotNofromaddress(ITag, _IEC_Tag);
                if (SlotNo == _slotnumber)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        // In IEC mode the tag is removed both from the project by ID and through
                        // _DeleteTagsVMDB by name. In the other mode only the project deletion
                        // runs.
                        ClassList.ProjectTagInformation.DeleteTag(ClassList.CommonConstants.SelectedProjectID, ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._TagTagID);
                        _DeleteTagsVMDB(_strTag);
                    }
                    else
                    {
                        ClassList.ProjectTagInformation.DeleteTag(ClassList.CommonConstants.SelectedProjectID, ((ClassList.CommonConstants.Prizm3TagStructure)tagList[cnt])._TagTagID);
                    }
                }
            }
        }
        /// <summary>
        /// Removes prefix.Length characters from the start of the address, keeps the first two
        /// remaining characters and parses them as the slot number. For example, prefix "X" and
        /// address "X0103" give "0103", then "01", then 1. This assumes the prefix sits at the
        /// start of the address and that at least two digits follow it. Returns 0 when the prefix
        /// is absent.
        /// </summary>
        private int GetSlotNofromaddress(string address, string prefix)
        {
            string _strtagaddress = "";
            string _strslotnumber = "";
            int _slotnumber = 0;

            if (address.Contains(prefix))
            {
                _strtagaddress = address.Substring(prefix.Length, address.Length - prefix.Length);
                _strslotnumber = _strtagaddress.Remove(2);
                _slotnumber = Convert.ToInt32(_strslotnumber);
            }
            return _slotnumber;
        }
        /// <summary>
        /// Removes the prefix and the two slot digits when the prefix is one character long, by
        /// dropping three characters. For any longer prefix it drops exactly four characters. For
        /// example, "X0103" with prefix "X" gives "03". Returns an empty string when the prefix is
        /// absent.
        /// </summary>
        private string Gettagaddress(string address, string prefix)
        {
            string _strtagaddress = "";
            if (address.Contains(prefix))
            {
                if (prefix.Length == 1)
                {
                    _strtagaddress = address.Substring(3);
                }
                else
                {
                    _strtagaddress = address.Substring(4);
                }
            }
            return _strtagaddress;
        }
        /// <summary>
        /// Sets a slot combo's index with _isIndexSet raised. Setting SelectedIndex to a different
        /// value raises SelectedIndexChanged synchronously, so handlers can check the flag to tell
        /// a programmatic change from one made by the user. The flag is cleared right after each
        /// assignment.
        /// </summary>
        private void SetSlotCombo(int _SlotNo, int index)
        {
            _isIndexSet = true;
            switch (_SlotNo)
            {
                case 1:
                    CB_Slot1.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 2:
                    CB_Slot2.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 3:
                    CB_Slot3.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 4:
                    CB_Slot4.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 5:
                    CB_Slot5.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 6:
                    CB_Slot6.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 7:
                    CB_Slot7.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 8:
                    CB_Slot8.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 9:
                    CB_Slot9.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 10:
                    CB_Slot10.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 11:
                    CB_Slot11.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 12:
                    CB_Slot12.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 13:
                    CB_Slot13.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 14:
                    CB_Slot14.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 15:
                    CB_Slot15.SelectedIndex = index;
                    _isIndexSet = false;
                    break;

                case 16:
                    CB_Slot16.SelectedIndex = index;
                    _isIndexSet = false;
                    break;
            }
        }
        /// <summary>
        /// Runs when a slot's module is about to change. It reloads all tags and looks at the
        /// expansion tags that live on SlotNo. Tags that are still in use and absent from the new
        /// module are collected and shown in a dialog, and the slot combo is then set back to its
        /// current module. Tags with no usage are appended to tagList, which buttonOK_Click later
        /// uses for deletion. SelectedIndex is the newly chosen combo index.
        /// </summary>
        private void IsExpansionDefineToSlot(int SlotNo, ClassList.CommonConstants.PlcModuleInfo plcModuleInfo,int SelectedIndex)
        {          
            _objHeaderInfo.BaseModuleType = BaseUnitComboBox.SelectedIndex;
            String ITag;
            int _slotnumber = 0;
            int _newslotno = SelectedIndex;
            byte _NoOfBytes=0;
            string _IEC_Tag = "";
            // Both usage lists are cleared so they hold only this slot's results, and TotalTag is
            // refilled through _GETtaginfo before scanning.
            _Tagusagelist.Clear();
            TagUsedInApplication.Clear();
            _GETtaginfo(ref TotalTag);
            // index is the module type currently stored for the slot. indextoslot converts it back
            // to a combo index so the selection can be restored.
            int index = plcModuleInfo.intModuleType;
            int indextoslot = GetIndexFromProductID(index);
            // A slot that currently holds no module (type 0) has no tags to check, so nothing is
            // collected or shown.
            if (index > 0)
            {
                for (int cnt = 0; cnt < TotalTag.Count; cnt++)
                {
                    // Only tags flagged as expansion tags can belong to a slot.
                    bool _expansiontag = Convert.ToBoolean(((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._IsExpansionTag);
                    int _taggID = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._TagTagID;
                    if (_expansiontag == true)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                        {
                            ITag = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._nativeAddress;
                            _IEC_Tag = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._nativePrefix;
                            _NoOfBytes = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._NoOfBytes;
                        }
                        else
                        {
                            ITag = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._TagAddress;
                            _IEC_Tag = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._strPrefix;
                            _NoOfBytes = ((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt])._NoOfBytes;
                        }
                        _slotnumber = GetSlotNofromaddress(ITag, _IEC_Tag);                        
                        if (SlotNo == _slotnumber)
                        {
                            // In IEC mode the three usage checks run in order and the first true
                            // one decides. A tag is listed only if IsTagPresentInDestinationModel
                            // says it has no counterpart in the new module, given its byte count.
                            // Outside IEC mode only _TagUsageTag is checked.
                            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                            {
                                if (_isTaguseindatawindow(_taggID))
                                {
                                    if (!IsTagPresentInDestinationModel(ITag, _IEC_Tag, _newslotno, _NoOfBytes))
                                    {
                                        _Tagusagelist.Add(_taggID);
                                        TagUsedInApplication.Add((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt]);
                                    }
                                }
                                else if (_TagUsageTag(_taggID))
                                {
                                    if (!IsTagPresentInDestinationModel(ITag, _IEC_Tag, _newslotno, _NoOfBytes))
                                    {
                                        _Tagusagelist.Add(_taggID);
                                        TagUsedInApplication.Add((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt]);
                                    }
                                }
                                else if (_isTaguseinstraton(_taggID))
                                {
                                    if (!IsTagPresentInDestinationModel(ITag, _IEC_Tag, _newslotno, _NoOfBytes))
                                    {
                                        _Tagusagelist.Add(_taggID);
                                        TagUsedInApplication.Add((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt]);
                                    }
                                }
                               
                            }
                            else
                            {
                                if (_TagUsageTag(_taggID))
                                {
                                    if (!IsTagPresentInDestinationModel(ITag, _IEC_Tag, _newslotno, _NoOfBytes))
                                    {
                                        _Tagusagelist.Add(_taggID);
                                        TagUsedInApplication.Add((ClassList.CommonConstants.Prizm3TagStructure)TotalTag[cnt]);
                                    }
                                }
                            }

                            if (!_isTaguseindatawindow(_taggID) && !_TagUsageTag(_taggID) && !_isTaguseinstraton(_taggID))    // Tags not used in the application can be deleted without showing them
                            {
                                // tagList is not cleared in this method, so unused tags from
                                // earlier calls stay queued alongside these.
                                tagList.Add(TotalTag[cnt]);
                            }


                        }
                    }
                }
                // Counts the collected tag IDs that are positive. IDs of 0 or less never trigger
                // the dialog.
                int count = 0;
                for (int i = 0; i < _Tagusagelist.Count; i++)
                {
                    if ((int)_Tagusagelist[i] > 0)
                    {
                        count = count + 1;
                    }
                }
                if (count > 0)
                {
                    // Shows the blocking tags modally, titled with the "strExpansionInfo" resource
                    // string followed by the slot number.
                    ExpansionTagUsage _objExpTagUsage = new ExpansionTagUsage(TagUsedInApplication);
                    _objExpTagUsage.Text = _newConfigurePLC.GetString("strExpansionInfo") + SlotNo;
                    _objExpTagUsage.ShowDialog();
                    // After the dialog closes, the slot combo is set back to the module it held,
                    // so the change is undone while those tags remain in use.
                    SetSlotCombo(SlotNo, indextoslot);
                }
            }
        }
    }
}

/*
 * Sets up the AddTag form's data-size combo box, size label and register/coil radio buttons for a
 * given register or coil type name. It also fills the register type list from XML-backed data
 * tables and from the ladder project's programs. ShowRegValue first builds a default size list.
 * For non-Prizm PLCs it then hands off to ShowPLCRegValue, which dispatches on the PLC code to a
 * per-PLC handler that rebuilds the list, so the last writer wins. ReadData must load
 * _addTagDataSet before either ShowRegister overload queries it. The properties carry node,
 * protocol, model and tag data into and out of the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;
using ClassList;

namespace Ixravik
{
    public partial class AddTag : System.Windows.Forms.Form  
    {
        #region Functions
        #region Form Events

        /// <summary>
        /// Matches pstrRegCoilType exactly and case-sensitively against fixed type names. Each
        /// sized branch clears the list before adding items, so repeated calls never accumulate
        /// entries. SelectedIndex is set only after the adds, because an index past the item count
        /// would throw. Indexes follow the add order: 0 is one byte, 1 is two bytes, 2 is four
        /// bytes. The last two branches keep the previous list and selection and only enable or
        /// disable the combo box.
        /// </summary>
        private void ShowRegValue(string pstrRegCoilType)
        {
            
            // Counter Registers get three sizes and the four-byte label, while the selected size
            // depends on the ladder type below.
            if (pstrRegCoilType == "Counter Registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize4Byte");
                // Prizm3 ladder projects select index 1 (two bytes); any other ladder type selects
                // index 2 (four bytes).
                if (CommonConstants.ProjectHMILadderType == HMILadderType.Prizm3.ToString())
                    cmbAddTag_Bytes.SelectedIndex = 1;
                else
                    cmbAddTag_Bytes.SelectedIndex = 2;
                // The chosen default can be changed only when _isSpecialNodePresent is set;
                // otherwise it is locked.
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
              
                // This runs after the enable step, so for the AnyNode product it overrides both
                // the Prizm3 default and the special-node rule, forcing four bytes and locking the
                // box.
                if (CommonConstants.ProductDataInfo.iProductID == (int)ProductDataInfo.iProduct.AnyNode)
                {
                    cmbAddTag_Bytes.SelectedIndex = 2;
                    cmbAddTag_Bytes.Enabled = false;
                }
            }
            else if ( pstrRegCoilType == "Input Registers" || 
                      pstrRegCoilType == "Output Registers" || 
                      pstrRegCoilType == "Internal Registers" || 
                      pstrRegCoilType == "Timer Registers" ||
                      pstrRegCoilType == "System Registers" ||
                      pstrRegCoilType == "Input registers")
            {
                // These register groups share one list; the same type text matched by an earlier
                // branch never reaches a later one.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strFourBytes"));
                // The eight-byte entry becomes index 3 and is offered only when the node supports
                // it and IEC ladder support is on; the default stays at index 1 either way.
                if (_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder)
                    cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strEightBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;

            }
            else if (pstrRegCoilType == "Data Registers" || pstrRegCoilType == "Retentive Registers")
            {
                // Data and retentive registers are the only group in this method whose size is
                // editable regardless of _isSpecialNodePresent.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
            else if (pstrRegCoilType == "Bit registers" ||
                     pstrRegCoilType == "Control registers" ||
                     pstrRegCoilType == "Counter Acc. reg." ||
                     pstrRegCoilType == "Float registers" || 
                     pstrRegCoilType == "Input registers" ||
                     pstrRegCoilType == "Integer registers" ||
                     pstrRegCoilType == "Output registers" ||
                     pstrRegCoilType == "String registers" || 
                     pstrRegCoilType == "Timer Acc. reg." ||
                     pstrRegCoilType == "Timer Pre. reg.")
            {
                // Same three sizes with two bytes selected; the enable state again follows
                // _isSpecialNodePresent.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
            }
            else if (pstrRegCoilType == "Comms ( float )")
            {
                // Comms float has a single four-byte entry, so index 0 is the only valid
                // selection.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize4Byte");
                cmbAddTag_Bytes.SelectedIndex = 0;
                if (_isSpecialNodePresent)
                    cmbAddTag_Bytes.Enabled = true;
                else
                    cmbAddTag_Bytes.Enabled = false;
            }
            else if (IsPLCsCOil_DotNeeded(pstrRegCoilType))
            {
                // For types recognised by IsPLCsCOil_DotNeeded the list and selection are left as
                // they were and only the box is locked.
                cmbAddTag_Bytes.Enabled = false;
            }
            else
            {
                // Editable only on the Pi604 or IsProductFL005MicroPLCBase products, for IO
                // Configuration Registers, when the tag's _ReadWrite (from TagStructure) is not
                // AccessType.Read. For example, the same type on a tag with _ReadWrite equal to
                // AccessType.Read stays disabled, as does any other unmatched type.
                if ((CommonConstants.ProductDataInfo.iProductID == (int)ProductDataInfo.iProduct.Pi604 || CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductDataInfo.iProductID))  &&
                    pstrRegCoilType == "IO Configuration Registers" && _addTagTagStructure._ReadWrite != (byte)AccessType.Read)
                {
                    cmbAddTag_Bytes.Enabled = true;
                }
                else
                {
                    cmbAddTag_Bytes.Enabled = false;
                }
            }
            // For any PLC code other than Prizm the PLC-specific handler runs next. When the tag
            // type is "Reg" it rebuilds the list and overrides everything set above.
            if(_addTagPlcCode != (int)PLCCode.Prizm)
            {
                ShowPLCRegValue(pstrRegCoilType);
            }
            // This check runs last, so it wins over both the generic and the PLC-specific
            // settings: with Show_PRIZM_710_S0 on, a Cssold PLC on the AnyNode product ends with
            // the box disabled.
            if (CommonConstants.Show_PRIZM_710_S0)
            {
                if (_addTagPlcCode == (int)PLCCode.Cssold)
                {
                    if (CommonConstants.ProductDataInfo.iProductID == (int)ProductDataInfo.iProduct.AnyNode)
                    {
                        cmbAddTag_Bytes.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Comms float gets only four bytes, at index 0. Every other Baldor type gets two and four
        /// bytes, and index 1 selects four bytes because there is no one-byte entry. The box is
        /// editable in both cases.
        /// </summary>
        private void ShowBaldorRegValue(string pstrRegCoilType)
        {
            if (pstrRegCoilType == "Comms ( float )")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize4Byte");
                cmbAddTag_Bytes.SelectedIndex = 0;
                cmbAddTag_Bytes.Enabled = true;
            }
            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize4Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
        }
        /// <summary>
        /// Dispatches on _addTagPlcCode to one per-PLC handler, but only for tags whose
        /// _addTagTagType is "Reg"; for any other tag type ShowRegValue's settings stand. The last
        /// branch covers every PLC code not listed.
        /// </summary>
        private void ShowPLCRegValue(string pstrRegCoilType)
        {
            if (_addTagTagType == "Reg")
            {
                if(_addTagPlcCode == (int)(PLCCode.MitsubishiFRS))
                {
                    ShowMitsubishiFRSRegValue(pstrRegCoilType);
                }
                else if (_addTagPlcCode == (int)(PLCCode.SeimensS7200Series))
                {
                    ShowSeimensS7200SeriesRegValue(pstrRegCoilType);
                }
                else if (_addTagPlcCode == Convert.ToInt32(PLCCode.Twido))
                {
                    ShowTwidoRegValue(pstrRegCoilType); 
                }
                else if (_addTagPlcCode == Convert.ToInt32(PLCCode.Baldor_A32))
                { 
                    ShowBaldorRegValue(pstrRegCoilType);
                }
                else if (_addTagPlcCode == (int)PLCCode.Logix5000)
                {
                    ShowLogix5000PLCsRegValue(pstrRegCoilType);
                }
                else if (_addTagPlcCode == (int)PLCCode.GE_G9SPPblock)
                {
                    ShowG9SPPlcRegValue(pstrRegCoilType);
                }
                else
                {
                    ShowOtherPLCRegValue(pstrRegCoilType);
                }

                
            }
        }
        /// <summary>
        /// Gives the same result for any type name: three sizes, two bytes selected, and the box
        /// locked.
        /// </summary>
        private void ShowG9SPPlcRegValue(string pstrRegCoilType)
        {
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = false;
            }
        
        }
        /// <summary>
        /// The Logix5000 types listed here default to four bytes (index 2), SINT defaults to one
        /// byte (index 0), and any other type to two bytes (index 1). Every case leaves the size
        /// editable.
        /// </summary>
        private void ShowLogix5000PLCsRegValue(string pstrRegCoilType)
        {
            if (pstrRegCoilType == "DINT" ||
                pstrRegCoilType == "Timer:Acc" ||
                pstrRegCoilType == "REAL" ||
                pstrRegCoilType == "Bit Array" ||
                pstrRegCoilType == "Timer:Ctl" ||
                pstrRegCoilType == "Timer:Pre" ||
                pstrRegCoilType == "Counter:Ctl" ||
                pstrRegCoilType == "Counter:Pre" ||
                pstrRegCoilType == "Counter:Acc" ||
                pstrRegCoilType == "Control:Ctl" ||
                pstrRegCoilType == "Control:Len" || 
                pstrRegCoilType == "Control:Pos")
            {
                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                    cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                    cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                    lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                    cmbAddTag_Bytes.SelectedIndex = 2;
                    cmbAddTag_Bytes.Enabled = true;
            }
            else if (pstrRegCoilType == "SINT")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 0;
                cmbAddTag_Bytes.Enabled = true;
            }
            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
        }
        /// <summary>
        /// Word types (internal, constant, system) get three sizes, and every other Twido type gets
        /// only one and two bytes. Both select index 1, which is two bytes in either list.
        /// </summary>
        private void ShowTwidoRegValue(string pstrRegCoilType)
        {
            if(pstrRegCoilType == "Internal words" || pstrRegCoilType == "Constant words" || pstrRegCoilType == "System words") 
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
            }
        }
        /// <summary>
        /// Comparisons are exact, including the padded spaces inside the analog type names.
        /// </summary>
        private void ShowSeimensS7200SeriesRegValue(string pstrRegCoilType)
        {
            // The low/high byte radios are enabled first and only the byte types turn them off
            // again, so a later call for a word or dword type restores them.
            rbtnAddTag_LowByte.Enabled = true;
            rbtnAddTag_HighByte.Enabled = true;
            if (pstrRegCoilType == "Variable Memory Bytes" ||
                pstrRegCoilType == "Internal memory Bytes" ||
                pstrRegCoilType == "Input Bytes" ||
                pstrRegCoilType == "Output Bytes" ||
                pstrRegCoilType == "Special memory Bytes")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                // Byte types select index 0 (one byte) and lock both the size and the byte-half
                // choice.
                cmbAddTag_Bytes.SelectedIndex = 0;
                cmbAddTag_Bytes.Enabled = false;
                rbtnAddTag_LowByte.Enabled = false;
                rbtnAddTag_HighByte.Enabled = false;

            }
            else if (pstrRegCoilType == "Internal memory Words" ||
                     pstrRegCoilType == "Variable Memory Words" ||
                     pstrRegCoilType == "Input Words" ||
                     pstrRegCoilType == "Output Words" ||
                     pstrRegCoilType == "Special memory Words" ||
                     pstrRegCoilType == "Analog Input   Words" ||
                     pstrRegCoilType == "Analog Output  Words")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add( this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                // Word types lock two bytes, and the dword types below lock four bytes (index 2).
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = false;
            }
            else if (pstrRegCoilType == "Variable Memory DWords" ||
                     pstrRegCoilType == "Special memory DWords" ||
                     pstrRegCoilType == "Input DWords" ||
                     pstrRegCoilType == "Output DWords" ||
                     pstrRegCoilType == "Internal memory DWords")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 2;
                cmbAddTag_Bytes.Enabled = false;
            }
            else if (pstrRegCoilType == "Counter registers" || pstrRegCoilType == "Timer registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = false;
                // The coil/bit radio is disabled and the register radio is checked, so the tag
                // ends in register mode.
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                rbtnAddTag_Register.Checked = true;
            }
            else if (pstrRegCoilType == "High speed counter")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 2;
                cmbAddTag_Bytes.Enabled = false;
                // Locks four bytes and disables coil/bit but, unlike the counter and timer branch,
                // leaves the register radio's checked state alone.
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

            }

            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                // Siemens types not listed above keep the size editable with two bytes selected.
                cmbAddTag_Bytes.Enabled = true;
            }

        }

        /// <summary>
        /// Handles every PLC code that has no dedicated handler. The match is exact except for
        /// input registers, which is compared after ToLower. A null type name matches no earlier
        /// branch and throws NullReferenceException at that ToLower call.
        /// </summary>
        private void ShowOtherPLCRegValue(string pstrRegCoilType)
        {
            if (pstrRegCoilType == "Float registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 2;
                cmbAddTag_Bytes.Enabled = false;
                // Float registers lock four bytes and cannot be set to coil/bit mode.
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
            }
            else if (pstrRegCoilType == "Long integer registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                // The long integer list has no one-byte entry, so index 0 here is two bytes.
                cmbAddTag_Bytes.SelectedIndex = 0;
                cmbAddTag_Bytes.Enabled = true;
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
            }
            else if (pstrRegCoilType == "String registers")
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                cmbAddTag_Bytes.SelectedIndex = 1;
                cmbAddTag_Bytes.Enabled = true;
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
            }
            else if (pstrRegCoilType.ToLower() == "input registers")
            {
                // Because of ToLower, both "Input Registers" and "input registers" land here.
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                if (_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder)
                    cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strEightBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                
                cmbAddTag_Bytes.SelectedIndex = 1;
                // The size stays editable only for the PLC codes named in this condition; all
                // others lock the two-byte default.
                if (_addTagPlcCode == Convert.ToInt32(PLCCode.TripLogic) || _addTagPlcCode == Convert.ToInt32(PLCCode.ControlLogixMixed) ||
                    _addTagPlcCode == (int)PLCCode.SLC500 || _addTagPlcCode == (int)PLCCode.RockwellENet || _addTagPlcCode == Convert.ToInt32(PLCCode.TripLogic))
                    cmbAddTag_Bytes.Enabled = true;

                else
                    cmbAddTag_Bytes.Enabled = false;
            }
            else
            {
                cmbAddTag_Bytes.Items.Clear();
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
                cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strFourBytes"));
                if (_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder)
                    cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strEightBytes"));
                lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
                // ControlLogixMixed holding register blocks 1 and 2 default to four bytes; other
                // types and PLCs default to two bytes. For example, "Holding  registers ( Block1)"
                // (two spaces, exact match) selects index 2.
                if (_addTagPlcCode == (int)PLCCode.ControlLogixMixed)
                {
                    if (pstrRegCoilType == "Holding  registers ( Block1)" || pstrRegCoilType == "Holding  registers ( Block2)")
                        cmbAddTag_Bytes.SelectedIndex = 2;
                    else
                        cmbAddTag_Bytes.SelectedIndex = 1;
                }
                else
                    cmbAddTag_Bytes.SelectedIndex = 1;
                // These three PLC codes lock the size; every other code leaves it editable.
                if (_addTagPlcCode == (int)PLCCode.GE_G9SPPblock ||
                    _addTagPlcCode == (int)PLCCode.MitsubishiFRGx ||
                    _addTagPlcCode == (int)PLCCode.SinamicsDCGenricPLC)
                    cmbAddTag_Bytes.Enabled = false;
                else
                    cmbAddTag_Bytes.Enabled = true;

                // Because this runs after the enable decision, it overrides it. ControlLogixMixed
                // Float and Long Int lock four bytes and Short Int locks two bytes, each also
                // disabling coil/bit; IsRegisterBitAllowed accepts these same three names for this
                // PLC.
                if (_addTagPlcCode == (int)PLCCode.ControlLogixMixed)
                {
                    if (pstrRegCoilType == "Float" || pstrRegCoilType == "Long Int")
                    {
                        cmbAddTag_Bytes.SelectedIndex = 2;
                        cmbAddTag_Bytes.Enabled = false;
                        rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                    }
                    else if (pstrRegCoilType == "Short Int")
                    {
                        cmbAddTag_Bytes.SelectedIndex = 1;
                        cmbAddTag_Bytes.Enabled = false;
                        rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

                    }

                }

            }
        }

        private void ShowMitsubishiFRSRegValue(string pstrRegCoilType)
        {
            // Ignores the type name: one and two bytes, two bytes selected and editable.
            cmbAddTag_Bytes.Items.Clear();
            cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strOneByte"));
            cmbAddTag_Bytes.Items.Add(this._addTagResources.GetString("strTwoBytes"));
            lblAddTag_Size.Text = this._addTagResources.GetString("strSize2Byte");
            cmbAddTag_Bytes.Enabled = true;
            cmbAddTag_Bytes.SelectedIndex = 1;
        }
        /// <summary>
        /// Branches are tested in order, so a type in the first list never reaches the Toshiba
        /// check. Only the Toshiba branch touches the register radio or the checked state; the
        /// others only enable or disable the coil/bit radio, and none of them re-enables the
        /// register radio.
        /// </summary>
        private void EnableDisableCoilBitRegOpt(string pstrRegCoilType)
        {


            if (pstrRegCoilType == "Retentive Registers" || 
                pstrRegCoilType == "Internal Registers" || 
                pstrRegCoilType == "Input Registers" ||
                pstrRegCoilType == "Output Registers" || 
                pstrRegCoilType == "Timer Registers" ||
                pstrRegCoilType == "Counter Registers" ||
                pstrRegCoilType == "Float registers" ||
                pstrRegCoilType == "Long integer registers" ||
                pstrRegCoilType == "String registers" ||
                pstrRegCoilType == "Relay registers" ||
                IsRegisterBitAllowed(pstrRegCoilType))
            {
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
            }
            else if (EnableDisableToshibaInvertersCoilBitReg(pstrRegCoilType))
            {
                // For the Toshiba command bits the register radio is disabled and coil/bit is
                // checked, forcing the tag into coil/bit mode.
                rbtnAddTag_Register.Enabled = false;
                rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                rbtnAddTag_CoilOrBitAddRegister.Checked = true; 
            }
            else if (IsPLCsCOil_DotNeeded(pstrRegCoilType.ToLower()))
            {
                rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
            }
           else
                rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
        }
        /// <summary>
        /// Returns true for Prizm tags whose _addTagstrStartCharacter is I, J or K, whatever the
        /// type name. It also returns true for ControlLogixMixed Float, Long Int and Short Int, and
        /// false otherwise, including for other Prizm start characters. A true result makes
        /// EnableDisableCoilBitRegOpt disable the coil/bit radio.
        /// </summary>
        public bool IsRegisterBitAllowed(string pstrRegCoilType)
        {
            if (_addTagPlcCode == (int)PLCCode.Prizm)
            {
                switch (_addTagstrStartCharacter)
                {
                    
                    case "I":
                    case "J":
                    case "K":
                        {
                            return true;
                        }
                    
                }
            }
            if (_addTagPlcCode == (int)PLCCode.ControlLogixMixed)
            {
                if(pstrRegCoilType == "Float" || pstrRegCoilType == "Long Int" || pstrRegCoilType == "Short Int")
                    return true;
            }
            return false;
        }

        private bool EnableDisableToshibaInvertersCoilBitReg(string pstrRegCoilType)
        {
            // Compares against PLCCode.ToshibaInverter converted to byte; the byte is widened back
            // to int for the comparison.
            if (_addTagPlcCode == Convert.ToByte(PLCCode.ToshibaInverter))
            {
                // Only these four bit names, under that PLC code, return true.
                if (pstrRegCoilType == "Run/Stop bit" || pstrRegCoilType == "Fwd/Rev bit" || pstrRegCoilType == "Jog bit" || pstrRegCoilType == "Reset Trip bit")
                    return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Set-only: the form receives the node name list but does not expose it again.
        /// </summary>
        public ArrayList NodeName
        {
            set
            {
                this._addTagNodeName = value;
            }
        }

        public ProjectType AddTagProjectType
        {
            set
            {
                this._addTagProjectType = value;
            }
        }
        /// <summary>
        /// Protocol and ModelName are also set-only and keep the reference to the list passed in.
        /// </summary>
        public ArrayList Protocol
        {
            set
            {
                this._addTagProtocol = value;
            }
        }
        public ArrayList ModelName
        {
            set
            {
                this._addTagModelName = value;
            }
        }
        public bool EditTag
        {
            get
            {
                return this._addTagEditTag;
            }
            set
            {
                this._addTagEditTag = value;
            }
        }
        public int InstanceMemory { get => _InstanceMemory; set => _InstanceMemory = value; }
        /// <summary>
        /// ShowRegValue reads the _ReadWrite field of this structure to decide whether IO
        /// Configuration Registers are editable.
        /// </summary>
        public CommonConstants.Prizm3TagStructure TagStructure
        {
            get
            {
                return this._addTagTagStructure;
            }
            set
            {
                this._addTagTagStructure = value;
            }
        }
        public bool SystemTag
        {
            get
            {
                return this._addTagIsSystemTag;
            }
            set
            {
                this._addTagIsSystemTag = value;
            }
        }
        public bool DefineTag
        {
            get
            {
                return this._addTagblDefineTag;
            }
            set
            {
                this._addTagblDefineTag = value;
            }
        }
        public string DefineTagAddress
        {
            get
            {
                return this._addTagstrDefineTagAddress;
            }
            set
            {
                this._addTagstrDefineTagAddress = value;
            }
        }
        public int UndefinedTagID
        {
            get
            {
                return this._addTagUndefinedTagID;
            }
            set
            {
                this._addTagUndefinedTagID = value;
            }
        }
        public SortableBindingList<stTagGroup> lstTagGroup
        {
            get
            {
                return this._lstTagGroup;
            }
            set
            {
                this._lstTagGroup = value;
            }
        }

        #endregion

        #region Local Private Functions

        /// <summary>
        /// Tables are cleared first so tables from an earlier file are not mixed with the new ones;
        /// if ReadXml throws, the data set is left empty. Both ShowRegister overloads query
        /// _addTagDataSet, so this must run before them.
        /// </summary>
        private void ReadData(string pstrXMLFileName)
        {
            this._addTagDataSet.Tables.Clear();
            this._addTagDataSet.ReadXml(pstrXMLFileName);
        }

        

        /// <summary>
        /// Appends to cmbAddTag_RegisterCoilType the strColName value of every row in strTableName
        /// whose value is non-empty, followed by the ladder program names for IEC TCPIPV2_4Tag
        /// projects. The combo box is never cleared here, so entries add to whatever it already
        /// holds. An unknown table name makes Tables[...] return null, and the Select call then
        /// throws.
        /// </summary>
        private void  ShowRegister(string strTableName, string strColName)
        {
            // The filter is built from the column name; for example, a column Type gives "Type<>''
            // ", which keeps rows whose Type value is non-empty.
            DataRow[]  dr1 = this._addTagDataSet.Tables[strTableName].Select(strColName + "<>'' ");
            
            foreach (DataRow objDataRow in dr1)
            {
                // In IEC ladder mode on TCPIPV2_4Tag the IEC data types act as an allow list. In
                // every other case a similar list is excluded, so only non-IEC register names are
                // shown.
                if (CommonConstants.g_Support_IEC_Ladder && _addTagPlcCode == (int)PLCCode.TCPIPV2_4Tag)
                {
                   // Products with string support also allow STRING; LINT is in neither allow
                   // list, so LINT rows are not shown in this mode.
                   if (CommonConstants.IsProductSupportStringDataType(CommonConstants.ProductDataInfo.iProductID))
                   {
                       String strType = objDataRow[strColName].ToString();
                       bool show = false;
                       if (strType == IEC_DataTypes.BOOL
                          || strType == IEC_DataTypes.SINT
                          || strType == IEC_DataTypes.USINT
                          || strType == IEC_DataTypes.BYTE
                          || strType == IEC_DataTypes.INT
                          || strType == IEC_DataTypes.UINT
                          || strType == IEC_DataTypes.WORD
                          || strType == IEC_DataTypes.DINT
                          || strType == IEC_DataTypes.UDINT
                          || strType == IEC_DataTypes.DWORD
                          || strType == IEC_DataTypes.REAL
                          || strType == IEC_DataTypes.LREAL
                          || strType == IEC_DataTypes.TIME
                          || strType == "Retentive Registers"
                          || strType == "STRING")
                       {
                           show = true;
                       }
                       if (show)
                       {
                           // A row whose text is literally "LREAL" is added only when
                           // ProductsupportLREL accepts the product; otherwise it is skipped.
                           if (strType == "LREAL")
                           {
                               if (CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID))
                                   cmbAddTag_RegisterCoilType.Items.Add(objDataRow[strColName].ToString());
                           }
                           else
                               cmbAddTag_RegisterCoilType.Items.Add(objDataRow[strColName].ToString());
                       }
                   }
                   else
                   {
                       String strType = objDataRow[strColName].ToString();
                       bool show = false;
                       if (strType == IEC_DataTypes.BOOL
                          || strType == IEC_DataTypes.SINT
                          || strType == IEC_DataTypes.USINT
                          || strType == IEC_DataTypes.BYTE
                          || strType == IEC_DataTypes.INT
                          || strType == IEC_DataTypes.UINT
                          || strType == IEC_DataTypes.WORD
                          || strType == IEC_DataTypes.DINT
                          || strType == IEC_DataTypes.UDINT
                          || strType == IEC_DataTypes.DWORD
                          || strType == IEC_DataTypes.REAL
                          || strType == IEC_DataTypes.LREAL
                          || strType == IEC_DataTypes.TIME
                          || strType == "Retentive Registers")
                       {
                           show = true;
                       }
                       if (show)
                       {
                           if (strType == "LREAL")
                           {
                               // The continue skips the row exactly as an allow-list miss does.
                               if (CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID))
                                   cmbAddTag_RegisterCoilType.Items.Add(objDataRow[strColName].ToString());
                               else
                                   continue;
                           }
                           else
                               cmbAddTag_RegisterCoilType.Items.Add(objDataRow[strColName].ToString());
                       }
                   }
                }
                else
                {
                    String strType = objDataRow[strColName].ToString();
                    // Outside IEC mode the IEC type names, including LINT and STRING, are skipped.
                    // For example, a row "Data Registers" is added, while a row equal to
                    // IEC_DataTypes.INT is not.
                    if(strType == IEC_DataTypes.BOOL
                       || strType == IEC_DataTypes.SINT
                       || strType == IEC_DataTypes.USINT
                       || strType == IEC_DataTypes.BYTE
                       || strType == IEC_DataTypes.INT
                       || strType == IEC_DataTypes.UINT
                       || strType == IEC_DataTypes.WORD
                       || strType == IEC_DataTypes.DINT
                       || strType == IEC_DataTypes.UDINT
                       || strType == IEC_DataTypes.DWORD
                       || strType == IEC_DataTypes.LINT
                       || strType == IEC_DataTypes.REAL 
                       || strType == IEC_DataTypes.LREAL
                       || strType == IEC_DataTypes.TIME
                       || strType == IEC_DataTypes.STRING)
                    {
                        continue;
                    }
                    else
                        cmbAddTag_RegisterCoilType.Items.Add(objDataRow[strColName].ToString());
                }
                
                
            }
            // Program names come after the data-type rows. GetProgramList returns entries shaped
            // name(comment), and cutting at the first '(' keeps only the name: "Main(start up)"
            // becomes "Main". A name that itself contains '(' is cut at that earlier point.
            if (CommonConstants.g_Support_IEC_Ladder && _addTagPlcCode == (int)PLCCode.TCPIPV2_4Tag)
            {
                ArrayList phPrgmList = new ArrayList();
                phPrgmList = GetProgramList();
                for (int i = 0; i < phPrgmList.Count; i++)
                {
                    int index = phPrgmList[i].ToString().IndexOf('(');
                    phPrgmList[i] = phPrgmList[i].ToString().Remove(index);
                    cmbAddTag_RegisterCoilType.Items.Add(phPrgmList[i].ToString());
                }

            }
            dr1 = null;
        }
        /// <summary>
        /// Queries the project database through CommonConstants.g_hDBClient and g_hDBProject for
        /// PRG objects and returns one string per kept program, in the form name(comment); an empty
        /// comment gives "name()". Returns an empty list when the program count is zero.
        /// </summary>
        public ArrayList GetProgramList()
        {
            uint iNumPrg = 0;
            ArrayList PrgmNameList = new ArrayList();
            string programEntry;
            uint iLen = 0;
            uint iKind = 0;
            uint iparam = 0;
            IntPtr pstrProgramName;
            iNumPrg = K5.DBSrv.GetNbProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, (uint)KLK.DB_OBJ_TYPE.PRG);
            if (iNumPrg != 0)
            {
                // The handle array is sized from the count just read, and GetPrograms fills it.
                uint[] phPrgms = new uint[iNumPrg];
                K5.DBSrv.GetPrograms(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, (uint)KLK.DB_OBJ_TYPE.PRG, phPrgms);

                for (int i = 0; i < iNumPrg; i++)
                {
                    pstrProgramName = K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient,
                         CommonConstants.g_hDBProject,
                         phPrgms[i],
                         ref iLen,
                         ref iKind,
                         ref iparam);

                    // Only descriptions whose iLen out value equals the PRG object type are kept;
                    // other handles add nothing to the list.
                    if (iLen == (uint)K5.DB_OBJ_TYPE.PRG)
                    {
                        // The returned pointer is read as an ANSI string to get the program name.
                        programEntry = Marshal.PtrToStringAnsi(pstrProgramName);

                        uint iPrgmCommLen = K5.DBSrv.GetCommentLength(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, phPrgms[i], ClassList.CommonConstants.COMMENTHDRLANUAGE);
                        // Both the buffer capacity and the length passed to GetComment are one
                        // larger than the reported comment length, leaving room for a terminating
                        // character.
                        StringBuilder strProgCom = new StringBuilder((int)iPrgmCommLen + 1);
                        uint ret = K5.DBSrv.GetComment(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, phPrgms[i], ClassList.CommonConstants.COMMENTHDRLANUAGE, strProgCom, iPrgmCommLen + 1);
                        string strProgramComment = strProgCom.ToString();
                        programEntry = programEntry + "(" + strProgramComment + ")";
                        if (programEntry != null)
                        {
                            PrgmNameList.Add(programEntry);
                        }
                    }
                }
            }
            return PrgmNameList;
        }
        
        
        /// <summary>
        /// Finds the model number for pstrModelName in ModelInformation and appends the pstrColName
        /// value of every row in pstrTableName that has that ModelNo. Unlike the two-argument
        /// overload, it applies no type filtering and adds no program names.
        /// </summary>
        private void ShowRegister(string pstrTableName, string pstrColName, string pstrModelName)
        {
            int iModelNo = 0;
            // Single quotes are doubled so the name forms a valid filter literal, e.g. A'B becomes
            // ModelName='A''B'; a null name is searched as an empty string.
            DataRow[] dr1 = this._addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + (pstrModelName ?? string.Empty).Replace("'", "''") + "'");
            foreach (DataRow objDataRow in dr1)
            {
                // Only the first matching row's first column is used. With no match iModelNo stays
                // 0, so the next query selects rows whose ModelNo is 0.
                iModelNo = Convert.ToInt32(objDataRow[0]);
                break;
            }

            // ModelNo is compared as a quoted literal, e.g. model number 3 gives ModelNo='3'.
            dr1 = this._addTagDataSet.Tables[pstrTableName].Select("ModelNo='" + iModelNo.ToString() + "'");
            
            foreach (DataRow objDataRow in dr1)
            {
                cmbAddTag_RegisterCoilType.Items.Add(objDataRow[pstrColName].ToString());
            }
            dr1 = null;
        }

        #endregion

    }
}

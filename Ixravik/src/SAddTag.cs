/*
 * Builds a fixed-size dialog with no icon, minimize or maximize box and no taskbar entry, whose
 * controls all take their text, size and position from the form's resources. InitializeComponent
 * creates the controls and wires their event handlers. It splits them into two group boxes: one
 * with register, bit, byte and auto-add controls, and one with data type, initial value, retain
 * and tag-count controls. The fields below hold the state those handlers share, and the public
 * events hand work to subscribers. The constructor must run InitializeComponent before building
 * the ShrinkArea, because that object reads both groups' bottom edges.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using ClassList;

namespace Ixravik
{
	public partial class SAddTag : Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SAddTag));
            this.cmbAddTag_RegisterCoilType = new System.Windows.Forms.ComboBox();
            this.gbxAddTag_TagType = new System.Windows.Forms.GroupBox();
            this.rbtnAddTag_CoilOrBitAddRegister = new System.Windows.Forms.RadioButton();
            this.rbtnAddTag_Register = new System.Windows.Forms.RadioButton();
            this.lblAddTag_TagType = new System.Windows.Forms.Label();
            this.lblAddTag_Register = new System.Windows.Forms.Label();
            this.lblAddTag_RegisterValue = new System.Windows.Forms.Label();
            this.nudAddTag_RegisterRange = new System.Windows.Forms.NumericUpDown();
            this.nudAddTag_BitNumber = new System.Windows.Forms.NumericUpDown();
            this.lblAddTag_BitNumber = new System.Windows.Forms.Label();
            this.lblAddTag_Range = new System.Windows.Forms.Label();
            this.lblAddTag_Size = new System.Windows.Forms.Label();
            this.gbxAddTag_LowHighByte = new System.Windows.Forms.GroupBox();
            this.rbtnAddTag_HighByte = new System.Windows.Forms.RadioButton();
            this.rbtnAddTag_LowByte = new System.Windows.Forms.RadioButton();
            this.cmbAddTag_Bytes = new System.Windows.Forms.ComboBox();
            this.lblAddTag_Bytes = new System.Windows.Forms.Label();
            this.lblAddTag_MaxTagNameChar = new System.Windows.Forms.Label();
            this.lblAddTag_TagName = new System.Windows.Forms.Label();
            this.tbxAddTag_TagName = new System.Windows.Forms.TextBox();
            this.btnAddTag_Ok = new System.Windows.Forms.Button();
            this.btnAddTag_Cancel = new System.Windows.Forms.Button();
            this.lblAddTag_RegisterCoilType = new System.Windows.Forms.Label();
            this.cbxAddTag_AutoAdd = new System.Windows.Forms.CheckBox();
            this.lblAddTag_NoOfTags = new System.Windows.Forms.Label();
            this.lblAddTag_NodeName = new System.Windows.Forms.Label();
            this.cmbAddTag_NodeName = new System.Windows.Forms.ComboBox();
            this.lblAddTag_ReadWriteTag = new System.Windows.Forms.Label();
            this.nudAddTag_RegisterRange2 = new System.Windows.Forms.NumericUpDown();
            this.lbAddTag_Range2 = new System.Windows.Forms.Label();
            this.gbxAddTag_AutoAdd = new System.Windows.Forms.GroupBox();
            this.cbxAddTag_ShowErrorReport = new System.Windows.Forms.CheckBox();
            this.nuAddTag_NoOfTag = new System.Windows.Forms.NumericUpDown();
            this.btSlaveMapping = new System.Windows.Forms.Button();
            this.textBoxAscii = new System.Windows.Forms.TextBox();
            this.numericUpDownNoOfTags = new System.Windows.Forms.NumericUpDown();
            this.chkBxAutoAdd = new System.Windows.Forms.CheckBox();
            this.lblNoOfTags = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBoxIntialValue = new System.Windows.Forms.TextBox();
            this.cmbSTDataType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpBoxFlexi = new System.Windows.Forms.GroupBox();
            this.grpBoxStraton = new System.Windows.Forms.GroupBox();
            this.chkBxRetainVariable = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gbxAddTag_TagType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_BitNumber)).BeginInit();
            this.gbxAddTag_LowHighByte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange2)).BeginInit();
            this.gbxAddTag_AutoAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuAddTag_NoOfTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoOfTags)).BeginInit();
            this.grpBoxFlexi.SuspendLayout();
            this.grpBoxStraton.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbAddTag_RegisterCoilType
            // 
            this.cmbAddTag_RegisterCoilType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddTag_RegisterCoilType, "cmbAddTag_RegisterCoilType");
            this.cmbAddTag_RegisterCoilType.Name = "cmbAddTag_RegisterCoilType";
            this.cmbAddTag_RegisterCoilType.SelectedIndexChanged += new System.EventHandler(this.cmbAddTag_RegisterCoilType_SelectedIndexChanged);
            // 
            // gbxAddTag_TagType
            // 
            this.gbxAddTag_TagType.Controls.Add(this.rbtnAddTag_CoilOrBitAddRegister);
            this.gbxAddTag_TagType.Controls.Add(this.rbtnAddTag_Register);
            this.gbxAddTag_TagType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxAddTag_TagType, "gbxAddTag_TagType");
            this.gbxAddTag_TagType.Name = "gbxAddTag_TagType";
            this.gbxAddTag_TagType.TabStop = false;
            // 
            // rbtnAddTag_CoilOrBitAddRegister
            // 
            resources.ApplyResources(this.rbtnAddTag_CoilOrBitAddRegister, "rbtnAddTag_CoilOrBitAddRegister");
            this.rbtnAddTag_CoilOrBitAddRegister.Name = "rbtnAddTag_CoilOrBitAddRegister";
            this.rbtnAddTag_CoilOrBitAddRegister.TabStop = true;
            this.rbtnAddTag_CoilOrBitAddRegister.CheckedChanged += new System.EventHandler(this.rbtnAddTag_CoilOrBitAddRegister_CheckedChanged);
            // 
            // rbtnAddTag_Register
            // 
            this.rbtnAddTag_Register.Checked = true;
            resources.ApplyResources(this.rbtnAddTag_Register, "rbtnAddTag_Register");
            this.rbtnAddTag_Register.Name = "rbtnAddTag_Register";
            this.rbtnAddTag_Register.TabStop = true;
            this.rbtnAddTag_Register.CheckedChanged += new System.EventHandler(this.rbtnAddTag_Register_CheckedChanged);
            // 
            // lblAddTag_TagType
            // 
            this.lblAddTag_TagType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_TagType, "lblAddTag_TagType");
            this.lblAddTag_TagType.Name = "lblAddTag_TagType";
            // 
            // lblAddTag_Register
            // 
            this.lblAddTag_Register.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Register, "lblAddTag_Register");
            this.lblAddTag_Register.Name = "lblAddTag_Register";
            // 
            // lblAddTag_RegisterValue
            // 
            this.lblAddTag_RegisterValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAddTag_RegisterValue, "lblAddTag_RegisterValue");
            this.lblAddTag_RegisterValue.Name = "lblAddTag_RegisterValue";
            // 
            // nudAddTag_RegisterRange
            // 
            resources.ApplyResources(this.nudAddTag_RegisterRange, "nudAddTag_RegisterRange");
            this.nudAddTag_RegisterRange.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudAddTag_RegisterRange.Name = "nudAddTag_RegisterRange";
            this.nudAddTag_RegisterRange.ValueChanged += new System.EventHandler(this.nudAddTag_RegisterRange_ValueChanged);
            this.nudAddTag_RegisterRange.Leave += new System.EventHandler(this.nudAddTag_RegisterRange_Leave);
            // 
            // nudAddTag_BitNumber
            // 
            resources.ApplyResources(this.nudAddTag_BitNumber, "nudAddTag_BitNumber");
            this.nudAddTag_BitNumber.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudAddTag_BitNumber.Name = "nudAddTag_BitNumber";
            this.nudAddTag_BitNumber.ValueChanged += new System.EventHandler(this.nudAddTag_BitNumber_ValueChanged);
            // 
            // lblAddTag_BitNumber
            // 
            this.lblAddTag_BitNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_BitNumber, "lblAddTag_BitNumber");
            this.lblAddTag_BitNumber.Name = "lblAddTag_BitNumber";
            // 
            // lblAddTag_Range
            // 
            resources.ApplyResources(this.lblAddTag_Range, "lblAddTag_Range");
            this.lblAddTag_Range.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAddTag_Range.Name = "lblAddTag_Range";
            // 
            // lblAddTag_Size
            // 
            this.lblAddTag_Size.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Size, "lblAddTag_Size");
            this.lblAddTag_Size.Name = "lblAddTag_Size";
            // 
            // gbxAddTag_LowHighByte
            // 
            this.gbxAddTag_LowHighByte.Controls.Add(this.rbtnAddTag_HighByte);
            this.gbxAddTag_LowHighByte.Controls.Add(this.rbtnAddTag_LowByte);
            this.gbxAddTag_LowHighByte.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxAddTag_LowHighByte, "gbxAddTag_LowHighByte");
            this.gbxAddTag_LowHighByte.Name = "gbxAddTag_LowHighByte";
            this.gbxAddTag_LowHighByte.TabStop = false;
            // 
            // rbtnAddTag_HighByte
            // 
            resources.ApplyResources(this.rbtnAddTag_HighByte, "rbtnAddTag_HighByte");
            this.rbtnAddTag_HighByte.Name = "rbtnAddTag_HighByte";
            this.rbtnAddTag_HighByte.TabStop = true;
            // 
            // rbtnAddTag_LowByte
            // 
            this.rbtnAddTag_LowByte.Checked = true;
            resources.ApplyResources(this.rbtnAddTag_LowByte, "rbtnAddTag_LowByte");
            this.rbtnAddTag_LowByte.Name = "rbtnAddTag_LowByte";
            this.rbtnAddTag_LowByte.TabStop = true;
            // 
            // cmbAddTag_Bytes
            // 
            this.cmbAddTag_Bytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddTag_Bytes, "cmbAddTag_Bytes");
            this.cmbAddTag_Bytes.Name = "cmbAddTag_Bytes";
            this.cmbAddTag_Bytes.SelectedIndexChanged += new System.EventHandler(this.cmbAddTag_Bytes_SelectedIndexChanged);
            // 
            // lblAddTag_Bytes
            // 
            this.lblAddTag_Bytes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_Bytes, "lblAddTag_Bytes");
            this.lblAddTag_Bytes.Name = "lblAddTag_Bytes";
            // 
            // lblAddTag_MaxTagNameChar
            // 
            this.lblAddTag_MaxTagNameChar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_MaxTagNameChar, "lblAddTag_MaxTagNameChar");
            this.lblAddTag_MaxTagNameChar.Name = "lblAddTag_MaxTagNameChar";
            // 
            // lblAddTag_TagName
            // 
            this.lblAddTag_TagName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_TagName, "lblAddTag_TagName");
            this.lblAddTag_TagName.Name = "lblAddTag_TagName";
            // 
            // tbxAddTag_TagName
            // 
            resources.ApplyResources(this.tbxAddTag_TagName, "tbxAddTag_TagName");
            this.tbxAddTag_TagName.Name = "tbxAddTag_TagName";
            // 
            // btnAddTag_Ok
            // 
            resources.ApplyResources(this.btnAddTag_Ok, "btnAddTag_Ok");
            this.btnAddTag_Ok.Name = "btnAddTag_Ok";
            this.btnAddTag_Ok.Click += new System.EventHandler(this.btnAddTag_Ok_Click);
            // 
            // btnAddTag_Cancel
            // 
            this.btnAddTag_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnAddTag_Cancel, "btnAddTag_Cancel");
            this.btnAddTag_Cancel.Name = "btnAddTag_Cancel";
            this.btnAddTag_Cancel.Click += new System.EventHandler(this.btnAddTag_Cancel_Click);
            // 
            // lblAddTag_RegisterCoilType
            // 
            this.lblAddTag_RegisterCoilType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_RegisterCoilType, "lblAddTag_RegisterCoilType");
            this.lblAddTag_RegisterCoilType.Name = "lblAddTag_RegisterCoilType";
            // 
            // cbxAddTag_AutoAdd
            // 
            resources.ApplyResources(this.cbxAddTag_AutoAdd, "cbxAddTag_AutoAdd");
            this.cbxAddTag_AutoAdd.Name = "cbxAddTag_AutoAdd";
            this.cbxAddTag_AutoAdd.CheckedChanged += new System.EventHandler(this.cbxAddTag_AutoAdd_CheckedChanged);
            // 
            // lblAddTag_NoOfTags
            // 
            resources.ApplyResources(this.lblAddTag_NoOfTags, "lblAddTag_NoOfTags");
            this.lblAddTag_NoOfTags.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblAddTag_NoOfTags.Name = "lblAddTag_NoOfTags";
            // 
            // lblAddTag_NodeName
            // 
            this.lblAddTag_NodeName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.lblAddTag_NodeName, "lblAddTag_NodeName");
            this.lblAddTag_NodeName.Name = "lblAddTag_NodeName";
            // 
            // cmbAddTag_NodeName
            // 
            this.cmbAddTag_NodeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAddTag_NodeName, "cmbAddTag_NodeName");
            this.cmbAddTag_NodeName.Name = "cmbAddTag_NodeName";
            this.cmbAddTag_NodeName.SelectedIndexChanged += new System.EventHandler(this.cmbAddTag_NodeName_SelectedIndexChanged);
            // 
            // lblAddTag_ReadWriteTag
            // 
            resources.ApplyResources(this.lblAddTag_ReadWriteTag, "lblAddTag_ReadWriteTag");
            this.lblAddTag_ReadWriteTag.Name = "lblAddTag_ReadWriteTag";
            // 
            // nudAddTag_RegisterRange2
            // 
            resources.ApplyResources(this.nudAddTag_RegisterRange2, "nudAddTag_RegisterRange2");
            this.nudAddTag_RegisterRange2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudAddTag_RegisterRange2.Name = "nudAddTag_RegisterRange2";
            this.nudAddTag_RegisterRange2.ValueChanged += new System.EventHandler(this.nudAddTag_RegisterRange2_ValueChanged);
            // 
            // lbAddTag_Range2
            // 
            resources.ApplyResources(this.lbAddTag_Range2, "lbAddTag_Range2");
            this.lbAddTag_Range2.Name = "lbAddTag_Range2";
            // 
            // gbxAddTag_AutoAdd
            // 
            this.gbxAddTag_AutoAdd.Controls.Add(this.cbxAddTag_ShowErrorReport);
            this.gbxAddTag_AutoAdd.Controls.Add(this.nuAddTag_NoOfTag);
            this.gbxAddTag_AutoAdd.Controls.Add(this.cbxAddTag_AutoAdd);
            this.gbxAddTag_AutoAdd.Controls.Add(this.lblAddTag_NoOfTags);
            resources.ApplyResources(this.gbxAddTag_AutoAdd, "gbxAddTag_AutoAdd");
            this.gbxAddTag_AutoAdd.Name = "gbxAddTag_AutoAdd";
            this.gbxAddTag_AutoAdd.TabStop = false;
            // 
            // cbxAddTag_ShowErrorReport
            // 
            resources.ApplyResources(this.cbxAddTag_ShowErrorReport, "cbxAddTag_ShowErrorReport");
            this.cbxAddTag_ShowErrorReport.Name = "cbxAddTag_ShowErrorReport";
            this.cbxAddTag_ShowErrorReport.UseVisualStyleBackColor = true;
            this.cbxAddTag_ShowErrorReport.CheckedChanged += new System.EventHandler(this.cbxAddTag_ShowErrorReport_CheckedChanged);
            // 
            // nuAddTag_NoOfTag
            // 
            resources.ApplyResources(this.nuAddTag_NoOfTag, "nuAddTag_NoOfTag");
            this.nuAddTag_NoOfTag.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nuAddTag_NoOfTag.Name = "nuAddTag_NoOfTag";
            this.nuAddTag_NoOfTag.ValueChanged += new System.EventHandler(this.nuAddTag_NoOfTag_ValueChanged);
            this.nuAddTag_NoOfTag.Leave += new System.EventHandler(this.nuAddTag_NoOfTag_Leave);
            this.nuAddTag_NoOfTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nuAddTag_NoOfTag_KeyUp);
            this.nuAddTag_NoOfTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nuAddTag_NoOfTag_KeyPress);
            this.nuAddTag_NoOfTag.Validating += new System.ComponentModel.CancelEventHandler(this.nuAddTag_NoOfTag_Validating);
            // 
            // btSlaveMapping
            // 
            resources.ApplyResources(this.btSlaveMapping, "btSlaveMapping");
            this.btSlaveMapping.Name = "btSlaveMapping";
            this.btSlaveMapping.Click += new System.EventHandler(this.btSlaveMapping_Click);
            // 
            // textBoxAscii
            // 
            resources.ApplyResources(this.textBoxAscii, "textBoxAscii");
            this.textBoxAscii.Name = "textBoxAscii";
            this.textBoxAscii.TextChanged += new System.EventHandler(this.textBoxAscii_TextChanged);
            // 
            // numericUpDownNoOfTags
            // 
            resources.ApplyResources(this.numericUpDownNoOfTags, "numericUpDownNoOfTags");
            this.numericUpDownNoOfTags.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownNoOfTags.Name = "numericUpDownNoOfTags";
            // 
            // chkBxAutoAdd
            // 
            resources.ApplyResources(this.chkBxAutoAdd, "chkBxAutoAdd");
            this.chkBxAutoAdd.Name = "chkBxAutoAdd";
            this.chkBxAutoAdd.CheckedChanged += new System.EventHandler(this.chkBxAutoAdd_CheckedChanged);
            // 
            // lblNoOfTags
            // 
            resources.ApplyResources(this.lblNoOfTags, "lblNoOfTags");
            this.lblNoOfTags.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblNoOfTags.Name = "lblNoOfTags";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtBoxIntialValue
            // 
            resources.ApplyResources(this.txtBoxIntialValue, "txtBoxIntialValue");
            this.txtBoxIntialValue.Name = "txtBoxIntialValue";
            // 
            // cmbSTDataType
            // 
            this.cmbSTDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSTDataType, "cmbSTDataType");
            this.cmbSTDataType.Name = "cmbSTDataType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // grpBoxFlexi
            // 
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_RegisterCoilType);
            this.grpBoxFlexi.Controls.Add(this.cmbAddTag_Bytes);
            this.grpBoxFlexi.Controls.Add(this.textBoxAscii);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_Bytes);
            this.grpBoxFlexi.Controls.Add(this.gbxAddTag_LowHighByte);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_BitNumber);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_RegisterValue);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_Size);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_Range);
            this.grpBoxFlexi.Controls.Add(this.cmbAddTag_RegisterCoilType);
            this.grpBoxFlexi.Controls.Add(this.nudAddTag_BitNumber);
            this.grpBoxFlexi.Controls.Add(this.gbxAddTag_AutoAdd);
            this.grpBoxFlexi.Controls.Add(this.nudAddTag_RegisterRange);
            this.grpBoxFlexi.Controls.Add(this.gbxAddTag_TagType);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_ReadWriteTag);
            this.grpBoxFlexi.Controls.Add(this.lbAddTag_Range2);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_Register);
            this.grpBoxFlexi.Controls.Add(this.lblAddTag_TagType);
            this.grpBoxFlexi.Controls.Add(this.nudAddTag_RegisterRange2);
            resources.ApplyResources(this.grpBoxFlexi, "grpBoxFlexi");
            this.grpBoxFlexi.Name = "grpBoxFlexi";
            this.grpBoxFlexi.TabStop = false;
            // 
            // grpBoxStraton
            // 
            this.grpBoxStraton.Controls.Add(this.numericUpDownNoOfTags);
            this.grpBoxStraton.Controls.Add(this.chkBxAutoAdd);
            this.grpBoxStraton.Controls.Add(this.lblNoOfTags);
            this.grpBoxStraton.Controls.Add(this.chkBxRetainVariable);
            this.grpBoxStraton.Controls.Add(this.label1);
            this.grpBoxStraton.Controls.Add(this.label3);
            this.grpBoxStraton.Controls.Add(this.cmbSTDataType);
            this.grpBoxStraton.Controls.Add(this.txtBoxIntialValue);
            resources.ApplyResources(this.grpBoxStraton, "grpBoxStraton");
            this.grpBoxStraton.Name = "grpBoxStraton";
            this.grpBoxStraton.TabStop = false;
            // 
            // chkBxRetainVariable
            // 
            resources.ApplyResources(this.chkBxRetainVariable, "chkBxRetainVariable");
            this.chkBxRetainVariable.Name = "chkBxRetainVariable";
            this.chkBxRetainVariable.CheckedChanged += new System.EventHandler(this.chkBxRetainVariable_CheckedChanged);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // SAddTag
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grpBoxStraton);
            this.Controls.Add(this.grpBoxFlexi);
            this.Controls.Add(this.btSlaveMapping);
            this.Controls.Add(this.tbxAddTag_TagName);
            this.Controls.Add(this.lblAddTag_MaxTagNameChar);
            this.Controls.Add(this.lblAddTag_TagName);
            this.Controls.Add(this.lblAddTag_NodeName);
            this.Controls.Add(this.btnAddTag_Ok);
            this.Controls.Add(this.btnAddTag_Cancel);
            this.Controls.Add(this.cmbAddTag_NodeName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SAddTag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddTag_Load);
            this.gbxAddTag_TagType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_BitNumber)).EndInit();
            this.gbxAddTag_LowHighByte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddTag_RegisterRange2)).EndInit();
            this.gbxAddTag_AutoAdd.ResumeLayout(false);
            this.gbxAddTag_AutoAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuAddTag_NoOfTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoOfTags)).EndInit();
            this.grpBoxFlexi.ResumeLayout(false);
            this.grpBoxFlexi.PerformLayout();
            this.grpBoxStraton.ResumeLayout(false);
            this.grpBoxStraton.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
        /// <summary>
        /// Held as a field so one writer can be shared across handlers; Dispose does not close it.
        /// </summary>
        private StreamWriter _addTagAutoAddTagErrWr;
        private System.Windows.Forms.Button btSlaveMapping;
        /// <summary>
        /// Its DialogResult is Cancel, so in a modal dialog a click closes the form with that
        /// result, and its Click handler runs as well.
        /// </summary>
        private System.Windows.Forms.Button btnAddTag_Cancel;
        /// <summary>
        /// It has no DialogResult, so a click alone does not close the dialog and only its Click
        /// handler acts.
        /// </summary>
        private System.Windows.Forms.Button btnAddTag_Ok;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbxAddTag_AutoAdd;
        private System.Windows.Forms.CheckBox cbxAddTag_ShowErrorReport;
        private System.Windows.Forms.CheckBox chkBxAutoAdd;
        private System.Windows.Forms.CheckBox chkBxRetainVariable;
        private System.Windows.Forms.ComboBox cmbAddTag_Bytes;
        private System.Windows.Forms.ComboBox cmbAddTag_NodeName;
        private System.Windows.Forms.ComboBox cmbAddTag_RegisterCoilType;
        private System.Windows.Forms.ComboBox cmbSTDataType;
        private System.Windows.Forms.GroupBox gbxAddTag_AutoAdd;
        private System.Windows.Forms.GroupBox gbxAddTag_LowHighByte;
        private System.Windows.Forms.GroupBox gbxAddTag_TagType;
        /// <summary>
        /// Holds the register, coil/bit, byte and auto-add controls, and its bottom edge is one of
        /// the two limits given to the ShrinkArea.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxFlexi;
        /// <summary>
        /// Holds the data type, initial value, retain and tag-count controls, and its bottom edge
        /// is the other ShrinkArea limit.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxStraton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbAddTag_Range2;
        private System.Windows.Forms.Label lblAddTag_BitNumber;
        private System.Windows.Forms.Label lblAddTag_Bytes;
        private System.Windows.Forms.Label lblAddTag_MaxTagNameChar;
        private System.Windows.Forms.Label lblAddTag_NoOfTags;
        private System.Windows.Forms.Label lblAddTag_NodeName;
        private System.Windows.Forms.Label lblAddTag_Range;
        private System.Windows.Forms.Label lblAddTag_ReadWriteTag;
        private System.Windows.Forms.Label lblAddTag_Register;
        private System.Windows.Forms.Label lblAddTag_RegisterCoilType;
        private System.Windows.Forms.Label lblAddTag_RegisterValue;
        private System.Windows.Forms.Label lblAddTag_Size;
        private System.Windows.Forms.Label lblAddTag_TagName;
        private System.Windows.Forms.Label lblAddTag_TagType;
        private System.Windows.Forms.Label lblNoOfTags;
        /// <summary>
        /// Limited to 0 through 10000 at design time, with Leave, KeyUp, KeyPress and Validating
        /// handlers also attached to it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nuAddTag_NoOfTag;
        /// <summary>
        /// Maximum 15 with the default minimum 0, so it offers 16 values, 0 through 15.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAddTag_BitNumber;
        /// <summary>
        /// Maximum 999, so with the default minimum it takes 0 through 999; both ValueChanged and
        /// Leave are handled.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAddTag_RegisterRange;
        /// <summary>
        /// Maximum 255, so it takes 0 through 255.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAddTag_RegisterRange2;
        /// <summary>
        /// Allows 0 through 1000, a tenth of the other tag-count control's limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownNoOfTags;
        private System.Windows.Forms.RadioButton rbtnAddTag_CoilOrBitAddRegister;
        private System.Windows.Forms.RadioButton rbtnAddTag_HighByte;
        /// <summary>
        /// Checked at design time, so low byte is the default of the byte pair.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnAddTag_LowByte;
        /// <summary>
        /// Checked at design time, so the register option is selected when the form opens.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnAddTag_Register;
        private System.Windows.Forms.TextBox tbxAddTag_TagName;
        private System.Windows.Forms.TextBox textBoxAscii;
        private System.Windows.Forms.TextBox txtBoxIntialValue;
        CommonConstants.Prizm3BlockStructure _addTagBlockStructure;
        long _addTagCurrentLineNum = 0;
        DataSet _addTagDataSet;
        bool _addTagEditTag = false;
        bool _addTagError = false;
        bool _addTagIsSystemTag = false;
        List<CommonConstants.PLCGeneralInfo> _addTagListPLCGeneralInfo;
        ArrayList _addTagModelName;
        ArrayList _addTagNodeName;
        /// <summary>
        /// Starts at one part, with both part types "D" and both lengths 0.
        /// </summary>
        int _addTagNoofParts = 1;
        CommonConstants.PLCGeneralInfo _addTagPLCGeneralInfo;
        int _addTagPart1Length = 0;
        string _addTagPart1Type = "D";
        int _addTagPart2Length = 0;
        string _addTagPart2Type = "D";
        int _addTagPlcCode = 0;
        string _addTagPrevTagAddress;
        string _addTagPrevTagName;
        ProjectType _addTagProjectType;
        ArrayList _addTagProtocol;
        int _addTagRegNo = 0;
        ResourceManager _addTagResources;
        Point _addTagStorePositionOfRange2;
        string _addTagSuffix = "";
        CommonConstants.Prizm3TagStructure _addTagTagStructure;
        string _addTagTagType = "";
        int _addTagUndefinedTagID;
        bool _addTagblDefineTag = false;
        byte _addTagbtPrevLowHigh = 0;
        byte _addTagbtPrevNoOfBytes = 0;
        string _addTagsPartInformationRange = "";
        string _addTagsstrMaxValue2 = "";
        string _addTagsstrMinValue2 = "";
        string _addTagstrBitValue;
        string _addTagstrDefineTagAddress;
        string _addTagstrMaxValue;
        string _addTagstrMinValue;
        string _addTagstrSelValue;
        string _addTagstrSelValue2 = "";
        string _addTagstrStartCharacter;
        bool _blAddTagIsRegisterSelected = false;
        bool _isSpecialNodePresent = false;
        string strGenrateName = "";
        string strGentrateTagadd = "";
        string strNoofTags = "";
        string strRegMaxValue;
        StCommonConstant.StTagInfo _objStTagInfo;
        bool _stAddTagEditTag = false;
        string _stratonAddTagPrevName = "";
        bool _autoAdd = false;
        ShrinkArea tempShrinkArea;
        /// <summary>
        /// Stays null here, and Dispose skips it while it is null.
        /// </summary>
        System.ComponentModel.Container components = null;

        public event TagAddTag _addTagData;
        public event StTagAddTag _stTagAddTag;
        public event StTagEditTag _stTagEditTag;
        public event AddTagIsTagAddPresent _addTagIsTagAddPresent;
        public event AddTagIsTagNamePresent _addTagIsTagNamePresent;
        public event AddTagUpdateTagInformation _addTagUpdateInformation;
        public event IsTagUsedInDataLogger _isTagUsedInDataLogger;

        public SAddTag()
        {
            _addTagNodeName = new ArrayList();
            _addTagProtocol = new ArrayList();
            _addTagModelName = new ArrayList();
            // Reads the same resources that InitializeComponent applies to the controls.
            _addTagResources = new ResourceManager(typeof(SAddTag));
            _addTagDataSet = new DataSet();
            // Every new dialog starts with the Prizm project type.
            _addTagProjectType = ProjectType.Prizm;
            // This must come before the ShrinkArea is built: until it runs, grpBoxStraton and
            // grpBoxFlexi are null, and reading their Bottom would throw.
            InitializeComponent();
            _addTagBlockStructure = new CommonConstants.Prizm3BlockStructure();
            _addTagTagStructure = new CommonConstants.Prizm3TagStructure();
            _objStTagInfo = new StCommonConstant.StTagInfo();
            _addTagPLCGeneralInfo = new CommonConstants.PLCGeneralInfo();
            _addTagListPLCGeneralInfo = new List<CommonConstants.PLCGeneralInfo>();
            // The part below the Straton group is only used by the other nodes.
            tempShrinkArea = new ShrinkArea(this, grpBoxStraton.Bottom, grpBoxFlexi.Bottom);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true) and only when
            // the container exists, and base.Dispose runs in every case.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
	}
}

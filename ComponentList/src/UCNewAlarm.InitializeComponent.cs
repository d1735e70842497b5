using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace ComponentList
{
    public partial class UCNewAlarm : UserControl
    {
        // Methods
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNewAlarm));
            this.gbxAlarmAssignInfo = new System.Windows.Forms.GroupBox();
            this.lblAlarmnumber = new System.Windows.Forms.Label();
            this.lblFirstWord = new System.Windows.Forms.Label();
            this.rbtnComparewithConstValue = new System.Windows.Forms.RadioButton();
            this.rbtnComparewithTag = new System.Windows.Forms.RadioButton();
            this.txtCompareWithValue = new System.Windows.Forms.TextBox();
            this.cmbComparewithTag = new System.Windows.Forms.ComboBox();
            this.cmbConditionalOpr = new System.Windows.Forms.ComboBox();
            this.cmbAlarmNo = new System.Windows.Forms.ComboBox();
            this.nudBitNumber = new System.Windows.Forms.NumericUpDown();
            this.btnTagList = new System.Windows.Forms.Button();
            this.lblBitNumber = new System.Windows.Forms.Label();
            this.lblTagList = new System.Windows.Forms.Label();
            this.lblAlarmWord_No = new System.Windows.Forms.Label();
            this.cmbTagList = new System.Windows.Forms.ComboBox();
            this.cmbAlarmWord = new System.Windows.Forms.ComboBox();
            this.btnAssign = new System.Windows.Forms.Button();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.gbxAlarmDescription = new System.Windows.Forms.GroupBox();
            this.btnUCNewAlarm_SetParameters = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAlarmText = new System.Windows.Forms.TextBox();
            this.gbxAutoAck = new System.Windows.Forms.GroupBox();
            this.btnAckTagList = new System.Windows.Forms.Button();
            this.cmbAckTagList = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkbxAckSelect = new System.Windows.Forms.CheckBox();
            this.gbxHistoryDiscription = new System.Windows.Forms.GroupBox();
            this.rbtnHistWithoutAck = new System.Windows.Forms.RadioButton();
            this.rbtnHistWithAck = new System.Windows.Forms.RadioButton();
            this.chkbxHistory = new System.Windows.Forms.CheckBox();
            this.gbxAlarmSeverity = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudAlarmSeverity = new System.Windows.Forms.NumericUpDown();
            this.gbxAlarmNotification = new System.Windows.Forms.GroupBox();
            this.chkbxPrint = new System.Windows.Forms.CheckBox();
            this.btnChangeProperty = new System.Windows.Forms.Button();
            this.lblActionTakenIfBuffull = new System.Windows.Forms.Label();
            this.lblAlarmAck1 = new System.Windows.Forms.Label();
            this.lblAlarmScanTime = new System.Windows.Forms.Label();
            this.lblAlarmType = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAlarmAck = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAckAllAlarmOnTag = new System.Windows.Forms.ComboBox();
            this.dgAlarmsInfo = new System.Windows.Forms.DataGridView();
            this.AlarmAssign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BitNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.History = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Severity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Print = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoAcknowledgeTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTextLang9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxAlarmConfigProp = new System.Windows.Forms.GroupBox();
            this.btnAckAllAlarmOnTag = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.AlarmCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnImportAlarm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExportAlarm = new System.Windows.Forms.Button();
            this.gbxAlarmAssignInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBitNumber)).BeginInit();
            this.gbxAlarmDescription.SuspendLayout();
            this.gbxAutoAck.SuspendLayout();
            this.gbxHistoryDiscription.SuspendLayout();
            this.gbxAlarmSeverity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmSeverity)).BeginInit();
            this.gbxAlarmNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmsInfo)).BeginInit();
            this.gbxAlarmConfigProp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAlarmAssignInfo
            // 
            this.gbxAlarmAssignInfo.Controls.Add(this.lblAlarmnumber);
            this.gbxAlarmAssignInfo.Controls.Add(this.lblFirstWord);
            this.gbxAlarmAssignInfo.Controls.Add(this.rbtnComparewithConstValue);
            this.gbxAlarmAssignInfo.Controls.Add(this.rbtnComparewithTag);
            this.gbxAlarmAssignInfo.Controls.Add(this.txtCompareWithValue);
            this.gbxAlarmAssignInfo.Controls.Add(this.cmbComparewithTag);
            this.gbxAlarmAssignInfo.Controls.Add(this.cmbConditionalOpr);
            this.gbxAlarmAssignInfo.Controls.Add(this.cmbAlarmNo);
            this.gbxAlarmAssignInfo.Controls.Add(this.nudBitNumber);
            this.gbxAlarmAssignInfo.Controls.Add(this.btnTagList);
            this.gbxAlarmAssignInfo.Controls.Add(this.lblBitNumber);
            this.gbxAlarmAssignInfo.Controls.Add(this.lblTagList);
            this.gbxAlarmAssignInfo.Controls.Add(this.lblAlarmWord_No);
            this.gbxAlarmAssignInfo.Controls.Add(this.cmbTagList);
            this.gbxAlarmAssignInfo.Controls.Add(this.cmbAlarmWord);
            this.gbxAlarmAssignInfo.Controls.Add(this.btnAssign);
            resources.ApplyResources(this.gbxAlarmAssignInfo, "gbxAlarmAssignInfo");
            this.gbxAlarmAssignInfo.Name = "gbxAlarmAssignInfo";
            this.gbxAlarmAssignInfo.TabStop = false;
            // 
            // lblAlarmnumber
            // 
            this.lblAlarmnumber.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblAlarmnumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAlarmnumber, "lblAlarmnumber");
            this.lblAlarmnumber.Name = "lblAlarmnumber";
            // 
            // lblFirstWord
            // 
            this.lblFirstWord.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFirstWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFirstWord, "lblFirstWord");
            this.lblFirstWord.Name = "lblFirstWord";
            // 
            // rbtnComparewithConstValue
            // 
            resources.ApplyResources(this.rbtnComparewithConstValue, "rbtnComparewithConstValue");
            this.rbtnComparewithConstValue.Name = "rbtnComparewithConstValue";
            this.rbtnComparewithConstValue.TabStop = true;
            this.rbtnComparewithConstValue.UseVisualStyleBackColor = true;
            this.rbtnComparewithConstValue.CheckedChanged += new System.EventHandler(this.rbtnComparewithConstValue_CheckedChanged);
            // 
            // rbtnComparewithTag
            // 
            resources.ApplyResources(this.rbtnComparewithTag, "rbtnComparewithTag");
            this.rbtnComparewithTag.Name = "rbtnComparewithTag";
            this.rbtnComparewithTag.TabStop = true;
            this.rbtnComparewithTag.UseVisualStyleBackColor = true;
            this.rbtnComparewithTag.CheckedChanged += new System.EventHandler(this.rbtnComparewithTag_CheckedChanged);
            // 
            // txtCompareWithValue
            // 
            resources.ApplyResources(this.txtCompareWithValue, "txtCompareWithValue");
            this.txtCompareWithValue.Name = "txtCompareWithValue";
            this.txtCompareWithValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtCompareWithValue_MouseMove);
            this.txtCompareWithValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtCompareWithValue_MouseDoubleClick);
            this.txtCompareWithValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCompareWithValue_MouseDown);
            this.txtCompareWithValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompareWithValue_KeyPress);
            this.txtCompareWithValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCompareWithValue_MouseUp);
            // 
            // cmbComparewithTag
            // 
            this.cmbComparewithTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComparewithTag.FormattingEnabled = true;
            resources.ApplyResources(this.cmbComparewithTag, "cmbComparewithTag");
            this.cmbComparewithTag.Name = "cmbComparewithTag";
            this.cmbComparewithTag.SelectedIndexChanged += new System.EventHandler(this.cmbComparewithTag_SelectedIndexChanged_1);
            // 
            // cmbConditionalOpr
            // 
            this.cmbConditionalOpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConditionalOpr.FormattingEnabled = true;
            this.cmbConditionalOpr.Items.AddRange(new object[] {
            resources.GetString("cmbConditionalOpr.Items"),
            resources.GetString("cmbConditionalOpr.Items1"),
            resources.GetString("cmbConditionalOpr.Items2"),
            resources.GetString("cmbConditionalOpr.Items3"),
            resources.GetString("cmbConditionalOpr.Items4"),
            resources.GetString("cmbConditionalOpr.Items5")});
            resources.ApplyResources(this.cmbConditionalOpr, "cmbConditionalOpr");
            this.cmbConditionalOpr.Name = "cmbConditionalOpr";
            this.cmbConditionalOpr.SelectedIndexChanged += new System.EventHandler(this.cmbConditionalOpr_SelectedIndexChanged);
            // 
            // cmbAlarmNo
            // 
            this.cmbAlarmNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmNo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAlarmNo, "cmbAlarmNo");
            this.cmbAlarmNo.Name = "cmbAlarmNo";
            this.cmbAlarmNo.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmNo_SelectedIndexChanged);
            // 
            // nudBitNumber
            // 
            this.nudBitNumber.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nudBitNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudBitNumber.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.nudBitNumber, "nudBitNumber");
            this.nudBitNumber.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudBitNumber.Name = "nudBitNumber";
            this.nudBitNumber.ReadOnly = true;
            this.nudBitNumber.ValueChanged += new System.EventHandler(this.nudBitNumber_ValueChanged);
            // 
            // btnTagList
            // 
            this.btnTagList.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnTagList, "btnTagList");
            this.btnTagList.Name = "btnTagList";
            this.btnTagList.UseVisualStyleBackColor = true;
            this.btnTagList.Click += new System.EventHandler(this.btnTagList_Click);
            // 
            // lblBitNumber
            // 
            resources.ApplyResources(this.lblBitNumber, "lblBitNumber");
            this.lblBitNumber.Name = "lblBitNumber";
            // 
            // lblTagList
            // 
            resources.ApplyResources(this.lblTagList, "lblTagList");
            this.lblTagList.Name = "lblTagList";
            // 
            // lblAlarmWord_No
            // 
            resources.ApplyResources(this.lblAlarmWord_No, "lblAlarmWord_No");
            this.lblAlarmWord_No.Name = "lblAlarmWord_No";
            this.lblAlarmWord_No.Tag = " ";
            // 
            // cmbTagList
            // 
            this.cmbTagList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTagList.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTagList, "cmbTagList");
            this.cmbTagList.Name = "cmbTagList";
            this.cmbTagList.MouseHover += new System.EventHandler(this.cmbTagList_MouseHover);
            this.cmbTagList.SelectedIndexChanged += new System.EventHandler(this.cmbTagList_SelectedIndexChanged);
            // 
            // cmbAlarmWord
            // 
            this.cmbAlarmWord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmWord.FormattingEnabled = true;
            this.cmbAlarmWord.Items.AddRange(new object[] {
            resources.GetString("cmbAlarmWord.Items"),
            resources.GetString("cmbAlarmWord.Items1"),
            resources.GetString("cmbAlarmWord.Items2"),
            resources.GetString("cmbAlarmWord.Items3"),
            resources.GetString("cmbAlarmWord.Items4"),
            resources.GetString("cmbAlarmWord.Items5"),
            resources.GetString("cmbAlarmWord.Items6"),
            resources.GetString("cmbAlarmWord.Items7"),
            resources.GetString("cmbAlarmWord.Items8"),
            resources.GetString("cmbAlarmWord.Items9"),
            resources.GetString("cmbAlarmWord.Items10"),
            resources.GetString("cmbAlarmWord.Items11"),
            resources.GetString("cmbAlarmWord.Items12"),
            resources.GetString("cmbAlarmWord.Items13"),
            resources.GetString("cmbAlarmWord.Items14"),
            resources.GetString("cmbAlarmWord.Items15")});
            resources.ApplyResources(this.cmbAlarmWord, "cmbAlarmWord");
            this.cmbAlarmWord.Name = "cmbAlarmWord";
            this.cmbAlarmWord.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmWord_SelectedIndexChanged);
            // 
            // btnAssign
            // 
            resources.ApplyResources(this.btnAssign, "btnAssign");
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.UseVisualStyleBackColor = true;
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.MouseHover += new System.EventHandler(this.cmbLanguage_MouseHover);
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // gbxAlarmDescription
            // 
            this.gbxAlarmDescription.Controls.Add(this.btnUCNewAlarm_SetParameters);
            this.gbxAlarmDescription.Controls.Add(this.cmbLanguage);
            this.gbxAlarmDescription.Controls.Add(this.label11);
            this.gbxAlarmDescription.Controls.Add(this.label10);
            this.gbxAlarmDescription.Controls.Add(this.txtAlarmText);
            this.gbxAlarmDescription.Controls.Add(this.gbxAutoAck);
            this.gbxAlarmDescription.Controls.Add(this.gbxHistoryDiscription);
            this.gbxAlarmDescription.Controls.Add(this.gbxAlarmSeverity);
            this.gbxAlarmDescription.Controls.Add(this.gbxAlarmNotification);
            resources.ApplyResources(this.gbxAlarmDescription, "gbxAlarmDescription");
            this.gbxAlarmDescription.Name = "gbxAlarmDescription";
            this.gbxAlarmDescription.TabStop = false;
            // 
            // btnUCNewAlarm_SetParameters
            // 
            resources.ApplyResources(this.btnUCNewAlarm_SetParameters, "btnUCNewAlarm_SetParameters");
            this.btnUCNewAlarm_SetParameters.Name = "btnUCNewAlarm_SetParameters";
            this.btnUCNewAlarm_SetParameters.UseVisualStyleBackColor = true;
            this.btnUCNewAlarm_SetParameters.Click += new System.EventHandler(this.btnUCNewAlarm_SetParameters_Click_1);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtAlarmText
            // 
            resources.ApplyResources(this.txtAlarmText, "txtAlarmText");
            this.txtAlarmText.Name = "txtAlarmText";
            this.txtAlarmText.TextChanged += new System.EventHandler(this.txtAlarmText_TextChanged);
            // 
            // gbxAutoAck
            // 
            this.gbxAutoAck.Controls.Add(this.btnAckTagList);
            this.gbxAutoAck.Controls.Add(this.cmbAckTagList);
            this.gbxAutoAck.Controls.Add(this.label13);
            this.gbxAutoAck.Controls.Add(this.chkbxAckSelect);
            resources.ApplyResources(this.gbxAutoAck, "gbxAutoAck");
            this.gbxAutoAck.Name = "gbxAutoAck";
            this.gbxAutoAck.TabStop = false;
            // 
            // btnAckTagList
            // 
            this.btnAckTagList.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnAckTagList, "btnAckTagList");
            this.btnAckTagList.Name = "btnAckTagList";
            this.btnAckTagList.UseVisualStyleBackColor = true;
            this.btnAckTagList.Click += new System.EventHandler(this.btnAckTagList_Click);
            // 
            // cmbAckTagList
            // 
            this.cmbAckTagList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAckTagList.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAckTagList, "cmbAckTagList");
            this.cmbAckTagList.Name = "cmbAckTagList";
            this.cmbAckTagList.MouseHover += new System.EventHandler(this.cmbAckTagList_MouseHover);
            this.cmbAckTagList.SelectedIndexChanged += new System.EventHandler(this.cmbAckTagList_SelectedIndexChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // chkbxAckSelect
            // 
            resources.ApplyResources(this.chkbxAckSelect, "chkbxAckSelect");
            this.chkbxAckSelect.Name = "chkbxAckSelect";
            this.chkbxAckSelect.UseVisualStyleBackColor = true;
            this.chkbxAckSelect.CheckedChanged += new System.EventHandler(this.chkbxAckSelect_CheckedChanged);
            // 
            // gbxHistoryDiscription
            // 
            this.gbxHistoryDiscription.Controls.Add(this.rbtnHistWithoutAck);
            this.gbxHistoryDiscription.Controls.Add(this.rbtnHistWithAck);
            this.gbxHistoryDiscription.Controls.Add(this.chkbxHistory);
            resources.ApplyResources(this.gbxHistoryDiscription, "gbxHistoryDiscription");
            this.gbxHistoryDiscription.Name = "gbxHistoryDiscription";
            this.gbxHistoryDiscription.TabStop = false;
            // 
            // rbtnHistWithoutAck
            // 
            resources.ApplyResources(this.rbtnHistWithoutAck, "rbtnHistWithoutAck");
            this.rbtnHistWithoutAck.Name = "rbtnHistWithoutAck";
            this.rbtnHistWithoutAck.UseVisualStyleBackColor = true;
            // 
            // rbtnHistWithAck
            // 
            resources.ApplyResources(this.rbtnHistWithAck, "rbtnHistWithAck");
            this.rbtnHistWithAck.Checked = true;
            this.rbtnHistWithAck.Name = "rbtnHistWithAck";
            this.rbtnHistWithAck.TabStop = true;
            this.rbtnHistWithAck.UseVisualStyleBackColor = true;
            // 
            // chkbxHistory
            // 
            resources.ApplyResources(this.chkbxHistory, "chkbxHistory");
            this.chkbxHistory.Name = "chkbxHistory";
            this.chkbxHistory.UseVisualStyleBackColor = true;
            this.chkbxHistory.CheckedChanged += new System.EventHandler(this.chkbxHistory_CheckedChanged);
            // 
            // gbxAlarmSeverity
            // 
            this.gbxAlarmSeverity.Controls.Add(this.label12);
            this.gbxAlarmSeverity.Controls.Add(this.nudAlarmSeverity);
            resources.ApplyResources(this.gbxAlarmSeverity, "gbxAlarmSeverity");
            this.gbxAlarmSeverity.Name = "gbxAlarmSeverity";
            this.gbxAlarmSeverity.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // nudAlarmSeverity
            // 
            resources.ApplyResources(this.nudAlarmSeverity, "nudAlarmSeverity");
            this.nudAlarmSeverity.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudAlarmSeverity.Name = "nudAlarmSeverity";
            // 
            // gbxAlarmNotification
            // 
            this.gbxAlarmNotification.Controls.Add(this.chkbxPrint);
            resources.ApplyResources(this.gbxAlarmNotification, "gbxAlarmNotification");
            this.gbxAlarmNotification.Name = "gbxAlarmNotification";
            this.gbxAlarmNotification.TabStop = false;
            // 
            // chkbxPrint
            // 
            resources.ApplyResources(this.chkbxPrint, "chkbxPrint");
            this.chkbxPrint.Name = "chkbxPrint";
            this.chkbxPrint.UseVisualStyleBackColor = true;
            // 
            // btnChangeProperty
            // 
            resources.ApplyResources(this.btnChangeProperty, "btnChangeProperty");
            this.btnChangeProperty.Name = "btnChangeProperty";
            this.btnChangeProperty.UseVisualStyleBackColor = true;
            this.btnChangeProperty.Click += new System.EventHandler(this.btnChangeProperty_Click);
            // 
            // lblActionTakenIfBuffull
            // 
            resources.ApplyResources(this.lblActionTakenIfBuffull, "lblActionTakenIfBuffull");
            this.lblActionTakenIfBuffull.BackColor = System.Drawing.SystemColors.Control;
            this.lblActionTakenIfBuffull.Name = "lblActionTakenIfBuffull";
            // 
            // lblAlarmAck1
            // 
            resources.ApplyResources(this.lblAlarmAck1, "lblAlarmAck1");
            this.lblAlarmAck1.BackColor = System.Drawing.SystemColors.Control;
            this.lblAlarmAck1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlarmAck1.Name = "lblAlarmAck1";
            // 
            // lblAlarmScanTime
            // 
            resources.ApplyResources(this.lblAlarmScanTime, "lblAlarmScanTime");
            this.lblAlarmScanTime.Name = "lblAlarmScanTime";
            // 
            // lblAlarmType
            // 
            resources.ApplyResources(this.lblAlarmType, "lblAlarmType");
            this.lblAlarmType.BackColor = System.Drawing.SystemColors.Control;
            this.lblAlarmType.Name = "lblAlarmType";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label4.Name = "label4";
            // 
            // lblAlarmAck
            // 
            resources.ApplyResources(this.lblAlarmAck, "lblAlarmAck");
            this.lblAlarmAck.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblAlarmAck.Name = "lblAlarmAck";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label2.Name = "label2";
            // 
            // cmbAckAllAlarmOnTag
            // 
            this.cmbAckAllAlarmOnTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAckAllAlarmOnTag.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAckAllAlarmOnTag, "cmbAckAllAlarmOnTag");
            this.cmbAckAllAlarmOnTag.Name = "cmbAckAllAlarmOnTag";
            this.cmbAckAllAlarmOnTag.MouseHover += new System.EventHandler(this.cmbAckAllAlarmOnTag_MouseHover);
            this.cmbAckAllAlarmOnTag.SelectedIndexChanged += new System.EventHandler(this.cmbAckAllAlarmOnTag_SelectedIndexChanged);
            // 
            // dgAlarmsInfo
            // 
            this.dgAlarmsInfo.AllowUserToAddRows = false;
            this.dgAlarmsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAlarmsInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlarmAssign,
            this.AlarmNumber,
            this.AlarmWord,
            this.Tag,
            this.BitNumber,
            this.AlarmText,
            this.History,
            this.Severity,
            this.Print,
            this.AutoAcknowledgeTag});
            this.dgAlarmsInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            resources.ApplyResources(this.dgAlarmsInfo, "dgAlarmsInfo");
            this.dgAlarmsInfo.MultiSelect = false;
            this.dgAlarmsInfo.Name = "dgAlarmsInfo";
            this.dgAlarmsInfo.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlarmsInfo_RowEnter);
            // 
            // AlarmAssign
            // 
            resources.ApplyResources(this.AlarmAssign, "AlarmAssign");
            this.AlarmAssign.Name = "AlarmAssign";
            // 
            // AlarmNumber
            // 
            resources.ApplyResources(this.AlarmNumber, "AlarmNumber");
            this.AlarmNumber.Name = "AlarmNumber";
            // 
            // AlarmWord
            // 
            resources.ApplyResources(this.AlarmWord, "AlarmWord");
            this.AlarmWord.Name = "AlarmWord";
            // 
            // Tag
            // 
            resources.ApplyResources(this.Tag, "Tag");
            this.Tag.Name = "Tag";
            // 
            // BitNumber
            // 
            resources.ApplyResources(this.BitNumber, "BitNumber");
            this.BitNumber.Name = "BitNumber";
            // 
            // AlarmText
            // 
            resources.ApplyResources(this.AlarmText, "AlarmText");
            this.AlarmText.Name = "AlarmText";
            // 
            // History
            // 
            resources.ApplyResources(this.History, "History");
            this.History.Name = "History";
            // 
            // Severity
            // 
            resources.ApplyResources(this.Severity, "Severity");
            this.Severity.Name = "Severity";
            // 
            // Print
            // 
            resources.ApplyResources(this.Print, "Print");
            this.Print.Name = "Print";
            // 
            // AutoAcknowledgeTag
            // 
            resources.ApplyResources(this.AutoAcknowledgeTag, "AutoAcknowledgeTag");
            this.AutoAcknowledgeTag.Name = "AutoAcknowledgeTag";
            // 
            // AlarmTextLang2 .. AlarmTextLang9
            // 
            this.AlarmTextLang2.Name = "AlarmTextLang2";
            this.AlarmTextLang3.Name = "AlarmTextLang3";
            this.AlarmTextLang4.Name = "AlarmTextLang4";
            this.AlarmTextLang5.Name = "AlarmTextLang5";
            this.AlarmTextLang6.Name = "AlarmTextLang6";
            this.AlarmTextLang7.Name = "AlarmTextLang7";
            this.AlarmTextLang8.Name = "AlarmTextLang8";
            this.AlarmTextLang9.Name = "AlarmTextLang9";
            // 
            // gbxAlarmConfigProp
            // 
            this.gbxAlarmConfigProp.Controls.Add(this.btnAckAllAlarmOnTag);
            this.gbxAlarmConfigProp.Controls.Add(this.cmbAckAllAlarmOnTag);
            this.gbxAlarmConfigProp.Controls.Add(this.btnChangeProperty);
            this.gbxAlarmConfigProp.Controls.Add(this.lblActionTakenIfBuffull);
            this.gbxAlarmConfigProp.Controls.Add(this.lblAlarmAck1);
            this.gbxAlarmConfigProp.Controls.Add(this.lblAlarmScanTime);
            this.gbxAlarmConfigProp.Controls.Add(this.lblAlarmType);
            this.gbxAlarmConfigProp.Controls.Add(this.label4);
            this.gbxAlarmConfigProp.Controls.Add(this.lblAlarmAck);
            this.gbxAlarmConfigProp.Controls.Add(this.label2);
            this.gbxAlarmConfigProp.Controls.Add(this.label1);
            resources.ApplyResources(this.gbxAlarmConfigProp, "gbxAlarmConfigProp");
            this.gbxAlarmConfigProp.Name = "gbxAlarmConfigProp";
            this.gbxAlarmConfigProp.TabStop = false;
            // 
            // btnAckAllAlarmOnTag
            // 
            resources.ApplyResources(this.btnAckAllAlarmOnTag, "btnAckAllAlarmOnTag");
            this.btnAckAllAlarmOnTag.Name = "btnAckAllAlarmOnTag";
            this.btnAckAllAlarmOnTag.UseVisualStyleBackColor = true;
            this.btnAckAllAlarmOnTag.Click += new System.EventHandler(this.cmbtnAckAllAlarmOnTag_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label1.Name = "label1";
            // 
            // AlarmCondition
            // 
            resources.ApplyResources(this.AlarmCondition, "AlarmCondition");
            this.AlarmCondition.Name = "AlarmCondition";
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnImportAlarm
            // 
            resources.ApplyResources(this.btnImportAlarm, "btnImportAlarm");
            this.btnImportAlarm.Name = "btnImportAlarm";
            this.btnImportAlarm.UseVisualStyleBackColor = true;
            this.btnImportAlarm.Click += new System.EventHandler(this.btnPrizmMDI_ImportAlarm_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExportAlarm
            // 
            resources.ApplyResources(this.btnExportAlarm, "btnExportAlarm");
            this.btnExportAlarm.Name = "btnExportAlarm";
            this.btnExportAlarm.UseVisualStyleBackColor = true;
            this.btnExportAlarm.Click += new System.EventHandler(this.btnPrizmMDI_ExportAlarm_Click);
            // 
            // UCNewAlarm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExportAlarm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbxAlarmAssignInfo);
            this.Controls.Add(this.btnImportAlarm);
            this.Controls.Add(this.gbxAlarmDescription);
            this.Controls.Add(this.dgAlarmsInfo);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.gbxAlarmConfigProp);
            this.Controls.Add(this.btnAccept);
            this.Name = "UCNewAlarm";
            this.Load += new System.EventHandler(this.UCNewAlarm_Load);
            this.gbxAlarmAssignInfo.ResumeLayout(false);
            this.gbxAlarmAssignInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBitNumber)).EndInit();
            this.gbxAlarmDescription.ResumeLayout(false);
            this.gbxAlarmDescription.PerformLayout();
            this.gbxAutoAck.ResumeLayout(false);
            this.gbxAutoAck.PerformLayout();
            this.gbxHistoryDiscription.ResumeLayout(false);
            this.gbxHistoryDiscription.PerformLayout();
            this.gbxAlarmSeverity.ResumeLayout(false);
            this.gbxAlarmSeverity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmSeverity)).EndInit();
            this.gbxAlarmNotification.ResumeLayout(false);
            this.gbxAlarmNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlarmsInfo)).EndInit();
            this.gbxAlarmConfigProp.ResumeLayout(false);
            this.gbxAlarmConfigProp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

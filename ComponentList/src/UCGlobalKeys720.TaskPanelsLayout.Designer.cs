namespace ComponentList
{
    public partial class UCGlobalKeys720 : System.Windows.Forms.UserControl
    {

        private void InitializeComponentPart2()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGlobalKeys720));
            resources.ApplyResources(this.lblTasksList_Tag, "lblTasksList_Tag");
            this.lblTasksList_Tag.Name = "lblTasksList_Tag";
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.CBDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.lbDataType);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTasksList_TagOperTagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagOperation);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagA);
            this.gbxTasksList_TagOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTasksList_TagOperations, "gbxTasksList_TagOperations");
            this.gbxTasksList_TagOperations.Name = "gbxTasksList_TagOperations";
            this.gbxTasksList_TagOperations.TabStop = false;
            
            resources.ApplyResources(this.btnTagB, "btnTagB");
            this.btnTagB.ForeColor = System.Drawing.Color.Red;
            this.btnTagB.Name = "btnTagB";
            this.btnTagB.UseVisualStyleBackColor = true;
            this.btnTagB.Click += new System.EventHandler(this.btnTagB_Click);
            
            resources.ApplyResources(this.btnTagA, "btnTagA");
            this.btnTagA.ForeColor = System.Drawing.Color.Red;
            this.btnTagA.Name = "btnTagA";
            this.btnTagA.UseVisualStyleBackColor = true;
            this.btnTagA.Click += new System.EventHandler(this.btnTagA_Click);
            
            resources.ApplyResources(this.CBDataType, "CBDataType");
            this.CBDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBDataType.Name = "CBDataType";
            
            resources.ApplyResources(this.lbDataType, "lbDataType");
            this.lbDataType.Name = "lbDataType";
            
            resources.ApplyResources(this.lblTasksList_TagBrowser, "lblTasksList_TagBrowser");
            this.lblTasksList_TagBrowser.Name = "lblTasksList_TagBrowser";
            
            resources.ApplyResources(this.btnTasksList_TagOperTagBrowser, "btnTasksList_TagOperTagBrowser");
            this.btnTasksList_TagOperTagBrowser.Name = "btnTasksList_TagOperTagBrowser";

            resources.ApplyResources(this.cmbTasksList_TagB, "cmbTasksList_TagB");
            this.cmbTasksList_TagB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagB.Name = "cmbTasksList_TagB";
            
            resources.ApplyResources(this.lblTasksList_TagB, "lblTasksList_TagB");
            this.lblTasksList_TagB.Name = "lblTasksList_TagB";
            
            resources.ApplyResources(this.lblTasksList_TagOperation, "lblTasksList_TagOperation");
            this.lblTasksList_TagOperation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_TagOperation.Name = "lblTasksList_TagOperation";
            
            resources.ApplyResources(this.cmbTasksList_TagA, "cmbTasksList_TagA");
            this.cmbTasksList_TagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagA.Name = "cmbTasksList_TagA";
            
            resources.ApplyResources(this.lblTasksList_TagA, "lblTasksList_TagA");
            this.lblTasksList_TagA.Name = "lblTasksList_TagA";
            
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnStatusRegisterTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnFileNameTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnGroupTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.btnDateTimeTag);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.lblGK_MaxFilenameLength);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label37);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label38);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label39);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.label40);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.tbxTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_Filename);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.rbtnTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StatusRegister);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartRegisterFileName);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_DataLoggerGrp);
            this.gbxTasksList_USBDataLogUpload.Controls.Add(this.cmbTasksList_StartEndDateTime);
            resources.ApplyResources(this.gbxTasksList_USBDataLogUpload, "gbxTasksList_USBDataLogUpload");
            this.gbxTasksList_USBDataLogUpload.Name = "gbxTasksList_USBDataLogUpload";
            this.gbxTasksList_USBDataLogUpload.TabStop = false;
            
            resources.ApplyResources(this.btnStatusRegisterTag, "btnStatusRegisterTag");
            this.btnStatusRegisterTag.ForeColor = System.Drawing.Color.Red;
            this.btnStatusRegisterTag.Name = "btnStatusRegisterTag";
            this.btnStatusRegisterTag.UseVisualStyleBackColor = true;
            this.btnStatusRegisterTag.Click += new System.EventHandler(this.btnStatusRegisterTag_Click);
            
            
            resources.ApplyResources(this.btnFileNameTag, "btnFileNameTag");
            this.btnFileNameTag.ForeColor = System.Drawing.Color.Red;
            this.btnFileNameTag.Name = "btnFileNameTag";
            this.btnFileNameTag.UseVisualStyleBackColor = true;
            this.btnFileNameTag.Click += new System.EventHandler(this.btnFileNameTag_Click);
            
            
            resources.ApplyResources(this.btnGroupTag, "btnGroupTag");
            this.btnGroupTag.ForeColor = System.Drawing.Color.Red;
            this.btnGroupTag.Name = "btnGroupTag";
            this.btnGroupTag.UseVisualStyleBackColor = true;
            this.btnGroupTag.Click += new System.EventHandler(this.btnGroupTag_Click);
            
            
            resources.ApplyResources(this.btnDateTimeTag, "btnDateTimeTag");
            this.btnDateTimeTag.ForeColor = System.Drawing.Color.Red;
            this.btnDateTimeTag.Name = "btnDateTimeTag";
            this.btnDateTimeTag.UseVisualStyleBackColor = true;
            this.btnDateTimeTag.Click += new System.EventHandler(this.btnDateTimeTag_Click);
            
            resources.ApplyResources(this.lblGK_MaxFilenameLength, "lblGK_MaxFilenameLength");
            this.lblGK_MaxFilenameLength.Name = "lblGK_MaxFilenameLength";
            
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            
            resources.ApplyResources(this.tbxTasksList_Filename, "tbxTasksList_Filename");
            this.tbxTasksList_Filename.Name = "tbxTasksList_Filename";
            
            resources.ApplyResources(this.rbtnTasksList_Filename, "rbtnTasksList_Filename");
            this.rbtnTasksList_Filename.Name = "rbtnTasksList_Filename";
            this.rbtnTasksList_Filename.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Filename.CheckedChanged += new System.EventHandler(this.rbtnTasksList_Filename_CheckedChanged);
            
            resources.ApplyResources(this.rbtnTasksList_StartRegisterFileName, "rbtnTasksList_StartRegisterFileName");
            this.rbtnTasksList_StartRegisterFileName.Checked = true;
            this.rbtnTasksList_StartRegisterFileName.Name = "rbtnTasksList_StartRegisterFileName";
            this.rbtnTasksList_StartRegisterFileName.TabStop = true;
            this.rbtnTasksList_StartRegisterFileName.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartRegisterFileName.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartRegisterFileName_CheckedChanged);
            
            resources.ApplyResources(this.cmbTasksList_StatusRegister, "cmbTasksList_StatusRegister");
            this.cmbTasksList_StatusRegister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StatusRegister.FormattingEnabled = true;
            this.cmbTasksList_StatusRegister.Name = "cmbTasksList_StatusRegister";
            
            resources.ApplyResources(this.cmbTasksList_StartRegisterFileName, "cmbTasksList_StartRegisterFileName");
            this.cmbTasksList_StartRegisterFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartRegisterFileName.FormattingEnabled = true;
            this.cmbTasksList_StartRegisterFileName.Name = "cmbTasksList_StartRegisterFileName";
            
            resources.ApplyResources(this.cmbTasksList_DataLoggerGrp, "cmbTasksList_DataLoggerGrp");
            this.cmbTasksList_DataLoggerGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_DataLoggerGrp.FormattingEnabled = true;
            this.cmbTasksList_DataLoggerGrp.Name = "cmbTasksList_DataLoggerGrp";
            
            resources.ApplyResources(this.cmbTasksList_StartEndDateTime, "cmbTasksList_StartEndDateTime");
            this.cmbTasksList_StartEndDateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_StartEndDateTime.FormattingEnabled = true;
            this.cmbTasksList_StartEndDateTime.Name = "cmbTasksList_StartEndDateTime";
            
            this.gbxTaskList_SetRTC.Controls.Add(this.gbxTasksList_SetRTCSelection);
            this.gbxTaskList_SetRTC.Controls.Add(this.panelTasksList_SetRTC);
            this.gbxTaskList_SetRTC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTaskList_SetRTC, "gbxTaskList_SetRTC");
            this.gbxTaskList_SetRTC.Name = "gbxTaskList_SetRTC";
            this.gbxTaskList_SetRTC.TabStop = false;
            
            resources.ApplyResources(this.gbxTasksList_SetRTCSelection, "gbxTasksList_SetRTCSelection");
            this.gbxTasksList_SetRTCSelection.BackColor = System.Drawing.SystemColors.Control;
            this.gbxTasksList_SetRTCSelection.Controls.Add(this.rbtnTasksList_Decrement);
            this.gbxTasksList_SetRTCSelection.Controls.Add(this.rbtnTasksList_Increment);
            this.gbxTasksList_SetRTCSelection.Name = "gbxTasksList_SetRTCSelection";
            this.gbxTasksList_SetRTCSelection.TabStop = false;
            
            resources.ApplyResources(this.rbtnTasksList_Decrement, "rbtnTasksList_Decrement");
            this.rbtnTasksList_Decrement.Name = "rbtnTasksList_Decrement";
            this.rbtnTasksList_Decrement.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rbtnTasksList_Increment, "rbtnTasksList_Increment");
            this.rbtnTasksList_Increment.Checked = true;
            this.rbtnTasksList_Increment.Name = "rbtnTasksList_Increment";
            this.rbtnTasksList_Increment.TabStop = true;
            this.rbtnTasksList_Increment.UseVisualStyleBackColor = true;
            
            

            resources.ApplyResources(this.panelTasksList_SetRTC, "panelTasksList_SetRTC");
            this.panelTasksList_SetRTC.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelTasksList_SetRTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Month);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Date);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Second);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_DayOfWeek);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Minute);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Hour);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Year);
            this.panelTasksList_SetRTC.Name = "panelTasksList_SetRTC";
            
            resources.ApplyResources(this.rBtnTasksList_Month, "rBtnTasksList_Month");
            this.rBtnTasksList_Month.Name = "rBtnTasksList_Month";
            this.rBtnTasksList_Month.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rBtnTasksList_Date, "rBtnTasksList_Date");
            this.rBtnTasksList_Date.Name = "rBtnTasksList_Date";
            this.rBtnTasksList_Date.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rBtnTasksList_Second, "rBtnTasksList_Second");
            this.rBtnTasksList_Second.Name = "rBtnTasksList_Second";
            this.rBtnTasksList_Second.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rBtnTasksList_DayOfWeek, "rBtnTasksList_DayOfWeek");
            this.rBtnTasksList_DayOfWeek.Name = "rBtnTasksList_DayOfWeek";
            this.rBtnTasksList_DayOfWeek.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rBtnTasksList_Minute, "rBtnTasksList_Minute");
            this.rBtnTasksList_Minute.Name = "rBtnTasksList_Minute";
            this.rBtnTasksList_Minute.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rBtnTasksList_Hour, "rBtnTasksList_Hour");
            this.rBtnTasksList_Hour.Name = "rBtnTasksList_Hour";
            this.rBtnTasksList_Hour.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.rBtnTasksList_Year, "rBtnTasksList_Year");
            this.rBtnTasksList_Year.Checked = true;
            this.rBtnTasksList_Year.Name = "rBtnTasksList_Year";
            this.rBtnTasksList_Year.TabStop = true;
            this.rBtnTasksList_Year.UseVisualStyleBackColor = true;
            
            this.gbxTaskList_KeysSpecificTasks.Controls.Add(this.panelTasksList_KeysSpecificTasks);
            this.gbxTaskList_KeysSpecificTasks.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxTaskList_KeysSpecificTasks, "gbxTaskList_KeysSpecificTasks");
            this.gbxTaskList_KeysSpecificTasks.Name = "gbxTaskList_KeysSpecificTasks";
            this.gbxTaskList_KeysSpecificTasks.TabStop = false;
            
            resources.ApplyResources(this.panelTasksList_KeysSpecificTasks, "panelTasksList_KeysSpecificTasks");
            this.panelTasksList_KeysSpecificTasks.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelTasksList_KeysSpecificTasks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ChangePwd);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_Logout);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ShowLoginScreen);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ShowEthernetConfiguratiobScreen);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_SwitchToPrevDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.lblPort);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_Port);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StopPrintOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StartPrintOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartPrintGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopPrintGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToOldestAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToLatestAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToOldestHisAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveToLatestHisAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StopLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.nudTasksList_StartLoggerOfGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_PreviousHistoricalAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_PreviousAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NextAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_AcknowledgeAllAlarms);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ClearHistoricalAlarmMemory);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ClearLogMemory);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NextHistoricalAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_RefreshAllTrends);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopLoggerofGroup);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StopLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_StartLoggerforAllGroups);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_EditBitOn);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_EditBitOff);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_AcknowledgeAlarm);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyF);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey9);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyA);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyD);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyE);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyC);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKeyB);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey8);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey2);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey3);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey6);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey7);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey5);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey4);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_SignKeyAndZero);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_NumericKey0);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_SignKey);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveCursortoRight);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_ShiftValueToLeft);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_MoveCursortoLeft);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rbtnTasksList_DecreaseDigitby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_CancelDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_AcceptDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_DecreaseValueby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_IncreaseDigitby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_IncreaseValueby1);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_SwitchToNextDataEntry);
            this.panelTasksList_KeysSpecificTasks.Controls.Add(this.rBtnTasksList_ClearDataEntry);
            this.panelTasksList_KeysSpecificTasks.Name = "panelTasksList_KeysSpecificTasks";
            
            resources.ApplyResources(this.rbtnTasksList_ChangePwd, "rbtnTasksList_ChangePwd");
            this.rbtnTasksList_ChangePwd.Name = "rbtnTasksList_ChangePwd";
            this.rbtnTasksList_ChangePwd.TabStop = true;
            this.rbtnTasksList_ChangePwd.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ChangePwd.Click += new System.EventHandler(this.rbtnTasksList_ChangePwd_Click);
            
            resources.ApplyResources(this.rbtnTasksList_Logout, "rbtnTasksList_Logout");
            this.rbtnTasksList_Logout.Name = "rbtnTasksList_Logout";
            this.rbtnTasksList_Logout.TabStop = true;
            this.rbtnTasksList_Logout.UseVisualStyleBackColor = true;
            this.rbtnTasksList_Logout.Click += new System.EventHandler(this.rbtnTasksList_Logout_Click);
            
            resources.ApplyResources(this.rbtnTasksList_ShowLoginScreen, "rbtnTasksList_ShowLoginScreen");
            this.rbtnTasksList_ShowLoginScreen.Name = "rbtnTasksList_ShowLoginScreen";
            this.rbtnTasksList_ShowLoginScreen.TabStop = true;
            this.rbtnTasksList_ShowLoginScreen.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ShowLoginScreen.Click += new System.EventHandler(this.rbtnTasksList_ShowLoginScreen_Click);
            
            resources.ApplyResources(this.rbtnTasksList_ShowEthernetConfiguratiobScreen, "rbtnTasksList_ShowEthernetConfiguratiobScreen");
            this.rbtnTasksList_ShowEthernetConfiguratiobScreen.Name = "rbtnTasksList_ShowEthernetConfiguratiobScreen";
            this.rbtnTasksList_ShowEthernetConfiguratiobScreen.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ShowEthernetConfiguratiobScreen.Click += new System.EventHandler(this.rbtnTasksList_ShowEthernetConfiguratiobScreen_Click);
            
            resources.ApplyResources(this.rBtnTasksList_SwitchToPrevDataEntry, "rBtnTasksList_SwitchToPrevDataEntry");
            this.rBtnTasksList_SwitchToPrevDataEntry.Name = "rBtnTasksList_SwitchToPrevDataEntry";
            this.rBtnTasksList_SwitchToPrevDataEntry.UseVisualStyleBackColor = true;
            this.rBtnTasksList_SwitchToPrevDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            
            resources.ApplyResources(this.nudTasksList_Port, "nudTasksList_Port");
            this.nudTasksList_Port.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudTasksList_Port.Name = "nudTasksList_Port";
            this.nudTasksList_Port.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_Port.Leave += new System.EventHandler(this.numericUpDown_Leave);
            
            resources.ApplyResources(this.nudTasksList_StopPrintOfGroup, "nudTasksList_StopPrintOfGroup");
            this.nudTasksList_StopPrintOfGroup.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudTasksList_StopPrintOfGroup.Name = "nudTasksList_StopPrintOfGroup";
            this.nudTasksList_StopPrintOfGroup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_StopPrintOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            
            resources.ApplyResources(this.nudTasksList_StartPrintOfGroup, "nudTasksList_StartPrintOfGroup");
            this.nudTasksList_StartPrintOfGroup.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudTasksList_StartPrintOfGroup.Name = "nudTasksList_StartPrintOfGroup";
            this.nudTasksList_StartPrintOfGroup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_StartPrintOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            
            resources.ApplyResources(this.rbtnTasksList_StartPrintGroups, "rbtnTasksList_StartPrintGroups");
            this.rbtnTasksList_StartPrintGroups.Name = "rbtnTasksList_StartPrintGroups";
            this.rbtnTasksList_StartPrintGroups.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StartPrintGroups.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            this.rbtnTasksList_StartPrintGroups.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartPrintGroups_CheckedChanged);
            
            resources.ApplyResources(this.rbtnTasksList_StopPrintGroups, "rbtnTasksList_StopPrintGroups");
            this.rbtnTasksList_StopPrintGroups.Name = "rbtnTasksList_StopPrintGroups";
            this.rbtnTasksList_StopPrintGroups.UseVisualStyleBackColor = true;
            this.rbtnTasksList_StopPrintGroups.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            this.rbtnTasksList_StopPrintGroups.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StopPrintGroups_CheckedChanged);
            
            resources.ApplyResources(this.rbtnTasksList_MoveToOldestAlarm, "rbtnTasksList_MoveToOldestAlarm");
            this.rbtnTasksList_MoveToOldestAlarm.Name = "rbtnTasksList_MoveToOldestAlarm";
            this.rbtnTasksList_MoveToOldestAlarm.TabStop = true;
            this.rbtnTasksList_MoveToOldestAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToOldestAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_MoveToLatestAlarm, "rbtnTasksList_MoveToLatestAlarm");
            this.rbtnTasksList_MoveToLatestAlarm.Name = "rbtnTasksList_MoveToLatestAlarm";
            this.rbtnTasksList_MoveToLatestAlarm.TabStop = true;
            this.rbtnTasksList_MoveToLatestAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToLatestAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_MoveToOldestHisAlarm, "rbtnTasksList_MoveToOldestHisAlarm");
            this.rbtnTasksList_MoveToOldestHisAlarm.Name = "rbtnTasksList_MoveToOldestHisAlarm";
            this.rbtnTasksList_MoveToOldestHisAlarm.TabStop = true;
            this.rbtnTasksList_MoveToOldestHisAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToOldestHisAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_MoveToLatestHisAlarm, "rbtnTasksList_MoveToLatestHisAlarm");
            this.rbtnTasksList_MoveToLatestHisAlarm.Name = "rbtnTasksList_MoveToLatestHisAlarm";
            this.rbtnTasksList_MoveToLatestHisAlarm.TabStop = true;
            this.rbtnTasksList_MoveToLatestHisAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_MoveToLatestHisAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.nudTasksList_StopLoggerOfGroup, "nudTasksList_StopLoggerOfGroup");
            this.nudTasksList_StopLoggerOfGroup.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudTasksList_StopLoggerOfGroup.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_StopLoggerOfGroup.Name = "nudTasksList_StopLoggerOfGroup";
            this.nudTasksList_StopLoggerOfGroup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_StopLoggerOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);

            resources.ApplyResources(this.nudTasksList_StartLoggerOfGroup, "nudTasksList_StartLoggerOfGroup");
            this.nudTasksList_StartLoggerOfGroup.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudTasksList_StartLoggerOfGroup.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_StartLoggerOfGroup.Name = "nudTasksList_StartLoggerOfGroup";
            this.nudTasksList_StartLoggerOfGroup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTasksList_StartLoggerOfGroup.Leave += new System.EventHandler(this.numericUpDown_Leave);
            
            resources.ApplyResources(this.rbtnTasksList_PreviousHistoricalAlarm, "rbtnTasksList_PreviousHistoricalAlarm");
            this.rbtnTasksList_PreviousHistoricalAlarm.Name = "rbtnTasksList_PreviousHistoricalAlarm";
            this.rbtnTasksList_PreviousHistoricalAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_PreviousHistoricalAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_PreviousAlarm, "rbtnTasksList_PreviousAlarm");
            this.rbtnTasksList_PreviousAlarm.Name = "rbtnTasksList_PreviousAlarm";
            this.rbtnTasksList_PreviousAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_PreviousAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_NextAlarm, "rbtnTasksList_NextAlarm");
            this.rbtnTasksList_NextAlarm.Name = "rbtnTasksList_NextAlarm";
            this.rbtnTasksList_NextAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NextAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_AcknowledgeAllAlarms, "rbtnTasksList_AcknowledgeAllAlarms");
            this.rbtnTasksList_AcknowledgeAllAlarms.Name = "rbtnTasksList_AcknowledgeAllAlarms";
            this.rbtnTasksList_AcknowledgeAllAlarms.UseVisualStyleBackColor = true;
            this.rbtnTasksList_AcknowledgeAllAlarms.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_ClearHistoricalAlarmMemory, "rbtnTasksList_ClearHistoricalAlarmMemory");
            this.rbtnTasksList_ClearHistoricalAlarmMemory.Name = "rbtnTasksList_ClearHistoricalAlarmMemory";
            this.rbtnTasksList_ClearHistoricalAlarmMemory.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ClearHistoricalAlarmMemory.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_ClearLogMemory, "rbtnTasksList_ClearLogMemory");
            this.rbtnTasksList_ClearLogMemory.Name = "rbtnTasksList_ClearLogMemory";
            this.rbtnTasksList_ClearLogMemory.UseVisualStyleBackColor = true;
            this.rbtnTasksList_ClearLogMemory.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_NextHistoricalAlarm, "rbtnTasksList_NextHistoricalAlarm");
            this.rbtnTasksList_NextHistoricalAlarm.Name = "rbtnTasksList_NextHistoricalAlarm";
            this.rbtnTasksList_NextHistoricalAlarm.UseVisualStyleBackColor = true;
            this.rbtnTasksList_NextHistoricalAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
            
            resources.ApplyResources(this.rbtnTasksList_RefreshAllTrends, "rbtnTasksList_RefreshAllTrends");
            this.rbtnTasksList_RefreshAllTrends.Name = "rbtnTasksList_RefreshAllTrends";
            this.rbtnTasksList_RefreshAllTrends.UseVisualStyleBackColor = true;
            this.rbtnTasksList_RefreshAllTrends.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);

      resources.ApplyResources(this.rbtnTasksList_StartLoggerofGroup, "rbtnTasksList_StartLoggerofGroup");
      this.rbtnTasksList_StartLoggerofGroup.Name = "rbtnTasksList_StartLoggerofGroup";
      this.rbtnTasksList_StartLoggerofGroup.UseVisualStyleBackColor = true;
      this.rbtnTasksList_StartLoggerofGroup.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      this.rbtnTasksList_StartLoggerofGroup.Leave += new System.EventHandler(this.rbtnTasksList_StartLoggerofGroup_Leave);
      this.rbtnTasksList_StartLoggerofGroup.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StartLoggerofGroup_CheckedChanged);

      resources.ApplyResources(this.rbtnTasksList_StopLoggerofGroup, "rbtnTasksList_StopLoggerofGroup");
      this.rbtnTasksList_StopLoggerofGroup.Name = "rbtnTasksList_StopLoggerofGroup";
      this.rbtnTasksList_StopLoggerofGroup.UseVisualStyleBackColor = true;
      this.rbtnTasksList_StopLoggerofGroup.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      this.rbtnTasksList_StopLoggerofGroup.Leave += new System.EventHandler(this.rbtnTasksList_StopLoggerofGroup_Leave);
      this.rbtnTasksList_StopLoggerofGroup.CheckedChanged += new System.EventHandler(this.rbtnTasksList_StopLoggerofGroup_CheckedChanged);

      resources.ApplyResources(this.rbtnTasksList_StopLoggerforAllGroups, "rbtnTasksList_StopLoggerforAllGroups");
      this.rbtnTasksList_StopLoggerforAllGroups.Name = "rbtnTasksList_StopLoggerforAllGroups";
      this.rbtnTasksList_StopLoggerforAllGroups.UseVisualStyleBackColor = true;
      this.rbtnTasksList_StopLoggerforAllGroups.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);

      resources.ApplyResources(this.rbtnTasksList_StartLoggerforAllGroups, "rbtnTasksList_StartLoggerforAllGroups");
      this.rbtnTasksList_StartLoggerforAllGroups.Name = "rbtnTasksList_StartLoggerforAllGroups";
      this.rbtnTasksList_StartLoggerforAllGroups.UseVisualStyleBackColor = true;
      this.rbtnTasksList_StartLoggerforAllGroups.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_EditBitOn, "rbtnTasksList_EditBitOn");
      this.rbtnTasksList_EditBitOn.Name = "rbtnTasksList_EditBitOn";
      this.rbtnTasksList_EditBitOn.UseVisualStyleBackColor = true;
      this.rbtnTasksList_EditBitOn.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_EditBitOff, "rbtnTasksList_EditBitOff");
      this.rbtnTasksList_EditBitOff.Name = "rbtnTasksList_EditBitOff";
      this.rbtnTasksList_EditBitOff.UseVisualStyleBackColor = true;
      this.rbtnTasksList_EditBitOff.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_AcknowledgeAlarm, "rbtnTasksList_AcknowledgeAlarm");
      this.rbtnTasksList_AcknowledgeAlarm.Name = "rbtnTasksList_AcknowledgeAlarm";
      this.rbtnTasksList_AcknowledgeAlarm.UseVisualStyleBackColor = true;
      this.rbtnTasksList_AcknowledgeAlarm.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKeyF, "rbtnTasksList_NumericKeyF");
      this.rbtnTasksList_NumericKeyF.Name = "rbtnTasksList_NumericKeyF";
      this.rbtnTasksList_NumericKeyF.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKeyF.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey9, "rbtnTasksList_NumericKey9");
      this.rbtnTasksList_NumericKey9.Name = "rbtnTasksList_NumericKey9";
      this.rbtnTasksList_NumericKey9.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey9.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKeyA, "rbtnTasksList_NumericKeyA");
      this.rbtnTasksList_NumericKeyA.Name = "rbtnTasksList_NumericKeyA";
      this.rbtnTasksList_NumericKeyA.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKeyA.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKeyD, "rbtnTasksList_NumericKeyD");
      this.rbtnTasksList_NumericKeyD.Name = "rbtnTasksList_NumericKeyD";
      this.rbtnTasksList_NumericKeyD.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKeyD.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKeyE, "rbtnTasksList_NumericKeyE");
      this.rbtnTasksList_NumericKeyE.Name = "rbtnTasksList_NumericKeyE";
      this.rbtnTasksList_NumericKeyE.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKeyE.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKeyC, "rbtnTasksList_NumericKeyC");
      this.rbtnTasksList_NumericKeyC.Name = "rbtnTasksList_NumericKeyC";
      this.rbtnTasksList_NumericKeyC.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKeyC.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKeyB, "rbtnTasksList_NumericKeyB");
      this.rbtnTasksList_NumericKeyB.Name = "rbtnTasksList_NumericKeyB";
      this.rbtnTasksList_NumericKeyB.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKeyB.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey8, "rbtnTasksList_NumericKey8");
      this.rbtnTasksList_NumericKey8.Name = "rbtnTasksList_NumericKey8";
      this.rbtnTasksList_NumericKey8.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey8.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey2, "rbtnTasksList_NumericKey2");
      this.rbtnTasksList_NumericKey2.Name = "rbtnTasksList_NumericKey2";
      this.rbtnTasksList_NumericKey2.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey2.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey3, "rbtnTasksList_NumericKey3");
      this.rbtnTasksList_NumericKey3.Name = "rbtnTasksList_NumericKey3";
      this.rbtnTasksList_NumericKey3.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey3.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey6, "rbtnTasksList_NumericKey6");
      this.rbtnTasksList_NumericKey6.Name = "rbtnTasksList_NumericKey6";
      this.rbtnTasksList_NumericKey6.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey6.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey7, "rbtnTasksList_NumericKey7");
      this.rbtnTasksList_NumericKey7.Name = "rbtnTasksList_NumericKey7";
      this.rbtnTasksList_NumericKey7.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey7.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey5, "rbtnTasksList_NumericKey5");
      this.rbtnTasksList_NumericKey5.Name = "rbtnTasksList_NumericKey5";
      this.rbtnTasksList_NumericKey5.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey5.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey4, "rbtnTasksList_NumericKey4");
      this.rbtnTasksList_NumericKey4.Name = "rbtnTasksList_NumericKey4";
      this.rbtnTasksList_NumericKey4.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey4.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey1, "rbtnTasksList_NumericKey1");
      this.rbtnTasksList_NumericKey1.Name = "rbtnTasksList_NumericKey1";
      this.rbtnTasksList_NumericKey1.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey1.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_SignKeyAndZero, "rbtnTasksList_SignKeyAndZero");
      this.rbtnTasksList_SignKeyAndZero.Name = "rbtnTasksList_SignKeyAndZero";
      this.rbtnTasksList_SignKeyAndZero.UseVisualStyleBackColor = true;
      this.rbtnTasksList_SignKeyAndZero.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_NumericKey0, "rbtnTasksList_NumericKey0");
      this.rbtnTasksList_NumericKey0.Name = "rbtnTasksList_NumericKey0";
      this.rbtnTasksList_NumericKey0.UseVisualStyleBackColor = true;
      this.rbtnTasksList_NumericKey0.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_SignKey, "rbtnTasksList_SignKey");
      this.rbtnTasksList_SignKey.Name = "rbtnTasksList_SignKey";
      this.rbtnTasksList_SignKey.UseVisualStyleBackColor = true;
      this.rbtnTasksList_SignKey.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_MoveCursortoRight, "rbtnTasksList_MoveCursortoRight");
      this.rbtnTasksList_MoveCursortoRight.Name = "rbtnTasksList_MoveCursortoRight";
      this.rbtnTasksList_MoveCursortoRight.UseVisualStyleBackColor = true;
      this.rbtnTasksList_MoveCursortoRight.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_ShiftValueToLeft, "rbtnTasksList_ShiftValueToLeft");
      this.rbtnTasksList_ShiftValueToLeft.Name = "rbtnTasksList_ShiftValueToLeft";
      this.rbtnTasksList_ShiftValueToLeft.UseVisualStyleBackColor = true;
      this.rbtnTasksList_ShiftValueToLeft.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_MoveCursortoLeft, "rbtnTasksList_MoveCursortoLeft");
      this.rbtnTasksList_MoveCursortoLeft.Name = "rbtnTasksList_MoveCursortoLeft";
      this.rbtnTasksList_MoveCursortoLeft.UseVisualStyleBackColor = true;
      this.rbtnTasksList_MoveCursortoLeft.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rbtnTasksList_DecreaseDigitby1, "rbtnTasksList_DecreaseDigitby1");
      this.rbtnTasksList_DecreaseDigitby1.Name = "rbtnTasksList_DecreaseDigitby1";
      this.rbtnTasksList_DecreaseDigitby1.UseVisualStyleBackColor = true;
      this.rbtnTasksList_DecreaseDigitby1.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_CancelDataEntry, "rBtnTasksList_CancelDataEntry");
      this.rBtnTasksList_CancelDataEntry.Name = "rBtnTasksList_CancelDataEntry";
      this.rBtnTasksList_CancelDataEntry.UseVisualStyleBackColor = true;
      this.rBtnTasksList_CancelDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_AcceptDataEntry, "rBtnTasksList_AcceptDataEntry");
      this.rBtnTasksList_AcceptDataEntry.Name = "rBtnTasksList_AcceptDataEntry";
      this.rBtnTasksList_AcceptDataEntry.UseVisualStyleBackColor = true;
      this.rBtnTasksList_AcceptDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_DecreaseValueby1, "rBtnTasksList_DecreaseValueby1");
      this.rBtnTasksList_DecreaseValueby1.Name = "rBtnTasksList_DecreaseValueby1";
      this.rBtnTasksList_DecreaseValueby1.UseVisualStyleBackColor = true;
      this.rBtnTasksList_DecreaseValueby1.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_IncreaseDigitby1, "rBtnTasksList_IncreaseDigitby1");
      this.rBtnTasksList_IncreaseDigitby1.Name = "rBtnTasksList_IncreaseDigitby1";
      this.rBtnTasksList_IncreaseDigitby1.UseVisualStyleBackColor = true;
      this.rBtnTasksList_IncreaseDigitby1.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_IncreaseValueby1, "rBtnTasksList_IncreaseValueby1");
      this.rBtnTasksList_IncreaseValueby1.Name = "rBtnTasksList_IncreaseValueby1";
      this.rBtnTasksList_IncreaseValueby1.UseVisualStyleBackColor = true;
      this.rBtnTasksList_IncreaseValueby1.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_SwitchToNextDataEntry, "rBtnTasksList_SwitchToNextDataEntry");
      this.rBtnTasksList_SwitchToNextDataEntry.Name = "rBtnTasksList_SwitchToNextDataEntry";
      this.rBtnTasksList_SwitchToNextDataEntry.UseVisualStyleBackColor = true;
      this.rBtnTasksList_SwitchToNextDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.rBtnTasksList_ClearDataEntry, "rBtnTasksList_ClearDataEntry");
      this.rBtnTasksList_ClearDataEntry.Checked = true;
      this.rBtnTasksList_ClearDataEntry.Name = "rBtnTasksList_ClearDataEntry";
      this.rBtnTasksList_ClearDataEntry.TabStop = true;
      this.rBtnTasksList_ClearDataEntry.UseVisualStyleBackColor = true;
      this.rBtnTasksList_ClearDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);
      
      resources.ApplyResources(this.nudTouchScreenTasksList_ScanTime, "nudTouchScreenTasksList_ScanTime");
      this.nudTouchScreenTasksList_ScanTime.Name = "nudTouchScreenTasksList_ScanTime";
      this.nudTouchScreenTasksList_ScanTime.Leave += new System.EventHandler(this.numericUpDown_Leave);
      
      resources.ApplyResources(this.lblTouchScreenTasksList_ScanTime, "lblTouchScreenTasksList_ScanTime");
      this.lblTouchScreenTasksList_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.lblTouchScreenTasksList_ScanTime.Name = "lblTouchScreenTasksList_ScanTime";
      
      resources.ApplyResources(this.cmbTasksList_SelectTask, "cmbTasksList_SelectTask");
      this.cmbTasksList_SelectTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTasksList_SelectTask.FormattingEnabled = true;
      this.cmbTasksList_SelectTask.Name = "cmbTasksList_SelectTask";
      this.cmbTasksList_SelectTask.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_SelectTask_SelectedIndexChanged);
      this.cmbTasksList_SelectTask.Click += new System.EventHandler(this.cmbTasksList_SelectTask_Click);
      
      resources.ApplyResources(this.btnTasksList_EditTask, "btnTasksList_EditTask");
      this.btnTasksList_EditTask.Name = "btnTasksList_EditTask";
      this.btnTasksList_EditTask.UseVisualStyleBackColor = true;
      this.btnTasksList_EditTask.Click += new System.EventHandler(this.btnTasksList_EditTask_Click);
      
      resources.ApplyResources(this.btnTasksList_AddTask, "btnTasksList_AddTask");
      this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
      this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
      this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
      
      resources.ApplyResources(this.btnTasksList_Help, "btnTasksList_Help");
      this.btnTasksList_Help.Name = "btnTasksList_Help";
      this.btnTasksList_Help.Click += new System.EventHandler(this.btnTasksList_Help_Click);

            resources.ApplyResources(this.panelGK_Prizm760nk, "panelGK_Prizm760nk");
            this.panelGK_Prizm760nk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F18Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F19Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F20Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank4Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank3Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F11Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F12Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F13Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F14Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F15Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F16Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F17Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F8Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F9Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F10Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank2Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_Blank1Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F1Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F2Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F3Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F4Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F5Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F6Key);
            this.panelGK_Prizm760nk.Controls.Add(this.btnGK_Prizm760nk_F7Key);
            this.panelGK_Prizm760nk.Name = "panelGK_Prizm760nk";

            this.btnGK_Prizm760nk_F18Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F18Key, "btnGK_Prizm760nk_F18Key");
            this.btnGK_Prizm760nk_F18Key.Name = "btnGK_Prizm760nk_F18Key";
            this.btnGK_Prizm760nk_F18Key.Tag = "15";
            this.btnGK_Prizm760nk_F18Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F18Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F18Key_Click);
            this.btnGK_Prizm760nk_F18Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F18Key.Enter += new System.EventHandler(this.btnKey_Enter);
            
            this.btnGK_Prizm760nk_F19Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F19Key, "btnGK_Prizm760nk_F19Key");
            this.btnGK_Prizm760nk_F19Key.Name = "btnGK_Prizm760nk_F19Key";
            this.btnGK_Prizm760nk_F19Key.Tag = "11";
            this.btnGK_Prizm760nk_F19Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F19Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F19Key_Click);
            this.btnGK_Prizm760nk_F19Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F19Key.Enter += new System.EventHandler(this.btnKey_Enter);
            
            this.btnGK_Prizm760nk_F20Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F20Key, "btnGK_Prizm760nk_F20Key");
            this.btnGK_Prizm760nk_F20Key.Name = "btnGK_Prizm760nk_F20Key";
            this.btnGK_Prizm760nk_F20Key.Tag = "23";
            this.btnGK_Prizm760nk_F20Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F20Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F20Key_Click);
            this.btnGK_Prizm760nk_F20Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F20Key.Enter += new System.EventHandler(this.btnKey_Enter);
            
            this.btnGK_Prizm760nk_Blank4Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_Blank4Key, "btnGK_Prizm760nk_Blank4Key");
            this.btnGK_Prizm760nk_Blank4Key.Name = "btnGK_Prizm760nk_Blank4Key";
            this.btnGK_Prizm760nk_Blank4Key.Tag = "19";
            this.btnGK_Prizm760nk_Blank4Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank4Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_Blank4Key_Click);
            this.btnGK_Prizm760nk_Blank4Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_Blank4Key.Enter += new System.EventHandler(this.btnKey_Enter);
            
            this.btnGK_Prizm760nk_Blank3Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_Blank3Key, "btnGK_Prizm760nk_Blank3Key");
            this.btnGK_Prizm760nk_Blank3Key.Name = "btnGK_Prizm760nk_Blank3Key";
            this.btnGK_Prizm760nk_Blank3Key.Tag = "8";
            this.btnGK_Prizm760nk_Blank3Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_Blank3Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_Blank3Key_Click);
            this.btnGK_Prizm760nk_Blank3Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_Blank3Key.Enter += new System.EventHandler(this.btnKey_Enter);
            
            this.btnGK_Prizm760nk_F11Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F11Key, "btnGK_Prizm760nk_F11Key");
            this.btnGK_Prizm760nk_F11Key.Name = "btnGK_Prizm760nk_F11Key";
            this.btnGK_Prizm760nk_F11Key.Tag = "4";
            this.btnGK_Prizm760nk_F11Key.UseVisualStyleBackColor = false;
            this.btnGK_Prizm760nk_F11Key.Click += new System.EventHandler(this.btnGK_Prizm760nk_F11Key_Click);
            this.btnGK_Prizm760nk_F11Key.Leave += new System.EventHandler(this.btnKey_Leave);
            this.btnGK_Prizm760nk_F11Key.Enter += new System.EventHandler(this.btnKey_Enter);

            this.btnGK_Prizm760nk_F12Key.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnGK_Prizm760nk_F12Key, "btnGK_Prizm760nk_F12Key");
            this.btnGK_Prizm760nk_F12Key.Name = "btnGK_Prizm760nk_F12Key";
            this.btnGK_Prizm760nk_F12Key.Tag = "16";
            this.btnGK_Prizm760nk_F12Key.UseVisualStyleBackColor = false;
        }
    }
}

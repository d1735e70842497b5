using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class GlobalKeys : Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalKeys));

            this.rBtnTasksList_ClearDataEntry.Click += new System.EventHandler(this.rBtnTasksList_ClearDataEntry_Click);

            //
            // nudTouchScreenTasksList_ScanTime
            //
            this.nudTouchScreenTasksList_ScanTime.Enabled = false;
            this.nudTouchScreenTasksList_ScanTime.Location = new System.Drawing.Point(109, 52);
            this.nudTouchScreenTasksList_ScanTime.Name = "nudTouchScreenTasksList_ScanTime";
            this.nudTouchScreenTasksList_ScanTime.Size = new System.Drawing.Size(63, 20);
            this.nudTouchScreenTasksList_ScanTime.TabIndex = 161;

            //
            // gbxTasksList_SelectTasks
            // 
            this.gbxTasksList_SelectTasks.Controls.Add(this.nudTouchScreenTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.lblTouchScreenTasksList_ScanTime);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_KeysSpecificTasks);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTaskList_SetRTC);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_GotoTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_RegisterOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.cmbTasksList_SelectTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_TagOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_BitOperations);
            this.gbxTasksList_SelectTasks.Controls.Add(this.gbxTasksList_CopyBlock);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_EditTask);
            this.gbxTasksList_SelectTasks.Controls.Add(this.btnTasksList_AddTask);
            this.gbxTasksList_SelectTasks.Location = new System.Drawing.Point(12, 212);
            this.gbxTasksList_SelectTasks.Name = "gbxTasksList_SelectTasks";
            this.gbxTasksList_SelectTasks.Size = new System.Drawing.Size(305, 369);
            this.gbxTasksList_SelectTasks.TabIndex = 164;
            this.gbxTasksList_SelectTasks.TabStop = false;
            this.gbxTasksList_SelectTasks.Text = "Select Task";

            //
            // lblTouchScreenTasksList_ScanTime
            //
            this.lblTouchScreenTasksList_ScanTime.Enabled = false;
            this.lblTouchScreenTasksList_ScanTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTouchScreenTasksList_ScanTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTouchScreenTasksList_ScanTime.Location = new System.Drawing.Point(16, 54);
            this.lblTouchScreenTasksList_ScanTime.Name = "lblTouchScreenTasksList_ScanTime";
            this.lblTouchScreenTasksList_ScanTime.Size = new System.Drawing.Size(86, 16);
            this.lblTouchScreenTasksList_ScanTime.TabIndex = 162;
            this.lblTouchScreenTasksList_ScanTime.Text = "Scan &Time ( ms ):";

            //
            // gbxTaskList_SetRTC
            // 
            this.gbxTaskList_SetRTC.Controls.Add(this.gbxTasksList_SetRTCSelection);
            this.gbxTaskList_SetRTC.Controls.Add(this.panelTasksList_SetRTC);
            this.gbxTaskList_SetRTC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTaskList_SetRTC.Location = new System.Drawing.Point(15, 82);
            this.gbxTaskList_SetRTC.Name = "gbxTaskList_SetRTC";
            this.gbxTaskList_SetRTC.Size = new System.Drawing.Size(279, 244);
            this.gbxTaskList_SetRTC.TabIndex = 159;
            this.gbxTaskList_SetRTC.TabStop = false;
            this.gbxTaskList_SetRTC.Text = "Real Time Clock Settings";
            //
            // gbxTasksList_SetRTCSelection
            //
            this.gbxTasksList_SetRTCSelection.BackColor = System.Drawing.SystemColors.Control;
            this.gbxTasksList_SetRTCSelection.Controls.Add(this.rbtnTasksList_Decrement);
            this.gbxTasksList_SetRTCSelection.Controls.Add(this.rbtnTasksList_Increment);
            this.gbxTasksList_SetRTCSelection.Location = new System.Drawing.Point(10, 19);
            this.gbxTasksList_SetRTCSelection.Name = "gbxTasksList_SetRTCSelection";
            this.gbxTasksList_SetRTCSelection.Size = new System.Drawing.Size(253, 40);
            this.gbxTasksList_SetRTCSelection.TabIndex = 160;
            this.gbxTasksList_SetRTCSelection.TabStop = false;
            //
            // rbtnTasksList_Decrement
            //
            this.rbtnTasksList_Decrement.AutoSize = true;
            this.rbtnTasksList_Decrement.Location = new System.Drawing.Point(145, 13);
            this.rbtnTasksList_Decrement.Name = "rbtnTasksList_Decrement";
            this.rbtnTasksList_Decrement.Size = new System.Drawing.Size(77, 17);
            this.rbtnTasksList_Decrement.TabIndex = 162;
            this.rbtnTasksList_Decrement.Text = "Decrement";
            this.rbtnTasksList_Decrement.UseVisualStyleBackColor = true;
            //
            // rbtnTasksList_Increment
            //
            this.rbtnTasksList_Increment.AutoSize = true;
            this.rbtnTasksList_Increment.Checked = true;
            this.rbtnTasksList_Increment.Location = new System.Drawing.Point(28, 13);
            this.rbtnTasksList_Increment.Name = "rbtnTasksList_Increment";
            this.rbtnTasksList_Increment.Size = new System.Drawing.Size(72, 17);
            this.rbtnTasksList_Increment.TabIndex = 161;
            this.rbtnTasksList_Increment.TabStop = true;
            this.rbtnTasksList_Increment.Text = "Increment";
            this.rbtnTasksList_Increment.UseVisualStyleBackColor = true;
            //
            // panelTasksList_SetRTC
            //
            this.panelTasksList_SetRTC.AutoScroll = true;
            this.panelTasksList_SetRTC.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelTasksList_SetRTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Month);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Date);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Second);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_DayOfWeek);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Minute);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Hour);
            this.panelTasksList_SetRTC.Controls.Add(this.rBtnTasksList_Year);
            this.panelTasksList_SetRTC.Location = new System.Drawing.Point(13, 65);
            this.panelTasksList_SetRTC.Name = "panelTasksList_SetRTC";
            this.panelTasksList_SetRTC.Size = new System.Drawing.Size(250, 169);
            this.panelTasksList_SetRTC.TabIndex = 157;
            //
            // rBtnTasksList_Month
            //
            this.rBtnTasksList_Month.AutoSize = true;
            this.rBtnTasksList_Month.Location = new System.Drawing.Point(23, 35);
            this.rBtnTasksList_Month.Name = "rBtnTasksList_Month";
            this.rBtnTasksList_Month.Size = new System.Drawing.Size(55, 17);
            this.rBtnTasksList_Month.TabIndex = 8;
            this.rBtnTasksList_Month.Text = "Month";
            this.rBtnTasksList_Month.UseVisualStyleBackColor = true;
            //
            // rBtnTasksList_Date
            //
            this.rBtnTasksList_Date.AutoSize = true;
            this.rBtnTasksList_Date.Location = new System.Drawing.Point(23, 57);
            this.rBtnTasksList_Date.Name = "rBtnTasksList_Date";
            this.rBtnTasksList_Date.Size = new System.Drawing.Size(48, 17);
            this.rBtnTasksList_Date.TabIndex = 7;
            this.rBtnTasksList_Date.Text = "Day";
            this.rBtnTasksList_Date.UseVisualStyleBackColor = true;
            //
            // rBtnTasksList_Second
            //
            this.rBtnTasksList_Second.AutoSize = true;
            this.rBtnTasksList_Second.Location = new System.Drawing.Point(23, 123);
            this.rBtnTasksList_Second.Name = "rBtnTasksList_Second";
            this.rBtnTasksList_Second.Size = new System.Drawing.Size(62, 17);
            this.rBtnTasksList_Second.TabIndex = 6;
            this.rBtnTasksList_Second.Text = "Second";
            this.rBtnTasksList_Second.UseVisualStyleBackColor = true;
            //
            // rBtnTasksList_DayOfWeek
            //
            this.rBtnTasksList_DayOfWeek.AutoSize = true;
            this.rBtnTasksList_DayOfWeek.Location = new System.Drawing.Point(23, 145);
            this.rBtnTasksList_DayOfWeek.Name = "rBtnTasksList_DayOfWeek";
            this.rBtnTasksList_DayOfWeek.Size = new System.Drawing.Size(88, 17);
            this.rBtnTasksList_DayOfWeek.TabIndex = 5;
            this.rBtnTasksList_DayOfWeek.Text = "Day of Week";
            this.rBtnTasksList_DayOfWeek.UseVisualStyleBackColor = true;
            //
            // rBtnTasksList_Minute
            //
            this.rBtnTasksList_Minute.AutoSize = true;
            this.rBtnTasksList_Minute.Location = new System.Drawing.Point(23, 101);
            this.rBtnTasksList_Minute.Name = "rBtnTasksList_Minute";
            this.rBtnTasksList_Minute.Size = new System.Drawing.Size(57, 17);
            this.rBtnTasksList_Minute.TabIndex = 4;
            this.rBtnTasksList_Minute.Text = "Minute";
            this.rBtnTasksList_Minute.UseVisualStyleBackColor = true;
            //
            // rBtnTasksList_Hour
            //
            this.rBtnTasksList_Hour.AutoSize = true;
            this.rBtnTasksList_Hour.Location = new System.Drawing.Point(23, 79);
            this.rBtnTasksList_Hour.Name = "rBtnTasksList_Hour";
            this.rBtnTasksList_Hour.Size = new System.Drawing.Size(48, 17);
            this.rBtnTasksList_Hour.TabIndex = 1;
            this.rBtnTasksList_Hour.Text = "Hour";
            this.rBtnTasksList_Hour.UseVisualStyleBackColor = true;
            //
            // rBtnTasksList_Year
            //
            this.rBtnTasksList_Year.AutoSize = true;
            this.rBtnTasksList_Year.Checked = true;
            this.rBtnTasksList_Year.Location = new System.Drawing.Point(22, 13);
            this.rBtnTasksList_Year.Name = "rBtnTasksList_Year";
            this.rBtnTasksList_Year.Size = new System.Drawing.Size(47, 17);
            this.rBtnTasksList_Year.TabIndex = 0;
            this.rBtnTasksList_Year.TabStop = true;
            this.rBtnTasksList_Year.Text = "Year";
            this.rBtnTasksList_Year.UseVisualStyleBackColor = true;
            //
            // gbxTasksList_GotoTask
            // 
            this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_GotoScrScrNumber);
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenName);
            this.gbxTasksList_GotoTask.Controls.Add(this.cmbTasksList_ScreenNumber);
            this.gbxTasksList_GotoTask.Controls.Add(this.lblTasksList_ScreenName);
            this.gbxTasksList_GotoTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_GotoTask.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_GotoTask.Name = "gbxTasksList_GotoTask";
            this.gbxTasksList_GotoTask.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_GotoTask.TabIndex = 153;
            this.gbxTasksList_GotoTask.TabStop = false;
            this.gbxTasksList_GotoTask.Text = "Tag Operations";
            //
            // lblTasksList_GotoScrScrNumber
            //
            this.lblTasksList_GotoScrScrNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_GotoScrScrNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_GotoScrScrNumber.Location = new System.Drawing.Point(11, 88);
            this.lblTasksList_GotoScrScrNumber.Name = "lblTasksList_GotoScrScrNumber";
            this.lblTasksList_GotoScrScrNumber.Size = new System.Drawing.Size(100, 23);
            this.lblTasksList_GotoScrScrNumber.TabIndex = 5;
            this.lblTasksList_GotoScrScrNumber.Text = "Screen Number:";
            this.lblTasksList_GotoScrScrNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTasksList_ScreenName
            // 
            this.cmbTasksList_ScreenName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_ScreenName.ItemHeight = 13;
            this.cmbTasksList_ScreenName.Location = new System.Drawing.Point(117, 134);
            this.cmbTasksList_ScreenName.Name = "cmbTasksList_ScreenName";
            this.cmbTasksList_ScreenName.Size = new System.Drawing.Size(151, 21);
            this.cmbTasksList_ScreenName.TabIndex = 4;
            this.cmbTasksList_ScreenName.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_ScreenName_SelectedIndexChanged);
            // 
            // cmbTasksList_ScreenNumber
            // 
            this.cmbTasksList_ScreenNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_ScreenNumber.ItemHeight = 13;
            this.cmbTasksList_ScreenNumber.Location = new System.Drawing.Point(117, 88);
            this.cmbTasksList_ScreenNumber.Name = "cmbTasksList_ScreenNumber";
            this.cmbTasksList_ScreenNumber.Size = new System.Drawing.Size(151, 21);
            this.cmbTasksList_ScreenNumber.TabIndex = 3;
            this.cmbTasksList_ScreenNumber.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_ScreenNumber_SelectedIndexChanged);
            // 
            // lblTasksList_ScreenName
            // 
            this.lblTasksList_ScreenName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_ScreenName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_ScreenName.Location = new System.Drawing.Point(11, 134);
            this.lblTasksList_ScreenName.Name = "lblTasksList_ScreenName";
            this.lblTasksList_ScreenName.Size = new System.Drawing.Size(100, 23);
            this.lblTasksList_ScreenName.TabIndex = 2;
            this.lblTasksList_ScreenName.Text = "Screen Name:";
            // 
            // gbxTasksList_RegisterOperations
            // 
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperationsTagBrowser);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegOperNumberMaxVal);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.btnTasksList_RegOperTagBrowser);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_RegisterOperation);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_NumberType);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Type);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.tbxTasksList_Number);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Number);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.cmbTasksList_Tag);
            this.gbxTasksList_RegisterOperations.Controls.Add(this.lblTasksList_Tag);
            this.gbxTasksList_RegisterOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_RegisterOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_RegisterOperations.Name = "gbxTasksList_RegisterOperations";
            this.gbxTasksList_RegisterOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_RegisterOperations.TabIndex = 150;
            this.gbxTasksList_RegisterOperations.TabStop = false;
            this.gbxTasksList_RegisterOperations.Text = "Tag Operations";
            //
            // lblTasksList_RegisterOperationsTagBrowser
            //
            this.lblTasksList_RegisterOperationsTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_RegisterOperationsTagBrowser.Location = new System.Drawing.Point(11, 88);
            this.lblTasksList_RegisterOperationsTagBrowser.Name = "lblTasksList_RegisterOperationsTagBrowser";
            this.lblTasksList_RegisterOperationsTagBrowser.Size = new System.Drawing.Size(71, 16);
            this.lblTasksList_RegisterOperationsTagBrowser.TabIndex = 10;
            this.lblTasksList_RegisterOperationsTagBrowser.Text = "Tag Browser:";
            // 
            // lblTasksList_RegOperNumberMaxVal
            // 
            this.lblTasksList_RegOperNumberMaxVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_RegOperNumberMaxVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_RegOperNumberMaxVal.Location = new System.Drawing.Point(185, 124);
            this.lblTasksList_RegOperNumberMaxVal.Name = "lblTasksList_RegOperNumberMaxVal";
            this.lblTasksList_RegOperNumberMaxVal.Size = new System.Drawing.Size(88, 24);
            this.lblTasksList_RegOperNumberMaxVal.TabIndex = 9;
            this.lblTasksList_RegOperNumberMaxVal.Text = "( 0 - 65535 )";
            this.lblTasksList_RegOperNumberMaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTasksList_RegOperTagBrowser
            // 
            this.btnTasksList_RegOperTagBrowser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_RegOperTagBrowser.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_RegOperTagBrowser.Image")));
            this.btnTasksList_RegOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_RegOperTagBrowser.Location = new System.Drawing.Point(88, 83);
            this.btnTasksList_RegOperTagBrowser.Name = "btnTasksList_RegOperTagBrowser";
            this.btnTasksList_RegOperTagBrowser.Size = new System.Drawing.Size(40, 23);
            this.btnTasksList_RegOperTagBrowser.TabIndex = 8;
            this.btnTasksList_RegOperTagBrowser.Text = "...";
            //
            // lblTasksList_RegisterOperation
            //
            this.lblTasksList_RegisterOperation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_RegisterOperation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_RegisterOperation.Location = new System.Drawing.Point(167, 208);
            this.lblTasksList_RegisterOperation.Name = "lblTasksList_RegisterOperation";
            this.lblTasksList_RegisterOperation.Size = new System.Drawing.Size(100, 16);
            this.lblTasksList_RegisterOperation.TabIndex = 7;
            this.lblTasksList_RegisterOperation.Text = "Tag = Number";
            this.lblTasksList_RegisterOperation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTasksList_NumberType
            // 
            this.cmbTasksList_NumberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_NumberType.ItemHeight = 13;
            this.cmbTasksList_NumberType.Location = new System.Drawing.Point(88, 160);
            this.cmbTasksList_NumberType.Name = "cmbTasksList_NumberType";
            this.cmbTasksList_NumberType.Size = new System.Drawing.Size(93, 21);
            this.cmbTasksList_NumberType.TabIndex = 6;
            this.cmbTasksList_NumberType.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_NumberType_SelectedIndexChanged);
            // 
            // lblTasksList_Type
            // 
            this.lblTasksList_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_Type.Location = new System.Drawing.Point(11, 157);
            this.lblTasksList_Type.Name = "lblTasksList_Type";
            this.lblTasksList_Type.Size = new System.Drawing.Size(40, 24);
            this.lblTasksList_Type.TabIndex = 5;
            this.lblTasksList_Type.Text = "Type:";
            this.lblTasksList_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxTasksList_Number
            // 
            this.tbxTasksList_Number.Location = new System.Drawing.Point(88, 122);
            this.tbxTasksList_Number.Name = "tbxTasksList_Number";
            this.tbxTasksList_Number.Size = new System.Drawing.Size(93, 20);
            this.tbxTasksList_Number.TabIndex = 4;
            this.tbxTasksList_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTasksList_Number_KeyPress);
            // 
            // lblTasksList_Number
            // 
            this.lblTasksList_Number.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_Number.Location = new System.Drawing.Point(11, 120);
            this.lblTasksList_Number.Name = "lblTasksList_Number";
            this.lblTasksList_Number.Size = new System.Drawing.Size(48, 23);
            this.lblTasksList_Number.TabIndex = 3;
            this.lblTasksList_Number.Text = "Number:";
            this.lblTasksList_Number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTasksList_Tag
            // 
            this.cmbTasksList_Tag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_Tag.ItemHeight = 13;
            this.cmbTasksList_Tag.Location = new System.Drawing.Point(88, 47);
            this.cmbTasksList_Tag.Name = "cmbTasksList_Tag";
            this.cmbTasksList_Tag.Size = new System.Drawing.Size(179, 21);
            this.cmbTasksList_Tag.TabIndex = 2;
            // 
            // lblTasksList_Tag
            // 
            this.lblTasksList_Tag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_Tag.Location = new System.Drawing.Point(11, 50);
            this.lblTasksList_Tag.Name = "lblTasksList_Tag";
            this.lblTasksList_Tag.Size = new System.Drawing.Size(48, 16);
            this.lblTasksList_Tag.TabIndex = 1;
            this.lblTasksList_Tag.Text = "Tag:";
            // 
            // cmbTasksList_SelectTask
            // 
            this.cmbTasksList_SelectTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_SelectTask.FormattingEnabled = true;
            this.cmbTasksList_SelectTask.Location = new System.Drawing.Point(15, 21);
            this.cmbTasksList_SelectTask.Name = "cmbTasksList_SelectTask";
            this.cmbTasksList_SelectTask.Size = new System.Drawing.Size(275, 21);
            this.cmbTasksList_SelectTask.TabIndex = 147;
            this.cmbTasksList_SelectTask.SelectedIndexChanged += new System.EventHandler(this.cmbTasksList_SelectTask_SelectedIndexChanged);
            this.cmbTasksList_SelectTask.Click += new System.EventHandler(this.cmbTasksList_SelectTask_Click);
            // 
            // gbxTasksList_TagOperations
            // 
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.btnTasksList_TagOperTagBrowser);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagB);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagOperation);
            this.gbxTasksList_TagOperations.Controls.Add(this.cmbTasksList_TagA);
            this.gbxTasksList_TagOperations.Controls.Add(this.lblTasksList_TagA);
            this.gbxTasksList_TagOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_TagOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_TagOperations.Name = "gbxTasksList_TagOperations";
            this.gbxTasksList_TagOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_TagOperations.TabIndex = 144;
            this.gbxTasksList_TagOperations.TabStop = false;
            this.gbxTasksList_TagOperations.Text = "Tag Operations";
            //
            // lblTasksList_TagBrowser
            //
            this.lblTasksList_TagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_TagBrowser.Location = new System.Drawing.Point(11, 154);
            this.lblTasksList_TagBrowser.Name = "lblTasksList_TagBrowser";
            this.lblTasksList_TagBrowser.Size = new System.Drawing.Size(75, 16);
            this.lblTasksList_TagBrowser.TabIndex = 11;
            this.lblTasksList_TagBrowser.Text = "Tag Browser:";
            this.lblTasksList_TagBrowser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTasksList_TagOperTagBrowser
            // 
            this.btnTasksList_TagOperTagBrowser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_TagOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_TagOperTagBrowser.Location = new System.Drawing.Point(91, 154);
            this.btnTasksList_TagOperTagBrowser.Name = "btnTasksList_TagOperTagBrowser";
            this.btnTasksList_TagOperTagBrowser.Size = new System.Drawing.Size(40, 23);
            this.btnTasksList_TagOperTagBrowser.TabIndex = 10;
            this.btnTasksList_TagOperTagBrowser.Text = "...";
            // 
            // lblTasksList_TagB
            // 
            this.lblTasksList_TagB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_TagB.Location = new System.Drawing.Point(11, 111);
            this.lblTasksList_TagB.Name = "lblTasksList_TagB";
            this.lblTasksList_TagB.Size = new System.Drawing.Size(70, 30);
            this.lblTasksList_TagB.TabIndex = 8;
            this.lblTasksList_TagB.Text = "Tag B:";
            this.lblTasksList_TagB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTasksList_TagA
            // 
            this.cmbTasksList_TagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_TagA.ItemHeight = 13;
            this.cmbTasksList_TagA.Location = new System.Drawing.Point(91, 68);
            this.cmbTasksList_TagA.Name = "cmbTasksList_TagA";
            this.cmbTasksList_TagA.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_TagA.TabIndex = 2;
            // 
            // lblTasksList_TagA
            // 
            this.lblTasksList_TagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_TagA.Location = new System.Drawing.Point(11, 68);
            this.lblTasksList_TagA.Name = "lblTasksList_TagA";
            this.lblTasksList_TagA.Size = new System.Drawing.Size(70, 30);
            this.lblTasksList_TagA.TabIndex = 1;
            this.lblTasksList_TagA.Text = "Tag A:";
            // 
            // gbxTasksList_BitOperations
            // 
            this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTagBrowser);
            this.gbxTasksList_BitOperations.Controls.Add(this.btnTasksList_TagOperBitOperTagBrowser);
            this.gbxTasksList_BitOperations.Controls.Add(this.cmbTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.Controls.Add(this.lblTasksList_BitOperTag);
            this.gbxTasksList_BitOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_BitOperations.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_BitOperations.Name = "gbxTasksList_BitOperations";
            this.gbxTasksList_BitOperations.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_BitOperations.TabIndex = 143;
            this.gbxTasksList_BitOperations.TabStop = false;
            this.gbxTasksList_BitOperations.Text = "Tag Operations";
            //
            // lblTasksList_BitOperTagBrowser
            //
            this.lblTasksList_BitOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_BitOperTagBrowser.Location = new System.Drawing.Point(11, 137);
            this.lblTasksList_BitOperTagBrowser.Name = "lblTasksList_BitOperTagBrowser";
            this.lblTasksList_BitOperTagBrowser.Size = new System.Drawing.Size(76, 18);
            this.lblTasksList_BitOperTagBrowser.TabIndex = 11;
            this.lblTasksList_BitOperTagBrowser.Text = "Tag Browser:";
            // 
            // btnTasksList_TagOperBitOperTagBrowser
            // 
            this.btnTasksList_TagOperBitOperTagBrowser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_TagOperBitOperTagBrowser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_TagOperBitOperTagBrowser.Location = new System.Drawing.Point(90, 134);
            this.btnTasksList_TagOperBitOperTagBrowser.Name = "btnTasksList_TagOperBitOperTagBrowser";
            this.btnTasksList_TagOperBitOperTagBrowser.Size = new System.Drawing.Size(49, 23);
            this.btnTasksList_TagOperBitOperTagBrowser.TabIndex = 10;
            this.btnTasksList_TagOperBitOperTagBrowser.Text = "...";
            // 
            // cmbTasksList_BitOperTag
            // 
            this.cmbTasksList_BitOperTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_BitOperTag.ItemHeight = 13;
            this.cmbTasksList_BitOperTag.Location = new System.Drawing.Point(90, 88);
            this.cmbTasksList_BitOperTag.Name = "cmbTasksList_BitOperTag";
            this.cmbTasksList_BitOperTag.Size = new System.Drawing.Size(174, 21);
            this.cmbTasksList_BitOperTag.TabIndex = 2;
            // 
            // lblTasksList_BitOperTag
            // 
            this.lblTasksList_BitOperTag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_BitOperTag.Location = new System.Drawing.Point(11, 89);
            this.lblTasksList_BitOperTag.Name = "lblTasksList_BitOperTag";
            this.lblTasksList_BitOperTag.Size = new System.Drawing.Size(48, 16);
            this.lblTasksList_BitOperTag.TabIndex = 1;
            this.lblTasksList_BitOperTag.Text = "Tag A:";
            // 
            // gbxTasksList_CopyBlock
            // 
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_NumberVal);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagAPrizmPLC);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockMaxBlockSize);
            this.gbxTasksList_CopyBlock.Controls.Add(this.nudTasksList_CopyBlockBlockSize);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockBlockSize);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagB);
            this.gbxTasksList_CopyBlock.Controls.Add(this.cmbTasksList_CopyBlockTagA);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lbl_TasksListCopyBlockTagB);
            this.gbxTasksList_CopyBlock.Controls.Add(this.lblTasksList_CopyBlockTagA);
            this.gbxTasksList_CopyBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxTasksList_CopyBlock.Location = new System.Drawing.Point(15, 82);
            this.gbxTasksList_CopyBlock.Name = "gbxTasksList_CopyBlock";
            this.gbxTasksList_CopyBlock.Size = new System.Drawing.Size(276, 244);
            this.gbxTasksList_CopyBlock.TabIndex = 133;
            this.gbxTasksList_CopyBlock.TabStop = false;
            this.gbxTasksList_CopyBlock.Text = "Tag Operations";
            // 
            // lblTasksList_NumberVal
            // 
            this.lblTasksList_NumberVal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_NumberVal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_NumberVal.Location = new System.Drawing.Point(11, 123);
            this.lblTasksList_NumberVal.Name = "lblTasksList_NumberVal";
            this.lblTasksList_NumberVal.Size = new System.Drawing.Size(60, 17);
            this.lblTasksList_NumberVal.TabIndex = 8;
            this.lblTasksList_NumberVal.Text = "(  Prizm  ):";
            this.lblTasksList_NumberVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTasksList_CopyBlockTagAPrizmPLC
            // 
            this.lblTasksList_CopyBlockTagAPrizmPLC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockTagAPrizmPLC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockTagAPrizmPLC.Location = new System.Drawing.Point(11, 65);
            this.lblTasksList_CopyBlockTagAPrizmPLC.Name = "lblTasksList_CopyBlockTagAPrizmPLC";
            this.lblTasksList_CopyBlockTagAPrizmPLC.Size = new System.Drawing.Size(78, 16);
            this.lblTasksList_CopyBlockTagAPrizmPLC.TabIndex = 7;
            this.lblTasksList_CopyBlockTagAPrizmPLC.Text = "(  Prizm / PLC  ):";
            this.lblTasksList_CopyBlockTagAPrizmPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTasksList_CopyBlockMaxBlockSize
            // 
            this.lblTasksList_CopyBlockMaxBlockSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockMaxBlockSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockMaxBlockSize.Location = new System.Drawing.Point(206, 169);
            this.lblTasksList_CopyBlockMaxBlockSize.Name = "lblTasksList_CopyBlockMaxBlockSize";
            this.lblTasksList_CopyBlockMaxBlockSize.Size = new System.Drawing.Size(63, 24);
            this.lblTasksList_CopyBlockMaxBlockSize.TabIndex = 6;
            this.lblTasksList_CopyBlockMaxBlockSize.Text = "(  Max 999  )";
            this.lblTasksList_CopyBlockMaxBlockSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTasksList_CopyBlockBlockSize
            //
            this.nudTasksList_CopyBlockBlockSize.Location = new System.Drawing.Point(100, 169);
            this.nudTasksList_CopyBlockBlockSize.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudTasksList_CopyBlockBlockSize.Name = "nudTasksList_CopyBlockBlockSize";
            this.nudTasksList_CopyBlockBlockSize.Size = new System.Drawing.Size(73, 20);
            this.nudTasksList_CopyBlockBlockSize.TabIndex = 5;
            // 
            // lblTasksList_CopyBlockBlockSize
            // 
            this.lblTasksList_CopyBlockBlockSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockBlockSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockBlockSize.Location = new System.Drawing.Point(11, 169);
            this.lblTasksList_CopyBlockBlockSize.Name = "lblTasksList_CopyBlockBlockSize";
            this.lblTasksList_CopyBlockBlockSize.Size = new System.Drawing.Size(60, 24);
            this.lblTasksList_CopyBlockBlockSize.TabIndex = 4;
            this.lblTasksList_CopyBlockBlockSize.Text = "Block Size:";
            this.lblTasksList_CopyBlockBlockSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTasksList_CopyBlockTagB
            // 
            this.cmbTasksList_CopyBlockTagB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagB.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagB.Location = new System.Drawing.Point(100, 110);
            this.cmbTasksList_CopyBlockTagB.Name = "cmbTasksList_CopyBlockTagB";
            this.cmbTasksList_CopyBlockTagB.Size = new System.Drawing.Size(170, 21);
            this.cmbTasksList_CopyBlockTagB.TabIndex = 3;
            // 
            // cmbTasksList_CopyBlockTagA
            // 
            this.cmbTasksList_CopyBlockTagA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTasksList_CopyBlockTagA.ItemHeight = 13;
            this.cmbTasksList_CopyBlockTagA.Location = new System.Drawing.Point(100, 51);
            this.cmbTasksList_CopyBlockTagA.Name = "cmbTasksList_CopyBlockTagA";
            this.cmbTasksList_CopyBlockTagA.Size = new System.Drawing.Size(169, 21);
            this.cmbTasksList_CopyBlockTagA.TabIndex = 2;
            // 
            // lbl_TasksListCopyBlockTagB
            // 
            this.lbl_TasksListCopyBlockTagB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_TasksListCopyBlockTagB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_TasksListCopyBlockTagB.Location = new System.Drawing.Point(11, 110);
            this.lbl_TasksListCopyBlockTagB.Name = "lbl_TasksListCopyBlockTagB";
            this.lbl_TasksListCopyBlockTagB.Size = new System.Drawing.Size(43, 13);
            this.lbl_TasksListCopyBlockTagB.TabIndex = 1;
            this.lbl_TasksListCopyBlockTagB.Text = "Tag B";
            this.lbl_TasksListCopyBlockTagB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTasksList_CopyBlockTagA
            // 
            this.lblTasksList_CopyBlockTagA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTasksList_CopyBlockTagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTasksList_CopyBlockTagA.Location = new System.Drawing.Point(11, 51);
            this.lblTasksList_CopyBlockTagA.Name = "lblTasksList_CopyBlockTagA";
            this.lblTasksList_CopyBlockTagA.Size = new System.Drawing.Size(43, 14);
            this.lblTasksList_CopyBlockTagA.TabIndex = 0;
            this.lblTasksList_CopyBlockTagA.Text = "Tag A ";
            this.lblTasksList_CopyBlockTagA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTasksList_EditTask
            // 
            this.btnTasksList_EditTask.Enabled = false;
            this.btnTasksList_EditTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_EditTask.Location = new System.Drawing.Point(155, 336);
            this.btnTasksList_EditTask.Name = "btnTasksList_EditTask";
            this.btnTasksList_EditTask.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_EditTask.TabIndex = 122;
            this.btnTasksList_EditTask.Text = "Edit";
            this.btnTasksList_EditTask.UseVisualStyleBackColor = true;
            this.btnTasksList_EditTask.Click += new System.EventHandler(this.btnTasksList_EditTask_Click);
            // 
            // btnTasksList_AddTask
            // 
            this.btnTasksList_AddTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_AddTask.Location = new System.Drawing.Point(74, 336);
            this.btnTasksList_AddTask.Name = "btnTasksList_AddTask";
            this.btnTasksList_AddTask.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_AddTask.TabIndex = 121;
            this.btnTasksList_AddTask.Text = "Add";
            this.btnTasksList_AddTask.UseVisualStyleBackColor = true;
            this.btnTasksList_AddTask.Click += new System.EventHandler(this.btnTasksList_AddTask_Click);
            //
            // btnTasksList_ReleasedDown
            // 
            this.btnTasksList_ReleasedDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_ReleasedDown.Image")));
            this.btnTasksList_ReleasedDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_ReleasedDown.Location = new System.Drawing.Point(228, 300);
            this.btnTasksList_ReleasedDown.Name = "btnTasksList_ReleasedDown";
            this.btnTasksList_ReleasedDown.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_ReleasedDown.TabIndex = 152;
            this.btnTasksList_ReleasedDown.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedDown.Click += new System.EventHandler(this.btnTasksList_ReleasedDown_Click);
            // 
            // btnTasksList_ReleasedDelete
            // 
            this.btnTasksList_ReleasedDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_ReleasedDelete.Image")));
            this.btnTasksList_ReleasedDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_ReleasedDelete.Location = new System.Drawing.Point(228, 323);
            this.btnTasksList_ReleasedDelete.Name = "btnTasksList_ReleasedDelete";
            this.btnTasksList_ReleasedDelete.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_ReleasedDelete.TabIndex = 151;
            this.btnTasksList_ReleasedDelete.UseVisualStyleBackColor = true;
            this.btnTasksList_ReleasedDelete.Click += new System.EventHandler(this.btnTasksList_ReleasedDelete_Click);
            // 
            // btnTasksList_ReleasedUp
            // 
            this.btnTasksList_ReleasedUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_ReleasedUp.Image")));
            this.btnTasksList_ReleasedUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_ReleasedUp.Location = new System.Drawing.Point(228, 277);
            this.btnTasksList_ReleasedUp.Name = "btnTasksList_ReleasedUp";
            this.btnTasksList_ReleasedUp.Size = new System.Drawing.Size(24, 22);
            this.btnTasksList_ReleasedUp.TabIndex = 150;
            this.btnTasksList_ReleasedUp.UseVisualStyleBackColor = true;
			this.btnTasksList_ReleasedUp.Click += new System.EventHandler(this.btnTasksList_ReleasedUp_Click);
            //
            // lbxTasksList_ReleasedTask
            //
            this.lbxTasksList_ReleasedTask.Location = new System.Drawing.Point(10, 277);
            this.lbxTasksList_ReleasedTask.Name = "lbxTasksList_ReleasedTask";
            this.lbxTasksList_ReleasedTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_ReleasedTask.TabIndex = 149;
            this.lbxTasksList_ReleasedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_ReleasedTask_SelectedIndexChanged);
            this.lbxTasksList_ReleasedTask.Click += new System.EventHandler(this.lbxTasksList_ReleasedTask_Click);
            // 
            // btnTasksList_PressDelete
            // 
            this.btnTasksList_PressDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_PressDelete.Image")));
            this.btnTasksList_PressDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressDelete.Location = new System.Drawing.Point(228, 88);
            this.btnTasksList_PressDelete.Name = "btnTasksList_PressDelete";
            this.btnTasksList_PressDelete.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressDelete.TabIndex = 136;
            this.btnTasksList_PressDelete.UseVisualStyleBackColor = true;
			this.btnTasksList_PressDelete.Click += new System.EventHandler(this.btnTasksList_PressDelete_Click);
            //
            // btnTasksList_PressUp
            //
            this.btnTasksList_PressUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_PressUp.Image")));
            this.btnTasksList_PressUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_PressUp.Location = new System.Drawing.Point(228, 42);
            this.btnTasksList_PressUp.Name = "btnTasksList_PressUp";
            this.btnTasksList_PressUp.Size = new System.Drawing.Size(24, 23);
            this.btnTasksList_PressUp.TabIndex = 135;
            this.btnTasksList_PressUp.UseVisualStyleBackColor = true;
			this.btnTasksList_PressUp.Click += new System.EventHandler(this.btnTasksList_PressUp_Click);
            //
            // lbxTasksList_PressTask
            //
            this.lbxTasksList_PressTask.Location = new System.Drawing.Point(10, 42);
            this.lbxTasksList_PressTask.Name = "lbxTasksList_PressTask";
            this.lbxTasksList_PressTask.Size = new System.Drawing.Size(212, 82);
            this.lbxTasksList_PressTask.TabIndex = 134;
            this.lbxTasksList_PressTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressTask_SelectedIndexChanged);
            this.lbxTasksList_PressTask.Click += new System.EventHandler(this.lbxTasksList_PressTask_Click);
            // 
            // rbtnTasksList_ReleasedTask
            // 
            this.rbtnTasksList_ReleasedTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtnTasksList_ReleasedTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtnTasksList_ReleasedTask.Location = new System.Drawing.Point(10, 253);
            this.rbtnTasksList_ReleasedTask.Name = "rbtnTasksList_ReleasedTask";
            this.rbtnTasksList_ReleasedTask.Size = new System.Drawing.Size(160, 24);
            this.rbtnTasksList_ReleasedTask.TabIndex = 148;
            this.rbtnTasksList_ReleasedTask.Text = "Released Tasks";
            this.rbtnTasksList_ReleasedTask.Click += new System.EventHandler(this.rbtnTasksList_ReleasedTask_Click);
            //
            // btnTasksList_Cancel
            //
            this.btnTasksList_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTasksList_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTasksList_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTasksList_Cancel.Location = new System.Drawing.Point(437, 593);
            this.btnTasksList_Cancel.Name = "btnTasksList_Cancel";
            this.btnTasksList_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnTasksList_Cancel.TabIndex = 166;
            this.btnTasksList_Cancel.Text = "Cancel";
			this.btnTasksList_Cancel.Click += new System.EventHandler(this.btnTasksList_Cancel_Click);
			//
			// btnTasksList_Help
			//
			this.btnTasksList_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTasksList_Help.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTasksList_Help.Location = new System.Drawing.Point(518, 593);
			this.btnTasksList_Help.Name = "btnTasksList_Help";
			this.btnTasksList_Help.Size = new System.Drawing.Size(75, 23);
			this.btnTasksList_Help.TabIndex = 167;
			this.btnTasksList_Help.Text = "Help";
			this.btnTasksList_Help.Click += new System.EventHandler(this.btnTasksList_Help_Click);
			// 
			// gbxTasksList_TaskType
			// 
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDown);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedDelete);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_ReleasedUp);
			this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_ReleasedTask);
			this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_ReleasedTask);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDown);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedDelete);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressedUp);
			this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressedTask);
			this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressedTask);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressDown);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressDelete);
			this.gbxTasksList_TaskType.Controls.Add(this.btnTasksList_PressUp);
			this.gbxTasksList_TaskType.Controls.Add(this.lbxTasksList_PressTask);
			this.gbxTasksList_TaskType.Controls.Add(this.rbtnTasksList_PressTask);
			this.gbxTasksList_TaskType.Location = new System.Drawing.Point(331, 212);
			this.gbxTasksList_TaskType.Name = "gbxTasksList_TaskType";
			this.gbxTasksList_TaskType.Size = new System.Drawing.Size(261, 369);
			this.gbxTasksList_TaskType.TabIndex = 165;
			this.gbxTasksList_TaskType.TabStop = false;
			this.gbxTasksList_TaskType.Text = "Tasks";
			//
			// btnTasksList_PressedDown
			// 
			this.btnTasksList_PressedDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_PressedDown.Image")));
			this.btnTasksList_PressedDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTasksList_PressedDown.Location = new System.Drawing.Point(228, 182);
			this.btnTasksList_PressedDown.Name = "btnTasksList_PressedDown";
			this.btnTasksList_PressedDown.Size = new System.Drawing.Size(24, 22);
			this.btnTasksList_PressedDown.TabIndex = 147;
			this.btnTasksList_PressedDown.UseVisualStyleBackColor = true;
			this.btnTasksList_PressedDown.Click += new System.EventHandler(this.btnTasksList_PressedDown_Click);
			// 
			// btnTasksList_PressedDelete
			// 
			this.btnTasksList_PressedDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_PressedDelete.Image")));
			this.btnTasksList_PressedDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTasksList_PressedDelete.Location = new System.Drawing.Point(228, 205);
			this.btnTasksList_PressedDelete.Name = "btnTasksList_PressedDelete";
			this.btnTasksList_PressedDelete.Size = new System.Drawing.Size(24, 22);
			this.btnTasksList_PressedDelete.TabIndex = 146;
			this.btnTasksList_PressedDelete.UseVisualStyleBackColor = true;
			this.btnTasksList_PressedDelete.Click += new System.EventHandler(this.btnTasksList_PressedDelete_Click);
			// 
			// btnTasksList_PressedUp
			//
			this.btnTasksList_PressedUp.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_PressedUp.Image")));
			this.btnTasksList_PressedUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTasksList_PressedUp.Location = new System.Drawing.Point(228, 159);
			this.btnTasksList_PressedUp.Name = "btnTasksList_PressedUp";
			this.btnTasksList_PressedUp.Size = new System.Drawing.Size(24, 22);
			this.btnTasksList_PressedUp.TabIndex = 145;
			this.btnTasksList_PressedUp.UseVisualStyleBackColor = true;
			this.btnTasksList_PressedUp.Click += new System.EventHandler(this.btnTasksList_PressedUp_Click);
			//
			// lbxTasksList_PressedTask
			// 
			this.lbxTasksList_PressedTask.Location = new System.Drawing.Point(10, 159);
			this.lbxTasksList_PressedTask.Name = "lbxTasksList_PressedTask";
			this.lbxTasksList_PressedTask.Size = new System.Drawing.Size(212, 82);
			this.lbxTasksList_PressedTask.TabIndex = 144;
			this.lbxTasksList_PressedTask.SelectedIndexChanged += new System.EventHandler(this.lbxTasksList_PressedTask_SelectedIndexChanged);
			this.lbxTasksList_PressedTask.Click += new System.EventHandler(this.lbxTasksList_PressedTask_Click);
			//
			// rbtnTasksList_PressedTask
			// 
			this.rbtnTasksList_PressedTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnTasksList_PressedTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbtnTasksList_PressedTask.Location = new System.Drawing.Point(10, 135);
			this.rbtnTasksList_PressedTask.Name = "rbtnTasksList_PressedTask";
			this.rbtnTasksList_PressedTask.Size = new System.Drawing.Size(160, 24);
			this.rbtnTasksList_PressedTask.TabIndex = 143;
			this.rbtnTasksList_PressedTask.Text = "Pressed Tasks";
			this.rbtnTasksList_PressedTask.Click += new System.EventHandler(this.rbtnTasksList_PressedTask_Click);
			// 
			// btnTasksList_PressDown
			//
			this.btnTasksList_PressDown.Image = ((System.Drawing.Image)(resources.GetObject("btnTasksList_PressDown.Image")));
			this.btnTasksList_PressDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTasksList_PressDown.Location = new System.Drawing.Point(228, 65);
			this.btnTasksList_PressDown.Name = "btnTasksList_PressDown";
			this.btnTasksList_PressDown.Size = new System.Drawing.Size(24, 23);
			this.btnTasksList_PressDown.TabIndex = 137;
			this.btnTasksList_PressDown.UseVisualStyleBackColor = true;
			this.btnTasksList_PressDown.Click += new System.EventHandler(this.btnTasksList_PressDown_Click);
			//
			// rbtnTasksList_PressTask
			// 
			this.rbtnTasksList_PressTask.Checked = true;
			this.rbtnTasksList_PressTask.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnTasksList_PressTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbtnTasksList_PressTask.Location = new System.Drawing.Point(10, 18);
			this.rbtnTasksList_PressTask.Name = "rbtnTasksList_PressTask";
			this.rbtnTasksList_PressTask.Size = new System.Drawing.Size(160, 24);
			this.rbtnTasksList_PressTask.TabIndex = 133;
			this.rbtnTasksList_PressTask.TabStop = true;
			this.rbtnTasksList_PressTask.Text = "Press Tasks";
			this.rbtnTasksList_PressTask.Click += new System.EventHandler(this.rbtnTasksList_PressTask_Click);
			//
			// btnTasksList_OK
			//
			this.btnTasksList_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTasksList_OK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTasksList_OK.Location = new System.Drawing.Point(357, 593);
			this.btnTasksList_OK.Name = "btnTasksList_OK";
			this.btnTasksList_OK.Size = new System.Drawing.Size(75, 23);
			this.btnTasksList_OK.TabIndex = 168;
			this.btnTasksList_OK.Text = "OK";
			this.btnTasksList_OK.Click += new System.EventHandler(this.btnTasksList_OK_Click);

            this.panelGK_Prizm18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGK_Prizm18.Controls.Add(this.label20);
            this.panelGK_Prizm18.Controls.Add(this.label19);
            this.panelGK_Prizm18.Controls.Add(this.label18);
            this.panelGK_Prizm18.Controls.Add(this.label17);
            this.panelGK_Prizm18.Controls.Add(this.label14);
            this.panelGK_Prizm18.Controls.Add(this.label13);
            this.panelGK_Prizm18.Controls.Add(this.label12);
            this.panelGK_Prizm18.Controls.Add(this.label11);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F8Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F6Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F4Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F2Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F1Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F3Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F5Key);
            this.panelGK_Prizm18.Controls.Add(this.label16);
            this.panelGK_Prizm18.Controls.Add(this.label15);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_ClrKey);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_2Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_3Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_4Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_5Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_6Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_7Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_8Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_9Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_F7Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_0Key);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_EntKey);
            this.panelGK_Prizm18.Controls.Add(this.btnGK_Prizm18_1Key);
            this.panelGK_Prizm18.Controls.Add(this.panelGK_Prizm18_DisplayArea);
            this.panelGK_Prizm18.Location = new System.Drawing.Point(195, 26);
            this.panelGK_Prizm18.Name = "panelGK_Prizm18";
            this.panelGK_Prizm18.Size = new System.Drawing.Size(446, 193);
            this.panelGK_Prizm18.TabIndex = 174;

            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(363, 151);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(10, 5);
            this.label20.TabIndex = 39;

            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(309, 150);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(10, 5);
            this.label19.TabIndex = 38;

            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(363, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 5);
            this.label18.TabIndex = 37;

            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(309, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(10, 5);
            this.label17.TabIndex = 36;

            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(363, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 5);
            this.label14.TabIndex = 35;

            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(309, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 5);
            this.label13.TabIndex = 34;

            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(363, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 5);
            this.label12.TabIndex = 33;

            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(309, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(10, 5);
            this.label11.TabIndex = 32;

            this.btnGK_Prizm18_F8Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F8Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F8Key.Location = new System.Drawing.Point(363, 158);
            this.btnGK_Prizm18_F8Key.Name = "btnGK_Prizm18_F8Key";
            this.btnGK_Prizm18_F8Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F8Key.TabIndex = 31;
            this.btnGK_Prizm18_F8Key.Tag = "22";
            this.btnGK_Prizm18_F8Key.Text = "F8";
			this.btnGK_Prizm18_F8Key.UseVisualStyleBackColor = false;
			this.btnGK_Prizm18_F8Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F8Key_Enter);
			this.btnGK_Prizm18_F8Key.Click += new System.EventHandler(this.btnGK_Prizm18_F8Key_Click);
			this.btnGK_Prizm18_F8Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F8Key_Leave);

            this.btnGK_Prizm18_F6Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F6Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F6Key.Location = new System.Drawing.Point(363, 114);
            this.btnGK_Prizm18_F6Key.Name = "btnGK_Prizm18_F6Key";
            this.btnGK_Prizm18_F6Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F6Key.TabIndex = 30;
            this.btnGK_Prizm18_F6Key.Tag = "24";
            this.btnGK_Prizm18_F6Key.Text = "F6";
			this.btnGK_Prizm18_F6Key.UseVisualStyleBackColor = false;
			this.btnGK_Prizm18_F6Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F6Key_Enter);
			this.btnGK_Prizm18_F6Key.Click += new System.EventHandler(this.btnGK_Prizm18_F6Key_Click);
			this.btnGK_Prizm18_F6Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F6Key_Leave);

            this.btnGK_Prizm18_F4Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F4Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F4Key.Location = new System.Drawing.Point(363, 65);
            this.btnGK_Prizm18_F4Key.Name = "btnGK_Prizm18_F4Key";
            this.btnGK_Prizm18_F4Key.Size = new System.Drawing.Size(35, 30);
            this.btnGK_Prizm18_F4Key.TabIndex = 29;
            this.btnGK_Prizm18_F4Key.Tag = "16";
            this.btnGK_Prizm18_F4Key.Text = "F4";
			this.btnGK_Prizm18_F4Key.UseVisualStyleBackColor = false;
			this.btnGK_Prizm18_F4Key.Enter += new System.EventHandler(this.btnGK_Prizm18_F4Key_Enter);
			this.btnGK_Prizm18_F4Key.Click += new System.EventHandler(this.btnGK_Prizm18_F4Key_Click);
			this.btnGK_Prizm18_F4Key.Leave += new System.EventHandler(this.btnGK_Prizm18_F4Key_Leave);

            this.btnGK_Prizm18_F2Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGK_Prizm18_F2Key.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGK_Prizm18_F2Key.Location = new System.Drawing.Point(363, 17);
            this.btnGK_Prizm18_F2Key.Name = "btnGK_Prizm18_F2Key";
            this.btnGK_Prizm18_F2Key.Size = new System.Drawing.Size(35, 30);
        }
    }
}

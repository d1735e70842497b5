namespace Ixravik
{
    partial class formMemoryStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMemoryStatus));
            this.gbxMemoryStatus_LogMemDetails = new System.Windows.Forms.GroupBox();
            this.lblMemoryStatus_MemoryAlloted = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Alloted = new System.Windows.Forms.Label();
            this.gbxMemoryStatus_ApplicationDetails = new System.Windows.Forms.GroupBox();
            this.lblMemoryStatus_TotalOtherBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_OtherTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_OtherBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TotalHistoricalAlarmBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TotalHistoricalAlarm = new System.Windows.Forms.Label();
            this.lblMemoryStatus_HistoricalAlarm = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TagBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_BlocksBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Loggerbytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_globalTasksBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_PowerOntaskBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_AlarmBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_keybytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Screenbytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_NodesBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TagTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_BlocksTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_LoggerTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_globalTasksTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_PowerOntaskTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_AlarmTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_keyTotal = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TotalScreen = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TotalNodes = new System.Windows.Forms.Label();
            this.lblApplicationDetails_bytes = new System.Windows.Forms.Label();
            this.lblApplicationDetails_total = new System.Windows.Forms.Label();
            this.lblApplicationDetails_DefinationType = new System.Windows.Forms.Label();
            this.lblMemoryStatus_TagsNames = new System.Windows.Forms.Label();
            this.lblMemoryStatus_BlocksToBeRead = new System.Windows.Forms.Label();
            this.lblMemoryStatus_DataLogger = new System.Windows.Forms.Label();
            this.lblMemoryStatus_GlobalTasls = new System.Windows.Forms.Label();
            this.lblMemoryStatus_PowerOnTasks = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Alarms = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Keys = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Screens = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Node = new System.Windows.Forms.Label();
            this.lblColomn = new System.Windows.Forms.Label();
            this.lblRow = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Availablebytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_AvailableKB = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Availablepercent = new System.Windows.Forms.Label();
            this.lblMemoryStatus_UsedBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_UsedKB = new System.Windows.Forms.Label();
            this.lblMemoryStatus_UsedPercent = new System.Windows.Forms.Label();
            this.lblMemoryStatus_FreeBytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_FreeKB = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Freepercrnt = new System.Windows.Forms.Label();
            this.gbxMemoryStatus_OverAllMemDetails = new System.Windows.Forms.GroupBox();
            this.lblMemoryStatus_Percentage = new System.Windows.Forms.Label();
            this.lblMemoryStatus_KB = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Bytes = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Free = new System.Windows.Forms.Label();
            this.lblMemoryStatus_Used = new System.Windows.Forms.Label();
            this.btnMemoryStatus_Close = new System.Windows.Forms.Button();
            this.lblMemoryStatus_Notes = new System.Windows.Forms.Label();
            this.btnMemoryStatus_Help = new System.Windows.Forms.Button();
            this.group_LadderMomory = new System.Windows.Forms.GroupBox();
            this.label_ldrcolper = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_ldrcolsteps = new System.Windows.Forms.Label();
            this.lbl_freepre = new System.Windows.Forms.Label();
            this.lbl_freeKB = new System.Windows.Forms.Label();
            this.lbl_freeSteps = new System.Windows.Forms.Label();
            this.lbl_usedper = new System.Windows.Forms.Label();
            this.lbl_usedKB = new System.Windows.Forms.Label();
            this.lbl_avaiper = new System.Windows.Forms.Label();
            this.lbl_avaiKB = new System.Windows.Forms.Label();
            this.lbl_usedSteps = new System.Windows.Forms.Label();
            this.label_ldrFree = new System.Windows.Forms.Label();
            this.lbl_avaiSteps = new System.Windows.Forms.Label();
            this.label_laddermomoryused = new System.Windows.Forms.Label();
            this.label_ladderrow = new System.Windows.Forms.Label();
            this.label_Laddermemorycol = new System.Windows.Forms.Label();
            this.groupBox_IEC_total = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_Free_Perc = new System.Windows.Forms.Label();
            this.lb_Free_KB = new System.Windows.Forms.Label();
            this.lb_Free_Bytes = new System.Windows.Forms.Label();
            this.lb_Used_Perc = new System.Windows.Forms.Label();
            this.lb_Used_KB = new System.Windows.Forms.Label();
            this.lb_Avail_Perc = new System.Windows.Forms.Label();
            this.lb_Avail_KB = new System.Windows.Forms.Label();
            this.lb_Used_Bytes = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lb_Avail_Bytes = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox_IEC_Retain = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_Free_Bytes_R = new System.Windows.Forms.Label();
            this.lb_Used_Bytes_R = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_Avail_Bytes_R = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.gbxMemoryStatus_LogMemDetails.SuspendLayout();
            this.gbxMemoryStatus_ApplicationDetails.SuspendLayout();
            this.gbxMemoryStatus_OverAllMemDetails.SuspendLayout();
            this.group_LadderMomory.SuspendLayout();
            this.groupBox_IEC_total.SuspendLayout();
            this.groupBox_IEC_Retain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxMemoryStatus_LogMemDetails
            // 
            this.gbxMemoryStatus_LogMemDetails.Controls.Add(this.lblMemoryStatus_MemoryAlloted);
            this.gbxMemoryStatus_LogMemDetails.Controls.Add(this.label1);
            this.gbxMemoryStatus_LogMemDetails.Controls.Add(this.lblMemoryStatus_Alloted);
            resources.ApplyResources(this.gbxMemoryStatus_LogMemDetails, "gbxMemoryStatus_LogMemDetails");
            this.gbxMemoryStatus_LogMemDetails.Name = "gbxMemoryStatus_LogMemDetails";
            this.gbxMemoryStatus_LogMemDetails.TabStop = false;
            // 
            // lblMemoryStatus_MemoryAlloted
            // 
            resources.ApplyResources(this.lblMemoryStatus_MemoryAlloted, "lblMemoryStatus_MemoryAlloted");
            this.lblMemoryStatus_MemoryAlloted.Name = "lblMemoryStatus_MemoryAlloted";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblMemoryStatus_Alloted
            // 
            resources.ApplyResources(this.lblMemoryStatus_Alloted, "lblMemoryStatus_Alloted");
            this.lblMemoryStatus_Alloted.Name = "lblMemoryStatus_Alloted";
            // 
            // gbxMemoryStatus_ApplicationDetails
            // 
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TotalOtherBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_OtherTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_OtherBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TotalHistoricalAlarmBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TotalHistoricalAlarm);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_HistoricalAlarm);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TagBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_BlocksBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_Loggerbytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_globalTasksBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_PowerOntaskBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_AlarmBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_keybytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_Screenbytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_NodesBytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TagTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_BlocksTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_LoggerTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_globalTasksTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_PowerOntaskTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_AlarmTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_keyTotal);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TotalScreen);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TotalNodes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblApplicationDetails_bytes);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblApplicationDetails_total);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblApplicationDetails_DefinationType);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_TagsNames);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_BlocksToBeRead);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_DataLogger);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_GlobalTasls);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_PowerOnTasks);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_Alarms);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_Keys);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_Screens);
            this.gbxMemoryStatus_ApplicationDetails.Controls.Add(this.lblMemoryStatus_Node);
            resources.ApplyResources(this.gbxMemoryStatus_ApplicationDetails, "gbxMemoryStatus_ApplicationDetails");
            this.gbxMemoryStatus_ApplicationDetails.Name = "gbxMemoryStatus_ApplicationDetails";
            this.gbxMemoryStatus_ApplicationDetails.TabStop = false;
            // 
            // lblMemoryStatus_TotalOtherBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_TotalOtherBytes, "lblMemoryStatus_TotalOtherBytes");
            this.lblMemoryStatus_TotalOtherBytes.Name = "lblMemoryStatus_TotalOtherBytes";
            // 
            // lblMemoryStatus_OtherTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_OtherTotal, "lblMemoryStatus_OtherTotal");
            this.lblMemoryStatus_OtherTotal.Name = "lblMemoryStatus_OtherTotal";
            // 
            // lblMemoryStatus_OtherBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_OtherBytes, "lblMemoryStatus_OtherBytes");
            this.lblMemoryStatus_OtherBytes.Name = "lblMemoryStatus_OtherBytes";
            // 
            // lblMemoryStatus_TotalHistoricalAlarmBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_TotalHistoricalAlarmBytes, "lblMemoryStatus_TotalHistoricalAlarmBytes");
            this.lblMemoryStatus_TotalHistoricalAlarmBytes.Name = "lblMemoryStatus_TotalHistoricalAlarmBytes";
            // 
            // lblMemoryStatus_TotalHistoricalAlarm
            // 
            resources.ApplyResources(this.lblMemoryStatus_TotalHistoricalAlarm, "lblMemoryStatus_TotalHistoricalAlarm");
            this.lblMemoryStatus_TotalHistoricalAlarm.Name = "lblMemoryStatus_TotalHistoricalAlarm";
            // 
            // lblMemoryStatus_HistoricalAlarm
            // 
            resources.ApplyResources(this.lblMemoryStatus_HistoricalAlarm, "lblMemoryStatus_HistoricalAlarm");
            this.lblMemoryStatus_HistoricalAlarm.Name = "lblMemoryStatus_HistoricalAlarm";
            // 
            // lblMemoryStatus_TagBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_TagBytes, "lblMemoryStatus_TagBytes");
            this.lblMemoryStatus_TagBytes.Name = "lblMemoryStatus_TagBytes";
            // 
            // lblMemoryStatus_BlocksBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_BlocksBytes, "lblMemoryStatus_BlocksBytes");
            this.lblMemoryStatus_BlocksBytes.Name = "lblMemoryStatus_BlocksBytes";
            // 
            // lblMemoryStatus_Loggerbytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_Loggerbytes, "lblMemoryStatus_Loggerbytes");
            this.lblMemoryStatus_Loggerbytes.Name = "lblMemoryStatus_Loggerbytes";
            // 
            // lblMemoryStatus_globalTasksBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_globalTasksBytes, "lblMemoryStatus_globalTasksBytes");
            this.lblMemoryStatus_globalTasksBytes.Name = "lblMemoryStatus_globalTasksBytes";
            // 
            // lblMemoryStatus_PowerOntaskBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_PowerOntaskBytes, "lblMemoryStatus_PowerOntaskBytes");
            this.lblMemoryStatus_PowerOntaskBytes.Name = "lblMemoryStatus_PowerOntaskBytes";
            // 
            // lblMemoryStatus_AlarmBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_AlarmBytes, "lblMemoryStatus_AlarmBytes");
            this.lblMemoryStatus_AlarmBytes.Name = "lblMemoryStatus_AlarmBytes";
            // 
            // lblMemoryStatus_keybytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_keybytes, "lblMemoryStatus_keybytes");
            this.lblMemoryStatus_keybytes.Name = "lblMemoryStatus_keybytes";
            // 
            // lblMemoryStatus_Screenbytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_Screenbytes, "lblMemoryStatus_Screenbytes");
            this.lblMemoryStatus_Screenbytes.Name = "lblMemoryStatus_Screenbytes";
            // 
            // lblMemoryStatus_NodesBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_NodesBytes, "lblMemoryStatus_NodesBytes");
            this.lblMemoryStatus_NodesBytes.Name = "lblMemoryStatus_NodesBytes";
            // 
            // lblMemoryStatus_TagTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_TagTotal, "lblMemoryStatus_TagTotal");
            this.lblMemoryStatus_TagTotal.Name = "lblMemoryStatus_TagTotal";
            // 
            // lblMemoryStatus_BlocksTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_BlocksTotal, "lblMemoryStatus_BlocksTotal");
            this.lblMemoryStatus_BlocksTotal.Name = "lblMemoryStatus_BlocksTotal";
            // 
            // lblMemoryStatus_LoggerTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_LoggerTotal, "lblMemoryStatus_LoggerTotal");
            this.lblMemoryStatus_LoggerTotal.Name = "lblMemoryStatus_LoggerTotal";
            // 
            // lblMemoryStatus_globalTasksTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_globalTasksTotal, "lblMemoryStatus_globalTasksTotal");
            this.lblMemoryStatus_globalTasksTotal.Name = "lblMemoryStatus_globalTasksTotal";
            // 
            // lblMemoryStatus_PowerOntaskTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_PowerOntaskTotal, "lblMemoryStatus_PowerOntaskTotal");
            this.lblMemoryStatus_PowerOntaskTotal.Name = "lblMemoryStatus_PowerOntaskTotal";
            // 
            // lblMemoryStatus_AlarmTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_AlarmTotal, "lblMemoryStatus_AlarmTotal");
            this.lblMemoryStatus_AlarmTotal.Name = "lblMemoryStatus_AlarmTotal";
            // 
            // lblMemoryStatus_keyTotal
            // 
            resources.ApplyResources(this.lblMemoryStatus_keyTotal, "lblMemoryStatus_keyTotal");
            this.lblMemoryStatus_keyTotal.Name = "lblMemoryStatus_keyTotal";
            // 
            // lblMemoryStatus_TotalScreen
            // 
            resources.ApplyResources(this.lblMemoryStatus_TotalScreen, "lblMemoryStatus_TotalScreen");
            this.lblMemoryStatus_TotalScreen.Name = "lblMemoryStatus_TotalScreen";
            // 
            // lblMemoryStatus_TotalNodes
            // 
            resources.ApplyResources(this.lblMemoryStatus_TotalNodes, "lblMemoryStatus_TotalNodes");
            this.lblMemoryStatus_TotalNodes.Name = "lblMemoryStatus_TotalNodes";
            // 
            // lblApplicationDetails_bytes
            // 
            resources.ApplyResources(this.lblApplicationDetails_bytes, "lblApplicationDetails_bytes");
            this.lblApplicationDetails_bytes.Name = "lblApplicationDetails_bytes";
            // 
            // lblApplicationDetails_total
            // 
            resources.ApplyResources(this.lblApplicationDetails_total, "lblApplicationDetails_total");
            this.lblApplicationDetails_total.Name = "lblApplicationDetails_total";
            // 
            // lblApplicationDetails_DefinationType
            // 
            resources.ApplyResources(this.lblApplicationDetails_DefinationType, "lblApplicationDetails_DefinationType");
            this.lblApplicationDetails_DefinationType.Name = "lblApplicationDetails_DefinationType";
            // 
            // lblMemoryStatus_TagsNames
            // 
            resources.ApplyResources(this.lblMemoryStatus_TagsNames, "lblMemoryStatus_TagsNames");
            this.lblMemoryStatus_TagsNames.Name = "lblMemoryStatus_TagsNames";
            // 
            // lblMemoryStatus_BlocksToBeRead
            // 
            resources.ApplyResources(this.lblMemoryStatus_BlocksToBeRead, "lblMemoryStatus_BlocksToBeRead");
            this.lblMemoryStatus_BlocksToBeRead.Name = "lblMemoryStatus_BlocksToBeRead";
            // 
            // lblMemoryStatus_DataLogger
            // 
            resources.ApplyResources(this.lblMemoryStatus_DataLogger, "lblMemoryStatus_DataLogger");
            this.lblMemoryStatus_DataLogger.Name = "lblMemoryStatus_DataLogger";
            // 
            // lblMemoryStatus_GlobalTasls
            // 
            resources.ApplyResources(this.lblMemoryStatus_GlobalTasls, "lblMemoryStatus_GlobalTasls");
            this.lblMemoryStatus_GlobalTasls.Name = "lblMemoryStatus_GlobalTasls";
            // 
            // lblMemoryStatus_PowerOnTasks
            // 
            resources.ApplyResources(this.lblMemoryStatus_PowerOnTasks, "lblMemoryStatus_PowerOnTasks");
            this.lblMemoryStatus_PowerOnTasks.Name = "lblMemoryStatus_PowerOnTasks";
            // 
            // lblMemoryStatus_Alarms
            // 
            resources.ApplyResources(this.lblMemoryStatus_Alarms, "lblMemoryStatus_Alarms");
            this.lblMemoryStatus_Alarms.Name = "lblMemoryStatus_Alarms";
            // 
            // lblMemoryStatus_Keys
            // 
            resources.ApplyResources(this.lblMemoryStatus_Keys, "lblMemoryStatus_Keys");
            this.lblMemoryStatus_Keys.Name = "lblMemoryStatus_Keys";
            // 
            // lblMemoryStatus_Screens
            // 
            resources.ApplyResources(this.lblMemoryStatus_Screens, "lblMemoryStatus_Screens");
            this.lblMemoryStatus_Screens.Name = "lblMemoryStatus_Screens";
            // 
            // lblMemoryStatus_Node
            // 
            resources.ApplyResources(this.lblMemoryStatus_Node, "lblMemoryStatus_Node");
            this.lblMemoryStatus_Node.Name = "lblMemoryStatus_Node";
            // 
            // lblColomn
            // 
            resources.ApplyResources(this.lblColomn, "lblColomn");
            this.lblColomn.Name = "lblColomn";
            // 
            // lblRow
            // 
            resources.ApplyResources(this.lblRow, "lblRow");
            this.lblRow.Name = "lblRow";
            // 
            // lblMemoryStatus_Availablebytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_Availablebytes, "lblMemoryStatus_Availablebytes");
            this.lblMemoryStatus_Availablebytes.Name = "lblMemoryStatus_Availablebytes";
            // 
            // lblMemoryStatus_AvailableKB
            // 
            resources.ApplyResources(this.lblMemoryStatus_AvailableKB, "lblMemoryStatus_AvailableKB");
            this.lblMemoryStatus_AvailableKB.Name = "lblMemoryStatus_AvailableKB";
            // 
            // lblMemoryStatus_Availablepercent
            // 
            resources.ApplyResources(this.lblMemoryStatus_Availablepercent, "lblMemoryStatus_Availablepercent");
            this.lblMemoryStatus_Availablepercent.Name = "lblMemoryStatus_Availablepercent";
            // 
            // lblMemoryStatus_UsedBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_UsedBytes, "lblMemoryStatus_UsedBytes");
            this.lblMemoryStatus_UsedBytes.Name = "lblMemoryStatus_UsedBytes";
            // 
            // lblMemoryStatus_UsedKB
            // 
            resources.ApplyResources(this.lblMemoryStatus_UsedKB, "lblMemoryStatus_UsedKB");
            this.lblMemoryStatus_UsedKB.Name = "lblMemoryStatus_UsedKB";
            // 
            // lblMemoryStatus_UsedPercent
            // 
            resources.ApplyResources(this.lblMemoryStatus_UsedPercent, "lblMemoryStatus_UsedPercent");
            this.lblMemoryStatus_UsedPercent.Name = "lblMemoryStatus_UsedPercent";
            // 
            // lblMemoryStatus_FreeBytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_FreeBytes, "lblMemoryStatus_FreeBytes");
            this.lblMemoryStatus_FreeBytes.Name = "lblMemoryStatus_FreeBytes";
            // 
            // lblMemoryStatus_FreeKB
            // 
            resources.ApplyResources(this.lblMemoryStatus_FreeKB, "lblMemoryStatus_FreeKB");
            this.lblMemoryStatus_FreeKB.Name = "lblMemoryStatus_FreeKB";
            // 
            // lblMemoryStatus_Freepercrnt
            // 
            resources.ApplyResources(this.lblMemoryStatus_Freepercrnt, "lblMemoryStatus_Freepercrnt");
            this.lblMemoryStatus_Freepercrnt.Name = "lblMemoryStatus_Freepercrnt";
            // 
            // gbxMemoryStatus_OverAllMemDetails
            // 
            this.gbxMemoryStatus_OverAllMemDetails.BackColor = System.Drawing.SystemColors.Control;
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Percentage);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_KB);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Bytes);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Freepercrnt);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_FreeKB);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_FreeBytes);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_UsedPercent);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_UsedKB);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_UsedBytes);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Availablepercent);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_AvailableKB);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Availablebytes);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Free);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblMemoryStatus_Used);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblRow);
            this.gbxMemoryStatus_OverAllMemDetails.Controls.Add(this.lblColomn);
            resources.ApplyResources(this.gbxMemoryStatus_OverAllMemDetails, "gbxMemoryStatus_OverAllMemDetails");
            this.gbxMemoryStatus_OverAllMemDetails.Name = "gbxMemoryStatus_OverAllMemDetails";
            this.gbxMemoryStatus_OverAllMemDetails.TabStop = false;
            // 
            // lblMemoryStatus_Percentage
            // 
            resources.ApplyResources(this.lblMemoryStatus_Percentage, "lblMemoryStatus_Percentage");
            this.lblMemoryStatus_Percentage.Name = "lblMemoryStatus_Percentage";
            // 
            // lblMemoryStatus_KB
            // 
            resources.ApplyResources(this.lblMemoryStatus_KB, "lblMemoryStatus_KB");
            this.lblMemoryStatus_KB.Name = "lblMemoryStatus_KB";
            // 
            // lblMemoryStatus_Bytes
            // 
            resources.ApplyResources(this.lblMemoryStatus_Bytes, "lblMemoryStatus_Bytes");
            this.lblMemoryStatus_Bytes.Name = "lblMemoryStatus_Bytes";
            // 
            // lblMemoryStatus_Free
            // 
            resources.ApplyResources(this.lblMemoryStatus_Free, "lblMemoryStatus_Free");
            this.lblMemoryStatus_Free.Name = "lblMemoryStatus_Free";
            // 
            // lblMemoryStatus_Used
            // 
            resources.ApplyResources(this.lblMemoryStatus_Used, "lblMemoryStatus_Used");
            this.lblMemoryStatus_Used.Name = "lblMemoryStatus_Used";
            // 
            // btnMemoryStatus_Close
            // 
            this.btnMemoryStatus_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnMemoryStatus_Close, "btnMemoryStatus_Close");
            this.btnMemoryStatus_Close.Name = "btnMemoryStatus_Close";
            this.btnMemoryStatus_Close.UseVisualStyleBackColor = true;
            this.btnMemoryStatus_Close.Click += new System.EventHandler(this.btnMemoryStatus_Close_Click);
            // 
            // lblMemoryStatus_Notes
            // 
            resources.ApplyResources(this.lblMemoryStatus_Notes, "lblMemoryStatus_Notes");
            this.lblMemoryStatus_Notes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryStatus_Notes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMemoryStatus_Notes.Name = "lblMemoryStatus_Notes";
            // 
            // btnMemoryStatus_Help
            // 
            resources.ApplyResources(this.btnMemoryStatus_Help, "btnMemoryStatus_Help");
            this.btnMemoryStatus_Help.Name = "btnMemoryStatus_Help";
            this.btnMemoryStatus_Help.UseVisualStyleBackColor = true;
            this.btnMemoryStatus_Help.Click += new System.EventHandler(this.btnMemoryStatus_Help_Click);
            // 
            // group_LadderMomory
            // 
            this.group_LadderMomory.BackColor = System.Drawing.SystemColors.Control;
            this.group_LadderMomory.Controls.Add(this.label_ldrcolper);
            this.group_LadderMomory.Controls.Add(this.label3);
            this.group_LadderMomory.Controls.Add(this.label_ldrcolsteps);
            this.group_LadderMomory.Controls.Add(this.lbl_freepre);
            this.group_LadderMomory.Controls.Add(this.lbl_freeKB);
            this.group_LadderMomory.Controls.Add(this.lbl_freeSteps);
            this.group_LadderMomory.Controls.Add(this.lbl_usedper);
            this.group_LadderMomory.Controls.Add(this.lbl_usedKB);
            this.group_LadderMomory.Controls.Add(this.lbl_avaiper);
            this.group_LadderMomory.Controls.Add(this.lbl_avaiKB);
            this.group_LadderMomory.Controls.Add(this.lbl_usedSteps);
            this.group_LadderMomory.Controls.Add(this.label_ldrFree);
            this.group_LadderMomory.Controls.Add(this.lbl_avaiSteps);
            this.group_LadderMomory.Controls.Add(this.label_laddermomoryused);
            this.group_LadderMomory.Controls.Add(this.label_ladderrow);
            this.group_LadderMomory.Controls.Add(this.label_Laddermemorycol);
            resources.ApplyResources(this.group_LadderMomory, "group_LadderMomory");
            this.group_LadderMomory.Name = "group_LadderMomory";
            this.group_LadderMomory.TabStop = false;
            // 
            // label_ldrcolper
            // 
            resources.ApplyResources(this.label_ldrcolper, "label_ldrcolper");
            this.label_ldrcolper.Name = "label_ldrcolper";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label_ldrcolsteps
            // 
            resources.ApplyResources(this.label_ldrcolsteps, "label_ldrcolsteps");
            this.label_ldrcolsteps.Name = "label_ldrcolsteps";
            // 
            // lbl_freepre
            // 
            resources.ApplyResources(this.lbl_freepre, "lbl_freepre");
            this.lbl_freepre.Name = "lbl_freepre";
            // 
            // lbl_freeKB
            // 
            resources.ApplyResources(this.lbl_freeKB, "lbl_freeKB");
            this.lbl_freeKB.Name = "lbl_freeKB";
            // 
            // lbl_freeSteps
            // 
            resources.ApplyResources(this.lbl_freeSteps, "lbl_freeSteps");
            this.lbl_freeSteps.Name = "lbl_freeSteps";
            // 
            // lbl_usedper
            // 
            resources.ApplyResources(this.lbl_usedper, "lbl_usedper");
            this.lbl_usedper.Name = "lbl_usedper";
            // 
            // lbl_usedKB
            // 
            resources.ApplyResources(this.lbl_usedKB, "lbl_usedKB");
            this.lbl_usedKB.Name = "lbl_usedKB";
            // 
            // lbl_avaiper
            // 
            resources.ApplyResources(this.lbl_avaiper, "lbl_avaiper");
            this.lbl_avaiper.Name = "lbl_avaiper";
            // 
            // lbl_avaiKB
            // 
            resources.ApplyResources(this.lbl_avaiKB, "lbl_avaiKB");
            this.lbl_avaiKB.Name = "lbl_avaiKB";
            // 
            // lbl_usedSteps
            // 
            resources.ApplyResources(this.lbl_usedSteps, "lbl_usedSteps");
            this.lbl_usedSteps.Name = "lbl_usedSteps";
            // 
            // label_ldrFree
            // 
            resources.ApplyResources(this.label_ldrFree, "label_ldrFree");
            this.label_ldrFree.Name = "label_ldrFree";
            // 
            // lbl_avaiSteps
            // 
            resources.ApplyResources(this.lbl_avaiSteps, "lbl_avaiSteps");
            this.lbl_avaiSteps.Name = "lbl_avaiSteps";
            // 
            // label_laddermomoryused
            // 
            resources.ApplyResources(this.label_laddermomoryused, "label_laddermomoryused");
            this.label_laddermomoryused.Name = "label_laddermomoryused";
            // 
            // label_ladderrow
            // 
            resources.ApplyResources(this.label_ladderrow, "label_ladderrow");
            this.label_ladderrow.Name = "label_ladderrow";
            // 
            // label_Laddermemorycol
            // 
            resources.ApplyResources(this.label_Laddermemorycol, "label_Laddermemorycol");
            this.label_Laddermemorycol.Name = "label_Laddermemorycol";
            // 
            // groupBox_IEC_total
            // 
            this.groupBox_IEC_total.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_IEC_total.Controls.Add(this.label2);
            this.groupBox_IEC_total.Controls.Add(this.label4);
            this.groupBox_IEC_total.Controls.Add(this.label5);
            this.groupBox_IEC_total.Controls.Add(this.lb_Free_Perc);
            this.groupBox_IEC_total.Controls.Add(this.lb_Free_KB);
            this.groupBox_IEC_total.Controls.Add(this.lb_Free_Bytes);
            this.groupBox_IEC_total.Controls.Add(this.lb_Used_Perc);
            this.groupBox_IEC_total.Controls.Add(this.lb_Used_KB);
            this.groupBox_IEC_total.Controls.Add(this.lb_Avail_Perc);
            this.groupBox_IEC_total.Controls.Add(this.lb_Avail_KB);
            this.groupBox_IEC_total.Controls.Add(this.lb_Used_Bytes);
            this.groupBox_IEC_total.Controls.Add(this.label14);
            this.groupBox_IEC_total.Controls.Add(this.lb_Avail_Bytes);
            this.groupBox_IEC_total.Controls.Add(this.label16);
            this.groupBox_IEC_total.Controls.Add(this.label17);
            this.groupBox_IEC_total.Controls.Add(this.label18);
            resources.ApplyResources(this.groupBox_IEC_total, "groupBox_IEC_total");
            this.groupBox_IEC_total.Name = "groupBox_IEC_total";
            this.groupBox_IEC_total.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lb_Free_Perc
            // 
            resources.ApplyResources(this.lb_Free_Perc, "lb_Free_Perc");
            this.lb_Free_Perc.Name = "lb_Free_Perc";
            // 
            // lb_Free_KB
            // 
            resources.ApplyResources(this.lb_Free_KB, "lb_Free_KB");
            this.lb_Free_KB.Name = "lb_Free_KB";
            // 
            // lb_Free_Bytes
            // 
            resources.ApplyResources(this.lb_Free_Bytes, "lb_Free_Bytes");
            this.lb_Free_Bytes.Name = "lb_Free_Bytes";
            // 
            // lb_Used_Perc
            // 
            resources.ApplyResources(this.lb_Used_Perc, "lb_Used_Perc");
            this.lb_Used_Perc.Name = "lb_Used_Perc";
            // 
            // lb_Used_KB
            // 
            resources.ApplyResources(this.lb_Used_KB, "lb_Used_KB");
            this.lb_Used_KB.Name = "lb_Used_KB";
            // 
            // lb_Avail_Perc
            // 
            resources.ApplyResources(this.lb_Avail_Perc, "lb_Avail_Perc");
            this.lb_Avail_Perc.Name = "lb_Avail_Perc";
            // 
            // lb_Avail_KB
            // 
            resources.ApplyResources(this.lb_Avail_KB, "lb_Avail_KB");
            this.lb_Avail_KB.Name = "lb_Avail_KB";
            // 
            // lb_Used_Bytes
            // 
            resources.ApplyResources(this.lb_Used_Bytes, "lb_Used_Bytes");
            this.lb_Used_Bytes.Name = "lb_Used_Bytes";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // lb_Avail_Bytes
            // 
            resources.ApplyResources(this.lb_Avail_Bytes, "lb_Avail_Bytes");
            this.lb_Avail_Bytes.Name = "lb_Avail_Bytes";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // groupBox_IEC_Retain
            // 
            this.groupBox_IEC_Retain.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_IEC_Retain.Controls.Add(this.label8);
            this.groupBox_IEC_Retain.Controls.Add(this.lb_Free_Bytes_R);
            this.groupBox_IEC_Retain.Controls.Add(this.lb_Used_Bytes_R);
            this.groupBox_IEC_Retain.Controls.Add(this.label21);
            this.groupBox_IEC_Retain.Controls.Add(this.lb_Avail_Bytes_R);
            this.groupBox_IEC_Retain.Controls.Add(this.label23);
            this.groupBox_IEC_Retain.Controls.Add(this.label24);
            this.groupBox_IEC_Retain.Controls.Add(this.label25);
            resources.ApplyResources(this.groupBox_IEC_Retain, "groupBox_IEC_Retain");
            this.groupBox_IEC_Retain.Name = "groupBox_IEC_Retain";
            this.groupBox_IEC_Retain.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lb_Free_Bytes_R
            // 
            resources.ApplyResources(this.lb_Free_Bytes_R, "lb_Free_Bytes_R");
            this.lb_Free_Bytes_R.Name = "lb_Free_Bytes_R";
            // 
            // lb_Used_Bytes_R
            // 
            resources.ApplyResources(this.lb_Used_Bytes_R, "lb_Used_Bytes_R");
            this.lb_Used_Bytes_R.Name = "lb_Used_Bytes_R";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // lb_Avail_Bytes_R
            // 
            resources.ApplyResources(this.lb_Avail_Bytes_R, "lb_Avail_Bytes_R");
            this.lb_Avail_Bytes_R.Name = "lb_Avail_Bytes_R";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // formMemoryStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnMemoryStatus_Close;
            this.Controls.Add(this.groupBox_IEC_Retain);
            this.Controls.Add(this.groupBox_IEC_total);
            this.Controls.Add(this.group_LadderMomory);
            this.Controls.Add(this.btnMemoryStatus_Help);
            this.Controls.Add(this.lblMemoryStatus_Notes);
            this.Controls.Add(this.btnMemoryStatus_Close);
            this.Controls.Add(this.gbxMemoryStatus_ApplicationDetails);
            this.Controls.Add(this.gbxMemoryStatus_LogMemDetails);
            this.Controls.Add(this.gbxMemoryStatus_OverAllMemDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formMemoryStatus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.formMemStatus_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formMemoryStatus_HelpRequested);
            this.gbxMemoryStatus_LogMemDetails.ResumeLayout(false);
            this.gbxMemoryStatus_LogMemDetails.PerformLayout();
            this.gbxMemoryStatus_ApplicationDetails.ResumeLayout(false);
            this.gbxMemoryStatus_ApplicationDetails.PerformLayout();
            this.gbxMemoryStatus_OverAllMemDetails.ResumeLayout(false);
            this.gbxMemoryStatus_OverAllMemDetails.PerformLayout();
            this.group_LadderMomory.ResumeLayout(false);
            this.group_LadderMomory.PerformLayout();
            this.groupBox_IEC_total.ResumeLayout(false);
            this.groupBox_IEC_total.PerformLayout();
            this.groupBox_IEC_Retain.ResumeLayout(false);
            this.groupBox_IEC_Retain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxMemoryStatus_LogMemDetails;
        private System.Windows.Forms.Label lblMemoryStatus_Alloted;
        private System.Windows.Forms.Label lblMemoryStatus_MemoryAlloted;
        private System.Windows.Forms.GroupBox gbxMemoryStatus_ApplicationDetails;
        private System.Windows.Forms.Label lblMemoryStatus_Node;
        private System.Windows.Forms.Label lblApplicationDetails_DefinationType;
        private System.Windows.Forms.Label lblApplicationDetails_total;
        private System.Windows.Forms.Label lblApplicationDetails_bytes;
        private System.Windows.Forms.Label lblMemoryStatus_TagTotal;
        private System.Windows.Forms.Label lblMemoryStatus_BlocksTotal;
        private System.Windows.Forms.Label lblMemoryStatus_LoggerTotal;
        private System.Windows.Forms.Label lblMemoryStatus_globalTasksTotal;
        private System.Windows.Forms.Label lblMemoryStatus_AlarmTotal;
        private System.Windows.Forms.Label lblMemoryStatus_keyTotal;
        private System.Windows.Forms.Label lblMemoryStatus_TotalScreen;
        private System.Windows.Forms.Label lblMemoryStatus_TotalNodes;
        private System.Windows.Forms.Label lblMemoryStatus_TagBytes;
        private System.Windows.Forms.Label lblMemoryStatus_BlocksBytes;
        private System.Windows.Forms.Label lblMemoryStatus_Loggerbytes;
        private System.Windows.Forms.Label lblMemoryStatus_globalTasksBytes;
        private System.Windows.Forms.Label lblMemoryStatus_PowerOntaskBytes;
        private System.Windows.Forms.Label lblMemoryStatus_AlarmBytes;
        private System.Windows.Forms.Label lblMemoryStatus_keybytes;
        private System.Windows.Forms.Label lblMemoryStatus_Screenbytes;
        private System.Windows.Forms.Label lblMemoryStatus_NodesBytes;
        private System.Windows.Forms.Label lblMemoryStatus_PowerOntaskTotal;
        private System.Windows.Forms.Label lblColomn;
        private System.Windows.Forms.Label lblRow;
        private System.Windows.Forms.Label lblMemoryStatus_Availablebytes;
        private System.Windows.Forms.Label lblMemoryStatus_AvailableKB;
        private System.Windows.Forms.Label lblMemoryStatus_Availablepercent;
        private System.Windows.Forms.Label lblMemoryStatus_UsedBytes;
        private System.Windows.Forms.Label lblMemoryStatus_UsedKB;
        private System.Windows.Forms.Label lblMemoryStatus_UsedPercent;
        private System.Windows.Forms.Label lblMemoryStatus_FreeBytes;
        private System.Windows.Forms.Label lblMemoryStatus_FreeKB;
        private System.Windows.Forms.Label lblMemoryStatus_Freepercrnt;
        private System.Windows.Forms.GroupBox gbxMemoryStatus_OverAllMemDetails;
        private System.Windows.Forms.Label lblMemoryStatus_Bytes;
        private System.Windows.Forms.Label lblMemoryStatus_Percentage;
        private System.Windows.Forms.Label lblMemoryStatus_KB;
        private System.Windows.Forms.Label lblMemoryStatus_Free;
        private System.Windows.Forms.Label lblMemoryStatus_Used;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMemoryStatus_TagsNames;
        private System.Windows.Forms.Label lblMemoryStatus_BlocksToBeRead;
        private System.Windows.Forms.Label lblMemoryStatus_DataLogger;
        private System.Windows.Forms.Label lblMemoryStatus_GlobalTasls;
        private System.Windows.Forms.Label lblMemoryStatus_PowerOnTasks;
        private System.Windows.Forms.Label lblMemoryStatus_Alarms;
        private System.Windows.Forms.Label lblMemoryStatus_Keys;
        private System.Windows.Forms.Label lblMemoryStatus_Screens;
        private System.Windows.Forms.Label lblMemoryStatus_HistoricalAlarm;
        private System.Windows.Forms.Label lblMemoryStatus_TotalHistoricalAlarmBytes;
        private System.Windows.Forms.Label lblMemoryStatus_TotalHistoricalAlarm;
        private System.Windows.Forms.Button btnMemoryStatus_Close;
        private System.Windows.Forms.Label lblMemoryStatus_Notes;
        private System.Windows.Forms.Label lblMemoryStatus_OtherBytes;
        private System.Windows.Forms.Label lblMemoryStatus_TotalOtherBytes;
        private System.Windows.Forms.Label lblMemoryStatus_OtherTotal;
        private System.Windows.Forms.Button btnMemoryStatus_Help;
        private System.Windows.Forms.GroupBox group_LadderMomory;
        private System.Windows.Forms.Label label_ldrcolper;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_ldrcolsteps;
        private System.Windows.Forms.Label lbl_freepre;
        private System.Windows.Forms.Label lbl_freeKB;
        private System.Windows.Forms.Label lbl_freeSteps;
        private System.Windows.Forms.Label lbl_usedper;
        private System.Windows.Forms.Label lbl_usedKB;
        private System.Windows.Forms.Label lbl_usedSteps;
        private System.Windows.Forms.Label lbl_avaiper;
        private System.Windows.Forms.Label lbl_avaiKB;
        private System.Windows.Forms.Label lbl_avaiSteps;
        private System.Windows.Forms.Label label_ldrFree;
        private System.Windows.Forms.Label label_laddermomoryused;
        private System.Windows.Forms.Label label_ladderrow;
        private System.Windows.Forms.Label label_Laddermemorycol;
        private System.Windows.Forms.GroupBox groupBox_IEC_total;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_Free_Perc;
        private System.Windows.Forms.Label lb_Free_KB;
        private System.Windows.Forms.Label lb_Free_Bytes;
        private System.Windows.Forms.Label lb_Used_Perc;
        private System.Windows.Forms.Label lb_Used_KB;
        private System.Windows.Forms.Label lb_Avail_Perc;
        private System.Windows.Forms.Label lb_Avail_KB;
        private System.Windows.Forms.Label lb_Used_Bytes;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lb_Avail_Bytes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox_IEC_Retain;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_Free_Bytes_R;
        private System.Windows.Forms.Label lb_Used_Bytes_R;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lb_Avail_Bytes_R;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
    }
}

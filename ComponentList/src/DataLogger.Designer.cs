using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentList
{
	public partial class DataLogger : UserControl
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogger));
			lbEnd_hh = new Label();
			cbEnd_YY = new ComboBox();
			lbEnd_YY = new Label();
			cbEnd_MM = new ComboBox();
			gbPrintTags_Start = new GroupBox();
			btnStartSS = new Button();
			btnStartMMM = new Button();
			btnStartHH = new Button();
			btnStartYY = new Button();
			btnStartMM = new Button();
			btnStartDD = new Button();
			cbStart_ss = new ComboBox();
			lbStart_ss = new Label();
			cbStart_min = new ComboBox();
			lbStart_min = new Label();
			cbStart_hh = new ComboBox();
			lbStart_hh = new Label();
			cbStart_YY = new ComboBox();
			lbStart_YY = new Label();
			cbStart_MM = new ComboBox();
			lbStart_MM = new Label();
			cbStart_DD = new ComboBox();
			lbStart_DD = new Label();
			lbEnd_MM = new Label();
			cbEnd_DD = new ComboBox();
			lbEnd_DD = new Label();
			cbEnd_hh = new ComboBox();
			cbEnd_ss = new ComboBox();
			tpPrintTags = new TabPage();
			gbPrintTags_End = new GroupBox();
			btnEndSS = new Button();
			btnEndMMM = new Button();
			btnEndHH = new Button();
			btnEndYY = new Button();
			btnEndMM = new Button();
			btnEndDD = new Button();
			lbEnd_ss = new Label();
			cbEnd_min = new ComboBox();
			lbEnd_min = new Label();
			gbPrintingTags_PrintDuration = new GroupBox();
			rbPrintingTags_MoreDay = new RadioButton();
			rbPrintTags_SingleDay = new RadioButton();
			rbDataLogger_StopLog = new RadioButton();
			tcDataLogger_GroupInfo = new TabControl();
			tpGroupInfo = new TabPage();
			groupBox2 = new GroupBox();
			lbDataLogger_Groups = new ListBox();
			btDataLogger_PrintProperties = new Button();
			laDataLogger_Groups = new Label();
			btDataLogger_Cancel = new Button();
			gbDataLogger_Groups = new GroupBox();
			btnexplorertaglist = new Button();
			btnLoggedTgs_Down = new Button();
			btnLoggedTgs_Up = new Button();
			txtbxLoggedTags = new TextBox();
			txtbxDefinedTags = new TextBox();
			btnDefinedTag = new Button();
			llDataLogger_PrintProperties = new LinkLabel();
			btDataLogger_Delete = new Button();
			btDataLogger_Add = new Button();
			laDataLogger_LogTags = new Label();
			lbDataLogger_LogTags = new ListBox();
			laDataLogger_DefinedTags = new Label();
			lbDataLogger_DefinedTags = new ListBox();
			groupBox1 = new GroupBox();
			rbFastLogging = new RadioButton();
			rbNormalLogging = new RadioButton();
			btnLogingBitTag = new Button();
			laDataLogger_hhmmss2 = new Label();
			laDataLogger_hhmmss3 = new Label();
			laDataLogger_hhmmss1 = new Label();
			lbDataLogger_LoggingEvent = new Label();
			cbDatalogger_LoggingEvent = new ComboBox();
			lbDataLogger_LoggingBit = new Label();
			cbDataLogger_LoggingBit = new ComboBox();
			cbDataLogger_FrequencyTag = new ComboBox();
			lbDataLogger_FrequencyTag = new Label();
			laDataLogger_LogStop = new Label();
			laDataLogger_LogStart = new Label();
			dtpDataLogger_LogStop = new DateTimePicker();
			dtpDataLogger_LogStart = new DateTimePicker();
			dtpDataLogger_LogEvery = new DateTimePicker();
			laDataLogger_LogEvery = new Label();
			cbDataLogger_LogMode = new ComboBox();
			laDataLogger_LogMode = new Label();
			btnDataLogger_FrequencyTag = new Button();
			btDataLogger_Ok = new Button();
			gbDataLogger_General = new GroupBox();
			gbDataLogger_DataType = new GroupBox();
			cbDataLogger_DataType = new ComboBox();
			gbDataLogger_NoofGroups = new GroupBox();
			nudDataLogger_NoofGroups = new NumericUpDown();
			gbDataLogger_MemSize = new GroupBox();
			cbDataLogger_MemSize = new ComboBox();
			gbDataLogger_MemFull = new GroupBox();
			rbDataLogger_Fifo = new RadioButton();
			tpGeneralInfo = new TabPage();
			label2 = new Label();
			label1 = new Label();
			ttDefinedTags = new ToolTip(components);
			gbPrintTags_Start.SuspendLayout();
			tpPrintTags.SuspendLayout();
			gbPrintTags_End.SuspendLayout();
			gbPrintingTags_PrintDuration.SuspendLayout();
			tcDataLogger_GroupInfo.SuspendLayout();
			tpGroupInfo.SuspendLayout();
			groupBox2.SuspendLayout();
			gbDataLogger_Groups.SuspendLayout();
			groupBox1.SuspendLayout();
			gbDataLogger_General.SuspendLayout();
			gbDataLogger_DataType.SuspendLayout();
			gbDataLogger_NoofGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)nudDataLogger_NoofGroups).BeginInit();
			gbDataLogger_MemSize.SuspendLayout();
			gbDataLogger_MemFull.SuspendLayout();
			tpGeneralInfo.SuspendLayout();
			SuspendLayout();
			// 
			// lbEnd_hh
			// 
			resources.ApplyResources(lbEnd_hh, "lbEnd_hh");
			lbEnd_hh.Name = "lbEnd_hh";
			lbEnd_hh.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbEnd_YY
			// 
			cbEnd_YY.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbEnd_YY, "cbEnd_YY");
			cbEnd_YY.FormattingEnabled = true;
			cbEnd_YY.Name = "cbEnd_YY";
			cbEnd_YY.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbEnd_YY
			// 
			resources.ApplyResources(lbEnd_YY, "lbEnd_YY");
			lbEnd_YY.Name = "lbEnd_YY";
			lbEnd_YY.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbEnd_MM
			// 
			cbEnd_MM.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbEnd_MM, "cbEnd_MM");
			cbEnd_MM.FormattingEnabled = true;
			cbEnd_MM.Name = "cbEnd_MM";
			cbEnd_MM.MouseHover += cbStart_DD_MouseHover;
			// 
			// gbPrintTags_Start
			// 
			gbPrintTags_Start.Controls.Add(btnStartSS);
			gbPrintTags_Start.Controls.Add(btnStartMMM);
			gbPrintTags_Start.Controls.Add(btnStartHH);
			gbPrintTags_Start.Controls.Add(btnStartYY);
			gbPrintTags_Start.Controls.Add(btnStartMM);
			gbPrintTags_Start.Controls.Add(btnStartDD);
			gbPrintTags_Start.Controls.Add(cbStart_ss);
			gbPrintTags_Start.Controls.Add(lbStart_ss);
			gbPrintTags_Start.Controls.Add(cbStart_min);
			gbPrintTags_Start.Controls.Add(lbStart_min);
			gbPrintTags_Start.Controls.Add(cbStart_hh);
			gbPrintTags_Start.Controls.Add(lbStart_hh);
			gbPrintTags_Start.Controls.Add(cbStart_YY);
			gbPrintTags_Start.Controls.Add(lbStart_YY);
			gbPrintTags_Start.Controls.Add(cbStart_MM);
			gbPrintTags_Start.Controls.Add(lbStart_MM);
			gbPrintTags_Start.Controls.Add(cbStart_DD);
			gbPrintTags_Start.Controls.Add(lbStart_DD);
			resources.ApplyResources(gbPrintTags_Start, "gbPrintTags_Start");
			gbPrintTags_Start.Name = "gbPrintTags_Start";
			gbPrintTags_Start.TabStop = false;
			// 
			// btnStartSS
			// 
			resources.ApplyResources(btnStartSS, "btnStartSS");
			btnStartSS.ForeColor = System.Drawing.Color.Red;
			btnStartSS.Name = "btnStartSS";
			btnStartSS.UseVisualStyleBackColor = true;
			btnStartSS.Click += new EventHandler(btnStartSS_Click);
			// 
			// btnStartMMM
			// 
			resources.ApplyResources(btnStartMMM, "btnStartMMM");
			btnStartMMM.ForeColor = System.Drawing.Color.Red;
			btnStartMMM.Name = "btnStartMMM";
			btnStartMMM.UseVisualStyleBackColor = true;
			btnStartMMM.Click += new EventHandler(btnStartMMM_Click);
			// 
			// btnStartHH
			// 
			resources.ApplyResources(btnStartHH, "btnStartHH");
			btnStartHH.ForeColor = System.Drawing.Color.Red;
			btnStartHH.Name = "btnStartHH";
			btnStartHH.UseVisualStyleBackColor = true;
			btnStartHH.Click += new EventHandler(btnStartHH_Click);
			// 
			// btnStartYY
			// 
			resources.ApplyResources(btnStartYY, "btnStartYY");
			btnStartYY.ForeColor = System.Drawing.Color.Red;
			btnStartYY.Name = "btnStartYY";
			btnStartYY.UseVisualStyleBackColor = true;
			btnStartYY.Click += new EventHandler(btnStartYY_Click);
			// 
			// btnStartMM
			// 
			resources.ApplyResources(btnStartMM, "btnStartMM");
			btnStartMM.Name = "btnStartMM";
			btnStartMM.UseVisualStyleBackColor = true;
			btnStartMM.Click += new EventHandler(btnStartMM_Click);
			// 
			// btnStartDD
			// 
			resources.ApplyResources(btnStartDD, "btnStartDD");
			btnStartDD.ForeColor = System.Drawing.Color.Red;
			btnStartDD.Name = "btnStartDD";
			btnStartDD.UseVisualStyleBackColor = true;
			btnStartDD.Click += new EventHandler(btnStartDD_Click);
			// 
			// cbStart_ss
			// 
			cbStart_ss.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbStart_ss, "cbStart_ss");
			cbStart_ss.FormattingEnabled = true;
			cbStart_ss.Name = "cbStart_ss";
			cbStart_ss.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbStart_ss
			// 
			resources.ApplyResources(lbStart_ss, "lbStart_ss");
			lbStart_ss.Name = "lbStart_ss";
			lbStart_ss.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbStart_min
			// 
			cbStart_min.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbStart_min, "cbStart_min");
			cbStart_min.FormattingEnabled = true;
			cbStart_min.Name = "cbStart_min";
			cbStart_min.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbStart_min
			// 
			resources.ApplyResources(lbStart_min, "lbStart_min");
			lbStart_min.Name = "lbStart_min";
			lbStart_min.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbStart_hh
			// 
			cbStart_hh.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbStart_hh, "cbStart_hh");
			cbStart_hh.FormattingEnabled = true;
			cbStart_hh.Name = "cbStart_hh";
			cbStart_hh.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbStart_hh
			// 
			resources.ApplyResources(lbStart_hh, "lbStart_hh");
			lbStart_hh.Name = "lbStart_hh";
			lbStart_hh.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbStart_YY
			// 
			cbStart_YY.DropDownStyle = ComboBoxStyle.DropDownList;
			cbStart_YY.FormattingEnabled = true;
			resources.ApplyResources(cbStart_YY, "cbStart_YY");
			cbStart_YY.Name = "cbStart_YY";
			cbStart_YY.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbStart_YY
			// 
			resources.ApplyResources(lbStart_YY, "lbStart_YY");
			lbStart_YY.Name = "lbStart_YY";
			lbStart_YY.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbStart_MM
			// 
			cbStart_MM.DropDownStyle = ComboBoxStyle.DropDownList;
			cbStart_MM.FormattingEnabled = true;
			resources.ApplyResources(cbStart_MM, "cbStart_MM");
			cbStart_MM.Name = "cbStart_MM";
			cbStart_MM.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbStart_MM
			// 
			resources.ApplyResources(lbStart_MM, "lbStart_MM");
			lbStart_MM.Name = "lbStart_MM";
			lbStart_MM.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbStart_DD
			// 
			cbStart_DD.DropDownStyle = ComboBoxStyle.DropDownList;
			cbStart_DD.FormattingEnabled = true;
			resources.ApplyResources(cbStart_DD, "cbStart_DD");
			cbStart_DD.Name = "cbStart_DD";
			cbStart_DD.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbStart_DD
			// 
			resources.ApplyResources(lbStart_DD, "lbStart_DD");
			lbStart_DD.Name = "lbStart_DD";
			lbStart_DD.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbEnd_MM
			// 
			resources.ApplyResources(lbEnd_MM, "lbEnd_MM");
			lbEnd_MM.Name = "lbEnd_MM";
			lbEnd_MM.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbEnd_DD
			// 
			cbEnd_DD.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbEnd_DD, "cbEnd_DD");
			cbEnd_DD.FormattingEnabled = true;
			cbEnd_DD.Name = "cbEnd_DD";
			cbEnd_DD.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbEnd_DD
			// 
			resources.ApplyResources(lbEnd_DD, "lbEnd_DD");
			lbEnd_DD.Name = "lbEnd_DD";
			lbEnd_DD.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbEnd_hh
			// 
			cbEnd_hh.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbEnd_hh, "cbEnd_hh");
			cbEnd_hh.FormattingEnabled = true;
			cbEnd_hh.Name = "cbEnd_hh";
			cbEnd_hh.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbEnd_ss
			// 
			cbEnd_ss.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbEnd_ss, "cbEnd_ss");
			cbEnd_ss.FormattingEnabled = true;
			cbEnd_ss.Name = "cbEnd_ss";
			cbEnd_ss.MouseHover += cbStart_DD_MouseHover;
			// 
			// tpPrintTags
			// 
			tpPrintTags.BackColor = System.Drawing.Color.Transparent;
			tpPrintTags.Controls.Add(gbPrintTags_End);
			tpPrintTags.Controls.Add(gbPrintTags_Start);
			tpPrintTags.Controls.Add(gbPrintingTags_PrintDuration);
			resources.ApplyResources(tpPrintTags, "tpPrintTags");
			tpPrintTags.Name = "tpPrintTags";
			tpPrintTags.UseVisualStyleBackColor = true;
			// 
			// gbPrintTags_End
			// 
			gbPrintTags_End.Controls.Add(btnEndSS);
			gbPrintTags_End.Controls.Add(btnEndMMM);
			gbPrintTags_End.Controls.Add(btnEndHH);
			gbPrintTags_End.Controls.Add(btnEndYY);
			gbPrintTags_End.Controls.Add(btnEndMM);
			gbPrintTags_End.Controls.Add(btnEndDD);
			gbPrintTags_End.Controls.Add(cbEnd_ss);
			gbPrintTags_End.Controls.Add(lbEnd_ss);
			gbPrintTags_End.Controls.Add(cbEnd_min);
			gbPrintTags_End.Controls.Add(lbEnd_min);
			gbPrintTags_End.Controls.Add(cbEnd_hh);
			gbPrintTags_End.Controls.Add(lbEnd_hh);
			gbPrintTags_End.Controls.Add(cbEnd_YY);
			gbPrintTags_End.Controls.Add(lbEnd_YY);
			gbPrintTags_End.Controls.Add(cbEnd_MM);
			gbPrintTags_End.Controls.Add(lbEnd_MM);
			gbPrintTags_End.Controls.Add(cbEnd_DD);
			gbPrintTags_End.Controls.Add(lbEnd_DD);
			resources.ApplyResources(gbPrintTags_End, "gbPrintTags_End");
			gbPrintTags_End.Name = "gbPrintTags_End";
			gbPrintTags_End.TabStop = false;
			// 
			// btnEndSS
			// 
			resources.ApplyResources(btnEndSS, "btnEndSS");
			btnEndSS.ForeColor = System.Drawing.Color.Red;
			btnEndSS.Name = "btnEndSS";
			btnEndSS.UseVisualStyleBackColor = true;
			btnEndSS.Click += new EventHandler(btnEndSS_Click);
			// 
			// btnEndMMM
			// 
			resources.ApplyResources(btnEndMMM, "btnEndMMM");
			btnEndMMM.ForeColor = System.Drawing.Color.Red;
			btnEndMMM.Name = "btnEndMMM";
			btnEndMMM.UseVisualStyleBackColor = true;
			btnEndMMM.Click += new EventHandler(btnEndMMM_Click);
			// 
			// btnEndHH
			// 
			resources.ApplyResources(btnEndHH, "btnEndHH");
			btnEndHH.ForeColor = System.Drawing.Color.Red;
			btnEndHH.Name = "btnEndHH";
			btnEndHH.UseVisualStyleBackColor = true;
			btnEndHH.Click += new EventHandler(btnEndHH_Click);
			// 
			// btnEndYY
			// 
			resources.ApplyResources(btnEndYY, "btnEndYY");
			btnEndYY.ForeColor = System.Drawing.Color.Red;
			btnEndYY.Name = "btnEndYY";
			btnEndYY.UseVisualStyleBackColor = true;
			btnEndYY.Click += new EventHandler(btnEndYY_Click);
			// 
			// btnEndMM
			// 
			resources.ApplyResources(btnEndMM, "btnEndMM");
			btnEndMM.ForeColor = System.Drawing.Color.Red;
			btnEndMM.Name = "btnEndMM";
			btnEndMM.UseVisualStyleBackColor = true;
			btnEndMM.Click += new EventHandler(btnEndMM_Click);
			// 
			// btnEndDD
			// 
			resources.ApplyResources(btnEndDD, "btnEndDD");
			btnEndDD.Name = "btnEndDD";
			btnEndDD.UseVisualStyleBackColor = true;
			btnEndDD.Click += new EventHandler(btnEndDD_Click);
			// 
			// lbEnd_ss
			// 
			resources.ApplyResources(lbEnd_ss, "lbEnd_ss");
			lbEnd_ss.Name = "lbEnd_ss";
			lbEnd_ss.MouseHover += cbStart_DD_MouseHover;
			// 
			// cbEnd_min
			// 
			cbEnd_min.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbEnd_min, "cbEnd_min");
			cbEnd_min.FormattingEnabled = true;
			cbEnd_min.Name = "cbEnd_min";
			cbEnd_min.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbEnd_min
			// 
			resources.ApplyResources(lbEnd_min, "lbEnd_min");
			lbEnd_min.Name = "lbEnd_min";
			lbEnd_min.MouseHover += cbStart_DD_MouseHover;
			// 
			// gbPrintingTags_PrintDuration
			// 
			gbPrintingTags_PrintDuration.Controls.Add(rbPrintingTags_MoreDay);
			gbPrintingTags_PrintDuration.Controls.Add(rbPrintTags_SingleDay);
			resources.ApplyResources(gbPrintingTags_PrintDuration, "gbPrintingTags_PrintDuration");
			gbPrintingTags_PrintDuration.Name = "gbPrintingTags_PrintDuration";
			gbPrintingTags_PrintDuration.TabStop = false;
			// 
			// rbPrintingTags_MoreDay
			// 
			resources.ApplyResources(rbPrintingTags_MoreDay, "rbPrintingTags_MoreDay");
			rbPrintingTags_MoreDay.Name = "rbPrintingTags_MoreDay";
			rbPrintingTags_MoreDay.TabStop = true;
			rbPrintingTags_MoreDay.UseVisualStyleBackColor = true;
			rbPrintingTags_MoreDay.Click += rbPrintingTags_MoreDay_Click;
			// 
			// rbPrintTags_SingleDay
			// 
			resources.ApplyResources(rbPrintTags_SingleDay, "rbPrintTags_SingleDay");
			rbPrintTags_SingleDay.Name = "rbPrintTags_SingleDay";
			rbPrintTags_SingleDay.TabStop = true;
			rbPrintTags_SingleDay.UseVisualStyleBackColor = true;
			rbPrintTags_SingleDay.Click += rbPrintTags_SingleDay_Click;
			// 
			// rbDataLogger_StopLog
			// 
			resources.ApplyResources(rbDataLogger_StopLog, "rbDataLogger_StopLog");
			rbDataLogger_StopLog.Name = "rbDataLogger_StopLog";
			rbDataLogger_StopLog.TabStop = true;
			rbDataLogger_StopLog.UseVisualStyleBackColor = true;
			// 
			// tcDataLogger_GroupInfo
			// 
			tcDataLogger_GroupInfo.Controls.Add(tpGroupInfo);
			tcDataLogger_GroupInfo.Controls.Add(tpPrintTags);
			tcDataLogger_GroupInfo.Controls.Add(tpGeneralInfo);
			resources.ApplyResources(tcDataLogger_GroupInfo, "tcDataLogger_GroupInfo");
			tcDataLogger_GroupInfo.Name = "tcDataLogger_GroupInfo";
			tcDataLogger_GroupInfo.SelectedIndex = 0;
			// 
			// tpGroupInfo
			// 
			tpGroupInfo.BackColor = System.Drawing.Color.Transparent;
			tpGroupInfo.Controls.Add(groupBox2);
			tpGroupInfo.Controls.Add(btDataLogger_PrintProperties);
			tpGroupInfo.Controls.Add(laDataLogger_Groups);
			tpGroupInfo.Controls.Add(btDataLogger_Cancel);
			tpGroupInfo.Controls.Add(gbDataLogger_Groups);
			tpGroupInfo.Controls.Add(btDataLogger_Ok);
			tpGroupInfo.Controls.Add(gbDataLogger_General);
			resources.ApplyResources(tpGroupInfo, "tpGroupInfo");
			tpGroupInfo.Name = "tpGroupInfo";
			tpGroupInfo.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(lbDataLogger_Groups);
			resources.ApplyResources(groupBox2, "groupBox2");
			groupBox2.Name = "groupBox2";
			groupBox2.TabStop = false;
			// 
			// lbDataLogger_Groups
			// 
			lbDataLogger_Groups.FormattingEnabled = true;
			resources.ApplyResources(lbDataLogger_Groups, "lbDataLogger_Groups");
			lbDataLogger_Groups.Name = "lbDataLogger_Groups";
			lbDataLogger_Groups.SelectedIndexChanged += lbDataLogger_Groups_SelectedIndexChanged;
			lbDataLogger_Groups.Click += lbDataLogger_Groups_Click;
			// 
			// btDataLogger_PrintProperties
			// 
			resources.ApplyResources(btDataLogger_PrintProperties, "btDataLogger_PrintProperties");
			btDataLogger_PrintProperties.Name = "btDataLogger_PrintProperties";
			btDataLogger_PrintProperties.UseVisualStyleBackColor = true;
			btDataLogger_PrintProperties.Click += btDataLogger_PrintProperties_Click;
			// 
			// laDataLogger_Groups
			// 
			resources.ApplyResources(laDataLogger_Groups, "laDataLogger_Groups");
			laDataLogger_Groups.Name = "laDataLogger_Groups";
			// 
			// btDataLogger_Cancel
			// 
			btDataLogger_Cancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(btDataLogger_Cancel, "btDataLogger_Cancel");
			btDataLogger_Cancel.Name = "btDataLogger_Cancel";
			btDataLogger_Cancel.UseVisualStyleBackColor = true;
			btDataLogger_Cancel.Click += btDataLogger_Cancel_Click;
			// 
			// gbDataLogger_Groups
			// 
			gbDataLogger_Groups.Controls.Add(btnexplorertaglist);
			gbDataLogger_Groups.Controls.Add(btnLoggedTgs_Down);
			gbDataLogger_Groups.Controls.Add(btnLoggedTgs_Up);
			gbDataLogger_Groups.Controls.Add(txtbxLoggedTags);
			gbDataLogger_Groups.Controls.Add(txtbxDefinedTags);
			gbDataLogger_Groups.Controls.Add(btnDefinedTag);
			gbDataLogger_Groups.Controls.Add(llDataLogger_PrintProperties);
			gbDataLogger_Groups.Controls.Add(btDataLogger_Delete);
			gbDataLogger_Groups.Controls.Add(btDataLogger_Add);
			gbDataLogger_Groups.Controls.Add(laDataLogger_LogTags);
			gbDataLogger_Groups.Controls.Add(lbDataLogger_LogTags);
			gbDataLogger_Groups.Controls.Add(laDataLogger_DefinedTags);
			gbDataLogger_Groups.Controls.Add(lbDataLogger_DefinedTags);
			gbDataLogger_Groups.Controls.Add(groupBox1);
			resources.ApplyResources(gbDataLogger_Groups, "gbDataLogger_Groups");
			gbDataLogger_Groups.Name = "gbDataLogger_Groups";
			gbDataLogger_Groups.TabStop = false;
			// 
			// btnexplorertaglist
			// 
			btnexplorertaglist.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(btnexplorertaglist, "btnexplorertaglist");
			btnexplorertaglist.Name = "btnexplorertaglist";
			btnexplorertaglist.UseVisualStyleBackColor = true;
			btnexplorertaglist.Click += new EventHandler(btnexplorertaglist_Click);
			// 
			// btnLoggedTgs_Down
			// 
			resources.ApplyResources(btnLoggedTgs_Down, "btnLoggedTgs_Down");
			btnLoggedTgs_Down.Name = "btnLoggedTgs_Down";
			ttDefinedTags.SetToolTip(btnLoggedTgs_Down, resources.GetString("btnLoggedTgs_Down.ToolTip"));
			btnLoggedTgs_Down.UseVisualStyleBackColor = true;
			btnLoggedTgs_Down.Click += btnLoggedTgs_Down_Click;
			// 
			// btnLoggedTgs_Up
			// 
			resources.ApplyResources(btnLoggedTgs_Up, "btnLoggedTgs_Up");
			btnLoggedTgs_Up.Name = "btnLoggedTgs_Up";
			ttDefinedTags.SetToolTip(btnLoggedTgs_Up, resources.GetString("btnLoggedTgs_Up.ToolTip"));
			btnLoggedTgs_Up.UseVisualStyleBackColor = true;
			btnLoggedTgs_Up.Click += btnLoggedTgs_Up_Click;
			// 
			// txtbxLoggedTags
			// 
			txtbxLoggedTags.CausesValidation = false;
			txtbxLoggedTags.ForeColor = System.Drawing.Color.DarkGray;
			resources.ApplyResources(txtbxLoggedTags, "txtbxLoggedTags");
			txtbxLoggedTags.Name = "txtbxLoggedTags";
			txtbxLoggedTags.TextChanged += txtbxLoggedTags_TextChanged;
			txtbxLoggedTags.Leave += txtbxLoggedTags_Leave;
			txtbxLoggedTags.MouseUp += txtbxLoggedTags_MouseUp;
			// 
			// txtbxDefinedTags
			// 
			txtbxDefinedTags.CausesValidation = false;
			txtbxDefinedTags.ForeColor = System.Drawing.Color.DarkGray;
			resources.ApplyResources(txtbxDefinedTags, "txtbxDefinedTags");
			txtbxDefinedTags.Name = "txtbxDefinedTags";
			txtbxDefinedTags.TextChanged += txtbxDefinedTags_TextChanged;
			txtbxDefinedTags.Leave += txtbxDefinedTags_Leave;
			txtbxDefinedTags.MouseUp += txtbxDefinedTags_MouseUp;
			// 
			// btnDefinedTag
			// 
			resources.ApplyResources(btnDefinedTag, "btnDefinedTag");
			btnDefinedTag.Name = "btnDefinedTag";
			btnDefinedTag.UseVisualStyleBackColor = true;
			btnDefinedTag.Click += btnDefinedTag_Click;
			// 
			// llDataLogger_PrintProperties
			// 
			resources.ApplyResources(llDataLogger_PrintProperties, "llDataLogger_PrintProperties");
			llDataLogger_PrintProperties.Name = "llDataLogger_PrintProperties";
			llDataLogger_PrintProperties.TabStop = true;
			llDataLogger_PrintProperties.LinkClicked += llDataLogger_PrintProperties_LinkClicked;
			// 
			// btDataLogger_Delete
			// 
			resources.ApplyResources(btDataLogger_Delete, "btDataLogger_Delete");
			btDataLogger_Delete.Name = "btDataLogger_Delete";
			btDataLogger_Delete.UseVisualStyleBackColor = true;
			btDataLogger_Delete.Click += btDataLogger_Delete_Click;
			// 
			// btDataLogger_Add
			// 
			resources.ApplyResources(btDataLogger_Add, "btDataLogger_Add");
			btDataLogger_Add.Name = "btDataLogger_Add";
			btDataLogger_Add.UseVisualStyleBackColor = true;
			btDataLogger_Add.Click += btDataLogger_Add_Click;
			// 
			// laDataLogger_LogTags
			// 
			resources.ApplyResources(laDataLogger_LogTags, "laDataLogger_LogTags");
			laDataLogger_LogTags.Name = "laDataLogger_LogTags";
			// 
			// lbDataLogger_LogTags
			// 
			lbDataLogger_LogTags.AllowDrop = true;
			lbDataLogger_LogTags.FormattingEnabled = true;
			resources.ApplyResources(lbDataLogger_LogTags, "lbDataLogger_LogTags");
			lbDataLogger_LogTags.Name = "lbDataLogger_LogTags";
			lbDataLogger_LogTags.SelectionMode = SelectionMode.MultiExtended;
			lbDataLogger_LogTags.SelectedIndexChanged += lbDataLogger_LogTags_Click;
			lbDataLogger_LogTags.DragDrop += lbDataLogger_LogTags_DragDrop;
			lbDataLogger_LogTags.MouseDown += lbDataLogger_LogTags_MouseDown;
			lbDataLogger_LogTags.DragEnter += lbDataLogger_LogTags_DragEnter;
			lbDataLogger_LogTags.DragLeave += lbDataLogger_LogTags_DragLeave;
			lbDataLogger_LogTags.Click += lbDataLogger_LogTags_Click;
			// 
			// laDataLogger_DefinedTags
			// 
			resources.ApplyResources(laDataLogger_DefinedTags, "laDataLogger_DefinedTags");
			laDataLogger_DefinedTags.Name = "laDataLogger_DefinedTags";
			// 
			// lbDataLogger_DefinedTags
			// 
			lbDataLogger_DefinedTags.Cursor = Cursors.Default;
			lbDataLogger_DefinedTags.FormattingEnabled = true;
			resources.ApplyResources(lbDataLogger_DefinedTags, "lbDataLogger_DefinedTags");
			lbDataLogger_DefinedTags.Name = "lbDataLogger_DefinedTags";
			lbDataLogger_DefinedTags.SelectionMode = SelectionMode.MultiExtended;
			lbDataLogger_DefinedTags.MouseUp += lbDataLogger_DefinedTags_MouseUp;
			lbDataLogger_DefinedTags.SelectedIndexChanged += lbDataLogger_DefinedTags_Click;
			lbDataLogger_DefinedTags.MouseDown += lbDataLogger_DefinedTags_MouseDown;
			lbDataLogger_DefinedTags.Click += lbDataLogger_DefinedTags_Click;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(rbFastLogging);
			groupBox1.Controls.Add(rbNormalLogging);
			groupBox1.Controls.Add(btnLogingBitTag);
			groupBox1.Controls.Add(laDataLogger_hhmmss2);
			groupBox1.Controls.Add(laDataLogger_hhmmss3);
			groupBox1.Controls.Add(laDataLogger_hhmmss1);
			groupBox1.Controls.Add(lbDataLogger_LoggingEvent);
			groupBox1.Controls.Add(cbDatalogger_LoggingEvent);
			groupBox1.Controls.Add(lbDataLogger_LoggingBit);
			groupBox1.Controls.Add(cbDataLogger_LoggingBit);
			groupBox1.Controls.Add(cbDataLogger_FrequencyTag);
			groupBox1.Controls.Add(lbDataLogger_FrequencyTag);
			groupBox1.Controls.Add(laDataLogger_LogStop);
			groupBox1.Controls.Add(laDataLogger_LogStart);
			groupBox1.Controls.Add(dtpDataLogger_LogStop);
			groupBox1.Controls.Add(dtpDataLogger_LogStart);
			groupBox1.Controls.Add(dtpDataLogger_LogEvery);
			groupBox1.Controls.Add(laDataLogger_LogEvery);
			groupBox1.Controls.Add(cbDataLogger_LogMode);
			groupBox1.Controls.Add(laDataLogger_LogMode);
			groupBox1.Controls.Add(btnDataLogger_FrequencyTag);
			resources.ApplyResources(groupBox1, "groupBox1");
			groupBox1.Name = "groupBox1";
			groupBox1.TabStop = false;
			// 
			// rbFastLogging
			// 
			resources.ApplyResources(rbFastLogging, "rbFastLogging");
			rbFastLogging.Name = "rbFastLogging";
			rbFastLogging.UseVisualStyleBackColor = true;
			// 
			// rbNormalLogging
			// 
			resources.ApplyResources(rbNormalLogging, "rbNormalLogging");
			rbNormalLogging.Checked = true;
			rbNormalLogging.Name = "rbNormalLogging";
			rbNormalLogging.TabStop = true;
			rbNormalLogging.UseVisualStyleBackColor = true;
			// 
			// btnLogingBitTag
			// 
			resources.ApplyResources(btnLogingBitTag, "btnLogingBitTag");
			btnLogingBitTag.ForeColor = System.Drawing.Color.Red;
			btnLogingBitTag.Name = "btnLogingBitTag";
			btnLogingBitTag.UseVisualStyleBackColor = true;
			btnLogingBitTag.Click += btnLogingBitTag_Click;
			// 
			// laDataLogger_hhmmss2
			// 
			resources.ApplyResources(laDataLogger_hhmmss2, "laDataLogger_hhmmss2");
			laDataLogger_hhmmss2.Name = "laDataLogger_hhmmss2";
			// 
			// laDataLogger_hhmmss3
			// 
			resources.ApplyResources(laDataLogger_hhmmss3, "laDataLogger_hhmmss3");
			laDataLogger_hhmmss3.Name = "laDataLogger_hhmmss3";
			// 
			// laDataLogger_hhmmss1
			// 
			resources.ApplyResources(laDataLogger_hhmmss1, "laDataLogger_hhmmss1");
			laDataLogger_hhmmss1.Name = "laDataLogger_hhmmss1";
			// 
			// lbDataLogger_LoggingEvent
			// 
			resources.ApplyResources(lbDataLogger_LoggingEvent, "lbDataLogger_LoggingEvent");
			lbDataLogger_LoggingEvent.Name = "lbDataLogger_LoggingEvent";
			// 
			// cbDatalogger_LoggingEvent
			// 
			cbDatalogger_LoggingEvent.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDatalogger_LoggingEvent.FormattingEnabled = true;
			cbDatalogger_LoggingEvent.Items.AddRange(new object[]
				{
					resources.GetString("cbDatalogger_LoggingEvent.Items"),
					resources.GetString("cbDatalogger_LoggingEvent.Items1"),
					resources.GetString("cbDatalogger_LoggingEvent.Items2")
				});
			resources.ApplyResources(cbDatalogger_LoggingEvent, "cbDatalogger_LoggingEvent");
			cbDatalogger_LoggingEvent.Name = "cbDatalogger_LoggingEvent";
			cbDatalogger_LoggingEvent.SelectedIndexChanged += cbDatalogger_LoggingEvent_SelectedIndexChanged;
			// 
			// lbDataLogger_LoggingBit
			// 
			resources.ApplyResources(lbDataLogger_LoggingBit, "lbDataLogger_LoggingBit");
			lbDataLogger_LoggingBit.Name = "lbDataLogger_LoggingBit";
			// 
			// cbDataLogger_LoggingBit
			// 
			cbDataLogger_LoggingBit.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDataLogger_LoggingBit.FormattingEnabled = true;
			resources.ApplyResources(cbDataLogger_LoggingBit, "cbDataLogger_LoggingBit");
			cbDataLogger_LoggingBit.Name = "cbDataLogger_LoggingBit";
			cbDataLogger_LoggingBit.MouseHover += cbDataLogger_LoggingBit_MouseHover;
			cbDataLogger_LoggingBit.SelectedIndexChanged += cbDataLogger_LoggingBit_SelectedIndexChanged;
			// 
			// cbDataLogger_FrequencyTag
			// 
			cbDataLogger_FrequencyTag.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(cbDataLogger_FrequencyTag, "cbDataLogger_FrequencyTag");
			cbDataLogger_FrequencyTag.FormattingEnabled = true;
			cbDataLogger_FrequencyTag.Name = "cbDataLogger_FrequencyTag";
			cbDataLogger_FrequencyTag.MouseHover += cbStart_DD_MouseHover;
			// 
			// lbDataLogger_FrequencyTag
			// 
			resources.ApplyResources(lbDataLogger_FrequencyTag, "lbDataLogger_FrequencyTag");
			lbDataLogger_FrequencyTag.Name = "lbDataLogger_FrequencyTag";
			// 
			// laDataLogger_LogStop
			// 
			resources.ApplyResources(laDataLogger_LogStop, "laDataLogger_LogStop");
			laDataLogger_LogStop.Name = "laDataLogger_LogStop";
			// 
			// laDataLogger_LogStart
			// 
			resources.ApplyResources(laDataLogger_LogStart, "laDataLogger_LogStart");
			laDataLogger_LogStart.Name = "laDataLogger_LogStart";
			// 
			// dtpDataLogger_LogStop
			// 
			resources.ApplyResources(dtpDataLogger_LogStop, "dtpDataLogger_LogStop");
			dtpDataLogger_LogStop.Format = DateTimePickerFormat.Custom;
			dtpDataLogger_LogStop.Name = "dtpDataLogger_LogStop";
			dtpDataLogger_LogStop.ShowUpDown = true;
			dtpDataLogger_LogStop.ValueChanged += dtpDataLogger_LogStop_ValueChanged;
			// 
			// dtpDataLogger_LogStart
			// 
			resources.ApplyResources(dtpDataLogger_LogStart, "dtpDataLogger_LogStart");
			dtpDataLogger_LogStart.Format = DateTimePickerFormat.Custom;
			dtpDataLogger_LogStart.Name = "dtpDataLogger_LogStart";
			dtpDataLogger_LogStart.ShowUpDown = true;
			dtpDataLogger_LogStart.ValueChanged += dtpDataLogger_LogStart_ValueChanged;
			// 
			// dtpDataLogger_LogEvery
			// 
			resources.ApplyResources(dtpDataLogger_LogEvery, "dtpDataLogger_LogEvery");
			dtpDataLogger_LogEvery.Format = DateTimePickerFormat.Custom;
			dtpDataLogger_LogEvery.Name = "dtpDataLogger_LogEvery";
			dtpDataLogger_LogEvery.ShowUpDown = true;
			dtpDataLogger_LogEvery.ValueChanged += dtpDataLogger_LogEvery_ValueChanged;
			// 
			// laDataLogger_LogEvery
			// 
			resources.ApplyResources(laDataLogger_LogEvery, "laDataLogger_LogEvery");
			laDataLogger_LogEvery.Name = "laDataLogger_LogEvery";
			// 
			// cbDataLogger_LogMode
			// 
			cbDataLogger_LogMode.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDataLogger_LogMode.FormattingEnabled = true;
			resources.ApplyResources(cbDataLogger_LogMode, "cbDataLogger_LogMode");
			cbDataLogger_LogMode.Name = "cbDataLogger_LogMode";
			cbDataLogger_LogMode.MouseHover += cbStart_DD_MouseHover;
			cbDataLogger_LogMode.SelectedIndexChanged += cbDataLogger_LogMode_SelectedIndexChanged;
			// 
			// laDataLogger_LogMode
			// 
			resources.ApplyResources(laDataLogger_LogMode, "laDataLogger_LogMode");
			laDataLogger_LogMode.Name = "laDataLogger_LogMode";
			// 
			// btnDataLogger_FrequencyTag
			// 
			resources.ApplyResources(btnDataLogger_FrequencyTag, "btnDataLogger_FrequencyTag");
			btnDataLogger_FrequencyTag.ForeColor = System.Drawing.Color.Red;
			btnDataLogger_FrequencyTag.Name = "btnDataLogger_FrequencyTag";
			btnDataLogger_FrequencyTag.UseVisualStyleBackColor = true;
			btnDataLogger_FrequencyTag.Click += btnDataLogger_FrequencyTag_Click;
			// 
			// btDataLogger_Ok
			// 
			resources.ApplyResources(btDataLogger_Ok, "btDataLogger_Ok");
			btDataLogger_Ok.Name = "btDataLogger_Ok";
			btDataLogger_Ok.UseVisualStyleBackColor = true;
			btDataLogger_Ok.Click += btDataLogger_Ok_Click;
			// 
			// gbDataLogger_General
			// 
			gbDataLogger_General.Controls.Add(gbDataLogger_DataType);
			gbDataLogger_General.Controls.Add(gbDataLogger_NoofGroups);
			gbDataLogger_General.Controls.Add(gbDataLogger_MemSize);
			gbDataLogger_General.Controls.Add(gbDataLogger_MemFull);
			resources.ApplyResources(gbDataLogger_General, "gbDataLogger_General");
			gbDataLogger_General.Name = "gbDataLogger_General";
			gbDataLogger_General.TabStop = false;
			// 
			// gbDataLogger_DataType
			// 
			gbDataLogger_DataType.Controls.Add(cbDataLogger_DataType);
			resources.ApplyResources(gbDataLogger_DataType, "gbDataLogger_DataType");
			gbDataLogger_DataType.Name = "gbDataLogger_DataType";
			gbDataLogger_DataType.TabStop = false;
			// 
			// cbDataLogger_DataType
			// 
			cbDataLogger_DataType.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDataLogger_DataType.FormattingEnabled = true;
			resources.ApplyResources(cbDataLogger_DataType, "cbDataLogger_DataType");
			cbDataLogger_DataType.Name = "cbDataLogger_DataType";
			cbDataLogger_DataType.SelectedIndexChanged += cbDataLogger_DataType_SelectedIndexChanged;
			// 
			// gbDataLogger_NoofGroups
			// 
			gbDataLogger_NoofGroups.Controls.Add(nudDataLogger_NoofGroups);
			resources.ApplyResources(gbDataLogger_NoofGroups, "gbDataLogger_NoofGroups");
			gbDataLogger_NoofGroups.Name = "gbDataLogger_NoofGroups";
			gbDataLogger_NoofGroups.TabStop = false;
			// 
			// nudDataLogger_NoofGroups
			// 
			nudDataLogger_NoofGroups.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(nudDataLogger_NoofGroups, "nudDataLogger_NoofGroups");
			nudDataLogger_NoofGroups.Maximum = new decimal(new[]
				{
					4,
					0,
					0,
					0
				});
			nudDataLogger_NoofGroups.Name = "nudDataLogger_NoofGroups";
			nudDataLogger_NoofGroups.ReadOnly = true;
			nudDataLogger_NoofGroups.ValueChanged += nudDataLogger_NoofGroups_ValueChanged;
			// 
			// gbDataLogger_MemSize
			// 
			gbDataLogger_MemSize.Controls.Add(cbDataLogger_MemSize);
			resources.ApplyResources(gbDataLogger_MemSize, "gbDataLogger_MemSize");
			gbDataLogger_MemSize.Name = "gbDataLogger_MemSize";
			gbDataLogger_MemSize.TabStop = false;
			// 
			// cbDataLogger_MemSize
			// 
			cbDataLogger_MemSize.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDataLogger_MemSize.FormattingEnabled = true;
			resources.ApplyResources(cbDataLogger_MemSize, "cbDataLogger_MemSize");
			cbDataLogger_MemSize.Name = "cbDataLogger_MemSize";
			cbDataLogger_MemSize.SelectedIndexChanged += cbDataLogger_MemSize_SelectedIndexChanged;
			// 
			// gbDataLogger_MemFull
			// 
			gbDataLogger_MemFull.Controls.Add(rbDataLogger_Fifo);
			gbDataLogger_MemFull.Controls.Add(rbDataLogger_StopLog);
			resources.ApplyResources(gbDataLogger_MemFull, "gbDataLogger_MemFull");
			gbDataLogger_MemFull.Name = "gbDataLogger_MemFull";
			gbDataLogger_MemFull.TabStop = false;
			// 
			// rbDataLogger_Fifo
			// 
			resources.ApplyResources(rbDataLogger_Fifo, "rbDataLogger_Fifo");
			rbDataLogger_Fifo.Name = "rbDataLogger_Fifo";
			rbDataLogger_Fifo.TabStop = true;
			rbDataLogger_Fifo.UseVisualStyleBackColor = true;
			// 
			// tpGeneralInfo
			// 
			tpGeneralInfo.BackColor = SystemColors.Control;
			tpGeneralInfo.Controls.Add(label2);
			tpGeneralInfo.Controls.Add(label1);
			resources.ApplyResources(tpGeneralInfo, "tpGeneralInfo");
			tpGeneralInfo.Name = "tpGeneralInfo";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tcDataLogger_GroupInfo);
			Name = "DataLogger";
			Load += new EventHandler(DataLogger_Load);
			gbPrintTags_Start.ResumeLayout(false);
			gbPrintTags_Start.PerformLayout();
			tpPrintTags.ResumeLayout(false);
			gbPrintTags_End.ResumeLayout(false);
			gbPrintTags_End.PerformLayout();
			gbPrintingTags_PrintDuration.ResumeLayout(false);
			gbPrintingTags_PrintDuration.PerformLayout();
			tcDataLogger_GroupInfo.ResumeLayout(false);
			tpGroupInfo.ResumeLayout(false);
			tpGroupInfo.PerformLayout();
			groupBox2.ResumeLayout(false);
			gbDataLogger_Groups.ResumeLayout(false);
			gbDataLogger_Groups.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			gbDataLogger_General.ResumeLayout(false);
			gbDataLogger_DataType.ResumeLayout(false);
			gbDataLogger_NoofGroups.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)nudDataLogger_NoofGroups).EndInit();
			gbDataLogger_MemSize.ResumeLayout(false);
			gbDataLogger_MemFull.ResumeLayout(false);
			gbDataLogger_MemFull.PerformLayout();
			tpGeneralInfo.ResumeLayout(false);
			tpGeneralInfo.PerformLayout();
			ResumeLayout(false);
		}
	}
}

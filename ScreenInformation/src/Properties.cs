/*
 * Builds the shape property and animation-tab form, loading each control's layout, text and flags
 * from resources.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using ClassList;
using ComponentList;

namespace ScreenInformation
{
	/// <summary>
	/// Summary description for Properties.
	/// </summary>
	public partial class Properties : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended while resource values are applied, so controls do not relayout
		/// after every setting.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Properties));
			this.components = new System.ComponentModel.Container();
			this.lblShapeName = new System.Windows.Forms.Label();
			this.tbxShapeName = new System.Windows.Forms.TextBox();
			this.lblLeftTopHorizontal = new System.Windows.Forms.Label();
			this.nbtnHorizontal = new System.Windows.Forms.NumericUpDown();
			this.lblVertical = new System.Windows.Forms.Label();
			this.nbtnVertical = new System.Windows.Forms.NumericUpDown();
			this.lblWidth = new System.Windows.Forms.Label();
			this.lblHeight = new System.Windows.Forms.Label();
			this.nbtnWidth = new System.Windows.Forms.NumericUpDown();
			this.nbtnHeight = new System.Windows.Forms.NumericUpDown();
			this.gbxProperties = new System.Windows.Forms.GroupBox();
			this.lblLineWidth = new System.Windows.Forms.Label();
			this.lblPattern = new System.Windows.Forms.Label();
			this.lblPatternColor = new System.Windows.Forms.Label();
			this.lblLineColor = new System.Windows.Forms.Label();
			this.lblFillColor = new System.Windows.Forms.Label();
			this.lblAnimationProperty = new System.Windows.Forms.Label();
			this.tcAnimation = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btnShowHideAdd = new System.Windows.Forms.Button();
			this.gbxRange = new System.Windows.Forms.GroupBox();
			this.tbxRangeTo = new System.Windows.Forms.TextBox();
			this.tbxRangeFrom = new System.Windows.Forms.TextBox();
			this.lblRangeTo = new System.Windows.Forms.Label();
			this.lblRangeFrom = new System.Windows.Forms.Label();
			this.rbtnWithinRange = new System.Windows.Forms.RadioButton();
			this.rbtnOutsideRange = new System.Windows.Forms.RadioButton();
			this.gbxValueOnOff = new System.Windows.Forms.GroupBox();
			this.rbtnShowTrue = new System.Windows.Forms.RadioButton();
			this.rbtnShowOff = new System.Windows.Forms.RadioButton();
			this.btnShowHighTag = new System.Windows.Forms.Button();
			this.tbxShowHighTag = new System.Windows.Forms.TextBox();
			this.lblShowHighTag = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.gbxMoveVertical = new System.Windows.Forms.GroupBox();
			this.btnMoveUDAdd = new System.Windows.Forms.Button();
			this.btnMoveUDposy = new System.Windows.Forms.Button();
			this.btnMoveUDposx = new System.Windows.Forms.Button();
			this.tbxMoveUDposy = new System.Windows.Forms.TextBox();
			this.tbxMoveUDposx = new System.Windows.Forms.TextBox();
			this.tbxMoveUDHigh = new System.Windows.Forms.TextBox();
			this.tbxMoveUDLow = new System.Windows.Forms.TextBox();
			this.lblMoveUDHigh = new System.Windows.Forms.Label();
			this.lblMoveUDLow = new System.Windows.Forms.Label();
			this.lblMoveUDPosition = new System.Windows.Forms.Label();
			this.lblMoveUDTagValue = new System.Windows.Forms.Label();
			this.btnMoveUDTag = new System.Windows.Forms.Button();
			this.tbxMoveUDTag = new System.Windows.Forms.TextBox();
			this.lblMoveUDTag = new System.Windows.Forms.Label();
			this.gbxMoveHorizontal = new System.Windows.Forms.GroupBox();
			this.btnMoveLRAdd = new System.Windows.Forms.Button();
			this.btnMoveLRposy = new System.Windows.Forms.Button();
			this.btnMoveLRposx = new System.Windows.Forms.Button();
			this.tbxMoveLRposy = new System.Windows.Forms.TextBox();
			this.tbxMoveLRposx = new System.Windows.Forms.TextBox();
			this.lblMoveLRPosition = new System.Windows.Forms.Label();
			this.tbxMoveLRHigh = new System.Windows.Forms.TextBox();
			this.tbxMoveLRLow = new System.Windows.Forms.TextBox();
			this.lblMoveLRHigh = new System.Windows.Forms.Label();
			this.lblMoveLRLow = new System.Windows.Forms.Label();
			this.lblMoveLRTagValue = new System.Windows.Forms.Label();
			this.lblMoveLRTag = new System.Windows.Forms.Label();
			this.tbxMoveLRTag = new System.Windows.Forms.TextBox();
			this.btnMoveLRTag = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.button29 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.textBox29 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.button10 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.textBox28 = new System.Windows.Forms.TextBox();
			this.textBox27 = new System.Windows.Forms.TextBox();
			this.textBox26 = new System.Windows.Forms.TextBox();
			this.textBox25 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.button8 = new System.Windows.Forms.Button();
			this.textBox24 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.button28 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.textBox23 = new System.Windows.Forms.TextBox();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.textBox22 = new System.Windows.Forms.TextBox();
			this.textBox21 = new System.Windows.Forms.TextBox();
			this.textBox20 = new System.Windows.Forms.TextBox();
			this.textBox19 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.textBox18 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.lblDataAdd = new System.Windows.Forms.Button();
			this.lblDataRange = new System.Windows.Forms.Label();
			this.nbxDataAccessLevel = new System.Windows.Forms.NumericUpDown();
			this.lblDataAccessLevel = new System.Windows.Forms.Label();
			this.gbxDataShortcut = new System.Windows.Forms.GroupBox();
			this.cbxDataAlt = new System.Windows.Forms.CheckBox();
			this.cbxDataCtrl = new System.Windows.Forms.CheckBox();
			this.cmbDataKey = new System.Windows.Forms.ComboBox();
			this.lblDataKey = new System.Windows.Forms.Label();
			this.tbxDataHigh = new System.Windows.Forms.TextBox();
			this.lblDataHigh = new System.Windows.Forms.Label();
			this.tbxDataLow = new System.Windows.Forms.TextBox();
			this.lblDataLow = new System.Windows.Forms.Label();
			this.lblDataTagValue = new System.Windows.Forms.Label();
			this.btnDataTag = new System.Windows.Forms.Button();
			this.tbxDataTag = new System.Windows.Forms.TextBox();
			this.lblDataTagName = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button43 = new System.Windows.Forms.Button();
			this.button42 = new System.Windows.Forms.Button();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.radioButton20 = new System.Windows.Forms.RadioButton();
			this.radioButton19 = new System.Windows.Forms.RadioButton();
			this.textBox45 = new System.Windows.Forms.TextBox();
			this.textBox44 = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.button41 = new System.Windows.Forms.Button();
			this.label54 = new System.Windows.Forms.Label();
			this.button40 = new System.Windows.Forms.Button();
			this.button39 = new System.Windows.Forms.Button();
			this.textBox43 = new System.Windows.Forms.TextBox();
			this.textBox42 = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.textBox41 = new System.Windows.Forms.TextBox();
			this.textBox40 = new System.Windows.Forms.TextBox();
			this.textBox39 = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.btnBlinkAdd = new System.Windows.Forms.Button();
			this.gbxBlinkSpeed = new System.Windows.Forms.GroupBox();
			this.rbtnBlinkHigh = new System.Windows.Forms.RadioButton();
			this.rbtnBlinkMedium = new System.Windows.Forms.RadioButton();
			this.rbtnBlinkSlow = new System.Windows.Forms.RadioButton();
			this.gbxBlinkType = new System.Windows.Forms.GroupBox();
			this.rbtnBlinkChangeColor = new System.Windows.Forms.RadioButton();
			this.rbtnBlinkInvisible = new System.Windows.Forms.RadioButton();
			this.gbxBlinkRange = new System.Windows.Forms.GroupBox();
			this.tbxBlinkTo = new System.Windows.Forms.TextBox();
			this.tbxBlinkFrom = new System.Windows.Forms.TextBox();
			this.lblBlinkTo = new System.Windows.Forms.Label();
			this.lblBlinkFrom = new System.Windows.Forms.Label();
			this.rbtnBlinkOutRange = new System.Windows.Forms.RadioButton();
			this.rbtnBlinkWithinRange = new System.Windows.Forms.RadioButton();
			this.gbxBlinkValue = new System.Windows.Forms.GroupBox();
			this.rbtnBlinkOff = new System.Windows.Forms.RadioButton();
			this.rbtnBlinkOn = new System.Windows.Forms.RadioButton();
			this.btnBlinkTag = new System.Windows.Forms.Button();
			this.tbxBlinkTag = new System.Windows.Forms.TextBox();
			this.lblBlinkTag = new System.Windows.Forms.Label();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnSldAdd = new System.Windows.Forms.Button();
			this.btnSldposy = new System.Windows.Forms.Button();
			this.btnSldposx = new System.Windows.Forms.Button();
			this.nbtnSldAccess = new System.Windows.Forms.NumericUpDown();
			this.lblSldAccess = new System.Windows.Forms.Label();
			this.gbxSldDirection = new System.Windows.Forms.GroupBox();
			this.cbxSldVertical = new System.Windows.Forms.RadioButton();
			this.cbxSldHorizontal = new System.Windows.Forms.RadioButton();
			this.gbxSldUpdateTag = new System.Windows.Forms.GroupBox();
			this.rbtnSldOnRelease = new System.Windows.Forms.RadioButton();
			this.rbtnSldSliding = new System.Windows.Forms.RadioButton();
			this.tbxSldposy = new System.Windows.Forms.TextBox();
			this.tbxSldposx = new System.Windows.Forms.TextBox();
			this.tbxSldHigh = new System.Windows.Forms.TextBox();
			this.tbxSldLow = new System.Windows.Forms.TextBox();
			this.lblSldHigh = new System.Windows.Forms.Label();
			this.lblSldLow = new System.Windows.Forms.Label();
			this.lblSldPosition = new System.Windows.Forms.Label();
			this.lblSldTagValue = new System.Windows.Forms.Label();
			this.btnSldTag = new System.Windows.Forms.Button();
			this.tbxSldTag = new System.Windows.Forms.TextBox();
			this.lblSldTag = new System.Windows.Forms.Label();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.btnColorAddList = new System.Windows.Forms.Button();
			this.gbxColorTagValue = new System.Windows.Forms.GroupBox();
			this.tbxColorMaxTag = new System.Windows.Forms.TextBox();
			this.tbxColorMinTag = new System.Windows.Forms.TextBox();
			this.lblColorMaxTag = new System.Windows.Forms.Label();
			this.lblColorMinTag = new System.Windows.Forms.Label();
			this.gbxColorFill = new System.Windows.Forms.GroupBox();
			this.rbtnColorBottom = new System.Windows.Forms.RadioButton();
			this.rbtnColorTop = new System.Windows.Forms.RadioButton();
			this.rbtnColorRight = new System.Windows.Forms.RadioButton();
			this.rbtnColorLeft = new System.Windows.Forms.RadioButton();
			this.btnColorMaxFill = new System.Windows.Forms.Button();
			this.tbxColorMaxFill = new System.Windows.Forms.TextBox();
			this.lblColorMax = new System.Windows.Forms.Label();
			this.tbxColorMinFill = new System.Windows.Forms.TextBox();
			this.btnColorMinFill = new System.Windows.Forms.Button();
			this.lblColorMin = new System.Windows.Forms.Label();
			this.cbxColorFill = new System.Windows.Forms.CheckBox();
			this.lblColorBorder = new System.Windows.Forms.Label();
			this.lblColorFill = new System.Windows.Forms.Label();
			this.btnColorTag = new System.Windows.Forms.Button();
			this.tbxColorTag = new System.Windows.Forms.TextBox();
			this.lblColorTagName = new System.Windows.Forms.Label();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.btnValueList = new System.Windows.Forms.Button();
			this.btnValueScript = new System.Windows.Forms.Button();
			this.lblValueRange = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.lblValueAccLevel = new System.Windows.Forms.Label();
			this.gbxValueShortcut = new System.Windows.Forms.GroupBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.lblValueKeys = new System.Windows.Forms.Label();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.btnActionAdd = new System.Windows.Forms.Button();
			this.cmbActionFormat = new System.Windows.Forms.ComboBox();
			this.lblActionFormat = new System.Windows.Forms.Label();
			this.btnActionTag = new System.Windows.Forms.Button();
			this.tbxActinTag = new System.Windows.Forms.TextBox();
			this.lblActionTagName = new System.Windows.Forms.Label();
			this.lvAnimationList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.lblAnimationList = new System.Windows.Forms.Label();
			this.btnDeleteAnimation = new System.Windows.Forms.Button();
			this.btnAnimation = new System.Windows.Forms.Button();
			this.button37 = new System.Windows.Forms.Button();
			this.button38 = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nbtnHorizontal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbtnVertical)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbtnWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbtnHeight)).BeginInit();
			this.gbxProperties.SuspendLayout();
			this.tcAnimation.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbxRange.SuspendLayout();
			this.gbxValueOnOff.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.gbxMoveVertical.SuspendLayout();
			this.gbxMoveHorizontal.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbxDataAccessLevel)).BeginInit();
			this.gbxDataShortcut.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.gbxBlinkSpeed.SuspendLayout();
			this.gbxBlinkType.SuspendLayout();
			this.gbxBlinkRange.SuspendLayout();
			this.gbxBlinkValue.SuspendLayout();
			this.tabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbtnSldAccess)).BeginInit();
			this.gbxSldDirection.SuspendLayout();
			this.gbxSldUpdateTag.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.gbxColorTagValue.SuspendLayout();
			this.gbxColorFill.SuspendLayout();
			this.tabPage9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			this.gbxValueShortcut.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblShapeName
			// 
			this.lblShapeName.AccessibleDescription = ((string)(resources.GetObject("lblShapeName.AccessibleDescription")));
			this.lblShapeName.AccessibleName = ((string)(resources.GetObject("lblShapeName.AccessibleName")));
			this.lblShapeName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblShapeName.Anchor")));
			this.lblShapeName.AutoSize = ((bool)(resources.GetObject("lblShapeName.AutoSize")));
			this.lblShapeName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblShapeName.Dock")));
			this.lblShapeName.Enabled = ((bool)(resources.GetObject("lblShapeName.Enabled")));
			this.lblShapeName.Font = ((System.Drawing.Font)(resources.GetObject("lblShapeName.Font")));
			this.lblShapeName.Image = ((System.Drawing.Image)(resources.GetObject("lblShapeName.Image")));
			this.lblShapeName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblShapeName.ImageAlign")));
			this.lblShapeName.ImageIndex = ((int)(resources.GetObject("lblShapeName.ImageIndex")));
			this.lblShapeName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblShapeName.ImeMode")));
			this.lblShapeName.Location = ((System.Drawing.Point)(resources.GetObject("lblShapeName.Location")));
			this.lblShapeName.Name = "lblShapeName";
			this.lblShapeName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblShapeName.RightToLeft")));
			this.lblShapeName.Size = ((System.Drawing.Size)(resources.GetObject("lblShapeName.Size")));
			this.lblShapeName.TabIndex = ((int)(resources.GetObject("lblShapeName.TabIndex")));
			this.lblShapeName.Text = resources.GetString("lblShapeName.Text");
			this.lblShapeName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblShapeName.TextAlign")));
			this.lblShapeName.Visible = ((bool)(resources.GetObject("lblShapeName.Visible")));
			// 
			// tbxShapeName
			// 
			this.tbxShapeName.AccessibleDescription = ((string)(resources.GetObject("tbxShapeName.AccessibleDescription")));
			this.tbxShapeName.AccessibleName = ((string)(resources.GetObject("tbxShapeName.AccessibleName")));
			this.tbxShapeName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxShapeName.Anchor")));
			this.tbxShapeName.AutoSize = ((bool)(resources.GetObject("tbxShapeName.AutoSize")));
			this.tbxShapeName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxShapeName.BackgroundImage")));
			this.tbxShapeName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxShapeName.Dock")));
			this.tbxShapeName.Enabled = ((bool)(resources.GetObject("tbxShapeName.Enabled")));
			this.tbxShapeName.Font = ((System.Drawing.Font)(resources.GetObject("tbxShapeName.Font")));
			this.tbxShapeName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxShapeName.ImeMode")));
			this.tbxShapeName.Location = ((System.Drawing.Point)(resources.GetObject("tbxShapeName.Location")));
			this.tbxShapeName.MaxLength = ((int)(resources.GetObject("tbxShapeName.MaxLength")));
			this.tbxShapeName.Multiline = ((bool)(resources.GetObject("tbxShapeName.Multiline")));
			this.tbxShapeName.Name = "tbxShapeName";
			this.tbxShapeName.PasswordChar = ((char)(resources.GetObject("tbxShapeName.PasswordChar")));
			this.tbxShapeName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxShapeName.RightToLeft")));
			this.tbxShapeName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxShapeName.ScrollBars")));
			this.tbxShapeName.Size = ((System.Drawing.Size)(resources.GetObject("tbxShapeName.Size")));
			this.tbxShapeName.TabIndex = ((int)(resources.GetObject("tbxShapeName.TabIndex")));
			this.tbxShapeName.Text = resources.GetString("tbxShapeName.Text");
			this.tbxShapeName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxShapeName.TextAlign")));
			this.tbxShapeName.Visible = ((bool)(resources.GetObject("tbxShapeName.Visible")));
			this.tbxShapeName.WordWrap = ((bool)(resources.GetObject("tbxShapeName.WordWrap")));
			// 
			// lblLeftTopHorizontal
			// 
			this.lblLeftTopHorizontal.AccessibleDescription = ((string)(resources.GetObject("lblLeftTopHorizontal.AccessibleDescription")));
			this.lblLeftTopHorizontal.AccessibleName = ((string)(resources.GetObject("lblLeftTopHorizontal.AccessibleName")));
			this.lblLeftTopHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLeftTopHorizontal.Anchor")));
			this.lblLeftTopHorizontal.AutoSize = ((bool)(resources.GetObject("lblLeftTopHorizontal.AutoSize")));
			this.lblLeftTopHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLeftTopHorizontal.Dock")));
			this.lblLeftTopHorizontal.Enabled = ((bool)(resources.GetObject("lblLeftTopHorizontal.Enabled")));
			this.lblLeftTopHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("lblLeftTopHorizontal.Font")));
			this.lblLeftTopHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("lblLeftTopHorizontal.Image")));
			this.lblLeftTopHorizontal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLeftTopHorizontal.ImageAlign")));
			this.lblLeftTopHorizontal.ImageIndex = ((int)(resources.GetObject("lblLeftTopHorizontal.ImageIndex")));
			this.lblLeftTopHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLeftTopHorizontal.ImeMode")));
			this.lblLeftTopHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("lblLeftTopHorizontal.Location")));
			this.lblLeftTopHorizontal.Name = "lblLeftTopHorizontal";
			this.lblLeftTopHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLeftTopHorizontal.RightToLeft")));
			this.lblLeftTopHorizontal.Size = ((System.Drawing.Size)(resources.GetObject("lblLeftTopHorizontal.Size")));
			this.lblLeftTopHorizontal.TabIndex = ((int)(resources.GetObject("lblLeftTopHorizontal.TabIndex")));
			this.lblLeftTopHorizontal.Text = resources.GetString("lblLeftTopHorizontal.Text");
			this.lblLeftTopHorizontal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLeftTopHorizontal.TextAlign")));
			this.lblLeftTopHorizontal.Visible = ((bool)(resources.GetObject("lblLeftTopHorizontal.Visible")));
			this.lblLeftTopHorizontal.Click += new System.EventHandler(this.lblLeftTopHorizontal_Click);
			// 
			// nbtnHorizontal
			// 
			this.nbtnHorizontal.AccessibleDescription = ((string)(resources.GetObject("nbtnHorizontal.AccessibleDescription")));
			this.nbtnHorizontal.AccessibleName = ((string)(resources.GetObject("nbtnHorizontal.AccessibleName")));
			this.nbtnHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nbtnHorizontal.Anchor")));
			this.nbtnHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nbtnHorizontal.Dock")));
			this.nbtnHorizontal.Enabled = ((bool)(resources.GetObject("nbtnHorizontal.Enabled")));
			this.nbtnHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("nbtnHorizontal.Font")));
			this.nbtnHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nbtnHorizontal.ImeMode")));
			this.nbtnHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("nbtnHorizontal.Location")));
			this.nbtnHorizontal.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nbtnHorizontal.Name = "nbtnHorizontal";
			this.nbtnHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nbtnHorizontal.RightToLeft")));
			this.nbtnHorizontal.Size = ((System.Drawing.Size)(resources.GetObject("nbtnHorizontal.Size")));
			this.nbtnHorizontal.TabIndex = ((int)(resources.GetObject("nbtnHorizontal.TabIndex")));
			this.nbtnHorizontal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nbtnHorizontal.TextAlign")));
			this.nbtnHorizontal.ThousandsSeparator = ((bool)(resources.GetObject("nbtnHorizontal.ThousandsSeparator")));
			this.nbtnHorizontal.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nbtnHorizontal.UpDownAlign")));
			this.nbtnHorizontal.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nbtnHorizontal.Visible = ((bool)(resources.GetObject("nbtnHorizontal.Visible")));
			// 
			// lblVertical
			// 
			this.lblVertical.AccessibleDescription = ((string)(resources.GetObject("lblVertical.AccessibleDescription")));
			this.lblVertical.AccessibleName = ((string)(resources.GetObject("lblVertical.AccessibleName")));
			this.lblVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblVertical.Anchor")));
			this.lblVertical.AutoSize = ((bool)(resources.GetObject("lblVertical.AutoSize")));
			this.lblVertical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblVertical.Dock")));
			this.lblVertical.Enabled = ((bool)(resources.GetObject("lblVertical.Enabled")));
			this.lblVertical.Font = ((System.Drawing.Font)(resources.GetObject("lblVertical.Font")));
			this.lblVertical.Image = ((System.Drawing.Image)(resources.GetObject("lblVertical.Image")));
			this.lblVertical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblVertical.ImageAlign")));
			this.lblVertical.ImageIndex = ((int)(resources.GetObject("lblVertical.ImageIndex")));
			this.lblVertical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblVertical.ImeMode")));
			this.lblVertical.Location = ((System.Drawing.Point)(resources.GetObject("lblVertical.Location")));
			this.lblVertical.Name = "lblVertical";
			this.lblVertical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblVertical.RightToLeft")));
			this.lblVertical.Size = ((System.Drawing.Size)(resources.GetObject("lblVertical.Size")));
			this.lblVertical.TabIndex = ((int)(resources.GetObject("lblVertical.TabIndex")));
			this.lblVertical.Text = resources.GetString("lblVertical.Text");
			this.lblVertical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblVertical.TextAlign")));
			this.lblVertical.Visible = ((bool)(resources.GetObject("lblVertical.Visible")));
			// 
			// nbtnVertical
			// 
			this.nbtnVertical.AccessibleDescription = ((string)(resources.GetObject("nbtnVertical.AccessibleDescription")));
			this.nbtnVertical.AccessibleName = ((string)(resources.GetObject("nbtnVertical.AccessibleName")));
			this.nbtnVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nbtnVertical.Anchor")));
			this.nbtnVertical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nbtnVertical.Dock")));
			this.nbtnVertical.Enabled = ((bool)(resources.GetObject("nbtnVertical.Enabled")));
			this.nbtnVertical.Font = ((System.Drawing.Font)(resources.GetObject("nbtnVertical.Font")));
			this.nbtnVertical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nbtnVertical.ImeMode")));
			this.nbtnVertical.Location = ((System.Drawing.Point)(resources.GetObject("nbtnVertical.Location")));
			this.nbtnVertical.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nbtnVertical.Name = "nbtnVertical";
			this.nbtnVertical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nbtnVertical.RightToLeft")));
			this.nbtnVertical.Size = ((System.Drawing.Size)(resources.GetObject("nbtnVertical.Size")));
			this.nbtnVertical.TabIndex = ((int)(resources.GetObject("nbtnVertical.TabIndex")));
			this.nbtnVertical.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nbtnVertical.TextAlign")));
			this.nbtnVertical.ThousandsSeparator = ((bool)(resources.GetObject("nbtnVertical.ThousandsSeparator")));
			this.nbtnVertical.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nbtnVertical.UpDownAlign")));
			this.nbtnVertical.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nbtnVertical.Visible = ((bool)(resources.GetObject("nbtnVertical.Visible")));
			// 
			// lblWidth
			// 
			this.lblWidth.AccessibleDescription = ((string)(resources.GetObject("lblWidth.AccessibleDescription")));
			this.lblWidth.AccessibleName = ((string)(resources.GetObject("lblWidth.AccessibleName")));
			this.lblWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblWidth.Anchor")));
			this.lblWidth.AutoSize = ((bool)(resources.GetObject("lblWidth.AutoSize")));
			this.lblWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblWidth.Dock")));
			this.lblWidth.Enabled = ((bool)(resources.GetObject("lblWidth.Enabled")));
			this.lblWidth.Font = ((System.Drawing.Font)(resources.GetObject("lblWidth.Font")));
			this.lblWidth.Image = ((System.Drawing.Image)(resources.GetObject("lblWidth.Image")));
			this.lblWidth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblWidth.ImageAlign")));
			this.lblWidth.ImageIndex = ((int)(resources.GetObject("lblWidth.ImageIndex")));
			this.lblWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblWidth.ImeMode")));
			this.lblWidth.Location = ((System.Drawing.Point)(resources.GetObject("lblWidth.Location")));
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblWidth.RightToLeft")));
			this.lblWidth.Size = ((System.Drawing.Size)(resources.GetObject("lblWidth.Size")));
			this.lblWidth.TabIndex = ((int)(resources.GetObject("lblWidth.TabIndex")));
			this.lblWidth.Text = resources.GetString("lblWidth.Text");
			this.lblWidth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblWidth.TextAlign")));
			this.lblWidth.Visible = ((bool)(resources.GetObject("lblWidth.Visible")));
			// 
			// lblHeight
			// 
			this.lblHeight.AccessibleDescription = ((string)(resources.GetObject("lblHeight.AccessibleDescription")));
			this.lblHeight.AccessibleName = ((string)(resources.GetObject("lblHeight.AccessibleName")));
			this.lblHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblHeight.Anchor")));
			this.lblHeight.AutoSize = ((bool)(resources.GetObject("lblHeight.AutoSize")));
			this.lblHeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblHeight.Dock")));
			this.lblHeight.Enabled = ((bool)(resources.GetObject("lblHeight.Enabled")));
			this.lblHeight.Font = ((System.Drawing.Font)(resources.GetObject("lblHeight.Font")));
			this.lblHeight.Image = ((System.Drawing.Image)(resources.GetObject("lblHeight.Image")));
			this.lblHeight.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblHeight.ImageAlign")));
			this.lblHeight.ImageIndex = ((int)(resources.GetObject("lblHeight.ImageIndex")));
			this.lblHeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblHeight.ImeMode")));
			this.lblHeight.Location = ((System.Drawing.Point)(resources.GetObject("lblHeight.Location")));
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblHeight.RightToLeft")));
			this.lblHeight.Size = ((System.Drawing.Size)(resources.GetObject("lblHeight.Size")));
			this.lblHeight.TabIndex = ((int)(resources.GetObject("lblHeight.TabIndex")));
			this.lblHeight.Text = resources.GetString("lblHeight.Text");
			this.lblHeight.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblHeight.TextAlign")));
			this.lblHeight.Visible = ((bool)(resources.GetObject("lblHeight.Visible")));
			// 
			// nbtnWidth
			// 
			this.nbtnWidth.AccessibleDescription = ((string)(resources.GetObject("nbtnWidth.AccessibleDescription")));
			this.nbtnWidth.AccessibleName = ((string)(resources.GetObject("nbtnWidth.AccessibleName")));
			this.nbtnWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nbtnWidth.Anchor")));
			this.nbtnWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nbtnWidth.Dock")));
			this.nbtnWidth.Enabled = ((bool)(resources.GetObject("nbtnWidth.Enabled")));
			this.nbtnWidth.Font = ((System.Drawing.Font)(resources.GetObject("nbtnWidth.Font")));
			this.nbtnWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nbtnWidth.ImeMode")));
			this.nbtnWidth.Location = ((System.Drawing.Point)(resources.GetObject("nbtnWidth.Location")));
			this.nbtnWidth.Name = "nbtnWidth";
			this.nbtnWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nbtnWidth.RightToLeft")));
			this.nbtnWidth.Size = ((System.Drawing.Size)(resources.GetObject("nbtnWidth.Size")));
			this.nbtnWidth.TabIndex = ((int)(resources.GetObject("nbtnWidth.TabIndex")));
			this.nbtnWidth.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nbtnWidth.TextAlign")));
			this.nbtnWidth.ThousandsSeparator = ((bool)(resources.GetObject("nbtnWidth.ThousandsSeparator")));
			this.nbtnWidth.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nbtnWidth.UpDownAlign")));
			this.nbtnWidth.Visible = ((bool)(resources.GetObject("nbtnWidth.Visible")));
			// 
			// nbtnHeight
			// 
			this.nbtnHeight.AccessibleDescription = ((string)(resources.GetObject("nbtnHeight.AccessibleDescription")));
			this.nbtnHeight.AccessibleName = ((string)(resources.GetObject("nbtnHeight.AccessibleName")));
			this.nbtnHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nbtnHeight.Anchor")));
			this.nbtnHeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nbtnHeight.Dock")));
			this.nbtnHeight.Enabled = ((bool)(resources.GetObject("nbtnHeight.Enabled")));
			this.nbtnHeight.Font = ((System.Drawing.Font)(resources.GetObject("nbtnHeight.Font")));
			this.nbtnHeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nbtnHeight.ImeMode")));
			this.nbtnHeight.Location = ((System.Drawing.Point)(resources.GetObject("nbtnHeight.Location")));
			this.nbtnHeight.Name = "nbtnHeight";
			this.nbtnHeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nbtnHeight.RightToLeft")));
			this.nbtnHeight.Size = ((System.Drawing.Size)(resources.GetObject("nbtnHeight.Size")));
			this.nbtnHeight.TabIndex = ((int)(resources.GetObject("nbtnHeight.TabIndex")));
			this.nbtnHeight.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nbtnHeight.TextAlign")));
			this.nbtnHeight.ThousandsSeparator = ((bool)(resources.GetObject("nbtnHeight.ThousandsSeparator")));
			this.nbtnHeight.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nbtnHeight.UpDownAlign")));
			this.nbtnHeight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nbtnHeight.Visible = ((bool)(resources.GetObject("nbtnHeight.Visible")));
			this.nbtnHeight.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			// 
			// gbxProperties
			// 
			this.gbxProperties.AccessibleDescription = ((string)(resources.GetObject("gbxProperties.AccessibleDescription")));
			this.gbxProperties.AccessibleName = ((string)(resources.GetObject("gbxProperties.AccessibleName")));
			this.gbxProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxProperties.Anchor")));
			this.gbxProperties.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxProperties.BackgroundImage")));
			this.gbxProperties.Controls.Add(this.lblLineWidth);
			this.gbxProperties.Controls.Add(this.lblPattern);
			this.gbxProperties.Controls.Add(this.lblPatternColor);
			this.gbxProperties.Controls.Add(this.lblLineColor);
			this.gbxProperties.Controls.Add(this.lblFillColor);
			this.gbxProperties.Controls.Add(this.tbxShapeName);
			this.gbxProperties.Controls.Add(this.lblShapeName);
			this.gbxProperties.Controls.Add(this.nbtnHorizontal);
			this.gbxProperties.Controls.Add(this.lblLeftTopHorizontal);
			this.gbxProperties.Controls.Add(this.lblVertical);
			this.gbxProperties.Controls.Add(this.nbtnVertical);
			this.gbxProperties.Controls.Add(this.lblWidth);
			this.gbxProperties.Controls.Add(this.lblHeight);
			this.gbxProperties.Controls.Add(this.nbtnHeight);
			this.gbxProperties.Controls.Add(this.nbtnWidth);
			this.gbxProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxProperties.Dock")));
			this.gbxProperties.Enabled = ((bool)(resources.GetObject("gbxProperties.Enabled")));
			this.gbxProperties.Font = ((System.Drawing.Font)(resources.GetObject("gbxProperties.Font")));
			this.gbxProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxProperties.ImeMode")));
			this.gbxProperties.Location = ((System.Drawing.Point)(resources.GetObject("gbxProperties.Location")));
			this.gbxProperties.Name = "gbxProperties";
			this.gbxProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxProperties.RightToLeft")));
			this.gbxProperties.Size = ((System.Drawing.Size)(resources.GetObject("gbxProperties.Size")));
			this.gbxProperties.TabIndex = ((int)(resources.GetObject("gbxProperties.TabIndex")));
			this.gbxProperties.TabStop = false;
			this.gbxProperties.Text = resources.GetString("gbxProperties.Text");
			this.gbxProperties.Visible = ((bool)(resources.GetObject("gbxProperties.Visible")));
			// 
			// lblLineWidth
			// 
			this.lblLineWidth.AccessibleDescription = ((string)(resources.GetObject("lblLineWidth.AccessibleDescription")));
			this.lblLineWidth.AccessibleName = ((string)(resources.GetObject("lblLineWidth.AccessibleName")));
			this.lblLineWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLineWidth.Anchor")));
			this.lblLineWidth.AutoSize = ((bool)(resources.GetObject("lblLineWidth.AutoSize")));
			this.lblLineWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLineWidth.Dock")));
			this.lblLineWidth.Enabled = ((bool)(resources.GetObject("lblLineWidth.Enabled")));
			this.lblLineWidth.Font = ((System.Drawing.Font)(resources.GetObject("lblLineWidth.Font")));
			this.lblLineWidth.Image = ((System.Drawing.Image)(resources.GetObject("lblLineWidth.Image")));
			this.lblLineWidth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLineWidth.ImageAlign")));
			this.lblLineWidth.ImageIndex = ((int)(resources.GetObject("lblLineWidth.ImageIndex")));
			this.lblLineWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLineWidth.ImeMode")));
			this.lblLineWidth.Location = ((System.Drawing.Point)(resources.GetObject("lblLineWidth.Location")));
			this.lblLineWidth.Name = "lblLineWidth";
			this.lblLineWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLineWidth.RightToLeft")));
			this.lblLineWidth.Size = ((System.Drawing.Size)(resources.GetObject("lblLineWidth.Size")));
			this.lblLineWidth.TabIndex = ((int)(resources.GetObject("lblLineWidth.TabIndex")));
			this.lblLineWidth.Text = resources.GetString("lblLineWidth.Text");
			this.lblLineWidth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLineWidth.TextAlign")));
			this.lblLineWidth.Visible = ((bool)(resources.GetObject("lblLineWidth.Visible")));
			// 
			// lblPattern
			// 
			this.lblPattern.AccessibleDescription = ((string)(resources.GetObject("lblPattern.AccessibleDescription")));
			this.lblPattern.AccessibleName = ((string)(resources.GetObject("lblPattern.AccessibleName")));
			this.lblPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPattern.Anchor")));
			this.lblPattern.AutoSize = ((bool)(resources.GetObject("lblPattern.AutoSize")));
			this.lblPattern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPattern.Dock")));
			this.lblPattern.Enabled = ((bool)(resources.GetObject("lblPattern.Enabled")));
			this.lblPattern.Font = ((System.Drawing.Font)(resources.GetObject("lblPattern.Font")));
			this.lblPattern.Image = ((System.Drawing.Image)(resources.GetObject("lblPattern.Image")));
			this.lblPattern.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPattern.ImageAlign")));
			this.lblPattern.ImageIndex = ((int)(resources.GetObject("lblPattern.ImageIndex")));
			this.lblPattern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPattern.ImeMode")));
			this.lblPattern.Location = ((System.Drawing.Point)(resources.GetObject("lblPattern.Location")));
			this.lblPattern.Name = "lblPattern";
			this.lblPattern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPattern.RightToLeft")));
			this.lblPattern.Size = ((System.Drawing.Size)(resources.GetObject("lblPattern.Size")));
			this.lblPattern.TabIndex = ((int)(resources.GetObject("lblPattern.TabIndex")));
			this.lblPattern.Text = resources.GetString("lblPattern.Text");
			this.lblPattern.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPattern.TextAlign")));
			this.lblPattern.Visible = ((bool)(resources.GetObject("lblPattern.Visible")));
			// 
			// lblPatternColor
			// 
			this.lblPatternColor.AccessibleDescription = ((string)(resources.GetObject("lblPatternColor.AccessibleDescription")));
			this.lblPatternColor.AccessibleName = ((string)(resources.GetObject("lblPatternColor.AccessibleName")));
			this.lblPatternColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPatternColor.Anchor")));
			this.lblPatternColor.AutoSize = ((bool)(resources.GetObject("lblPatternColor.AutoSize")));
			this.lblPatternColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPatternColor.Dock")));
			this.lblPatternColor.Enabled = ((bool)(resources.GetObject("lblPatternColor.Enabled")));
			this.lblPatternColor.Font = ((System.Drawing.Font)(resources.GetObject("lblPatternColor.Font")));
			this.lblPatternColor.Image = ((System.Drawing.Image)(resources.GetObject("lblPatternColor.Image")));
			this.lblPatternColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPatternColor.ImageAlign")));
			this.lblPatternColor.ImageIndex = ((int)(resources.GetObject("lblPatternColor.ImageIndex")));
			this.lblPatternColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPatternColor.ImeMode")));
			this.lblPatternColor.Location = ((System.Drawing.Point)(resources.GetObject("lblPatternColor.Location")));
			this.lblPatternColor.Name = "lblPatternColor";
			this.lblPatternColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPatternColor.RightToLeft")));
			this.lblPatternColor.Size = ((System.Drawing.Size)(resources.GetObject("lblPatternColor.Size")));
			this.lblPatternColor.TabIndex = ((int)(resources.GetObject("lblPatternColor.TabIndex")));
			this.lblPatternColor.Text = resources.GetString("lblPatternColor.Text");
			this.lblPatternColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPatternColor.TextAlign")));
			this.lblPatternColor.Visible = ((bool)(resources.GetObject("lblPatternColor.Visible")));
			// 
			// lblLineColor
			// 
			this.lblLineColor.AccessibleDescription = ((string)(resources.GetObject("lblLineColor.AccessibleDescription")));
			this.lblLineColor.AccessibleName = ((string)(resources.GetObject("lblLineColor.AccessibleName")));
			this.lblLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLineColor.Anchor")));
			this.lblLineColor.AutoSize = ((bool)(resources.GetObject("lblLineColor.AutoSize")));
			this.lblLineColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLineColor.Dock")));
			this.lblLineColor.Enabled = ((bool)(resources.GetObject("lblLineColor.Enabled")));
			this.lblLineColor.Font = ((System.Drawing.Font)(resources.GetObject("lblLineColor.Font")));
			this.lblLineColor.Image = ((System.Drawing.Image)(resources.GetObject("lblLineColor.Image")));
			this.lblLineColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLineColor.ImageAlign")));
			this.lblLineColor.ImageIndex = ((int)(resources.GetObject("lblLineColor.ImageIndex")));
			this.lblLineColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLineColor.ImeMode")));
			this.lblLineColor.Location = ((System.Drawing.Point)(resources.GetObject("lblLineColor.Location")));
			this.lblLineColor.Name = "lblLineColor";
			this.lblLineColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLineColor.RightToLeft")));
			this.lblLineColor.Size = ((System.Drawing.Size)(resources.GetObject("lblLineColor.Size")));
			this.lblLineColor.TabIndex = ((int)(resources.GetObject("lblLineColor.TabIndex")));
			this.lblLineColor.Text = resources.GetString("lblLineColor.Text");
			this.lblLineColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLineColor.TextAlign")));
			this.lblLineColor.Visible = ((bool)(resources.GetObject("lblLineColor.Visible")));
			this.lblLineColor.Click += new System.EventHandler(this.label2_Click);
			// 
			// lblFillColor
			// 
			this.lblFillColor.AccessibleDescription = ((string)(resources.GetObject("lblFillColor.AccessibleDescription")));
			this.lblFillColor.AccessibleName = ((string)(resources.GetObject("lblFillColor.AccessibleName")));
			this.lblFillColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFillColor.Anchor")));
			this.lblFillColor.AutoSize = ((bool)(resources.GetObject("lblFillColor.AutoSize")));
			this.lblFillColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFillColor.Dock")));
			this.lblFillColor.Enabled = ((bool)(resources.GetObject("lblFillColor.Enabled")));
			this.lblFillColor.Font = ((System.Drawing.Font)(resources.GetObject("lblFillColor.Font")));
			this.lblFillColor.Image = ((System.Drawing.Image)(resources.GetObject("lblFillColor.Image")));
			this.lblFillColor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFillColor.ImageAlign")));
			this.lblFillColor.ImageIndex = ((int)(resources.GetObject("lblFillColor.ImageIndex")));
			this.lblFillColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFillColor.ImeMode")));
			this.lblFillColor.Location = ((System.Drawing.Point)(resources.GetObject("lblFillColor.Location")));
			this.lblFillColor.Name = "lblFillColor";
			this.lblFillColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFillColor.RightToLeft")));
			this.lblFillColor.Size = ((System.Drawing.Size)(resources.GetObject("lblFillColor.Size")));
			this.lblFillColor.TabIndex = ((int)(resources.GetObject("lblFillColor.TabIndex")));
			this.lblFillColor.Text = resources.GetString("lblFillColor.Text");
			this.lblFillColor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFillColor.TextAlign")));
			this.lblFillColor.Visible = ((bool)(resources.GetObject("lblFillColor.Visible")));
			// 
			// lblAnimationProperty
			// 
			this.lblAnimationProperty.AccessibleDescription = ((string)(resources.GetObject("lblAnimationProperty.AccessibleDescription")));
			this.lblAnimationProperty.AccessibleName = ((string)(resources.GetObject("lblAnimationProperty.AccessibleName")));
			this.lblAnimationProperty.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAnimationProperty.Anchor")));
			this.lblAnimationProperty.AutoSize = ((bool)(resources.GetObject("lblAnimationProperty.AutoSize")));
			this.lblAnimationProperty.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAnimationProperty.Dock")));
			this.lblAnimationProperty.Enabled = ((bool)(resources.GetObject("lblAnimationProperty.Enabled")));
			this.lblAnimationProperty.Font = ((System.Drawing.Font)(resources.GetObject("lblAnimationProperty.Font")));
			this.lblAnimationProperty.Image = ((System.Drawing.Image)(resources.GetObject("lblAnimationProperty.Image")));
			this.lblAnimationProperty.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAnimationProperty.ImageAlign")));
			this.lblAnimationProperty.ImageIndex = ((int)(resources.GetObject("lblAnimationProperty.ImageIndex")));
			this.lblAnimationProperty.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAnimationProperty.ImeMode")));
			this.lblAnimationProperty.Location = ((System.Drawing.Point)(resources.GetObject("lblAnimationProperty.Location")));
			this.lblAnimationProperty.Name = "lblAnimationProperty";
			this.lblAnimationProperty.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAnimationProperty.RightToLeft")));
			this.lblAnimationProperty.Size = ((System.Drawing.Size)(resources.GetObject("lblAnimationProperty.Size")));
			this.lblAnimationProperty.TabIndex = ((int)(resources.GetObject("lblAnimationProperty.TabIndex")));
			this.lblAnimationProperty.Text = resources.GetString("lblAnimationProperty.Text");
			this.lblAnimationProperty.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAnimationProperty.TextAlign")));
			this.lblAnimationProperty.Visible = ((bool)(resources.GetObject("lblAnimationProperty.Visible")));
			// 
			// tcAnimation
			// 
			this.tcAnimation.AccessibleDescription = ((string)(resources.GetObject("tcAnimation.AccessibleDescription")));
			this.tcAnimation.AccessibleName = ((string)(resources.GetObject("tcAnimation.AccessibleName")));
			this.tcAnimation.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tcAnimation.Alignment")));
			this.tcAnimation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tcAnimation.Anchor")));
			this.tcAnimation.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tcAnimation.Appearance")));
			this.tcAnimation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tcAnimation.BackgroundImage")));
			this.tcAnimation.Controls.Add(this.tabPage1);
			this.tcAnimation.Controls.Add(this.tabPage2);
			this.tcAnimation.Controls.Add(this.tabPage3);
			this.tcAnimation.Controls.Add(this.tabPage5);
			this.tcAnimation.Controls.Add(this.tabPage4);
			this.tcAnimation.Controls.Add(this.tabPage7);
			this.tcAnimation.Controls.Add(this.tabPage6);
			this.tcAnimation.Controls.Add(this.tabPage8);
			this.tcAnimation.Controls.Add(this.tabPage9);
			this.tcAnimation.Controls.Add(this.tabPage10);
			this.tcAnimation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tcAnimation.Dock")));
			this.tcAnimation.Enabled = ((bool)(resources.GetObject("tcAnimation.Enabled")));
			this.tcAnimation.Font = ((System.Drawing.Font)(resources.GetObject("tcAnimation.Font")));
			this.tcAnimation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tcAnimation.ImeMode")));
			this.tcAnimation.ItemSize = ((System.Drawing.Size)(resources.GetObject("tcAnimation.ItemSize")));
			this.tcAnimation.Location = ((System.Drawing.Point)(resources.GetObject("tcAnimation.Location")));
			this.tcAnimation.Name = "tcAnimation";
			this.tcAnimation.Padding = ((System.Drawing.Point)(resources.GetObject("tcAnimation.Padding")));
			this.tcAnimation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tcAnimation.RightToLeft")));
			this.tcAnimation.SelectedIndex = 0;
			this.tcAnimation.ShowToolTips = ((bool)(resources.GetObject("tcAnimation.ShowToolTips")));
			this.tcAnimation.Size = ((System.Drawing.Size)(resources.GetObject("tcAnimation.Size")));
			this.tcAnimation.TabIndex = ((int)(resources.GetObject("tcAnimation.TabIndex")));
			this.tcAnimation.Text = resources.GetString("tcAnimation.Text");
			this.tcAnimation.Visible = ((bool)(resources.GetObject("tcAnimation.Visible")));
			this.tcAnimation.SelectedIndexChanged += new System.EventHandler(this.tcAnimation_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.AccessibleDescription = ((string)(resources.GetObject("tabPage1.AccessibleDescription")));
			this.tabPage1.AccessibleName = ((string)(resources.GetObject("tabPage1.AccessibleName")));
			this.tabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage1.Anchor")));
			this.tabPage1.AutoScroll = ((bool)(resources.GetObject("tabPage1.AutoScroll")));
			this.tabPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage1.AutoScrollMargin")));
			this.tabPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage1.AutoScrollMinSize")));
			this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
			this.tabPage1.Controls.Add(this.btnShowHideAdd);
			this.tabPage1.Controls.Add(this.gbxRange);
			this.tabPage1.Controls.Add(this.gbxValueOnOff);
			this.tabPage1.Controls.Add(this.btnShowHighTag);
			this.tabPage1.Controls.Add(this.tbxShowHighTag);
			this.tabPage1.Controls.Add(this.lblShowHighTag);
			this.tabPage1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage1.Dock")));
			this.tabPage1.Enabled = ((bool)(resources.GetObject("tabPage1.Enabled")));
			this.tabPage1.Font = ((System.Drawing.Font)(resources.GetObject("tabPage1.Font")));
			this.tabPage1.ImageIndex = ((int)(resources.GetObject("tabPage1.ImageIndex")));
			this.tabPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage1.ImeMode")));
			this.tabPage1.Location = ((System.Drawing.Point)(resources.GetObject("tabPage1.Location")));
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage1.RightToLeft")));
			this.tabPage1.Size = ((System.Drawing.Size)(resources.GetObject("tabPage1.Size")));
			this.tabPage1.TabIndex = ((int)(resources.GetObject("tabPage1.TabIndex")));
			this.tabPage1.Text = resources.GetString("tabPage1.Text");
			this.tabPage1.ToolTipText = resources.GetString("tabPage1.ToolTipText");
			this.tabPage1.Visible = ((bool)(resources.GetObject("tabPage1.Visible")));
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			// 
			// btnShowHideAdd
			// 
			this.btnShowHideAdd.AccessibleDescription = ((string)(resources.GetObject("btnShowHideAdd.AccessibleDescription")));
			this.btnShowHideAdd.AccessibleName = ((string)(resources.GetObject("btnShowHideAdd.AccessibleName")));
			this.btnShowHideAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnShowHideAdd.Anchor")));
			this.btnShowHideAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowHideAdd.BackgroundImage")));
			this.btnShowHideAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnShowHideAdd.Dock")));
			this.btnShowHideAdd.Enabled = ((bool)(resources.GetObject("btnShowHideAdd.Enabled")));
			this.btnShowHideAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnShowHideAdd.FlatStyle")));
			this.btnShowHideAdd.Font = ((System.Drawing.Font)(resources.GetObject("btnShowHideAdd.Font")));
			this.btnShowHideAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHideAdd.Image")));
			this.btnShowHideAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnShowHideAdd.ImageAlign")));
			this.btnShowHideAdd.ImageIndex = ((int)(resources.GetObject("btnShowHideAdd.ImageIndex")));
			this.btnShowHideAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnShowHideAdd.ImeMode")));
			this.btnShowHideAdd.Location = ((System.Drawing.Point)(resources.GetObject("btnShowHideAdd.Location")));
			this.btnShowHideAdd.Name = "btnShowHideAdd";
			this.btnShowHideAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnShowHideAdd.RightToLeft")));
			this.btnShowHideAdd.Size = ((System.Drawing.Size)(resources.GetObject("btnShowHideAdd.Size")));
			this.btnShowHideAdd.TabIndex = ((int)(resources.GetObject("btnShowHideAdd.TabIndex")));
			this.btnShowHideAdd.Text = resources.GetString("btnShowHideAdd.Text");
			this.btnShowHideAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnShowHideAdd.TextAlign")));
			this.btnShowHideAdd.Visible = ((bool)(resources.GetObject("btnShowHideAdd.Visible")));
			this.btnShowHideAdd.Click += new System.EventHandler(this.btnShowHideAdd_Click);
			// 
			// gbxRange
			// 
			this.gbxRange.AccessibleDescription = ((string)(resources.GetObject("gbxRange.AccessibleDescription")));
			this.gbxRange.AccessibleName = ((string)(resources.GetObject("gbxRange.AccessibleName")));
			this.gbxRange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxRange.Anchor")));
			this.gbxRange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxRange.BackgroundImage")));
			this.gbxRange.Controls.Add(this.tbxRangeTo);
			this.gbxRange.Controls.Add(this.tbxRangeFrom);
			this.gbxRange.Controls.Add(this.lblRangeTo);
			this.gbxRange.Controls.Add(this.lblRangeFrom);
			this.gbxRange.Controls.Add(this.rbtnWithinRange);
			this.gbxRange.Controls.Add(this.rbtnOutsideRange);
			this.gbxRange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxRange.Dock")));
			this.gbxRange.Enabled = ((bool)(resources.GetObject("gbxRange.Enabled")));
			this.gbxRange.Font = ((System.Drawing.Font)(resources.GetObject("gbxRange.Font")));
			this.gbxRange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxRange.ImeMode")));
			this.gbxRange.Location = ((System.Drawing.Point)(resources.GetObject("gbxRange.Location")));
			this.gbxRange.Name = "gbxRange";
			this.gbxRange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxRange.RightToLeft")));
			this.gbxRange.Size = ((System.Drawing.Size)(resources.GetObject("gbxRange.Size")));
			this.gbxRange.TabIndex = ((int)(resources.GetObject("gbxRange.TabIndex")));
			this.gbxRange.TabStop = false;
			this.gbxRange.Text = resources.GetString("gbxRange.Text");
			this.gbxRange.Visible = ((bool)(resources.GetObject("gbxRange.Visible")));
			// 
			// tbxRangeTo
			// 
			this.tbxRangeTo.AccessibleDescription = ((string)(resources.GetObject("tbxRangeTo.AccessibleDescription")));
			this.tbxRangeTo.AccessibleName = ((string)(resources.GetObject("tbxRangeTo.AccessibleName")));
			this.tbxRangeTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxRangeTo.Anchor")));
			this.tbxRangeTo.AutoSize = ((bool)(resources.GetObject("tbxRangeTo.AutoSize")));
			this.tbxRangeTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxRangeTo.BackgroundImage")));
			this.tbxRangeTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxRangeTo.Dock")));
			this.tbxRangeTo.Enabled = ((bool)(resources.GetObject("tbxRangeTo.Enabled")));
			this.tbxRangeTo.Font = ((System.Drawing.Font)(resources.GetObject("tbxRangeTo.Font")));
			this.tbxRangeTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxRangeTo.ImeMode")));
			this.tbxRangeTo.Location = ((System.Drawing.Point)(resources.GetObject("tbxRangeTo.Location")));
			this.tbxRangeTo.MaxLength = ((int)(resources.GetObject("tbxRangeTo.MaxLength")));
			this.tbxRangeTo.Multiline = ((bool)(resources.GetObject("tbxRangeTo.Multiline")));
			this.tbxRangeTo.Name = "tbxRangeTo";
			this.tbxRangeTo.PasswordChar = ((char)(resources.GetObject("tbxRangeTo.PasswordChar")));
			this.tbxRangeTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxRangeTo.RightToLeft")));
			this.tbxRangeTo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxRangeTo.ScrollBars")));
			this.tbxRangeTo.Size = ((System.Drawing.Size)(resources.GetObject("tbxRangeTo.Size")));
			this.tbxRangeTo.TabIndex = ((int)(resources.GetObject("tbxRangeTo.TabIndex")));
			this.tbxRangeTo.Text = resources.GetString("tbxRangeTo.Text");
			this.tbxRangeTo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxRangeTo.TextAlign")));
			this.tbxRangeTo.Visible = ((bool)(resources.GetObject("tbxRangeTo.Visible")));
			this.tbxRangeTo.WordWrap = ((bool)(resources.GetObject("tbxRangeTo.WordWrap")));
			// 
			// tbxRangeFrom
			// 
			this.tbxRangeFrom.AccessibleDescription = ((string)(resources.GetObject("tbxRangeFrom.AccessibleDescription")));
			this.tbxRangeFrom.AccessibleName = ((string)(resources.GetObject("tbxRangeFrom.AccessibleName")));
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
			InitializeComponentPart7();
			InitializeComponentPart8();
			InitializeComponentPart9();
		}
	}
}

/*
 * Builds a WinForms user control that places labelled text boxes and combo boxes inside one group
 * box. The constructor creates every child control, and each control's text, layout, font and
 * visibility come from this control's resources, keyed by control name. No combo box items are
 * added and no entered values are read back here. setUI only stores a culture string in a shared
 * static value.
 */
namespace ComponentList
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for PrinterPortSetup.
	/// </summary>
	public class PrinterPortSetup : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The group box is the only direct child of this control; every label and input is added
		/// to it.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxPrinterPortSetup_GroupBox;
        private System.Windows.Forms.TextBox tbxPrinterPortSetup_MaxCharPerScreen;
        private System.Windows.Forms.ComboBox cmbPrinterPortSetup_TerminatingChar;
        private System.Windows.Forms.TextBox tbxPrinterPortSetup_NoOfColumns;
        private System.Windows.Forms.ComboBox cmbPrinterPortSetup_Parity;
        private System.Windows.Forms.ComboBox cmbPrinterPortSetup_NoOfBits;
        private System.Windows.Forms.ComboBox cmbPrinterPortSetup_BaudRate;
        private System.Windows.Forms.Label lblPrinterPortSetup_MaxCharPerScreen;
        private System.Windows.Forms.Label lblPrinterPortSetup_TerminatingChar;
        private System.Windows.Forms.Label lblPrinterPortSetup_NoOfColumns;
        private System.Windows.Forms.Label lblPrinterPortSetup_Parity;
        private System.Windows.Forms.Label lblPrinterPortSetup_NoOfBits;
        private System.Windows.Forms.Label lblPrinterPortSetup_BaudRate;

		private System.ComponentModel.Container components = null;

		#region Constructor
		/// <summary>
		/// Invokes the parameterless constructor of the base class.
		/// </summary>
		public PrinterPortSetup()
		{
			// Creates every child field, so it must run before any of them is used.
			InitializeComponent();
		}
		#endregion Constructor

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion Dispose
	
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PrinterPortSetup));
            this.gbxPrinterPortSetup_GroupBox = new System.Windows.Forms.GroupBox();
            this.tbxPrinterPortSetup_MaxCharPerScreen = new System.Windows.Forms.TextBox();
            this.cmbPrinterPortSetup_TerminatingChar = new System.Windows.Forms.ComboBox();
            this.tbxPrinterPortSetup_NoOfColumns = new System.Windows.Forms.TextBox();
            this.cmbPrinterPortSetup_Parity = new System.Windows.Forms.ComboBox();
            this.cmbPrinterPortSetup_NoOfBits = new System.Windows.Forms.ComboBox();
            this.cmbPrinterPortSetup_BaudRate = new System.Windows.Forms.ComboBox();
            this.lblPrinterPortSetup_MaxCharPerScreen = new System.Windows.Forms.Label();
            this.lblPrinterPortSetup_TerminatingChar = new System.Windows.Forms.Label();
            this.lblPrinterPortSetup_NoOfColumns = new System.Windows.Forms.Label();
            this.lblPrinterPortSetup_Parity = new System.Windows.Forms.Label();
            this.lblPrinterPortSetup_NoOfBits = new System.Windows.Forms.Label();
            this.lblPrinterPortSetup_BaudRate = new System.Windows.Forms.Label();
            this.gbxPrinterPortSetup_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxPrinterPortSetup_GroupBox
            // 
            this.gbxPrinterPortSetup_GroupBox.AccessibleDescription = resources.GetString("gbxPrinterPortSetup_GroupBox.AccessibleDescription");
            this.gbxPrinterPortSetup_GroupBox.AccessibleName = resources.GetString("gbxPrinterPortSetup_GroupBox.AccessibleName");
            this.gbxPrinterPortSetup_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Anchor")));
            this.gbxPrinterPortSetup_GroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxPrinterPortSetup_GroupBox.BackgroundImage")));
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.tbxPrinterPortSetup_MaxCharPerScreen);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.cmbPrinterPortSetup_TerminatingChar);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.tbxPrinterPortSetup_NoOfColumns);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.cmbPrinterPortSetup_Parity);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.cmbPrinterPortSetup_NoOfBits);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.cmbPrinterPortSetup_BaudRate);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.lblPrinterPortSetup_MaxCharPerScreen);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.lblPrinterPortSetup_TerminatingChar);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.lblPrinterPortSetup_NoOfColumns);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.lblPrinterPortSetup_Parity);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.lblPrinterPortSetup_NoOfBits);
            this.gbxPrinterPortSetup_GroupBox.Controls.Add(this.lblPrinterPortSetup_BaudRate);
            this.gbxPrinterPortSetup_GroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Dock")));
            this.gbxPrinterPortSetup_GroupBox.Enabled = ((bool)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Enabled")));
            this.gbxPrinterPortSetup_GroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxPrinterPortSetup_GroupBox.Font = ((System.Drawing.Font)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Font")));
            this.gbxPrinterPortSetup_GroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxPrinterPortSetup_GroupBox.ImeMode")));
            this.gbxPrinterPortSetup_GroupBox.Location = ((System.Drawing.Point)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Location")));
            this.gbxPrinterPortSetup_GroupBox.Name = "gbxPrinterPortSetup_GroupBox";
            this.gbxPrinterPortSetup_GroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxPrinterPortSetup_GroupBox.RightToLeft")));
            this.gbxPrinterPortSetup_GroupBox.Size = ((System.Drawing.Size)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Size")));
            this.gbxPrinterPortSetup_GroupBox.TabIndex = ((int)(resources.GetObject("gbxPrinterPortSetup_GroupBox.TabIndex")));
            this.gbxPrinterPortSetup_GroupBox.TabStop = false;
            this.gbxPrinterPortSetup_GroupBox.Text = resources.GetString("gbxPrinterPortSetup_GroupBox.Text");
            this.gbxPrinterPortSetup_GroupBox.Visible = ((bool)(resources.GetObject("gbxPrinterPortSetup_GroupBox.Visible")));
            // 
            // tbxPrinterPortSetup_MaxCharPerScreen
            // 
            this.tbxPrinterPortSetup_MaxCharPerScreen.AccessibleDescription = resources.GetString("tbxPrinterPortSetup_MaxCharPerScreen.AccessibleDescription");
            this.tbxPrinterPortSetup_MaxCharPerScreen.AccessibleName = resources.GetString("tbxPrinterPortSetup_MaxCharPerScreen.AccessibleName");
            this.tbxPrinterPortSetup_MaxCharPerScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Anchor")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.AutoSize = ((bool)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.AutoSize")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.BackgroundImage")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Dock")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Enabled = ((bool)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Enabled")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Font = ((System.Drawing.Font)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Font")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.ImeMode")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Location = ((System.Drawing.Point)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Location")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.MaxLength = ((int)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.MaxLength")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Multiline = ((bool)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Multiline")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Name = "tbxPrinterPortSetup_MaxCharPerScreen";
            this.tbxPrinterPortSetup_MaxCharPerScreen.PasswordChar = ((char)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.PasswordChar")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.RightToLeft")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.ScrollBars")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Size = ((System.Drawing.Size)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Size")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.TabIndex = ((int)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.TabIndex")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Text = resources.GetString("tbxPrinterPortSetup_MaxCharPerScreen.Text");
            this.tbxPrinterPortSetup_MaxCharPerScreen.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.TextAlign")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.Visible = ((bool)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.Visible")));
            this.tbxPrinterPortSetup_MaxCharPerScreen.WordWrap = ((bool)(resources.GetObject("tbxPrinterPortSetup_MaxCharPerScreen.WordWrap")));
            // 
            // cmbPrinterPortSetup_TerminatingChar
            // 
            this.cmbPrinterPortSetup_TerminatingChar.AccessibleDescription = resources.GetString("cmbPrinterPortSetup_TerminatingChar.AccessibleDescription");
            this.cmbPrinterPortSetup_TerminatingChar.AccessibleName = resources.GetString("cmbPrinterPortSetup_TerminatingChar.AccessibleName");
            this.cmbPrinterPortSetup_TerminatingChar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Anchor")));
            this.cmbPrinterPortSetup_TerminatingChar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.BackgroundImage")));
            this.cmbPrinterPortSetup_TerminatingChar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Dock")));
            this.cmbPrinterPortSetup_TerminatingChar.Enabled = ((bool)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Enabled")));
            this.cmbPrinterPortSetup_TerminatingChar.Font = ((System.Drawing.Font)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Font")));
            this.cmbPrinterPortSetup_TerminatingChar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.ImeMode")));
            this.cmbPrinterPortSetup_TerminatingChar.IntegralHeight = ((bool)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.IntegralHeight")));
            this.cmbPrinterPortSetup_TerminatingChar.ItemHeight = ((int)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.ItemHeight")));
            this.cmbPrinterPortSetup_TerminatingChar.Location = ((System.Drawing.Point)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Location")));
            this.cmbPrinterPortSetup_TerminatingChar.MaxDropDownItems = ((int)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.MaxDropDownItems")));
            this.cmbPrinterPortSetup_TerminatingChar.MaxLength = ((int)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.MaxLength")));
            this.cmbPrinterPortSetup_TerminatingChar.Name = "cmbPrinterPortSetup_TerminatingChar";
            this.cmbPrinterPortSetup_TerminatingChar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.RightToLeft")));
            this.cmbPrinterPortSetup_TerminatingChar.Size = ((System.Drawing.Size)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Size")));
            this.cmbPrinterPortSetup_TerminatingChar.TabIndex = ((int)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.TabIndex")));
            this.cmbPrinterPortSetup_TerminatingChar.Text = resources.GetString("cmbPrinterPortSetup_TerminatingChar.Text");
            this.cmbPrinterPortSetup_TerminatingChar.Visible = ((bool)(resources.GetObject("cmbPrinterPortSetup_TerminatingChar.Visible")));
            // 
            // tbxPrinterPortSetup_NoOfColumns
            // 
            this.tbxPrinterPortSetup_NoOfColumns.AccessibleDescription = resources.GetString("tbxPrinterPortSetup_NoOfColumns.AccessibleDescription");
            this.tbxPrinterPortSetup_NoOfColumns.AccessibleName = resources.GetString("tbxPrinterPortSetup_NoOfColumns.AccessibleName");
            this.tbxPrinterPortSetup_NoOfColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Anchor")));
            this.tbxPrinterPortSetup_NoOfColumns.AutoSize = ((bool)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.AutoSize")));
            this.tbxPrinterPortSetup_NoOfColumns.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.BackgroundImage")));
            this.tbxPrinterPortSetup_NoOfColumns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Dock")));
            this.tbxPrinterPortSetup_NoOfColumns.Enabled = ((bool)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Enabled")));
            this.tbxPrinterPortSetup_NoOfColumns.Font = ((System.Drawing.Font)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Font")));
            this.tbxPrinterPortSetup_NoOfColumns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.ImeMode")));
            this.tbxPrinterPortSetup_NoOfColumns.Location = ((System.Drawing.Point)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Location")));
            this.tbxPrinterPortSetup_NoOfColumns.MaxLength = ((int)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.MaxLength")));
            this.tbxPrinterPortSetup_NoOfColumns.Multiline = ((bool)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Multiline")));
            this.tbxPrinterPortSetup_NoOfColumns.Name = "tbxPrinterPortSetup_NoOfColumns";
            this.tbxPrinterPortSetup_NoOfColumns.PasswordChar = ((char)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.PasswordChar")));
            this.tbxPrinterPortSetup_NoOfColumns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.RightToLeft")));
            this.tbxPrinterPortSetup_NoOfColumns.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.ScrollBars")));
            this.tbxPrinterPortSetup_NoOfColumns.Size = ((System.Drawing.Size)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Size")));
            this.tbxPrinterPortSetup_NoOfColumns.TabIndex = ((int)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.TabIndex")));
            this.tbxPrinterPortSetup_NoOfColumns.Text = resources.GetString("tbxPrinterPortSetup_NoOfColumns.Text");
            this.tbxPrinterPortSetup_NoOfColumns.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.TextAlign")));
            this.tbxPrinterPortSetup_NoOfColumns.Visible = ((bool)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.Visible")));
            this.tbxPrinterPortSetup_NoOfColumns.WordWrap = ((bool)(resources.GetObject("tbxPrinterPortSetup_NoOfColumns.WordWrap")));
            // 
            // cmbPrinterPortSetup_Parity
            // 
            this.cmbPrinterPortSetup_Parity.AccessibleDescription = resources.GetString("cmbPrinterPortSetup_Parity.AccessibleDescription");
            this.cmbPrinterPortSetup_Parity.AccessibleName = resources.GetString("cmbPrinterPortSetup_Parity.AccessibleName");
            this.cmbPrinterPortSetup_Parity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbPrinterPortSetup_Parity.Anchor")));
            this.cmbPrinterPortSetup_Parity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbPrinterPortSetup_Parity.BackgroundImage")));
            this.cmbPrinterPortSetup_Parity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbPrinterPortSetup_Parity.Dock")));
            this.cmbPrinterPortSetup_Parity.Enabled = ((bool)(resources.GetObject("cmbPrinterPortSetup_Parity.Enabled")));
            this.cmbPrinterPortSetup_Parity.Font = ((System.Drawing.Font)(resources.GetObject("cmbPrinterPortSetup_Parity.Font")));
            this.cmbPrinterPortSetup_Parity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbPrinterPortSetup_Parity.ImeMode")));
            this.cmbPrinterPortSetup_Parity.IntegralHeight = ((bool)(resources.GetObject("cmbPrinterPortSetup_Parity.IntegralHeight")));
            this.cmbPrinterPortSetup_Parity.ItemHeight = ((int)(resources.GetObject("cmbPrinterPortSetup_Parity.ItemHeight")));
            this.cmbPrinterPortSetup_Parity.Location = ((System.Drawing.Point)(resources.GetObject("cmbPrinterPortSetup_Parity.Location")));
            this.cmbPrinterPortSetup_Parity.MaxDropDownItems = ((int)(resources.GetObject("cmbPrinterPortSetup_Parity.MaxDropDownItems")));
            this.cmbPrinterPortSetup_Parity.MaxLength = ((int)(resources.GetObject("cmbPrinterPortSetup_Parity.MaxLength")));
            this.cmbPrinterPortSetup_Parity.Name = "cmbPrinterPortSetup_Parity";
            this.cmbPrinterPortSetup_Parity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbPrinterPortSetup_Parity.RightToLeft")));
            this.cmbPrinterPortSetup_Parity.Size = ((System.Drawing.Size)(resources.GetObject("cmbPrinterPortSetup_Parity.Size")));
            this.cmbPrinterPortSetup_Parity.TabIndex = ((int)(resources.GetObject("cmbPrinterPortSetup_Parity.TabIndex")));
            this.cmbPrinterPortSetup_Parity.Text = resources.GetString("cmbPrinterPortSetup_Parity.Text");
            this.cmbPrinterPortSetup_Parity.Visible = ((bool)(resources.GetObject("cmbPrinterPortSetup_Parity.Visible")));
            // 
            // cmbPrinterPortSetup_NoOfBits
            // 
            this.cmbPrinterPortSetup_NoOfBits.AccessibleDescription = resources.GetString("cmbPrinterPortSetup_NoOfBits.AccessibleDescription");
            this.cmbPrinterPortSetup_NoOfBits.AccessibleName = resources.GetString("cmbPrinterPortSetup_NoOfBits.AccessibleName");
            this.cmbPrinterPortSetup_NoOfBits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Anchor")));
            this.cmbPrinterPortSetup_NoOfBits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.BackgroundImage")));
            this.cmbPrinterPortSetup_NoOfBits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Dock")));
            this.cmbPrinterPortSetup_NoOfBits.Enabled = ((bool)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Enabled")));
            this.cmbPrinterPortSetup_NoOfBits.Font = ((System.Drawing.Font)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Font")));
            this.cmbPrinterPortSetup_NoOfBits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.ImeMode")));
            this.cmbPrinterPortSetup_NoOfBits.IntegralHeight = ((bool)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.IntegralHeight")));
            this.cmbPrinterPortSetup_NoOfBits.ItemHeight = ((int)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.ItemHeight")));
            this.cmbPrinterPortSetup_NoOfBits.Location = ((System.Drawing.Point)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Location")));
            this.cmbPrinterPortSetup_NoOfBits.MaxDropDownItems = ((int)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.MaxDropDownItems")));
            this.cmbPrinterPortSetup_NoOfBits.MaxLength = ((int)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.MaxLength")));
            this.cmbPrinterPortSetup_NoOfBits.Name = "cmbPrinterPortSetup_NoOfBits";
            this.cmbPrinterPortSetup_NoOfBits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.RightToLeft")));
            this.cmbPrinterPortSetup_NoOfBits.Size = ((System.Drawing.Size)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Size")));
            this.cmbPrinterPortSetup_NoOfBits.TabIndex = ((int)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.TabIndex")));
            this.cmbPrinterPortSetup_NoOfBits.Text = resources.GetString("cmbPrinterPortSetup_NoOfBits.Text");
            this.cmbPrinterPortSetup_NoOfBits.Visible = ((bool)(resources.GetObject("cmbPrinterPortSetup_NoOfBits.Visible")));
            // 
            // cmbPrinterPortSetup_BaudRate
            // 
            this.cmbPrinterPortSetup_BaudRate.AccessibleDescription = resources.GetString("cmbPrinterPortSetup_BaudRate.AccessibleDescription");
            this.cmbPrinterPortSetup_BaudRate.AccessibleName = resources.GetString("cmbPrinterPortSetup_BaudRate.AccessibleName");
            this.cmbPrinterPortSetup_BaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Anchor")));
            this.cmbPrinterPortSetup_BaudRate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbPrinterPortSetup_BaudRate.BackgroundImage")));
            this.cmbPrinterPortSetup_BaudRate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Dock")));
            this.cmbPrinterPortSetup_BaudRate.Enabled = ((bool)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Enabled")));
            this.cmbPrinterPortSetup_BaudRate.Font = ((System.Drawing.Font)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Font")));
            this.cmbPrinterPortSetup_BaudRate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbPrinterPortSetup_BaudRate.ImeMode")));
            this.cmbPrinterPortSetup_BaudRate.IntegralHeight = ((bool)(resources.GetObject("cmbPrinterPortSetup_BaudRate.IntegralHeight")));
            this.cmbPrinterPortSetup_BaudRate.ItemHeight = ((int)(resources.GetObject("cmbPrinterPortSetup_BaudRate.ItemHeight")));
            this.cmbPrinterPortSetup_BaudRate.Location = ((System.Drawing.Point)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Location")));
            this.cmbPrinterPortSetup_BaudRate.MaxDropDownItems = ((int)(resources.GetObject("cmbPrinterPortSetup_BaudRate.MaxDropDownItems")));
            this.cmbPrinterPortSetup_BaudRate.MaxLength = ((int)(resources.GetObject("cmbPrinterPortSetup_BaudRate.MaxLength")));
            this.cmbPrinterPortSetup_BaudRate.Name = "cmbPrinterPortSetup_BaudRate";
            this.cmbPrinterPortSetup_BaudRate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbPrinterPortSetup_BaudRate.RightToLeft")));
            this.cmbPrinterPortSetup_BaudRate.Size = ((System.Drawing.Size)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Size")));
            this.cmbPrinterPortSetup_BaudRate.TabIndex = ((int)(resources.GetObject("cmbPrinterPortSetup_BaudRate.TabIndex")));
            this.cmbPrinterPortSetup_BaudRate.Text = resources.GetString("cmbPrinterPortSetup_BaudRate.Text");
            this.cmbPrinterPortSetup_BaudRate.Visible = ((bool)(resources.GetObject("cmbPrinterPortSetup_BaudRate.Visible")));
            // 
            // lblPrinterPortSetup_MaxCharPerScreen
            // 
            this.lblPrinterPortSetup_MaxCharPerScreen.AccessibleDescription = resources.GetString("lblPrinterPortSetup_MaxCharPerScreen.AccessibleDescription");
            this.lblPrinterPortSetup_MaxCharPerScreen.AccessibleName = resources.GetString("lblPrinterPortSetup_MaxCharPerScreen.AccessibleName");
            this.lblPrinterPortSetup_MaxCharPerScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Anchor")));
            this.lblPrinterPortSetup_MaxCharPerScreen.AutoSize = ((bool)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.AutoSize")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Dock")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Enabled = ((bool)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Enabled")));
            this.lblPrinterPortSetup_MaxCharPerScreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrinterPortSetup_MaxCharPerScreen.Font = ((System.Drawing.Font)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Font")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Image = ((System.Drawing.Image)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Image")));
            this.lblPrinterPortSetup_MaxCharPerScreen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.ImageAlign")));
            this.lblPrinterPortSetup_MaxCharPerScreen.ImageIndex = ((int)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.ImageIndex")));
            this.lblPrinterPortSetup_MaxCharPerScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.ImeMode")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Location = ((System.Drawing.Point)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Location")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Name = "lblPrinterPortSetup_MaxCharPerScreen";
            this.lblPrinterPortSetup_MaxCharPerScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.RightToLeft")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Size = ((System.Drawing.Size)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Size")));
            this.lblPrinterPortSetup_MaxCharPerScreen.TabIndex = ((int)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.TabIndex")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Text = resources.GetString("lblPrinterPortSetup_MaxCharPerScreen.Text");
            this.lblPrinterPortSetup_MaxCharPerScreen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.TextAlign")));
            this.lblPrinterPortSetup_MaxCharPerScreen.Visible = ((bool)(resources.GetObject("lblPrinterPortSetup_MaxCharPerScreen.Visible")));
            // 
            // lblPrinterPortSetup_TerminatingChar
            // 
            this.lblPrinterPortSetup_TerminatingChar.AccessibleDescription = resources.GetString("lblPrinterPortSetup_TerminatingChar.AccessibleDescription");
            this.lblPrinterPortSetup_TerminatingChar.AccessibleName = resources.GetString("lblPrinterPortSetup_TerminatingChar.AccessibleName");
            this.lblPrinterPortSetup_TerminatingChar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Anchor")));
            this.lblPrinterPortSetup_TerminatingChar.AutoSize = ((bool)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.AutoSize")));
            this.lblPrinterPortSetup_TerminatingChar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Dock")));
            this.lblPrinterPortSetup_TerminatingChar.Enabled = ((bool)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Enabled")));
            this.lblPrinterPortSetup_TerminatingChar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrinterPortSetup_TerminatingChar.Font = ((System.Drawing.Font)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Font")));
            this.lblPrinterPortSetup_TerminatingChar.Image = ((System.Drawing.Image)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Image")));
            this.lblPrinterPortSetup_TerminatingChar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.ImageAlign")));
            this.lblPrinterPortSetup_TerminatingChar.ImageIndex = ((int)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.ImageIndex")));
            this.lblPrinterPortSetup_TerminatingChar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.ImeMode")));
            this.lblPrinterPortSetup_TerminatingChar.Location = ((System.Drawing.Point)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Location")));
            this.lblPrinterPortSetup_TerminatingChar.Name = "lblPrinterPortSetup_TerminatingChar";
            this.lblPrinterPortSetup_TerminatingChar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.RightToLeft")));
            this.lblPrinterPortSetup_TerminatingChar.Size = ((System.Drawing.Size)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Size")));
            this.lblPrinterPortSetup_TerminatingChar.TabIndex = ((int)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.TabIndex")));
            this.lblPrinterPortSetup_TerminatingChar.Text = resources.GetString("lblPrinterPortSetup_TerminatingChar.Text");
            this.lblPrinterPortSetup_TerminatingChar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.TextAlign")));
            this.lblPrinterPortSetup_TerminatingChar.Visible = ((bool)(resources.GetObject("lblPrinterPortSetup_TerminatingChar.Visible")));
            // 
            // lblPrinterPortSetup_NoOfColumns
            // 
            this.lblPrinterPortSetup_NoOfColumns.AccessibleDescription = resources.GetString("lblPrinterPortSetup_NoOfColumns.AccessibleDescription");
            this.lblPrinterPortSetup_NoOfColumns.AccessibleName = resources.GetString("lblPrinterPortSetup_NoOfColumns.AccessibleName");
            this.lblPrinterPortSetup_NoOfColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Anchor")));
            this.lblPrinterPortSetup_NoOfColumns.AutoSize = ((bool)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.AutoSize")));
            this.lblPrinterPortSetup_NoOfColumns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Dock")));
            this.lblPrinterPortSetup_NoOfColumns.Enabled = ((bool)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Enabled")));
            this.lblPrinterPortSetup_NoOfColumns.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrinterPortSetup_NoOfColumns.Font = ((System.Drawing.Font)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Font")));
            this.lblPrinterPortSetup_NoOfColumns.Image = ((System.Drawing.Image)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Image")));
            this.lblPrinterPortSetup_NoOfColumns.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.ImageAlign")));
            this.lblPrinterPortSetup_NoOfColumns.ImageIndex = ((int)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.ImageIndex")));
            this.lblPrinterPortSetup_NoOfColumns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.ImeMode")));
            this.lblPrinterPortSetup_NoOfColumns.Location = ((System.Drawing.Point)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Location")));
            this.lblPrinterPortSetup_NoOfColumns.Name = "lblPrinterPortSetup_NoOfColumns";
            this.lblPrinterPortSetup_NoOfColumns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.RightToLeft")));
            this.lblPrinterPortSetup_NoOfColumns.Size = ((System.Drawing.Size)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Size")));
            this.lblPrinterPortSetup_NoOfColumns.TabIndex = ((int)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.TabIndex")));
            this.lblPrinterPortSetup_NoOfColumns.Text = resources.GetString("lblPrinterPortSetup_NoOfColumns.Text");
            this.lblPrinterPortSetup_NoOfColumns.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.TextAlign")));
            this.lblPrinterPortSetup_NoOfColumns.Visible = ((bool)(resources.GetObject("lblPrinterPortSetup_NoOfColumns.Visible")));
            // 
            // lblPrinterPortSetup_Parity
            // 
            this.lblPrinterPortSetup_Parity.AccessibleDescription = resources.GetString("lblPrinterPortSetup_Parity.AccessibleDescription");
            this.lblPrinterPortSetup_Parity.AccessibleName = resources.GetString("lblPrinterPortSetup_Parity.AccessibleName");
            this.lblPrinterPortSetup_Parity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrinterPortSetup_Parity.Anchor")));
            this.lblPrinterPortSetup_Parity.AutoSize = ((bool)(resources.GetObject("lblPrinterPortSetup_Parity.AutoSize")));
            this.lblPrinterPortSetup_Parity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrinterPortSetup_Parity.Dock")));
            this.lblPrinterPortSetup_Parity.Enabled = ((bool)(resources.GetObject("lblPrinterPortSetup_Parity.Enabled")));
            this.lblPrinterPortSetup_Parity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrinterPortSetup_Parity.Font = ((System.Drawing.Font)(resources.GetObject("lblPrinterPortSetup_Parity.Font")));
            this.lblPrinterPortSetup_Parity.Image = ((System.Drawing.Image)(resources.GetObject("lblPrinterPortSetup_Parity.Image")));
            this.lblPrinterPortSetup_Parity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_Parity.ImageAlign")));
            this.lblPrinterPortSetup_Parity.ImageIndex = ((int)(resources.GetObject("lblPrinterPortSetup_Parity.ImageIndex")));
            this.lblPrinterPortSetup_Parity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrinterPortSetup_Parity.ImeMode")));
            this.lblPrinterPortSetup_Parity.Location = ((System.Drawing.Point)(resources.GetObject("lblPrinterPortSetup_Parity.Location")));
            this.lblPrinterPortSetup_Parity.Name = "lblPrinterPortSetup_Parity";
            this.lblPrinterPortSetup_Parity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrinterPortSetup_Parity.RightToLeft")));
            this.lblPrinterPortSetup_Parity.Size = ((System.Drawing.Size)(resources.GetObject("lblPrinterPortSetup_Parity.Size")));
            this.lblPrinterPortSetup_Parity.TabIndex = ((int)(resources.GetObject("lblPrinterPortSetup_Parity.TabIndex")));
            this.lblPrinterPortSetup_Parity.Text = resources.GetString("lblPrinterPortSetup_Parity.Text");
            this.lblPrinterPortSetup_Parity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_Parity.TextAlign")));
            this.lblPrinterPortSetup_Parity.Visible = ((bool)(resources.GetObject("lblPrinterPortSetup_Parity.Visible")));
            // 
            // lblPrinterPortSetup_NoOfBits
            // 
            this.lblPrinterPortSetup_NoOfBits.AccessibleDescription = resources.GetString("lblPrinterPortSetup_NoOfBits.AccessibleDescription");
            this.lblPrinterPortSetup_NoOfBits.AccessibleName = resources.GetString("lblPrinterPortSetup_NoOfBits.AccessibleName");
            this.lblPrinterPortSetup_NoOfBits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Anchor")));
            this.lblPrinterPortSetup_NoOfBits.AutoSize = ((bool)(resources.GetObject("lblPrinterPortSetup_NoOfBits.AutoSize")));
            this.lblPrinterPortSetup_NoOfBits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Dock")));
            this.lblPrinterPortSetup_NoOfBits.Enabled = ((bool)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Enabled")));
            this.lblPrinterPortSetup_NoOfBits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrinterPortSetup_NoOfBits.Font = ((System.Drawing.Font)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Font")));
            this.lblPrinterPortSetup_NoOfBits.Image = ((System.Drawing.Image)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Image")));
            this.lblPrinterPortSetup_NoOfBits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_NoOfBits.ImageAlign")));
            this.lblPrinterPortSetup_NoOfBits.ImageIndex = ((int)(resources.GetObject("lblPrinterPortSetup_NoOfBits.ImageIndex")));
            this.lblPrinterPortSetup_NoOfBits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrinterPortSetup_NoOfBits.ImeMode")));
            this.lblPrinterPortSetup_NoOfBits.Location = ((System.Drawing.Point)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Location")));
            this.lblPrinterPortSetup_NoOfBits.Name = "lblPrinterPortSetup_NoOfBits";
            this.lblPrinterPortSetup_NoOfBits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrinterPortSetup_NoOfBits.RightToLeft")));
            this.lblPrinterPortSetup_NoOfBits.Size = ((System.Drawing.Size)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Size")));
            this.lblPrinterPortSetup_NoOfBits.TabIndex = ((int)(resources.GetObject("lblPrinterPortSetup_NoOfBits.TabIndex")));
            this.lblPrinterPortSetup_NoOfBits.Text = resources.GetString("lblPrinterPortSetup_NoOfBits.Text");
            this.lblPrinterPortSetup_NoOfBits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_NoOfBits.TextAlign")));
            this.lblPrinterPortSetup_NoOfBits.Visible = ((bool)(resources.GetObject("lblPrinterPortSetup_NoOfBits.Visible")));
            // 
            // lblPrinterPortSetup_BaudRate
            // 
            this.lblPrinterPortSetup_BaudRate.AccessibleDescription = resources.GetString("lblPrinterPortSetup_BaudRate.AccessibleDescription");
            this.lblPrinterPortSetup_BaudRate.AccessibleName = resources.GetString("lblPrinterPortSetup_BaudRate.AccessibleName");
            this.lblPrinterPortSetup_BaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPrinterPortSetup_BaudRate.Anchor")));
            this.lblPrinterPortSetup_BaudRate.AutoSize = ((bool)(resources.GetObject("lblPrinterPortSetup_BaudRate.AutoSize")));
            this.lblPrinterPortSetup_BaudRate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPrinterPortSetup_BaudRate.Dock")));
            this.lblPrinterPortSetup_BaudRate.Enabled = ((bool)(resources.GetObject("lblPrinterPortSetup_BaudRate.Enabled")));
            this.lblPrinterPortSetup_BaudRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPrinterPortSetup_BaudRate.Font = ((System.Drawing.Font)(resources.GetObject("lblPrinterPortSetup_BaudRate.Font")));
            this.lblPrinterPortSetup_BaudRate.Image = ((System.Drawing.Image)(resources.GetObject("lblPrinterPortSetup_BaudRate.Image")));
            this.lblPrinterPortSetup_BaudRate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_BaudRate.ImageAlign")));
            this.lblPrinterPortSetup_BaudRate.ImageIndex = ((int)(resources.GetObject("lblPrinterPortSetup_BaudRate.ImageIndex")));
            this.lblPrinterPortSetup_BaudRate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPrinterPortSetup_BaudRate.ImeMode")));
            this.lblPrinterPortSetup_BaudRate.Location = ((System.Drawing.Point)(resources.GetObject("lblPrinterPortSetup_BaudRate.Location")));
            this.lblPrinterPortSetup_BaudRate.Name = "lblPrinterPortSetup_BaudRate";
            this.lblPrinterPortSetup_BaudRate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPrinterPortSetup_BaudRate.RightToLeft")));
            this.lblPrinterPortSetup_BaudRate.Size = ((System.Drawing.Size)(resources.GetObject("lblPrinterPortSetup_BaudRate.Size")));
            this.lblPrinterPortSetup_BaudRate.TabIndex = ((int)(resources.GetObject("lblPrinterPortSetup_BaudRate.TabIndex")));
            this.lblPrinterPortSetup_BaudRate.Text = resources.GetString("lblPrinterPortSetup_BaudRate.Text");
            this.lblPrinterPortSetup_BaudRate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPrinterPortSetup_BaudRate.TextAlign")));
            this.lblPrinterPortSetup_BaudRate.Visible = ((bool)(resources.GetObject("lblPrinterPortSetup_BaudRate.Visible")));
            // 
            // PrinterPortSetup
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.gbxPrinterPortSetup_GroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PrinterPortSetup";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.gbxPrinterPortSetup_GroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion InitializeComponent

        #region "SET UI"
        public void setUI(String pstrCulture)
        {
            // Writes a static value shared beyond this control; the argument is stored as given,
            // null included.
            ClassList.CommonConstants.CURRENTCULTURE = pstrCulture;
        }
        #endregion
	}
}

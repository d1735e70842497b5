/*
 * A Windows Forms dialog for choosing an alarms printer port and building an ordered list of
 * fields from an available list. InitializeComponent builds every control from the form's
 * resources and wires up the handlers. The handlers then move items between the two list boxes and
 * reorder the selected list. They enable the Select, Unselect and shift buttons only while the
 * matching list has a pick. The port choice starts on None, and the OK button closes the dialog
 * through its DialogResult of OK rather than through a handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixravik
{
	/// <summary>
	/// Summary description for SetupAlarmsPrinter.
	/// </summary>
	public class SetupAlarmsPrinter : System.Windows.Forms.Form
	{
		#region DECLARATION

		/// <summary>
		/// The five port radio buttons are all children of this group box, so checking one unchecks
		/// the others.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxAlarmsPrinter_Ports;
		private System.Windows.Forms.RadioButton rbtnAlarmsPrinter_None;
		private System.Windows.Forms.RadioButton rbtnAlarmsPrinter_LPT1;
		private System.Windows.Forms.RadioButton rbtnAlarmsPrinter_LPT2;
		private System.Windows.Forms.RadioButton rbtnAlarmsPrinter_LPT3;
		/// <summary>
		/// Starts with the seven items loaded from resources. Items leave and return through Select
		/// and Unselect.
		/// </summary>
		private System.Windows.Forms.ListBox lbxAlarmsPrinter_From;
		/// <summary>
		/// Starts empty. Its order is changed only by the shift handlers.
		/// </summary>
		private System.Windows.Forms.ListBox lbxAlarmsPrinter_Selected;
		private System.Windows.Forms.GroupBox gbxAlarmsPrinter_Format;
		private System.Windows.Forms.Button btnAlarmsPrinter_Select;
		private System.Windows.Forms.Button btnAlarmsPrinter_Unselect;
		private System.Windows.Forms.Button btnAlarmsPrinter_ShiftUp;
		private System.Windows.Forms.Button btnAlarmsPrinter_ShiftDown;
		private System.Windows.Forms.Label lblAlarmsPrinter_AvailableList;
		private System.Windows.Forms.Label lblAlarmsPrinter_SelectedList;
		private System.Windows.Forms.RichTextBox rtbxAlarmsPrinter_Format;
		private System.Windows.Forms.Label lblAlarmsPrinter_Message;
		private System.Windows.Forms.Label lblAlarmsPrinter_Gap;
		/// <summary>
		/// Spinner whose maximum is set to 9 in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nbtnAlarmsPrinter_Gap;
		private System.Windows.Forms.Button btnAlarmsPrinter_OK;
		private System.Windows.Forms.Button btnAlarmsPrinter_Cancel;
		private System.Windows.Forms.Button btnAlarmsPrinter_Help;
		private System.Windows.Forms.RadioButton rbtnAlarmsPrinter_USB;

		/// <summary>
		/// Disposed in Dispose. InitializeComponent never assigns it here, so the null check there
		/// is what keeps disposal from failing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region CONSTRUCTOR

		/// <summary>
		/// InitializeComponent must run before anything touches the control fields, since every
		/// field is created there.
		/// </summary>
		public SetupAlarmsPrinter()
		{
			InitializeComponent();
		}
		#endregion

		#region DESTRUCTOR
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region COMPONENT DESIGNER
		/// <summary>
		/// Layout, text and state are read from the resource file by keys of the form
		/// "control.Property". Layout is suspended until every control is configured and added.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SetupAlarmsPrinter));
			this.gbxAlarmsPrinter_Ports = new System.Windows.Forms.GroupBox();
			this.rbtnAlarmsPrinter_USB = new System.Windows.Forms.RadioButton();
			this.rbtnAlarmsPrinter_LPT3 = new System.Windows.Forms.RadioButton();
			this.rbtnAlarmsPrinter_LPT2 = new System.Windows.Forms.RadioButton();
			this.rbtnAlarmsPrinter_LPT1 = new System.Windows.Forms.RadioButton();
			this.rbtnAlarmsPrinter_None = new System.Windows.Forms.RadioButton();
			this.lbxAlarmsPrinter_From = new System.Windows.Forms.ListBox();
			this.lbxAlarmsPrinter_Selected = new System.Windows.Forms.ListBox();
			this.gbxAlarmsPrinter_Format = new System.Windows.Forms.GroupBox();
			this.btnAlarmsPrinter_Help = new System.Windows.Forms.Button();
			this.btnAlarmsPrinter_Cancel = new System.Windows.Forms.Button();
			this.btnAlarmsPrinter_OK = new System.Windows.Forms.Button();
			this.nbtnAlarmsPrinter_Gap = new System.Windows.Forms.NumericUpDown();
			this.lblAlarmsPrinter_Gap = new System.Windows.Forms.Label();
			this.lblAlarmsPrinter_Message = new System.Windows.Forms.Label();
			this.rtbxAlarmsPrinter_Format = new System.Windows.Forms.RichTextBox();
			this.lblAlarmsPrinter_SelectedList = new System.Windows.Forms.Label();
			this.lblAlarmsPrinter_AvailableList = new System.Windows.Forms.Label();
			this.btnAlarmsPrinter_ShiftDown = new System.Windows.Forms.Button();
			this.btnAlarmsPrinter_ShiftUp = new System.Windows.Forms.Button();
			this.btnAlarmsPrinter_Unselect = new System.Windows.Forms.Button();
			this.btnAlarmsPrinter_Select = new System.Windows.Forms.Button();
			this.gbxAlarmsPrinter_Ports.SuspendLayout();
			this.gbxAlarmsPrinter_Format.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbtnAlarmsPrinter_Gap)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxAlarmsPrinter_Ports
			// 
			this.gbxAlarmsPrinter_Ports.AccessibleDescription = resources.GetString("gbxAlarmsPrinter_Ports.AccessibleDescription");
			this.gbxAlarmsPrinter_Ports.AccessibleName = resources.GetString("gbxAlarmsPrinter_Ports.AccessibleName");
			this.gbxAlarmsPrinter_Ports.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxAlarmsPrinter_Ports.Anchor")));
			this.gbxAlarmsPrinter_Ports.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxAlarmsPrinter_Ports.BackgroundImage")));
			this.gbxAlarmsPrinter_Ports.Controls.Add(this.rbtnAlarmsPrinter_USB);
			this.gbxAlarmsPrinter_Ports.Controls.Add(this.rbtnAlarmsPrinter_LPT3);
			this.gbxAlarmsPrinter_Ports.Controls.Add(this.rbtnAlarmsPrinter_LPT2);
			this.gbxAlarmsPrinter_Ports.Controls.Add(this.rbtnAlarmsPrinter_LPT1);
			this.gbxAlarmsPrinter_Ports.Controls.Add(this.rbtnAlarmsPrinter_None);
			this.gbxAlarmsPrinter_Ports.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxAlarmsPrinter_Ports.Dock")));
			this.gbxAlarmsPrinter_Ports.Enabled = ((bool)(resources.GetObject("gbxAlarmsPrinter_Ports.Enabled")));
			this.gbxAlarmsPrinter_Ports.Font = ((System.Drawing.Font)(resources.GetObject("gbxAlarmsPrinter_Ports.Font")));
			this.gbxAlarmsPrinter_Ports.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxAlarmsPrinter_Ports.ImeMode")));
			this.gbxAlarmsPrinter_Ports.Location = ((System.Drawing.Point)(resources.GetObject("gbxAlarmsPrinter_Ports.Location")));
			this.gbxAlarmsPrinter_Ports.Name = "gbxAlarmsPrinter_Ports";
			this.gbxAlarmsPrinter_Ports.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxAlarmsPrinter_Ports.RightToLeft")));
			this.gbxAlarmsPrinter_Ports.Size = ((System.Drawing.Size)(resources.GetObject("gbxAlarmsPrinter_Ports.Size")));
			this.gbxAlarmsPrinter_Ports.TabIndex = ((int)(resources.GetObject("gbxAlarmsPrinter_Ports.TabIndex")));
			this.gbxAlarmsPrinter_Ports.TabStop = false;
			this.gbxAlarmsPrinter_Ports.Text = resources.GetString("gbxAlarmsPrinter_Ports.Text");
			this.gbxAlarmsPrinter_Ports.Visible = ((bool)(resources.GetObject("gbxAlarmsPrinter_Ports.Visible")));
			// 
			// rbtnAlarmsPrinter_USB
			// 
			this.rbtnAlarmsPrinter_USB.AccessibleDescription = resources.GetString("rbtnAlarmsPrinter_USB.AccessibleDescription");
			this.rbtnAlarmsPrinter_USB.AccessibleName = resources.GetString("rbtnAlarmsPrinter_USB.AccessibleName");
			this.rbtnAlarmsPrinter_USB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAlarmsPrinter_USB.Anchor")));
			this.rbtnAlarmsPrinter_USB.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAlarmsPrinter_USB.Appearance")));
			this.rbtnAlarmsPrinter_USB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_USB.BackgroundImage")));
			this.rbtnAlarmsPrinter_USB.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_USB.CheckAlign")));
			this.rbtnAlarmsPrinter_USB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAlarmsPrinter_USB.Dock")));
			this.rbtnAlarmsPrinter_USB.Enabled = ((bool)(resources.GetObject("rbtnAlarmsPrinter_USB.Enabled")));
			this.rbtnAlarmsPrinter_USB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAlarmsPrinter_USB.FlatStyle")));
			this.rbtnAlarmsPrinter_USB.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAlarmsPrinter_USB.Font")));
			this.rbtnAlarmsPrinter_USB.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_USB.Image")));
			this.rbtnAlarmsPrinter_USB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_USB.ImageAlign")));
			this.rbtnAlarmsPrinter_USB.ImageIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_USB.ImageIndex")));
			this.rbtnAlarmsPrinter_USB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAlarmsPrinter_USB.ImeMode")));
			this.rbtnAlarmsPrinter_USB.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAlarmsPrinter_USB.Location")));
			this.rbtnAlarmsPrinter_USB.Name = "rbtnAlarmsPrinter_USB";
			this.rbtnAlarmsPrinter_USB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAlarmsPrinter_USB.RightToLeft")));
			this.rbtnAlarmsPrinter_USB.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAlarmsPrinter_USB.Size")));
			this.rbtnAlarmsPrinter_USB.TabIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_USB.TabIndex")));
			this.rbtnAlarmsPrinter_USB.Text = resources.GetString("rbtnAlarmsPrinter_USB.Text");
			this.rbtnAlarmsPrinter_USB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_USB.TextAlign")));
			this.rbtnAlarmsPrinter_USB.Visible = ((bool)(resources.GetObject("rbtnAlarmsPrinter_USB.Visible")));
			// 
			// rbtnAlarmsPrinter_LPT3
			// 
			this.rbtnAlarmsPrinter_LPT3.AccessibleDescription = resources.GetString("rbtnAlarmsPrinter_LPT3.AccessibleDescription");
			this.rbtnAlarmsPrinter_LPT3.AccessibleName = resources.GetString("rbtnAlarmsPrinter_LPT3.AccessibleName");
			this.rbtnAlarmsPrinter_LPT3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Anchor")));
			this.rbtnAlarmsPrinter_LPT3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Appearance")));
			this.rbtnAlarmsPrinter_LPT3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_LPT3.BackgroundImage")));
			this.rbtnAlarmsPrinter_LPT3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT3.CheckAlign")));
			this.rbtnAlarmsPrinter_LPT3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Dock")));
			this.rbtnAlarmsPrinter_LPT3.Enabled = ((bool)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Enabled")));
			this.rbtnAlarmsPrinter_LPT3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAlarmsPrinter_LPT3.FlatStyle")));
			this.rbtnAlarmsPrinter_LPT3.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Font")));
			this.rbtnAlarmsPrinter_LPT3.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Image")));
			this.rbtnAlarmsPrinter_LPT3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT3.ImageAlign")));
			this.rbtnAlarmsPrinter_LPT3.ImageIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_LPT3.ImageIndex")));
			this.rbtnAlarmsPrinter_LPT3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAlarmsPrinter_LPT3.ImeMode")));
			this.rbtnAlarmsPrinter_LPT3.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Location")));
			this.rbtnAlarmsPrinter_LPT3.Name = "rbtnAlarmsPrinter_LPT3";
			this.rbtnAlarmsPrinter_LPT3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAlarmsPrinter_LPT3.RightToLeft")));
			this.rbtnAlarmsPrinter_LPT3.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Size")));
			this.rbtnAlarmsPrinter_LPT3.TabIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_LPT3.TabIndex")));
			this.rbtnAlarmsPrinter_LPT3.Text = resources.GetString("rbtnAlarmsPrinter_LPT3.Text");
			this.rbtnAlarmsPrinter_LPT3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT3.TextAlign")));
			this.rbtnAlarmsPrinter_LPT3.Visible = ((bool)(resources.GetObject("rbtnAlarmsPrinter_LPT3.Visible")));
			// 
			// rbtnAlarmsPrinter_LPT2
			// 
			this.rbtnAlarmsPrinter_LPT2.AccessibleDescription = resources.GetString("rbtnAlarmsPrinter_LPT2.AccessibleDescription");
			this.rbtnAlarmsPrinter_LPT2.AccessibleName = resources.GetString("rbtnAlarmsPrinter_LPT2.AccessibleName");
			this.rbtnAlarmsPrinter_LPT2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Anchor")));
			this.rbtnAlarmsPrinter_LPT2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Appearance")));
			this.rbtnAlarmsPrinter_LPT2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_LPT2.BackgroundImage")));
			this.rbtnAlarmsPrinter_LPT2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT2.CheckAlign")));
			this.rbtnAlarmsPrinter_LPT2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Dock")));
			this.rbtnAlarmsPrinter_LPT2.Enabled = ((bool)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Enabled")));
			this.rbtnAlarmsPrinter_LPT2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAlarmsPrinter_LPT2.FlatStyle")));
			this.rbtnAlarmsPrinter_LPT2.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Font")));
			this.rbtnAlarmsPrinter_LPT2.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Image")));
			this.rbtnAlarmsPrinter_LPT2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT2.ImageAlign")));
			this.rbtnAlarmsPrinter_LPT2.ImageIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_LPT2.ImageIndex")));
			this.rbtnAlarmsPrinter_LPT2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAlarmsPrinter_LPT2.ImeMode")));
			this.rbtnAlarmsPrinter_LPT2.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Location")));
			this.rbtnAlarmsPrinter_LPT2.Name = "rbtnAlarmsPrinter_LPT2";
			this.rbtnAlarmsPrinter_LPT2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAlarmsPrinter_LPT2.RightToLeft")));
			this.rbtnAlarmsPrinter_LPT2.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Size")));
			this.rbtnAlarmsPrinter_LPT2.TabIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_LPT2.TabIndex")));
			this.rbtnAlarmsPrinter_LPT2.Text = resources.GetString("rbtnAlarmsPrinter_LPT2.Text");
			this.rbtnAlarmsPrinter_LPT2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT2.TextAlign")));
			this.rbtnAlarmsPrinter_LPT2.Visible = ((bool)(resources.GetObject("rbtnAlarmsPrinter_LPT2.Visible")));
			// 
			// rbtnAlarmsPrinter_LPT1
			// 
			this.rbtnAlarmsPrinter_LPT1.AccessibleDescription = resources.GetString("rbtnAlarmsPrinter_LPT1.AccessibleDescription");
			this.rbtnAlarmsPrinter_LPT1.AccessibleName = resources.GetString("rbtnAlarmsPrinter_LPT1.AccessibleName");
			this.rbtnAlarmsPrinter_LPT1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Anchor")));
			this.rbtnAlarmsPrinter_LPT1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Appearance")));
			this.rbtnAlarmsPrinter_LPT1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_LPT1.BackgroundImage")));
			this.rbtnAlarmsPrinter_LPT1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT1.CheckAlign")));
			this.rbtnAlarmsPrinter_LPT1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Dock")));
			this.rbtnAlarmsPrinter_LPT1.Enabled = ((bool)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Enabled")));
			this.rbtnAlarmsPrinter_LPT1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAlarmsPrinter_LPT1.FlatStyle")));
			this.rbtnAlarmsPrinter_LPT1.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Font")));
			this.rbtnAlarmsPrinter_LPT1.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Image")));
			this.rbtnAlarmsPrinter_LPT1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT1.ImageAlign")));
			this.rbtnAlarmsPrinter_LPT1.ImageIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_LPT1.ImageIndex")));
			this.rbtnAlarmsPrinter_LPT1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAlarmsPrinter_LPT1.ImeMode")));
			this.rbtnAlarmsPrinter_LPT1.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Location")));
			this.rbtnAlarmsPrinter_LPT1.Name = "rbtnAlarmsPrinter_LPT1";
			this.rbtnAlarmsPrinter_LPT1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAlarmsPrinter_LPT1.RightToLeft")));
			this.rbtnAlarmsPrinter_LPT1.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Size")));
			this.rbtnAlarmsPrinter_LPT1.TabIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_LPT1.TabIndex")));
			this.rbtnAlarmsPrinter_LPT1.Text = resources.GetString("rbtnAlarmsPrinter_LPT1.Text");
			this.rbtnAlarmsPrinter_LPT1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_LPT1.TextAlign")));
			this.rbtnAlarmsPrinter_LPT1.Visible = ((bool)(resources.GetObject("rbtnAlarmsPrinter_LPT1.Visible")));
			// 
			// rbtnAlarmsPrinter_None
			// 
			this.rbtnAlarmsPrinter_None.AccessibleDescription = resources.GetString("rbtnAlarmsPrinter_None.AccessibleDescription");
			this.rbtnAlarmsPrinter_None.AccessibleName = resources.GetString("rbtnAlarmsPrinter_None.AccessibleName");
			this.rbtnAlarmsPrinter_None.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbtnAlarmsPrinter_None.Anchor")));
			this.rbtnAlarmsPrinter_None.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbtnAlarmsPrinter_None.Appearance")));
			this.rbtnAlarmsPrinter_None.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_None.BackgroundImage")));
			this.rbtnAlarmsPrinter_None.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_None.CheckAlign")));
			this.rbtnAlarmsPrinter_None.Checked = true;
			this.rbtnAlarmsPrinter_None.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbtnAlarmsPrinter_None.Dock")));
			this.rbtnAlarmsPrinter_None.Enabled = ((bool)(resources.GetObject("rbtnAlarmsPrinter_None.Enabled")));
			this.rbtnAlarmsPrinter_None.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbtnAlarmsPrinter_None.FlatStyle")));
			this.rbtnAlarmsPrinter_None.Font = ((System.Drawing.Font)(resources.GetObject("rbtnAlarmsPrinter_None.Font")));
			this.rbtnAlarmsPrinter_None.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAlarmsPrinter_None.Image")));
			this.rbtnAlarmsPrinter_None.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_None.ImageAlign")));
			this.rbtnAlarmsPrinter_None.ImageIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_None.ImageIndex")));
			this.rbtnAlarmsPrinter_None.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbtnAlarmsPrinter_None.ImeMode")));
			this.rbtnAlarmsPrinter_None.Location = ((System.Drawing.Point)(resources.GetObject("rbtnAlarmsPrinter_None.Location")));
			this.rbtnAlarmsPrinter_None.Name = "rbtnAlarmsPrinter_None";
			this.rbtnAlarmsPrinter_None.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbtnAlarmsPrinter_None.RightToLeft")));
			this.rbtnAlarmsPrinter_None.Size = ((System.Drawing.Size)(resources.GetObject("rbtnAlarmsPrinter_None.Size")));
			this.rbtnAlarmsPrinter_None.TabIndex = ((int)(resources.GetObject("rbtnAlarmsPrinter_None.TabIndex")));
			this.rbtnAlarmsPrinter_None.TabStop = true;
			this.rbtnAlarmsPrinter_None.Text = resources.GetString("rbtnAlarmsPrinter_None.Text");
			this.rbtnAlarmsPrinter_None.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbtnAlarmsPrinter_None.TextAlign")));
			this.rbtnAlarmsPrinter_None.Visible = ((bool)(resources.GetObject("rbtnAlarmsPrinter_None.Visible")));
			// 
			// lbxAlarmsPrinter_From
			// 
			this.lbxAlarmsPrinter_From.AccessibleDescription = resources.GetString("lbxAlarmsPrinter_From.AccessibleDescription");
			this.lbxAlarmsPrinter_From.AccessibleName = resources.GetString("lbxAlarmsPrinter_From.AccessibleName");
			this.lbxAlarmsPrinter_From.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbxAlarmsPrinter_From.Anchor")));
			this.lbxAlarmsPrinter_From.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbxAlarmsPrinter_From.BackgroundImage")));
			this.lbxAlarmsPrinter_From.ColumnWidth = ((int)(resources.GetObject("lbxAlarmsPrinter_From.ColumnWidth")));
			this.lbxAlarmsPrinter_From.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbxAlarmsPrinter_From.Dock")));
			this.lbxAlarmsPrinter_From.Enabled = ((bool)(resources.GetObject("lbxAlarmsPrinter_From.Enabled")));
			this.lbxAlarmsPrinter_From.Font = ((System.Drawing.Font)(resources.GetObject("lbxAlarmsPrinter_From.Font")));
			this.lbxAlarmsPrinter_From.HorizontalExtent = ((int)(resources.GetObject("lbxAlarmsPrinter_From.HorizontalExtent")));
			this.lbxAlarmsPrinter_From.HorizontalScrollbar = ((bool)(resources.GetObject("lbxAlarmsPrinter_From.HorizontalScrollbar")));
			this.lbxAlarmsPrinter_From.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbxAlarmsPrinter_From.ImeMode")));
			this.lbxAlarmsPrinter_From.IntegralHeight = ((bool)(resources.GetObject("lbxAlarmsPrinter_From.IntegralHeight")));
			this.lbxAlarmsPrinter_From.ItemHeight = ((int)(resources.GetObject("lbxAlarmsPrinter_From.ItemHeight")));
			this.lbxAlarmsPrinter_From.Items.AddRange(new object[] {resources.GetString("lbxAlarmsPrinter_From.Items"),
																	   resources.GetString("lbxAlarmsPrinter_From.Items1"),
																	   resources.GetString("lbxAlarmsPrinter_From.Items2"),
																	   resources.GetString("lbxAlarmsPrinter_From.Items3"),
																	   resources.GetString("lbxAlarmsPrinter_From.Items4"),
																	   resources.GetString("lbxAlarmsPrinter_From.Items5"),
																	   resources.GetString("lbxAlarmsPrinter_From.Items6")});
			this.lbxAlarmsPrinter_From.Location = ((System.Drawing.Point)(resources.GetObject("lbxAlarmsPrinter_From.Location")));
			this.lbxAlarmsPrinter_From.Name = "lbxAlarmsPrinter_From";
			this.lbxAlarmsPrinter_From.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbxAlarmsPrinter_From.RightToLeft")));
			this.lbxAlarmsPrinter_From.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbxAlarmsPrinter_From.ScrollAlwaysVisible")));
			this.lbxAlarmsPrinter_From.Size = ((System.Drawing.Size)(resources.GetObject("lbxAlarmsPrinter_From.Size")));
			this.lbxAlarmsPrinter_From.TabIndex = ((int)(resources.GetObject("lbxAlarmsPrinter_From.TabIndex")));
			this.lbxAlarmsPrinter_From.Visible = ((bool)(resources.GetObject("lbxAlarmsPrinter_From.Visible")));
			this.lbxAlarmsPrinter_From.SelectedIndexChanged += new System.EventHandler(this.lbxAlarmsPrinter_From_SelectedIndexChanged);
			// 
			// lbxAlarmsPrinter_Selected
			// 
			this.lbxAlarmsPrinter_Selected.AccessibleDescription = resources.GetString("lbxAlarmsPrinter_Selected.AccessibleDescription");
			this.lbxAlarmsPrinter_Selected.AccessibleName = resources.GetString("lbxAlarmsPrinter_Selected.AccessibleName");
			this.lbxAlarmsPrinter_Selected.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbxAlarmsPrinter_Selected.Anchor")));
			this.lbxAlarmsPrinter_Selected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbxAlarmsPrinter_Selected.BackgroundImage")));
			this.lbxAlarmsPrinter_Selected.ColumnWidth = ((int)(resources.GetObject("lbxAlarmsPrinter_Selected.ColumnWidth")));
			this.lbxAlarmsPrinter_Selected.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbxAlarmsPrinter_Selected.Dock")));
			this.lbxAlarmsPrinter_Selected.Enabled = ((bool)(resources.GetObject("lbxAlarmsPrinter_Selected.Enabled")));
			this.lbxAlarmsPrinter_Selected.Font = ((System.Drawing.Font)(resources.GetObject("lbxAlarmsPrinter_Selected.Font")));
			this.lbxAlarmsPrinter_Selected.HorizontalExtent = ((int)(resources.GetObject("lbxAlarmsPrinter_Selected.HorizontalExtent")));
			this.lbxAlarmsPrinter_Selected.HorizontalScrollbar = ((bool)(resources.GetObject("lbxAlarmsPrinter_Selected.HorizontalScrollbar")));
			this.lbxAlarmsPrinter_Selected.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbxAlarmsPrinter_Selected.ImeMode")));
			this.lbxAlarmsPrinter_Selected.IntegralHeight = ((bool)(resources.GetObject("lbxAlarmsPrinter_Selected.IntegralHeight")));
			this.lbxAlarmsPrinter_Selected.ItemHeight = ((int)(resources.GetObject("lbxAlarmsPrinter_Selected.ItemHeight")));
			this.lbxAlarmsPrinter_Selected.Location = ((System.Drawing.Point)(resources.GetObject("lbxAlarmsPrinter_Selected.Location")));
			this.lbxAlarmsPrinter_Selected.Name = "lbxAlarmsPrinter_Selected";
			this.lbxAlarmsPrinter_Selected.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbxAlarmsPrinter_Selected.RightToLeft")));
			this.lbxAlarmsPrinter_Selected.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbxAlarmsPrinter_Selected.ScrollAlwaysVisible")));
			this.lbxAlarmsPrinter_Selected.Size = ((System.Drawing.Size)(resources.GetObject("lbxAlarmsPrinter_Selected.Size")));
			this.lbxAlarmsPrinter_Selected.TabIndex = ((int)(resources.GetObject("lbxAlarmsPrinter_Selected.TabIndex")));
			this.lbxAlarmsPrinter_Selected.Visible = ((bool)(resources.GetObject("lbxAlarmsPrinter_Selected.Visible")));
			this.lbxAlarmsPrinter_Selected.SelectedIndexChanged += new System.EventHandler(this.lbxAlarmsPrinter_Selected_SelectedIndexChanged);
			// 
			// gbxAlarmsPrinter_Format
			// 
			this.gbxAlarmsPrinter_Format.AccessibleDescription = resources.GetString("gbxAlarmsPrinter_Format.AccessibleDescription");
			this.gbxAlarmsPrinter_Format.AccessibleName = resources.GetString("gbxAlarmsPrinter_Format.AccessibleName");
			this.gbxAlarmsPrinter_Format.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbxAlarmsPrinter_Format.Anchor")));
			this.gbxAlarmsPrinter_Format.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxAlarmsPrinter_Format.BackgroundImage")));
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_Help);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_Cancel);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_OK);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.nbtnAlarmsPrinter_Gap);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.lblAlarmsPrinter_Gap);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.lblAlarmsPrinter_Message);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.rtbxAlarmsPrinter_Format);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.lblAlarmsPrinter_SelectedList);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.lblAlarmsPrinter_AvailableList);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_ShiftDown);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_ShiftUp);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_Unselect);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.btnAlarmsPrinter_Select);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.lbxAlarmsPrinter_Selected);
			this.gbxAlarmsPrinter_Format.Controls.Add(this.lbxAlarmsPrinter_From);
			this.gbxAlarmsPrinter_Format.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbxAlarmsPrinter_Format.Dock")));
			this.gbxAlarmsPrinter_Format.Enabled = ((bool)(resources.GetObject("gbxAlarmsPrinter_Format.Enabled")));
			this.gbxAlarmsPrinter_Format.Font = ((System.Drawing.Font)(resources.GetObject("gbxAlarmsPrinter_Format.Font")));
			this.gbxAlarmsPrinter_Format.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbxAlarmsPrinter_Format.ImeMode")));
			this.gbxAlarmsPrinter_Format.Location = ((System.Drawing.Point)(resources.GetObject("gbxAlarmsPrinter_Format.Location")));
			this.gbxAlarmsPrinter_Format.Name = "gbxAlarmsPrinter_Format";
			this.gbxAlarmsPrinter_Format.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbxAlarmsPrinter_Format.RightToLeft")));
			this.gbxAlarmsPrinter_Format.Size = ((System.Drawing.Size)(resources.GetObject("gbxAlarmsPrinter_Format.Size")));
			this.gbxAlarmsPrinter_Format.TabIndex = ((int)(resources.GetObject("gbxAlarmsPrinter_Format.TabIndex")));
			this.gbxAlarmsPrinter_Format.TabStop = false;
			this.gbxAlarmsPrinter_Format.Text = resources.GetString("gbxAlarmsPrinter_Format.Text");
			this.gbxAlarmsPrinter_Format.Visible = ((bool)(resources.GetObject("gbxAlarmsPrinter_Format.Visible")));
			// 
			// btnAlarmsPrinter_Help
			// 
			this.btnAlarmsPrinter_Help.AccessibleDescription = resources.GetString("btnAlarmsPrinter_Help.AccessibleDescription");
			this.btnAlarmsPrinter_Help.AccessibleName = resources.GetString("btnAlarmsPrinter_Help.AccessibleName");
			this.btnAlarmsPrinter_Help.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_Help.Anchor")));
			this.btnAlarmsPrinter_Help.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Help.BackgroundImage")));
			this.btnAlarmsPrinter_Help.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_Help.Dock")));
			this.btnAlarmsPrinter_Help.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_Help.Enabled")));
			this.btnAlarmsPrinter_Help.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_Help.FlatStyle")));
			this.btnAlarmsPrinter_Help.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_Help.Font")));
			this.btnAlarmsPrinter_Help.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Help.Image")));
			this.btnAlarmsPrinter_Help.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Help.ImageAlign")));
			this.btnAlarmsPrinter_Help.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Help.ImageIndex")));
			this.btnAlarmsPrinter_Help.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_Help.ImeMode")));
			this.btnAlarmsPrinter_Help.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_Help.Location")));
			this.btnAlarmsPrinter_Help.Name = "btnAlarmsPrinter_Help";
			this.btnAlarmsPrinter_Help.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_Help.RightToLeft")));
			this.btnAlarmsPrinter_Help.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_Help.Size")));
			this.btnAlarmsPrinter_Help.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Help.TabIndex")));
			this.btnAlarmsPrinter_Help.Text = resources.GetString("btnAlarmsPrinter_Help.Text");
			this.btnAlarmsPrinter_Help.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Help.TextAlign")));
			this.btnAlarmsPrinter_Help.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_Help.Visible")));
			// 
			// btnAlarmsPrinter_Cancel
			// 
			this.btnAlarmsPrinter_Cancel.AccessibleDescription = resources.GetString("btnAlarmsPrinter_Cancel.AccessibleDescription");
			this.btnAlarmsPrinter_Cancel.AccessibleName = resources.GetString("btnAlarmsPrinter_Cancel.AccessibleName");
			this.btnAlarmsPrinter_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_Cancel.Anchor")));
			this.btnAlarmsPrinter_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Cancel.BackgroundImage")));
			this.btnAlarmsPrinter_Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_Cancel.Dock")));
			this.btnAlarmsPrinter_Cancel.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_Cancel.Enabled")));
			this.btnAlarmsPrinter_Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_Cancel.FlatStyle")));
			this.btnAlarmsPrinter_Cancel.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_Cancel.Font")));
			this.btnAlarmsPrinter_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Cancel.Image")));
			this.btnAlarmsPrinter_Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Cancel.ImageAlign")));
			this.btnAlarmsPrinter_Cancel.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Cancel.ImageIndex")));
			this.btnAlarmsPrinter_Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_Cancel.ImeMode")));
			this.btnAlarmsPrinter_Cancel.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_Cancel.Location")));
			this.btnAlarmsPrinter_Cancel.Name = "btnAlarmsPrinter_Cancel";
			this.btnAlarmsPrinter_Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_Cancel.RightToLeft")));
			this.btnAlarmsPrinter_Cancel.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_Cancel.Size")));
			this.btnAlarmsPrinter_Cancel.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Cancel.TabIndex")));
			this.btnAlarmsPrinter_Cancel.Text = resources.GetString("btnAlarmsPrinter_Cancel.Text");
			this.btnAlarmsPrinter_Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Cancel.TextAlign")));
			this.btnAlarmsPrinter_Cancel.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_Cancel.Visible")));
			this.btnAlarmsPrinter_Cancel.Click += new System.EventHandler(this.btnAlarmsPrinter_Cancel_Click);
			// 
			// btnAlarmsPrinter_OK
			// 
			this.btnAlarmsPrinter_OK.AccessibleDescription = resources.GetString("btnAlarmsPrinter_OK.AccessibleDescription");
			this.btnAlarmsPrinter_OK.AccessibleName = resources.GetString("btnAlarmsPrinter_OK.AccessibleName");
			this.btnAlarmsPrinter_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_OK.Anchor")));
			this.btnAlarmsPrinter_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_OK.BackgroundImage")));
			this.btnAlarmsPrinter_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_OK.Dock")));
			this.btnAlarmsPrinter_OK.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_OK.Enabled")));
			this.btnAlarmsPrinter_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_OK.FlatStyle")));
			this.btnAlarmsPrinter_OK.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_OK.Font")));
			this.btnAlarmsPrinter_OK.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_OK.Image")));
			this.btnAlarmsPrinter_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_OK.ImageAlign")));
			this.btnAlarmsPrinter_OK.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_OK.ImageIndex")));
			this.btnAlarmsPrinter_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_OK.ImeMode")));
			this.btnAlarmsPrinter_OK.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_OK.Location")));
			this.btnAlarmsPrinter_OK.Name = "btnAlarmsPrinter_OK";
			this.btnAlarmsPrinter_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAlarmsPrinter_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_OK.RightToLeft")));
			this.btnAlarmsPrinter_OK.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_OK.Size")));
			this.btnAlarmsPrinter_OK.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_OK.TabIndex")));
			this.btnAlarmsPrinter_OK.Text = resources.GetString("btnAlarmsPrinter_OK.Text");
			this.btnAlarmsPrinter_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_OK.TextAlign")));
			this.btnAlarmsPrinter_OK.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_OK.Visible")));
			// 
			// nbtnAlarmsPrinter_Gap
			// 
			this.nbtnAlarmsPrinter_Gap.AccessibleDescription = resources.GetString("nbtnAlarmsPrinter_Gap.AccessibleDescription");
			this.nbtnAlarmsPrinter_Gap.AccessibleName = resources.GetString("nbtnAlarmsPrinter_Gap.AccessibleName");
			this.nbtnAlarmsPrinter_Gap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nbtnAlarmsPrinter_Gap.Anchor")));
			this.nbtnAlarmsPrinter_Gap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nbtnAlarmsPrinter_Gap.Dock")));
			this.nbtnAlarmsPrinter_Gap.Enabled = ((bool)(resources.GetObject("nbtnAlarmsPrinter_Gap.Enabled")));
			this.nbtnAlarmsPrinter_Gap.Font = ((System.Drawing.Font)(resources.GetObject("nbtnAlarmsPrinter_Gap.Font")));
			this.nbtnAlarmsPrinter_Gap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nbtnAlarmsPrinter_Gap.ImeMode")));
			this.nbtnAlarmsPrinter_Gap.Location = ((System.Drawing.Point)(resources.GetObject("nbtnAlarmsPrinter_Gap.Location")));
			this.nbtnAlarmsPrinter_Gap.Maximum = new decimal(new int[] {
																		   9,
																		   0,
																		   0,
																		   0});
			this.nbtnAlarmsPrinter_Gap.Name = "nbtnAlarmsPrinter_Gap";
			this.nbtnAlarmsPrinter_Gap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nbtnAlarmsPrinter_Gap.RightToLeft")));
			this.nbtnAlarmsPrinter_Gap.Size = ((System.Drawing.Size)(resources.GetObject("nbtnAlarmsPrinter_Gap.Size")));
			this.nbtnAlarmsPrinter_Gap.TabIndex = ((int)(resources.GetObject("nbtnAlarmsPrinter_Gap.TabIndex")));
			this.nbtnAlarmsPrinter_Gap.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nbtnAlarmsPrinter_Gap.TextAlign")));
			this.nbtnAlarmsPrinter_Gap.ThousandsSeparator = ((bool)(resources.GetObject("nbtnAlarmsPrinter_Gap.ThousandsSeparator")));
			this.nbtnAlarmsPrinter_Gap.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nbtnAlarmsPrinter_Gap.UpDownAlign")));
			this.nbtnAlarmsPrinter_Gap.Visible = ((bool)(resources.GetObject("nbtnAlarmsPrinter_Gap.Visible")));
			// 
			// lblAlarmsPrinter_Gap
			// 
			this.lblAlarmsPrinter_Gap.AccessibleDescription = resources.GetString("lblAlarmsPrinter_Gap.AccessibleDescription");
			this.lblAlarmsPrinter_Gap.AccessibleName = resources.GetString("lblAlarmsPrinter_Gap.AccessibleName");
			this.lblAlarmsPrinter_Gap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAlarmsPrinter_Gap.Anchor")));
			this.lblAlarmsPrinter_Gap.AutoSize = ((bool)(resources.GetObject("lblAlarmsPrinter_Gap.AutoSize")));
			this.lblAlarmsPrinter_Gap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAlarmsPrinter_Gap.Dock")));
			this.lblAlarmsPrinter_Gap.Enabled = ((bool)(resources.GetObject("lblAlarmsPrinter_Gap.Enabled")));
			this.lblAlarmsPrinter_Gap.Font = ((System.Drawing.Font)(resources.GetObject("lblAlarmsPrinter_Gap.Font")));
			this.lblAlarmsPrinter_Gap.Image = ((System.Drawing.Image)(resources.GetObject("lblAlarmsPrinter_Gap.Image")));
			this.lblAlarmsPrinter_Gap.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_Gap.ImageAlign")));
			this.lblAlarmsPrinter_Gap.ImageIndex = ((int)(resources.GetObject("lblAlarmsPrinter_Gap.ImageIndex")));
			this.lblAlarmsPrinter_Gap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAlarmsPrinter_Gap.ImeMode")));
			this.lblAlarmsPrinter_Gap.Location = ((System.Drawing.Point)(resources.GetObject("lblAlarmsPrinter_Gap.Location")));
			this.lblAlarmsPrinter_Gap.Name = "lblAlarmsPrinter_Gap";
			this.lblAlarmsPrinter_Gap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAlarmsPrinter_Gap.RightToLeft")));
			this.lblAlarmsPrinter_Gap.Size = ((System.Drawing.Size)(resources.GetObject("lblAlarmsPrinter_Gap.Size")));
			this.lblAlarmsPrinter_Gap.TabIndex = ((int)(resources.GetObject("lblAlarmsPrinter_Gap.TabIndex")));
			this.lblAlarmsPrinter_Gap.Text = resources.GetString("lblAlarmsPrinter_Gap.Text");
			this.lblAlarmsPrinter_Gap.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_Gap.TextAlign")));
			this.lblAlarmsPrinter_Gap.Visible = ((bool)(resources.GetObject("lblAlarmsPrinter_Gap.Visible")));
			// 
			// lblAlarmsPrinter_Message
			// 
			this.lblAlarmsPrinter_Message.AccessibleDescription = resources.GetString("lblAlarmsPrinter_Message.AccessibleDescription");
			this.lblAlarmsPrinter_Message.AccessibleName = resources.GetString("lblAlarmsPrinter_Message.AccessibleName");
			this.lblAlarmsPrinter_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAlarmsPrinter_Message.Anchor")));
			this.lblAlarmsPrinter_Message.AutoSize = ((bool)(resources.GetObject("lblAlarmsPrinter_Message.AutoSize")));
			this.lblAlarmsPrinter_Message.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAlarmsPrinter_Message.Dock")));
			this.lblAlarmsPrinter_Message.Enabled = ((bool)(resources.GetObject("lblAlarmsPrinter_Message.Enabled")));
			this.lblAlarmsPrinter_Message.Font = ((System.Drawing.Font)(resources.GetObject("lblAlarmsPrinter_Message.Font")));
			this.lblAlarmsPrinter_Message.Image = ((System.Drawing.Image)(resources.GetObject("lblAlarmsPrinter_Message.Image")));
			this.lblAlarmsPrinter_Message.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_Message.ImageAlign")));
			this.lblAlarmsPrinter_Message.ImageIndex = ((int)(resources.GetObject("lblAlarmsPrinter_Message.ImageIndex")));
			this.lblAlarmsPrinter_Message.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAlarmsPrinter_Message.ImeMode")));
			this.lblAlarmsPrinter_Message.Location = ((System.Drawing.Point)(resources.GetObject("lblAlarmsPrinter_Message.Location")));
			this.lblAlarmsPrinter_Message.Name = "lblAlarmsPrinter_Message";
			this.lblAlarmsPrinter_Message.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAlarmsPrinter_Message.RightToLeft")));
			this.lblAlarmsPrinter_Message.Size = ((System.Drawing.Size)(resources.GetObject("lblAlarmsPrinter_Message.Size")));
			this.lblAlarmsPrinter_Message.TabIndex = ((int)(resources.GetObject("lblAlarmsPrinter_Message.TabIndex")));
			this.lblAlarmsPrinter_Message.Text = resources.GetString("lblAlarmsPrinter_Message.Text");
			this.lblAlarmsPrinter_Message.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_Message.TextAlign")));
			this.lblAlarmsPrinter_Message.Visible = ((bool)(resources.GetObject("lblAlarmsPrinter_Message.Visible")));
			// 
			// rtbxAlarmsPrinter_Format
			// 
			this.rtbxAlarmsPrinter_Format.AccessibleDescription = resources.GetString("rtbxAlarmsPrinter_Format.AccessibleDescription");
			this.rtbxAlarmsPrinter_Format.AccessibleName = resources.GetString("rtbxAlarmsPrinter_Format.AccessibleName");
			this.rtbxAlarmsPrinter_Format.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rtbxAlarmsPrinter_Format.Anchor")));
			this.rtbxAlarmsPrinter_Format.AutoSize = ((bool)(resources.GetObject("rtbxAlarmsPrinter_Format.AutoSize")));
			this.rtbxAlarmsPrinter_Format.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rtbxAlarmsPrinter_Format.BackgroundImage")));
			this.rtbxAlarmsPrinter_Format.BulletIndent = ((int)(resources.GetObject("rtbxAlarmsPrinter_Format.BulletIndent")));
			this.rtbxAlarmsPrinter_Format.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rtbxAlarmsPrinter_Format.Dock")));
			this.rtbxAlarmsPrinter_Format.Enabled = ((bool)(resources.GetObject("rtbxAlarmsPrinter_Format.Enabled")));
			this.rtbxAlarmsPrinter_Format.Font = ((System.Drawing.Font)(resources.GetObject("rtbxAlarmsPrinter_Format.Font")));
			this.rtbxAlarmsPrinter_Format.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rtbxAlarmsPrinter_Format.ImeMode")));
			this.rtbxAlarmsPrinter_Format.Location = ((System.Drawing.Point)(resources.GetObject("rtbxAlarmsPrinter_Format.Location")));
			this.rtbxAlarmsPrinter_Format.MaxLength = ((int)(resources.GetObject("rtbxAlarmsPrinter_Format.MaxLength")));
			this.rtbxAlarmsPrinter_Format.Multiline = ((bool)(resources.GetObject("rtbxAlarmsPrinter_Format.Multiline")));
			this.rtbxAlarmsPrinter_Format.Name = "rtbxAlarmsPrinter_Format";
			this.rtbxAlarmsPrinter_Format.RightMargin = ((int)(resources.GetObject("rtbxAlarmsPrinter_Format.RightMargin")));
			this.rtbxAlarmsPrinter_Format.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rtbxAlarmsPrinter_Format.RightToLeft")));
			this.rtbxAlarmsPrinter_Format.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("rtbxAlarmsPrinter_Format.ScrollBars")));
			this.rtbxAlarmsPrinter_Format.Size = ((System.Drawing.Size)(resources.GetObject("rtbxAlarmsPrinter_Format.Size")));
			this.rtbxAlarmsPrinter_Format.TabIndex = ((int)(resources.GetObject("rtbxAlarmsPrinter_Format.TabIndex")));
			this.rtbxAlarmsPrinter_Format.Text = resources.GetString("rtbxAlarmsPrinter_Format.Text");
			this.rtbxAlarmsPrinter_Format.Visible = ((bool)(resources.GetObject("rtbxAlarmsPrinter_Format.Visible")));
			this.rtbxAlarmsPrinter_Format.WordWrap = ((bool)(resources.GetObject("rtbxAlarmsPrinter_Format.WordWrap")));
			this.rtbxAlarmsPrinter_Format.ZoomFactor = ((float)(resources.GetObject("rtbxAlarmsPrinter_Format.ZoomFactor")));
			// 
			// lblAlarmsPrinter_SelectedList
			// 
			this.lblAlarmsPrinter_SelectedList.AccessibleDescription = resources.GetString("lblAlarmsPrinter_SelectedList.AccessibleDescription");
			this.lblAlarmsPrinter_SelectedList.AccessibleName = resources.GetString("lblAlarmsPrinter_SelectedList.AccessibleName");
			this.lblAlarmsPrinter_SelectedList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAlarmsPrinter_SelectedList.Anchor")));
			this.lblAlarmsPrinter_SelectedList.AutoSize = ((bool)(resources.GetObject("lblAlarmsPrinter_SelectedList.AutoSize")));
			this.lblAlarmsPrinter_SelectedList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAlarmsPrinter_SelectedList.Dock")));
			this.lblAlarmsPrinter_SelectedList.Enabled = ((bool)(resources.GetObject("lblAlarmsPrinter_SelectedList.Enabled")));
			this.lblAlarmsPrinter_SelectedList.Font = ((System.Drawing.Font)(resources.GetObject("lblAlarmsPrinter_SelectedList.Font")));
			this.lblAlarmsPrinter_SelectedList.Image = ((System.Drawing.Image)(resources.GetObject("lblAlarmsPrinter_SelectedList.Image")));
			this.lblAlarmsPrinter_SelectedList.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_SelectedList.ImageAlign")));
			this.lblAlarmsPrinter_SelectedList.ImageIndex = ((int)(resources.GetObject("lblAlarmsPrinter_SelectedList.ImageIndex")));
			this.lblAlarmsPrinter_SelectedList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAlarmsPrinter_SelectedList.ImeMode")));
			this.lblAlarmsPrinter_SelectedList.Location = ((System.Drawing.Point)(resources.GetObject("lblAlarmsPrinter_SelectedList.Location")));
			this.lblAlarmsPrinter_SelectedList.Name = "lblAlarmsPrinter_SelectedList";
			this.lblAlarmsPrinter_SelectedList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAlarmsPrinter_SelectedList.RightToLeft")));
			this.lblAlarmsPrinter_SelectedList.Size = ((System.Drawing.Size)(resources.GetObject("lblAlarmsPrinter_SelectedList.Size")));
			this.lblAlarmsPrinter_SelectedList.TabIndex = ((int)(resources.GetObject("lblAlarmsPrinter_SelectedList.TabIndex")));
			this.lblAlarmsPrinter_SelectedList.Text = resources.GetString("lblAlarmsPrinter_SelectedList.Text");
			this.lblAlarmsPrinter_SelectedList.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_SelectedList.TextAlign")));
			this.lblAlarmsPrinter_SelectedList.Visible = ((bool)(resources.GetObject("lblAlarmsPrinter_SelectedList.Visible")));
			// 
			// lblAlarmsPrinter_AvailableList
			// 
			this.lblAlarmsPrinter_AvailableList.AccessibleDescription = resources.GetString("lblAlarmsPrinter_AvailableList.AccessibleDescription");
			this.lblAlarmsPrinter_AvailableList.AccessibleName = resources.GetString("lblAlarmsPrinter_AvailableList.AccessibleName");
			this.lblAlarmsPrinter_AvailableList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAlarmsPrinter_AvailableList.Anchor")));
			this.lblAlarmsPrinter_AvailableList.AutoSize = ((bool)(resources.GetObject("lblAlarmsPrinter_AvailableList.AutoSize")));
			this.lblAlarmsPrinter_AvailableList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAlarmsPrinter_AvailableList.Dock")));
			this.lblAlarmsPrinter_AvailableList.Enabled = ((bool)(resources.GetObject("lblAlarmsPrinter_AvailableList.Enabled")));
			this.lblAlarmsPrinter_AvailableList.Font = ((System.Drawing.Font)(resources.GetObject("lblAlarmsPrinter_AvailableList.Font")));
			this.lblAlarmsPrinter_AvailableList.Image = ((System.Drawing.Image)(resources.GetObject("lblAlarmsPrinter_AvailableList.Image")));
			this.lblAlarmsPrinter_AvailableList.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_AvailableList.ImageAlign")));
			this.lblAlarmsPrinter_AvailableList.ImageIndex = ((int)(resources.GetObject("lblAlarmsPrinter_AvailableList.ImageIndex")));
			this.lblAlarmsPrinter_AvailableList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAlarmsPrinter_AvailableList.ImeMode")));
			this.lblAlarmsPrinter_AvailableList.Location = ((System.Drawing.Point)(resources.GetObject("lblAlarmsPrinter_AvailableList.Location")));
			this.lblAlarmsPrinter_AvailableList.Name = "lblAlarmsPrinter_AvailableList";
			this.lblAlarmsPrinter_AvailableList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAlarmsPrinter_AvailableList.RightToLeft")));
			this.lblAlarmsPrinter_AvailableList.Size = ((System.Drawing.Size)(resources.GetObject("lblAlarmsPrinter_AvailableList.Size")));
			this.lblAlarmsPrinter_AvailableList.TabIndex = ((int)(resources.GetObject("lblAlarmsPrinter_AvailableList.TabIndex")));
			this.lblAlarmsPrinter_AvailableList.Text = resources.GetString("lblAlarmsPrinter_AvailableList.Text");
			this.lblAlarmsPrinter_AvailableList.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAlarmsPrinter_AvailableList.TextAlign")));
			this.lblAlarmsPrinter_AvailableList.Visible = ((bool)(resources.GetObject("lblAlarmsPrinter_AvailableList.Visible")));
			// 
			// btnAlarmsPrinter_ShiftDown
			// 
			this.btnAlarmsPrinter_ShiftDown.AccessibleDescription = resources.GetString("btnAlarmsPrinter_ShiftDown.AccessibleDescription");
			this.btnAlarmsPrinter_ShiftDown.AccessibleName = resources.GetString("btnAlarmsPrinter_ShiftDown.AccessibleName");
			this.btnAlarmsPrinter_ShiftDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Anchor")));
			this.btnAlarmsPrinter_ShiftDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_ShiftDown.BackgroundImage")));
			this.btnAlarmsPrinter_ShiftDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Dock")));
			this.btnAlarmsPrinter_ShiftDown.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Enabled")));
			this.btnAlarmsPrinter_ShiftDown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_ShiftDown.FlatStyle")));
			this.btnAlarmsPrinter_ShiftDown.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Font")));
			this.btnAlarmsPrinter_ShiftDown.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Image")));
			this.btnAlarmsPrinter_ShiftDown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_ShiftDown.ImageAlign")));
			this.btnAlarmsPrinter_ShiftDown.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_ShiftDown.ImageIndex")));
			this.btnAlarmsPrinter_ShiftDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_ShiftDown.ImeMode")));
			this.btnAlarmsPrinter_ShiftDown.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Location")));
			this.btnAlarmsPrinter_ShiftDown.Name = "btnAlarmsPrinter_ShiftDown";
			this.btnAlarmsPrinter_ShiftDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_ShiftDown.RightToLeft")));
			this.btnAlarmsPrinter_ShiftDown.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Size")));
			this.btnAlarmsPrinter_ShiftDown.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_ShiftDown.TabIndex")));
			this.btnAlarmsPrinter_ShiftDown.Text = resources.GetString("btnAlarmsPrinter_ShiftDown.Text");
			this.btnAlarmsPrinter_ShiftDown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_ShiftDown.TextAlign")));
			this.btnAlarmsPrinter_ShiftDown.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_ShiftDown.Visible")));
			this.btnAlarmsPrinter_ShiftDown.Click += new System.EventHandler(this.btnAlarmsPrinter_ShiftDown_Click);
			// 
			// btnAlarmsPrinter_ShiftUp
			// 
			this.btnAlarmsPrinter_ShiftUp.AccessibleDescription = resources.GetString("btnAlarmsPrinter_ShiftUp.AccessibleDescription");
			this.btnAlarmsPrinter_ShiftUp.AccessibleName = resources.GetString("btnAlarmsPrinter_ShiftUp.AccessibleName");
			this.btnAlarmsPrinter_ShiftUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Anchor")));
			this.btnAlarmsPrinter_ShiftUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_ShiftUp.BackgroundImage")));
			this.btnAlarmsPrinter_ShiftUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Dock")));
			this.btnAlarmsPrinter_ShiftUp.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Enabled")));
			this.btnAlarmsPrinter_ShiftUp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_ShiftUp.FlatStyle")));
			this.btnAlarmsPrinter_ShiftUp.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Font")));
			this.btnAlarmsPrinter_ShiftUp.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Image")));
			this.btnAlarmsPrinter_ShiftUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_ShiftUp.ImageAlign")));
			this.btnAlarmsPrinter_ShiftUp.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_ShiftUp.ImageIndex")));
			this.btnAlarmsPrinter_ShiftUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_ShiftUp.ImeMode")));
			this.btnAlarmsPrinter_ShiftUp.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Location")));
			this.btnAlarmsPrinter_ShiftUp.Name = "btnAlarmsPrinter_ShiftUp";
			this.btnAlarmsPrinter_ShiftUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_ShiftUp.RightToLeft")));
			this.btnAlarmsPrinter_ShiftUp.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Size")));
			this.btnAlarmsPrinter_ShiftUp.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_ShiftUp.TabIndex")));
			this.btnAlarmsPrinter_ShiftUp.Text = resources.GetString("btnAlarmsPrinter_ShiftUp.Text");
			this.btnAlarmsPrinter_ShiftUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_ShiftUp.TextAlign")));
			this.btnAlarmsPrinter_ShiftUp.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_ShiftUp.Visible")));
			this.btnAlarmsPrinter_ShiftUp.Click += new System.EventHandler(this.btnAlarmsPrinter_ShiftUp_Click);
			// 
			// btnAlarmsPrinter_Unselect
			// 
			this.btnAlarmsPrinter_Unselect.AccessibleDescription = resources.GetString("btnAlarmsPrinter_Unselect.AccessibleDescription");
			this.btnAlarmsPrinter_Unselect.AccessibleName = resources.GetString("btnAlarmsPrinter_Unselect.AccessibleName");
			this.btnAlarmsPrinter_Unselect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_Unselect.Anchor")));
			this.btnAlarmsPrinter_Unselect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Unselect.BackgroundImage")));
			this.btnAlarmsPrinter_Unselect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_Unselect.Dock")));
			this.btnAlarmsPrinter_Unselect.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_Unselect.Enabled")));
			this.btnAlarmsPrinter_Unselect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_Unselect.FlatStyle")));
			this.btnAlarmsPrinter_Unselect.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_Unselect.Font")));
			this.btnAlarmsPrinter_Unselect.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Unselect.Image")));
			this.btnAlarmsPrinter_Unselect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Unselect.ImageAlign")));
			this.btnAlarmsPrinter_Unselect.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Unselect.ImageIndex")));
			this.btnAlarmsPrinter_Unselect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_Unselect.ImeMode")));
			this.btnAlarmsPrinter_Unselect.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_Unselect.Location")));
			this.btnAlarmsPrinter_Unselect.Name = "btnAlarmsPrinter_Unselect";
			this.btnAlarmsPrinter_Unselect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_Unselect.RightToLeft")));
			this.btnAlarmsPrinter_Unselect.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_Unselect.Size")));
			this.btnAlarmsPrinter_Unselect.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Unselect.TabIndex")));
			this.btnAlarmsPrinter_Unselect.Text = resources.GetString("btnAlarmsPrinter_Unselect.Text");
			this.btnAlarmsPrinter_Unselect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Unselect.TextAlign")));
			this.btnAlarmsPrinter_Unselect.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_Unselect.Visible")));
			this.btnAlarmsPrinter_Unselect.Click += new System.EventHandler(this.btnAlarmsPrinter_Unselect_Click);
			// 
			// btnAlarmsPrinter_Select
			// 
			this.btnAlarmsPrinter_Select.AccessibleDescription = resources.GetString("btnAlarmsPrinter_Select.AccessibleDescription");
			this.btnAlarmsPrinter_Select.AccessibleName = resources.GetString("btnAlarmsPrinter_Select.AccessibleName");
			this.btnAlarmsPrinter_Select.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAlarmsPrinter_Select.Anchor")));
			this.btnAlarmsPrinter_Select.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Select.BackgroundImage")));
			this.btnAlarmsPrinter_Select.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAlarmsPrinter_Select.Dock")));
			this.btnAlarmsPrinter_Select.Enabled = ((bool)(resources.GetObject("btnAlarmsPrinter_Select.Enabled")));
			this.btnAlarmsPrinter_Select.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAlarmsPrinter_Select.FlatStyle")));
			this.btnAlarmsPrinter_Select.Font = ((System.Drawing.Font)(resources.GetObject("btnAlarmsPrinter_Select.Font")));
			this.btnAlarmsPrinter_Select.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmsPrinter_Select.Image")));
			this.btnAlarmsPrinter_Select.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Select.ImageAlign")));
			this.btnAlarmsPrinter_Select.ImageIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Select.ImageIndex")));
			this.btnAlarmsPrinter_Select.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAlarmsPrinter_Select.ImeMode")));
			this.btnAlarmsPrinter_Select.Location = ((System.Drawing.Point)(resources.GetObject("btnAlarmsPrinter_Select.Location")));
			this.btnAlarmsPrinter_Select.Name = "btnAlarmsPrinter_Select";
			this.btnAlarmsPrinter_Select.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAlarmsPrinter_Select.RightToLeft")));
			this.btnAlarmsPrinter_Select.Size = ((System.Drawing.Size)(resources.GetObject("btnAlarmsPrinter_Select.Size")));
			this.btnAlarmsPrinter_Select.TabIndex = ((int)(resources.GetObject("btnAlarmsPrinter_Select.TabIndex")));
			this.btnAlarmsPrinter_Select.Text = resources.GetString("btnAlarmsPrinter_Select.Text");
			this.btnAlarmsPrinter_Select.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAlarmsPrinter_Select.TextAlign")));
			this.btnAlarmsPrinter_Select.Visible = ((bool)(resources.GetObject("btnAlarmsPrinter_Select.Visible")));
			this.btnAlarmsPrinter_Select.Click += new System.EventHandler(this.btnAlarmsPrinter_Select_Click);
			// 
			// SetupAlarmsPrinter
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.gbxAlarmsPrinter_Format);
			this.Controls.Add(this.gbxAlarmsPrinter_Ports);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "SetupAlarmsPrinter";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.SetupAlarmsPrinter_Load);
			this.gbxAlarmsPrinter_Ports.ResumeLayout(false);
			this.gbxAlarmsPrinter_Format.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nbtnAlarmsPrinter_Gap)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region EVENT HANDLER

		/// <summary>
		/// Move buttons stay off until an item is picked in one of the lists.
		/// </summary>
		private void SetupAlarmsPrinter_Load(object sender, System.EventArgs e)
		{
			// Load runs after InitializeComponent, so these lines override whatever Enabled values
			// the resources supplied.
			this.btnAlarmsPrinter_Select.Enabled = false;
			this.btnAlarmsPrinter_Unselect.Enabled = false;
			this.btnAlarmsPrinter_ShiftUp.Enabled = false;
			this.btnAlarmsPrinter_ShiftDown.Enabled = false;
		}

		private void btnAlarmsPrinter_Select_Click(object sender, System.EventArgs e)
		{
			// The item is added to the other list first, since after Remove it is no longer this
			// list's selected item.
			this.lbxAlarmsPrinter_Selected.Items.Add(this.lbxAlarmsPrinter_From.SelectedItem);
			// Remove takes the item object, so it deletes the first entry equal to it.
			this.lbxAlarmsPrinter_From.Items.Remove(this.lbxAlarmsPrinter_From.SelectedItem);
			// Select stays off until the available list raises its next SelectedIndexChanged.
			this.btnAlarmsPrinter_Select.Enabled = false;
		}

		private void btnAlarmsPrinter_Unselect_Click(object sender, System.EventArgs e)
		{
			// A returned field goes to the end of the available list, not to its former place.
			this.lbxAlarmsPrinter_From.Items.Add(this.lbxAlarmsPrinter_Selected.SelectedItem);
			// The selected item is read again here, after Add, so it still names the item being
			// returned.
			this.lbxAlarmsPrinter_Selected.Items.Remove(this.lbxAlarmsPrinter_Selected.SelectedItem);
			this.btnAlarmsPrinter_Unselect.Enabled = false;
			this.btnAlarmsPrinter_ShiftDown.Enabled = false;
			this.btnAlarmsPrinter_ShiftUp.Enabled = false;
		}

		private void lbxAlarmsPrinter_From_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any index change enables Select.
			this.btnAlarmsPrinter_Select.Enabled = true;
		}

		/// <summary>
		/// The first item cannot move up and the last cannot move down; with a single item both
		/// shift buttons stay off.
		/// </summary>
		private void lbxAlarmsPrinter_Selected_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.btnAlarmsPrinter_Unselect.Enabled = true;

			// Up is blocked only at the top of the list.
			if(this.lbxAlarmsPrinter_Selected.SelectedIndex == 0)
				this.btnAlarmsPrinter_ShiftUp.Enabled = false;
			else 
				this.btnAlarmsPrinter_ShiftUp.Enabled = true;

			// With three items, index 2 equals Count - 1 and turns Down off, while index 1 leaves
			// both shift buttons on.
			if(this.lbxAlarmsPrinter_Selected.SelectedIndex == this.lbxAlarmsPrinter_Selected.Items.Count - 1)
				this.btnAlarmsPrinter_ShiftDown.Enabled = false;
			else 
				this.btnAlarmsPrinter_ShiftDown.Enabled = true;
		}

		/// <summary>
		/// Inserting the item one place above pushes its old copy down to Position + 1, which is
		/// then removed. Example: the item at 2 is inserted at 1, its old copy moves to 3 and is
		/// deleted.
		/// </summary>
		private void btnAlarmsPrinter_ShiftUp_Click(object sender, System.EventArgs e)
		{
			// Position is read before Insert, because Insert shifts every later index by one.
			int Position = this.lbxAlarmsPrinter_Selected.SelectedIndex;

			this.lbxAlarmsPrinter_Selected.Items.Insert(Position - 1, this.lbxAlarmsPrinter_Selected.SelectedItem);

			// RemoveAt(Position) here would delete the newly inserted copy instead of the old one.
			this.lbxAlarmsPrinter_Selected.Items.RemoveAt(Position + 1);

			// The moved item is no longer the current selection, so the buttons stay off until a
			// new pick re-enables them.
			this.btnAlarmsPrinter_ShiftUp.Enabled = false;
			this.btnAlarmsPrinter_ShiftDown.Enabled = false;
			this.btnAlarmsPrinter_Unselect.Enabled = false;
		}

		/// <summary>
		/// Inserting at Position + 2 puts the copy after the next item while the old copy stays at
		/// Position, so removing Position leaves it one place lower. Example: the item at 1 is
		/// copied to 3, the old copy at 1 is removed, and it ends at 2.
		/// </summary>
		private void btnAlarmsPrinter_ShiftDown_Click(object sender, System.EventArgs e)
		{
			if(this.lbxAlarmsPrinter_Selected.SelectedIndex == this.lbxAlarmsPrinter_Selected.Items.Count - 1) this.btnAlarmsPrinter_ShiftDown.Enabled = false;

			// Captured before Insert. Because the copy goes in after Position, the old copy stays
			// at this index.
			int Position = this.lbxAlarmsPrinter_Selected.SelectedIndex;

			this.lbxAlarmsPrinter_Selected.Items.Insert(Position + 2, this.lbxAlarmsPrinter_Selected.SelectedItem);

			this.lbxAlarmsPrinter_Selected.Items.RemoveAt(Position);

			// All three buttons go off, as in the shift-up handler, until the user picks again.
			this.btnAlarmsPrinter_ShiftDown.Enabled = false;
			this.btnAlarmsPrinter_ShiftUp.Enabled = false;
			this.btnAlarmsPrinter_Unselect.Enabled = false;
		}

		private void btnAlarmsPrinter_Cancel_Click(object sender, System.EventArgs e)
		{
			// Close ends the dialog without acting on the lists or the port choice.
			this.Close();
		}
		#endregion
	}
}

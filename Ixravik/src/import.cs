/*
 * A Windows Forms dialog with two path text boxes, each filled from a file dialog, and five check
 * boxes in a group box, each of which switches the option controls on one tab page.
 * InitializeComponent loads all control text, layout and list items from the form's resources and
 * wires every event handler. On load the option controls are disabled. Each CheckedChanged handler
 * then sets its own controls' Enabled state to match its check box, and Cancel closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;
using Microsoft.VisualBasic;

namespace Ixravik
{
	/// <summary>
	/// Dialog for choosing a project file, an output file and which parts to import, each part with
	/// its own tab of options.
	/// </summary>
	public class import : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPzmPath;
		private System.Windows.Forms.Label lblFilePath;
		private System.Windows.Forms.TextBox tbxPzmPath;
		private System.Windows.Forms.TextBox tbxFilePath;
		private System.Windows.Forms.Button btnPzmPath;
		/// <summary>
		/// Pages 1 to 5 hold the options for text data, project info, screens, tags and nodes, in
		/// that order.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnFilePath;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// These five check boxes sit in groupBox1, and each one gates the controls on one tab
		/// page.
		/// </summary>
		private System.Windows.Forms.CheckBox cbxTextData;
		private System.Windows.Forms.CheckBox cbxProjectInfo;
		private System.Windows.Forms.CheckBox cbxScreens;
		private System.Windows.Forms.CheckBox cbxTags;
		private System.Windows.Forms.CheckBox cbxNodes;
		private System.Windows.Forms.CheckedListBox clbxLanguage;
		private System.Windows.Forms.CheckedListBox clbxTags;
		private System.Windows.Forms.ComboBox cmbTags;
		private System.Windows.Forms.CheckedListBox clbxNodes;
		private System.Windows.Forms.ComboBox cmbNodes;
		private System.Windows.Forms.CheckedListBox clbxScreens;
		private System.Windows.Forms.Label lblProjectInfo;
		private System.Windows.Forms.Label lblTextData;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Stays null unless something assigns it; if it is set, Dispose disposes it along with the
		/// form.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public import()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on explicit disposal; when disposing is false,
			// only the base class cleanup runs.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(import));
			this.lblPzmPath = new System.Windows.Forms.Label();
			this.lblFilePath = new System.Windows.Forms.Label();
			this.tbxPzmPath = new System.Windows.Forms.TextBox();
			this.tbxFilePath = new System.Windows.Forms.TextBox();
			this.btnPzmPath = new System.Windows.Forms.Button();
			this.btnFilePath = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblTextData = new System.Windows.Forms.Label();
			this.clbxLanguage = new System.Windows.Forms.CheckedListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblProjectInfo = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.clbxScreens = new System.Windows.Forms.CheckedListBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.clbxTags = new System.Windows.Forms.CheckedListBox();
			this.cmbTags = new System.Windows.Forms.ComboBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.clbxNodes = new System.Windows.Forms.CheckedListBox();
			this.cmbNodes = new System.Windows.Forms.ComboBox();
			this.cbxTextData = new System.Windows.Forms.CheckBox();
			this.cbxProjectInfo = new System.Windows.Forms.CheckBox();
			this.cbxScreens = new System.Windows.Forms.CheckBox();
			this.cbxTags = new System.Windows.Forms.CheckBox();
			this.cbxNodes = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPzmPath
			// 
			resources.ApplyResources(this.lblPzmPath, "lblPzmPath");
			this.lblPzmPath.Name = "lblPzmPath";
			// 
			// lblFilePath
			// 
			resources.ApplyResources(this.lblFilePath, "lblFilePath");
			this.lblFilePath.Name = "lblFilePath";
			// 
			// tbxPzmPath
			// 
			resources.ApplyResources(this.tbxPzmPath, "tbxPzmPath");
			this.tbxPzmPath.Name = "tbxPzmPath";
			// 
			// tbxFilePath
			// 
			resources.ApplyResources(this.tbxFilePath, "tbxFilePath");
			this.tbxFilePath.Name = "tbxFilePath";
			// 
			// btnPzmPath
			// 
			resources.ApplyResources(this.btnPzmPath, "btnPzmPath");
			this.btnPzmPath.Name = "btnPzmPath";
			this.btnPzmPath.Click += new System.EventHandler(this.btnPzmPath_Click);
			// 
			// btnFilePath
			// 
			resources.ApplyResources(this.btnFilePath, "btnFilePath");
			this.btnFilePath.Name = "btnFilePath";
			this.btnFilePath.Click += new System.EventHandler(this.btnFilePath_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblTextData);
			this.tabPage1.Controls.Add(this.clbxLanguage);
			this.tabPage1.Controls.Add(this.label1);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			// 
			// lblTextData
			// 
			resources.ApplyResources(this.lblTextData, "lblTextData");
			this.lblTextData.Name = "lblTextData";
			// 
			// clbxLanguage
			// 
			resources.ApplyResources(this.clbxLanguage, "clbxLanguage");
			this.clbxLanguage.Items.AddRange(new object[] {
															  resources.GetString("clbxLanguage.Items"),
															  resources.GetString("clbxLanguage.Items1"),
															  resources.GetString("clbxLanguage.Items2"),
															  resources.GetString("clbxLanguage.Items3"),
															  resources.GetString("clbxLanguage.Items4")});
			this.clbxLanguage.Name = "clbxLanguage";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lblProjectInfo);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			// 
			// lblProjectInfo
			// 
			resources.ApplyResources(this.lblProjectInfo, "lblProjectInfo");
			this.lblProjectInfo.Name = "lblProjectInfo";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.clbxScreens);
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			// 
			// clbxScreens
			// 
			this.clbxScreens.Items.AddRange(new object[] {
															 resources.GetString("clbxScreens.Items"),
															 resources.GetString("clbxScreens.Items1"),
															 resources.GetString("clbxScreens.Items2"),
															 resources.GetString("clbxScreens.Items3"),
															 resources.GetString("clbxScreens.Items4"),
															 resources.GetString("clbxScreens.Items5"),
															 resources.GetString("clbxScreens.Items6"),
															 resources.GetString("clbxScreens.Items7"),
															 resources.GetString("clbxScreens.Items8"),
															 resources.GetString("clbxScreens.Items9")});
			resources.ApplyResources(this.clbxScreens, "clbxScreens");
			this.clbxScreens.Name = "clbxScreens";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.clbxTags);
			this.tabPage4.Controls.Add(this.cmbTags);
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Name = "tabPage4";
			// 
			// clbxTags
			// 
			this.clbxTags.Items.AddRange(new object[] {
														  resources.GetString("clbxTags.Items"),
														  resources.GetString("clbxTags.Items1"),
														  resources.GetString("clbxTags.Items2"),
														  resources.GetString("clbxTags.Items3"),
														  resources.GetString("clbxTags.Items4"),
														  resources.GetString("clbxTags.Items5"),
														  resources.GetString("clbxTags.Items6"),
														  resources.GetString("clbxTags.Items7"),
														  resources.GetString("clbxTags.Items8"),
														  resources.GetString("clbxTags.Items9"),
														  resources.GetString("clbxTags.Items10"),
														  resources.GetString("clbxTags.Items11"),
														  resources.GetString("clbxTags.Items12"),
														  resources.GetString("clbxTags.Items13")});
			resources.ApplyResources(this.clbxTags, "clbxTags");
			this.clbxTags.Name = "clbxTags";
			// 
			// cmbTags
			// 
			resources.ApplyResources(this.cmbTags, "cmbTags");
			this.cmbTags.Items.AddRange(new object[] {
														 resources.GetString("cmbTags.Items"),
														 resources.GetString("cmbTags.Items1")});
			this.cmbTags.Name = "cmbTags";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.clbxNodes);
			this.tabPage5.Controls.Add(this.cmbNodes);
			resources.ApplyResources(this.tabPage5, "tabPage5");
			this.tabPage5.Name = "tabPage5";
			// 
			// clbxNodes
			// 
			this.clbxNodes.Items.AddRange(new object[] {
														   resources.GetString("clbxNodes.Items"),
														   resources.GetString("clbxNodes.Items1"),
														   resources.GetString("clbxNodes.Items2"),
														   resources.GetString("clbxNodes.Items3"),
														   resources.GetString("clbxNodes.Items4"),
														   resources.GetString("clbxNodes.Items5")});
			resources.ApplyResources(this.clbxNodes, "clbxNodes");
			this.clbxNodes.Name = "clbxNodes";
			// 
			// cmbNodes
			// 
			resources.ApplyResources(this.cmbNodes, "cmbNodes");
			this.cmbNodes.Items.AddRange(new object[] {
														  resources.GetString("cmbNodes.Items"),
														  resources.GetString("cmbNodes.Items1")});
			this.cmbNodes.Name = "cmbNodes";
			// 
			// cbxTextData
			// 
			resources.ApplyResources(this.cbxTextData, "cbxTextData");
			this.cbxTextData.Name = "cbxTextData";
			this.cbxTextData.CheckedChanged += new System.EventHandler(this.cbxTextData_CheckedChanged);
			// 
			// cbxProjectInfo
			// 
			resources.ApplyResources(this.cbxProjectInfo, "cbxProjectInfo");
			this.cbxProjectInfo.Name = "cbxProjectInfo";
			this.cbxProjectInfo.CheckedChanged += new System.EventHandler(this.cbxProjectInfo_CheckedChanged);
			// 
			// cbxScreens
			// 
			resources.ApplyResources(this.cbxScreens, "cbxScreens");
			this.cbxScreens.Name = "cbxScreens";
			this.cbxScreens.CheckedChanged += new System.EventHandler(this.cbxScreens_CheckedChanged);
			// 
			// cbxTags
			// 
			resources.ApplyResources(this.cbxTags, "cbxTags");
			this.cbxTags.Name = "cbxTags";
			this.cbxTags.CheckedChanged += new System.EventHandler(this.cbxTags_CheckedChanged);
			// 
			// cbxNodes
			// 
			resources.ApplyResources(this.cbxNodes, "cbxNodes");
			this.cbxNodes.Name = "cbxNodes";
			this.cbxNodes.CheckedChanged += new System.EventHandler(this.cbxNodes_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxTextData);
			this.groupBox1.Controls.Add(this.cbxProjectInfo);
			this.groupBox1.Controls.Add(this.cbxTags);
			this.groupBox1.Controls.Add(this.cbxNodes);
			this.groupBox1.Controls.Add(this.cbxScreens);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// import
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnFilePath);
			this.Controls.Add(this.btnPzmPath);
			this.Controls.Add(this.tbxFilePath);
			this.Controls.Add(this.tbxPzmPath);
			this.Controls.Add(this.lblFilePath);
			this.Controls.Add(this.lblPzmPath);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "import";
			this.Load += new System.EventHandler(this.import_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Every option control starts disabled; only ticking its part's check box in the group box
		/// enables it, so the options always follow the ticks.
		/// </summary>
		private void import_Load(object sender, System.EventArgs e)
		{
			// Load runs after InitializeComponent, so these assignments override any Enabled value
			// applied from the resources.
			clbxLanguage.Enabled	= false;
			cmbTags.Enabled			= false;
			clbxTags.Enabled		= false;
			cmbNodes.Enabled		= false;
			clbxNodes.Enabled		= false;
			clbxScreens.Enabled		= false;
			lblProjectInfo.Enabled	= false;
			lblTextData.Enabled		= false;
		}

		/// <summary>
		/// Project info has no option controls of its own, so this tick toggles only the label on
		/// its tab.
		/// </summary>
		private void cbxProjectInfo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxProjectInfo.Checked)
				lblProjectInfo.Enabled = true;
			else
				lblProjectInfo.Enabled = false;
		}

		/// <summary>
		/// The language list and its label are switched together, so their enabled states always
		/// match the tick.
		/// </summary>
		private void cbxTextData_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxTextData.Checked)
			{
				clbxLanguage.Enabled = true;
				lblTextData.Enabled = true;
			}
			else
			{
				clbxLanguage.Enabled = false;
				lblTextData.Enabled = false;
			}
		}

		/// <summary>
		/// The combo box and the tag list are enabled only as a pair.
		/// </summary>
		private void cbxTags_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxTags.Checked)
			{
				cmbTags.Enabled = true;
				clbxTags.Enabled = true;
			}
			else
			{
				cmbTags.Enabled = false;
				clbxTags.Enabled = false;
			}
		}

		/// <summary>
		/// The combo box and the node list are enabled only as a pair.
		/// </summary>
		private void cbxNodes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxNodes.Checked)
			{
				cmbNodes.Enabled = true;
				clbxNodes.Enabled = true;
			}
			else
			{
				cmbNodes.Enabled = false;
				clbxNodes.Enabled = false;
			}
		}

		/// <summary>
		/// Lets the user pick the project file using the filter string from
		/// CommonConstants.ProjectExtensionFilter.
		/// </summary>
		private void btnPzmPath_Click(object sender, System.EventArgs e)
		{

			OpenFileDialog OpenFileDialog = new OpenFileDialog();

			// FilterIndex is one-based, so 1 selects the first filter pair in this string.
			OpenFileDialog.Filter = CommonConstants.ProjectExtensionFilter;


			OpenFileDialog.FilterIndex = 1 ;
			// The path shown is updated only when the dialog is closed with OK.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
				this.tbxPzmPath.Text = OpenFileDialog.FileName;

		}

		private void btnFilePath_Click(object sender, System.EventArgs e)
		{
			// With OpenFileDialog's defaults, only an existing .out file can be picked here.
			OpenFileDialog OpenFileDialog = new OpenFileDialog();

			OpenFileDialog.Filter = "OutPut files (*.out)|*.out";


			OpenFileDialog.FilterIndex = 1 ;
			// Cancelling the dialog leaves tbxFilePath unchanged, so any path typed by hand is
			// kept.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
				this.tbxFilePath.Text = OpenFileDialog.FileName;
		}

		/// <summary>
		/// Screens has a single option control, the screen list, so only that list is toggled.
		/// </summary>
		private void cbxScreens_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxScreens.Checked)
				clbxScreens.Enabled = true;
			else
				clbxScreens.Enabled = false;
		}

		/// <summary>
		/// If the form was shown with ShowDialog, closing it this way makes the caller receive
		/// DialogResult.Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

	}
}

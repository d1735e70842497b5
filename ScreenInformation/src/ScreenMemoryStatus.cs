/*
 * A dialog that lists a screen's memory-use figures in a nine-row list view, giving a count and a
 * size for each category plus a total. The caller sets ScreenMemStatus and ScreenName before
 * showing the form. On Load, FillScreenMemoryStatus copies those values into the rows and sets the
 * title. The Help button and F1 both open a help page, but only when the help file exists.
 */
namespace ScreenInformation
{
    using System;

    public class ScreenMemoryStatus : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as an empty instance from the constructor and is replaced through
        /// ScreenMemStatus; only the values present at Load are shown.
        /// </summary>
        private ClassList.CommonConstants.ScreenMemoryStatus _ScreenMemoryStatus;
        private System.Resources.ResourceManager _screenMemStatusResMngr;
        /// <summary>
        /// Appended to the localized title prefix, so when no name is set the title is the prefix
        /// alone.
        /// </summary>
        private string _screenMemStatusScreenName = "";
        private System.Windows.Forms.ListView lvMemorystatus;
        private System.Windows.Forms.Button btMemStat_Close;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btMemStat_Help;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;

		public ScreenMemoryStatus()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _ScreenMemoryStatus = new ClassList.CommonConstants.ScreenMemoryStatus();
            // Looks up strings in this form's own resources, such as the title prefix
            // strScreenName.
            _screenMemStatusResMngr = new System.Resources.ResourceManager(typeof(ScreenMemoryStatus));
		}
		#region " Private Methods "
		/// <summary>
		/// Depends on InitializeComponent having loaded nine rows from resources, each with at
		/// least three subitems; an index past either count throws ArgumentOutOfRangeException.
		/// Column 1 holds counts and column 2 holds sizes; rows 1 and 7 fill only one column, and
		/// row 8 holds the computed total.
		/// </summary>
		private void FillScreenMemoryStatus()
		{
            this.Text = _screenMemStatusResMngr.GetString("strScreenName") + _screenMemStatusScreenName;
            lvMemorystatus.Items[0].SubItems[1].Text = _ScreenMemoryStatus._noOfObject.ToString();
            lvMemorystatus.Items[0].SubItems[2].Text = _ScreenMemoryStatus._ObjectsSize.ToString();
            lvMemorystatus.Items[1].SubItems[1].Text = _ScreenMemoryStatus._noofDataEntries.ToString();

            lvMemorystatus.Items[2].SubItems[1].Text = _ScreenMemoryStatus._Blocks_to_be_Read.ToString();
            lvMemorystatus.Items[2].SubItems[2].Text = _ScreenMemoryStatus._BlockSize.ToString();

            lvMemorystatus.Items[3].SubItems[1].Text = _ScreenMemoryStatus._ScreenKeysCount.ToString();
            lvMemorystatus.Items[3].SubItems[2].Text = _ScreenMemoryStatus._ScreenKeysSize.ToString();


            lvMemorystatus.Items[4].SubItems[1].Text = _ScreenMemoryStatus._BeforeShowingTaskCount.ToString();
            lvMemorystatus.Items[4].SubItems[2].Text = _ScreenMemoryStatus._BeforeShowingTaskSize.ToString();

            lvMemorystatus.Items[5].SubItems[1].Text = _ScreenMemoryStatus._WhileShowingTaskCount.ToString();
            lvMemorystatus.Items[5].SubItems[2].Text = _ScreenMemoryStatus._WhileShowingTaskSize.ToString();


            lvMemorystatus.Items[6].SubItems[1].Text = _ScreenMemoryStatus._AfterHidingTaskCount.ToString();
            lvMemorystatus.Items[6].SubItems[2].Text = _ScreenMemoryStatus._AfterHidingTaskSize.ToString();

            lvMemorystatus.Items[7].SubItems[2].Text = _ScreenMemoryStatus._ScreenBytes.ToString();

            // Every other row is written first, so the total shown here matches the figures above
            // it.
            lvMemorystatus.Items[8].SubItems[2].Text = CalculateTotalSize().ToString();
		}
	    /// <summary>
	    /// Adds only the seven size fields and leaves the counts out; for sizes 10, 20, 30, 40, 50,
	    /// 60 and 70 it returns 280.
	    /// </summary>
	    private int CalculateTotalSize()
        {
            int functionReturnValue = 0;
            functionReturnValue = _ScreenMemoryStatus._ObjectsSize + _ScreenMemoryStatus._BlockSize
                    + _ScreenMemoryStatus._ScreenKeysSize;


            functionReturnValue = functionReturnValue + _ScreenMemoryStatus._BeforeShowingTaskSize;
            functionReturnValue = functionReturnValue + _ScreenMemoryStatus._WhileShowingTaskSize;
            functionReturnValue = functionReturnValue + _ScreenMemoryStatus._AfterHidingTaskSize;
            functionReturnValue = functionReturnValue + _ScreenMemoryStatus._ScreenBytes;

            return functionReturnValue;
        }
		#endregion
        #region " Public Properties "
        /// <summary>
        /// Write-only, and nothing redraws the rows, so a value set after Load is not shown until
        /// the form loads again.
        /// </summary>
        public ClassList.CommonConstants.ScreenMemoryStatus ScreenMemStatus
        {
            set
            {
                _ScreenMemoryStatus = value;
            }
        }
        public string ScreenName
        {
            set
            {
                _screenMemStatusScreenName = value;
            }
        }
        #endregion
        #region " Events Implementation "
        /// <summary>
        /// Escape reaches the same button because it is also the form's CancelButton.
        /// </summary>
        private void btMemStat_Close_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }
        private void ScreenMemoryStatus_Load(System.Object sender, EventArgs e)
        {
            FillScreenMemoryStatus();
        }
        private void btMemStat_Help_Click(object sender, System.EventArgs e)
        {
            // Passes nulls because the help handler never reads its arguments.
            ScreenMemoryStatus_HelpRequested(null, null);
        }

        private void ScreenMemoryStatus_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // The relative file name is resolved against the process's current directory; when the
            // file is missing, the request does nothing.
            if (System.IO.File.Exists("Help.chm"))
                System.Windows.Forms.Help.ShowHelp(this,"Help.chm", "screenmemorystatus.html");
        }
        #endregion


        #region " Windows Form Designer generated code "

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenMemoryStatus));
            this.lvMemorystatus = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btMemStat_Close = new System.Windows.Forms.Button();
            this.btMemStat_Help = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvMemorystatus
            // 
            this.lvMemorystatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvMemorystatus.FullRowSelect = true;
            this.lvMemorystatus.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items7"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvMemorystatus.Items8")))});
            resources.ApplyResources(this.lvMemorystatus, "lvMemorystatus");
            this.lvMemorystatus.MultiSelect = false;
            this.lvMemorystatus.Name = "lvMemorystatus";
            this.lvMemorystatus.UseCompatibleStateImageBehavior = false;
            this.lvMemorystatus.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // btMemStat_Close
            // 
            this.btMemStat_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btMemStat_Close, "btMemStat_Close");
            this.btMemStat_Close.Name = "btMemStat_Close";
            this.btMemStat_Close.UseVisualStyleBackColor = true;
            this.btMemStat_Close.Click += new System.EventHandler(this.btMemStat_Close_Click);
            // 
            // btMemStat_Help
            // 
            resources.ApplyResources(this.btMemStat_Help, "btMemStat_Help");
            this.btMemStat_Help.Name = "btMemStat_Help";
            this.btMemStat_Help.UseVisualStyleBackColor = true;
            this.btMemStat_Help.Click += new System.EventHandler(this.btMemStat_Help_Click);
            // 
            // ScreenMemoryStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btMemStat_Close;
            this.Controls.Add(this.btMemStat_Help);
            this.Controls.Add(this.btMemStat_Close);
            this.Controls.Add(this.lvMemorystatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenMemoryStatus";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ScreenMemoryStatus_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ScreenMemoryStatus_HelpRequested);
            this.ResumeLayout(false);

        }

		#endregion
	}
}

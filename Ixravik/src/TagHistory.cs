/*
 * Shows where one tag is used across a project as an expandable tree and lets the user open each
 * place of use through events the host handles. The caller sets TagName, TagAddress and
 * TagUsageInformation, a list of ClassList.CommonConstants.TagUsageInformation records, before the
 * form loads. Load writes the header, then CreateUsedTagNodeStructure makes one top-level node per
 * name in ClassList.CommonConstants.tagHistroy, fills the known categories by each record's
 * iClassIdentification, and appends ladder nodes last. Every leaf keeps its record in Tag.
 * Double-click or the accept button reads the selected record, and for nested entries its parent's
 * record, and raises the matching event. Refresh asks the host for a new list and rebuilds the
 * whole tree.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixravik
{
	/// <summary>
	/// Each place of use in the tree keeps its own record in Tag, so the double-click handler needs
	/// no other lookup to work out what to open.
	/// </summary>
	public class TagHistory : System.Windows.Forms.Form
	{
        #region Declarations
        /// <summary>
        /// Shown in the header label, and passed to the IEC refresh event as its key.
        /// </summary>
        private string _tagHistoryTagName;
        /// <summary>
        /// Shown in the header only when IEC ladder support is off, and passed as the key to the
        /// address-based refresh event.
        /// </summary>
        private string _tagHistoryTagAddress;
        /// <summary>
        /// Each element is cast to ClassList.CommonConstants.TagUsageInformation while the tree is
        /// built, so an element of any other type throws InvalidCastException there.
        /// </summary>
        private ArrayList _tagHistoryTagUsageInfo;
        /// <summary>
        /// Resources are looked up by the name of this form's type and supply the localized node
        /// texts, such as strKeyPress, strGroup and strAlarm.
        /// </summary>
        private System.Resources.ResourceManager _tagHistoryResource;
        #endregion
        /// <summary>
        /// Shows the "Refresh" hint for 2000 ms while the pointer is over btnRefresh, and is hidden
        /// again when the pointer enters the form surface.
        /// </summary>
        private System.Windows.Forms.ToolTip _tagHistoryToolTip;
        /// <summary>
        /// Created in the constructor, not by the designer, and assigned as the form's
        /// CancelButton.
        /// </summary>
        private System.Windows.Forms.Button btClose;
        /// <summary>
        /// Created in the constructor and assigned as the form's AcceptButton. Its click goes to
        /// the same handler as a double-click.
        /// </summary>
        private System.Windows.Forms.Button btAccept;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView tvTagUsage;
        private System.Windows.Forms.Label lblTagName;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label label1;
        #region "Delegate declarations"
        /// <summary>
        /// Callback shapes for the events below. The void ones ask the host to open an editor at a
        /// place of use, identified by the numbers or names stored in a record.
        /// </summary>
        public delegate void ShowApplicationTask(int pEntityID, int pTaskID); 
		public delegate void ShowScreen(int piScreenNumber);
		public delegate void ShowScreenShape(int piScreenNumber,int piShapeNumber, string value);
		public delegate void ShowScreenTask(int piScreenNumber ,int piScreenTaskType, int piScreenTaskID);
		/// <summary>
		/// Returns a replacement usage list for a tag, keyed by its address. The form stores the
		/// returned list as TagUsageInformation.
		/// </summary>
		public delegate ArrayList RefreshTagUsageInformation(string pstrTagAddress);
        /// <summary>
        /// Returns further usage records keyed by tag name. The refresh button appends them to the
        /// list returned by the address-based refresh.
        /// </summary>
        public delegate ArrayList IECRefreshTagUsageInformation(string pstrTagName);
		public delegate void ShowDataLoggerInfo(int piGroupNo, string pstrLogger);
		public delegate void ShowAlarmInfo(int piBitNumber);
        public delegate void ShowScreenKeyTask(int piScreenNumber, int pEntityID, int pTaskID);
        public delegate void ShowApplicationKeyTask(int pEntityID, int pTaskID);
        public delegate void ShowFTPInfo(string pEntityID);
        public delegate void ShowNodeInfo(string pEntityID);

        /// <summary>
        /// The events are invoked directly, with no check for subscribers, so the host must attach
        /// a handler to each event that any tree entry can trigger. An event without a handler
        /// throws NullReferenceException.
        /// </summary>
        public event ShowApplicationTask _tagHistoryShowAppTask;
        public event ShowScreen _tagHistoryShowScreen;
		public event ShowScreenShape _tagHistoryShowScreenShape;
		public event ShowScreenTask _tagHistoryShowScreenTasks;
		/// <summary>
		/// Raised by the refresh button and after a screen task edit. Its result replaces the whole
		/// usage list.
		/// </summary>
		public event RefreshTagUsageInformation _tagHistoryRefreshTagUsageInfo;
        public event IECRefreshTagUsageInformation _tagHistoryRefreshTagUsageInfoIEC;
		public event ShowDataLoggerInfo _tagHistoryShowDataLoggerInfo;
		public event ShowAlarmInfo _tagHistoryShowAlarmInfo;
        public event ShowScreenKeyTask _tagHistoryShowScreenKeyTasks;
        public event ShowApplicationKeyTask _tagHistoryShowAppKeyTask;
        public event ShowFTPInfo _tagHistoryShowFTPInfo;
        public event ShowNodeInfo _tagHistoryShowNodeInfo;
        #endregion

        #region Class global decelration
        /// <summary>
        /// The top-level category node the build loop added most recently. The Add*UsageNode
        /// helpers find their parent with IndexOf(node), so they work only while that node is in
        /// the tree. A missing node gives index -1, and indexing with it throws.
        /// </summary>
        private System.Windows.Forms.TreeNode node = new TreeNode();
        /// <summary>
        /// Stays null because no designer component uses it. Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region Class constructor and destructor
        /// <summary>
        /// Creates the extra buttons, the tooltip, the resource manager and an empty usage list
        /// before InitializeComponent. The form is therefore usable even if the caller never sets
        /// TagUsageInformation.
        /// </summary>
        public TagHistory()
		{
            btClose = new System.Windows.Forms.Button();
            btAccept = new System.Windows.Forms.Button();
			_tagHistoryToolTip = new System.Windows.Forms.ToolTip();

			_tagHistoryResource = new System.Resources.ResourceManager(typeof(TagHistory));
			// With the list left empty, the tree shows the category nodes with no entries under
			// them.
			_tagHistoryTagUsageInfo = new ArrayList();
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // The click handlers are attached here because these buttons are not part of the
            // designer code.
            btClose.Click += new EventHandler(btClose_Click);
            btAccept.Click += new EventHandler(btAccept_Click);

            // Assigning the buttons makes the form treat them as its cancel and accept buttons.
            CancelButton = btClose;
            AcceptButton = btAccept;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases managed components. Base disposal runs in both cases.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout from the designer. The tree fills panel1 and raises DoubleClick to open an entry.
        /// btnRefresh has click and hover handlers attached, and the form's Load runs the first
        /// build of the tree.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagHistory));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvTagUsage = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTagName = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.tvTagUsage);
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 382);
            this.panel1.TabIndex = 0;
            // 
            // tvTagUsage
            // 
            this.tvTagUsage.BackColor = System.Drawing.SystemColors.Control;
            this.tvTagUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTagUsage.Location = new System.Drawing.Point(0, 0);
            this.tvTagUsage.Name = "tvTagUsage";
            this.tvTagUsage.Size = new System.Drawing.Size(325, 382);
            this.tvTagUsage.TabIndex = 0;
            this.tvTagUsage.DoubleClick += new System.EventHandler(this.tvTagUsage_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 412);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Note : Tag is used in above location. Double click to view location.";
            // 
            // lblTagName
            // 
            this.lblTagName.AutoEllipsis = true;
            this.lblTagName.AutoSize = true;
            this.lblTagName.Location = new System.Drawing.Point(14, 7);
            this.lblTagName.Name = "lblTagName";
            this.lblTagName.Size = new System.Drawing.Size(0, 13);
            this.lblTagName.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoEllipsis = true;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRefresh.Location = new System.Drawing.Point(289, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(26, 19);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnRefresh_MouseLeave);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnRefresh_MouseEnter);
            // 
            // TagHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(327, 427);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblTagName);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TagHistory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tag Usage";
            this.MouseEnter += new System.EventHandler(this.TagHistory_MouseEnter);
            this.Load += new System.EventHandler(this.TagHistory_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Class properties
        /// <summary>
        /// Tag name read by Load for the header and by the IEC refresh as its key. Set it before
        /// showing the form.
        /// </summary>
        public string TagName
		{
			get
			{
				return _tagHistoryTagName;
			}
			set
			{
				_tagHistoryTagName =value;
			}
		}

		/// <summary>
		/// Tag address, read by Load for the non-IEC header and passed to the address-based refresh
		/// event.
		/// </summary>
		public string TagAddress
		{
			get
			{
				return _tagHistoryTagAddress;
			}
			set
			{
				_tagHistoryTagAddress = value;
			}
		}

		/// <summary>
		/// The setter stores the list by reference. After a refresh, the IEC records are appended
		/// to the same list object the refresh handler returned.
		/// </summary>
		public ArrayList TagUsageInformation
		{
			get
			{
				return _tagHistoryTagUsageInfo;
			}
			set
			{
				_tagHistoryTagUsageInfo = value;
			}
		}
		#endregion

		#region Form load event
		/// <summary>
		/// Builds the header text, may widen the form, builds the tree, and clears the shared
		/// screen-task update flag.
		/// </summary>
		private void TagHistory_Load(object sender, System.EventArgs e)
		{
            // With IEC ladder support on, the header shows only the name. Otherwise it shows the
            // name, a dash and the address.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                lblTagName.Text = _tagHistoryResource.GetString("strTagUsage") + _tagHistoryTagName;
            else
                lblTagName.Text = _tagHistoryResource.GetString("strTagUsage") + _tagHistoryTagName + "-" + _tagHistoryTagAddress;

            // Widens the form by twice the header length minus 10 pixels once the text is longer
            // than 40 characters. For example, 50 characters add 90 px and 41 add 72 px. At 40 or
            // fewer the width does not change.
            if (lblTagName.Text.Length > 40)
                this.Width = this.Width + (lblTagName.Text.Length * 2) - 10;

            // Builds the tree after the header is set. The width change for a Rockwell project
            // below happens after the build.
            CreateUsedTagNodeStructure();

            // The project's ladder type is kept as a string, so it is compared with the enum
            // member's name.
            if(ClassList.CommonConstants.ProjectHMILadderType == ClassList.HMILadderType.ROCKWELL.ToString() )
            {
                this.Width = this.Width + 120;
            }
            // Resets the shared flag for this form. It is separate from
            // _isScreenTaskUpdatedFromTagUsage, which the double-click handler checks.
            ClassList.CommonConstants._isScreenTaskIDsTOUpdateOnTagUsage = false;
		}
		#endregion

		#region TreeView - Double Click event
		/// <summary>
		/// Also called by the accept button with null arguments. The handler reads only the tree
		/// selection, so sender and e are never used. Dispatch depends on the record's
		/// iClassIdentification. Nested entries combine their own record with the parent's
		/// iEntityId, for example a screen number together with a shape number.
		/// </summary>
		private void tvTagUsage_DoubleClick(object sender, System.EventArgs e)
		{
            ClassList.CommonConstants.TagUsageInformation lObjTagUsageInfo = new ClassList.CommonConstants.TagUsageInformation();

			// Category nodes created from tagHistroy have no Tag, so double-clicking them does
			// nothing. The ladder root is an exception: it holds the first ladder block record and
			// opens like a block.
			if(tvTagUsage.SelectedNode != null && tvTagUsage.SelectedNode.Tag != null)
			{
				lObjTagUsageInfo = (ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Tag;
				// For a screen entry, iEntityId is the screen number.
				if(lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.SCREEN)
				{	
					//Apply To Screen
					_tagHistoryShowScreen(lObjTagUsageInfo.iEntityId);
				}
				else if(lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.SCREENSHAPE)
				{
                    //Apply To Screem Shape
                    if (tvTagUsage.SelectedNode.Parent != null)
                        if (tvTagUsage.SelectedNode.Parent.Tag != null)
		                    _tagHistoryShowScreenShape(((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Parent.Tag).iEntityId,
			                    lObjTagUsageInfo.iEntityId, lObjTagUsageInfo.strInstructionName);
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.TASKS)
                {
                    //Apply To Tasks - Global Tasks And Screen Tasks
                    if (lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.SCREEN_ACTIVE_TASK) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.SCREEN_BEFORESAVE_TASK) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.SCREEN_WHILESAVE_TASK))
                    {
                        // For task entries, iEntityId holds the task kind, not a screen. The
                        // screen number comes from the parent screen node, and the task type and
                        // ID come from the record itself.
                        if (tvTagUsage.SelectedNode.Parent != null)
                            if (tvTagUsage.SelectedNode.Parent.Tag != null)
                                _tagHistoryShowScreenTasks(((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Parent.Tag).iEntityId,
                                    ((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Tag).screenTaskType, ((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Tag).screenTaskID);
                        // The host handler runs before this check and may set the shared flag. If
                        // it is set, the address-based list is fetched again and the tree is
                        // rebuilt, so the tree shows the edited task. Only the address-based list
                        // is fetched here.
                        if (ClassList.CommonConstants._isScreenTaskUpdatedFromTagUsage)
                        {
                            TagUsageInformation = _tagHistoryRefreshTagUsageInfo(_tagHistoryTagAddress);
                            CreateUsedTagNodeStructure();
                        }
                    }
                    else if (lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.GLOBAL_TASK) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.POWERON_TASK))
                        _tagHistoryShowAppTask(lObjTagUsageInfo.iEntityId, Convert.ToInt32(lObjTagUsageInfo.strEntityName));
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.DATALOGGER)
                {
                    // For the start/end time tags entry, iEntityId is -1 and is passed on
                    // unchanged, with the logger's name (null for the data logger).
                    _tagHistoryShowDataLoggerInfo(lObjTagUsageInfo.iEntityId, lObjTagUsageInfo.strEntityName);
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.ALARM)
                {
                    // For alarms, iEntityId is passed on as the bit number.
                    _tagHistoryShowAlarmInfo(lObjTagUsageInfo.iEntityId);
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.FTPCLIENT)
                {
                    // FTP and node entries are identified by name, not by number.
                    _tagHistoryShowFTPInfo(lObjTagUsageInfo.strEntityName);
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.NODE)
                {
                    _tagHistoryShowNodeInfo(lObjTagUsageInfo.strEntityName);
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.LADDERBLOCK)
                {
                    // A ladder block record goes to the same screen event, with the block's
                    // iEntityId.
                    _tagHistoryShowScreen(lObjTagUsageInfo.iEntityId);
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.LADDERBLOCKUSAGE)
                {
                    //093
                    if (tvTagUsage.SelectedNode.Parent != null)
                        if (tvTagUsage.SelectedNode.Parent.Tag != null)
                        {
                            // The parent is the block node. With IEC ladder support on, the rung
                            // number and instruction name are sent as the shape number and text.
                            // Otherwise the record's iEntityId is sent, with an empty string.
                            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                                _tagHistoryShowScreenShape(((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Parent.Tag).iEntityId, lObjTagUsageInfo.intRungNumber, lObjTagUsageInfo.strInstructionName);
                            else
                                _tagHistoryShowScreenShape(((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Parent.Tag).iEntityId, lObjTagUsageInfo.iEntityId, "");
                        }
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.SCREEN_KEY)
                { // SCREEN KEY's
                    // Only the three key task kinds open anything. The screen comes from the
                    // parent, and strEntityName is converted to the task ID.
                    if (lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESS_TASKS) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESSED_TASKS) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_RELEASED_TASKS))
                    {
                        if (tvTagUsage.SelectedNode.Parent != null)
                            if (tvTagUsage.SelectedNode.Parent.Tag != null)
                                _tagHistoryShowScreenKeyTasks(((ClassList.CommonConstants.TagUsageInformation)tvTagUsage.SelectedNode.Parent.Tag).iEntityId, lObjTagUsageInfo.iEntityId, Convert.ToInt32(lObjTagUsageInfo.strEntityName));
                    }
                }
                else if (lObjTagUsageInfo.iClassIdentification == ClassList.ClassIdentification.APPLIC_KEY)
                {	// GLOBAL TASK - KEYS
                    // Application key tasks have no parent screen, so only the key task kind and
                    // the converted task ID are sent.
                    if (lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESS_TASKS) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESSED_TASKS) || lObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_RELEASED_TASKS))
                    {
                        _tagHistoryShowAppKeyTask(lObjTagUsageInfo.iEntityId, Convert.ToInt32(lObjTagUsageInfo.strEntityName));
                    }
                }
			}
		}
        #endregion

        #region Create TreeNode Structure
        /// <summary>
        /// Clears the tree and rebuilds it from the current usage list. The order is: categories
        /// from tagHistroy first, then ladder records. Records are processed in list order, and
        /// later nested entries attach under whatever node was added last. For example, a shape
        /// record attaches under the last screen added before it.
        /// </summary>
        private void CreateUsedTagNodeStructure()
        {
            // Copies the category names into a new list before the loop, so the loop does not run
            // over tagHistroy itself.
            ArrayList objDropList = new ArrayList();
            objDropList.AddRange(ClassList.CommonConstants.tagHistroy);
            tvTagUsage.Nodes.Clear();
            for (int iCnt = 0; iCnt < objDropList.Count; iCnt++)
            {
                // Setting the shared node field here tells the helpers called in this pass which
                // category to add under.
                node = new TreeNode(objDropList[iCnt].ToString());
                tvTagUsage.Nodes.Add(node);

                // Categories match by exact English text. Any other name from tagHistroy gets a
                // top-level node with no children.
                switch (node.Text)
                {
                    // Screens, shapes, screen tasks and screen keys share this pass. Shapes, tasks
                    // and keys go under the last screen child, so a screen's record must come
                    // before them in the list. If no screen node exists yet, index -1 throws.
                    case "All Screen":
                        for (int iInfo = 0; iInfo < _tagHistoryTagUsageInfo.Count; iInfo++)
                        {
                            if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.SCREEN)
                            {
                                //Create Screen Used Node
                                AddScreenUsageNode((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                            else if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.SCREENSHAPE)
                            {
                                //Create Shape Used Node
                                AddShapeUsageNode((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                            else if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.TASKS)
                            {
                                //Create Task Used Node
                                AddTaskUsageNode_ScreenTasks((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                            else if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.SCREEN_KEY)
                            {
                                //Create Task Used Node
                                AddTaskUsageNode_ScreenKeys((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                        }
                        break;

                    // TASKS records are read here too. This helper keeps only global and power-on
                    // kinds, and the screen pass keeps only the three screen task kinds, so each
                    // task record appears once.
                    case "Project Tasks":
                        for (int iInfo = 0; iInfo < _tagHistoryTagUsageInfo.Count; iInfo++)
                        {
                            if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.TASKS)
                            {
                                //Create Task Used Node
                                AddTaskUsageNode_GlobalTask((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                            else if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.APPLIC_KEY)
                            {
                                //Create Task Used Node
                                AddTaskUsageNode_GlobalKeys((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                        }
                        break;

                    // Each ALARM record becomes one leaf directly under the category.
                    case "Alarm":
                        for (int iInfo = 0; iInfo < _tagHistoryTagUsageInfo.Count; iInfo++)
                        {
                            if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.ALARM)
                            {
                                //Create Alarm Used Node
                                AddAlarmUsageNode((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                        }
                        break;

                    // Each DATALOGGER record becomes one leaf. The helper chooses between a
                    // start/end time label and a group label.
                    case "Data Logger":
                        for (int iInfo = 0; iInfo < _tagHistoryTagUsageInfo.Count; iInfo++)
                        {
                            if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.DATALOGGER)
                            {
                                //Create DataLogger Used Node
                                AddDataLoggerUsageNode((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                            }
                        }
                        break;
                }
            }

            //Remove ladder Structure if Contain on tag usage.
            if (tvTagUsage.Nodes.Count > 4)
            {
                // The top-level node at index 4, the fifth category name, loses any children
                // before the ladder pass. When it is also the last top-level node, the ladder
                // helpers below start adding under it with an empty block list.
                if (tvTagUsage.Nodes[4].Nodes.Count > 0)
                    tvTagUsage.Nodes[4].Nodes.Clear();
            }

            // Ladder records are handled after all categories, so the ladder helpers, which use
            // the last top-level node, find either the Ladder node or the one they create.
            for (int iInfo = 0; iInfo < _tagHistoryTagUsageInfo.Count; iInfo++)
            {
                if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.LADDERBLOCK)
                {
                    //Create Ladder Block Used Node
                    AddLadderUsageNode((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                }

                //093
                else if (((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]).iClassIdentification == ClassList.ClassIdentification.LADDERBLOCKUSAGE)
                {
                    //Create Ladder Instruction Used Node
                    AddLadderShapeUsageNode((ClassList.CommonConstants.TagUsageInformation)_tagHistoryTagUsageInfo[iInfo]);
                }
            }
            // Expanding every node makes all places of use visible without further clicks.
            tvTagUsage.ExpandAll();
        }

		/// <summary>
		/// Adds a leaf under the current category for an application key task. The label comes from
		/// a resource string. Kinds other than the three key task kinds add nothing.
		/// </summary>
		private void AddTaskUsageNode_GlobalKeys(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
			
			//-------GLOBAL TASK--KEYS---------------------START
			if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESS_TASKS))
			{
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strKeyPress"));
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			else if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESSED_TASKS))
			{
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strKeyPressed"));
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			else if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_RELEASED_TASKS))
			{
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strKeyReleased"));
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			//-------GLOBAL TASK--KEYS---------------------END
		}

		/// <summary>
		/// Adds a leaf only for power-on and global task kinds. Screen task kinds pass through
		/// without effect, which keeps them out of the project tasks category.
		/// </summary>
		private void AddTaskUsageNode_GlobalTask(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
			
			//-------GLOBAL TASK---------------------START
			if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.POWERON_TASK))
			{
				//PowerOn Task
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strPowerOnTask"));
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			else if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.GLOBAL_TASK))
			{
				//Global Task
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strGlobalTask"));
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			//-------GLOBAL TASK---------------------END
		}

		/// <summary>
		/// Adds a third-level node under the last screen of the current category, for the three
		/// screen task kinds only.
		/// </summary>
		private void AddTaskUsageNode_ScreenTasks(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);

            //-------SCREEN TASK PAGE NODE---------------------START
            if (pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.SCREEN_ACTIVE_TASK))
            {
                //Screen Active Tasks
                tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Add(_tagHistoryResource.GetString("strAHTask"));
                // Sets Tag on the last child of the last screen, which is the node just added. For
                // example, if that screen already had 2 children, the new task is its child at
                // index 2.
                tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
            }
            else if (pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.SCREEN_BEFORESAVE_TASK))
            {
                //Before Screen Save Tasks
                tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Add(_tagHistoryResource.GetString("strBSTask"));
                tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
            }
            else if (pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.SCREEN_WHILESAVE_TASK))
            {
                //While Screen Save Tasks
                tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Add(_tagHistoryResource.GetString("strWSTask"));
                tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
            }
            //-------SCREEN TASK PAGE NODE---------------------END
		}

		/// <summary>
		/// Adds the key task node under the last screen. Unlike the application key texts, these
		/// labels are fixed English strings.
		/// </summary>
		private void AddTaskUsageNode_ScreenKeys(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
			
			//-------SCREEN KEY NODE---------------------START
			if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESS_TASKS))
			{
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes.Add("Key Press Tasks");
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			else if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_PRESSED_TASKS))
			{
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes.Add("Key Pressed Tasks");
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			else if(pObjTagUsageInfo.iEntityId == Convert.ToInt32(ClassList.TaskIdentification.KEY_RELEASED_TASKS))
			{
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes.Add("Key Released Tasks");
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			//-------SCREEN KEY NODE---------------------END
		}

		/// <summary>
		/// Adds a second-level node named after the screen and tags it, so the shapes, tasks and
		/// keys that follow attach under it.
		/// </summary>
		private void AddScreenUsageNode(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
            int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
            //-------SCREEN NODE---------------------START
            tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(pObjTagUsageInfo.strEntityName);
            tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Tag = pObjTagUsageInfo;
            //-------SCREEN NODE---------------------END
		}

		/// <summary>
		/// Adds the shape under the last screen node, named by strEntityName.
		/// </summary>
		private void AddShapeUsageNode(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
			
			//-------SCREEN SHAPE NODE---------------------START
            tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strEntityName);
            tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
			//-------SCREEN SHAPE NODE---------------------END
		}

		/// <summary>
		/// Data logger leaves go directly under the category. An iEntityId of -1 marks the
		/// start/end time tags entry.
		/// </summary>
		private void AddDataLoggerUsageNode(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
			
			//-------DATA LOGGER NODE---------------------START
			if(pObjTagUsageInfo.iEntityId == -1)
			{	
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strStartEndTimeTags"));
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}
			else
			{				
				// Any other value is a group number appended to the label. Example: 3 gives the
				// strGroup text followed by "3", after the logger's name when the use has one (the external data logger's).
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add((pObjTagUsageInfo.strEntityName + " " + _tagHistoryResource.GetString("strGroup")+pObjTagUsageInfo.iEntityId.ToString()).TrimStart());
				// The TrimStart above removes the leading space when strEntityName is null or
				// empty. For example, group 2 with no name gives the strGroup text followed by 2.
				// This line then tags the new last child.
				tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			}			
			//-------DATA LOGGER NODE---------------------END
		}

		/// <summary>
		/// The label joins the strAlarm text and the bit number. For example, bit 12 gives that
		/// text followed by "12".
		/// </summary>
		private void AddAlarmUsageNode(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
		{
			int lintTagUsageIndex = tvTagUsage.Nodes.IndexOf(node);
			
			//-------ALARM NODE---------------------START
			tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Add(_tagHistoryResource.GetString("strAlarm")+pObjTagUsageInfo.iEntityId);
			tvTagUsage.Nodes[lintTagUsageIndex].Nodes[tvTagUsage.Nodes[lintTagUsageIndex].Nodes.Count-1].Tag = pObjTagUsageInfo;
			//-------ALARM NODE---------------------END
		}
        #endregion

        #region Refresh button click event
        /// <summary>
        /// Replaces the list with the address-based result. With IEC ladder support on, the
        /// name-based results are appended, and then the tree is rebuilt. Both refresh handlers
        /// must return a list: a null result throws when it is used.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			TagUsageInformation = _tagHistoryRefreshTagUsageInfo(_tagHistoryTagAddress);
			
			//093
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				// Appended into the list object the first handler returned, since
				// TagUsageInformation now refers to it.
				ArrayList larrIECModbus = _tagHistoryRefreshTagUsageInfoIEC(_tagHistoryTagName);
				
				for (int iCnt = 0; iCnt < larrIECModbus.Count; iCnt++)
				{
					TagUsageInformation.Add(larrIECModbus[iCnt]);
				}
			}

			CreateUsedTagNodeStructure();
		}
        #endregion

        #region Form closing event
        /// <summary>
        /// Clears the shared flag that the double-click handler checks after a screen task is
        /// opened.
        /// </summary>
        private void TagHistory_FormClosing(object sender, FormClosingEventArgs e)
		{
			ClassList.CommonConstants._isScreenTaskUpdatedFromTagUsage = false;
		}
		#endregion
	
		#region MouseEnter event
		/// <summary>
		/// Hides the refresh hint as soon as the pointer is over the form surface.
		/// </summary>
		private void TagHistory_MouseEnter(object sender, System.EventArgs e)
		{
			_tagHistoryToolTip.Hide(btnRefresh);
		}
		#endregion
	
		#region Refresh button events
		private void btnRefresh_MouseEnter(object sender, System.EventArgs e)
		{
			// The hint closes by itself after 2000 ms.
			_tagHistoryToolTip.Show("Refresh",btnRefresh,2000);
		}

		private void btnRefresh_MouseLeave(object sender, System.EventArgs e)
		{
			
		}
        #endregion

        #region Close button click event
        /// <summary>
        /// Closing goes through Close, so the form's usual closing sequence runs.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Accept button click event
        /// <summary>
        /// Acts on the current tree selection exactly as a double-click does. With nothing
        /// selected, it does nothing.
        /// </summary>
        private void btAccept_Click(object sender, EventArgs e)
        {
            tvTagUsage_DoubleClick(null, null);
        }
        #endregion

        /// <summary>
        /// Returns true at the first top-level node whose text is exactly "Ladder". The comparison
        /// is case-sensitive and does not use a resource.
        /// </summary>
        private bool CheckIfNodeExist()
        {
            for (int iCnt = 0; iCnt < tvTagUsage.Nodes.Count; iCnt++)
            {
                if (tvTagUsage.Nodes[iCnt].Text == "Ladder")
                {
                    return true;
                }
            }
            return false;
        }

        //093
        private bool CheckIfBlockExist(string BlockName)
        {
            // Searches only the children of the last top-level node, comparing their text exactly.
            // The tree needs at least one top-level node, because the index j - 1 would otherwise
            // be -1.
            int j = tvTagUsage.Nodes.Count;
            for (int iCnt = 0; iCnt < tvTagUsage.Nodes[j - 1].Nodes.Count; iCnt++)
            {
                if (tvTagUsage.Nodes[j - 1].Nodes.Count > 0)
                {
                    if (tvTagUsage.Nodes[j - 1].Nodes[iCnt].Text == BlockName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //093
        private void AddLadderUsageNode(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
        {
            // Without a Ladder node, appends one with the strLadder text. The node takes this
            // record as its Tag and gets this block as its first child.
            if (CheckIfNodeExist() == false)
            {
                tvTagUsage.Nodes.Add(_tagHistoryResource.GetString("strLadder"));
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Tag = pObjTagUsageInfo;
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strEntityName);
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
            }
            //Add Block Name Node
            if (CheckIfBlockExist(pObjTagUsageInfo.strEntityName) == false)
            {
                // Adds a block node only if no child of the last top-level node has this name.
                // Example: the first "Main" record creates the root with "Main" under it, so the
                // check finds it and adds nothing. A later "Sub" record adds one child.
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strEntityName);
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
            }
        }

        //093
        private void AddLadderShapeUsageNode(ClassList.CommonConstants.TagUsageInformation pObjTagUsageInfo)
        {
            //093
            if (CheckIfBlockExist(pObjTagUsageInfo.strEntityName) == false)
            {
                // An instruction record whose block is missing creates the block node itself,
                // under the last top-level node, tagged with this usage record.
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strEntityName);
                tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
                //00106
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
					// With IEC ladder support on, the full instruction name goes under the new
					// block. When the name contains a colon, the text after the first colon is
					// added as well. For example, "A:B:C" splits into A, B, C and adds "B".
					tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strInstructionName);
                    tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
                    if (pObjTagUsageInfo.strInstructionName.Length > 0)
                    {
                        string[] strInstructionNamespace = pObjTagUsageInfo.strInstructionName.Split(':');
                        if (strInstructionNamespace.Length >= 2)
                        {
                            tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Add(strInstructionNamespace[1]);
                            tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
                        }
                    }
                }
                else
                {
                    tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strInstructionName + " ( Rung Number:" + pObjTagUsageInfo.intRungNumber.ToString() + ", Line Number:" + pObjTagUsageInfo.intLineNumber.ToString() + ")");
                    tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
                }
            }
            else
            {
                //00106
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    // With the block already present, the new entry attaches under the last block
                    // node of the last top-level node. In IEC mode only the text after the first
                    // colon is added. A name without a colon adds nothing.
                    if (pObjTagUsageInfo.strInstructionName.Length > 0)
                    {
                        string[] strInstructionNamespace = pObjTagUsageInfo.strInstructionName.Split(':');
                        if (strInstructionNamespace.Length >= 2)
                        {
                            tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Add(strInstructionNamespace[1]);
                            tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
                        }
                    }
                }
                else
                {
                    // Same rung and line label as for a new block, attached under the last block
                    // node.
                    tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Add(pObjTagUsageInfo.strInstructionName + " ( Rung Number:" + pObjTagUsageInfo.intRungNumber.ToString() + ", Line Number:" + pObjTagUsageInfo.intLineNumber.ToString() + ")");
                    tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes[tvTagUsage.Nodes[tvTagUsage.Nodes.Count - 1].Nodes.Count - 1].Nodes.Count - 1].Tag = pObjTagUsageInfo;
                }
            }
        }
	}
}

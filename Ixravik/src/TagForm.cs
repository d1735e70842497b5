/*
 * Hosts the tag list window: a tag ListView with a status bar of total, used and unused counts, a
 * tree of screens, their objects and tasks that filters that list, a tag information panel, and a
 * toolbar and context menu of tag actions. The form holds no tag data of its own. Every lookup,
 * change and refill is raised as an event that the owner handles, and after each change the form
 * asks the owner to refill the list and then recounts the status bar. The owner sets the screen,
 * task, node, protocol and model lists and the project type through write-only properties before
 * the form loads, because Load builds the tree from them. Adding and editing go through the AddTag
 * dialog, whose callbacks this form forwards to its own events.
 */
namespace Ixravik
{
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Resources;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ClassList;
    using Rectangle = System.Drawing.Rectangle;


    public partial class TagForm : System.Windows.Forms.Form
	{
        #region Variable Declarations

        #region General Declations
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tag action menu (add, edit, delete, delete all, find, replace, customize), filled by
        /// LoadTagMenu and shown while the pointer is over the tag list.
        /// </summary>
        private System.Windows.Forms.ContextMenu cmTagExplorer;
        /// <summary>
        /// Images for the toolbar buttons, read from the form's resources by index.
        /// </summary>
        private System.Windows.Forms.ImageList imlTagExplorer;
        private System.Resources.ResourceManager _tagformResource;
        private System.Windows.Forms.ToolBar tbrTagForm_TagButtons;
        private System.Windows.Forms.ToolBarButton tbbTagForm_Add;
        private System.Windows.Forms.ToolBarButton tbbTagForm_Edit;
        private System.Windows.Forms.ToolBarButton tbbTagForm_Delete;
        private System.Windows.Forms.ToolBarButton tbbTagForm_Find;
        private System.Windows.Forms.ToolBarButton tbbTagForm_Replace;
        private System.Windows.Forms.ToolBarButton tbbTagForm_Customize;
        private System.Windows.Forms.ToolTip _tagformToolTip;
        private System.Windows.Forms.ToolBarButton tbbTagForm_DeleteAll;
        private System.Windows.Forms.StatusBarPanel stbpnlTagForm_TotalTags;
        private System.Windows.Forms.StatusBarPanel stbpnlTagForm_UsedTags;
        private System.Windows.Forms.StatusBarPanel stbpnlTagForm_UnUsedTags;
        private System.Windows.Forms.StatusBar stbTagForm;
        private System.Windows.Forms.Panel pnlTagExplorer;
        private System.Windows.Forms.TreeView tvTagExplorer;
        private System.Windows.Forms.ToolBarButton tbbTagForm_ShowExplorer;
        private System.Windows.Forms.Panel pnlTagTreeCloseBtn;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel pnlTagList;
        /// <summary>
        /// Main tag list. Columns come from AddTagColumns: index 1 holds the tag name and index 3
        /// the tag address, which the delete, edit and count code use as keys.
        /// </summary>
        private System.Windows.Forms.ListView lvTagForm_TagList;
        private System.Windows.Forms.Panel pnlTagForm_tagInfoClose;
        /// <summary>
        /// Tag information list, whose four columns are built in TagForm_Load.
        /// </summary>
        private System.Windows.Forms.ListView lvTagForm_TagInfo;
        private System.Windows.Forms.ToolBarButton tbbTagForm_TagInfo;
        private System.Windows.Forms.Panel pnlTagForm_tagInfo;
        private System.Windows.Forms.ImageList imlTagForm_tagTree;
        private System.Windows.Forms.Label lblTagForm_tagExplorer;
        private System.Windows.Forms.Label lblTagForm_tagInformation;
        private System.Windows.Forms.Button btnTagForm_CloseTagTree;
        private System.Windows.Forms.Button btnTagForm_tagInfoClose;
        #endregion General Declations
        
        #region Structure Defintions
        /// <summary>
        /// Node, protocol and model lists supplied by the owner through the setters below and
        /// handed to every AddTag dialog this form opens.
        /// </summary>
        private System.Collections.ArrayList _tagformNodeName = new ArrayList();
        private System.Collections.ArrayList _tagformProtocol = new ArrayList();
        private System.Collections.ArrayList _tagformModelName = new ArrayList();
        /// <summary>
        /// Stays Ixravik unless the owner sets TagFormProjectType; it is copied to each AddTag
        /// dialog as AddTagProjectType.
        /// </summary>
        private ProjectType _tagformProjectType = ProjectType.Ixravik;

        #endregion Structure Defintions

        #region Event Handler Decelaration
        /// <summary>
        /// Raised after the add dialog reports a new tag; the owner stores the tag and block
        /// structures, then the form refills the list.
        /// </summary>
        public delegate void TagFormAddTag(CommonConstants.Prizm3TagStructure pTagStructure, CommonConstants.Prizm3BlockStructure pBlockStructure);
        public event TagFormAddTag _tagFormAddTagData;
        /// <summary>
        /// Asked for each address check the add and edit dialogs make; the form returns the owner's
        /// answer unchanged.
        /// </summary>
        public delegate bool TagFormIsTagAddPresent(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure);
        public event TagFormIsTagAddPresent _tagFormIsTagAddPresent;
        public delegate bool TagFormIsTagNamePresent(string pstrTagName);
        public event TagFormIsTagNamePresent _tagformIsTagNamePresent;
        /// <summary>
        /// Asked to fill the given ListView with tags. This is the refill step after every add,
        /// edit and delete, and when the tree selects a node other than a screen.
        /// </summary>
        public delegate void TagFormRefreshTag(ListView pListView);
        public event TagFormRefreshTag _tagformRefreshTag;
        /// <summary>
        /// Receives the address with NUL characters trimmed and the text of the name column (index
        /// 1) of the row being deleted.
        /// </summary>
        public delegate void TagFormDeleteTag(string pstrTagAddress, string pstrTagName);
        public event TagFormDeleteTag _tagformDeleteTag;
        /// <summary>
        /// Blocks deletion when it returns true and sets the edit dialog's SystemTag flag.
        /// </summary>
        public delegate bool TagFormIsSystemTag(string pstrTagAddress);
        public event TagFormIsSystemTag _tagformIsSystemTag;
        /// <summary>
        /// Blocks deletion when it returns true. DeleteTag reports the block, while DeleteAllTag
        /// skips the row silently.
        /// </summary>
        public delegate bool TagFormIsUsedTag(string pstrTagAddress);
        public event TagFormIsUsedTag _tagformIsUsedTag;
        /// <summary>
        /// Returns the stored structure for the address in column 3 of the selected row, which the
        /// edit dialog is opened with.
        /// </summary>
        public delegate CommonConstants.Prizm3TagStructure TagFormEditTag(string pstrTagAddress);
        public event TagFormEditTag _tagFormEditTag;
        /// <summary>
        /// Receives the edited structure and the address the tag had before the edit, so the owner
        /// can locate the old entry.
        /// </summary>
        public delegate void TagFormUpdateTagData(CommonConstants.Prizm3TagStructure pTagStruct, string pstrPrevTagAdd);
        public event TagFormUpdateTagData _tagformUpdateTag;
        /// <summary>Whether a data logger logs the tag (asked by the edit dialog).</summary>
        public event AddTag.IsTagUsedInDataLogger _tagformIsTagUsedInDataLogger;
        /// <summary>Block names of the project (asked by the edit dialog for an IEC variable).</summary>
        public event AddTag.GetLadderScreenName _tagformGetLadderScreenName;
        /// <summary>All tags of the project (asked by the add dialog to total their memory).</summary>
        public event AddTag.Gettaginfo _tagformGetTagInfo;
        /// <summary>The add dialog's Import button: the tag import.</summary>
        public event AddTag.ImportLogixTags _tagformImportTags;
        /// <summary>Whether a screen uses the tag of this id (the edit dialog then keeps its IEC type).</summary>
        public event AddTag.IsTagUsed _tagformIsTagUsedByID;
        /// <summary>Whether an IEC array tag or its elements are used (asked by the edit dialog before a rename or a new dimension).</summary>
        public event AddTag.IsArrayElementTagUsed _tagformIsArrayElementTagUsed;
        /// <summary>Brings an IEC array tag's element tags to its new dimension (raised by the edit dialog).</summary>
        public event AddTag.UpdateArrayElementTags _tagformUpdateArrayElementTags;
        /// <summary>
        /// Supplies the used count for the status bar; the unused count is derived from it.
        /// </summary>
        public delegate int TagFormUsedTagCount();
        public event TagFormUsedTagCount _tagformUsedTagCount;

        public delegate void TagFormDeleteAllTag();
        
        /// <summary>
        /// Asked with a screen name to fill the list with that screen's tags; an empty name is
        /// passed when the screen-lists root is selected.
        /// </summary>
        public delegate void TagFormShowTagData(ListView pListView, string pstrScreenName);
        public event TagFormShowTagData _tagformShowTagData;
        /// <summary>
        /// Returns the object names of one screen. AddScreenNames reads Count on the result, so a
        /// handler has to return a list, even an empty one.
        /// </summary>
        public delegate System.Collections.ArrayList TagFormGetTagObjectList(string pstrScreenName);
        public event TagFormGetTagObjectList _tagformTagObjectList;
        /// <summary>
        /// Asked to fill the list with the tags of one object on one screen, when an object node
        /// under a screen is selected.
        /// </summary>
        public delegate void TagFormShowObjectTagData(ListView pListView, string pstrScreenName,string pstrObjectName);
        public event TagFormShowObjectTagData _tagformShowObjectTagData;
        #endregion Event Handler Decelaration

        #region Column Sorting Variables
        /// <summary>
        /// Keeps the current sort column and direction between header clicks; it is attached to the
        /// tag list in the ColumnClick handler.
        /// </summary>
        private ClassList.ListViewColumnSorter _tagformLvwColumnSorter = null;
        #endregion Column Sorting Variables

        #region ColData
        /// <summary>
        /// Column visibility menu: one checked item per tag list column, in column order, built by
        /// CreateColContextMenu.
        /// </summary>
        ContextMenu _tagformCmColData;
        #endregion ColData

        #region List for populating Combo Boxes
        /// <summary>
        /// Screen and task names read at load to build the tree. Unless the owner sets them first
        /// they stay empty, and the tree gets no screen or task children.
        /// </summary>
        System.Collections.ArrayList _tagformScreenList = new ArrayList();
        System.Collections.ArrayList _tagformTaskList = new ArrayList();
        System.Collections.ArrayList _tagformNodeList = new ArrayList();
        #endregion List for populating Combo Boxes

        #endregion Variable Declarations
        
        #region Method Call

        #region Constructor Call
        /// <summary>
        /// Creates the sorter, the resource manager and the column menu before InitializeComponent
        /// so they exist once the form's handlers run. _tagformResource reads the localized strings
        /// that the Load and menu code look up by key.
        /// </summary>
        public TagForm()
		{
            _tagformCmColData = new ContextMenu();
            _tagformToolTip = new ToolTip();
            _tagformResource = new ResourceManager(typeof(TagForm));
            _tagformLvwColumnSorter = new ClassList.ListViewColumnSorter();
            InitializeComponent();
		}
        #endregion
        
        #region Dispose Method
        /// <summary>
        /// Disposing the container releases the components created with it, such as the two image
        /// lists.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion Dispose Method
        
        #region InitializeComponent Method Called
        /// <summary>
        /// Designer layout: most text, sizes and positions come from the form's resources through
        /// ApplyResources. The tree nodes loaded here are replaced at load by CreateTagExplorer.
        /// WinForms lays out docked controls by z-order, which follows the Controls.Add order near
        /// the end, so reordering those lines can move the panels and splitters.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagForm));
            this.cmTagExplorer = new System.Windows.Forms.ContextMenu();
            this.imlTagExplorer = new System.Windows.Forms.ImageList(this.components);
            this.stbTagForm = new System.Windows.Forms.StatusBar();
            this.stbpnlTagForm_TotalTags = new System.Windows.Forms.StatusBarPanel();
            this.stbpnlTagForm_UsedTags = new System.Windows.Forms.StatusBarPanel();
            this.stbpnlTagForm_UnUsedTags = new System.Windows.Forms.StatusBarPanel();
            this.tbrTagForm_TagButtons = new System.Windows.Forms.ToolBar();
            this.tbbTagForm_Add = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_Edit = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_Delete = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_DeleteAll = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_Find = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_Replace = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_Customize = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_ShowExplorer = new System.Windows.Forms.ToolBarButton();
            this.tbbTagForm_TagInfo = new System.Windows.Forms.ToolBarButton();
            this.pnlTagExplorer = new System.Windows.Forms.Panel();
            this.pnlTagTreeCloseBtn = new System.Windows.Forms.Panel();
            this.btnTagForm_CloseTagTree = new System.Windows.Forms.Button();
            this.lblTagForm_tagExplorer = new System.Windows.Forms.Label();
            this.tvTagExplorer = new System.Windows.Forms.TreeView();
            this.imlTagForm_tagTree = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlTagForm_tagInfo = new System.Windows.Forms.Panel();
            this.lvTagForm_TagInfo = new System.Windows.Forms.ListView();
            this.pnlTagForm_tagInfoClose = new System.Windows.Forms.Panel();
            this.btnTagForm_tagInfoClose = new System.Windows.Forms.Button();
            this.lblTagForm_tagInformation = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.pnlTagList = new System.Windows.Forms.Panel();
            this.lvTagForm_TagList = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.stbpnlTagForm_TotalTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbpnlTagForm_UsedTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbpnlTagForm_UnUsedTags)).BeginInit();
            this.pnlTagExplorer.SuspendLayout();
            this.pnlTagTreeCloseBtn.SuspendLayout();
            this.pnlTagForm_tagInfo.SuspendLayout();
            this.pnlTagForm_tagInfoClose.SuspendLayout();
            this.pnlTagList.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlTagExplorer
            // 
            this.imlTagExplorer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTagExplorer.ImageStream")));
            this.imlTagExplorer.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTagExplorer.Images.SetKeyName(0, "");
            this.imlTagExplorer.Images.SetKeyName(1, "");
            this.imlTagExplorer.Images.SetKeyName(2, "");
            this.imlTagExplorer.Images.SetKeyName(3, "");
            this.imlTagExplorer.Images.SetKeyName(4, "");
            this.imlTagExplorer.Images.SetKeyName(5, "");
            // 
            // stbTagForm
            // 
            resources.ApplyResources(this.stbTagForm, "stbTagForm");
            this.stbTagForm.Name = "stbTagForm";
            this.stbTagForm.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.stbpnlTagForm_TotalTags,
            this.stbpnlTagForm_UsedTags,
            this.stbpnlTagForm_UnUsedTags});
            this.stbTagForm.ShowPanels = true;
            // 
            // stbpnlTagForm_TotalTags
            // 
            resources.ApplyResources(this.stbpnlTagForm_TotalTags, "stbpnlTagForm_TotalTags");
            // 
            // stbpnlTagForm_UsedTags
            // 
            resources.ApplyResources(this.stbpnlTagForm_UsedTags, "stbpnlTagForm_UsedTags");
            // 
            // stbpnlTagForm_UnUsedTags
            // 
            resources.ApplyResources(this.stbpnlTagForm_UnUsedTags, "stbpnlTagForm_UnUsedTags");
            // 
            // tbrTagForm_TagButtons
            // 
            this.tbrTagForm_TagButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbrTagForm_TagButtons.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbTagForm_Add,
            this.tbbTagForm_Edit,
            this.tbbTagForm_Delete,
            this.tbbTagForm_DeleteAll,
            this.tbbTagForm_Find,
            this.tbbTagForm_Replace,
            this.tbbTagForm_Customize,
            this.tbbTagForm_ShowExplorer,
            this.tbbTagForm_TagInfo});
            resources.ApplyResources(this.tbrTagForm_TagButtons, "tbrTagForm_TagButtons");
            this.tbrTagForm_TagButtons.ImageList = this.imlTagExplorer;
            this.tbrTagForm_TagButtons.Name = "tbrTagForm_TagButtons";
            this.tbrTagForm_TagButtons.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrTagForm_TagButtons_ButtonClick);
            // 
            // tbbTagForm_Add
            // 
            resources.ApplyResources(this.tbbTagForm_Add, "tbbTagForm_Add");
            // 
            // tbbTagForm_Edit
            // 
            resources.ApplyResources(this.tbbTagForm_Edit, "tbbTagForm_Edit");
            // 
            // tbbTagForm_Delete
            // 
            resources.ApplyResources(this.tbbTagForm_Delete, "tbbTagForm_Delete");
            // 
            // tbbTagForm_DeleteAll
            // 
            resources.ApplyResources(this.tbbTagForm_DeleteAll, "tbbTagForm_DeleteAll");
            // 
            // tbbTagForm_Find
            // 
            resources.ApplyResources(this.tbbTagForm_Find, "tbbTagForm_Find");
            // 
            // tbbTagForm_Replace
            // 
            resources.ApplyResources(this.tbbTagForm_Replace, "tbbTagForm_Replace");
            // 
            // tbbTagForm_Customize
            // 
            resources.ApplyResources(this.tbbTagForm_Customize, "tbbTagForm_Customize");
            // 
            // tbbTagForm_ShowExplorer
            // 
            resources.ApplyResources(this.tbbTagForm_ShowExplorer, "tbbTagForm_ShowExplorer");
            // 
            // tbbTagForm_TagInfo
            // 
            resources.ApplyResources(this.tbbTagForm_TagInfo, "tbbTagForm_TagInfo");
            // 
            // pnlTagExplorer
            // 
            resources.ApplyResources(this.pnlTagExplorer, "pnlTagExplorer");
            this.pnlTagExplorer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTagExplorer.Controls.Add(this.pnlTagTreeCloseBtn);
            this.pnlTagExplorer.Controls.Add(this.tvTagExplorer);
            this.pnlTagExplorer.Name = "pnlTagExplorer";
            // 
            // pnlTagTreeCloseBtn
            // 
            this.pnlTagTreeCloseBtn.Controls.Add(this.btnTagForm_CloseTagTree);
            this.pnlTagTreeCloseBtn.Controls.Add(this.lblTagForm_tagExplorer);
            resources.ApplyResources(this.pnlTagTreeCloseBtn, "pnlTagTreeCloseBtn");
            this.pnlTagTreeCloseBtn.Name = "pnlTagTreeCloseBtn";
            // 
            // btnTagForm_CloseTagTree
            // 
            resources.ApplyResources(this.btnTagForm_CloseTagTree, "btnTagForm_CloseTagTree");
            this.btnTagForm_CloseTagTree.Name = "btnTagForm_CloseTagTree";
            this.btnTagForm_CloseTagTree.Click += new System.EventHandler(this.btnTagForm_CloseTagTree_Click);
            // 
            // lblTagForm_tagExplorer
            // 
            resources.ApplyResources(this.lblTagForm_tagExplorer, "lblTagForm_tagExplorer");
            this.lblTagForm_tagExplorer.Name = "lblTagForm_tagExplorer";
            // 
            // tvTagExplorer
            // 
            resources.ApplyResources(this.tvTagExplorer, "tvTagExplorer");
            this.tvTagExplorer.ImageList = this.imlTagForm_tagTree;
            this.tvTagExplorer.ItemHeight = 16;
            this.tvTagExplorer.Name = "tvTagExplorer";
            this.tvTagExplorer.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tvTagExplorer.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tvTagExplorer.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tvTagExplorer.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tvTagExplorer.Nodes3"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tvTagExplorer.Nodes4")))});
            this.tvTagExplorer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTagExplorer_AfterSelect);
            // 
            // imlTagForm_tagTree
            // 
            this.imlTagForm_tagTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTagForm_tagTree.ImageStream")));
            this.imlTagForm_tagTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTagForm_tagTree.Images.SetKeyName(0, "");
            this.imlTagForm_tagTree.Images.SetKeyName(1, "");
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // pnlTagForm_tagInfo
            // 
            this.pnlTagForm_tagInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTagForm_tagInfo.Controls.Add(this.lvTagForm_TagInfo);
            this.pnlTagForm_tagInfo.Controls.Add(this.pnlTagForm_tagInfoClose);
            resources.ApplyResources(this.pnlTagForm_tagInfo, "pnlTagForm_tagInfo");
            this.pnlTagForm_tagInfo.Name = "pnlTagForm_tagInfo";
            // 
            // lvTagForm_TagInfo
            // 
            resources.ApplyResources(this.lvTagForm_TagInfo, "lvTagForm_TagInfo");
            this.lvTagForm_TagInfo.Name = "lvTagForm_TagInfo";
            this.lvTagForm_TagInfo.UseCompatibleStateImageBehavior = false;
            this.lvTagForm_TagInfo.View = System.Windows.Forms.View.Details;
            // 
            // pnlTagForm_tagInfoClose
            // 
            this.pnlTagForm_tagInfoClose.Controls.Add(this.btnTagForm_tagInfoClose);
            this.pnlTagForm_tagInfoClose.Controls.Add(this.lblTagForm_tagInformation);
            resources.ApplyResources(this.pnlTagForm_tagInfoClose, "pnlTagForm_tagInfoClose");
            this.pnlTagForm_tagInfoClose.Name = "pnlTagForm_tagInfoClose";
            // 
            // btnTagForm_tagInfoClose
            // 
            resources.ApplyResources(this.btnTagForm_tagInfoClose, "btnTagForm_tagInfoClose");
            this.btnTagForm_tagInfoClose.Name = "btnTagForm_tagInfoClose";
            this.btnTagForm_tagInfoClose.Click += new System.EventHandler(this.btnTagForm_tagInfoClose_Click);
            // 
            // lblTagForm_tagInformation
            // 
            resources.ApplyResources(this.lblTagForm_tagInformation, "lblTagForm_tagInformation");
            this.lblTagForm_tagInformation.Name = "lblTagForm_tagInformation";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // pnlTagList
            // 
            this.pnlTagList.Controls.Add(this.lvTagForm_TagList);
            resources.ApplyResources(this.pnlTagList, "pnlTagList");
            this.pnlTagList.Name = "pnlTagList";
            // 
            // lvTagForm_TagList
            // 
            resources.ApplyResources(this.lvTagForm_TagList, "lvTagForm_TagList");
            this.lvTagForm_TagList.FullRowSelect = true;
            this.lvTagForm_TagList.Name = "lvTagForm_TagList";
            this.lvTagForm_TagList.UseCompatibleStateImageBehavior = false;
            this.lvTagForm_TagList.View = System.Windows.Forms.View.Details;
            this.lvTagForm_TagList.SelectedIndexChanged += new System.EventHandler(this.lvTagForm_TagList_SelectedIndexChanged);
            this.lvTagForm_TagList.MouseEnter += new System.EventHandler(this.lvTagForm_TagList_MouseEnter);
            this.lvTagForm_TagList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvTagForm_TagList_ColumnClick);
            this.lvTagForm_TagList.MouseLeave += new System.EventHandler(this.lvTagForm_TagList_MouseLeave);
            this.lvTagForm_TagList.MouseHover += new System.EventHandler(this.lvTagForm_TagList_MouseHover);
            // 
            // TagForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlTagList);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.pnlTagForm_tagInfo);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlTagExplorer);
            this.Controls.Add(this.tbrTagForm_TagButtons);
            this.Controls.Add(this.stbTagForm);
            this.Name = "TagForm";
            this.Load += new System.EventHandler(this.TagForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stbpnlTagForm_TotalTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbpnlTagForm_UsedTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbpnlTagForm_UnUsedTags)).EndInit();
            this.pnlTagExplorer.ResumeLayout(false);
            this.pnlTagTreeCloseBtn.ResumeLayout(false);
            this.pnlTagForm_tagInfo.ResumeLayout(false);
            this.pnlTagForm_tagInfoClose.ResumeLayout(false);
            this.pnlTagList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion InitializeComponent Method Called
        
        #region Add New Tag Method
        /// <summary>
        /// Opens the add dialog modally. The three own handlers forward to this form's events. The
        /// owner's events are combined straight into the dialog's, and combining with an event that
        /// has no subscriber adds nothing, so those dialog callbacks then have no handler.
        /// </summary>
        private void AddTag()
        {
            AddTag frmtagAdd = new AddTag();
            frmtagAdd.NodeName = this._tagformNodeName;
            frmtagAdd.EditTag = false;
            frmtagAdd.Protocol = this._tagformProtocol;
            frmtagAdd.ModelName = this._tagformModelName;
            frmtagAdd.AddTagProjectType = this._tagformProjectType;
            frmtagAdd._addTagData += new AddTag.TagAddTag(this.addtag__addTagData);
            frmtagAdd._addTagIsTagAddPresent += new AddTag.AddTagIsTagAddPresent(this.addtag__addTagIsTagAddPresent);
            frmtagAdd._addTagIsTagNamePresent += new AddTag.AddTagIsTagNamePresent(this.addtag__addTagIsTagNamePresent);
            frmtagAdd._getLadderScreenName += this._tagformGetLadderScreenName;
            frmtagAdd._GETtaginfo += this._tagformGetTagInfo;
            frmtagAdd._importLogixTags += this._tagformImportTags;
            frmtagAdd.ShowDialog();
        }
        #endregion
        
        #region Edit Tag Private Method
        /// <summary>
        /// Edits only the first selected row and does nothing when no row is selected. The stored
        /// structure is fetched by the address text in column 3 before the dialog opens, and the
        /// same address decides whether the dialog treats the tag as a system tag.
        /// </summary>
        private void EditTagForm()
        {
            ClassList.CommonConstants.Prizm3TagStructure oTagStruct = new ClassList.CommonConstants.Prizm3TagStructure();
            if (lvTagForm_TagList.SelectedItems.Count > 0)
            {
                oTagStruct = (ClassList.CommonConstants.Prizm3TagStructure)_tagFormEditTag(lvTagForm_TagList.SelectedItems[0].SubItems[3].Text);
                AddTag frmAddForm = new AddTag();
                frmAddForm.EditTag = true;
                frmAddForm.NodeName = this._tagformNodeName;
                frmAddForm.Protocol = this._tagformProtocol;
                frmAddForm.ModelName = this._tagformModelName;
                frmAddForm.TagStructure = oTagStruct;
                frmAddForm.SystemTag = this._tagformIsSystemTag(lvTagForm_TagList.SelectedItems[0].SubItems[3].Text);
                frmAddForm.AddTagProjectType = this._tagformProjectType;
                frmAddForm._addTagUpdateInformation += new AddTag.AddTagUpdateTagInformation(this.addtag__addTagUpdateInformation);
                frmAddForm._isTagUsedInDataLogger += this._tagformIsTagUsedInDataLogger;
                frmAddForm._getLadderScreenName += this._tagformGetLadderScreenName;
                frmAddForm._isTagUsed += this._tagformIsTagUsedByID;
                frmAddForm._isArrayElementTagUsed += this._tagformIsArrayElementTagUsed;
                // Routed through this form rather than directly, so that after the owner updates
                // the element tags the list is refilled and recounted.
                frmAddForm._updateArrayElementTags += this.addtag__updateArrayElementTags;
                frmAddForm._addTagIsTagAddPresent += new AddTag.AddTagIsTagAddPresent(this.addtag__addTagIsTagAddPresent);
                frmAddForm._addTagIsTagNamePresent += new AddTag.AddTagIsTagNamePresent(this.addtag__addTagIsTagNamePresent);
                frmAddForm.ShowDialog();
            }
        }
        #endregion
        
        #region Find Tag Private Method
        /// <summary>
        /// Opens the find dialog modally with no data from this form.
        /// </summary>
        private void FindTag()
        {
            Ixravik.Find frmTagFind = new Ixravik.Find();
            frmTagFind.ShowDialog();
        }
        #endregion 

        #region Events Called

        #region FormLoad Event
        /// <summary>
        /// Load order matters. The tree skeleton must exist before screens and tasks are added at
        /// fixed node indices, and the columns must exist before the owner refills the list and
        /// before the column menu copies their headers. The status counts come last because they
        /// read the filled list.
        /// </summary>
        private void TagForm_Load(object sender, System.EventArgs e)
        {
            // The title and panel captions are localized strings looked up by key in the form's
            // resources.
            this.Text = _tagformResource.GetString("strTagFormTitle");
            lblTagForm_tagExplorer.Text = _tagformResource.GetString("strTagExplorer");
            lblTagForm_tagInformation.Text = _tagformResource.GetString("strTagInformation");
            

            // Cleared first so the four columns are not doubled if Load runs again.
            lvTagForm_TagInfo.Columns.Clear();
            lvTagForm_TagInfo.Columns.Add(_tagformResource.GetString("strUsedScreenColumn"), 100, System.Windows.Forms.HorizontalAlignment.Left);
            lvTagForm_TagInfo.Columns.Add(_tagformResource.GetString("strUsedObjectColumn"), 100, System.Windows.Forms.HorizontalAlignment.Left);
            lvTagForm_TagInfo.Columns.Add(_tagformResource.GetString("strTagTypeColumn"), 100, System.Windows.Forms.HorizontalAlignment.Left);
            lvTagForm_TagInfo.Columns.Add(_tagformResource.GetString("strTagGroupColumn"), 100, System.Windows.Forms.HorizontalAlignment.Left);


            //Create the Skeleton of the TagExplorer
            CreateTagExplorer();
            //Add Screen Names to the Tree
            AddScreenNames();
            //Add Task Names to the Tree
            AddTaskNames();
            lvTagForm_TagInfo.Items.Add("Screen 1");
            lvTagForm_TagInfo.Items.Add("Screen 1");
            lvTagForm_TagInfo.Items.Add("Screen 2");
            lvTagForm_TagInfo.Items.Add("Screen 3");

            lvTagForm_TagInfo.Items[0].SubItems.Add("BitWizard");
            lvTagForm_TagInfo.Items[1].SubItems.Add("WordWizard");
            lvTagForm_TagInfo.Items[2].SubItems.Add("BitButton");
            lvTagForm_TagInfo.Items[3].SubItems.Add("WordButton");
            lvTagForm_TagInfo.Items[0].SubItems.Add("ReadOnly");
            lvTagForm_TagInfo.Items[0].SubItems.Add("Group 1");
            //Add the context menu to the menu
            LoadTagMenu();
            //Initialize Column Settings
            AddTagColumns();
            //Retrieve Tag Data 
            _tagformRefreshTag(lvTagForm_TagList);
            // Built after AddTagColumns because it makes one menu item per existing column; built
            // earlier, it would have no items.
            CreateColContextMenu();
            //Display the Total, Used and UnUsed Tags
            DisplayTotUseUnUseTagData();
        }
        #endregion

        #region btnRplcTag_Click
        /// <summary>
        /// Opens the replace dialog modally, unlike the toolbar and menu Replace, which open it
        /// modeless.
        /// </summary>
        private void btnTagForm_Replace_Click(object sender, System.EventArgs e)
        {
            ReplaceTag frmReplace = new ReplaceTag();
            frmReplace.ShowDialog();

        }
        #endregion

        #region btnTag_Customize_Click
        /// <summary>
        /// Opens the customize dialog modally, like the toolbar button; the menu item opens it
        /// modeless.
        /// </summary>
        private void btnTag_Customize_Click(object sender, System.EventArgs e)
        {
            CustomizeTag frmCustomize = new CustomizeTag();
            frmCustomize.ShowDialog();
        }
        #endregion
        
        #region Private Methods

        #region Add Screens to Tree
        //This method create the Screen Names into Screen List
        private void AddScreenNames()
        {
            System.Collections.ArrayList arlObjectList = new System.Collections.ArrayList();
            // Node index 1 is the screen-lists root made by CreateTagExplorer. Clearing it keeps
            // the screen index iTotalCount equal to the child node index, which the inner loop
            // relies on.
            this.tvTagExplorer.Nodes[1].Nodes.Clear(); 
            for(int iTotalCount=0; iTotalCount<this._tagformScreenList.Count ;iTotalCount++)
            {
                this.tvTagExplorer.Nodes[1].Nodes.Add(this._tagformScreenList[iTotalCount].ToString()); 
                // The owner returns the object names of this screen, and each becomes a child of
                // that screen's node; with screens A and B, B's objects go under
                // Nodes[1].Nodes[1].
                arlObjectList = _tagformTagObjectList(this._tagformScreenList[iTotalCount].ToString());

                for (int i = 0; i < arlObjectList.Count; i++)
                    this.tvTagExplorer.Nodes[1].Nodes[iTotalCount].Nodes.Add(arlObjectList[i].ToString());     
            }           
        }
        #endregion

        #region Add Tasks to Tree
        //This method adds the Task Names (TaskNameList) into the Task List, Nodes[2] as CreateTagExplorer adds it
        private void AddTaskNames()
        {
            // Clearing first means repeated calls replace the task children rather than add
            // duplicates.
            this.tvTagExplorer.Nodes[2].Nodes.Clear();
            foreach (object objTask in this._tagformTaskList)
                this.tvTagExplorer.Nodes[2].Nodes.Add(objTask.ToString());
        }
        #endregion
      
        #endregion
        
        #region Properties
        //Node Names Property
        public System.Collections.ArrayList NodeNames
        {
            set
            {
                // Read at each AddTag or EditTagForm call, so a change takes effect for the next
                // dialog opened.
                this._tagformNodeName = (ArrayList)value;
            }
        }
        //Project Type Property
        public ClassList.ProjectType TagFormProjectType
        {
            set
            {
                this._tagformProjectType = value;
            }
        }
        //Protocol Property
        public System.Collections.ArrayList Protocol
        {
            set
            {
                this._tagformProtocol = (ArrayList)value;
            }
        }
        //Model Name Property
        public System.Collections.ArrayList ModelName
        {
            set
            {
                this._tagformModelName = (ArrayList)value;
            }
        }

        //ScreenNameList property
        public System.Collections.ArrayList ScreenNameList
        {
            set
            {
                // Read only in AddScreenNames during Load; set after the form loads, the tree does
                // not change until the screens are added again.
                this._tagformScreenList = (ArrayList)value;
            }
        }

        //TaskList Property
        public System.Collections.ArrayList TaskNameList
        {
            set
            {
                // Read only in AddTaskNames during Load.
                this._tagformTaskList = (ArrayList)value;
            }
        }
        #endregion

        #region Methods for Event Handler
        //This method Handles the Tag Add Event called for populating the Tag
        private void addtag__addTagData(ClassList.CommonConstants.Prizm3TagStructure pTagStructure, ClassList.CommonConstants.Prizm3BlockStructure pBlockStructure, bool pblUndefinedTag, int piUndefinedTagID)
        {
            // The owner stores the tag first; only then is the list refilled and recounted, so the
            // new row and counts appear together.
            this._tagFormAddTagData(pTagStructure, pBlockStructure);
            this._tagformRefreshTag(lvTagForm_TagList);
            DisplayTotUseUnUseTagData();
          
        }

        //This method Handles the Tag Add Event in Add Tag Form for checking duplicate entries
        private bool addtag__addTagIsTagAddPresent(string pstrTagAddress, ClassList.CommonConstants.Prizm3TagStructure pTagStructure)
        {
            // Lets the add and edit dialogs check an address through the owner, since this form
            // holds no tag data.
            return this._tagFormIsTagAddPresent(pstrTagAddress, pTagStructure);
        }
        //This method Handles the Tag Add Event in Add Tag Form for checking duplicate entries
        private bool addtag__addTagIsTagNamePresent(string pstrTagName)
        {            
            // Lets the add and edit dialogs check a tag name through the owner.
            return this._tagformIsTagNamePresent(pstrTagName);            
        }

        #endregion

        #region Coulmn and Menus Creation
        //Method for Adding the Column Information for Tag Creation
        private void AddTagColumns()
        {
            // The column order fixes the indices other code uses: 1 for the name and 3 for the
            // address. Inserting a column before them would shift those keys.
            lvTagForm_TagList.Columns.Clear();
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strNoCol"), 50, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strTagNameCol"), 200, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strPortCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strTagAddCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strBytesCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strNodeNameCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strAlaramCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strScriptCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strLogCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strAccessLevelCol"), 100, HorizontalAlignment.Left);
            lvTagForm_TagList.Columns.Add(_tagformResource.GetString("strSecurityCol"), 100, HorizontalAlignment.Left);
         
        }
        //Method for Adding the Menu For Tag Creation
        private void LoadTagMenu()
        {
          
            // Cleared first so reloading does not duplicate the items. Each item is set to owner
            // draw right after it is added, by addressing the last item (Count - 1).
            cmTagExplorer.MenuItems.Clear();
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmAdd"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormAdd_Click);
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmEdit"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormEdit_Click);
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmDelete"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormDelete_Click);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmDeleteAll"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormDeletaAll_Click);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            // A "-" item is drawn as a separator line by DrawMenuItemNoImage and measured at half
            // the bitmap height.
            this.cmTagExplorer.MenuItems.Add("-");
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmFind"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormFind_Click);
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmReplace"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormReplace_Click);
            this.cmTagExplorer.MenuItems.Add("-");
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems.Add(_tagformResource.GetString("strCmCustomize"));
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].OwnerDraw = true;
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].DrawItem += new DrawItemEventHandler(DrawMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].MeasureItem += new MeasureItemEventHandler(MeasureItemMenuItemNoImage);
            this.cmTagExplorer.MenuItems[this.cmTagExplorer.MenuItems.Count - 1].Click += new EventHandler(TagFormCustomize_Click);
        }
        #endregion

        #region Menu Click Events

        //Event methiod called when Menu "Delete" is clicked
        private void TagFormDelete_Click(object sender, System.EventArgs e)
        {
            // Same path as the toolbar Delete button.
            DeleteTag();
        }
        //Event methiod called when Menu "Delete All" is clicked
        private void TagFormDeletaAll_Click(object sebder, System.EventArgs e)
        {
            DeleteAllTag();
        }

        //Event methiod called when Menu "Add" is clicked
        private void TagFormAdd_Click(object sender, System.EventArgs e)
        {
            // Same path as the toolbar Add button.
            this.AddTag();
        }
        //Event methiod called when Menu "Edit" is clicked
        private void TagFormEdit_Click(object sender, System.EventArgs e)
        {
            EditTagForm();
        }
        //Event methiod called when Menu "Find" is clicked
        private void TagFormFind_Click(object sender, System.EventArgs e)
        {
            FindTag();
        }
        //Event methiod called when Menu "Replace" is clicked
        private void TagFormReplace_Click(object sender, System.EventArgs e)
        {
            ReplaceTag frmReplaceTag = new ReplaceTag();
            // Shown modeless, so the user can return to the tag list while it is open.
            frmReplaceTag.Show();
        }
        //Event methiod called when Menu "Customize" is clicked
        private void TagFormCustomize_Click(object sender, System.EventArgs e)
        {
            CustomizeTag frmCustomizeTag = new CustomizeTag();
            // Shown modeless here, while the toolbar button shows it modally.
            frmCustomizeTag.Show();
        }
        //Event methiod called when Tag Menu "Delete Key" is pressed
        private void DeleteTag()
        {
            // Deletes the selected rows that are neither system nor used tags, asking for
            // confirmation once per such row. A system tag or a used tag gets a message naming its
            // address instead, and the system check runs first. The list is refilled and recounted
            // only after the loop, and only if at least one tag was deleted.
            System.Collections.ArrayList arlTagDeleteList = new ArrayList();
            DialogResult blResult;
            bool blTagDeleted = false;
            for (int i = 0; i < lvTagForm_TagList.SelectedItems.Count; i++)
            {
                // HandledRow points at the row being processed for the loop's duration and is set
                // back to null afterwards.
                HandledRow = lvTagForm_TagList.SelectedItems[i];
                // The address text is trimmed of NUL characters before every lookup, so the owner
                // receives it without them.
                if (!_tagformIsSystemTag(lvTagForm_TagList.SelectedItems[i].SubItems[3].Text.Trim(new char[] { '\0' })))
                {
                    if (!_tagformIsUsedTag(lvTagForm_TagList.SelectedItems[i].SubItems[3].Text.Trim(new char[] { '\0' })))
                    {

                        // The question comes separately for each deletable row; answering No skips
                        // only that row.
                        blResult = MessageBox.Show(_tagformResource.GetString("strDeleteTag"), _tagformResource.GetString("strDeleteTagTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (blResult == DialogResult.Yes)
                        {
                            // The owner gets the trimmed address and the name column (index 1) of
                            // the same row.
                            this._tagformDeleteTag(lvTagForm_TagList.SelectedItems[i].SubItems[3].Text.Trim(new char[] { '\0' }), lvTagForm_TagList.SelectedItems[i].SubItems[1].Text);
                            blTagDeleted = true;
                        }

                    }
                    else
                    {
                        MessageBox.Show(lvTagForm_TagList.SelectedItems[i].SubItems[3].Text.Trim(new char[] { '\0' }) + _tagformResource.GetString("strUsedTag"), _tagformResource.GetString("strUsedTagTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(lvTagForm_TagList.SelectedItems[i].SubItems[3].Text.Trim(new char[] { '\0' }) + _tagformResource.GetString("strSystemTag"), _tagformResource.GetString("strSystemTagTitle"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            HandledRow = null;

            if (blTagDeleted)
            {
                this._tagformRefreshTag(lvTagForm_TagList);
                DisplayTotUseUnUseTagData();
            }

        }

        //Event methiod called when Tag Menu "Delete All" 
        private void DeleteAllTag()
        {
            // Asks once for the whole list. After Yes, every row that is neither a system nor a
            // used tag is deleted with no further messages, and the skipped rows are not reported.
            DialogResult blResult;
            blResult = MessageBox.Show(_tagformResource.GetString("strDeleteAllTag"), _tagformResource.GetString("strDeleteAllTagTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            System.Collections.ArrayList arlTagDeleteList = new ArrayList();
            bool blTagDeleted = false;
            if (blResult == DialogResult.Yes)
            {
                // Walks every row currently shown in the list, which after a tree selection may be
                // only a screen's or an object's tags.
                for (int i = 0; i < lvTagForm_TagList.Items.Count; i++)
                {
                    HandledRow = lvTagForm_TagList.Items[i];
                    if (!_tagformIsSystemTag(lvTagForm_TagList.Items[i].SubItems[3].Text.Trim(new char[] { '\0' })))
                    {
                        if (!_tagformIsUsedTag(lvTagForm_TagList.Items[i].SubItems[3].Text.Trim(new char[] { '\0' })))
                        {
                            this._tagformDeleteTag(lvTagForm_TagList.Items[i].SubItems[3].Text.Trim(new char[] { '\0' }), lvTagForm_TagList.Items[i].SubItems[1].Text);
                            blTagDeleted = true;
                        }
                    }
                }
                HandledRow = null;
            }
            // Nothing is refilled when the user answered No or when every row was skipped.
            if (blTagDeleted)
            {
                this._tagformRefreshTag(lvTagForm_TagList);
                DisplayTotUseUnUseTagData();
            }
        }

        //Method for Modifying the Tag Information
        private void addtag__addTagUpdateInformation(CommonConstants.Prizm3TagStructure pTagStruct, string pstrPrevTagAdd, string pstrPrevTagName)
        {
            // The owner gets the new structure and the previous address; the list and counts are
            // then refreshed as after an add.
            this._tagformUpdateTag(pTagStruct, pstrPrevTagAdd);
            this._tagformRefreshTag(lvTagForm_TagList);
            DisplayTotUseUnUseTagData();

        }

        //This method Handles the new dimension of an array tag in the Edit Tag Form: its element tags follow it
        private void addtag__updateArrayElementTags(CommonConstants.Prizm3TagStructure pTagStruct)
        {
            // Same refill and recount as after an edit, because element tags may be added or
            // removed.
            this._tagformUpdateArrayElementTags(pTagStruct);
            this._tagformRefreshTag(lvTagForm_TagList);
            DisplayTotUseUnUseTagData();
        }
        
        //This method create a popup menu (context menu) for all columns, that are in the Tag list
        private void CreateColContextMenu()
        {
            // Menu item i stands for column i. TagForm_Click reads the item's Index as the column
            // number, so the menu has to be rebuilt whenever the columns change.
            _tagformCmColData.MenuItems.Clear();
            for (int i = 0; i < lvTagForm_TagList.Columns.Count; i++)
            {
                _tagformCmColData.MenuItems.Add(lvTagForm_TagList.Columns[i].Text);
                // Every column starts visible, so every item starts checked.
                _tagformCmColData.MenuItems[i].Checked = true;
                _tagformCmColData.MenuItems[i].Index = i;
                _tagformCmColData.MenuItems[i].Click += new EventHandler(TagForm_Click);
            }
        }

        //This methos hide or shows a column, when the user click the entries in the popup menu. The popup menu is                       
        //activated by right clicking on the column names
        private void TagForm_Click(object sender, System.EventArgs e)
        {
            // Toggles the clicked item's check and its column's width. Width 0 hides the column.
            // Showing it again gives 50 px to column 0 and 150 px to any other, whatever its width
            // was before, so a restored name column comes back at 150 and not its initial 200.
            if (((MenuItem)sender).Checked)
            {
                ((MenuItem)sender).Checked = false;
                lvTagForm_TagList.Columns[((MenuItem)sender).Index].Width = 0;
            }
            else
            {
                ((MenuItem)sender).Checked = true;
                if (((MenuItem)sender).Index == 0)
                    lvTagForm_TagList.Columns[((MenuItem)sender).Index].Width = 50;
                else
                    lvTagForm_TagList.Columns[((MenuItem)sender).Index].Width = 150;
            }
        }
        #endregion

        #region Total Used and UnUsed Tag counting
        //Method for making the count of used and unused tags
        private void DisplayTotUseUnUseTagData()
        {
            // The total is the number of rows the list holds and the used count comes from the
            // owner; for example 10 rows and 4 used show Total 10, Used 4 and Unused 6. The
            // prefixes are localized strings looked up by key.
            int iUsedCount = this._tagformUsedTagCount();

            stbTagForm.Panels[0].Text = _tagformResource.GetString("strTotalTags") + lvTagForm_TagList.Items.Count;
            stbTagForm.Panels[1].Text = _tagformResource.GetString("strUsedTags") + iUsedCount.ToString();
            stbTagForm.Panels[2].Text = _tagformResource.GetString("strUnusedTags") + (lvTagForm_TagList.Items.Count - iUsedCount);
        }
        #endregion

        #region Creation of The Tag Explorer
        //Method for Craeting the Treeview
        private void CreateTagExplorer()
        {
            // Replaces the nodes loaded by the designer. The Add order fixes the indices: 0 all
            // tags, 1 screen lists, 2 task lists, 3 node lists. AddScreenNames and AddTaskNames
            // depend on indices 1 and 2.
            tvTagExplorer.Nodes.Clear();
            tvTagExplorer.Nodes.Add(_tagformResource.GetString("strAllTagsNode"));
            tvTagExplorer.Nodes.Add(_tagformResource.GetString("strScreenListsNode"));
            tvTagExplorer.Nodes.Add(_tagformResource.GetString("strTaskListsNode"));
            tvTagExplorer.Nodes.Add(_tagformResource.GetString("strNodeListsNode"));
        }
      
        #endregion

        #region Owner Draw Methods

        //This method draws the Menu when the menu is in owner draw mode.
        private void DrawMenuItemNoImage(object pSender, DrawItemEventArgs pDrawItemEvent)
        {
            // Draws one owner-drawn menu item: picks the text colour from the enabled and selected
            // states, paints the left image area and the background, then draws either a separator
            // line or the text with its shortcut.
            MenuItem miMenuItem = (MenuItem)pSender;
            Font oMenuFont = SystemInformation.MenuFont;
            SolidBrush oMenuTextColor = null;


            // Disabled items use the gray text colour, and the check at the selection step keeps
            // it gray even when highlighted.
            if (!miMenuItem.Enabled)
            {
                oMenuTextColor = new SolidBrush(SystemColors.GrayText);
            }
            else
            {
                if ((pDrawItemEvent.State & DrawItemState.Selected) != 0 || (pDrawItemEvent.State & DrawItemState.HotLight) != 0)
                {
                    oMenuTextColor = new SolidBrush(SystemColors.HighlightText);
                }
                else
                {
                    oMenuTextColor = new SolidBrush(SystemColors.MenuText);
                }
            }

            StringFormat mTextFormatter = new StringFormat();
            mTextFormatter.LineAlignment = StringAlignment.Center;
            // The bitmap is loaded from the resources of ScreenInformation.ScreenMDI's assembly,
            // and its size sets the width of the left image area and the item height.
            Bitmap miImage = new Bitmap(typeof(ScreenInformation.ScreenMDI), "NoImage.bmp");
            Rectangle rMenuItemRectangle = pDrawItemEvent.Bounds;
            rMenuItemRectangle.Width = miImage.Width;
            rMenuItemRectangle.Height = miImage.Height;
            Rectangle rTextRectangle = pDrawItemEvent.Bounds;
            rTextRectangle.X += rMenuItemRectangle.Width;
            // Only items of a menu whose type is named exactly MainMenu skip the image area. In
            // this form the handler is attached only to cmTagExplorer items, so the image area
            // branch runs for all of them.
            if (((MenuItem)pSender).Parent.GetType().Name != "MainMenu")
            {
                pDrawItemEvent.Graphics.DrawImage(miImage, rMenuItemRectangle.Left + 2, rMenuItemRectangle.Top + 2);
                pDrawItemEvent.Graphics.FillRectangle(new SolidBrush(miImage.GetPixel(1, 1)), pDrawItemEvent.Bounds.X, pDrawItemEvent.Bounds.Y, miImage.Width + 4, miImage.Height + 4);
            }
            else
            {
                // A 1x1 bitmap leaves no room for the image area; the width > 1 test below tells
                // the two cases apart.
                miImage = new Bitmap(1, 1);
            }

            if ((pDrawItemEvent.State & DrawItemState.Selected) != 0 || (pDrawItemEvent.State & DrawItemState.HotLight) != 0)
            {
                // The highlight fill is the system highlight colour moved two thirds of the way
                // toward white, channel by channel. Example: a channel of 0 becomes 0 + 255/1.5 =
                // 170, and a channel of 51 becomes 51 + 204/1.5 = 187. The outline keeps the
                // unlightened highlight colour.
                Color cSelectionColor = SystemPens.Highlight.Color;
                //Create a pen with Highlight color to draw a rectangle with it on the menu
                //Create a highlight color by interpolating main selection color with the white color and assign it a new color to fill
                Pen penGraySep = new Pen(SystemPens.Highlight.Color, 1);
                byte r = (byte)(cSelectionColor.R + (255 - cSelectionColor.R) / 1.5f);
                byte g = (byte)(cSelectionColor.G + (255 - cSelectionColor.G) / 1.5f);
                byte b = (byte)(cSelectionColor.B + (255 - cSelectionColor.B) / 1.5f);
                cSelectionColor = Color.FromArgb((int)r, (int)g, (int)b);
                SolidBrush gFill = new SolidBrush(cSelectionColor);
                if (miMenuItem.Enabled)
                    pDrawItemEvent.Graphics.FillRectangle(gFill, pDrawItemEvent.Bounds.X + 1, pDrawItemEvent.Bounds.Y + 1, pDrawItemEvent.Bounds.Width - 2, pDrawItemEvent.Bounds.Height - 2);
                pDrawItemEvent.Graphics.DrawRectangle(penGraySep, pDrawItemEvent.Bounds.X + 1, pDrawItemEvent.Bounds.Y + 1, pDrawItemEvent.Bounds.Width - 2, pDrawItemEvent.Bounds.Height - 2);
                // On the lightened fill the text is drawn black unless the item is disabled.
                if (oMenuTextColor.Color != SystemColors.GrayText)
                    oMenuTextColor = new SolidBrush(Color.Black);
            }
            else
            {
                // For items with the image area, the menu background is filled and the area is
                // repainted with the colour of the bitmap's pixel (1,1); items without it use the
                // control background.
                if (miImage.Width > 1)
                {
                    if (miMenuItem.Enabled)
                        pDrawItemEvent.Graphics.FillRectangle(SystemBrushes.Menu, pDrawItemEvent.Bounds);
                    pDrawItemEvent.Graphics.DrawRectangle(new Pen(SystemColors.Menu), pDrawItemEvent.Bounds.X + 1, pDrawItemEvent.Bounds.Y + 1, pDrawItemEvent.Bounds.Width - 2, pDrawItemEvent.Bounds.Height - 2);
                    pDrawItemEvent.Graphics.FillRectangle(new SolidBrush(miImage.GetPixel(1, 1)), pDrawItemEvent.Bounds.X, pDrawItemEvent.Bounds.Y, miImage.Width + 4, miImage.Height + 4);
                }
                else
                {
                    if (miMenuItem.Enabled)
                        pDrawItemEvent.Graphics.FillRectangle(SystemBrushes.Control, pDrawItemEvent.Bounds);
                    pDrawItemEvent.Graphics.DrawRectangle(new Pen(SystemColors.Control), pDrawItemEvent.Bounds.X + 1, pDrawItemEvent.Bounds.Y + 1, pDrawItemEvent.Bounds.Width - 2, pDrawItemEvent.Bounds.Height - 2);
                }
                pDrawItemEvent.Graphics.DrawImage(miImage, rMenuItemRectangle.Left + 2, rMenuItemRectangle.Top + 2);
            }

            // A separator is a gray line halfway down an area half the bitmap's height, starting
            // 10 px right of the image area and ending at a fixed 502 px from its edge.
            if (miMenuItem.Text == "-")
            {
                rMenuItemRectangle.Height = miImage.Height / 2;
                pDrawItemEvent.Graphics.DrawLine(SystemPens.GrayText, rMenuItemRectangle.Left + miImage.Width + 10, rMenuItemRectangle.Top + rMenuItemRectangle.Height / 2, rMenuItemRectangle.Left + miImage.Width + 502, rMenuItemRectangle.Top + rMenuItemRectangle.Height / 2);
            }
            else
            {
                // Every ampersand is removed, so mnemonic markers are not drawn as text.
                string strItemText = miMenuItem.Text.Replace("&", "");
                pDrawItemEvent.Graphics.DrawString(strItemText, oMenuFont, oMenuTextColor, rMenuItemRectangle.Left + miImage.Width + 8, rMenuItemRectangle.Top + rMenuItemRectangle.Height / 2 + 2, mTextFormatter);
                if (miMenuItem.Shortcut != Shortcut.None)
                {
                    // Shortcut enum names run the modifiers and key together, so a "+" is inserted
                    // after each modifier found. Example: CtrlS becomes Ctrl+S, and CtrlShiftS
                    // becomes Ctrl+ShiftS, then Ctrl+Shift+S.
                    string strShortKey = miMenuItem.Shortcut.ToString();
                    if (strShortKey.IndexOf("Ctrl") >= 0)
                        strShortKey = strShortKey.Insert((strShortKey.IndexOf("Ctrl") + 4), "+");
                    if (strShortKey.IndexOf("Alt") >= 0)
                        strShortKey = strShortKey.Insert((strShortKey.IndexOf("Alt") + 3), "+");
                    if (strShortKey.IndexOf("Shift") >= 0)
                        strShortKey = strShortKey.Insert((strShortKey.IndexOf("Shift") + 5), "+");
                    // The shortcut text is drawn at a fixed 40 px left of the item's right edge.
                    pDrawItemEvent.Graphics.DrawString(strShortKey, oMenuFont, oMenuTextColor, pDrawItemEvent.Bounds.Right - 40, rMenuItemRectangle.Top + rMenuItemRectangle.Height / 2 + 2, mTextFormatter);
                }
            }

            miImage = null;
            miMenuItem = null;
            oMenuFont = null;
            mTextFormatter = null;
            oMenuTextColor = null;
        }

        //This methios draws the area of the item menu that contain text in owner draw mode
        private void MeasureItemMenuItemNoImage(object pObj, MeasureItemEventArgs pMeasureEventArgs)
        {
            // Gives the menu the size of one item, using the same bitmap as DrawMenuItemNoImage so
            // the measured space matches what is drawn.
            MenuItem miMenuItemSender = (MenuItem)pObj;
            Font oMenuFont = SystemInformation.MenuFont;
            StringFormat mTextFormatter = new StringFormat();
            SizeF sizeString = pMeasureEventArgs.Graphics.MeasureString(miMenuItemSender.Text, oMenuFont, 1000, mTextFormatter);
            Bitmap miImage = new Bitmap(typeof(ScreenInformation.ScreenMDI), "NoImage.bmp");
            // Items outside a MainMenu get room for the text plus three bitmap widths and 20 px.
            // For example, a 16 px wide bitmap and text measuring 41.3 px give 42 + 48 + 20 = 110.
            if (((MenuItem)pObj).Parent.GetType().Name == "MainMenu")
                pMeasureEventArgs.ItemWidth = (int)(Math.Ceiling(sizeString.Width));
            else
                pMeasureEventArgs.ItemWidth = (int)Math.Ceiling(sizeString.Width) + (3 * miImage.Width) + 20;
            // A separator is half the bitmap's height; other items are the bitmap's height plus 4
            // px, matching the 2 px inset used when drawing.
            if (miMenuItemSender.Text == "-")
                pMeasureEventArgs.ItemHeight = (miImage.Height / 2);
            else
                pMeasureEventArgs.ItemHeight = miImage.Height + 4;

            mTextFormatter = null;
            miMenuItemSender = null;
            miImage = null;
        }

        #endregion
        
        #region ListView Mouse Events
        
        private void lvTagForm_TagList_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the list's area makes the column visibility menu its context menu, and entering
        /// it restores the tag action menu. These two handlers together decide which menu a right
        /// click on the list shows.
        /// </summary>
        private void lvTagForm_TagList_MouseLeave(object sender, System.EventArgs e)
        {
            this.lvTagForm_TagList.ContextMenu = null;
            this.lvTagForm_TagList.ContextMenu = this._tagformCmColData;
        }

        private void lvTagForm_TagList_MouseEnter(object sender, System.EventArgs e)
        {
            this.lvTagForm_TagList.ContextMenu = null;
            this.lvTagForm_TagList.ContextMenu = this.cmTagExplorer;
        }
        /// <summary>
        /// Dispatches on the button's Tag text, which ApplyResources sets; ToString is called on
        /// it, so every button is expected to carry a Tag. A Tag matching no branch does nothing.
        /// Replace opens modeless here while Customize opens modally, and the two panel buttons
        /// toggle visibility.
        /// </summary>
        private void tbrTagForm_TagButtons_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Add")
                this.AddTag();
            else if (e.Button.Tag.ToString() == "Edit")
                this.EditTagForm();
            else if (e.Button.Tag.ToString() == "Delete")
                this.DeleteTag();
            else if (e.Button.Tag.ToString() == "Find")
                this.FindTag();
            else if (e.Button.Tag.ToString() == "Replace")
            {
                ReplaceTag frmReplaceTag = new ReplaceTag();
                frmReplaceTag.Show();
            }
            else if (e.Button.Tag.ToString() == "DeleteAll")
                this.DeleteAllTag();
            else if (e.Button.Tag.ToString() == "TagExplorer")
                pnlTagExplorer.Visible = !pnlTagExplorer.Visible;
            else if (e.Button.Tag.ToString() == "Customize")
            {
                CustomizeTag frmCustomizeTag = new CustomizeTag();
                frmCustomizeTag.ShowDialog();
            }
            else if (e.Button.Tag.ToString() == "TagInformation")
                pnlTagForm_tagInfo.Visible = !pnlTagForm_tagInfo.Visible;
        }

        /// <summary>
        /// Opens the editor for the selected row only when one is selected.
        /// </summary>
        private void lvTagForm_TagList_DoubleClick(object sender, EventArgs e)
        {
            if (lvTagForm_TagList.SelectedItems.Count>0)
                EditTagForm();
        }
        #endregion

        #region ListView Key Events
        /// <summary>
        /// The Delete key goes through the same checks and confirmations as the Delete menu item.
        /// </summary>
        private void lvTagForm_TagList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                DeleteTag();
        }
       
        #endregion

        #region Tag Explorer Close Button
        //Method called when Close button for the Tag Explorer form is clicked
        private void btnTagForm_CloseTagTree_Click(object sender, EventArgs e)
        {
            // Clicked from inside the visible panel, the toggle hides it; the toolbar TagExplorer
            // button brings it back.
            pnlTagExplorer.Visible = !pnlTagExplorer.Visible;
        }
        #endregion

        #region Tag Information Close Button
        //Method called when Close button for the Tag Info form is clicked
        private void btnTagForm_tagInfoClose_Click(object sender, EventArgs e)
        {
            // Hides the visible information panel; the toolbar TagInformation button toggles it
            // back.
            pnlTagForm_tagInfo.Visible = !pnlTagForm_tagInfo.Visible;
        }
        #endregion
        
        #region lvTagForm_TagList Index Changed Event
        private void lvTagForm_TagList_SelectedIndexChanged(object sender, EventArgs e)
        {   
        }
        #endregion
        
        #region lvTagForm_TagList ColumnClick Events
        //Method for Sorting the Column information
        private void lvTagForm_TagList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A second click on the sort column flips its direction; a click on another column
            // makes that column the sort key, ascending. Example: header 3 clicked twice sorts
            // ascending, then descending, and header 1 after that sorts column 1 ascending.
            ListView lvTemp = (ListView)sender;
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == _tagformLvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (_tagformLvwColumnSorter.Order == SortOrder.Ascending)
                {
                    _tagformLvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    _tagformLvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                _tagformLvwColumnSorter.SortColumn = e.Column;
                _tagformLvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            lvTemp.Sort();
            // Attaches the shared sorter so the list orders its rows by the sorter's column and
            // direction.
            this.lvTagForm_TagList.ListViewItemSorter = this._tagformLvwColumnSorter;
        }
        #endregion

        #region Tag Tree View After Selected Event
        /// <summary>
        /// Chooses the filter by the selected node's depth. The screen-lists root shows all screen
        /// tags (empty screen name), and a screen under it shows that screen's tags. An object
        /// under a screen shows that object's tags, while any other root or child refills the full
        /// list. Deeper nodes outside the screen lists change nothing. The tests compare node text
        /// with the same resource string CreateTagExplorer used, so both must come from the same
        /// key.
        /// </summary>
        private void tvTagExplorer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvTagExplorer.SelectedNode.Parent != null)
            {
                if (tvTagExplorer.SelectedNode.Parent.Parent != null)
                {
                    if (tvTagExplorer.SelectedNode.Parent.Parent.Text == _tagformResource.GetString("strScreenListsNode"))
                    {
                        // The parent node's text is the screen name and the selected node's text
                        // is the object name, as AddScreenNames built them.
                        this._tagformShowObjectTagData(lvTagForm_TagList, tvTagExplorer.SelectedNode.Parent.Text, tvTagExplorer.SelectedNode.Text);
                    }
                }
                else
                {
                    if (tvTagExplorer.SelectedNode.Parent.Text == _tagformResource.GetString("strScreenListsNode"))
                        this._tagformShowTagData(lvTagForm_TagList, tvTagExplorer.SelectedNode.Text);
                    else
                        this._tagformRefreshTag(lvTagForm_TagList);
                }
            }
            else
            {
                if (tvTagExplorer.SelectedNode.Text == _tagformResource.GetString("strScreenListsNode"))
                    this._tagformShowTagData(lvTagForm_TagList, "");
                else
                    this._tagformRefreshTag(lvTagForm_TagList);
            }
        }
        #endregion
        #endregion
        
        #endregion

    
    }
}

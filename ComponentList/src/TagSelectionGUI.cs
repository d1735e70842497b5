using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Modal tag picker shared by the task, key, alarm, data logger and e-mail panels and by the
    /// property-grid editors of the screen designer. The caller fills DefaultTagList (tag
    /// structures) and DefaultTagNamesList (their names, same order), may preselect a name in
    /// SelectedTagName, shows the dialog and reads SelectedTagName back. Cancel leaves
    /// SelectedTagName as the caller set it.
    /// </summary>
    public class TagSelectionGUI : Form
    {
        /// <summary>
        /// Raised while the dialog is open after a tag was added through New Tag, so the caller
        /// can reload its tag lists and hand the dialog fresh DefaultTagList/DefaultTagNamesList.
        /// </summary>
        public delegate void UpdateList();
        public event UpdateList _evntUpdateList;

        /// <summary>
        /// Opens the application's add-tag dialog. The main application sets it; while it is not
        /// set, the New Tag button stays hidden.
        /// </summary>
        public delegate void ShowAddTagDialog();
        public static ShowAddTagDialog AddTagDialog;

        private ArrayList _tagSelDefaultTagList = new ArrayList();
        private ArrayList _tagSelDefaultTagNamesList = new ArrayList();
        private string _tagSelSelectedTagName = string.Empty;
        private IWindowsFormsEditorService _tagSelWinFormEdService = null;

        private TextBox tbxTagSel_Filter;
        private Label lblTagSel_Filter;
        private ListView lvTagSel_Tags;
        private Button btnTagSel_NewTag;
        private Button btnTagSel_OK;
        private Button btnTagSel_Cancel;

        public TagSelectionGUI()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTagSel_Filter = new Label();
            this.tbxTagSel_Filter = new TextBox();
            this.lvTagSel_Tags = new ListView();
            this.btnTagSel_NewTag = new Button();
            this.btnTagSel_OK = new Button();
            this.btnTagSel_Cancel = new Button();
            this.SuspendLayout();

            this.lblTagSel_Filter.AutoSize = true;
            this.lblTagSel_Filter.Location = new Point(9, 12);
            this.lblTagSel_Filter.Text = "Tag name:";

            this.tbxTagSel_Filter.Location = new Point(80, 9);
            this.tbxTagSel_Filter.Size = new Size(322, 20);
            this.tbxTagSel_Filter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxTagSel_Filter.TextChanged += new EventHandler(this.tbxTagSel_Filter_TextChanged);

            this.lvTagSel_Tags.Location = new Point(12, 36);
            this.lvTagSel_Tags.Size = new Size(390, 300);
            this.lvTagSel_Tags.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvTagSel_Tags.View = View.Details;
            this.lvTagSel_Tags.FullRowSelect = true;
            this.lvTagSel_Tags.HideSelection = false;
            this.lvTagSel_Tags.MultiSelect = false;
            this.lvTagSel_Tags.Columns.Add("Tag Name", 150, HorizontalAlignment.Left);
            this.lvTagSel_Tags.Columns.Add("Address", 110, HorizontalAlignment.Left);
            this.lvTagSel_Tags.Columns.Add("Node", 110, HorizontalAlignment.Left);
            this.lvTagSel_Tags.DoubleClick += new EventHandler(this.lvTagSel_Tags_DoubleClick);

            this.btnTagSel_NewTag.Location = new Point(12, 345);
            this.btnTagSel_NewTag.Size = new Size(90, 25);
            this.btnTagSel_NewTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnTagSel_NewTag.Text = "New Tag...";
            this.btnTagSel_NewTag.Click += new EventHandler(this.btnTagSel_NewTag_Click);

            this.btnTagSel_OK.Location = new Point(232, 345);
            this.btnTagSel_OK.Size = new Size(80, 25);
            this.btnTagSel_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnTagSel_OK.Text = "OK";
            this.btnTagSel_OK.Click += new EventHandler(this.btnTagSel_OK_Click);

            this.btnTagSel_Cancel.Location = new Point(322, 345);
            this.btnTagSel_Cancel.Size = new Size(80, 25);
            this.btnTagSel_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnTagSel_Cancel.Text = "Cancel";
            this.btnTagSel_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnTagSel_OK;
            this.CancelButton = this.btnTagSel_Cancel;
            this.ClientSize = new Size(414, 380);
            this.Controls.Add(this.lblTagSel_Filter);
            this.Controls.Add(this.tbxTagSel_Filter);
            this.Controls.Add(this.lvTagSel_Tags);
            this.Controls.Add(this.btnTagSel_NewTag);
            this.Controls.Add(this.btnTagSel_OK);
            this.Controls.Add(this.btnTagSel_Cancel);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Tag";
            this.Load += new EventHandler(this.TagSelectionGUI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Properties

        /// <summary>
        /// Tag structures offered by the dialog, index-aligned with DefaultTagNamesList.
        /// </summary>
        public ArrayList DefaultTagList
        {
            get { return _tagSelDefaultTagList; }
            set
            {
                _tagSelDefaultTagList = value;
                if (this.Visible)
                    FillTagList();
            }
        }

        public ArrayList DefaultTagNamesList
        {
            get { return _tagSelDefaultTagNamesList; }
            set
            {
                _tagSelDefaultTagNamesList = value;
                if (this.Visible)
                    FillTagList();
            }
        }

        /// <summary>
        /// The tag name preselected when the dialog opens, and the name chosen when it closes with OK.
        /// </summary>
        public string SelectedTagName
        {
            get { return _tagSelSelectedTagName; }
            set { _tagSelSelectedTagName = value; }
        }

        public IWindowsFormsEditorService WindowFormEdService
        {
            get { return _tagSelWinFormEdService; }
            set { _tagSelWinFormEdService = value; }
        }

        #endregion

        private void TagSelectionGUI_Load(object sender, EventArgs e)
        {
            this.btnTagSel_NewTag.Visible = (AddTagDialog != null);
            FillTagList();
        }

        /// <summary>
        /// Lists the default tags whose name contains the filter text (any case) and selects the
        /// row of SelectedTagName when it is listed.
        /// </summary>
        private void FillTagList()
        {
            string filter = tbxTagSel_Filter.Text.Trim().ToUpperInvariant();
            lvTagSel_Tags.BeginUpdate();
            lvTagSel_Tags.Items.Clear();
            ListViewItem selectedItem = null;
            for (int i = 0; i < _tagSelDefaultTagNamesList.Count; i++)
            {
                string tagName = Convert.ToString(_tagSelDefaultTagNamesList[i]);
                if (filter.Length > 0 && !tagName.ToUpperInvariant().Contains(filter))
                    continue;

                string tagAddress = string.Empty;
                string nodeName = string.Empty;
                if (i < _tagSelDefaultTagList.Count && _tagSelDefaultTagList[i] is CommonConstants.Prizm3TagStructure)
                {
                    CommonConstants.Prizm3TagStructure tag = (CommonConstants.Prizm3TagStructure)_tagSelDefaultTagList[i];
                    tagAddress = Convert.ToString(tag._TagAddress);
                    nodeName = Convert.ToString(tag._NodeName);
                }
                ListViewItem item = new ListViewItem(new string[] { tagName, tagAddress, nodeName });
                item.Tag = tagName;
                lvTagSel_Tags.Items.Add(item);
                if (selectedItem == null && tagName == _tagSelSelectedTagName)
                    selectedItem = item;
            }
            lvTagSel_Tags.EndUpdate();

            if (selectedItem != null)
            {
                selectedItem.Selected = true;
                selectedItem.Focused = true;
                selectedItem.EnsureVisible();
            }
        }

        private void tbxTagSel_Filter_TextChanged(object sender, EventArgs e)
        {
            FillTagList();
        }

        private void lvTagSel_Tags_DoubleClick(object sender, EventArgs e)
        {
            if (lvTagSel_Tags.SelectedItems.Count > 0)
                AcceptSelection();
        }

        private void btnTagSel_OK_Click(object sender, EventArgs e)
        {
            if (lvTagSel_Tags.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Select a tag from the list.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AcceptSelection();
        }

        private void AcceptSelection()
        {
            _tagSelSelectedTagName = (string)lvTagSel_Tags.SelectedItems[0].Tag;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Opens the application's add-tag dialog with the filter text as the proposed name. When
        /// a tag was added, the caller's lists are refreshed through _evntUpdateList and the new
        /// tag is selected.
        /// </summary>
        private void btnTagSel_NewTag_Click(object sender, EventArgs e)
        {
            if (AddTagDialog == null)
                return;

            TagSelectionDelegateClass.IsCalledFromTagSelGUI = true;
            TagSelectionDelegateClass.TagSelectionIsTagAdded = false;
            CommonConstants.TagSelDefaultTagName = tbxTagSel_Filter.Text.Trim();
            try
            {
                AddTagDialog();
            }
            finally
            {
                TagSelectionDelegateClass.IsCalledFromTagSelGUI = false;
            }

            if (TagSelectionDelegateClass.TagSelectionIsTagAdded)
            {
                TagSelectionDelegateClass.TagSelectionIsTagAdded = false;
                if (_evntUpdateList != null)
                    _evntUpdateList();
                _tagSelSelectedTagName = CommonConstants.TagSelDefaultTagName;
                tbxTagSel_Filter.Text = string.Empty;
                FillTagList();
            }
        }
    }
}

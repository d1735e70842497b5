/*
 * Copies the given tag list, fills a checkable list view when the form loads, and refills it
 * whenever the filter text changes. The check state is kept in _dataWindowCheckedNames, a list of
 * names that survives each refill. While rows are rebuilt, the fill flag stops ItemChecked from
 * editing that list. Select All and Clear All change only the rows now shown, and those changes
 * reach the name list through ItemChecked. OK walks the whole tag list, so tags hidden by the
 * filter but still checked are also returned.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Multi-select tag browser of the data logger. It lists the tag structures it is given with a
    /// check box each; OK appends the names of the checked tags, in list order, to
    /// CommonConstants._isTagsSelected, which the caller cleared before opening it. Cancel adds
    /// nothing.
    /// </summary>
    public class TagSelectionGUI_DataWindow : Form
    {
        private ArrayList _dataWindowTagList;
        private ArrayList _dataWindowCheckedNames = new ArrayList();
        /// <summary>
        /// True only while FillTagList rebuilds the rows, so the check marks it restores are not
        /// written back into the name list.
        /// </summary>
        private bool _dataWindowFilling = false;

        private Label lblDataWindow_Filter;
        private TextBox tbxDataWindow_Filter;
        private ListView lvDataWindow_Tags;
        private Button btnDataWindow_SelectAll;
        private Button btnDataWindow_ClearAll;
        private Button btnDataWindow_OK;
        private Button btnDataWindow_Cancel;

        public TagSelectionGUI_DataWindow(ArrayList pTagList)
        {
            // The caller's list is copied, so later changes to it do not reach this dialog; a null
            // list gives an empty dialog.
            _dataWindowTagList = (pTagList == null) ? new ArrayList() : new ArrayList(pTagList);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblDataWindow_Filter = new Label();
            this.tbxDataWindow_Filter = new TextBox();
            this.lvDataWindow_Tags = new ListView();
            this.btnDataWindow_SelectAll = new Button();
            this.btnDataWindow_ClearAll = new Button();
            this.btnDataWindow_OK = new Button();
            this.btnDataWindow_Cancel = new Button();
            this.SuspendLayout();

            this.lblDataWindow_Filter.AutoSize = true;
            this.lblDataWindow_Filter.Location = new Point(9, 12);
            this.lblDataWindow_Filter.Text = "Tag name:";

            this.tbxDataWindow_Filter.Location = new Point(80, 9);
            this.tbxDataWindow_Filter.Size = new Size(362, 20);
            this.tbxDataWindow_Filter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbxDataWindow_Filter.TextChanged += new EventHandler(this.tbxDataWindow_Filter_TextChanged);

            this.lvDataWindow_Tags.Location = new Point(12, 36);
            this.lvDataWindow_Tags.Size = new Size(430, 300);
            this.lvDataWindow_Tags.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvDataWindow_Tags.View = View.Details;
            this.lvDataWindow_Tags.CheckBoxes = true;
            this.lvDataWindow_Tags.FullRowSelect = true;
            this.lvDataWindow_Tags.Columns.Add("Tag Name", 160, HorizontalAlignment.Left);
            this.lvDataWindow_Tags.Columns.Add("Address", 120, HorizontalAlignment.Left);
            this.lvDataWindow_Tags.Columns.Add("Node", 120, HorizontalAlignment.Left);
            this.lvDataWindow_Tags.ItemChecked += new ItemCheckedEventHandler(this.lvDataWindow_Tags_ItemChecked);

            this.btnDataWindow_SelectAll.Location = new Point(12, 345);
            this.btnDataWindow_SelectAll.Size = new Size(80, 25);
            this.btnDataWindow_SelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDataWindow_SelectAll.Text = "Select All";
            this.btnDataWindow_SelectAll.Click += new EventHandler(this.btnDataWindow_SelectAll_Click);

            this.btnDataWindow_ClearAll.Location = new Point(98, 345);
            this.btnDataWindow_ClearAll.Size = new Size(80, 25);
            this.btnDataWindow_ClearAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDataWindow_ClearAll.Text = "Clear All";
            this.btnDataWindow_ClearAll.Click += new EventHandler(this.btnDataWindow_ClearAll_Click);

            this.btnDataWindow_OK.Location = new Point(272, 345);
            this.btnDataWindow_OK.Size = new Size(80, 25);
            this.btnDataWindow_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDataWindow_OK.Text = "OK";
            this.btnDataWindow_OK.Click += new EventHandler(this.btnDataWindow_OK_Click);

            this.btnDataWindow_Cancel.Location = new Point(362, 345);
            this.btnDataWindow_Cancel.Size = new Size(80, 25);
            this.btnDataWindow_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDataWindow_Cancel.Text = "Cancel";
            this.btnDataWindow_Cancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnDataWindow_OK;
            this.CancelButton = this.btnDataWindow_Cancel;
            this.ClientSize = new Size(454, 380);
            this.Controls.Add(this.lblDataWindow_Filter);
            this.Controls.Add(this.tbxDataWindow_Filter);
            this.Controls.Add(this.lvDataWindow_Tags);
            this.Controls.Add(this.btnDataWindow_SelectAll);
            this.Controls.Add(this.btnDataWindow_ClearAll);
            this.Controls.Add(this.btnDataWindow_OK);
            this.Controls.Add(this.btnDataWindow_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Tags";
            this.Load += new EventHandler(this.TagSelectionGUI_DataWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void TagSelectionGUI_DataWindow_Load(object sender, EventArgs e)
        {
            FillTagList();
        }

        /// <summary>
        /// Lists the tags whose name contains the filter text (any case). Check marks are kept by
        /// name, so a tag hidden by the filter stays checked.
        /// </summary>
        private void FillTagList()
        {
            _dataWindowFilling = true;
            // Both sides are upper-cased, so "mot" matches "Motor1"; an empty or blank filter
            // shows every tag.
            string filter = tbxDataWindow_Filter.Text.Trim().ToUpperInvariant();
            lvDataWindow_Tags.BeginUpdate();
            lvDataWindow_Tags.Items.Clear();
            for (int i = 0; i < _dataWindowTagList.Count; i++)
            {
                // Entries of any other type are skipped here and again on OK.
                if (!(_dataWindowTagList[i] is CommonConstants.Prizm3TagStructure))
                    continue;
                CommonConstants.Prizm3TagStructure tag = (CommonConstants.Prizm3TagStructure)_dataWindowTagList[i];
                string tagName = Convert.ToString(tag._TagName);
                if (filter.Length > 0 && !tagName.ToUpperInvariant().Contains(filter))
                    continue;
                ListViewItem item = new ListViewItem(new string[] { tagName, Convert.ToString(tag._TagAddress), Convert.ToString(tag._NodeName) });
                // Tags with the same name share one check mark, since marks are kept by name.
                item.Checked = _dataWindowCheckedNames.Contains(tagName);
                lvDataWindow_Tags.Items.Add(item);
            }
            lvDataWindow_Tags.EndUpdate();
            _dataWindowFilling = false;
        }

        private void lvDataWindow_Tags_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_dataWindowFilling)
                return;
            // The Contains test keeps each name at most once, even when the same name is checked
            // from several rows or refills.
            if (e.Item.Checked && !_dataWindowCheckedNames.Contains(e.Item.Text))
                _dataWindowCheckedNames.Add(e.Item.Text);
            else if (!e.Item.Checked)
                _dataWindowCheckedNames.Remove(e.Item.Text);
        }

        private void tbxDataWindow_Filter_TextChanged(object sender, EventArgs e)
        {
            FillTagList();
        }

        private void btnDataWindow_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvDataWindow_Tags.Items)
                item.Checked = true;
        }

        private void btnDataWindow_ClearAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvDataWindow_Tags.Items)
                item.Checked = false;
        }

        private void btnDataWindow_OK_Click(object sender, EventArgs e)
        {
            // The names go out in the order of the tag list, not the order they were checked.
            for (int i = 0; i < _dataWindowTagList.Count; i++)
            {
                if (!(_dataWindowTagList[i] is CommonConstants.Prizm3TagStructure))
                    continue;
                string tagName = Convert.ToString(((CommonConstants.Prizm3TagStructure)_dataWindowTagList[i])._TagName);
                // A name that appears twice in the tag list is appended twice.
                if (_dataWindowCheckedNames.Contains(tagName))
                    CommonConstants._isTagsSelected.Add(tagName);
            }
            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

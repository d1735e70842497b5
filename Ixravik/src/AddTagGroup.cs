/*
 * Shows the tag groups in an editable grid with a search box, and sends every change out through
 * events instead of storing groups itself. Owners subscribe the getter event, and FillDataGrid
 * calls it on load and after each change to rebuild the rows. Owners also subscribe the add,
 * update and delete events, which the cell-edit handler and the two delete paths raise. Typing in
 * the box selects the row with that exact name, and selecting a row copies its name back into the
 * box. Two flags keep these handlers and the grid's cell-change handler from reacting to the
 * form's own updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Window that lists groups with a read-only serial column, a hidden ID column and an editable
    /// name column; the name sits at column index 2, which several handlers read by position.
    /// </summary>
    public class AddTagGroup : Form
    {
        /// <summary>
        /// Last list returned by the getter; the duplicate-name check and the autocomplete list
        /// both read it, so it is only as fresh as the last FillDataGrid.
        /// </summary>
        private ClassList.SortableBindingList<ClassList.stTagGroup> _hashTagGroup;
        /// <summary>
        /// Returns the current groups. FillDataGrid calls the stored handler directly, so one must
        /// be subscribed before the form loads; with several handlers, the list from the last one
        /// is used.
        /// </summary>
        public delegate ClassList.SortableBindingList<ClassList.stTagGroup> getTagGroups();
        private AddTagGroup.getTagGroups getTagGroupsInvoker;
        public event AddTagGroup.getTagGroups _gettagGroups
        {
            // Lock-free subscribe: combine onto a snapshot and publish it with CompareExchange,
            // retrying if another thread changed the field between the read and the swap, so no
            // subscription is lost. The other three events use the same pattern.
            add
            {
                AddTagGroup.getTagGroups getTagGroups;
                AddTagGroup.getTagGroups getTagGroups2 = this.getTagGroupsInvoker;
                do
                {
                    getTagGroups = getTagGroups2;
                    AddTagGroup.getTagGroups value2= (AddTagGroup.getTagGroups)Delegate.Combine(getTagGroups, value);
                    getTagGroups2= System.Threading.Interlocked.CompareExchange<AddTagGroup.getTagGroups>(ref this.getTagGroupsInvoker, value2, getTagGroups);
                }
                while (getTagGroups2 != getTagGroups);
            }
            // Same retry loop with Delegate.Remove; removing a handler that was never added leaves
            // the field unchanged.
            remove
            {
                AddTagGroup.getTagGroups getTagGroups;
                AddTagGroup.getTagGroups getTagGroups2 = this.getTagGroupsInvoker;
                do
                {
                    getTagGroups = getTagGroups2;
                    AddTagGroup.getTagGroups value2= (AddTagGroup.getTagGroups)Delegate.Remove(getTagGroups, value);
                    getTagGroups2= System.Threading.Interlocked.CompareExchange<AddTagGroup.getTagGroups>(ref this.getTagGroupsInvoker, value2, getTagGroups);
                }
                while (getTagGroups2 != getTagGroups);
            }
        }

        /// <summary>
        /// Raised with the new name when a row without an ID gets a name.
        /// </summary>
        public delegate void AddGroup(String pGroupnm);
        private AddTagGroup.AddGroup addGroup;
        public event AddTagGroup.AddGroup _addtagGroup
        {
            add
            {
                AddTagGroup.AddGroup AddGroup;
                AddTagGroup.AddGroup AddGroup2 = this.addGroup;
                do
                {
                    AddGroup = AddGroup2;
                    AddTagGroup.AddGroup value2 = (AddTagGroup.AddGroup)Delegate.Combine(AddGroup, value);
                    AddGroup2 = System.Threading.Interlocked.CompareExchange<AddTagGroup.AddGroup>(ref this.addGroup, value2, AddGroup);
                }
                while (AddGroup2 != AddGroup);
            }
            remove
            {
                AddTagGroup.AddGroup AddGroup;
                AddTagGroup.AddGroup AddGroup2 = this.addGroup;
                do
                {
                    AddGroup = AddGroup2;
                    AddTagGroup.AddGroup value2 = (AddTagGroup.AddGroup)Delegate.Remove(AddGroup, value);
                    AddGroup2 = System.Threading.Interlocked.CompareExchange<AddTagGroup.AddGroup>(ref this.addGroup, value2, AddGroup);
                }
                while (AddGroup2 != AddGroup);
            }
        }

        /// <summary>
        /// Raised with the row's ID and new name when an existing group is renamed in the grid.
        /// </summary>
        public delegate void UpdateTagGroup(Int32 pKey, String pGroupnm);
        private AddTagGroup.UpdateTagGroup updateGroup;
        public event AddTagGroup.UpdateTagGroup _updatetagGroup
        {
            add
            {
                AddTagGroup.UpdateTagGroup UpdateGroup;
                AddTagGroup.UpdateTagGroup UpdateGroup2 = this.updateGroup;
                do
                {
                    UpdateGroup = UpdateGroup2;
                    AddTagGroup.UpdateTagGroup value2 = (AddTagGroup.UpdateTagGroup)Delegate.Combine(UpdateGroup, value);
                    UpdateGroup2 = System.Threading.Interlocked.CompareExchange<AddTagGroup.UpdateTagGroup>(ref this.updateGroup, value2, UpdateGroup);
                }
                while (UpdateGroup2 != UpdateGroup);
            }
            remove
            {
                AddTagGroup.UpdateTagGroup UpdateGroup;
                AddTagGroup.UpdateTagGroup UpdateGroup2 = this.updateGroup;
                do
                {
                    UpdateGroup = UpdateGroup2;
                    AddTagGroup.UpdateTagGroup value2 = (AddTagGroup.UpdateTagGroup)Delegate.Remove(UpdateGroup, value);
                    UpdateGroup2 = System.Threading.Interlocked.CompareExchange<AddTagGroup.UpdateTagGroup>(ref this.updateGroup, value2, UpdateGroup);
                }
                while (UpdateGroup2 != UpdateGroup);
            }
        }

        /// <summary>
        /// Returns true when the group cannot be deleted; the context-menu path then shows a
        /// message and leaves the grid as it is.
        /// </summary>
        public delegate bool DeleteTagGroup(Int32 pKey);
        private AddTagGroup.DeleteTagGroup deleteGroup;
        public event AddTagGroup.DeleteTagGroup _deletetagGroup
        {
            add
            {
                AddTagGroup.DeleteTagGroup DeleteGroup;
                AddTagGroup.DeleteTagGroup DeleteGroup2 = this.deleteGroup;
                do
                {
                    DeleteGroup = DeleteGroup2;
                    AddTagGroup.DeleteTagGroup value2 = (AddTagGroup.DeleteTagGroup)Delegate.Combine(DeleteGroup, value);
                    DeleteGroup2 = System.Threading.Interlocked.CompareExchange<AddTagGroup.DeleteTagGroup>(ref this.deleteGroup, value2, DeleteGroup);
                }
                while (DeleteGroup2 != DeleteGroup);
            }
            remove
            {
                AddTagGroup.DeleteTagGroup DeleteGroup;
                AddTagGroup.DeleteTagGroup DeleteGroup2 = this.deleteGroup;
                do
                {
                    DeleteGroup = DeleteGroup2;
                    AddTagGroup.DeleteTagGroup value2 = (AddTagGroup.DeleteTagGroup)Delegate.Remove(DeleteGroup, value);
                    DeleteGroup2 = System.Threading.Interlocked.CompareExchange<AddTagGroup.DeleteTagGroup>(ref this.deleteGroup, value2, DeleteGroup);
                }
                while (DeleteGroup2 != DeleteGroup);
            }
        }

        private System.Windows.Forms.DataGridView dgridview_Group;
        private System.Windows.Forms.ContextMenuStrip cms_deleteGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmi_deleteGroup;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_GrpName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGrpnm;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ID picked by the last right-click on a row; 0 means no row, and the menu deletes only
        /// when it is above 0.
        /// </summary>
        private int _deleteID =0;
        /// <summary>
        /// Starts true so cell changes made while the grid is built are not treated as user edits;
        /// FillDataGrid clears it once the rows are in.
        /// </summary>
        private Boolean _skipCellChangedEvent = true;
        /// <summary>
        /// Trimmed search text, reused in Shown to reselect the matching row.
        /// </summary>
        private String _grpnm = "";

        public AddTagGroup()
        {
            InitializeComponent();
        }

        private void AddTagGroup_Load(object sender, EventArgs e)
        {
            // Rows come from the getter event, so it must already be subscribed at this point.
            FillDataGrid();

            if (dgridview_Group.Rows.Count > 0) dgridview_Group.ClearSelection();
            txtGrpnm.Text = "";
            // Subscribed here rather than in InitializeComponent; the handler selects all text
            // when focus arrives by keyboard.
            this.txtGrpnm.GotFocus += new System.EventHandler(this.txtGrpnm_GotFocus);

            //Pre Select the first one
            try
            {
                // Setting the text raises TextChanged, which already selects the matching row; the
                // explicit call repeats that selection. Autocomplete is only set up when the first
                // row has a name.
                if (dgridview_Group.Rows.Count > 0 && dgridview_Group.Rows[0].Cells[2].Value != null)
                {
                    txtGrpnm.Text = dgridview_Group.Rows[0].Cells[2].Value.ToString();
                    setSelectionFromTagName(dgridview_Group.Rows[0].Cells[2].Value.ToString());

                    SetAutoCompleteSourceGrpName(_hashTagGroup);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, "Error occurred while loading GUI", "Tag Group Error");
            }
        }
        
        /// <summary>
        /// Resets data to original state when clicked on clear filter button.
        /// </summary>
        private void resetFilterData()
        {
            txtGrpnm.Text = "";

            // Puts the first row's name back into the box and selects that row.
            if (dgridview_Group.Rows.Count > 0)
            {
                txtGrpnm.Text = dgridview_Group.Rows[0].Cells[2].Value.ToString();
                setSelectionFromTagName(dgridview_Group.Rows[0].Cells[2].Value.ToString());
            }
        }
        /// <summary>
        /// Re-entrancy guard: true while code, not the user, changes grid rows, selection or the
        /// box text, so TextChanged and SelectionChanged do not feed each other in a loop.
        /// </summary>
        private Boolean _blisCalledFromGrid = false;


        private void txtGrpnm_TextChanged(object sender, EventArgs e)
        {
            // Trimmed before matching, so "  Alpha " finds a row named "Alpha". When the text was
            // set from a grid selection, the guard skips reselecting.
            _grpnm = txtGrpnm.Text.Trim();
            if (!_blisCalledFromGrid) setSelectionFromTagName(_grpnm);
        }

        /// <summary>
        /// Lets the first mouse click into the box select all text once, until focus leaves.
        /// </summary>
        private Boolean alreadyFocused_Grpnm = false;
        private void txtGrpnm_GotFocus(object sender, EventArgs e)
        {
            // Only when focus came without a mouse button pressed, for example by Tab; clicks are
            // handled in MouseUp so that the click itself does not undo the selection.
            if (Control.MouseButtons == MouseButtons.None)
            {
                this.txtGrpnm.SelectAll();
                alreadyFocused_Grpnm = true;
            }
        }
        /// <summary>
        /// Exact, case-sensitive match on column 2. The first matching row is selected and scrolled
        /// to the top; if none matches, the loop ends with i equal to the row count and the
        /// selection is cleared.
        /// </summary>
        private void setSelectionFromTagName(String pGrpnm)
        {
            int i = 0;
            for (i = 0; i < dgridview_Group.Rows.Count; i++)
            {
                if (dgridview_Group.Rows[i].Cells[2].Value != null &&
                    dgridview_Group.Rows[i].Cells[2].Value.ToString() == pGrpnm)
                {
                    // Guard raised so SelectionChanged does not write the name back into the box.
                    _blisCalledFromGrid = true;
                    dgridview_Group.ClearSelection();
                    dgridview_Group.Rows[i].Selected = true;
                    if (dgridview_Group.SelectedRows.Count > 0)
                        dgridview_Group.FirstDisplayedScrollingRowIndex = dgridview_Group.SelectedRows[0].Index;
                    _blisCalledFromGrid = false;
                    break;
                }
            }
            if (i >= dgridview_Group.Rows.Count)
                dgridview_Group.ClearSelection();
        }

        /// <summary>
        /// Rebuilds the box's suggestion list from the given groups in list order.
        /// </summary>
        private void SetAutoCompleteSourceGrpName(SortableBindingList<stTagGroup> _hashTagGroup)
        {
            var _oAutoCompleteSource_Grpnm = new AutoCompleteStringCollection();
            for (int i = 0; i < _hashTagGroup.Count; i++)
            {
                _oAutoCompleteSource_Grpnm.Add(_hashTagGroup[i].GroupName);
            }
            this.txtGrpnm.AutoCompleteCustomSource = _oAutoCompleteSource_Grpnm;
        }

        private void txtGrpnm_Leave(object sender, EventArgs e)
        {
            alreadyFocused_Grpnm = false;
            // Restores the multi-select that typing in the box turned off.
            dgridview_Group.MultiSelect = true;
        }

        private void txtGrpnm_KeyDown(object sender, KeyEventArgs e)
        {
            // While typing, only one row can be selected, so the row found by the search replaces
            // any earlier selection.
            dgridview_Group.MultiSelect = false;
        }

        private void txtGrpnm_MouseUp(object sender, MouseEventArgs e)
        {
            // The first click after focus selects all text, unless the user has already dragged
            // out a selection.
            if (!alreadyFocused_Grpnm && this.txtGrpnm.SelectionLength == 0)
            {
                this.alreadyFocused_Grpnm = true;
                txtGrpnm.SelectAll();
            }
        }

        private void FillDataGrid()
        {
            try
            {
                // Raised so that filling cells does not run the add/update handler; the selection
                // guard below likewise stops SelectionChanged from copying names into the box
                // during the rebuild.
                _skipCellChangedEvent = true;

                _hashTagGroup = getTagGroupsInvoker();
                
                _blisCalledFromGrid = true;
                // The grid is rebuilt from scratch and numbered in list order: with three groups,
                // the rows get serials "1", "2" and "3".
                dgridview_Group.Rows.Clear();
                int i = 0;
                int _foldedInSrNo = 1;
                foreach (stTagGroup hash in _hashTagGroup)
                {
                    DataGridView dataGridView = new DataGridView();
                    // Adds a row whose cells are then set by column name; i tracks that row's
                    // index.
                    dgridview_Group.Rows.Add(dataGridView);
                    dgridview_Group.Rows[i].Cells["Col_No"].Value = _foldedInSrNo.ToString();
                    dgridview_Group.Rows[i].Cells["Col_ID"].Value = hash.GroupID;
                    dgridview_Group.Rows[i].Cells["Col_GrpName"].Value = hash.GroupName;
                    i++;
                    _foldedInSrNo++;
                }
                _blisCalledFromGrid = false;
                _skipCellChangedEvent = false;
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex);
            }
        }

        /// <summary>
        /// Handles a user edit of a row. A blank ID means a new row and raises the add event; a
        /// numeric ID raises the update event. Afterwards the grid and suggestions are reloaded
        /// through the getter.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            String _grpNm = "";
            String _ownGrpNm = "";
            Int32 _grpID = 0;
            bool _grpNmblank = false;
            bool _dupGrpnm = false;
            if (!_skipCellChangedEvent)
            {
                try
                {
                    if (dgridview_Group.Rows.Count > 0 && e.RowIndex >= 0)
                    {
                        // The hidden ID is empty in the new row the user types into, which gives 0
                        // and selects the add path below.
                        if (dgridview_Group.Rows[e.RowIndex].Cells["Col_ID"].Value == null ||
                            dgridview_Group.Rows[e.RowIndex].Cells["Col_ID"].Value.ToString() == "")
                            _grpID = 0;
                        else
                            _grpID = Convert.ToInt32(dgridview_Group.Rows[e.RowIndex].Cells["Col_ID"].Value.ToString());

                        // Blank names are refused here; with _grpNmblank set, control goes to the
                        // else branch that clears the cell.
                        if (dgridview_Group.Rows[e.RowIndex].Cells["Col_GrpName"].Value == null ||
                            dgridview_Group.Rows[e.RowIndex].Cells["Col_GrpName"].Value.ToString() == "")
                        {
                            MessageBox.Show("Group Name Cannot be blank", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _grpNmblank = true;
                        }
                        else
                            _grpNm = dgridview_Group.Rows[e.RowIndex].Cells["Col_GrpName"].Value.ToString();



                        // Duplicate check against the last loaded list, exact and case-sensitive,
                        // so "alpha" is accepted when "Alpha" exists.
                        if (!_grpNmblank && !IsGroupAlreadyPresent(_grpNm))
                        {
                            if (_grpID == 0)
                            {
                                addGroup(_grpNm);
                            }
                            else
                            {
                                updateGroup(_grpID, _grpNm);
                            }
                            // Reload so the new row gets its ID from the source and the numbering
                            // is redone.
                            FillDataGrid();
                            SetAutoCompleteSourceGrpName(_hashTagGroup);
                        }
                        else
                        {
                            MessageBox.Show("Group Name already exists", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Both flags are raised while clearing the cell so the write neither
                            // re-enters this handler nor moves the search selection.
                            _blisCalledFromGrid = true;
                            _skipCellChangedEvent = true;
                            dgridview_Group.Rows[e.RowIndex].Cells["Col_GrpName"].Value = "";
                            _blisCalledFromGrid = false;
                            _skipCellChangedEvent = false;
                        }

                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.Operationslog(ex);
                }
            }
        }

        /// <summary>
        /// Linear scan of the cached list; an empty list returns false.
        /// </summary>
        private Boolean IsGroupAlreadyPresent(String pNewGrp)
        {
            foreach (stTagGroup hash in _hashTagGroup)
            {
                if (hash.GroupName == pNewGrp)
                   return true;
            }
            return false;
        }

        private void tsmi_deleteGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (_deleteID > 0)
                {
                    // A true result keeps the group and shows a message; false means it was
                    // removed, and the grid is reloaded.
                    bool val = deleteGroup(_deleteID);
                    if (val)
                    {
                        MessageBox.Show("Group is assigned to tag.It cannot be deleted.", "Group Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        FillDataGrid();

                        txtGrpnm.Text = "";
                        if (dgridview_Group.Rows.Count > 0)
                        {
                            // After the reload, with no selection the first row is selected; with
                            // one, its name goes into the box, which in turn runs the search.
                            if (dgridview_Group.SelectedRows.Count == 0)
                            {
                                dgridview_Group.Rows[0].Selected = true;
                            }
                            else
                            {
                                _grpnm = dgridview_Group.Rows[dgridview_Group.SelectedRows[0].Index].Cells[2].Value.ToString();
                                txtGrpnm.Text = _grpnm;
                            }
                        }

                    }
                }
            }
            catch (Exception)
            {
                ExceptionLogger.DisplayError("Error occurred during delete operation", "Operation Error");
            }
        }

        /// <summary>
        /// Right-click records which group the context menu should delete; a click on the header
        /// (row -1) leaves the ID at 0, so Delete Group does nothing.
        /// </summary>
        private void dgridview_Group_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    _deleteID = 0;
                    if (dgridview_Group.SelectedRows.Count > 0) dgridview_Group.ClearSelection();
                    if (e.RowIndex >= 0)
                    {
                        dgridview_Group.Rows[e.RowIndex].Selected = true;
                        _deleteID = Convert.ToInt32(dgridview_Group.Rows[e.RowIndex].Cells["Col_ID"].Value.ToString());
                    }
                }
            }
            catch (Exception)
            {
                ExceptionLogger.DisplayError("Error occurred during input operation", "Operation Error");
            }
        }

        /// <summary>
        /// Right-click selects the cell under the pointer in the current column and enables the
        /// menu only when a row was hit.
        /// </summary>
        private void dgridview_Group_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (dgridview_Group.SelectedRows.Count > 0) dgridview_Group.ClearSelection();
                    Int32 _selectedRow = 0;
                    
                    // HitTest maps pixel coordinates to a row; -1 means outside any row, such as
                    // the header or the empty area below the rows.
                    DataGridView.HitTestInfo hti = dgridview_Group.HitTest(e.X, e.Y);
                    _selectedRow = hti.RowIndex;
                    if (_selectedRow >= 0)
                        dgridview_Group.Rows[_selectedRow].Cells[dgridview_Group.CurrentCell.ColumnIndex].Selected = true;

                    cms_deleteGroup.Enabled = (dgridview_Group.CurrentRow.Index >= 0);
                    if (_selectedRow < 0)
                        cms_deleteGroup.Enabled = false;
                    
                }
            }
            catch (Exception)
            {
                ExceptionLogger.DisplayError("Error occurred during input operation", "Operation Error");
            }
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgridview_Group_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete key removes the current row's group through the delete event. Unlike
                // the menu, this path does not check the returned flag, and the grid is reloaded
                // either way.
                if (dgridview_Group.Rows.Count > 0 && e.KeyCode == Keys.Delete)
                {
                    int rowCount = dgridview_Group.CurrentRow.Index;

                    if (rowCount >= 0)
                    {
                        _deleteID = Convert.ToInt32(dgridview_Group.CurrentRow.Cells["Col_ID"].Value.ToString());
                        if (_deleteID > 0)
                        {
                            deleteGroup(_deleteID);
                            FillDataGrid();
                        }
                        // Marking the key handled keeps the grid from removing the row on its own.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception)
            {
                ExceptionLogger.DisplayError("Error occurred during input operation", "Operation Error");
            }
        }
        /// <summary>
        /// Serial numbers are stored cell values, not row indexes, so after a sort they are
        /// rewritten as 1..n in the new order.
        /// </summary>
        private void dgridview_Group_Sorted(object sender, EventArgs e)
        {
            // The previous flag is saved and restored rather than cleared, so a sort during a
            // rebuild keeps edits suppressed.
            Boolean _prevSkip = _skipCellChangedEvent;
            _skipCellChangedEvent = true;
            for (int i = 0, _foldedInSrNo = 1; i < dgridview_Group.Rows.Count; i++, _foldedInSrNo++)
            {
                dgridview_Group.Rows[i].Cells[0].Value = _foldedInSrNo.ToString();
            }
            _skipCellChangedEvent = _prevSkip;
        }

        private void AddTagGroup_Shown(object sender, EventArgs e)
        {
            // SelectionChanged is hooked only after the form is shown, so selection changes made
            // during Load do not overwrite the box.
            this.dgridview_Group.SelectionChanged += new System.EventHandler(this.dgridview_Group_SelectionChanged);
            setSelectionFromTagName(_grpnm);
        }

        /// <summary>
        /// Copies the selected row's name into the box under the guard, so TextChanged does not
        /// search again; any error is ignored.
        /// </summary>
        private void dgridview_Group_SelectionChanged(object sender, EventArgs e)
        {
            if (!_blisCalledFromGrid)
            {
                try
                {
                    if (dgridview_Group.SelectedRows.Count > 0)
                    {
                        DataGridViewRow slRow = dgridview_Group.SelectedRows[0];
                        if (slRow.Cells[2].Value != null)
                        {
                            var selectedVal = slRow.Cells[2].Value.ToString();
                            _blisCalledFromGrid = true;
                            txtGrpnm.Text = selectedVal;
                            _blisCalledFromGrid = false;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// An empty edit is cancelled, so the cell keeps its previous value.
        /// </summary>
        private void dgridview_Group_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                dgridview_Group.CancelEdit();
            }
        }

        /// <summary>
        /// Standard form disposal; components owns the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Col_No holds read-only serials, col_ID is hidden, and Col_GrpName is
        /// editable and fills the remaining width. It also creates the context menu, the search box
        /// and an OK button that starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle noColumnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgridview_Group = new System.Windows.Forms.DataGridView();
            this.Col_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_GrpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cms_deleteGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_deleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrpnm = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgridview_Group)).BeginInit();
            this.cms_deleteGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgridview_Group
            // 
            this.dgridview_Group.AllowUserToResizeRows = false;
            this.dgridview_Group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgridview_Group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_No,
            this.col_ID,
            this.Col_GrpName});
            this.dgridview_Group.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgridview_Group.ContextMenuStrip = this.cms_deleteGroup;
            this.dgridview_Group.Location = new System.Drawing.Point(14, 47);
            this.dgridview_Group.MultiSelect = false;
            this.dgridview_Group.Name = "dgridview_Group";
            this.dgridview_Group.RowHeadersVisible = false;
            this.dgridview_Group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgridview_Group.ShowCellErrors = false;
            this.dgridview_Group.ShowRowErrors = false;
            this.dgridview_Group.Size = new System.Drawing.Size(379, 350);
            this.dgridview_Group.TabIndex = 0;
            this.dgridview_Group.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dgridview_Group.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgridview_Group_CellMouseUp);
            this.dgridview_Group.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgridview_Group_MouseDown);
            this.dgridview_Group.Sorted += new System.EventHandler(this.dgridview_Group_Sorted);
            this.dgridview_Group.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgridview_Group_CellValidating);
            this.dgridview_Group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgridview_Group_KeyDown);
            // 
            // Col_No
            // 
            noColumnStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Col_No.DefaultCellStyle = noColumnStyle;
            this.Col_No.HeaderText = "Sr. No.";
            this.Col_No.Name = "Col_No";
            this.Col_No.ReadOnly = true;
            this.Col_No.Width = 61;
            // 
            // col_ID
            // 
            this.col_ID.HeaderText = "ID";
            this.col_ID.Name = "col_ID";
            this.col_ID.ReadOnly = true;
            this.col_ID.Visible = false;
            this.col_ID.Width = 10;
            // 
            // Col_GrpName
            // 
            this.Col_GrpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_GrpName.HeaderText = "Group Name";
            this.Col_GrpName.Name = "Col_GrpName";
            // 
            // cms_deleteGroup
            // 
            this.cms_deleteGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_deleteGroup});
            this.cms_deleteGroup.Name = "cms_deleteGroup";
            this.cms_deleteGroup.Size = new System.Drawing.Size(144, 26);
            // 
            // tsmi_deleteGroup
            // 
            this.tsmi_deleteGroup.Name = "tsmi_deleteGroup";
            this.tsmi_deleteGroup.Size = new System.Drawing.Size(143, 22);
            this.tsmi_deleteGroup.Text = "Delete Group";
            this.tsmi_deleteGroup.Click += new System.EventHandler(this.tsmi_deleteGroup_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(318, 403);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Visible = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Search Group Name";
            // 
            // txtGrpnm
            // 
            this.txtGrpnm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtGrpnm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtGrpnm.Location = new System.Drawing.Point(132, 12);
            this.txtGrpnm.Name = "txtGrpnm";
            this.txtGrpnm.Size = new System.Drawing.Size(195, 20);
            this.txtGrpnm.TabIndex = 6;
            this.txtGrpnm.TextChanged += new System.EventHandler(this.txtGrpnm_TextChanged);
            this.txtGrpnm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrpnm_KeyDown);
            this.txtGrpnm.Leave += new System.EventHandler(this.txtGrpnm_Leave);
            this.txtGrpnm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtGrpnm_MouseUp);
            // 
            // AddTagGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 438);
            this.Controls.Add(this.txtGrpnm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgridview_Group);
            this.Controls.Add(this.btn_OK);
            this.Name = "AddTagGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tag Groups";
            this.Load += new System.EventHandler(this.AddTagGroup_Load);
            this.Shown += new System.EventHandler(this.AddTagGroup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgridview_Group)).EndInit();
            this.cms_deleteGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

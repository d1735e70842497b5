/*
 * A modal dialog edits a list of numeric ranges, each with a low limit, a high limit and a text,
 * kept in two parallel ArrayLists that the caller hands in through RangeList and TextList and
 * reads back after closing. Entry i of each list belongs to grid row i. Adding appends a row and
 * one entry to each list, deleting removes from both and then AddItemsToDataGrid rebuilds every
 * row from the lists, and RowLeave copies an edited row back into them. CellValidating checks each
 * limit against the width chosen by TagIndexType, against the other ranges and against its own
 * row. The caller should set the lists and TagIndexType before the form loads, since Load fills
 * the grid from the lists; OK becomes true only in the Close button handler.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;
using System.Resources;
using System.IO;
using ClassList;

namespace ScreenInformation
{
    public partial class RegisterTextRange : Form
    {
        /// <summary>
        /// Backing field of OK; stays false unless the Close button handler sets it.
        /// </summary>
        private bool _rtrOK = false;
        /// <summary>
        /// Reset in Load and set by CellValidating once a limit passes the digit check or a text
        /// passes the character check; FormClosing reads it to decide whether to drop a pending
        /// edit.
        /// </summary>
        private bool IsValidate = false;
        /// <summary>
        /// Parallel to _rtrRangeList: entry i is the text shown in row i.
        /// </summary>
        private ArrayList _rtrTextList;
        /// <summary>
        /// Holds CommonConstants.Range entries, one per grid row, in row order.
        /// </summary>
        private ArrayList _rtrRangeList;
        /// <summary>
        /// Looks up header texts and warning messages by key from the resources tied to this form
        /// type.
        /// </summary>
        private ResourceManager _rtrResource;
        private IWindowsFormsEditorService _rtrWinFormEdService;

        /// <summary>
        /// The lists start empty; a caller that assigns RangeList and TextList afterwards replaces
        /// them, and since the property stores the reference, the dialog edits the caller's own
        /// lists in place.
        /// </summary>
        public RegisterTextRange()
        {
             
            InitializeComponent();
            _rtrTextList = new ArrayList();
            _rtrRangeList = new ArrayList();
            _rtrResource = new ResourceManager(typeof(RegisterTextRange));
        }

        /// <summary>
        /// Builds the columns and fills the rows from the lists each time the form is shown.
        /// </summary>
        private void RegisterTextRange_Load(object sender, EventArgs e)
        {
            IsValidate = false;
            // The three columns made in InitializeComponent are dropped and replaced by unnamed
            // ones with localized headers, so cells are reached by index: 0 low limit, 1 high
            // limit, 2 text.
            dGridViewRegTextRange.Columns.Clear();

            DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn();
            txtColumn.HeaderText = _rtrResource.GetString("strLowLimit");
            txtColumn.ReadOnly = false;
            txtColumn.Frozen = false;
            // Ten characters fit the largest 4-byte value, 4294967295, which has ten digits.
            txtColumn.MaxInputLength = 10;
            txtColumn.Width = 100;
            txtColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGridViewRegTextRange.Columns.Add(txtColumn);

            DataGridViewTextBoxColumn txtColumn1 = new DataGridViewTextBoxColumn();
            txtColumn1.HeaderText = _rtrResource.GetString("strHighLimit");
            txtColumn1.ReadOnly = false;
            txtColumn1.Frozen = false;
            txtColumn1.MaxInputLength = 10;
            txtColumn1.Width = 100;
            txtColumn1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGridViewRegTextRange.Columns.Add(txtColumn1);

            DataGridViewTextBoxColumn txtColumn2 = new DataGridViewTextBoxColumn();
            txtColumn2.HeaderText = _rtrResource.GetString("strText");
            txtColumn2.ReadOnly = false;
            txtColumn2.Frozen = false;
            // Forty characters matches the text column length set in InitializeComponent.
            txtColumn2.MaxInputLength = 40;
            txtColumn2.Width = 100;
            txtColumn2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dGridViewRegTextRange.Columns.Add(txtColumn2);

            // Rows come only from RangeList and TextList, so they must be filled before Load runs.
            AddItemsToDataGrid();

            // With a single range the Delete button is disabled; the delete handlers also refuse
            // to remove the last row.
            if (dGridViewRegTextRange.RowCount == 1)
                btnRegTextRange_Delete.Enabled = false;

            // The Cancel button stays hidden, so OK remains false unless the Close button is used.
            btnRegTextRange_Cancel.Visible = false;
            // AddItemsToDataGrid does not align cells, so alignment is applied afterwards.
            GetRowAligned();
        }

        private void btnRegTextRange_Close_Click(object sender, EventArgs e)
        {
            // AcceptButton is this button, so Enter also runs this handler and sets OK to true.
            OK = true;
            // Any pending edit is ended inside AddItemsToDataGrid, then the grid is rebuilt from
            // the lists; the lists, not the grid, hold the result the caller reads.
            AddItemsToDataGrid();  
            Close();
        }

        private void btnRegTextRange_Cancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel closes the modal form after this handler; only
            // OK is set here.
            OK = false;

        }

        /// <summary>
        /// Appends one range after the highest existing high limit, with a default text, both to
        /// the grid and to the lists.
        /// </summary>
        private void TStripMIRegTextRange_AddRange_Click(object sender, EventArgs e)
        {
            // Tracks the largest high limit found across all rows.
            uint preHight = 0;

            // At most 255 rows; a further add does nothing and shows no message.
            if (dGridViewRegTextRange.RowCount < 255)
            {
                DataGridViewRow row = new DataGridViewRow();
                // The header number is the 1-based position of the new row, counted before it is
                // added.
                row.HeaderCell.Value = _rtrResource.GetString("strRange") + (dGridViewRegTextRange.RowCount + 1).ToString();
                row.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dGridViewRegTextRange.Rows.Add(row);
                CommonConstants.Range rng = new CommonConstants.Range();

                int index = dGridViewRegTextRange.RowCount - 1;

                // The first range always defaults to 0 to 100.
                if (dGridViewRegTextRange.RowCount == 1)
                {

                    dGridViewRegTextRange.Rows[index].Cells[0].Value = 0;
                    dGridViewRegTextRange.Rows[index].Cells[1].Value = 100;
                    dGridViewRegTextRange.Rows[index].Cells[2].Value = _rtrResource.GetString("strOn");
                }

                else
                {
                    // The scan includes the new row, whose empty limit cell converts to 0 and so
                    // does not change the maximum.
                    for (int i = 0; i < dGridViewRegTextRange.RowCount; i++)
                    {
                        if (preHight < Convert.ToUInt32(dGridViewRegTextRange.Rows[i].Cells[1].Value))
                            preHight = Convert.ToUInt32(dGridViewRegTextRange.Rows[i].Cells[1].Value);
                    }

                    // Example: ranges 0–100 and 101–200 give a maximum of 200, so the new row
                    // becomes 201–300.
                    dGridViewRegTextRange.Rows[index].Cells[0].Value = preHight + 1;
                    dGridViewRegTextRange.Rows[index].Cells[1].Value = preHight + 100;
                    dGridViewRegTextRange.Rows[index].Cells[2].Value = _rtrResource.GetString("strOn");
                    dGridViewRegTextRange.Rows[index].Cells[0].Selected = true;
                    dGridViewRegTextRange.Rows[index].Selected = true;
                }

                // Both lists are appended at the end, matching the new row, which is always last.
                TextList.Add(dGridViewRegTextRange.Rows[index].Cells[2].Value);
                rng.iLowLimit = Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[0].Value);
                rng.iHighLimit = Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[1].Value);
                GetRowAligned();
                RangeList.Add(rng);               
                // Activate brings this form back to the front and gives it focus.
                this.Activate();
            }
        }

        /// <summary>
        /// To align cell text to center
        /// </summary>
        private void GetRowAligned()
        {
            // Sets every cell's own style, so it must be rerun after rows are rebuilt or added;
            // cost grows with rows times columns.
            for (int r = 0; r < dGridViewRegTextRange.Rows.Count; r++)
            {
                for (int c = 0; c < dGridViewRegTextRange.Columns.Count; c++)
                {
                    dGridViewRegTextRange.Rows[r].Cells[c].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// Removes the selected range after confirmation, keeping the grid and both lists in step.
        /// </summary>
        private void TStripMIRegTextRange_DeleteRange_Click(object sender, EventArgs e)
        {
            // At least one range is always kept.
            if (dGridViewRegTextRange.RowCount > 1)
            {
                // SelectedRows only lists whole selected rows, so a selected cell alone does
                // nothing here.
                if (dGridViewRegTextRange.SelectedRows.Count >= 1)
                {
                    DialogResult messageBox = MessageBox.Show("Are you sure you want to delete selected range?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (messageBox == DialogResult.Yes)
                    {
                        // A pending edit is ended (or cancelled when refused) first, as before the grid is rebuilt.
                        if (!dGridViewRegTextRange.EndEdit())
                            dGridViewRegTextRange.CancelEdit();
                        // The lists are trimmed before the grid row is removed, so
                        // SelectedRows[0].Index still names the same row on all three calls;
                        // removing the row first would change that selection.
                        RangeList.RemoveAt(dGridViewRegTextRange.SelectedRows[0].Index);
                        TextList.RemoveAt(dGridViewRegTextRange.SelectedRows[0].Index);
                        dGridViewRegTextRange.Rows.RemoveAt(dGridViewRegTextRange.SelectedRows[0].Index);
                        // Rebuilding renumbers the row headers from 1 after the gap.
                        AddItemsToDataGrid();                        
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Delete key on a selected row. The grid's own removal is cancelled so that
        /// the lists and the row are removed together by this code; unlike the menu path, no
        /// confirmation is asked.
        /// </summary>
        private void dGridViewRegTextRange_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            if (dGridViewRegTextRange.RowCount > 1)
            {
                RangeList.RemoveAt(e.Row.Index);
                TextList.RemoveAt(e.Row.Index);
                dGridViewRegTextRange.Rows.RemoveAt(e.Row.Index);
                AddItemsToDataGrid();
            }
        }

        /// <summary>
        /// Copies the row being left into the lists at the same index, using EditedFormattedValue
        /// so text still being typed is taken too.
        /// </summary>
        private void dGridViewRegTextRange_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            CommonConstants.Range rng = new CommonConstants.Range();

            // A limit that is empty or not a number makes Convert throw, for example "12a"; both
            // conversions run before any list is touched, so the catch leaves that row's entries
            // unchanged.
            try
            {
                rng.iLowLimit = Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[0].EditedFormattedValue);
                rng.iHighLimit = Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[1].EditedFormattedValue);

                RangeList.RemoveAt(e.RowIndex);
                RangeList.Insert(e.RowIndex, rng);

                TextList.RemoveAt(e.RowIndex);
                TextList.Insert(e.RowIndex, dGridViewRegTextRange.Rows[e.RowIndex].Cells[2].EditedFormattedValue);
            }
            catch
            { }
        }

        /// <summary>
        /// Checks a finished cell edit; a refused value shows a warning, reverts the cell and keeps
        /// the lists in line with the cell values still stored.
        /// </summary>
        private void dGridViewRegTextRange_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The formatted text is copied into a char array for IsNumber.
            String value = e.FormattedValue.ToString();
            char[] cellValue = new char[value.Length];
            value.CopyTo(0, cellValue, 0, value.Length);

            bool validate = true;
            // The Delete button state is refreshed on every validation from the current row count.
            if (dGridViewRegTextRange.RowCount == 1)
                btnRegTextRange_Delete.Enabled = false;
            else
                btnRegTextRange_Delete.Enabled = true;

            // The limit checks reach the other limit with ColumnIndex plus or minus one, so the
            // high limit column must directly follow the low limit column.
            switch ((RegTextRangeColumnName)e.ColumnIndex)
            {
                case RegTextRangeColumnName.LowLimit:
                    validate = true;
                    // An empty value passes IsNumber, since there are no characters to reject, and
                    // is then refused by isNumberConvertible, because parsing an empty string
                    // fails.
                    if (IsNumber(cellValue))
                    {
                        if (TagIndexType == 2)
                        {
                            // For 2-byte tags the value must be below 65535; "65534" passes,
                            // "65535" is refused.
                            if (!isNumberConvertible(value, 2))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberOutOfRangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt32(value), e.RowIndex))
                            {
                                // IsNumberBetweenAlreadyDefinedRange reads RangeList, skipping
                                // this row, so overlap is judged against the stored ranges, not
                                // unsaved grid text.
                                MessageBox.Show( _rtrResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }

                            else if (dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString() != "")
                            {
                                // Example: a low limit of 150 against a stored high limit of 100
                                // in the same row is refused.
                                if (Convert.ToUInt32(value) > Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberGreaterThanHighLimitWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }
                            }
                        }
                        else if (TagIndexType == 4)
                        {
                            // For 4-byte tags the value must be below 4294967295.
                            if (!isNumberConvertible(value, 4))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberOutOfRangeWarning4Byte"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt32(value), e.RowIndex))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString() != "")
                            {
                                if (Convert.ToUInt32(value) > Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberGreaterThanHighLimitWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }
                            }
                        }
                        else
                        {
                            // Any TagIndexType other than 2 or 4 uses the 1-byte check: values 0
                            // to 254.
                            if (!isNumberConvertible(value, 1))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberOutOfRangeWarning1Byte"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt32(value), e.RowIndex))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString() != "")
                            {
                                if (Convert.ToUInt32(value) > Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberGreaterThanHighLimitWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }
                            }
                        }
                        // Set whenever the digit check passed, even if a later range check refused
                        // the value.
                        IsValidate = true;
                    }

                    else
                    {
                        // Any character other than a digit, backspace or delete lands here.
                        MessageBox.Show(_rtrResource.GetString("strInvalidNumberWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dGridViewRegTextRange.CancelEdit();
                        validate = false;
                    }
                    // The list entry is rewritten from the stored Value of both limit cells, so it
                    // matches what the grid still shows after CancelEdit.
                    if (!validate)
                    {
                        CommonConstants.Range rng = new CommonConstants.Range();
                        // The grid indexer takes the column first and the row second.
                        rng.iLowLimit = Convert.ToUInt32(dGridViewRegTextRange[0, e.RowIndex].Value);
                        rng.iHighLimit = Convert.ToUInt32(dGridViewRegTextRange[1, e.RowIndex].Value);
                        RangeList.RemoveAt(e.RowIndex);
                        RangeList.Insert(e.RowIndex, rng);
                    }
                    break;
                // Same checks as the low limit, reversed against the row's low limit, plus a check
                // against the next row.
                case RegTextRangeColumnName.HighLimit:
                    validate = true;

                    if (IsNumber(cellValue))
                    {
                        if (TagIndexType == 2)
                        {
                            if (!isNumberConvertible(value, 2))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberOutOfRangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt32(value), e.RowIndex))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString() != "")
                            {
                                // Example: a high limit of 50 against a stored low limit of 80 in
                                // the same row is refused.
                                if (Convert.ToUInt32(value) < Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberSmallerThanLowLimitWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }

                            }
                            // Only rows that have a row below them are compared with the next
                            // range's low limit.
                            if (validate && e.RowIndex < dGridViewRegTextRange.RowCount - 1)
                            {
                                // Example: ranges 0–100 and 101–200; setting the first high limit
                                // to 150 exceeds 101 and is refused. Only the row directly below
                                // is checked.
                                if (Convert.ToUInt32(value) > Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex + 1].Cells[e.ColumnIndex - 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberGreaterThanLowLimitOfNextRangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }
                            }
                        }
                        else if (TagIndexType == 4)
                        {
                            if (!isNumberConvertible(value, 4))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberOutOfRangeWarning4Byte"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt32(value), e.RowIndex))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString() != "")
                            {
                                if (Convert.ToUInt32(value) < Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberSmallerThanLowLimitWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }

                            }
                            if (validate && e.RowIndex < dGridViewRegTextRange.RowCount - 1)
                            {
                                if (Convert.ToUInt32(value) > Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex + 1].Cells[e.ColumnIndex - 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberGreaterThanLowLimitOfNextRangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }
                            }
                        }
                        else
                        {
                            if (!isNumberConvertible(value, 1))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberOutOfRangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt32(value), e.RowIndex))
                            {
                                MessageBox.Show(_rtrResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dGridViewRegTextRange.CancelEdit();
                                validate = false;
                            }
                            else if (dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString() != "")
                            {
                                if (Convert.ToUInt32(value) < Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberSmallerThanLowLimitWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }

                            }
                            if (validate && e.RowIndex < dGridViewRegTextRange.RowCount - 1)
                            {
                                if (Convert.ToUInt32(value) > Convert.ToUInt32(dGridViewRegTextRange.Rows[e.RowIndex + 1].Cells[e.ColumnIndex - 1].Value))
                                {
                                    MessageBox.Show(_rtrResource.GetString("strNumberGreaterThanLowLimitOfNextRangeWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dGridViewRegTextRange.CancelEdit();
                                    validate = false;
                                }
                            }
                        }
                        IsValidate = true;
                    }
                    else
                    {
                        MessageBox.Show(_rtrResource.GetString("strInvalidNumberWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dGridViewRegTextRange.CancelEdit();
                        validate = false;
                    }
                    if (!validate)
                    {
                        CommonConstants.Range rng = new CommonConstants.Range();
                        rng.iLowLimit = Convert.ToUInt32(dGridViewRegTextRange[0, e.RowIndex].Value);
                        rng.iHighLimit = Convert.ToUInt32(dGridViewRegTextRange[1, e.RowIndex].Value);
                        RangeList.RemoveAt(e.RowIndex);
                        RangeList.Insert(e.RowIndex, rng);
                    }
                    break;
                // The text must be non-empty and made only of printable ASCII.
                case RegTextRangeColumnName.Text:
                    {
                        validate = true;
                        // An empty text is refused and the list entry is restored from the stored
                        // cell value.
                        if (value == "")
                        {
                            MessageBox.Show(_rtrResource.GetString("strInvalidTextWarning"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dGridViewRegTextRange.CancelEdit();
                            validate = false;
                            TextList[e.RowIndex] = dGridViewRegTextRange[e.ColumnIndex, e.RowIndex].Value;
                        }
                        else
                        {
                            char[] cell = new char[value.Length];
                            cell = value.ToCharArray();
                            // Each character must lie between 32 (space) and 126 (tilde); "On 1"
                            // passes, a tab (9) or an accented letter fails.
                            foreach (char c in cell)
                            {
                                if (c < 32 || c > 126)
                                {
                                    validate = false;
                                    break;
                                }
                            }
                        }

                        // A refused text reverts the cell and restores TextList from the stored
                        // value.
                        if (!validate)
                        {
                            MessageBox.Show(_rtrResource.GetString("strASCIICharError"), _rtrResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dGridViewRegTextRange.CancelEdit();
                            // e.Cancel (set for the limits below too) keeps the current cell from
                            // changing until a valid text is entered.
                            e.Cancel = true;
                            TextList[e.RowIndex] = dGridViewRegTextRange[e.ColumnIndex, e.RowIndex].Value;
                        }
                        else
                            IsValidate = true;
                    }
                    break;
            }
            // A refused limit is kept too: Mono's grid stores the value it read before this check unless it is cancelled.
            e.Cancel |= !validate;
        }

        /// <summary>
        /// Tells whether a decimal string fits the given byte width; the bounds are strict, so the
        /// largest value of each width is refused.
        /// </summary>
        private bool isNumberConvertible(string pinputNumber, int pNoOfBytes)
        {
            UInt32 number = 0;
            UInt64 number64 = 0;

            switch (pNoOfBytes)
            {
                case 1:
                    // 1 byte: "254" returns true, "255" and "-1" return false.
                    if (UInt32.TryParse(pinputNumber, out number))
                        if (Convert.ToUInt32(pinputNumber) < 255)//0xFF
                            return true;
                    break;
                case 2:
                    // 2 bytes: values 0 to 65534 return true.
                    if (UInt32.TryParse(pinputNumber, out number))
                        if (Convert.ToUInt32(pinputNumber) < 65535)//0xFFFF
                            return true;
                    break;
                case 4:
                    // Parsing as UInt64 lets values above the 32-bit range, such as "5000000000",
                    // be read and then refused by the comparison.
                    if (UInt64.TryParse(pinputNumber, out number64))
                        if (Convert.ToUInt64(pinputNumber) < 4294967295)//0xFFFFFFFF
                            return true;
                    break;           
            }
            // Any width other than 1, 2 or 4, and any string that fails to parse, returns false.
            return false;
        }

        private void AddItemsToDataGrid()
        {
            // This rebuilds the grid wholly from the lists. TextList must hold at least as many
            // entries as RangeList, since entry i of each fills row i. Alignment is not applied
            // here; callers that keep the dialog open run GetRowAligned afterwards.
            // A pending edit is ended first, or cancelled when the grid refuses it: Mono's grid would keep a cell of a
            // removed row as current.
            if (!dGridViewRegTextRange.EndEdit())
                dGridViewRegTextRange.CancelEdit();
            dGridViewRegTextRange.Rows.Clear();
            // Row count follows RangeList; every element must be a CommonConstants.Range or the
            // cast below throws.
            for (int i = 0; i < RangeList.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                // Headers are renumbered from 1 on every rebuild.
                row.HeaderCell.Value = _rtrResource.GetString("strRange") + (i + 1).ToString();
                dGridViewRegTextRange.Rows.Add(row);

                dGridViewRegTextRange.Rows[i].Cells[0].Value = Convert.ToUInt32(((CommonConstants.Range)RangeList[i]).iLowLimit);
                dGridViewRegTextRange.Rows[i].Cells[1].Value = Convert.ToUInt32(((CommonConstants.Range)RangeList[i]).iHighLimit);
                // Convert.ToString turns a null text entry into an empty string.
                dGridViewRegTextRange.Rows[i].Cells[2].Value = Convert.ToString(TextList[i]);
            }
            // Mono's grid begins the edit of the first row as it is added, before its values are set.
            dGridViewRegTextRange.RefreshEdit();
        }

        /// <summary>
        /// Accepts only digits (48–57), backspace (8) and delete (127); "120" is true, "12a" is
        /// false at 'a'. An empty array returns true.
        /// </summary>
        private bool IsNumber(char[] pCellValue)
        {
            for (int i = 0; i < pCellValue.Length; i++)
            {
                if ((pCellValue[i] == 0x08) || (pCellValue[i] > 47 && pCellValue[i] < 58) || (pCellValue[i] == 127))
                {
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when pNumber falls inside any stored range other than the one at pIndex.
        /// </summary>
        private bool IsNumberBetweenAlreadyDefinedRange(uint pNumber, int pIndex)
        {
            for (int i = 0; i < RangeList.Count; i++)
            {
                if (i == pIndex)
                    continue;
                // Both bounds are inclusive: with ranges 0–100 and 101–200, editing row 1 to 100
                // hits row 0 and returns true.
                if ((pNumber >= Convert.ToUInt32(((CommonConstants.Range)RangeList[i]).iLowLimit)) && (pNumber <= Convert.ToUInt32(((CommonConstants.Range)RangeList[i]).iHighLimit)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only after the Close button; the caller reads it to decide whether to keep the
        /// edited lists.
        /// </summary>
        public bool OK
        {
            get { return _rtrOK; }
            set { _rtrOK = value; }
        }

        /// <summary>
        /// Stores the caller's list by reference, so changes made in the dialog are visible to the
        /// caller without copying back.
        /// </summary>
        public ArrayList RangeList
        {
            set { _rtrRangeList = value; }
            get { return _rtrRangeList; }
        }

        /// <summary>
        /// Must stay the same length as RangeList and in the same order.
        /// </summary>
        public ArrayList TextList
        {
            set { _rtrTextList = value; }
            get { return _rtrTextList; }
        }

        public IWindowsFormsEditorService WindowFormEdService
        {
            set { _rtrWinFormEdService = value; }
            get { return _rtrWinFormEdService; }
        }

        ///<summary>
        ///To manage tag index type
        ///</summary>
        private byte _rtrTagType;
        /// <summary>
        /// 2 selects 2-byte limits, 4 selects 4-byte limits, any other value, including the default
        /// 0, selects 1-byte limits.
        /// </summary>
        public byte TagIndexType
        {
            set { _rtrTagType = value; }
            get { return _rtrTagType; }
        }


        #region Button Events


        /// <summary>
        /// Adds a range only if one of 100 values after the last row's high limit still fits the
        /// width selected by TagIndexType.
        /// </summary>
        private void btnRegTextRange_Add_Click(object sender, EventArgs e)
        {
            int index;
            if (TagIndexType == 2)
            {
                // Only the last row's high limit is checked here, while the add itself starts
                // after the highest limit of all rows.
                index = dGridViewRegTextRange.RowCount - 1;
                // Example: a last high limit of 65435 gives 65535, which is allowed; 65436 would
                // give 65536 and is refused.
                if (((Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[1].Value) + 1) > 65535) || ((Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[1].Value) + 100) > 65535))
                {
                    MessageBox.Show(_rtrResource.GetString("strInvalidText"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                btnRegTextRange_Delete.Enabled = true;
                // The menu handler does not read its arguments, so null is passed for both.
                TStripMIRegTextRange_AddRange_Click(null, null);
                GetRowAligned();

            }
            else if (TagIndexType == 4)
            {
                index = dGridViewRegTextRange.RowCount - 1;
                if (Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[1].Value) == 0xFFFFFFFF)
                {
                    MessageBox.Show(_rtrResource.GetString("strInvalidText"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The sums are taken in UInt64 so they cannot wrap; a last high limit of
                // 4294967200 gives 4294967300 and is refused.
                if (((Convert.ToUInt64(dGridViewRegTextRange.Rows[index].Cells[1].Value) + 1) > 4294967295) || ((Convert.ToUInt64(dGridViewRegTextRange.Rows[index].Cells[1].Value) + 100) > 4294967295))
                {
                    MessageBox.Show(_rtrResource.GetString("strInvalidText"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                btnRegTextRange_Delete.Enabled = true;
                TStripMIRegTextRange_AddRange_Click(null, null);
                GetRowAligned();

            }
            else
            {
                index = dGridViewRegTextRange.RowCount - 1;
                // Example: a last high limit of 155 gives 255, which is allowed; 156 gives 256 and
                // is refused.
                if ((Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[1].Value) + 1) > 255 || ((Convert.ToUInt32(dGridViewRegTextRange.Rows[index].Cells[1].Value) + 100) > 255))
                {
                    MessageBox.Show(_rtrResource.GetString("strInvalidText"), _rtrResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                btnRegTextRange_Delete.Enabled = true;
                TStripMIRegTextRange_AddRange_Click(null, null);
                GetRowAligned();

            }

        }

        private void btnRegTextRange_Edit_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Uses the same confirmed delete as the context menu, then realigns because the rebuild
        /// leaves cells unaligned.
        /// </summary>
        private void btnRegTextRange_Delete_Click(object sender, EventArgs e)
        {
            TStripMIRegTextRange_DeleteRange_Click(null, null);
            GetRowAligned(); 
        }

        /// <summary>
        /// Runs on every way the form closes and leaves the grid rebuilt from the lists.
        /// </summary>
        private void RegisterTextRange_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Dropping a pending edit first means the EndEdit inside AddItemsToDataGrid finds
            // nothing new to commit or validate.
            if (IsValidate)
            {
                dGridViewRegTextRange.CancelEdit();
            }
            AddItemsToDataGrid();
        }

        private void btnRegTextRange_Help_Click(object sender, EventArgs e)
        {
            // Both arguments are null; the help handler reads neither.
            RegisterTextRange_HelpRequested(null, null);
        }

        private void RegisterTextRange_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file path is relative, so it is looked up in the current working directory;
            // if the file is missing, nothing is shown.
            if (File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "alphanumericdisplaydataobjects.html");
        }

      
    }
}

using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace ClassList
{
    /// <summary>
    /// Sorts the rows of a list view (ListView.ListViewItemSorter) by the text of column
    /// SortColumn in the direction Order; SortOrder.None keeps the rows as they are. Texts that
    /// are both numbers compare as numbers, others without regard to case.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int _sortColumn;
        private SortOrder _order;
        private readonly CaseInsensitiveComparer _textComparer;

        public ListViewColumnSorter()
        {
            _sortColumn = 0;
            _order = SortOrder.None;
            _textComparer = new CaseInsensitiveComparer(CultureInfo.CurrentCulture);
        }

        /// <summary>Index of the column the rows are sorted by.</summary>
        public int SortColumn
        {
            get { return _sortColumn; }
            set { _sortColumn = value; }
        }

        /// <summary>Direction of the sort.</summary>
        public SortOrder Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public int Compare(object x, object y)
        {
            if (_order == SortOrder.None)
                return 0;

            string textX = ColumnText(x as ListViewItem);
            string textY = ColumnText(y as ListViewItem);

            int result;
            double numberX, numberY;
            if (double.TryParse(textX, NumberStyles.Float, CultureInfo.CurrentCulture, out numberX) &&
                double.TryParse(textY, NumberStyles.Float, CultureInfo.CurrentCulture, out numberY))
                result = numberX.CompareTo(numberY);
            else
                result = _textComparer.Compare(textX, textY);

            return _order == SortOrder.Descending ? -result : result;
        }

        private string ColumnText(ListViewItem pItem)
        {
            if (pItem == null || _sortColumn < 0 || _sortColumn >= pItem.SubItems.Count)
                return string.Empty;
            return pItem.SubItems[_sortColumn].Text;
        }
    }
}

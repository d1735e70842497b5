using System;
using System.Collections;
using System.Windows.Forms;

namespace ComponentList
{
    /// <summary>
    /// Sorts list view rows by the text of one column, in ascending ordinal order. Rows that
    /// lack the column sort as empty text.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int _column;

        public ListViewItemComparer()
        {
            _column = 0;
        }

        public ListViewItemComparer(int column)
        {
            _column = column;
        }

        public int Compare(object x, object y)
        {
            return String.CompareOrdinal(GetColumnText((ListViewItem)x), GetColumnText((ListViewItem)y));
        }

        private string GetColumnText(ListViewItem item)
        {
            if (item == null || _column >= item.SubItems.Count)
                return string.Empty;
            return item.SubItems[_column].Text;
        }
    }
}

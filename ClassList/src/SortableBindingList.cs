/*
 * Lets a grid bound to this list sort it by any public property of T. ApplySortCore sorts the
 * items in place and records the property and direction that IsSortedCore, SortPropertyCore and
 * SortDirectionCore report. RemoveSortCore only clears that state.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ClassList
{
    /// <summary>
    /// A binding list that a grid bound to it can sort by any public property of T.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection = ListSortDirection.Ascending;
        private PropertyDescriptor _sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return _isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return _sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return _sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Sorting works in place on the underlying List<T>. When the wrapped list is some
            // other IList<T>, the call returns without sorting or changing the sort state.
            List<T> items = Items as List<T>;
            if (items == null)
                return;
            items.Sort(delegate (T a, T b)
            {
                int result = Comparer<object>.Default.Compare(prop.GetValue(a), prop.GetValue(b));
                return direction == ListSortDirection.Ascending ? result : -result;
            });
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            // A Reset change with index -1 makes a bound grid reread every row.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The items keep the order the last sort left them in.
            _isSorted = false;
            _sortProperty = null;
        }
    }
}

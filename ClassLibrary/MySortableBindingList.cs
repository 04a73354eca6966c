/*
 * Lets a data-bound grid sort this list: ApplySortCore orders the items by one property, rebuilds
 * the list with change events off, records the sort, then raises a single Reset. RemoveSortCore
 * clears only the sorted flag, so the items stay in their last sorted order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ClassLibrary
{
    /// <summary>
    /// A BindingList that a DataGridView can sort by clicking a column header.
    /// </summary>
    public class MySortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public MySortableBindingList()
        {
        }

        public MySortableBindingList(IList<T> list)
            : base(list)
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return _isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return _sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return _sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // OrderBy is stable, so items with equal values keep their current relative order; the
            // values are compared with the default comparer.
            List<T> sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(item => prop.GetValue(item)).ToList()
                : Items.OrderByDescending(item => prop.GetValue(item)).ToList();
            // Events are restored to the saved setting rather than forced on; while they are off,
            // the clear and each add raise nothing.
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            ClearItems();
            foreach (T item in sorted)
                Add(item);
            RaiseListChangedEvents = raise;
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }
    }
}

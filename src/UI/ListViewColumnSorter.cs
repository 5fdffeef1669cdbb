namespace Jasbt.UI
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    /// <summary>
    /// Compares two list view rows by their text in one column.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        /// <summary>
        /// None, the start, leaves the rows in the order they were added in.
        /// </summary>
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            if (this.Order == SortOrder.None)
            {
                return ((ListViewItem)x).Index.CompareTo(((ListViewItem)y).Index);
            }

            string left = ((ListViewItem)x).SubItems[this.SortColumn].Text;
            string right = ((ListViewItem)y).SubItems[this.SortColumn].Text;
            DateTime leftDate, rightDate;

            // Dates (the Created Date column) compare as dates, all else as text ignoring case.
            int result = DateTime.TryParse(left, out leftDate) && DateTime.TryParse(right, out rightDate)
                ? leftDate.CompareTo(rightDate)
                : string.Compare(left, right, StringComparison.CurrentCultureIgnoreCase);

            return (this.Order == SortOrder.Descending) ? -result : result;
        }
    }
}

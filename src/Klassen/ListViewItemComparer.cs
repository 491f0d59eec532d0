using System.Collections;
using System.Windows.Forms;

namespace eFÜ_Modern.Klassen
{
    /// <summary>
    /// Orders list view items by their image index, so rows group by icon. Descending order
    /// reverses the sign.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private SortOrder sortOrder;
        public ListViewItemComparer(SortOrder order)
        {
            sortOrder = order;
        }

        // Implement the IComparer interface.
        public int Compare(object? x, object? y)
        {
            // Stays 0 when either argument is not a ListViewItem, so such pairs count as equal.
            int compareResult = 0;

            // Convert to ListViewItems.
            if (x is ListViewItem && y is ListViewItem)
            {
                compareResult = ((ListViewItem)x).ImageIndex.CompareTo(((ListViewItem)y).ImageIndex);
            }

            // Change this to descending order if necessary.
            if (sortOrder == SortOrder.Descending)
                compareResult = -compareResult;

            // Return comparison result.
            return compareResult;
        }
    }
}

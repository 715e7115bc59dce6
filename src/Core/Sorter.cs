/*
 * Orders ListView rows by the text of one column. It compares as numbers when NumericSort is set
 * and both cells parse, otherwise as case-insensitive text, and negates the result for descending
 * order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZalleDor
{
    public class Sorter : IComparer
    {
        public int Column;
        public bool NumericSort;
        public SortOrder Order = SortOrder.Ascending;

        public int Compare(object x, object y)
        {
            // A row with fewer cells than Column counts as empty text, so short rows come first in
            // ascending order.
            string a = ((ListViewItem)x).SubItems.Count > Column ? ((ListViewItem)x).SubItems[Column].Text : "";
            string b = ((ListViewItem)y).SubItems.Count > Column ? ((ListViewItem)y).SubItems[Column].Text : "";
            int result;
            double da, db;
            if (NumericSort && double.TryParse(a, out da) && double.TryParse(b, out db))
            {
                result = da.CompareTo(db);
            }
            else
            {
                result = string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
            }
            return Order == SortOrder.Descending ? -result : result;
        }
    }
}

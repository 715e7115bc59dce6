/*
 * Helpers for WinForms ListView columns and contents. SetHeaders and SetHeaderWidths work by
 * column position, so widths are matched to the headers in the order the headers were added.
 * Copying reads the columns and rows as they stand in the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class ListviewManager
    {
        /// <summary>Copies the shown columns (in their displayed order) and rows as tab-separated text.</summary>
        public static void CopyListViewToClipboard(ListView lv)
        {
            // Columns of width 0 count as hidden and are left out. Sorting by DisplayIndex follows
            // the order the user sees after dragging columns.
            List<ColumnHeader> columns = lv.Columns.Cast<ColumnHeader>().Where(c => c.Width > 0).OrderBy(c => c.DisplayIndex).ToList();
            StringBuilder text = new StringBuilder();
            text.Append(string.Join("\t", columns.Select(c => c.Text))).Append(ShortCodes.cr);
            foreach (ListViewItem item in lv.Items)
            {
                // A row with fewer subitems than a column's index gets an empty cell, so every
                // line keeps the same number of tabs as the header line.
                text.Append(string.Join("\t", columns.Select(c => c.Index < item.SubItems.Count ? item.SubItems[c.Index].Text : ""))).Append(ShortCodes.cr);
            }
            Clipboard.SetText(text.ToString());
        }

        /// <summary>Gives the list these column headers; clearFirst removes the ones it had.</summary>
        public static void SetHeaders(ListView lv, string[] headers, bool clearFirst)
        {
            if (clearFirst)
            {
                lv.Columns.Clear();
            }
            foreach (string header in headers)
            {
                lv.Columns.Add(header);
            }
        }

        public static void SetHeaderWidths(ListView lv, int[] widths)
        {
            // Surplus widths, or surplus columns, are ignored.
            for (int i = 0; i < widths.Length && i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Width = widths[i];
            }
        }
    }
}

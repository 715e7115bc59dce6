using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Makes room for the DX spot list when DX spotting is on. The main window fills the screen, so it keeps its
    ///     size: the controls below the menu are drawn together vertically and the list takes the band freed at the
    ///     bottom, across the width of the other controls, its columns narrowed to fit it.
    /// </summary>
    public static class ResizeDXSpotting
    {
        public static Form f;
        public static ListView c;

        /// <summary>Rows of the spot list that the room is made for.</summary>
        private const int VisibleRows = 6;

        public static void ResizeForDXSpotting()
        {
            if (f == null || c == null || c.Visible)
            {
                return;
            }
            int top = 0, left = int.MaxValue, right = 0;
            foreach (Control control in f.Controls)
            {
                if (control is MenuStrip)
                {
                    top = Math.Max(top, control.Bottom);
                }
                else if (control != c)
                {
                    left = Math.Min(left, control.Left);
                    right = Math.Max(right, control.Right);
                }
            }
            int height = f.ClientSize.Height - top;
            int listHeight = (c.Font.Height + 6) * VisibleRows + 4;
            if (left == int.MaxValue || height < listHeight * 2)
            {
                return;
            }
            right = Math.Min(right, f.ClientSize.Width - left);
            double k = (double)(height - listHeight - 6) / height;
            f.SuspendLayout();
            foreach (Control control in f.Controls)
            {
                if (control == c || control is MenuStrip)
                {
                    continue;
                }
                control.SetBounds(control.Left, top + (int)Math.Round((control.Top - top) * k), control.Width, Math.Max(1, (int)Math.Round(control.Height * k)));
            }
            c.SetBounds(left, f.ClientSize.Height - listHeight - 3, right - left, listHeight);
            // On a screen narrower than the columns, they shrink together so continent, bearing and distance stay in view.
            int columnsWidth = 0;
            foreach (ColumnHeader column in c.Columns) { columnsWidth += column.Width; }
            if (columnsWidth > c.ClientSize.Width - 4)
            {
                foreach (ColumnHeader column in c.Columns) { column.Width = column.Width * (c.ClientSize.Width - 4) / columnsWidth; }
            }
            c.Visible = true;
            f.ResumeLayout();
        }
    }
}

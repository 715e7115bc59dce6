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
        public static Form MainForm;
        public static ListView SpotList;

        /// <summary>Rows of the spot list that the room is made for.</summary>
        private const int VisibleRows = 6;

        public static void ResizeForDXSpotting()
        {
            if (MainForm == null || SpotList == null || SpotList.Visible)
            {
                return;
            }
            int top = 0, left = int.MaxValue, right = 0;
            foreach (Control control in MainForm.Controls)
            {
                if (control is MenuStrip)
                {
                    top = Math.Max(top, control.Bottom);
                }
                else if (control != SpotList)
                {
                    left = Math.Min(left, control.Left);
                    right = Math.Max(right, control.Right);
                }
            }
            int height = MainForm.ClientSize.Height - top;
            int listHeight = (SpotList.Font.Height + 6) * VisibleRows + 4;
            if (left == int.MaxValue || height < listHeight * 2)
            {
                return;
            }
            right = Math.Min(right, MainForm.ClientSize.Width - left);
            double k = (double)(height - listHeight - 6) / height;
            MainForm.SuspendLayout();
            foreach (Control control in MainForm.Controls)
            {
                if (control == SpotList || control is MenuStrip)
                {
                    continue;
                }
                control.SetBounds(control.Left, top + (int)Math.Round((control.Top - top) * k), control.Width, Math.Max(1, (int)Math.Round(control.Height * k)));
            }
            SpotList.SetBounds(left, MainForm.ClientSize.Height - listHeight - 3, right - left, listHeight);
            // On a screen narrower than the columns, they shrink together so continent, bearing and distance stay in view.
            int columnsWidth = 0;
            foreach (ColumnHeader column in SpotList.Columns) { columnsWidth += column.Width; }
            if (columnsWidth > SpotList.ClientSize.Width - 4)
            {
                foreach (ColumnHeader column in SpotList.Columns) { column.Width = column.Width * (SpotList.ClientSize.Width - 4) / columnsWidth; }
            }
            SpotList.Visible = true;
            MainForm.ResumeLayout();
        }
    }
}

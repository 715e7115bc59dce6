using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Makes room for the DX spot list when DX spotting is on: the list is placed across the form below all
    ///     the other controls and the form grows to hold it.
    /// </summary>
    public static class ResizeDXSpotting
    {
        public static Form f;
        public static ListView c;

        /// <summary>Rows of the spot list that the form makes room for.</summary>
        private const int VisibleRows = 8;

        public static void ResizeForDXSpotting()
        {
            if (f == null || c == null)
            {
                return;
            }
            int left = int.MaxValue, right = 0, bottom = 0;
            foreach (Control control in f.Controls)
            {
                if (control == c || control is MenuStrip)
                {
                    continue;
                }
                left = Math.Min(left, control.Left);
                right = Math.Max(right, control.Right);
                bottom = Math.Max(bottom, control.Bottom);
            }
            if (left == int.MaxValue)
            {
                left = 0;
                right = f.ClientSize.Width;
            }
            right = Math.Min(right, f.ClientSize.Width - left);
            int rowHeight = c.Font.Height + 6;
            c.SetBounds(left, bottom + 6, Math.Max(200, right - left), rowHeight * VisibleRows + 4);
            int neededHeight = c.Bottom + 6;
            if (f.ClientSize.Height < neededHeight)
            {
                f.ClientSize = new System.Drawing.Size(f.ClientSize.Width, neededHeight);
            }
            c.Visible = true;
        }
    }
}

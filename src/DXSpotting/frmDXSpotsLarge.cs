using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The spot list of the main window in a large window of its own (Ctrl+Shift+D), kept in
    ///     DXFiltering.SeparateDXForm. A click (or Enter) on a spot fills the main window's fields like a click on
    ///     the main spot list.
    /// </summary>
    public partial class frmDXSpotsLarge : Form
    {
        private readonly ListView dxSpots;
        private readonly TextBox call, frequency, band, mode;
        /// <summary>The entry boxes a click on a spot empties.</summary>
        private readonly TextBox[] cleared;
        private int shownCount = -1;
        private string shownTop;

        public frmDXSpotsLarge(ListView dxSpots, TextBox call, TextBox frequency, TextBox date, TextBox timeOn, TextBox band, TextBox mode, TextBox nameR, TextBox comments, TextBox state, TextBox countyR, TextBox rstR, TextBox rstS)
        {
            this.dxSpots = dxSpots;
            this.call = call;
            this.frequency = frequency;
            this.band = band;
            this.mode = mode;
            cleared = new[] { nameR, comments, state, countyR, rstR, rstS };
            InitializeComponent();
            foreach (ColumnHeader column in dxSpots.Columns)
            {
                lvLarge.Columns.Add(column.Text, column.Width == 0 ? 0 : column.Width * 3 / 2, column.TextAlign);
            }
            RefreshSpots();
        }

        /// <summary>Copies the main spot list's rows again when they have changed since the last time.</summary>
        private void RefreshSpots()
        {
            string top = dxSpots.Items.Count > 0 ? dxSpots.Items[0].Text : "";
            if (dxSpots.Items.Count == shownCount && top == shownTop)
            {
                return;
            }
            shownCount = dxSpots.Items.Count;
            shownTop = top;
            lvLarge.BeginUpdate();
            lvLarge.Items.Clear();
            foreach (ListViewItem item in dxSpots.Items)
            {
                lvLarge.Items.Add(new ListViewItem(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray()));
            }
            lvLarge.EndUpdate();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RefreshSpots();
        }

        private void lvLarge_Click(object sender, EventArgs e)
        {
            if (lvLarge.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = lvLarge.SelectedItems[0];
            DXFiltering.FillFromSpot(item.SubItems[1].Text, item.SubItems[2].Text, call, frequency, band, mode, cleared);
            call.Focus();
        }

        private void lvLarge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                lvLarge_Click(sender, e);
            }
        }

        private void frmDXSpotsLarge_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DXFiltering.SeparateDXForm == this)
            {
                DXFiltering.SeparateDXForm = null;
            }
        }
    }
}

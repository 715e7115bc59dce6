/*
 * Shows the spots held in DXSpotsList.DXSpotslist as rows sorted by frequency. A one-second timer
 * calls RefreshSpots, which rebuilds the rows only when the count or the last record of that list
 * has changed. The constructor keeps the main window's boxes. A click or Enter passes the selected
 * row's call and frequency, with those boxes, to DXFiltering.FillFromSpot and then puts the focus
 * on the call box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The spots of the spot list ordered by frequency. A click (or Enter) on a spot fills the main window's
    ///     call, frequency, band and mode and raises DXFiltering.CompletedClicking.
    /// </summary>
    public partial class frmBandMap : Form
    {
        private readonly TextBox call, frequency, band, mode;
        /// <summary>The entry boxes a click on a spot empties.</summary>
        private readonly TextBox[] cleared;
        /// <summary>
        /// Starts at -1 because a list count is never negative, so the first RefreshSpots call
        /// never matches and always builds the rows.
        /// </summary>
        private int shownCount = -1;
        private VariablesDXSpotRecord shownNewest;

        public frmBandMap(TextBox call, TextBox frequency, TextBox date, TextBox timeOn, TextBox band, TextBox mode, TextBox nameR, TextBox comments, TextBox state, TextBox countyR)
        {
            this.call = call;
            this.frequency = frequency;
            this.band = band;
            this.mode = mode;
            cleared = new[] { nameR, comments, state, countyR };
            InitializeComponent();
            RefreshSpots();
        }

        /// <summary>Lists the spots again when the spot list has changed since the last time.</summary>
        private void RefreshSpots()
        {
            List<VariablesDXSpotRecord> spots = DXSpotsList.DXSpotslist;
            VariablesDXSpotRecord newest = spots.Count > 0 ? spots[spots.Count - 1] : null;
            // Only the count and the last record, compared by reference, are checked, so a change
            // that keeps both the same is not shown.
            if (spots.Count == shownCount && newest == shownNewest)
            {
                return;
            }
            shownCount = spots.Count;
            shownNewest = newest;
            // The selection is remembered by its call text (column 1) and set again on the row
            // with the same call after the rebuild.
            string selected = lvBandMap.SelectedItems.Count > 0 ? lvBandMap.SelectedItems[0].SubItems[1].Text : "";
            lvBandMap.BeginUpdate();
            lvBandMap.Items.Clear();
            // A spot whose frequency does not parse sorts as 0, at the top.
            foreach (VariablesDXSpotRecord spot in spots.OrderBy(s => Frequency(s)))
            {
                ListViewItem item = new ListViewItem(new[] { spot.dxFrequency, spot.dxCall, spot.dxDateTime2, spot.dxQTH ?? "", spot.dxComments ?? "" });
                item.Selected = spot.dxCall == selected;
                lvBandMap.Items.Add(item);
            }
            lvBandMap.EndUpdate();
        }

        private static double Frequency(VariablesDXSpotRecord spot)
        {
            double mhz;
            // For example, "14025.0" gives 14025, while an empty or non-numeric text gives 0.
            return double.TryParse(spot.dxFrequency, out mhz) ? mhz : 0;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RefreshSpots();
        }

        private void lvBandMap_Click(object sender, EventArgs e)
        {
            if (lvBandMap.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = lvBandMap.SelectedItems[0];
            // Subitem 1 is the call and subitem 0 the frequency, in the order of the array that
            // builds each row.
            DXFiltering.FillFromSpot(item.SubItems[1].Text, item.SubItems[0].Text, call, frequency, band, mode, cleared);
            call.Focus();
        }

        private void lvBandMap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                lvBandMap_Click(sender, e);
            }
        }
    }
}

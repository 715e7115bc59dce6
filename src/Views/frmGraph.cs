/*
 * Draws the log's contacts per UTC hour as a bar chart. ReadCounts, run on Load and on each timer
 * tick, replaces counts with frmStatistics.ContactsByHour over the log, updates the total label
 * and invalidates the panel. The Paint handler turns counts into consecutive hourly bars through
 * Bars and scales them to the panel, so counts is the only state shared between reading and
 * drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>View > Graph: the log's contacts per UTC hour drawn as bars, read again each minute.</summary>
    public partial class frmGraph : Form
    {
        public const int MaxHours = 48;

        private SortedDictionary<DateTime, int> counts = new SortedDictionary<DateTime, int>();

        public frmGraph()
        {
            InitializeComponent();
        }

        /// <summary>Every hour from the first to the last one with contacts (at most the last MaxHours), with its count.</summary>
        public static List<KeyValuePair<DateTime, int>> Bars(SortedDictionary<DateTime, int> byHour)
        {
            List<KeyValuePair<DateTime, int>> bars = new List<KeyValuePair<DateTime, int>>();
            if (byHour.Count == 0) return bars;
            DateTime last = byHour.Keys.Last();
            // Clips the start to MaxHours - 1 hours before the last hour, so there are at most 48
            // bars including both ends.
            DateTime first = byHour.Keys.First() < last.AddHours(1 - MaxHours) ? last.AddHours(1 - MaxHours) : byHour.Keys.First();
            for (DateTime h = first; h <= last; h = h.AddHours(1))
            {
                // Hours with no contacts inside the range still get a zero bar, so gaps show.
                bars.Add(new KeyValuePair<DateTime, int>(h, byHour.TryGetValue(h, out int n) ? n : 0));
            }
            return bars;
        }

        private void ReadCounts(object sender, EventArgs e)
        {
            try
            {
                counts = frmStatistics.ContactsByHour(frmStatistics.ReadLog());
            }
            catch (Exception)
            {
                // The log file is busy; keep the last counts until the next minute.
            }
            // The hour count is the number of hours with contacts, not the number of bars drawn.
            lblTotal.Text = counts.Values.Sum() + " contacts in " + counts.Count + " hours";
            pnlGraph.Invalidate();
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            List<KeyValuePair<DateTime, int>> bars = Bars(counts);
            Graphics g = e.Graphics;
            g.Clear(pnlGraph.BackColor);
            const int left = 40, bottom = 40, top = 20;
            int width = pnlGraph.ClientSize.Width - left - 10, height = pnlGraph.ClientSize.Height - bottom - top;
            if (width < 50 || height < 50) return;
            // Kept at least 1 so the bar height division never divides by zero when there are no
            // bars.
            int max = Math.Max(1, bars.Count == 0 ? 1 : bars.Max(b => b.Value));
            using (Font font = new Font("Arial", 8F))
            {
                g.DrawLine(Pens.Black, left, top, left, top + height);
                g.DrawLine(Pens.Black, left, top + height, left + width, top + height);
                g.DrawString(max.ToString(), font, Brushes.Black, 2, top - 6);
                g.DrawString("0", font, Brushes.Black, 2, top + height - 6);
                float barWidth = bars.Count == 0 ? 0 : (float)width / bars.Count;
                // Labels every nth bar so that labels sit about 40 pixels apart; 48 bars over 600
                // pixels gives 12.5-pixel bars and a label every 4th bar.
                int every = Math.Max(1, (int)Math.Ceiling(40 / Math.Max(1f, barWidth)));
                for (int i = 0; i < bars.Count; i++)
                {
                    float h = (float)bars[i].Value * height / max;
                    g.FillRectangle(Brushes.SteelBlue, left + i * barWidth + 2, top + height - h, Math.Max(1, barWidth - 4), h);
                    if (i % every == 0) g.DrawString(bars[i].Key.ToString("HH") + "z", font, Brushes.Black, left + i * barWidth, top + height + 4);
                }
            }
        }

        private void pnlGraph_Resize(object sender, EventArgs e)
        {
            // Bar width depends on the panel size, so a resize needs a full repaint.
            pnlGraph.Invalidate();
        }
    }
}

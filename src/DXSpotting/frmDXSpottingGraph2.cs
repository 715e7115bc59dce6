/*
 * Counts the spots in DXFiltering.SpotArray into sixteen 15-minute slots that end at the current
 * time, grouped by continent or by band, and draws them as stacked bars in pnlGraph. CountSpots is
 * static and takes the time as a parameter, so it builds the table of slots per group without the
 * form. pnlGraph_Paint calls it on every repaint with the current UTC time and the radio choice.
 * The timer, the radio buttons and resizing only invalidate the panel, so each redraw counts again
 * from the start. Bars and legend walk the same sorted groups with the same colour index, so their
 * colours match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     View > DX Spots Summary Graph: the spots received this session counted by continent or by band in
    ///     15-minute slots over the last four hours, drawn as stacked bars.
    /// </summary>
    public partial class frmDXSpottingGraph2 : Form
    {
        /// <summary>
        /// 16 slots of 15 minutes cover 240 minutes, which is the "4 hours" shown in lblTotal.
        /// </summary>
        public const int SlotMinutes = 15;
        public const int Slots = 16;

        /// <summary>
        /// From the eleventh group on, colours repeat from the start, because both drawing loops
        /// index this modulo its length.
        /// </summary>
        private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SaddleBrown, Color.HotPink, Color.Gray };

        public frmDXSpottingGraph2()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Spots per slot (index 0 is the oldest slot, Slots-1 the current one) and per group, for the spots of
        ///     DXFiltering.SpotArray at the given time.
        /// </summary>
        public static SortedDictionary<string, int[]> CountSpots(bool byBand, DateTime nowUtc)
        {
            SortedDictionary<string, int[]> counts = new SortedDictionary<string, int[]>();
            foreach (VariablesDXSpotRecord spot in DXFiltering.SpotArray)
            {
                // Counts back from the newest slot by age: a spot 20 minutes old gives
                // floor(20/15)=1, so slot 14, and one under 15 minutes old gives slot 15. Spots
                // 240 minutes or older, or stamped after nowUtc, fall outside 0..15.
                int slot = Slots - 1 - (int)Math.Floor((nowUtc - spot.dxDateTimeUTC).TotalMinutes / SlotMinutes);
                if (slot < 0 || slot >= Slots)
                {
                    continue;
                }
                // Empty groups become "?" with no unit, and band groups get " m" added.
                string group = byBand ? BandSectionStateLookup.BandFromFrequency(spot.dxFrequency) : spot.dxContinent;
                if (string.IsNullOrEmpty(group))
                {
                    group = "?";
                }
                else if (byBand)
                {
                    group += " m";
                }
                // A group gets its array only when its first spot in range arrives, so groups with
                // no spots are never listed.
                if (!counts.ContainsKey(group))
                {
                    counts[group] = new int[Slots];
                }
                counts[group][slot]++;
            }
            return counts;
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            DateTime now = DateTime.UtcNow;
            SortedDictionary<string, int[]> counts = CountSpots(rbByBand.Checked, now);
            Graphics g = e.Graphics;
            g.Clear(pnlGraph.BackColor);

            int total = counts.Values.Sum(c => c.Sum());
            lblTotal.Text = total + " spots in the last " + (Slots * SlotMinutes / 60) + " hours";
            // Starting at 1 keeps the height division defined when there are no spots, and the
            // axis then reads 0 to 1.
            int max = 1;
            for (int s = 0; s < Slots; s++)
            {
                max = Math.Max(max, counts.Values.Sum(c => c[s]));
            }

            const int left = 40, bottom = 40, top = 30;
            int legendWidth = 80;
            int width = pnlGraph.ClientSize.Width - left - legendWidth - 10;
            int height = pnlGraph.ClientSize.Height - bottom - top;
            // A panel this small is cleared and the total label still updates, but nothing else is
            // drawn.
            if (width < 50 || height < 50)
            {
                return;
            }
            using (Font font = new Font("Arial", 8F))
            {
                g.DrawLine(Pens.Black, left, top, left, top + height);
                g.DrawLine(Pens.Black, left, top + height, left + width, top + height);
                g.DrawString(max.ToString(), font, Brushes.Black, 2, top - 6);
                g.DrawString("0", font, Brushes.Black, 2, top + height - 6);

                float barWidth = (float)width / Slots;
                for (int s = 0; s < Slots; s++)
                {
                    float y = top + height;
                    int colour = 0;
                    foreach (KeyValuePair<string, int[]> group in counts)
                    {
                        // Heights are scaled to the largest slot total, so that slot's stack fills
                        // the whole height.
                        float h = (float)group.Value[s] * height / max;
                        if (h > 0)
                        {
                            using (SolidBrush brush = new SolidBrush(palette[colour % palette.Length]))
                            {
                                g.FillRectangle(brush, left + s * barWidth + 2, y - h, barWidth - 4, h);
                            }
                            y -= h;
                        }
                        // This steps even when the group has no spots in this slot, so each group
                        // keeps the colour shown in its legend entry.
                        colour++;
                    }
                    // Labels go under slots 3, 7, 11 and 15, one per hour: slot 15 shows the
                    // current time and slot 3 shows it minus 180 minutes.
                    if (s % 4 == 3)
                    {
                        DateTime slotTime = now.AddMinutes(-(Slots - 1 - s) * SlotMinutes);
                        g.DrawString(slotTime.ToString("HHmm") + "z", font, Brushes.Black, left + s * barWidth, top + height + 4);
                    }
                }

                int legendY = top;
                int legendColour = 0;
                foreach (string group in counts.Keys)
                {
                    using (SolidBrush brush = new SolidBrush(palette[legendColour % palette.Length]))
                    {
                        g.FillRectangle(brush, left + width + 10, legendY, 12, 12);
                    }
                    g.DrawString(group + " (" + counts[group].Sum() + ")", font, Brushes.Black, left + width + 26, legendY);
                    legendY += 18;
                    legendColour++;
                }
            }
        }

        private void rbBy_CheckedChanged(object sender, EventArgs e)
        {
            pnlGraph.Invalidate();
        }

        /// <summary>
        /// The designer sets a 5000 ms interval, so new spots and the moving time window appear
        /// within five seconds.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            pnlGraph.Invalidate();
        }

        private void pnlGraph_Resize(object sender, EventArgs e)
        {
            pnlGraph.Invalidate();
        }
    }
}

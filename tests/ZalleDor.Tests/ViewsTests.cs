/*
 * Checks the View menu: the statistics dialog, the hourly graph, the gray line map, the world map,
 * and the sun, terminator and hourly-count calculations behind them. Most tests start the program
 * and log two contacts through the entry boxes, as a user would, and then open a view and read its
 * text or data. The pure tests call the static helpers with fixed instants and hand-made records
 * and trace the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ZalleDor.Tests.ProgramHost;

namespace ZalleDor.Tests
{
    /// <summary>View menu: statistics, graph, gray line map and world map.</summary>
    public class ViewsTests
    {
        /// <summary>Starts the program as the station K1TST in FN42 and logs W1AW (FN31, 1 point) and DL1ABC (JO62, 13 points).</summary>
        private static Form1 StartWithTwoContacts()
        {
            Form1 f = StartForm1With("userCall", "K1TST", "userGrid", "FN42");
            foreach (string[] c in new[] { new[] { "W1AW", "FN31" }, new[] { "DL1ABC", "JO62" } })
            {
                Type(f, c[0], c[1]);
                // A carriage return in the grid box logs the contact, as Enter would.
                Call(f, "txtEntryGrid_KeyPress", Get<TextBox>(f, "txtEntryGrid"), new KeyPressEventArgs('\r'));
                // The save runs on backgroundWorker1 and takes accessingDatabase; waiting for both
                // to clear keeps the second contact from being typed while the first is still
                // being stored.
                Pump(() => !Get<BackgroundWorker>(f, "backgroundWorker1").IsBusy && !f.accessingDatabase);
            }
            return f;
        }

        private static void Type(Form1 f, string call, string grid) => Run(() => { Get<TextBox>(f, "txtEntryCall").Text = call; Get<TextBox>(f, "txtEntryGrid").Text = grid; });

        [Fact]
        public void StatisticsCountTheLog()
        {
            Form1 f = StartWithTwoContacts();
            string text = null;
            try
            {
                // Answer catches the modal dialog as it opens, copies its text and closes it, so
                // the menu click below returns.
                Answer = d => { text = d.Controls["txtStatistics"].Text; d.Close(); return true; };
                Click(f, "statisticsToolStripMenuItem_Click");
                Assert.Contains("Contacts: 2\r\nPoints:   14\r\n", text);
                // The count may be 1 or 2, because the two contacts can fall on either side of an
                // hour boundary.
                Assert.Matches(@"By hour \(UTC\):\r\n  2\d{3}/\d\d/\d\d \d\d00z +[12]\r\n", text);
                // One contact is in Europe and one in North America, and continents are listed
                // alphabetically.
                Assert.Matches(@"By continent:\r\n  EU +1\r\n  NA +1", text);
                Assert.Contains("Fed. Rep. of Germany", text);
            }
            finally { Answer = null; Close(f); }
        }

        [Fact]
        public void GraphShowsTheContactsOfTheHour()
        {
            Form1 f = StartWithTwoContacts();
            try
            {
                Click(f, "graphToolStripMenuItem1_Click");
                // Only the visible graph is taken, so a hidden graph form left open would not make
                // Single fail.
                frmGraph graph = Run(() => Application.OpenForms.OfType<frmGraph>().Single(g => g.Visible));
                // counts maps each hour to its number of contacts; both logged contacts must be
                // counted somewhere in it.
                var counts = Run(() => Get<SortedDictionary<DateTime, int>>(graph, "counts"));
                Assert.Equal(2, counts.Values.Sum());
                Assert.StartsWith("2 contacts in ", Run(() => graph.Controls["lblTotal"].Text));
                Run(() => graph.Close());
            }
            finally { Close(f); }
        }

        [Fact]
        public void GrayLineMapAndWorldMapOpenFromTheViewMenu()
        {
            Form1 f = StartForm1();
            try
            {
                Click(f, "grayLineMapToolStripMenuItem_Click");
                Assert.True(Run(() => Application.OpenForms.OfType<SolarTerminatorForm>().Single().Visible && Application.OpenForms.OfType<SolarTerminatorForm>().Single().Owner == f));

                // The world map is opened from the last item of the View menu.
                Run(() => Get<ToolStripMenuItem>(f, "viewToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Last().PerformClick());
                Assert.True(TelvalinExtensions.IsWorldMapActive);
                Type(f, "ZS6ABC", "KG44");
                Type(f, "ZS6ABC", "KG4");
                // Only one pin remains after three entries, so each grid typed replaces the
                // previous pin. By Maidenhead rules KF45 spans 28–30 E and 35–34 S, so its center
                // is 29 E, 34.5 S.
                Type(f, "ZS6ABC", "KF45");
                var pin = TelvalinExtensions.WorldMap.Pins.Single();
                // KF45ll: about 34.5 S, 29 E (east positive on the map).
                Assert.Equal(new[] { -34.5, 29 }, new[] { Math.Round(pin.Latitude, 1), Math.Round(pin.Longitude, 1) });
                Assert.Equal("160 CW", pin.Text);
                Run(() => TelvalinExtensions.WorldMap.Close());
                Assert.False(TelvalinExtensions.IsWorldMapActive);
                // Typing a grid after the map has closed must still work without a map to update.
                Type(f, "VK2XX", "QF56");
            }
            finally { Close(f); }
        }

        [Fact]
        public void SunAndTerminatorFollowTheDateAndTime()
        {
            SolarTerminatorForm.SunPosition(new DateTime(2026, 6, 21, 12, 0, 0, DateTimeKind.Utc), out double dec, out double lon);
            // At the first instant the sun is near its northern limit of about 23.4°, and it
            // stands within a degree or so of the Greenwich meridian.
            Assert.InRange(dec, 23.3, 23.5);
            Assert.InRange(lon, -1.5, 0.5);
            // The terminator crosses the midnight meridian at the Arctic Circle, the noon one at the Antarctic Circle,
            // and the equator six hours from the sun.
            Assert.InRange(SolarTerminatorForm.TerminatorLatitude(lon + 180, dec, lon), 66.4, 66.7);
            // 90 − 23.4 gives about 66.6°, which is why the two crossings sit at ±66.4–66.7.
            Assert.InRange(SolarTerminatorForm.TerminatorLatitude(lon, dec, lon), -66.7, -66.4);
            Assert.InRange(SolarTerminatorForm.TerminatorLatitude(lon - 90, dec, lon), -0.01, 0.01);
            // The second instant is six hours past noon UTC, half a year later, so the sun is near
            // 90 W with the declination reversed.
            SolarTerminatorForm.SunPosition(new DateTime(2026, 12, 21, 18, 0, 0, DateTimeKind.Utc), out dec, out lon);
            Assert.InRange(dec, -23.5, -23.3);
            Assert.InRange(lon, -91, -89);
        }

        [Fact]
        public void ContactsAreCountedByTheirUtcHour()
        {
            VariablesQSORecord Q(string date, string time) => new VariablesQSORecord { fldDateStr = date, fldTimeOnStr = time };
            // Both 13:05:00 and 1359 fall in hour 13; 930 reads as 09; 00:10:00 counts on the next
            // day. The empty time, the day-first date and the time 2500 are all dropped, which
            // leaves three hours.
            var byHour = frmStatistics.ContactsByHour(new[] { Q("2026/12/18", "13:05:00"), Q("2026/12/18", "1359"), Q("2026/12/18", "930"),
                Q("2026/12/19", "00:10:00"), Q("2026/12/18", ""), Q("18-12-2026", "1300"), Q("2026/12/18", "2500") });
            Assert.Equal(new[] { "18 09:1", "18 13:2", "19 00:1" }, byHour.Select(h => h.Key.ToString("dd HH:") + h.Value));
            var bars = frmGraph.Bars(byHour);
            // The bars run hourly from 09 on the first day to 00 on the next day, 16 hours in all,
            // with the empty hours in between as zeros.
            Assert.Equal(16, bars.Count);
            // Hours 09 to 13 give 1, 0, 0, 0, 2.
            Assert.Equal(new[] { 1, 0, 0, 0, 2 }, bars.Take(5).Select(b => b.Value));
            // An entry a week later would span far more hours than MaxHours, so the bar count
            // stops at that limit.
            byHour[new DateTime(2026, 12, 25)] = 1;
            Assert.Equal(frmGraph.MaxHours, frmGraph.Bars(byHour).Count);
        }
    }
}

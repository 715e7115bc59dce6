using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZalleDor.Tests.ProgramHost;

namespace ZalleDor.Tests
{
    /// <summary>DX spotting: the cluster client and its window, the spot list and its rules, band map, large window, graph.</summary>
    public class DXSpottingTests
    {
        /// <summary>The stand-in cluster (stubs/dxcluster) on a free port; what it prints is collected.</summary>
        private sealed class Cluster : IDisposable
        {
            public readonly int Port;
            private readonly Process process;
            private readonly StringBuilder output = new StringBuilder();

            public Cluster()
            {
                // The port is chosen before the process starts and is passed to it on the command
                // line.
                Port = FreePort();
                process = StartStandIn("dxcluster", "dxcluster.py", "--port " + Port, redirectInput: true, redirectOutput: true);
                // Output arrives on another thread, so appends and reads share a lock on the
                // builder.
                process.OutputDataReceived += (s, e) => { lock (output) { output.AppendLine(e.Data); } };
                process.BeginOutputReadLine();
                WaitFor("listening");
            }

            public string Output
            {
                get { lock (output) { return output.ToString(); } }
            }

            public void WaitFor(string text, int times = 1)
            {
                DateTime until = DateTime.Now.AddSeconds(10);
                // Counts occurrences by how much the output shrinks when the text is removed. For
                // example, two "W1AW logged in" lines shrink it by twice the text's length, which
                // gives 2.
                while ((Output.Length - Output.Replace(text, "").Length) / text.Length < times)
                {
                    Assert.True(DateTime.Now < until, "the stand-in cluster never printed " + text + ":\n" + Output);
                    Thread.Sleep(50);
                }
            }

            /// <summary>Gives the stand-in a spot line ("DX freq call comment" is sent as a spot from STANDIN).</summary>
            public void Send(string line)
            {
                process.StandardInput.WriteLine(line);
                process.StandardInput.Flush();
            }

            public void Dispose()
            {
                // Kill throws if the process has already exited; the exception is ignored so that
                // Dispose still runs.
                try { process.Kill(); } catch { }
                process.Dispose();
            }
        }

        private static Form1 Start()
        {
            // The spot lists are static and outlive each test's form, so they are emptied before
            // the form starts.
            DXSpotsList.DXSpotslist.Clear();
            DXFiltering.SpotArray.Clear();
            Form1 form = StartForm1();
            // The shipped country file, whatever an earlier test left in the settings folder.
            CountryList.LoadCountryText(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shared", CountryList.CountryFileName)));
            // W1AW is also the call that the spotted alert test spots. With a latitude and
            // longitude set, the last two spot columns can be filled.
            Variables.userCall = "W1AW";
            Variables.userLatitude = 41.7;
            Variables.userLongitude = -72.7;
            return form;
        }

        /// <summary>Turns DX spotting off again, so that the settings saved on closing leave it off for the next start.</summary>
        private static void Stop(Form1 form)
        {
            clsTelnet.Enabled = false;
            MainWorker.telnetWorker.CloseTelnet();
            Close(form);
        }

        private static frmDXSpotting OpenDXSpottingWindow(Form1 form)
        {
            Click(form, "dXSpottingToolStripMenuItem_Click");
            // Picks the visible DX spotting window that uses the shared telnet worker; Single
            // fails unless there is exactly one.
            return Run(() => Application.OpenForms.OfType<frmDXSpotting>().Single(f => f.Visible && Get<clsTelnet>(f, "telnet") == MainWorker.telnetWorker));
        }

        /// <summary>Settings > DX Spotting…: turns spotting on for the stand-in and saves, as the user does.</summary>
        private static frmDXSpotting ConnectTo(Form1 form, Cluster cluster)
        {
            frmDXSpotting window = OpenDXSpottingWindow(form);
            Run(() =>
            {
                Get<CheckBox>(window, "chkEnabled").Checked = true;
                Get<TextBox>(window, "txtHost").Text = "127.0.0.1";
                Get<TextBox>(window, "txtPort").Text = cluster.Port.ToString();
                Get<TextBox>(window, "txtLoginCall").Text = "W1AW";
            });
            Click(window, "btnSave_Click");
            cluster.WaitFor("W1AW logged in");
            return window;
        }

        private static ListView SpotList(Form1 form)
        {
            return Get<ListView>(form, "lvDXSpot");
        }

        private static string Cell(Form1 form, int row, int column)
        {
            // Row 0 is the newest spot. Column 1 holds the call, 2 the frequency in MHz, 3 the
            // country and 8 the continent; 9 and 10 must be filled.
            return Run(() => SpotList(form).Items[row].SubItems[column].Text);
        }

        private static void WaitForSpot(Form1 form, string call)
        {
            // Pumps the UI until some row has the call in column 1.
            Pump(() => SpotList(form).Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == call));
        }

        /// <summary>A spot line in the cluster's fixed columns, as Form1 reads it.</summary>
        private static string SpotLine(string from, string kHz, string call, string comment, string time = "1200Z")
        {
            // For example, with from K1TTT the head "DX de K1TTT:" is 12 characters long, so the
            // frequency is padded to 13 and ends at column 25.
            string head = "DX de " + from + ":";
            // After one space the call fills 13 columns and the comment 31, and the time follows.
            return head + kHz.PadLeft(25 - head.Length) + " " + call.PadRight(13) + comment.PadRight(31) + time;
        }

        private static void PressCtrlShift(Form1 form, char key)
        {
            Run(() =>
            {
                // Holds Ctrl and Shift around the key press so that Form1_KeyPress sees the
                // combination, and releases them in finally so that later tests do not find them
                // held.
                HoldCtrlShift(true);
                try { Press(form, "Form1_KeyPress", form, new KeyPressEventArgs(key)); }
                finally { HoldCtrlShift(false); }
            });
        }

        [Fact]
        public void ClusterSpotsFillTheSpotListWithCountryFilteredByContinentAndMyCallAlerts()
        {
            using (Cluster cluster = new Cluster())
            {
                Form1 form = Start();
                try
                {
                    // The spot list stays hidden until spotting is turned on.
                    Assert.False(Run(() => SpotList(form).Visible));
                    frmDXSpotting window = ConnectTo(form, cluster);
                    Assert.True(Run(() => SpotList(form).Visible));
                    // All columns, continent, bearing and distance too, fit the list's width on this screen.
                    Assert.True(Run(() => SpotList(form).Columns.Cast<ColumnHeader>().Sum(c => c.Width) <= SpotList(form).ClientSize.Width));

                    cluster.Send("DX 1825.0 G3ABC cq test");
                    WaitForSpot(form, "G3ABC");
                    Assert.Equal("1.8250", Cell(form, 0, 2));
                    Assert.Equal("England", Cell(form, 0, 3));
                    Assert.Equal("EU", Cell(form, 0, 8));
                    Assert.NotEqual("", Cell(form, 0, 9));
                    Assert.NotEqual("", Cell(form, 0, 10));
                    // The raw spot line also appears in the DX spotting window's received text.
                    Assert.Contains("DX de STANDIN:", Run(() => Get<TextBox>(window, "txtReceived").Text));

                    // Europe unticked: a European spot is dropped, a North American one that follows still comes.
                    Click(form, "configureToolStripMenuItem_Click");
                    Run(() => Get<CheckBox>(window, "chkEU").Checked = false);
                    Click(window, "btnSave_Click");
                    // Saving reconnects, so the second login line shows that the new filter is in
                    // force.
                    cluster.WaitFor("W1AW logged in", 2);
                    cluster.Send("DX 1826.0 DL1XYZ cq");
                    // The North American spot comes after the European one, so by the time it
                    // shows, the European spot has had its chance to arrive and be dropped.
                    cluster.Send("DX 1827.0 K3LR cq");
                    WaitForSpot(form, "K3LR");
                    Assert.DoesNotContain(Run(() => SpotList(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList()), c => c == "DL1XYZ");

                    // A spot of the user's own call, W1AW, raises the alert.
                    cluster.Send("DX 1830.0 W1AW strong");
                    WaitForSpot(form, "W1AW");
                    Assert.StartsWith("You've been spotted!", Run(() => Get<Label>(form, "lblDialogue").Text));
                }
                finally
                {
                    Stop(form);
                }
            }
        }

        [Fact]
        public void SpotLastComesBackAsASpotAndClickJumpAndRemoveFillTheCall()
        {
            using (Cluster cluster = new Cluster())
            {
                Form1 form = Start();
                try
                {
                    ConnectTo(form, cluster);
                    // A logged 160 m CW contact gives Spot Last something to send.
                    QSOList.QSOlist.Add(new VariablesQSORecord { fldCall = "K9ZZ", fldFrequency = "1.83150", fldBand = "160", fldModeContest = "CW" });
                    Click(form, "btnSpotLast_Click");
                    // 1.83150 MHz goes to the cluster as 1831.5 kHz and comes back as a spot
                    // listed as 1.8315.
                    cluster.WaitFor("W1AW: DX 1831.5 K9ZZ");
                    WaitForSpot(form, "K9ZZ");
                    Assert.Equal("1.8315", Cell(form, 0, 2));

                    cluster.Send("DX 1822.0 N2AA cq");
                    cluster.Send("DX 1823.0 N3BB cq");
                    // Newest first, the rows are N3BB at 0, N2AA at 1 and K9ZZ at 2.
                    WaitForSpot(form, "N3BB");

                    // A click on a spot fills the call and frequency.
                    Run(() => { SpotList(form).Items[1].Selected = true; });
                    Click(form, "lvDXSpot_Click");
                    Assert.Equal("N2AA", Run(() => Get<TextBox>(form, "txtEntryCall").Text));
                    // The entry box gets the frequency with five decimals, while the list shows
                    // four.
                    Assert.Equal("1.82200", Run(() => Get<TextBox>(form, "txtEntryFrequency").Text));

                    // Ctrl+Shift+Z: the newest spot not yet worked (K9ZZ is in the log on 160 m).
                    PressCtrlShift(form, (char)26);
                    Assert.Equal("N3BB", Run(() => Get<TextBox>(form, "txtEntryCall").Text));
                    // A second press moves on to the next older spot that has not been worked.
                    PressCtrlShift(form, (char)26);
                    Assert.Equal("N2AA", Run(() => Get<TextBox>(form, "txtEntryCall").Text));

                    // Ctrl+Shift+X removes the spot of the call in the call box (and spots nothing, Spot on Entry or not).
                    Click(form, "spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click");
                    PressCtrlShift(form, (char)24);
                    Assert.DoesNotContain(DXSpotsList.DXSpotslist, s => s.dxCall == "N2AA");
                    Assert.DoesNotContain(Run(() => SpotList(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList()), c => c == "N2AA");

                    // Spot on Entry: the contact logged here is spotted to the cluster.
                    Run(() => { Get<TextBox>(form, "txtEntryCall").Text = "N3BB"; Get<TextBox>(form, "txtEntryFrequency").Text = "1.82300"; Get<TextBox>(form, "txtEntryGrid").Text = "FN42"; });
                    Call(form, "txtEntryGrid_KeyPress", Get<TextBox>(form, "txtEntryGrid"), new KeyPressEventArgs('\r'));
                    cluster.WaitFor("W1AW: DX 1823.0 N3BB");
                    // The removed N2AA was never sent to the cluster as a spot.
                    Assert.DoesNotContain("W1AW: DX 1822.0 N2AA", cluster.Output);
                }
                finally
                {
                    // The shared log list is static, so the contacts added here are removed again.
                    QSOList.QSOlist.RemoveAll(q => q.fldCall == "K9ZZ" || q.fldCall == "N3BB");
                    Stop(form);
                }
            }
        }

        [Fact]
        public void BandMapLargeWindowAndGraphShowTheSameSpots()
        {
            Form1 form = Start();
            try
            {
                Run(() =>
                {
                    // No cluster is used here; the lines go straight to the parser on the UI
                    // thread.
                    form.TCPDataHasArrived(SpotLine("K1TTT", "1838.0", "G4AAA", "cq"));
                    form.TCPDataHasArrived(SpotLine("K1TTT", "1812.5", "K5BBB", "cq"));
                    form.TCPDataHasArrived(SpotLine("K1TTT", "1825.0", "JA1CCC", "cq"));
                });
                Assert.Equal(3, Run(() => SpotList(form).Items.Count));

                Click(form, "bandMapToolStripMenuItem_Click");
                frmBandMap bandMap = Run(() => Application.OpenForms.OfType<frmBandMap>().Last());
                ListView map = Get<ListView>(bandMap, "lvBandMap");
                // The band map lists these spots from lowest to highest frequency: 1812.5, 1825.0,
                // 1838.0.
                Assert.Equal(new[] { "K5BBB", "JA1CCC", "G4AAA" }, Run(() => map.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray()));
                Run(() => map.Items[1].Selected = true);
                Click(bandMap, "lvBandMap_Click");
                Assert.Equal("JA1CCC", Run(() => Get<TextBox>(form, "txtEntryCall").Text));
                Assert.Equal("1.82500", Run(() => Get<TextBox>(form, "txtEntryFrequency").Text));

                Click(form, "largeDXSpotsFormToolStripMenuItem_Click");
                frmDXSpotsLarge large = DXFiltering.SeparateDXForm;
                Assert.NotNull(large);
                // The large window lists them newest first, the reverse of the order in which they
                // arrived.
                Assert.Equal(new[] { "JA1CCC", "K5BBB", "G4AAA" }, Run(() => Get<ListView>(large, "lvLarge").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray()));
                Run(() => large.Close());
                // Closing the large window clears DXFiltering.SeparateDXForm.
                Assert.Null(DXFiltering.SeparateDXForm);

                Click(form, "dXSpotsSummaryGraphToolStripMenuItem_Click");
                Assert.True(Run(() => Application.OpenForms.OfType<frmDXSpottingGraph2>().Any(f => f.Visible)));
                // By continent there is one spot each in Europe, North America and Asia: G4AAA,
                // K5BBB and JA1CCC.
                var byContinent = frmDXSpottingGraph2.CountSpots(false, DateTime.UtcNow);
                Assert.Equal(1, byContinent["EU"].Sum());
                Assert.Equal(1, byContinent["NA"].Sum());
                Assert.Equal(1, byContinent["AS"].Sum());
                // By band, the three 160 m spots, all just received, count in the last slot, at
                // index Slots - 1.
                Assert.Equal(3, frmDXSpottingGraph2.CountSpots(true, DateTime.UtcNow)["160 m"][frmDXSpottingGraph2.Slots - 1]);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ASpottedGridNotYetWorkedTakesTheNeededSpotColourAndHoverShowsTheSpot()
        {
            Form1 form = Start();
            try
            {
                // Takes the grids of the first two section labels: grids[0] stays unworked, and
                // grids[1] is worked below.
                string[] grids = Run(() => MainWorker.lblSecAbbr.Take(2).ToArray());
                Label needed = MainWorker.lblSecCtl[0], worked = MainWorker.lblSecCtl[1];
                Run(() => { Get<TextBox>(form, "txtEntryCall").Text = "K2AA"; Get<TextBox>(form, "txtEntryGrid").Text = grids[1]; });
                Call(form, "txtEntryGrid_KeyPress", Get<TextBox>(form, "txtEntryGrid"), new KeyPressEventArgs('\r'));
                // Logging K2AA in grids[1] turns that label to the worked colour before any spot
                // arrives.
                Pump(() => worked.ForeColor == OtherMultiplierLists.WorkedGridColor);
                Run(() =>
                {
                    form.TCPDataHasArrived(SpotLine("K1TTT", "1826.5", "K1XYZ", grids[0]));
                    form.TCPDataHasArrived(SpotLine("K1TTT", "1829.5", "W2DEF", grids[1]));
                });
                // A spot in an unworked grid takes the needed-spot colour, while a spot in a
                // worked grid keeps the worked colour.
                Assert.Equal(new[] { Variables.MultiplierColorNeededSpot, OtherMultiplierLists.WorkedGridColor }, Run(() => new[] { needed.ForeColor, worked.ForeColor }));
                // The third grid was not spotted, so it does not take the needed-spot colour.
                Assert.NotEqual(Run(() => MainWorker.lblSecCtl[2].ForeColor), Variables.MultiplierColorNeededSpot);

                Call(form, "SectionMouseHover", needed, EventArgs.Empty);
                // Hovering over the needed grid shows the spotted call, the grid and the frequency
                // in MHz.
                Assert.Equal("K1XYZ: " + grids[0] + " on 1.8265!", Run(() => Get<Label>(form, "lblPossibleDuplicates").Text));
                Call(form, "SectionMouseHover", worked, EventArgs.Empty);
                // Hovering over the worked grid shows its QSO count instead.
                Assert.StartsWith(grids[1] + "   QSOs: 1", Run(() => Get<Label>(form, "lblPossibleDuplicates").Text));
            }
            finally
            {
                QSOList.QSOlist.RemoveAll(q => q.fldCall == "K2AA");
                Close(form);
            }
        }

        [Fact]
        public void ShowDXLinesAreReadLikeDXDeSpots()
        {
            // A SHOW/DX reply line: frequency, call, date, time, comment and the spotter in angle
            // brackets.
            string line = "  1825.0  G3ABC       18-Dec-2026 1047Z  cq test                     <K1TTT>";
            string converted = DXFiltering.ConvertShowDXToDX(line);
            // The spotter moves to the front as a "DX de" header.
            Assert.StartsWith("DX de K1TTT:", converted);
            Form1 form = Start();
            try
            {
                Run(() => form.TCPDataHasArrived(line));
                Assert.Equal("G3ABC", DXSpotsList.DXSpotslist.Single().dxCall);
                Assert.Equal("1.8250", DXSpotsList.DXSpotslist[0].dxFrequency);
                Assert.Equal("cq test", DXSpotsList.DXSpotslist[0].dxComments);
                Assert.Equal("1047Z", DXSpotsList.DXSpotslist[0].dxDateTime2);
                // The from field keeps the trailing colon.
                Assert.Equal("K1TTT:", DXSpotsList.DXSpotslist[0].dxFrom);
                // A line that is not a spot passes through unchanged.
                Assert.Equal("Welcome, W1AW", DXFiltering.ConvertShowDXToDX("Welcome, W1AW"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void RepeatSpotsAreDroppedAndTheListKeepsTheNewestHundred()
        {
            Form1 form = Start();
            try
            {
                Run(() =>
                {
                    form.TCPDataHasArrived(SpotLine("K1TTT", "1825.0", "G3ABC", "cq"));
                    form.TCPDataHasArrived(SpotLine("W3LPL", "1825.5", "G3ABC", "again"));
                    form.TCPDataHasArrived(SpotLine("W3LPL", "1840.0", "G3ABC", "qsy"));
                });
                // The second G3ABC spot, 0.5 kHz from the first, is dropped as a repeat, and the
                // third, 15 kHz away, is kept.
                Assert.Equal(new[] { "1.8250", "1.8400" }, DXSpotsList.DXSpotslist.Select(s => s.dxFrequency).ToArray());

                Run(() =>
                {
                    // 105 new calls, 0.5 kHz apart from 1810.0 to 1862.0; InvariantCulture keeps a
                    // dot as the decimal separator on any machine.
                    for (int i = 0; i < 105; i++)
                    {
                        form.TCPDataHasArrived(SpotLine("K1TTT", (1810 + i * 0.5).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture), "K" + i + "AA", "cq"));
                    }
                });
                // 107 spots in all (2 G3ABC and 105 new) are cut to 100, in both the list and the
                // view.
                Assert.Equal(100, DXSpotsList.DXSpotslist.Count);
                Assert.Equal(100, Run(() => SpotList(form).Items.Count));
                Assert.Equal("K104AA", Cell(form, 0, 1));
                // The view shows DXSpotslist reversed: list index 99, the newest, is row 0.
                for (int row = 0; row < 100; row++)
                {
                    Assert.Equal(DXSpotsList.DXSpotslist[99 - row].dxCall, Cell(form, row, 1));
                }
            }
            finally
            {
                Close(form);
            }
        }
    }
}
